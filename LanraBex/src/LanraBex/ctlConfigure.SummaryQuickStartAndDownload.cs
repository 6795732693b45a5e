/*
 * Builds the configuration summary, runs the quick-start wizard (disable, setup, jog, test move),
 * downloads the offline configuration and applies tuning presets, all by reading and writing
 * numbered drive parameters through commclc. Live drive values go through
 * GetValue4000/PutValue4000, while the offline parameter table for Node goes through GetValueTable
 * and PutTaskTable. Every disable request is followed by LoopUntilDisabled, which polls
 * Check_Enabled_State before later steps go on. WIZARD_JOGSTATE links the jog click handlers to
 * the mouse-leave handlers that halt motion. The value that InitializeQuickSetup writes to
 * dMaxMotionTasks is read back by the jog handlers to choose which parameters carry the jog speed.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using ADODB;

namespace LanraBex
{
    public partial class ctlConfigure : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Rebuilds the summary list box from the current contents of the setup controls, so it
        /// always shows what the controls hold at the time of the call. Each row is three spaces, a
        /// caption, a colon and two spaces, the value, then for rows with units three more spaces
        /// and the text of a unit label. For example, lblKe.Text "12" and label106.Text "U" give
        /// the row "   Ke:  12   U". Empty strings separate the sections.
        /// </summary>
        private void UpdateConfigSum()
        {
            string strString;
            string strValue;
            // strDelimiter1 both indents the caption and separates the value from its unit suffix;
            // strDelimiter2 separates caption and value.
            string strDelimiter1 = "   ";
            string strDelimiter2 = ":  ";



            // The list is cleared first so that repeated calls replace the summary instead of
            // appending a second copy.
            listBoxConfigSum.Items.Clear();

            listBoxConfigSum.Items.Add("Motor Summary");
            strString = "Motor";
            strValue = strDelimiter1 + strString + strDelimiter2;
            // A combo box with no selection has a null SelectedItem, which string concatenation
            // turns into an empty string, so the row still appears with a blank value.
            listBoxConfigSum.Items.Add(strValue + cmbMotor.SelectedItem);
            strString = "Inertia Ratio";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + txtInertiaRatio.Text);
            strString = "Ke";
            strValue = strDelimiter1 + strString + strDelimiter2;
            // The unit suffix comes from whatever label106 shows, so changing that label's text
            // changes the summary too.
            string temp = strDelimiter1 + label106.Text;
            listBoxConfigSum.Items.Add(strValue + lblKe.Text + temp);
            strString = "Kt";
            strValue = strDelimiter1 + strString + strDelimiter2;
            temp = strDelimiter1 + label137.Text;
            listBoxConfigSum.Items.Add(strValue + lblKt.Text + temp);
            strString = "Inertia";
            strValue = strDelimiter1 + strString + strDelimiter2;
            temp = strDelimiter1 + label107.Text;
            listBoxConfigSum.Items.Add(strValue + lblInertia.Text + temp);
            strString = "Inductance";
            strValue = strDelimiter1 + strString + strDelimiter2;
            temp = strDelimiter1 + label108.Text;
            listBoxConfigSum.Items.Add(strValue + lblInductance.Text + temp);
            strString = "Resistance";
            strValue = strDelimiter1 + strString + strDelimiter2;
            temp = strDelimiter1 + label109.Text;
            listBoxConfigSum.Items.Add(strValue + lblResistance.Text + temp);
            strString = "Pole Pairs";
            strValue = strDelimiter1 + strString + strDelimiter2;
            // Pole pairs have no unit, so temp is reset to empty; without the reset the previous
            // Resistance unit would be appended.
            temp = "";
            listBoxConfigSum.Items.Add(strValue + lblPoleCount.Text + temp);
            strString = "Ics";
            strValue = strDelimiter1 + strString + strDelimiter2;
            temp = strDelimiter1 + label110.Text;
            listBoxConfigSum.Items.Add(strValue + lblIcs.Text + temp);
            strString = "Thermal Time Constant";
            strValue = strDelimiter1 + strString + strDelimiter2;
            temp = strDelimiter1 + label111.Text;
            listBoxConfigSum.Items.Add(strValue + lblThermalTime.Text + temp);
            strString = "Max Bus Voltage";
            strValue = strDelimiter1 + strString + strDelimiter2;
            temp = strDelimiter1 + label112.Text;
            listBoxConfigSum.Items.Add(strValue + lblMaxBV.Text + temp);
            listBoxConfigSum.Items.Add("");
            listBoxConfigSum.Items.Add("Mechanical Summary");
            strString = "# Motor Rev Units";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + txtMotorRev.Text);
            strString = "# Load Rev Units";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + txtLoad.Text);
            strString = "User Units";
            listBoxConfigSum.Items.Add("Feedback Summary");
            strString = "Primary Feedback";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + cmbPriType.SelectedItem);
            // This caption is taken from lblFeedbackRes at run time, so the row's name follows
            // that label rather than a fixed string.
            strString = lblFeedbackRes.Text + " (Primary)";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + txtPFBCount.Text);
            listBoxConfigSum.Items.Add("");
            listBoxConfigSum.Items.Add("Drive Setup Summary");
            strString = "Operation Mode";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + cmbMode.SelectedItem);
            strString = "ILmtPlus";
            strValue = strDelimiter1 + strString + strDelimiter2;
            temp = strDelimiter1 + label85.Text;
            listBoxConfigSum.Items.Add(strValue + txtIPlus.Text + temp);
            strString = "ILmtMinus";
            strValue = strDelimiter1 + strString + strDelimiter2;
            temp = strDelimiter1 + label86.Text;
            listBoxConfigSum.Items.Add(strValue + txtIMinus.Text + temp);
            // The velocity and position limit rows take their captions from label55, label56 and
            // label44, so those labels decide how the rows are named.
            strString = label55.Text;
            strValue = strDelimiter1 + strString + strDelimiter2;
            temp = strDelimiter1 + label42.Text;
            listBoxConfigSum.Items.Add(strValue + txtVelPlus.Text + temp);
            strString = label56.Text;
            strValue = strDelimiter1 + strString + strDelimiter2;
            temp = strDelimiter1 + label43.Text;
            listBoxConfigSum.Items.Add(strValue + txtVelMinus.Text + temp);
            strString = label44.Text;
            strValue = strDelimiter1 + strString + strDelimiter2;
            // The position error limit has no unit label, so the suffix is empty.
            temp = "";
            listBoxConfigSum.Items.Add(strValue + txtPosErr.Text + temp);
            strString = "EncOut";
            strValue = strDelimiter1 + strString + strDelimiter2;
            temp = strDelimiter1 + "lines";
            listBoxConfigSum.Items.Add(strValue + cmbEncOut.SelectedItem + temp);
            strString = "Drive Model";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + cmbDriveModel.SelectedItem);
            listBoxConfigSum.Items.Add("");
            listBoxConfigSum.Items.Add("Command Summary");
            // The branch compares cmbMode.Text with two exact strings; any other text, including
            // an empty one, falls through to the digital gearing rows.
            if (cmbMode.Text == "Analog Current Mode" || cmbMode.Text == "Analog Velocity Mode")
            {
                strString = "Analog Input Command Mode";
                strValue = strDelimiter1 + strString + strDelimiter2;
                listBoxConfigSum.Items.Add(strValue + cmbAin1Fun.SelectedItem);
                strString = "Analog Input Offset";
                strValue = strDelimiter1 + strString + strDelimiter2;
                temp = strDelimiter1 + "volts";
                listBoxConfigSum.Items.Add(strValue + txtAinOffset.Text + temp);
                listBoxConfigSum.Items.Add("");

            }
            else
            {
                strString = "Digital Command Mode";
                strValue = strDelimiter1 + strString + strDelimiter2;
                listBoxConfigSum.Items.Add(strValue + cmbGearMode.SelectedItem);
                strString = "Digital Input Filter";
                strValue = strDelimiter1 + strString + strDelimiter2;
                listBoxConfigSum.Items.Add(strValue + cmbGearFilt.SelectedItem);
                strString = "Gearing Command Pulses";
                strValue = strDelimiter1 + strString + strDelimiter2;
                listBoxConfigSum.Items.Add(strValue + txtCmdPulse.Text);
                strString = "# Gearing Ratio Units";
                strValue = strDelimiter1 + strString + strDelimiter2;
                temp = strDelimiter1 + "User Units";
                listBoxConfigSum.Items.Add(strValue + txtSysUnitPulses.Text + temp);
                listBoxConfigSum.Items.Add("");

            }
            // The I/O section is added in every mode, so Analog Input 1 can appear both here and
            // in the analog command section above.
            listBoxConfigSum.Items.Add("I/O Summary");
            strString = "Analog Input 1";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + cmbAin1Fun.SelectedItem);
            strString = "Analog Output 1";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + cmbAout1Fun.SelectedItem);
            strString = "Analog Output 2";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + cmbAout2Fun.SelectedItem);
            strString = "Input 1";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + cmbInput1.SelectedItem);
            strString = "Input 2";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + cmbInput2.SelectedItem);
            strString = "Input 3";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + cmbInput3.SelectedItem);
            strString = "Input 4";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + cmbInput4.SelectedItem);
            strString = "Input 5";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + cmbInput5.SelectedItem);
            strString = "Input 6";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + cmbInput6.SelectedItem);
            strString = "Input 7";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + cmbInput7.SelectedItem);
            strString = "Input 8";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + cmbInput8.SelectedItem);
            strString = "Input 9";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + cmbInput9.SelectedItem);
            strString = "Input 10";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + cmbInput10.SelectedItem);
            strString = "Output 1";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + cmbOutput1.SelectedItem);
            strString = "Output 2";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + cmbOutput2.SelectedItem);
            strString = "Output 3";
            strValue = strDelimiter1 + strString + strDelimiter2;
            listBoxConfigSum.Items.Add(strValue + cmbOutput3.SelectedItem);


        }

        /// <summary>
        /// Polls the drive until it reports disabled and returns NO_ERROR, or ERROR after five
        /// checks that all report it still enabled. A true result from Check_Enabled_State is
        /// treated as "still enabled, try again". Trace of the worst case: check (0), count (1),
        /// loop count 1 (3), back to check; on the fifth pass nLoopCount reaches 5, so state 2 sets
        /// ERROR and state 4 ends the loop.
        /// </summary>
        public int LoopUntilDisabled()
        {
            int nRetVal = ((int)ERROR_TYPE.NO_ERROR);
            bool bTryAgain = true;
            int nTempCount = 0;
            int nLoopCount = 0;
            int State = 0;

            do
            {
                switch (State)
                {
                    case 0:
                        // A false result goes straight to state 4, so a drive that is already
                        // disabled returns NO_ERROR after a single check.
                        bTryAgain = Check_Enabled_State();
                        if (bTryAgain == true)
                        {
                            State = 1;
                        }
                        else
                        {
                            State = 4;
                        }
                        break;
                    case 1:
                        // Counts to 10000 between checks; nTempCount is reset afterwards so the
                        // next pass counts the full amount again.
                        do
                        {
                            nTempCount++;
                        } while (nTempCount < 10000);
                        nTempCount = 0;
                        State = 3;
                        break;
                    case 3:
                        nLoopCount++;
                        // nLoopCount counts completed checks; five still-enabled results end the
                        // wait with an error.
                        if (nLoopCount < 5)
                        {
                            State = 0;
                        }
                        else
                        {
                            State = 2;
                        }
                        break;
                    case 2:
                        nRetVal = ((int)ERROR_TYPE.ERROR);
                        bTryAgain = false;
                        State = 4;
                        break;

                    case 4:
                        break;
                }
            } while (State != 4);
            // The three-second sleep runs on both success and error, and because callers are UI
            // handlers it blocks the calling thread for that long.
            System.Threading.Thread.Sleep(3000);

            return nRetVal;
        }

        /// <summary>
        /// Prepares the drive for the quick-start wizard: it disables the drive, writes setup
        /// parameters, stores some current values in buffers before overwriting them, then writes
        /// test motion task 255 and shows the computed position in txtQWCountsPerRev. A disable
        /// timeout only produces a message and the setup still continues after OK.
        /// </summary>
        public void InitializeQuickSetup()
        {
            int ret_code = ((int)ERROR_TYPE.NO_ERROR);
            double doubleVal = 8;
            ret_code = commclc.disableDrive4000();
            //Need delay in here to wait for drive to be really disabled
            ret_code = LoopUntilDisabled();
            if (ret_code != ((int)ERROR_TYPE.NO_ERROR))
            {
                MessageBox.Show("Drive did not disable within a reasonable period of time.  Please check to be certain the drive IS disabled now and then click OK.");
            }
            // 8 is written to the parameter numbered by dMaxMotionTasks; the jog handlers later
            // read this parameter and treat 8 as one of their accepted modes.
            ret_code = commclc.PutValue4000(dMaxMotionTasks, doubleVal);
            doubleVal = 1;
            ret_code = commclc.PutValue4000(240, doubleVal);
            // The values of parameters 1011, 1012, 290, 291, 219 and 217 are kept in the *_Buffer
            // fields before any of them is overwritten, so these reads must stay ahead of the
            // writes below.
            ret_code = commclc.GetValue4000(1011, ref ILmtPlus_Buffer);
            ret_code = commclc.GetValue4000(1012, ref ILmtMinus_Buffer);
            ret_code = commclc.GetValue4000(290, ref VLIMP_Buffer);
            ret_code = commclc.GetValue4000(291, ref VLIMN_Buffer);
            ret_code = commclc.GetValue4000(219, ref PVMAXP_Buffer);
            ret_code = commclc.GetValue4000(217, ref PVMAXN_Buffer);
            doubleVal = 20;
            // Parameters 1011 and 1012 are set to 20 and 290 and 291 to 120; 219 and 217 are only
            // read into their buffers here.
            ret_code = commclc.PutValue4000(1011, doubleVal);
            ret_code = commclc.PutValue4000(1012, doubleVal);
            doubleVal = 120;
            ret_code = commclc.PutValue4000(291, doubleVal);
            ret_code = commclc.PutValue4000(290, doubleVal);
            double temp1, temp2;
            temp1 = 0;
            temp2 = 0;
            ret_code = commclc.GetValue4000(202, ref temp1);
            ret_code = commclc.GetValue4000(203, ref temp2);
            ushort motion_number = 255;
            // The task position is parameter 202 divided by parameter 203, truncated toward zero
            // by the cast; for example 8000 and 3 give 2666.
            long position = (long)(temp1 / temp2);
            // The velocity is JOG_MOVE_INPUT truncated to int; deceleration and speed are fixed at
            // 10000 and acceleration at 0.
            int velocity = (int)JOG_MOVE_INPUT;
            int accell = 0;
            int decel = 10000;
            int speed = 10000;
            uint flags = 8195u;
            int filt = 0;
            short auxfunc = 0;
            short next_task = 0;
            ushort hometype = 0;
            ushort input_number = 0;
            string error_buffer = null;
            // A failed write shows the code and the returned error text and returns early, so the
            // offline task table and txtQWCountsPerRev stay unchanged.
            ret_code = commclc.PutTask4000(motion_number, ref position, ref velocity, ref accell, ref decel, ref speed, ref flags, ref filt, ref auxfunc, ref next_task, ref hometype, ref input_number, ref error_buffer);
            if (ret_code != ((int)ERROR_TYPE.NO_ERROR))
            {
                MessageBox.Show("Error writing Test Motion Task to Drive!!!  Error Code: " + ret_code + ". " + error_buffer, "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            // The same task values are then stored in the offline task table for node, and the
            // position is shown as counts per revolution.
            ret_code = commclc.PutTaskTable(node, motion_number, ref position, ref velocity, ref accell, ref decel, ref speed, ref flags, ref filt, ref auxfunc, ref next_task, ref hometype, ref input_number);
            txtQWCountsPerRev.Text = position.ToString();
        }

        /// <summary>
        /// Requests a drive enable with all four masks passed as zero; any error code other than
        /// NO_ERROR only produces a message.
        /// </summary>
        private void btnEnable_Click(object sender, System.EventArgs e)
        {
            byte shutdowncode = 0, clearmask = 0;
            ushort alarmcodemask = 0;
            uint environmentmask = 0;
            int ret_code = commclc.enableDrive4000(ref shutdowncode, ref clearmask, ref alarmcodemask, ref environmentmask);
            if (ret_code != ((int)ERROR_TYPE.NO_ERROR))
            {
                MessageBox.Show("Request Aborted!!!  Drive may be faulted.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Requests a disable and waits for it, discarding both return codes, so a drive that stays
        /// enabled gives no message here.
        /// </summary>
        private void btnDisable_Click(object sender, System.EventArgs e)
        {
            commclc.disableDrive4000();
            LoopUntilDisabled();
        }

        /// <summary>
        /// Starts a counter-clockwise jog at the negated speed from txtQWJogSpeed and marks the CCW
        /// button as pressed with the flat style. Parsing uses International.get_dnum with the
        /// current culture string, so the decimal separator follows that culture. For example "150"
        /// writes -150.
        /// </summary>
        private void btnJogCCW_Click(object sender, System.EventArgs e)
        {
            btnJogCCW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnJogCW.FlatStyle = System.Windows.Forms.FlatStyle.Standard;

            double dRetVal = 0;
            double d1;
            string szCulture = International.get_culture();
            d1 = International.get_dnum(txtQWJogSpeed.Text, szCulture);
            // WIZARD_JOGSTATE is set before the mode check, so even after the invalid-mode message
            // a mouse leave still sends the halt.
            WIZARD_JOGSTATE = true;
            // The value of the dMaxMotionTasks parameter decides which parameters carry the jog
            // speed; it is truncated to int for the switch.
            commclc.GetValue4000(dMaxMotionTasks, ref dRetVal);

            switch ((int)dRetVal)
            {
                case 0:
                    // With the parameter at 0 the speed goes only to parameter 1934; with 4 or 8
                    // it goes to parameter 289 and 1 is written to parameter 145.
                    commclc.PutValue4000(1934, -d1);
                    break;
                case 4:
                    commclc.PutValue4000(289, -d1);
                    commclc.PutValue4000(145, 1);
                    break;
                case 8:
                    commclc.PutValue4000(289, -d1);
                    commclc.PutValue4000(145, 1);
                    break;
                default:
                    MessageBox.Show("Invalid Jog CCW Mode Settings!!!", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }
        }

        /// <summary>
        /// Mirror of the CCW handler with a positive speed and the styles swapped; for example
        /// "150" writes 150.
        /// </summary>
        private void btnJogCW_Click(object sender, System.EventArgs e)
        {
            btnJogCW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnJogCCW.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            double dRetVal = 0;
            double d1;
            string szCulture = International.get_culture();
            d1 = International.get_dnum(txtQWJogSpeed.Text, szCulture);
            WIZARD_JOGSTATE = true;
            commclc.GetValue4000(dMaxMotionTasks, ref dRetVal);
            switch ((int)dRetVal)
            {
                case 0:
                    commclc.PutValue4000(1934, d1);
                    break;
                case 4:
                    commclc.PutValue4000(289, d1);
                    commclc.PutValue4000(145, 1);
                    break;
                case 8:
                    commclc.PutValue4000(289, d1);
                    commclc.PutValue4000(145, 1);
                    break;
                default:
                    MessageBox.Show("Invalid Jog CW Mode Settings!!!", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }

        }

        /// <summary>
        /// A jog runs only while the pointer is on the button: leaving it writes 1 to parameter
        /// 254, the same halt used by btnStop_Click, resets both buttons and clears the jog flag.
        /// The flag check keeps a plain mouse-over from sending the halt.
        /// </summary>
        private void btnJogCCW_MouseLeave(object sender, System.EventArgs e)
        {
            if (WIZARD_JOGSTATE)
            {
                double dotemp = 1;
                commclc.PutValue4000(254, dotemp);
                btnJogCW.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
                btnJogCCW.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
                WIZARD_JOGSTATE = false;
            }
        }

        /// <summary>
        /// Same halt and reset as the CCW mouse-leave handler, so leaving either button ends a jog
        /// started from either one.
        /// </summary>
        private void btnJogCW_MouseLeave(object sender, System.EventArgs e)
        {
            if (WIZARD_JOGSTATE)
            {
                double dotemp = 1;
                commclc.PutValue4000(254, dotemp);
                btnJogCW.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
                btnJogCCW.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
                WIZARD_JOGSTATE = false;
            }
        }

        /// <summary>
        /// Halts regardless of WIZARD_JOGSTATE and does not clear that flag, so a later mouse leave
        /// sends the halt a second time.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            btnJogCW.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnJogCCW.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            double dotemp = 1;
            commclc.PutValue4000(254, dotemp); // Halt immediate
        }

        private void btnQWMove_Click(object sender, System.EventArgs e)
        {

            double dotemp = 1;
            dotemp = 255;
            // Writes 255 to parameter 322; 255 is also the task number that InitializeQuickSetup
            // writes as the test motion task.
            commclc.PutValue4000(322, dotemp);
        }

        private void btnQWAdvanced_Click(object sender, System.EventArgs e)
        {
            frmQuickStartAdv myquickadv = new frmQuickStartAdv();
            // The advanced quick-start form is modal, so this handler returns only after it
            // closes.
            myquickadv.ShowDialog();

        }

        /// <summary>
        /// Shows or hides the command filter panel and sets the button text to offer the opposite
        /// mode; the panel's current visibility is the only state used.
        /// </summary>
        private void btnAdvGearing_Click(object sender, System.EventArgs e)
        {
            if (pnlCmdFilter.Visible)
            {
                pnlCmdFilter.Visible = false;
                btnAdvGearing.Text = "Click For Advanced Mode";
            }
            else
            {
                pnlCmdFilter.Visible = true;
                btnAdvGearing.Text = "Click For Basic Mode";
            }
        }

        /// <summary>
        /// Same toggle as the gearing button, applied to the commutation offset panel.
        /// </summary>
        private void btnAdvFeedback_Click(object sender, System.EventArgs e)
        {
            if (pnlCommOff.Visible)
            {
                pnlCommOff.Visible = false;
                btnAdvFeedback.Text = "Click For Advanced Mode";
            }
            else
            {
                pnlCommOff.Visible = true;
                btnAdvFeedback.Text = "Click For Basic Mode";
            }
        }

        private void btnDownload_Click(object sender, System.EventArgs e)
        {
            DownloadToDrive();

        }

        /// <summary>
        /// Asks the user and, on Yes, asks the drive to save its parameters to permanent memory.
        /// The busy form runs modally before the success message; a non-zero return code skips it
        /// and shows a failure warning. Answering No does nothing.
        /// </summary>
        public void NVSave()
        {
            // Save the configuration to NV Memory
            string strMessage = "Would you like to save all drive parameters to Permanent Memory?";
            string strTitle = "Warning";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result = MessageBox.Show(this, strMessage, strTitle, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                int ret_code = commclc.saveParameters4000();
                if (ret_code == ((int)ERROR_TYPE.NO_ERROR))
                {
                    frmBusyNV mybusynv = new frmBusyNV();
                    mybusynv.ShowDialog();
                    MessageBox.Show("All non-volatile parameters have been saved to Permanent Memory.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                else
                {
                    MessageBox.Show("All parameters were NOT successfully saved to Permanent Memory!!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
        }

        /// <summary>
        /// Downloads the offline configuration for Node through frmctlBusy, but only after checking
        /// that the connected drive matches the configuration file and is not enabled. Each check
        /// that fails shows a message and returns before the download.
        /// </summary>
        public void DownloadToDrive()
        {
            int ret_code = ((int)ERROR_TYPE.NO_ERROR);
            double totaldrivebytes = 0;
            double bytea = 0;
            bool bContinue = true;
            // Parameter 1004 is read from the live drive and from the offline table and compared
            // with exact double equality; a read failure on either side or any difference aborts.
            ret_code = commclc.GetValue4000(1004, ref totaldrivebytes);
            if (ret_code != ((int)ERROR_TYPE.NO_ERROR))
            {
                MessageBox.Show("Error Reading Drive Model Number!!!  Download Aborted!!!", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ret_code = commclc.GetValueTable(Node, 1004, ref bytea);
            if (ret_code != ((int)ERROR_TYPE.NO_ERROR))
            {
                MessageBox.Show("Error Reading Drive Model Number From Parameter Table!!!  Download Aborted!!!", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                if (totaldrivebytes != bytea)
                {
                    MessageBox.Show("Drive Model Number Mismatch between offline configuration file and online connected drive!!!  Download Aborted!!!", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // totaldrivebytes is reused for parameter 253, and this read's return code is not
            // checked.
            ret_code = commclc.GetValue4000(253, ref totaldrivebytes);
            // The switch takes the complement of the low two bits of the parameter: 0 gives 3, 1
            // gives 2, 2 gives 1 and 3 gives 0. Only the value 3, where both bits were clear, is
            // treated as an enabled drive.
            switch (~(uint)totaldrivebytes & 3u)
            {
                case 3:
                    {
                        DialogResult result = MessageBox.Show("This configuration file cannot be downloaded to an online connected drive that is currently Enabled.  Would you like to software disable the drive now?", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            // On Yes the drive is disabled and the download goes on only if
                            // LoopUntilDisabled returns NO_ERROR; otherwise it stops with a
                            // message.
                            ret_code = commclc.disableDrive4000();
                            ret_code = LoopUntilDisabled();
                            if (ret_code == ((int)ERROR_TYPE.NO_ERROR))
                            {
                            }
                            else
                            {
                                MessageBox.Show("Configuration file not written to drive.  Drive was still enabled.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Configuration Download Aborted!!!", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            return;
                        }
                        break;
                    }
                case 0:
                case 1:
                case 2:
                    break;
                default:
                    MessageBox.Show("Invalid Enable Mode!!! Configuration Download Aborted!!!", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    bContinue = false;
                    break;
            }
            // perform_update is cleared for the whole time the modal busy form runs and set back
            // after it closes, including when the download was cancelled.
            perform_update = false;
            if (bContinue)
            {
                // frmctlBusy receives Node and ShowDialog blocks until it closes.
                frmctlBusy StatusBox = new frmctlBusy(Node);
                StatusBox.ShowDialog();
            }
            perform_update = true;
        }

        /// <summary>
        /// Applies the gentle tuning preset: filters from GENTLE_ARLPF and 200, Kvp from
        /// VEL_GENTLE_BANDWIDTH, Kvi 1 and Kpp 5. After each update the matching values are read
        /// back from the offline table for Node and displayed, so the controls show what the table
        /// holds rather than the inputs.
        /// </summary>
        public void btnGentle_Click(object sender, System.EventArgs e)
        {
            double retval;
            // The return values of the update calls are overwritten without being checked; only
            // the read-backs are tested.
            retval = update_filters(GENTLE_ARLPF, 200, 0, 0);
            double globalretval = 0;
            // Parameters 267, 264, 266 and 263 are displayed as BqNf0, BqDf0, BqNz and BqDz. A
            // failed read leaves that display unchanged, while globalretval keeps the previous
            // value for the next call.
            retval = commclc.GetValueTable(Node, 267, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayBqNf0(globalretval);
            }
            retval = commclc.GetValueTable(Node, 264, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayBqDf0(globalretval);
            }
            retval = commclc.GetValueTable(Node, 266, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayBqNz(globalretval);
            }
            retval = commclc.GetValueTable(Node, 263, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayBqDz(globalretval);
            }
            retval = update_Kvp(VEL_GENTLE_BANDWIDTH, false);
            retval = commclc.GetValueTable(Node, 1009, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayKvp(globalretval);
            }
            retval = update_Kvi(1);
            retval = commclc.GetValueTable(Node, 1010, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayKvi(globalretval);
            }
            retval = update_Kpp(5);
            retval = commclc.GetValueTable(Node, 1025, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayKpp(globalretval);
            }
            // Only this preset calls trackbarKvp.Update before refreshing the control.
            trackbarKvp.Update();
            this.Focus();
            this.Update();
        }

        /// <summary>
        /// Applies the medium preset in the same way: filters from MEDIUM_ARLPF and 1000, Kvp from
        /// VEL_MEDIUM_BANDWIDTH, Kvi 5 and Kpp 15.
        /// </summary>
        public void btnMedium_Click(object sender, System.EventArgs e)
        {
            double retval;
            retval = update_filters(MEDIUM_ARLPF, 1000, 0, 0);
            double globalretval = 0;
            retval = commclc.GetValueTable(Node, 267, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayBqNf0(globalretval);
            }
            retval = commclc.GetValueTable(Node, 264, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayBqDf0(globalretval);
            }
            retval = commclc.GetValueTable(Node, 266, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayBqNz(globalretval);
            }
            retval = commclc.GetValueTable(Node, 263, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayBqDz(globalretval);
            }
            retval = update_Kvp(VEL_MEDIUM_BANDWIDTH, false);
            retval = commclc.GetValueTable(Node, 1009, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayKvp(globalretval);
            }
            retval = update_Kvi(5);
            retval = commclc.GetValueTable(Node, 1010, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayKvi(globalretval);
            }
            retval = update_Kpp(15);
            retval = commclc.GetValueTable(Node, 1025, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayKpp(globalretval);
            }
            this.Focus();
            this.Update();
        }

        /// <summary>
        /// Applies the stiff preset in the same way: filters from 1000 and STIFF_ARHPF, Kvp
        /// bandwidth 200, Kvi 15 and Kpp from POS_STIFF_BANDWIDTH.
        /// </summary>
        public void btnStiff_Click(object sender, System.EventArgs e)
        {
            double retval;
            // Unlike the gentle and medium presets, the named constant is the second filter
            // argument and the first is the fixed 1000.
            retval = update_filters(1000, STIFF_ARHPF, 0, 0);
            double globalretval = 0;
            retval = commclc.GetValueTable(Node, 267, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayBqNf0(globalretval);
            }
            retval = commclc.GetValueTable(Node, 264, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayBqDf0(globalretval);
            }
            retval = commclc.GetValueTable(Node, 266, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayBqNz(globalretval);
            }
            retval = commclc.GetValueTable(Node, 263, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayBqDz(globalretval);
            }
            retval = update_Kvp(200, false);
            retval = commclc.GetValueTable(Node, 1009, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayKvp(globalretval);
            }
            retval = update_Kvi(15);
            retval = commclc.GetValueTable(Node, 1010, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayKvi(globalretval);
            }
            retval = update_Kpp(POS_STIFF_BANDWIDTH);
            retval = commclc.GetValueTable(Node, 1025, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayKpp(globalretval);
            }
            this.Focus();
            this.Update();
        }

        /// <summary>
        /// Restores defaults: the medium preset values plus update_Kip and Kvff 0. All updates run
        /// before any read-back, so the displays are refreshed only after every value has been
        /// changed in the table.
        /// </summary>
        public void btnDefaultAll_Click(object sender, System.EventArgs e)
        {
            double retval;
            retval = update_Kip();
            retval = update_Kvp(VEL_MEDIUM_BANDWIDTH, false);
            retval = update_Kvi(5);
            retval = update_Kpp(15);
            retval = update_Kvff(0);
            retval = update_filters(MEDIUM_ARLPF, 1000, 0, 0);
            double globalretval = 0;
            retval = commclc.GetValueTable(Node, 1009, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayKvp(globalretval);
            }
            retval = commclc.GetValueTable(Node, 1010, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayKvi(globalretval);
            }
            retval = commclc.GetValueTable(Node, 1025, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayKpp(globalretval);
            }
            // Parameter 1026 is read back for Kvff, which none of the single presets touch.
            retval = commclc.GetValueTable(Node, 1026, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayKvff(globalretval);
            }
            retval = commclc.GetValueTable(Node, 267, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayBqNf0(globalretval);
            }
            retval = commclc.GetValueTable(Node, 264, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayBqDf0(globalretval);
            }
            retval = commclc.GetValueTable(Node, 266, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayBqNz(globalretval);
            }
            retval = commclc.GetValueTable(Node, 263, ref globalretval);
            if (retval == ((int)ERROR_TYPE.NO_ERROR))
            {
                DisplayBqDz(globalretval);
            }
            this.Focus();
            this.Update();

        }

        /// <summary>
        /// Reads motion task TaskID from the drive and returns true only when each checked field
        /// holds its sentinel: position, acceleration, deceleration, speed, aux function and next
        /// task -1, velocity 0, flags U32MAX, home type and input number 65535. A read error shows
        /// a message and returns false.
        /// </summary>
        public bool ReadCurrentTask(int TaskID)
        {
            bool bReturn = false;
            int ret_code = ((int)ERROR_TYPE.NO_ERROR);
            long position = 0;
            int velocity = 0;
            int accell = 0;
            int decel = 0;
            int speed = 0;
            uint flags = 0;
            int filt = 0;
            short auxfunc = 0;
            short next_task = 0;
            ushort hometype = 0;
            ushort input_number = 0;
            string error_buffer = null;
            ret_code = commclc.GetTask4000(TaskID, ref position, ref velocity, ref accell, ref decel, ref speed, ref flags, ref filt, ref auxfunc, ref next_task, ref hometype, ref input_number, ref error_buffer);

            if (ret_code != ((int)ERROR_TYPE.NO_ERROR))
            {
                MessageBox.Show("Error reading Motion Task from drive!!!  Error Code: " + ret_code + ". " + error_buffer, "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return bReturn;
            }
            // Each state tests one field and jumps to 12 (done, false) on the first mismatch; for
            // example a position of 4000 ends the loop in state 0. State 6 does not exist, so filt
            // is never compared.
            int State = 0;
            do
            {
                switch (State)
                {
                    case 0:
                        if (position != -1)
                        {
                            State = 12;
                        }
                        else
                        {
                            State = 1;
                        }
                        break;
                    case 1:
                        if (velocity != 0)
                        {
                            State = 12;
                        }
                        else
                        {
                            State = 2;
                        }
                        break;
                    case 2:
                        if (accell != -1)
                        {
                            State = 12;
                        }
                        else
                        {
                            State = 3;
                        }
                        break;
                    case 3:
                        if (decel != -1)
                        {
                            State = 12;
                        }
                        else
                        {
                            State = 4;
                        }
                        break;
                    case 4:
                        if (speed != -1)
                        {
                            State = 12;
                        }
                        else
                        {
                            State = 5;
                        }
                        break;
                    case 5:
                        if (flags != U32MAX)
                        {
                            State = 12;
                        }
                        else
                        {
                            State = 7;
                        }
                        break;
                    case 7:
                        if (auxfunc != -1)
                        {
                            State = 12;
                        }
                        else
                        {
                            State = 8;
                        }
                        break;
                    case 8:
                        if (next_task != -1)
                        {
                            State = 12;
                        }
                        else
                        {
                            State = 9;
                        }
                        break;
                    case 9:
                        if (hometype != 65535)
                        {
                            State = 12;
                        }
                        else
                        {
                            State = 10;
                        }
                        break;
                    case 10:
                        if (input_number != 65535)
                        {
                            State = 12;
                        }
                        else
                        {
                            State = 11;
                        }
                        break;
                    // Reaching state 11 means every checked field matched its sentinel.
                    case 11:
                        bReturn = true;
                        State = 12;
                        break;
                }
            } while (State != 12);
            return bReturn;
        }

        /// <summary>
        /// Only a committed user choice on an already configured drive resets anything: the user is
        /// told, update_SelSFDParam runs and the configured state is cleared. If
        /// Check_Configured_Bit returns false this handler does nothing.
        /// </summary>
        private void cmbMotor_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (Check_Configured_Bit())
            {
                MessageBox.Show("Changing the motor will reset ALL motor dependent parameters to their setup defaults.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                update_SelSFDParam();
                Clear_Configured();
                // Mono raises SelectedIndexChanged before this event: the motor's setup is redone now.
                cmbMotor_SelectedIndexChanged(sender, e);

            }

        }
    }
}
