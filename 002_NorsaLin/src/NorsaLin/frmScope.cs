using System;
using System.ComponentModel;
using System.Windows.Forms;
using COMM4000COMLib;
using LanraBex;
using System.Threading;
using System.Data.OleDb;

namespace NorsaLin
{
    /// <summary>
    /// Summary description for frmScope.
    /// </summary>
    public partial class frmScope : System.Windows.Forms.Form
    {
        #region CONSTANT DEFINITIONS
        // Modes of operation
        private const int D_VELOCITY_MODE = 0;
        private const int A_VELOCITY_MODE = 1;
        private const int D_CURRENT_MODE = 2;
        private const int A_CURRENT_MODE = 3;
        private const int GEARING_MODE = 4;
        /// <summary>
        /// Values skip 5 to 7, so these codes are not a contiguous range and cannot be used as a
        /// zero-based index.
        /// </summary>
        private const int MOTION_TASKING_MODE = 8;

        // Motion service
        private const int CHANNEL_1 = 0;
        /// <summary>
        /// Channels are zero-based, 0 to 3, matching MAX_SCOPE_CHANNELS = 4.
        /// </summary>
        private const int CHANNEL_2 = 1;
        private const int CHANNEL_3 = 2;
        private const int CHANNEL_4 = 3;
        private const int POSITION_COMMAND = 0;
        private const int POSITION_FEEDBACK = 1;
        private const int POSITION_ERROR = 2;
        private const int VELOCITY_COMMAND = 3;
        private const int VELOCITY_FEEDBACK = 4;
        private const int VELOCITY_ERROR = 5;
        private const int CURRENT_COMMAND = 6;
        private const int CURRENT_FEEDBACK = 7;
        /// <summary>
        /// SUCCESS is 1 while CHECK_OK below is 0, so the two kinds of status code are not
        /// interchangeable.
        /// </summary>
        private const int SUCCESS = 1;
        private const int FAILURE = 0;
        /// <summary>
        /// Kept as double so it can be compared with parameter values that are read as double.
        /// </summary>
        private const double NOT_CONFIGURED = 0.0;
        private const double CONFIGURED = 1.0;

        //Scope
        private const int dMaxScopeBuffer_GUI = 2048;  // maximum allowed buffer size from the webcut scope function block
        /// <summary>
        /// Sizes both scope arrays, so changing it resizes ScopeArray and the first dimension of
        /// ScopeArray2Dim.
        /// </summary>
        private const int MAX_SCOPE_BUFFER = 2048;
        private const int MAX_SCOPE_CHANNELS = 4;
        /// <summary>
        /// Int16 holds up to 32767, so 2048 fits with room to spare.
        /// </summary>
        private const Int16 MAX_NUM_SAMPLES = 2048;
        /// <summary>
        /// A full buffer of 2048 samples times this value gives 0.512 in the same time unit. As a
        /// float, 0.00025 is not stored exactly, so products may differ slightly from the decimal
        /// result.
        /// </summary>
        private const float SCOPE_UPDATE_RATE = 0.00025f;
        private const bool TRUE = true;
        private const bool FALSE = false;
        /// <summary>
        /// Matches the SelectedIndex a ComboBox reports when nothing is selected.
        /// </summary>
        private const int NULL_COMBO = -1;
        private const string NULL_STRING = "";
        private const int FALLING = 0;
        private const int RISING = 1;
        private const int DEFAULT_TRIG_LEVEL = 0;
        private const int DEFAULT_LOCATION = 0;
        /// <summary>
        /// Equal to FALLING, so the default slope is falling.
        /// </summary>
        private const int DEFAULT_SLOPE = 0;

        // Bandwidth limits
        private const double POS_GENTLE_BANDWIDTH = 5;
        /// <summary>
        /// At each level, velocity bandwidth is five times position bandwidth: 5/25, 15/75 and
        /// 40/200.
        /// </summary>
        private const double POS_MEDIUM_BANDWIDTH = 15;
        private const double POS_STIFF_BANDWIDTH = 40;
        private const double VEL_GENTLE_BANDWIDTH = 25;
        private const double VEL_MEDIUM_BANDWIDTH = 75;
        private const double VEL_STIFF_BANDWIDTH = 200;
        private const double CUR_MEDIUM_BANDWIDTH = 1000;
        private const double CUR_STIFF_BANDWIDTH = 2000;
        /// <summary>
        /// The stiff velocity preset of 200 lies inside this 1 to 800 range.
        /// </summary>
        private const int VEL_MAX_BANDWIDTH = 800;
        private const int VEL_MIN_BANDWIDTH = 1;

        /// <summary>
        /// Each preset set rises from gentle to stiff; keep that order when changing values.
        /// </summary>
        private const double VEL_KVI_GENTLE_BANDWIDTH = 1;
        private const double VEL_KVI_MEDIUM_BANDWIDTH = 5;
        private const double VEL_KVI_STIFF_BANDWIDTH = 15;

        // General Advanced Tuning parameters
        private const double DEFAULT_KVFF = 0;                  // Kvff variable.
        /// <summary>
        /// At every level the low-pass value is below the high-pass value, and both D terms are
        /// zero.
        /// </summary>
        private const double GENTLE_ARLPF = 100, GENTLE_ARHPF = 200, GENTLE_ARLPD = 0, GENTLE_ARHPD = 0;
        private const double MEDIUM_ARLPF = 160, MEDIUM_ARHPF = 1000, MEDIUM_ARLPD = 0, MEDIUM_ARHPD = 0;
        private const double STIFF_ARLPF = 1000, STIFF_ARHPF = 4000, STIFF_ARLPD = 0, STIFF_ARHPD = 0;

        // Scope array
        // Scope array
        private const int CHECK_OK = 0;
        /// <summary>
        /// Each step code must stay unique because the value alone identifies the step.
        /// </summary>
        private const int INITIALIZE_SCOPE = 1;
        private const int SETTIMERSOFF = 2;
        private const int SETRECOFF = 3;
        private const int CONFIGURE_SOFT_SCOPE = 4;
        private const int SET_TRIGGERS = 5;
        private const int GET_FIRST_DATA_PACKAGE = 6;
        private const int GET_NEXT_DATA_PACKAGE = 7;
        private const int UPLOAD_SCOPE_DATA = 8;
        private const int CREATE_GRAPH = 9;
        private const int ASSEMBLE_PLOT_DATA = 10;
        private const int PLOT_GRAPH = 11;
        private const int RESET_SCOPE_DEFAULTS = 12;
        private const int CHAN_SCALE_DEFAULT = 1;
        private const int CHAN_OFFSET_DEFAULT = 0;
        private const int TRIG_DELAY_DEFAULT = 0;
        private const int TRIG_LEVEL_DEFAULT = 0;
        private const int REVERSING_TIME_DEFAULT = 250;
        private const int REVERSING_SPEED_DEFAULT = 500;

        #endregion

        #region WINDOWS PUBLIC VARIABLES
        // Windows Variables
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grpTrigger;
        private System.Windows.Forms.GroupBox grpTimebase;
        private System.Windows.Forms.ComboBox cmbTrigger;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbTimebase;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ErrorProvider errorProvider1;

        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.ComponentModel.IContainer components;
        private string value_org;
        private int OldWidth;
        private int OldHeight;
        #endregion
        #region ScopeDeclarations        
        private Gigasoft.ProEssentials.Pesgo Pesgo1;
        // DECLARE DATA VARIABLES FOR DATA POINTS AND ARRAY FOR SCOPE CHANNELS      
        private double[] ScopeArray = new double[MAX_SCOPE_BUFFER];
        /// <summary>
        /// Indexed as [sample, channel]: the first dimension holds up to MAX_SCOPE_BUFFER samples,
        /// the second the four channels, so CHANNEL_1 to CHANNEL_4 (0 to 3) are valid column
        /// indices.
        /// </summary>
        private double[,] ScopeArray2Dim = new double[MAX_SCOPE_BUFFER, MAX_SCOPE_CHANNELS];
        private double StartTime;

        // ZOOM VARIABLES

        private double ZoomStart;
        private double ZoomEnd;
        private double ZoomInterval;
        private double ZoomSmallInterval;

        // Tuning global variables
        private bool bDragging;
        private int nDragIndexS;
        private int nDragIndexP;

        private int m_nRealTimeCounter = 0;
        private int m_nSinCounter = 0;
        /// <summary>
        /// Mutable fields despite their constant-style names.
        /// </summary>
        private bool INCREMENT_COUNTER = true;
        private bool FREE_RUN_DONE = false;

        /// <summary>
        /// Static, so this value is shared by every frmScope instance rather than kept per window.
        /// </summary>
        static int nTune = 0;

        private System.Windows.Forms.TextBox txtTrigLevel;
        private System.Windows.Forms.Button btnForceTrigger;

        private System.Windows.Forms.Button btnScopeDefaults;
        private System.Windows.Forms.GroupBox grpStartRecording;
        private System.Windows.Forms.Button btnStartRecording;
        private System.Windows.Forms.ProgressBar prgRecording;
        private System.Windows.Forms.SaveFileDialog saveFileDlgScope;
        private System.Windows.Forms.Label lblScopeTime;
        private System.Windows.Forms.Button btnExportPlot;
        private System.Windows.Forms.Button btnExportData;

        /// <summary>
        /// ushort holds 0 to 65535, which covers the 2048-sample buffer. Arithmetic on ushort
        /// yields int, so storing a result back needs a cast that wraps on overflow.
        /// </summary>
        private ushort amountOfData = 0; // amount of data in buffer
        private ushort TotalData = 0;
        private ushort tempamountOfData = 0;
        private int Difference = 0;
        private System.Windows.Forms.Label lblTrigLevelUnits;
        private System.Windows.Forms.RadioButton rdiFalling;
        private System.Windows.Forms.RadioButton rdiRising;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer tmScope;
        private System.Windows.Forms.Timer tmScopeDone;
        private System.Windows.Forms.TabPage tbpConfiguration;
        private System.Windows.Forms.TabControl tbcScopeMain;
        private System.Windows.Forms.TabPage tbpMotionService;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblChannel4;
        private System.Windows.Forms.Label lblChannel3;
        private System.Windows.Forms.Label lblChannel2;
        private System.Windows.Forms.Label lblChannel1;
        private System.Windows.Forms.CheckBox chkCh4AutoScale;
        private System.Windows.Forms.CheckBox chkCh3AutoScale;
        private System.Windows.Forms.CheckBox chkCh2AutoScale;
        private System.Windows.Forms.CheckBox chkCh1AutoScale;
        private System.Windows.Forms.TextBox txtCh1Scale;
        private System.Windows.Forms.Label lblCh1Unit;
        private System.Windows.Forms.TextBox txtCh1Offset;
        private System.Windows.Forms.Label lblCh1Offset;
        private System.Windows.Forms.ComboBox cmbCh1;
        private System.Windows.Forms.ComboBox cmbCh2;
        private System.Windows.Forms.Label lblCh2Unit;
        private System.Windows.Forms.TextBox txtCh2Scale;
        private System.Windows.Forms.Label lblCh2Offset;
        private System.Windows.Forms.TextBox txtCh2Offset;
        private System.Windows.Forms.ComboBox cmbCh3;
        private System.Windows.Forms.TextBox txtCh3Scale;
        private System.Windows.Forms.Label lblCh3Unit;
        private System.Windows.Forms.TextBox txtCh3Offset;
        private System.Windows.Forms.Label lblCh3Offset;
        private System.Windows.Forms.ComboBox cmbCh4;
        private System.Windows.Forms.TextBox txtCh4Scale;
        private System.Windows.Forms.Label lblCh4Unit;
        private System.Windows.Forms.Label lblCh4Offset;
        private System.Windows.Forms.TextBox txtCh4Offset;
        private System.Windows.Forms.TabPage tbpTuning;
        private System.Windows.Forms.GroupBox grpVelTune;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtKvp;
        private System.Windows.Forms.TextBox txtKvi;
        private System.Windows.Forms.GroupBox grpPosTune;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtKvff;
        private System.Windows.Forms.TextBox txtKpp;
        private System.Windows.Forms.ComboBox cmbMotionServiceType;
        private System.Windows.Forms.Label lblFunction;
        private System.Windows.Forms.Button btnStartMotion;
        private System.Windows.Forms.Button btnStopMotion;
        private System.Windows.Forms.Panel pnlMotionTask;
        private System.Windows.Forms.ComboBox cmbTaskID;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pnlReversing;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtReversingSpeed;
        private System.Windows.Forms.TextBox txtReversingTime;
        private System.Windows.Forms.Timer tmStateMachine1;
        private System.Windows.Forms.Timer tmStateMachine2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnGentle;
        private System.Windows.Forms.GroupBox grpTuningWizard;
        private System.Windows.Forms.Button btnMedium;
        private System.Windows.Forms.Button btnStiff;
        private System.Windows.Forms.TabPage tbpAdvTuning;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox grpFilters;
        private System.Windows.Forms.TextBox txtARLPF;
        private System.Windows.Forms.TextBox txtARHPF;
        private System.Windows.Forms.TextBox txtARLPD;
        private System.Windows.Forms.TextBox txtARHPD;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ToolTip toolTipScope;
        private System.Windows.Forms.GroupBox grpStartStop;
        private System.Windows.Forms.GroupBox grpMotionService;
        private System.Windows.Forms.Button btnDefaultTuning;
        private System.Windows.Forms.GroupBox grpSWEnable;
        private System.Windows.Forms.RadioButton rdiEnable;
        private System.Windows.Forms.RadioButton rdiDisable;
        private System.Windows.Forms.Timer tmStateMachine3;
        private System.Windows.Forms.Timer tmStateMachine4;
        /// <summary>
        /// Field initializers run before the constructor body, so this COM object and the objects
        /// below exist before InitializeComponent runs.
        /// </summary>
        private COMM4000COMLib.Comm4000Class commclc = new Comm4000Class();

        /// <summary>
        /// The cast keeps only the low 32 bits of the tick count, so the seed may be negative. Two
        /// instances created within the same tick get the same sequence.
        /// </summary>
        private Random Rand_Num = new Random((int)(DateTime.Now.Ticks));

        #endregion
        #region DATABASE OBJECTS
        private System.Windows.Forms.TextBox txtTrigDelay;
        #endregion
        #region CONFIGURE CONTROL OBJECTS
        private LanraBex.ctlConfigure CfgOnlineScope = new LanraBex.ctlConfigure();
        private LanraBex.ctlConfigure ctlConfigureObj = new LanraBex.ctlConfigure();
        #endregion
        private Language_Conversion International = new Language_Conversion();

        /// <summary>
        /// InitializeComponent creates the controls, so no control may be used before it returns.
        /// </summary>
        public frmScope()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is false on the finalizer path, where managed components must not be
            // touched.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
    }
}
