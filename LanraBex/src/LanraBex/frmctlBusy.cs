/*
 * Downloads a configuration to a drive node through the Comm4000Class COM object while a modal
 * progress form shows the stages. Loading starts a short timer whose tick hands over to the
 * download timer, so the form is on screen before the work begins. The download tick then runs a
 * blocking state machine to the end: write parameters, clear tasks, write tasks in chunks, read
 * the drive back, write the task table, offer a permanent save, and close. The bar runs from 0 to
 * 1000 across these stages.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanraBex
{
	public class frmctlBusy : System.Windows.Forms.Form
	{
		private COMM4000COMLib.Comm4000Class commclc = new COMM4000COMLib.Comm4000Class();
		private LanraBex.ctlConfigure ctlConfigure1 = new LanraBex.ctlConfigure();
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Timer tmDownload;
		private System.Windows.Forms.Timer tmStart;
		/// <summary>
		/// Drive node number passed in by the caller and used for the parameter and task downloads.
		/// </summary>
		private int offline_node;
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Return value the COM calls give on success; any other value is treated as an error code.
		/// </summary>
		const int SUCCESS = 1;
		const int NO_SUCCESS = 0;
		public frmctlBusy(int Node)
		{
			this.offline_node = Node;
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
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.tmDownload = new System.Windows.Forms.Timer(this.components);
			this.tmStart = new System.Windows.Forms.Timer(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(40, 48);
			this.progressBar1.Maximum = 1000;
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(184, 23);
			this.progressBar1.TabIndex = 0;
			// 
			// tmDownload
			// 
			this.tmDownload.Interval = 1500;
			this.tmDownload.Tick += new System.EventHandler(this.tmDownload_Tick);
			// 
			// tmStart
			// 
			this.tmStart.Tick += new System.EventHandler(this.tmStart_Tick);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(237, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Please be patient as this will take a minute...";
			// 
			// frmctlBusy
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(272, 93);
			this.ControlBox = false;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.progressBar1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmctlBusy";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Downloading Configuration To Drive...";
			this.Load += new System.EventHandler(this.ctlBusy_Load);
			this.ResumeLayout(false);

		}
		#endregion
		private void ctlBusy_Load(object sender, System.EventArgs e)
		{
			this.tmDownload.Enabled = false;
			this.tmStart.Enabled = true;
		}
		/// <summary>
		/// Fires once after the form has loaded, then starts the 1500 ms download timer.
		/// </summary>
		private void tmStart_Tick(object sender, System.EventArgs e)
		{
			this.tmStart.Enabled = false;
			this.tmDownload.Enabled = true;
		}
		private void tmDownload_Tick(object sender, System.EventArgs e)
		{				
			// Stopped first so the long blocking loop below runs only once; the loop ends by
			// closing the form.
			tmDownload.Enabled = false;
			// Update progress bar to reflect current status
			int	offline_stat = SUCCESS;
			string msg_str = "";
			string ErrorCode = "";
			int	Max_Val = 100;
			int	task_iter = 50;	// download tasks
			int	task_min = 0;
			int	task_max = task_iter;
			int	number_of_tasks = 180;	
			int	TaskTableIndex = 0;
			int i;
			int DownloadState = 1;
			bool Done = true;
			// Each pass runs one state and sets the next. States 1 and 3 send failures to state 6,
			// which reports a generic error. States 2, 4 and 5 send failures straight to state 7
			// and skip it.
			while (Done)
			{
				switch (DownloadState)
				{
					case 1:
						// Eight parameter blocks, 0 to 7, each adding 50, so a full pass ends at
						// 400.
						for (i = 0; i < 8; i++)
						{
							//download params to drive
							offline_stat = commclc.DownloadParamsToDrive4000(offline_node,i);	//update offline
							if(offline_stat == SUCCESS)
							{
								if(progressBar1.Value < 400)
								{
									progressBar1.Value += 50;
								}
								else
								{
									progressBar1.Value = 400;
								}
							}
							else
							{
								offline_stat = commclc.GetErrorMessage4000(offline_stat, ref ErrorCode); 
								MessageBox.Show("Error when writing parameters to drive!!!  Download Aborted!  (ErrorCode: "+ErrorCode.ToString()+")","S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);
								DownloadState = 6;
								// GetErrorMessage4000 overwrote the status, so it is forced to
								// NO_SUCCESS for the check after the loop.
								offline_stat = NO_SUCCESS;
								break;
							}
						}
						if (offline_stat==SUCCESS){DownloadState = 2;}
						else{DownloadState = 6;}
						break;
					case 2:
						//clear tasks
						offline_stat = commclc.ClearAllTasks4000(ref msg_str);
						if(offline_stat == SUCCESS)
						{
							// The bar is at most 400 here, so this steps it up to 600.
							for(; (progressBar1.Value < 600); progressBar1.Value++);
							progressBar1.Value = 600;
							DownloadState = 3;      				
						}
						else
						{
							offline_stat = commclc.GetErrorMessage4000(offline_stat, ref ErrorCode); 
							MessageBox.Show("Error when erasing motion tasks!!!  Download Aborted!  (ErrorCode: "+ErrorCode.ToString()+")"+msg_str,"S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);
							DownloadState = 7;
						}
						break;
					case 3:
						// Chunk size becomes 10, replacing the 50 set above.
						task_iter = 10;
						task_min = 0;
						// Chunks of ten tasks, 0-9, 10-19 up to 170-179, then task 180 alone, make
						// 19 calls for tasks 0 to 180.
						task_max = (task_iter - 1);
						// download tasks to drive
						while (task_min <= number_of_tasks)
						{
							offline_stat = commclc.DownloadTasksToDrive4000(offline_node,task_min,Math.Min(task_max, number_of_tasks));	
							if(offline_stat == SUCCESS)
							{
								task_min = task_max+1;
								task_max = task_max + task_iter;
								// 19 chunks at 11 each take the bar from 600 to 809.
								if(progressBar1.Value < 800)
								{
									//200/18 = 11.11
									progressBar1.Value += 11;
								}
								else
								{
									progressBar1.Value = 800;
								}
							}
							else
							{
								offline_stat = commclc.GetErrorMessage4000(offline_stat, ref ErrorCode);
								MessageBox.Show("Error when writing motion tasks to drive!!!  Download Aborted!  (ErrorCode: "+ErrorCode.ToString()+")","S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);
								DownloadState = 6;
								offline_stat = NO_SUCCESS;
								break;
							}  
						}
						if (offline_stat==SUCCESS){DownloadState = 4;}
						else{DownloadState = 6;}
						break;
					case 4:
						//upload drive
						offline_stat = commclc.UploadDrive4000();
						if( offline_stat != SUCCESS)	
						{
							offline_stat = commclc.GetErrorMessage4000(offline_stat, ref ErrorCode); 
							MessageBox.Show("Error reading parameters from drive!!!  Download Aborted!  (ErrorCode: "+ErrorCode.ToString()+")","S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);
							DownloadState = 7;
						}
						else
						{
							// From 809 after the task chunks, 100 more gives 909; state 5 then
							// clamps the bar at 1000.
							UpdateProgressBar(Max_Val);
							DownloadState = 5;
						}
						break;
					case 5:
						offline_stat = commclc.WriteTaskTable4000(TaskTableIndex);
						if(offline_stat != SUCCESS)
						{	
							offline_stat = commclc.GetErrorMessage4000(offline_stat, ref ErrorCode); 
							MessageBox.Show("Error reading motion tasks from drive!!!  Download Aborted!  (ErrorCode: "+ErrorCode.ToString()+")","S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);
							DownloadState = 7;
						}
						else
						{
							UpdateProgressBar(Max_Val);
							DownloadState = 6;
						}
						break;
					case 6:
						// Receives SUCCESS only when states 1 to 5 all succeeded; its result is
						// stored but no later state reads it.
						offline_stat = Perform_NVSave(offline_stat);
						DownloadState = 7;
						break;
					case 7:
						Quit();
						Done = false;
						break;
				}
			}
		}
		private void Quit()
		{
			Close();
		}
		/// <summary>
		/// Reports the outcome of the download. On success it hides this form and asks whether to
		/// save to permanent memory. If saveParameters4000 then succeeds, it shows frmBusyNV
		/// modally until the drive reports idle and returns 1. A failed download returns the given
		/// status unchanged, and a declined or failed save returns NO_SUCCESS.
		/// </summary>
		private int Perform_NVSave(int stat)
		{
			string msg_str;
			if(stat==SUCCESS)
			{
				Visible = false;
				MessageBox.Show("Configuration has been successfully downloaded to the drive!!!","S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				MessageBox.Show("Error when downloading configuration to the drive!!!","S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return stat;
			}
			msg_str = "Would you like to save all drive parameters to Permanent Memory?";		
			DialogResult intRtn = MessageBox.Show(this, msg_str, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if (intRtn == DialogResult.Yes)
			{
				stat = commclc.saveParameters4000();			
				if(stat == SUCCESS)
				{
					frmBusyNV busy = new frmBusyNV();
					busy.ShowDialog();		
					MessageBox.Show("All non-volatile parameters have been saved to Permanent Memory.","S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return 1;
				}
				else
				{
					MessageBox.Show("All parameters were NOT successfully saved to Permanent Memory!!!","Warning",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}
			return NO_SUCCESS;
		}
		/// <summary>
		/// Asks for confirmation, then calls coldstart4000. It reports success when the call
		/// returns 1, otherwise the returned code and the text placed in Err.
		/// </summary>
		private void Perform_Coldstart()
		{
			int stat;
			string Err = "";
			string msg_str;
			DialogResult intRtn;
			msg_str = "Would you like to perform a coldstart of the drive?";		
			intRtn = MessageBox.Show(this, msg_str, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if (intRtn == DialogResult.Yes)
			{
				stat = commclc.coldstart4000(ref Err);
				if (stat == 1)
					MessageBox.Show("Coldstart successful!!!","S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);
				else
					MessageBox.Show("Coldstart Failed!!!  Error Code: " + stat + ". "+ Err,"S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}
		/// <summary>
		/// Adds the increment but clamps at the bar's maximum of 1000, so 909 + 100 gives 1000. The
		/// explicit Update repaints the bar because the download loop holds the UI thread, and no
		/// paint messages are processed until it returns.
		/// </summary>
		private void UpdateProgressBar(int ProgressBar_Increment)
		{
			if(progressBar1.Value + ProgressBar_Increment < 1000)
			{
				progressBar1.Value += ProgressBar_Increment;
			}
			else
			{
				progressBar1.Value = 1000;
			}
			//needed updating
			this.Update();
		}
	}
}
