/*
 * Runs a motion drive's four-channel recorder through the COM object commclc and plots the
 * recording with a ProEssentials graph, next to tabs for gains, filters, motion service and
 * software enable. btnStartRecording_Click only arms tmScope, and Scope_State_Machine with bStart
 * stops, configures and starts the recorder. CheckFreeRun then polls with bStart false and re-arms
 * tmScopeDone until all 2048 samples have been copied into ScopeArray2Dim. On the pass that
 * completes the buffer, the state machine fills ScopeArray with sample times and calls
 * update_scope_plot, which pairs the two arrays per channel. TotalData and StartTime are fields
 * because they must carry over from the start pass into every later polling pass.
 */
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
        /// <summary>
        /// These mode codes are not referred to anywhere in the code shown here.
        /// </summary>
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
        /// <summary>
        /// These are plain aliases of the C# literals.
        /// </summary>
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
        /// <summary>
        /// Each level is a separate constant, and none of them is tied to the designer text boxes.
        /// </summary>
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
        /// <summary>
        /// A start pass runs codes 1 to 5 in order, and a polling pass begins at 6.
        /// RESET_SCOPE_DEFAULTS is reached only when a drive call fails.
        /// </summary>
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
        /// <summary>
        /// These defaults equal the designer's starting text: "1" for scale, "0" for offset, "250"
        /// for reversing time and "500" for reversing speed.
        /// </summary>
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
        /// <summary>
        /// Each of the four channels is one subset, and each of the 2048 samples is one point. Its
        /// events are wired in InitializeComponent.
        /// </summary>
        private Gigasoft.ProEssentials.Pesgo Pesgo1;
        // DECLARE DATA VARIABLES FOR DATA POINTS AND ARRAY FOR SCOPE CHANNELS      
        private double[] ScopeArray = new double[MAX_SCOPE_BUFFER];
        /// <summary>
        /// Indexed as [sample, channel]: the first dimension holds up to MAX_SCOPE_BUFFER samples,
        /// the second the four channels, so CHANNEL_1 to CHANNEL_4 (0 to 3) are valid column
        /// indices.
        /// </summary>
        private double[,] ScopeArray2Dim = new double[MAX_SCOPE_BUFFER, MAX_SCOPE_CHANNELS];
        /// <summary>
        /// This is set only by a start pass and read by the later polling pass that reaches
        /// ASSEMBLE_PLOT_DATA. If it were a local, the time axis would lose its pre-trigger shift.
        /// </summary>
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
        /// <summary>
        /// Set true after a successful start. Cleared by SETTIMERSOFF, PLOT_GRAPH and
        /// RESET_SCOPE_DEFAULTS.
        /// </summary>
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
        /// <summary>
        /// Counts the samples already copied into ScopeArray2Dim. UPLOAD_SCOPE_DATA resumes from
        /// this index, so each sample is read once per recording.
        /// </summary>
        private ushort TotalData = 0;
        private ushort tempamountOfData = 0;
        /// <summary>
        /// This is the int result of ushort subtraction, so it can go negative without wrapping.
        /// </summary>
        private int Difference = 0;
        private System.Windows.Forms.Label lblTrigLevelUnits;
        private System.Windows.Forms.RadioButton rdiFalling;
        private System.Windows.Forms.RadioButton rdiRising;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Ticks every 100 ms once enabled, and btnStartRecording_Click is the only place that
        /// turns it on.
        /// </summary>
        private System.Windows.Forms.Timer tmScope;
        /// <summary>
        /// While a recording is in progress, CheckFreeRun re-arms this timer, and it ticks every
        /// 200 ms.
        /// </summary>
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
        /// <summary>
        /// Parses the trigger boxes with the culture returned by get_culture. cmbTimebase is parsed
        /// with InvariantCulture instead.
        /// </summary>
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
                // components is created in InitializeComponent. It holds the tooltip and the six
                // timers that were built with it.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // Always runs, including on the finalizer path, so the base form can release its own
            // handle.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Fills the window when it opens: the scope defaults, then the settings kept in the
        /// registry, the drive's current gains and filters, and its software enable state.
        /// </summary>
        private void frmScope_Load(object sender, System.EventArgs e)
        {
            btnScopeDefaults_Click(sender, e);
            // Setting SelectedIndex in code raises SelectedIndexChanged. Index 1 is "Motion Task
            // Mode", and index 0 of cmbTaskID is task "0".
            this.cmbMotionServiceType.SelectedIndex = 1;
            this.cmbTaskID.SelectedIndex = 0;
            // The order matters here: registry settings first, then the drive's gains and filters,
            // then the enable state.
            get_registry_settings();
            displayScopeTuning();
            get_sw_enabled_state();
        }

        /// <summary>
        /// Stops polling the recorder and keeps the scope settings in the registry.
        /// </summary>
        private void frmScope_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both timers are stopped before the settings are saved, so no further tick reaches
            // the recorder while the window closes. e.Cancel is never set, so closing always goes
            // ahead.
            tmScope.Enabled = false;
            tmScopeDone.Enabled = false;
            restore_registry_settings();
        }

        /// <summary>
        /// No recorder call is made here; the work waits for the next tmScope tick, up to 100 ms
        /// later.
        /// </summary>
        private void btnStartRecording_Click(object sender, System.EventArgs e)
        {
            // tmScope sets up and starts the recorder, tmScopeDone then collects the samples.
            tmScope.Enabled = true;
        }

        private void btnForceTrigger_Click(object sender, System.EventArgs e)
        {
            // cSCTrigChan 4 = no trigger, then cSCStart: the recorder records at once.
            commclc.PutValue4000(1920, 4);
            // This is written after the trigger source. The source stays at 4 until SET_TRIGGERS
            // writes cmbTrigger's index again.
            commclc.PutValue4000(1923, 1);
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the drive's recorder (parameters 1900-1926) step by step. With bStart the recorder
        /// is stopped, set up from the window (signals, timebase, trigger) and started; FREE_RUN_DONE
        /// then lets tmScopeDone poll it. Without bStart the samples the recorder holds so far are
        /// fetched and, once the buffer is full, drawn. A failed drive call stops the recorder.
        /// Returns SUCCESS or FAILURE.
        /// </summary>
        private int Scope_State_Machine(bool bStart)
        {
            // Stays SUCCESS unless a drive call returns something else. Each call overwrites it.
            int ok = SUCCESS;
            // A start pass configures and arms the recorder, while a polling pass only reads its
            // status and samples.
            int state = bStart ? INITIALIZE_SCOPE : GET_FIRST_DATA_PACKAGE;
            double val = 0;
            // When nothing is selected, Text is empty and double.Parse throws FormatException
            // before any step runs. Items like "0.25" use a dot, which is why the parse is
            // culture-invariant.
            double timebase = double.Parse(cmbTimebase.Text, System.Globalization.CultureInfo.InvariantCulture);   // msec per sample
            ComboBox[] chan = { cmbCh1, cmbCh2, cmbCh3, cmbCh4 };

            // All steps of one call run here, back to back on the UI thread. Waiting for the
            // recorder happens between calls, through tmScopeDone. The loop test comes before the
            // ok check, so a step that sets CHECK_OK ends the call even if its drive call failed.
            while (state != CHECK_OK)
            {
                // ok is checked only at the top of each pass. A step therefore finishes all its
                // drive calls before a failure diverts to RESET_SCOPE_DEFAULTS.
                if (ok != SUCCESS)
                {
                    state = RESET_SCOPE_DEFAULTS;
                }
                switch (state)
                {
                    case INITIALIZE_SCOPE:
                        // Zeroing TotalData makes the next upload start at sample 0 and overwrite
                        // the previous recording.
                        amountOfData = 0;
                        TotalData = 0;
                        prgRecording.Value = 0;
                        state = SETTIMERSOFF;
                        break;
                    case SETTIMERSOFF:
                        // A recording still being collected is dropped.
                        tmScopeDone.Enabled = false;
                        FREE_RUN_DONE = false;
                        state = SETRECOFF;
                        break;
                    case SETRECOFF:
                        // The recorder is stopped before its trace, sweep and buffer registers are
                        // rewritten.
                        ok = commclc.PutValue4000(1924, 1);                     // cSCStop
                        state = CONFIGURE_SOFT_SCOPE;
                        break;
                    case CONFIGURE_SOFT_SCOPE:
                        // cSCTrace0..3: the signal each channel records (index in the channel list).
                        for (int ch = 0; ch < MAX_SCOPE_CHANNELS; ch++)
                        {
                            // Sends the selected list index directly; for example, "Velocity
                            // Feedback" is sent as 4.
                            ok = commclc.PutValue4000(1900 + 4 * ch, chan[ch].SelectedIndex);
                        }
                        // cSCSweep: sample period in recorder ticks of SCOPE_UPDATE_RATE (0.25 msec).
                        ok = commclc.PutValue4000(1918, Math.Round(timebase / (SCOPE_UPDATE_RATE * 1000)));
                        ok = commclc.PutValue4000(1926, MAX_NUM_SAMPLES);       // cSCBufferSize
                        // For example, 2 msec × 2048 shows "Recording time: 4096 msec".
                        lblScopeTime.Text = "Recording time: " + (timebase * MAX_NUM_SAMPLES).ToString() + " msec";
                        state = SET_TRIGGERS;
                        break;
                    case SET_TRIGGERS:
                        double trigLevel = TRIG_LEVEL_DEFAULT;
                        double trigDelay = TRIG_DELAY_DEFAULT;
                        // If the level parses and the delay throws, the parsed level is kept and
                        // the delay stays 0.
                        try
                        {
                            trigLevel = International.get_dnum(txtTrigLevel.Text, International.get_culture());
                            trigDelay = International.get_dnum(txtTrigDelay.Text, International.get_culture());
                        }
                        catch
                        {
                        }
                        // The trigger delay is the time shown before the trigger: pre-trigger samples.
                        double preTrig = Math.Min(Math.Round(trigDelay / timebase), MAX_NUM_SAMPLES - 1);
                        // With 20 samples at 0.5 msec, the first sample sits at -10 msec and the
                        // trigger at 0.
                        StartTime = -preTrig * timebase;
                        ok = commclc.PutValue4000(1920, cmbTrigger.SelectedIndex);   // cSCTrigChan: 0..3 = channel 1..4, 4 = Free Run
                        ok = commclc.PutValue4000(1919, trigLevel);                   // cSCTrigThres, in the channel's unit
                        ok = commclc.PutValue4000(1921, rdiRising.Checked ? RISING : FALLING);  // cSCTrigSlope
                        ok = commclc.PutValue4000(1916, preTrig);               // cSCPreTrig
                        ok = commclc.PutValue4000(1923, 1);                     // cSCStart
                        // Only the last drive call's result decides the flag.
                        FREE_RUN_DONE = (ok == SUCCESS);
                        state = CHECK_OK;
                        break;
                    case GET_FIRST_DATA_PACKAGE:
                        // cSCStatus: 0 stopped, 1 waiting for the trigger, 2 recording, 3 buffer full.
                        ok = commclc.GetValue4000(1917, ref val);
                        // The cast binds to val before the multiplication. Status 0 to 3 maps to
                        // 0, 512, 1024 and 1536 on a bar whose Maximum is 2048.
                        prgRecording.Value = (int)val * MAX_NUM_SAMPLES / 4;
                        // Samples are read only once the status reports a full buffer. Any earlier
                        // status ends this poll.
                        state = (val == 3) ? GET_NEXT_DATA_PACKAGE : CHECK_OK;
                        break;
                    case GET_NEXT_DATA_PACKAGE:
                        // cSCBufferSize: number of samples the recorder holds.
                        ok = commclc.GetValue4000(1926, ref val);
                        // Math.Min caps the count at the 2048 rows of ScopeArray2Dim before the
                        // ushort cast.
                        amountOfData = (ushort)Math.Min(val, MAX_NUM_SAMPLES);
                        // Example: the recorder holds 2048 samples and TotalData is 0, so
                        // Difference is 2048 and every row is uploaded.
                        Difference = amountOfData - TotalData;
                        state = (Difference > 0) ? UPLOAD_SCOPE_DATA : CHECK_OK;
                        break;
                    case UPLOAD_SCOPE_DATA:
                        // cSCIndex<n> picks the sample, cSCAddress<n> reads it back.
                        for (int i = TotalData; i < amountOfData; i++)
                        {
                            for (int ch = 0; ch < MAX_SCOPE_CHANNELS; ch++)
                            {
                                ok = commclc.PutValue4000(1902 + 4 * ch, i);
                                // The value lands straight in the array element through ref, as
                                // row i, column ch.
                                ok = commclc.GetValue4000(1901 + 4 * ch, ref ScopeArray2Dim[i, ch]);
                            }
                        }
                        TotalData = amountOfData;
                        prgRecording.Value = TotalData;
                        // The graph is built only when all 2048 rows are present. A short upload
                        // leaves CheckFreeRun to poll again.
                        state = (TotalData == MAX_NUM_SAMPLES) ? CREATE_GRAPH : CHECK_OK;
                        break;
                    case CREATE_GRAPH:
                        Pesgo1.PeString.MainTitle = "Digital Oscilloscope";
                        Pesgo1.PeString.XAxisLabel = "Time (msec)";
                        Pesgo1.PeData.Subsets = MAX_SCOPE_CHANNELS;
                        Pesgo1.PeData.Points = MAX_NUM_SAMPLES;
                        for (int ch = 0; ch < MAX_SCOPE_CHANNELS; ch++)
                        {
                            // With one subset per axis, each channel keeps its own y range.
                            Pesgo1.PeGrid.MultiAxesSubsets[ch] = 1;     // one y axis per channel
                            // Channel 1 is red, 2 blue, 3 green and 4 dark orange, chosen by index
                            // ch.
                            Pesgo1.PeColor.SubsetColors[ch] = new System.Drawing.Color[] { System.Drawing.Color.Red, System.Drawing.Color.Blue, System.Drawing.Color.Green, System.Drawing.Color.DarkOrange }[ch];
                        }
                        state = ASSEMBLE_PLOT_DATA;
                        break;
                    case ASSEMBLE_PLOT_DATA:
                        // Time of each sample, counted from the trigger.
                        for (int i = 0; i < MAX_NUM_SAMPLES; i++)
                        {
                            // Example: StartTime -10 and timebase 0.5 place sample 20 at 0 msec
                            // and sample 2047 at 1013.5 msec.
                            ScopeArray[i] = StartTime + i * timebase;
                        }
                        state = PLOT_GRAPH;
                        break;
                    case PLOT_GRAPH:
                        update_scope_plot(true);
                        // Cleared so a later poll does not treat this finished recording as still
                        // running.
                        FREE_RUN_DONE = false;
                        state = CHECK_OK;
                        break;
                    case RESET_SCOPE_DEFAULTS:
                        // This stop call's return value is ignored, and ok keeps the failure that
                        // led here.
                        commclc.PutValue4000(1924, 1);                          // cSCStop
                        FREE_RUN_DONE = false;
                        prgRecording.Value = 0;
                        state = CHECK_OK;
                        break;
                }
            }
            // Callers see FAILURE even though the reset step itself ended normally.
            return ok;
        }

        /// <summary>
        /// Called by tmScopeDone while a recording runs: collects what the recorder holds and keeps
        /// polling until the buffer is full. With the trigger set to Free Run the next recording
        /// then starts at once, so the scope keeps sweeping until another trigger is chosen.
        /// </summary>
        private void CheckFreeRun()
        {
            // On failure, neither timer is re-armed, so polling stops here.
            if (Scope_State_Machine(false) != SUCCESS)
            {
                return;
            }
            if (TotalData < MAX_NUM_SAMPLES)
            {
                // Not all 2048 samples are in yet, so the timer polls again after 200 ms.
                tmScopeDone.Enabled = true;
            }
            else if (cmbTrigger.Text == "Free Run")
            {
                // Arms tmScope exactly as btnStartRecording_Click does, so the next recording
                // starts on its next tick.
                tmScope.Enabled = true;
            }
        }

        /// <summary>
        /// Header of CSV column chan (0-3): the signal of that channel and its unit, for example
        /// "Velocity Feedback (RPM)".
        /// </summary>
        private string get_channel(int chan)
        {
            ComboBox[] cmb = { cmbCh1, cmbCh2, cmbCh3, cmbCh4 };
            // The offset unit labels supply the unit, for example "counts" as set in the designer.
            Label[] unit = { lblCh1Offset, lblCh2Offset, lblCh3Offset, lblCh4Offset };
            // A chan outside 0 to 3 throws IndexOutOfRangeException.
            return cmb[chan].Text + " (" + unit[chan].Text + ")";
        }

        /// <summary>
        /// Draws the last full recording: each channel on its own y axis, scaled from its data
        /// (Auto Scale) or from its scale and offset boxes. bResetImage rebuilds the whole image
        /// (needed after labels change), otherwise only the data is redrawn.
        /// </summary>
        private void update_scope_plot(bool bResetImage)
        {
            // Also guards callers outside the state machine, which can run before any recording is
            // complete.
            if (TotalData < MAX_NUM_SAMPLES)
            {
                return;     // nothing recorded yet
            }
            ComboBox[] chan = { cmbCh1, cmbCh2, cmbCh3, cmbCh4 };
            CheckBox[] auto = { chkCh1AutoScale, chkCh2AutoScale, chkCh3AutoScale, chkCh4AutoScale };
            for (int ch = 0; ch < MAX_SCOPE_CHANNELS; ch++)
            {
                Pesgo1.PeString.SubsetLabels[ch] = chan[ch].Text;
                // Seeding with sample 0 rather than 0 keeps an all-positive signal from stretching
                // its axis down to zero.
                double min = ScopeArray2Dim[0, ch];
                double max = min;
                for (int i = 0; i < MAX_NUM_SAMPLES; i++)
                {
                    // The float casts keep about seven significant digits, which is enough for
                    // plotting but not for exact values.
                    Pesgo1.PeData.X[ch, i] = (float)ScopeArray[i];
                    Pesgo1.PeData.Y[ch, i] = (float)ScopeArray2Dim[i, ch];
                    min = Math.Min(min, ScopeArray2Dim[i, ch]);
                    max = Math.Max(max, ScopeArray2Dim[i, ch]);
                }
                // WorkingAxis picks the axis that the following Configure settings apply to.
                Pesgo1.PeGrid.WorkingAxis = ch;
                Pesgo1.PeGrid.Configure.ManualScaleControlY = Gigasoft.ProEssentials.Enums.ManualScaleControl.MinMax;
                if (auto[ch].Checked)
                {
                    // A flat signal would give an empty range. For example, all samples at 5
                    // become an axis from 4 to 6.
                    Pesgo1.PeGrid.Configure.ManualMinY = (min == max) ? min - 1 : min;
                    Pesgo1.PeGrid.Configure.ManualMaxY = (min == max) ? max + 1 : max;
                }
            }
            // Manual scaling: the scale boxes' own range code sets each axis.
            if (!chkCh1AutoScale.Checked) txtCh1Scale_Leave(this, EventArgs.Empty);
            if (!chkCh2AutoScale.Checked) txtCh2Scale_Leave(this, EventArgs.Empty);
            if (!chkCh3AutoScale.Checked) txtCh3Scale_Leave(this, EventArgs.Empty);
            if (!chkCh4AutoScale.Checked) txtCh4Scale_Leave(this, EventArgs.Empty);
            // Leaves the working axis on channel 1 rather than on whichever axis was touched last.
            Pesgo1.PeGrid.WorkingAxis = 0;
            if (bResetImage)
            {
                Pesgo1.PeFunction.ReinitializeResetImage();
            }
            else
            {
                // Only the data is refreshed, without rebuilding titles or layout.
                Pesgo1.PeFunction.PartialReinitialize();
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Pesgo1 = new Gigasoft.ProEssentials.Pesgo();
            this.tbcScopeMain = new System.Windows.Forms.TabControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpStartRecording = new System.Windows.Forms.GroupBox();
            this.btnStartRecording = new System.Windows.Forms.Button();
            this.btnForceTrigger = new System.Windows.Forms.Button();
            this.prgRecording = new System.Windows.Forms.ProgressBar();
            this.lblScopeTime = new System.Windows.Forms.Label();
            this.btnScopeDefaults = new System.Windows.Forms.Button();
            this.btnExportPlot = new System.Windows.Forms.Button();
            this.btnExportData = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tbpConfiguration = new System.Windows.Forms.TabPage();
            this.tbpTuning = new System.Windows.Forms.TabPage();
            this.tbpAdvTuning = new System.Windows.Forms.TabPage();
            this.tbpMotionService = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblChannel1 = new System.Windows.Forms.Label();
            this.cmbCh1 = new System.Windows.Forms.ComboBox();
            this.txtCh1Scale = new System.Windows.Forms.TextBox();
            this.lblCh1Unit = new System.Windows.Forms.Label();
            this.txtCh1Offset = new System.Windows.Forms.TextBox();
            this.lblCh1Offset = new System.Windows.Forms.Label();
            this.chkCh1AutoScale = new System.Windows.Forms.CheckBox();
            this.lblChannel2 = new System.Windows.Forms.Label();
            this.cmbCh2 = new System.Windows.Forms.ComboBox();
            this.txtCh2Scale = new System.Windows.Forms.TextBox();
            this.lblCh2Unit = new System.Windows.Forms.Label();
            this.txtCh2Offset = new System.Windows.Forms.TextBox();
            this.lblCh2Offset = new System.Windows.Forms.Label();
            this.chkCh2AutoScale = new System.Windows.Forms.CheckBox();
            this.lblChannel3 = new System.Windows.Forms.Label();
            this.cmbCh3 = new System.Windows.Forms.ComboBox();
            this.txtCh3Scale = new System.Windows.Forms.TextBox();
            this.lblCh3Unit = new System.Windows.Forms.Label();
            this.txtCh3Offset = new System.Windows.Forms.TextBox();
            this.lblCh3Offset = new System.Windows.Forms.Label();
            this.chkCh3AutoScale = new System.Windows.Forms.CheckBox();
            this.lblChannel4 = new System.Windows.Forms.Label();
            this.cmbCh4 = new System.Windows.Forms.ComboBox();
            this.txtCh4Scale = new System.Windows.Forms.TextBox();
            this.lblCh4Unit = new System.Windows.Forms.Label();
            this.txtCh4Offset = new System.Windows.Forms.TextBox();
            this.lblCh4Offset = new System.Windows.Forms.Label();
            this.chkCh4AutoScale = new System.Windows.Forms.CheckBox();
            this.grpTimebase = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbTimebase = new System.Windows.Forms.ComboBox();
            this.grpTrigger = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTrigger = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTrigLevel = new System.Windows.Forms.TextBox();
            this.lblTrigLevelUnits = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTrigDelay = new System.Windows.Forms.TextBox();
            this.rdiRising = new System.Windows.Forms.RadioButton();
            this.rdiFalling = new System.Windows.Forms.RadioButton();
            this.grpTuningWizard = new System.Windows.Forms.GroupBox();
            this.btnGentle = new System.Windows.Forms.Button();
            this.btnMedium = new System.Windows.Forms.Button();
            this.btnStiff = new System.Windows.Forms.Button();
            this.btnDefaultTuning = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grpVelTune = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtKvp = new System.Windows.Forms.TextBox();
            this.label140 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtKvi = new System.Windows.Forms.TextBox();
            this.label145 = new System.Windows.Forms.Label();
            this.grpPosTune = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtKpp = new System.Windows.Forms.TextBox();
            this.label146 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtKvff = new System.Windows.Forms.TextBox();
            this.label150 = new System.Windows.Forms.Label();
            this.grpFilters = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtARLPF = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtARHPF = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtARLPD = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtARHPD = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.grpMotionService = new System.Windows.Forms.GroupBox();
            this.lblFunction = new System.Windows.Forms.Label();
            this.cmbMotionServiceType = new System.Windows.Forms.ComboBox();
            this.pnlMotionTask = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbTaskID = new System.Windows.Forms.ComboBox();
            this.pnlReversing = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtReversingSpeed = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtReversingTime = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.grpStartStop = new System.Windows.Forms.GroupBox();
            this.btnStartMotion = new System.Windows.Forms.Button();
            this.btnStopMotion = new System.Windows.Forms.Button();
            this.grpSWEnable = new System.Windows.Forms.GroupBox();
            this.rdiEnable = new System.Windows.Forms.RadioButton();
            this.rdiDisable = new System.Windows.Forms.RadioButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.saveFileDlgScope = new System.Windows.Forms.SaveFileDialog();
            this.toolTipScope = new System.Windows.Forms.ToolTip(this.components);
            this.tmScope = new System.Windows.Forms.Timer(this.components);
            this.tmScopeDone = new System.Windows.Forms.Timer(this.components);
            this.tmStateMachine1 = new System.Windows.Forms.Timer(this.components);
            this.tmStateMachine2 = new System.Windows.Forms.Timer(this.components);
            this.tmStateMachine3 = new System.Windows.Forms.Timer(this.components);
            this.tmStateMachine4 = new System.Windows.Forms.Timer(this.components);
            this.tbcScopeMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpStartRecording.SuspendLayout();
            this.tbpConfiguration.SuspendLayout();
            this.tbpTuning.SuspendLayout();
            this.tbpAdvTuning.SuspendLayout();
            this.tbpMotionService.SuspendLayout();
            this.grpTimebase.SuspendLayout();
            this.grpTrigger.SuspendLayout();
            this.grpTuningWizard.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpVelTune.SuspendLayout();
            this.grpPosTune.SuspendLayout();
            this.grpFilters.SuspendLayout();
            this.grpMotionService.SuspendLayout();
            this.pnlMotionTask.SuspendLayout();
            this.pnlReversing.SuspendLayout();
            this.grpStartStop.SuspendLayout();
            this.grpSWEnable.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pesgo1
            // 
            this.Pesgo1.Name = "Pesgo1";
            this.Pesgo1.TabIndex = 0;
            this.Pesgo1.Text = "Digital Oscilloscope";
            this.Pesgo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pesgo1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pesgo1_MouseUp);
            this.Pesgo1.PeCustomMenu += this.Pesgo1_PeCustomMenu;
            this.Pesgo1.PeCustomGridNumber += this.Pesgo1_PeCustomGridNumber;
            this.Pesgo1.PeZoomIn += this.Pesgo1_PeZoomIn;
            // 
            // tbcScopeMain
            // 
            this.tbcScopeMain.Controls.Add(this.tbpConfiguration);
            this.tbcScopeMain.Controls.Add(this.tbpTuning);
            this.tbcScopeMain.Controls.Add(this.tbpAdvTuning);
            this.tbcScopeMain.Controls.Add(this.tbpMotionService);
            this.tbcScopeMain.Location = new System.Drawing.Point(0, 464);
            this.tbcScopeMain.Name = "tbcScopeMain";
            this.tbcScopeMain.Size = new System.Drawing.Size(840, 236);
            this.tbcScopeMain.TabIndex = 1;
            this.tbcScopeMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbcScopeMain.SelectedIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnExportData);
            this.panel1.Controls.Add(this.btnExportPlot);
            this.panel1.Controls.Add(this.btnScopeDefaults);
            this.panel1.Controls.Add(this.grpStartRecording);
            this.panel1.Location = new System.Drawing.Point(840, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(140, 700);
            this.panel1.TabIndex = 2;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // grpStartRecording
            // 
            this.grpStartRecording.Controls.Add(this.lblScopeTime);
            this.grpStartRecording.Controls.Add(this.prgRecording);
            this.grpStartRecording.Controls.Add(this.btnForceTrigger);
            this.grpStartRecording.Controls.Add(this.btnStartRecording);
            this.grpStartRecording.Location = new System.Drawing.Point(6, 8);
            this.grpStartRecording.Name = "grpStartRecording";
            this.grpStartRecording.Size = new System.Drawing.Size(128, 156);
            this.grpStartRecording.TabIndex = 0;
            this.grpStartRecording.Text = "Recording";
            this.grpStartRecording.TabStop = false;
            // 
            // btnStartRecording
            // 
            this.btnStartRecording.Location = new System.Drawing.Point(8, 20);
            this.btnStartRecording.Name = "btnStartRecording";
            this.btnStartRecording.Size = new System.Drawing.Size(112, 28);
            this.btnStartRecording.TabIndex = 0;
            this.btnStartRecording.Text = "Start Recording";
            this.btnStartRecording.Click += new System.EventHandler(this.btnStartRecording_Click);
            // 
            // btnForceTrigger
            // 
            this.btnForceTrigger.Location = new System.Drawing.Point(8, 52);
            this.btnForceTrigger.Name = "btnForceTrigger";
            this.btnForceTrigger.Size = new System.Drawing.Size(112, 28);
            this.btnForceTrigger.TabIndex = 1;
            this.btnForceTrigger.Text = "Force Trigger";
            this.btnForceTrigger.Click += new System.EventHandler(this.btnForceTrigger_Click);
            // 
            // prgRecording
            // 
            this.prgRecording.Location = new System.Drawing.Point(8, 88);
            this.prgRecording.Name = "prgRecording";
            this.prgRecording.Size = new System.Drawing.Size(112, 16);
            this.prgRecording.TabIndex = 2;
            this.prgRecording.Maximum = 2048;
            // 
            // lblScopeTime
            // 
            this.lblScopeTime.Location = new System.Drawing.Point(8, 112);
            this.lblScopeTime.Name = "lblScopeTime";
            this.lblScopeTime.Size = new System.Drawing.Size(112, 32);
            this.lblScopeTime.TabIndex = 3;
            this.lblScopeTime.Text = "";
            // 
            // btnScopeDefaults
            // 
            this.btnScopeDefaults.Location = new System.Drawing.Point(6, 176);
            this.btnScopeDefaults.Name = "btnScopeDefaults";
            this.btnScopeDefaults.Size = new System.Drawing.Size(128, 28);
            this.btnScopeDefaults.TabIndex = 1;
            this.btnScopeDefaults.Text = "Scope Defaults";
            this.btnScopeDefaults.Click += new System.EventHandler(this.btnScopeDefaults_Click);
            // 
            // btnExportPlot
            // 
            this.btnExportPlot.Location = new System.Drawing.Point(6, 210);
            this.btnExportPlot.Name = "btnExportPlot";
            this.btnExportPlot.Size = new System.Drawing.Size(128, 28);
            this.btnExportPlot.TabIndex = 2;
            this.btnExportPlot.Text = "Export Plot (BMP)";
            this.btnExportPlot.Click += new System.EventHandler(this.btnExportPlot_Click);
            // 
            // btnExportData
            // 
            this.btnExportData.Location = new System.Drawing.Point(6, 244);
            this.btnExportData.Name = "btnExportData";
            this.btnExportData.Size = new System.Drawing.Size(128, 28);
            this.btnExportData.TabIndex = 3;
            this.btnExportData.Text = "Export Data (CSV)";
            this.btnExportData.Click += new System.EventHandler(this.btnExportData_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(6, 664);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(128, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tbpConfiguration
            // 
            this.tbpConfiguration.Controls.Add(this.grpTrigger);
            this.tbpConfiguration.Controls.Add(this.grpTimebase);
            this.tbpConfiguration.Controls.Add(this.chkCh4AutoScale);
            this.tbpConfiguration.Controls.Add(this.lblCh4Offset);
            this.tbpConfiguration.Controls.Add(this.txtCh4Offset);
            this.tbpConfiguration.Controls.Add(this.lblCh4Unit);
            this.tbpConfiguration.Controls.Add(this.txtCh4Scale);
            this.tbpConfiguration.Controls.Add(this.cmbCh4);
            this.tbpConfiguration.Controls.Add(this.lblChannel4);
            this.tbpConfiguration.Controls.Add(this.chkCh3AutoScale);
            this.tbpConfiguration.Controls.Add(this.lblCh3Offset);
            this.tbpConfiguration.Controls.Add(this.txtCh3Offset);
            this.tbpConfiguration.Controls.Add(this.lblCh3Unit);
            this.tbpConfiguration.Controls.Add(this.txtCh3Scale);
            this.tbpConfiguration.Controls.Add(this.cmbCh3);
            this.tbpConfiguration.Controls.Add(this.lblChannel3);
            this.tbpConfiguration.Controls.Add(this.chkCh2AutoScale);
            this.tbpConfiguration.Controls.Add(this.lblCh2Offset);
            this.tbpConfiguration.Controls.Add(this.txtCh2Offset);
            this.tbpConfiguration.Controls.Add(this.lblCh2Unit);
            this.tbpConfiguration.Controls.Add(this.txtCh2Scale);
            this.tbpConfiguration.Controls.Add(this.cmbCh2);
            this.tbpConfiguration.Controls.Add(this.lblChannel2);
            this.tbpConfiguration.Controls.Add(this.chkCh1AutoScale);
            this.tbpConfiguration.Controls.Add(this.lblCh1Offset);
            this.tbpConfiguration.Controls.Add(this.txtCh1Offset);
            this.tbpConfiguration.Controls.Add(this.lblCh1Unit);
            this.tbpConfiguration.Controls.Add(this.txtCh1Scale);
            this.tbpConfiguration.Controls.Add(this.cmbCh1);
            this.tbpConfiguration.Controls.Add(this.lblChannel1);
            this.tbpConfiguration.Controls.Add(this.label5);
            this.tbpConfiguration.Controls.Add(this.label4);
            this.tbpConfiguration.Location = new System.Drawing.Point(4, 22);
            this.tbpConfiguration.Name = "tbpConfiguration";
            this.tbpConfiguration.Size = new System.Drawing.Size(832, 210);
            this.tbpConfiguration.TabIndex = 0;
            this.tbpConfiguration.Text = "Scope Setup";
            // 
            // tbpTuning
            // 
            this.tbpTuning.Controls.Add(this.panel2);
            this.tbpTuning.Controls.Add(this.grpTuningWizard);
            this.tbpTuning.Location = new System.Drawing.Point(4, 22);
            this.tbpTuning.Name = "tbpTuning";
            this.tbpTuning.Size = new System.Drawing.Size(832, 210);
            this.tbpTuning.TabIndex = 1;
            this.tbpTuning.Text = "Tuning";
            // 
            // tbpAdvTuning
            // 
            this.tbpAdvTuning.Controls.Add(this.grpFilters);
            this.tbpAdvTuning.Location = new System.Drawing.Point(4, 22);
            this.tbpAdvTuning.Name = "tbpAdvTuning";
            this.tbpAdvTuning.Size = new System.Drawing.Size(832, 210);
            this.tbpAdvTuning.TabIndex = 2;
            this.tbpAdvTuning.Text = "Advanced Tuning";
            // 
            // tbpMotionService
            // 
            this.tbpMotionService.Controls.Add(this.grpSWEnable);
            this.tbpMotionService.Controls.Add(this.grpStartStop);
            this.tbpMotionService.Controls.Add(this.grpMotionService);
            this.tbpMotionService.Location = new System.Drawing.Point(4, 22);
            this.tbpMotionService.Name = "tbpMotionService";
            this.tbpMotionService.Size = new System.Drawing.Size(832, 210);
            this.tbpMotionService.TabIndex = 3;
            this.tbpMotionService.Text = "Motion Service";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(66, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "Signal";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(200, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(220, 16);
            this.label5.TabIndex = 1;
            this.label5.Text = "Scale / Offset";
            // 
            // lblChannel1
            // 
            this.lblChannel1.Location = new System.Drawing.Point(6, 30);
            this.lblChannel1.Name = "lblChannel1";
            this.lblChannel1.Size = new System.Drawing.Size(60, 16);
            this.lblChannel1.TabIndex = 2;
            this.lblChannel1.Text = "Channel 1";
            // 
            // cmbCh1
            // 
            this.cmbCh1.Items.AddRange(new object[] {
                "Position Command",
                "Position Feedback",
                "Position Error",
                "Velocity Command",
                "Velocity Feedback",
                "Velocity Error",
                "Current Command",
                "Current Feedback",
                "Bus Voltage"});
            this.cmbCh1.Location = new System.Drawing.Point(66, 26);
            this.cmbCh1.Name = "cmbCh1";
            this.cmbCh1.Size = new System.Drawing.Size(130, 21);
            this.cmbCh1.TabIndex = 3;
            this.cmbCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCh1.SelectedIndexChanged += new System.EventHandler(this.cmbCh1_SelectedIndexChanged);
            // 
            // txtCh1Scale
            // 
            this.txtCh1Scale.Location = new System.Drawing.Point(200, 26);
            this.txtCh1Scale.Name = "txtCh1Scale";
            this.txtCh1Scale.Size = new System.Drawing.Size(50, 20);
            this.txtCh1Scale.TabIndex = 4;
            this.txtCh1Scale.Text = "1";
            this.txtCh1Scale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCh1Scale_KeyPress);
            this.txtCh1Scale.Validating += new System.ComponentModel.CancelEventHandler(this.txtCh1Scale_Validating);
            this.txtCh1Scale.Leave += new System.EventHandler(this.txtCh1Scale_Leave);
            this.txtCh1Scale.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCh1Scale_KeyUp);
            this.txtCh1Scale.Enter += new System.EventHandler(this.txtCh1Scale_Enter);
            // 
            // lblCh1Unit
            // 
            this.lblCh1Unit.Location = new System.Drawing.Point(252, 30);
            this.lblCh1Unit.Name = "lblCh1Unit";
            this.lblCh1Unit.Size = new System.Drawing.Size(66, 16);
            this.lblCh1Unit.TabIndex = 5;
            this.lblCh1Unit.Text = "counts/div";
            // 
            // txtCh1Offset
            // 
            this.txtCh1Offset.Location = new System.Drawing.Point(320, 26);
            this.txtCh1Offset.Name = "txtCh1Offset";
            this.txtCh1Offset.Size = new System.Drawing.Size(50, 20);
            this.txtCh1Offset.TabIndex = 6;
            this.txtCh1Offset.Text = "0";
            this.txtCh1Offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCh1Offset_KeyPress);
            this.txtCh1Offset.Validating += new System.ComponentModel.CancelEventHandler(this.txtCh1Offset_Validating);
            this.txtCh1Offset.Leave += new System.EventHandler(this.txtCh1Offset_Leave);
            this.txtCh1Offset.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCh1Offset_KeyUp);
            this.txtCh1Offset.Enter += new System.EventHandler(this.txtCh1Offset_Enter);
            // 
            // lblCh1Offset
            // 
            this.lblCh1Offset.Location = new System.Drawing.Point(372, 30);
            this.lblCh1Offset.Name = "lblCh1Offset";
            this.lblCh1Offset.Size = new System.Drawing.Size(44, 16);
            this.lblCh1Offset.TabIndex = 7;
            this.lblCh1Offset.Text = "counts";
            // 
            // chkCh1AutoScale
            // 
            this.chkCh1AutoScale.Location = new System.Drawing.Point(418, 26);
            this.chkCh1AutoScale.Name = "chkCh1AutoScale";
            this.chkCh1AutoScale.Size = new System.Drawing.Size(82, 20);
            this.chkCh1AutoScale.TabIndex = 8;
            this.chkCh1AutoScale.Text = "Auto Scale";
            this.chkCh1AutoScale.CheckedChanged += new System.EventHandler(this.chkCh1AutoScale_CheckedChanged);
            // 
            // lblChannel2
            // 
            this.lblChannel2.Location = new System.Drawing.Point(6, 60);
            this.lblChannel2.Name = "lblChannel2";
            this.lblChannel2.Size = new System.Drawing.Size(60, 16);
            this.lblChannel2.TabIndex = 9;
            this.lblChannel2.Text = "Channel 2";
            // 
            // cmbCh2
            // 
            this.cmbCh2.Items.AddRange(new object[] {
                "Position Command",
                "Position Feedback",
                "Position Error",
                "Velocity Command",
                "Velocity Feedback",
                "Velocity Error",
                "Current Command",
                "Current Feedback",
                "Bus Voltage"});
            this.cmbCh2.Location = new System.Drawing.Point(66, 56);
            this.cmbCh2.Name = "cmbCh2";
            this.cmbCh2.Size = new System.Drawing.Size(130, 21);
            this.cmbCh2.TabIndex = 10;
            this.cmbCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCh2.SelectedIndexChanged += new System.EventHandler(this.cmbCh2_SelectedIndexChanged);
            // 
            // txtCh2Scale
            // 
            this.txtCh2Scale.Location = new System.Drawing.Point(200, 56);
            this.txtCh2Scale.Name = "txtCh2Scale";
            this.txtCh2Scale.Size = new System.Drawing.Size(50, 20);
            this.txtCh2Scale.TabIndex = 11;
            this.txtCh2Scale.Text = "1";
            this.txtCh2Scale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCh2Scale_KeyPress);
            this.txtCh2Scale.Validating += new System.ComponentModel.CancelEventHandler(this.txtCh2Scale_Validating);
            this.txtCh2Scale.Leave += new System.EventHandler(this.txtCh2Scale_Leave);
            this.txtCh2Scale.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCh2Scale_KeyUp);
            this.txtCh2Scale.Enter += new System.EventHandler(this.txtCh2Scale_Enter);
            // 
            // lblCh2Unit
            // 
            this.lblCh2Unit.Location = new System.Drawing.Point(252, 60);
            this.lblCh2Unit.Name = "lblCh2Unit";
            this.lblCh2Unit.Size = new System.Drawing.Size(66, 16);
            this.lblCh2Unit.TabIndex = 12;
            this.lblCh2Unit.Text = "counts/div";
            // 
            // txtCh2Offset
            // 
            this.txtCh2Offset.Location = new System.Drawing.Point(320, 56);
            this.txtCh2Offset.Name = "txtCh2Offset";
            this.txtCh2Offset.Size = new System.Drawing.Size(50, 20);
            this.txtCh2Offset.TabIndex = 13;
            this.txtCh2Offset.Text = "0";
            this.txtCh2Offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCh2Offset_KeyPress);
            this.txtCh2Offset.Validating += new System.ComponentModel.CancelEventHandler(this.txtCh2Offset_Validating);
            this.txtCh2Offset.Leave += new System.EventHandler(this.txtCh2Offset_Leave);
            this.txtCh2Offset.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCh2Offset_KeyUp);
            this.txtCh2Offset.Enter += new System.EventHandler(this.txtCh2Offset_Enter);
            // 
            // lblCh2Offset
            // 
            this.lblCh2Offset.Location = new System.Drawing.Point(372, 60);
            this.lblCh2Offset.Name = "lblCh2Offset";
            this.lblCh2Offset.Size = new System.Drawing.Size(44, 16);
            this.lblCh2Offset.TabIndex = 14;
            this.lblCh2Offset.Text = "counts";
            // 
            // chkCh2AutoScale
            // 
            this.chkCh2AutoScale.Location = new System.Drawing.Point(418, 56);
            this.chkCh2AutoScale.Name = "chkCh2AutoScale";
            this.chkCh2AutoScale.Size = new System.Drawing.Size(82, 20);
            this.chkCh2AutoScale.TabIndex = 15;
            this.chkCh2AutoScale.Text = "Auto Scale";
            this.chkCh2AutoScale.CheckedChanged += new System.EventHandler(this.chkCh2AutoScale_CheckedChanged);
            // 
            // lblChannel3
            // 
            this.lblChannel3.Location = new System.Drawing.Point(6, 90);
            this.lblChannel3.Name = "lblChannel3";
            this.lblChannel3.Size = new System.Drawing.Size(60, 16);
            this.lblChannel3.TabIndex = 16;
            this.lblChannel3.Text = "Channel 3";
            // 
            // cmbCh3
            // 
            this.cmbCh3.Items.AddRange(new object[] {
                "Position Command",
                "Position Feedback",
                "Position Error",
                "Velocity Command",
                "Velocity Feedback",
                "Velocity Error",
                "Current Command",
                "Current Feedback",
                "Bus Voltage"});
            this.cmbCh3.Location = new System.Drawing.Point(66, 86);
            this.cmbCh3.Name = "cmbCh3";
            this.cmbCh3.Size = new System.Drawing.Size(130, 21);
            this.cmbCh3.TabIndex = 17;
            this.cmbCh3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCh3.SelectedIndexChanged += new System.EventHandler(this.cmbCh3_SelectedIndexChanged);
            // 
            // txtCh3Scale
            // 
            this.txtCh3Scale.Location = new System.Drawing.Point(200, 86);
            this.txtCh3Scale.Name = "txtCh3Scale";
            this.txtCh3Scale.Size = new System.Drawing.Size(50, 20);
            this.txtCh3Scale.TabIndex = 18;
            this.txtCh3Scale.Text = "1";
            this.txtCh3Scale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCh3Scale_KeyPress);
            this.txtCh3Scale.Validating += new System.ComponentModel.CancelEventHandler(this.txtCh3Scale_Validating);
            this.txtCh3Scale.Leave += new System.EventHandler(this.txtCh3Scale_Leave);
            this.txtCh3Scale.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCh3Scale_KeyUp);
            this.txtCh3Scale.Enter += new System.EventHandler(this.txtCh3Scale_Enter);
            // 
            // lblCh3Unit
            // 
            this.lblCh3Unit.Location = new System.Drawing.Point(252, 90);
            this.lblCh3Unit.Name = "lblCh3Unit";
            this.lblCh3Unit.Size = new System.Drawing.Size(66, 16);
            this.lblCh3Unit.TabIndex = 19;
            this.lblCh3Unit.Text = "counts/div";
            // 
            // txtCh3Offset
            // 
            this.txtCh3Offset.Location = new System.Drawing.Point(320, 86);
            this.txtCh3Offset.Name = "txtCh3Offset";
            this.txtCh3Offset.Size = new System.Drawing.Size(50, 20);
            this.txtCh3Offset.TabIndex = 20;
            this.txtCh3Offset.Text = "0";
            this.txtCh3Offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCh3Offset_KeyPress);
            this.txtCh3Offset.Validating += new System.ComponentModel.CancelEventHandler(this.txtCh3Offset_Validating);
            this.txtCh3Offset.Leave += new System.EventHandler(this.txtCh3Offset_Leave);
            this.txtCh3Offset.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCh3Offset_KeyUp);
            this.txtCh3Offset.Enter += new System.EventHandler(this.txtCh3Offset_Enter);
            // 
            // lblCh3Offset
            // 
            this.lblCh3Offset.Location = new System.Drawing.Point(372, 90);
            this.lblCh3Offset.Name = "lblCh3Offset";
            this.lblCh3Offset.Size = new System.Drawing.Size(44, 16);
            this.lblCh3Offset.TabIndex = 21;
            this.lblCh3Offset.Text = "counts";
            // 
            // chkCh3AutoScale
            // 
            this.chkCh3AutoScale.Location = new System.Drawing.Point(418, 86);
            this.chkCh3AutoScale.Name = "chkCh3AutoScale";
            this.chkCh3AutoScale.Size = new System.Drawing.Size(82, 20);
            this.chkCh3AutoScale.TabIndex = 22;
            this.chkCh3AutoScale.Text = "Auto Scale";
            this.chkCh3AutoScale.CheckedChanged += new System.EventHandler(this.chkCh3AutoScale_CheckedChanged);
            // 
            // lblChannel4
            // 
            this.lblChannel4.Location = new System.Drawing.Point(6, 120);
            this.lblChannel4.Name = "lblChannel4";
            this.lblChannel4.Size = new System.Drawing.Size(60, 16);
            this.lblChannel4.TabIndex = 23;
            this.lblChannel4.Text = "Channel 4";
            // 
            // cmbCh4
            // 
            this.cmbCh4.Items.AddRange(new object[] {
                "Position Command",
                "Position Feedback",
                "Position Error",
                "Velocity Command",
                "Velocity Feedback",
                "Velocity Error",
                "Current Command",
                "Current Feedback",
                "Bus Voltage"});
            this.cmbCh4.Location = new System.Drawing.Point(66, 116);
            this.cmbCh4.Name = "cmbCh4";
            this.cmbCh4.Size = new System.Drawing.Size(130, 21);
            this.cmbCh4.TabIndex = 24;
            this.cmbCh4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCh4.SelectedIndexChanged += new System.EventHandler(this.cmbCh4_SelectedIndexChanged);
            // 
            // txtCh4Scale
            // 
            this.txtCh4Scale.Location = new System.Drawing.Point(200, 116);
            this.txtCh4Scale.Name = "txtCh4Scale";
            this.txtCh4Scale.Size = new System.Drawing.Size(50, 20);
            this.txtCh4Scale.TabIndex = 25;
            this.txtCh4Scale.Text = "1";
            this.txtCh4Scale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCh4Scale_KeyPress);
            this.txtCh4Scale.Validating += new System.ComponentModel.CancelEventHandler(this.txtCh4Scale_Validating);
            this.txtCh4Scale.Leave += new System.EventHandler(this.txtCh4Scale_Leave);
            this.txtCh4Scale.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCh4Scale_KeyUp);
            this.txtCh4Scale.Enter += new System.EventHandler(this.txtCh4Scale_Enter);
            // 
            // lblCh4Unit
            // 
            this.lblCh4Unit.Location = new System.Drawing.Point(252, 120);
            this.lblCh4Unit.Name = "lblCh4Unit";
            this.lblCh4Unit.Size = new System.Drawing.Size(66, 16);
            this.lblCh4Unit.TabIndex = 26;
            this.lblCh4Unit.Text = "counts/div";
            // 
            // txtCh4Offset
            // 
            this.txtCh4Offset.Location = new System.Drawing.Point(320, 116);
            this.txtCh4Offset.Name = "txtCh4Offset";
            this.txtCh4Offset.Size = new System.Drawing.Size(50, 20);
            this.txtCh4Offset.TabIndex = 27;
            this.txtCh4Offset.Text = "0";
            this.txtCh4Offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCh4Offset_KeyPress);
            this.txtCh4Offset.Validating += new System.ComponentModel.CancelEventHandler(this.txtCh4Offset_Validating);
            this.txtCh4Offset.Leave += new System.EventHandler(this.txtCh4Offset_Leave);
            this.txtCh4Offset.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCh4Offset_KeyUp);
            this.txtCh4Offset.Enter += new System.EventHandler(this.txtCh4Offset_Enter);
            // 
            // lblCh4Offset
            // 
            this.lblCh4Offset.Location = new System.Drawing.Point(372, 120);
            this.lblCh4Offset.Name = "lblCh4Offset";
            this.lblCh4Offset.Size = new System.Drawing.Size(44, 16);
            this.lblCh4Offset.TabIndex = 28;
            this.lblCh4Offset.Text = "counts";
            // 
            // chkCh4AutoScale
            // 
            this.chkCh4AutoScale.Location = new System.Drawing.Point(418, 116);
            this.chkCh4AutoScale.Name = "chkCh4AutoScale";
            this.chkCh4AutoScale.Size = new System.Drawing.Size(82, 20);
            this.chkCh4AutoScale.TabIndex = 29;
            this.chkCh4AutoScale.Text = "Auto Scale";
            this.chkCh4AutoScale.CheckedChanged += new System.EventHandler(this.chkCh4AutoScale_CheckedChanged);
            // 
            // grpTimebase
            // 
            this.grpTimebase.Controls.Add(this.cmbTimebase);
            this.grpTimebase.Controls.Add(this.label9);
            this.grpTimebase.Location = new System.Drawing.Point(506, 4);
            this.grpTimebase.Name = "grpTimebase";
            this.grpTimebase.Size = new System.Drawing.Size(116, 80);
            this.grpTimebase.TabIndex = 30;
            this.grpTimebase.Text = "Timebase";
            this.grpTimebase.TabStop = false;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 0;
            this.label9.Text = "msec / sample";
            // 
            // cmbTimebase
            // 
            this.cmbTimebase.Items.AddRange(new object[] {
                "0.25",
                "0.5",
                "1",
                "2",
                "5",
                "10"});
            this.cmbTimebase.Location = new System.Drawing.Point(8, 42);
            this.cmbTimebase.Name = "cmbTimebase";
            this.cmbTimebase.Size = new System.Drawing.Size(100, 21);
            this.cmbTimebase.TabIndex = 1;
            this.cmbTimebase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // grpTrigger
            // 
            this.grpTrigger.Controls.Add(this.rdiFalling);
            this.grpTrigger.Controls.Add(this.rdiRising);
            this.grpTrigger.Controls.Add(this.txtTrigDelay);
            this.grpTrigger.Controls.Add(this.label3);
            this.grpTrigger.Controls.Add(this.lblTrigLevelUnits);
            this.grpTrigger.Controls.Add(this.txtTrigLevel);
            this.grpTrigger.Controls.Add(this.label2);
            this.grpTrigger.Controls.Add(this.cmbTrigger);
            this.grpTrigger.Controls.Add(this.label1);
            this.grpTrigger.Location = new System.Drawing.Point(628, 4);
            this.grpTrigger.Name = "grpTrigger";
            this.grpTrigger.Size = new System.Drawing.Size(206, 132);
            this.grpTrigger.TabIndex = 31;
            this.grpTrigger.Text = "Trigger";
            this.grpTrigger.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Source";
            // 
            // cmbTrigger
            // 
            this.cmbTrigger.Items.AddRange(new object[] {
                "Channel 1",
                "Channel 2",
                "Channel 3",
                "Channel 4",
                "Free Run"});
            this.cmbTrigger.Location = new System.Drawing.Point(86, 20);
            this.cmbTrigger.Name = "cmbTrigger";
            this.cmbTrigger.Size = new System.Drawing.Size(80, 21);
            this.cmbTrigger.TabIndex = 1;
            this.cmbTrigger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Level";
            // 
            // txtTrigLevel
            // 
            this.txtTrigLevel.Location = new System.Drawing.Point(86, 48);
            this.txtTrigLevel.Name = "txtTrigLevel";
            this.txtTrigLevel.Size = new System.Drawing.Size(80, 20);
            this.txtTrigLevel.TabIndex = 3;
            this.txtTrigLevel.Text = "0";
            this.txtTrigLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTrigLevel_KeyPress);
            this.txtTrigLevel.Validating += new System.ComponentModel.CancelEventHandler(this.txtTrigLevel_Validating);
            this.txtTrigLevel.Leave += new System.EventHandler(this.txtTrigLevel_Leave);
            this.txtTrigLevel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTrigLevel_KeyUp);
            this.txtTrigLevel.Enter += new System.EventHandler(this.txtTrigLevel_Enter);
            // 
            // lblTrigLevelUnits
            // 
            this.lblTrigLevelUnits.Location = new System.Drawing.Point(168, 52);
            this.lblTrigLevelUnits.Name = "lblTrigLevelUnits";
            this.lblTrigLevelUnits.Size = new System.Drawing.Size(34, 16);
            this.lblTrigLevelUnits.TabIndex = 4;
            this.lblTrigLevelUnits.Text = "units";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "Delay (msec)";
            // 
            // txtTrigDelay
            // 
            this.txtTrigDelay.Location = new System.Drawing.Point(86, 76);
            this.txtTrigDelay.Name = "txtTrigDelay";
            this.txtTrigDelay.Size = new System.Drawing.Size(80, 20);
            this.txtTrigDelay.TabIndex = 6;
            this.txtTrigDelay.Text = "0";
            this.txtTrigDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTrigDelay_KeyPress);
            this.txtTrigDelay.Validating += new System.ComponentModel.CancelEventHandler(this.txtTrigDelay_Validating);
            this.txtTrigDelay.Leave += new System.EventHandler(this.txtTrigDelay_Leave);
            this.txtTrigDelay.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTrigDelay_KeyUp);
            this.txtTrigDelay.Enter += new System.EventHandler(this.txtTrigDelay_Enter);
            // 
            // rdiRising
            // 
            this.rdiRising.Location = new System.Drawing.Point(8, 104);
            this.rdiRising.Name = "rdiRising";
            this.rdiRising.Size = new System.Drawing.Size(80, 20);
            this.rdiRising.TabIndex = 7;
            this.rdiRising.Text = "Rising";
            this.rdiRising.Checked = true;
            // 
            // rdiFalling
            // 
            this.rdiFalling.Location = new System.Drawing.Point(96, 104);
            this.rdiFalling.Name = "rdiFalling";
            this.rdiFalling.Size = new System.Drawing.Size(80, 20);
            this.rdiFalling.TabIndex = 8;
            this.rdiFalling.Text = "Falling";
            this.rdiFalling.CheckedChanged += new System.EventHandler(this.rdiFalling_CheckedChanged);
            // 
            // grpTuningWizard
            // 
            this.grpTuningWizard.Controls.Add(this.btnDefaultTuning);
            this.grpTuningWizard.Controls.Add(this.btnStiff);
            this.grpTuningWizard.Controls.Add(this.btnMedium);
            this.grpTuningWizard.Controls.Add(this.btnGentle);
            this.grpTuningWizard.Location = new System.Drawing.Point(8, 8);
            this.grpTuningWizard.Name = "grpTuningWizard";
            this.grpTuningWizard.Size = new System.Drawing.Size(150, 160);
            this.grpTuningWizard.TabIndex = 0;
            this.grpTuningWizard.Text = "Tuning Presets";
            this.grpTuningWizard.TabStop = false;
            // 
            // btnGentle
            // 
            this.btnGentle.Location = new System.Drawing.Point(12, 20);
            this.btnGentle.Name = "btnGentle";
            this.btnGentle.Size = new System.Drawing.Size(124, 28);
            this.btnGentle.TabIndex = 0;
            this.btnGentle.Text = "Gentle";
            this.btnGentle.Click += new System.EventHandler(this.btnGentle_Click);
            // 
            // btnMedium
            // 
            this.btnMedium.Location = new System.Drawing.Point(12, 54);
            this.btnMedium.Name = "btnMedium";
            this.btnMedium.Size = new System.Drawing.Size(124, 28);
            this.btnMedium.TabIndex = 1;
            this.btnMedium.Text = "Medium";
            this.btnMedium.Click += new System.EventHandler(this.btnMedium_Click);
            // 
            // btnStiff
            // 
            this.btnStiff.Location = new System.Drawing.Point(12, 88);
            this.btnStiff.Name = "btnStiff";
            this.btnStiff.Size = new System.Drawing.Size(124, 28);
            this.btnStiff.TabIndex = 2;
            this.btnStiff.Text = "Stiff";
            this.btnStiff.Click += new System.EventHandler(this.btnStiff_Click);
            // 
            // btnDefaultTuning
            // 
            this.btnDefaultTuning.Location = new System.Drawing.Point(12, 122);
            this.btnDefaultTuning.Name = "btnDefaultTuning";
            this.btnDefaultTuning.Size = new System.Drawing.Size(124, 28);
            this.btnDefaultTuning.TabIndex = 3;
            this.btnDefaultTuning.Text = "Default";
            this.btnDefaultTuning.Click += new System.EventHandler(this.btnDefaultTuning_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grpPosTune);
            this.panel2.Controls.Add(this.grpVelTune);
            this.panel2.Location = new System.Drawing.Point(166, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(560, 84);
            this.panel2.TabIndex = 1;
            // 
            // grpVelTune
            // 
            this.grpVelTune.Controls.Add(this.label145);
            this.grpVelTune.Controls.Add(this.txtKvi);
            this.grpVelTune.Controls.Add(this.label22);
            this.grpVelTune.Controls.Add(this.label140);
            this.grpVelTune.Controls.Add(this.txtKvp);
            this.grpVelTune.Controls.Add(this.label17);
            this.grpVelTune.Location = new System.Drawing.Point(0, 0);
            this.grpVelTune.Name = "grpVelTune";
            this.grpVelTune.Size = new System.Drawing.Size(272, 80);
            this.grpVelTune.TabIndex = 0;
            this.grpVelTune.Text = "Velocity Loop Tuning";
            this.grpVelTune.TabStop = false;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(16, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(92, 16);
            this.label17.TabIndex = 2;
            this.label17.Text = "Proportional Gain";
            this.label17.AutoSize = true;
            // 
            // txtKvp
            // 
            this.toolTipScope.SetToolTip(this.txtKvp, "Kvp");
            this.txtKvp.Location = new System.Drawing.Point(16, 40);
            this.txtKvp.Name = "txtKvp";
            this.txtKvp.Size = new System.Drawing.Size(64, 20);
            this.txtKvp.TabIndex = 0;
            this.txtKvp.Text = "";
            this.txtKvp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKvp_KeyPress);
            this.txtKvp.Validating += new System.ComponentModel.CancelEventHandler(this.txtKvp_Validating);
            this.txtKvp.Leave += new System.EventHandler(this.txtKvp_Leave);
            this.txtKvp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtKvp_KeyUp);
            this.txtKvp.Enter += new System.EventHandler(this.txtKvp_Enter);
            // 
            // label140
            // 
            this.label140.Location = new System.Drawing.Point(88, 40);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(59, 16);
            this.label140.TabIndex = 4;
            this.label140.Text = "Arms/rad/s";
            this.label140.AutoSize = true;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(160, 24);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(69, 16);
            this.label22.TabIndex = 3;
            this.label22.Text = "Integral Gain";
            this.label22.AutoSize = true;
            // 
            // txtKvi
            // 
            this.toolTipScope.SetToolTip(this.txtKvi, "Kvi");
            this.txtKvi.Location = new System.Drawing.Point(160, 40);
            this.txtKvi.Name = "txtKvi";
            this.txtKvi.Size = new System.Drawing.Size(80, 20);
            this.txtKvi.TabIndex = 1;
            this.txtKvi.Text = "";
            this.txtKvi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKvi_KeyPress);
            this.txtKvi.Validating += new System.ComponentModel.CancelEventHandler(this.txtKvi_Validating);
            this.txtKvi.Leave += new System.EventHandler(this.txtKvi_Leave);
            this.txtKvi.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtKvi_KeyUp);
            this.txtKvi.Enter += new System.EventHandler(this.txtKvi_Enter);
            // 
            // label145
            // 
            this.label145.Location = new System.Drawing.Point(248, 40);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(17, 16);
            this.label145.TabIndex = 5;
            this.label145.Text = "Hz";
            this.label145.AutoSize = true;
            // 
            // grpPosTune
            // 
            this.grpPosTune.Controls.Add(this.label150);
            this.grpPosTune.Controls.Add(this.txtKvff);
            this.grpPosTune.Controls.Add(this.label24);
            this.grpPosTune.Controls.Add(this.label146);
            this.grpPosTune.Controls.Add(this.txtKpp);
            this.grpPosTune.Controls.Add(this.label23);
            this.grpPosTune.Location = new System.Drawing.Point(280, 0);
            this.grpPosTune.Name = "grpPosTune";
            this.grpPosTune.Size = new System.Drawing.Size(272, 80);
            this.grpPosTune.TabIndex = 1;
            this.grpPosTune.Text = "Position Loop Tuning";
            this.grpPosTune.TabStop = false;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(16, 24);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(92, 16);
            this.label23.TabIndex = 2;
            this.label23.Text = "Proportional Gain";
            this.label23.AutoSize = true;
            // 
            // txtKpp
            // 
            this.toolTipScope.SetToolTip(this.txtKpp, "Kpp");
            this.txtKpp.Location = new System.Drawing.Point(16, 40);
            this.txtKpp.Name = "txtKpp";
            this.txtKpp.Size = new System.Drawing.Size(64, 20);
            this.txtKpp.TabIndex = 0;
            this.txtKpp.Text = "";
            this.txtKpp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKpp_KeyPress);
            this.txtKpp.Validating += new System.ComponentModel.CancelEventHandler(this.txtKpp_Validating);
            this.txtKpp.Leave += new System.EventHandler(this.txtKpp_Leave);
            this.txtKpp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtKpp_KeyUp);
            this.txtKpp.Enter += new System.EventHandler(this.txtKpp_Enter);
            // 
            // label146
            // 
            this.label146.Location = new System.Drawing.Point(88, 40);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(17, 16);
            this.label146.TabIndex = 4;
            this.label146.Text = "Hz";
            this.label146.AutoSize = true;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(160, 24);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(95, 16);
            this.label24.TabIndex = 3;
            this.label24.Text = "Feedforward Gain";
            this.label24.AutoSize = true;
            // 
            // txtKvff
            // 
            this.toolTipScope.SetToolTip(this.txtKvff, "Kvff");
            this.txtKvff.Location = new System.Drawing.Point(160, 40);
            this.txtKvff.Name = "txtKvff";
            this.txtKvff.Size = new System.Drawing.Size(80, 20);
            this.txtKvff.TabIndex = 1;
            this.txtKvff.Text = "";
            this.txtKvff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKvff_KeyPress);
            this.txtKvff.Validating += new System.ComponentModel.CancelEventHandler(this.txtKvff_Validating);
            this.txtKvff.Leave += new System.EventHandler(this.txtKvff_Leave);
            this.txtKvff.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtKvff_KeyUp);
            this.txtKvff.Enter += new System.EventHandler(this.txtKvff_Enter);
            // 
            // label150
            // 
            this.label150.Location = new System.Drawing.Point(248, 40);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(14, 16);
            this.label150.TabIndex = 5;
            this.label150.Text = "%";
            this.label150.AutoSize = true;
            // 
            // grpFilters
            // 
            this.grpFilters.Controls.Add(this.label20);
            this.grpFilters.Controls.Add(this.txtARHPD);
            this.grpFilters.Controls.Add(this.label15);
            this.grpFilters.Controls.Add(this.label19);
            this.grpFilters.Controls.Add(this.txtARLPD);
            this.grpFilters.Controls.Add(this.label14);
            this.grpFilters.Controls.Add(this.label18);
            this.grpFilters.Controls.Add(this.txtARHPF);
            this.grpFilters.Controls.Add(this.label13);
            this.grpFilters.Controls.Add(this.label16);
            this.grpFilters.Controls.Add(this.txtARLPF);
            this.grpFilters.Controls.Add(this.label12);
            this.grpFilters.Location = new System.Drawing.Point(8, 8);
            this.grpFilters.Name = "grpFilters";
            this.grpFilters.Size = new System.Drawing.Size(176, 168);
            this.grpFilters.TabIndex = 0;
            this.grpFilters.Text = "Anti-Resonant Filters";
            this.grpFilters.TabStop = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 36);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 16);
            this.label12.TabIndex = 4;
            this.label12.Text = "ARLPF";
            this.label12.AutoSize = true;
            // 
            // txtARLPF
            // 
            this.toolTipScope.SetToolTip(this.txtARLPF, "ARLPF");
            this.txtARLPF.Location = new System.Drawing.Point(64, 32);
            this.txtARLPF.Name = "txtARLPF";
            this.txtARLPF.Size = new System.Drawing.Size(80, 20);
            this.txtARLPF.TabIndex = 0;
            this.txtARLPF.Text = "";
            this.txtARLPF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtARLPF_KeyPress);
            this.txtARLPF.Validating += new System.ComponentModel.CancelEventHandler(this.txtARLPF_Validating);
            this.txtARLPF.Leave += new System.EventHandler(this.txtARLPF_Leave);
            this.txtARLPF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtARLPF_KeyUp);
            this.txtARLPF.Enter += new System.EventHandler(this.txtARLPF_Enter);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(152, 36);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 16);
            this.label16.TabIndex = 8;
            this.label16.Text = "Hz";
            this.label16.AutoSize = true;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 68);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 16);
            this.label13.TabIndex = 5;
            this.label13.Text = "ARHPF";
            this.label13.AutoSize = true;
            // 
            // txtARHPF
            // 
            this.toolTipScope.SetToolTip(this.txtARHPF, "ARHPF");
            this.txtARHPF.Location = new System.Drawing.Point(64, 64);
            this.txtARHPF.Name = "txtARHPF";
            this.txtARHPF.Size = new System.Drawing.Size(80, 20);
            this.txtARHPF.TabIndex = 1;
            this.txtARHPF.Text = "";
            this.txtARHPF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtARHPF_KeyPress);
            this.txtARHPF.Validating += new System.ComponentModel.CancelEventHandler(this.txtARHPF_Validating);
            this.txtARHPF.Leave += new System.EventHandler(this.txtARHPF_Leave);
            this.txtARHPF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtARHPF_KeyUp);
            this.txtARHPF.Enter += new System.EventHandler(this.txtARHPF_Enter);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(152, 68);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 16);
            this.label18.TabIndex = 9;
            this.label18.Text = "Hz";
            this.label18.AutoSize = true;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 100);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 16);
            this.label14.TabIndex = 6;
            this.label14.Text = "ARLPD";
            this.label14.AutoSize = true;
            // 
            // txtARLPD
            // 
            this.toolTipScope.SetToolTip(this.txtARLPD, "ARLPD");
            this.txtARLPD.Location = new System.Drawing.Point(64, 96);
            this.txtARLPD.Name = "txtARLPD";
            this.txtARLPD.Size = new System.Drawing.Size(80, 20);
            this.txtARLPD.TabIndex = 2;
            this.txtARLPD.Text = "";
            this.txtARLPD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtARLPD_KeyPress);
            this.txtARLPD.Validating += new System.ComponentModel.CancelEventHandler(this.txtARLPD_Validating);
            this.txtARLPD.Leave += new System.EventHandler(this.txtARLPD_Leave);
            this.txtARLPD.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtARLPD_KeyUp);
            this.txtARLPD.Enter += new System.EventHandler(this.txtARLPD_Enter);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(152, 100);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 16);
            this.label19.TabIndex = 10;
            this.label19.Text = "";
            this.label19.AutoSize = true;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 132);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 16);
            this.label15.TabIndex = 7;
            this.label15.Text = "ARHPD";
            this.label15.AutoSize = true;
            // 
            // txtARHPD
            // 
            this.toolTipScope.SetToolTip(this.txtARHPD, "ARHPD");
            this.txtARHPD.Location = new System.Drawing.Point(64, 128);
            this.txtARHPD.Name = "txtARHPD";
            this.txtARHPD.Size = new System.Drawing.Size(80, 20);
            this.txtARHPD.TabIndex = 3;
            this.txtARHPD.Text = "";
            this.txtARHPD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtARHPD_KeyPress);
            this.txtARHPD.Validating += new System.ComponentModel.CancelEventHandler(this.txtARHPD_Validating);
            this.txtARHPD.Leave += new System.EventHandler(this.txtARHPD_Leave);
            this.txtARHPD.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtARHPD_KeyUp);
            this.txtARHPD.Enter += new System.EventHandler(this.txtARHPD_Enter);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(152, 132);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 16);
            this.label20.TabIndex = 11;
            this.label20.Text = "";
            this.label20.AutoSize = true;
            // 
            // grpMotionService
            // 
            this.grpMotionService.Controls.Add(this.pnlReversing);
            this.grpMotionService.Controls.Add(this.pnlMotionTask);
            this.grpMotionService.Controls.Add(this.cmbMotionServiceType);
            this.grpMotionService.Controls.Add(this.lblFunction);
            this.grpMotionService.Location = new System.Drawing.Point(8, 8);
            this.grpMotionService.Name = "grpMotionService";
            this.grpMotionService.Size = new System.Drawing.Size(300, 120);
            this.grpMotionService.TabIndex = 0;
            this.grpMotionService.Text = "Motion Service";
            this.grpMotionService.TabStop = false;
            // 
            // lblFunction
            // 
            this.lblFunction.Location = new System.Drawing.Point(8, 24);
            this.lblFunction.Name = "lblFunction";
            this.lblFunction.Size = new System.Drawing.Size(60, 16);
            this.lblFunction.TabIndex = 0;
            this.lblFunction.Text = "Function";
            // 
            // cmbMotionServiceType
            // 
            this.cmbMotionServiceType.Items.AddRange(new object[] {
                "Reversing Mode",
                "Motion Task Mode"});
            this.cmbMotionServiceType.Location = new System.Drawing.Point(72, 20);
            this.cmbMotionServiceType.Name = "cmbMotionServiceType";
            this.cmbMotionServiceType.Size = new System.Drawing.Size(150, 21);
            this.cmbMotionServiceType.TabIndex = 1;
            this.cmbMotionServiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMotionServiceType.SelectedIndexChanged += new System.EventHandler(this.cmbMotionServiceType_SelectedIndexChanged);
            // 
            // pnlMotionTask
            // 
            this.pnlMotionTask.Controls.Add(this.cmbTaskID);
            this.pnlMotionTask.Controls.Add(this.label6);
            this.pnlMotionTask.Location = new System.Drawing.Point(8, 48);
            this.pnlMotionTask.Name = "pnlMotionTask";
            this.pnlMotionTask.Size = new System.Drawing.Size(284, 64);
            this.pnlMotionTask.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(0, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "Task ID";
            // 
            // cmbTaskID
            // 
            this.cmbTaskID.Items.AddRange(new object[] {
                "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
                "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
                "40", "41", "42", "43", "44", "45", "46", "47", "48", "49", "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
                "60", "61", "62", "63", "64", "65", "66", "67", "68", "69", "70", "71", "72", "73", "74", "75", "76", "77", "78", "79",
                "80", "81", "82", "83", "84", "85", "86", "87", "88", "89", "90", "91", "92", "93", "94", "95", "96", "97", "98", "99",
                "100", "101", "102", "103", "104", "105", "106", "107", "108", "109", "110", "111", "112", "113", "114", "115", "116", "117", "118", "119",
                "120", "121", "122", "123", "124", "125", "126", "127", "128", "129", "130", "131", "132", "133", "134", "135", "136", "137", "138", "139",
                "140", "141", "142", "143", "144", "145", "146", "147", "148", "149", "150", "151", "152", "153", "154", "155", "156", "157", "158", "159",
                "160", "161", "162", "163", "164", "165", "166", "167", "168", "169", "170", "171", "172", "173", "174", "175", "176", "177", "178", "179",
                "180"});
            this.cmbTaskID.Location = new System.Drawing.Point(64, 4);
            this.cmbTaskID.Name = "cmbTaskID";
            this.cmbTaskID.Size = new System.Drawing.Size(80, 21);
            this.cmbTaskID.TabIndex = 1;
            this.cmbTaskID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // pnlReversing
            // 
            this.pnlReversing.Controls.Add(this.label11);
            this.pnlReversing.Controls.Add(this.txtReversingTime);
            this.pnlReversing.Controls.Add(this.label10);
            this.pnlReversing.Controls.Add(this.label8);
            this.pnlReversing.Controls.Add(this.txtReversingSpeed);
            this.pnlReversing.Controls.Add(this.label7);
            this.pnlReversing.Location = new System.Drawing.Point(8, 48);
            this.pnlReversing.Name = "pnlReversing";
            this.pnlReversing.Size = new System.Drawing.Size(284, 64);
            this.pnlReversing.TabIndex = 3;
            this.pnlReversing.Visible = false;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(0, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 16);
            this.label7.TabIndex = 0;
            this.label7.Text = "Speed";
            // 
            // txtReversingSpeed
            // 
            this.txtReversingSpeed.Location = new System.Drawing.Point(64, 4);
            this.txtReversingSpeed.Name = "txtReversingSpeed";
            this.txtReversingSpeed.Size = new System.Drawing.Size(80, 20);
            this.txtReversingSpeed.TabIndex = 1;
            this.txtReversingSpeed.Text = "500";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(148, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 16);
            this.label8.TabIndex = 2;
            this.label8.Text = "RPM";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(0, 36);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 16);
            this.label10.TabIndex = 3;
            this.label10.Text = "Time";
            // 
            // txtReversingTime
            // 
            this.txtReversingTime.Location = new System.Drawing.Point(64, 32);
            this.txtReversingTime.Name = "txtReversingTime";
            this.txtReversingTime.Size = new System.Drawing.Size(80, 20);
            this.txtReversingTime.TabIndex = 4;
            this.txtReversingTime.Text = "250";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(148, 36);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 16);
            this.label11.TabIndex = 5;
            this.label11.Text = "msec";
            // 
            // grpStartStop
            // 
            this.grpStartStop.Controls.Add(this.btnStopMotion);
            this.grpStartStop.Controls.Add(this.btnStartMotion);
            this.grpStartStop.Location = new System.Drawing.Point(316, 8);
            this.grpStartStop.Name = "grpStartStop";
            this.grpStartStop.Size = new System.Drawing.Size(150, 120);
            this.grpStartStop.TabIndex = 1;
            this.grpStartStop.Text = "Motion";
            this.grpStartStop.TabStop = false;
            // 
            // btnStartMotion
            // 
            this.btnStartMotion.Location = new System.Drawing.Point(12, 24);
            this.btnStartMotion.Name = "btnStartMotion";
            this.btnStartMotion.Size = new System.Drawing.Size(124, 28);
            this.btnStartMotion.TabIndex = 0;
            this.btnStartMotion.Text = "Start";
            this.btnStartMotion.Click += new System.EventHandler(this.btnStartMotion_Click);
            // 
            // btnStopMotion
            // 
            this.btnStopMotion.Location = new System.Drawing.Point(12, 60);
            this.btnStopMotion.Name = "btnStopMotion";
            this.btnStopMotion.Size = new System.Drawing.Size(124, 28);
            this.btnStopMotion.TabIndex = 1;
            this.btnStopMotion.Text = "Stop";
            this.btnStopMotion.Click += new System.EventHandler(this.btnStopMotion_Click);
            // 
            // grpSWEnable
            // 
            this.grpSWEnable.Controls.Add(this.rdiDisable);
            this.grpSWEnable.Controls.Add(this.rdiEnable);
            this.grpSWEnable.Location = new System.Drawing.Point(474, 8);
            this.grpSWEnable.Name = "grpSWEnable";
            this.grpSWEnable.Size = new System.Drawing.Size(150, 120);
            this.grpSWEnable.TabIndex = 2;
            this.grpSWEnable.Text = "Software Enable";
            this.grpSWEnable.TabStop = false;
            // 
            // rdiEnable
            // 
            this.rdiEnable.Location = new System.Drawing.Point(16, 28);
            this.rdiEnable.Name = "rdiEnable";
            this.rdiEnable.Size = new System.Drawing.Size(110, 20);
            this.rdiEnable.TabIndex = 0;
            this.rdiEnable.Text = "Enabled";
            this.rdiEnable.CheckedChanged += new System.EventHandler(this.rdiEnable_CheckedChanged);
            // 
            // rdiDisable
            // 
            this.rdiDisable.Location = new System.Drawing.Point(16, 60);
            this.rdiDisable.Name = "rdiDisable";
            this.rdiDisable.Size = new System.Drawing.Size(110, 20);
            this.rdiDisable.TabIndex = 1;
            this.rdiDisable.Text = "Disabled";
            this.rdiDisable.CheckedChanged += new System.EventHandler(this.rdiDisable_CheckedChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // tmScope
            // 
            this.tmScope.Interval = 100;
            this.tmScope.Tick += new System.EventHandler(this.tmScope_Tick);
            // 
            // tmScopeDone
            // 
            this.tmScopeDone.Interval = 200;
            this.tmScopeDone.Tick += new System.EventHandler(this.tmScopeDone_Tick);
            // 
            // frmScope
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(980, 700);
            this.Controls.Add(this.Pesgo1);
            this.Controls.Add(this.tbcScopeMain);
            this.Controls.Add(this.panel1);
            this.Name = "frmScope";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Digital Software Oscilloscope";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmScope_Closing);
            this.Load += new System.EventHandler(this.frmScope_Load);
            this.tbcScopeMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.grpStartRecording.ResumeLayout(false);
            this.tbpConfiguration.ResumeLayout(false);
            this.tbpTuning.ResumeLayout(false);
            this.tbpAdvTuning.ResumeLayout(false);
            this.tbpMotionService.ResumeLayout(false);
            this.grpTimebase.ResumeLayout(false);
            this.grpTrigger.ResumeLayout(false);
            this.grpTuningWizard.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.grpVelTune.ResumeLayout(false);
            this.grpPosTune.ResumeLayout(false);
            this.grpFilters.ResumeLayout(false);
            this.grpMotionService.ResumeLayout(false);
            this.pnlMotionTask.ResumeLayout(false);
            this.pnlReversing.ResumeLayout(false);
            this.grpStartStop.ResumeLayout(false);
            this.grpSWEnable.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
