/*
 * Declares the constants and instance fields of a Windows Forms user control, and nothing else: it
 * has no methods and no constructor. The constants fall into a few groups: single-bit uint flags
 * and masks that combine with bitwise OR and are read back with AND; small int selection and
 * result codes; and numeric presets arranged in gentle, medium and stiff tiers. Because every
 * constant is private const, the compiler substitutes its value at each use. The remaining fields
 * hold the control's child controls, a few timers and components, and numeric and string state
 * that starts at the type default (0, 0.0, false or null) until assigned.
 */
using System.Windows.Forms;

namespace LanraBex
{
	public partial class ctlConfigure : System.Windows.Forms.UserControl
	{
		//Constants for io config
		private const uint REGINP2	=0x02;
		private const uint REGINP3	=0x03;
		private const uint REGINP4	=0x04;
		private const uint REGINP5	=0x05;
		private const uint REGINP6	=0x06;
		private const uint REGINP7	=0x07;
		private const uint REGINP8	=0x08;
		private const uint REGINP9	=0x09;
		private const uint REGINP10   =0x10;
		/// <summary>
		/// 128 is 0x80, which is bit 7 alone. It is larger than every input function code declared
		/// further down (the largest is 43), so it cannot be confused with any of those codes.
		/// </summary>
		private const uint INPUTNOTMAPPED = 128;
		/// <summary>
		/// These eight codes run from 1 to 8 without gaps. None of them is 0, so an int field left
		/// at its default value matches none of them.
		/// </summary>
		private const int check_online				= 1;
		private const int online_bounds_check		= 2;
		private const int offline_bounds_check		= 3;
		private const int write_online				= 4;
		private const int write_offline				= 5;
		private const int read_online				= 6;
		private const int read_offline				= 7;
		private const int quit						= 8;
			  
		/// <summary>
		/// ROTARY and LINEAR are a two-way int choice, 0 or 1. Any other int compiles just as well,
		/// so nothing here limits a value to these two.
		/// </summary>
		private const int ROTARY						= 0;
		private const int LINEAR						= 1;

		/// <summary>
		/// In this result set SUCCESS is 1, not 0. A zero int therefore means none of the three
		/// results, and a test for success must compare against SUCCESS rather than against zero.
		/// </summary>
		private const int SUCCESS					= 1;
		private const int INVALID_PROFILE			= 2;
		private const int HOME_MOVE					= 3;

		/// <summary>
		/// As a private const, 180 is copied into each use at compile time. Changing it means
		/// rebuilding this class, and it does not resize anything by itself.
		/// </summary>
		private const int dMaxMotionTasks			= 180;

		/// <summary>
		/// UNKNOWN_FEEDBACK is 0, the same as an int's default value. An int that holds one of
		/// these codes and has never been assigned already reads as UNKNOWN_FEEDBACK.
		/// </summary>
		private const int UNKNOWN_FEEDBACK			= 0;
		private const int SFD_MOTOR					= 1;
		private const int DATABASE_MOTOR			= 2;
		private const int NO_MOTOR					= 3;
		private const int MOTOR_NOT_FOUND			= 4;

		private const string NULL_STRING			= "";

		//constant motors
		private const double BUS_VOLTAGE			=320;
		private const double MAX_SPEED				=10000;

		//drive mode selection const
		private const int DRIVE_MODE				=0;
		private const int SFD_MODE					=1;

		//drive configuration
		private const int NOT_CONFIGURED			=0;
		private const int CONFIGURED				=1;

		private const int SFD						=0;
		private const int COMCODER					=1;

		//Mathematical Constant
		private const double PI						= 3.141592654;

		//!! According to Golden CIP man.
		private const uint U32MAX					= 4294967295;
		/// <summary>
		/// In each tier the velocity bandwidth is five times the position bandwidth: 5→25, 15→75
		/// and 40→200. The stiffest velocity value, 200, lies inside the range set by
		/// VEL_MIN_BANDWIDTH (1) and VEL_MAX_BANDWIDTH (800).
		/// </summary>
		private const double POS_GENTLE_BANDWIDTH	= 5;
		private const double POS_MEDIUM_BANDWIDTH	= 15;
		private const double POS_STIFF_BANDWIDTH		= 40;
		private const double VEL_GENTLE_BANDWIDTH	= 25;
		private const double VEL_MEDIUM_BANDWIDTH	= 75;
		private const double VEL_STIFF_BANDWIDTH	= 200;
		/// <summary>
		/// Only medium and stiff current values are defined, and stiff is twice medium (1000 and
		/// 2000). There is no gentle current constant to match the gentle position and velocity
		/// values.
		/// </summary>
		private const double CUR_MEDIUM_BANDWIDTH	= 1000;
		private const double CUR_STIFF_BANDWIDTH	= 2000;
		/// <summary>
		/// These two limits are int while the bandwidth presets around them are double. When an int
		/// limit is compared with a double, C# converts the int to double, so 800 compares as
		/// 800.0.
		/// </summary>
		private const int VEL_MAX_BANDWIDTH			= 800;	
		private const int VEL_MIN_BANDWIDTH		    = 1;	   
		/// <summary>
		/// The integral presets rise through 1, 5 and 15, the same ordering as the position and
		/// velocity tiers.
		/// </summary>
		private const double VEL_KVI_GENTLE_BANDWIDTH = 1;
		private const double VEL_KVI_MEDIUM_BANDWIDTH = 5;
		private const double VEL_KVI_STIFF_BANDWIDTH = 15;
		/// <summary>
		/// The default feed-forward constant is 0.0, so it contributes nothing to a sum or product
		/// unless it is replaced.
		/// </summary>
		private const double DEFAULT_KVFF				= 0.0;

		//Advanced Command Filters
		private const double GENTLE_ARLPF			= 100;
		private const double GENTLE_ARHPF			= 200;
		private const double GENTLE_ARLPD			= 0;
		private const double GENTLE_ARHPD			= 0;

		private const double MEDIUM_ARLPF			= 160;
		private const double MEDIUM_ARHPF			= 1000;
		private const double MEDIUM_ARLPD			= 0;
		private const double MEDIUM_ARHPD			= 0;

		private const double STIFF_ARLPF			= 1000;
		private const double STIFF_ARHPF			= 4000;
		private const double STIFF_ARLPD			= 0;
		private const double STIFF_ARHPD			= 0;

		/// <summary>
		/// TRUE and FALSE are plain aliases of the bool literals true and false, with identical
		/// values.
		/// </summary>
		private const bool TRUE						=true; 
		private const bool FALSE					=false;
 

		private const int ONLINE					=0;
		private const int OFFLINE					=1;

		//motion task selection type bits
		//MOVE TYPE field		
		private const uint ABS_MOVE					= 0x00000000;
		private const uint REL_MOVE					= 0x00000003;
		private const uint REG_MOVE_ACT				= 0x00000005;
		private const uint REG_MOVE_POS				= 0x00000007;

		//NEXT TASK
		private const uint USE_NEXT_TASK			= 0x00000008;

		//MOVE SELECT TYPE field		
		private const uint SW_WITH_STOP				= 0x00000000;
		private const uint SW_WITHOUT_STOP			= 0x00000010;
		private const uint SW_WITH_STOP_DWELL		= 0x00000080;

		//OTHER BITS
		private const uint USE_LOOKUP_TBL			= 0x00000200;
		private const uint USE_NEG_DIR				= 0x00000400;
		private const uint RESERVED					= 0x00000800; 
		private const uint USE_ACC_MM_SEC2			= 0x00001000;
		private const uint USE_SI_UNITS				= 0x00002000;
		private const uint USE_SW1					= 0x00004000;

		/// <summary>
		/// 0x8007 is REG_MOVE_POS (0x7) ORed with bit 15 (MASKBITS15). Its value is identical to
		/// MOVE_TYPE_MASK, so masking any word that holds this move type returns 0x8007 itself.
		/// </summary>
		private const uint REG_MOVE_NEG				= 0x00008007;

		//highest weighted bit
		private const uint TABLETASK				= 0x00010000;
		private const uint UNDEFINED				= 0x00020000;
		/// <summary>
		/// Each MASKBITSn equals 1 &lt;&lt; n for n from 0 to 15. Together the sixteen masks cover
		/// exactly the low 16 bits, 0x0000FFFF.
		/// </summary>
		private const uint MASKBITS0				= 0x00000001;
		private const uint MASKBITS1				= 0x00000002;
		private const uint MASKBITS2				= 0x00000004;
		private const uint MASKBITS3				= 0x00000008;
		private const uint MASKBITS4				= 0x00000010;
		private const uint MASKBITS5				= 0x00000020;
		private const uint MASKBITS6				= 0x00000040;
		private const uint MASKBITS7				= 0x00000080;
		private const uint MASKBITS8				= 0x00000100;
		private const uint MASKBITS9				= 0x00000200;
		private const uint MASKBITS10				= 0x00000400;
		private const uint MASKBITS11				= 0x00000800;
		private const uint MASKBITS12				= 0x00001000;
		private const uint MASKBITS13				= 0x00002000;
		private const uint MASKBITS14				= 0x00004000;
		private const uint MASKBITS15				= 0x00008000;

		


		
		/// <summary>
		/// Worked example: REL_MOVE | USE_NEXT_TASK | SW_WITHOUT_STOP | USE_SI_UNITS is 0x3 | 0x8 |
		/// 0x10 | 0x2000 = 0x201B. Masking gives 0x201B &amp; MOVE_TYPE_MASK = 0x3 (REL_MOVE) and
		/// 0x201B &amp; NEXT_TASK_MASK = 0x10 (SW_WITHOUT_STOP). The two masks share no bits.
		/// </summary>
		private const uint MOVE_TYPE_MASK			= 0x00008007;
		private const uint NEXT_TASK_MASK			= 0x000001F0;

		/// <summary>
		/// There are eight short table numbers, from 0 to 7, and each one's value matches the digit
		/// in its name.
		/// </summary>
		private const short TABLENUM0				= 0;
		private const short TABLENUM1				= 1;
		private const short TABLENUM2				= 2;
		private const short TABLENUM3				= 3;
		private const short TABLENUM4				= 4;
		private const short TABLENUM5				= 5;
		private const short TABLENUM6				= 6;
		private const short TABLENUM7				= 7;


		/// <summary>
		/// The screen indices run from 0 to 19 without gaps or repeats, giving twenty distinct
		/// values. CONFIGURATION is 0, so an int left at its default matches it.
		/// </summary>
		private const int CONFIGURATION					= 0;
		private const int STATUS_SCREEN   				= 1;
		private const int SUMMARY_SCREEN  				= 2;
		private const int SAVE_SCREEN     				= 3;
		private const int MOTOR_SCREEN 					= 4;
		private const int FEEDBACK_SCREEN 				= 5;
		private const int USERUNITS_SCREEN 				= 6;
		private const int MECHANICAL_SCREEN 			= 7;
		private const int QUICKSTART_SCREEN 			= 8;
		private const int DRIVESETUP_SCREEN				= 9;
		private const int GEARING_SCREEN				= 10;
		private const int TUNING_SCREEN					= 11;
		private const int FAULTSETUP_SCREEN				= 12;
		private const int FAULTTHRESH_SCREEN			= 13;
		private const int ANALOGIO_SCREEN				= 14;
		private const int DIGITALINPUTS_SCREEN			= 15;
		private const int DIGITALINPUTS2_SCREEN			= 16;
		private const int DIGITALOUTPUTS_SCREEN			= 17;
		private const int HOMING_SCREEN					= 18;
		private const int MOTIONTASKS_SCREEN			= 19;

//select from drop down list
		private const int NO_FUNCTION					= 0;
		private const int FAULT_RESET_INPUT 			= 1;
		private const int CW_INHIBIT_INPUT   			= 2;
		private const int CCW_INHIBIT_INPUT  			= 3;
		private const int MOVE_SELECT_BIT_INPUT 		= 9;
		private const int HOME_SWITCH_INPUT 			= 12;
		private const int CLEAR_FOLLOWING_ERROR_INPUT 	= 14;
		private const int START_MOVE_DISCRETE_INPUT 	= 16;
		private const int START_MOVE_BCD_INPUT   		= 17;
		private const int JOG_MOVE_INPUT				= 20;
		private const int REGISTRATION_INPUT			= 26;
		private const int E_STOP_INPUT 					= 27;
		private const int HW_ENABLE2_INPUT 				= 40;
		private const int GEARING_NO_CORRECTION_INPUT	= 42;
		private const int GEARING_CORRECTION_INPUT		= 43;
		private const int START_MOVE_DISCRETE_INPUT_EDGE= 23;

		

		/// <summary>
		/// From here on the fields hold the Windows Forms controls and components that the control
		/// owns. Every one is null until it is assigned a new instance.
		/// </summary>
		private System.Windows.Forms.Panel pnlDrive;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Panel pnlMotor;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.TabControl tbcMotor;
		private System.Windows.Forms.TabPage tbpMech;
		private System.Windows.Forms.Label label87;
		private System.Windows.Forms.TextBox txtLoad;
		private System.Windows.Forms.TextBox txtMotorRev;
		private System.Windows.Forms.TabPage tbpMotor;
		private System.Windows.Forms.GroupBox groupBox27;
		private System.Windows.Forms.TextBox txtInertiaRatio;
		private System.Windows.Forms.GroupBox groupBox28;
		/// <summary>
		/// cmbMotor is public, so code outside this class can read and change the selected motor
		/// directly, without going through any method of this control.
		/// </summary>
		public System.Windows.Forms.ComboBox cmbMotor;
		private System.Windows.Forms.TabPage tbpFeedback;
		private System.Windows.Forms.Label label84;
		private System.Windows.Forms.TextBox txtPFBCount;
		private System.Windows.Forms.ComboBox cmbPriType;
		private System.Windows.Forms.Panel pnlCMD;
		private System.Windows.Forms.TabControl tbcCMD;
		private System.Windows.Forms.TabPage tbpAnalogIO;
		private System.Windows.Forms.GroupBox groupBox17;
		private System.Windows.Forms.Label label100;
		private System.Windows.Forms.Label label81;
		private System.Windows.Forms.TextBox txtAout1Offset;
		private System.Windows.Forms.TextBox txtAout1Gain;
		private System.Windows.Forms.ComboBox cmbAout1Fun;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.GroupBox groupBox14;
		private System.Windows.Forms.Label label96;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.ComboBox cmbAin1Fun;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TabPage tbpDigitalInput;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel pnlProfile;
		private System.Windows.Forms.TabControl tbcMotion;
		private System.Windows.Forms.TabPage tbpMotionList;
		private System.Windows.Forms.Panel pnlTime;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.TextBox txtTime1;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.Label label68;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.Panel pnlPara;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.TextBox txtDecel1;
		private System.Windows.Forms.TextBox txtVelocity1;
		private System.Windows.Forms.TextBox txtAccel1;
		private System.Windows.Forms.TextBox txtDwell1;
		private System.Windows.Forms.GroupBox groupBox37;
		private System.Windows.Forms.RadioButton rdiPara;
		private System.Windows.Forms.RadioButton rdiTime;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.Panel pnlConfigSum;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Panel pnlSave;
		private System.Windows.Forms.Label label105;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.GroupBox groupBox39;
		private System.Windows.Forms.Label lblWelcome;
		private System.Windows.Forms.GroupBox grpRotary;
		private System.Windows.Forms.GroupBox grpLinear;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.ComboBox cmbLinearUnit;
		private System.Windows.Forms.TabPage tbpDigitalOutput;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// cmbOutput1..3 and cmbInput1..5 are public fields, while cmbInput6..10 further down are
		/// private. Only the first five inputs and the three outputs can be reached from outside
		/// this class.
		/// </summary>
		public System.Windows.Forms.ComboBox cmbOutput1;
		private System.Windows.Forms.GroupBox groupBox3;
		public System.Windows.Forms.ComboBox cmbOutput2;
		private System.Windows.Forms.GroupBox groupBox16;
		public System.Windows.Forms.ComboBox cmbOutput3;
		private System.Windows.Forms.GroupBox groupBox4;
		public System.Windows.Forms.ComboBox cmbInput1;
		private System.Windows.Forms.GroupBox groupBox6;
		public System.Windows.Forms.ComboBox cmbInput2;
		private System.Windows.Forms.GroupBox groupBox8;
		public System.Windows.Forms.ComboBox cmbInput3;
		private System.Windows.Forms.GroupBox groupBox10;
		public System.Windows.Forms.ComboBox cmbInput4;
		private System.Windows.Forms.Panel pnlOnline;
		private System.Windows.Forms.Label label79;
		private System.Windows.Forms.RadioButton rdiOffline;
		/// <summary>
		/// rdiOnline is public but rdiOffline is private, so outside code can reach only the online
		/// button of this pair.
		/// </summary>
		public System.Windows.Forms.RadioButton rdiOnline;
		private System.Windows.Forms.TextBox txtDistance1;
		private System.Windows.Forms.Panel pnlOffline;
		private System.Windows.Forms.ComboBox cmbDrive;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.GroupBox groupBox19;
		private System.Windows.Forms.TextBox txtAout2Offset;
		private System.Windows.Forms.Label label101;
		private System.Windows.Forms.TextBox txtAout2Gain;
		private System.Windows.Forms.ComboBox cmbAout2Fun;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label38;
		/// <summary>
		/// Pages, Node, SW_Enabled and Setup_Wizard_Node start at 0 and connected starts at false.
		/// Any check made before they are assigned sees those defaults.
		/// </summary>
		private int Pages;
		private int Node;
		private int SW_Enabled;
		private bool connected;
		private int Setup_Wizard_Node;
		/// <summary>
		/// These six limit buffers are public double fields, not properties. Any code holding a
		/// reference to the control can read or overwrite them, and no code runs when it does. Each
		/// starts at 0.0.
		/// </summary>
		public double ILmtPlus_Buffer;
		public double ILmtMinus_Buffer;
		public double VLIMP_Buffer;
		public double VLIMN_Buffer;
		public double PVMAXP_Buffer;
		public double PVMAXN_Buffer;
		
		

		private System.Windows.Forms.Panel pnlRotary;
		private System.Windows.Forms.Label label112;
		private System.Windows.Forms.Label label111;
		private System.Windows.Forms.Label label110;
		private System.Windows.Forms.Label label109;
		private System.Windows.Forms.Label label108;
		private System.Windows.Forms.Label label107;
		private System.Windows.Forms.Label label106;
		private System.Windows.Forms.Label label88;
		private System.Windows.Forms.Label label89;
		private System.Windows.Forms.Label label90;
		private System.Windows.Forms.Label label91;
		private System.Windows.Forms.Label label92;
		private System.Windows.Forms.Label label93;
		private System.Windows.Forms.Label label94;
		private System.Windows.Forms.Label label95;
		private System.Windows.Forms.Label lblMaxBV;
		private System.Windows.Forms.Label lblIcs;
		private System.Windows.Forms.Label lblPoleCount;
		private System.Windows.Forms.Label lblThermalTime;
		private System.Windows.Forms.Label lblResistance;
		private System.Windows.Forms.Label lblInductance;
		private System.Windows.Forms.Label lblInertia;
		private System.Windows.Forms.Label lblKe;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.Label label76;
		private System.Windows.Forms.Label label113;
		private System.Windows.Forms.Label label114;
		private System.Windows.Forms.Label label115;
		private System.Windows.Forms.Label label116;
		private System.Windows.Forms.Label label117;
		private System.Windows.Forms.Label label118;
		private System.Windows.Forms.Label label119;
		private System.Windows.Forms.Label label120;
		private System.Windows.Forms.Label label121;
		private System.Windows.Forms.Label label122;
		private System.Windows.Forms.Label label123;
		private System.Windows.Forms.Label label124;
		private System.Windows.Forms.Label label125;
		private System.Windows.Forms.Label label126;
		private System.Windows.Forms.Label lblMaxBV_L;
		private System.Windows.Forms.Label lblPoleSpace;
		private System.Windows.Forms.Label lblThermalTime_L;
		private System.Windows.Forms.Label lblCoilWeight;
		private System.Windows.Forms.Label lblInductance_L;
		private System.Windows.Forms.Label lblEncoderResolution;
		private System.Windows.Forms.Label label127;
		private System.Windows.Forms.Panel pnlLinear;
		
		
		private System.Windows.Forms.Label lblIcs_L;
		private System.Windows.Forms.Label lblKe_L;

		
		
		
		
		private System.Windows.Forms.GroupBox groupBox20;
		public System.Windows.Forms.ComboBox cmbInput5;
		private System.Windows.Forms.ListBox listBoxConfigSum;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.ComboBox cmbTaskID;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button btnEnterProfile;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox cmbNextTaskID;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Panel pnlDistance;
		private System.Windows.Forms.ComboBox cmbMoveType;
		private System.Windows.Forms.ComboBox cmbMoveEndCond;
		private System.Windows.Forms.Label lblAout2Fun;
		private System.Windows.Forms.Label lblAout1Fun;
		private System.Windows.Forms.ListView listViewMoTask;
		private System.Windows.Forms.ColumnHeader colMoTaskID;
		private System.Windows.Forms.ColumnHeader colMoveType;
		private System.Windows.Forms.ColumnHeader colAccelRate;
		private System.Windows.Forms.ColumnHeader colVelocity;
		private System.Windows.Forms.ColumnHeader colDecelRate;
		private System.Windows.Forms.ColumnHeader colDistance;
		private System.Windows.Forms.ColumnHeader colDwellTime;
		private System.Windows.Forms.ColumnHeader colNextMove;
		private System.Windows.Forms.ColumnHeader colMoveEndType;
		private System.Windows.Forms.ColumnHeader colMoveTime;
		private System.Windows.Forms.ColumnHeader colMoveSelType;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmbTaskSelType;
		/// <summary>
		/// value_org is a string field and starts as null, not as an empty string, until it is
		/// assigned.
		/// </summary>
		private string value_org;
		/// <summary>
		/// The MDB_ values are plain doubles that start at 0.0. A division by any of them before
		/// assignment gives infinity or NaN in floating point; it does not throw.
		/// </summary>
		private double MDB_Type;
		private double MDB_Ke;
		private double MDB_Kt;
		private double MDB_Inertia;
		private double MDB_Inductance;
		private double MDB_Resistance;
		private double MDB_PoleCount;
		private double MDB_Ics;
		private double MDB_Ipeak;
		private double MDB_ThermalTime;
		private double MDB_MaxBV;
		/// <summary>
		/// txtTempBox is a TextBox held in a field like the other controls; its role is not
		/// indicated by anything in its declaration.
		/// </summary>
		private System.Windows.Forms.TextBox txtTempBox;
		/// <summary>
		/// pnlPleaseWait and lblPleaseWait are an ordinary Panel and Label, declared in the same
		/// way as the other controls.
		/// </summary>
		private System.Windows.Forms.Panel pnlPleaseWait;
		private System.Windows.Forms.Label lblPleaseWait;
		private System.Windows.Forms.TabPage tbpHoming;
		private System.Windows.Forms.ComboBox cmbDREF;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox cmbNREF;
		private System.Windows.Forms.TextBox txtVREF;
		private System.Windows.Forms.TabControl tbcDriveSetup;
		private System.Windows.Forms.TabPage tbpDriveSetup;
		private System.Windows.Forms.TabPage tbpGearing;
		private System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.ComboBox cmbDriveModel;
		private System.Windows.Forms.ComboBox cmbEncOut;
		private System.Windows.Forms.TextBox txtPosErr;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.Label label85;
		private System.Windows.Forms.TextBox txtIMinus;
		private System.Windows.Forms.TextBox txtIPlus;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.TextBox txtVelMinus;
		private System.Windows.Forms.TextBox txtVelPlus;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.GroupBox groupBox35;
		public System.Windows.Forms.ComboBox cmbMode;
		private System.Windows.Forms.GroupBox grpDigital2;
		private System.Windows.Forms.TextBox txtSysUnitPulses;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label lblUnit1;
		private System.Windows.Forms.TextBox txtCmdPulse;
		private System.Windows.Forms.GroupBox grpDigital1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox cmbGearMode;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox cmbGearFilt;

		private System.Windows.Forms.TextBox txtIPEAKP;
		private System.Windows.Forms.TextBox txtIPEAKN;
		private System.Windows.Forms.TextBox txtPVMAXP;
		private System.Windows.Forms.TextBox txtPVMAXN;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TabPage tbpTuning;
		private System.Windows.Forms.GroupBox grpVelTune;
		private System.Windows.Forms.GroupBox grpPosTune;
		private System.Windows.Forms.GroupBox grpAdvTune;
		private System.Windows.Forms.Button btnAdvTune;
		private System.Windows.Forms.TextBox txtKvp;
		private System.Windows.Forms.TextBox txtKvi;
		private System.Windows.Forms.TextBox txtKpp;
		private System.Windows.Forms.TextBox txtKvff;
		private System.Windows.Forms.TextBox txtBqNf0;
		private System.Windows.Forms.TextBox txtBqDf0;
		private System.Windows.Forms.TextBox txtBqNz;
		private System.Windows.Forms.TextBox txtBqDz;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.GroupBox grpExample;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.Label lblSettingsExample;
		private System.Windows.Forms.Label lblFdbkExample;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.Label label66;
		/// <summary>
		/// btnDownload is public, so outside code can read its state or subscribe to its Click
		/// event directly.
		/// </summary>
		public System.Windows.Forms.Button btnDownload;
		private System.Windows.Forms.Label label97;
		private System.Windows.Forms.Label label98;
		private System.Windows.Forms.Label label99;
		private System.Windows.Forms.Label label102;
		private System.Windows.Forms.Label label103;
		private System.Windows.Forms.Label label128;
		private System.Windows.Forms.GroupBox grpBaseUnitInp;
		private System.Windows.Forms.GroupBox grpBaseUnitOut;
		private System.Windows.Forms.GroupBox grpOptCardOut;
		private System.Windows.Forms.GroupBox grpEncOut;
		private System.Windows.Forms.Label lblEncOut;
		private System.Windows.Forms.Label lblDistance;
		/// <summary>
		/// contextMenu1 uses the older System.Windows.Forms.ContextMenu type, not ContextMenuStrip.
		/// The two types are not interchangeable when assigned to a control.
		/// </summary>
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.ComboBox cmbRegInput;
		private System.Windows.Forms.Panel pnlRegMove;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Panel pnlDwellTime;
		/// <summary>
		/// A single ToolTip component can supply tooltip text for any number of controls, each set
		/// through its SetToolTip method.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.TextBox txtACCR;
		private System.Windows.Forms.TextBox txtDECR;
		private System.Windows.Forms.Label lblACCR;
		private System.Windows.Forms.Label label129;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.Label label130;
		private System.Windows.Forms.Label lblROFFS;
		private System.Windows.Forms.Label lblROFFSunits;
		private System.Windows.Forms.TextBox txtROFFS;
		private System.Windows.Forms.Panel pnlHomingProfile;
		private System.Windows.Forms.Panel pnlCmdFilter;
		private System.Windows.Forms.GroupBox grpPosLimits;
		private System.Windows.Forms.GroupBox grpILimits;
		private System.Windows.Forms.GroupBox grpVelLimits;
		private System.Windows.Forms.Button btnAdvFeedback;
		private System.Windows.Forms.Button btnAdvGearing;
		/// <summary>
		/// trackbarKvp is public. tmtrackbarKvp is a System.Windows.Forms.Timer, whose Tick event
		/// is raised on the UI thread, so a Tick handler can update controls without marshalling to
		/// another thread.
		/// </summary>
		public System.Windows.Forms.TrackBar trackbarKvp;
		private System.Windows.Forms.Timer tmtrackbarKvp;
		private System.Windows.Forms.TextBox txtIR;
		private System.Windows.Forms.Label label134;
		private System.Windows.Forms.Label lblBandwidth;
		private System.Windows.Forms.GroupBox grpTuning;
		private System.Windows.Forms.Label label135;
		private System.Windows.Forms.Label lblKt;
		private System.Windows.Forms.Label label137;
		private System.Windows.Forms.ComboBox cmbSelSFDParam;
		private System.Windows.Forms.GroupBox grpSelSFDParam;
		private System.Windows.Forms.ComboBox cmbTaskStartType;
		private System.Windows.Forms.Label label136;
		private System.Windows.Forms.ColumnHeader colMoveStartType;
		private System.Windows.Forms.Panel pnlStartTaskSetup;
		private System.Windows.Forms.ComboBox cmbDriveOnline;
		private System.Windows.Forms.Panel pnlQuickStart;
		private System.Windows.Forms.Label label138;
		private System.Windows.Forms.Label label141;
		private System.Windows.Forms.Label label142;
		private System.Windows.Forms.TextBox txtQWCountsPerRev;
		private System.Windows.Forms.Label label144;
		private System.Windows.Forms.TextBox txtQWJogSpeed;
		private System.Windows.Forms.Label label139;
		private System.Windows.Forms.Button btnQWMove;
		private System.Windows.Forms.Button btnQWAdvanced;
		private System.Windows.Forms.PictureBox pictureBox1;

		private System.Windows.Forms.GroupBox grpMoveWizard;
		private System.Windows.Forms.GroupBox grpJogWizard;
		private System.Windows.Forms.GroupBox grpEnableWizard;
		private System.Windows.Forms.Label lblEnabledState;
		private System.Windows.Forms.Button btnJogCCW;
		private System.Windows.Forms.Button btnJogCW;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.Button btnEnable;
		private System.Windows.Forms.Button btnDisable;
		private System.Windows.Forms.GroupBox groupBox18;
		/// <summary>
		/// tmQuickStart is also a System.Windows.Forms.Timer. Its Tick event fires only while the
		/// timer is enabled and the UI thread's message loop is running.
		/// </summary>
		private System.Windows.Forms.Timer tmQuickStart;
		private System.Windows.Forms.Label label143;
		private System.Windows.Forms.TextBox txtO3TRIG;
		private System.Windows.Forms.Panel pnlO3TRIG;
		private System.Windows.Forms.Label lblO3TRIGUnits;
		private System.Windows.Forms.Label lblO3TRIG;
		private System.Windows.Forms.Label label140;
		private System.Windows.Forms.Label label145;
		private System.Windows.Forms.Label label146;
		private System.Windows.Forms.Panel pnlInPosition;
		private System.Windows.Forms.TextBox txtPEINPOS;
		private System.Windows.Forms.Label label147;
		private System.Windows.Forms.Label label148;
		private System.Windows.Forms.CheckBox chkNREFMT;
		private System.Windows.Forms.GroupBox groupBox22;
		private System.Windows.Forms.Label label149;
		private System.Windows.Forms.Label label150;
		private System.Windows.Forms.TextBox txtQWPFB;
		private System.Windows.Forms.Label label151;
		private System.Windows.Forms.Label lblSFDMode;
		private System.Windows.Forms.GroupBox grpBandWidth;
		private System.Windows.Forms.Panel pnlBandWidth;
		private System.Windows.Forms.Panel pnlFilterCompare;
		private System.Windows.Forms.Label lblARLPF;
		private System.Windows.Forms.Label lblARHPF;
		private System.Windows.Forms.Label label152;
		private System.Windows.Forms.Label label153;
		private System.Windows.Forms.ComboBox cmbAutoHome;
		private System.Windows.Forms.GroupBox grpPrimaryFeedback;
		private System.Windows.Forms.Panel pnlCommOff;
		private System.Windows.Forms.Label lblCommOff;
		private System.Windows.Forms.TextBox txtCommOff;
		private System.Windows.Forms.Label label155;
		private System.Windows.Forms.Button btnGentle;
		private System.Windows.Forms.Button btnMedium;
		private System.Windows.Forms.Button btnStiff;
		private System.Windows.Forms.Button btnDefaultAll;
		private System.Windows.Forms.Label lblLoad;
		private System.Windows.Forms.Label lblMotorRev;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Button btnPreview;
		private System.Windows.Forms.Label lblUnitsDescription;
		/// <summary>
		/// An ImageList supplies images by index or key to controls that are given a reference to
		/// it.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Panel pnlNREF1;
		private System.Windows.Forms.Panel pnlNREF3;
		private System.Windows.Forms.PictureBox picNREF1;
		private System.Windows.Forms.PictureBox picNREF3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.Label lblIpeak;
		private System.Windows.Forms.TabPage tbpFaultSetup;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.GroupBox groupBox23;
		private System.Windows.Forms.ComboBox cmbActFault;
		private System.Windows.Forms.ComboBox cmbStopMode;
		private System.Windows.Forms.Panel pnlDecStop;
		private System.Windows.Forms.Panel pnlDecDis;
		private System.Windows.Forms.Label label159;
		private System.Windows.Forms.Label label160;
		private System.Windows.Forms.GroupBox groupBox24;
		private System.Windows.Forms.TextBox txtDecDis;
		private System.Windows.Forms.Label label104;
		private System.Windows.Forms.TextBox txtStopModeVel0;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.GroupBox groupBox25;
		private System.Windows.Forms.TextBox txtDecStop;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.TextBox txtActFaultVel0;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.TabPage tbpFaultThresh;
		private System.Windows.Forms.TextBox txtI2TTrip;
		private System.Windows.Forms.Label label163;
		private System.Windows.Forms.Label label165;
		private System.Windows.Forms.ComboBox cmbITMode;
		private System.Windows.Forms.Panel pnlITF0;
		private System.Windows.Forms.Label label162;
		private System.Windows.Forms.TextBox txtITF0;
		private System.Windows.Forms.Label label161;
		private System.Windows.Forms.Panel pnlI2TF0;
		private System.Windows.Forms.TextBox txtI2TF0;
		private System.Windows.Forms.Label label164;
		private System.Windows.Forms.Label label166;
		private System.Windows.Forms.Label label167;
		private System.Windows.Forms.Label label168;
		private System.Windows.Forms.Label label169;
		private System.Windows.Forms.Label label170;
		private System.Windows.Forms.TextBox txtVBusOV;
		private System.Windows.Forms.TextBox txtVBusUV;
		private System.Windows.Forms.GroupBox grpMotorI2T;
		private System.Windows.Forms.GroupBox grpDriveIT;
		private System.Windows.Forms.GroupBox grpBusVoltage;
		private System.Windows.Forms.Button btnAdvFaultThresh;
		private System.Windows.Forms.Label label154;
		private System.Windows.Forms.TabPage tbpDigitalInput2;
		private System.Windows.Forms.GroupBox groupBox29;
		private System.Windows.Forms.GroupBox groupBox30;
		private System.Windows.Forms.GroupBox groupBox31;
		private System.Windows.Forms.GroupBox groupBox32;
		private System.Windows.Forms.GroupBox groupBox33;
		private System.Windows.Forms.GroupBox grpOptCardInp;
		/// <summary>
		/// cmbInput6 to cmbInput10 are private, unlike cmbInput1 to cmbInput5, so only code inside
		/// this class can touch them.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbInput6;
		private System.Windows.Forms.ComboBox cmbInput7;
		private System.Windows.Forms.ComboBox cmbInput8;
		private System.Windows.Forms.ComboBox cmbInput9;
		private System.Windows.Forms.ComboBox cmbInput10;
		private System.Windows.Forms.Panel pnlTrigInp1;
		/// <summary>
		/// Each pnlTrigInpN, lblTrigInpN and txtTrigInpN group repeats the same Panel, Label and
		/// TextBox trio for inputs 1 to 10.
		/// </summary>
		private System.Windows.Forms.TextBox txtTrigInp1;
		private System.Windows.Forms.Label lblTrigInp1;
		private System.Windows.Forms.Panel pnlTrigInp2;
		private System.Windows.Forms.Label lblTrigInp2;
		private System.Windows.Forms.TextBox txtTrigInp2;
		private System.Windows.Forms.Panel pnlTrigInp3;
		private System.Windows.Forms.Label lblTrigInp3;
		private System.Windows.Forms.TextBox txtTrigInp3;
		private System.Windows.Forms.Panel pnlTrigInp4;
		private System.Windows.Forms.Label lblTrigInp4;
		private System.Windows.Forms.TextBox txtTrigInp4;
		private System.Windows.Forms.Panel pnlTrigInp5;
		private System.Windows.Forms.Label lblTrigInp5;
		private System.Windows.Forms.TextBox txtTrigInp5;
		private System.Windows.Forms.Panel pnlTrigInp6;
		private System.Windows.Forms.Panel pnlTrigInp7;
		private System.Windows.Forms.Label lblTrigInp6;
		private System.Windows.Forms.TextBox txtTrigInp6;
		private System.Windows.Forms.Label lblTrigInp7;
		private System.Windows.Forms.TextBox txtTrigInp7;
		private System.Windows.Forms.Panel pnlTrigInp8;
		private System.Windows.Forms.Label lblTrigInp8;
		private System.Windows.Forms.Panel pnlTrigInp9;
		private System.Windows.Forms.Label lblTrigInp9;
		private System.Windows.Forms.Panel pnlTrigInp10;
		private System.Windows.Forms.Label lblTrigInp10;
		private System.Windows.Forms.TextBox txtTrigInp8;
		private System.Windows.Forms.TextBox txtTrigInp9;
		private System.Windows.Forms.TextBox txtTrigInp10;
		private System.Windows.Forms.TextBox txtAinVGain;
		private System.Windows.Forms.Label label156;
		private System.Windows.Forms.Label label157;
		private System.Windows.Forms.Label lblAinVFun;
		private System.Windows.Forms.Panel pnlVScale;
		private System.Windows.Forms.Panel pnlIScale;
		private System.Windows.Forms.TextBox txtAinIGain;
		private System.Windows.Forms.TextBox txtAinOffset;

		private System.Windows.Forms.Label lblFeedbackRes;
		/// <summary>
		/// cmbSoftwareEnable is public, like the other public combo boxes, so outside code can read
		/// or set its selection directly.
		/// </summary>
		public System.Windows.Forms.ComboBox cmbSoftwareEnable;
		private System.Windows.Forms.GroupBox grpSoftwareEnable;

    }
}
