/*
 * Lets an operator view and edit drive tuning values through one Comm4000 COM object made with the
 * form. When the form loads, eight parameters are read by number, one after another, each into its
 * own text box. Apply parses only the four gain boxes with the Language_Conversion helper and
 * writes each back under the same parameter number. Close sends nothing, so edits that were not
 * applied are lost.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using COMM4000COMLib;

namespace NorsaLin
{
    /// <summary>
    /// Dialog that shows the drive's gains and filter settings, but writes back only the four
    /// gains; the four filter boxes are display only.
    /// </summary>
    public class frmTuning : System.Windows.Forms.Form
    {
	    /// <summary>
	    /// Return code from GetValue4000 for a successful read; any other value leaves the matching
	    /// box unchanged.
	    /// </summary>
	    const int SUCCESS = 1;
	    /// <summary>
	    /// One instance per dialog, shared by the load and apply handlers, so reads and writes go
	    /// through the same COM object.
	    /// </summary>
	    Comm4000 commclc = new Comm4000();
        /// <summary>
        /// Stays null here because InitializeComponent adds nothing to it, so the check in Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;
		/// <summary>
		/// Used only by Apply, to fetch the culture and parse the gain boxes with it.
		/// </summary>
		Language_Conversion International = new Language_Conversion();

		#region WINDOWS GENERATED
		private System.Windows.Forms.Button btnApply;
		private System.Windows.Forms.Label lblKvp;
		private System.Windows.Forms.Label lblKvi;
		private System.Windows.Forms.Label lblKpp;
		private System.Windows.Forms.Label lblKvff;
		private System.Windows.Forms.Label lblBqNf0;
		private System.Windows.Forms.Label lblBqDf0;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label lblBqNz;
		private System.Windows.Forms.Label lblBqDz;
		private System.Windows.Forms.Label lblBqNf0Units;
		private System.Windows.Forms.Label lblBqDf0Units;
		private System.Windows.Forms.Label lblKvpUnits;
		private System.Windows.Forms.Label lblKviUnits;
		private System.Windows.Forms.Label lblKppUnits;
		private System.Windows.Forms.Label lblKvffUnits;
		private System.Windows.Forms.TextBox txtKvp;
		private System.Windows.Forms.TextBox txtKvi;
		private System.Windows.Forms.TextBox txtKpp;
		private System.Windows.Forms.TextBox txtKvff;
		private System.Windows.Forms.TextBox txtBqNf0;
		private System.Windows.Forms.TextBox txtBqDf0;
		private System.Windows.Forms.TextBox txtBqNz;
		private System.Windows.Forms.TextBox txtBqDz;

		/// <summary>
		/// Only builds the controls; the controller is not read until the Load event fires.
		/// </summary>
		public frmTuning()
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
			// True when called through Dispose() rather than from the finalizer, which is the only
			// case where managed members may be touched.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblKvp = new System.Windows.Forms.Label();
			this.lblKvi = new System.Windows.Forms.Label();
			this.lblKpp = new System.Windows.Forms.Label();
			this.lblKvff = new System.Windows.Forms.Label();
			this.lblBqNf0 = new System.Windows.Forms.Label();
			this.lblBqDf0 = new System.Windows.Forms.Label();
			this.btnApply = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.lblBqNz = new System.Windows.Forms.Label();
			this.lblBqDz = new System.Windows.Forms.Label();
			this.lblBqNf0Units = new System.Windows.Forms.Label();
			this.lblBqDf0Units = new System.Windows.Forms.Label();
			this.lblKvpUnits = new System.Windows.Forms.Label();
			this.lblKviUnits = new System.Windows.Forms.Label();
			this.lblKppUnits = new System.Windows.Forms.Label();
			this.lblKvffUnits = new System.Windows.Forms.Label();
			this.txtKvp = new System.Windows.Forms.TextBox();
			this.txtKvi = new System.Windows.Forms.TextBox();
			this.txtKpp = new System.Windows.Forms.TextBox();
			this.txtKvff = new System.Windows.Forms.TextBox();
			this.txtBqNf0 = new System.Windows.Forms.TextBox();
			this.txtBqDf0 = new System.Windows.Forms.TextBox();
			this.txtBqNz = new System.Windows.Forms.TextBox();
			this.txtBqDz = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// lblKvp
			// 
			this.lblKvp.AutoSize = true;
			this.lblKvp.Location = new System.Drawing.Point(16, 112);
			this.lblKvp.Name = "lblKvp";
			this.lblKvp.Size = new System.Drawing.Size(24, 13);
			this.lblKvp.TabIndex = 0;
			this.lblKvp.Text = "Kvp";
			// 
			// lblKvi
			// 
			this.lblKvi.AutoSize = true;
			this.lblKvi.Location = new System.Drawing.Point(16, 144);
			this.lblKvi.Name = "lblKvi";
			this.lblKvi.Size = new System.Drawing.Size(20, 13);
			this.lblKvi.TabIndex = 1;
			this.lblKvi.Text = "Kvi";
			// 
			// lblKpp
			// 
			this.lblKpp.AutoSize = true;
			this.lblKpp.Location = new System.Drawing.Point(16, 176);
			this.lblKpp.Name = "lblKpp";
			this.lblKpp.Size = new System.Drawing.Size(24, 13);
			this.lblKpp.TabIndex = 2;
			this.lblKpp.Text = "Kpp";
			// 
			// lblKvff
			// 
			this.lblKvff.AutoSize = true;
			this.lblKvff.Location = new System.Drawing.Point(16, 208);
			this.lblKvff.Name = "lblKvff";
			this.lblKvff.Size = new System.Drawing.Size(24, 13);
			this.lblKvff.TabIndex = 3;
			this.lblKvff.Text = "Kvff";
			// 
			// lblBqNf0
			// 
			this.lblBqNf0.AutoSize = true;
			this.lblBqNf0.Location = new System.Drawing.Point(232, 112);
			this.lblBqNf0.Name = "lblBqNf0";
			this.lblBqNf0.Size = new System.Drawing.Size(36, 13);
			this.lblBqNf0.TabIndex = 4;
			this.lblBqNf0.Text = "ARLPF";
			// 
			// lblBqDf0
			// 
			this.lblBqDf0.AutoSize = true;
			this.lblBqDf0.Location = new System.Drawing.Point(232, 144);
			this.lblBqDf0.Name = "lblBqDf0";
			this.lblBqDf0.Size = new System.Drawing.Size(36, 13);
			this.lblBqDf0.TabIndex = 5;
			this.lblBqDf0.Text = "ARHPF";
			// 
			// btnApply
			// 
			this.btnApply.Location = new System.Drawing.Point(168, 240);
			this.btnApply.Name = "btnApply";
			this.btnApply.TabIndex = 6;
			this.btnApply.Text = "Apply";
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(344, 240);
			this.btnClose.Name = "btnClose";
			this.btnClose.TabIndex = 8;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lblBqNz
			// 
			this.lblBqNz.AutoSize = true;
			this.lblBqNz.Location = new System.Drawing.Point(232, 176);
			this.lblBqNz.Name = "lblBqNz";
			this.lblBqNz.Size = new System.Drawing.Size(32, 13);
			this.lblBqNz.TabIndex = 9;
			this.lblBqNz.Text = "ARLPD";
			// 
			// lblBqDz
			// 
			this.lblBqDz.AutoSize = true;
			this.lblBqDz.Location = new System.Drawing.Point(232, 208);
			this.lblBqDz.Name = "lblBqDz";
			this.lblBqDz.Size = new System.Drawing.Size(32, 13);
			this.lblBqDz.TabIndex = 10;
			this.lblBqDz.Text = "ARHPD";
			// 
			// lblBqNf0Units
			// 
			this.lblBqNf0Units.AutoSize = true;
			this.lblBqNf0Units.Location = new System.Drawing.Point(376, 112);
			this.lblBqNf0Units.Name = "lblBqNf0Units";
			this.lblBqNf0Units.Size = new System.Drawing.Size(18, 13);
			this.lblBqNf0Units.TabIndex = 11;
			this.lblBqNf0Units.Text = "Hz";
			// 
			// lblBqDf0Units
			// 
			this.lblBqDf0Units.AutoSize = true;
			this.lblBqDf0Units.Location = new System.Drawing.Point(376, 144);
			this.lblBqDf0Units.Name = "lblBqDf0Units";
			this.lblBqDf0Units.Size = new System.Drawing.Size(18, 13);
			this.lblBqDf0Units.TabIndex = 12;
			this.lblBqDf0Units.Text = "Hz";
			// 
			// lblKvpUnits
			// 
			this.lblKvpUnits.AutoSize = true;
			this.lblKvpUnits.Location = new System.Drawing.Point(144, 112);
			this.lblKvpUnits.Name = "lblKvpUnits";
			this.lblKvpUnits.Size = new System.Drawing.Size(59, 13);
			this.lblKvpUnits.TabIndex = 13;
			this.lblKvpUnits.Text = "Arms/rad/s";
			// 
			// lblKviUnits
			// 
			this.lblKviUnits.AutoSize = true;
			this.lblKviUnits.Location = new System.Drawing.Point(144, 144);
			this.lblKviUnits.Name = "lblKviUnits";
			this.lblKviUnits.Size = new System.Drawing.Size(18, 13);
			this.lblKviUnits.TabIndex = 14;
			this.lblKviUnits.Text = "Hz";
			// 
			// lblKppUnits
			// 
			this.lblKppUnits.AutoSize = true;
			this.lblKppUnits.Location = new System.Drawing.Point(144, 176);
			this.lblKppUnits.Name = "lblKppUnits";
			this.lblKppUnits.Size = new System.Drawing.Size(61, 13);
			this.lblKppUnits.TabIndex = 15;
			this.lblKppUnits.Text = "(m/s)/m???";
			// 
			// lblKvffUnits
			// 
			this.lblKvffUnits.AutoSize = true;
			this.lblKvffUnits.Location = new System.Drawing.Point(144, 208);
			this.lblKvffUnits.Name = "lblKvffUnits";
			this.lblKvffUnits.Size = new System.Drawing.Size(14, 13);
			this.lblKvffUnits.TabIndex = 16;
			this.lblKvffUnits.Text = "%";
			// 
			// txtKvp
			// 
			this.txtKvp.Location = new System.Drawing.Point(56, 112);
			this.txtKvp.Name = "txtKvp";
			this.txtKvp.Size = new System.Drawing.Size(72, 20);
			this.txtKvp.TabIndex = 17;
			this.txtKvp.Text = "";
			// 
			// txtKvi
			// 
			this.txtKvi.Location = new System.Drawing.Point(56, 144);
			this.txtKvi.Name = "txtKvi";
			this.txtKvi.Size = new System.Drawing.Size(72, 20);
			this.txtKvi.TabIndex = 18;
			this.txtKvi.Text = "";
			// 
			// txtKpp
			// 
			this.txtKpp.Location = new System.Drawing.Point(56, 176);
			this.txtKpp.Name = "txtKpp";
			this.txtKpp.Size = new System.Drawing.Size(72, 20);
			this.txtKpp.TabIndex = 19;
			this.txtKpp.Text = "";
			// 
			// txtKvff
			// 
			this.txtKvff.Location = new System.Drawing.Point(56, 208);
			this.txtKvff.Name = "txtKvff";
			this.txtKvff.Size = new System.Drawing.Size(72, 20);
			this.txtKvff.TabIndex = 20;
			this.txtKvff.Text = "";
			// 
			// txtBqNf0
			// 
			this.txtBqNf0.Location = new System.Drawing.Point(288, 112);
			this.txtBqNf0.Name = "txtBqNf0";
			this.txtBqNf0.Size = new System.Drawing.Size(72, 20);
			this.txtBqNf0.TabIndex = 21;
			this.txtBqNf0.Text = "";
			// 
			// txtBqDf0
			// 
			this.txtBqDf0.Location = new System.Drawing.Point(288, 144);
			this.txtBqDf0.Name = "txtBqDf0";
			this.txtBqDf0.Size = new System.Drawing.Size(72, 20);
			this.txtBqDf0.TabIndex = 22;
			this.txtBqDf0.Text = "";
			// 
			// txtBqNz
			// 
			this.txtBqNz.Location = new System.Drawing.Point(288, 176);
			this.txtBqNz.Name = "txtBqNz";
			this.txtBqNz.Size = new System.Drawing.Size(72, 20);
			this.txtBqNz.TabIndex = 23;
			this.txtBqNz.Text = "";
			// 
			// txtBqDz
			// 
			this.txtBqDz.Location = new System.Drawing.Point(288, 208);
			this.txtBqDz.Name = "txtBqDz";
			this.txtBqDz.Size = new System.Drawing.Size(72, 20);
			this.txtBqDz.TabIndex = 24;
			this.txtBqDz.Text = "";
			// 
			// frmTuning
			// 
			this.AutoScale = false;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(440, 273);
			this.ControlBox = false;
			this.Controls.Add(this.txtBqDz);
			this.Controls.Add(this.txtBqNz);
			this.Controls.Add(this.txtBqDf0);
			this.Controls.Add(this.txtBqNf0);
			this.Controls.Add(this.txtKvff);
			this.Controls.Add(this.txtKpp);
			this.Controls.Add(this.txtKvi);
			this.Controls.Add(this.txtKvp);
			this.Controls.Add(this.lblKvffUnits);
			this.Controls.Add(this.lblKppUnits);
			this.Controls.Add(this.lblKviUnits);
			this.Controls.Add(this.lblKvpUnits);
			this.Controls.Add(this.lblBqDf0Units);
			this.Controls.Add(this.lblBqNf0Units);
			this.Controls.Add(this.lblBqDz);
			this.Controls.Add(this.lblBqNz);
			this.Controls.Add(this.lblBqDf0);
			this.Controls.Add(this.lblBqNf0);
			this.Controls.Add(this.lblKvff);
			this.Controls.Add(this.lblKpp);
			this.Controls.Add(this.lblKvi);
			this.Controls.Add(this.lblKvp);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnApply);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTuning";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Tuning Wizard";
			this.Load += new System.EventHandler(this.frmTuning_Load);
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

		/// <summary>
		/// Fills each box from the controller on opening. A failed read leaves its box at its empty
		/// designer text, since the shared TempDouble is copied only on success.
		/// </summary>
		private void frmTuning_Load(object sender, System.EventArgs e)
		{
			int			retcode;
			double		TempDouble = 0;

			//Read Kvp from MCC

			retcode = commclc.GetValue4000(1009, ref TempDouble);
			if (retcode == SUCCESS)
			{
				// Formatted with the thread's current culture, while Apply parses with
				// International.culture, so values round-trip only where the two agree.
				txtKvp.Text = System.Convert.ToString(TempDouble);
			}

			//Read Kvi from MCC

			retcode = commclc.GetValue4000(1010, ref TempDouble);
			// TempDouble still holds the Kvp value here; only a successful call makes it reach
			// this box.
			if (retcode == SUCCESS)
			{
				txtKvi.Text = System.Convert.ToString(TempDouble);
			}

			//Read Kpp from MCC

			retcode = commclc.GetValue4000(1025, ref TempDouble);
			if (retcode == SUCCESS)
			{
				txtKpp.Text = System.Convert.ToString(TempDouble);
			}

			//Read Kvff from MCC

			retcode = commclc.GetValue4000(1026, ref TempDouble);
			if (retcode == SUCCESS)
			{
				txtKvff.Text = System.Convert.ToString(TempDouble);
			}

			//Read BqNf0 from MCC

			retcode = commclc.GetValue4000(267, ref TempDouble);
			// The filter parameters are read out of numeric order (267, 264, 266, 263), and each
			// box is labelled differently from its field name: txtBqNf0 sits beside ARLPF,
			// txtBqDf0 beside ARHPF, txtBqNz beside ARLPD and txtBqDz beside ARHPD.
			if (retcode == SUCCESS)
			{
				txtBqNf0.Text = System.Convert.ToString(TempDouble);
			}

			//Read BqDf0 from MCC

			retcode = commclc.GetValue4000(264, ref TempDouble);
			if (retcode == SUCCESS)
			{
				txtBqDf0.Text = System.Convert.ToString(TempDouble);
			}

			//Read BqNz from MCC

			retcode = commclc.GetValue4000(266, ref TempDouble);
			if (retcode == SUCCESS)
			{
				txtBqNz.Text = System.Convert.ToString(TempDouble);
			}

			//Read BqDz from MCC

			retcode = commclc.GetValue4000(263, ref TempDouble);
			if (retcode == SUCCESS)
			{
				txtBqDz.Text = System.Convert.ToString(TempDouble);
			}
		}

		/// <summary>
		/// The form has no control box, so this button is its visible way to close.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Parameter numbers must match those read on load (1009 Kvp, 1010 Kvi, 1025 Kpp, 1026
		/// Kvff). Each gain is written as soon as it is parsed, so the four writes are not
		/// all-or-nothing.
		/// </summary>
		private void btnApply_Click(object sender, System.EventArgs e)
		{
			double		TempDouble = 0;
			string		myCulture;

			// Read once so all four boxes are parsed with the same number format.
			myCulture = International.get_culture();

			// Each value is sent as soon as it is parsed, so an exception here leaves the earlier
			// gains already written.
			TempDouble = International.get_dnum(txtKvp.Text, myCulture);
			commclc.PutValue4000(1009, TempDouble);

			TempDouble = International.get_dnum(txtKvi.Text, myCulture);
			commclc.PutValue4000(1010, TempDouble);

			TempDouble = International.get_dnum(txtKpp.Text, myCulture);
			commclc.PutValue4000(1025, TempDouble);

			TempDouble = International.get_dnum(txtKvff.Text, myCulture);
			// The boxes are not read back afterwards, so they keep the typed text rather than the
			// values the controller now holds.
			commclc.PutValue4000(1026, TempDouble);
		}
    }
}
