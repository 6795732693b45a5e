using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using COMM4000COMLib;

namespace NorsaLin
{
	/// <summary>
	/// Summary description for frmVarLoading.
	/// </summary>
	public class frmVarLoading : System.Windows.Forms.Form
	{
		// constant used for COM API error checking
		private const int SUCCESS=1;   //the '1' returned from most COM4000 function indicates success

		private Comm4000Class commclc = new Comm4000Class();
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer tmStartLoad;
		private System.Windows.Forms.Label lblVarLoading;
		private System.Windows.Forms.Timer tmUploadProg;
		private System.Windows.Forms.ProgressBar progressBar2;
		/// <summary>
		/// The parameter rows are requested in blocks of 10 from 0 up to this bound: (0,10), then
		/// (11,20), (21,30) and so on up to (1991,2000), which is 200 calls.
		/// </summary>
		const int dMaxParameters = 2000;
		/// <summary>
		/// The motion task indices run from 0 to 179.
		/// </summary>
		const int dMaxMotionTasks = 180;
		public bool all_data_uploaded = true;

        GUILogger VarLoadingLog = new GUILogger();
        public string VARLOADING = "VarLoading";

		public frmVarLoading()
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
			if (disposing)
			{
				if(components != null)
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
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmVarLoading));
			this.tmStartLoad = new System.Windows.Forms.Timer(this.components);
			this.tmUploadProg = new System.Windows.Forms.Timer(this.components);
			this.lblVarLoading = new System.Windows.Forms.Label();
			this.progressBar2 = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// tmStartLoad
			// 
			this.tmStartLoad.Interval = 2000;
			this.tmStartLoad.Tick += new System.EventHandler(this.tmStartLoad_Tick);
			// 
			// tmUploadProg
			// 
			this.tmUploadProg.Interval = 2000;
			this.tmUploadProg.Tick += new System.EventHandler(this.tmUploadProg_Tick);
			// 
			// lblVarLoading
			// 
			this.lblVarLoading.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVarLoading.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblVarLoading.Location = new System.Drawing.Point(32, 24);
			this.lblVarLoading.Name = "lblVarLoading";
			this.lblVarLoading.Size = new System.Drawing.Size(262, 80);
			this.lblVarLoading.TabIndex = 0;
			this.lblVarLoading.Text = "Please wait while data is uploaded from the drive.";
			// 
			// progressBar2
			// 
			this.progressBar2.Location = new System.Drawing.Point(32, 120);
			this.progressBar2.Maximum = 1000;
			this.progressBar2.Name = "progressBar2";
			this.progressBar2.Size = new System.Drawing.Size(262, 23);
			this.progressBar2.TabIndex = 1;
			// 
			// frmVarLoading
			// 
			this.AutoScale = false;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(328, 165);
			this.Controls.Add(this.progressBar2);
			this.Controls.Add(this.lblVarLoading);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmVarLoading";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Uploading Drive Parameters";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.VarLoading_Closing);
			this.Load += new System.EventHandler(this.VarLoading_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The upload is not started here but 2 s later by tmStartLoad, after the form has been
		/// shown.
		/// </summary>
		private void VarLoading_Load(object sender, System.EventArgs e)
		{

			this.lblVarLoading.Width = this.Width - 28;
			this.progressBar2.Width = this.Width - 66;
			this.progressBar2.Value = 0;
			
			//set up the timer to start the load
			tmStartLoad.Enabled = true;
			
		}

		private void VarLoading_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
            VarLoadingLog.logmsg(VARLOADING, "Closing form");

		}

		private void tmStartLoad_Tick(object sender, System.EventArgs e)
		{
			// The timer is disabled first so the upload runs exactly once. It runs on the UI
			// thread.
			tmStartLoad.Enabled = false;
			
			int retval = 1;
			// The flag is reset on each run and cleared by any failed stage. The caller reads it
			// after the form closes.
			this.all_data_uploaded = true;
			
		
			//Check to see if there is any new paramter data
			retval = commclc.BuildCompare4000();
            VarLoadingLog.logparam(VARLOADING, "Build Compare = ", retval);
			switch(retval)
			{
				
				case 1:		//version match
					
					//upload the param list that is 0f the size of the tool's parameter list
					retval = CopyUsingParaTableDescription();
					
					// Each stage runs only if the one before returned SUCCESS. The code of the
					// first failing stage is carried through to the end-of-upload check.
					if(retval == SUCCESS)
					{
						//update the parameter values
						retval = this.updateParaTableValues();
					}
					else
					{
						this.all_data_uploaded = false;
					}
					
					
					if(retval == SUCCESS)
					{
						//upload the task table
						retval = this.updateTaskTable();
					}
					else
					{
						this.all_data_uploaded = false;
					}

					break;
				
				case 15: //para table case
					
			
					//upload the entire param list from the drive
					retval = this.updateFullParaTableArray();
					if(retval == SUCCESS)
					{
						//update the paramater ID descriptions
						retval = this.updateParaTableFile();
					}
					else
					{
						this.all_data_uploaded = false;
					}

					if(retval == SUCCESS)
					{
						//upload the task table
						retval = this.updateTaskTable();
					}
					else
					{
						this.all_data_uploaded = false;
					}
					break;

				case 2:		//minor version mismatch
					
					//upload the entire parameter table from the drive
					retval = this.updateFullParaTableArray();
					if(retval == SUCCESS)
					{
						//update the paramater ID descriptions
						retval = this.updateParaTableFile();
					}
					else
					{
						this.all_data_uploaded = false;
					}

					if(retval == SUCCESS)
					{
						//upload the task table
						retval = this.updateTaskTable();
					}
					else
					{
						this.all_data_uploaded = false;
					}
					break;
				case 3:		//not updated
					
					//upload the entire parameter table from the drive
					retval = this.updateFullParaTableArray();
					if(retval == SUCCESS)
					{
						//update the paramater ID descriptions
						retval = this.updateParaTableFile();
					}
					else
					{
						this.all_data_uploaded = false;
					}

					if(retval == SUCCESS)
					{
						//upload the task table
						retval = this.updateTaskTable();
					}
					else
					{
						this.all_data_uploaded = false;
					}
					break;
				// retval stays 4 here, so the check below marks the upload incomplete.
				case 4: 	//no connection
					MessageBox.Show("No Drive Connected.  Error during parameter loading!!!","S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					break;
				default:	//something is wrong
					MessageBox.Show("Build # Error!!!","S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					
					//upload the entire parameter table from the drive
					retval = this.updateFullParaTableArray();
					if(retval == SUCCESS)
					{
						//update the paramater ID descriptions
						retval = this.updateParaTableFile();
					}
					else
					{
						this.all_data_uploaded = false;
					}

					if(retval == SUCCESS)
					{
						//upload the task table
						retval = this.updateTaskTable();
					}
					else
					{
						this.all_data_uploaded = false;
					}
					break;
			}

            VarLoadingLog.logparam(VARLOADING, "End of Upload.  Return Code = ", retval);

			//check the return value from the upload for any errors
			if(retval != SUCCESS)
			{
				this.all_data_uploaded = false;
			}
       
            VarLoadingLog.logmsg(VARLOADING, "Timer Off");

			//close the loading form
			this.Close();
		}

		/// <summary>
		/// This closes the form when it fires, disabling itself first so it closes only once.
		/// </summary>
		private void tmUploadProg_Tick(object sender, System.EventArgs e)
		{
			//close the loading form
			tmUploadProg.Enabled = false;
            VarLoadingLog.logmsg(VARLOADING, "Timer Off");
			this.Close();
		}

		private int updateParaTableValues()
		{
            VarLoadingLog.logmsg(VARLOADING, "updateParaTableValues");
			int retval = SUCCESS;
			int step = 10;
			int start = 0;
			
			// One call is made per block of 10 rows. start moves past the previous stop, so blocks
			// never overlap.
			for(int stop = step; stop <= dMaxParameters; )
			{
				retval = commclc.SetOnoff4000(0,3,start,stop);

				if(retval == SUCCESS)
				{
					start = (stop+1);	//move the row index past the last row index used in the get parameters call
					stop = stop + step;

					// A step of 5 over 200 blocks lands exactly on the Maximum of 1000.
					if(this.progressBar2.Value < this.progressBar2.Maximum)
						this.progressBar2.Value = this.progressBar2.Value + 5;
					else
						this.progressBar2.Value = this.progressBar2.Maximum;

					// This lets the window repaint and handle messages between blocks while the
					// loop holds the UI thread.
					Application.DoEvents();
				}
				else
				{
					//something went wrong during upload.
					MessageBox.Show("Error SetOnOff4000!!! "+retval+" "+start+" "+stop);
					// Stops at the first failed block; later rows are not requested.
					return retval;
				}
			}

            VarLoadingLog.logparam(VARLOADING, "updateParaTableValues Return Code = ", retval);
    		return retval;

		}

		private int CopyUsingParaTableDescription()
		{

            VarLoadingLog.logmsg(VARLOADING, "CopyUsingParaTableDescription");
            int retval = SUCCESS;
			string state = null;

			// The drive is pinged first, so a lost link is reported before the table copy is
			// tried.
			retval = commclc.pingDrive4000(ref state);
			if(retval != SUCCESS)
			{
				MessageBox.Show("Communications lost while copying parameter table!!!  Error Code: "+retval, "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return retval;
			}

			retval = commclc.CopyUsingParaTableDesc4000();

			if(retval != SUCCESS)
			{
				MessageBox.Show("Error updating parameter descriptions!!!  Error Code: "+retval, "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

            VarLoadingLog.logparam(VARLOADING, "CopyUsingParaTableDescription Return Code = ", retval);
            return retval;
		}


		private int updateFullParaTableArray()
		{
            VarLoadingLog.logmsg(VARLOADING, "updateFullParaTableArray");
			int retval = SUCCESS;
			int step = 10;
			int start = 0;
			string state = null;
			
			// start and stop only advance on success. A failed ping or a failed block request
			// leaves the loop.
			for(int stop = step; stop <= dMaxParameters; )
			{
				retval = commclc.pingDrive4000(ref state);
				if(retval != SUCCESS)
				{
					MessageBox.Show("Communications lost while updating full parameter table!!!  Error Code: "+retval, "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return retval;
				}

				retval = commclc.SetOnoff4000(0,2,start,stop);

				if(retval == SUCCESS)
				{
					start = (stop+1);	//move the row index past the last row index used in the get parameters call
					stop = stop + step;

					// A step of 25 reaches the Maximum after 40 of the 200 blocks; after that the
					// bar stays full.
					if(this.progressBar2.Value < this.progressBar2.Maximum)
						this.progressBar2.Value = this.progressBar2.Value + 25;
					else
						this.progressBar2.Value = this.progressBar2.Maximum;
				}
				else
				{
					MessageBox.Show("Error SetOnOff4000!!! "+retval+" "+start+" "+stop);
					return retval;
				}
			}

            VarLoadingLog.logparam(VARLOADING, "updateFullParaTableArray Return Code = ", retval);
            return retval;
		}

		private int updateParaTableFile()
		{
            VarLoadingLog.logmsg(VARLOADING, "updateParaTableFile");
			int retval = SUCCESS;
			
			//write new parameter table to the parameter table file in the 'working' directory.
			retval = commclc.WriteParaTable4000();
			if(retval != SUCCESS)
			{
				MessageBox.Show("Error updating parameter table file!!!  Error Code: "+retval, "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
     
            VarLoadingLog.logparam(VARLOADING, "updateParaTableFile Return Code = ", retval);
            return retval;
		}

		private int updateTaskTable()
		{
			int retval = SUCCESS;
			int Retire=0;
			int	i=0;

            VarLoadingLog.logmsg(VARLOADING, "updateTaskTable");

            // The bar restarts from 0 for the task table.
            this.progressBar2.Value = 0;
			
			// This blocks the UI thread for 4 s before the first task request, and the window does
			// not repaint meanwhile.
			System.Threading.Thread.Sleep(4000);

			// Retire is always 0 here, so only case 0 runs.
			switch (Retire) // update the task names by Motion Task
			{
				case 0:			
				{
					
					//Do this for new Retire
					for(i=0;i<dMaxMotionTasks;++i)
					{				
						retval = commclc.UploadTaskTable4000(Retire,i);		// Update Motion Task Table

						if(retval == SUCCESS)
						{
							// The step is 6 per task. 180 tasks would give 1080, so the bar is
							// held at the Maximum of 1000 from about task 166 on.
							if(this.progressBar2.Value < this.progressBar2.Maximum && this.progressBar2.Value + 5+1 < this.progressBar2.Maximum)
								this.progressBar2.Value =this.progressBar2.Value+5+1;
							else
								this.progressBar2.Value = this.progressBar2.Maximum;
						}
						else
						{
							MessageBox.Show("Error updating Motion Task table!!!  Error Code: "+retval, "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
							// Any failure code is mapped to 0 (SUCCESS-1), so the caller sees
							// failure whatever the code was. i is left at the failing task index
							// for the log; after a full run it is 180.
							retval = SUCCESS-1;
							break;
						}				
					}
					break;
				}
				
			}

            VarLoadingLog.logparams(VARLOADING, "updateTaskTable Return Code = ", retval, " Task ID = ", i);
            return retval;
		}
	}
}
