/*
 * Builds the main window of the drive configuration tool: a menu bar, a main toolbar, a row of
 * small jog, enable and stop toolbars, a drive tree on the left with a splitter, and a scrolling
 * main panel holding the status display. InitializeComponent first constructs every control, then
 * suspends layout on the containers, then sets properties and wires event handlers. It then adds
 * controls to their parents and resumes layout last. The status display pairs red and green images
 * per input, output and fault state, with each pair stacked at one spot. Two 500 ms timers start
 * running as soon as the form is built, while a third waits to be enabled.
 */
using System;
using System.Drawing;
using System.Data.OleDb;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Threading;
using Gigasoft.ProEssentials;
using Gigasoft.ProEssentials.Enums;
using ADODB;
using Graphics = System.Drawing.Graphics;
using Bitmap = System.Drawing.Bitmap;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;
using Icon = System.Drawing.Icon;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using RectangleF = System.Drawing.RectangleF;
using Size = System.Drawing.Size;
using Brush = System.Drawing.Brush;
using Pen = System.Drawing.Pen;

namespace NorsaLin
{
	/// <summary>
	/// The main form for the S200 Configuration Toolset
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region Form Designed Stuff

		/// <summary>
		/// The image list and all three timers are passed this container in their constructors, so
		/// they are registered with it rather than with the form's control tree.
		/// </summary>
		private System.ComponentModel.Container components;
		private System.Windows.Forms.MainMenu mnu1;
		private System.Windows.Forms.MenuItem mnuFile;
		private System.Windows.Forms.MenuItem mnuNew;
		private System.Windows.Forms.MenuItem mnuOpen;
		private System.Windows.Forms.MenuItem mnuView;
		private System.Windows.Forms.MenuItem mnuUtilities;
		private System.Windows.Forms.MenuItem mnuWizards;
		private System.Windows.Forms.MenuItem mnuHelp;
		private System.Windows.Forms.MenuItem mnuToolBar;
		private System.Windows.Forms.MenuItem mnuStatusBar;
		private System.Windows.Forms.MenuItem mnuContents;
		private System.Windows.Forms.MenuItem mnuTopic;
		private System.Windows.Forms.MenuItem mnuAbout;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.ToolBar toolBar1;
		private System.Windows.Forms.ToolBarButton tbbtnNew;
		private System.Windows.Forms.ToolBarButton tbbtnOpen;
		private System.Windows.Forms.ToolBarButton tbbtnClose;
		private System.Windows.Forms.ToolBarButton tbbtnSave;
		/// <summary>
		/// Docked left at 250 pixels wide. Its context menu is assigned here, but no items are
		/// added to that menu here. BeforeSelect, AfterSelect and MouseUp are all routed to
		/// handlers.
		/// </summary>
		private System.Windows.Forms.TreeView tvwDrives;
		private System.Windows.Forms.MenuItem mnuExit;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.MenuItem mnuSave;
		private System.Windows.Forms.MenuItem mnuSaveAs;
		/// <summary>
		/// Shared by toolBar1 through toolBar5, so every button ImageIndex refers to one image
		/// stream loaded from resources. For example, tbbtnTuning and tbbtnConnect both use index
		/// 5.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.MenuItem mnuClose;
		private System.Windows.Forms.ContextMenu tvwContextMenu;
		/// <summary>
		/// MinSize and MinExtra are both 0, so dragging can shrink either the tree or the main
		/// panel to zero width.
		/// </summary>
		private System.Windows.Forms.Splitter splitter1;
		/// <summary>
		/// Fills whatever the toolbar, status bar, tree and splitter leave. AutoScroll lets the 526
		/// by 467 status panel scroll when the window is smaller than that.
		/// </summary>
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Panel pnlStatus;
		/// <summary>
		/// Starts hidden. It holds read-only boxes for VelFB, VelCmd, ICmd, STATUS and STAT next to
		/// their captions.
		/// </summary>
		private System.Windows.Forms.Panel pnlStatusTest;
		private System.Windows.Forms.TextBox txtVelFB;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox txtVelCmd;
		private System.Windows.Forms.TextBox txtICmd;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txtSTATUS;
		private System.Windows.Forms.TextBox txtSTAT;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.GroupBox grpSystemStatus;
		/// <summary>
		/// Green, yellow and red fault images share location (16,24) and size 24 by 24. Which one
		/// shows depends on visibility and z-order, not position. Green is added to the group
		/// first, which puts it in front.
		/// </summary>
		private System.Windows.Forms.PictureBox picFaultStatusG;
		private System.Windows.Forms.PictureBox picFaultStatusY;
		private System.Windows.Forms.TextBox txtErrCode;
		private System.Windows.Forms.Label label19;
		/// <summary>
		/// Starts invisible, so it appears only once its Visible property is set elsewhere.
		/// </summary>
		private System.Windows.Forms.Button btnFaultReset;
		private System.Windows.Forms.PictureBox picFaultStatusR;
		private System.Windows.Forms.Label lblFaultStatus;
		private System.Windows.Forms.GroupBox grpGeneralInfo;
		private System.Windows.Forms.Label lblMotorModel;
		private System.Windows.Forms.Label lblOpMode;
		private System.Windows.Forms.Label lblDriveModel;
		private System.Windows.Forms.Label lblDriveFW;
		private System.Windows.Forms.Label lblMode;
		private System.Windows.Forms.Label lblFW;
		private System.Windows.Forms.Label lblMotor;
		private System.Windows.Forms.Label lblDrive;
		private System.Windows.Forms.GroupBox grpStatusOutputs;
		private System.Windows.Forms.PictureBox picOutput3R;
		private System.Windows.Forms.PictureBox picOutput1R;
		private System.Windows.Forms.PictureBox picOutput2R;
		private System.Windows.Forms.PictureBox picOutput3G;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Starts as "00" and is read-only. txtInputs is configured the same way.
		/// </summary>
		private System.Windows.Forms.TextBox txtOutputs;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.PictureBox picOutput2G;
		private System.Windows.Forms.PictureBox picOutput1G;
		private System.Windows.Forms.Label lblOutput3;
		private System.Windows.Forms.Label lblOutput2;
		private System.Windows.Forms.Label lblOutput1;
		private System.Windows.Forms.GroupBox grpStatusInputs;
		private System.Windows.Forms.PictureBox picInput7R;
		private System.Windows.Forms.PictureBox picInput6R;
		private System.Windows.Forms.PictureBox picInput5R;
		private System.Windows.Forms.PictureBox picInput4R;
		private System.Windows.Forms.PictureBox picInput1R;
		private System.Windows.Forms.PictureBox picInput10R;
		private System.Windows.Forms.PictureBox picInput9R;
		private System.Windows.Forms.PictureBox picInput8R;
		private System.Windows.Forms.PictureBox picInput7G;
		private System.Windows.Forms.PictureBox picInput6G;
		private System.Windows.Forms.PictureBox picInput5G;
		private System.Windows.Forms.PictureBox picInput1G;
		private System.Windows.Forms.PictureBox picInput4G;
		private System.Windows.Forms.PictureBox picInput3R;
		private System.Windows.Forms.PictureBox picInput2R;
		private System.Windows.Forms.PictureBox picInput10G;
		private System.Windows.Forms.PictureBox picInput9G;
		private System.Windows.Forms.PictureBox picInput8G;
		private System.Windows.Forms.Label lblInput10;
		private System.Windows.Forms.Label lblInput9;
		private System.Windows.Forms.Label lblInput8;
		private System.Windows.Forms.Label lblInput7;
		private System.Windows.Forms.Label lblInput6;
		private System.Windows.Forms.Label lblInput5;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtInputs;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.PictureBox picInput3G;
		private System.Windows.Forms.PictureBox picInput2G;
		private System.Windows.Forms.Label lblInput4;
		private System.Windows.Forms.Label lblInput3;
		private System.Windows.Forms.Label lblInput2;
		private System.Windows.Forms.Label lblInput1;
		private System.Windows.Forms.GroupBox groupBox24;
		/// <summary>
		/// Disabled and holding one placeholder item. It sits inside groupBox24, which is itself
		/// hidden.
		/// </summary>
		private System.Windows.Forms.ListBox lstFaults;
		private System.Windows.Forms.GroupBox grpStatusMotor;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label lblVelocityCmd;
		private System.Windows.Forms.TextBox txtFeedbackVel;
		private System.Windows.Forms.TextBox txtCommandVel;
		private System.Windows.Forms.TextBox txtFeedbackPos;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.TextBox txtCommandPos;
		private System.Windows.Forms.Label lblPositionCmd;
		private System.Windows.Forms.Button btnSTHelp;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox picDrive;
		/// <summary>
		/// Enabled at construction with a 500 ms interval, so tmStart_Tick first fires about half a
		/// second after the form is built.
		/// </summary>
		private System.Windows.Forms.Timer tmStart;
		private System.Windows.Forms.PictureBox picDM;
		/// <summary>
		/// Also enabled with a 500 ms interval. tmStatus_Tick is therefore called about twice a
		/// second for as long as the timer stays enabled.
		/// </summary>
		private System.Windows.Forms.Timer tmStatus;
		private System.Windows.Forms.MenuItem mnuDiagnosticWizard;
		private System.Windows.Forms.MenuItem mnuMfgUtilities;
		private System.Windows.Forms.MenuItem mnuMotionTest;
		private System.Windows.Forms.MenuItem mnuTuningWizard;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem mnuMotorDatabase;
		private System.Windows.Forms.MenuItem mnuCommunication;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem mnuEditVarOnline;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem mnuVariableViewer;
		private System.Windows.Forms.MenuItem mnuOscilloscope;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem mnuColdstart;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.MenuItem mnuQuickSetupWizard;
		private System.Windows.Forms.MenuItem mnuSetupWizard;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.OpenFileDialog openFileDlg;
        /// <summary>
        /// Neither recent1 nor recent2 is assigned in InitializeComponent.
        /// </summary>
        private String[] recent1;
        private String[] recent2;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem menuItem15;
		private System.Windows.Forms.MenuItem menuItem17;
		private System.Windows.Forms.MenuItem mnuInertiaCalculator;
        private System.Windows.Forms.MenuItem mnuNVSave;
		private System.Windows.Forms.MenuItem mnuNVLoad;
        private System.Windows.Forms.SaveFileDialog saveFileDlg;
		private System.Windows.Forms.MenuItem mnuFWUpgrade;
		private System.Windows.Forms.ToolBarButton tbbtnNVSave;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.ToolBarButton tbbtnColdStart;
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		private System.Windows.Forms.ToolBarButton tbbtnHelp;
		private System.Windows.Forms.ToolBarButton tbbtnHome;
		private System.Windows.Forms.MenuItem mnuUnconfigure;
		private System.Windows.Forms.MenuItem menuItem16;
		private System.Windows.Forms.ToolBarButton tbbtnConnect;
		private System.Windows.Forms.ToolBarButton toolBarButton9;
		private System.Windows.Forms.ToolBarButton tbbtnComm;
		private System.Windows.Forms.ToolBarButton toolBarButton2;
		private System.Windows.Forms.ToolBarButton tbbtnScope;
		private System.Windows.Forms.ToolBarButton tbbtnTuning;
		/// <summary>
		/// toolBar2 is undocked and placed by hand at x 616 on the top row. The others sit at
		/// toolBar4 552, txtJOG 648, toolBar3 696 and toolBar5 736. Besides ButtonClick it wires
		/// MouseDown, MouseLeave and KeyDown. toolBar3 wires MouseDown and MouseLeave.
		/// </summary>
		private System.Windows.Forms.ToolBar toolBar2;
		private System.Windows.Forms.ToolBarButton tb2btnJogCCW;
		/// <summary>
		/// Unlike the other timers it is created disabled. Its 500 ms tick runs only after
		/// something sets Enabled to true.
		/// </summary>
		private System.Windows.Forms.Timer tmColdstart;
		/// <summary>
		/// Starts disabled with text "30", centered. KeyPress, KeyUp, Enter, Leave and Validating
		/// all have handlers, so edits pass through several of them before the value leaves the
		/// box.
		/// </summary>
		private System.Windows.Forms.TextBox txtJOG;
		private System.Windows.Forms.ToolBar toolBar4;
		private System.Windows.Forms.ToolBarButton tb4btnEnable;
		private System.Windows.Forms.ToolBarButton tb4btnDisable;
		private System.Windows.Forms.ToolBar toolBar3;
		private System.Windows.Forms.ToolBarButton tb3btnJogCW;
		private System.Windows.Forms.ToolBar toolBar5;
		private System.Windows.Forms.ToolBarButton tb5btnStop;

		/// <summary>
		/// Every MenuItem Index matches its position in its parent's AddRange array; keep them in
		/// step if items are reordered. Items with Text "-" are separators. Save As, Contents and
		/// Topic Search start disabled, while Tuning Wizard, Inertia Calculator and Mfg Utilities
		/// are hidden. Most toolbar buttons that act on a drive start disabled. Controls are added
		/// to the form with toolBar5 first and statusBar1 last. Docking is applied from the
		/// last-added control backward, so the status bar takes the bottom, toolBar1 the top, the
		/// tree the left, then the splitter, and pnlMain fills what remains. The undocked jog and
		/// enable toolbars are added before toolBar1, which keeps them in front of it where they
		/// overlap its strip. HelpButton together with SetShowHelp connects the form to the help
		/// file named by HELPFILENAME. Layout is resumed on each container only after all of its
		/// children are configured.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.mnu1 = new System.Windows.Forms.MainMenu();
			this.mnuFile = new System.Windows.Forms.MenuItem();
			this.mnuNew = new System.Windows.Forms.MenuItem();
			this.mnuOpen = new System.Windows.Forms.MenuItem();
			this.mnuClose = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.mnuSave = new System.Windows.Forms.MenuItem();
			this.mnuSaveAs = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.mnuExit = new System.Windows.Forms.MenuItem();
			this.mnuView = new System.Windows.Forms.MenuItem();
			this.mnuToolBar = new System.Windows.Forms.MenuItem();
			this.mnuStatusBar = new System.Windows.Forms.MenuItem();
			this.mnuUtilities = new System.Windows.Forms.MenuItem();
			this.mnuTuningWizard = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.mnuMotorDatabase = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.mnuEditVarOnline = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuVariableViewer = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.mnuOscilloscope = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.mnuColdstart = new System.Windows.Forms.MenuItem();
			this.menuItem14 = new System.Windows.Forms.MenuItem();
			this.mnuNVSave = new System.Windows.Forms.MenuItem();
			this.menuItem15 = new System.Windows.Forms.MenuItem();
			this.mnuNVLoad = new System.Windows.Forms.MenuItem();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.mnuUnconfigure = new System.Windows.Forms.MenuItem();
			this.menuItem16 = new System.Windows.Forms.MenuItem();
			this.mnuFWUpgrade = new System.Windows.Forms.MenuItem();
			this.mnuInertiaCalculator = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.mnuWizards = new System.Windows.Forms.MenuItem();
			this.mnuCommunication = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.mnuQuickSetupWizard = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.mnuSetupWizard = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.mnuDiagnosticWizard = new System.Windows.Forms.MenuItem();
			this.mnuMfgUtilities = new System.Windows.Forms.MenuItem();
			this.mnuMotionTest = new System.Windows.Forms.MenuItem();
			this.menuItem17 = new System.Windows.Forms.MenuItem();
			this.mnuHelp = new System.Windows.Forms.MenuItem();
			this.mnuContents = new System.Windows.Forms.MenuItem();
			this.mnuTopic = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.mnuAbout = new System.Windows.Forms.MenuItem();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.tbbtnNew = new System.Windows.Forms.ToolBarButton();
			this.tbbtnOpen = new System.Windows.Forms.ToolBarButton();
			this.tbbtnClose = new System.Windows.Forms.ToolBarButton();
			this.tbbtnSave = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton9 = new System.Windows.Forms.ToolBarButton();
			this.tbbtnComm = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
			this.tbbtnScope = new System.Windows.Forms.ToolBarButton();
			this.tbbtnTuning = new System.Windows.Forms.ToolBarButton();
			this.tbbtnNVSave = new System.Windows.Forms.ToolBarButton();
			this.tbbtnColdStart = new System.Windows.Forms.ToolBarButton();
			this.tbbtnHelp = new System.Windows.Forms.ToolBarButton();
			this.tbbtnHome = new System.Windows.Forms.ToolBarButton();
			this.tbbtnConnect = new System.Windows.Forms.ToolBarButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.tvwDrives = new System.Windows.Forms.TreeView();
			this.tvwContextMenu = new System.Windows.Forms.ContextMenu();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pnlStatus = new System.Windows.Forms.Panel();
			this.pnlStatusTest = new System.Windows.Forms.Panel();
			this.txtVelFB = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtVelCmd = new System.Windows.Forms.TextBox();
			this.txtICmd = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.txtSTATUS = new System.Windows.Forms.TextBox();
			this.txtSTAT = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.grpSystemStatus = new System.Windows.Forms.GroupBox();
			this.picFaultStatusG = new System.Windows.Forms.PictureBox();
			this.picFaultStatusY = new System.Windows.Forms.PictureBox();
			this.txtErrCode = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.btnFaultReset = new System.Windows.Forms.Button();
			this.picFaultStatusR = new System.Windows.Forms.PictureBox();
			this.lblFaultStatus = new System.Windows.Forms.Label();
			this.grpGeneralInfo = new System.Windows.Forms.GroupBox();
			this.lblMotorModel = new System.Windows.Forms.Label();
			this.lblOpMode = new System.Windows.Forms.Label();
			this.lblDriveModel = new System.Windows.Forms.Label();
			this.lblDriveFW = new System.Windows.Forms.Label();
			this.lblMode = new System.Windows.Forms.Label();
			this.lblFW = new System.Windows.Forms.Label();
			this.lblMotor = new System.Windows.Forms.Label();
			this.lblDrive = new System.Windows.Forms.Label();
			this.grpStatusOutputs = new System.Windows.Forms.GroupBox();
			this.picOutput3R = new System.Windows.Forms.PictureBox();
			this.picOutput1R = new System.Windows.Forms.PictureBox();
			this.picOutput2R = new System.Windows.Forms.PictureBox();
			this.picOutput3G = new System.Windows.Forms.PictureBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtOutputs = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.picOutput2G = new System.Windows.Forms.PictureBox();
			this.picOutput1G = new System.Windows.Forms.PictureBox();
			this.lblOutput3 = new System.Windows.Forms.Label();
			this.lblOutput2 = new System.Windows.Forms.Label();
			this.lblOutput1 = new System.Windows.Forms.Label();
			this.grpStatusInputs = new System.Windows.Forms.GroupBox();
			this.picInput7R = new System.Windows.Forms.PictureBox();
			this.picInput6R = new System.Windows.Forms.PictureBox();
			this.picInput5R = new System.Windows.Forms.PictureBox();
			this.picInput4R = new System.Windows.Forms.PictureBox();
			this.picInput1R = new System.Windows.Forms.PictureBox();
			this.picInput10R = new System.Windows.Forms.PictureBox();
			this.picInput9R = new System.Windows.Forms.PictureBox();
			this.picInput8R = new System.Windows.Forms.PictureBox();
			this.picInput7G = new System.Windows.Forms.PictureBox();
			this.picInput6G = new System.Windows.Forms.PictureBox();
			this.picInput5G = new System.Windows.Forms.PictureBox();
			this.picInput1G = new System.Windows.Forms.PictureBox();
			this.picInput4G = new System.Windows.Forms.PictureBox();
			this.picInput3R = new System.Windows.Forms.PictureBox();
			this.picInput2R = new System.Windows.Forms.PictureBox();
			this.picInput10G = new System.Windows.Forms.PictureBox();
			this.picInput9G = new System.Windows.Forms.PictureBox();
			this.picInput8G = new System.Windows.Forms.PictureBox();
			this.lblInput10 = new System.Windows.Forms.Label();
			this.lblInput9 = new System.Windows.Forms.Label();
			this.lblInput8 = new System.Windows.Forms.Label();
			this.lblInput7 = new System.Windows.Forms.Label();
			this.lblInput6 = new System.Windows.Forms.Label();
			this.lblInput5 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtInputs = new System.Windows.Forms.TextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.picInput3G = new System.Windows.Forms.PictureBox();
			this.picInput2G = new System.Windows.Forms.PictureBox();
			this.lblInput4 = new System.Windows.Forms.Label();
			this.lblInput3 = new System.Windows.Forms.Label();
			this.lblInput2 = new System.Windows.Forms.Label();
			this.lblInput1 = new System.Windows.Forms.Label();
			this.groupBox24 = new System.Windows.Forms.GroupBox();
			this.lstFaults = new System.Windows.Forms.ListBox();
			this.grpStatusMotor = new System.Windows.Forms.GroupBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.lblVelocityCmd = new System.Windows.Forms.Label();
			this.txtFeedbackVel = new System.Windows.Forms.TextBox();
			this.txtCommandVel = new System.Windows.Forms.TextBox();
			this.txtFeedbackPos = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.txtCommandPos = new System.Windows.Forms.TextBox();
			this.lblPositionCmd = new System.Windows.Forms.Label();
			this.btnSTHelp = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.picDrive = new System.Windows.Forms.PictureBox();
			this.tmStart = new System.Windows.Forms.Timer(this.components);
			this.picDM = new System.Windows.Forms.PictureBox();
			this.tmStatus = new System.Windows.Forms.Timer(this.components);
			this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.saveFileDlg = new System.Windows.Forms.SaveFileDialog();
			this.toolBar2 = new System.Windows.Forms.ToolBar();
			this.tb2btnJogCCW = new System.Windows.Forms.ToolBarButton();
			this.tmColdstart = new System.Windows.Forms.Timer(this.components);
			this.txtJOG = new System.Windows.Forms.TextBox();
			this.toolBar4 = new System.Windows.Forms.ToolBar();
			this.tb4btnEnable = new System.Windows.Forms.ToolBarButton();
			this.tb4btnDisable = new System.Windows.Forms.ToolBarButton();
			this.toolBar3 = new System.Windows.Forms.ToolBar();
			this.tb3btnJogCW = new System.Windows.Forms.ToolBarButton();
			this.toolBar5 = new System.Windows.Forms.ToolBar();
			this.tb5btnStop = new System.Windows.Forms.ToolBarButton();
			this.pnlMain.SuspendLayout();
			this.pnlStatus.SuspendLayout();
			this.pnlStatusTest.SuspendLayout();
			this.grpSystemStatus.SuspendLayout();
			this.grpGeneralInfo.SuspendLayout();
			this.grpStatusOutputs.SuspendLayout();
			this.grpStatusInputs.SuspendLayout();
			this.groupBox24.SuspendLayout();
			this.grpStatusMotor.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnu1
			// 
			this.mnu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				 this.mnuFile,
																				 this.mnuView,
																				 this.mnuUtilities,
																				 this.mnuWizards,
																				 this.mnuMfgUtilities,
																				 this.mnuHelp});
			// 
			// mnuFile
			// 
			this.mnuFile.Index = 0;
			this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuNew,
																					this.mnuOpen,
																					this.mnuClose,
																					this.menuItem12,
																					this.mnuSave,
																					this.mnuSaveAs,
																					this.menuItem6,
																					this.mnuExit});
			this.mnuFile.Text = "File";
			// 
			// mnuNew
			// 
			this.mnuNew.Index = 0;
			this.mnuNew.Text = "New";
			this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
			// 
			// mnuOpen
			// 
			this.mnuOpen.Index = 1;
			this.mnuOpen.Text = "Open";
			this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
			// 
			// mnuClose
			// 
			this.mnuClose.Index = 2;
			this.mnuClose.Text = "Close";
			this.mnuClose.Click += new System.EventHandler(this.mnuClose_Click);
			// 
			// menuItem12
			// 
			this.menuItem12.Index = 3;
			this.menuItem12.Text = "-";
			// 
			// mnuSave
			// 
			this.mnuSave.Index = 4;
			this.mnuSave.Text = "Save";
			this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
			// 
			// mnuSaveAs
			// 
			this.mnuSaveAs.Enabled = false;
			this.mnuSaveAs.Index = 5;
			this.mnuSaveAs.Text = "Save As";
			this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 6;
			this.menuItem6.Text = "-";
			// 
			// mnuExit
			// 
			this.mnuExit.Index = 7;
			this.mnuExit.Text = "Exit";
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// mnuView
			// 
			this.mnuView.Index = 1;
			this.mnuView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuToolBar,
																					this.mnuStatusBar});
			this.mnuView.Text = "View";
			// 
			// mnuToolBar
			// 
			this.mnuToolBar.Checked = true;
			this.mnuToolBar.Index = 0;
			this.mnuToolBar.Text = "Toolbar";
			this.mnuToolBar.Click += new System.EventHandler(this.mnuToolBar_Click);
			// 
			// mnuStatusBar
			// 
			this.mnuStatusBar.Checked = true;
			this.mnuStatusBar.Index = 1;
			this.mnuStatusBar.Text = "Status Bar";
			this.mnuStatusBar.Click += new System.EventHandler(this.mnuStatusBar_Click);
			// 
			// mnuUtilities
			// 
			this.mnuUtilities.Index = 2;
			this.mnuUtilities.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.mnuTuningWizard,
																						 this.menuItem3,
																						 this.mnuMotorDatabase,
																						 this.menuItem4,
																						 this.mnuEditVarOnline,
																						 this.menuItem1,
																						 this.mnuVariableViewer,
																						 this.menuItem10,
																						 this.mnuOscilloscope,
																						 this.menuItem8,
																						 this.mnuColdstart,
																						 this.menuItem14,
																						 this.mnuNVSave,
																						 this.menuItem15,
																						 this.mnuNVLoad,
																						 this.menuItem13,
																						 this.mnuUnconfigure,
																						 this.menuItem16,
																						 this.mnuFWUpgrade,
																						 this.mnuInertiaCalculator,
																						 this.menuItem7});
			this.mnuUtilities.Text = "Utilities";
			// 
			// mnuTuningWizard
			// 
			this.mnuTuningWizard.Enabled = false;
			this.mnuTuningWizard.Index = 0;
			this.mnuTuningWizard.Text = "Tuning Wizard";
			this.mnuTuningWizard.Visible = false;
			this.mnuTuningWizard.Click += new System.EventHandler(this.mnuTuningWizard_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Enabled = false;
			this.menuItem3.Index = 1;
			this.menuItem3.Text = "-";
			this.menuItem3.Visible = false;
			// 
			// mnuMotorDatabase
			// 
			this.mnuMotorDatabase.Index = 2;
			this.mnuMotorDatabase.Text = "Motor Database Editor";
			this.mnuMotorDatabase.Click += new System.EventHandler(this.mnuMotorDatabase_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 3;
			this.menuItem4.Text = "-";
			// 
			// mnuEditVarOnline
			// 
			this.mnuEditVarOnline.Index = 4;
			this.mnuEditVarOnline.Text = "Edit Variables Online";
			this.mnuEditVarOnline.Click += new System.EventHandler(this.mnuEditVarOnline_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 5;
			this.menuItem1.Text = "-";
			// 
			// mnuVariableViewer
			// 
			this.mnuVariableViewer.Index = 6;
			this.mnuVariableViewer.Text = "Variable Browser";
			this.mnuVariableViewer.Click += new System.EventHandler(this.mnuVariableViewer_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Index = 7;
			this.menuItem10.Text = "-";
			// 
			// mnuOscilloscope
			// 
			this.mnuOscilloscope.Index = 8;
			this.mnuOscilloscope.Text = "Digital Software Oscilloscope";
			this.mnuOscilloscope.Click += new System.EventHandler(this.mnuOscilloscope_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 9;
			this.menuItem8.Text = "-";
			// 
			// mnuColdstart
			// 
			this.mnuColdstart.Index = 10;
			this.mnuColdstart.Text = "Coldstart Drive";
			this.mnuColdstart.Click += new System.EventHandler(this.mnuColdstart_Click);
			// 
			// menuItem14
			// 
			this.menuItem14.Index = 11;
			this.menuItem14.Text = "-";
			// 
			// mnuNVSave
			// 
			this.mnuNVSave.Index = 12;
			this.mnuNVSave.Text = "Save Drive Parameters to Permanent Memory (NVSAVE)";
			this.mnuNVSave.Click += new System.EventHandler(this.mnuNVSave_Click);
			// 
			// menuItem15
			// 
			this.menuItem15.Index = 13;
			this.menuItem15.Text = "-";
			// 
			// mnuNVLoad
			// 
			this.mnuNVLoad.Index = 14;
			this.mnuNVLoad.Text = "Upload Drive Parameters from Permanent Memory (NVLOAD)";
			this.mnuNVLoad.Click += new System.EventHandler(this.mnuNVLoad_Click);
			// 
			// menuItem13
			// 
			this.menuItem13.Index = 15;
			this.menuItem13.Text = "-";
			// 
			// mnuUnconfigure
			// 
			this.mnuUnconfigure.Index = 16;
			this.mnuUnconfigure.Text = "Reset Drive To Factory Defaults (UNCONFIGURE)";
			this.mnuUnconfigure.Click += new System.EventHandler(this.mnuUnconfigure_Click);
			// 
			// menuItem16
			// 
			this.menuItem16.Index = 17;
			this.menuItem16.Text = "-";
			// 
			// mnuFWUpgrade
			// 
			this.mnuFWUpgrade.Index = 18;
			this.mnuFWUpgrade.Text = "Download New Firmware To Drive";
			this.mnuFWUpgrade.Click += new System.EventHandler(this.mnuFWUpgrade_Click);
			// 
			// mnuInertiaCalculator
			// 
			this.mnuInertiaCalculator.Enabled = false;
			this.mnuInertiaCalculator.Index = 19;
			this.mnuInertiaCalculator.Text = "Inertia Calculator";
			this.mnuInertiaCalculator.Visible = false;
			this.mnuInertiaCalculator.Click += new System.EventHandler(this.mnuInertiaCalculator_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 20;
			this.menuItem7.Text = "-";
			this.menuItem7.Visible = false;
			// 
			// mnuWizards
			// 
			this.mnuWizards.Index = 3;
			this.mnuWizards.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.mnuCommunication,
																					   this.menuItem11,
																					   this.mnuQuickSetupWizard,
																					   this.menuItem2,
																					   this.mnuSetupWizard,
																					   this.menuItem9,
																					   this.mnuDiagnosticWizard});
			this.mnuWizards.Text = "Wizards";
			// 
			// mnuCommunication
			// 
			this.mnuCommunication.Index = 0;
			this.mnuCommunication.Text = "Communications Wizard";
			this.mnuCommunication.Click += new System.EventHandler(this.mnuCommunication_Click);
			// 
			// menuItem11
			// 
			this.menuItem11.Index = 1;
			this.menuItem11.Text = "-";
			// 
			// mnuQuickSetupWizard
			// 
			this.mnuQuickSetupWizard.Index = 2;
			this.mnuQuickSetupWizard.Text = "Quick Setup Wizard";
			this.mnuQuickSetupWizard.Click += new System.EventHandler(this.mnuQuickSetupWizard_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 3;
			this.menuItem2.Text = "-";
			// 
			// mnuSetupWizard
			// 
			this.mnuSetupWizard.Index = 4;
			this.mnuSetupWizard.Text = "Full Setup Configuration Wizard";
			this.mnuSetupWizard.Click += new System.EventHandler(this.mnuSetupWizard_Click);
			// 
			// menuItem9
			// 
			this.menuItem9.Index = 5;
			this.menuItem9.Text = "-";
			// 
			// mnuDiagnosticWizard
			// 
			this.mnuDiagnosticWizard.Index = 6;
			this.mnuDiagnosticWizard.Text = "Diagnostics Wizard";
			this.mnuDiagnosticWizard.Click += new System.EventHandler(this.mnuDiagnosticWizard_Click);
			// 
			// mnuMfgUtilities
			// 
			this.mnuMfgUtilities.Index = 4;
			this.mnuMfgUtilities.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.mnuMotionTest,
																							this.menuItem17});
			this.mnuMfgUtilities.Text = "Mfg Utilities";
			this.mnuMfgUtilities.Visible = false;
			// 
			// mnuMotionTest
			// 
			this.mnuMotionTest.Index = 0;
			this.mnuMotionTest.Text = "Motion Task Testing";
			this.mnuMotionTest.Click += new System.EventHandler(this.mnuMotionTest_Click);
			// 
			// menuItem17
			// 
			this.menuItem17.Index = 1;
			this.menuItem17.Text = "-";
			this.menuItem17.Visible = false;
			// 
			// mnuHelp
			// 
			this.mnuHelp.Index = 5;
			this.mnuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuContents,
																					this.mnuTopic,
																					this.menuItem5,
																					this.mnuAbout});
			this.mnuHelp.Text = "Help";
			// 
			// mnuContents
			// 
			this.mnuContents.Enabled = false;
			this.mnuContents.Index = 0;
			this.mnuContents.Text = "Contents";
			this.mnuContents.Click += new System.EventHandler(this.mnuContents_Click);
			// 
			// mnuTopic
			// 
			this.mnuTopic.Enabled = false;
			this.mnuTopic.Index = 1;
			this.mnuTopic.Text = "Topic Search";
			this.mnuTopic.Click += new System.EventHandler(this.mnuIndex_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 2;
			this.menuItem5.Text = "-";
			// 
			// mnuAbout
			// 
			this.mnuAbout.Index = 3;
			this.mnuAbout.Text = "About";
			this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 496);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.ShowPanels = true;
			this.statusBar1.Size = new System.Drawing.Size(782, 24);
			this.statusBar1.TabIndex = 0;
			this.statusBar1.Text = "Online-Drive Status Bar";
			// 
			// toolBar1
			// 
			this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.tbbtnNew,
																						this.tbbtnOpen,
																						this.tbbtnClose,
																						this.tbbtnSave,
																						this.toolBarButton1,
																						this.toolBarButton9,
																						this.tbbtnComm,
																						this.toolBarButton2,
																						this.tbbtnScope,
																						this.tbbtnTuning,
																						this.tbbtnNVSave,
																						this.tbbtnColdStart,
																						this.tbbtnHelp,
																						this.tbbtnHome,
																						this.tbbtnConnect});
			this.toolBar1.DropDownArrows = true;
			this.toolBar1.ImageList = this.imageList1;
			this.toolBar1.Location = new System.Drawing.Point(0, 0);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.ShowToolTips = true;
			this.toolBar1.Size = new System.Drawing.Size(782, 28);
			this.toolBar1.TabIndex = 1;
			this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			// 
			// tbbtnNew
			// 
			this.tbbtnNew.ImageIndex = 0;
			this.tbbtnNew.ToolTipText = "New Configuration";
			// 
			// tbbtnOpen
			// 
			this.tbbtnOpen.ImageIndex = 1;
			this.tbbtnOpen.ToolTipText = "Open Configuration File";
			// 
			// tbbtnClose
			// 
			this.tbbtnClose.ImageIndex = 7;
			this.tbbtnClose.ToolTipText = "Close Configuration File";
			// 
			// tbbtnSave
			// 
			this.tbbtnSave.ImageIndex = 2;
			this.tbbtnSave.ToolTipText = "Save Configuration File";
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButton9
			// 
			this.toolBarButton9.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbbtnComm
			// 
			this.tbbtnComm.ImageIndex = 3;
			this.tbbtnComm.ToolTipText = "Communications Wizard";
			// 
			// toolBarButton2
			// 
			this.toolBarButton2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.toolBarButton2.Visible = false;
			// 
			// tbbtnScope
			// 
			this.tbbtnScope.Enabled = false;
			this.tbbtnScope.ImageIndex = 4;
			this.tbbtnScope.ToolTipText = "Digital Software Oscilloscope";
			// 
			// tbbtnTuning
			// 
			this.tbbtnTuning.Enabled = false;
			this.tbbtnTuning.ImageIndex = 5;
			this.tbbtnTuning.ToolTipText = "Tuning Wizard";
			this.tbbtnTuning.Visible = false;
			// 
			// tbbtnNVSave
			// 
			this.tbbtnNVSave.Enabled = false;
			this.tbbtnNVSave.ImageIndex = 17;
			this.tbbtnNVSave.ToolTipText = "NVSave";
			// 
			// tbbtnColdStart
			// 
			this.tbbtnColdStart.Enabled = false;
			this.tbbtnColdStart.ImageIndex = 8;
			this.tbbtnColdStart.ToolTipText = "Coldstart";
			// 
			// tbbtnHelp
			// 
			this.tbbtnHelp.Enabled = false;
			this.tbbtnHelp.ImageIndex = 6;
			this.tbbtnHelp.ToolTipText = "Help";
			this.tbbtnHelp.Visible = false;
			// 
			// tbbtnHome
			// 
			this.tbbtnHome.Enabled = false;
			this.tbbtnHome.ImageIndex = 16;
			this.tbbtnHome.ToolTipText = "Set Home Reference";
			// 
			// tbbtnConnect
			// 
			this.tbbtnConnect.ImageIndex = 5;
			this.tbbtnConnect.ToolTipText = "Re-Connect";
			this.tbbtnConnect.Visible = false;
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// tvwDrives
			// 
			this.tvwDrives.BackColor = System.Drawing.Color.Silver;
			this.tvwDrives.ContextMenu = this.tvwContextMenu;
			this.tvwDrives.Dock = System.Windows.Forms.DockStyle.Left;
			this.tvwDrives.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tvwDrives.HideSelection = false;
			this.tvwDrives.ImageIndex = -1;
			this.tvwDrives.Location = new System.Drawing.Point(0, 28);
			this.tvwDrives.Name = "tvwDrives";
			this.tvwDrives.SelectedImageIndex = -1;
			this.tvwDrives.Size = new System.Drawing.Size(250, 468);
			this.tvwDrives.TabIndex = 2;
			this.tvwDrives.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvwDrives_MouseUp);
			this.tvwDrives.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwDrives_AfterSelect);
			this.tvwDrives.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvwDrives_BeforeSelect);
			// 
			// splitter1
			// 
			this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.splitter1.Location = new System.Drawing.Point(250, 28);
			this.splitter1.MinExtra = 0;
			this.splitter1.MinSize = 0;
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(2, 468);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			this.splitter1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitter1_SplitterMoved);
			// 
			// pnlMain
			// 
			this.pnlMain.AutoScroll = true;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlMain.Controls.Add(this.pnlStatus);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(252, 28);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(530, 468);
			this.pnlMain.TabIndex = 4;
			// 
			// pnlStatus
			// 
			this.pnlStatus.Controls.Add(this.pnlStatusTest);
			this.pnlStatus.Controls.Add(this.grpSystemStatus);
			this.pnlStatus.Controls.Add(this.grpGeneralInfo);
			this.pnlStatus.Controls.Add(this.grpStatusOutputs);
			this.pnlStatus.Controls.Add(this.grpStatusInputs);
			this.pnlStatus.Controls.Add(this.groupBox24);
			this.pnlStatus.Controls.Add(this.grpStatusMotor);
			this.pnlStatus.Location = new System.Drawing.Point(0, 0);
			this.pnlStatus.Name = "pnlStatus";
			this.pnlStatus.Size = new System.Drawing.Size(526, 467);
			this.pnlStatus.TabIndex = 0;
			// 
			// pnlStatusTest
			// 
			this.pnlStatusTest.Controls.Add(this.txtVelFB);
			this.pnlStatusTest.Controls.Add(this.label14);
			this.pnlStatusTest.Controls.Add(this.txtVelCmd);
			this.pnlStatusTest.Controls.Add(this.txtICmd);
			this.pnlStatusTest.Controls.Add(this.label15);
			this.pnlStatusTest.Controls.Add(this.label16);
			this.pnlStatusTest.Controls.Add(this.txtSTATUS);
			this.pnlStatusTest.Controls.Add(this.txtSTAT);
			this.pnlStatusTest.Controls.Add(this.label17);
			this.pnlStatusTest.Controls.Add(this.label18);
			this.pnlStatusTest.Location = new System.Drawing.Point(520, 32);
			this.pnlStatusTest.Name = "pnlStatusTest";
			this.pnlStatusTest.Size = new System.Drawing.Size(184, 136);
			this.pnlStatusTest.TabIndex = 34;
			this.pnlStatusTest.Visible = false;
			// 
			// txtVelFB
			// 
			this.txtVelFB.Location = new System.Drawing.Point(88, 8);
			this.txtVelFB.Name = "txtVelFB";
			this.txtVelFB.ReadOnly = true;
			this.txtVelFB.Size = new System.Drawing.Size(88, 20);
			this.txtVelFB.TabIndex = 29;
			this.txtVelFB.Text = "";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(16, 8);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(35, 16);
			this.label14.TabIndex = 24;
			this.label14.Text = "VelFB";
			// 
			// txtVelCmd
			// 
			this.txtVelCmd.Location = new System.Drawing.Point(88, 32);
			this.txtVelCmd.Name = "txtVelCmd";
			this.txtVelCmd.ReadOnly = true;
			this.txtVelCmd.Size = new System.Drawing.Size(88, 20);
			this.txtVelCmd.TabIndex = 30;
			this.txtVelCmd.Text = "";
			// 
			// txtICmd
			// 
			this.txtICmd.Location = new System.Drawing.Point(88, 56);
			this.txtICmd.Name = "txtICmd";
			this.txtICmd.ReadOnly = true;
			this.txtICmd.Size = new System.Drawing.Size(88, 20);
			this.txtICmd.TabIndex = 31;
			this.txtICmd.Text = "";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(16, 32);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(45, 16);
			this.label15.TabIndex = 25;
			this.label15.Text = "VelCmd";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(16, 56);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(31, 16);
			this.label16.TabIndex = 26;
			this.label16.Text = "ICmd";
			// 
			// txtSTATUS
			// 
			this.txtSTATUS.Location = new System.Drawing.Point(88, 80);
			this.txtSTATUS.Name = "txtSTATUS";
			this.txtSTATUS.ReadOnly = true;
			this.txtSTATUS.Size = new System.Drawing.Size(88, 20);
			this.txtSTATUS.TabIndex = 32;
			this.txtSTATUS.Text = "";
			// 
			// txtSTAT
			// 
			this.txtSTAT.Location = new System.Drawing.Point(88, 104);
			this.txtSTAT.Name = "txtSTAT";
			this.txtSTAT.ReadOnly = true;
			this.txtSTAT.Size = new System.Drawing.Size(88, 20);
			this.txtSTAT.TabIndex = 33;
			this.txtSTAT.Text = "";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(16, 80);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(49, 16);
			this.label17.TabIndex = 27;
			this.label17.Text = "STATUS";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(16, 104);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(33, 16);
			this.label18.TabIndex = 28;
			this.label18.Text = "STAT";
			// 
			// grpSystemStatus
			// 
			this.grpSystemStatus.Controls.Add(this.picFaultStatusG);
			this.grpSystemStatus.Controls.Add(this.picFaultStatusY);
			this.grpSystemStatus.Controls.Add(this.txtErrCode);
			this.grpSystemStatus.Controls.Add(this.label19);
			this.grpSystemStatus.Controls.Add(this.btnFaultReset);
			this.grpSystemStatus.Controls.Add(this.picFaultStatusR);
			this.grpSystemStatus.Controls.Add(this.lblFaultStatus);
			this.grpSystemStatus.Location = new System.Drawing.Point(8, 8);
			this.grpSystemStatus.Name = "grpSystemStatus";
			this.grpSystemStatus.Size = new System.Drawing.Size(232, 128);
			this.grpSystemStatus.TabIndex = 23;
			this.grpSystemStatus.TabStop = false;
			this.grpSystemStatus.Text = "System Status";
			// 
			// picFaultStatusG
			// 
			this.picFaultStatusG.Image = ((System.Drawing.Bitmap)(resources.GetObject("picFaultStatusG.Image")));
			this.picFaultStatusG.Location = new System.Drawing.Point(16, 24);
			this.picFaultStatusG.Name = "picFaultStatusG";
			this.picFaultStatusG.Size = new System.Drawing.Size(24, 24);
			this.picFaultStatusG.TabIndex = 24;
			this.picFaultStatusG.TabStop = false;
			// 
			// picFaultStatusY
			// 
			this.picFaultStatusY.Image = ((System.Drawing.Bitmap)(resources.GetObject("picFaultStatusY.Image")));
			this.picFaultStatusY.Location = new System.Drawing.Point(16, 24);
			this.picFaultStatusY.Name = "picFaultStatusY";
			this.picFaultStatusY.Size = new System.Drawing.Size(24, 24);
			this.picFaultStatusY.TabIndex = 32;
			this.picFaultStatusY.TabStop = false;
			// 
			// txtErrCode
			// 
			this.txtErrCode.AcceptsReturn = true;
			this.txtErrCode.AcceptsTab = true;
			this.txtErrCode.AutoSize = false;
			this.txtErrCode.Enabled = false;
			this.txtErrCode.Location = new System.Drawing.Point(16, 80);
			this.txtErrCode.Multiline = true;
			this.txtErrCode.Name = "txtErrCode";
			this.txtErrCode.ReadOnly = true;
			this.txtErrCode.Size = new System.Drawing.Size(200, 40);
			this.txtErrCode.TabIndex = 31;
			this.txtErrCode.Text = "";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(16, 56);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(88, 16);
			this.label19.TabIndex = 27;
			this.label19.Text = "Status Message:";
			// 
			// btnFaultReset
			// 
			this.btnFaultReset.ForeColor = System.Drawing.Color.Red;
			this.btnFaultReset.Location = new System.Drawing.Point(136, 16);
			this.btnFaultReset.Name = "btnFaultReset";
			this.btnFaultReset.Size = new System.Drawing.Size(72, 40);
			this.btnFaultReset.TabIndex = 26;
			this.btnFaultReset.Text = "Drive Reset";
			this.btnFaultReset.Visible = false;
			this.btnFaultReset.Click += new System.EventHandler(this.btnFaultReset_Click);
			// 
			// picFaultStatusR
			// 
			this.picFaultStatusR.Image = ((System.Drawing.Bitmap)(resources.GetObject("picFaultStatusR.Image")));
			this.picFaultStatusR.Location = new System.Drawing.Point(16, 24);
			this.picFaultStatusR.Name = "picFaultStatusR";
			this.picFaultStatusR.Size = new System.Drawing.Size(24, 24);
			this.picFaultStatusR.TabIndex = 25;
			this.picFaultStatusR.TabStop = false;
			// 
			// lblFaultStatus
			// 
			this.lblFaultStatus.AutoSize = true;
			this.lblFaultStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFaultStatus.Location = new System.Drawing.Point(48, 24);
			this.lblFaultStatus.Name = "lblFaultStatus";
			this.lblFaultStatus.Size = new System.Drawing.Size(50, 16);
			this.lblFaultStatus.TabIndex = 0;
			this.lblFaultStatus.Text = "Drive OK";
			// 
			// grpGeneralInfo
			// 
			this.grpGeneralInfo.Controls.Add(this.lblMotorModel);
			this.grpGeneralInfo.Controls.Add(this.lblOpMode);
			this.grpGeneralInfo.Controls.Add(this.lblDriveModel);
			this.grpGeneralInfo.Controls.Add(this.lblDriveFW);
			this.grpGeneralInfo.Controls.Add(this.lblMode);
			this.grpGeneralInfo.Controls.Add(this.lblFW);
			this.grpGeneralInfo.Controls.Add(this.lblMotor);
			this.grpGeneralInfo.Controls.Add(this.lblDrive);
			this.grpGeneralInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpGeneralInfo.Location = new System.Drawing.Point(248, 8);
			this.grpGeneralInfo.Name = "grpGeneralInfo";
			this.grpGeneralInfo.Size = new System.Drawing.Size(248, 128);
			this.grpGeneralInfo.TabIndex = 18;
			this.grpGeneralInfo.TabStop = false;
			this.grpGeneralInfo.Text = "General Information";
			// 
			// lblMotorModel
			// 
			this.lblMotorModel.Location = new System.Drawing.Point(120, 96);
			this.lblMotorModel.Name = "lblMotorModel";
			this.lblMotorModel.Size = new System.Drawing.Size(64, 16);
			this.lblMotorModel.TabIndex = 7;
			// 
			// lblOpMode
			// 
			this.lblOpMode.AutoSize = true;
			this.lblOpMode.Location = new System.Drawing.Point(120, 72);
			this.lblOpMode.Name = "lblOpMode";
			this.lblOpMode.Size = new System.Drawing.Size(0, 16);
			this.lblOpMode.TabIndex = 6;
			// 
			// lblDriveModel
			// 
			this.lblDriveModel.AutoSize = true;
			this.lblDriveModel.Location = new System.Drawing.Point(120, 24);
			this.lblDriveModel.Name = "lblDriveModel";
			this.lblDriveModel.Size = new System.Drawing.Size(0, 16);
			this.lblDriveModel.TabIndex = 5;
			// 
			// lblDriveFW
			// 
			this.lblDriveFW.AutoSize = true;
			this.lblDriveFW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDriveFW.Location = new System.Drawing.Point(120, 48);
			this.lblDriveFW.Name = "lblDriveFW";
			this.lblDriveFW.Size = new System.Drawing.Size(0, 16);
			this.lblDriveFW.TabIndex = 4;
			// 
			// lblMode
			// 
			this.lblMode.AutoSize = true;
			this.lblMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMode.Location = new System.Drawing.Point(8, 72);
			this.lblMode.Name = "lblMode";
			this.lblMode.Size = new System.Drawing.Size(104, 16);
			this.lblMode.TabIndex = 3;
			this.lblMode.Text = "Mode of Operation: ";
			// 
			// lblFW
			// 
			this.lblFW.AutoSize = true;
			this.lblFW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFW.Location = new System.Drawing.Point(8, 48);
			this.lblFW.Name = "lblFW";
			this.lblFW.Size = new System.Drawing.Size(84, 16);
			this.lblFW.TabIndex = 2;
			this.lblFW.Text = "Drive Firmware:";
			// 
			// lblMotor
			// 
			this.lblMotor.AutoSize = true;
			this.lblMotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMotor.Location = new System.Drawing.Point(8, 96);
			this.lblMotor.Name = "lblMotor";
			this.lblMotor.Size = new System.Drawing.Size(95, 16);
			this.lblMotor.TabIndex = 1;
			this.lblMotor.Text = "Configured Motor:";
			// 
			// lblDrive
			// 
			this.lblDrive.AutoSize = true;
			this.lblDrive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDrive.Location = new System.Drawing.Point(8, 24);
			this.lblDrive.Name = "lblDrive";
			this.lblDrive.Size = new System.Drawing.Size(95, 16);
			this.lblDrive.TabIndex = 0;
			this.lblDrive.Text = "Connected Drive: ";
			// 
			// grpStatusOutputs
			// 
			this.grpStatusOutputs.Controls.Add(this.picOutput3R);
			this.grpStatusOutputs.Controls.Add(this.picOutput1R);
			this.grpStatusOutputs.Controls.Add(this.picOutput2R);
			this.grpStatusOutputs.Controls.Add(this.picOutput3G);
			this.grpStatusOutputs.Controls.Add(this.label7);
			this.grpStatusOutputs.Controls.Add(this.label6);
			this.grpStatusOutputs.Controls.Add(this.label5);
			this.grpStatusOutputs.Controls.Add(this.txtOutputs);
			this.grpStatusOutputs.Controls.Add(this.label35);
			this.grpStatusOutputs.Controls.Add(this.picOutput2G);
			this.grpStatusOutputs.Controls.Add(this.picOutput1G);
			this.grpStatusOutputs.Controls.Add(this.lblOutput3);
			this.grpStatusOutputs.Controls.Add(this.lblOutput2);
			this.grpStatusOutputs.Controls.Add(this.lblOutput1);
			this.grpStatusOutputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpStatusOutputs.Location = new System.Drawing.Point(248, 320);
			this.grpStatusOutputs.Name = "grpStatusOutputs";
			this.grpStatusOutputs.Size = new System.Drawing.Size(248, 128);
			this.grpStatusOutputs.TabIndex = 22;
			this.grpStatusOutputs.TabStop = false;
			this.grpStatusOutputs.Text = "Outputs";
			// 
			// picOutput3R
			// 
			this.picOutput3R.Image = ((System.Drawing.Bitmap)(resources.GetObject("picOutput3R.Image")));
			this.picOutput3R.Location = new System.Drawing.Point(208, 64);
			this.picOutput3R.Name = "picOutput3R";
			this.picOutput3R.Size = new System.Drawing.Size(24, 24);
			this.picOutput3R.TabIndex = 7;
			this.picOutput3R.TabStop = false;
			// 
			// picOutput1R
			// 
			this.picOutput1R.Image = ((System.Drawing.Bitmap)(resources.GetObject("picOutput1R.Image")));
			this.picOutput1R.Location = new System.Drawing.Point(208, 16);
			this.picOutput1R.Name = "picOutput1R";
			this.picOutput1R.Size = new System.Drawing.Size(24, 24);
			this.picOutput1R.TabIndex = 18;
			this.picOutput1R.TabStop = false;
			// 
			// picOutput2R
			// 
			this.picOutput2R.Image = ((System.Drawing.Bitmap)(resources.GetObject("picOutput2R.Image")));
			this.picOutput2R.Location = new System.Drawing.Point(208, 40);
			this.picOutput2R.Name = "picOutput2R";
			this.picOutput2R.Size = new System.Drawing.Size(24, 24);
			this.picOutput2R.TabIndex = 17;
			this.picOutput2R.TabStop = false;
			// 
			// picOutput3G
			// 
			this.picOutput3G.Image = ((System.Drawing.Bitmap)(resources.GetObject("picOutput3G.Image")));
			this.picOutput3G.Location = new System.Drawing.Point(208, 64);
			this.picOutput3G.Name = "picOutput3G";
			this.picOutput3G.Size = new System.Drawing.Size(24, 24);
			this.picOutput3G.TabIndex = 16;
			this.picOutput3G.TabStop = false;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(16, 72);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(16, 16);
			this.label7.TabIndex = 15;
			this.label7.Text = "3.";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(16, 48);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(16, 16);
			this.label6.TabIndex = 14;
			this.label6.Text = "2.";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(16, 24);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(16, 16);
			this.label5.TabIndex = 13;
			this.label5.Text = "1.";
			// 
			// txtOutputs
			// 
			this.txtOutputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtOutputs.Location = new System.Drawing.Point(192, 96);
			this.txtOutputs.Name = "txtOutputs";
			this.txtOutputs.ReadOnly = true;
			this.txtOutputs.Size = new System.Drawing.Size(40, 20);
			this.txtOutputs.TabIndex = 12;
			this.txtOutputs.Text = "00";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label35.Location = new System.Drawing.Point(16, 96);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(74, 16);
			this.label35.TabIndex = 11;
			this.label35.Text = "Output Word :";
			// 
			// picOutput2G
			// 
			this.picOutput2G.Image = ((System.Drawing.Bitmap)(resources.GetObject("picOutput2G.Image")));
			this.picOutput2G.Location = new System.Drawing.Point(208, 40);
			this.picOutput2G.Name = "picOutput2G";
			this.picOutput2G.Size = new System.Drawing.Size(24, 24);
			this.picOutput2G.TabIndex = 9;
			this.picOutput2G.TabStop = false;
			// 
			// picOutput1G
			// 
			this.picOutput1G.Image = ((System.Drawing.Bitmap)(resources.GetObject("picOutput1G.Image")));
			this.picOutput1G.Location = new System.Drawing.Point(208, 16);
			this.picOutput1G.Name = "picOutput1G";
			this.picOutput1G.Size = new System.Drawing.Size(24, 24);
			this.picOutput1G.TabIndex = 8;
			this.picOutput1G.TabStop = false;
			// 
			// lblOutput3
			// 
			this.lblOutput3.AutoSize = true;
			this.lblOutput3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOutput3.Location = new System.Drawing.Point(40, 72);
			this.lblOutput3.Name = "lblOutput3";
			this.lblOutput3.Size = new System.Drawing.Size(65, 16);
			this.lblOutput3.TabIndex = 3;
			this.lblOutput3.Text = "No Function";
			// 
			// lblOutput2
			// 
			this.lblOutput2.AutoSize = true;
			this.lblOutput2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOutput2.Location = new System.Drawing.Point(40, 48);
			this.lblOutput2.Name = "lblOutput2";
			this.lblOutput2.Size = new System.Drawing.Size(65, 16);
			this.lblOutput2.TabIndex = 2;
			this.lblOutput2.Text = "No Function";
			// 
			// lblOutput1
			// 
			this.lblOutput1.AutoSize = true;
			this.lblOutput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOutput1.Location = new System.Drawing.Point(40, 24);
			this.lblOutput1.Name = "lblOutput1";
			this.lblOutput1.Size = new System.Drawing.Size(65, 16);
			this.lblOutput1.TabIndex = 1;
			this.lblOutput1.Text = "No Function";
			// 
			// grpStatusInputs
			// 
			this.grpStatusInputs.Controls.Add(this.picInput7R);
			this.grpStatusInputs.Controls.Add(this.picInput6R);
			this.grpStatusInputs.Controls.Add(this.picInput5R);
			this.grpStatusInputs.Controls.Add(this.picInput4R);
			this.grpStatusInputs.Controls.Add(this.picInput1R);
			this.grpStatusInputs.Controls.Add(this.picInput10R);
			this.grpStatusInputs.Controls.Add(this.picInput9R);
			this.grpStatusInputs.Controls.Add(this.picInput8R);
			this.grpStatusInputs.Controls.Add(this.picInput7G);
			this.grpStatusInputs.Controls.Add(this.picInput6G);
			this.grpStatusInputs.Controls.Add(this.picInput5G);
			this.grpStatusInputs.Controls.Add(this.picInput1G);
			this.grpStatusInputs.Controls.Add(this.picInput4G);
			this.grpStatusInputs.Controls.Add(this.picInput3R);
			this.grpStatusInputs.Controls.Add(this.picInput2R);
			this.grpStatusInputs.Controls.Add(this.picInput10G);
			this.grpStatusInputs.Controls.Add(this.picInput9G);
			this.grpStatusInputs.Controls.Add(this.picInput8G);
			this.grpStatusInputs.Controls.Add(this.lblInput10);
			this.grpStatusInputs.Controls.Add(this.lblInput9);
			this.grpStatusInputs.Controls.Add(this.lblInput8);
			this.grpStatusInputs.Controls.Add(this.lblInput7);
			this.grpStatusInputs.Controls.Add(this.lblInput6);
			this.grpStatusInputs.Controls.Add(this.lblInput5);
			this.grpStatusInputs.Controls.Add(this.label13);
			this.grpStatusInputs.Controls.Add(this.label12);
			this.grpStatusInputs.Controls.Add(this.label11);
			this.grpStatusInputs.Controls.Add(this.label10);
			this.grpStatusInputs.Controls.Add(this.label9);
			this.grpStatusInputs.Controls.Add(this.label8);
			this.grpStatusInputs.Controls.Add(this.label4);
			this.grpStatusInputs.Controls.Add(this.label3);
			this.grpStatusInputs.Controls.Add(this.label2);
			this.grpStatusInputs.Controls.Add(this.label1);
			this.grpStatusInputs.Controls.Add(this.txtInputs);
			this.grpStatusInputs.Controls.Add(this.label36);
			this.grpStatusInputs.Controls.Add(this.picInput3G);
			this.grpStatusInputs.Controls.Add(this.picInput2G);
			this.grpStatusInputs.Controls.Add(this.lblInput4);
			this.grpStatusInputs.Controls.Add(this.lblInput3);
			this.grpStatusInputs.Controls.Add(this.lblInput2);
			this.grpStatusInputs.Controls.Add(this.lblInput1);
			this.grpStatusInputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpStatusInputs.Location = new System.Drawing.Point(8, 152);
			this.grpStatusInputs.Name = "grpStatusInputs";
			this.grpStatusInputs.Size = new System.Drawing.Size(232, 296);
			this.grpStatusInputs.TabIndex = 21;
			this.grpStatusInputs.TabStop = false;
			this.grpStatusInputs.Text = "Inputs";
			// 
			// picInput7R
			// 
			this.picInput7R.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInput7R.Image")));
			this.picInput7R.Location = new System.Drawing.Point(192, 160);
			this.picInput7R.Name = "picInput7R";
			this.picInput7R.Size = new System.Drawing.Size(24, 24);
			this.picInput7R.TabIndex = 32;
			this.picInput7R.TabStop = false;
			// 
			// picInput6R
			// 
			this.picInput6R.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInput6R.Image")));
			this.picInput6R.Location = new System.Drawing.Point(192, 136);
			this.picInput6R.Name = "picInput6R";
			this.picInput6R.Size = new System.Drawing.Size(24, 24);
			this.picInput6R.TabIndex = 31;
			this.picInput6R.TabStop = false;
			// 
			// picInput5R
			// 
			this.picInput5R.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInput5R.Image")));
			this.picInput5R.Location = new System.Drawing.Point(192, 112);
			this.picInput5R.Name = "picInput5R";
			this.picInput5R.Size = new System.Drawing.Size(24, 24);
			this.picInput5R.TabIndex = 30;
			this.picInput5R.TabStop = false;
			// 
			// picInput4R
			// 
			this.picInput4R.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInput4R.Image")));
			this.picInput4R.Location = new System.Drawing.Point(192, 88);
			this.picInput4R.Name = "picInput4R";
			this.picInput4R.Size = new System.Drawing.Size(24, 24);
			this.picInput4R.TabIndex = 9;
			this.picInput4R.TabStop = false;
			// 
			// picInput1R
			// 
			this.picInput1R.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInput1R.Image")));
			this.picInput1R.Location = new System.Drawing.Point(192, 16);
			this.picInput1R.Name = "picInput1R";
			this.picInput1R.Size = new System.Drawing.Size(24, 24);
			this.picInput1R.TabIndex = 6;
			this.picInput1R.TabStop = false;
			// 
			// picInput10R
			// 
			this.picInput10R.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInput10R.Image")));
			this.picInput10R.Location = new System.Drawing.Point(192, 232);
			this.picInput10R.Name = "picInput10R";
			this.picInput10R.Size = new System.Drawing.Size(24, 24);
			this.picInput10R.TabIndex = 45;
			this.picInput10R.TabStop = false;
			// 
			// picInput9R
			// 
			this.picInput9R.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInput9R.Image")));
			this.picInput9R.Location = new System.Drawing.Point(192, 208);
			this.picInput9R.Name = "picInput9R";
			this.picInput9R.Size = new System.Drawing.Size(24, 24);
			this.picInput9R.TabIndex = 44;
			this.picInput9R.TabStop = false;
			// 
			// picInput8R
			// 
			this.picInput8R.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInput8R.Image")));
			this.picInput8R.Location = new System.Drawing.Point(192, 184);
			this.picInput8R.Name = "picInput8R";
			this.picInput8R.Size = new System.Drawing.Size(24, 24);
			this.picInput8R.TabIndex = 43;
			this.picInput8R.TabStop = false;
			// 
			// picInput7G
			// 
			this.picInput7G.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInput7G.Image")));
			this.picInput7G.Location = new System.Drawing.Point(192, 160);
			this.picInput7G.Name = "picInput7G";
			this.picInput7G.Size = new System.Drawing.Size(24, 24);
			this.picInput7G.TabIndex = 42;
			this.picInput7G.TabStop = false;
			// 
			// picInput6G
			// 
			this.picInput6G.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInput6G.Image")));
			this.picInput6G.Location = new System.Drawing.Point(192, 136);
			this.picInput6G.Name = "picInput6G";
			this.picInput6G.Size = new System.Drawing.Size(24, 24);
			this.picInput6G.TabIndex = 41;
			this.picInput6G.TabStop = false;
			// 
			// picInput5G
			// 
			this.picInput5G.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInput5G.Image")));
			this.picInput5G.Location = new System.Drawing.Point(192, 112);
			this.picInput5G.Name = "picInput5G";
			this.picInput5G.Size = new System.Drawing.Size(24, 24);
			this.picInput5G.TabIndex = 40;
			this.picInput5G.TabStop = false;
			// 
			// picInput1G
			// 
			this.picInput1G.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInput1G.Image")));
			this.picInput1G.Location = new System.Drawing.Point(192, 16);
			this.picInput1G.Name = "picInput1G";
			this.picInput1G.Size = new System.Drawing.Size(24, 24);
			this.picInput1G.TabIndex = 39;
			this.picInput1G.TabStop = false;
			// 
			// picInput4G
			// 
			this.picInput4G.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInput4G.Image")));
			this.picInput4G.Location = new System.Drawing.Point(192, 88);
			this.picInput4G.Name = "picInput4G";
			this.picInput4G.Size = new System.Drawing.Size(24, 24);
			this.picInput4G.TabIndex = 38;
			this.picInput4G.TabStop = false;
			// 
			// picInput3R
			// 
			this.picInput3R.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInput3R.Image")));
			this.picInput3R.Location = new System.Drawing.Point(192, 64);
			this.picInput3R.Name = "picInput3R";
			this.picInput3R.Size = new System.Drawing.Size(24, 24);
			this.picInput3R.TabIndex = 37;
			this.picInput3R.TabStop = false;
			// 
			// picInput2R
			// 
			this.picInput2R.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInput2R.Image")));
			this.picInput2R.Location = new System.Drawing.Point(192, 40);
			this.picInput2R.Name = "picInput2R";
			this.picInput2R.Size = new System.Drawing.Size(24, 24);
			this.picInput2R.TabIndex = 36;
			this.picInput2R.TabStop = false;
			// 
			// picInput10G
			// 
			this.picInput10G.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInput10G.Image")));
			this.picInput10G.Location = new System.Drawing.Point(192, 232);
			this.picInput10G.Name = "picInput10G";
			this.picInput10G.Size = new System.Drawing.Size(24, 24);
			this.picInput10G.TabIndex = 35;
			this.picInput10G.TabStop = false;
			// 
			// picInput9G
			// 
			this.picInput9G.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInput9G.Image")));
			this.picInput9G.Location = new System.Drawing.Point(192, 208);
			this.picInput9G.Name = "picInput9G";
			this.picInput9G.Size = new System.Drawing.Size(24, 24);
			this.picInput9G.TabIndex = 34;
			this.picInput9G.TabStop = false;
			// 
			// picInput8G
			// 
			this.picInput8G.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInput8G.Image")));
			this.picInput8G.Location = new System.Drawing.Point(192, 184);
			this.picInput8G.Name = "picInput8G";
			this.picInput8G.Size = new System.Drawing.Size(24, 24);
			this.picInput8G.TabIndex = 33;
			this.picInput8G.TabStop = false;
			// 
			// lblInput10
			// 
			this.lblInput10.AutoSize = true;
			this.lblInput10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInput10.Location = new System.Drawing.Point(40, 240);
			this.lblInput10.Name = "lblInput10";
			this.lblInput10.Size = new System.Drawing.Size(65, 16);
			this.lblInput10.TabIndex = 29;
			this.lblInput10.Text = "No Function";
			// 
			// lblInput9
			// 
			this.lblInput9.AutoSize = true;
			this.lblInput9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInput9.Location = new System.Drawing.Point(40, 216);
			this.lblInput9.Name = "lblInput9";
			this.lblInput9.Size = new System.Drawing.Size(65, 16);
			this.lblInput9.TabIndex = 28;
			this.lblInput9.Text = "No Function";
			// 
			// lblInput8
			// 
			this.lblInput8.AutoSize = true;
			this.lblInput8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInput8.Location = new System.Drawing.Point(40, 192);
			this.lblInput8.Name = "lblInput8";
			this.lblInput8.Size = new System.Drawing.Size(65, 16);
			this.lblInput8.TabIndex = 27;
			this.lblInput8.Text = "No Function";
			// 
			// lblInput7
			// 
			this.lblInput7.AutoSize = true;
			this.lblInput7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInput7.Location = new System.Drawing.Point(40, 168);
			this.lblInput7.Name = "lblInput7";
			this.lblInput7.Size = new System.Drawing.Size(65, 16);
			this.lblInput7.TabIndex = 26;
			this.lblInput7.Text = "No Function";
			// 
			// lblInput6
			// 
			this.lblInput6.AutoSize = true;
			this.lblInput6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInput6.Location = new System.Drawing.Point(40, 144);
			this.lblInput6.Name = "lblInput6";
			this.lblInput6.Size = new System.Drawing.Size(65, 16);
			this.lblInput6.TabIndex = 25;
			this.lblInput6.Text = "No Function";
			// 
			// lblInput5
			// 
			this.lblInput5.AutoSize = true;
			this.lblInput5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInput5.Location = new System.Drawing.Point(40, 120);
			this.lblInput5.Name = "lblInput5";
			this.lblInput5.Size = new System.Drawing.Size(65, 16);
			this.lblInput5.TabIndex = 24;
			this.lblInput5.Text = "No Function";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(16, 240);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(24, 16);
			this.label13.TabIndex = 23;
			this.label13.Text = "10.";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(16, 216);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(16, 16);
			this.label12.TabIndex = 22;
			this.label12.Text = "9.";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(16, 192);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(16, 16);
			this.label11.TabIndex = 21;
			this.label11.Text = "8.";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(16, 168);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(16, 16);
			this.label10.TabIndex = 20;
			this.label10.Text = "7.";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(16, 144);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(16, 16);
			this.label9.TabIndex = 19;
			this.label9.Text = "6.";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(16, 120);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(24, 16);
			this.label8.TabIndex = 18;
			this.label8.Text = "5.";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 96);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(16, 16);
			this.label4.TabIndex = 17;
			this.label4.Text = "4.";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 72);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(16, 16);
			this.label3.TabIndex = 16;
			this.label3.Text = "3.";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(16, 16);
			this.label2.TabIndex = 15;
			this.label2.Text = "2.";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(16, 16);
			this.label1.TabIndex = 14;
			this.label1.Text = "1.";
			// 
			// txtInputs
			// 
			this.txtInputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtInputs.Location = new System.Drawing.Point(176, 264);
			this.txtInputs.Name = "txtInputs";
			this.txtInputs.ReadOnly = true;
			this.txtInputs.Size = new System.Drawing.Size(40, 20);
			this.txtInputs.TabIndex = 13;
			this.txtInputs.Text = "00";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label36.Location = new System.Drawing.Point(16, 264);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(66, 16);
			this.label36.TabIndex = 12;
			this.label36.Text = "Input Word :";
			// 
			// picInput3G
			// 
			this.picInput3G.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInput3G.Image")));
			this.picInput3G.Location = new System.Drawing.Point(192, 64);
			this.picInput3G.Name = "picInput3G";
			this.picInput3G.Size = new System.Drawing.Size(24, 24);
			this.picInput3G.TabIndex = 8;
			this.picInput3G.TabStop = false;
			// 
			// picInput2G
			// 
			this.picInput2G.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInput2G.Image")));
			this.picInput2G.Location = new System.Drawing.Point(192, 40);
			this.picInput2G.Name = "picInput2G";
			this.picInput2G.Size = new System.Drawing.Size(24, 24);
			this.picInput2G.TabIndex = 7;
			this.picInput2G.TabStop = false;
			// 
			// lblInput4
			// 
			this.lblInput4.AutoSize = true;
			this.lblInput4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInput4.Location = new System.Drawing.Point(40, 96);
			this.lblInput4.Name = "lblInput4";
			this.lblInput4.Size = new System.Drawing.Size(65, 16);
			this.lblInput4.TabIndex = 3;
			this.lblInput4.Text = "No Function";
			// 
			// lblInput3
			// 
			this.lblInput3.AutoSize = true;
			this.lblInput3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInput3.Location = new System.Drawing.Point(40, 72);
			this.lblInput3.Name = "lblInput3";
			this.lblInput3.Size = new System.Drawing.Size(65, 16);
			this.lblInput3.TabIndex = 2;
			this.lblInput3.Text = "No Function";
			// 
			// lblInput2
			// 
			this.lblInput2.AutoSize = true;
			this.lblInput2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInput2.Location = new System.Drawing.Point(40, 48);
			this.lblInput2.Name = "lblInput2";
			this.lblInput2.Size = new System.Drawing.Size(65, 16);
			this.lblInput2.TabIndex = 1;
			this.lblInput2.Text = "No Function";
			// 
			// lblInput1
			// 
			this.lblInput1.AutoSize = true;
			this.lblInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInput1.Location = new System.Drawing.Point(40, 24);
			this.lblInput1.Name = "lblInput1";
			this.lblInput1.Size = new System.Drawing.Size(92, 16);
			this.lblInput1.TabIndex = 0;
			this.lblInput1.Text = "Hardware Enable";
			// 
			// groupBox24
			// 
			this.groupBox24.Controls.Add(this.lstFaults);
			this.groupBox24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox24.Location = new System.Drawing.Point(512, 184);
			this.groupBox24.Name = "groupBox24";
			this.groupBox24.Size = new System.Drawing.Size(176, 128);
			this.groupBox24.TabIndex = 20;
			this.groupBox24.TabStop = false;
			this.groupBox24.Text = "Fault History";
			this.groupBox24.Visible = false;
			// 
			// lstFaults
			// 
			this.lstFaults.Enabled = false;
			this.lstFaults.Items.AddRange(new object[] {
														   "Currently Under Construction"});
			this.lstFaults.Location = new System.Drawing.Point(16, 24);
			this.lstFaults.Name = "lstFaults";
			this.lstFaults.Size = new System.Drawing.Size(144, 95);
			this.lstFaults.TabIndex = 2;
			// 
			// grpStatusMotor
			// 
			this.grpStatusMotor.Controls.Add(this.label24);
			this.grpStatusMotor.Controls.Add(this.label23);
			this.grpStatusMotor.Controls.Add(this.label22);
			this.grpStatusMotor.Controls.Add(this.label21);
			this.grpStatusMotor.Controls.Add(this.label20);
			this.grpStatusMotor.Controls.Add(this.lblVelocityCmd);
			this.grpStatusMotor.Controls.Add(this.txtFeedbackVel);
			this.grpStatusMotor.Controls.Add(this.txtCommandVel);
			this.grpStatusMotor.Controls.Add(this.txtFeedbackPos);
			this.grpStatusMotor.Controls.Add(this.label38);
			this.grpStatusMotor.Controls.Add(this.txtCommandPos);
			this.grpStatusMotor.Controls.Add(this.lblPositionCmd);
			this.grpStatusMotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpStatusMotor.Location = new System.Drawing.Point(248, 152);
			this.grpStatusMotor.Name = "grpStatusMotor";
			this.grpStatusMotor.Size = new System.Drawing.Size(248, 160);
			this.grpStatusMotor.TabIndex = 19;
			this.grpStatusMotor.TabStop = false;
			this.grpStatusMotor.Text = "Position and Velocity";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(200, 96);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(29, 16);
			this.label24.TabIndex = 11;
			this.label24.Text = "RPM";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(200, 128);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(29, 16);
			this.label23.TabIndex = 10;
			this.label23.Text = "RPM";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(200, 64);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(38, 16);
			this.label22.TabIndex = 9;
			this.label22.Text = "counts";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(200, 32);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(38, 16);
			this.label21.TabIndex = 8;
			this.label21.Text = "counts";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label20.Location = new System.Drawing.Point(8, 128);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(97, 16);
			this.label20.TabIndex = 7;
			this.label20.Text = "Velocity Feedback";
			// 
			// lblVelocityCmd
			// 
			this.lblVelocityCmd.AutoSize = true;
			this.lblVelocityCmd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVelocityCmd.Location = new System.Drawing.Point(8, 96);
			this.lblVelocityCmd.Name = "lblVelocityCmd";
			this.lblVelocityCmd.Size = new System.Drawing.Size(90, 16);
			this.lblVelocityCmd.TabIndex = 6;
			this.lblVelocityCmd.Text = "Velocity Command";
			// 
			// txtFeedbackVel
			// 
			this.txtFeedbackVel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtFeedbackVel.Location = new System.Drawing.Point(112, 128);
			this.txtFeedbackVel.Name = "txtFeedbackVel";
			this.txtFeedbackVel.ReadOnly = true;
			this.txtFeedbackVel.Size = new System.Drawing.Size(80, 20);
			this.txtFeedbackVel.TabIndex = 5;
			this.txtFeedbackVel.Text = "";
			// 
			// txtCommandVel
			// 
			this.txtCommandVel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCommandVel.Location = new System.Drawing.Point(112, 96);
			this.txtCommandVel.Name = "txtCommandVel";
			this.txtCommandVel.ReadOnly = true;
			this.txtCommandVel.Size = new System.Drawing.Size(80, 20);
			this.txtCommandVel.TabIndex = 4;
			this.txtCommandVel.Text = "";
			// 
			// txtFeedbackPos
			// 
			this.txtFeedbackPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtFeedbackPos.Location = new System.Drawing.Point(112, 64);
			this.txtFeedbackPos.Name = "txtFeedbackPos";
			this.txtFeedbackPos.ReadOnly = true;
			this.txtFeedbackPos.Size = new System.Drawing.Size(80, 20);
			this.txtFeedbackPos.TabIndex = 3;
			this.txtFeedbackPos.Text = "";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label38.Location = new System.Drawing.Point(8, 64);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(97, 16);
			this.label38.TabIndex = 2;
			this.label38.Text = "Position Feedback";
			// 
			// txtCommandPos
			// 
			this.txtCommandPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCommandPos.Location = new System.Drawing.Point(112, 32);
			this.txtCommandPos.Name = "txtCommandPos";
			this.txtCommandPos.ReadOnly = true;
			this.txtCommandPos.Size = new System.Drawing.Size(80, 20);
			this.txtCommandPos.TabIndex = 1;
			this.txtCommandPos.Text = "";
			// 
			// lblPositionCmd
			// 
			this.lblPositionCmd.AutoSize = true;
			this.lblPositionCmd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPositionCmd.Location = new System.Drawing.Point(8, 32);
			this.lblPositionCmd.Name = "lblPositionCmd";
			this.lblPositionCmd.TabIndex = 0;
			this.lblPositionCmd.Text = "Position Command";
			// 
			// btnSTHelp
			// 
			this.btnSTHelp.Location = new System.Drawing.Point(384, 520);
			this.btnSTHelp.Name = "btnSTHelp";
			this.btnSTHelp.Size = new System.Drawing.Size(96, 24);
			this.btnSTHelp.TabIndex = 25;
			this.btnSTHelp.Text = "Help";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(646, 604);
			this.pictureBox1.TabIndex = 9;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Visible = false;
			// 
			// picDrive
			// 
			this.picDrive.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picDrive.Image = ((System.Drawing.Bitmap)(resources.GetObject("picDrive.Image")));
			this.picDrive.Location = new System.Drawing.Point(0, 0);
			this.picDrive.Name = "picDrive";
			this.picDrive.Size = new System.Drawing.Size(730, 640);
			this.picDrive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picDrive.TabIndex = 9;
			this.picDrive.TabStop = false;
			// 
			// tmStart
			// 
			this.tmStart.Enabled = true;
			this.tmStart.Interval = 500;
			this.tmStart.Tick += new System.EventHandler(this.tmStart_Tick);
			// 
			// picDM
			// 
			this.picDM.BackColor = System.Drawing.Color.Gray;
			this.picDM.Image = ((System.Drawing.Bitmap)(resources.GetObject("picDM.Image")));
			this.picDM.Location = new System.Drawing.Point(8, 64);
			this.picDM.Name = "picDM";
			this.picDM.Size = new System.Drawing.Size(234, 112);
			this.picDM.TabIndex = 5;
			this.picDM.TabStop = false;
			// 
			// tmStatus
			// 
			this.tmStatus.Enabled = true;
			this.tmStatus.Interval = 500;
			this.tmStatus.Tick += new System.EventHandler(this.tmStatus_Tick);
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = HELPFILENAME;
			// 
			// toolBar2
			// 
			this.toolBar2.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.tb2btnJogCCW});
			this.toolBar2.Dock = System.Windows.Forms.DockStyle.None;
			this.toolBar2.DropDownArrows = true;
			this.toolBar2.ImageList = this.imageList1;
			this.toolBar2.Location = new System.Drawing.Point(616, 0);
			this.toolBar2.Name = "toolBar2";
			this.toolBar2.ShowToolTips = true;
			this.toolBar2.Size = new System.Drawing.Size(24, 28);
			this.toolBar2.TabIndex = 6;
			this.toolBar2.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar2_ButtonClick);
			this.toolBar2.MouseLeave += new System.EventHandler(this.toolBar2_MouseLeave);
			this.toolBar2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolBar2_KeyDown);
			this.toolBar2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolBar2_MouseDown);
			// 
			// tb2btnJogCCW
			// 
			this.tb2btnJogCCW.Enabled = false;
			this.tb2btnJogCCW.ImageIndex = 11;
			this.tb2btnJogCCW.ToolTipText = "Jog CCW";
			// 
			// tmColdstart
			// 
			this.tmColdstart.Interval = 500;
			this.tmColdstart.Tick += new System.EventHandler(this.tmColdstart_Tick);
			// 
			// txtJOG
			// 
			this.txtJOG.Enabled = false;
			this.txtJOG.Location = new System.Drawing.Point(648, 8);
			this.txtJOG.Name = "txtJOG";
			this.txtJOG.Size = new System.Drawing.Size(40, 20);
			this.txtJOG.TabIndex = 7;
			this.txtJOG.Text = "30";
			this.txtJOG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtJOG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJOG_KeyPress);
			this.txtJOG.Validating += new System.ComponentModel.CancelEventHandler(this.txtJOG_Validating);
			this.txtJOG.Leave += new System.EventHandler(this.txtJOG_Leave);
			this.txtJOG.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtJOG_KeyUp);
			this.txtJOG.Enter += new System.EventHandler(this.txtJOG_Enter);
			// 
			// toolBar4
			// 
			this.toolBar4.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.tb4btnEnable,
																						this.tb4btnDisable});
			this.toolBar4.Dock = System.Windows.Forms.DockStyle.None;
			this.toolBar4.DropDownArrows = true;
			this.toolBar4.ImageList = this.imageList1;
			this.toolBar4.Location = new System.Drawing.Point(552, 0);
			this.toolBar4.Name = "toolBar4";
			this.toolBar4.ShowToolTips = true;
			this.toolBar4.Size = new System.Drawing.Size(56, 28);
			this.toolBar4.TabIndex = 9;
			this.toolBar4.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar4_ButtonClick);
			// 
			// tb4btnEnable
			// 
			this.tb4btnEnable.Enabled = false;
			this.tb4btnEnable.ImageIndex = 9;
			this.tb4btnEnable.ToolTipText = "Software Enable";
			// 
			// tb4btnDisable
			// 
			this.tb4btnDisable.Enabled = false;
			this.tb4btnDisable.ImageIndex = 10;
			this.tb4btnDisable.ToolTipText = "Software Disable";
			// 
			// toolBar3
			// 
			this.toolBar3.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.tb3btnJogCW});
			this.toolBar3.Dock = System.Windows.Forms.DockStyle.None;
			this.toolBar3.DropDownArrows = true;
			this.toolBar3.ImageList = this.imageList1;
			this.toolBar3.Location = new System.Drawing.Point(696, 0);
			this.toolBar3.Name = "toolBar3";
			this.toolBar3.ShowToolTips = true;
			this.toolBar3.Size = new System.Drawing.Size(24, 28);
			this.toolBar3.TabIndex = 10;
			this.toolBar3.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar3_ButtonClick);
			this.toolBar3.MouseLeave += new System.EventHandler(this.toolBar3_MouseLeave);
			this.toolBar3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolBar3_MouseDown);
			// 
			// tb3btnJogCW
			// 
			this.tb3btnJogCW.Enabled = false;
			this.tb3btnJogCW.ImageIndex = 12;
			this.tb3btnJogCW.ToolTipText = "Jog CW";
			// 
			// toolBar5
			// 
			this.toolBar5.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.tb5btnStop});
			this.toolBar5.Dock = System.Windows.Forms.DockStyle.None;
			this.toolBar5.DropDownArrows = true;
			this.toolBar5.ImageList = this.imageList1;
			this.toolBar5.Location = new System.Drawing.Point(736, 0);
			this.toolBar5.Name = "toolBar5";
			this.toolBar5.ShowToolTips = true;
			this.toolBar5.Size = new System.Drawing.Size(24, 28);
			this.toolBar5.TabIndex = 35;
			this.toolBar5.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar5_ButtonClick);
			// 
			// tb5btnStop
			// 
			this.tb5btnStop.Enabled = false;
			this.tb5btnStop.ImageIndex = 13;
			this.tb5btnStop.ToolTipText = "Stop Motion";
			// 
			// MainForm
			// 
			this.AutoScale = false;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(782, 520);
			this.Controls.Add(this.toolBar5);
			this.Controls.Add(this.toolBar3);
			this.Controls.Add(this.toolBar4);
			this.Controls.Add(this.txtJOG);
			this.Controls.Add(this.toolBar2);
			this.Controls.Add(this.picDM);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.tvwDrives);
			this.Controls.Add(this.toolBar1);
			this.Controls.Add(this.statusBar1);
			this.ForeColor = System.Drawing.Color.Black;
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mnu1;
			this.Name = "MainForm";
			this.helpProvider1.SetShowHelp(this, true);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "S200 OC Tools";
			this.Resize += new System.EventHandler(this.MainForm_Resize);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Activated += new System.EventHandler(this.MainForm_Activated);
			this.MouseLeave += new System.EventHandler(this.MainForm_MouseLeave);
			this.pnlMain.ResumeLayout(false);
			this.pnlStatus.ResumeLayout(false);
			this.pnlStatusTest.ResumeLayout(false);
			this.grpSystemStatus.ResumeLayout(false);
			this.grpGeneralInfo.ResumeLayout(false);
			this.grpStatusOutputs.ResumeLayout(false);
			this.grpStatusInputs.ResumeLayout(false);
			this.groupBox24.ResumeLayout(false);
			this.grpStatusMotor.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
