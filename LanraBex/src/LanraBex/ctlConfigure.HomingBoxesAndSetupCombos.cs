/*
 * Connects the homing text boxes (ACCR, DECR, ROFFS) and the drive setup combo boxes of
 * ctlConfigure to numbered entries in a drive parameter table. Each text box accepts only digits
 * and Backspace, refuses to be left empty, and moves focus to the homing tab when Enter is
 * pressed. The DECR and ROFFS boxes save their starting text in the shared field value_org on
 * Enter and write through WriteTabTxtbox on Leave. Each combo box has a Get method that turns the
 * shown text into a numeric code, sent through WriteTabCmbbox or commclc.PutValueTable to the
 * drive on Node. A matching Display method turns a code read back from the drive into a
 * SelectedIndex and shows or hides related groups and panels, so the two mappings must be kept in
 * step with each other and with the order of the combo items.
 */
namespace LanraBex
{
	#region references
		using System;
		using System.ComponentModel;
		using System.Windows.Forms;
	#endregion

	public partial class ctlConfigure : System.Windows.Forms.UserControl
	{
		#region event Handlers
		/// <summary>
		/// Moving focus to tbpHoming takes focus off the box, which raises its Validating event
		/// and, for DECR and ROFFS, the Leave handler that writes the value.
		/// </summary>
		private void txtACCR_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Enter)
			{
				tbpHoming.Focus();
			}
		}

		/// <summary>
		/// Lets only the digits 0 to 9 and Backspace through; any other key is marked Handled so
		/// the character is never inserted. A minus sign or a decimal point therefore cannot be
		/// typed. This filter only acts on keystrokes.
		/// </summary>
		private void txtACCR_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
				if(e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == (char)Keys.Back)
					return ;
				e.Handled = true;
		}

		/// <summary>
		/// Tag stores a bool that records whether the box passed validation. Setting Cancel keeps
		/// focus in an empty box, so clearing it and pressing Enter leaves the cursor where it was.
		/// </summary>
		private void txtACCR_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			System.Windows.Forms.TextBox txtBox = (System.Windows.Forms.TextBox)sender;
			if(txtBox.Text.Length == 0)
			{
				// don't allow empty strings
				txtBox.Tag = false;
				e.Cancel = true;
			}
			else
				txtBox.Tag = true;
		}

		/// <summary>
		/// ToString uses the current culture, so a value such as 2.5 is shown with a decimal
		/// separator that the KeyPress filter would not let the user type.
		/// </summary>
		private void DisplayACCR(double val)
		{
			txtACCR.Text = val.ToString();
		}
		/////////////////////////////////////////////////////////////
		private void txtDECR_Leave(object sender, System.EventArgs e)
		{
			// Sends this box to table entry 36 when focus leaves it.
			WriteTabTxtbox(txtDECR,36);
		}

		private void txtDECR_Enter(object sender, System.EventArgs e)
		{
			// value_org is shared by DECR and ROFFS, so it only holds the starting text of
			// whichever box was entered last.
			value_org = txtDECR.Text;
		}

		private void txtDECR_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Enter)
			{
				tbpHoming.Focus();
			}
		}

		private void txtDECR_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
				if(e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == (char)Keys.Back)
					return ;
				e.Handled = true;
		}

		private void txtDECR_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			System.Windows.Forms.TextBox txtBox = (System.Windows.Forms.TextBox)sender;
			if(txtBox.Text.Length == 0)
			{
				// don't allow empty strings
				txtBox.Tag = false;
				e.Cancel = true;
			}
			else
				txtBox.Tag = true;
		}

		private void DisplayDECR(double val)
		{
			txtDECR.Text = val.ToString();
		}
		/////////////////////////////////////////////////////////////
		private void txtROFFS_Leave(object sender, System.EventArgs e)
		{
			// ROFFS is sent to table entry 231 instead of 36; the rest of its handling is the same
			// as DECR.
			WriteTabTxtbox(txtROFFS,231);
		}

		private void txtROFFS_Enter(object sender, System.EventArgs e)
		{
			value_org = txtROFFS.Text;
		}

		private void txtROFFS_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Enter)
			{
				tbpHoming.Focus();
			}
		}

		private void txtROFFS_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
				if(e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == (char)Keys.Back)
					return ;
				e.Handled = true;
		}

		private void txtROFFS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			System.Windows.Forms.TextBox txtBox = (System.Windows.Forms.TextBox)sender;
			if(txtBox.Text.Length == 0)
			{
				// don't allow empty strings
				txtBox.Tag = false;
				e.Cancel = true;
			}
			else
				txtBox.Tag = true;
		}

		private void DisplayROFFS(double val)
		{
			txtROFFS.Text = val.ToString();
		}
		/////////////////////////////////////////////////////////////

		private void DisplayMOTORNAME(string motorname)
		{
			// find_motor runs only for a non-empty name once Motor_DataBase_Initialized is set,
			// and it runs a second time when the first call does not return 1.
			int motornamevalid;
			if(motorname != "")
			{
				if(Motor_DataBase_Initialized)
				{
					motornamevalid = find_motor(motorname);
					if(motornamevalid != 1)
					{
						motornamevalid = find_motor(motorname);
					}
				}
			}
		}
		/////////////////////////////////////////////////////////////
		private void cmbPriType_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int FBTYPE;
			// Only this user-commit event writes the feedback type to entry 1016. Setting
			// SelectedIndex from code does not raise SelectionChangeCommitted, so DisplayFBTYPE
			// does not write the value back.
			GetFBTYPE(cmbPriType, out FBTYPE);
			WriteTabCmbbox(1016, FBTYPE);	
		}

		private void cmbPriType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int FBTYPE;
			GetFBTYPE(cmbPriType, out FBTYPE);
			// This handler writes nothing to the table, so a selection made by DisplayFBTYPE only
			// refreshes the dependent parameters.
			cmbPriType_UpdateParams();
		}

		private void GetFBTYPE(System.Windows.Forms.ComboBox cmbvar,out int FBTYPE)
		{
			// Each while body returns on its first pass, so it acts as an if. The text is read
			// from cmbPriType itself, and any text other than the two listed gives 0, the same as
			// Smart Feedback Device.
			while(cmbPriType.Text == "Smart Feedback Device")
			{
				FBTYPE = 0;
				return;
			}
			while(cmbPriType.Text == "Comcoder")
			{
				FBTYPE = 1;
				return;
			}
			FBTYPE = 0;
		}

		private void DisplayFBTYPE(int FBTYPE)
		{
			int TRC;
			double data = 0.0;
			// Code 0 selects item 0 and shows the encoder-output and SFD-parameter groups. Code 1
			// selects item 1, hides both groups and updates the drive. Any other code leaves the
			// UI unchanged.
			switch (FBTYPE)
			{
				case 0:
					cmbPriType.SelectedIndex = 0; 
					grpEncOut.Visible = true;
					grpSelSFDParam.Visible = true;
					break;
				case 1:
					cmbPriType.SelectedIndex = 1;
					grpEncOut.Visible = false;
					grpSelSFDParam.Visible = false;
					// Writes 0.0 to entry 1665, the same entry cmbSelSFDParam writes, but
					// cmbSelSFDParam itself is not updated here. Entry 1018 is then shown through
					// DisplayPFBCount only if the read returns 1.
					TRC = commclc.PutValueTable(Node, 1665, 0.0);
					TRC = commclc.GetValueTable(Node, 1018, ref data);
					if(TRC == 1)
					{
						DisplayPFBCount(data);
					}	
					break;
				default: break;
			}
		}
		/////////////////////////////////////////////////////////////
		private void cmbDriveModel_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int DriveModel;
			double DriveIPEAK;
			GetDriveModel(cmbDriveModel, out DriveModel, out DriveIPEAK);
			// The model code goes to entry 1004 only when Node is positive, but the peak current
			// always goes to entry 41. The three update calls run after both writes.
			if(Node > 0)
			{
				WriteTabCmbbox(1004, DriveModel);
				commclc.PutValueTable(Node, 41, DriveIPEAK);
			}
			else
			{
				commclc.PutValueTable(Node, 41, DriveIPEAK);
			}
			update_current_limits();
			update_i2ttrip();
			UpdateDriveSetup();
		}

		private void cmbDriveModel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int DriveModel;
			double DriveIPEAK;
			GetDriveModel(cmbDriveModel, out DriveModel, out DriveIPEAK);
			if(Node > 0)
			{
				WriteTabCmbbox(1004, DriveModel);
				commclc.PutValueTable(Node, 41, DriveIPEAK);
			}
			else
			{
				commclc.PutValueTable(Node, 41, DriveIPEAK);
			}
			// drive_selected makes the tab pages and controls unlock only once. This handler also
			// runs when DisplayDriveModel sets SelectedIndex from code, so loading a model from
			// the drive unlocks them as well.
			if(drive_selected == false)
			{
				UpdateDriveSetupControls();
				UpdateDriveSetup();
				drive_selected = true;
			}
		}

		/// <summary>
		/// Matches the exact item text and returns the model code plus the peak current, which is
		/// the second current in the label. For example, "S20660-CNS (240Vac 6.0/18.0 Arms)" gives
		/// 0x101001c and 18.0. Text that matches no item falls back to the first model's code with
		/// 9.0. The text is read from cmbDriveModel, not from cmbvar.
		/// </summary>
		private void GetDriveModel(System.Windows.Forms.ComboBox cmbvar, out int DriveModel, out double DriveIPEAK)
		{
			// S20330-CNS (90Vdc 3.0/9.0 Arms)
			// S20630-CNS (90Vdc 6.0/18.0 Arms)
			// S20260-CNS (240Vac 1.5/4.5 Arms)
			// S20360-CNS (240Vac 3.0/9.0 Arms)
			// S20660-CNS (240Vac 6.0/18.0 Arms)
			// S21260-CNS (240Vac 12.0/24.0 Arms)

			// S20330-DNS (90Vdc 3.0/9.0 Arms)
			// S20630-DNS (90Vdc 6.0/18.0 Arms)
			// S20260-DNS (240Vac 1.5/4.5 Arms)
			// S20360-DNS (240Vac 3.0/9.0 Arms)
			// S20660-DNS (240Vac 6.0/18.0 Arms)
			// S21260-DNS (240Vac 12.0/24.0 Arms)
			switch((string)cmbDriveModel.Text)
			{
				case "S20330-CNS (90Vdc 3.0/9.0 Arms)":
					DriveModel =  0x101000e;
					DriveIPEAK = 9.0;
					break;
				case "S20630-CNS (90Vdc 6.0/18.0 Arms)":
					DriveModel =  0x101000f;
					DriveIPEAK = 18.0;
					break;
				case "S20260-CNS (240Vac 1.5/4.5 Arms)":
					DriveModel =  0x101001e;
					DriveIPEAK = 4.5;
					break;
				case "S20360-CNS (240Vac 3.0/9.0 Arms)":
					DriveModel =  0x101001f;
					DriveIPEAK = 9.0;
					break;
				case "S20660-CNS (240Vac 6.0/18.0 Arms)":
					DriveModel =  0x101001c;
					DriveIPEAK = 18.0;
					break;
				case "S21260-CNS (240Vac 12.0/24.0 Arms)":
					DriveModel =  0x101001d;
					DriveIPEAK = 24.0;
					break;
				case "S20330-DNS (90Vdc 3.0/9.0 Arms)":
					DriveModel =  0x102000e;
					DriveIPEAK = 9.0;
					break;
				case "S20630-DNS (90Vdc 6.0/18.0 Arms)":
					DriveModel =  0x102000f;
					DriveIPEAK = 18.0;
					break;
				case "S20260-DNS (240Vac 1.5/4.5 Arms)":
					DriveModel =  0x102001e;
					DriveIPEAK = 4.5;
					break;
				case "S20360-DNS (240Vac 3.0/9.0 Arms)":
					DriveModel =  0x102001f;
					DriveIPEAK = 9.0;
					break;
				case "S20660-DNS (240Vac 6.0/18.0 Arms)":
					DriveModel =  0x102001c;
					DriveIPEAK = 18.0;
					break;
				case "S21260-DNS (240Vac 12.0/24.0 Arms)":
					DriveModel =  0x102001d;
					DriveIPEAK = 24.0;
					break;
				default: 
					DriveModel=  0x101000e;
					DriveIPEAK = 9.0;
					break;
			}
		}

		/// <summary>
		/// Reverses GetDriveModel. Index 0 to 11 follows the same order as the case labels there,
		/// so the combo items must stay in that order. An unknown code leaves the selection as it
		/// was.
		/// </summary>
		private void DisplayDriveModel(uint DriveModel)
		{
			switch (DriveModel)
			{
				case (uint)0x101000e:
					cmbDriveModel.SelectedIndex = 0;
					break;
				case (uint)0x101000f:
					cmbDriveModel.SelectedIndex = 1;
					break;
				case (uint)0x101001E:
					cmbDriveModel.SelectedIndex = 2;
					break;
				case (uint)0x101001F:
					cmbDriveModel.SelectedIndex = 3;
					break;
				case (uint)0x101001C:
					cmbDriveModel.SelectedIndex = 4;
					break;
				case (uint)0x101001D:
					cmbDriveModel.SelectedIndex = 5;
					break;				
				case (uint)0x102000e:
					cmbDriveModel.SelectedIndex = 6;
					break;
				case (uint)0x102000f:
					cmbDriveModel.SelectedIndex = 7;
					break;
				case (uint)0x102001E:
					cmbDriveModel.SelectedIndex = 8;
					break;
				case (uint)0x102001F:
					cmbDriveModel.SelectedIndex = 9;
					break;
				case (uint)0x102001C:
					cmbDriveModel.SelectedIndex = 10;
					break;
				case (uint)0x102001D:
					cmbDriveModel.SelectedIndex = 11;
					break;
				default: break;
			}
		}
		/////////////////////////////////////////////////////////////
		private void UpdateDriveSetupControls()
		{
			// TabControl.Controls.Add appends each page to the end. The drive_selected guard in
			// cmbDriveModel_SelectedIndexChanged keeps the pages from being added again.
			tbcDriveSetup.Controls.Add(tbpGearing);
			tbcDriveSetup.Controls.Add(tbpTuning);
			tbcDriveSetup.Controls.Add(tbpFaultSetup);
			tbcDriveSetup.Controls.Add(tbpFaultThresh);
			cmbMode.Enabled = true;
			txtIPlus.Enabled = true;
			txtIMinus.Enabled = true;
			txtVelPlus.Enabled = true;
			txtVelMinus.Enabled = true;
			txtPosErr.Enabled = true;
			cmbEncOut.Enabled = true;
			cmbSelSFDParam.Enabled = true;
			cmbSoftwareEnable.Enabled = true;
		}

		private void cmbMode_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int OpMode;
			GetOpMode(cmbMode, out OpMode);
			// The target table entry is whatever number dMaxMotionTasks holds, not a literal like
			// the other combo boxes use.
			WriteTabCmbbox(dMaxMotionTasks, OpMode);
		}

		private void cmbMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int OpMode;
			GetOpMode(cmbMode, out OpMode);
			// No write happens here, so DisplayOpMode setting the index from code does not send
			// the mode back.
			cmbMode_UpdateParams();
		}

		/// <summary>
		/// Unlike the other Get methods, this one reads cmbvar. The codes are 0 to 4 and 8, and
		/// unknown text gives 0.
		/// </summary>
		private void GetOpMode(System.Windows.Forms.ComboBox cmbvar, out int OpMode)
		{
			while(cmbvar.Text == "Digital Velocity Command")
			{
				OpMode = 0;
				return;
			}
			while(cmbvar.Text == "Analog Velocity Command")
			{
				OpMode = 1;
				return;
			}
			while(cmbvar.Text == "Digital Current Command")
			{
				OpMode = 2;
				return;
			}
			while(cmbvar.Text == "Analog Current Command")
			{
				OpMode = 3;
				return;
			}
			while(cmbvar.Text == "Electronic Gearing (Master/Slave)")
			{
				OpMode = 4;
				return;
			}
			while(cmbvar.Text == "Motion Tasks")
			{
				OpMode = 8;
				return;
			}
			OpMode=0;
		}

		private void DisplayOpMode(int OpMode)
		{
			// Only three modes map to an item. Code 8 selects index 0, code 4 selects index 1 and
			// code 0 selects index 2, which fixes the combo order. Codes 1 to 3 clear the
			// selection to -1, and codes 5 to 7 or any others leave it as it was.
			switch (OpMode)
			{
				case 0:
					cmbMode.SelectedIndex = 2;
					break;
				case 1:
					cmbMode.SelectedIndex = -1;
					break;
				case 2:
					cmbMode.SelectedIndex = -1;
					break;
				case 3:
					cmbMode.SelectedIndex = -1;
					break;
				case 4:
					cmbMode.SelectedIndex = 1;
					break;
				case 5:
				case 6:
				case 7:
					break;
				case 8:
					cmbMode.SelectedIndex = 0;
					break;
				default: break;
			}
		}
		/////////////////////////////////////////////////////////////
		private void cmbSelSFDParam_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int SelSFDParam;
			GetSelSFDParam(cmbSelSFDParam, out SelSFDParam);
			WriteTabCmbbox(1665, SelSFDParam);	
		}

		/// <summary>
		/// Unlike cmbPriType, this handler also writes entry 1665. Setting the index from
		/// DisplaySelSFDParam therefore writes the same value back to the drive.
		/// </summary>
		private void cmbSelSFDParam_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int SelSFDParam;
			GetSelSFDParam(cmbSelSFDParam, out SelSFDParam);
			WriteTabCmbbox(1665, SelSFDParam);			
		}

		/// <summary>
		/// Besides returning the code, this switches the editability of the I2T boxes and calls
		/// update_tuning_text. Every call from either event therefore reconfigures the UI. Unknown
		/// text is treated as Drive Mode (0).
		/// </summary>
		private void GetSelSFDParam(System.Windows.Forms.ComboBox cmbvar,out int SelSFDParam)
		{
			while(cmbSelSFDParam.Text == "Do not use SFD Parameters (Drive Mode)")
			{
				SelSFDParam = 0;
				SFDToDriveMode();
				update_tuning_text(SelSFDParam);
				return;
			}
			while(cmbSelSFDParam.Text == "Use SFD Parameters (SFD Mode)")
			{
				SelSFDParam = 1;
				DriveToSFDMode();
				update_tuning_text(SelSFDParam);
				return;
			}
			SelSFDParam = 0;
			SFDToDriveMode();
			update_tuning_text(SelSFDParam);
		}
		
		private void update_tuning_text(int SelSFDParam)
		{
			// Reads entry 1016, the feedback type written by cmbPriType, and casts the double to
			// int before branching on it.
			double data = 0.0;
			commclc.GetValueTable(Node, 1016, ref data);
			switch ((int)data)
			{
				case 0:
					switch(SelSFDParam)
					{
						case 0:
							break;
						case 1:
							break;
						default: break;
					}
					break;
				case 1:
					break;
				default: break;
			}
		}

		private void DisplaySelSFDParam(int SelSFDParam)
		{
			// When the index changes, SelectedIndexChanged runs GetSelSFDParam too, so the mode
			// switch and tuning text update run twice.
			switch (SelSFDParam)
			{
				case 0:
					cmbSelSFDParam.SelectedIndex = 0;
					SFDToDriveMode();
					update_tuning_text(SelSFDParam);
					break;
				case 1:
					cmbSelSFDParam.SelectedIndex = 1;
					DriveToSFDMode();
					update_tuning_text(SelSFDParam);
					break;
				default: break;
			}
		}

		/// <summary>
		/// The I2T boxes are set both ReadOnly and disabled, and the recomputations follow.
		/// SFDToDriveMode only unlocks the boxes and recomputes nothing.
		/// </summary>
		private void DriveToSFDMode()
		{
			txtI2TTrip.ReadOnly = true;
			txtI2TTrip.Enabled = false;
			txtI2TF0.ReadOnly = true;
			txtI2TF0.Enabled = false;
			update_Kip();
			update_polecount();
			update_i2tf0();
			update_i2ttrip();
		}

		private void SFDToDriveMode()
		{
			txtI2TTrip.ReadOnly = false;
			txtI2TTrip.Enabled = true;
			txtI2TF0.ReadOnly = false;
			txtI2TF0.Enabled = true;
		}
		/////////////////////////////////////////////////////////////
		private void cmbEncOut_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int EncOut;
			GetEncOut(cmbEncOut, out EncOut);
			WriteTabCmbbox(1620, EncOut);
		}

		private void cmbEncOut_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int EncOut;
			GetEncOut(cmbEncOut, out EncOut);
			WriteTabCmbbox(1620, EncOut);
		}

		/// <summary>
		/// The codes do not follow the count order; for example "125" gives 10, "500" gives 0 and
		/// "2500" gives 15. Unknown text gives 3, the code for "1024". The text is read from
		/// cmbEncOut, not from cmbvar.
		/// </summary>
		private void GetEncOut(System.Windows.Forms.ComboBox cmbvar, out int EncOut)
		{
			switch((string)cmbEncOut.Text)
			{
				case "125":
					EncOut = 10;
					break;
				case "128":
					EncOut = 11;
					break;
				case "500":
					EncOut = 0;
					break;
				case "512":
					EncOut = 1;
					break;
				case "1000":
					EncOut = 2;
					break;
				case "1024":
					EncOut = 3;
					break;
				case "2000":
					EncOut = 4;
					break;
				case "2048":
					EncOut = 5;
					break;
				case "2500":
					EncOut = 15;
					break;
				case "4096":
					EncOut = 6;
					break;
				case "5000":
					EncOut = 7;
					break;
				case "8192":
					EncOut = 8;
					break;
				case "10000":
					EncOut = 9;
					break;
				case "16384":
					EncOut = 12;
					break;
				case "20000":
					EncOut = 13;
					break;
				case "32768":
					EncOut = 14;
					break;
				default:
					EncOut = 3;
					break;
			}
		}

		private void DisplayEncOut(int EncOut)
		{
			int TRC;
			double data = 0.0;
			// Refreshes the feedback-type display first, but only when reading entry 1016 returns
			// 1. For type 1 this hides grpEncOut and writes 0.0 to entry 1665.
			TRC = commclc.GetValueTable(Node, 1016, ref data);
			if(TRC == 1)
			{
				DisplayFBTYPE((int)data);
			}	
			// The indexes follow ascending count, so code 15 ("2500") sits at index 8 between
			// "2048" and "4096". Setting the index raises SelectedIndexChanged, which writes entry
			// 1620 again.
			switch (EncOut)
			{
				case 10:
					cmbEncOut.SelectedIndex = 0;
					break;
				case 11:
					cmbEncOut.SelectedIndex = 1;
					break;
				case 0:
					cmbEncOut.SelectedIndex = 2;
					break;
				case 1:
					cmbEncOut.SelectedIndex = 3;
					break;
				case 2:
					cmbEncOut.SelectedIndex = 4;
					break;
				case 3:
					cmbEncOut.SelectedIndex = 5;
					break;
				case 4:
					cmbEncOut.SelectedIndex = 6;
					break;
				case 5:
					cmbEncOut.SelectedIndex = 7;
					break;
				case 15:
					cmbEncOut.SelectedIndex = 8;
					break;
				case 6:
					cmbEncOut.SelectedIndex = 9;
					break;
				case 7:
					cmbEncOut.SelectedIndex = 10;
					break;
				case 8:
					cmbEncOut.SelectedIndex = 11;
					break;
				case 9:
					cmbEncOut.SelectedIndex = 12;
					break;
				case 12:
					cmbEncOut.SelectedIndex = 13;
					break;
				case 13:
					cmbEncOut.SelectedIndex = 14;
					break;
				case 14:
					cmbEncOut.SelectedIndex = 15;
					break;
				default: break;
			}
		}

		private void cmbGearMode_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int GearMode;
			GetGearMode(cmbGearMode, out GearMode);
			// The gearing mode goes to entry 63 only on a user commit; the SelectedIndexChanged
			// handler is empty.
			WriteTabCmbbox(63, GearMode);
		}

		private void cmbGearMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void GetGearMode(System.Windows.Forms.ComboBox cmbvar, out int GearMode)
		{
			// Reads SelectedItem rather than Text. "Quad Encoder" gives 3, "Pulse/Direction" gives
			// 4 and anything else gives 0.
			while(cmbGearMode.SelectedItem.ToString() =="Quad Encoder")
			{
				GearMode = 3;
				return;
			}
			while(cmbGearMode.SelectedItem.ToString() == "Pulse/Direction")
			{
				GearMode = 4;
				return;
			}
			GearMode = 0;
		}

		private void DisplayGearMode(int GearMode)
		{
			// Code 0 selects index 0, code 3 selects index 1 and code 4 selects index 2. Codes 1,
			// 2 and any others leave the selection unchanged.
			switch (GearMode)
			{
				case 0:
					cmbGearMode.SelectedIndex = 0;
					break;
				case 3:
					cmbGearMode.SelectedIndex = 1;
					break;
				case 1:
				case 2:
					break;
				case 4:
					cmbGearMode.SelectedIndex = 2;
					break;
			}
		}

		private void cmbGearFilt_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int GearFilt;
			GetGearFilt(cmbGearFilt, out GearFilt);
			// The filter code goes to entry 470.
			WriteTabCmbbox(470, GearFilt);
			
		}

		private void cmbGearFilt_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// The codes run opposite to the list: "2.5" gives 8 and "318" gives 1. Unknown text gives
		/// 4, the code for "40".
		/// </summary>
		private void GetGearFilt(System.Windows.Forms.ComboBox cmbvar, out int GearFilt)
		{
			while(cmbGearFilt.SelectedItem.ToString() == "2.5")
			{
				GearFilt = 8;
				return;
			}
			while(cmbGearFilt.SelectedItem.ToString() == "5")
			{
				GearFilt = 7;
				return;
			}
			while(cmbGearFilt.SelectedItem.ToString() == "10")
			{
				GearFilt = 6;
				return;
			}
			while(cmbGearFilt.SelectedItem.ToString() == "20")
			{
				GearFilt = 5;
				return;
			}
			while(cmbGearFilt.SelectedItem.ToString() == "40")
			{
				GearFilt = 4;
				return;
			}
			while(cmbGearFilt.SelectedItem.ToString() == "80")
			{
				GearFilt = 3;
				return;
			}
			while(cmbGearFilt.SelectedItem.ToString() == "159")
			{
				GearFilt = 2;
				return;
			}
			while(cmbGearFilt.SelectedItem.ToString() == "318")
			{
				GearFilt = 1;
				return;
			}
			GearFilt = 4;
		
		}

		private void DisplayGearFilt(int GearFilt)
		{
			// The index is 8 minus the code. For example, code 3 gives index 5, which is "80",
			// matching GetGearFilt. Code 0 or a code above 8 leaves the selection unchanged.
			switch (GearFilt)
			{
				case 1:
					cmbGearFilt.SelectedIndex = 7;
					break;
				case 2:
					cmbGearFilt.SelectedIndex = 6;
					break;
				case 3:
					cmbGearFilt.SelectedIndex = 5;
					break;
				case 4:
					cmbGearFilt.SelectedIndex = 4;
					break;
				case 5:
					cmbGearFilt.SelectedIndex = 3;
					break;
				case 6:
					cmbGearFilt.SelectedIndex = 2;
					break;
				case 7:
					cmbGearFilt.SelectedIndex = 1;
					break;
				case 8:
					cmbGearFilt.SelectedIndex = 0;
					break;
			}
		}
		/////////////////////////////////////////////////////////////
		private void cmbActFault_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int ActFault;
			GetActFault(cmbActFault, out ActFault);
			// The fault reaction goes to entry 3.
			WriteTabCmbbox(3,ActFault);
		}

		private void cmbActFault_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Also shows pnlDecStop only for the controlled-stop choice (1). Unknown text gives 0 and
		/// hides the panel.
		/// </summary>
		private void GetActFault(System.Windows.Forms.ComboBox cmbvar, out int ActFault)
		{
			while(cmbActFault.SelectedItem.ToString() == "the output stage is immediately disabled and the motor coasts to a stop.")		
			{
				ActFault = 0;
				pnlDecStop.Visible = false;
				return;
			}
			while(cmbActFault.SelectedItem.ToString() == "a drive fault (controlled stop) procedure is initiated.")
			{
				ActFault = 1;
				pnlDecStop.Visible = true;
				return;
			}
			ActFault = 0;
			pnlDecStop.Visible = false;
		}

		private void DisplayActFault(int ActFault)
		{
			// Mirrors GetActFault, including the panel visibility, so a value loaded from the
			// drive shows or hides pnlDecStop the same way a user choice does.
			switch (ActFault)
			{
				case 0:
					cmbActFault.SelectedIndex = 0;
					pnlDecStop.Visible = false;
					break;
				case 1:
					cmbActFault.SelectedIndex = 1;
					pnlDecStop.Visible = true;
					break;
				default: break;
			}
		}

		private void cmbStopMode_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int StopMode;
			GetStopMode(cmbStopMode, out StopMode);   
			// The stop mode goes to entry 255.
			WriteTabCmbbox(255, StopMode);
		}

		private void cmbStopMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Same pattern as GetActFault, but it drives pnlDecDis and matches the "drive disable"
		/// text for code 1.
		/// </summary>
		private void GetStopMode(System.Windows.Forms.ComboBox cmbvar, out int StopMode)
		{
			while(cmbStopMode.SelectedItem.ToString() == "the output stage is immediately disabled and the motor coasts to a stop.")		
			{
				StopMode = 0;
				pnlDecDis.Visible = false;
				return;
			}
			while(cmbStopMode.SelectedItem.ToString() == "a drive disable (controlled stop) procedure is initiated.")
			{
				StopMode = 1;
				pnlDecDis.Visible = true;
				return;
			}
			StopMode = 0;
			pnlDecDis.Visible = false;
		}

		private void DisplayStopMode(int StopMode)
		{
			// Code 0 hides pnlDecDis and code 1 shows it. Any other code leaves both the selection
			// and the panel unchanged.
			switch (StopMode)
			{
				case 0:
					cmbStopMode.SelectedIndex = 0;
					pnlDecDis.Visible = false;
					break;
				case 1:
					cmbStopMode.SelectedIndex = 1;
					pnlDecDis.Visible = true;
					break;
				default: break;
			}
		}
		/////////////////////////////////////////////////////////////
		private void cmbITMode_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int ITMode;
			GetITMode(cmbITMode, out ITMode);
			// Entry 1663 is written here and again from SelectedIndexChanged, so an index set from
			// code also writes it.
			WriteTabCmbbox(1663, ITMode);
		}

		private void cmbITMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int ITMode;
			GetITMode(cmbITMode, out ITMode);
			WriteTabCmbbox(1663, ITMode);
		}
		#endregion
	}
}
