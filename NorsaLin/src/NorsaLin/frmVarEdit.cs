/*
 * Shows one drive parameter, chosen by the ID passed to the constructor, and lets the user write a
 * new value for it. On load it reads the parameter's description through the COM library and
 * decodes the raw 32-bit words by the type code into the name, index, value, range and unit
 * labels. A timer then moves focus to the value box. OK, or Return in that box, parses the text
 * with the culture helper and sends it with PutValue4000, while Cancel just closes; retval tells
 * the caller which of the two paths ran.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using COMM4000COMLib;
using System.Runtime.InteropServices;

namespace NorsaLin
{
	/// <summary>
	/// Summary description for frmVarEdit.
	/// </summary>
	public class frmVarEdit : System.Windows.Forms.Form
	{
		// constant used for COM API error checking
		private const int SUCCESS=1;   //the '1' returned from most COM4000 function indicates success

		/// <summary>
		/// This form's own COM object, used for the description read on load and for the value
		/// write on OK.
		/// </summary>
		private Comm4000Class commclc = new Comm4000Class();
		private System.Windows.Forms.Label lblIndex;
		private System.Windows.Forms.Label lblVarname;
		private System.Windows.Forms.TextBox txtValue;
		private System.Windows.Forms.Label lblMin;
		private System.Windows.Forms.Label lblMax;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Holds the ID cast to ushort, so only the low 16 bits survive: 70000 becomes 4464.
		/// </summary>
		private ushort	Pdid;
		private System.Windows.Forms.Label lblVarunit;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Timer tmVarEdit;
		private System.ComponentModel.IContainer components;
		 

		/// <summary>
		/// Becomes true once the OK path finishes, whether the write succeeded or not, and false
		/// after Cancel.
		/// </summary>
		public bool retval = false;

        private Language_Conversion International = new Language_Conversion();


        
    	/// <summary>
    	/// The ID is stored before InitializeComponent so that the Load handler can read it.
    	/// </summary>
    	public frmVarEdit(int pdid)
		{
			//save paramter ID to change/view
			Pdid = (ushort) pdid;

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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmVarEdit));
			this.lblIndex = new System.Windows.Forms.Label();
			this.lblVarname = new System.Windows.Forms.Label();
			this.txtValue = new System.Windows.Forms.TextBox();
			this.lblMin = new System.Windows.Forms.Label();
			this.lblMax = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblVarunit = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.tmVarEdit = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// lblIndex
			// 
			this.lblIndex.AutoSize = true;
			this.lblIndex.Location = new System.Drawing.Point(144, 16);
			this.lblIndex.Name = "lblIndex";
			this.lblIndex.Size = new System.Drawing.Size(43, 13);
			this.lblIndex.TabIndex = 5;
			this.lblIndex.Text = "lblIndex";
			// 
			// lblVarname
			// 
			this.lblVarname.Location = new System.Drawing.Point(144, 32);
			this.lblVarname.Name = "lblVarname";
			this.lblVarname.Size = new System.Drawing.Size(104, 16);
			this.lblVarname.TabIndex = 1;
			this.lblVarname.Text = "lblVarname";
			// 
			// txtValue
			// 
			this.txtValue.Location = new System.Drawing.Point(40, 64);
			this.txtValue.Name = "txtValue";
			this.txtValue.Size = new System.Drawing.Size(104, 20);
			this.txtValue.TabIndex = 7;
			this.txtValue.Text = "textBox1";
			this.txtValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtValue_KeyUp);
			// 
			// lblMin
			// 
			this.lblMin.AutoSize = true;
			this.lblMin.Location = new System.Drawing.Point(144, 120);
			this.lblMin.Name = "lblMin";
			this.lblMin.Size = new System.Drawing.Size(34, 13);
			this.lblMin.TabIndex = 3;
			this.lblMin.Text = "lblMin";
			// 
			// lblMax
			// 
			this.lblMax.AutoSize = true;
			this.lblMax.Location = new System.Drawing.Point(144, 144);
			this.lblMax.Name = "lblMax";
			this.lblMax.Size = new System.Drawing.Size(37, 13);
			this.lblMax.TabIndex = 4;
			this.lblMax.Text = "lblMax";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(48, 176);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(64, 32);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(152, 176);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(64, 32);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lblVarunit
			// 
			this.lblVarunit.AutoSize = true;
			this.lblVarunit.Location = new System.Drawing.Point(160, 72);
			this.lblVarunit.Name = "lblVarunit";
			this.lblVarunit.Size = new System.Drawing.Size(52, 13);
			this.lblVarunit.TabIndex = 7;
			this.lblVarunit.Text = "lblVarunit";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(40, 96);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 13);
			this.label1.TabIndex = 8;
			this.label1.Text = "Range:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(48, 144);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 16);
			this.label2.TabIndex = 9;
			this.label2.Text = "To:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(40, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "PDID Index:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(40, 32);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(82, 13);
			this.label4.TabIndex = 11;
			this.label4.Text = "Variable Name:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(48, 120);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(34, 13);
			this.label5.TabIndex = 12;
			this.label5.Text = "From:";
			// 
			// tmVarEdit
			// 
			this.tmVarEdit.Interval = 250;
			this.tmVarEdit.Tick += new System.EventHandler(this.tmVarEdit_Tick);
			// 
			// frmVarEdit
			// 
			this.AutoScale = false;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(272, 228);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.label5,
																		  this.label4,
																		  this.label3,
																		  this.label1,
																		  this.lblVarunit,
																		  this.lblMax,
																		  this.lblMin,
																		  this.lblIndex,
																		  this.label2,
																		  this.btnCancel,
																		  this.btnOK,
																		  this.txtValue,
																		  this.lblVarname});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmVarEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Varable Editor ";
			this.Load += new System.EventHandler(this.frmVarEdit_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Every field sits at offset 0, so storing the 32-bit integer and reading a narrower field
		/// reinterprets its low-order bytes on little-endian machines: integer 255 reads back as
		/// u8Value 255 and s8Value -1.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)] 
			public struct i2f
		{ 
			[FieldOffset(0)] public byte	u8Value; 
			[FieldOffset(0)] public sbyte	s8Value; 
			[FieldOffset(0)] public ushort	u16Value; 
			[FieldOffset(0)] public short		s16Value;
			[FieldOffset(0)] public uint		integer; 
			[FieldOffset(0)] public int		s32Value;
			[FieldOffset(0)] public float		fValue;
		} 

		private void frmVarEdit_Load(object sender, System.EventArgs e)
		{
			//put focus on OK button
			btnOK.Focus();

			// These start at zero and are filled through ref arguments by the COM call.
			uint Value = 0, Min = 0, Max = 0, Default = 0, ReqPara = 0;
			byte type = 0;
			ushort reserved = 0;
			string Varname = null, Unit = null;

			//get data about the selected variable
			int res = commclc.GetParameterDescription(Pdid, ref Varname, ref type, ref Default, ref Min, ref Max, ref Value, ref ReqPara, ref Unit, ref reserved);

			// On a failed read the labels keep their designer placeholder text, and the timer
			// below still starts.
			if(res == SUCCESS)
				this.ConvertUintTOType(Varname, type, Default, Min, Max, Value, Unit );
			else
				MessageBox.Show("Parameter ID Read Error!!!","S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);
			// The 250 ms timer ticks once, then disables itself and moves focus to the value box.
			tmVarEdit.Enabled = true;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
		
			
			try
			{
                // Nothing is written unless the OK button holds focus; the Return-key path focuses
                // it before calling this handler.
                if (btnOK.Focused != true)
					return;

                string temp_culture = International.get_culture();
    
				// A parse exception here, or any exception from the COM calls below, drops into
				// the catch and shows the invalid-value message.
				double value = International.get_dnum(  txtValue.Text, temp_culture);
				//update the variable on the drive
				int res = commclc.PutValue4000((int) Pdid, (double)value);
				// On failure the library's error text is fetched, but code 35 gets its own message
				// about SFD mode instead.
				if( res != SUCCESS)
				{
					string err = "";
					commclc.GetErrorMessage4000(res, ref err);

					if(res == 35)
						MessageBox.Show("Drive is currently setup in SFD MODE.  This parameter is read only when drive is setup in SFD Mode.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					else
						MessageBox.Show("Error writing value to drive!!!  Error Code: "+ err, "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch
			{
				MessageBox.Show("Invalid value entered!!!", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			// Reached after success, after a write error and after invalid input, so the dialog
			// always closes and cannot be retried.
			this.Close();
			retval = true;
		
		
		
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
			retval = false;
		}

		private void txtValue_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
			// KeyData carries the modifier keys too, so only a plain Return matches; Shift+Return
			// does not.
			if(e.KeyData == Keys.Return) 
			{
				btnOK.Focus();
				this.btnOK_Click(sender,e);
			}

		}

		/// <summary>
		/// The COM call returns every value as a uint, and the type code picks how wide and how
		/// signed to read it; unknown codes change no control.
		/// </summary>
		private void ConvertUintTOType(string Varname, byte type, uint Default, uint Min, uint Max, uint Value, string Unit)
		{
			//union of values to use to convert the type
			i2f convert = new frmVarEdit.i2f();
			convert.fValue = 0.0f;
			convert.s32Value = (int)0;
			convert.integer = (uint) 0;
			convert.s16Value = (short) 0;
			convert.u16Value = (ushort) 0;
			convert.s8Value = (sbyte) 0;
			convert.u8Value = (byte) 0;

			//temp var storage
			int stemp, stempMin, stempMax;
			short s16temp, s16tempMin, s16tempMax;
			ushort u16temp, u16tempMin, u16tempMax;
			sbyte s8temp, s8tempMin, s8tempMax;
			byte u8temp, u8tempMin, u8tempMax;
			float ftemp, ftempMin, ftempMax;

			
			switch(type)
			{
				// Only the low byte is kept: a raw value of 258 shows as 2.
				case 0: //type.i1u8 = Unsigned 8 bit
					
					convert.integer = Value;
					u8temp = convert.u8Value;

					convert.integer = Default;

					convert.integer = Min;
					u8tempMin = convert.u8Value;
					convert.integer = Max;
					u8tempMax = convert.u8Value;

					lblVarname.Text = Varname;
					lblIndex.Text = Pdid.ToString("G");
					txtValue.Text = u8temp.ToString("G");
					lblMin.Text = u8tempMin.ToString("G");
					lblMax.Text = u8tempMax.ToString("G");

					lblVarunit.Text = Unit;

					break;
				// The low byte is read as signed: a raw minimum of 246 shows as -10.
				case 1: //type.i1s8  = Signed 8 bit
					
					convert.integer = Value;
					s8temp = convert.s8Value;

					convert.integer = Default;

					convert.integer = Min;
					s8tempMin = convert.s8Value;
					convert.integer = Max;
					s8tempMax = convert.s8Value;


					lblVarname.Text = Varname;
					lblIndex.Text = Pdid.ToString("G");
					txtValue.Text = s8temp.ToString("G");
					lblMin.Text = s8tempMin.ToString("G");
					lblMax.Text = s8tempMax.ToString("G");

					lblVarunit.Text = Unit;
					break;
				
				// The low 16 bits are kept: 70000 shows as 4464.
				case 2: //type.i1u16 = Unsigned 16 bit
					
					convert.integer = Value;
					u16temp = convert.u16Value;

					convert.integer = Default;

					convert.integer = Min;
					u16tempMin = convert.u16Value;
					convert.integer = Max;
					u16tempMax = convert.u16Value;


					lblVarname.Text = Varname;
					lblIndex.Text = Pdid.ToString("G");
					txtValue.Text = u16temp.ToString("G");
					lblMin.Text = u16tempMin.ToString("G");
					lblMax.Text = u16tempMax.ToString("G");

					lblVarunit.Text = Unit;
					break;

				// The low 16 bits are read as signed: 65535 shows as -1.
				case 3: //type.i1s16 = Signed 16 bit
					
					convert.integer = Value;
					s16temp = convert.s16Value;

					convert.integer = Default;

					convert.integer = Min;
					s16tempMin = convert.s16Value;
					convert.integer = Max;
					s16tempMax = convert.s16Value;


					lblVarname.Text = Varname;
					lblIndex.Text = Pdid.ToString("G");
					txtValue.Text = s16temp.ToString("G");
					lblMin.Text = s16tempMin.ToString("G");
					lblMax.Text = s16tempMax.ToString("G");

					lblVarunit.Text = Unit;
					break;
				
				// The raw uint already has the right type, so no union is needed.
				case 4: //type.i1uint = Unsigned 32 bit
					{
						lblVarname.Text = Varname;
						lblIndex.Text = Pdid.ToString("G");
						txtValue.Text = Value.ToString("G");
						lblMin.Text = Min.ToString("G");
						lblMax.Text = Max.ToString("G");

						lblVarunit.Text = Unit;
						break;
					}
				// The same 32 bits are read as signed: 4294967295 shows as -1.
				case 5: //type.i1int = Signed 32 bit
					
					
					convert.integer = Value;
					stemp = convert.s32Value;

					convert.integer = Default;

					convert.integer = Min;
					stempMin = convert.s32Value;
					convert.integer = Max;
					stempMax = convert.s32Value;


					lblVarname.Text = Varname;
					lblIndex.Text = Pdid.ToString("G");
					txtValue.Text = stemp.ToString("G");
					lblMin.Text = stempMin.ToString("G");
					lblMax.Text = stempMax.ToString("G");

					lblVarunit.Text = Unit;
					break;
				
				// The bits are read as an IEEE single: 1065353216 shows as 1; "G" formats with the
				// current culture's decimal separator.
				case 6: //type.i1float = 32 bit floating poin
					
					
					convert.integer = Value;
					ftemp = convert.fValue;

					convert.integer = Default;

					convert.integer = Min;
					ftempMin = convert.fValue;
					convert.integer = Max;
					ftempMax = convert.fValue;


					lblVarname.Text = Varname;
					lblIndex.Text = Pdid.ToString("G");
					txtValue.Text = ftemp.ToString("G");
					lblMin.Text = ftempMin.ToString("G");
					lblMax.Text = ftempMax.ToString("G");

					lblVarunit.Text = Unit;
					break;
				// For an unknown code the placeholders stay, including "textBox1" in the value
				// box, which OK would then try to parse.
				default:
					break;
			}

		}

		/// <summary>
		/// One-shot: the first tick turns the timer off before moving focus.
		/// </summary>
		private void tmVarEdit_Tick(object sender, System.EventArgs e)
		{
			tmVarEdit.Enabled = false;
			txtValue.Focus();
		}
	}
}
