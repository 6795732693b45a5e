/*
 * Runs a step-by-step configuration dialog around the hosted ctlConfigure1 control, which shows
 * the page whose number this form sets. Page holds the current page number. Back and Next change
 * it, and PanelSelection then passes it to the control, lights the matching group marker in the
 * left band, enables the right buttons and copies the control's node back into WizardNode and
 * GetNode. Quick setup runs from the motor page to the quick-start page. Full setup runs from the
 * save page to the motion-tasks page and skips the quick-start page in both directions. Finish
 * either writes limit values to the drive, downloads the configuration or saves it, then sets
 * retval so the caller can tell a finish from a cancel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace NorsaLin
{
	public partial class frmConfigure : System.Windows.Forms.Form
	{
		/// <summary>
		/// SUCCESS is the return code that pingDrive4000 is compared against. The page numbers
		/// below are the values given to ctlConfigure1.pages, and Back and Next step them by one,
		/// so their numeric order is the order of the pages.
		/// </summary>
		const int SUCCESS = 1;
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
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnNext2;
		private System.Windows.Forms.Button btnBack2;
		private System.Windows.Forms.Button btnCancel2;
		private System.Windows.Forms.Button btnFinish2;
		private System.Windows.Forms.PictureBox picTreeBox1;
		private System.Windows.Forms.PictureBox picTreeBox2;
		private System.Windows.Forms.PictureBox picTreeBox3;
		private System.Windows.Forms.PictureBox picTreeBox4;
		/// <summary>
		/// Becomes true only when Finish ends the wizard; closing through Cancel leaves it false.
		/// </summary>
		public bool retval = false;
		/// <summary>
		/// Stays -1 until Load runs; after that it mirrors the control's node on every page change.
		/// </summary>
		public int GetNode = -1;
		frmInertiaCalculator frminertiacalculator = new frmInertiaCalculator();
		LanraBex.ctlConfigure ctlConfigure1 = new LanraBex.ctlConfigure();
		COMM4000COMLib.Comm4000Class commclc = new COMM4000COMLib.Comm4000Class();
		/// <summary>
		/// The current page number. Apart from the fixed jumps on Load and on quick-to-full, it
		/// changes only by one or two steps at a time.
		/// </summary>
		int Page;
		/// <summary>
		/// A value of zero makes full-setup Finish call NVSave instead of pinging the drive and
		/// offering a download.
		/// </summary>
		int WizardNode;
		/// <summary>
		/// Chooses the page path and button rules. Finish clears it when the user goes on from
		/// quick setup to full setup.
		/// </summary>
		bool QuickSetup;
		private System.ComponentModel.Container components = null;

		public frmConfigure(int WizNode, bool QuickStart)
		{
			//
			// Required for Windows Form Designer support
			//
			WizardNode = WizNode;
			QuickSetup = QuickStart;
			InitializeComponent();
			// Mono loads ctlConfigure1 before this form's Load: it must know its node first.
			ctlConfigure1.node = WizNode;
			this.Controls.AddRange(new System.Windows.Forms.Control[]{ctlConfigure1});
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

		/// <summary>
		/// label1 is the band on the left; each picture box marks one page group in it (see
		/// PanelSelection). ctlConfigure1 is added by the constructor and sits right of the band.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.btnNext2 = new System.Windows.Forms.Button();
			this.btnBack2 = new System.Windows.Forms.Button();
			this.btnCancel2 = new System.Windows.Forms.Button();
			this.btnFinish2 = new System.Windows.Forms.Button();
			this.picTreeBox1 = new System.Windows.Forms.PictureBox();
			this.picTreeBox2 = new System.Windows.Forms.PictureBox();
			this.picTreeBox3 = new System.Windows.Forms.PictureBox();
			this.picTreeBox4 = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(208, 496);
			this.label1.TabIndex = 0;
			// 
			// picTreeBox1
			// 
			this.picTreeBox1.BackColor = System.Drawing.SystemColors.Highlight;
			this.picTreeBox1.Location = new System.Drawing.Point(8, 16);
			this.picTreeBox1.Name = "picTreeBox1";
			this.picTreeBox1.Size = new System.Drawing.Size(8, 104);
			this.picTreeBox1.TabIndex = 1;
			this.picTreeBox1.TabStop = false;
			this.picTreeBox1.Visible = false;
			// 
			// picTreeBox2
			// 
			this.picTreeBox2.BackColor = System.Drawing.SystemColors.Highlight;
			this.picTreeBox2.Location = new System.Drawing.Point(8, 128);
			this.picTreeBox2.Name = "picTreeBox2";
			this.picTreeBox2.Size = new System.Drawing.Size(8, 104);
			this.picTreeBox2.TabIndex = 2;
			this.picTreeBox2.TabStop = false;
			this.picTreeBox2.Visible = false;
			// 
			// picTreeBox3
			// 
			this.picTreeBox3.BackColor = System.Drawing.SystemColors.Highlight;
			this.picTreeBox3.Location = new System.Drawing.Point(8, 240);
			this.picTreeBox3.Name = "picTreeBox3";
			this.picTreeBox3.Size = new System.Drawing.Size(8, 104);
			this.picTreeBox3.TabIndex = 3;
			this.picTreeBox3.TabStop = false;
			this.picTreeBox3.Visible = false;
			// 
			// picTreeBox4
			// 
			this.picTreeBox4.BackColor = System.Drawing.SystemColors.Highlight;
			this.picTreeBox4.Location = new System.Drawing.Point(8, 352);
			this.picTreeBox4.Name = "picTreeBox4";
			this.picTreeBox4.Size = new System.Drawing.Size(8, 104);
			this.picTreeBox4.TabIndex = 4;
			this.picTreeBox4.TabStop = false;
			this.picTreeBox4.Visible = false;
			// 
			// btnBack2
			// 
			this.btnBack2.Location = new System.Drawing.Point(488, 464);
			this.btnBack2.Name = "btnBack2";
			this.btnBack2.Size = new System.Drawing.Size(80, 24);
			this.btnBack2.TabIndex = 5;
			this.btnBack2.Text = "< Back";
			this.btnBack2.Click += new System.EventHandler(this.btnBack2_Click);
			// 
			// btnNext2
			// 
			this.btnNext2.Location = new System.Drawing.Point(576, 464);
			this.btnNext2.Name = "btnNext2";
			this.btnNext2.Size = new System.Drawing.Size(80, 24);
			this.btnNext2.TabIndex = 6;
			this.btnNext2.Text = "Next >";
			this.btnNext2.Click += new System.EventHandler(this.btnNext2_Click);
			// 
			// btnFinish2
			// 
			this.btnFinish2.Location = new System.Drawing.Point(664, 464);
			this.btnFinish2.Name = "btnFinish2";
			this.btnFinish2.Size = new System.Drawing.Size(80, 24);
			this.btnFinish2.TabIndex = 7;
			this.btnFinish2.Text = "Finish";
			this.btnFinish2.Click += new System.EventHandler(this.btnFinish2_Click);
			// 
			// btnCancel2
			// 
			this.btnCancel2.Location = new System.Drawing.Point(752, 464);
			this.btnCancel2.Name = "btnCancel2";
			this.btnCancel2.Size = new System.Drawing.Size(80, 24);
			this.btnCancel2.TabIndex = 8;
			this.btnCancel2.Text = "Cancel";
			this.btnCancel2.Click += new System.EventHandler(this.btnCancel2_Click);
			// 
			// ctlConfigure1
			// 
			this.ctlConfigure1.Location = new System.Drawing.Point(216, 8);
			this.ctlConfigure1.Name = "ctlConfigure1";
			this.ctlConfigure1.Size = new System.Drawing.Size(616, 448);
			this.ctlConfigure1.TabIndex = 9;
			// 
			// frmConfigure
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(840, 496);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.btnCancel2,
																		  this.btnFinish2,
																		  this.btnNext2,
																		  this.btnBack2,
																		  this.picTreeBox4,
																		  this.picTreeBox3,
																		  this.picTreeBox2,
																		  this.picTreeBox1,
																		  this.label1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmConfigure";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Configuration Wizard";
			this.Load += new System.EventHandler(this.frmConfigure_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmConfigure_Closing);
			this.ResumeLayout(false);

		}


		private void frmConfigure_Load(object sender, System.EventArgs e)
		{
 			   // Sets the band to a quarter of the outer form width, replacing the 208 set at
 			   // design time.
 			   label1.Width=this.Width/4;
			   ctlConfigure1.node=WizardNode;
			   GetNode = WizardNode;
				// The first page is 4 (motor) in quick setup and 3 (save) in full setup.
				if (QuickSetup)
				{
					Page=MOTOR_SCREEN;
					PanelSelection(Page);
				}
				else
				{
					Page=SAVE_SCREEN;
					PanelSelection(Page);
				}
		}

		private void frmConfigure_Closing(object sender, CancelEventArgs e)
		{
			// Mono starts the close already cancelled when any box on the hosted configuration
			// pages fails its validation (an empty box); that must not keep the wizard open.
			e.Cancel = false;
		}

		private void PanelSelection(int n)
		{
			// Page groups: 4 to 7 light marker 1, 9 to 13 marker 2, 14 to 17 marker 3 and 18 to 19
			// marker 4. Pages 3 and 8 and any other number hide all four markers.
			switch (n)
			{
				case SAVE_SCREEN:
					picTreeBox1.Visible=false;
					picTreeBox2.Visible=false;
					picTreeBox3.Visible=false;
					picTreeBox4.Visible=false;
					break;
				case MOTOR_SCREEN:
					picTreeBox1.Visible=true;
					picTreeBox2.Visible=false;
					picTreeBox3.Visible=false;
					picTreeBox4.Visible=false;
					break;
				case FEEDBACK_SCREEN:
					picTreeBox1.Visible=true;
					picTreeBox2.Visible=false;
					picTreeBox3.Visible=false;
					picTreeBox4.Visible=false;
					break;
				case USERUNITS_SCREEN:
					picTreeBox1.Visible=true;
					picTreeBox2.Visible=false;
					picTreeBox3.Visible=false;
					picTreeBox4.Visible=false;
					break;
				case MECHANICAL_SCREEN:
					picTreeBox1.Visible=true;
					picTreeBox2.Visible=false;
					picTreeBox3.Visible=false;
					picTreeBox4.Visible=false;
					break;
				case QUICKSTART_SCREEN:
					picTreeBox1.Visible=false;
					picTreeBox2.Visible=false;
					picTreeBox3.Visible=false;
					picTreeBox4.Visible=false;
					break;
				case DRIVESETUP_SCREEN:
					picTreeBox1.Visible=false;
					picTreeBox2.Visible=true;
					picTreeBox3.Visible=false;
					picTreeBox4.Visible=false;
					break;
				case GEARING_SCREEN:
					picTreeBox1.Visible=false;
					picTreeBox2.Visible=true;
					picTreeBox3.Visible=false;
					picTreeBox4.Visible=false;
					break;
				case TUNING_SCREEN:
					picTreeBox1.Visible=false;
					picTreeBox2.Visible=true;
					picTreeBox3.Visible=false;
					picTreeBox4.Visible=false;
					break;
				case FAULTSETUP_SCREEN:
					picTreeBox1.Visible=false;
					picTreeBox2.Visible=true;
					picTreeBox3.Visible=false;
					picTreeBox4.Visible=false;
					break;
				case FAULTTHRESH_SCREEN:
					picTreeBox1.Visible=false;
					picTreeBox2.Visible=true;
					picTreeBox3.Visible=false;
					picTreeBox4.Visible=false;
					break;
				case ANALOGIO_SCREEN:
					picTreeBox1.Visible=false;
					picTreeBox2.Visible=false;
					picTreeBox3.Visible=true;
					picTreeBox4.Visible=false;
					break;
				case DIGITALINPUTS_SCREEN:
					picTreeBox1.Visible=false;
					picTreeBox2.Visible=false;
					picTreeBox3.Visible=true;
					picTreeBox4.Visible=false;
					break;
				case DIGITALINPUTS2_SCREEN:
					picTreeBox1.Visible=false;
					picTreeBox2.Visible=false;
					picTreeBox3.Visible=true;
					picTreeBox4.Visible=false;
					break;
				case DIGITALOUTPUTS_SCREEN:
					picTreeBox1.Visible=false;
					picTreeBox2.Visible=false;
					picTreeBox3.Visible=true;
					picTreeBox4.Visible=false;
					break;
				case HOMING_SCREEN:
					picTreeBox1.Visible=false;
					picTreeBox2.Visible=false;
					picTreeBox3.Visible=false;
					picTreeBox4.Visible=true;
					break;
				case MOTIONTASKS_SCREEN:
					picTreeBox1.Visible=false;
					picTreeBox2.Visible=false;
					picTreeBox3.Visible=false;
					picTreeBox4.Visible=true;
					break;
				default:
					picTreeBox1.Visible=false;
					picTreeBox2.Visible=false;
					picTreeBox3.Visible=false;
					picTreeBox4.Visible=false;
					break;
			}
			ctlConfigure1.pages=n;
			
			// Reads the node back after the page number has been handed over, so WizardNode and
			// GetNode follow the value the control now holds.
			WizardNode = ctlConfigure1.node;
			GetNode = WizardNode;

			// Back is disabled on the first page of each mode. In full setup it is also disabled
			// on the motor page (4), so the user cannot return to the save page (3).
			if((QuickSetup==true && n == MOTOR_SCREEN) || (QuickSetup==false && n == SAVE_SCREEN) || (QuickSetup==false && n == MOTOR_SCREEN))
			{
				btnBack2.Enabled=false;
			}
			else
			{
				btnBack2.Enabled=true;
			}

			// The last page of quick setup (8) and of full setup (19) replace Next and Cancel with
			// Finish. In quick setup, the quick-start page also has the control prepare its
			// quick-setup values.
			if (QuickSetup==true && n == QUICKSTART_SCREEN)
			{
				ctlConfigure1.InitializeQuickSetup();
				btnNext2.Enabled =false;
				btnCancel2.Enabled =false;
				btnFinish2.Enabled =true;
			}
		    else if(n==MOTIONTASKS_SCREEN)
			{
				btnNext2.Enabled =false;
				btnCancel2.Enabled =false;
				btnFinish2.Enabled =true;
			}
			else
			{
				btnNext2.Enabled =true;
				btnCancel2.Enabled =true;
				btnFinish2.Enabled =false;
			}
		}

		/// <summary>
		/// retval is left false here, and the Closing handler keeps the close from being cancelled.
		/// </summary>
		private void btnCancel2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnBack2_Click(object sender, System.EventArgs e)
		{
			// The test reads the control's page number, which PanelSelection keeps equal to Page.
			// In full setup, Back from drive setup (9) lands on mechanical (7) and skips quick
			// start (8).
			if(QuickSetup==false &&ctlConfigure1.pages==DRIVESETUP_SCREEN)
			{
				Page--;Page--;
				PanelSelection(Page);
			}
			else
			{
				Page--;
				PanelSelection(Page);
			}
		}

		private void btnNext2_Click(object sender, System.EventArgs e)
		{
			// This test comes before the motor and drive checks. In full setup, Next from
			// mechanical (7) jumps to drive setup (9). In quick setup it goes to 8, the
			// quick-start page.
			if(QuickSetup==false&&ctlConfigure1.pages==MECHANICAL_SCREEN)
			{
				Page++;Page++;
				PanelSelection(Page);
			}
			else if ( ctlConfigure1.pages ==MOTOR_SCREEN)
			{
				// A SelectedIndex of -1 means no motor is chosen, so Page stays where it is and
				// only a message is shown. The drive-setup page uses the same rule with
				// cmbDriveModel.
				if (ctlConfigure1.cmbMotor.SelectedIndex!=-1)
				{
					Page++;
					PanelSelection(Page);
				}
				else
				{
					MessageBox.Show("Please select a Motor from the Motor Selection Drop Down Box.","S200 OC Tools",MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			else if (ctlConfigure1.pages == DRIVESETUP_SCREEN)
			{
				if (ctlConfigure1.cmbDriveModel.SelectedIndex!=-1)
				{
					Page++;
					PanelSelection(Page);
				}
				else
				{
					MessageBox.Show("Please select a Drive from the Drive Selection Drop Down Box.","S200 OC Tools",MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			else
			{
				Page++;
				PanelSelection(Page);
			}
		}

		/// <summary>
		/// Quick setup writes the six limit buffers to the drive whichever answer is given. Yes
		/// switches to full setup at drive setup. No finishes the wizard and closes the form.
		/// </summary>
		private void btnFinish2_Click(object sender, System.EventArgs e)
		{
			int rc=SUCCESS;
			if(QuickSetup==true) 
			{
				DialogResult l_Result=MessageBox.Show("The Quick Setup Wizard is now complete.  Would you like to continue on and now use the Full Configuration Wizard Setup?","S200 OC Tools",MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (l_Result == DialogResult.Yes)
				{
					// Parameter numbers 1011, 1012, 290, 291, 219 and 217 receive the six buffers
					// held by the control. Each rc replaces the one before it, and none of them is
					// tested.
					rc = commclc.PutValue4000(1011,ctlConfigure1.ILmtPlus_Buffer);
					rc = commclc.PutValue4000(1012,ctlConfigure1.ILmtMinus_Buffer);
					rc = commclc.PutValue4000(290, ctlConfigure1.VLIMP_Buffer);
					rc = commclc.PutValue4000(291, ctlConfigure1.VLIMN_Buffer);
					rc = commclc.PutValue4000(219, ctlConfigure1.PVMAXP_Buffer);
					rc = commclc.PutValue4000(217, ctlConfigure1.PVMAXN_Buffer);
					QuickSetup = false;
					Page = DRIVESETUP_SCREEN;
					ctlConfigure1.pages = Page;
					PanelSelection(Page);
					// This return is needed. QuickSetup was just cleared, so without it the
					// full-setup block below would run and close the wizard at once.
					return;
				}
				else if(l_Result == DialogResult.No)
				{
					rc = commclc.PutValue4000(1011,ctlConfigure1.ILmtPlus_Buffer);
					rc = commclc.PutValue4000(1012,ctlConfigure1.ILmtMinus_Buffer);
					rc = commclc.PutValue4000(290, ctlConfigure1.VLIMP_Buffer);
					rc = commclc.PutValue4000(291, ctlConfigure1.VLIMN_Buffer);
					rc = commclc.PutValue4000(219, ctlConfigure1.PVMAXP_Buffer);
					rc = commclc.PutValue4000(217, ctlConfigure1.PVMAXN_Buffer);
					retval = true;
					Close();
				}
			}
	
			// After a No answer, QuickSetup is still true, so this block is skipped and the form
			// only closes.
			if(QuickSetup==false)
			{
				String pingDriveString = null;

				// With a nonzero node, the drive is pinged and a download is offered only if the
				// ping returns SUCCESS (1). With node 0, the configuration is saved through NVSave
				// and nothing is sent to a drive.
				if(WizardNode!=0)
				{ 
					rc = commclc.pingDrive4000(ref pingDriveString); 
					if(rc==SUCCESS)
					{
						if(MessageBox.Show("Do you want to download this configuration to drive?","S200 OC Tools",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
						{
							ctlConfigure1.DownloadToDrive();
						}
					}
				}
				else
				{
					ctlConfigure1.NVSave();
				}
				// Reached whether or not the ping worked or the download was accepted, so retval
				// is true on every full-setup Finish.
				retval = true;
				Close();
			}
		}
	}
}
