/*
 * A fixed-size about box whose two labels start empty and are filled when the form loads. OK
 * closes it through its DialogResult.OK, and since it is also the AcceptButton, Enter closes it
 * too.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace NorsaLin
{
	/// <summary>
	/// Help > About: shows the program name and the version of this assembly.
	/// </summary>
	public class frmAbout : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblProductName;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Button btnOK;

		private System.ComponentModel.Container components = null;

		public frmAbout()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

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

		private void InitializeComponent()
		{
			this.lblProductName = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblProductName
			// 
			this.lblProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProductName.Location = new System.Drawing.Point(16, 16);
			this.lblProductName.Name = "lblProductName";
			this.lblProductName.Size = new System.Drawing.Size(288, 24);
			this.lblProductName.TabIndex = 0;
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(16, 48);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(288, 24);
			this.lblVersion.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(120, 88);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 24);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			// 
			// frmAbout
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(320, 125);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.btnOK,
																		  this.lblVersion,
																		  this.lblProductName});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.Load += new System.EventHandler(this.frmAbout_Load);
			this.ResumeLayout(false);

		}

		private void frmAbout_Load(object sender, System.EventArgs e)
		{
			this.Text = "About " + Application.ProductName;
			lblProductName.Text = Application.ProductName;
			// Reads the version of the assembly that contains this class, not of any other
			// assembly. Version.ToString() prints every part the version defines, such as 1.2.0.0.
			lblVersion.Text = "Version " + typeof(frmAbout).Assembly.GetName().Version.ToString();
		}
	}
}
