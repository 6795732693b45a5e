/*
 * Loads motion tasks and drive parameters into the configuration control, and writes edited
 * parameters back through commclc. Populate_Profile_Editor copies one row of listViewMoTask into
 * the task editor. It reads NEXTMT from the drive and, for registration moves, calls
 * ReadRegInputsFromTable, whose flagged result DisplayRegInputs turns into a combo selection. Each
 * parameter text box follows one pattern: Enter saves its text in the shared value_org field,
 * KeyPress filters keys, Return moves focus to the page, Validating refuses empty text, and Leave
 * writes the value with WriteTabTxtbox. The Display methods format values read from the drive back
 * into the boxes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Sockets;
using Gigasoft.ProEssentials.Enums;

namespace LanraBex
{
	public partial class ctlConfigure : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Fills the task editor from row tempid of listViewMoTask. Row 0 is the home move and is
		/// never edited here. Rows with 11 or fewer subitems are skipped, because the columns
		/// read below run up to index 11.
		/// </summary>
		private void Populate_Profile_Editor(int tempid)
		{
			double dValue = 0;

			int vLen;
			uint regInput;
			int result;

			string taskStartType;
			string taskSelection;
			string move_type;
			string move_endcond;
			string nexttaskid;
			int tuningValue = 0;


			// Row 0 shows a message and returns before any control is touched, so the editor keeps
			// whatever it showed before.
			if (tempid == 0)
			{
				
				MessageBox.Show("Task 0 is the Home Move.  The Home Move settings are configured within the Homing Tab.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			vLen = listViewMoTask.Items[tempid].SubItems.Count;
			// Guards the subitem reads below. A shorter row would throw on column 10 or 11.
			if (vLen <= 11)
				return;

			taskSelection = listViewMoTask.Items[tempid].SubItems[2].Text; // Selection

			// An empty Selection column is treated as an unset task. The editor is reset to fixed
			// defaults and the method returns without reading the other columns or the drive.
			if (taskSelection == "")
			{

				// Task 0 never reaches this line, so combo index 0 stands for row 1. For example,
				// row 3 selects index 2.
				cmbTaskID.SelectedIndex = tempid - 0x1;
				cmbTaskSelType.SelectedIndex = 0;
				cmbTaskStartType.SelectedIndex = 0;
				cmbMoveType.SelectedIndex = 0x0;
				txtAccel1.Text = "10000";
				txtVelocity1.Text = "1000";
				txtDecel1.Text = "10000";
				txtTime1.Text = "0";
				txtDistance1.Text = "65536";
				txtDwell1.Text = "0";
				cmbMoveEndCond.SelectedIndex = 0x0;
				cmbNextTaskID.SelectedIndex = 0x0;
				chkNREFMT.Checked = false;
				return;
			}

			taskStartType = listViewMoTask.Items[tempid].SubItems[1].Text; // Start Type

			move_type = listViewMoTask.Items[tempid].SubItems[3].Text; // Move Type

			txtAccel1.Text = listViewMoTask.Items[tempid].SubItems[4].Text;
			txtVelocity1.Text = listViewMoTask.Items[tempid].SubItems[5].Text;
			txtDecel1.Text = listViewMoTask.Items[tempid].SubItems[6].Text;
			txtTime1.Text = listViewMoTask.Items[tempid].SubItems[7].Text;
			txtDistance1.Text = listViewMoTask.Items[tempid].SubItems[8].Text;
			txtDwell1.Text = listViewMoTask.Items[tempid].SubItems[9].Text;
			move_endcond = listViewMoTask.Items[tempid].SubItems[10].Text;
			nexttaskid = listViewMoTask.Items[tempid].SubItems[11].Text;

			// When the Next Task column is empty, tuningValue stays 0 and the next-task combo
			// falls to index 0. A non-empty value is parsed as an integer and used directly as the
			// combo index.
			if (nexttaskid != "")
				tuningValue = int.Parse(listViewMoTask.Items[tempid].SubItems[11].Text);

			cmbTaskID.SelectedIndex = tempid - 0x1;
			cmbNextTaskID.SelectedIndex = tuningValue;


			// The checkbox is set only when the read returns 1. On any other result it keeps its
			// previous state. It is checked when NEXTMT, truncated to an int, equals this row
			// number.
			result = commclc.GetValueTable(node, 466/*NEXTMT*/, ref dValue);
			if (result == 1)
			{
				if (tempid == (int)dValue)
					chkNREFMT.Checked = true;
				else
					chkNREFMT.Checked = false;
			}

			// Each text is matched exactly. "Reg Input" and any unknown text both select index 0,
			// the same as "Start Move Input".
			switch (taskStartType)
			{
				case "Start Move Input":
					cmbTaskStartType.SelectedIndex = 0x0;
					break;
				case "Discrete - Level":
					cmbTaskStartType.SelectedIndex = 0x1;
					break;
				case "Discrete - Edge":
					cmbTaskStartType.SelectedIndex = 0x2;
					break;
				case "Reg Input":
					cmbTaskStartType.SelectedIndex = 0x0;
					break;
				default:
					cmbTaskStartType.SelectedIndex = 0x0;
					break;
			}

			// "BCD" selects index 0 and "Input N" selects index N-2, so "Input 7" selects 6.
			// Unknown text falls back to 0.
			switch (taskSelection)
			{
				case "BCD":
					cmbTaskSelType.SelectedIndex = 0x0;
					break;
				case "Input 2":
					cmbTaskSelType.SelectedIndex = 0x1;
					break;
				case "Input 3":
					cmbTaskSelType.SelectedIndex = 0x2;
					break;
				case "Input 4":
					cmbTaskSelType.SelectedIndex = 0x3;
					break;
				case "Input 5":
					cmbTaskSelType.SelectedIndex = 0x4;
					break;
				case "Input 6":
					cmbTaskSelType.SelectedIndex = 0x5;
					break;
				case "Input 7":
					cmbTaskSelType.SelectedIndex = 0x6;
					break;
				case "Input 8":
					cmbTaskSelType.SelectedIndex = 0x7;
					break;
				case "Input 9":
					cmbTaskSelType.SelectedIndex = 0x8;
					break;
				case "Input 10":
					cmbTaskSelType.SelectedIndex = 0x9;
					break;
				default:
					cmbTaskSelType.SelectedIndex = 0x0;
					break;
			}

			switch (move_type)
			{
				case "REL":
					cmbMoveType.SelectedIndex = 0x0;
					break;
				case "REL ACT":
					cmbMoveType.SelectedIndex = 0x1;
					break;
				case "ABS":
					cmbMoveType.SelectedIndex = 0x2;
					break;
				// "VEL" sets no index, so the move-type combo keeps its current selection.
				case "VEL":
					break;
				case "REL REG+":
					cmbMoveType.SelectedIndex = 0x3;

					// ReadRegInputsFromTable may set bit 0x80 to flag an input that is not mapped
					// as a registration input. Clearing the bit lets the input still show. For
					// example, 0x83 becomes 0x03 and then selects index 1.
					regInput = ReadRegInputsFromTable(tempid);
					regInput = regInput & ~(uint)0x80;
					DisplayRegInputs((uint)regInput);
					break;
				case "REL REG-":
					cmbMoveType.SelectedIndex = 0x4;

					regInput = ReadRegInputsFromTable(tempid);
					regInput = regInput & ~(uint)0x80;
					DisplayRegInputs((uint)regInput);
					break;
				default:
					cmbMoveType.SelectedIndex = 0x0;
					break;
			}

			// Only "None", "Blended" and "Output" are recognised. Any other text selects index 0,
			// the same as "None".
			switch (move_endcond)
			{
				case "None":
					cmbMoveEndCond.SelectedIndex = 0x0;
					break;
				case "Blended":
					cmbMoveEndCond.SelectedIndex = 0x1;
					break;
				case "Output":
					cmbMoveEndCond.SelectedIndex = 0x2;
					break;
				default:
					cmbMoveEndCond.SelectedIndex = 0x0;
					break;
			}
		}

		private void listViewMoTask_DoubleClick(object sender, System.EventArgs e)
		{
		}



		/// <summary>
		/// Maps an input code to a cmbRegInput index: 2 gives 0, 3 gives 1, and 10 or 0x10 give 2.
		/// Any other value, including 0 and codes still carrying the 0x80 flag, clears the
		/// selection with -1.
		/// </summary>
		private void DisplayRegInputs(uint InputNum)
		{
			switch (InputNum)
			{
				case 2:  /*INXBIT2*/
					cmbRegInput.SelectedIndex = 0;
					break;
				case 3:  /*INXBIT3*/
					cmbRegInput.SelectedIndex = 1;
					break;
				case 10:  /*INXBIT9*/
				case 0x10:
					cmbRegInput.SelectedIndex = 2;
					break;
				default:
					cmbRegInput.SelectedIndex = -1;
					break;
			}
		}

		/// <summary>
		/// Checks the INXTRIG, INXTRIG2 and INXTRIG10 trigger values in that order, and the first
		/// one that equals TaskID decides the result. The result is 0x02, 0x03 or 0x10 when the
		/// matching input's config equals REGISTRATION_INPUT. Otherwise a warning is shown and 0x80
		/// is added, as in 0x82. If no trigger matches, a warning is shown and 0 is returned.
		/// </summary>
		private uint ReadRegInputsFromTable(int TaskID)
		{
			double dValue = 0;

			/* Read INXTRIG to see if it matches the current task*/
			commclc.GetValueTable(Node, 99/*INXTRIG*/, ref dValue);
			// The double read from the table is truncated to int before the comparison, so 4.9
			// would match task 4.
			if (TaskID == (int)dValue)
			{
				/* Read INXCFIG1 to see if Input 2 is currently setup as a registration input*/
				commclc.GetValueTable(Node, 98/*INXCFIG1*/, ref dValue);
				if ((int)dValue == REGISTRATION_INPUT)
					return (uint)0x02;
				else    /* Input 2 is Not setup as a registration input */
				{
					MessageBox.Show("Input 2 is NOT currently mapped as a Registration Input!!!  You can setup a Registration Input in the I/O Setup Screen.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return (uint)0x80 + (uint)0x02;
				}
			}
			commclc.GetValueTable(Node, 102/*INXTRIG2*/, ref dValue);
			if (TaskID == (int)dValue)
			{
				/* Read INXCFIG2 to see if Input 3 is currently setup as a registration input*/
				commclc.GetValueTable(Node, 101/*INXCFIG2*/, ref dValue);
				if ((int)dValue == REGISTRATION_INPUT)
					return (uint)0x03;
				else    /* Input 3 is Not setup as a registration input */
				{
					MessageBox.Show("Input 3 is NOT currently mapped as a Registration Input!!!  You can setup a Registration Input in the I/O Setup Screen.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return (uint)0x80 + (uint)0x03;
				}
			}
			commclc.GetValueTable(Node, 515/*INXTRIG10*/, ref dValue);
			if (TaskID == (int)dValue)
			{
				/* Read INXCFIG10 to see if Input 10 is currently setup as a registration input*/
				commclc.GetValueTable(Node, 514/*INXCFIG10*/, ref dValue);
				if ((int)dValue == REGISTRATION_INPUT)
					return (uint)0x10;
				else    /* Input 10 is Not setup as a registration input */
				{
					MessageBox.Show("Input 10 is NOT currently mapped as a Registration Input!!!  You can setup a Registration Input in the I/O Setup Screen.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return (uint)0x80 + (uint)0x10;
				}
			}

			/* Should never get here!!! */
			MessageBox.Show("Registration Input Trigger Value not setup correctly!!!  Ensure that INXTRIG is setup appropriately.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
			return (uint)0x00;
		}

		/***************** Properties ****************************************************/
		public int pages
		{
			// Setting this also calls PanelSelection with the new value, so assigning the property
			// switches the visible panel.
			get
			{ return Pages; }
			set
			{
				Pages = value;
				PanelSelection(Pages);
			}
		}

		public bool check_drive_selected
		{
			// The backing field drive_selected is recomputed on every read: it is false only while
			// cmbDriveModel has no selection.
			get
			{
				if (cmbDriveModel.SelectedIndex == -1)
					drive_selected = false;
				else
					drive_selected = true;
				return (drive_selected);
			}
		}

		public bool check_motor_selected
		{
			get
			{
				return motor_selected;
			}
		}

		public bool perform_status_update
		{
			get
			{
				return perform_update;
			}
			set
			{
				perform_update = value;
			}
		}

		public int node
		{
			get
			{
				return Node;
			}
			set
			{
				Node = value;
			}
		}

		public int updateIO
		{
			// Reading this runs UpdateIOSetup as a side effect. It always returns 1, so the value
			// carries no information.
			get
			{
				UpdateIOSetup();
				return (1);
			}
		}

		public int check_SW_enable
		{
			get
			{
				return (SW_Enabled);
			}
			set
			{
				SW_Enabled = value;
			}
		}

		public bool check_connected
		{
			get
			{
				return connected;
			}
			set
			{
				connected = value;
			}
		}
		public int download
		{
			// Reading this property updates the download button. Node 0 hides it, and otherwise it
			// shows only while connected is true. DoEvents then processes pending window messages
			// so the change takes effect before returning 1.
			get
			{
				if (node == 0)
					btnDownload.Visible = false;
				else if (connected == true)
					btnDownload.Visible = true;
				else
					btnDownload.Visible = false;

				System.Windows.Forms.Application.DoEvents();
				return (1);
			}
		}

		public string input1
		{
			// Setting index 0 before the check means this returns the first item whenever the
			// combo has any items. "Invalid" is possible only when it is empty.
			get
			{
				cmbInput1.SelectedIndex = 0;
				if (cmbInput1.SelectedIndex != -1)
				{
					string inValue = cmbInput1.SelectedItem.ToString();
					return (inValue);
				}
				else
					return ("Invalid");
			}
		}

		public string input2
		{
			get
			{
				// Returns the selected item's text, or "Invalid" when nothing is selected. input3
				// through input10 and output3 follow the same rule for their own combos.
				if (cmbInput2.SelectedIndex != -1)
				{
					string inValue = cmbInput2.SelectedItem.ToString();
					return (inValue);
				}
				else
					return ("Invalid");
			}
		}

		public string input3
		{
			get
			{
				if (cmbInput3.SelectedIndex != -1)
				{
					string inValue = cmbInput3.SelectedItem.ToString();
					return (inValue);
				}
				else
					return ("Invalid");
			}
		}

		public string input4
		{
			get
			{
				if (cmbInput4.SelectedIndex != -1)
				{
					string inValue = cmbInput4.SelectedItem.ToString();
					return (inValue);
				}
				else
					return ("Invalid");
			}
		}

		public string input5
		{
			get
			{
				if (cmbInput5.SelectedIndex != -1)
				{
					string inValue = cmbInput5.SelectedItem.ToString();
					return (inValue);
				}
				else
					return ("Invalid");
			}
		}

		public string input6
		{
			get
			{
				if (cmbInput6.SelectedIndex != -1)
				{
					string inValue = cmbInput6.SelectedItem.ToString();
					return (inValue);
				}
				else
					return ("Invalid");
			}
		}

		public string input7
		{
			get
			{
				if (cmbInput7.SelectedIndex != -1)
				{
					string inValue = cmbInput7.SelectedItem.ToString();
					return (inValue);
				}
				else
					return ("Invalid");
			}
		}

		public string input8
		{
			get
			{
				if (cmbInput8.SelectedIndex != -1)
				{
					string inValue = cmbInput8.SelectedItem.ToString();
					return (inValue);
				}
				else
					return ("Invalid");
			}
		}

		public string input9
		{
			get
			{
				if (cmbInput9.SelectedIndex != -1)
				{
					string inValue = cmbInput9.SelectedItem.ToString();
					return (inValue);
				}
				else
					return ("Invalid");
			}
		}

		public string input10
		{
			get
			{
				if (cmbInput10.SelectedIndex != -1)
				{
					string inValue = cmbInput10.SelectedItem.ToString();
					return (inValue);
				}
				else
					return ("Invalid");
			}
		}

		public string output1
		{
			// Like input1, this forces index 0 before reading, and output2 does the same, so the
			// current user selection is replaced by the first item.
			get
			{
				cmbOutput1.SelectedIndex = 0;
				if (cmbOutput1.SelectedIndex != -1)
				{
					string hValue = cmbOutput1.SelectedItem.ToString();
					return (hValue);
				}
				else
					return ("Invalid");
			}
		}

		public string output2
		{
			get
			{
				cmbOutput2.SelectedIndex = 0;
				if (cmbOutput2.SelectedIndex != -1)
				{
					string hValue = cmbOutput2.SelectedItem.ToString();
					return (hValue);
				}
				else
					return ("Invalid");
			}
		}

		public string output3
		{
			get
			{
				if (cmbOutput3.SelectedIndex != -1)
				{
					string hValue = cmbOutput3.SelectedItem.ToString();
					return (hValue);
				}
				else
					return ("Invalid");
			}
		}

		/***************************************QuickStart********************************************************/
		private void txtQWJogSpeed_Leave(object sender, System.EventArgs e)
		{
			// The value is written first. The box is then reparsed with the culture from
			// International and rounded to 4 places for display, so 12.345678 shows as 12.3457.
			WriteTabTxtbox(txtQWJogSpeed, 289/*VJOG*/);

			string ss = International.get_culture();
			double dValue = International.get_dnum(txtQWJogSpeed.Text, ss);
			txtQWJogSpeed.Text = System.Math.Round(dValue, 4) + "";
		}

		private void txtQWJogSpeed_Enter(object sender, System.EventArgs e)
		{
			// value_org is shared by every box in this file, so each Enter overwrites it with the
			// text of the box just focused.
			value_org = txtQWJogSpeed.Text;
		}

		private void txtQWJogSpeed_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Moving focus to the panel makes the box lose focus, which raises its Validating
				// and Leave events and so writes the value.
				pnlQuickStart.Focus();
			}
		}

		private void txtQWJogSpeed_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only digits and backspace reach the box, so the jog speed cannot be typed with a
			// decimal point or a sign.
			if ((e.KeyChar < '0') || (e.KeyChar > '9'))
			{
				if (e.KeyChar != Convert.ToChar(Keys.Back))
				{
					e.Handled = true;
				}
			}
		}

		private void txtQWJogSpeed_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Empty text marks the box's Tag false and cancels validation, which keeps focus in
			// the box until a value is entered. Any non-empty text sets Tag true without checking
			// that it parses.
			TextBox TB = (TextBox)sender;
			if (TB.Text.Length == 0)
			{
				TB.Tag = false;
				e.Cancel = true;
			}
			else
			{
				TB.Tag = true;
			}
		}

		private void DisplayVJOG(double val)
		{
			// Rounds to 4 decimal places before display, so 0.123456 becomes 0.1235. The
			// conversion to text uses the current culture.
			val = System.Math.Round(val, 4);
			txtQWJogSpeed.Text = val + "";
		}

		/***************************************Motor********************************************************/
		private void txtInertiaRatio_Leave(object sender, System.EventArgs e)
		{
			WriteTabTxtbox(txtInertiaRatio, 49/*INERTIARATIO*/);

			string ss = International.get_culture();
			double dValue = International.get_dnum(txtInertiaRatio.Text, ss);
			txtInertiaRatio.Text = System.Math.Round(dValue, 4) + "";
		}

		private void txtInertiaRatio_Enter(object sender, System.EventArgs e)
		{
			value_org = txtInertiaRatio.Text;
		}

		private void txtInertiaRatio_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbpMotor.Focus();
			}
		}
		private void txtInertiaRatio_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Digits, '.' and backspace (char 8) are allowed. A comma returns before Handled is
			// set, so it is accepted too.
			if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.')
			{
				if (e.KeyChar == ',')
					return;

				if (e.KeyChar != 8)
				{
					e.Handled = true;
				}
			}
		}

		private void txtInertiaRatio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox TB = (TextBox)sender;
			if (TB.Text.Length == 0)
			{
				TB.Tag = false;
				e.Cancel = true;
			}
			else
			{
				TB.Tag = true;
			}
		}

		private void DisplayINERTIARATIO(double val)
		{
			val = System.Math.Round(val, 4);
			txtInertiaRatio.Text = val + "";
			// The same rounded value is shown in both txtInertiaRatio and txtIR.
			txtIR.Text = val + "";

		}
		/***************************************Feedback********************************************************/
		private void txtPFBCount_Leave(object sender, System.EventArgs e)
		{
			WriteTabTxtbox(txtPFBCount, 1018/*PFBCOUNT*/);
		}

		private void txtPFBCount_Enter(object sender, System.EventArgs e)
		{
			value_org = txtPFBCount.Text;
		}

		private void txtPFBCount_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbpFeedback.Focus();
			}
		}

		private void txtPFBCount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only digits and backspace are allowed, so the count must be a non-negative whole
			// number as typed.
			if ((e.KeyChar < '0' || e.KeyChar > '9'))
			{
				if (e.KeyChar != 8)
				{
					e.Handled = true;
				}
			}
		}

		private void txtPFBCount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox TB = (TextBox)sender;
			if (TB.Text.Length == 0)
			{
				TB.Tag = false;
				e.Cancel = true;
			}
			else
			{
				TB.Tag = true;
			}
		}

		private void DisplayPFBCount(double val)
		{
			txtPFBCount.Text = val + "";
		}

		/******************************************* CommOffSet ***************************************/

		private void txtCommOff_Leave(object sender, System.EventArgs e)
		{
			WriteTabTxtbox(txtCommOff, 1021/*ANCOMMOFF*/);
		}

		private void txtCommOff_Enter(object sender, System.EventArgs e)
		{
			value_org = txtCommOff.Text;
		}

		private void txtCommOff_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbpFeedback.Focus();
			}
		}
		private void txtCommOff_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// This box also allows '-', so unlike the other boxes it accepts negative offsets,
			// along with '.' and ','.
			if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.' && e.KeyChar != '-')
			{
				if (e.KeyChar == ',')
					return;

				if (e.KeyChar != 8)
				{
					e.Handled = true;
				}
			}
		}

		private void txtCommOff_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox TB = (TextBox)sender;
			if (TB.Text.Length == 0)
			{
				TB.Tag = false;
				e.Cancel = true;
			}
			else
			{
				TB.Tag = true;
			}
		}

		private void DisplayCommOff(double val)
		{
			// Shown without rounding, so a value read back from the drive appears with all its
			// digits.
			txtCommOff.Text = val + "";
		}

		/***************************************Mechanical********************************************************/
		private void txtMotorRev_Leave(object sender, System.EventArgs e)
		{
			WriteTabTxtbox(txtMotorRev, 203/*PGEARO*/);
		}

		private void txtMotorRev_Enter(object sender, System.EventArgs e)
		{
			value_org = txtMotorRev.Text;
		}

		private void txtMotorRev_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((e.KeyChar < '0' || e.KeyChar > '9'))
			{
				if (e.KeyChar != 8)
				{
					e.Handled = true;
				}
			}
		}

		private void txtMotorRev_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbpMech.Focus();
			}
		}

		private void txtMotorRev_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox TB = (TextBox)sender;
			if (TB.Text.Length == 0)
			{
				TB.Tag = false;
				e.Cancel = true;
			}
			else
			{
				TB.Tag = true;
			}
		}

		private void DisplayPGEARO(double val)
		{
			// The "G" format gives the shortest general form, for example 2.0 shows as "2".
			txtMotorRev.Text = val.ToString("G");
		}

		private void txtLoad_Leave(object sender, System.EventArgs e)
		{
			WriteTabTxtbox(txtLoad, 202/*PGEARI*/);
		}

		private void txtLoad_Enter(object sender, System.EventArgs e)
		{
			value_org = txtLoad.Text;
		}

		private void txtLoad_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((e.KeyChar < '0' || e.KeyChar > '9'))
			{
				if (e.KeyChar != 8)
				{
					e.Handled = true;
				}
			}
		}

		private void txtLoad_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbpMech.Focus();
			}
		}

		private void txtLoad_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox TB = (TextBox)sender;
			if (TB.Text.Length == 0)
			{
				TB.Tag = false;
				e.Cancel = true;
			}
			else
			{
				TB.Tag = true;
			}
		}

		private void DisplayPGEARI(double val)
		{
			txtLoad.Text = val.ToString("G");
		}

		/***************************************Drive********************************************************/
		private void txtVelPlus_Leave(object sender, System.EventArgs e)
		{
			// The same text is written to two parameters, VELLMTP first and then ANVELLMTP, so
			// both limits receive one value.
			WriteTabTxtbox(txtVelPlus, 290/*VELLMTP*/);
			WriteTabTxtbox(txtVelPlus, 219/*ANVELLMTP*/);
		}

		private void txtVelPlus_Enter(object sender, System.EventArgs e)
		{
			value_org = txtVelPlus.Text;
		}

		private void txtVelPlus_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				pnlDrive.Focus();
			}
		}

		private void txtVelPlus_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((e.KeyChar < '0' || e.KeyChar > '9'))
			{
				if (e.KeyChar != 8)
				{
					e.Handled = true;
				}
			}
		}

		private void txtVelPlus_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox TB = (TextBox)sender;
			if (TB.Text.Length == 0)
			{
				TB.Tag = false;
				e.Cancel = true;
			}
			else
			{
				TB.Tag = true;
			}
		}
		private void DisplayVelPlusLmt(double val)
		{
			txtVelPlus.Text = val + "";
		}

		private void txtVelMinus_Leave(object sender, System.EventArgs e)
		{
			// The same text is written to VELLMTM and then ANVELLMTM, matching the positive-limit
			// handler.
			WriteTabTxtbox(txtVelMinus, 291/*VELLMTM*/);
			WriteTabTxtbox(txtVelMinus, 217/*ANVELLMTM*/);
		}

		private void txtVelMinus_Enter(object sender, System.EventArgs e)
		{
			value_org = txtVelMinus.Text;
		}

		private void txtVelMinus_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				pnlDrive.Focus();
			}
		}

		private void txtVelMinus_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((e.KeyChar < '0' || e.KeyChar > '9'))
			{
				if (e.KeyChar != 8)
				{
					e.Handled = true;
				}
			}
		}

		private void txtVelMinus_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox TB = (TextBox)sender;
			if (TB.Text.Length == 0)
			{
				TB.Tag = false;
				e.Cancel = true;
			}
			else
			{
				TB.Tag = true;
			}
		}

		private void DisplayVelMinusLmt(double val)
		{
			txtVelMinus.Text = val + "";
		}

		private void txtIPlus_Leave(object sender, System.EventArgs e)
		{
			int result;
			double dValue = default(double);


			// After the write, the limit is read back from the drive. Only a result of 1 refreshes
			// the box, so the box shows the value the drive holds rather than the typed text.
			WriteTabTxtbox(txtIPlus, 1011/*IPLUSLIMIT*/);

			result = commclc.GetValueTable(Node, 1011/*IPLUSLIMIT*/, ref dValue);
			if (result == 1)
			{
				DisplayIPlusLmt(dValue);
			}
		}

		private void txtIPlus_Enter(object sender, System.EventArgs e)
		{
			value_org = txtIPlus.Text;
		}

		private void txtIPlus_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				pnlDrive.Focus();
			}
		}

		private void txtIPlus_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.')
			{
				if (e.KeyChar == ',')
					return;

				if (e.KeyChar != 8)
				{
					e.Handled = true;
				}
			}
		}

		private void txtIPlus_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox TB = (TextBox)sender;
			if (TB.Text.Length == 0)
			{
				TB.Tag = false;
				e.Cancel = true;
			}
			else
			{
				TB.Tag = true;
			}
		}

		private void DisplayIPlusLmt(double val)
		{
			// Rounds to 3 decimal places, so 2.34567 shows as 2.346.
			val = System.Math.Round(val, 3);
			txtIPlus.Text = val + "";
		}

		private void txtIMinus_Leave(object sender, System.EventArgs e)
		{
			int result;
			double dValue = default(double);


			WriteTabTxtbox(txtIMinus, 1012/*IMINUSLIMIT*/);

			// As with IPLUSLIMIT, the box is refreshed only from a successful read-back. On any
			// other result the typed text stays.
			result = commclc.GetValueTable(Node, 1012/*IMINUSLIMIT*/, ref dValue);
			if (result == 1)
			{
				DisplayIMinusLmt(dValue);
			}
		}

		private void txtIMinus_Enter(object sender, System.EventArgs e)
		{
			value_org = txtIMinus.Text;
		}

		private void txtIMinus_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				pnlDrive.Focus();
			}
		}

		private void txtIMinus_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The current-limit boxes take digits, '.', ',' and backspace but no '-', so a minus
			// sign cannot be typed here.
			if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.')
			{
				if (e.KeyChar == ',')
					return;

				if (e.KeyChar != 8)
				{
					e.Handled = true;
				}
			}
		}
	}
}
