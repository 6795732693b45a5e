/*
 * A small dialog that sends motion commands to the drive through its own Comm4000Class. The
 * spinner picks a task number from 0 to 180 (default 1). Execute turns that number into a home or
 * a move command, and Stop writes a halt. Close cancels the dialog through CancelButton.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using COMM4000COMLib;

namespace NorsaLin
{
	/// <summary>
	/// Mfg Utilities > Motion Task Testing (-inhouse only): runs and stops motion tasks on the
	/// online drive with the same writes as the task list's "Execute Task" in ctlConfigure.
	/// </summary>
	public class frmMotionTaskTest : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblTask;
		private System.Windows.Forms.NumericUpDown nudTask;
		private System.Windows.Forms.Button btnExecute;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.Button btnClose;

		private System.ComponentModel.Container components = null;

		COMM4000COMLib.Comm4000Class commclc = new Comm4000Class();

		public frmMotionTaskTest()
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
			this.lblTask = new System.Windows.Forms.Label();
			this.nudTask = new System.Windows.Forms.NumericUpDown();
			this.btnExecute = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.nudTask)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTask
			// 
			this.lblTask.Location = new System.Drawing.Point(16, 20);
			this.lblTask.Name = "lblTask";
			this.lblTask.Size = new System.Drawing.Size(96, 16);
			this.lblTask.TabIndex = 0;
			this.lblTask.Text = "Motion Task:";
			// 
			// nudTask
			// 
			this.nudTask.Location = new System.Drawing.Point(112, 16);
			this.nudTask.Maximum = new System.Decimal(new int[] {
																	180,
																	0,
																	0,
																	0});
			this.nudTask.Name = "nudTask";
			this.nudTask.Size = new System.Drawing.Size(64, 20);
			this.nudTask.TabIndex = 1;
			this.nudTask.Value = new System.Decimal(new int[] {
																  1,
																  0,
																  0,
																  0});
			// 
			// btnExecute
			// 
			this.btnExecute.Location = new System.Drawing.Point(16, 56);
			this.btnExecute.Name = "btnExecute";
			this.btnExecute.Size = new System.Drawing.Size(80, 24);
			this.btnExecute.TabIndex = 2;
			this.btnExecute.Text = "Execute";
			this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
			// 
			// btnStop
			// 
			this.btnStop.Location = new System.Drawing.Point(104, 56);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(80, 24);
			this.btnStop.TabIndex = 3;
			this.btnStop.Text = "Stop";
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(192, 56);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(80, 24);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "Close";
			// 
			// frmMotionTaskTest
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(288, 97);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.btnClose,
																		  this.btnStop,
																		  this.btnExecute,
																		  this.nudTask,
																		  this.lblTask});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMotionTaskTest";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Motion Task Testing";
			((System.ComponentModel.ISupportInitialize)(this.nudTask)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Task 0 is the home move: it writes 1 to 0x08D (MH); any other task number goes to 0x142
		/// (MOVE), as ctlConfigure's "Execute Task" does.
		/// </summary>
		private void btnExecute_Click(object sender, System.EventArgs e)
		{
			// NumericUpDown keeps its default of zero decimal places and a minimum of 0, so the
			// value is a whole number from 0 to 180 and the comparison with 0 is exact.
			double dTaskID = (double)nudTask.Value;

			if (dTaskID == 0)
			{
				commclc.PutValue4000(0x08D, 1);
				return;
			}

			// Every task from 1 to 180 goes out as its own number; task 5, for example, writes 5.0
			// to 0x142.
			commclc.PutValue4000(0x142, dTaskID);
		}

		private void btnStop_Click(object sender, System.EventArgs e)
		{
			// Parameter 254 is written with the fixed value 1 whatever task is selected.
			double dotemp = 1;
			commclc.PutValue4000(254, dotemp); // Halt immediate
		}
	}
}
