using System;
using System.Windows.Forms;

namespace LanraBex
{
	public partial class ctlConfigure : System.Windows.Forms.UserControl
	{
		#region Command Methods
		//Checks the status of the Clc4000/S200 drive, and OC Tools Connection within the Motion Wizard
		private void tmQuickStart_Tick(object sender, System.EventArgs e)
		{
			int status;
			// This is reused as the output of every read. After a failed read it keeps the
			// previous value, so the position box below can show a stale or status-derived number.
			double GetValue = System.Convert.ToDouble("0.0");
			string trash = "";

			// A failed ping stops this timer and shows a message, but the rest of this tick still
			// runs and reads values on the lost link.
			status = commclc.pingDrive4000(ref trash);	//check status of connection
			if(status != 1)
			{
				tmQuickStart.Enabled = false;	//stop trying to reconnect
				System.Windows.Forms.MessageBox.Show("Communications have been lost!!!",
					"S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
	
			status = commclc.GetValue4000(253,ref GetValue); //dDriveStatus
			// The status word is inverted and masked to its low two bits, so a bit that reads 0
			// counts as enabled. Raw 0 gives case 3 (both enabled), and raw 3 gives case 0 (both
			// disabled). Only case 3 turns on jogging and test moves.
			switch ((~((int) (GetValue))) & 3)
			{
				case 0:
					this.lblEnabledState.Text = "Hardware AND Software Disabled";
					this.btnDisable.Enabled = false;
					this.btnEnable.Enabled = true;
					this.btnJogCCW.Enabled = false;
					this.btnJogCW.Enabled = false;
					this.btnJogCCW.FlatStyle = FlatStyle.Standard;
					this.btnJogCW.FlatStyle = FlatStyle.Standard;
					this.btnStop.Enabled = false;
					this.txtQWJogSpeed.Enabled = false;
					this.btnQWMove.Enabled = false;
					this.txtQWCountsPerRev.Enabled = false;
					break;
				case 1:
					this.lblEnabledState.Text = "Only Hardware Enabled";
					this.btnDisable.Enabled = false;
					this.btnEnable.Enabled = true;
					this.btnJogCCW.Enabled = false;
					this.btnJogCW.Enabled = false;
					this.btnJogCCW.FlatStyle = FlatStyle.Standard;
					this.btnJogCW.FlatStyle = FlatStyle.Standard;
					this.btnStop.Enabled = false;
					this.txtQWJogSpeed.Enabled = false;
					this.btnQWMove.Enabled = false;
					this.txtQWCountsPerRev.Enabled = false;
					break;
				case 2:
					this.lblEnabledState.Text = "Only Software Enabled";
					this.btnDisable.Enabled = true;
					this.btnEnable.Enabled = false;
					this.btnJogCCW.Enabled = false;
					this.btnJogCW.Enabled = false;
					this.btnJogCCW.FlatStyle = FlatStyle.Standard;
					this.btnJogCW.FlatStyle = FlatStyle.Standard;
					this.btnStop.Enabled = false;
					this.txtQWJogSpeed.Enabled = false;
					this.btnQWMove.Enabled = false;
					this.txtQWCountsPerRev.Enabled = false;
					break;
				case 3:
					this.lblEnabledState.Text = "Hardware AND Software Enabled";
					this.btnDisable.Enabled = true;
					this.btnEnable.Enabled = false;
					this.btnJogCCW.Enabled = true;
					this.btnJogCW.Enabled = true;
					this.btnStop.Enabled = true;
					this.txtQWJogSpeed.Enabled = true;
					this.btnQWMove.Enabled = true;
					// The counts-per-rev box stays disabled in every state, even when fully
					// enabled.
					this.txtQWCountsPerRev.Enabled = false;
					break;
				// This branch cannot be reached, because the mask limits the value to 0 through 3.
				default:
					this.lblEnabledState.Text = "";
					break;
			}

			//Display Absolute Position
			status = commclc.GetValue4000(200,ref GetValue); //dPFB 
			this.txtQWPFB.Text = System.Convert.ToString(GetValue);

			//Check to see if OC Tools performed a MOVE
			status = commclc.GetValue4000(dMaxMotionTasks,ref GetValue);//dTask
			// The move wizard group changes only on a successful read. A failed read leaves it in
			// its last state.
			if(status == 1)
			{
				if(GetValue == 8)
					grpMoveWizard.Enabled = true;
				else
					grpMoveWizard.Enabled = false;
			}
		}
		#endregion

		#region Database and Motor Selection, Tests Read and Write Iowa SFD for existing data
		/// <summary>
		/// This shortens a full catalog name to its six-character base so it matches the motor
		/// database. It changes the name only when it is at least 7 characters long, the seventh
		/// character is a dash, and the prefix is PMB, PMA or AKM. Example: "AKM22C-ANC2" becomes
		/// "AKM22C". Any other name, including an empty one, is returned unchanged.
		/// </summary>
		private string Is_Database_Motor(string name)
		{
			//Does the name fit the go with the motor database?

			//First Check, a dash follows the base motor name
			if(name.Length >= 7)
				if(name.Substring(6,1) == "-")
				{
					//Second Check, the beginning of the motor name is corrent
					switch(name.Substring(0,3))
					{
						case "PMB":
						case "PMA":
							name = name.Substring(0,6);
							break;
						case "AKM":
							name = name.Substring(0,6);
							break;
					}
				}
			return name;
		}

		private void UpdateMotorTab()
		{

			// This runs first because it can write database motor data into the drive before the
			// motor name and values are read back below. Its status is overwritten by the next
			// read.
			int status = CheckFeedbackType();
			double GetValue = System.Convert.ToDouble("0.0");

			//Display Motor Name
			string MotorName = "";
			status = commclc.GetStringTable(Node, 1008, ref MotorName);
			if(status == 1)
			{
				// A failed name read clears the display instead of leaving the previous motor
				// name.
				MotorName = Is_Database_Motor(MotorName);
				DisplayMOTORNAME(MotorName);
			}
			else
			{
				MotorName = "";
				DisplayMOTORNAME(MotorName);
			}
			//Display Inertia Ratio
			status = commclc.GetValueTable(Node, 49, ref GetValue); //dATZAI 
			if(status == 1)
			{
				DisplayINERTIARATIO(GetValue);
			}

			//Display Feedback Device
			status = commclc.GetValueTable(Node,1016,ref GetValue); //dFBLOCATION
			if(status == 1)
			{
				DisplayFBTYPE((int) GetValue);
			}

			//Display CanOpen COMM OFF
			status = commclc.GetValueTable(Node, 1021, ref GetValue); //dCANCOMMSTATUS
			if(status == 1)
			{
				DisplayCommOff((int) GetValue);
			}
			//Display Encoder Resolution
			status = commclc.GetValueTable(Node,203,ref GetValue); //dPGEARO
			if(status == 1)
			{
				DisplayPGEARO(GetValue);
			}
			//Display Encoder Resolution
			status = commclc.GetValueTable(Node,202,ref GetValue); //dPGEARI
			if(status == 1)
			{
				DisplayPGEARI(GetValue);
			}
			//Display Jog Velocity
			status = commclc.GetValueTable(Node,289,ref GetValue); //dVELJOG
			if(status == 1)
			{
				// The jog velocity is shown as a magnitude, so a negative stored jog speed appears
				// positive.
				DisplayVJOG(Math.Abs(GetValue));
			}
		}
		
		private void UpdateDriveSetup()
		{
			// Node 0 is the 4000 drive, so the model selector is enabled only for S200 nodes.
			if(Node == 0)
			{
				this.cmbDriveModel.Enabled = false;
			}
			else
			{
				this.cmbDriveModel.Enabled = true;
			}

			// This skips the whole refresh when no model and no mode are selected and the mode box
			// is enabled.
			if(((this.cmbDriveModel.SelectedIndex == -1) && (this.cmbMode.SelectedIndex == -1) && (this.cmbMode.Enabled == true)))
				return;

			int status;
			double GetValue = System.Convert.ToDouble("0.0");

			//Display Drive Model
			status = commclc.GetValueTable(Node, 1004, ref GetValue); //dModelID
			if(status == 1)
			{
				DisplayDriveModel((uint) GetValue);
			}

			//Display Mode of Operation
			status = commclc.GetValueTable(Node, dMaxMotionTasks, ref GetValue);//dOPMODE
			if(status == 1)
			{
				DisplayOpMode((int) GetValue);
			}
			//Display Drive SFD
			status = commclc.GetValueTable(Node, 1665, ref GetValue); //dSelctSFD
			if(status == 1)
			{
				DisplaySelSFDParam((int) GetValue);
			}
			//Display Encoder Output Selection
			status = commclc.GetValueTable(Node,1620,ref GetValue); //dENCOUTMODE
			if(status == 1)
			{
				DisplayEncOut((int) GetValue);
			}
			//Display Current Limit +
			status = commclc.GetValueTable(Node, 1011, ref GetValue); //dCURRLMT+
			if(status == 1)
			{
				DisplayIPlusLmt(GetValue);
			}
			//Display Current Limit
			status = commclc.GetValueTable(Node, 1012, ref GetValue); //dCURRLMT-
			if(status == 1)
			{
				DisplayIMinusLmt(GetValue);
			}
			//Display Velocity Limit +
			status = commclc.GetValueTable(Node, 290, ref GetValue); //dVELMTR
			if(status == 1)
			{
				DisplayVelPlusLmt(GetValue);
			}
			//Display Velocity Limit -
			status = commclc.GetValueTable(Node, 291, ref GetValue); //dVELMTF
			if(status == 1)
			{
				DisplayVelMinusLmt(GetValue);
			}
			//Display PE MAX
			status = commclc.GetValueTable(Node, 199, ref GetValue); //dPEMAX
			if(status == 1)
			{
				DisplayPEMAX(GetValue);
			}
			// Enable mode is read through the 4000 call on node 0 and through the table on other
			// nodes. The other values in this method always use the table call.
			if(Node == 0)
			{
				status = commclc.GetValue4000(6, ref GetValue); //dENABLEMODE
			}
			else
			{
				status = commclc.GetValueTable(Node, 6, ref GetValue); //dENABLEMODE
			}
			if(status == 1)
			/*flag for Drive turns enabled (1) or disable (0) after Power Cycle*/
			{
				DisplayAENA(GetValue);
			}
			//Display Gear Mode
			status = commclc.GetValueTable(Node,63,ref GetValue); //dENCGEARMODE
			if(status == 1)
			{
				DisplayGearMode((int) GetValue);
			}
			//Display Gear Filt
			status = commclc.GetValueTable(Node,470,ref GetValue); //dEGFILTMODE
			if(status == 1)
			{
				DisplayGearFilt((int) GetValue);
			}
			//Display Gear Out
			status = commclc.GetValueTable(Node,64,ref GetValue); //dENCGEARO
			if(status == 1)
			{
				DisplayGEARO(GetValue);
			}
			//Display Gear In
			status = commclc.GetValueTable(Node,62,ref GetValue); //dENCGEARI
			if(status == 1)
			{
				DisplayGEARI(GetValue);
			}
			//Display PGain
			status = commclc.GetValueTable(Node,1009,ref GetValue); //dKVP
			if(status == 1)
			{
				DisplayKvp(GetValue);
			}
			//Display SI
			status = commclc.GetValueTable(Node,1010,ref GetValue); //dKVI
			if(status == 1)
			{
				DisplayKvi(GetValue);
			}
			//Display SP
			status = commclc.GetValueTable(Node,1025,ref GetValue); //dKPP
			if(status == 1)
			{
				DisplayKpp(GetValue);
			}
			//Display Kff
			status = commclc.GetValueTable(Node,1026,ref GetValue); //dKVFF
			if(status == 1)
			{
				DisplayKvff(GetValue);
			}
			//Display Bq Notch Freq
			status = commclc.GetValueTable(Node,267,ref GetValue); //dBQ_NF0
			if(status == 1)
			{
				DisplayBqNf0(GetValue);
			}
			//Display Bq Notch Depth
			status = commclc.GetValueTable(Node,264,ref GetValue); //dBQ_DF0
			if(status == 1)
			{
				DisplayBqDf0(GetValue);
			}
			//Display Bq Notch Width						
			status = commclc.GetValueTable(Node,266,ref GetValue); //dBQ_NZ
			if(status == 1)
			{
				DisplayBqNz(GetValue);
			}
			//Display Bq Notch Depth
			status = commclc.GetValueTable(Node,263,ref GetValue); //dBQ_DZ
			if(status == 1)
			{
				DisplayBqDz(GetValue);
			}	
			
			//Display Active Fault
			status = commclc.GetValueTable(Node,3,ref GetValue); //dACTFAULT
			if(status == 1)
			{
				DisplayActFault((int) GetValue);
			}
			//Display Decel Stop Velocity 
			status = commclc.GetValueTable(Node,37,ref GetValue); //dDECSTOP
			if(status == 1)
			{
				DisplayDecStop(GetValue);
			}
			//Display Active Fault Vel 0
			status = commclc.GetValueTable(Node,288,ref GetValue); //dVELSTOPCTL
			if(status == 1)
			{
				DisplayActFaultVel0(GetValue);
			}
			//Display Stop Mode
			status = commclc.GetValueTable(Node, 255, ref GetValue); //dSTOPMODE
			if(status == 1)
			{
				DisplayStopMode((int) GetValue);
			}
			//Display Decel Rate to Stop
			status = commclc.GetValueTable(Node,35,ref GetValue); //dDECDIS
			if(status == 1)
			{
				DisplayDecDis(GetValue);
			}
			//Display Stop Mode With Vel 0
			status = commclc.GetValueTable(Node,288,ref GetValue); //dVELSTOPCTL
			if(status == 1)
			{
				DisplayStopModeVel0(GetValue);
			}
			//Display I2T Limit
			status = commclc.GetValueTable(Node,1671,ref GetValue); //dI2TLMT
			if(status == 1)
			{
				DisplayI2TTrip(GetValue);
			}
			//Display I2T Zero Speed 
			status = commclc.GetValueTable(Node, 1670, ref GetValue); //dI2TSTPOCT
			if(status == 1)
			{
				DisplayI2TF0(GetValue);
			}
			//Display IT Zero Speed 
			status = commclc.GetValueTable(Node, 1669, ref GetValue); //dIT_F0
			if(status == 1)
			{
				DisplayITF0(GetValue);
			}
			//Display Vbus Over Voltage Trip
			status = commclc.GetValueTable(Node,1638,ref GetValue); //dVBUSFAULT
			if(status == 1)
			{
				DisplayVBusOV(GetValue);
			}
			//Display Vbus Under Voltage Warning
			status = commclc.GetValueTable(Node,1640,ref GetValue); //dVBUSWARN
			if(status == 1)
			{
				DisplayVBusUV(GetValue);
			}	
		
			//Display MAX Integrator Mode
			status = commclc.GetValueTable(Node,1663,ref GetValue); //dMAXINTMODE
			if(status == 1)
			{
				DisplayITMode((int) GetValue);
			}
		}

		private void UpdateIOSetup()
		{
			int status;
			double GetValue = System.Convert.ToDouble("0.0");

			//Display AOUT1FUN
			status = commclc.GetValueTable(Node,1608,ref GetValue); //dAOUT1FUN
			if(status == 1)
			{
				DisplayAout1Fun((int) GetValue);
			}
			//Display AOUT2FUN
			status = commclc.GetValueTable(Node,1610,ref GetValue); //dAOUT2FUN
			if(status == 1)
			{
				DisplayAout2Fun((int) GetValue);
			}
			//Display AINVGAIN
			status = commclc.GetValueTable(Node,297,ref GetValue); //dCMDVEL
			if(status == 1)
			{
				DisplayAinVGain((int) GetValue);
			}
			//Display AINIGAIN
			status = commclc.GetValueTable(Node,113,ref GetValue); //dCMDITOR
			if(status == 1)
			{
				DisplayAinIGain((int) GetValue);
			}
			//Display AINOFFSET
			status = commclc.GetValueTable(Node,11,ref GetValue); //dANALOGOFF
			if(status == 1)
			{
				DisplayAinOffset((int) GetValue);
			}
			//Display IN2_MAP
			status = commclc.GetValueTable(Node,98,ref GetValue); //dIN2_MAP
			if(status == 1)
			{
				DisplayInput2Map((int) GetValue);
			}
			//Display IN3_MAP
			status = commclc.GetValueTable(Node,101,ref GetValue); //dIN3_MAP
			if(status == 1)
			{
				DisplayInput3Map((int) GetValue);
			}
			//Display IN4_MAP
			status = commclc.GetValueTable(Node,104,ref GetValue); //dIN4_MAP
			if(status == 1)
			{
				DisplayInput4Map((int) GetValue);
			}
			//Display IN5_MAP
			status = commclc.GetValueTable(Node,107,ref GetValue); //dIN5_MAP
			if(status == 1)
			{
				DisplayInput5Map((int) GetValue);	
			}
			//Display IN6_MAP
			status = commclc.GetValueTable(Node,502,ref GetValue); //dIN5_MAP
			if(status == 1)
			{
				DisplayInput6Map((int) GetValue);	
			}
			//Display IN7_MAP
			status = commclc.GetValueTable(Node,505,ref GetValue); //dIN5_MAP
			if(status == 1)
			{
				DisplayInput7Map((int) GetValue);	
			}
			//Display IN8_MAP
			status = commclc.GetValueTable(Node,508,ref GetValue); //dIN5_MAP
			if(status == 1)
			{
				DisplayInput8Map((int) GetValue);	
			}
			//Display IN9_MAP
			status = commclc.GetValueTable(Node,511,ref GetValue); //dIN5_MAP
			if(status == 1)
			{
				DisplayInput9Map((int) GetValue);	
			}
			//Display IN10_MAP
			status = commclc.GetValueTable(Node,514,ref GetValue); //dIN5_MAP
			if(status == 1)
			{
				DisplayInput10Map((int) GetValue);	
			}
			//Display IN1TRIG
			status = commclc.GetValueTable(Node,99,ref GetValue); //dIN1_TRIG_LO
			if(status == 1)
			{
				DisplayIN1TRIG((int) GetValue);
			}
			//Display IN2TRIG
			status = commclc.GetValueTable(Node,102,ref GetValue); //dIN1_TRIG_LO
			if(status == 1)
			{
				DisplayIN2TRIG((int) GetValue);
			}
			//Display IN3TRIG
			status = commclc.GetValueTable(Node,105,ref GetValue); //dIN1_TRIG_LO
			if(status == 1)
			{
				DisplayIN3TRIG((int) GetValue);
			}
			//Display IN4TRIG
			status = commclc.GetValueTable(Node,108,ref GetValue); //dIN1_TRIG_LO
			if(status == 1)
			{
				DisplayIN4TRIG((int) GetValue);
			}
			//Display IN5TRIG
			status = commclc.GetValueTable(Node,503,ref GetValue); //dIN1_TRIG_LO
			if(status == 1)
			{
				DisplayIN5TRIG((int) GetValue);
			}
			//Display IN6TRIG
			status = commclc.GetValueTable(Node,506,ref GetValue); //dIN1_TRIG_LO
			if(status == 1)
			{
				DisplayIN6TRIG((int) GetValue);
			}
			//Display IN7TRIG
			status = commclc.GetValueTable(Node,509,ref GetValue); //dIN1_TRIG_LO
			if(status == 1)
			{
				DisplayIN7TRIG((int) GetValue);
			}
			//Display IN8TRIG
			status = commclc.GetValueTable(Node,512,ref GetValue); //dIN1_TRIG_LO
			if(status == 1)
			{
				DisplayIN8TRIG((int) GetValue);
			}
			//Display IN9TRIG
			status = commclc.GetValueTable(Node,515,ref GetValue); //dIN1_TRIG_LO
			if(status == 1)
			{
				DisplayIN9TRIG((int) GetValue);
			}
			//Display OUT3_MAP
			status = commclc.GetValueTable(Node,550,ref GetValue); //dOUT3_MAP
			if(status == 1)
			{
				DisplayOutput3Map((int) GetValue);
			}
			
			//Display OUT3TRIG
			status = commclc.GetValueTable(Node,551,ref GetValue); //dOUT3_TRIG_LO
			if(status == 1)
			{
				DisplayO3TRIG((int) GetValue);
			}

			//Display PEINPOS
			status = commclc.GetValueTable(Node,198,ref GetValue); //dPEINPOS
			if(status == 1)
			{
				DisplayPEINPOS((int) GetValue);
			}
			return;
		}

		private void UpdateProfileSetup()
		{
			int status;
			double GetValue = System.Convert.ToDouble("0.0");

			//Display Refrence Offset
			status = commclc.GetValueTable(Node, 231, ref GetValue); //dFILTDEL
			if(status == 1)
			{
				DisplayROFFS(GetValue);
			}

			//Display Acceleration Rate
			status = commclc.GetValueTable(Node,2,ref GetValue); //dACCRATE
			if(status == 1)
			{
				DisplayACCR(GetValue);
			}
			//Display Decelera Rate
			status = commclc.GetValueTable(Node,36,ref GetValue); //dDECRATE
			if(status == 1)
			{
				DisplayDECR(GetValue);
			}
			//Display Velocity Reverence
			status = commclc.GetValueTable(Node,296,ref GetValue); //dVELREF
			if(status == 1)
			{
				DisplayVREF(GetValue);
			}
			//Display D REFERENCE
			status = commclc.GetValueTable(Node,44,ref GetValue); //dDIGITALREF
			if(status == 1)
			{
				DisplayDREF((int) GetValue);
			}
			//Display N REFERENCE
			status = commclc.GetValueTable(Node, 173, ref GetValue); //dNETWORKREF
			if(status == 1)
			{
				DisplayNREF((int) GetValue);
			}
			//Display AutoHome Value
			status = commclc.GetValueTable(Node, 471, ref GetValue); //dHOMESTYLE
			if(status == 1)
			{
				DisplayAutoHome((int) GetValue);
			}
		}

		/// <summary>
		/// This returns true only when the masked status decodes to case 3, which is both hardware
		/// and software enabled. The read status is ignored, so a failed read decodes whatever
		/// value the variable holds.
		/// </summary>
		private bool Check_Enabled_State()
		{
			bool Enabled = false;

			//if the drive is enabled then return a true value so updates won't occur
			double enableStat = System.Convert.ToDouble("0.0"); 
			commclc.GetValue4000(253,ref enableStat); //dDriveStatus

			switch((~((int) (enableStat))) & 3)
			{
				case 3:
					Enabled = true;
					break;
				case 0:
					break;
				case 1:
					break;
				case 2:
					break;
			}
			return Enabled;
		}

		/// <summary>
		/// This decides whether motor data comes straight from the drive or must first be written
		/// from an SFD file or the motor database. It returns 0 when the feedback location is
		/// neither 0 nor 1, and it returns early with the failing status when a database write
		/// fails.
		/// </summary>
		private int CheckFeedbackType()
		{
			#region Check if the Servo Motor Conig Bit is Set

			//this is to make sure the drive treats all feedback the same when it needs to
			//re-write parameters from internal database, needs to doo this 1st so
			//the proper parameters are read from EEPROM.
			Check_Configured_Bit();
			#endregion

			int status;
			double GetValue = System.Convert.ToDouble("0.0");
			//dFBLOCATION	// Location of Feedback
			//0 - Feedback Connector X6
			//1 - Feedback Connector X7
			status = commclc.GetValueTable(Node,1016,ref GetValue); //dFBLOCATION
			// The read status is not checked. After a failed read the value stays 0.0 and is
			// treated as location 0.
			switch((int) GetValue) //Feedback Location
			{
				case 0: //Location Line Feedback
					#region Motor at X6 - Must Have 4000/2000 Line Feedback
					if(Node == 0) //4000 Drive
					{
						if(Check_Motor_Configured())
						{
							// has data in eeprom - need to prepare
							if(SFD_Present())
							{
								// The compare result is overwritten by the following read, so a
								// mismatch does not change the outcome.
								status = Compare_Motors();
								status = Get_Motor_Data();
							}
							else
								status = Get_Motor_Data();
						}
						else
						{
							//does not have data in eeprom, need to fill the eeprom
							if(SFD_Present())
							{
								//write eeprom from SFD file
								status = Write_Motor_Data_Use_SFD();
								status = Get_Motor_Data();
							}
							else
							{
								//write eeprom from internal database
								status = Write_Motor_Data_Use_MDB();
								if(status != 1)
									return status;
								status = Get_Motor_Data();
							}
						}
					}
					else //S200 Drive
					{
						if(Check_Motor_Configured())
						{
							// has data in eeprom - need to prepare
							status = Get_Motor_Data();
						}
						else
						{
							//does not have data in eeprom, need to fill the eeprom
							//write eeprom from internal database
							status = Write_Motor_Data_Use_MDB();
							if(status != 1)
								return status;
							status = Get_Motor_Data();
						}
					}
					#endregion
					break;
				case 1: //Location Encoder Feedback
					#region Motor at X7 - Must Have Second 2000-Line Feedback Card
					if(Node == 0) //4000 Drive
					{
						// For the second encoder on the 4000, the configured bit decides the path
						// instead of the motor name.
						if(Check_Configured_Bit())
						{
							// externally configured second encoder - assume the user knows what they are doing.
							status = Get_Motor_Data();
						}
						else
						{
							status = Write_Motor_Data_Use_MDB();
							if(status != 1)
								return status;
							status = Get_Motor_Data();
						}
					}
					else // Is a S200 Drive
					{
						if(Check_Motor_Configured())
						{
							// has data in eeprom - need to prepare
							status = Get_Motor_Data();
						}
						else
						{
							//does not have data in eeprom, need to fill the eeprom
							//write eeprom from internal database
							status = Write_Motor_Data_Use_MDB();
							if(status != 1)
								return status;
							status = Get_Motor_Data();
						}
					}
					#endregion
					break;
				default:
					//No Motor Connected, Do not continue
					status = 0;
					break;
			}
			return status;
		}

		/// <summary>
		/// This shows each motor constant rounded to 5 places; pole count and bus voltage are
		/// rounded to 0. A failed read shows "Unknown". The return value is the status of the last
		/// read (parameter 1473) only.
		/// </summary>
		private int Get_Motor_Data()
		{
			double GetValue = System.Convert.ToDouble("0.0");

			//Display Motor Type
			int status = 1;
			status = commclc.GetValueTable(this.Node,1465, ref GetValue); //dMOTORTYPE
			if(status == 1)
			{
				switch((int) GetValue)
				{
					case 0:
						this.lblType.Text = "Rotary";
						break;
					case 1:
						this.lblType.Text = "Linear";
						break;
					default:
						this.lblType.Text = "Unknown";
						break;
				}
			}
			//Back EMF
			status = commclc.GetValueTable(this.Node,1466, ref GetValue); //dMTRBEMFC
			double Param = System.Convert.ToDouble("0.0");
			if(status == 1)
			{
				Param = System.Math.Round(GetValue, 5);
				this.lblKe.Text = System.Convert.ToString(Param);
			}
			else
			{
				this.lblKe.Text = "Unknown";
			}
			//Kt
			status = commclc.GetValueTable(this.Node,1467, ref GetValue); //dMTRKT
			if(status == 1)
			{
				Param = System.Math.Round(GetValue, 5);
				this.lblKt.Text = System.Convert.ToString(Param);
			}
			else
			{
				this.lblKt.Text = "Unknown";
			}
			//Inertia
			status = commclc.GetValueTable(this.Node,1468, ref GetValue); //dMTRINERTIA
			if(status == 1)
			{
				Param = System.Math.Round(GetValue, 5);
				this.lblInertia.Text = System.Convert.ToString(Param);
			}
			else
			{
				this.lblInertia.Text = "Unknown";
			}
			//Motor Inductance
			status = commclc.GetValueTable(this.Node,1469, ref GetValue); //dMTRINDUCTANCE
			if(status == 1)
			{
				Param = System.Math.Round(GetValue, 5);
				this.lblInductance.Text = System.Convert.ToString(Param);
			}
			else
			{
				this.lblInductance.Text = "Unknown";
			}
			//Motor Resistance
			status = commclc.GetValueTable(this.Node,1470, ref GetValue); //dMTRRESISTANCE
			if(status == 1)
			{
				Param = System.Math.Round(GetValue, 5);
				this.lblResistance.Text = System.Convert.ToString(Param);
			}
			else
			{
				this.lblResistance.Text = "Unknown";
			}
			//Pole Count 
			status = commclc.GetValueTable(this.Node,1017, ref GetValue); //dPOLECOUNT
			if(status == 1)
			{
				Param = System.Math.Round(GetValue,0);
				this.lblPoleCount.Text = System.Convert.ToString(Param);
			}
			else
			{
				this.lblPoleCount.Text = "Unknown";
			}
			//ICS
			status = commclc.GetValueTable(this.Node,1471, ref GetValue); //dMTRICS
			if(status == 1)
			{
				Param = System.Math.Round(GetValue, 5);
				this.lblIcs.Text = System.Convert.ToString(Param);
			}
			else
			{
				this.lblIcs.Text = "Unknown";
			}
			//Ipeak
			status = commclc.GetValueTable(this.Node,1475, ref GetValue); //dMTRINPK
			if(status == 1)
			{
				Param = System.Math.Round(GetValue, 5);
				this.lblIpeak.Text = System.Convert.ToString(Param);
			}
			else
			{
				this.lblIpeak.Text = "Unknown";
			}
			//Thermal Time Constant
			status = commclc.GetValueTable(this.Node,1472, ref GetValue); //dMTRTHML
			if(status == 1)
			{
				Param = System.Math.Round(GetValue, 5);
				this.lblThermalTime.Text = System.Convert.ToString(Param);
			}
			else
			{
				this.lblThermalTime.Text = "Unknown";
			}
			//Motor Max BV
			status = commclc.GetValueTable(this.Node,1473, ref GetValue); //dMTRBVLMT
			if(status == 1)
			{
				Param = System.Math.Round(GetValue, 0);
				this.lblMaxBV.Text = System.Convert.ToString(Param);
			}
			else
			{
				this.lblMaxBV.Text = "Unknown";
			}
			return status;
		}

		/// <summary>
		/// This returns true only when parameter 1024 reads exactly 1. Zero, any other value, and
		/// an ignored failed read that leaves 0.0 all give false.
		/// </summary>
		public bool Check_Configured_Bit()
		{
            //Not Exported to Variables.txt
			//Normal Operation
			//True = Parameter File Within EEPROM
			//False = No Parameter File in EEPROM
			bool motor_Conig = false;
			double GetValue = System.Convert.ToDouble("0.0");
			commclc.GetValueTable(Node,1024,ref GetValue); //dMTRCONFIG

			switch((int) GetValue)
			{
				case 0:
					motor_Conig = false;
					break;
				case 1:
					motor_Conig = true;
					break;
				default:
					motor_Conig = false;
					break;
			}
			return motor_Conig; // true if a motor is configured
		}

		/// <summary>
		/// A motor counts as configured only when the drive returns a non-empty motor name. The
		/// small state machine branches once on the drive kind: state 1 handles the 4000, state 2
		/// handles the S200, and both go on to end state 3.
		/// </summary>
		private bool Check_Motor_Configured()
		{
			//Check to Make Sure the Proper Motor is Loaded into Memory
			bool ConfigurationParameter = false;
			int sw = 0;
			int status;
			string MotorName = "";
			string errmsg = ""; //not used locally

			do
			{ 
			
			switch(sw)
			{
				case 0: //Prepare to Branch
					if(Node == 0) //4000 Drive
					{
						sw = 1;
					}
					else //S200 Drive
					{
						sw = 2;
					}
					break;
				case 2: //Check Motor Name of Attached Motor S200
					status = commclc.GetStringTable(Node, 1008, ref MotorName); //dMOTORNAME
					if(MotorName.Length != 0)
					{
						ConfigurationParameter = true; //A Motor Name Exists
					}
					sw = 3;
					break;
				case 1: //Check Motor Name of Attached Motor 4K
					status = commclc.GetString4000(1008, ref MotorName, ref errmsg); //dMOTORNAME
					if(status != 1)
					{
						// On the 4000 a read error is shown, but the name check still runs, so an
						// empty name after the error gives false.
						System.Windows.Forms.MessageBox.Show("Error reading Motor Name!  Error Code: " + status + ". " + errmsg,
							"S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
					if(MotorName.Length != 0)
					{
						ConfigurationParameter = true; //A Motor Name Exists
					}
					sw = 3;
					break;
			}

			} while(sw != 3);

			//ConfigurationParameter goes from false to true if motor is found in EEPROM
			return ConfigurationParameter;
		}

		/// <summary>
		/// This reads the stored motor name and, when it is present, the SFD motor name reduced to
		/// its database form. No comparison is made, and no value decides the result. The returned
		/// status comes from the last string read.
		/// </summary>
		private int Compare_Motors()
		{
			//SFD or MDB motor name from Eeprom does
			//not match actual SFD being used.
			int status = 1;
			int sw = 0;
			string EepromMotorName = ""; //Name of A Motor that Resides in EEPROM
			string SFD_MOTOR_NAME = "";
			string errmsg = ""; //not used locally

			do
			{ 
			
				switch(sw)
				{
					case 0: //Check Names Match
						status = commclc.GetString4000(1008, ref EepromMotorName, ref errmsg); //dMOTORNAME
						if(EepromMotorName.Length != 0)
						{
							sw = 1;
						}
						else
						{
							sw = 3;
						}
						break;
					case 1: //Check Eeprom Name
						status = commclc.GetString4000(1460, ref SFD_MOTOR_NAME, ref errmsg); //dSFDMNAME
						SFD_MOTOR_NAME = Is_Database_Motor(SFD_MOTOR_NAME);
						if(SFD_MOTOR_NAME.Length != 0)
						{
							sw = 2;
						}
						else
						{
							sw = 3;
						}
						break;
					case 2: // No File has been Written
						sw = 3;
						break;
				}

			} while(sw != 3);
			return status;
		}

		/// <summary>
		/// This returns true only on feedback location 0 when the load flag is anything other than
		/// 1024. Both reads ignore their status.
		/// </summary>
		private bool SFD_Present()
		{
			bool motor_SFD = false;
			int sw = 0;
			double GetValue = System.Convert.ToDouble("0.0");
			do
			{ 
			
				switch(sw)
				{
					case 0: //is motor location on GND feedback?
						commclc.GetValue4000(1016, ref GetValue); //dFBLOCATION
						if((int) GetValue == 0)
						{
							sw = 1;
						}
						else
						{
							sw = 2;
						}
						break;
					case 1: //if there is a parameter file read file with data
						commclc.GetValue4000(1013, ref GetValue); //dSFDLOADFLAG
						if((int) GetValue != 1024)
						{
							motor_SFD = true;
						}
						sw = 2;
						break;
				}

			} while(sw != 2);

			return motor_SFD;
		}

		/// <summary>
		/// The drive must already hold a motor name. Without it the method returns 3 and writes
		/// nothing. On the 4000 a read error is shown, but the empty-name check still decides. The
		/// return value reflects only the final write of Ipeak, so earlier write failures are not
		/// reported.
		/// </summary>
		private int Write_Motor_Data_Use_MDB()
		{
			int status = 1;
			string MotorName = "";
			string errmsg = "";

			if(Node == 0) //4000 Drive
			{
				//check for the motor name and refuse to write from MDB if there is no
				//motor name (indicating serial number communication).
				status = commclc.GetString4000(1008, ref MotorName, //dMOTORNAME
					ref errmsg);
				if(status != 1)
				{
					System.Windows.Forms.MessageBox.Show("Error reading Motor Name!  Error Code: " + status + ". " + errmsg,
						"S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				// An empty name ends the method before any MDB value is written, so callers get 3
				// rather than 1 and stop.
				if(MotorName == "") //Data Probably Not There
					return 3;
				status = commclc.PutValue4000(1466, MDB_Ke); //dMTRBEMFC
				status = commclc.PutValue4000(1467, MDB_Kt); //dMTRKT
				status = commclc.PutValue4000(1468, MDB_Inertia); //dMTRINERTIA
				status = commclc.PutValue4000(1469, MDB_Inductance); //dMTRINDUCTANCE
				status = commclc.PutValue4000(1470, MDB_Resistance); //dMTRRESISTANCE
				status = commclc.PutValue4000(1017, MDB_PoleCount); //dPOLECOUNT
				status = commclc.PutValue4000(1471, MDB_Ics); //dMTRICS
				status = commclc.PutValue4000(1465, MDB_Type); //dMOTORTYPE
				status = commclc.PutValue4000(1472, MDB_ThermalTime); //dMTRTHML
				status = commclc.PutValue4000(1473, MDB_MaxBV); //dMTRBVLMT
				status = commclc.PutValue4000(1475, MDB_Ipeak); //dMTRINPK
			}
			else //S200 Drive
			{
				status = commclc.GetStringTable(Node, 1008, ref MotorName); //dMOTORNAME
				if(MotorName == "") //Data Probably Not There
					return 3;
				status = commclc.PutValueTable(Node, 1466, MDB_Ke); //dMTRBEMFC
				status = commclc.PutValueTable(Node, 1467, MDB_Kt); //dMTRKT
				status = commclc.PutValueTable(Node, 1468, MDB_Inertia); //dMTRINERTIA
				status = commclc.PutValueTable(Node, 1469, MDB_Inductance); //dMTRINDUCTANCE
				status = commclc.PutValueTable(Node, 1470, MDB_Resistance); //dMTRRESISTANCE
				status = commclc.PutValueTable(Node, 1017, MDB_PoleCount); //dPOLECOUNT
				status = commclc.PutValueTable(Node, 1471, MDB_Ics); //dMTRICS
				status = commclc.PutValueTable(Node, 1465, MDB_Type); //dMOTORTYPE
				status = commclc.PutValueTable(Node, 1472, MDB_ThermalTime); //dMTRTHML
				status = commclc.PutValueTable(Node, 1473, MDB_MaxBV); //dMTRBVLMT
				status = commclc.PutValueTable(Node, 1475, MDB_Ipeak); //dMTRINPK
			}
			return status;
		}
		#endregion
	}
}
