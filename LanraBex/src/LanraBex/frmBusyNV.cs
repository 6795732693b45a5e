/*
 * Shows a small progress form while the drive is busy and closes it once the drive reports a
 * command status of 0. Loading the form starts the upward timer, and each tick polls the status
 * through the Comm4000Class object. The bar swings between 0 and 100 in steps of 10, one timer
 * taking it up and the other down, with only one of them enabled at a time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanraBex
{
	public class frmBusyNV : System.Windows.Forms.Form
	{
		private COMM4000COMLib.Comm4000Class commclc = new COMM4000COMLib.Comm4000Class();
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Timer tmBusyStatus;
		private System.Windows.Forms.Timer tmBusyStatusDown;
		private System.ComponentModel.IContainer components;
			
		public frmBusyNV()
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
			this.components = new System.ComponentModel.Container();
			this.tmBusyStatus = new System.Windows.Forms.Timer(this.components);
			this.tmBusyStatusDown = new System.Windows.Forms.Timer(this.components);
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(48, 32);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(136, 23);
			this.progressBar1.TabIndex = 0;
			// 
			// tmBusyStatus
			// 
			this.tmBusyStatus.Tick += new System.EventHandler(this.tmBusyStatus_Tick);
			// 
			// tmBusyStatusDown
			// 
			this.tmBusyStatusDown.Tick += new System.EventHandler(this.tmBusyStatusDown_Tick);
			// 
			// frmBusyNV
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(232, 93);
			this.ControlBox = false;
			this.Controls.Add(this.progressBar1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmBusyNV";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Drive is Busy...";
			this.Load += new System.EventHandler(this.Busy_Load);
			this.ResumeLayout(false);

		}
		#endregion
		private void Busy_Load(object sender, System.EventArgs e)
		{
			this.progressBar1.Value = 0;
			this.tmBusyStatus.Enabled = true;
		}
		private void tmBusyStatus_Tick(object sender, System.EventArgs e)
		{
			// Seeded with 1 so that the form closes only when the call reports 0.
			ushort cmd_status = System.UInt16.Parse("1");
			commclc.getCommandStatus4000(ref cmd_status);
			if (cmd_status == 0) 
			{
				this.tmBusyStatus.Enabled = false;
				Close();
				return;
			}
			this.progressBar1.Value = this.progressBar1.Value + 10;
			// With the default maximum of 100, the bar reaches 100 after ten ticks from 0, and the
			// downward timer takes over.
			if (this.progressBar1.Value >= 100)
			{
				this.tmBusyStatus.Enabled = false;
				this.tmBusyStatusDown.Enabled = true;
			}
		}
		private void tmBusyStatusDown_Tick(object sender, System.EventArgs e)
		{	
			ushort cmd_status = System.UInt16.Parse("1");
			commclc.getCommandStatus4000(ref cmd_status);       		
			if (cmd_status == 0) 
			{
				this.tmBusyStatusDown.Enabled = false;
				Close();
				return;
			}			
			this.progressBar1.Value = this.progressBar1.Value - 10;
			if (this.progressBar1.Value <= 0)
			{
				this.tmBusyStatusDown.Enabled = false;
				this.tmBusyStatus.Enabled = true;
			}
		}
	}
}
