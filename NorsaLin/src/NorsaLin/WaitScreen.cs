/*
 * A borderless, topmost 240×80 form kept out of the taskbar and centred on screen, whose only
 * content is a bold "Please wait..." label.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TorveRo
{
	/// <summary>
	/// Shown by MainForm_Load while the program starts; the first status tick closes it.
	/// </summary>
	public class WaitScreen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblPleaseWait;

		private System.ComponentModel.Container components = null;

		public WaitScreen()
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

		/// <summary>
		/// Dock Fill stretches the label over the whole client area, so with MiddleCenter alignment
		/// the text stays centred at any form size.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblPleaseWait = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblPleaseWait
			// 
			this.lblPleaseWait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPleaseWait.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblPleaseWait.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPleaseWait.Name = "lblPleaseWait";
			this.lblPleaseWait.TabIndex = 0;
			this.lblPleaseWait.Text = "Please wait...";
			this.lblPleaseWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// WaitScreen
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(240, 80);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.lblPleaseWait});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "WaitScreen";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "WaitScreen";
			this.TopMost = true;
			this.ResumeLayout(false);

		}
	}
}
