/*
 * Runs a fixed sequence of checks against a connected drive and lists any problems found. Pressing
 * Start resets the form and enables a 500 ms timer. Each tick disables the timer, runs one step of
 * Diag_State_Machine and re-enables it, so steps never overlap and the list fills in gradually.
 * Each step reads values through the shared COM object, adds messages for anything out of range,
 * clears PASSED when a check fails and advances DIAG_STATE. The operating mode read early on
 * decides which gain checks run and whether the position error check runs, and a final step
 * reports the overall result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorsaLin
{
	/// <summary>
	/// This form will help automate the diagnostics process for S200 drives
	/// </summary>
	public class frmDiagnostics : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Timer tmDiagnostics;
		private System.ComponentModel.IContainer components;

		#region S200 COM Object
			/// <summary>
			/// Single COM instance created with the form. Every drive read in this class goes
			/// through GetValue4000 or getStatusVariables4000 on it.
			/// </summary>
			private COMM4000COMLib.Comm4000Class commclc = new COMM4000COMLib.Comm4000Class();
		#endregion

		#region Constants
			/// <summary>
			/// Steps of the state machine in the order they normally run; DIAG_STATE holds one of
			/// them. GET_OPMODE jumps to exactly one of the three gain steps, and each of those
			/// continues to CHECK_CURRENT_LIMITS.
			/// </summary>
			private const int INITIALIZE = 0;
			private const int CHECK_FAULTED	= 1;
			private const int CHECK_CONFIGURED = 2;
			private const int GET_OPMODE = 3;
			private const int CHECK_ILOOP_GAINS = 4;
			private const int CHECK_VLOOP_GAINS = 5;
			private const int CHECK_PLOOP_GAINS = 6;
			private const int CHECK_TUNING_GAINS = 7;
			private const int CHECK_CURRENT_LIMITS = 8;
			private const int CHECK_ACCEL_LIMITS = 9;
			private const int CHECK_VELOCITY_LIMITS = 10;
			private const int CHECK_POSERRORMAX = 11;
			private const int CHECK_VBUS = 12;
			private const int CHECK_INHIBITS = 13;
			private const int DWELL = 14;
			private const int DONE = 15;

			private const int D_VELOCITY_MODE = 0;
			private const int A_VELOCITY_MODE = 1;
			private const int D_CURRENT_MODE = 2;
			private const int A_CURRENT_MODE = 3;

			/// <summary>
			/// Parts that Get_Drive_Model adds together to form the identities it compares with
			/// parameter 1004. For example, dS200BaseUnit + dCDNOptionCard + dS2033 is 16777216 +
			/// 65536 + 14 = 16842766, which maps to DC_DRIVE.
			/// </summary>
			private const uint dS200BaseUnit		= 16777216;
			private const uint dP7KBaseUnit			= 33554432;
			private const uint dCDNOptionCard		= 65536;
			private const uint dDNSOptionCard		= 131072;

			private const uint dS2033				= 0x0E;
			private const uint dS2063				= 0x0F;
			private const uint dS2026				= 0x1E;
			private const uint dS2036				= 0x1F;
			private const uint dS2066				= 0x1C;
			private const uint dS2126				= 0x1D;

			/// <summary>
			/// Results of Get_Drive_Model. CHECK_VBUS uses MIN_AC_BUS for AC_DRIVE and MIN_DC_BUS
			/// for anything else.
			/// </summary>
			private const int DC_DRIVE				= 0;
			private const int AC_DRIVE				= 1;

			/// <summary>
			/// Status from GetValue4000 that Get_Drive_Model treats as a successful read.
			/// </summary>
			private const int SUCCESS				= 1;
			
			/// <summary>
			/// Values of OPMODE, set in GET_OPMODE.
			/// </summary>
			private const int CURRENT				= 0;
			private const int VELOCITY				= 1;
			private const int POSITION				= 2;

			/// <summary>
			/// Limits, accelerations, speeds and PEMAX fail when the value read is at or below
			/// these thresholds. Bus voltages fail only when strictly below theirs, so a current
			/// limit of 10 fails but an AC bus of 110 volts passes.
			/// </summary>
			private const int MIN_CURRENT_LIMIT		= 10;
			private const int MIN_ACCEL				= 10;
			private const int MIN_SPEED				= 80;		
			private const int MIN_PEMAX				= 10;
			private const int MIN_DC_BUS			= 18;
			private const int MIN_AC_BUS			= 110;
		#endregion

		#region Internal Variables
			/// <summary>
			/// Current step of the state machine. initialize_wizard_settings resets it to
			/// INITIALIZE and each step sets the next one.
			/// </summary>
			private int DIAG_STATE = INITIALIZE;
			private System.Windows.Forms.ProgressBar prgDiagnostics;
			/// <summary>
			/// Mode chosen in GET_OPMODE. CHECK_POSERRORMAX reads PEMAX only when this is POSITION.
			/// </summary>
			private int OPMODE = POSITION;
			/// <summary>
			/// Any failed check clears this, and DWELL reads it to choose the final message. Only
			/// initialize_wizard_settings sets it back to true.
			/// </summary>
			private bool PASSED = true;
			private System.Windows.Forms.Button btnStart;
			private System.Windows.Forms.GroupBox groupBox1;
		#endregion

		private System.Windows.Forms.ListBox lstDiagnostics;

		#region Constructor
			public frmDiagnostics()
			{
				InitializeComponent();
			}
		#endregion

		#region Dispose
			protected override void Dispose( bool disposing )
			{
				if( disposing )
				{
					if(components != null)
					{
						components.Dispose();
					}
				}
				base.Dispose( disposing );
			}
		#endregion

		#region InitializeComponents
		/// <summary>
		/// Once enabled, the timer ticks every 500 ms, and the progress bar runs from 0 to 10.
		/// ControlBox is off, so the title bar has no close button and btnClose closes the form.
		/// </summary>
		private void InitializeComponent()
			{
				this.components = new System.ComponentModel.Container();
				System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDiagnostics));
				this.btnClose = new System.Windows.Forms.Button();
				this.tmDiagnostics = new System.Windows.Forms.Timer(this.components);
				this.prgDiagnostics = new System.Windows.Forms.ProgressBar();
				this.btnStart = new System.Windows.Forms.Button();
				this.groupBox1 = new System.Windows.Forms.GroupBox();
				this.lstDiagnostics = new System.Windows.Forms.ListBox();
				this.groupBox1.SuspendLayout();
				this.SuspendLayout();
				// 
				// btnClose
				// 
				this.btnClose.Location = new System.Drawing.Point(192, 296);
				this.btnClose.Name = "btnClose";
				this.btnClose.Size = new System.Drawing.Size(75, 32);
				this.btnClose.TabIndex = 0;
				this.btnClose.Text = "Close";
				this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
				// 
				// tmDiagnostics
				// 
				this.tmDiagnostics.Interval = 500;
				this.tmDiagnostics.Tick += new System.EventHandler(this.tmDiagnostics_Tick);
				// 
				// prgDiagnostics
				// 
				this.prgDiagnostics.Location = new System.Drawing.Point(24, 32);
				this.prgDiagnostics.Maximum = 10;
				this.prgDiagnostics.Name = "prgDiagnostics";
				this.prgDiagnostics.Size = new System.Drawing.Size(208, 23);
				this.prgDiagnostics.TabIndex = 17;
				// 
				// btnStart
				// 
				this.btnStart.Location = new System.Drawing.Point(64, 296);
				this.btnStart.Name = "btnStart";
				this.btnStart.Size = new System.Drawing.Size(75, 32);
				this.btnStart.TabIndex = 18;
				this.btnStart.Text = "Start";
				this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
				// 
				// groupBox1
				// 
				this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.prgDiagnostics});
				this.groupBox1.Location = new System.Drawing.Point(32, 16);
				this.groupBox1.Name = "groupBox1";
				this.groupBox1.Size = new System.Drawing.Size(256, 72);
				this.groupBox1.TabIndex = 19;
				this.groupBox1.TabStop = false;
				this.groupBox1.Text = "Diagnostics Progress";
				// 
				// lstDiagnostics
				// 
				this.lstDiagnostics.HorizontalScrollbar = true;
				this.lstDiagnostics.Location = new System.Drawing.Point(32, 104);
				this.lstDiagnostics.Name = "lstDiagnostics";
				this.lstDiagnostics.Size = new System.Drawing.Size(256, 173);
				this.lstDiagnostics.TabIndex = 20;
				// 
				// frmDiagnostics
				// 
				this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
				this.ClientSize = new System.Drawing.Size(328, 341);
				this.ControlBox = false;
				this.Controls.AddRange(new System.Windows.Forms.Control[] {
																			  this.lstDiagnostics,
																			  this.groupBox1,
																			  this.btnStart,
																			  this.btnClose});
				this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
				this.Name = "frmDiagnostics";
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Text = "Diagnostics Wizard";
				this.Load += new System.EventHandler(this.frmDiagnostics_Load);
				this.groupBox1.ResumeLayout(false);
				this.ResumeLayout(false);

			}
		#endregion

		#region Initialize_Wizard_Settings
		private void initialize_wizard_settings()
		{
			// Removes messages from any earlier run, so a restart begins with an empty list.
			lstDiagnostics.Items.Clear();
			
			// INITIALIZE is 0, so this empties the bar.
			prgDiagnostics.Value = INITIALIZE;

			DIAG_STATE = INITIALIZE;
			PASSED = true;
		}
		#endregion

		#region Event Handler Section
		#region Form Load
		private void frmDiagnostics_Load(object sender, System.EventArgs e)
		{
			initialize_wizard_settings();
			// The prompt stays only until Start is pressed, because Start clears the list.
			lstDiagnostics.Items.Add("Press the 'Start' button to begin Diagnostics Check.");
		}
		#endregion

		#region Close Event Handler
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region Diagnostics Timer Event Handler
		private void tmDiagnostics_Tick(object sender, System.EventArgs e)
		{
			// With the timer off, no new tick arrives while a step's COM calls are running.
			tmDiagnostics.Enabled = false;

			// After DWELL sets DONE, the timer is re-enabled once more; the next tick sees DONE
			// and leaves it off, which ends the run.
			if (DIAG_STATE != DONE)
			{
				Diag_State_Machine();
				tmDiagnostics.Enabled = true;
			}
		}
		#endregion

		#region Start Event Handler
		private void btnStart_Click(object sender, System.EventArgs e)
		{
			// Both calls finish on the UI thread before any tick is handled, so the first tick
			// always starts from INITIALIZE. Pressing Start during a run restarts it from the
			// beginning.
			tmDiagnostics.Enabled = true;
			initialize_wizard_settings();
		}
		#endregion
		#endregion

		#region Diagnostics State Machine
		private void Diag_State_Machine()
		{
			double dValue = 0;
			string sErrorMessage = null;
			string sMessage = "";
			// Filled by getStatusVariables4000. CHECK_FAULTED reads entries 7, 8, 11, 12 and 13,
			// so the array needs at least 14 entries.
			uint[] UintStatus = new uint[14];
			uint uiDrvStatus, uiStatusFunc, uiPosErrFaults;
			uint uiVBFaults, uiInhibits, uiAccessCode;
			int value;
			int drvmodel;
			int state;

			// Each call runs exactly one case and sets the next state. In every mode, twelve steps
			// run from INITIALIZE before DIAG_STATE reaches DONE.
			switch(DIAG_STATE)
			{
				// Prints a header only and does not advance the bar.
				case INITIALIZE:
					lstDiagnostics.Items.Add("Performing Checks...");
					lstDiagnostics.Items.Add("");
					DIAG_STATE = CHECK_FAULTED;
					break;

				case CHECK_FAULTED:

					// Get The status variables
					commclc.getStatusVariables4000(UintStatus, ref sErrorMessage);

					// Load up the variables
					uiDrvStatus = UintStatus[7];
					uiStatusFunc = UintStatus[8];
					uiPosErrFaults = UintStatus[11];
					uiVBFaults = UintStatus[12];
					uiInhibits = UintStatus[13];

					// check faults and warnings
					if((uiDrvStatus != 0) || 
						(uiStatusFunc != 0) || 
						(uiPosErrFaults != 0) ||
						(uiVBFaults != 0) || 
						(uiInhibits != 0))
					{
						sMessage = "Drive is currently faulted or in a warning state!";
						lstDiagnostics.Items.Add(sMessage);

						sMessage = "Please consult the main status window for additional information!";
						lstDiagnostics.Items.Add(sMessage);

						lstDiagnostics.Items.Add("");
						PASSED = false;
					}

					// Nine steps advance the bar: this one, CHECK_CONFIGURED, one gain step and
					// the six checks after it. The maximum is 10, so DWELL sets the bar to its
					// maximum directly.
					Increment_ProgressBar();
					DIAG_STATE = CHECK_CONFIGURED;
					break;

				case CHECK_CONFIGURED:
					commclc.GetValue4000(1024, ref dValue);
					// A zero in parameter 1024 is reported as an unconfigured drive.
					if(dValue == 0)
					{
						sMessage = "This drive is not currently configured!";
						lstDiagnostics.Items.Add(sMessage);
						lstDiagnostics.Items.Add("");
						PASSED = false;
					}

					Increment_ProgressBar();
					DIAG_STATE = GET_OPMODE;
					break;

				case GET_OPMODE:
					commclc.GetValue4000(180, ref dValue);

					// The value is truncated to int. 0 and 1 select velocity mode, 2 and 3 select
					// current mode, and any other value selects position mode. This step does not
					// advance the bar.
					switch ((int)dValue)
					{
						// check if drive is in velocity mode
						case 0:
							OPMODE = VELOCITY;
							DIAG_STATE = CHECK_VLOOP_GAINS;
							break;
						case 1:
							OPMODE = VELOCITY;
							DIAG_STATE = CHECK_VLOOP_GAINS;
							break;

						// check if drive is in current mode
						case 3:
							OPMODE =  CURRENT;
							DIAG_STATE = CHECK_ILOOP_GAINS;
							break;
						case 2:
							OPMODE = CURRENT;
							DIAG_STATE = CHECK_ILOOP_GAINS;
							break;

						default:
							OPMODE = POSITION;
							DIAG_STATE = CHECK_PLOOP_GAINS;
							break;
					} 
					break;

				// Gain checks build on each other: current mode checks only Kip, velocity mode
				// checks Kip and Kvp, and position mode checks all three. Each check adds its own
				// messages and may clear PASSED.
				case CHECK_ILOOP_GAINS:
					Check_Kip();

					Increment_ProgressBar();
					DIAG_STATE = CHECK_CURRENT_LIMITS;
					break;

				case CHECK_VLOOP_GAINS:
					Check_Kip();
					Check_Kvp();

					Increment_ProgressBar();
					DIAG_STATE = CHECK_CURRENT_LIMITS;
					break;

				case CHECK_PLOOP_GAINS:
					Check_Kip();
					Check_Kvp();
					Check_Kpp();

					Increment_ProgressBar();
					DIAG_STATE = CHECK_CURRENT_LIMITS;
					break;

				case CHECK_CURRENT_LIMITS:
					// The messages name 1012 as ILmtMinus and 1011 as ILmtPlus. Both are read and
					// checked even when the first one fails.
					commclc.GetValue4000(1012, ref dValue);
					if(dValue <= MIN_CURRENT_LIMIT)
					{
						sMessage = "The negative current limit (ILmtMinus) is less than or equal to " +
							MIN_CURRENT_LIMIT.ToString() + ".";
						lstDiagnostics.Items.Add(sMessage);
						sMessage = "This will prevent current having a negative polarity from flowing to the motor.";
						lstDiagnostics.Items.Add(sMessage);
						lstDiagnostics.Items.Add("");
						PASSED = false;
					}

					commclc.GetValue4000(1011, ref dValue);
					if(dValue <= MIN_CURRENT_LIMIT)
					{
						sMessage = "The positive current limit (ILmtPlus) is less than or equal to " +
							MIN_CURRENT_LIMIT.ToString() + ".";
						lstDiagnostics.Items.Add(sMessage);
						sMessage = "This will prevent current having a positive polarity from flowing to the motor.";
						lstDiagnostics.Items.Add(sMessage);
						lstDiagnostics.Items.Add("");
						PASSED = false;
					}

					Increment_ProgressBar();
					DIAG_STATE = CHECK_ACCEL_LIMITS;
					break;

				case CHECK_ACCEL_LIMITS:
					commclc.GetValue4000(1, ref dValue);
					if (dValue <= MIN_ACCEL)
					{
						sMessage = "Acceleration Limit (ACC) is less than or equal to " + MIN_ACCEL.ToString() + ".";
						lstDiagnostics.Items.Add(sMessage);
						lstDiagnostics.Items.Add("");
						PASSED = false;
					}

					commclc.GetValue4000(34, ref dValue);
					if (dValue <= MIN_ACCEL)
					{
						sMessage = "Deceleration Limit (DEC) is less than or equal to " + MIN_ACCEL.ToString() + ".";
						lstDiagnostics.Items.Add(sMessage);
						lstDiagnostics.Items.Add("");
						PASSED = false;
					}

					Increment_ProgressBar();
					DIAG_STATE = CHECK_VELOCITY_LIMITS;
					break;

				case CHECK_VELOCITY_LIMITS:
					// Seven speed parameters are compared with MIN_SPEED. Each is read and
					// reported on its own, so this one step can add several messages.
					commclc.GetValue4000(140, ref dValue);
					if (dValue <= MIN_SPEED)
					{
						sMessage = "Velocity Loop Limit (VLIM) is less than or equal to " + MIN_SPEED.ToString() + ".";
						lstDiagnostics.Items.Add(sMessage);
						lstDiagnostics.Items.Add("");
						PASSED = false;
					}

					commclc.GetValue4000(291, ref dValue);
					if (dValue <= MIN_SPEED)
					{
						sMessage = "Velocity Loop Limit (VLIMN) is less than or equal to " + MIN_SPEED.ToString() + ".";
						lstDiagnostics.Items.Add(sMessage);
						lstDiagnostics.Items.Add("");
						PASSED = false;
					}

					commclc.GetValue4000(290, ref dValue);
					if (dValue <= MIN_SPEED)
					{
						sMessage = "Velocity Loop Limit (VLIMP) is less than or equal to " + MIN_SPEED.ToString() + ".";
						lstDiagnostics.Items.Add(sMessage);
						lstDiagnostics.Items.Add("");
						PASSED = false;
					}

					commclc.GetValue4000(216, ref dValue);
					if (dValue <= MIN_SPEED)
					{
						sMessage = "Velocity Clamp within the Position Loop (PVMAX) is less than or equal to " + MIN_SPEED.ToString() + ".";
						lstDiagnostics.Items.Add(sMessage);
						lstDiagnostics.Items.Add("");
						PASSED = false;
					}

					commclc.GetValue4000(217, ref dValue);
					if (dValue <= MIN_SPEED)
					{
						sMessage = "Velocity Clamp within the Position Loop (PVMAXN) is less than or equal to " + MIN_SPEED.ToString() + ".";
						lstDiagnostics.Items.Add(sMessage);
						lstDiagnostics.Items.Add("");
						PASSED = false;
					}

					commclc.GetValue4000(219, ref dValue);
					if (dValue <= MIN_SPEED)
					{
						sMessage = "Velocity Clamp within the Position Loop (PVMAXP) is less than or equal to " + MIN_SPEED.ToString() + ".";
						lstDiagnostics.Items.Add(sMessage);
						lstDiagnostics.Items.Add("");
						PASSED = false;
					}

					commclc.GetValue4000(163, ref dValue);
					if (dValue <= MIN_SPEED)
					{
						sMessage = "Maximum Motor Velocity Limit (MSPEED) is less than or equal to " + MIN_SPEED.ToString() + ".";
						lstDiagnostics.Items.Add(sMessage);
						lstDiagnostics.Items.Add("");
						PASSED = false;
					}

					Increment_ProgressBar();
					DIAG_STATE = CHECK_POSERRORMAX;
					break;

				case CHECK_POSERRORMAX:
					// PEMAX is checked only in position mode, but the bar still advances in every
					// mode.
					if (OPMODE == POSITION)
					{
						commclc.GetValue4000(199, ref dValue);
						if(dValue <= MIN_PEMAX)
						{
							sMessage = "Position Error Maximum (PEMAX) is less than or equal to " +
								MIN_PEMAX.ToString() + ".";
							lstDiagnostics.Items.Add(sMessage);
							lstDiagnostics.Items.Add("");
							PASSED = false;
						}
					}
					Increment_ProgressBar();
					DIAG_STATE = CHECK_VBUS;
					break;

				case CHECK_VBUS:
					// The model is read first so the right threshold can be chosen. An unreadable
					// or unknown model falls back to the DC threshold of 18 volts.
					drvmodel = Get_Drive_Model();
					commclc.GetValue4000(1656, ref dValue);
					if (drvmodel == AC_DRIVE)
					{
						if(dValue < MIN_AC_BUS)
						{
							sMessage = "The bus voltage is abnormally low.";
							lstDiagnostics.Items.Add(sMessage);
							sMessage = "The present value is " + dValue.ToString() + " volts.";
							lstDiagnostics.Items.Add(sMessage);
							lstDiagnostics.Items.Add("");
							PASSED = false;
						}
					}
					else
					{
						if(dValue < MIN_DC_BUS)
						{
							sMessage = "The bus voltage is abnormally low.";
							lstDiagnostics.Items.Add(sMessage);
							sMessage = "The present value is " + dValue.ToString() + " volts.";
							lstDiagnostics.Items.Add(sMessage);
							lstDiagnostics.Items.Add("");
							PASSED = false;
						}
					}

					Increment_ProgressBar();
					DIAG_STATE = CHECK_INHIBITS;
					break;

				case CHECK_INHIBITS:
					// A single-bit mask that shifts left on each pass, testing bits 0 to 31 of the
					// access code in turn.
					state = 1;
					// Check for inhibits
					commclc.GetValue4000(1015, ref dValue);
					// The cast drops any fractional part of the value before its bits are tested.
					uiAccessCode = (uint)dValue;
					if (uiAccessCode != 0) 
					{
						for (value = 0; value < 32; state <<= 1, value++)
						{
							// Only bits 8, 9 and 10 have messages; an access code of 0x0300, for
							// example, gives the homing and positive limit messages. These
							// messages do not clear PASSED, so inhibits alone never fail the run.
							switch ( uiAccessCode & state )
							{
								case 0x0100:
									sMessage = "Drive has not been homed yet (no reference point set at start of motion task).";
									lstDiagnostics.Items.Add(sMessage);
									lstDiagnostics.Items.Add("");
									break;
								case 0x0200:
									sMessage = "Positive stop limit switch activated";
									lstDiagnostics.Items.Add(sMessage);
									lstDiagnostics.Items.Add("");
									break;
								case 0x0400:
									sMessage = "Negative stop limit switch activated";
									lstDiagnostics.Items.Add(sMessage);
									lstDiagnostics.Items.Add("");
									break;

								default:
									break;
							}
						}
					}
					Increment_ProgressBar();
					DIAG_STATE = DWELL;
					break;

				case DWELL:
					// Fills the bar to its maximum, since the nine increments leave it at 9 of 10.
					prgDiagnostics.Value = prgDiagnostics.Maximum;
					if (PASSED)
					{
						sMessage = "Done!!!  All Checks Passed!!!";
						lstDiagnostics.Items.Add(sMessage);
					}
					else
					{
						sMessage = "Done, however some checks failed!!!";
						lstDiagnostics.Items.Add(sMessage);
					}

					DIAG_STATE = DONE;
					break;

				case DONE:
					break;

				default:
					break;
			}
		}
		#endregion

		#region Check Kip
		/// <summary>
		/// Reads parameter 1605 and fails only on exactly zero; any nonzero value passes, negative
		/// ones included. All three gain steps call it.
		/// </summary>
		private void Check_Kip()
		{
			double dValue = 0;
			string sMessage = "";

			commclc.GetValue4000(1605, ref dValue);
			if(dValue == 0)
			{
				sMessage = "The current loop gain (Kip) is equal to 0.";
				lstDiagnostics.Items.Add(sMessage);
				sMessage = "This will prevent current from flowing to the motor";
				lstDiagnostics.Items.Add(sMessage);
				sMessage = "and prevent the motor from moving at all.";
				lstDiagnostics.Items.Add(sMessage);
				lstDiagnostics.Items.Add("");
				PASSED = false;
			}
		}
		#endregion

		#region Check Kvp
		/// <summary>
		/// Follows the pattern of Check_Kip for parameter 1009. Runs in velocity and position
		/// modes.
		/// </summary>
		private void Check_Kvp()
		{
			double dValue = 0;
			string sMessage = "";

			commclc.GetValue4000(1009, ref dValue);
			if(dValue == 0)
			{
				sMessage = "The velocity loop gain (Kvp) is equal to 0.";
				lstDiagnostics.Items.Add(sMessage);
				sMessage = "This will prevent controlled velocity of the motor.";
				lstDiagnostics.Items.Add(sMessage);
				lstDiagnostics.Items.Add("");
				PASSED = false;
			}

		}
		#endregion

		#region Check Kpp
		/// <summary>
		/// Follows the same pattern for parameter 1025. Runs only in position mode.
		/// </summary>
		private void Check_Kpp()
		{
			double dValue = 0;
			string sMessage = "";

			commclc.GetValue4000(1025, ref dValue);
			if(dValue == 0)
			{
				sMessage = "The position loop gain (Kpp) is equal to 0.";
				lstDiagnostics.Items.Add(sMessage);
				sMessage = "This will prevent controlled positioning of the motor.";
				lstDiagnostics.Items.Add(sMessage);
				lstDiagnostics.Items.Add("");
				PASSED = false;
			}
		}
		#endregion

		#region Get Drive Model
		/// <summary>
		/// Maps the identity in parameter 1004 to AC_DRIVE or DC_DRIVE. With either option card,
		/// dS2033 and dS2063 map to DC and the other four power stages map to AC. DC_DRIVE is
		/// returned when the read does not return SUCCESS or the value matches none of the twelve
		/// identities.
		/// </summary>
		private int Get_Drive_Model()
		{
			double dValue = 0;
			int status;
			int dDriveModelType = DC_DRIVE;

			status = commclc.GetValue4000(1004, ref dValue);
			
			if(status == SUCCESS)
			{
				// The double is cast to uint so it can be matched against the constant sums below.
				switch((uint)dValue)
				{
					// base unit + option card + power stage ident
					case (dS200BaseUnit + dCDNOptionCard + dS2033):
						dDriveModelType = DC_DRIVE;
						break;

					case (dS200BaseUnit + dCDNOptionCard + dS2063):
						dDriveModelType = DC_DRIVE;
						break;

					case (dS200BaseUnit + dCDNOptionCard + dS2066):
						dDriveModelType = AC_DRIVE;
						break;

					case (dS200BaseUnit + dCDNOptionCard + dS2126):
						dDriveModelType = AC_DRIVE;
						break;

					case (dS200BaseUnit + dCDNOptionCard + dS2026):
						dDriveModelType = AC_DRIVE;
						break;

					case (dS200BaseUnit + dCDNOptionCard + dS2036):
						dDriveModelType = AC_DRIVE;
						break;

					case (dS200BaseUnit + dDNSOptionCard + dS2033):
						dDriveModelType = DC_DRIVE;
						break;

					case (dS200BaseUnit + dDNSOptionCard + dS2063):
						dDriveModelType = DC_DRIVE;
						break;

					case (dS200BaseUnit + dDNSOptionCard + dS2066):
						dDriveModelType = AC_DRIVE;
						break;

					case (dS200BaseUnit + dDNSOptionCard + dS2126):
						dDriveModelType = AC_DRIVE;
						break;

					case (dS200BaseUnit + dDNSOptionCard + dS2026):
						dDriveModelType = AC_DRIVE;
						break;

					case (dS200BaseUnit + dDNSOptionCard + dS2036):
						dDriveModelType = AC_DRIVE;
						break;
	
				}
			}
	
			return dDriveModelType;
		}
		#endregion

		#region Incrment Progress Bar
		/// <summary>
		/// Advances the bar by one and holds it at Maximum, so extra calls never push Value past
		/// the bar's limit.
		/// </summary>
		private void Increment_ProgressBar()
		{
			if(prgDiagnostics.Value < prgDiagnostics.Maximum)
				prgDiagnostics.Value++;
			else
				prgDiagnostics.Value = prgDiagnostics.Maximum;
		}
		#endregion
	}
}
