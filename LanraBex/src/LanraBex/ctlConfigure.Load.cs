/*
 * Prepares the configuration control when it loads and switches between its pages afterwards. The
 * load handler sizes and places seven overlapping panels, sets starting values in the combo boxes
 * and text fields, and fills the task list. It then opens two Access motor databases through ADO
 * and fills the motor drop-down from both. These steps run in a fixed order because LoadMotorList
 * reads the recordsets that InitMotorDatabase opens. PanelSelection is the page switch: it shows
 * one panel, hides the others, picks a tab, and for some pages refreshes their contents through
 * the Update and Upload methods.
 */
using System;
using System.Windows.Forms;
using Gigasoft.ProEssentials;
using COMM4000COMLib;

namespace LanraBex
{
	public partial class ctlConfigure : System.Windows.Forms.UserControl
	{			
		/// <summary>
		/// Motor_DataBase_Initialized is set only after both recordsets are open and the motor list
		/// is filled. If opening either database throws, the flag keeps its old value and
		/// UpdateMotorTab does not run.
		/// </summary>
		public void ctlConfigure_Load(object sender, System.EventArgs e)
		{
			InitDisplay();
			InitTasks();
			InitMotorDatabase();
			LoadMotorList();
			Motor_DataBase_Initialized = true;

			UpdateMotorTab();
		}

		/// <summary>
		/// All seven panels share one 600 by 448 rectangle at the control's origin, so they sit on
		/// top of each other and PanelSelection chooses the visible page through Visible alone.
		/// </summary>
		public void InitDisplay()	{
			pnlConfigSum.Width = 600;
			pnlDrive.Width = 600;
			pnlMotor.Width = 600;
			pnlCMD.Width = 600;
			pnlProfile.Width = 600;
			pnlSave.Width = 600;
			pnlQuickStart.Width = 600;

			pnlConfigSum.Height = 448;
			pnlDrive.Height = 448;
			pnlMotor.Height = 448;
			pnlCMD.Height = 448;
			pnlProfile.Height = 448;
			pnlSave.Height = 448;
			pnlQuickStart.Height = 448;

			pnlConfigSum.Top = 0;
			pnlDrive.Top = 0;
			pnlMotor.Top = 0;
			pnlCMD.Top = 0;
			pnlProfile.Top = 0;
			pnlSave.Top = 0;
			pnlQuickStart.Top = 0;

			pnlConfigSum.Left = 0;
			pnlDrive.Left = 0;
			pnlMotor.Left = 0;
			pnlCMD.Left = 0;
			pnlProfile.Left = 0;
			pnlSave.Left = 0;
			pnlQuickStart.Left = 0;

			// With Node at zero, PanelSelection(0) falls into the default branch, which hides
			// every panel and the welcome label and stops the quick-start timer. For any other
			// Node the panels keep their current visibility.
			if(Node == 0)	{
				Pages = 0;
				PanelSelection(Pages);
			}

			// Index 0 picks each list's first entry, and -1 leaves cmbDrive and cmbDriveOnline
			// with nothing selected. Setting index 0 on a combo box with no items throws
			// ArgumentOutOfRangeException, and any change of index raises that combo's
			// SelectedIndexChanged event.
			cmbLinearUnit.SelectedIndex = 0;
			cmbDrive.SelectedIndex = -1;
			cmbAin1Fun.SelectedIndex = 0;
			cmbInput1.SelectedIndex = 0;
			cmbOutput1.SelectedIndex = 0;
			cmbOutput2.SelectedIndex = 0;
			cmbTaskID.SelectedIndex = 0;
			cmbTaskSelType.SelectedIndex = 1;
			cmbTaskStartType.SelectedIndex = 0;
			cmbMoveType.SelectedIndex = 0;
			txtAccel1.Text = "10000";
			txtVelocity1.Text = "1000";
			txtDecel1.Text = "10000";
			txtTime1.Text = "1000";
			txtDistance1.Text = "65536";
			txtDwell1.Text = "0";
			cmbMoveEndCond.SelectedIndex = 0;
			cmbNextTaskID.SelectedIndex = 0;
			cmbDriveOnline.SelectedIndex = -1;
			cmbRegInput.SelectedIndex = 0;

			// Blanking the motor parameter labels and clearing cmbMotor means no values are shown
			// until a motor is picked.
			lblKe.Text = "";
			lblKt.Text = "";
			lblInertia.Text = "";
			lblInductance.Text = "";
			lblResistance.Text = "";
			lblMaxBV.Text = "";
			lblPoleCount.Text = "";
			lblIcs.Text = "";
			lblIpeak.Text = "";
			lblThermalTime.Text = "";
			cmbMotor.SelectedIndex = -1;

			// Removing a page from a TabControl's Controls collection only takes it off the tab
			// strip. The TabPage objects remain in their fields and can be added back.
			tbcMotor.Controls.Remove(tbpMech);
			tbcMotor.Controls.Remove(tbpFeedback);
			txtInertiaRatio.Enabled = false;

			// The drive-setup pages and fields are locked only while cmbMode is enabled and
			// neither a mode nor a drive model is selected. Because this block disables cmbMode,
			// later calls skip it until something enables cmbMode again.
			if(cmbMode.Enabled && cmbMode.SelectedIndex == -1 && cmbDriveModel.SelectedIndex == -1)	{
				cmbDriveModel.SelectedIndex = -1;
				tbcDriveSetup.Controls.Remove(tbpFaultThresh);
				tbcDriveSetup.Controls.Remove(tbpFaultSetup);
				tbcDriveSetup.Controls.Remove(tbpTuning);
				tbcDriveSetup.Controls.Remove(tbpGearing);
				cmbMode.Enabled = false;
				txtIPlus.Enabled = false;
				txtIMinus.Enabled = false;
				txtVelPlus.Enabled = false;
				txtVelMinus.Enabled = false;
				txtPosErr.Enabled = false;
				cmbEncOut.Enabled = false;
				cmbSelSFDParam.Enabled = false;
				cmbSoftwareEnable.Enabled = false;
			}

			// The please-wait panel's top edge is placed at mid-height and its right edge at the
			// control's horizontal centre. For example, a control 600 wide and a panel 200 wide
			// give Left = 300 - 200 = 100.
			pnlPleaseWait.Top = this.Height/2;
			pnlPleaseWait.Left = this.Width/2 - pnlPleaseWait.Width;
		}

		/// <summary>
		/// Adds rows "0" through "180" (181 rows), but only when the list is empty, so a second
		/// load does not add duplicate rows.
		/// </summary>
		public void InitTasks()	{
			if(this.listViewMoTask.Items.Count == 0)	{
				for (int i = 0; i< 181; i++)	{
					this.listViewMoTask.Items.Add(i.ToString());
				}
			}
		}

		/// <summary>
		/// Both file names are resolved by GetFullPath against the process's current working
		/// directory. The Jet 4.0 OLE DB provider runs only in 32-bit processes. The connections
		/// and recordsets stay open in fields after this method returns. The keyset cursors with
		/// optimistic locking allow records to be edited through them.
		/// </summary>
		private void InitMotorDatabase()	{
			string DBPath = System.IO.Path.GetFullPath("BralezaMotor.mdb");
			string cnnStr = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + DBPath + ";";
			pccon.Open(cnnStr,"","",-1);
			pcrecordset.Open("select Name, Type, Ke, Kt, Inertia, Inductance, Resistance, PoleCount, Ics, Ipeak, ThermalTime, MaxBusVoltage, CommOff from Motors",pccon,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,-1); 

			// The second database is queried for the same thirteen columns plus eight more (Ke_L
			// through EncoderResolution), in that order, so positions 0 to 12 line up between the
			// two recordsets.
			DBPath = System.IO.Path.GetFullPath("yourMotor.mdb");
			cnnStr = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + DBPath + ";";
			yscon.Open(cnnStr,"","",-1);
			ysrecordset.Open("select Name, Type, Ke, Kt, Inertia, Inductance, Resistance, PoleCount, Ics, Ipeak, ThermalTime, MaxBusVoltage, CommOff, Ke_L, Ics_L, Inductance_L, ThermalTime_L, MaxBusVoltage_L, PoleSpacing, CoilingWeight, EncoderResolution from Motors",yscon,ADODB.CursorTypeEnum.adOpenKeyset,ADODB.LockTypeEnum.adLockOptimistic,-1);
		}

		/// <summary>
		/// Column 0 of both queries is Name. The first recordset is read by count: MoveFirst, then
		/// RecordCount - 1 calls to MoveNext. An empty first recordset makes MoveFirst raise an ADO
		/// error. Names from the first database are added first, so with 5 there and 2 in the
		/// second, cmbMotor indexes 0 to 4 come from the first database and 5 to 6 from the second.
		/// </summary>
		private void LoadMotorList()	{
			cmbMotor.Items.Clear();
			pcrecordset.MoveFirst();
			cmbMotor.Items.Add(pcrecordset.get_Collect(0));
			for(int i = 1; i < pcrecordset.RecordCount; i++)	{
				pcrecordset.MoveNext();
				cmbMotor.Items.Add(pcrecordset.get_Collect(0));
			}

			// The second recordset is walked until EOF, so an empty one adds nothing. MoveFirst is
			// skipped when BOF is set, which includes the empty case where ADO would reject the
			// move.
			if(!ysrecordset.BOF)	{
				ysrecordset.MoveFirst();
			}
			while(!ysrecordset.EOF)	{
				cmbMotor.Items.Add(ysrecordset.get_Collect(0));
				ysrecordset.MoveNext();
			}		
		}

		private void ctlConfigure_Enter(object sender, System.EventArgs e)
		{
		}

		private void ctlConfigure_GotFocus(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Each case sets all seven panels, so at most one is visible. Cases 4 to 7 share pnlMotor,
		/// 9 to 13 share pnlDrive, 14 to 17 share pnlCMD, and 18 and 19 share pnlProfile. Only case
		/// 8 enables tmQuickStart. Values 0, 1 and anything outside 2 to 19 go to default, which
		/// hides every panel.
		/// </summary>
		private void PanelSelection(int n)		{
			switch(n)
			{
				case 2:
					pnlConfigSum.Visible = true;
					pnlDrive.Visible = false;
					pnlMotor.Visible = false;
					pnlCMD.Visible = false;
					pnlProfile.Visible = false;
					pnlSave.Visible = false;
					pnlQuickStart.Visible = false;
					lblWelcome.Visible = false;
					tmQuickStart.Enabled = false;

					// The summary page refreshes every other area and motion task list first, then
					// calls UpdateConfigSum last.
					UpdateMotorTab();
					UpdateDriveSetup();
					UpdateIOSetup();
					UpdateProfileSetup();				
					UploadMotionTasks();
					UpdateConfigSum();					
					break;
				case 3:
					pnlConfigSum.Visible = false;
					pnlDrive.Visible = false;
					pnlMotor.Visible = false;
					pnlCMD.Visible = false;
					pnlProfile.Visible = false;
					pnlSave.Visible = true;
					pnlQuickStart.Visible = false;
					lblWelcome.Visible = false;
					tmQuickStart.Enabled = false;
					break;
				case 4:
					pnlConfigSum.Visible = false;
					pnlDrive.Visible = false;
					pnlMotor.Visible = true;
					pnlCMD.Visible = false;
					pnlProfile.Visible = false;
					pnlSave.Visible = false;
					pnlQuickStart.Visible = false;
					tbcMotor.SelectedTab = tbpMotor;
					lblWelcome.Visible = false;
					tmQuickStart.Enabled = false;

					// Within the motor, drive and command groups, only the first case (4, 9, 14)
					// refreshes the motor, drive and I/O data. The other cases in each group just
					// switch panels and tabs.
					UpdateMotorTab();
					UpdateDriveSetup();
					UpdateIOSetup();
					break;
				case 5:
					pnlConfigSum.Visible = false;
					pnlDrive.Visible = false;
					pnlMotor.Visible = true;
					pnlCMD.Visible = false;
					pnlProfile.Visible = false;
					pnlSave.Visible = false;
					pnlQuickStart.Visible = false;
					tbcMotor.SelectedTab = tbpFeedback;
					lblWelcome.Visible = false;
					tmQuickStart.Enabled = false;
					break;
				// Case 6 shows pnlMotor without setting SelectedTab, so whichever motor tab was
				// selected last stays in front.
				case 6:
					pnlConfigSum.Visible = false;
					pnlDrive.Visible = false;
					pnlMotor.Visible = true;
					pnlCMD.Visible = false;
					pnlProfile.Visible = false;
					pnlSave.Visible = false;
					pnlQuickStart.Visible = false;
					lblWelcome.Visible = false;
					tmQuickStart.Enabled = false;
					break;
				case 7:
					pnlConfigSum.Visible = false;
					pnlDrive.Visible = false;
					pnlMotor.Visible = true;
					pnlCMD.Visible = false;
					pnlProfile.Visible = false;
					pnlSave.Visible = false;
					pnlQuickStart.Visible = false;
					tbcMotor.SelectedTab = tbpMech;
					lblWelcome.Visible = false;
					tmQuickStart.Enabled = false;
					break;
				case 8:
					pnlConfigSum.Visible = false;
					pnlDrive.Visible = false;
					pnlMotor.Visible = false;
					pnlCMD.Visible = false;
					pnlProfile.Visible = false;
					pnlSave.Visible = false;
					pnlQuickStart.Visible = true;
					lblWelcome.Visible = false;
					tmQuickStart.Enabled = true;
					break;
				case 9:
					pnlConfigSum.Visible = false;
					pnlDrive.Visible = true;
					pnlMotor.Visible = false;
					pnlCMD.Visible = false;
					pnlProfile.Visible = false;
					pnlSave.Visible = false;
					pnlQuickStart.Visible = false;
					tbcDriveSetup.SelectedTab = tbpDriveSetup;
					lblWelcome.Visible = false;
					tmQuickStart.Enabled = false;

					UpdateMotorTab();
					UpdateDriveSetup();
					UpdateIOSetup();
					break;
				case 10:
					pnlConfigSum.Visible = false;
					pnlDrive.Visible = true;
					pnlMotor.Visible = false;
					pnlCMD.Visible = false;
					pnlProfile.Visible = false;
					pnlSave.Visible = false;
					pnlQuickStart.Visible = false;
					tbcDriveSetup.SelectedTab = tbpGearing;
					lblWelcome.Visible = false;
					tmQuickStart.Enabled = false;					
					break;
				case 11:
					pnlConfigSum.Visible = false;
					pnlDrive.Visible = true;
					pnlMotor.Visible = false;
					pnlCMD.Visible = false;
					pnlProfile.Visible = false;
					pnlSave.Visible = false;
					pnlQuickStart.Visible = false;
					tbcDriveSetup.SelectedTab = tbpTuning;
					lblWelcome.Visible = false;
					tmQuickStart.Enabled = false;
					break;
				case 12:
					pnlConfigSum.Visible = false;
					pnlDrive.Visible = true;
					pnlMotor.Visible = false;
					pnlCMD.Visible = false;
					pnlProfile.Visible = false;
					pnlSave.Visible = false;
					pnlQuickStart.Visible = false;
					tbcDriveSetup.SelectedTab = tbpFaultSetup;
					lblWelcome.Visible = false;
					tmQuickStart.Enabled = false;					
					break;
				case 13:
					pnlConfigSum.Visible = false;
					pnlDrive.Visible = true;
					pnlMotor.Visible = false;
					pnlCMD.Visible = false;
					pnlProfile.Visible = false;
					pnlSave.Visible = false;
					pnlQuickStart.Visible = false;
					tbcDriveSetup.SelectedTab = tbpFaultThresh;
					lblWelcome.Visible = false;
					tmQuickStart.Enabled = false;					
					break;
				case 14:
					pnlConfigSum.Visible = false;
					pnlDrive.Visible = false;
					pnlMotor.Visible = false;
					pnlCMD.Visible = true;
					pnlProfile.Visible = false;
					pnlSave.Visible = false;
					pnlQuickStart.Visible = false;
					tbcCMD.SelectedTab = tbpAnalogIO;
					lblWelcome.Visible = false;
					tmQuickStart.Enabled = false;

					UpdateMotorTab();
					UpdateDriveSetup();
					UpdateIOSetup();					
					break;
				case 15:
					pnlConfigSum.Visible = false;
					pnlDrive.Visible = false;
					pnlMotor.Visible = false;
					pnlCMD.Visible = true;
					pnlProfile.Visible = false;
					pnlSave.Visible = false;
					pnlQuickStart.Visible = false;
					tbcCMD.SelectedTab = tbpDigitalInput;
					lblWelcome.Visible = false;
					tmQuickStart.Enabled = false;					
					break;
				case 16:
					pnlConfigSum.Visible = false;
					pnlDrive.Visible = false;
					pnlMotor.Visible = false;
					pnlCMD.Visible = true;
					pnlProfile.Visible = false;
					pnlSave.Visible = false;
					pnlQuickStart.Visible = false;
					tbcCMD.SelectedTab = tbpDigitalInput2;
					lblWelcome.Visible = false;
					tmQuickStart.Enabled = false;
					break;
				case 17:
					pnlConfigSum.Visible = false;
					pnlDrive.Visible = false;
					pnlMotor.Visible = false;
					pnlCMD.Visible = true;
					pnlProfile.Visible = false;
					pnlSave.Visible = false;
					pnlQuickStart.Visible = false;
					tbcCMD.SelectedTab = tbpDigitalOutput;
					lblWelcome.Visible = false;
					tmQuickStart.Enabled = false;					
					break;
				case 18:
					pnlConfigSum.Visible = false;
					pnlDrive.Visible = false;
					pnlMotor.Visible = false;
					pnlCMD.Visible = false;
					pnlProfile.Visible = true;
					pnlSave.Visible = false;
					pnlQuickStart.Visible = false;
					tbcMotion.SelectedTab = tbpHoming;
					lblWelcome.Visible = false;
					tmQuickStart.Enabled = false;
					
					// The homing page also refreshes profile settings and motion tasks, while case
					// 19 reloads only the motion tasks.
					UpdateMotorTab();
					UpdateDriveSetup();
					UpdateIOSetup();
					UpdateProfileSetup();				
					UploadMotionTasks();
					break;
				case 19:
					pnlConfigSum.Visible = false;
					pnlDrive.Visible = false;
					pnlMotor.Visible = false;
					pnlCMD.Visible = false;
					pnlProfile.Visible = true;
					pnlSave.Visible = false;
					pnlQuickStart.Visible = false;
					tbcMotion.SelectedTab = tbpMotionList;
					lblWelcome.Visible = false;
					tmQuickStart.Enabled = false;
					
					UploadMotionTasks();
					break;
				default:
					pnlConfigSum.Visible = false;
					pnlDrive.Visible = false;
					pnlMotor.Visible = false;
					pnlCMD.Visible = false;
					pnlProfile.Visible = false;
					pnlSave.Visible = false;
					pnlQuickStart.Visible = false;
					lblWelcome.Visible = false;
					tmQuickStart.Enabled = false;
					break;
			}
		}			
	}
}
