/*
 * Builds the application's main window and holds its state: constants for serial-port, Modbus,
 * value-type and status-bit decoding, the child forms it creates up front, and the configuration
 * controls it switches between. The constructor creates one online configuration control and six
 * offline ones, sizes them to the same hidden area, reads the command line, runs the designer
 * setup and then places all of them in pnlMain. The offline controls share their slot index with
 * offnodes, and CnsFile adds table 0 for the online drive, so the three arrays have to stay
 * aligned. Dispose releases the designer's components before the base form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorveRo;
	
namespace NorsaLin
{
	public partial class MainForm : System.Windows.Forms.Form
    {
		#region
        // Constants
        // For Setting COM port
        private const int COM1 = 1;
        private const int COM2 = 2;
        private const int COM3 = 3;
        private const int COM4 = 4;

        private const int BAUD9600 = 9600;
        private const int BAUD19200 = 19200;
        private const int BAUD38400 = 38400;
        private const int BAUD115400 = 115200;
        public int Port;
        public int Baud;
        private string[] Arguments;
        const int cModbusPauseTimeoutDefault = 20; // change time duration between modbus communications. 

        /// <summary>
        /// Sets the size of CfgOffline and offnodes and, plus one for the online drive, of CnsFile,
        /// so raising it gives more offline slots without other size changes.
        /// </summary>
        const int MaxOffObj = 6;

        public int nModbusAddr = 0;
        bool inhouse = false;
        COMM4000COMLib.Comm4000Class commclc = new COMM4000COMLib.Comm4000Class();

        int cReceiptionTimeoutDefault = 500;
        int cCommunicationTimeoutDefault = 1000;

        /// <summary>
        /// The seven value-type codes run from 0 for u8 to 6 for float, with signed and unsigned of
        /// each width next to each other.
        /// </summary>
        const int fValType = 6;
        const int s32ValType = 5;
        const int u32ValType = 4;
        const int s16ValType = 3;
        const int u16ValType = 2;
        const int s8ValType = 1;
        const int u8ValType = 0;

        const int STARTUP_WIZARD_ACTIVE = 0;
        const int STARTUP_WIZARD_NOT_ACTIVE = 1;
        const String NULL_STRING = "";

        // For Error/Success
        private const int FAILED = 0;
        private const int SUCCESS = 1;
        private const int E_ADD_OFFLINE_FILE = 99;

        // -- For getting fault status from status bits

        // For decoding each Bits individually.
        private const UInt32 MASKBITS0 = 0x00000001;
        private const UInt32 MASKBITS1 = 0x00000002;
        private const UInt32 MASKBITS2 = 0x00000004;
        private const UInt32 MASKBITS3 = 0x00000008;
        private const UInt32 MASKBITS4 = 0x00000010;
        private const UInt32 MASKBITS5 = 0x00000020;
        private const UInt32 MASKBITS6 = 0x00000040;
        private const UInt32 MASKBITS7 = 0x00000080;
        private const UInt32 MASKBITS8 = 0x00000100;
        private const UInt32 MASKBITS9 = 0x00000200;
        private const UInt32 MASKBITS10 = 0x00000400;
        private const UInt32 MASKBITS11 = 0x00000800;
        private const UInt32 MASKBITS12 = 0x00001000;
        private const UInt32 MASKBITS13 = 0x00002000;
        private const UInt32 MASKBITS14 = 0x00004000;
        private const UInt32 MASKBITS15 = 0x00008000;

        /// <summary>
        /// Each MASKALLn is 0xFFFF with bit n cleared, so ANDing with it clears bit n and also
        /// drops every bit above 15; for example MASKALL4 = 0xFFFF - 0x10 = 0xFFEF.
        /// </summary>
        private const UInt32 MASKALL0 = 0x0000FFFE;
        private const UInt32 MASKALL1 = 0x0000FFFD;
        private const UInt32 MASKALL2 = 0x0000FFFB;
        private const UInt32 MASKALL3 = 0x0000FFF7;
        private const UInt32 MASKALL4 = 0x0000FFEF;
        private const UInt32 MASKALL5 = 0x0000FFDF;
        private const UInt32 MASKALL6 = 0x0000FFBF;
        private const UInt32 MASKALL7 = 0x0000FF7F;
        private const UInt32 MASKALL8 = 0x0000FEFF;
        private const UInt32 MASKALL9 = 0x0000FDFF;
        private const UInt32 MASKALL10 = 0x0000FBFF;
        private const UInt32 MASKALL11 = 0x0000F7FF;
        private const UInt32 MASKALL12 = 0x0000EFFF;
        private const UInt32 MASKALL13 = 0x0000DFFF;
        private const UInt32 MASKALL14 = 0x0000BFFF;
        private const UInt32 MASKALL15 = 0x00007FFF;

        /// <summary>
        /// Equals MASKBITS0 | MASKBITS1, so it selects bits 0 and 1 of a status word.
        /// </summary>
        private const UInt32 MASK1AND2 = 0x00000003;

        private const string HELPFILENAME = "S200_OC_Help.chm";

        /// <summary>
        /// Static, so it is shared by all MainForm instances, and each constructor call adds its
        /// own OnApplicationExit handler to the same delegate.
        /// </summary>
        private static System.EventHandler applicationExitHandlers;
        private static System.Threading.Mutex s_Mutex;

        /// <summary>
        /// Field initializers run before the constructor body, so every one of these child forms
        /// exists once a MainForm has been constructed.
        /// </summary>
        frmInertiaCalculator frminertiacalculator = new frmInertiaCalculator();
        frmAbout frmabout = new frmAbout();
        frmMotorDB frmmotordb = new frmMotorDB();
        frmStartup frmstartup = new frmStartup();
        frmScope frmscope = new frmScope();
        frmMotionTaskTest frmmotiontasktest = new frmMotionTaskTest();
        frmVarLoading frmvarloading = new frmVarLoading();
        frmBusy frmbusy = new frmBusy();
        frmTuning frmtuning = new frmTuning();
        frmEraseMT frmerasemt = new frmEraseMT();

        // Add a control for configuring the ST
        LanraBex.ctlConfigure ObjCtlConfigure = new LanraBex.ctlConfigure();
        /// <summary>
        /// Holds nulls until the constructor loop fills each slot; those slots are then added to
        /// pnlMain.
        /// </summary>
        LanraBex.ctlConfigure[] CfgOffline = new LanraBex.ctlConfigure[MaxOffObj];
        LanraBex.ctlConfigure CfgOnline = new LanraBex.ctlConfigure();
        /// <summary>
        /// One flag per offline slot, with the same index as CfgOffline.
        /// </summary>
        bool[] offnodes = new bool[MaxOffObj];
        bool onnode = false;
        int offnode = 0;
        /// <summary>
        /// The configuration shown: -1 the online drive (table 0), 0 to 5 an offline slot (table
        /// CurrentObject + 1), 7 none.
        /// </summary>
        int CurrentObject = 7;
        /// <summary>
        /// The .cns file each table was opened from or saved to, by table number (0 online, 1-6
        /// offline). Null until the table has a file.
        /// </summary>
        string[] CnsFile = new string[MaxOffObj + 1];
        bool Connected = false;
        bool check_drive_fault_status = true;
        bool check_coldstart = true;
        uint PanicStatusTemp = 0;
        uint FaultStatusTemp = 0;
        uint BaseUnitStatusTemp = 0;
        uint OptionCardStatusTemp = 0;
        uint WarningStatusTemp = 0;
        bool JOGSTATE = false;
        int Start = 0;
        public bool data_uploaded_ok = true;
        public string MAINFORM = "MainForm";
        public bool bStartVarPara = false;
        public bool bStartupActivate = false;
        public bool bAENA = false;
        public bool bStartupWizard = false;
        GUILogger MainformLog = new GUILogger();
        Language_Conversion International = new Language_Conversion();
        WaitScreen ObjWaitScreen = new WaitScreen();

        frmComm objComm = new frmComm();

        /*
	    Variable Index
	    First Level (Screen Type).
	    Second Level (Each Screen has radio buttons that show the associated parameters in lstVariables listview in the lower part of the form).
	    */
        // ASSIGN INDICIES FOR THE DROP DOWN LISTBOXES OR RADIO BUTTONS (*RBTN)
        const int CONFIGURATION = 0;
        const int STATUS_SCREEN = 1;
        const int SUMMARY_SCREEN = 2;
        const int SAVE_SCREEN = 3;
        const int MOTOR_SCREEN = 4;
        const int FEEDBACK_SCREEN = 5;
        const int USERUNITS_SCREEN = 6;
        const int MECHANICAL_SCREEN = 7;
        const int QUICKSTART_SCREEN = 8;
        const int DRIVESETUP_SCREEN = 9;
        const int GEARING_SCREEN = 10;
        const int TUNING_SCREEN = 11;
        const int FAULTSETUP_SCREEN = 12;
        const int FAULTTHRESH_SCREEN = 13;
        const int ANALOGIO_SCREEN = 14;
        const int DIGITALINPUTS_SCREEN = 15;
        const int DIGITALINPUTS2_SCREEN = 16;
        const int DIGITALOUTPUTS_SCREEN = 17;
        const int HOMING_SCREEN = 18;
        const int MOTIONTASKS_SCREEN = 19;

        int dMaxParameters = 2000;
        #endregion


	/// <summary>
	/// The offline controls are created before the AddRange call at the end, which would otherwise
	/// receive null entries.
	/// </summary>
	public MainForm(string [] args) 
		{
			applicationExitHandlers += new System.EventHandler(this.OnApplicationExit);

			// The online control and all six offline controls get the same 616 by 512 area at the
			// panel origin and start hidden, so they overlap and each one is shown only when it is
			// made visible.
			CfgOnline.Width = 616;
			CfgOnline.Height = 512;
			CfgOnline.Top = 0;
			CfgOnline.Left = 0;
			CfgOnline.Visible = false;

// Offline objects
			for (int i = 0; i < MaxOffObj ; i++)
			{
				CfgOffline[i] = new LanraBex.ctlConfigure();
				CfgOffline[i].Width = 616;
				CfgOffline[i].Height = 512;
				CfgOffline[i].Top = 0;
				CfgOffline[i].Left = 0;
				CfgOffline[i].Visible = false;
			}

			// Check Arguments
			if (args != null && args.Length > 0) 
			{
				// Copies the arguments. When args is null or empty, Arguments stays null and
				// inhouse stays false.
				Arguments = new string[args.Length];
				for (int i=0; i<args.Length; i++) 
				{
					Arguments[i] = args[i];
				}
				// Only the first argument is tested, and the match is exact and case-sensitive, so
				// "-InHouse", or "-inhouse" in second place, leaves inhouse false.
				if (Arguments[0] == "-inhouse")
				{
					inhouse = true;
				}

			}

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // The Leave handler is attached only to the online control, not to the offline ones.
            this.CfgOnline.Leave += new EventHandler(CfgOnline_Leave);
			// In a WinForms control collection a lower index is drawn on top, so with this order
			// CfgOffline[0] lies above the other configuration controls and picDrive lies at the
			// bottom.
			this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                CfgOffline[0],
                                                                                CfgOffline[1],
                                                                                CfgOffline[2],
                                                                                CfgOffline[3],
                                                                                CfgOffline[4],
                                                                                CfgOffline[5],																																						  
																				this.CfgOnline,
                                                                                pnlStatus,
                                                                                picDrive});
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true on an explicit Dispose call; on the finalizer path it is false,
			// and the managed components are left alone.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base form is disposed on both paths, after the components.
			base.Dispose( disposing );
		}
	}
}
