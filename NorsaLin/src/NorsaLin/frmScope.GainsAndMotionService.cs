/*
 * Partial code of the scope form that edits drive tuning values and runs simple motion tests. Each
 * gain or filter textbox has a chain of handlers. KeyPress filters the characters, KeyUp moves
 * focus away on Enter, Validating refuses to let an empty box lose focus, and Leave writes the box
 * through CfgOnlineScope.WriteTabTxtbox under a fixed parameter number and then reformats the
 * text. displayScopeTuning and the four preset buttons read parameters back through
 * commclc.GetValue4000 and push them into the matching Display helpers, and the presets also
 * record their choice in nTune. The rest starts and stops reversing or motion-task moves, and
 * reads or sets the drive's enable state through the two radio buttons.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ADODB;
using System.Data.OleDb;
using LanraBex;
using COMM4000COMLib;

namespace NorsaLin
{
	public partial class frmScope : System.Windows.Forms.Form
	{ 
        /// <summary>
        /// Auto scale and manual entry exclude each other. While the box is checked, both the
        /// channel 3 scale and offset boxes are disabled and read-only, and unchecking restores
        /// both. The channel 4 handler below does the same for its own boxes.
        /// </summary>
        private void chkCh3AutoScale_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkCh3AutoScale.Checked)
            {
                this.txtCh3Scale.Enabled = false;
                this.txtCh3Scale.ReadOnly = true;
                this.txtCh3Offset.Enabled = false;
                this.txtCh3Offset.ReadOnly = true;
            }
            else
            {
                this.txtCh3Scale.Enabled = true;
                this.txtCh3Scale.ReadOnly = false;
                this.txtCh3Offset.Enabled = true;
                this.txtCh3Offset.ReadOnly = false;
            }
        }
        private void chkCh4AutoScale_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkCh4AutoScale.Checked)
            {
                this.txtCh4Scale.Enabled = false;
                this.txtCh4Scale.ReadOnly = true;
                this.txtCh4Offset.Enabled = false;
                this.txtCh4Offset.ReadOnly = true;
            }
            else
            {
                this.txtCh4Scale.Enabled = true;
                this.txtCh4Scale.ReadOnly = false;
                this.txtCh4Offset.Enabled = true;
                this.txtCh4Offset.ReadOnly = false;
            }
        }
        private void txtKvp_Leave(object sender, EventArgs e)
        {
            // The culture is read before the write so that the typed text can be parsed the same
            // way afterwards, whether it uses '.' or ',' as the decimal mark.
            string culture = International.get_culture();
            // Parameter 1009 is sent first, from the raw text. The text is rounded only after the
            // write, so the drive gets what was typed, not the 4-decimal display form.
            CfgOnlineScope.WriteTabTxtbox(this.txtKvp, 1009);

            // The box is reparsed and shown rounded to 4 places, for example "0.123456" becomes
            // 0.1235. ToString uses the thread's current culture, so the decimal mark shown may
            // differ from the one typed.
            double temp = International.get_dnum(this.txtKvp.Text, culture);
            temp = Math.Round(temp, 4);
            this.txtKvp.Text = temp.ToString();
        }
        private void txtKvp_Enter(object sender, EventArgs e)
        {
        }
        private void txtKvp_KeyUp(object sender, KeyEventArgs e)
        {
            // Moving focus to the tuning tab page makes the box lose focus. That raises Leave and
            // Validating, so Enter commits the value without the user tabbing out.
            if (e.KeyCode == Keys.Enter)
            {
                this.tbpTuning.Focus();
            }
        }
        private void txtKvp_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, '.' and ',' pass this test. Both decimal marks are accepted because the
            // Leave handler parses with the current culture. Every other key, except backspace
            // below, is swallowed by setting Handled. The same filter is repeated for each tuning
            // box.
            if (((e.KeyChar != '.') && (e.KeyChar != ','))
                && ((e.KeyChar < '0') || (e.KeyChar > '9')))
            {
                if (e.KeyChar != 8) // allow only the back space charactor to be entered
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// When focus moves with the keyboard or Focus(), WinForms raises Leave before Validating,
        /// so the empty text has already been written by the time this runs. Cancelling keeps focus
        /// in the box until it holds something. Tag records the result as a bool, with false for
        /// empty and true otherwise.
        /// </summary>
        private void txtKvp_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (tb.Text.Length == 0)
            {
                tb.Tag = false;
                e.Cancel = true;
            }
            else
            {
                tb.Tag = true;
            }
        }
        /// <summary>
        /// Used by displayScopeTuning and the preset buttons to show a value read from the drive.
        /// It rounds to the same 4 places as the Leave handler, so a value looks the same whether
        /// it was typed or read back.
        /// </summary>
        private void DisplayKvp(double val)
        {
            val = Math.Round(val, 4);
            this.txtKvp.Text = val.ToString();
        }
        private void txtKvi_Leave(object sender, EventArgs e)
        {
            string culture = International.get_culture();
            CfgOnlineScope.WriteTabTxtbox(this.txtKvi, 1010);

            double temp = International.get_dnum(this.txtKvi.Text, culture);
            temp = Math.Round(temp, 4);
            this.txtKvi.Text = temp.ToString();
        }
        private void txtKvi_Enter(object sender, EventArgs e)
        {
            // value_org is a field shared by all the tuning boxes, so it holds the text of
            // whichever box was entered most recently, not one value per box.
            value_org = this.txtKvi.Text;
        }
        private void txtKvi_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.tbpTuning.Focus();
            }
        }
        private void txtKvi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar != '.') && (e.KeyChar != ','))
                && ((e.KeyChar < '0') || (e.KeyChar > '9')))
            {
                if (e.KeyChar != 8) // allow only the back space charactor to be entered
                {
                    e.Handled = true;
                }
            }
        }
        private void txtKvi_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (tb.Text.Length == 0)
            {
                tb.Tag = false;
                e.Cancel = true;
            }
            else
            {
                tb.Tag = true;
            }
        }
        private void DisplayKvi(double val)
        {
            val = Math.Round(val, 4);
            this.txtKvi.Text = val.ToString();
        }
        private void txtKpp_Leave(object sender, EventArgs e)
        {
            string culture = International.get_culture();
            // Same flow as txtKvp_Leave, but for parameter 1025.
            CfgOnlineScope.WriteTabTxtbox(this.txtKpp, 1025);

            double temp = International.get_dnum(this.txtKpp.Text, culture);
            temp = Math.Round(temp, 4);
            this.txtKpp.Text = temp.ToString();
        }
        private void txtKpp_Enter(object sender, EventArgs e)
        {
            value_org = this.txtKpp.Text;
        }
        private void txtKpp_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.tbpTuning.Focus();
            }
        }
        private void txtKpp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar != '.') && (e.KeyChar != ','))
                && ((e.KeyChar < '0') || (e.KeyChar > '9')))
            {
                if (e.KeyChar != 8) // allow only the back space charactor to be entered
                {
                    e.Handled = true;
                }
            }
        }
        private void txtKpp_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (tb.Text.Length == 0)
            {
                tb.Tag = false;
                e.Cancel = true;
            }
            else
            {
                tb.Tag = true;
            }
        }
        private void DisplayKpp(double val)
        {
            val = Math.Round(val, 4);
            this.txtKpp.Text = val.ToString();
        }
        private void txtKvff_Leave(object sender, EventArgs e)
        {
            // Unlike the other boxes, this one does not reparse its own text. After writing
            // parameter 1026 it reads the value back through commclc.GetValueTable, so the box
            // shows what the table now holds.
            CfgOnlineScope.WriteTabTxtbox(this.txtKvff, 1026);

            double temp = 0;
            int ok = commclc.GetValueTable(0, 1026, ref temp);

            // The box is reformatted only when the read returns 1. On any other result the typed
            // text stays as it is.
            if (ok == 1)
            {
                DisplayKvff(temp);
            }
        }
        private void txtKvff_Enter(object sender, EventArgs e)
        {
            value_org = this.txtKvff.Text;
        }
        private void txtKvff_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.tbpTuning.Focus();
            }
        }
        private void txtKvff_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar != '.') && (e.KeyChar != ','))
                && ((e.KeyChar < '0') || (e.KeyChar > '9')))
            {
                if (e.KeyChar != 8) // allow only the back space charactor to be entered
                {
                    e.Handled = true;
                }
            }
        }
        private void txtKvff_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (tb.Text.Length == 0)
            {
                tb.Tag = false;
                e.Cancel = true;
            }
            else
            {
                tb.Tag = true;
            }
        }
        private void DisplayKvff(double val)
        {
            // This value is shown with 1 decimal place, not 4, so 12.34 read back is shown as
            // 12.3.
            val = Math.Round(val, 1);
            this.txtKvff.Text = val.ToString();
        }
        private void txtARLPF_Leave(object sender, EventArgs e)
        {
            string culture = International.get_culture();
            // The four filter boxes follow the same Leave pattern as the gain boxes, with
            // parameters 267, 264, 266 and 263. Their Enter key moves focus to the advanced tuning
            // tab instead of the tuning tab.
            CfgOnlineScope.WriteTabTxtbox(this.txtARLPF, 267);

            double temp = International.get_dnum(this.txtARLPF.Text, culture);
            temp = Math.Round(temp, 4);
            this.txtARLPF.Text = temp.ToString();
        }
        private void txtARLPF_Enter(object sender, EventArgs e)
        {
            value_org = this.txtARLPF.Text;
        }
        private void txtARLPF_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Focus goes to the advanced tuning page here because the filter boxes are on that
                // page. Enter still ends editing and fires Leave.
                this.tbpAdvTuning.Focus();
            }
        }
        private void txtARLPF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar != '.') && (e.KeyChar != ','))
                && ((e.KeyChar < '0') || (e.KeyChar > '9')))
            {
                if (e.KeyChar != 8) // allow only the back space charactor to be entered
                {
                    e.Handled = true;
                }
            }
        }
        private void txtARLPF_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (tb.Text.Length == 0)
            {
                tb.Tag = false;
                e.Cancel = true;
            }
            else
            {
                tb.Tag = true;
            }
        }
        private void DisplayARLPF(double val)
        {
            val = Math.Round(val, 4);
            this.txtARLPF.Text = val.ToString();
        }
        private void txtARHPF_Leave(object sender, EventArgs e)
        {
            string culture = International.get_culture();
            CfgOnlineScope.WriteTabTxtbox(this.txtARHPF, 264);

            double temp = International.get_dnum(this.txtARHPF.Text, culture);
            temp = Math.Round(temp, 4);
            this.txtARHPF.Text = temp.ToString();
        }
        private void txtARHPF_Enter(object sender, EventArgs e)
        {
            value_org = this.txtARHPF.Text;
        }
        private void txtARHPF_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.tbpAdvTuning.Focus();
            }
        }
        private void txtARHPF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar != '.') && (e.KeyChar != ','))
                && ((e.KeyChar < '0') || (e.KeyChar > '9')))
            {
                if (e.KeyChar != 8) // allow only the back space charactor to be entered
                {
                    e.Handled = true;
                }
            }
        }
        private void txtARHPF_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (tb.Text.Length == 0)
            {
                tb.Tag = false;
                e.Cancel = true;
            }
            else
            {
                tb.Tag = true;
            }
        }
        private void DisplayARHPF(double val)
        {
            val = Math.Round(val, 4);
            this.txtARHPF.Text = val.ToString();
        }
        private void txtARLPD_Leave(object sender, EventArgs e)
        {
            string culture = International.get_culture();
            CfgOnlineScope.WriteTabTxtbox(this.txtARLPD, 266);

            double temp = International.get_dnum(this.txtARLPD.Text, culture);
            temp = Math.Round(temp, 4);
            this.txtARLPD.Text = temp.ToString();
        }
        private void txtARLPD_Enter(object sender, EventArgs e)
        {
            value_org = this.txtARLPD.Text;
        }
        private void txtARLPD_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.tbpAdvTuning.Focus();
            }
        }
        private void txtARLPD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar != '.') && (e.KeyChar != ','))
                && ((e.KeyChar < '0') || (e.KeyChar > '9')))
            {
                if (e.KeyChar != 8) // allow only the back space charactor to be entered
                {
                    e.Handled = true;
                }
            }
        }
        private void txtARLPD_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (tb.Text.Length == 0)
            {
                tb.Tag = false;
                e.Cancel = true;
            }
            else
            {
                tb.Tag = true;
            }
        }
        private void DisplayARLPD(double val)
        {
            val = Math.Round(val, 4);
            this.txtARLPD.Text = val.ToString();
        }
        private void txtARHPD_Leave(object sender, EventArgs e)
        {
            string culture = International.get_culture();
            CfgOnlineScope.WriteTabTxtbox(this.txtARHPD, 263);

            double temp = International.get_dnum(this.txtARHPD.Text, culture);
            temp = Math.Round(temp, 4);
            this.txtARHPD.Text = temp.ToString();
        }
        private void txtARHPD_Enter(object sender, EventArgs e)
        {
            value_org = this.txtARHPD.Text;
        }
        private void txtARHPD_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.tbpAdvTuning.Focus();
            }
        }
        private void txtARHPD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar != '.') && (e.KeyChar != ','))
                && ((e.KeyChar < '0') || (e.KeyChar > '9')))
            {
                if (e.KeyChar != 8) // allow only the back space charactor to be entered
                {
                    e.Handled = true;
                }
            }
        }
        private void txtARHPD_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (tb.Text.Length == 0)
            {
                tb.Tag = false;
                e.Cancel = true;
            }
            else
            {
                tb.Tag = true;
            }
        }
        private void DisplayARHPD(double val)
        {
            val = Math.Round(val, 4);
            this.txtARHPD.Text = val.ToString();
        }
        /// <summary>
        /// Reads eight parameters one at a time and refreshes only the boxes whose read returns 1,
        /// so a failed read leaves that box showing its old text. The order is the three gains,
        /// then 1026, then the four filters. The same val variable is reused for every read.
        /// </summary>
        private int displayScopeTuning()
        {
            int ok = 1;
            double val = 0;

            ok = commclc.GetValue4000(1009, ref val);
            if (ok == 1)
            {
                DisplayKvp(val);
            }

            ok = commclc.GetValue4000(1010, ref val);
            if (ok == 1)
            {
                DisplayKvi(val);
            }

            ok = commclc.GetValue4000(1025, ref val);
            if (ok == 1)
            {
                DisplayKpp(val);
            }

            ok = commclc.GetValue4000(1026, ref val);
            if (ok == 1)
            {
                DisplayKvff(val);
            }

            ok = commclc.GetValue4000(267, ref val);
            if (ok == 1)
            {
                DisplayARLPF(val);
            }

            ok = commclc.GetValue4000(264, ref val);
            if (ok == 1)
            {
                DisplayARHPF(val);
            }

            ok = commclc.GetValue4000(266, ref val);
            if (ok == 1)
            {
                DisplayARLPD(val);
            }

            ok = commclc.GetValue4000(263, ref val);
            if (ok == 1)
            {
                DisplayARHPD(val);
            }

            // The return value is the result of the last read only, parameter 263. Failures of
            // earlier reads are not reflected in it.
            return ok;
        }
        private void btnStopMotion_Click(object sender, EventArgs e)
        {
            // Stop is a single write of 1 to parameter 254, with no check of the result.
            double temp = 1;
            commclc.PutValue4000(254, temp);
        }
        private void btnStartMotion_Click(object sender, EventArgs e)
        {
            double tempdo = 0;
            // Parameter 180 is read first. The value in tempdo decides which of the two motion
            // types below is allowed to start.
            int ok = commclc.GetValue4000(180, ref tempdo);
            // These defaults are used when the reversing time or speed text cannot be parsed.
            short revTimeDefault = REVERSING_TIME_DEFAULT;
            short revTimeNegDefault = REVERSING_TIME_DEFAULT;
            float revSpeedDefault = 500;
            float revSpeedNegDefault = -500;
            string culture = International.get_culture();
            try
            {
                // The same time is used for both directions, and the negative speed is the typed
                // speed negated, so the move is symmetric. Int16.Parse throws on empty text, on
                // non-numeric text and on values outside -32768..32767, for example "40000".
                revTimeDefault = Int16.Parse(this.txtReversingTime.Text);
                revTimeNegDefault = Int16.Parse(this.txtReversingTime.Text);
                revSpeedDefault = International.get_fnum(this.txtReversingSpeed.Text, culture);
                revSpeedNegDefault = -International.get_fnum(this.txtReversingSpeed.Text, culture);
            }
            catch
            {
                revTimeDefault = REVERSING_TIME_DEFAULT;
                revTimeNegDefault = REVERSING_TIME_DEFAULT;
                revSpeedDefault = 500;
                revSpeedNegDefault = -500;
                this.txtReversingTime.Text = "250";
                this.txtReversingSpeed.Text = "500";
            }
            // The switch matches the combo box's display text exactly. Any other text, including
            // none, does nothing.
            switch (this.cmbMotionServiceType.Text)
            {
                case "Reversing Mode":
                    {
                        // Reversing moves run only when parameter 180 reads 0. The message shown
                        // otherwise names the Digital Velocity mode.
                        if (tempdo == 0)
                        {
                            if (this.txtReversingTime.Text == "" || this.txtReversingSpeed.Text == "")
                            {
                                System.Windows.Forms.MessageBox.Show("Both the velocity AND the time need to be defined first!!!");
                                return;
                            }
                            // For example, a time of "300" and a speed of "750" send step(300,
                            // 750, 300, -750).
                            commclc.step(revTimeDefault, revSpeedDefault, revTimeNegDefault, revSpeedNegDefault);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Drive needs to be setup in Digital Velocity operational mode in order to access Reversing Mode");
                        }
                        break;
                    }
                case "Motion Task Mode":
                    {
                        // Motion tasks start only when parameter 180 reads 8 or 4. Other values
                        // show the message naming Motion Tasking or Electronic Gearing.
                        if (tempdo == 8
                            || (tempdo == 4))
                        {
                            // A task ID must be chosen before Start is pressed; with none
                            // selected, nothing is sent to the drive.
                            object temp = this.cmbTaskID.SelectedItem;
                            if (temp == null)
                            {
                                System.Windows.Forms.MessageBox.Show("A task ID needs to be selected first!!!");
                                return;
                            }
                            // The selected item's text is parsed as a number with the current
                            // culture and written to parameter 322.
                            double tempDou = International.get_dnum(temp.ToString(), culture);
                            commclc.PutValue4000(322, tempDou);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Drive needs to be setup in Motion Tasking or Electronic Gearing operational mode in order to access Motion Tasking");
                        }
                        break;
                    }
            }
        }

        private void cmbMotionServiceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the panel that goes with the chosen motion type and hides the other one. Text
            // matching neither case leaves both panels as they were.
            switch (cmbMotionServiceType.Text)
            {
                case "Reversing Mode":
                    {
                        pnlMotionTask.Visible = false;
                        pnlReversing.Visible = true;
                        break;
                    }
                case "Motion Task Mode":
                    {
                        pnlMotionTask.Visible = true;
                        pnlReversing.Visible = false;
                        break;
                    }
            }

        }

        /// <summary>
        /// Each preset follows the same order. First it sets the filters, then reads all four
        /// filter parameters back, then sets Kvp, Kvi and Kpp, reading each back right after its
        /// update. Results from the update calls are overwritten unchecked, and only each readback
        /// result decides whether a box is refreshed.
        /// </summary>
        public void btnGentle_Click(object sender, EventArgs e)
        {
            int ok = 1;
            // The first two arguments differ by preset. Gentle passes GENTLE_ARLPF and 200, Medium
            // and Default pass MEDIUM_ARLPF and 1000, and Stiff passes 1000 and STIFF_ARHPF. All
            // presets pass 0 for the last two.
            ok = CfgOnlineScope.update_filters(GENTLE_ARLPF, 200, 0, 0);
            double val = 0;
            ok = commclc.GetValue4000(267, ref val);
            if (ok == 1)
            {
                DisplayARLPF(val);
            }

            ok = commclc.GetValue4000(264, ref val);
            if (ok == 1)
            {
                DisplayARHPF(val);
            }

            ok = commclc.GetValue4000(266, ref val);
            if (ok == 1)
            {
                DisplayARLPD(val);
            }

            ok = commclc.GetValue4000(263, ref val);
            if (ok == 1)
            {
                DisplayARHPD(val);
            }

            // The true argument is passed to update_Kvp by every preset. Only the bandwidth
            // differs: VEL_GENTLE_BANDWIDTH, VEL_MEDIUM_BANDWIDTH or 200.
            ok = CfgOnlineScope.update_Kvp(VEL_GENTLE_BANDWIDTH, true);
            ok = commclc.GetValue4000(1009, ref val);
            if (ok == 1)
            {
                DisplayKvp(val);
            }

            ok = CfgOnlineScope.update_Kvi(1);
            ok = commclc.GetValue4000(1010, ref val);
            if (ok == 1)
            {
                DisplayKvi(val);
            }

            ok = CfgOnlineScope.update_Kpp(5);
            ok = commclc.GetValue4000(1025, ref val);
            if (ok == 1)
            {
                DisplayKpp(val);
            }
            // nTune records the last preset applied: 1 is Gentle, 2 is Medium, 3 is Stiff and 4 is
            // Default.
            nTune = 1;
        }

        public void btnMedium_Click(object sender, EventArgs e)
        {
           int ok = 1;
           // Medium sends exactly the same filter, Kvp, Kvi and Kpp arguments as the Default
           // button. The two differ only in the nTune value they record.
           ok = CfgOnlineScope.update_filters(MEDIUM_ARLPF, 1000, 0, 0);
            double val = 0;
            ok = commclc.GetValue4000(267, ref val);
            if (ok == 1)
            {
                DisplayARLPF(val);
            }

            ok = commclc.GetValue4000(264, ref val);
            if (ok == 1)
            {
                DisplayARHPF(val);
            }

            ok = commclc.GetValue4000(266, ref val);
            if (ok == 1)
            {
                DisplayARLPD(val);
            }

            ok = commclc.GetValue4000(263, ref val);
            if (ok == 1)
            {
                DisplayARHPD(val);
            }

            ok = CfgOnlineScope.update_Kvp(VEL_MEDIUM_BANDWIDTH, true);
            ok = commclc.GetValue4000(1009, ref val);
            if (ok == 1)
            {
                DisplayKvp(val);
            }

            ok = CfgOnlineScope.update_Kvi(5);
            ok = commclc.GetValue4000(1010, ref val);
            if (ok == 1)
            {
                DisplayKvi(val);
            }

            ok = CfgOnlineScope.update_Kpp(15);
            ok = commclc.GetValue4000(1025, ref val);
            if (ok == 1)
            {
                DisplayKpp(val);
            }
            nTune = 2;
        }

        public void btnStiff_Click(object sender, EventArgs e)
        {
            int ok = 1;
            // Stiff fixes the first filter argument at 1000 and takes its second from STIFF_ARHPF,
            // the reverse of how Gentle and Medium use their constants.
            ok = CfgOnlineScope.update_filters(1000, STIFF_ARHPF, 0, 0);
            double val = 0;
            ok = commclc.GetValue4000(267, ref val);
            if (ok == 1)
            {
                DisplayARLPF(val);
            }

            ok = commclc.GetValue4000(264, ref val);
            if (ok == 1)
            {
                DisplayARHPF(val);
            }

            ok = commclc.GetValue4000(266, ref val);
            if (ok == 1)
            {
                DisplayARLPD(val);
            }

            ok = commclc.GetValue4000(263, ref val);
            if (ok == 1)
            {
                DisplayARHPD(val);
            }

            ok = CfgOnlineScope.update_Kvp(200, true);
            ok = commclc.GetValue4000(1009, ref val);
            if (ok == 1)
            {
                DisplayKvp(val);
            }

            ok = CfgOnlineScope.update_Kvi(15);
            ok = commclc.GetValue4000(1010, ref val);
            if (ok == 1)
            {
                DisplayKvi(val);
            }

            // Here the Kpp bandwidth comes from POS_STIFF_BANDWIDTH. Gentle and Medium pass the
            // literal values 5 and 15.
            ok = CfgOnlineScope.update_Kpp(POS_STIFF_BANDWIDTH);
            ok = commclc.GetValue4000(1025, ref val);
            if (ok == 1)
            {
                DisplayKpp(val);
            }
            nTune = 3;
        }

        /// <summary>
        /// Applies the same settings as btnMedium_Click but stores 4 in nTune, so later code can
        /// tell a default reset from a chosen Medium preset.
        /// </summary>
        public void btnDefaultTuning_Click(object sender, EventArgs e)
        {
            int ok = 1;
            ok = CfgOnlineScope.update_filters(MEDIUM_ARLPF, 1000, 0, 0);
            double val = 0;
            ok = commclc.GetValue4000(267, ref val);
            if (ok == 1)
            {
                DisplayARLPF(val);
            }

            ok = commclc.GetValue4000(264, ref val);
            if (ok == 1)
            {
                DisplayARHPF(val);
            }

            ok = commclc.GetValue4000(266, ref val);
            if (ok == 1)
            {
                DisplayARLPD(val);
            }

            ok = commclc.GetValue4000(263, ref val);
            if (ok == 1)
            {
                DisplayARHPD(val);
            }

            ok = CfgOnlineScope.update_Kvp(VEL_MEDIUM_BANDWIDTH, true);
            ok = commclc.GetValue4000(1009, ref val);
            if (ok == 1)
            {
                DisplayKvp(val);
            }

            ok = CfgOnlineScope.update_Kvi(5);
            ok = commclc.GetValue4000(1010, ref val);
            if (ok == 1)
            {
                DisplayKvi(val);
            }

            ok = CfgOnlineScope.update_Kpp(15);
            ok = commclc.GetValue4000(1025, ref val);
            if (ok == 1)
            {
                DisplayKpp(val);
            }
            nTune = 4;
        }
        private int get_sw_enabled_state()
        {
            int ok = 1;
            double val = 0;
            // Parameter 253 is read as a double and its low two bits are used.
            ok = commclc.GetValue4000(253, ref val);

            // The value is truncated to an unsigned integer and inverted, and only the low two
            // bits are kept. For example, a read of 0 gives 3, 1 gives 2, 2 gives 1 and 3 gives 0.
            UInt16 swword = System.Convert.ToUInt16(~((UInt32)val) & 0x0003u);
            ushort swval = (ushort)swword;
            // Cases 0 and 1 check Disable, and cases 2 and 3 check Enable. So Enable is checked
            // exactly when bit 1 of the read value is 0. For example, a read of 1 gives 2, which
            // checks Enable.
            switch (swval)
            {
                case 0:
                    // Setting Checked in code raises CheckedChanged whenever the state actually
                    // changes. A read that flips the radios therefore also runs
                    // rdiEnable_CheckedChanged or rdiDisable_CheckedChanged below and sends the
                    // matching command to the drive.
                    this.rdiEnable.Checked = false;
                    this.rdiDisable.Checked = true;
                    break;
                case 1:
                    this.rdiEnable.Checked = false;
                    this.rdiDisable.Checked = true;
                    break;
                case 2:
                    this.rdiEnable.Checked = true;
                    this.rdiDisable.Checked = false;
                    break;
                case 3:
                    this.rdiEnable.Checked = true;
                    this.rdiDisable.Checked = false;
                    break;

            }
            return ok;
        }
        private void rdiEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Mechanical Brake Information
            Byte brake_direction = 0;            
            // All brake fields are passed as zero by reference to enableDrive4000.
            Byte output_pin = 0;            
            UInt16 delay_time = 0;            
            uint do_bitAssignment = 0;            

            // CheckedChanged fires both when the button is checked and when it is unchecked. The
            // test makes only the checked transition send the enable call.
            if (this.rdiEnable.Checked)
            {
                commclc.enableDrive4000(ref brake_direction, ref output_pin, ref delay_time, ref do_bitAssignment);
            }
        }

        private void rdiDisable_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdiDisable.Checked)
            {
                // The disable command is sent first, and CfgOnlineScope.LoopUntilDisabled is
                // called only after it. The handler does not return until that call returns.
                commclc.disableDrive4000();
                CfgOnlineScope.LoopUntilDisabled();
            }
        }
	}
}
