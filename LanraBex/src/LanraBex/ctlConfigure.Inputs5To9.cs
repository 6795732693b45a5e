using System;
using System.Diagnostics;

using System.Windows.Forms;


namespace LanraBex
{
	public partial class ctlConfigure : System.Windows.Forms.UserControl
	{
		//Gives Input 5 map
		private void GetInput5Map(ComboBox cmbvar, out int Input5)
		{
			// Matching is on the control's displayed text, exact and case-sensitive, so renaming
			// an item in the dropdown list without changing its case here sends it to the default
			// branch.
			switch(cmbInput5.Text)
			{
				case "No Function":
					Input5 = 0; //No Function
					pnlTrigInp5.Visible = false;
					break;
				case "Fault Reset":
					Input5 = 1; //Fault Reset
					pnlTrigInp5.Visible = false;
					break;
				case "Move Select Bit (BCD)":
					Input5 = 9; //Move Select bit (BCD)
					pnlTrigInp5.Visible = false;
					break;
				case "Home Switch":
					Input5 = 12; //Home Switch
					pnlTrigInp5.Visible = false;
					break;
				case "Start Move Discrete - Level":
					Input5 = 16; //Start Move Discrete - Level
					pnlTrigInp5.Visible = false;
					break;
				case "Start Move Discrete - Edge":
					Input5 = START_MOVE_DISCRETE_INPUT_EDGE; //Start Move Discrete - Edge
					pnlTrigInp5.Visible = false;
					break;
				case "Start Move (BCD)":
					Input5 = 17; //Start Move (BCD)
					pnlTrigInp5.Visible = false;
					break;
				case "Gearing Active w/o Correction":
					Input5 = GEARING_NO_CORRECTION_INPUT; //Gearing Active w/o Correction
					pnlTrigInp5.Visible = false;
					break;
				case "Gearing Active w/ Correction":
					Input5 = GEARING_CORRECTION_INPUT; //Gearing Active w/ Correction
					pnlTrigInp5.Visible = false;
					break;
				case "Clockwise Inhibit":
					Input5 = 2; //CW Inhibit
					pnlTrigInp5.Visible = false;
					break;
				case "Counterclockwise Inhibit":
					Input5 = 3; //CCW Inhibit
					pnlTrigInp5.Visible = false;
					break;
				case "Clear Following Error":
					Input5 = 14; //Clear Following Error
					pnlTrigInp5.Visible = false;
					break;
				case "Stop":
					Input5 = E_STOP_INPUT; //Stop
					pnlTrigInp5.Visible = false;
					break;
				case "Additional Hardware Enable":
					Input5 = HW_ENABLE2_INPUT; //Additional Hardware Enable
					pnlTrigInp5.Visible = false;
					break;
				case "Jog Move":
					Input5 = JOG_MOVE_INPUT; //Jog Move
					pnlTrigInp5.Visible = true;
					break;
				// Unmatched text, including the empty text left by SelectedIndex -1, yields 0 and
				// leaves pnlTrigInp5 as it was rather than hiding it.
				default:
					Input5 = 0; //No Function			
					break;	
			}
		}
		//Input5 display
		private void DisplayInput5Map(int Input5)
		{
			// Each index must match the item order in cmbInput5's list; this order differs from
			// the order of the cases above, so reordering the items changes what every stored code
			// shows.
			switch(Input5)
			{
				case 0:  //No Function
					cmbInput5.SelectedIndex = 0;
					break;
				case 1:
					cmbInput5.SelectedIndex = 3; //Fault Reset
					break;
				case 2:
					cmbInput5.SelectedIndex = 1; //Move Select Bit (BCD)
					break;
				case 3:
					cmbInput5.SelectedIndex = 2; //Home Switch
					break;
				case 9:
					cmbInput5.SelectedIndex = 8; //BCD Selcet (Not user selectable)
					break;
				case 12:
					cmbInput5.SelectedIndex = 6; //Stop 
					break;
				case 16:
					cmbInput5.SelectedIndex = 9; //Start Move Discrete - Level
					break;
				case START_MOVE_DISCRETE_INPUT_EDGE:
					cmbInput5.SelectedIndex = 14; //Start Move Discrete - Edge
					break;
				case 17:
					cmbInput5.SelectedIndex = 7; //Start Move (BCD)
					break;
				case GEARING_NO_CORRECTION_INPUT:
					cmbInput5.SelectedIndex = 4; //Gearing Active w/o Correction
					break;
				case GEARING_CORRECTION_INPUT:
					cmbInput5.SelectedIndex = 5; //Gearing Active w/ Correction
					break;
				case 14:
					cmbInput5.SelectedIndex = 10; //Clear Following Error
					break;
				case E_STOP_INPUT:
					cmbInput5.SelectedIndex = 11; //Stop
					break;
				case HW_ENABLE2_INPUT:
					cmbInput5.SelectedIndex = 12; //Additional Hardware Enable
					break;
				case JOG_MOVE_INPUT:
					cmbInput5.SelectedIndex = 13; //Jog Move
					break;
				default:
					// Codes not listed leave the dropdown with no selection, and its text becomes
					// empty.
					cmbInput5.SelectedIndex = -1;
					break;
			}
		}
		/// <summary>
		/// SelectionChangeCommitted is raised only by a user's choice, so programmatic
		/// SelectedIndex changes made while displaying stored codes never reach WriteTabCmbbox.
		/// </summary>
		private void cmbInput6_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int Input6;
			GetInput6Map(cmbInput6, out Input6);
			// Input 6 is stored at 502; each later input is 3 higher, giving 505, 508 and 511 for
			// inputs 7, 8 and 9.
			WriteTabCmbbox(502, Input6);
		}

		/// <summary>
		/// This runs for both user and programmatic changes, so it keeps pnlTrigInp6 in step when
		/// stored codes are displayed; the mapped code is discarded and nothing is written.
		/// </summary>
		private void cmbInput6_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int Input6;
			GetInput6Map(cmbInput6, out Input6);		
		}
		//Gives Input 6 map
		private void GetInput6Map(ComboBox cmbvar, out int Input6)
		{
			// The named constants in these cases must be compile-time constants distinct from each
			// other and from the literal codes, or the switch does not compile.
			switch(cmbInput6.Text)
			{
				case "No Function":
					Input6 = 0; //No Function
					pnlTrigInp6.Visible = false;
					break;
				case "Fault Reset":
					Input6 = 1; //Fault Reset
					pnlTrigInp6.Visible = false;
					break;
				case "Move Select Bit (BCD)":
					Input6 = 9; //Move Select bit (BCD)
					pnlTrigInp6.Visible = false;
					break;
				case "Home Switch":
					Input6 = 12; //Home Switch
					pnlTrigInp6.Visible = false;
					break;
				case "Start Move Discrete - Level":
					Input6 = 16; //Start Move Discrete - Level
					pnlTrigInp6.Visible = false;
					break;
				case "Start Move Discrete - Edge":
					Input6 = START_MOVE_DISCRETE_INPUT_EDGE; //Start Move Discrete - Edge
					pnlTrigInp6.Visible = false;
					break;
				case "Start Move (BCD)":
					Input6 = 17; //Start Move (BCD)
					pnlTrigInp6.Visible = false;
					break;
				case "Gearing Active w/o Correction":
					Input6 = GEARING_NO_CORRECTION_INPUT; //Gearing Active w/o Correction
					pnlTrigInp6.Visible = false;
					break;
				case "Gearing Active w/ Correction":
					Input6 = GEARING_CORRECTION_INPUT; //Gearing Active w/ Correction
					pnlTrigInp6.Visible = false;
					break;
				// Both inhibit choices store 0, the same code as No Function, so after a reload
				// they show as No Function.
				case "Clockwise Inhibit":
					Input6 = 0; //CW Inhibit - Not user selectable
					pnlTrigInp6.Visible = false;
					break;
				case "Counterclockwise Inhibit":
					Input6 = 0; //CCW Inhibit - Not user selectable
					pnlTrigInp6.Visible = false;
					break;
				case "Registration":
					Input6 = REGISTRATION_INPUT; //Registration
					pnlTrigInp6.Visible = false;
					break;
				case "Clear Following Error":
					Input6 = 14; //Clear Following Error
					pnlTrigInp6.Visible = false;
					break;
				case "Stop":
					Input6 = E_STOP_INPUT; //Stop
					pnlTrigInp6.Visible = false;
					break;
				case "Additional Hardware Enable":
					Input6 = HW_ENABLE2_INPUT; //Additional Hardware Enable
					pnlTrigInp6.Visible = false;
					break;
				case "Jog Move":
					Input6 = JOG_MOVE_INPUT; //Jog Move
					pnlTrigInp6.Visible = true;
					break;
				// Unmatched or empty text yields 0 without changing pnlTrigInp6 visibility.
				default:
					Input6 = 0; //No Function			
					break;	
			}
		}
		//Input6 display
		private void DisplayInput6Map(int Input6)
		{
			// Indices here follow the item order of cmbInput6, which is not the order of the text
			// cases above; both lists must change together.
			switch(Input6)
			{
				case 0:  //No Function
					cmbInput6.SelectedIndex = 0;
					break;
				case 1:
					cmbInput6.SelectedIndex = 1; //Fault Reset
					break;
				case 9:
					cmbInput6.SelectedIndex = 6; //BIT (Not user selectable)
					break;
				case 12:
					cmbInput6.SelectedIndex = 4; //Home Switch 
					break;
				case 16:
					cmbInput6.SelectedIndex = 7; //Start Move Discrete - Level
					break;
				case START_MOVE_DISCRETE_INPUT_EDGE:
					cmbInput6.SelectedIndex = 12; //Start Move Discrete - Edge
					break;
				case 17:
					cmbInput6.SelectedIndex = 5; //Start Move (BCD) - Not user selectable
					break;
				case GEARING_NO_CORRECTION_INPUT:
					cmbInput6.SelectedIndex = 2; //Gearing Active w/o Correction
					break;
				case GEARING_CORRECTION_INPUT:
					cmbInput6.SelectedIndex = 3; //Gearing Active w/ Correction
					break;
				// A stored Registration code clears the selection, which empties the text, so the
				// SelectedIndexChanged handler maps it back to 0 while the stored value stays
				// unchanged until the user commits a choice.
				case REGISTRATION_INPUT:
					cmbInput6.SelectedIndex = -1; //Registration
					break;
				case 14:
					cmbInput6.SelectedIndex = 8; //Clear Following Error
					break;
				case E_STOP_INPUT:
					cmbInput6.SelectedIndex = 9; //Stop
					break;
				case HW_ENABLE2_INPUT:
					cmbInput6.SelectedIndex = 10; //Additional Hardware Enable
					break;
				case JOG_MOVE_INPUT:
					cmbInput6.SelectedIndex = 11; //Jog Move
					break;
				default:
					cmbInput6.SelectedIndex = -1;
					break;
			}
		}
		/// <summary>
		/// Only a user commit writes the code for input 7, at 505.
		/// </summary>
		private void cmbInput7_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int Input7;
			GetInput7Map(cmbInput7, out Input7);
			WriteTabCmbbox(505, Input7);
		}

		/// <summary>
		/// This keeps pnlTrigInp7 visibility matched to the current text on every index change; no
		/// value is written.
		/// </summary>
		private void cmbInput7_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int Input7;
			GetInput7Map(cmbInput7, out Input7);		
		}
		//Gives Input 7 map
		private void GetInput7Map(ComboBox cmbvar, out int Input7)
		{
			switch(cmbInput7.Text)
			{
				case "No Function":
					Input7 = 0; //No Function
					pnlTrigInp7.Visible = false;
					break;
				case "Fault Reset":
					Input7 = 1; //Fault Reset
					pnlTrigInp7.Visible = false;
					break;
				case "Move Select Bit (BCD)":
					Input7 = 9; //Move Select bit (BCD)
					pnlTrigInp7.Visible = false;
					break;
				case "Home Switch":
					Input7 = 12; //Home Switch
					pnlTrigInp7.Visible = false;
					break;
				case "Start Move Discrete - Level":
					Input7 = 16; //Start Move Discrete - Level
					pnlTrigInp7.Visible = false;
					break;
				case "Start Move Discrete - Edge":
					Input7 = START_MOVE_DISCRETE_INPUT_EDGE; //Start Move Discrete - Edge
					pnlTrigInp7.Visible = false;
					break;
				case "Start Move (BCD)":
					Input7 = 17; //Start Move (BCD)
					pnlTrigInp7.Visible = false;
					break;
				case "Gearing Active w/o Correction":
					Input7 = GEARING_NO_CORRECTION_INPUT; //Gearing Active w/o Correction
					pnlTrigInp7.Visible = false;
					break;
				case "Gearing Active w/ Correction":
					Input7 = GEARING_CORRECTION_INPUT; //Gearing Active w/ Correction
					pnlTrigInp7.Visible = false;
					break;
				// Both inhibit choices store 0 for this input, the same as No Function.
				case "Clockwise Inhibit":
					Input7 = 0; //CW Inhibit - Not user selectable
					pnlTrigInp7.Visible = false;
					break;
				case "Counterclockwise Inhibit":
					Input7 = 0; //CCW Inhibit - Not user selectable
					pnlTrigInp7.Visible = false;
					break;
				case "Registration":
					Input7 = REGISTRATION_INPUT; //Registration
					pnlTrigInp7.Visible = false;
					break;
				case "Clear Following Error":
					Input7 = 14; //Clear Following Error
					pnlTrigInp7.Visible = false;
					break;
				case "Stop":
					Input7 = E_STOP_INPUT; //Stop
					pnlTrigInp7.Visible = false;
					break;
				case "Additional Hardware Enable":
					Input7 = HW_ENABLE2_INPUT; //Additional Hardware Enable
					pnlTrigInp7.Visible = false;
					break;
				case "Jog Move":
					Input7 = JOG_MOVE_INPUT; //Jog Move
					pnlTrigInp7.Visible = true;
					break;
				// Unmatched or empty text yields 0 and keeps pnlTrigInp7 as it was.
				default:
					Input7 = 0; //No Function			
					break;	
			}
		}
		//Input7 display
		private void DisplayInput7Map(int Input7)
		{
			// Indices must follow cmbInput7's item order, which matches the order used for inputs
			// 6, 8 and 9.
			switch(Input7)
			{
				case 0:  //No Function
					cmbInput7.SelectedIndex = 0;
					break;
				case 1:
					cmbInput7.SelectedIndex = 1; //Fault Reset
					break;
				case 9:
					cmbInput7.SelectedIndex = 6; //BIT (Not user selectable)
					break;
				case 12:
					cmbInput7.SelectedIndex = 4; //Home Switch 
					break;
				case 16:
					cmbInput7.SelectedIndex = 7; //Start Move Discrete - Level
					break;
				case START_MOVE_DISCRETE_INPUT_EDGE:
					cmbInput7.SelectedIndex = 12; //Start Move Discrete - Edge
					break;
				case 17:
					cmbInput7.SelectedIndex = 5; //Start Move (BCD) - Not user selectable
					break;
				case GEARING_NO_CORRECTION_INPUT:
					cmbInput7.SelectedIndex = 2; //Gearing Active w/o Correction
					break;
				case GEARING_CORRECTION_INPUT:
					cmbInput7.SelectedIndex = 3; //Gearing Active w/ Correction
					break;
				// Registration clears the selection, so the dropdown shows nothing for this stored
				// code.
				case REGISTRATION_INPUT:
					cmbInput7.SelectedIndex = -1; //Registration
					break;
				case 14:
					cmbInput7.SelectedIndex = 8; //Clear Following Error
					break;
				case E_STOP_INPUT:
					cmbInput7.SelectedIndex = 9; //Stop
					break;
				case HW_ENABLE2_INPUT:
					cmbInput7.SelectedIndex = 10; //Additional Hardware Enable
					break;
				case JOG_MOVE_INPUT:
					cmbInput7.SelectedIndex = 11; //Jog Move
					break;
				default:
					cmbInput7.SelectedIndex = -1;
					break;
			}
		}
		/// <summary>
		/// Only a user commit writes the code for input 8, at 508.
		/// </summary>
		private void cmbInput8_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int Input8;
			GetInput8Map(cmbInput8, out Input8);
			WriteTabCmbbox(508, Input8);
		}

		/// <summary>
		/// This refreshes pnlTrigInp8 visibility on every index change, including ones made while
		/// displaying; nothing is written.
		/// </summary>
		private void cmbInput8_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int Input8;
			GetInput8Map(cmbInput8, out Input8);		
		}
		//Gives Input 8 map
		private void GetInput8Map(ComboBox cmbvar, out int Input8)
		{
			switch(cmbInput8.Text)
			{
				case "No Function":
					Input8 = 0; //No Function
					pnlTrigInp8.Visible = false;
					break;
				case "Fault Reset":
					Input8 = 1; //Fault Reset
					pnlTrigInp8.Visible = false;
					break;
				case "Move Select Bit (BCD)":
					Input8 = 9; //Move Select bit (BCD)
					pnlTrigInp8.Visible = false;
					break;
				case "Home Switch":
					Input8 = 12; //Home Switch
					pnlTrigInp8.Visible = false;
					break;
				case "Start Move Discrete - Level":
					Input8 = 16; //Start Move Discrete - Level
					pnlTrigInp8.Visible = false;
					break;
				case "Start Move Discrete - Edge":
					Input8 = START_MOVE_DISCRETE_INPUT_EDGE; //Start Move Discrete - Edge
					pnlTrigInp8.Visible = false;
					break;
				case "Start Move (BCD)":
					Input8 = 17; //Start Move (BCD)
					pnlTrigInp8.Visible = false;
					break;
				case "Gearing Active w/o Correction":
					Input8 = GEARING_NO_CORRECTION_INPUT; //Gearing Active w/o Correction
					pnlTrigInp8.Visible = false;
					break;
				case "Gearing Active w/ Correction":
					Input8 = GEARING_CORRECTION_INPUT; //Gearing Active w/ Correction
					pnlTrigInp8.Visible = false;
					break;
				// Both inhibit choices store 0 for this input, the same as No Function.
				case "Clockwise Inhibit":
					Input8 = 0; //CW Inhibit - Not user selectable
					pnlTrigInp8.Visible = false;
					break;
				case "Counterclockwise Inhibit":
					Input8 = 0; //CCW Inhibit - Not user selectable
					pnlTrigInp8.Visible = false;
					break;
				case "Registration":
					Input8 = REGISTRATION_INPUT; //Registration
					pnlTrigInp8.Visible = false;
					break;
				case "Clear Following Error":
					Input8 = 14; //Clear Following Error
					pnlTrigInp8.Visible = false;
					break;
				case "Stop":
					Input8 = E_STOP_INPUT; //Stop
					pnlTrigInp8.Visible = false;
					break;
				case "Additional Hardware Enable":
					Input8 = HW_ENABLE2_INPUT; //Additional Hardware Enable
					pnlTrigInp8.Visible = false;
					break;
				case "Jog Move":
					Input8 = JOG_MOVE_INPUT; //Jog Move
					pnlTrigInp8.Visible = true;
					break;
				// Unmatched or empty text yields 0 and keeps pnlTrigInp8 as it was.
				default:
					Input8 = 0; //No Function			
					break;	
			}
		}
		//Input8 display
		private void DisplayInput8Map(int Input8)
		{
			// Indices must follow cmbInput8's item order; codes not listed, and Registration,
			// clear the selection.
			switch(Input8)
			{
				case 0:  //No Function
					cmbInput8.SelectedIndex = 0;
					break;
				case 1:
					cmbInput8.SelectedIndex = 1; //Fault Reset
					break;
				case 9:
					cmbInput8.SelectedIndex = 6; //BIT (Not user selectable)
					break;
				case 12:
					cmbInput8.SelectedIndex = 4; //Home Switch 
					break;
				case 16:
					cmbInput8.SelectedIndex = 7; //Start Move Discrete - Level
					break;
				case START_MOVE_DISCRETE_INPUT_EDGE:
					cmbInput8.SelectedIndex = 12; //Start Move Discrete - Edge
					break;
				case 17:
					cmbInput8.SelectedIndex = 5; //Start Move (BCD) - Not user selectable
					break;
				case GEARING_NO_CORRECTION_INPUT:
					cmbInput8.SelectedIndex = 2; //Gearing Active w/o Correction
					break;
				case GEARING_CORRECTION_INPUT:
					cmbInput8.SelectedIndex = 3; //Gearing Active w/ Correction
					break;
				case REGISTRATION_INPUT:
					cmbInput8.SelectedIndex = -1; //Registration
					break;
				case 14:
					cmbInput8.SelectedIndex = 8; //Clear Following Error
					break;
				case E_STOP_INPUT:
					cmbInput8.SelectedIndex = 9; //Stop
					break;
				case HW_ENABLE2_INPUT:
					cmbInput8.SelectedIndex = 10; //Additional Hardware Enable
					break;
				case JOG_MOVE_INPUT:
					cmbInput8.SelectedIndex = 11; //Jog Move
					break;
				default:
					cmbInput8.SelectedIndex = -1;
					break;
			}
		}
		/// <summary>
		/// Only a user commit writes the code for input 9, at 511.
		/// </summary>
		private void cmbInput9_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int Input9;
			GetInput9Map(cmbInput9, out Input9);
			WriteTabCmbbox(511, Input9);
		}

		/// <summary>
		/// This refreshes pnlTrigInp9 visibility on every index change; nothing is written.
		/// </summary>
		private void cmbInput9_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int Input9;
			GetInput9Map(cmbInput9, out Input9);		
		}
		//Gives Input 9 map
		private void GetInput9Map(ComboBox cmbvar, out int Input9)
		{
			switch(cmbInput9.Text)
			{
				case "No Function":
					Input9 = 0; //No Function
					pnlTrigInp9.Visible = false;
					break;
				case "Fault Reset":
					Input9 = 1; //Fault Reset
					pnlTrigInp9.Visible = false;
					break;
				case "Move Select Bit (BCD)":
					Input9 = 9; //Move Select bit (BCD)
					pnlTrigInp9.Visible = false;
					break;
				case "Home Switch":
					Input9 = 12; //Home Switch
					pnlTrigInp9.Visible = false;
					break;
				case "Start Move Discrete - Level":
					Input9 = 16; //Start Move Discrete - Level
					pnlTrigInp9.Visible = false;
					break;
				case "Start Move Discrete - Edge":
					Input9 = START_MOVE_DISCRETE_INPUT_EDGE; //Start Move Discrete - Edge
					pnlTrigInp9.Visible = false;
					break;
				case "Start Move (BCD)":
					Input9 = 17; //Start Move (BCD)
					pnlTrigInp9.Visible = false;
					break;
				case "Gearing Active w/o Correction":
					Input9 = GEARING_NO_CORRECTION_INPUT; //Gearing Active w/o Correction
					pnlTrigInp9.Visible = false;
					break;
				case "Gearing Active w/ Correction":
					Input9 = GEARING_CORRECTION_INPUT; //Gearing Active w/ Correction
					pnlTrigInp9.Visible = false;
					break;
				// Both inhibit choices store 0 for this input, the same as No Function.
				case "Clockwise Inhibit":
					Input9 = 0; //CW Inhibit - Not user selectable
					pnlTrigInp9.Visible = false;
					break;
				case "Counterclockwise Inhibit":
					Input9 = 0; //CCW Inhibit - Not user selectable
					pnlTrigInp9.Visible = false;
					break;
				case "Registration":
					Input9 = REGISTRATION_INPUT; //Registration
					pnlTrigInp9.Visible = false;
					break;
				case "Clear Following Error":
					Input9 = 14; //Clear Following Error
					pnlTrigInp9.Visible = false;
					break;
				case "Stop":
					Input9 = E_STOP_INPUT; //Stop
					pnlTrigInp9.Visible = false;
					break;
				case "Additional Hardware Enable":
					Input9 = HW_ENABLE2_INPUT; //Additional Hardware Enable
					pnlTrigInp9.Visible = false;
					break;
				// Jog Move is the only choice that shows the trigger panel; every other matched
				// choice hides it.
				case "Jog Move":
					Input9 = JOG_MOVE_INPUT; //Jog Move
					pnlTrigInp9.Visible = true;
					break;
				// Unmatched or empty text yields 0 and keeps pnlTrigInp9 as it was.
				default:
					Input9 = 0; //No Function			
					break;	
			}
		}
	}
}
