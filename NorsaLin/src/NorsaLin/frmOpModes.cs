/*
 * A dialog that shows and edits two operation-mode codes packed into one numeric value, which it
 * reads through Comm4000Class using the number 99. On load, the value's second byte picks the
 * checked button in the left group and its low byte picks the button in the right group. Each code
 * is matched to one of five constants, and codes without a button fall back to Motion Tasking. OK
 * reverses this: it packs the two checked buttons into one value, writes it back under 99, then
 * closes. Cancel closes without writing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using COMM4000COMLib;

namespace NorsaLin
{
	/// <summary>
	/// Summary description for frmOpModes.
	/// </summary>
	public class frmOpModes : System.Windows.Forms.Form
	{
		// error constants
		public const int SUCCESS = 1;

		private System.Windows.Forms.RadioButton rdiAnalogCurCmdHi;
		private System.Windows.Forms.RadioButton rdiAnalogVelCmdHi;
		private System.Windows.Forms.RadioButton rdiDigVelCmdHi;
		private System.Windows.Forms.RadioButton rdiElecGearingHi;
		private System.Windows.Forms.RadioButton rdiMotionTaskingHi;
		private System.Windows.Forms.RadioButton rdiAnalogCurCmdLo;
		private System.Windows.Forms.RadioButton rdiAnalogVelCmdLo;
		private System.Windows.Forms.RadioButton rdiDigVelCmdLo;
		private System.Windows.Forms.RadioButton rdiElecGearingLo;
		private System.Windows.Forms.RadioButton rdiMotionTaskingLo;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox grpInputStateHi;
		private System.Windows.Forms.GroupBox grpInputStateLo;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// A single Comm4000 instance serves both the read on load and the write on OK.
		/// </summary>
		COMM4000COMLib.Comm4000Class commclc = new Comm4000Class();

		// opmode constants
		private const int DIGITAL_VELOCITY_CMD			= 0;
		/// <summary>
		/// The load switches and the OK lookups share these codes, so a code that is read and
		/// written back unchanged keeps its button. Codes 2, 5, 6 and 7 have no button.
		/// </summary>
		private const int ANALOG_VELOCITY_CMD			= 1;
		private const int ANALOG_CURRENT_CMD			= 3;
		private const int ELECTRONIC_GEARING			= 4;
		private const int MOTION_TASKING				= 8;



		public frmOpModes()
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
		/// Both group boxes get the same five options at matching positions. Each group is its own
		/// container, so its radio buttons exclude only each other.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmOpModes));
			this.grpInputStateHi = new System.Windows.Forms.GroupBox();
			this.rdiAnalogCurCmdHi = new System.Windows.Forms.RadioButton();
			this.rdiAnalogVelCmdHi = new System.Windows.Forms.RadioButton();
			this.rdiDigVelCmdHi = new System.Windows.Forms.RadioButton();
			this.rdiElecGearingHi = new System.Windows.Forms.RadioButton();
			this.rdiMotionTaskingHi = new System.Windows.Forms.RadioButton();
			this.grpInputStateLo = new System.Windows.Forms.GroupBox();
			this.rdiAnalogCurCmdLo = new System.Windows.Forms.RadioButton();
			this.rdiAnalogVelCmdLo = new System.Windows.Forms.RadioButton();
			this.rdiDigVelCmdLo = new System.Windows.Forms.RadioButton();
			this.rdiElecGearingLo = new System.Windows.Forms.RadioButton();
			this.rdiMotionTaskingLo = new System.Windows.Forms.RadioButton();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpInputStateHi.SuspendLayout();
			this.grpInputStateLo.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpInputStateHi
			// 
			this.grpInputStateHi.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.rdiAnalogCurCmdHi,
																						   this.rdiAnalogVelCmdHi,
																						   this.rdiDigVelCmdHi,
																						   this.rdiElecGearingHi,
																						   this.rdiMotionTaskingHi});
			this.grpInputStateHi.Location = new System.Drawing.Point(16, 8);
			this.grpInputStateHi.Name = "grpInputStateHi";
			this.grpInputStateHi.Size = new System.Drawing.Size(200, 232);
			this.grpInputStateHi.TabIndex = 0;
			this.grpInputStateHi.TabStop = false;
			this.grpInputStateHi.Text = "Input Active State (High)";
			// 
			// rdiAnalogCurCmdHi
			// 
			this.rdiAnalogCurCmdHi.Location = new System.Drawing.Point(24, 192);
			this.rdiAnalogCurCmdHi.Name = "rdiAnalogCurCmdHi";
			this.rdiAnalogCurCmdHi.Size = new System.Drawing.Size(160, 24);
			this.rdiAnalogCurCmdHi.TabIndex = 4;
			this.rdiAnalogCurCmdHi.Text = "Analog Current Command";
			// 
			// rdiAnalogVelCmdHi
			// 
			this.rdiAnalogVelCmdHi.Location = new System.Drawing.Point(24, 152);
			this.rdiAnalogVelCmdHi.Name = "rdiAnalogVelCmdHi";
			this.rdiAnalogVelCmdHi.Size = new System.Drawing.Size(160, 24);
			this.rdiAnalogVelCmdHi.TabIndex = 3;
			this.rdiAnalogVelCmdHi.Text = "Analog Velocity Command";
			// 
			// rdiDigVelCmdHi
			// 
			this.rdiDigVelCmdHi.Location = new System.Drawing.Point(24, 112);
			this.rdiDigVelCmdHi.Name = "rdiDigVelCmdHi";
			this.rdiDigVelCmdHi.Size = new System.Drawing.Size(152, 24);
			this.rdiDigVelCmdHi.TabIndex = 2;
			this.rdiDigVelCmdHi.Text = "Digital Velocity Command";
			// 
			// rdiElecGearingHi
			// 
			this.rdiElecGearingHi.Location = new System.Drawing.Point(24, 72);
			this.rdiElecGearingHi.Name = "rdiElecGearingHi";
			this.rdiElecGearingHi.Size = new System.Drawing.Size(144, 24);
			this.rdiElecGearingHi.TabIndex = 1;
			this.rdiElecGearingHi.Text = "Electronic Gearing";
			// 
			// rdiMotionTaskingHi
			// 
			this.rdiMotionTaskingHi.Location = new System.Drawing.Point(24, 32);
			this.rdiMotionTaskingHi.Name = "rdiMotionTaskingHi";
			this.rdiMotionTaskingHi.Size = new System.Drawing.Size(144, 24);
			this.rdiMotionTaskingHi.TabIndex = 0;
			this.rdiMotionTaskingHi.Text = "Motion Tasking";
			// 
			// grpInputStateLo
			// 
			this.grpInputStateLo.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.rdiAnalogCurCmdLo,
																						   this.rdiAnalogVelCmdLo,
																						   this.rdiDigVelCmdLo,
																						   this.rdiElecGearingLo,
																						   this.rdiMotionTaskingLo});
			this.grpInputStateLo.Location = new System.Drawing.Point(240, 8);
			this.grpInputStateLo.Name = "grpInputStateLo";
			this.grpInputStateLo.Size = new System.Drawing.Size(200, 232);
			this.grpInputStateLo.TabIndex = 1;
			this.grpInputStateLo.TabStop = false;
			this.grpInputStateLo.Text = "Input Active State (High)";
			// 
			// rdiAnalogCurCmdLo
			// 
			this.rdiAnalogCurCmdLo.Location = new System.Drawing.Point(24, 192);
			this.rdiAnalogCurCmdLo.Name = "rdiAnalogCurCmdLo";
			this.rdiAnalogCurCmdLo.Size = new System.Drawing.Size(160, 24);
			this.rdiAnalogCurCmdLo.TabIndex = 4;
			this.rdiAnalogCurCmdLo.Text = "Analog Current Command";
			// 
			// rdiAnalogVelCmdLo
			// 
			this.rdiAnalogVelCmdLo.Location = new System.Drawing.Point(24, 152);
			this.rdiAnalogVelCmdLo.Name = "rdiAnalogVelCmdLo";
			this.rdiAnalogVelCmdLo.Size = new System.Drawing.Size(160, 24);
			this.rdiAnalogVelCmdLo.TabIndex = 3;
			this.rdiAnalogVelCmdLo.Text = "Analog Velocity Command";
			// 
			// rdiDigVelCmdLo
			// 
			this.rdiDigVelCmdLo.Location = new System.Drawing.Point(24, 112);
			this.rdiDigVelCmdLo.Name = "rdiDigVelCmdLo";
			this.rdiDigVelCmdLo.Size = new System.Drawing.Size(152, 24);
			this.rdiDigVelCmdLo.TabIndex = 2;
			this.rdiDigVelCmdLo.Text = "Digital Velocity Command";
			// 
			// rdiElecGearingLo
			// 
			this.rdiElecGearingLo.Location = new System.Drawing.Point(24, 72);
			this.rdiElecGearingLo.Name = "rdiElecGearingLo";
			this.rdiElecGearingLo.Size = new System.Drawing.Size(144, 24);
			this.rdiElecGearingLo.TabIndex = 1;
			this.rdiElecGearingLo.Text = "Electronic Gearing";
			// 
			// rdiMotionTaskingLo
			// 
			this.rdiMotionTaskingLo.Location = new System.Drawing.Point(24, 32);
			this.rdiMotionTaskingLo.Name = "rdiMotionTaskingLo";
			this.rdiMotionTaskingLo.Size = new System.Drawing.Size(144, 24);
			this.rdiMotionTaskingLo.TabIndex = 0;
			this.rdiMotionTaskingLo.Text = "Motion Tasking";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(128, 256);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 32);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(256, 256);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 32);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// frmOpModes
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(456, 301);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.btnCancel,
																		  this.btnOK,
																		  this.grpInputStateLo,
																		  this.grpInputStateHi});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmOpModes";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Active OpMode State (INXMODE=24)";
			this.grpInputStateHi.ResumeLayout(false);
			this.grpInputStateLo.ResumeLayout(false);
			this.Load += new System.EventHandler(this.frmOpModes_Load);
			this.ResumeLayout(false);

		}

		private void frmOpModes_Load(object sender, System.EventArgs e)
		{
			double val = 0;
			uint hi;
			uint lo;

			// Fills val from the Comm4000 object. Only its low 16 bits are used below, after
			// truncation to uint.
			commclc.GetValue4000(99,ref val);

			// hi takes bits 8 to 15 shifted down while lo takes bits 0 to 7; a raw value of 0x0408
			// gives hi 0x04 and lo 0x08.
			hi = ((uint)val & 0x0000FF00) >> 8;
			lo = (uint)val & 0x000000FF;

			update_hi_radio_controls(hi);
			update_lo_radio_controls(lo);
					
		}

		private int update_hi_radio_controls(uint hi)
		{
			int iRV=1;
			uint val;

			val = hi;

			switch (val)
			{
				case DIGITAL_VELOCITY_CMD:
					rdiDigVelCmdHi.Checked = true;
					break;

				case ANALOG_VELOCITY_CMD:
					rdiAnalogVelCmdHi.Checked = true;
					break;

				case ANALOG_CURRENT_CMD:
					rdiAnalogCurCmdHi.Checked = true;
					break;

				case ELECTRONIC_GEARING:
					rdiElecGearingHi.Checked = true;
					break;

				case MOTION_TASKING:
					rdiMotionTaskingHi.Checked = true;
					break;

				// Any code without a button, such as 2 or 9, checks Motion Tasking, so pressing OK
				// then writes 8 for that byte.
				default:
					rdiMotionTaskingHi.Checked = true;
					break;
			}

			return iRV;
		}

		private int update_lo_radio_controls(uint lo)
		{
			int iRV=1;
			uint val;

			val = lo;

			switch (val)
			{
				case DIGITAL_VELOCITY_CMD:
					rdiDigVelCmdLo.Checked = true;
					break;

				case ANALOG_VELOCITY_CMD:
					rdiAnalogVelCmdLo.Checked = true;
					break;

				case ANALOG_CURRENT_CMD:
					rdiAnalogCurCmdLo.Checked = true;
					break;

				case ELECTRONIC_GEARING:
					rdiElecGearingLo.Checked = true;
					break;

				case MOTION_TASKING:
					rdiMotionTaskingLo.Checked = true;
					break;

				// Uses the same Motion Tasking fallback as the left group.
				default:
					rdiMotionTaskingLo.Checked = true;
					break;
			}

			return iRV;
		}


		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Closes without calling PutValue4000, so the stored value stays as it was read.
			this.Close();		
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			double val = 0;
			get_opmode_radio_settings(ref val);
			// Writes the packed value back under the same 99 the load read. For example,
			// Electronic Gearing (4) on the left and Analog Velocity (1) on the right give 0x0401,
			// which is 1025.
			commclc.PutValue4000(99,val);
			this.Close();
		
		}

		/// <summary>
		/// Returns the code of the first checked button in the left group. With none checked it
		/// yields Motion Tasking, matching the load default.
		/// </summary>
		private int get_opmode_radio_settings_hi(ref int val)
		{
			int iRV = SUCCESS;

			if (rdiDigVelCmdHi.Checked)
			{
				val = DIGITAL_VELOCITY_CMD;
			}
			else if (rdiAnalogVelCmdHi.Checked)
			{
				val = ANALOG_VELOCITY_CMD;
			}
			else if (rdiAnalogCurCmdHi.Checked)
			{
				val = ANALOG_CURRENT_CMD;
			}
			else if (rdiElecGearingHi.Checked)
			{
				val = ELECTRONIC_GEARING;
			}
			else if (rdiMotionTaskingHi.Checked)
			{
				val = MOTION_TASKING;
			}
			else
			{
				val = MOTION_TASKING;
			}

			return iRV;
		}

		/// <summary>
		/// Does the same lookup for the right group, whose result fills the low byte.
		/// </summary>
		private int get_opmode_radio_settings_lo(ref int val)
		{
			int iRV = SUCCESS;

			if (rdiDigVelCmdLo.Checked)
			{
				val = DIGITAL_VELOCITY_CMD;
			}
			else if (rdiAnalogVelCmdLo.Checked)
			{
				val = ANALOG_VELOCITY_CMD;
			}
			else if (rdiAnalogCurCmdLo.Checked)
			{
				val = ANALOG_CURRENT_CMD;
			}
			else if (rdiElecGearingLo.Checked)
			{
				val = ELECTRONIC_GEARING;
			}
			else if (rdiMotionTaskingLo.Checked)
			{
				val = MOTION_TASKING;
			}
			else
			{
				val = MOTION_TASKING;
			}

			return iRV;
		}

		/// <summary>
		/// Builds the value that OK writes. Both helpers return SUCCESS, so this does too.
		/// </summary>
		private int get_opmode_radio_settings(ref double val)
		{
			int iRV = SUCCESS;
			int hi=0;
			int lo=0;

			val = 0;

			iRV = get_opmode_radio_settings_hi(ref hi);
			iRV = get_opmode_radio_settings_lo(ref lo);
			// Hi goes to bits 8 to 15 and lo to bits 0 to 7, as the load reads them.
			val = (hi << 8) | lo;

			return iRV;
		}
	}
}
