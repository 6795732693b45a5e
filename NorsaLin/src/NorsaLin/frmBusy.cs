using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace NorsaLin
{
	/// <summary>
	/// Created by MainForm (field frmbusy); nothing opens it.
	/// </summary>
	public class frmBusy : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;

		public frmBusy()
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
			// 
			// frmBusy
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(232, 93);
			this.Name = "frmBusy";
			this.Text = "Busy";
		}
	}
}
