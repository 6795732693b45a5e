/*
 * Lets the user pick up to eight drive parameters from combo boxes, polls their live values
 * through one COMM4000 COM object, and opens an editor dialog for a chosen parameter. On load,
 * InitializeCombo fills all eight combos from the parameter table, leaving out hidden entries
 * unless in in-house mode. DisplayComboParams then restores the selections saved under
 * LocalMachine, and the timer starts. Each tick reads every combo through GetValCombo, shows a few
 * status names in hex, and disables the Change button of read-only entries. A failed drive ping,
 * like the Close button, stops polling, writes the selections back to the registry and closes the
 * form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using COMM4000COMLib;
using Microsoft.Win32;

namespace NorsaLin
{
	/// <summary>
	/// frmEditOnline is used for onlining any 8 variables.
	/// </summary>
	public class frmEditOnline : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every COM call's return code is compared with this value; anything else counts as
		/// failure.
		/// </summary>
		const int SUCCESS = 1;
		/// <summary>
		/// Passed as the first argument to the name, hidden, pdid, read-only and unit lookups.
		/// </summary>
		const int ONLINE = 0;
		const int BLANK = 0;
		const int NOT_BLANK = 1;
		const int NO = 0;
		/// <summary>
		/// Compared against the hidden and read-only flags returned by the COM object, and against
		/// ishex's result.
		/// </summary>
		const int YES = 1;

		// object declarations
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.Button btnExit;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer tmUpdate;
		private System.Windows.Forms.ComboBox cmbVar1;
		private System.Windows.Forms.TextBox txtVar1;
		private System.Windows.Forms.TextBox txtVar2;
		private System.Windows.Forms.TextBox txtVar3;
		private System.Windows.Forms.TextBox txtVar4;
		private System.Windows.Forms.TextBox txtVar5;
		private System.Windows.Forms.TextBox txtVar6;
		private System.Windows.Forms.TextBox txtVar7;
		private System.Windows.Forms.TextBox txtVar8;
		private System.Windows.Forms.ComboBox cmbVar2;
		private System.Windows.Forms.ComboBox cmbVar3;
		private System.Windows.Forms.ComboBox cmbVar4;
		private System.Windows.Forms.ComboBox cmbVar5;
		private System.Windows.Forms.ComboBox cmbVar6;
		private System.Windows.Forms.ComboBox cmbVar7;
		private System.Windows.Forms.ComboBox cmbVar8;
		private System.Windows.Forms.Button btnVar1;
		private System.Windows.Forms.Button btnVar2;
		private System.Windows.Forms.Button btnVar3;
		private System.Windows.Forms.Button btnVar4;
		private System.Windows.Forms.Button btnVar5;
		private System.Windows.Forms.Button btnVar6;
		private System.Windows.Forms.Button btnVar7;
		private System.Windows.Forms.Button btnVar8;
		private System.Windows.Forms.Label lblVar1;
		private System.Windows.Forms.Label lblVar2;
		private System.Windows.Forms.Label lblVar3;
		private System.Windows.Forms.Label lblVar4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblVar5;
		private System.Windows.Forms.Label lblVar6;
		private System.Windows.Forms.Label lblVar7;
		private System.Windows.Forms.Label lblVar8;
		/// <summary>
		/// One COM instance serves the list building, the registry restore checks, editing lookups
		/// and every poll.
		/// </summary>
		private COMM4000COMLib.Comm4000Class commclc = new COMM4000COMLib.Comm4000Class();
		/// <summary>
		/// When false, hidden parameters are neither listed in the combos nor shown when restored
		/// from the registry.
		/// </summary>
		private bool IsInhouse = false; // default to OEM mode by default

		/// <summary>
		/// Constructor
		/// </summary>
		public frmEditOnline( bool inhouse )
		{
			// Stored before the Load handler runs, since InitializeCombo and ShowCmbVar read it.
			IsInhouse = inhouse;
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmEditOnline));
			this.btnUpdate = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.txtVar1 = new System.Windows.Forms.TextBox();
			this.txtVar2 = new System.Windows.Forms.TextBox();
			this.txtVar3 = new System.Windows.Forms.TextBox();
			this.txtVar4 = new System.Windows.Forms.TextBox();
			this.txtVar5 = new System.Windows.Forms.TextBox();
			this.txtVar6 = new System.Windows.Forms.TextBox();
			this.txtVar7 = new System.Windows.Forms.TextBox();
			this.txtVar8 = new System.Windows.Forms.TextBox();
			this.tmUpdate = new System.Windows.Forms.Timer(this.components);
			this.cmbVar1 = new System.Windows.Forms.ComboBox();
			this.cmbVar2 = new System.Windows.Forms.ComboBox();
			this.cmbVar3 = new System.Windows.Forms.ComboBox();
			this.cmbVar4 = new System.Windows.Forms.ComboBox();
			this.cmbVar5 = new System.Windows.Forms.ComboBox();
			this.cmbVar6 = new System.Windows.Forms.ComboBox();
			this.cmbVar7 = new System.Windows.Forms.ComboBox();
			this.cmbVar8 = new System.Windows.Forms.ComboBox();
			this.btnVar1 = new System.Windows.Forms.Button();
			this.btnVar2 = new System.Windows.Forms.Button();
			this.btnVar3 = new System.Windows.Forms.Button();
			this.btnVar4 = new System.Windows.Forms.Button();
			this.btnVar5 = new System.Windows.Forms.Button();
			this.btnVar6 = new System.Windows.Forms.Button();
			this.btnVar7 = new System.Windows.Forms.Button();
			this.btnVar8 = new System.Windows.Forms.Button();
			this.lblVar1 = new System.Windows.Forms.Label();
			this.lblVar2 = new System.Windows.Forms.Label();
			this.lblVar3 = new System.Windows.Forms.Label();
			this.lblVar4 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblVar5 = new System.Windows.Forms.Label();
			this.lblVar6 = new System.Windows.Forms.Label();
			this.lblVar7 = new System.Windows.Forms.Label();
			this.lblVar8 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnUpdate
			// 
			this.btnUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnUpdate.Location = new System.Drawing.Point(64, 400);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(96, 40);
			this.btnUpdate.TabIndex = 38;
			this.btnUpdate.Text = "STOP POLLING";
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// btnExit
			// 
			this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnExit.Location = new System.Drawing.Point(232, 400);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(88, 40);
			this.btnExit.TabIndex = 39;
			this.btnExit.Text = "Close";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// txtVar1
			// 
			this.txtVar1.Enabled = false;
			this.txtVar1.Location = new System.Drawing.Point(192, 24);
			this.txtVar1.Name = "txtVar1";
			this.txtVar1.ReadOnly = true;
			this.txtVar1.TabIndex = 40;
			this.txtVar1.Text = "";
			// 
			// txtVar2
			// 
			this.txtVar2.Enabled = false;
			this.txtVar2.Location = new System.Drawing.Point(192, 72);
			this.txtVar2.Name = "txtVar2";
			this.txtVar2.ReadOnly = true;
			this.txtVar2.TabIndex = 41;
			this.txtVar2.Text = "";
			// 
			// txtVar3
			// 
			this.txtVar3.Enabled = false;
			this.txtVar3.Location = new System.Drawing.Point(192, 120);
			this.txtVar3.Name = "txtVar3";
			this.txtVar3.ReadOnly = true;
			this.txtVar3.TabIndex = 42;
			this.txtVar3.Text = "";
			// 
			// txtVar4
			// 
			this.txtVar4.Enabled = false;
			this.txtVar4.Location = new System.Drawing.Point(192, 168);
			this.txtVar4.Name = "txtVar4";
			this.txtVar4.ReadOnly = true;
			this.txtVar4.TabIndex = 43;
			this.txtVar4.Text = "";
			// 
			// txtVar5
			// 
			this.txtVar5.Enabled = false;
			this.txtVar5.Location = new System.Drawing.Point(192, 216);
			this.txtVar5.Name = "txtVar5";
			this.txtVar5.ReadOnly = true;
			this.txtVar5.TabIndex = 44;
			this.txtVar5.Text = "";
			// 
			// txtVar6
			// 
			this.txtVar6.Enabled = false;
			this.txtVar6.Location = new System.Drawing.Point(192, 264);
			this.txtVar6.Name = "txtVar6";
			this.txtVar6.ReadOnly = true;
			this.txtVar6.TabIndex = 45;
			this.txtVar6.Text = "";
			// 
			// txtVar7
			// 
			this.txtVar7.Enabled = false;
			this.txtVar7.Location = new System.Drawing.Point(192, 312);
			this.txtVar7.Name = "txtVar7";
			this.txtVar7.ReadOnly = true;
			this.txtVar7.TabIndex = 46;
			this.txtVar7.Text = "";
			// 
			// txtVar8
			// 
			this.txtVar8.Enabled = false;
			this.txtVar8.Location = new System.Drawing.Point(192, 360);
			this.txtVar8.Name = "txtVar8";
			this.txtVar8.ReadOnly = true;
			this.txtVar8.TabIndex = 47;
			this.txtVar8.Text = "";
			// 
			// tmUpdate
			// 
			this.tmUpdate.Interval = 1000;
			this.tmUpdate.Tick += new System.EventHandler(this.tmUpdate_Tick);
			// 
			// cmbVar1
			// 
			this.cmbVar1.Location = new System.Drawing.Point(16, 24);
			this.cmbVar1.Name = "cmbVar1";
			this.cmbVar1.Size = new System.Drawing.Size(160, 21);
			this.cmbVar1.TabIndex = 22;
			// 
			// cmbVar2
			// 
			this.cmbVar2.Location = new System.Drawing.Point(16, 72);
			this.cmbVar2.Name = "cmbVar2";
			this.cmbVar2.Size = new System.Drawing.Size(160, 21);
			this.cmbVar2.TabIndex = 24;
			// 
			// cmbVar3
			// 
			this.cmbVar3.Location = new System.Drawing.Point(16, 120);
			this.cmbVar3.Name = "cmbVar3";
			this.cmbVar3.Size = new System.Drawing.Size(160, 21);
			this.cmbVar3.TabIndex = 26;
			// 
			// cmbVar4
			// 
			this.cmbVar4.Location = new System.Drawing.Point(16, 168);
			this.cmbVar4.Name = "cmbVar4";
			this.cmbVar4.Size = new System.Drawing.Size(160, 21);
			this.cmbVar4.TabIndex = 28;
			// 
			// cmbVar5
			// 
			this.cmbVar5.Location = new System.Drawing.Point(16, 216);
			this.cmbVar5.Name = "cmbVar5";
			this.cmbVar5.Size = new System.Drawing.Size(160, 21);
			this.cmbVar5.TabIndex = 30;
			// 
			// cmbVar6
			// 
			this.cmbVar6.Location = new System.Drawing.Point(16, 264);
			this.cmbVar6.Name = "cmbVar6";
			this.cmbVar6.Size = new System.Drawing.Size(160, 21);
			this.cmbVar6.TabIndex = 32;
			// 
			// cmbVar7
			// 
			this.cmbVar7.Location = new System.Drawing.Point(16, 312);
			this.cmbVar7.Name = "cmbVar7";
			this.cmbVar7.Size = new System.Drawing.Size(160, 21);
			this.cmbVar7.TabIndex = 34;
			// 
			// cmbVar8
			// 
			this.cmbVar8.Location = new System.Drawing.Point(16, 360);
			this.cmbVar8.Name = "cmbVar8";
			this.cmbVar8.Size = new System.Drawing.Size(160, 21);
			this.cmbVar8.TabIndex = 36;
			// 
			// btnVar1
			// 
			this.btnVar1.Location = new System.Drawing.Point(312, 24);
			this.btnVar1.Name = "btnVar1";
			this.btnVar1.Size = new System.Drawing.Size(80, 24);
			this.btnVar1.TabIndex = 23;
			this.btnVar1.Text = "Change";
			this.btnVar1.Click += new System.EventHandler(this.btnVar1_Click);
			// 
			// btnVar2
			// 
			this.btnVar2.Location = new System.Drawing.Point(312, 72);
			this.btnVar2.Name = "btnVar2";
			this.btnVar2.Size = new System.Drawing.Size(80, 24);
			this.btnVar2.TabIndex = 25;
			this.btnVar2.Text = "Change";
			this.btnVar2.Click += new System.EventHandler(this.btnVar2_Click);
			// 
			// btnVar3
			// 
			this.btnVar3.Location = new System.Drawing.Point(312, 120);
			this.btnVar3.Name = "btnVar3";
			this.btnVar3.Size = new System.Drawing.Size(80, 24);
			this.btnVar3.TabIndex = 27;
			this.btnVar3.Text = "Change";
			this.btnVar3.Click += new System.EventHandler(this.btnVar3_Click);
			// 
			// btnVar4
			// 
			this.btnVar4.Location = new System.Drawing.Point(312, 168);
			this.btnVar4.Name = "btnVar4";
			this.btnVar4.Size = new System.Drawing.Size(80, 24);
			this.btnVar4.TabIndex = 29;
			this.btnVar4.Text = "Change";
			this.btnVar4.Click += new System.EventHandler(this.btnVar4_Click);
			// 
			// btnVar5
			// 
			this.btnVar5.Location = new System.Drawing.Point(312, 216);
			this.btnVar5.Name = "btnVar5";
			this.btnVar5.Size = new System.Drawing.Size(80, 24);
			this.btnVar5.TabIndex = 31;
			this.btnVar5.Text = "Change";
			this.btnVar5.Click += new System.EventHandler(this.btnVar5_Click);
			// 
			// btnVar6
			// 
			this.btnVar6.Location = new System.Drawing.Point(312, 264);
			this.btnVar6.Name = "btnVar6";
			this.btnVar6.Size = new System.Drawing.Size(80, 24);
			this.btnVar6.TabIndex = 33;
			this.btnVar6.Text = "Change";
			this.btnVar6.Click += new System.EventHandler(this.btnVar6_Click);
			// 
			// btnVar7
			// 
			this.btnVar7.Location = new System.Drawing.Point(312, 312);
			this.btnVar7.Name = "btnVar7";
			this.btnVar7.Size = new System.Drawing.Size(80, 24);
			this.btnVar7.TabIndex = 35;
			this.btnVar7.Text = "Change";
			this.btnVar7.Click += new System.EventHandler(this.btnVar7_Click);
			// 
			// btnVar8
			// 
			this.btnVar8.Location = new System.Drawing.Point(312, 360);
			this.btnVar8.Name = "btnVar8";
			this.btnVar8.Size = new System.Drawing.Size(80, 24);
			this.btnVar8.TabIndex = 37;
			this.btnVar8.Text = "Change";
			this.btnVar8.Click += new System.EventHandler(this.btnVar8_Click);
			// 
			// lblVar1
			// 
			this.lblVar1.AutoSize = true;
			this.lblVar1.Location = new System.Drawing.Point(16, 8);
			this.lblVar1.Name = "lblVar1";
			this.lblVar1.Size = new System.Drawing.Size(0, 13);
			this.lblVar1.TabIndex = 40;
			// 
			// lblVar2
			// 
			this.lblVar2.AutoSize = true;
			this.lblVar2.Location = new System.Drawing.Point(24, 56);
			this.lblVar2.Name = "lblVar2";
			this.lblVar2.Size = new System.Drawing.Size(0, 13);
			this.lblVar2.TabIndex = 41;
			// 
			// lblVar3
			// 
			this.lblVar3.AutoSize = true;
			this.lblVar3.Location = new System.Drawing.Point(24, 104);
			this.lblVar3.Name = "lblVar3";
			this.lblVar3.Size = new System.Drawing.Size(0, 13);
			this.lblVar3.TabIndex = 42;
			// 
			// lblVar4
			// 
			this.lblVar4.AutoSize = true;
			this.lblVar4.Location = new System.Drawing.Point(24, 152);
			this.lblVar4.Name = "lblVar4";
			this.lblVar4.Size = new System.Drawing.Size(0, 13);
			this.lblVar4.TabIndex = 43;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(24, 200);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(0, 13);
			this.label1.TabIndex = 44;
			// 
			// lblVar5
			// 
			this.lblVar5.AutoSize = true;
			this.lblVar5.Location = new System.Drawing.Point(24, 200);
			this.lblVar5.Name = "lblVar5";
			this.lblVar5.Size = new System.Drawing.Size(0, 13);
			this.lblVar5.TabIndex = 45;
			// 
			// lblVar6
			// 
			this.lblVar6.AutoSize = true;
			this.lblVar6.Location = new System.Drawing.Point(24, 248);
			this.lblVar6.Name = "lblVar6";
			this.lblVar6.Size = new System.Drawing.Size(0, 13);
			this.lblVar6.TabIndex = 46;
			// 
			// lblVar7
			// 
			this.lblVar7.AutoSize = true;
			this.lblVar7.Location = new System.Drawing.Point(24, 296);
			this.lblVar7.Name = "lblVar7";
			this.lblVar7.Size = new System.Drawing.Size(0, 13);
			this.lblVar7.TabIndex = 47;
			// 
			// lblVar8
			// 
			this.lblVar8.AutoSize = true;
			this.lblVar8.Location = new System.Drawing.Point(24, 344);
			this.lblVar8.Name = "lblVar8";
			this.lblVar8.Size = new System.Drawing.Size(0, 13);
			this.lblVar8.TabIndex = 48;
			// 
			// frmEditOnline
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(412, 453);
			this.ControlBox = false;
			this.Controls.Add(this.lblVar8);
			this.Controls.Add(this.lblVar7);
			this.Controls.Add(this.lblVar6);
			this.Controls.Add(this.lblVar5);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblVar4);
			this.Controls.Add(this.lblVar3);
			this.Controls.Add(this.lblVar2);
			this.Controls.Add(this.lblVar1);
			this.Controls.Add(this.btnVar8);
			this.Controls.Add(this.btnVar7);
			this.Controls.Add(this.btnVar6);
			this.Controls.Add(this.btnVar5);
			this.Controls.Add(this.btnVar4);
			this.Controls.Add(this.btnVar3);
			this.Controls.Add(this.btnVar2);
			this.Controls.Add(this.btnVar1);
			this.Controls.Add(this.cmbVar8);
			this.Controls.Add(this.cmbVar7);
			this.Controls.Add(this.cmbVar6);
			this.Controls.Add(this.cmbVar5);
			this.Controls.Add(this.cmbVar4);
			this.Controls.Add(this.cmbVar3);
			this.Controls.Add(this.cmbVar2);
			this.Controls.Add(this.cmbVar1);
			this.Controls.Add(this.txtVar8);
			this.Controls.Add(this.txtVar7);
			this.Controls.Add(this.txtVar6);
			this.Controls.Add(this.txtVar5);
			this.Controls.Add(this.txtVar4);
			this.Controls.Add(this.txtVar3);
			this.Controls.Add(this.txtVar2);
			this.Controls.Add(this.txtVar1);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnUpdate);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(420, 480);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(420, 480);
			this.Name = "frmEditOnline";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Online Variable Editor";
			this.Load += new System.EventHandler(this.frmEditOnline_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmEditOnline_Load(object sender, System.EventArgs e)
		{
			//Runs at Class or program load.
			InitializeCombo();
			// Must follow InitializeCombo, because the fallback selects items 1 to 8 by index and
			// needs the lists already filled.
			DisplayComboParams();
			// Started only after selections exist, so the first tick reads real names rather than
			// empty combos.
			tmUpdate.Enabled = true;				//Enable timer
		}

		/// <summary>
		///  This function is called at program or class load to initialize all
		///  8 combo boxes with values.
		/// </summary>
		private void InitializeCombo()
		{
			int ok = SUCCESS;
			int size = 0, trashint = 1;
			string place = "";

			// The table size also sets the array length, so the array has at least one slot more
			// than the names the loop below can store.
			ok = commclc.GetTableSize(ref size);					// get the size of the parameter array
			string [] ListArray= new string[size];			// allocate an array for the combo box list
 
			int ilist = 0;
			// Table entry 0 is never read, so at most size-1 names are stored and at least one
			// slot stays null.
			for (int j = 1; j < size ; ++ j)
			{
				ok = commclc.GetName4000(ONLINE, j, ref place);				// get a name in from the array	
				if (ok == SUCCESS)
				{
					if (!IsInhouse)											// if not inhouse mode
					{
						// trashint starts at 1, so a failed hidden check leaves the entry out of
						// the list.
						ok = commclc.CheckHidden4000(ONLINE, j, ref trashint);	//check if hidden
						if (ok == SUCCESS && trashint != YES)					// not hidden							
						{
							ListArray[ilist] = place;
							++ilist;
						}
					}
					else	//inhouse/ build everything
					{
						ListArray[ilist] = place;
						++ilist;
					}
				}
				 
			} // end for loop
			// Null strings sort before any string, so the unused slots move to the front. For
			// example, size 5 with three visible names gives [null, null, a, b, c].
			Array.Sort(ListArray);

			//Populate the 8 combo boxes at once.
			for(int i = 1;i<size;++i)
			{
				// Starting at 1 skips slot 0, which after sorting always holds null because at
				// least one slot was left empty. The null test skips any further empty slots.
				place = ListArray[i];
				if (place != null)
				{
					cmbVar1.Items.Add(place); 
					cmbVar2.Items.Add(place);
					cmbVar3.Items.Add(place);
					cmbVar4.Items.Add(place);
					cmbVar5.Items.Add(place);
					cmbVar6.Items.Add(place);
					cmbVar7.Items.Add(place);
					cmbVar8.Items.Add(place);
				}	 
			}  // end for loop
		} //end initializeCombo
		
		
		/// <summary>
		///  This function is called during load, and sets combo boxes to defaults, or previous
		///  defaults (whichever was saved in the registry)
		/// </summary>
		private void DisplayComboParams()
		{
			int dfound = 1;			 
			string sTemp1; string sTemp2; string sTemp3; string sTemp4;		 
			string sTemp5; string sTemp6; string sTemp7; string sTemp8;
			string sTemp9; string sTemp10;
			// If the vendor key or the tool key is missing, nothing is selected and the combos
			// start blank.
			RegistryKey rmachine = Registry.LocalMachine.OpenSubKey("SOFTWARE", false);
			RegistryKey ourCompany=rmachine.OpenSubKey("Taldarel Motion");
			if (ourCompany!=null)
			{
				RegistryKey ourSoftware=ourCompany.OpenSubKey("S200 OC Tools");
				if (ourSoftware!=null)
				{
					try
					{
						sTemp1 = (string)ourSoftware.GetValue("Var1Online");
						sTemp2 = (string)ourSoftware.GetValue("Var2Online");
						sTemp3 = (string)ourSoftware.GetValue("Var3Online");
						sTemp4 = (string)ourSoftware.GetValue("Var4Online");
						sTemp5 = (string)ourSoftware.GetValue("Var5Online");
						sTemp6 = (string)ourSoftware.GetValue("Var6Online");
						sTemp7 = (string)ourSoftware.GetValue("Var7Online");
						sTemp8 = (string)ourSoftware.GetValue("Var8Online");
						sTemp9 = (string)ourSoftware.GetValue("Var9Online");
						sTemp10 = (string)ourSoftware.GetValue("Var10Online");
						// Generic picks are used only when all eight saved values are absent. A
						// single missing value reaches ShowCmbVar as null.
						if ( sTemp1 == null && sTemp2 == null && sTemp3 == null && sTemp4 == null &&
							sTemp5 == null && sTemp6 == null && sTemp7 == null && sTemp8 == null)
						{
							dfound = 0; // default not found, need to use generics
						}
						if (dfound == 0)
						{
							// Picks list items 1 to 8, which needs at least nine names. Otherwise
							// the exception ends the restore and is absorbed by the empty catch,
							// leaving later combos unselected.
							cmbVar1.SelectedIndex = 1;
							cmbVar2.SelectedIndex = 2;
							cmbVar3.SelectedIndex = 3;
							cmbVar4.SelectedIndex = 4;
							cmbVar5.SelectedIndex = 5;
							cmbVar6.SelectedIndex = 6;
							cmbVar7.SelectedIndex = 7;
							cmbVar8.SelectedIndex = 8;
						}
						else  //default was found in registry
						{
							// Each saved name goes through the hidden check again, so a parameter
							// hidden since it was saved shows blank in OEM mode.
							ShowCmbVar(sTemp1, cmbVar1);
							ShowCmbVar(sTemp2, cmbVar2);
							ShowCmbVar(sTemp3, cmbVar3);
							ShowCmbVar(sTemp4, cmbVar4);
							ShowCmbVar(sTemp5, cmbVar5);
							ShowCmbVar(sTemp6, cmbVar6);
							ShowCmbVar(sTemp7, cmbVar7);
							ShowCmbVar(sTemp8, cmbVar8);
						}
					}
					catch{;}
				}
			}
			rmachine.Close();
		}  // end
 

		//This function shows the variable in the combo box, or blanks it if the variable is hidden.
		private int ShowCmbVar(string vname, ComboBox cmbvar)
		{
			// Returns 0 when the name was blanked and 1 when it is shown.
			int ok;
			int pdid = 0;
			int hid = 0;
			if (!IsInhouse)
			{
				// If the pdid lookup itself fails, control falls through and the name is shown
				// unchecked.
				ok = commclc.GetPdid4000(ONLINE, vname, ref pdid);
				if (ok == SUCCESS)
				{
					ok = commclc.CheckHidden4000(ONLINE, pdid, ref hid);
					if (ok == SUCCESS && hid != YES)
					{
						cmbvar.Text = vname;
					}
					else
					{
						// A hidden parameter, or a failed hidden check, blanks the combo.
						cmbvar.Text = "";// blank
						return 0;
					}
				}
			}
			// In in-house mode the name is shown with no COM checks at all.
			cmbvar.Text = vname;
			return 1;
		}

		private void Update_Registry()
		{
			RegistryKey key;
			RegistryKey key1;
			// Opened writable so that the vendor and tool keys can be created on first save.
			RegistryKey rmachine = Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
			key1=rmachine.OpenSubKey("Taldarel Motion", true);
			if (key1== null)
			{
				key1 = rmachine.CreateSubKey("Taldarel Motion");
				key = key1.CreateSubKey("S200 OC Tools");
			}
			else
			{
				key=key1.OpenSubKey("S200 OC Tools", true);
				if (key==null)
				{
					key = key1.CreateSubKey("S200 OC Tools");
				}
			}
			// The combos' current text is saved, so a blank combo is stored as an empty string.
			// That is not null, so on the next load DisplayComboParams takes the restore path
			// rather than the generic picks.
			key.SetValue("Var1Online", cmbVar1.Text);
			key.SetValue("Var2Online", cmbVar2.Text);
			key.SetValue("Var3Online", cmbVar3.Text);
			key.SetValue("Var4Online", cmbVar4.Text);
			key.SetValue("Var5Online", cmbVar5.Text);
			key.SetValue("Var6Online", cmbVar6.Text);
			key.SetValue("Var7Online", cmbVar7.Text);
			key.SetValue("Var8Online", cmbVar8.Text);
			rmachine.Close();			 
		}

		//One button element per combo box, calls function to spawn edit dialog.
		private void btnVar1_Click(object sender, System.EventArgs e)
		{
			// Edits whatever text is in the combo, typed or picked, then returns focus to the
			// button.
			edit_variable(cmbVar1.Text);
			btnVar1.Focus();
		}

		private void btnVar2_Click(object sender, System.EventArgs e)
		{
			edit_variable(cmbVar2.Text);
			btnVar2.Focus();
		}

		private void btnVar3_Click(object sender, System.EventArgs e)
		{
			edit_variable(cmbVar3.Text);
			btnVar3.Focus();
		}

		private void btnVar4_Click(object sender, System.EventArgs e)
		{
			edit_variable(cmbVar4.Text);
			btnVar4.Focus();
		}

		private void btnVar5_Click(object sender, System.EventArgs e)
		{
			edit_variable(cmbVar5.Text);
			btnVar5.Focus();
		}

		private void btnVar6_Click(object sender, System.EventArgs e)
		{
			edit_variable(cmbVar6.Text);
			btnVar6.Focus();
		}

		private void btnVar7_Click(object sender, System.EventArgs e)
		{
			edit_variable(cmbVar7.Text);
			btnVar7.Focus();
		}

		private void btnVar8_Click(object sender, System.EventArgs e)
		{
			edit_variable(cmbVar8.Text);
			btnVar8.Focus();
		}

		/// <summary>
		/// This function gets pdid and edits variable
		/// </summary>
		private void edit_variable(string varname)
		{
			int pdid = 0; int ok;
			// Resolves the name to a pdid. Only a successful lookup opens the modal frmVarEdit for
			// that pdid.
			ok = commclc.GetPdid4000(ONLINE, varname, ref pdid);
			if (ok == SUCCESS)
			{

				new frmVarEdit(pdid).ShowDialog();
			}
			else
			{
				// pdid here is whatever the failed lookup left, 0 unless the call set it.
				MessageBox.Show("Invalid Variable Name: " + varname + ".  Invalid PDID: "+pdid, "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			Exit_Edit_Online();
		}

		private void btnUpdate_Click(object sender, System.EventArgs e)
		{
			// Toggles polling, and the button caption names the action the next click will take.
			if (tmUpdate.Enabled == true)
			{
				tmUpdate.Enabled = false;
				btnUpdate.Text = "START POLLING";
			}
			else
			{
				tmUpdate.Enabled = true;
				btnUpdate.Text = "STOP POLLING";
			}
		}
			
		/// <summary>
		/// Note that the following is private and is pretty similar to another get val, but
		/// these tools use combos so it needs this new function.
		/// Get Value of named variable
		/// Assumes value is double.  It does no harm to read-in a string
		/// from the T4A, because it will be of zero length.
		/// Label:  blank, or a message if the parameter does not exist.
		/// </summary>
		private void GetValCombo(string vname, out string textbox, out string label, out int isreadonly, out string units)
		{
			// Runs as a small state machine: 0 looks up the pdid, 1 reads the value, 2 reads the
			// read-only flag, 3 reads the unit, and 4 ends the loop. Any failure jumps straight to
			// 4.
			int ok = SUCCESS;
			double	val = 0;
			int pdid = 0;
			textbox = "";
			label = "";
			// The defaults stand when a step fails, so a failed read leaves empty text and
			// read-only 1, which disables the Change button.
			isreadonly = 1;
			units = "";
			int status=0;	//status of combo pdid.  Now combos are user selectable.
							//Need to skip 0 cases (unselected) rather than spew error messages.
			do 
			{
				switch (status)
				{
					case 0:	// get pdid						
						ok = commclc.GetPdid4000(ONLINE, vname, ref pdid);
						// A successful lookup returning pdid 0 means the combo holds no selected
						// parameter, so it ends quietly with a blank label.
						if (ok == SUCCESS && pdid != 0)
						{
							label = "";
							status = 1;	// continue getting other values
						}
						else if (ok == SUCCESS && pdid == 0)
						{
							label = "";
							status = 4;	//do nothing, this is unselected combo.
						}
						else
						{
							label = "--- Parameter Does Not Exist ---";
							status = 4;	// bail out
						}
						break;
					case 1://get value
						ok = commclc.GetValue4000(pdid, ref val);
						if (ok == SUCCESS)
						{
							// Rounded to six decimals before formatting, e.g. 1.23456789 becomes
							// "1.234568".
							val = System.Math.Round(val, 6);
							textbox = val.ToString();
							status = 2;
						}
						else
						{
							status = 4; // bail out
						}
						break;
					case 2:	//Find out if read-only
						ok = commclc.CheckReadOnly4000(ONLINE, pdid, ref isreadonly);
						if (ok == SUCCESS)
						{	
							status = 3;
						}
						else
						{
							status = 4;
						}
						break;
					case 3:	//Get Unit
						ok = commclc.GetUnit4000(ONLINE, pdid, ref units);
						if (ok == SUCCESS)
						{
							status = 4;
						}
						else
						{
							// A unit lookup failure still ends the loop normally, with units left
							// empty.
							status = 4;	// did it fail? - OK
						}
						break;
					default:
						status = 4;	// problem, end loop
						break;

				} // end switch
	
			}// end do while
			while(status != 4);
		} // end get val


		/// <summary>
		/// Returns YES (1) only for an exact, case-sensitive match on one of the five names.
		/// </summary>
		private int ishex(string vname)
		{
			int onhex=0;
			if (vname == "STATUS" || vname == "STAT" || vname == "Panic" || vname == "Warning.Code"
				|| vname == "Error.code")
			{
				onhex = 1;
			}
			else 
			{
				onhex = 0;
			}
			return onhex;
		}	// end isHex

		private void tmUpdate_Tick(object sender, System.EventArgs e)
		{
			// Polling is turned off for the whole tick and turned back on only at the end, so any
			// early return leaves it stopped.
			tmUpdate.Enabled = false;
			string lab; string result; string vname;
			int isreadonly; string units; string text = " ";

			// get var1 readout
			vname = cmbVar1.Text;
			// Begin communication with drive, stop if it does not respond
			if (CheckDriveAlive() != SUCCESS)
				return;
			// A failed ping has already closed the form, so the return stops any further control
			// updates.
			GetValCombo(vname, out result, out lab, out isreadonly, out units);
			// The hex path expects whole-number text, e.g. "255" becomes "0xff". The empty-result
			// test keeps an unselected or failed read out of the conversion.
			if (ishex(vname) == YES && result != "")
			{	// converts to hex
				txtVar1.Text = "0x"+Convert.ToString(Convert.ToInt32(result),16);
			}
			else
			{
				// A space separates value and unit, e.g. "12.5" plus "rpm". An empty result with
				// no unit leaves just the single space.
				txtVar1.Text = result + text+ units;
			}
			// Holds either a blank or the "--- Parameter Does Not Exist ---" message from
			// GetValCombo.
			lblVar1.Text = lab;					// replace value in text box
			// Failed reads also report read-only, so their Change button is disabled too.
			if (isreadonly == YES)
			{
				btnVar1.Enabled = false;
			}
			else
			{
				btnVar1.Enabled = true;
			}

			// get var2 readout
			vname = cmbVar2.Text;
			// The same ping, read, format and enable sequence repeats for each remaining combo, so
			// a drive lost midway leaves later rows showing their previous values.
			if (CheckDriveAlive() != SUCCESS)
				return;
			GetValCombo(vname, out result, out lab, out isreadonly, out units);
			if (ishex(vname) == YES && result != "")
			{
				txtVar2.Text = "0x"+Convert.ToString(Convert.ToInt32(result),16);
			}
			else
			{
				txtVar2.Text = result + text+ units;
			}
			lblVar2.Text = lab;					// replace value in text box
			if (isreadonly == YES)
			{
				btnVar2.Enabled = false;
			}
			else
			{
				btnVar2.Enabled = true;
			}

			// get var3 readout
			vname = cmbVar3.Text;
			if (CheckDriveAlive() != SUCCESS)
				return;
			GetValCombo(vname, out result, out lab, out isreadonly, out units);
			if (ishex(vname) == YES && result != "")
			{	//HEX case
				txtVar3.Text = "0x" + Convert.ToString(Convert.ToInt32(result),16);
			}
			else
			{	//other units
				txtVar3.Text = result + text + units;
			}
			lblVar3.Text = lab;					// replace value in text box
			if (isreadonly == YES)
			{
				btnVar3.Enabled = false;
			}
			else
			{
				btnVar3.Enabled = true;
			}

			// get var4 readout
			vname = cmbVar4.Text;
			if (CheckDriveAlive() != SUCCESS)
				return;
			GetValCombo(vname, out result, out lab, out isreadonly, out units);
			if (ishex(vname) == YES && result != "")
			{
				txtVar4.Text = "0x" + Convert.ToString(Convert.ToInt32(result),16);
			}
			else
			{	//other units
				txtVar4.Text = result + text + units;
			}
			lblVar4.Text = lab;					// replace value in text box
			if (isreadonly == YES)
			{
				btnVar4.Enabled = false;
			}
			else
			{
				btnVar4.Enabled = true;
			}

			// get var5 readout
			vname = cmbVar5.Text;
			if (CheckDriveAlive() != SUCCESS)
				return;
			GetValCombo(vname, out result, out lab, out isreadonly, out units);	//result, units, label
			if (ishex(vname) == YES && result != "")
			{
				txtVar5.Text = "0x"+Convert.ToString(Convert.ToInt32(result),16);
			}
			else
			{
				txtVar5.Text = result + text+ units;
			}
			lblVar5.Text = lab;					// replace value in text box
			if (isreadonly == YES)
			{
				btnVar5.Enabled = false;
			}
			else
			{
				btnVar5.Enabled = true;
			}

			// get var6 readout
			vname = cmbVar6.Text;
			if (CheckDriveAlive() != SUCCESS)
				return;
			GetValCombo(vname, out result, out lab, out isreadonly, out units);
			if (ishex(vname) == YES && result != "")
			{
				txtVar6.Text = "0x"+Convert.ToString(Convert.ToInt32(result),16);
			}
			else
			{
				txtVar6.Text = result + text+ units;
			}
			lblVar6.Text = lab;					// replace value in text box
			if (isreadonly == YES)
			{
				btnVar6.Enabled = false;
			}
			else
			{
				btnVar6.Enabled = true;
			}

			// get var7 readout
			vname = cmbVar7.Text;
			if (CheckDriveAlive() != SUCCESS)
				return;
			GetValCombo(vname, out result, out lab, out isreadonly, out units);		// result, lab, isreadonly, units
			if (ishex(vname) == YES && result != "")
			{
				txtVar7.Text = "0x"+Convert.ToString(Convert.ToInt32(result),16);
			}
			else
			{
				txtVar7.Text = result + text+ units;
			}
			lblVar7.Text = lab;					// replace value in text box
			if (isreadonly == YES)
			{
				btnVar7.Enabled = false;
			}
			else
			{
				btnVar7.Enabled = true;
			}

			// get var8 readout
			vname = cmbVar8.Text;
			if (CheckDriveAlive() != SUCCESS)
				return;
			GetValCombo(vname, out result, out lab, out isreadonly, out units);
			if (ishex(vname) == YES && result != "")
			{
				txtVar8.Text = "0x"+Convert.ToString(Convert.ToInt32(result),16);
			}
			else
			{
				txtVar8.Text = result + text+ units;
			}
			lblVar8.Text = lab;					// replace value in text box
			if (isreadonly == YES)
			{
				btnVar8.Enabled = false;
			}
			else
			{
				btnVar8.Enabled = true;
			}

			// One last ping decides whether polling resumes. On failure the form is already
			// closing.
			if (CheckDriveAlive() != SUCCESS)
				return;

			// Re-enabled only after all eight rows have been refreshed.
			tmUpdate.Enabled = true;		// enable timer
		}// end timer event handler


		/// <summary>
		/// Function checks if drive is responding, if not exit.
		///  Returns status if drive is ok.
		/// </summary>
		private int CheckDriveAlive()
		{
			int ok = SUCCESS;
			string errorout = null;
			// Any result other than SUCCESS ends the editor. The error text is filled by the call
			// but not used here.
			ok = commclc.pingDrive4000(ref errorout);
			if (ok != SUCCESS)
			{
				// Closes the form before returning, so callers only need to stop their own work on
				// a non-SUCCESS result.
				Exit_Edit_Online();
			}
			return ok;
		}


		/// <summary>
		/// Stops polling, saves the selected variables and closes the form.
		/// </summary>
		private void Exit_Edit_Online()
		{
		
			// Polling stops first so that no tick runs while the selections are saved and the form
			// closes.
			tmUpdate.Enabled = false;
			// Saves every combo's text, blanks included, for DisplayComboParams to restore next
			// time.
			Update_Registry();
			Close();
		} // end Exit_Edit_Online
	}
}
