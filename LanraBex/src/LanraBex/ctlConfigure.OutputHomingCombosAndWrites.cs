/*
 * Translates between the function codes stored for digital input 10, output 3, homing direction
 * (DREF), homing mode (NREF) and auto-home, and the items of their combo boxes. It also writes
 * single values, either to the unit or to the node's offline table. Each Get* method reads a box's
 * text, returns the matching code and shows or hides the panels that belong to that choice. Each
 * Display* method goes the other way and sets SelectedIndex from a stored code.
 * SelectionChangeCommitted handlers pass the code to WriteTabCmbbox, which picks the online or
 * table path from Node. WriteTabTxtbox parses, range-limits, writes and reads back a numeric
 * textbox value along the same two paths.
 */
using System;
using System.Windows.Forms;






namespace LanraBex
{	
	/// <summary>
	/// Control to configure a CL-C drive
	/// </summary>
    public partial class ctlConfigure : System.Windows.Forms.UserControl
    {		
		/// <summary>
		/// Turns a stored input-9 code into a combo index, and the index order differs from the
		/// code order: code 9 selects item 6 and code 12 selects item 4. Codes with no matching
		/// case leave the box with no selection (-1).
		/// </summary>
		private void DisplayInput9Map(int Input9)
		{
			
			switch(Input9)
			{			
				case 0: cmbInput9.SelectedIndex = 0; break;
				case 1: cmbInput9.SelectedIndex = 1; break;			
				case 9: cmbInput9.SelectedIndex = 6; break;
				case 12:cmbInput9.SelectedIndex = 4; break;
				case 14: cmbInput9.SelectedIndex = 8; break;
				case 16: cmbInput9.SelectedIndex = 7; break;
				case 17: cmbInput9.SelectedIndex = 5; break;
				case START_MOVE_DISCRETE_INPUT_EDGE: 
					cmbInput9.SelectedIndex = 12;
					break;
				case GEARING_NO_CORRECTION_INPUT: 
					cmbInput9.SelectedIndex = 2;
					break;
				case GEARING_CORRECTION_INPUT: 
					cmbInput9.SelectedIndex = 3;
					break;
				case REGISTRATION_INPUT: 
					// REGISTRATION_INPUT clears the selection just as the default does, so the box
					// shows blank for that code.
					cmbInput9.SelectedIndex = -1;
					break;
				case E_STOP_INPUT: 
					cmbInput9.SelectedIndex = 9;
					break;
				case HW_ENABLE2_INPUT:
					cmbInput9.SelectedIndex = 10;
					break;
				case JOG_MOVE_INPUT:
					cmbInput9.SelectedIndex = 11;
					break;
				default:					
					cmbInput9.SelectedIndex = -1;
					break;					
			}					
		}

		/// <summary>
		/// Only this user-committed event writes, to PDID 514. Setting SelectedIndex in code raises
		/// SelectedIndexChanged but not SelectionChangeCommitted, so DisplayInput10Map never
		/// triggers a write.
		/// </summary>
		private void cmbInput10_SelectionChangeCommitted(object sender, System.EventArgs e)
		{		
			int Input10;
			GetInput10Map(cmbInput10, out Input10);
			WriteTabCmbbox(514,Input10);
		}

		/// <summary>
		/// Runs the mapping only to refresh pnlTrigInp10 visibility; the computed code is
		/// discarded.
		/// </summary>
		private void cmbInput10_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int Input10;
			GetInput10Map(cmbInput10, out Input10);						
		}

		/// <summary>
		/// Matches the box's exact item text, so an item renamed in the designer falls through to
		/// the default. Only "Jog Move" shows pnlTrigInp10.
		/// </summary>
		private void GetInput10Map(ComboBox cmbvar, out int Input10)
		{
			switch(cmbInput10.Text)
			{
				case "No Function": 
					Input10 = 0;					
					pnlTrigInp10.Visible = false;
					break;
				case "Fault Reset":
					Input10 = 1;					
					pnlTrigInp10.Visible = false;
					break;
				case "Move Select Bit (BCD)":
					Input10 = 9;					
					pnlTrigInp10.Visible = false;
					break;
				case "Home Switch":
					Input10 = 12;					
					pnlTrigInp10.Visible = false;
					break;
				case "Start Move Discrete - Level":
					Input10 = 16;					
					pnlTrigInp10.Visible = false;
					break;
				case "Start Move Discrete - Edge":
					Input10 = START_MOVE_DISCRETE_INPUT_EDGE;					
					pnlTrigInp10.Visible = false;
					break;
				case "Start Move (BCD)":
					Input10 = 17;					
					pnlTrigInp10.Visible = false;
					break;
				case "Gearing Active w/o Correction":
					Input10 = GEARING_NO_CORRECTION_INPUT;					
					pnlTrigInp10.Visible = false;
					break;
				case "Gearing Active w/ Correction":
					Input10 = GEARING_CORRECTION_INPUT;					
					pnlTrigInp10.Visible = false;
					break;

                // Both inhibit items produce code 0, the same as "No Function". After a reload,
                // DisplayInput10Map turns 0 into index 0.
                case "Clockwise Inhibit":
	                Input10 = 0;
	                pnlTrigInp10.Visible = false;
	                break;
                case "Counterclockwise Inhibit":
	                Input10 = 0;
	                pnlTrigInp10.Visible = false;
	                break;
				case "Registration":
					Input10 = REGISTRATION_INPUT;					
					pnlTrigInp10.Visible = false;
					break;				
				case "Clear Following Error":
					Input10 = 14;					
					pnlTrigInp10.Visible = false;
					break;
				case "Stop":
					Input10 = E_STOP_INPUT;					
					pnlTrigInp10.Visible = false;
					break;
				case "Additional Hardware Enable":
					Input10 = HW_ENABLE2_INPUT;					
					pnlTrigInp10.Visible = false;
					break;
				case "Jog Move":
					Input10 = JOG_MOVE_INPUT;					
					pnlTrigInp10.Visible = true;
					break;			
				// Unknown text yields 0 but leaves pnlTrigInp10 as it was, unlike every named
				// case, which sets it explicitly.
				default:
					Input10 = 0;	
					break;
			}			
		}


		/// <summary>
		/// Uses the same code-to-index table as DisplayInput9Map, so both input boxes must keep the
		/// same item order.
		/// </summary>
		private void DisplayInput10Map(int Input10)
		{
			
			switch(Input10)
			{			
				case 0: cmbInput10.SelectedIndex = 0; break;
				case 1: cmbInput10.SelectedIndex = 1; break;			
				case 9: cmbInput10.SelectedIndex = 6; break;
				case 12:cmbInput10.SelectedIndex = 4; break;
				case 14: cmbInput10.SelectedIndex = 8; break;
				case 16: cmbInput10.SelectedIndex = 7; break;
				case 17: cmbInput10.SelectedIndex = 5; break;
				case START_MOVE_DISCRETE_INPUT_EDGE: 
					cmbInput10.SelectedIndex = 12;
					break;
				case GEARING_NO_CORRECTION_INPUT: 
					cmbInput10.SelectedIndex = 2;
					break;
				case GEARING_CORRECTION_INPUT: 
					cmbInput10.SelectedIndex = 3;
					break;
				case REGISTRATION_INPUT: 
					cmbInput10.SelectedIndex = -1;
					break;
				case E_STOP_INPUT: 
					cmbInput10.SelectedIndex = 9;
					break;
				case HW_ENABLE2_INPUT:
					cmbInput10.SelectedIndex = 10;
					break;
				case JOG_MOVE_INPUT:
					cmbInput10.SelectedIndex = 11;
					break;
				default:					
					cmbInput10.SelectedIndex = -1;
					break;					
			}					
	
		}


		/// <summary>
		/// Commits the output-3 choice to PDID 550. SelectedIndexChanged below only refreshes the
		/// panels.
		/// </summary>
		private void cmbOutput3_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int Output3;
			GetOutput3Map(cmbOutput3, out Output3);
			WriteTabCmbbox(550, Output3);
		}

		private void cmbOutput3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int Output3;
			GetOutput3Map(cmbOutput3, out Output3);		
		}

		/// <summary>
		/// Each choice sets one of three UI states. Threshold items show pnlO3TRIG with a label and
		/// unit (RPM, counts, Volts, or empty for bit masks). "InPosition" shows pnlInPosition
		/// alone. All other items hide both panels.
		/// </summary>
		private void GetOutput3Map(ComboBox cmbvar, out int Output3)
		{
			switch(cmbOutput3.Text)
			{
				case "No Function": 
					Output3 = 0;					
					pnlO3TRIG.Visible = false;
					pnlInPosition.Visible = false;
					break;
				case "Motor Velocity < Threshold":
					Output3 = 1;
					lblO3TRIG.Text = "Threshold";
					lblO3TRIGUnits.Text = "RPM";
					pnlO3TRIG.Visible = true;
					pnlInPosition.Visible = false;
					break;				
				case "Motor Velocity > Threshold":
					Output3 = 2;
					lblO3TRIG.Text = "Threshold";
					lblO3TRIGUnits.Text = "RPM";
					pnlO3TRIG.Visible = true;
					pnlInPosition.Visible = false;
					break;
				case "Position > Threshold":	
					Output3 = 6;
					lblO3TRIG.Text = "Threshold";
					lblO3TRIGUnits.Text = "counts";
					pnlO3TRIG.Visible = true;
					pnlInPosition.Visible = false;
					break;
				case "Excess Position Error":
					Output3 = 10;
					pnlO3TRIG.Visible = false;
					pnlInPosition.Visible = false;
					break;
				case "InPosition":	
					Output3 = 7;
					pnlO3TRIG.Visible = false;
					pnlInPosition.Visible = true;
					break;	
				case "InPosition (Linked Tasks)":
					Output3 = 16;
					pnlO3TRIG.Visible = false;
					pnlInPosition.Visible = false;
					break;				
				case "DC Bus < Threshold":	
					// Uses the named constant as the output code. DisplayOutput3Map matches the
					// same constant to index 7, so this item survives a save and reload.
					Output3 = JOG_MOVE_INPUT;
					lblO3TRIG.Text = "Threshold";
					lblO3TRIGUnits.Text = "Volts";
					pnlO3TRIG.Visible = true;
					pnlInPosition.Visible = false;
					break;
				case "DC Bus > Threshold":	
					Output3 = 19;
					lblO3TRIG.Text = "Threshold";
					lblO3TRIGUnits.Text = "Volts";
					pnlO3TRIG.Visible = true;
					pnlInPosition.Visible = false;
					break;
				case "Home Complete":
					Output3 = 24;
					pnlO3TRIG.Visible = false;
					pnlInPosition.Visible = false;
					break;
				// The eight mask items use codes 36 to 41 and 48 to 51. They differ only in code,
				// label text and empty units.
				case "Logical OR: DRVSTAT-MASK":
					Output3 = 36;
					lblO3TRIG.Text = "Bit Mask Setting";
					lblO3TRIGUnits.Text = "";
					pnlO3TRIG.Visible = true;
					pnlInPosition.Visible = false;
					break;			
				case "Logical AND: DRVSTAT-MASK":
					Output3 = 37;
					lblO3TRIG.Text = "Bit Mask Setting";
					lblO3TRIGUnits.Text = "";
					pnlO3TRIG.Visible = true;
					pnlInPosition.Visible = false;
					break;
				case "Logical OR: TRJSTAT-MASK":
					Output3 = 38;
					lblO3TRIG.Text = "Bit Mask Setting";
					lblO3TRIGUnits.Text = "";
					pnlO3TRIG.Visible = true;
					pnlInPosition.Visible = false;
					break;
				case "Logical AND: TRJSTAT-MASK":
					Output3 = 39;
					lblO3TRIG.Text = "Bit Mask Setting";
					lblO3TRIGUnits.Text = "";
					pnlO3TRIG.Visible = true;
					pnlInPosition.Visible = false;
					break;
				case "Logical OR: POSRSTAT-MASK":
					Output3 = HW_ENABLE2_INPUT;
					lblO3TRIG.Text = "Bit Mask Setting";
					lblO3TRIGUnits.Text = "";
					pnlO3TRIG.Visible = true;
					pnlInPosition.Visible = false;
					break;
				case "Logical AND: POSRSTAT-MASK":
					Output3 = 41;
					lblO3TRIG.Text = "Bit Mask Setting";
					lblO3TRIGUnits.Text = "";
					pnlO3TRIG.Visible = true;
					pnlInPosition.Visible = false;
					break;
				case "Logical NOR: DRVSTAT-MASK":
					Output3 = 48;
					lblO3TRIG.Text = "Bit Mask Setting";
					lblO3TRIGUnits.Text = "";
					pnlO3TRIG.Visible = true;
					pnlInPosition.Visible = false;
					break;
				case "Logical NAND: DRVSTAT-MASK":
					Output3 = 49;
					lblO3TRIG.Text = "Bit Mask Setting";
					lblO3TRIGUnits.Text = "";
					pnlO3TRIG.Visible = true;
					pnlInPosition.Visible = false;
					break;
				case "Logical NOR: TRJSTAT-MASK":
					Output3 = 50;
					lblO3TRIG.Text = "Bit Mask Setting";
					lblO3TRIGUnits.Text = "";
					pnlO3TRIG.Visible = true;
					pnlInPosition.Visible = false;
					break;			
				case "Logical NAND: TRJSTAT-MASK":
					Output3 = 51;
					lblO3TRIG.Text = "Bit Mask Setting";
					lblO3TRIGUnits.Text = "";
					pnlO3TRIG.Visible = true;
					pnlInPosition.Visible = false;
					break;			
				// Unknown text writes 0 and hides both panels, so no stale threshold field stays
				// visible.
				default:
					Output3 = 0;
					pnlO3TRIG.Visible = false;
					pnlInPosition.Visible = false;
					break;
			}				
		}		


		/// <summary>
		/// This switch has no default, so a code with no case leaves the current selection in place
		/// rather than clearing it.
		/// </summary>
		private void DisplayOutput3Map(int Output3)
		{
			switch (Output3)
			{
				case 0: cmbOutput3.SelectedIndex = 0; break;
				case 1: cmbOutput3.SelectedIndex = 1; break;
				case 2: cmbOutput3.SelectedIndex = 2; break;				
				case 6: cmbOutput3.SelectedIndex = 3; break;
				case 7: cmbOutput3.SelectedIndex = 5; break;
				case 10: cmbOutput3.SelectedIndex = 4; break;
				case 16: cmbOutput3.SelectedIndex = 6; break;
				case JOG_MOVE_INPUT: cmbOutput3.SelectedIndex = 7; break;
				case MOTIONTASKS_SCREEN: cmbOutput3.SelectedIndex = 8; break;
				case 24: cmbOutput3.SelectedIndex = 9; break;
				case 36: cmbOutput3.SelectedIndex = 10; break;
				case 37: cmbOutput3.SelectedIndex = 11; break;
				case 38: cmbOutput3.SelectedIndex = 12; break;
				case 39: cmbOutput3.SelectedIndex = 13; break;
				case 40: cmbOutput3.SelectedIndex = 14; break;
				case 41: cmbOutput3.SelectedIndex = 15; break;
				case 48: cmbOutput3.SelectedIndex = 16; break;				
				case 49: cmbOutput3.SelectedIndex = 17; break;
				case 50: cmbOutput3.SelectedIndex = 18; break;
				case 51: cmbOutput3.SelectedIndex = 19; break;				
			}
		}
        
		/// <summary>
		/// Writes PDID 44 on a committed choice.
		/// </summary>
		private void cmbDREF_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int DREF;
			GetDREF(cmbDREF, out DREF);
			WriteTabCmbbox(44, DREF);
		}

		/// <summary>
		/// This handler also writes. Because SelectedIndexChanged fires on programmatic changes, a
		/// DisplayDREF call that changes the index also sends a write.
		/// </summary>
		private void cmbDREF_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int DREF;
			GetDREF(cmbDREF, out DREF);
			WriteTabCmbbox(44, DREF);
		}

		/// <summary>
		/// Unmatched text yields 1, the positive-direction code, where most other mappers default
		/// to 0.
		/// </summary>
		private void GetDREF(ComboBox cmbvar, out int DREF)
		{			
			switch (cmbDREF.Text)
			{			
				case "Home in Negative Direction":
					DREF = 0;
					break;
				case "Home in Positive Direction":
					DREF = 1;
					break;
				case "Optimized Homing":
					DREF = 2;
					break;
				default:
					DREF = 1;
					break;
			}
		}		
	
		/// <summary>
		/// Only codes 0 to 2 map one-to-one onto indexes. Any other value keeps the current
		/// selection.
		/// </summary>
		private void DisplayDREF(int DREF)
		{
			switch(DREF)
			{
				case 0: cmbDREF.SelectedIndex = 0; break;
				case 1: cmbDREF.SelectedIndex = 1; break;
				case 2: cmbDREF.SelectedIndex = 2; break;
				default: break;
			}
		}

		/// <summary>
		/// Commits the homing mode to PDID 173. GetNREF reads cmbNREF itself whichever box is
		/// passed.
		/// </summary>
		private void cmbNREF_SelectionChangeCommitted(object sender, System.EventArgs e)
		{	
			int NREF;
			GetNREF(cmbDREF, out NREF);
			WriteTabCmbbox(173, NREF);	
		}


		/// <summary>
		/// Writes on every index change, including those made by DisplayNREF.
		/// </summary>
		private void cmbNREF_SelectedIndexChanged(object sender, System.EventArgs e)
		{				
			int NREF;
			GetNREF(cmbNREF, out NREF);
			WriteTabCmbbox(173, NREF);	
		}

		/// <summary>
		/// Mode 0 hides all homing panels. Mode 1 shows the profile panel plus pnlNREF1, and mode 3
		/// shows the profile panel plus pnlNREF3. No item produces code 2, and unknown text falls
		/// back to mode 0.
		/// </summary>
		private void GetNREF(ComboBox cmbvar, out int NREF)
		{			
			switch (cmbNREF.Text)
			{			
				case "Set Current Position as Home Reference":
					NREF = 0;
					pnlHomingProfile.Visible = false;
					pnlNREF3.Visible = false;
					pnlNREF1.Visible = false;
					break;
				case "Move to a Home Switch and Latch Position.  Then Move to Zero Mark.":
					NREF = 1;
					pnlHomingProfile.Visible = true;
					pnlNREF3.Visible = false;
					pnlNREF1.Visible = true;
					break;
				case "Move to a Home Switch and Latch Position":
					NREF = 3;
					pnlHomingProfile.Visible = true;
					pnlNREF3.Visible = true;
					pnlNREF1.Visible = false;
					break;
				default:
					NREF = 0;
					pnlHomingProfile.Visible = false;
					pnlNREF3.Visible = false;
					pnlNREF1.Visible = false;
					break;
			}
		}
		
		/// <summary>
		/// Indexes are not codes here: code 1 selects index 2 and code 3 selects index 1. Other
		/// codes leave the selection unchanged.
		/// </summary>
		private void DisplayNREF(int NREF)
		{
			switch(NREF)
			{
				case 0: cmbNREF.SelectedIndex = 0; break;
				case 1: cmbNREF.SelectedIndex = 2; break;
				case 3: cmbNREF.SelectedIndex = 1; break;
				default: break;
			}			
		}
		
		/// <summary>
		/// Writes PDID 471. The empty SelectedIndexChanged handler means DisplayAutoHome changes
		/// never write.
		/// </summary>
		private void cmbAutoHome_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int AutoHome;
			GetAutoHome(cmbAutoHome, out AutoHome);					
			WriteTabCmbbox(471, AutoHome);
		}

		private void cmbAutoHome_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void GetAutoHome(ComboBox cmbvar, out int AutoHome)
		{
			// Reads SelectedItem rather than Text, so an item must be selected before this runs.
			switch(cmbAutoHome.SelectedItem.ToString())
			{
				case "Do NOT Auto Home Move upon enabling the drive.":
					AutoHome = 0;
					break;
				case "Auto Home Move upon enabling the drive.":
					AutoHome = 1;
					break;
				default:
					AutoHome = 0;
					break;
			}
		}

		private void DisplayAutoHome(int AutoHome)
		{
			switch(AutoHome)
			{
				case 0: cmbAutoHome.SelectedIndex = 0; break;
				case 1: cmbAutoHome.SelectedIndex = 1; break;
				default: break;
			}
		}
        

		/// <summary>
		/// A result of 1 means success. Any other code is turned into text by GetErrorMessage4000
		/// and shown, with no retry. The method returns nothing, so callers cannot tell that a
		/// write failed.
		/// </summary>
		private void WriteTabCmbbox(int pdid, int val)
		{
			int res;
			string ErrMsg = null;			
			if (Node == 0)
			{				
				// Node 0 takes the online path and writes straight to the unit, as the "Online"
				// message text indicates.
				res = commclc.PutValue4000(pdid, val);
				if (res != 1)
				{					
					res = commclc.GetErrorMessage4000(res, ref ErrMsg);					
					MessageBox.Show("Combo Box Online Write Error!  ErrorCode: " + ErrMsg + " (PDID = "+ pdid + ")", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information );	
									
				}			
			}
			else
			{
				// Any nonzero Node writes into that node's offline parameter table instead of the
				// unit.
				res = commclc.PutValueTable(Node, pdid, val);
				if (res != 1)
				{					
					res = commclc.GetErrorMessage4000(res, ref ErrMsg);					
					MessageBox.Show("Combo Box Offline Write Error!  ErrorCode: " + ErrMsg + " (PDID = "+ pdid + ")", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information );					
				}	
			}
		}


		/// <summary>
		/// Write a textbox value to the online unit or the offline table
		/// </summary>
		/// <param name="txtvar">Textbox variable</param>
		/// <param name="pdid">PDID for textbox</param>
		/// <returns>1 when the value was processed, 0 when the entry was invalid</returns>
		public int WriteTabTxtbox(TextBox txtvar, int pdid)
		{
			// WriteTabTxtbox runs as a small state machine driven by action. The online path is 1,
			// 2, 4, 6, 8 and the offline path is 1, 3, 5, 7, 8. Both paths fetch limits with the
			// same Node argument.
			bool Error = true; 
			int res; 
			int action = 1; 
			string txt; 
			double valfromfreqtxt = 0;
			double valfrompdidtxt = 0;
			string name = txtvar.Name;
			double min = 0; 
			double max = 0;

			// The same culture parses the input and formats the read-back value, so decimal
			// separators match in both directions.
			string strLang = International.get_culture();
			try 
			{
				// Any parse exception shows a message and returns 0 before anything is written.
				valfrompdidtxt = International.get_dnum(txtvar.Text, strLang);
			}
			catch
			{
				txt = "Invalid Data Entered!!!";
				MessageBox.Show(txt);
				return 0;
			}
			
			// Error only becomes false in step 8 or the default branch, so every path must
			// eventually reach one of them.
			while(Error)
			{
				switch(action)
				{
					case 1:
						if (Node != 0)
							action = 3; 
						else	
							action = 2;
						break;
					case 2:
						// If the min or max lookup fails, no range check is made. Out-of-range
						// values are clamped rather than refused; for example, with max 3000 a
						// typed 5000 is written as 3000.
						res = commclc.GetMinValue4000(Node, pdid, ref min); 
						if (res == 1)
							res = commclc.GetMaxValue4000(Node, pdid, ref max);
						if (res == 1 && valfrompdidtxt < min)
						{
							txt = "Variable Out of Range!!!  Variable will be set to its minimum value.";
							MessageBox.Show(txt);
							valfrompdidtxt = min;
						}
						else if (res == 1 && valfrompdidtxt > max)
						{
							txt = "Variable Out of Range!!!  Variable will be set to its maximum value.";
							MessageBox.Show(txt);
							valfrompdidtxt = max;
						}		
						action = 4;
						break;
					case 3:
						// Same limit check as step 2, but it moves on to the table write in step 5
						// instead of the unit write.
						res = commclc.GetMinValue4000(Node, pdid, ref min); 
						if (res == 1)
							res = commclc.GetMaxValue4000(Node, pdid, ref max);
						if (res == 1 && valfrompdidtxt < min)
						{
							txt = "Variable Out of Range!!!  Variable will be set to its minimum value.";
							MessageBox.Show(txt);
							valfrompdidtxt = min;
						}
						else if (res == 1 && valfrompdidtxt > max)
						{
							txt = "Variable Out of Range!!!  Variable will be set to its maximum value.";
							MessageBox.Show(txt);
							valfrompdidtxt = max;
						}		
						action = 5;
						break;
					case 4:
						// The write result is not inspected. Step 6 decides what the box shows.
						res = commclc.PutValue4000(pdid, valfrompdidtxt); 								
						action = 6;
						break;
					case 5:
						res = commclc.PutValueTable(Node, pdid, valfrompdidtxt);	
						action = 7;
						break;
					case 6:						
						// On a successful read the box shows the value now held by the unit, not
						// the typed text. If the read fails, the typed text stays.
						res = commclc.GetValue4000(pdid, ref valfrompdidtxt);
                        if (res == 1)
                        {
							txtvar.Text = International.get_str(valfrompdidtxt, strLang);
                        }
						action = 8;
						break;
					case 7:
						// Reads into a separate variable, so the clamped value in valfrompdidtxt
						// is left as is. The text changes only when the table read succeeds.
						res = commclc.GetValueTable(Node, pdid, ref valfromfreqtxt);	
						if (res == 1)		
						{
							txtvar.Text = International.get_str(valfromfreqtxt, strLang);
						}
						action = 8;
						break;
					case 8:
						Error = false;
						break;
					default:						
						MessageBox.Show("Write System Error");
						Error = false;	
						break;					
				}
			}					
			// Returns 1 whenever parsing succeeded, whether or not the write or read-back calls
			// succeeded.
			return 1;
		}		
    }
}
