/*
 * Event handlers and display helpers for the numeric text boxes on the tuning, gearing and
 * fault-setup pages, plus the trackbarKvp slider that is tied to the Kvp box. Most boxes follow
 * one pattern. Enter saves the box's text in the shared value_org field, KeyPress filters
 * keystrokes, KeyUp on Enter moves focus away, Leave passes the box and a fixed number to
 * WriteTabTxtbox, and Validating rejects an empty box. The Display methods work the other way,
 * putting a number into a box, with the decimal ones rounded first. Kvp and the slider are kept in
 * step through Calculate_Kvp and Calculate_BandWidth, using three values read with
 * commclc.GetValueTable for the current Node. Compare_BandWidth then decides whether the bandwidth
 * label or the filter comparison panel is shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using COMM4000COMLib;

namespace LanraBex
{
    public partial class ctlConfigure : UserControl
    {
        /// <summary>
        /// Every Validating handler in this class has this shape. An empty box cancels the event,
        /// which in Windows Forms keeps focus in the box, and sets Tag to false. Any non-empty text
        /// sets Tag to true. Only emptiness is tested, because KeyPress has already limited which
        /// characters can be typed. Windows Forms raises Leave before Validating, so a box's Leave
        /// handler has already called WriteTabTxtbox by the time this runs.
        /// </summary>
        void txtIMinus_Validating(object sender, CancelEventArgs e)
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
        /// Rounds to three decimal places before display, so 1.23456 is shown as 1.235. Math.Round
        /// defaults to rounding half to even. double.ToString formats the number with the current
        /// culture's decimal separator.
        /// </summary>
        private void DisplayIMinusLmt(double val)
        {
            val = Math.Round(val, 3);
            txtIMinus.Text = val.ToString();
        }

        /// <summary>
        /// Passes the box with the fixed number 199 to WriteTabTxtbox. Unlike the decimal boxes
        /// further down, this box has no parse-and-round step after the write.
        /// </summary>
        private void txtPosErr_Leave(object sender, EventArgs e)
        {
            WriteTabTxtbox(txtPosErr, 199);
        }

        private void txtPosErr_Enter(object sender, EventArgs e)
        {
            // Records the text as it was when focus arrived. value_org is one field shared by the
            // Enter handlers in this class, so it always holds the text of whichever box was
            // entered most recently.
            value_org = txtPosErr.Text;
        }

        private void txtPosErr_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter moves focus off the box to its page or panel. Moving focus raises Leave, and
            // Leave writes the value.
            if (e.KeyCode == Keys.Enter)
            {
                pnlDrive.Focus();
            }
        }

        private void txtPosErr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts only '0' to '9' (codes 48 to 57) and backspace (code 8). Any other key is
            // marked handled and never reaches the box, so the box can hold only unsigned whole
            // numbers, with no minus sign and no decimal separator.
            if ((e.KeyChar < (char)48) || (e.KeyChar > (char)57))
            {
                if (e.KeyChar != 8)
                    e.Handled = true;
            }
        }

        private void txtPosErr_Validating(object sender, CancelEventArgs e)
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
        /// No rounding is applied here, unlike the decimal boxes; the value appears in its full
        /// ToString form.
        /// </summary>
        private void DisplayPEMAX(double val)
        {
            txtPosErr.Text = val.ToString();
        }

        private void txtCmdPulse_Leave(object sender, EventArgs e)
        {
            // The gearing pair writes under two numbers: 64 for txtCmdPulse here and 62 for
            // txtSysUnitPulses below.
            WriteTabTxtbox(txtCmdPulse, 64);
        }

        private void txtCmdPulse_Enter(object sender, EventArgs e)
        {
            value_org = txtCmdPulse.Text;
        }

        private void txtCmdPulse_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter sends focus to the gearing page, and the resulting Leave writes the value,
                // as for txtPosErr.
                tbpGearing.Focus();
            }
        }

        private void txtCmdPulse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < (char)48) || (e.KeyChar > (char)57))
            {
                if (e.KeyChar != 8)
                    e.Handled = true;
            }
        }

        private void txtCmdPulse_Validating(object sender, CancelEventArgs e)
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

        private void DisplayGEARO(double val)
        {
            txtCmdPulse.Text = val.ToString();
        }

        private void txtSysUnitPulses_Leave(object sender, EventArgs e)
        {
            WriteTabTxtbox(txtSysUnitPulses, 62);
        }

        private void txtSysUnitPulses_Enter(object sender, EventArgs e)
        {
            value_org = txtSysUnitPulses.Text;
        }

        private void txtSysUnitPulses_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbpGearing.Focus();
            }
        }

        private void txtSysUnitPulses_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This is the same whole-number filter written as one test with the non-short-circuit
            // & and | operators. A key is blocked when it is not backspace and lies outside '0' to
            // '9'.
            if (e.KeyChar != 8 & (((e.KeyChar)) < 48 | ((e.KeyChar)) > 57))
            {
                e.Handled = true;
            }
        }

        private void txtSysUnitPulses_Validating(object sender, CancelEventArgs e)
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

        private void DisplayGEARI(double val)
        {
            txtSysUnitPulses.Text = val.ToString();
        }

        private void txtIR_Leave(object sender, EventArgs e)
        {
            // Number 49 is also the value DisplayTrackBarKvp reads as STIFF_JOG. Writing it
            // therefore changes the bandwidth that the current Kvp gives, which is why the end of
            // this handler recomputes the slider from the unchanged txtKvp text.
            WriteTabTxtbox(txtIR, 49);

            string culture = International.get_culture();
            double val = International.get_dnum(txtIR.Text, culture);
            // The text is parsed back with the culture string and rounded to four places, so the
            // box shows the normalized value; for example, 2.718281 becomes 2.7183.
            txtIR.Text = Math.Round(val, 4).ToString();

            val = International.get_dnum(txtKvp.Text, culture);
            DisplayTrackBarKvp(val);
        }

        private void txtIR_Enter(object sender, EventArgs e)
        {
            value_org = txtIR.Text;
        }

        private void txtIR_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbpTuning.Focus();
            }
        }

        /// <summary>
        /// Filter for the decimal boxes. '.' returns at once, and ',' leaves the first branch
        /// without being marked handled, so both separators reach the box. Outside those two, only
        /// digits and backspace pass. The text becomes a number only later, through
        /// International.get_dnum.
        /// </summary>
        private void txtIR_KeyPress(object sender, KeyPressEventArgs key)
        {
            if ((key.KeyChar == '.') | (key.KeyChar == ','))
            {
                if (key.KeyChar == '.')
                {
                    return;
                }
            }
            else if ((((key.KeyChar)) < 48 | ((key.KeyChar)) > 57))
            {
                if (key.KeyChar != 8)
                    key.Handled = true;
            }
        }

        private void txtIR_Validating(object sender, CancelEventArgs e)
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

        private void DisplayIR(double val)
        {
            // Four decimal places, matching the normalization that txtIR_Leave applies after a
            // write.
            val = Math.Round(val, 4);
            txtIR.Text = val.ToString();
        }

        private void txtKvp_Leave(object sender, EventArgs e)
        {
            // Writes Kvp under number 1009, then parses and rounds the text and moves the slider
            // to the matching bandwidth through DisplayTrackBarKvp.
            WriteTabTxtbox(txtKvp, 1009);

            String culture = International.get_culture();
            double val = International.get_dnum(txtKvp.Text, culture);
            val = Math.Round(val, 4);
            txtKvp.Text = val.ToString();
            DisplayTrackBarKvp(val);
        }

        private void txtKvp_Enter(object sender, EventArgs e)
        {

        }

        private void txtKvp_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbpTuning.Focus();
            }
        }

        private void txtKvp_KeyPress(object sender, KeyPressEventArgs key)
        {
            if ((key.KeyChar == '.') | (key.KeyChar == ','))
            {
                if (key.KeyChar == '.')
                {
                    return;
                }
            }
            else if ((((key.KeyChar)) < 48 | ((key.KeyChar)) > 57))
            {
                if (key.KeyChar != 8)
                    key.Handled = true;
            }
        }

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
        /// Used when Kvp is set from code rather than typed. It also repositions the slider so that
        /// the slider and the box agree.
        /// </summary>
        private void DisplayKvp(double val)
        {
            val = Math.Round(val, 4);
            txtKvp.Text = val.ToString();
            DisplayTrackBarKvp(val);
        }

        /// <summary>
        /// Converts a Kvp gain into a whole-number bandwidth for the slider and label. Three values
        /// are read for Node (numbers 49, 1468 and 1467), and 1468 is passed through ConvertToKG_M2
        /// before use. All three go with Kvp into Calculate_BandWidth, and the result is rounded to
        /// zero decimals before the range check.
        /// </summary>
        private void DisplayTrackBarKvp(double Kvp)
        {
            int val;

            double STIFF_JOG = 0;
            double DecelRate = 0;
            double MMForce = 0;
            double BandWidth;

            commclc.GetValueTable(Node, 49, ref STIFF_JOG);
            BandWidth = trackbarKvp.Value;
            commclc.GetValueTable(Node, 1468, ref DecelRate);
            DecelRate = ConvertToKG_M2(DecelRate);
            commclc.GetValueTable(Node, 1467, ref MMForce);

            // The slider position assigned to BandWidth a few lines up is overwritten here, so the
            // slider's old position plays no part in the result.
            BandWidth = Calculate_BandWidth(Kvp, DecelRate, STIFF_JOG, MMForce);
            BandWidth = Math.Round(BandWidth, 0);
            val = (int)BandWidth;

            // val is held to the range 1 to VEL_MAX_BANDWIDTH, but only a value strictly inside
            // that range moves the slider. At or past a limit, the slider keeps its current
            // position and only the label uses the clamped val. For example, a computed 0.4 rounds
            // to 0, val becomes 1, the slider stays where it was, and the label reads 1.
            if (val >= VEL_MAX_BANDWIDTH)
            {
                val = VEL_MAX_BANDWIDTH;
            }
            else if (val <= 1)
            {
                val = 1;
            }
            else
            {
                // trackbarEnable is cleared around this assignment because setting Value raises
                // trackbarKvp_ValueChanged. Without the flag, that handler would derive a Kvp from
                // the new position and write it back through WriteTabTxtbox. While the flag is
                // false, that handler does nothing.
                trackbarEnable = false;
                trackbarKvp.Value = val;
                trackbarEnable = true;
            }

            // The test uses the rounded but unclamped BandWidth, not val. When it is above either
            // filter value, the comparison panel replaces the bandwidth label.
            if (Compare_BandWidth(BandWidth))
            {
                pnlBandWidth.Visible = false;
                pnlFilterCompare.Visible = true;
            }
            else
            {
                pnlFilterCompare.Visible = false;
                pnlBandWidth.Visible = true;
                lblBandwidth.Text = val.ToString();
            }
        }

        /// <summary>
        /// Reads numbers 267 and 264, which are the numbers txtBqNf0 and txtBqDf0 write on Leave.
        /// Returns true when the bandwidth is strictly greater than either value. For example, 300
        /// against 250 and 400 gives true, while 300 against 300 and 400 gives false. Both reads
        /// always happen before the test.
        /// </summary>
        bool Compare_BandWidth(double BandWidth)
        {
            bool ret = false;
            double Vel_Dest_BW_GT = 0;
            double Vel_Dest_BW_LT = 0;

            commclc.GetValueTable(Node, 267, ref Vel_Dest_BW_GT);
            commclc.GetValueTable(Node, 264, ref Vel_Dest_BW_LT);

            if ((BandWidth > Vel_Dest_BW_GT) | (BandWidth > Vel_Dest_BW_LT))
            {
                ret = true;
            }

            return ret;
        }

        public void trackbarKvp_ValueChanged(object sender, EventArgs e)
        {
            double STIFF_JOG = 0;
            double BandWidth;
            double DecelRate = 0;
            double MMForce = 0;
            double Kvp;
            String culture = International.get_culture();

            // Runs only for changes made by the user, because DisplayTrackBarKvp clears
            // trackbarEnable while it sets the slider from code.
            if (trackbarEnable)
            {
                if (node == 0)
                {
                    // When node is 0, the Kvp calculation is deferred to tmtrackbarKvp_Tick by
                    // starting the timer. The panel choice further down still runs immediately on
                    // every change.
                    tmtrackbarKvp.Enabled = true;
                }
                else
                {
                    commclc.GetValueTable(Node, 49, ref STIFF_JOG);
                    BandWidth = trackbarKvp.Value;
                    commclc.GetValueTable(Node, 1468, ref DecelRate);
                    DecelRate = ConvertToKG_M2(DecelRate);
                    commclc.GetValueTable(Node, 1467, ref MMForce);
                    // This is the inverse of DisplayTrackBarKvp. The slider position is taken as
                    // the bandwidth, and Calculate_Kvp derives the gain from it and the same three
                    // values, with 1468 converted the same way.
                    Kvp = Calculate_Kvp(BandWidth, DecelRate, STIFF_JOG, MMForce);
                    txtKvp.Text = Math.Round(Kvp, 4).ToString();
                    // The four-place text is written first. It is then parsed back with the
                    // culture and rounded again, so the box ends up showing what DisplayKvp would
                    // show.
                    WriteTabTxtbox(txtKvp, 1009);

                    Kvp = International.get_dnum(txtKvp.Text, culture);
                    Kvp = Math.Round(Kvp, 4);
                    txtKvp.Text = Kvp.ToString();
                }

                if (Compare_BandWidth(trackbarKvp.Value))
                {
                    pnlBandWidth.Visible = false;
                    pnlFilterCompare.Visible = true;
                }
                else
                {
                    pnlFilterCompare.Visible = false;
                    pnlBandWidth.Visible = true;
                    lblBandwidth.Text = trackbarKvp.Value.ToString();
                    // Update repaints the label at once, so the number follows the slider while it
                    // is being dragged instead of waiting for the next paint.
                    lblBandwidth.Update();
                }
            }
        }

        private void tmtrackbarKvp_Tick(object sender, EventArgs e)
        {
            // The timer turns itself off first, so each start produces one tick. Slider moves made
            // while it is running lead to a single write, using the slider position at tick time.
            // The body repeats the non-zero-node branch of trackbarKvp_ValueChanged.
            tmtrackbarKvp.Enabled = false;

            double STIFF_JOG = 0;
            double BandWidth;
            double DecelRate = 0;
            double MMForce = 0;
            double Kvp;

            string culture = International.get_culture();

            commclc.GetValueTable(Node, 49, ref STIFF_JOG);
            BandWidth = trackbarKvp.Value;
            commclc.GetValueTable(Node, 1468, ref DecelRate);
            DecelRate = ConvertToKG_M2(DecelRate);
            commclc.GetValueTable(Node, 1467, ref MMForce);
            Kvp = Calculate_Kvp(BandWidth, DecelRate, STIFF_JOG, MMForce);
            txtKvp.Text = Math.Round(Kvp, 4).ToString();
            WriteTabTxtbox(txtKvp, 1009);

            Kvp = International.get_dnum(txtKvp.Text, culture);
            Kvp = Math.Round(Kvp, 4);
            txtKvp.Text = Kvp.ToString();

            // Here the panel choice uses the slider position read at the start of the tick, which
            // is the same bandwidth that produced the Kvp just written.
            if (Compare_BandWidth(BandWidth))
            {
                pnlBandWidth.Visible = false;
                pnlFilterCompare.Visible = true;
            }
            else
            {
                pnlFilterCompare.Visible = false;
                pnlBandWidth.Visible = true;
                lblBandwidth.Text = trackbarKvp.Value.ToString();
            }
        }

        private void txtKvi_Leave(object sender, EventArgs e)
        {
            // Kvi is written under number 1010, then the text is normalized to four decimal
            // places, the same way as txtIR and txtKvp.
            WriteTabTxtbox(txtKvi, 1010);

            string culture = International.get_culture();
            double val = International.get_dnum(txtKvi.Text, culture);

            val = Math.Round(val, 4);
            txtKvi.Text = val.ToString();
        }

        private void txtKvi_Enter(object sender, EventArgs e)
        {
            // This saves the text before editing, like the other Enter handlers. txtKvp_Enter
            // above does not do this.
            value_org = txtKvi.Text;
        }

        private void txtKvi_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbpTuning.Focus();
            }
        }

        private void txtKvi_KeyPress(object sender, KeyPressEventArgs key)
        {
            if ((key.KeyChar == '.') | (key.KeyChar == ','))
            {
                if (key.KeyChar == '.')
                {
                    return;
                }
            }
            else if ((((key.KeyChar)) < 48 | ((key.KeyChar)) > 57))
            {
                if (key.KeyChar != 8)
                    key.Handled = true;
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
            txtKvi.Text = val.ToString();
        }

        private void txtKpp_Leave(object sender, EventArgs e)
        {
            // Kpp is written under number 1025 and then shown rounded to four places. No other box
            // or the slider depends on it in this class.
            WriteTabTxtbox(txtKpp, 1025);

            String culture = International.get_culture();
            double val = International.get_dnum(txtKpp.Text, culture);

            val = Math.Round(val, 4);
            txtKpp.Text = val.ToString();
        }

        private void txtKpp_Enter(object sender, EventArgs e)
        {
            value_org = txtKpp.Text;
        }

        private void txtKpp_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbpTuning.Focus();
            }
        }

        private void txtKpp_KeyPress(object sender, KeyPressEventArgs key)
        {
            if ((key.KeyChar == '.') | (key.KeyChar == ','))
            {
                if (key.KeyChar == '.')
                {
                    return;
                }
            }
            else if ((((key.KeyChar)) < 48 | ((key.KeyChar)) > 57))
            {
                if (key.KeyChar != 8)
                    key.Handled = true;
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
            txtKpp.Text = val.ToString();
        }

        private void txtKvff_Leave(object sender, EventArgs e)
        {
            // After the write, number 1026 is read back through commclc. The box shows the read
            // value only when GetValueTable returns 1; for any other return, the typed text stays
            // as it is.
            WriteTabTxtbox(txtKvff, 1026);

            double Kvff = 0;
            int ret = commclc.GetValueTable(Node, 1026, ref Kvff);

            if (ret == 1) { DisplayKvff(Kvff); }
        }

        private void txtKvff_Enter(object sender, EventArgs e)
        {
            value_org = txtKvff.Text;
        }

        private void txtKvff_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbpTuning.Focus();
            }
        }

        private void txtKvff_KeyPress(object sender, KeyPressEventArgs key)
        {
            if ((key.KeyChar == '.') | (key.KeyChar == ','))
            {
                if (key.KeyChar == '.')
                {
                    return;
                }
            }
            else if ((((key.KeyChar)) < 48 | ((key.KeyChar)) > 57))
            {
                if (key.KeyChar != 8)
                    key.Handled = true;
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
            // Kvff is shown to one decimal place, so 87.46 appears as 87.5. This is coarser than
            // the four places used by the other gains.
            val = Math.Round(val, 1);
            txtKvff.Text = val.ToString();
        }

        private void txtBqNf0_Leave(object sender, EventArgs e)
        {
            // Number 267 is one of the two limits Compare_BandWidth reads, so after writing it the
            // panel choice is redone for the current slider position. lblBandwidth's text is not
            // refreshed here and keeps its last value.
            WriteTabTxtbox(txtBqNf0, 267);

            if (Compare_BandWidth(trackbarKvp.Value))
            {
                pnlBandWidth.Visible = false;
                pnlFilterCompare.Visible = true;
            }
            else
            {
                pnlFilterCompare.Visible = false;
                pnlBandWidth.Visible = true;
            }
        }

        private void txtBqNf0_Enter(object sender, EventArgs e)
        {
            value_org = txtBqNf0.Text;
        }

        private void txtBqNf0_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbpTuning.Focus();
            }
        }

        private void txtBqNf0_KeyPress(object sender, KeyPressEventArgs key)
        {
            if ((key.KeyChar == '.') | (key.KeyChar == ','))
            {
                if (key.KeyChar == '.')
                {
                    return;
                }
            }
            else if ((((key.KeyChar)) < 48 | ((key.KeyChar)) > 57))
            {
                if (key.KeyChar != 8)
                    key.Handled = true;
            }
        }

        private void txtBqNf0_Validating(object sender, CancelEventArgs e)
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

        void DisplayBqNf0(double val)
        {
            val = Math.Round(val, 4);
            txtBqNf0.Text = val.ToString();
        }

        private void txtBqDf0_Leave(object sender, EventArgs e)
        {
            // Number 264 is the other limit Compare_BandWidth reads, so the same panel re-check
            // follows the write.
            WriteTabTxtbox(txtBqDf0, 264);

            if (Compare_BandWidth(trackbarKvp.Value))
            {
                pnlBandWidth.Visible = false;
                pnlFilterCompare.Visible = true;
            }
            else
            {
                pnlFilterCompare.Visible = false;
                pnlBandWidth.Visible = true;
            }
        }

        private void txtBqDf0_Enter(object sender, EventArgs e)
        {
            value_org = txtBqDf0.Text;
        }

        private void txtBqDf0_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbpTuning.Focus();
            }
        }

        private void txtBqDf0_KeyPress(object sender, KeyPressEventArgs key)
        {
            if ((key.KeyChar == '.') | (key.KeyChar == ','))
            {
                if (key.KeyChar == '.')
                {
                    return;
                }
            }
            else if ((((key.KeyChar)) < 48 | ((key.KeyChar)) > 57))
            {
                if (key.KeyChar != 8)
                    key.Handled = true;
            }
        }

        private void txtBqDf0_Validating(object sender, CancelEventArgs e)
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

        void DisplayBqDf0(double val)
        {
            val = Math.Round(val, 4);
            txtBqDf0.Text = val.ToString();
        }

        private void txtBqNz_Leave(object sender, EventArgs e)
        {
            // Written under number 266. Compare_BandWidth does not read it, so no panel re-check
            // follows.
            WriteTabTxtbox(txtBqNz, 266);
        }

        private void txtBqNz_Enter(object sender, EventArgs e)
        {
            value_org = txtBqNz.Text;
        }

        private void txtBqNz_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbpTuning.Focus();
            }
        }

        private void txtBqNz_KeyPress(object sender, KeyPressEventArgs key)
        {
            if ((key.KeyChar == '.') | (key.KeyChar == ','))
            {
                if (key.KeyChar == '.')
                {
                    return;
                }
            }
            else if ((((key.KeyChar)) < 48 | ((key.KeyChar)) > 57))
            {
                if (key.KeyChar != 8)
                    key.Handled = true;
            }
        }

        private void txtBqNz_Validating(object sender, CancelEventArgs e)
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

        private void DisplayBqNz(double val)
        {
            val = Math.Round(val, 4);
            txtBqNz.Text = val.ToString();
        }

        private void txtBqDz_Leave(object sender, EventArgs e)
        {
            // Written under number 263, again with no follow-up after the write.
            WriteTabTxtbox(txtBqDz, 263);
        }

        private void txtBqDz_Enter(object sender, EventArgs e)
        {
            value_org = txtBqDz.Text;
        }

        private void txtBqDz_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbpTuning.Focus();
            }
        }

        private void txtBqDz_KeyPress(object sender, KeyPressEventArgs key)
        {
            if ((key.KeyChar == '.') | (key.KeyChar == ','))
            {
                if (key.KeyChar == '.')
                {
                    return;
                }
            }
            else if ((((key.KeyChar)) < 48 | ((key.KeyChar)) > 57))
            {
                if (key.KeyChar != 8)
                    key.Handled = true;
            }
        }

        private void txtBqDz_Validating(object sender, CancelEventArgs e)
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

        void DisplayBqDz(double val)
        {
            val = Math.Round(val, 4);
            txtBqDz.Text = val.ToString();
        }

        private void txtDecStop_Leave(object sender, EventArgs e)
        {
            // Fault-setup box written under number 37. It uses the whole-number key filter, so
            // only unsigned integers can be entered.
            WriteTabTxtbox(txtDecStop, 37);
        }

        private void txtDecStop_Enter(object sender, EventArgs e)
        {
            value_org = txtDecStop.Text;
        }

        private void txtDecStop_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbpFaultSetup.Focus();
            }
        }

        private void txtDecStop_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < (char)48) || (e.KeyChar > (char)57))
            {
                if (e.KeyChar != 8)
                    e.Handled = true;
            }
        }

        private void txtDecStop_Validating(object sender, CancelEventArgs e)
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

        private void DisplayDecStop(double val)
        {
            // Shown without rounding, like the other whole-number boxes.
            txtDecStop.Text = val.ToString();
        }

        private void txtActFaultVel0_Leave(object sender, EventArgs e)
        {
            // txtActFaultVel0 and txtStopModeVel0 both write number 288. Whichever box is left
            // last determines the value written.
            WriteTabTxtbox(txtActFaultVel0, 288);
        }

        private void txtActFaultVel0_Enter(object sender, EventArgs e)
        {
            value_org = txtActFaultVel0.Text;
        }

        private void txtActFaultVel0_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbpFaultSetup.Focus();
            }
        }

        private void txtActFaultVel0_KeyPress(object sender, KeyPressEventArgs key)
        {
            if ((key.KeyChar == '.') | (key.KeyChar == ','))
            {
                if (key.KeyChar == '.')
                {
                    return;
                }
            }
            else if ((((key.KeyChar)) < 48 | ((key.KeyChar)) > 57))
            {
                if (key.KeyChar != 8)
                    key.Handled = true;
            }
        }

        private void txtActFaultVel0_Validating(object sender, CancelEventArgs e)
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

        private void DisplayActFaultVel0(double val)
        {
            // Both boxes are filled because they share number 288, so the two pages show one
            // value.
            txtActFaultVel0.Text = val.ToString();
            txtStopModeVel0.Text = val.ToString();
        }

        private void txtDecDis_Leave(object sender, EventArgs e)
        {
            // Written under number 35. Like txtDecStop, it takes whole numbers only.
            WriteTabTxtbox(txtDecDis, 35);
        }

        private void txtDecDis_Enter(object sender, EventArgs e)
        {
            value_org = txtDecDis.Text;
        }

        private void txtDecDis_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbpFaultSetup.Focus();
            }
        }

        private void txtDecDis_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < (char)48) || (e.KeyChar > (char)57))
            {
                if (e.KeyChar != 8)
                    e.Handled = true;
            }
        }

        private void txtDecDis_Validating(object sender, CancelEventArgs e)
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

        private void DisplayDecDis(double val)
        {
            txtDecDis.Text = val.ToString();
        }

        void txtStopModeVel0_Leave(object sender, EventArgs e)
        {
            // Same number 288 as txtActFaultVel0_Leave. The other box keeps its old text until
            // DisplayStopModeVel0 or DisplayActFaultVel0 refills both.
            WriteTabTxtbox(txtStopModeVel0, 288);
        }

        private void txtStopModeVel0_Enter(object sender, EventArgs e)
        {
            value_org = txtStopModeVel0.Text;
        }

        private void txtStopModeVel0_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbpFaultSetup.Focus();
            }
        }

        private void txtStopModeVel0_KeyPress(object sender, KeyPressEventArgs key)
        {
            if ((key.KeyChar == '.') | (key.KeyChar == ','))
            {
                if (key.KeyChar == '.')
                {
                    return;
                }
            }
            else if ((((key.KeyChar)) < 48 | ((key.KeyChar)) > 57))
            {
                if (key.KeyChar != 8)
                    key.Handled = true;
            }
        }

        private void txtStopModeVel0_Validating(object sender, CancelEventArgs e)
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

        private void DisplayStopModeVel0(double val)
        {
            // Mirrors DisplayActFaultVel0 with the assignments in the opposite order. The end
            // result is the same text in both boxes.
            txtStopModeVel0.Text = val.ToString();
            txtActFaultVel0.Text = val.ToString();
        }

        private void txtI2TTrip_Leave(object sender, EventArgs e)
        {
            // Written under number 1671, then the text is parsed with the culture and rounded to
            // four decimal places, so 0.123456 shows as 0.1235.
            WriteTabTxtbox(txtI2TTrip, 1671);

            string culture = International.get_culture();
            double val = International.get_dnum(txtI2TTrip.Text, culture);

            val = Math.Round(val, 4);
            txtI2TTrip.Text = val.ToString();
        }
    }
}
