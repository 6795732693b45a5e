/*
 * Maps between drive parameter codes and the combo box choices for current foldback mode, the two
 * analog outputs and digital inputs 2 to 5. Each setting follows one pattern. A Get method reads
 * the combo box text, returns the numeric code, and updates the related gain box, unit label or
 * trigger panel. A Display method takes a code read from the drive and selects the matching list
 * index. SelectionChangeCommitted handlers pass the code to WriteTabCmbbox with a fixed table
 * address, while SelectedIndexChanged handlers only refresh the dependent controls; gains that
 * depend on drive size come from a model number read from table entry 1004.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel.Design;
using ADODB;
using COMM4000COMLib;
using Gigasoft.ProEssentials.Enums;
using Gigasoft.ProEssentials;

namespace LanraBex
{
    public partial class ctlConfigure : System.Windows.Forms.UserControl {

        /// <summary>
        /// Turns the foldback text into its code: the first phrase gives 0 and the second gives 1.
        /// The lookup uses cmbITMode.Text.
        /// </summary>
        private void GetITMode(ComboBox cmbvar, out int ITMode)
        {
            switch (this.cmbITMode.Text)
            {																					
				case "Do not automatically foldback current":
					ITMode = 0x0; 
					break;
                case "Automatically foldback current (Prevents I*T faults)":
					ITMode = 0x1; 
					break;
                default:
					// Any other text, including the empty text shown when nothing is selected,
					// gives 0, the same as the first choice.
					ITMode = 0x0;  
					break;

            }          
        }
        /// <summary>
        /// Selects the list entry for a foldback code read from the drive. Only 0 and 1 are
        /// handled, and there is no default branch, so any other code leaves the current selection
        /// as it was.
        /// </summary>
        private void DisplayITMode(int ITMode)
        {
            switch (ITMode)
            {
				
				case 0x0:
					this.cmbITMode.SelectedIndex = 0;
					break;
				case 0x1:
					this.cmbITMode.SelectedIndex = 1;
					break;                
            }
        }

		/// <summary>
		/// WinForms raises SelectionChangeCommitted only for a choice the user makes, not for
		/// SelectedIndex set in code, so loading values through DisplayAout1Fun does not send them
		/// back. Here the derived code goes to WriteTabCmbbox with address 1608.
		/// </summary>
		private void cmbAout1Fun_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
            int Aout1Fun;
            GetAout1Fun(this.cmbAout1Fun, out Aout1Fun);
            WriteTabCmbbox(1608, (int)Aout1Fun);
		}
		/// <summary>
		/// Runs on every index change, including ones made in code, so the gain box and unit label
		/// follow the selection. The returned code is discarded.
		/// </summary>
		private void cmbAout1Fun_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            int Aout1Fun;
            GetAout1Fun(this.cmbAout1Fun, out Aout1Fun);
		}
        /// <summary>
        /// Each function name gives a fixed code plus a default gain text and unit for txtAout1Gain
        /// and lblAout1Fun. Only IdFB takes its gain from the drive. Codes 0 and 5 are never
        /// produced by this method.
        /// </summary>
        private void GetAout1Fun(ComboBox cmbvar, out int Aout1Fun)
        {
            switch (this.cmbAout1Fun.Text)
            {
                case "Position Feedback (Coarse)":
                    Aout1Fun = 1;
                    this.txtAout1Gain.Text = "0.25";
                    this.lblAout1Fun.Text = "Rev/V";
                    break;
                case "IdFB":
                    //get Drive Peak Current
                    Aout1Fun = 2;
                    // Queries the drive each time this case runs. For a model code of 16842782 the
                    // gain box shows 3.813, and for a model not in the table it shows 1.
                    double CurrentLimit = GetDriveModelDMXMap_Current();
                    // double.ToString() formats with the current culture, so the decimal separator
                    // in the gain box follows the machine's regional settings.
                    this.txtAout1Gain.Text = CurrentLimit.ToString();
                    this.lblAout1Fun.Text =  "Arms/V";
                    break;
                case "Velocity Feedback (Medium)":
                    Aout1Fun = 3;
                    this.txtAout1Gain.Text =  "2288";
                    this.lblAout1Fun.Text = "RPM/V";
                    break;
                case "Velocity Feedback (Coarse)":
                    Aout1Fun = 4;
                    this.txtAout1Gain.Text = "9155";
                    this.lblAout1Fun.Text = "RPM/V";
                    break;
                case "VdCmd":
                    Aout1Fun = 6;
                    this.txtAout1Gain.Text = "134.5";
                    this.lblAout1Fun.Text = "V/V";
                    break;
                case "Position Feedback (Fine)":
                    Aout1Fun = 7;
                    this.txtAout1Gain.Text = "0.000244";
                    this.lblAout1Fun.Text = "Rev/V";
                    break;
                // Unknown or empty text gets the same values as Velocity Feedback (Medium): code
                // 3, gain 2288, unit RPM/V.
                default:
                    Aout1Fun = 3;
                    this.txtAout1Gain.Text = "2288";
                    this.lblAout1Fun.Text = "RPM/V";
                    break;
            }          
        }
        /// <summary>
        /// Inverse of GetAout1Fun for a code read from the drive. The index numbers follow the case
        /// order of GetAout1Fun, so the list items must keep that order.
        /// </summary>
        private void DisplayAout1Fun(int Aout1Fun)
        {
            switch (Aout1Fun)
            {
                // Codes 0 and 1 both select index 0, so the first entry stands for either value.
                case 0x0:
                    this.cmbAout1Fun.SelectedIndex = 0;
                    break;
                case 0x1:
                    this.cmbAout1Fun.SelectedIndex = 0;
                    break;
                case 0x2:
                    this.cmbAout1Fun.SelectedIndex = 1;
                    // Only the drive-dependent IdFB choice calls GetAout1Fun here, so its gain is
                    // recomputed from the drive model after the selection changes.
                    GetAout1Fun(this.cmbAout1Fun, out Aout1Fun);
                    break;
                case 0x3:
                    this.cmbAout1Fun.SelectedIndex = 2;
                    break;
                case 0x4:
                    this.cmbAout1Fun.SelectedIndex = 3;
                    break;
                case 0x6:
                    this.cmbAout1Fun.SelectedIndex = 4;
                    break;
                case 0x7:
                    this.cmbAout1Fun.SelectedIndex = 5;
                    break;
                default:
                    // Any unlisted code, such as 5, clears the selection by setting the index to
                    // -1.
                    this.cmbAout1Fun.SelectedIndex = -1;
                    break;
            }			 
        }

        /// <summary>
        /// Reads the drive model number from table entry 1004 of the current Node into a double and
        /// converts it to an unsigned integer. It then looks up the current value that becomes the
        /// analog output gain. Model numbers come in pairs that share a result, for example
        /// 16908316 or 16908317 both give 20.33.
        /// </summary>
        private double GetDriveModelDMXMap_Current()
        {
            double dModelnumber = 0;
            commclc.GetValueTable(Node, 1004, ref dModelnumber);
            // Convert.ToUInt32 rounds a fractional value to the nearest integer, with halves going
            // to the even number. It throws OverflowException for values below 0 or above
            // UInt32.MaxValue, and this method does not catch that exception.
            uint uModelNumber = Convert.ToUInt32(dModelnumber);
            double result;
            switch (uModelNumber)
            {
                //10 amp
                case 16842766:
                case 16842767:
                    result = 7.627;
                    break;
                //20 amp
                case 16842780:
                case 16842781:
                    result = 15.25;
                    break;
                //5 amp
                case 16842782:
                case 16842783:
                    result = 3.813;
                    break;
                //10 amp
                case 16908302:
                case 16908303:
                    result = 7.627;
                    break;
                //20 amp
                case 16908318:
                case 16908319:
                    result = 15.25;
                    break;
                //30 amp
                case 16908316:
                case 16908317:
                    result = 20.33;
                    break;
                default:
                    // Any model not listed, including the initial 0 if the read does not change
                    // dModelnumber, returns 1. That value then shows as the gain.
                    result = 1;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Uses the same model lookup as GetDriveModelDMXMap_Current and the same pairings, but
        /// returns the gain for the I2TFilt choice of analog output 2. For example 16842780 gives
        /// 231.7 here and 15.25 in the current table. Unknown models again give 1.
        /// </summary>
        private double GetDriveModelDMXMap_I2TFilt()
        {
            double dModelnumber = 0;
            commclc.GetValueTable(Node, 1004, ref dModelnumber);
            // Reads the model number again instead of reusing the one from the current lookup, so
            // each call makes its own request to the drive.
            uint uModelNumber = Convert.ToUInt32(dModelnumber);
            double result;
            switch (uModelNumber)
            {
                //10 amp
                case 16842766:
                case 16842767:
                    result = 57.93;
                    break;
                //20 amp
                case 16842780:
                case 16842781:
                    result = 231.7;
                    break;
                //5 amp
                case 16842782:
                case 16842783:
                    result = 14.48;
                    break;
                //10 amp
                case 16908302:
                case 16908303:
                    result = 57.93;
                    break;
                //20 amp
                case 16908318:
                case 16908319:
                    result = 231.7;
                    break;
                //30 amp
                case 16908316:
                case 16908317:
                    result = 411.88;
                    break;
                default:
                    result = 1;
                    break;
            }
            return result;
        }

		/// <summary>
		/// User-committed choice for analog output 2. The code goes to WriteTabCmbbox with address
		/// 1610.
		/// </summary>
		private void cmbAout2Fun_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
            int Aout2Fun;
            GetAout2Fun(this.cmbAout2Fun, out Aout2Fun);
            WriteTabCmbbox(1610, (int)Aout2Fun);
		}
		/// <summary>
		/// Refreshes the gain box and unit label for any index change, including ones made in code.
		/// No value is written.
		/// </summary>
		private void cmbAout2Fun_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            int Aout2Fun;
            GetAout2Fun(this.cmbAout2Fun, out Aout2Fun);
		}
        /// <summary>
        /// Works like GetAout1Fun, but for analog output 2 with its own code set. Current Feedback,
        /// Current Command and unknown text take their gain from GetDriveModelDMXMap_Current.
        /// I2TFilt takes its gain from GetDriveModelDMXMap_I2TFilt. Code 1 is never produced.
        /// </summary>
        private void GetAout2Fun(ComboBox cmbvar, out int Aout2Fun)
        {
            switch (this.cmbAout2Fun.Text)
            {
                case "Bus Voltage":
                    Aout2Fun = 0;
                    this.txtAout2Gain.Text = "380";
                    this.lblAout2Fun.Text = "V/V";
                    break;
                case "Current Feedback":
                    Aout2Fun = 2;
                    //get Drive Peak Current
                    double CurrentLimit = GetDriveModelDMXMap_Current();
                    this.txtAout2Gain.Text = CurrentLimit.ToString();
                    this.lblAout2Fun.Text = "Arms/V";
                    break;
                case "Velocity Feedback (Fine)":
                    Aout2Fun = 3;
                    this.txtAout2Gain.Text = "1144";
                    this.lblAout2Fun.Text = "RPM/V";
                    break;
                case "I2TFilt":
                    Aout2Fun = 4;
                    // For a model code of 16908316 this gives 411.88 with the unit label A^2/V.
                    double I2TFiltCalc = GetDriveModelDMXMap_I2TFilt();
                    this.txtAout2Gain.Text = I2TFiltCalc.ToString();
                    this.lblAout2Fun.Text = "A^2/V";
                    break;
                case "VU":
                    Aout2Fun = 5;
                    this.txtAout2Gain.Text = "812";
                    this.lblAout2Fun.Text = "V/V";
                    break;
                case "VqCmd":
                    Aout2Fun = 6;
                    this.txtAout2Gain.Text = "134.5";
                    this.lblAout2Fun.Text = "Vrms/V";
                    break;
                case "Current Command":
                    Aout2Fun = 7;    
                    //get Drive Peak Current
                    double CurrentLimit2 = GetDriveModelDMXMap_Current();
                    this.txtAout2Gain.Text = CurrentLimit2.ToString();
                    this.lblAout2Fun.Text = "Arms/V";
                    break;
                // Unknown or empty text is treated as Current Feedback (code 2), so even an empty
                // selection queries the drive for its model.
                default:
                    Aout2Fun = 2;
                    //get Drive Peak Current
                    double CurrentLimit3 = GetDriveModelDMXMap_Current();
                    this.txtAout2Gain.Text = CurrentLimit3.ToString();
                    this.lblAout2Fun.Text = "Arms/V";
                    break;
            }          
        }
        /// <summary>
        /// Inverse of GetAout2Fun. Codes 2, 4 and 7 are the drive-dependent choices, so after they
        /// are selected the gain is recomputed through GetAout2Fun. Code 1 and any other unlisted
        /// code clear the selection.
        /// </summary>
        private void DisplayAout2Fun(int Aout2Fun)
        {
            switch (Aout2Fun)
            {
                case 0x0:
                    this.cmbAout2Fun.SelectedIndex = 0;
                    break;
                case 0x2:
                    this.cmbAout2Fun.SelectedIndex = 1;
                    GetAout2Fun(this.cmbAout2Fun, out Aout2Fun);
                    break;
                case 0x3:
                    this.cmbAout2Fun.SelectedIndex = 2;
                    break;
                case 0x4:
                    this.cmbAout2Fun.SelectedIndex = 3;
                    GetAout2Fun(this.cmbAout2Fun, out Aout2Fun);
                    break;
                case 0x5:
                    this.cmbAout2Fun.SelectedIndex = 4;
                    break;
                case 0x6:
                    this.cmbAout2Fun.SelectedIndex = 5;
                    break;
                case 0x7:
                    this.cmbAout2Fun.SelectedIndex = 6;
                    GetAout2Fun(this.cmbAout2Fun, out Aout2Fun);
                    break;
                default:
                    this.cmbAout2Fun.SelectedIndex = -1;
                    break;
            }			 
        }
		/// <summary>
		/// User-committed choice for digital input 2. The code goes to WriteTabCmbbox with address
		/// 98.
		/// </summary>
		private void cmbInput2_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
            int Input2;
            GetInput2Map(this.cmbInput2, out Input2);
            WriteTabCmbbox(98, (int)Input2);
		}
		/// <summary>
		/// Runs on any index change, so the trigger panel's visibility follows the selection
		/// without writing to the drive.
		/// </summary>
		private void cmbInput2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            int Input2;
            GetInput2Map(this.cmbInput2, out Input2);
		}
        /// <summary>
        /// Gives each input function its code. Most codes are fixed numbers; Start Move Discrete -
        /// Edge, the two gearing choices, Registration, Stop, Additional Hardware Enable and Jog
        /// Move use named constants of the class. The same text-to-code pairs appear in
        /// GetInput3Map and GetInput4Map, so a code change must be made in all three.
        /// </summary>
        private void GetInput2Map(ComboBox cmbvar, out int Input2)
        {

            switch (this.cmbInput2.Text)
            {
                case "No Function":
                    Input2 = 0;
                    // pnlTrigInp2 is hidden for every listed function except Jog Move.
                    this.pnlTrigInp2.Visible = false;
                    break;
                case "Fault Reset":
                    Input2 = 1;
                    this.pnlTrigInp2.Visible = false;
                    break;
                case "Move Select Bit (BCD)":
                    Input2 = 9;
                    this.pnlTrigInp2.Visible = false;
                    break;
                case "Home Switch":
                    Input2 = 12;
                    this.pnlTrigInp2.Visible = false;
                    break;
                case "Start Move Discrete - Level":
                    Input2 = 16;
                    this.pnlTrigInp2.Visible = false;
                    break;
                case "Start Move Discrete - Edge":
                    Input2 = START_MOVE_DISCRETE_INPUT_EDGE;
                    this.pnlTrigInp2.Visible = false;
                    break;
                case "Start Move (BCD)":
                    Input2 = 17;
                    this.pnlTrigInp2.Visible = false;
                    break;
                case "Gearing Active w/o Correction":
                    Input2 = GEARING_NO_CORRECTION_INPUT;
                    this.pnlTrigInp2.Visible = false;
                    break;
                case "Gearing Active w/ Correction":
                    Input2 = GEARING_CORRECTION_INPUT;
                    this.pnlTrigInp2.Visible = false;
                    break;
                case "Clockwise Inhibit":
                    Input2 = 2;
                    this.pnlTrigInp2.Visible = false;
                    break;
                case "Counterclockwise Inhibit":
                    Input2 = 3;
                    this.pnlTrigInp2.Visible = false;
                    break;
                case "Registration":
                    Input2 = REGISTRATION_INPUT;
                    this.pnlTrigInp2.Visible = false;
                    break;
                case "Clear Following Error":
                    Input2 = 14;
                    this.pnlTrigInp2.Visible = false;
                    break;
                case "Stop":
                    Input2 = E_STOP_INPUT;
                    this.pnlTrigInp2.Visible = false;
                    break;
                case "Additional Hardware Enable":
                    Input2 = HW_ENABLE2_INPUT;
                    this.pnlTrigInp2.Visible = false;
                    break;
                case "Jog Move":
                    Input2 = JOG_MOVE_INPUT;
                    // Jog Move alone shows pnlTrigInp2, where its trigger settings are entered.
                    this.pnlTrigInp2.Visible = true;
                    break;
                default:
                    // Unknown text returns 0, the same as No Function, but leaves the panel's
                    // visibility as it was. The input 3 and 4 versions hide their panel in this
                    // case.
                    Input2 = 0;
                    break;
            }
        }
        /// <summary>
        /// Turns a code read from the drive into an index of cmbInput2. The indices follow the
        /// order of the list's items, not the code order: for example 0x2A selects index 2 and 0xC
        /// selects index 4. Codes 23, 26, 27, 40 and 20 are matched as literals rather than through
        /// the named constants used by GetInput2Map.
        /// </summary>
        private void DisplayInput2Map(int Input2)
        {
            switch (Input2)
            {
                case 0x0:
                    this.cmbInput2.SelectedIndex = 0;
                    break;
                case 0x1:
                    this.cmbInput2.SelectedIndex = 1;
                    break;
                case 0x9:
                    this.cmbInput2.SelectedIndex = 6;
                    break;
                case 0xC:
                    this.cmbInput2.SelectedIndex = 4;
                    break;
                case 0x10:
                    this.cmbInput2.SelectedIndex = 8;
                    break;
                case 23:
                    this.cmbInput2.SelectedIndex = 13;
                    break;
                case 0x11:
                    this.cmbInput2.SelectedIndex = 5;
                    break;
                case 0x2A:
                    this.cmbInput2.SelectedIndex = 2;
                    break;
                case 0x2B:
                    this.cmbInput2.SelectedIndex = 3;
                    break;
                case 26:
                    this.cmbInput2.SelectedIndex = 7;
                    break;
                case 14:
                    this.cmbInput2.SelectedIndex = 9;
                    break;
                case 27:
                    this.cmbInput2.SelectedIndex = 10;
                    break;
                case 40:
                    this.cmbInput2.SelectedIndex = 11;
                    break;
                case 20:
                    this.cmbInput2.SelectedIndex = 12;
                    break;
                // Any code not listed clears the selection.
                default:
                    this.cmbInput2.SelectedIndex = -1;
                    break;
            }			 
        }
		/// <summary>
		/// User-committed choice for digital input 3. The code goes to WriteTabCmbbox with address
		/// 101, three past input 2's address.
		/// </summary>
		private void cmbInput3_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
            int Input3;
            GetInput3Map(this.cmbInput3, out Input3);
            WriteTabCmbbox(101, (int)Input3);

		}
		/// <summary>
		/// Keeps pnlTrigInp3 in step with the selection for any index change. No value is written.
		/// </summary>
		private void cmbInput3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            int Input3;
            GetInput3Map(this.cmbInput3, out Input3);
		}
        /// <summary>
        /// Same text-to-code mapping as GetInput2Map, applied to pnlTrigInp3. Case order does not
        /// affect the result. Unknown text returns 0 and also hides the panel.
        /// </summary>
        private void GetInput3Map(ComboBox cmbvar, out int Input3)
        {
            switch (this.cmbInput3.Text)
            {
                case "No Function":
                    Input3 = 0;
                    this.pnlTrigInp3.Visible = false;
                    break;
                case "Fault Reset":
                    Input3 = 1;
                    this.pnlTrigInp3.Visible = false;
                    break;
                case "Move Select Bit (BCD)":
                    Input3 = 9;
                    this.pnlTrigInp3.Visible = false;
                    break;
                case "Home Switch":
                    Input3 = 12;
                    this.pnlTrigInp3.Visible = false;
                    break;
                case "Start Move Discrete - Level":
                    Input3 = 16;
                    this.pnlTrigInp3.Visible = false;
                    break;
                case "Start Move Discrete - Edge":
                    Input3 = START_MOVE_DISCRETE_INPUT_EDGE;
                    this.pnlTrigInp3.Visible = false;
                    break;
                case "Start Move (BCD)":
                    Input3 = 17;
                    this.pnlTrigInp3.Visible = false;
                    break;
                case "Gearing Active w/o Correction":
                    Input3 = GEARING_NO_CORRECTION_INPUT;
                    this.pnlTrigInp3.Visible = false;
                    break;
                case "Gearing Active w/ Correction":
                    Input3 = GEARING_CORRECTION_INPUT;
                    this.pnlTrigInp3.Visible = false;
                    break;
                case "Registration":
                    Input3 = REGISTRATION_INPUT;
                    this.pnlTrigInp3.Visible = false;
                    break;
                case "Clear Following Error":
                    Input3 = 14;
                    this.pnlTrigInp3.Visible = false;
                    break;
                case "Stop":
                    Input3 = E_STOP_INPUT;
                    this.pnlTrigInp3.Visible = false;
                    break;
                case "Additional Hardware Enable":
                    Input3 = HW_ENABLE2_INPUT;
                    this.pnlTrigInp3.Visible = false;
                    break;
                case "Jog Move":
                    Input3 = JOG_MOVE_INPUT;
                    this.pnlTrigInp3.Visible = true;
                    break;
                case "Clockwise Inhibit":
                    Input3 = 2;
                    this.pnlTrigInp3.Visible = false;
                    break;
                case "Counterclockwise Inhibit":
                    Input3 = 3;
                    this.pnlTrigInp3.Visible = false;
                    break;
                default:
                    Input3 = 0;
                    this.pnlTrigInp3.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// Inverse mapping for input 3. Its list order differs from input 2's: here 2 and 3 select
        /// indices 12 and 13 and 26 selects index 15. The same code can sit at different indices in
        /// the three input boxes; for example 0x10 is index 8 for input 2, 7 here and 9 for input
        /// 4.
        /// </summary>
        private void DisplayInput3Map(int Input3)
        {
            switch (Input3)
            {
                case 0x0:
                    this.cmbInput3.SelectedIndex = 0;
                    break;
                case 0x1:
                    this.cmbInput3.SelectedIndex = 1;
                    break;
                case 9:
                    this.cmbInput3.SelectedIndex = 6;
                    break;
                case 0xC:
                    this.cmbInput3.SelectedIndex = 4;
                    break;
                case 0x10:
                    this.cmbInput3.SelectedIndex = 7;
                    break;
                case 23:
                    this.cmbInput3.SelectedIndex = 14;
                    break;
                case 0x11:
                    this.cmbInput3.SelectedIndex = 5;
                    break;
                case 0x2A:
                    this.cmbInput3.SelectedIndex = 2;
                    break;
                case 0x2B:
                    this.cmbInput3.SelectedIndex = 3;
                    break;
                case 14:
                    this.cmbInput3.SelectedIndex = 8;
                    break;
                case 27:
                    this.cmbInput3.SelectedIndex = 9;
                    break;
                case 40:
                    this.cmbInput3.SelectedIndex = 10;
                    break;
                case 20:
                    this.cmbInput3.SelectedIndex = 11;
                    break;
                case 2:
                    this.cmbInput3.SelectedIndex = 12;
                    break;
                case 3:
                    this.cmbInput3.SelectedIndex = 13;
                    break;
                case 26:
                    this.cmbInput3.SelectedIndex = 15;
                    break;
                // Any unlisted code leaves cmbInput3 with no selection.
                default:
                    this.cmbInput3.SelectedIndex = -1;
                    break;
            }			 
        }
		/// <summary>
		/// User-committed choice for digital input 4. The code goes to WriteTabCmbbox with address
		/// 104.
		/// </summary>
		private void cmbInput4_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
            int Input4;
            GetInput4Map(this.cmbInput4, out Input4);
            WriteTabCmbbox(104, (int)Input4);
		}
		/// <summary>
		/// Refreshes pnlTrigInp4 on any index change. The derived code is not used.
		/// </summary>
		private void cmbInput4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            int Input4;
            GetInput4Map(this.cmbInput4, out Input4);
		}
        /// <summary>
        /// Same text-to-code mapping as the input 2 and 3 versions, applied to pnlTrigInp4. Unknown
        /// text returns 0 and hides the panel.
        /// </summary>
        private void GetInput4Map(ComboBox cmbvar, out int Input4)
        {
            switch (this.cmbInput4.Text)
            {
                case "No Function":
                    Input4 = 0;
                    this.pnlTrigInp4.Visible = false;
                    break;
                case "Fault Reset":
                    Input4 = 1;
                    this.pnlTrigInp4.Visible = false;
                    break;
                case "Move Select Bit (BCD)":
                    Input4 = 9;
                    this.pnlTrigInp4.Visible = false;
                    break;
                case "Home Switch":
                    Input4 = 12;
                    this.pnlTrigInp4.Visible = false;
                    break;
                case "Start Move (BCD)":
                    Input4 = 17;
                    this.pnlTrigInp4.Visible = false;
                    break;
                case "Start Move Discrete - Level":
                    Input4 = 16;
                    this.pnlTrigInp4.Visible = false;
                    break;
                case "Start Move Discrete - Edge":
                    Input4 = START_MOVE_DISCRETE_INPUT_EDGE;
                    this.pnlTrigInp4.Visible = false;
                    break;
                case "Gearing Active w/o Correction":
                    Input4 = GEARING_NO_CORRECTION_INPUT;
                    this.pnlTrigInp4.Visible = false;
                    break;
                case "Gearing Active w/ Correction":
                    Input4 = GEARING_CORRECTION_INPUT;
                    this.pnlTrigInp4.Visible = false;
                    break;
                case "Clockwise Inhibit":
                    Input4 = 2;
                    this.pnlTrigInp4.Visible = false;
                    break;
                case "Counterclockwise Inhibit":
                    Input4 = 3;
                    this.pnlTrigInp4.Visible = false;
                    break;
                case "Clear Following Error":
                    Input4 = 14;
                    this.pnlTrigInp4.Visible = false;
                    break;
                case "Stop":
                    Input4 = E_STOP_INPUT;
                    this.pnlTrigInp4.Visible = false;
                    break;
                case "Additional Hardware Enable":
                    Input4 = HW_ENABLE2_INPUT;
                    this.pnlTrigInp4.Visible = false;
                    break;
                case "Jog Move":
                    Input4 = JOG_MOVE_INPUT;
                    this.pnlTrigInp4.Visible = true;
                    break;
                default:
                    Input4 = 0;
                    this.pnlTrigInp4.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// Input 4's list puts code 0 at index 0, codes 2 and 3 at indices 1 and 2, and code 1 at
        /// index 3, so a stored 1 selects index 3 here but index 1 for inputs 2 and 3.
        /// </summary>
        private void DisplayInput4Map(int Input4)
        {
            switch (Input4)
            {
                case 0x0:
                    this.cmbInput4.SelectedIndex = 0;
                    break;
                case 0x1:
                    this.cmbInput4.SelectedIndex = 3;
                    break;
                case 0x2:
                    this.cmbInput4.SelectedIndex = 1;
                    break;
                case 0x3:
                    this.cmbInput4.SelectedIndex = 2;
                    break;
                case 9:
                    this.cmbInput4.SelectedIndex = 8;
                    break;
                case 0xC:
                    this.cmbInput4.SelectedIndex = 6;
                    break;
                case 0x11:
                    this.cmbInput4.SelectedIndex = 7;
                    break;
                case 0x10:
                    this.cmbInput4.SelectedIndex = 9;
                    break;
                case 23:
                    this.cmbInput4.SelectedIndex = 14;
                    break;
                case 0x2A:
                    this.cmbInput4.SelectedIndex = 4;
                    break;
                case 0x2B:
                    this.cmbInput4.SelectedIndex = 5;
                    break;
                case 14:
                    this.cmbInput4.SelectedIndex = 10;
                    break;
                case 27:
                    this.cmbInput4.SelectedIndex = 11;
                    break;
                case 40:
                    this.cmbInput4.SelectedIndex = 12;
                    break;
                case 20:
                    this.cmbInput4.SelectedIndex = 13;
                    break;
                // Unlisted codes clear the selection.
                default:
                    this.cmbInput4.SelectedIndex = -1;
                    break;
            }			 
        }
		/// <summary>
		/// User-committed choice for digital input 5. It follows the same pattern through
		/// GetInput5Map and writes to address 107, continuing the step of 3 between inputs at 98,
		/// 101 and 104.
		/// </summary>
		private void cmbInput5_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
            int Input5;
            GetInput5Map(this.cmbInput5, out Input5);
            WriteTabCmbbox(107, (int)Input5);
		}
		/// <summary>
		/// Runs GetInput5Map on every index change so its dependent controls follow the selection.
		/// The code it returns is discarded.
		/// </summary>
		private void cmbInput5_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            int Input5;
            GetInput5Map(this.cmbInput5, out Input5);
		}
    }
}
