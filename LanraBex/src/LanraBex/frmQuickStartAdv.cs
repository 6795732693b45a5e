/*
 * Lets the user view and change four drive limits through its own Comm4000Class. Load fills the
 * text boxes with GetValue4000 reads, formatted by Language_Conversion in the culture from
 * get_culture. OK parses all four boxes with the same culture before it writes anything, then
 * writes them one by one with PutValue4000. Cancel closes the dialog through CancelButton and
 * writes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanraBex
{
	/// <summary>
	/// Advanced settings of the quick-start page: the current limits (1011, 1012) and velocity
	/// limits (290, 291) that InitializeQuickSetup sets on the online drive for the test moves.
	/// Load reads them from the drive; OK writes the edited values back.
	/// </summary>
	public class frmQuickStartAdv : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created with the form; every read and write this dialog makes to the drive goes through
		/// this instance.
		/// </summary>
		private COMM4000COMLib.Comm4000Class commclc = new COMM4000COMLib.Comm4000Class();
		/// <summary>
		/// Formats on Load and parses on OK with the same culture string, so a value shown in the
		/// user's number format can be read back unchanged.
		/// </summary>
		private Language_Conversion International = new Language_Conversion();
		private System.Windows.Forms.Label lblIPlus;
		private System.Windows.Forms.Label lblIMinus;
		private System.Windows.Forms.Label lblVelPlus;
		private System.Windows.Forms.Label lblVelMinus;
		private System.Windows.Forms.TextBox txtIPlus;
		private System.Windows.Forms.TextBox txtIMinus;
		private System.Windows.Forms.TextBox txtVelPlus;
		private System.Windows.Forms.TextBox txtVelMinus;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.IContainer components = null;

		public frmQuickStartAdv()
		{
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblIPlus = new System.Windows.Forms.Label();
			this.lblIMinus = new System.Windows.Forms.Label();
			this.lblVelPlus = new System.Windows.Forms.Label();
			this.lblVelMinus = new System.Windows.Forms.Label();
			this.txtIPlus = new System.Windows.Forms.TextBox();
			this.txtIMinus = new System.Windows.Forms.TextBox();
			this.txtVelPlus = new System.Windows.Forms.TextBox();
			this.txtVelMinus = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblIPlus
			// 
			this.lblIPlus.Location = new System.Drawing.Point(16, 19);
			this.lblIPlus.Name = "lblIPlus";
			this.lblIPlus.Size = new System.Drawing.Size(160, 16);
			this.lblIPlus.TabIndex = 0;
			this.lblIPlus.Text = "Positive Current Limit";
			// 
			// txtIPlus
			// 
			this.txtIPlus.Location = new System.Drawing.Point(184, 16);
			this.txtIPlus.Name = "txtIPlus";
			this.txtIPlus.Size = new System.Drawing.Size(80, 20);
			this.txtIPlus.TabIndex = 1;
			this.txtIPlus.Text = "";
			// 
			// lblIMinus
			// 
			this.lblIMinus.Location = new System.Drawing.Point(16, 51);
			this.lblIMinus.Name = "lblIMinus";
			this.lblIMinus.Size = new System.Drawing.Size(160, 16);
			this.lblIMinus.TabIndex = 2;
			this.lblIMinus.Text = "Negative Current Limit";
			// 
			// txtIMinus
			// 
			this.txtIMinus.Location = new System.Drawing.Point(184, 48);
			this.txtIMinus.Name = "txtIMinus";
			this.txtIMinus.Size = new System.Drawing.Size(80, 20);
			this.txtIMinus.TabIndex = 3;
			this.txtIMinus.Text = "";
			// 
			// lblVelPlus
			// 
			this.lblVelPlus.Location = new System.Drawing.Point(16, 83);
			this.lblVelPlus.Name = "lblVelPlus";
			this.lblVelPlus.Size = new System.Drawing.Size(160, 16);
			this.lblVelPlus.TabIndex = 4;
			this.lblVelPlus.Text = "Positive Velocity Limit (RPM)";
			// 
			// txtVelPlus
			// 
			this.txtVelPlus.Location = new System.Drawing.Point(184, 80);
			this.txtVelPlus.Name = "txtVelPlus";
			this.txtVelPlus.Size = new System.Drawing.Size(80, 20);
			this.txtVelPlus.TabIndex = 5;
			this.txtVelPlus.Text = "";
			// 
			// lblVelMinus
			// 
			this.lblVelMinus.Location = new System.Drawing.Point(16, 115);
			this.lblVelMinus.Name = "lblVelMinus";
			this.lblVelMinus.Size = new System.Drawing.Size(160, 16);
			this.lblVelMinus.TabIndex = 6;
			this.lblVelMinus.Text = "Negative Velocity Limit (RPM)";
			// 
			// txtVelMinus
			// 
			this.txtVelMinus.Location = new System.Drawing.Point(184, 112);
			this.txtVelMinus.Name = "txtVelMinus";
			this.txtVelMinus.Size = new System.Drawing.Size(80, 20);
			this.txtVelMinus.TabIndex = 7;
			this.txtVelMinus.Text = "";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(56, 152);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(152, 152);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "Cancel";
			// 
			// frmQuickStartAdv
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(288, 192);
			this.Controls.Add(this.lblIPlus);
			this.Controls.Add(this.txtIPlus);
			this.Controls.Add(this.lblIMinus);
			this.Controls.Add(this.txtIMinus);
			this.Controls.Add(this.lblVelPlus);
			this.Controls.Add(this.txtVelPlus);
			this.Controls.Add(this.lblVelMinus);
			this.Controls.Add(this.txtVelMinus);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmQuickStartAdv";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Advanced Quick Setup Settings";
			this.Load += new System.EventHandler(this.frmQuickStartAdv_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Shows the limits the drive holds now, in the culture's number format.
		/// </summary>
		private void frmQuickStartAdv_Load(object sender, System.EventArgs e)
		{
			string culture = International.get_culture();
			// One variable serves all four reads. Each GetValue4000 fills it through ref just
			// before it is formatted into its box.
			double dValue = 0;
			commclc.GetValue4000(1011, ref dValue);
			txtIPlus.Text = International.get_str(dValue, culture);
			commclc.GetValue4000(1012, ref dValue);
			txtIMinus.Text = International.get_str(dValue, culture);
			commclc.GetValue4000(290, ref dValue);
			txtVelPlus.Text = International.get_str(dValue, culture);
			commclc.GetValue4000(291, ref dValue);
			txtVelMinus.Text = International.get_str(dValue, culture);
		}

		/// <summary>
		/// Writes the four limits to the drive. A box that is not a number is refused and the
		/// dialog stays open; a value the drive rejects is reported.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			string culture = International.get_culture();
			double IPlus, IMinus, VelPlus, VelMinus;
			// All four boxes are parsed before the first write. If get_dnum throws FormatException
			// for any box, the drive has not been touched yet.
			try
			{
				IPlus = International.get_dnum(txtIPlus.Text, culture);
				IMinus = International.get_dnum(txtIMinus.Text, culture);
				VelPlus = International.get_dnum(txtVelPlus.Text, culture);
				VelMinus = International.get_dnum(txtVelMinus.Text, culture);
			}
			catch (FormatException)
			{
				MessageBox.Show("Please enter a number in each box.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// The writes go to 1011, 1012, 290 and 291 in that order, and || stops at the first
			// one that does not return NO_ERROR. Values already written stay in the drive. For
			// example, if 290 is rejected, 1011 and 1012 are already changed and 291 is never
			// sent.
			if (commclc.PutValue4000(1011, IPlus) != (int)ERROR_TYPE.NO_ERROR
				|| commclc.PutValue4000(1012, IMinus) != (int)ERROR_TYPE.NO_ERROR
				|| commclc.PutValue4000(290, VelPlus) != (int)ERROR_TYPE.NO_ERROR
				|| commclc.PutValue4000(291, VelMinus) != (int)ERROR_TYPE.NO_ERROR)
			{
				MessageBox.Show("The drive did not accept a value!!!", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// This line runs only after all four writes succeeded. It tells the caller of
			// ShowDialog that the new limits are in the drive.
			this.DialogResult = DialogResult.OK;
			Close();
		}
	}
}
