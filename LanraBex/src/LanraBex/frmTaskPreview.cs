using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanraBex
{
	/// <summary>
	/// This Form is a composite of a Motion Task String preview and graphical depict.  The operator
	/// is able to see the Start Conditions, Move Type, and Move Distance along with the profile.
	/// </summary>
	public class frmTaskPreview : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblTaskStartCond;
		private System.Windows.Forms.Panel pnlStartView;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Panel pnlStartMoveBCD;
		private System.Windows.Forms.Panel pnlDiscrete;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Panel pnlAfterHome;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Panel pnlOR3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel pnlOR2;
		private System.Windows.Forms.Label lblOR2;
		private System.Windows.Forms.Panel pnlOR1;
		private System.Windows.Forms.Label lblOR1;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Panel pnlRegInp;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblDistanceView;
		private System.Windows.Forms.Label lblTaskDistance;
		private System.Windows.Forms.Label lblMoveTypeView;
		private System.Windows.Forms.Label lblTaskMoveType;

		private Gigasoft.ProEssentials.Pesgo Pesgo1;
		COMM4000COMLib.Comm4000Class commclc = new COMM4000COMLib.Comm4000Class();
		// Local Variables added for Task Table
		private bool AfterHome;
		private int TaskStartType;
		private int Task;
		private int MoveType;
		private int Blended;
		private double Accel;
		private double Velocity;
		private double Decel;
		private double Distance;
		private double Dwell;
		private int NextTask;
		private double PGEARI;
		private double PGEARO;
		private int Node;
		
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Constructor takes in various arguments, sets the enums and values, then
		/// the constructor is called in the background.
		/// </summary>
		/// <param name="node">The node address entered on the main form.</param>
		/// <param name="task">The task number of the **previewed** task.</param>
		/// <param name="movetype">The encoded values for Move Type of the previewed task  
		/// (0x Relative with Memory, 1x Relative no Memory, 2x Absolute, 3x Reg, 4x Reg).</param>
		/// <param name="blended">The blend flag for the previewed task.</param>
		/// <param name="accel">The absolute value of the acceleration entered for the previewed task.</param>
		/// <param name="velocity">The absolute value of the velocity entered for the previewed task.</param>
		/// <param name="decel">The absolute value of the deceleration entered for the previewed task.</param>
		/// <param name="distance">The distance in USER UNITS to the next position.</param>
		/// <param name="dwell">The dwell value entered for the previewed task (after the move is complete.</param>
		/// <param name="nexttask">The "next" task used by "blended" logics.  Set to zero for no "next" task.</param>
		/// <param name="afterhome">True is set to true if the previewed task is the task after homing (Task #16).</param>
		/// <param name="taskstarttype">The encoded task type for specifying what triggers it.</param>
		/// <param name="pgeari">The preset value for the PGEAR IN.</param>
		/// <param name="pgearo">The preset value for the PGEAR OUT.</param>
		public frmTaskPreview(int node, int task, int movetype, int blended, double accel, double velocity, double decel, double distance, double dwell, int nexttask, bool afterhome, int taskstarttype, double pgeari, double pgearo)
		{
			// The fields are stored before InitializeComponent; Load, which reads them, runs only
			// when the form is shown.
			this.Task = task;
			this.MoveType = movetype;
			this.Blended = blended;
			this.Accel = accel;
			this.Velocity = velocity;
			this.Decel = decel;
			this.Distance = distance;
			this.Dwell = dwell;
			this.NextTask = nexttask;
			this.AfterHome = afterhome;
			this.TaskStartType = taskstarttype;
			this.PGEARI = pgeari;
			this.PGEARO = pgearo;
			this.Node = node;

			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.Pesgo1 = new Gigasoft.ProEssentials.Pesgo();
			this.btnClose = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.lblDistanceView = new System.Windows.Forms.Label();
			this.lblTaskDistance = new System.Windows.Forms.Label();
			this.lblMoveTypeView = new System.Windows.Forms.Label();
			this.lblTaskMoveType = new System.Windows.Forms.Label();
			this.pnlStartView = new System.Windows.Forms.Panel();
			this.pnlRegInp = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlOR3 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.lblTaskStartCond = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.pnlOR1 = new System.Windows.Forms.Panel();
			this.lblOR1 = new System.Windows.Forms.Label();
			this.pnlOR2 = new System.Windows.Forms.Panel();
			this.lblOR2 = new System.Windows.Forms.Label();
			this.pnlAfterHome = new System.Windows.Forms.Panel();
			this.label18 = new System.Windows.Forms.Label();
			this.pnlDiscrete = new System.Windows.Forms.Panel();
			this.label15 = new System.Windows.Forms.Label();
			this.pnlStartMoveBCD = new System.Windows.Forms.Panel();
			this.label14 = new System.Windows.Forms.Label();
			this.pnlStartView.SuspendLayout();
			this.pnlRegInp.SuspendLayout();
			this.pnlOR3.SuspendLayout();
			this.pnlOR1.SuspendLayout();
			this.pnlOR2.SuspendLayout();
			this.pnlAfterHome.SuspendLayout();
			this.pnlDiscrete.SuspendLayout();
			this.pnlStartMoveBCD.SuspendLayout();
			this.SuspendLayout();
			// 
			// Pesgo1
			// 
			this.Pesgo1.Location = new System.Drawing.Point(184, 8);
			this.Pesgo1.Name = "Pesgo1";
			this.Pesgo1.Size = new System.Drawing.Size(356, 328);
			this.Pesgo1.TabIndex = 11;
			this.Pesgo1.Text = "Motion Task Profile";
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(400, 360);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 32);
			this.btnClose.TabIndex = 17;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(264, 376);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 13);
			this.label4.TabIndex = 16;
			this.label4.Text = "user units";
			// 
			// lblDistanceView
			// 
			this.lblDistanceView.AutoSize = true;
			this.lblDistanceView.Location = new System.Drawing.Point(192, 376);
			this.lblDistanceView.Name = "lblDistanceView";
			this.lblDistanceView.Size = new System.Drawing.Size(36, 13);
			this.lblDistanceView.TabIndex = 15;
			this.lblDistanceView.Text = "65536";
			// 
			// lblTaskDistance
			// 
			this.lblTaskDistance.AutoSize = true;
			this.lblTaskDistance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTaskDistance.Location = new System.Drawing.Point(32, 376);
			this.lblTaskDistance.Name = "lblTaskDistance";
			this.lblTaskDistance.Size = new System.Drawing.Size(124, 13);
			this.lblTaskDistance.TabIndex = 14;
			this.lblTaskDistance.Text = "Task 1 Move Distance:";
			// 
			// lblMoveTypeView
			// 
			this.lblMoveTypeView.AutoSize = true;
			this.lblMoveTypeView.Location = new System.Drawing.Point(192, 360);
			this.lblMoveTypeView.Name = "lblMoveTypeView";
			this.lblMoveTypeView.Size = new System.Drawing.Size(45, 13);
			this.lblMoveTypeView.TabIndex = 13;
			this.lblMoveTypeView.Text = "Relative";
			// 
			// lblTaskMoveType
			// 
			this.lblTaskMoveType.AutoSize = true;
			this.lblTaskMoveType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTaskMoveType.Location = new System.Drawing.Point(32, 360);
			this.lblTaskMoveType.Name = "lblTaskMoveType";
			this.lblTaskMoveType.Size = new System.Drawing.Size(104, 13);
			this.lblTaskMoveType.TabIndex = 12;
			this.lblTaskMoveType.Text = "Task 1 Move Type:";
			// 
			// pnlStartView
			// 
			this.pnlStartView.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pnlRegInp,
				this.pnlOR3,
				this.lblTaskStartCond,
				this.label16,
				this.pnlOR1,
				this.pnlOR2,
				this.pnlAfterHome,
				this.pnlDiscrete,
				this.pnlStartMoveBCD});
			this.pnlStartView.Location = new System.Drawing.Point(8, 24);
			this.pnlStartView.Name = "pnlStartView";
			this.pnlStartView.Size = new System.Drawing.Size(160, 288);
			this.pnlStartView.TabIndex = 18;
			// 
			// pnlRegInp
			// 
			this.pnlRegInp.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label1});
			this.pnlRegInp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pnlRegInp.Location = new System.Drawing.Point(8, 240);
			this.pnlRegInp.Name = "pnlRegInp";
			this.pnlRegInp.Size = new System.Drawing.Size(144, 32);
			this.pnlRegInp.TabIndex = 27;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(24, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(97, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Registration Input";
			// 
			// pnlOR3
			// 
			this.pnlOR3.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label2});
			this.pnlOR3.Location = new System.Drawing.Point(64, 208);
			this.pnlOR3.Name = "pnlOR3";
			this.pnlOR3.Size = new System.Drawing.Size(32, 24);
			this.pnlOR3.TabIndex = 26;
			this.pnlOR3.Visible = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(21, 13);
			this.label2.TabIndex = 21;
			this.label2.Text = "OR";
			// 
			// lblTaskStartCond
			// 
			this.lblTaskStartCond.AutoSize = true;
			this.lblTaskStartCond.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTaskStartCond.Location = new System.Drawing.Point(16, 8);
			this.lblTaskStartCond.Name = "lblTaskStartCond";
			this.lblTaskStartCond.Size = new System.Drawing.Size(127, 13);
			this.lblTaskStartCond.TabIndex = 16;
			this.lblTaskStartCond.Text = "Task 1 Start Conditions";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(16, 16);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(135, 13);
			this.label16.TabIndex = 24;
			this.label16.Text = "_____________________";
			// 
			// pnlOR1
			// 
			this.pnlOR1.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblOR1});
			this.pnlOR1.Location = new System.Drawing.Point(64, 72);
			this.pnlOR1.Name = "pnlOR1";
			this.pnlOR1.Size = new System.Drawing.Size(32, 24);
			this.pnlOR1.TabIndex = 23;
			this.pnlOR1.Visible = false;
			// 
			// lblOR1
			// 
			this.lblOR1.AutoSize = true;
			this.lblOR1.Location = new System.Drawing.Point(8, 8);
			this.lblOR1.Name = "lblOR1";
			this.lblOR1.Size = new System.Drawing.Size(21, 13);
			this.lblOR1.TabIndex = 20;
			this.lblOR1.Text = "OR";
			// 
			// pnlOR2
			// 
			this.pnlOR2.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblOR2});
			this.pnlOR2.Location = new System.Drawing.Point(64, 136);
			this.pnlOR2.Name = "pnlOR2";
			this.pnlOR2.Size = new System.Drawing.Size(32, 24);
			this.pnlOR2.TabIndex = 22;
			this.pnlOR2.Visible = false;
			// 
			// lblOR2
			// 
			this.lblOR2.AutoSize = true;
			this.lblOR2.Location = new System.Drawing.Point(8, 8);
			this.lblOR2.Name = "lblOR2";
			this.lblOR2.Size = new System.Drawing.Size(21, 13);
			this.lblOR2.TabIndex = 21;
			this.lblOR2.Text = "OR";
			// 
			// pnlAfterHome
			// 
			this.pnlAfterHome.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label18});
			this.pnlAfterHome.Location = new System.Drawing.Point(24, 96);
			this.pnlAfterHome.Name = "pnlAfterHome";
			this.pnlAfterHome.Size = new System.Drawing.Size(120, 40);
			this.pnlAfterHome.TabIndex = 19;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label18.Location = new System.Drawing.Point(8, 16);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(105, 13);
			this.label18.TabIndex = 0;
			this.label18.Text = "After Homing Move";
			// 
			// pnlDiscrete
			// 
			this.pnlDiscrete.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label15});
			this.pnlDiscrete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pnlDiscrete.Location = new System.Drawing.Point(8, 168);
			this.pnlDiscrete.Name = "pnlDiscrete";
			this.pnlDiscrete.Size = new System.Drawing.Size(144, 32);
			this.pnlDiscrete.TabIndex = 18;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(16, 8);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(116, 13);
			this.label15.TabIndex = 0;
			this.label15.Text = "Start Move Discrete - Level";
			// 
			// pnlStartMoveBCD
			// 
			this.pnlStartMoveBCD.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label14});
			this.pnlStartMoveBCD.Location = new System.Drawing.Point(8, 40);
			this.pnlStartMoveBCD.Name = "pnlStartMoveBCD";
			this.pnlStartMoveBCD.Size = new System.Drawing.Size(144, 32);
			this.pnlStartMoveBCD.TabIndex = 17;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label14.Location = new System.Drawing.Point(24, 8);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(97, 13);
			this.label14.TabIndex = 0;
			this.label14.Text = "Start Move (BCD)";
			// 
			// frmTaskPreview
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(552, 405);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pnlStartView,
				this.btnClose,
				this.label4,
				this.lblDistanceView,
				this.lblTaskDistance,
				this.lblMoveTypeView,
				this.lblTaskMoveType,
				this.Pesgo1});
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTaskPreview";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Motion Task Preview";
			this.Load += new System.EventHandler(this.frmTaskPreview_Load);
			this.pnlStartView.ResumeLayout(false);
			this.pnlRegInp.ResumeLayout(false);
			this.pnlOR3.ResumeLayout(false);
			this.pnlOR1.ResumeLayout(false);
			this.pnlOR2.ResumeLayout(false);
			this.pnlAfterHome.ResumeLayout(false);
			this.pnlDiscrete.ResumeLayout(false);
			this.pnlStartMoveBCD.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The form controls are filled before the plot because init_plot overwrites the task
		/// fields they display.
		/// </summary>
		private void frmTaskPreview_Load(object sender, System.EventArgs e)
		{
			// reset pro essentials
			Pesgo1.PeFunction.Reset();
			// Reset and Reinitialize clear any earlier chart state before the properties below are
			// applied.
			Pesgo1.PeFunction.Reinitialize();
		
			// enable the image preparation so that final gdi drawing is fast!
			// enabling this will make all subsequent drawing much faster
			// because they will be drawn using bitmaps.
			Pesgo1.PeConfigure.PrepareImages				= true;

			// initialize the form controls (NOT the chart)
			init_taskpreview_form();

			// initialize the plot
			init_plot();
		}

		/// <summary>
		/// The panels are set in three layers: first a reset, then the start type, then move types
		/// 3 and 4 override both, so the switch must stay last. pnlOR1 and pnlOR2 are not reset
		/// here and start from the designer's Visible = false.
		/// </summary>
		private void init_taskpreview_form()
		{
			this.pnlAfterHome.Visible = false;
			this.pnlOR3.Visible = false;
			this.pnlRegInp.Visible = false;
			
			// controls display option based on TaskStartType
			if (TaskStartType == 0)  // Task starts with monitor events
			{
				this.pnlStartMoveBCD.Visible = true;
				this.pnlDiscrete.Visible = false;

				if (AfterHome)  // Check if the current task is after HOME
				{
					this.pnlAfterHome.Visible = true;
					this.pnlOR1.Visible = true;
					this.pnlOR2.Visible = false;
				}
			}
			else  // task starts with common events
			{
				this.pnlStartMoveBCD.Visible = true;
				this.pnlDiscrete.Visible = true;
				this.pnlOR1.Visible = true;

				if (AfterHome) // Check if the current task is after HOME
				{
					this.pnlAfterHome.Visible = true;
					this.pnlOR2.Visible = true;
				}
			}
			switch (MoveType)
			{
				case 0:
					this.lblMoveTypeView.Text = "Relative Move (w/ Memory)";
					break;
				case 1:
					this.lblMoveTypeView.Text = "Relative Move (w/o Memory)";
					break;
				case 2:
					this.lblMoveTypeView.Text = "Absolute Move";
					break;
				case 3:
					this.lblMoveTypeView.Text = "Relative Reg Move (+ Latch)";
					// Registration moves replace the discrete start with the registration input
					// panel, and hide the OR that belonged to it.
					this.pnlDiscrete.Visible = false;
					if (AfterHome)
					{
						this.pnlOR2.Visible = false;
					}
					else
					{
						this.pnlOR1.Visible = false;
					}
					this.pnlOR3.Visible = true;
					this.pnlRegInp.Visible = true;
					break;
				case 4:
					this.lblMoveTypeView.Text = "Relative Reg Move (- Latch)";
					this.pnlDiscrete.Visible = false;
					if (AfterHome)
					{
						this.pnlOR2.Visible = false;
					}
					else
					{
						this.pnlOR1.Visible = false;
					}
					this.pnlOR3.Visible = true;
					this.pnlRegInp.Visible = true;
					break;
				default:
					this.lblMoveTypeView.Text = "Undefined";
					break;
			}
			// This uses the current culture's number format. It must run before init_plot
			// overwrites Distance with a chained task's value.
			this.lblDistanceView.Text = Distance.ToString();
			this.lblTaskStartCond.Text = "Task " + Task.ToString() + " Start Conditions";
			this.lblTaskMoveType.Text = "Task " + Task.ToString() + " Move Type:";
			this.lblTaskDistance.Text = "Task " + Task.ToString() + " Move Distance:";
		}

		/// <summary>
		/// Builds a single velocity-over-time line for the previewed task and then walks the
		/// NextTask chain. Each chained task's values overwrite the form fields, so after this runs
		/// they no longer describe the previewed task.
		/// </summary>
		private void init_plot()
		{
			// enable the image preparation so that final gdi drawing is fast!
			// enabling this will make all subsequent drawing much faster
			// because they will be drawn using bitmaps.
			Pesgo1.PeConfigure.PrepareImages				= true;

			// must be the first thing you do
			Pesgo1.PeData.Subsets							= 1;
			Pesgo1.PeData.Points							= 20;
			long	NextDistance;
			int		NextVelocity, NextAccel, NextDecel, NextBlended, FutureNextTask, NextDwell;
			double	VelCmdCalc;
			double	CurrentTime;
			double	Time1, Time2, Time3, Time4, Time5;
			CurrentTime = 0;
			CalculateProfile(CurrentTime, out Time1, out Time2, out Time3, out Time4, out Time5, out VelCmdCalc);
			int Sub = 0;
			int Pt = 0;
			int step = 0;
			// A state machine over step. Steps 1 to 4 write the trapezoid corners, steps 5 and 6
			// load a following task, step 7 recomputes times from the end of the last one, and
			// step 9 exits.
			do 
			{
				switch(step) 
				{
					case 0: // Initialize the Position profile
						Pesgo1.PeData.X[Sub,Pt] = 0.00001f;
						Pesgo1.PeData.Y[Sub,Pt] = 0.1f;			
						Pt++;
						step = 1;
						break;
					case 1: // First point for the trapezoidal profile
						Pesgo1.PeData.X[Sub,Pt] = (float)Time1;
						// The profile is computed from Abs(Distance); the sign comes back only
						// here, so negative moves plot below the axis.
						if ((Distance >= 0))
						{
							Pesgo1.PeData.Y[Sub,Pt] = (float)VelCmdCalc;
						}
						else
						{
							Pesgo1.PeData.Y[Sub,Pt] = (float)-VelCmdCalc;
						}
						Pt++;
						// This count check is the only exit for a chain that never reaches
						// NextTask 0, so a looping chain stops once Pt passes 16, which keeps
						// the up to four points written before the next check within the 20.
						if (Pt <= 16)
						{
							step = 2;
						}
						else
						{
							step = 9;
						}
						break;
					case 2:  // Second point for the trapezoidal profile
						Pesgo1.PeData.X[Sub,Pt] = (float)Time2;
						if ((Distance >= 0))
						{
							Pesgo1.PeData.Y[Sub,Pt] = (float)VelCmdCalc;
						}
						else
						{
							Pesgo1.PeData.Y[Sub,Pt] = (float)-VelCmdCalc;
						}
						Pt++;
						// A blended task skips its deceleration and dwell corners, so the line
						// runs straight from this cruise speed to the next task's speed.
						if ((Blended == 1) & (NextTask > 0))
						{
							step = 5;
						}
						else
						{
							step = 3;
						}
						break;
					case 3:  // Third point for the trapezoidal profile
						Pesgo1.PeData.X[Sub,Pt] = (float)Time3;
						Pesgo1.PeData.Y[Sub,Pt] = 0.1f;
						Pt++;
						step = 4;
						break;
					case 4:  // Fourth point for the trapezoidal profile
						Pesgo1.PeData.X[Sub,Pt] = (float)Time4;
						Pesgo1.PeData.Y[Sub,Pt] = 0.1f;
						Pt++;
						step = 5;
						break;
					case 5:  // check for blended motion
						if ((Blended == 1) & (NextTask > 0))
						{
							GetTask(out NextDistance, out NextVelocity, out NextAccel, out NextDecel, out NextBlended, out FutureNextTask, out NextDwell);
							// Example: going from Velocity 1000 to NextVelocity 1500 with
							// NextAccel 250 puts the next start 2 s after Time4. Velocity here is
							// the value CalculateProfile left, which may be the reduced short-move
							// peak.
							Time5 = Time4 + (NextVelocity - Velocity)/NextAccel;
							// The following task's values replace the fields because
							// CalculateProfile in step 7 reads only the fields.
							Distance = NextDistance;
							Velocity = NextVelocity;
							Accel = NextAccel;
							Decel = NextDecel;
							Blended = NextBlended;
							NextTask = FutureNextTask;
							Dwell = NextDwell;
							step = 7;
						}
						else
						{
							step = 6;
						}
						break;
					case 6:  // there is no blended motion so get info about the next task (if there is one, if not, exit)
						if (NextTask > 0)
						{
							GetTask(out NextDistance, out NextVelocity, out NextAccel, out NextDecel, out NextBlended, out FutureNextTask, out NextDwell);
							// The next ramp starts at Time4; CalculateProfile adds its
							// acceleration time.
							Time5 = Time4;
							Distance = NextDistance;
							Velocity = NextVelocity;
							Accel = NextAccel;
							Decel = NextDecel;
							Blended = NextBlended;
							NextTask = FutureNextTask;
							Dwell = NextDwell;
							step = 7;
						}
						else
						{
							// With no task left, one more zero-speed point closes the line at the
							// end of the dwell.
							Time5 = Time4;
							Pesgo1.PeData.X[Sub,Pt] = (float)Time5;
							Pesgo1.PeData.Y[Sub,Pt] = 0.1f;
							Pt++;
							step = 8;
						}
						break;
					case 7: // if there is another profile to show, loop back to the beginning and calculate the new times
						// The next trapezoid is timed from Time5, and the loop then returns to
						// step 1.
						CurrentTime = Time5;
						CalculateProfile(CurrentTime, out Time1, out Time2, out Time3, out Time4, out Time5, out VelCmdCalc);
						step = 1;
						break;
					case 8:  // Final step when Task Table has come to the end of the profile.
						step = 9;
						break;
					default:
						break;
				} // end switch
			} while (step != 9);

			Pesgo1.PeFont.FontSize							= Gigasoft.ProEssentials.Enums.FontSize.Small;
			Pesgo1.PeString.MainTitle						= "Motion Task Profile";
			Pesgo1.PeString.SubTitle						= "";
			Pesgo1.PeString.YAxisLabel						= "Velocity (RPM)";
			Pesgo1.PeString.XAxisLabel						= "Time (sec)";
			Pesgo1.PeString.SubsetLabels[0]					= "";
			Pesgo1.PeColor.SubsetColors[0]					= System.Drawing.Color.FromArgb(198, 000, 000);
			Pesgo1.PeLegend.SubsetLineTypes[0]				= Gigasoft.ProEssentials.Enums.LineType.ExtraThickSolid;
			Pesgo1.PeLegend.SubsetPointTypes[0]				= Gigasoft.ProEssentials.Enums.PointType.DotSolid;
			Pesgo1.PeLegend.SimplePoint						= true;
			Pesgo1.PeLegend.SimpleLine						= true;
			Pesgo1.PeLegend.Style							= Gigasoft.ProEssentials.Enums.LegendStyle.OneLine;
			Pesgo1.PeLegend.Show							= false;
			Pesgo1.PePlot.Option.GradientBars				= 8;
			Pesgo1.PeConfigure.TextShadows					= Gigasoft.ProEssentials.Enums.TextShadows.BoldText;
			Pesgo1.PeFont.MainTitle.Bold					= true;
			Pesgo1.PeFont.SubTitle.Bold						= true;
			Pesgo1.PeFont.Label.Bold						= true;
			Pesgo1.PePlot.Option.LineShadows				= true;

			Pesgo1.PeFont.FontSize							= Gigasoft.ProEssentials.Enums.FontSize.Large;
			Pesgo1.PeUserInterface.Scrollbar.ScrollingHorzZoom = true;
			Pesgo1.PeFont.Fixed								= true;

			//Use this code if you need to use native Line and Point graph modes.  You may not
			//assign colors that are in the LINK poriton, such as blue, light blue, green, red, yellow.
			Pesgo1.PeColor.BitmapGradientMode				= true;
			Pesgo1.PeColor.QuickStyle						= Gigasoft.ProEssentials.Enums.QuickStyle.MediumNoBorder;

		}

		/// <summary>
		/// Turns the current Accel, Velocity, Decel, Distance, Dwell and PGEAR fields into the five
		/// corner times of one trapezoid, starting at CurrentTime. The short-move branch below
		/// overwrites the Velocity field, so the caller sees the reduced peak afterwards. Accel,
		/// Decel and PGEARO must be nonzero, or the times become infinite or NaN and are plotted as
		/// such.
		/// </summary>
		private void CalculateProfile(double CurrentTime, out double time1, out double time2, out double time3, out double time4, out double time5, out double VelCmdCalc)
		{
			// calculate the useful conversion constants from user (PGEAR IN values) to servo units
			//	Note: The PGEAR IN ranges from 1 to 65535 encoder counts.  The PGEAR OUT ranges
			//		from 1 to 65535.  These ratio's are allowed to take advantage of
			//		gearing or other motion where encoder resolution is different
			//		from the desired user units.
			double	PGEARRATIO = PGEARI/PGEARO;
			// Example: PGEARI 6000 and PGEARO 100 give a ratio of 60, so USER_TO_AMP_10Hz is 1 and
			// AMP_10Hz_TO_USER is 1.
			double	USER_TO_AMP_10Hz = PGEARRATIO/60.0;
			double	AMP_10Hz_TO_USER = 60.0/PGEARRATIO;

			// initialize time for the begining of the profile
			double	TIME_BEG_PROF = CurrentTime;

			// Calculate current time at end of acceleration for "Position Mode"
			//	This is of the form:  Time1 = Time0 + t_accel.
			//	As this value is initially calculated, it is the "current time"
			//	at the end of acceleration and before initiative distance.
			time1 = TIME_BEG_PROF + Velocity / Accel;

			// These are the times used for each individual calculation
			double	TIME_ACCEL		= Velocity / Accel;	// Time Required to Accelerate
			double	TIME_DECEL		= Velocity / Decel;	// Time required to Decelerate

			// calculate the acceleration and deceleration contributions to the distance
			double	DELTA_DIST_ACC	= 0.5 * Accel * USER_TO_AMP_10Hz * TIME_ACCEL * TIME_ACCEL;
			double	DELTA_DIST_DEC	= 0.5 * Decel * USER_TO_AMP_10Hz * TIME_DECEL * TIME_DECEL;
			double	DELTA_DIST_INIT;

			// Example with a ratio of 60: Velocity 1000, Accel and Decel 500 give 2 s ramps of
			// 1000 each, so a Distance of 5000 leaves 3000 at constant speed. Abs makes negative
			// distances follow the same path; the sign is applied only when plotting.
			if (((System.Math.Abs(Distance) - (DELTA_DIST_ACC + DELTA_DIST_DEC)) >= 0))
			{
				DELTA_DIST_INIT	= System.Math.Abs(Distance) - DELTA_DIST_ACC - DELTA_DIST_DEC;

				// CalculateSection of Profile (Constant Velocity) in User Units
				VelCmdCalc = Accel * TIME_ACCEL;
			}
			else
			{
				//	We are trying to include an initial interval of constant velocity
				//	in this move, but we see that too short of a distance has been requested.
				//	Therefore, we recalculate trapezoidal profile for the max velocity.
				//		NOTE: This calculation applies ONLY when the next move is in the opposite
				//		direction.
				Velocity = AMP_10Hz_TO_USER *
					System.Math.Sqrt(
					2.0 * System.Math.Abs(Distance) / ((1.0/(Accel * USER_TO_AMP_10Hz)) +
					(1.0/(Decel * USER_TO_AMP_10Hz))));

				// Recalculate Time 1
				time1 = CurrentTime + Velocity / Accel;

				// Re-calculate time required to accelerate and decelerate
				//	This is the standard equation 't = VF/a', but this isn't user units
				//	so we scale by PGEAR IN and reduce variables.
				TIME_ACCEL = Velocity/Accel;
				TIME_DECEL = Velocity/Decel;

				// Recompute Distance for this time interval
				//	The following equation comes from the standard trapezoid area calculation
				//	but with this equation, there is no constant velocity, so the second term
				//	which would calculate the constant velocity distance is omitted.  Also,
				//	some variables are tidied up to reflect no constant velocity distance.
				//	Using the same principles as in the normal calculation right above, this
				//	equation calculates from the acceleration and deceleration in user units
				//	and with the appropriate velocities.
				DELTA_DIST_ACC = 0.5 * Accel * TIME_ACCEL * TIME_ACCEL;
				DELTA_DIST_DEC = 0.5 * Decel * TIME_DECEL * TIME_DECEL;

				// Calculate the Constant velocity distance at the new velocity
				//	Since there is no constant velocity, this term must be zero.
				DELTA_DIST_INIT = 0.0;

				// Calculate the Constant velocity command at this new velocity
				VelCmdCalc = Velocity;
			}

			// Calculate Velocity Command for this profile
			double	VEL_CMD = VelCmdCalc * USER_TO_AMP_10Hz;

			// Calculate time for each row of the profile by using explicit parameters calculated above.
			time2 = time1 + DELTA_DIST_INIT/VEL_CMD;
			// Continuing the 5000 example: time2 is time1 + 3000/1000 = time1 + 3, and time3 is
			// time2 + 1000/500 = time2 + 2.
			time3 = time2 + VelCmdCalc / Decel;
			// Dwell is divided by 1000, so it is taken as milliseconds. Dwell is a double, so this
			// is not integer division.
			time4 = time3 + Dwell/1000;
			// time5 starts equal to time4; init_plot moves it forward when another task follows.
			time5 = time4;
		}

		/// <summary>
		/// Reads the task numbered by the NextTask field from the drive at Node. NextTask must
		/// already point to the wanted task before the call.
		/// </summary>
		private void GetTask(out long NextDistance, out int NextVelocity, out int NextAccel, out int NextDecel, out int NextBlended, out int FutureNextTask, out int NextDwell) 
		{
			long	rlDistance = 0;
			int		rnVelocity = 0, rnAccel = 0, rnDecel = 0, rnDwell = 0;
			uint	runOptions = 0;
			int		rnRequestedRevs = 0;
			short	rnMonInput = 0, rnMonLevel = 0;
			ushort	rnNextTask = 0, rnTaskDwell = 0;

			int		iNode = Node;
			int		iTaskNumber = NextTask;
			commclc.GetTaskTable(iNode, iTaskNumber, ref rlDistance, ref rnVelocity, ref rnAccel, ref rnDecel, ref rnDwell, ref runOptions, ref rnRequestedRevs, ref rnMonInput, ref rnMonLevel, ref rnNextTask, ref rnTaskDwell);

			NextDistance = rlDistance;
			NextVelocity = rnVelocity;
			NextAccel = rnAccel;
			NextDecel = rnDecel;
			FutureNextTask = rnNextTask;
			NextDwell = rnTaskDwell;

			// Bit 4 of the options word is the blend flag, reduced to 0 or 1. Example: 0x0013 &
			// 0x0010 = 0x0010, shifted right by 4 gives 1.
			NextBlended = (int)(runOptions & 0x0010);
			NextBlended = NextBlended >> 4;
		}

		private void plot_data()
		{
			// place all in series 1
			Pesgo1.PeGrid.MultiAxesSubsets[0]				= 1;
			Pesgo1.PeGrid.WorkingAxis						= 0;
			Pesgo1.PeColor.YAxis							= System.Drawing.Color.FromArgb(198, 000, 000);
			Pesgo1.PeString.YAxisLabel						= "";
			Pesgo1.PePlot.Method							= Gigasoft.ProEssentials.Enums.SGraphPlottingMethod.PointsPlusLine;
			Pesgo1.PeColor.BitmapGradientMode				= true;
			Pesgo1.PeColor.QuickStyle						= Gigasoft.ProEssentials.Enums.QuickStyle.DarkNoBorder;
			Pesgo1.PePlot.MarkDataPoints					= true;
			Pesgo1.PeFont.FontSize							= Gigasoft.ProEssentials.Enums.FontSize.Small;
			Pesgo1.PeColor.SubsetColors[0]					= System.Drawing.Color.FromArgb(198, 000, 000);
			Pesgo1.PeLegend.SubsetLineTypes[0]				= Gigasoft.ProEssentials.Enums.LineType.MediumSolid;
			Pesgo1.PeUserInterface.Scrollbar.ScrollingHorzZoom = true;
			Pesgo1.PeUserInterface.Scrollbar.ScrollingVertZoom = true;
			Pesgo1.PeColor.TickColor						= Color.Empty;
		}
		
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
