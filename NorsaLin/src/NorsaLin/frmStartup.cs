/*
 * A start-up dialog offering three choices: Quick Setup, Full Setup or Exit. Each button records
 * the choice in the public WhereToStart and QuickStart fields and then dismisses the form, so the
 * code that showed the form can read them afterwards. The check box works on its own, apart from
 * the buttons. On each click it writes a Start value under HKLM\SOFTWARE, which records whether
 * the wizard should open automatically next time. A failed open of that key is ignored.
 */
namespace NorsaLin
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Resources;
    using Microsoft.Win32;

    public class frmStartup : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lbl_Welcome;
        /// <summary>
        /// Set only by the three buttons. WhereToStart/QuickStart become 0/0 for Exit, 1/0 for Full
        /// Setup and 1/1 for Quick Setup.
        /// </summary>
        public int WhereToStart;
        public int QuickStart;
        private System.Windows.Forms.Label lbl_QuickSetup;
        private System.Windows.Forms.CheckBox chkAutoStart;
        private System.Windows.Forms.Label lbl_ExitStartup;
        private System.Windows.Forms.Label lbl_fastestway;
        private System.Windows.Forms.Label lbl_Fullsetup;
        private System.Windows.Forms.Label lbllabel7;
        private System.Windows.Forms.Label lbllabel8;
        private System.Windows.Forms.Label lbllabel9;
        private System.Windows.Forms.Label lbllabel2;
        private System.Windows.Forms.Label lbllabel10;
        private System.Windows.Forms.Label lbllabel11;
        private System.Windows.Forms.Label lbllabel12;
        private System.Windows.Forms.Button btnExitWizard;
        private System.Windows.Forms.Button btnFullSetup;
        private System.Windows.Forms.Button btnQuickSetup;
        private System.Windows.Forms.Label lbllabel14;

        /// <summary>
        /// Stored as "Start" in the registry. 0 means the wizard opens automatically next time.
        /// </summary>
        private const int STARTUP_WIZARD_ACTIVE = 0;
        /// <summary>
        /// Written as the Start value when the box is checked. STARTUP_WIZARD_ACTIVE, 0, is written
        /// when it is cleared.
        /// </summary>
        private const int STARTUP_WIZARD_NOT_ACTIVE = 1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Neither result field is set here, so both stay at their default 0 until a button is
        /// clicked. The form has no control box, so the buttons are the visible way to leave it.
        /// </summary>
        public frmStartup()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is never assigned by InitializeComponent, so it stays null
            // and the inner check keeps this from throwing.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmStartup));
            this.lbl_Welcome = new System.Windows.Forms.Label();
            this.btnExitWizard = new System.Windows.Forms.Button();
            this.btnFullSetup = new System.Windows.Forms.Button();
            this.lbl_QuickSetup = new System.Windows.Forms.Label();
            this.chkAutoStart = new System.Windows.Forms.CheckBox();
            this.lbl_ExitStartup = new System.Windows.Forms.Label();
            this.lbl_fastestway = new System.Windows.Forms.Label();
            this.lbl_Fullsetup = new System.Windows.Forms.Label();
            this.lbllabel7 = new System.Windows.Forms.Label();
            this.lbllabel8 = new System.Windows.Forms.Label();
            this.lbllabel9 = new System.Windows.Forms.Label();
            this.btnQuickSetup = new System.Windows.Forms.Button();
            this.lbllabel2 = new System.Windows.Forms.Label();
            this.lbllabel10 = new System.Windows.Forms.Label();
            this.lbllabel11 = new System.Windows.Forms.Label();
            this.lbllabel12 = new System.Windows.Forms.Label();
            this.lbllabel14 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Welcome
            // 
            this.lbl_Welcome.AutoSize = true;
            this.lbl_Welcome.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.lbl_Welcome.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbl_Welcome.Location = new System.Drawing.Point(56, 16);
            this.lbl_Welcome.Name = "lbl_Welcome";
            this.lbl_Welcome.Size = new System.Drawing.Size(315, 29);
            this.lbl_Welcome.TabIndex = 0;
            this.lbl_Welcome.Text = "Welcome To S200 OC Tools";
            // 
            // btnExitWizard
            // 
            this.btnExitWizard.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.btnExitWizard.ForeColor = System.Drawing.Color.Green;
            this.btnExitWizard.Location = new System.Drawing.Point(24, 280);
            this.btnExitWizard.Name = "btnExitWizard";
            this.btnExitWizard.Size = new System.Drawing.Size(104, 40);
            this.btnExitWizard.TabIndex = 2;
            this.btnExitWizard.Text = "Exit";
            this.btnExitWizard.Click += new System.EventHandler(this.btnExitWizard_Click);
            // 
            // btnFullSetup
            // 
            this.btnFullSetup.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.btnFullSetup.ForeColor = System.Drawing.Color.DarkViolet;
            this.btnFullSetup.Location = new System.Drawing.Point(24, 192);
            this.btnFullSetup.Name = "btnFullSetup";
            this.btnFullSetup.Size = new System.Drawing.Size(104, 40);
            this.btnFullSetup.TabIndex = 3;
            this.btnFullSetup.Text = "Full Setup";
            this.btnFullSetup.Click += new System.EventHandler(this.btnFullSetup_Click);
            // 
            // lbl_QuickSetup
            // 
            this.lbl_QuickSetup.AutoSize = true;
            this.lbl_QuickSetup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.lbl_QuickSetup.ForeColor = System.Drawing.Color.Red;
            this.lbl_QuickSetup.Location = new System.Drawing.Point(160, 96);
            this.lbl_QuickSetup.Name = "lbl_QuickSetup";
            this.lbl_QuickSetup.Size = new System.Drawing.Size(161, 22);
            this.lbl_QuickSetup.TabIndex = 4;
            this.lbl_QuickSetup.Text = "Quick Setup Wizard";
            // 
            // chkAutoStart
            // 
            this.chkAutoStart.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.chkAutoStart.Location = new System.Drawing.Point(24, 344);
            this.chkAutoStart.Name = "chkAutoStart";
            this.chkAutoStart.Size = new System.Drawing.Size(288, 16);
            this.chkAutoStart.TabIndex = 5;
            this.chkAutoStart.Text = "Please do not autostart this wizard next time.";
            this.chkAutoStart.Click += new System.EventHandler(this.chkAutoStart_Click);
            // 
            // lbl_ExitStartup
            // 
            this.lbl_ExitStartup.AutoSize = true;
            this.lbl_ExitStartup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.lbl_ExitStartup.ForeColor = System.Drawing.Color.Green;
            this.lbl_ExitStartup.Location = new System.Drawing.Point(160, 288);
            this.lbl_ExitStartup.Name = "lbl_ExitStartup";
            this.lbl_ExitStartup.Size = new System.Drawing.Size(157, 22);
            this.lbl_ExitStartup.TabIndex = 6;
            this.lbl_ExitStartup.Text = "Exit Startup Wizard";
            // 
            // lbl_fastestway
            // 
            this.lbl_fastestway.AutoSize = true;
            this.lbl_fastestway.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.lbl_fastestway.Location = new System.Drawing.Point(176, 120);
            this.lbl_fastestway.Name = "lbl_fastestway";
            this.lbl_fastestway.Size = new System.Drawing.Size(252, 18);
            this.lbl_fastestway.TabIndex = 7;
            this.lbl_fastestway.Text = "Fastest Way to Get a Motor Spinning!!!";
            // 
            // lbl_Fullsetup
            // 
            this.lbl_Fullsetup.AutoSize = true;
            this.lbl_Fullsetup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.lbl_Fullsetup.ForeColor = System.Drawing.Color.DarkViolet;
            this.lbl_Fullsetup.Location = new System.Drawing.Point(160, 184);
            this.lbl_Fullsetup.Name = "lbl_Fullsetup";
            this.lbl_Fullsetup.Size = new System.Drawing.Size(257, 22);
            this.lbl_Fullsetup.TabIndex = 8;
            this.lbl_Fullsetup.Text = "Full Configuration Setup Wizard";
            // 
            // lbllabel7
            // 
            this.lbllabel7.Font = new System.Drawing.Font("Wingdings", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 2);
            this.lbllabel7.Location = new System.Drawing.Point(160, 208);
            this.lbllabel7.Name = "lbllabel7";
            this.lbllabel7.Size = new System.Drawing.Size(16, 16);
            this.lbllabel7.TabIndex = 9;
            this.lbllabel7.Text = "lbllabel7";
            // 
            // lbllabel8
            // 
            this.lbllabel8.Font = new System.Drawing.Font("Wingdings", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 2);
            this.lbllabel8.Location = new System.Drawing.Point(160, 120);
            this.lbllabel8.Name = "lbllabel8";
            this.lbllabel8.Size = new System.Drawing.Size(16, 16);
            this.lbllabel8.TabIndex = 10;
            this.lbllabel8.Text = "lbllabel8";
            // 
            // lbllabel9
            // 
            this.lbllabel9.Font = new System.Drawing.Font("Wingdings", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 2);
            this.lbllabel9.Location = new System.Drawing.Point(160, 144);
            this.lbllabel9.Name = "lbllabel9";
            this.lbllabel9.Size = new System.Drawing.Size(16, 16);
            this.lbllabel9.TabIndex = 11;
            this.lbllabel9.Text = "lbllabel9";
            // 
            // btnQuickSetup
            // 
            this.btnQuickSetup.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.btnQuickSetup.ForeColor = System.Drawing.Color.Red;
            this.btnQuickSetup.Location = new System.Drawing.Point(24, 104);
            this.btnQuickSetup.Name = "btnQuickSetup";
            this.btnQuickSetup.Size = new System.Drawing.Size(104, 40);
            this.btnQuickSetup.TabIndex = 12;
            this.btnQuickSetup.Text = "Quick Setup";
            this.btnQuickSetup.Click += new System.EventHandler(this.btnQuickSetup_Click);
            // 
            // lbllabel2
            // 
            this.lbllabel2.Font = new System.Drawing.Font("Wingdings", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 2);
            this.lbllabel2.Location = new System.Drawing.Point(160, 232);
            this.lbllabel2.Name = "lbllabel2";
            this.lbllabel2.Size = new System.Drawing.Size(16, 16);
            this.lbllabel2.TabIndex = 13;
            this.lbllabel2.Text = "lbllabel2";
            // 
            // lbllabel10
            // 
            this.lbllabel10.AutoSize = true;
            this.lbllabel10.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.lbllabel10.Location = new System.Drawing.Point(176, 144);
            this.lbllabel10.Name = "lbllabel10";
            this.lbllabel10.Size = new System.Drawing.Size(231, 19);
            this.lbllabel10.TabIndex = 14;
            this.lbllabel10.Text = "Available for ONLINE Drives ONLY";
            // 
            // lbllabel11
            // 
            this.lbllabel11.AutoSize = true;
            this.lbllabel11.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.lbllabel11.Location = new System.Drawing.Point(176, 232);
            this.lbllabel11.Name = "lbllabel11";
            this.lbllabel11.Size = new System.Drawing.Size(280, 19);
            this.lbllabel11.TabIndex = 15;
            this.lbllabel11.Text = "Available for ONLINE and OFFLINE Drives";
            // 
            // lbllabel12
            // 
            this.lbllabel12.AutoSize = true;
            this.lbllabel12.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.lbllabel12.Location = new System.Drawing.Point(176, 208);
            this.lbllabel12.Name = "lbllabel12";
            this.lbllabel12.Size = new System.Drawing.Size(215, 19);
            this.lbllabel12.TabIndex = 16;
            this.lbllabel12.Text = "Setup a Full Drive Configuration";
            // 
            // lbllabel14
            // 
            this.lbllabel14.AutoSize = true;
            this.lbllabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.lbllabel14.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbllabel14.Location = new System.Drawing.Point(128, 48);
            this.lbllabel14.Name = "lbllabel14";
            this.lbllabel14.Size = new System.Drawing.Size(169, 29);
            this.lbllabel14.TabIndex = 18;
            this.lbllabel14.Text = "Startup Wizard";
            // 
            // frmStartup
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(9, 22);
            this.ClientSize = new System.Drawing.Size(456, 372);
            this.ControlBox = false;
            this.Controls.Add(this.lbllabel14);
            this.Controls.Add(this.lbllabel12);
            this.Controls.Add(this.lbllabel11);
            this.Controls.Add(this.lbllabel10);
            this.Controls.Add(this.lbl_QuickSetup);
            this.Controls.Add(this.btnQuickSetup);
            this.Controls.Add(this.lbllabel9);
            this.Controls.Add(this.lbllabel8);
            this.Controls.Add(this.lbllabel7);
            this.Controls.Add(this.lbl_Fullsetup);
            this.Controls.Add(this.lbl_fastestway);
            this.Controls.Add(this.chkAutoStart);
            this.Controls.Add(this.lbl_ExitStartup);
            this.Controls.Add(this.btnFullSetup);
            this.Controls.Add(this.btnExitWizard);
            this.Controls.Add(this.lbl_Welcome);
            this.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStartup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuration Wizard";
            this.ResumeLayout(false);

        }
        #endregion

        #region Event Handlers

        private void btnExitWizard_Click(object sender, System.EventArgs e)
        {
            // 0/0 equals the fields' defaults, so an Exit choice reads the same as no choice.
            this.WhereToStart = 0;
            this.QuickStart = 0;
            this.Close();
        }

        private void btnFullSetup_Click(object sender, System.EventArgs e)
        {
            // QuickStart is reset to 0 explicitly, so the fields always hold the Full Setup pair
            // 1/0 after this click.
            this.WhereToStart = 1;
            this.QuickStart = 0;
            this.Close();
        }

        /// <summary>
        /// Hides instead of closing, unlike Exit and Full Setup, so the form is not disposed here.
        /// </summary>
        private void btnQuickSetup_Click(object sender, System.EventArgs e)
        {
            this.WhereToStart = 1;
            this.QuickStart = 1;
            this.Hide();
        }

        /// <summary>
        /// A CheckBox toggles Checked before raising Click, so this handler sees the new state.
        /// Checked means "do not autostart", which stores 1.
        /// </summary>
        private void chkAutoStart_Click(object sender, System.EventArgs e)
        {
            // Both branches below overwrite this starting value.
            int StartWizard = STARTUP_WIZARD_NOT_ACTIVE;

            if (this.chkAutoStart.Checked)
            {
                StartWizard = STARTUP_WIZARD_NOT_ACTIVE;
            }
            else
            {
                StartWizard = STARTUP_WIZARD_ACTIVE;
            }

            Microsoft.Win32.RegistryKey objRegKey = null;

            // Opening HKLM\SOFTWARE for writing usually needs administrator rights. Without them
            // the open throws, and the click returns with nothing stored.
            Microsoft.Win32.RegistryKey SoftwareKey = null;
            try
            {
                SoftwareKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
            }
            catch (System.Security.SecurityException)
            {
                return;
            }
            catch (UnauthorizedAccessException)
            {
                return;
            }
            // Missing vendor and product keys are created, so the first click on a new machine
            // still writes the value.
            Microsoft.Win32.RegistryKey TaldarelKey = SoftwareKey.OpenSubKey("Taldarel Motion", true);
            if (TaldarelKey == null)
            {
                TaldarelKey = SoftwareKey.CreateSubKey("Taldarel Motion");
                // A newly created vendor key cannot already hold the product key, so it is created
                // without a lookup.
                objRegKey = TaldarelKey.CreateSubKey("S200 OC Tools");
            }
            else
            {
                // The key is opened writable because SetValue below needs write access on this
                // handle.
                objRegKey = TaldarelKey.OpenSubKey("S200 OC Tools", true);
                if (objRegKey == null)
                {
                    objRegKey = TaldarelKey.CreateSubKey("S200 OC Tools");
                }
            }

            // An int is written as a DWORD value.
            objRegKey.SetValue("Start", StartWizard);

            SoftwareKey.Close();
        }

        #endregion
    }
}
