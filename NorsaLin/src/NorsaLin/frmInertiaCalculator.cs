/*
 * Builds a fixed-size, centered inertia calculator form from radio-button groups, input text boxes
 * with unit drop-downs, and an output box. InitializeComponent lays out and wires the controls in
 * the constructor, and the Load handler then preselects the unit in four drop-downs; the Exit
 * button closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace NorsaLin
{
	public class frmInertiaCalculator : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Solid, hollow and mass-at-radius choices share groupBox1, so checking one clears the
		/// others; Hollow starts checked.
		/// </summary>
		private System.Windows.Forms.RadioButton rdiSolid;
		private System.Windows.Forms.RadioButton rdiHollow;
		private System.Windows.Forms.RadioButton rdiMass;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Weight starts checked, and the length and density inputs start disabled to match it.
		/// </summary>
		private System.Windows.Forms.RadioButton rdiWeight;
		private System.Windows.Forms.RadioButton rdiLength;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.ComboBox cmbWeightUnit;
		private System.Windows.Forms.ComboBox cmbLengthUnit;
		private System.Windows.Forms.ComboBox cmbDensityUnit;
		private System.Windows.Forms.ComboBox cmbOuterDia;
		private System.Windows.Forms.Button btnCalculate;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.TextBox txtInertia;
		private System.Windows.Forms.ComboBox cmbInertiaUnit;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtWeight;
		private System.Windows.Forms.TextBox txtLength;
		private System.Windows.Forms.TextBox txtDensity;
		private System.Windows.Forms.TextBox txtOuterDia;
		private System.Windows.Forms.TextBox txtInnerDia;
		private System.Windows.Forms.ComboBox cmbInnerDia;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmInertiaCalculator()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose call, not from the
			// finalizer path.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmInertiaCalculator));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rdiMass = new System.Windows.Forms.RadioButton();
			this.rdiHollow = new System.Windows.Forms.RadioButton();
			this.rdiSolid = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rdiLength = new System.Windows.Forms.RadioButton();
			this.rdiWeight = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cmbInnerDia = new System.Windows.Forms.ComboBox();
			this.cmbOuterDia = new System.Windows.Forms.ComboBox();
			this.cmbDensityUnit = new System.Windows.Forms.ComboBox();
			this.cmbLengthUnit = new System.Windows.Forms.ComboBox();
			this.cmbWeightUnit = new System.Windows.Forms.ComboBox();
			this.txtInnerDia = new System.Windows.Forms.TextBox();
			this.txtOuterDia = new System.Windows.Forms.TextBox();
			this.txtDensity = new System.Windows.Forms.TextBox();
			this.txtLength = new System.Windows.Forms.TextBox();
			this.txtWeight = new System.Windows.Forms.TextBox();
			this.btnCalculate = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.txtInertia = new System.Windows.Forms.TextBox();
			this.cmbInertiaUnit = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();

			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.rdiMass,
																					this.rdiHollow,
																					this.rdiSolid});

			this.groupBox1.Location = new System.Drawing.Point(24, 16);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(176, 128);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Mechanical Configuration";

			this.rdiMass.Location = new System.Drawing.Point(32, 88);
			this.rdiMass.Name = "rdiMass";
			this.rdiMass.Size = new System.Drawing.Size(128, 16);
			this.rdiMass.TabIndex = 2;
			this.rdiMass.Text = "Mass at a Radius";

			this.rdiHollow.Checked = true;
			this.rdiHollow.Location = new System.Drawing.Point(32, 56);
			this.rdiHollow.Name = "rdiHollow";
			this.rdiHollow.Size = new System.Drawing.Size(128, 16);
			this.rdiHollow.TabIndex = 1;
			this.rdiHollow.TabStop = true;
			this.rdiHollow.Text = "Hollow Cylinder";

			this.rdiSolid.Location = new System.Drawing.Point(32, 24);
			this.rdiSolid.Name = "rdiSolid";
			this.rdiSolid.Size = new System.Drawing.Size(120, 24);
			this.rdiSolid.TabIndex = 0;
			this.rdiSolid.Text = "Solid Cylinder";

			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.rdiLength,
																					this.rdiWeight});

			this.groupBox2.Location = new System.Drawing.Point(24, 160);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(176, 96);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Weight Method";

			this.rdiLength.Location = new System.Drawing.Point(32, 64);
			this.rdiLength.Name = "rdiLength";
			this.rdiLength.Size = new System.Drawing.Size(128, 16);
			this.rdiLength.TabIndex = 1;
			this.rdiLength.Text = "Length/Density";

			this.rdiWeight.Checked = true;
			this.rdiWeight.Location = new System.Drawing.Point(32, 32);
			this.rdiWeight.Name = "rdiWeight";
			this.rdiWeight.Size = new System.Drawing.Size(120, 16);
			this.rdiWeight.TabIndex = 0;
			this.rdiWeight.TabStop = true;
			this.rdiWeight.Text = "Weight";

			this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.cmbInnerDia,
																					this.cmbOuterDia,
																					this.cmbDensityUnit,
																					this.cmbLengthUnit,
																					this.cmbWeightUnit,
																					this.txtInnerDia,
																					this.txtOuterDia,
																					this.txtDensity,
																					this.txtLength,
																					this.txtWeight});

			this.groupBox3.Location = new System.Drawing.Point(216, 24);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(200, 232);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Data Input";

			this.cmbInnerDia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInnerDia.Items.AddRange(new object[] {
															 "mm"});
			this.cmbInnerDia.Location = new System.Drawing.Point(104, 192);
			this.cmbInnerDia.Name = "cmbInnerDia";
			this.cmbInnerDia.Size = new System.Drawing.Size(88, 21);
			this.cmbInnerDia.TabIndex = 9;

			this.cmbOuterDia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOuterDia.Items.AddRange(new object[] {
															 "mm"});
			this.cmbOuterDia.Location = new System.Drawing.Point(104, 152);
			this.cmbOuterDia.Name = "cmbOuterDia";
			this.cmbOuterDia.Size = new System.Drawing.Size(88, 21);
			this.cmbOuterDia.TabIndex = 8;

			this.cmbDensityUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDensityUnit.Enabled = false;
			this.cmbDensityUnit.Items.AddRange(new object[] {
																"Aluminum"});
			this.cmbDensityUnit.Location = new System.Drawing.Point(104, 112);
			this.cmbDensityUnit.Name = "cmbDensityUnit";
			this.cmbDensityUnit.Size = new System.Drawing.Size(88, 21);
			this.cmbDensityUnit.TabIndex = 7;

			this.cmbLengthUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLengthUnit.Enabled = false;
			this.cmbLengthUnit.Items.AddRange(new object[] {
															   "mm"});
			this.cmbLengthUnit.Location = new System.Drawing.Point(104, 72);
			this.cmbLengthUnit.Name = "cmbLengthUnit";
			this.cmbLengthUnit.Size = new System.Drawing.Size(88, 21);
			this.cmbLengthUnit.TabIndex = 6;

			this.cmbWeightUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWeightUnit.Items.AddRange(new object[] {
															   "g"});
			this.cmbWeightUnit.Location = new System.Drawing.Point(104, 32);
			this.cmbWeightUnit.Name = "cmbWeightUnit";
			this.cmbWeightUnit.Size = new System.Drawing.Size(88, 21);
			this.cmbWeightUnit.TabIndex = 5;

			this.txtInnerDia.Location = new System.Drawing.Point(16, 192);
			this.txtInnerDia.Name = "txtInnerDia";
			this.txtInnerDia.Size = new System.Drawing.Size(72, 20);
			this.txtInnerDia.TabIndex = 4;
			this.txtInnerDia.Text = "";

			this.txtOuterDia.Location = new System.Drawing.Point(16, 152);
			this.txtOuterDia.Name = "txtOuterDia";
			this.txtOuterDia.Size = new System.Drawing.Size(72, 20);
			this.txtOuterDia.TabIndex = 3;
			this.txtOuterDia.Text = "";

			this.txtDensity.Enabled = false;
			this.txtDensity.Location = new System.Drawing.Point(16, 112);
			this.txtDensity.Name = "txtDensity";
			this.txtDensity.Size = new System.Drawing.Size(72, 20);
			this.txtDensity.TabIndex = 2;
			this.txtDensity.Text = "";

			this.txtLength.Enabled = false;
			this.txtLength.Location = new System.Drawing.Point(16, 72);
			this.txtLength.Name = "txtLength";
			this.txtLength.Size = new System.Drawing.Size(72, 20);
			this.txtLength.TabIndex = 1;
			this.txtLength.Text = "";

			this.txtWeight.Location = new System.Drawing.Point(16, 32);
			this.txtWeight.Name = "txtWeight";
			this.txtWeight.Size = new System.Drawing.Size(72, 20);
			this.txtWeight.TabIndex = 0;
			this.txtWeight.Text = "";

			this.btnCalculate.Enabled = false;
			this.btnCalculate.Location = new System.Drawing.Point(40, 360);
			this.btnCalculate.Name = "btnCalculate";
			this.btnCalculate.Size = new System.Drawing.Size(72, 24);
			this.btnCalculate.TabIndex = 1;
			this.btnCalculate.Text = "Calculate";

			this.btnExit.Location = new System.Drawing.Point(160, 360);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(72, 24);
			this.btnExit.TabIndex = 4;
			this.btnExit.Text = "Exit";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);

			this.btnHelp.Enabled = false;
			this.btnHelp.Location = new System.Drawing.Point(288, 360);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(72, 24);
			this.btnHelp.TabIndex = 5;
			this.btnHelp.Text = "Help";

			this.txtInertia.Location = new System.Drawing.Point(32, 312);
			this.txtInertia.Name = "txtInertia";
			this.txtInertia.Size = new System.Drawing.Size(160, 20);
			this.txtInertia.TabIndex = 6;
			this.txtInertia.Text = "";

			this.cmbInertiaUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInertiaUnit.Items.AddRange(new object[] {
																"Lb-in-s2"});
			this.cmbInertiaUnit.Location = new System.Drawing.Point(240, 312);
			this.cmbInertiaUnit.Name = "cmbInertiaUnit";
			this.cmbInertiaUnit.Size = new System.Drawing.Size(144, 21);
			this.cmbInertiaUnit.TabIndex = 7;

			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(32, 280);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 16);
			this.label1.TabIndex = 8;
			this.label1.Text = "Inertia: ";

			this.AutoScale = false;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(440, 420);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.label1,
																		  this.cmbInertiaUnit,
																		  this.txtInertia,
																		  this.btnHelp,
																		  this.btnExit,
																		  this.groupBox3,
																		  this.groupBox2,
																		  this.groupBox1,
																		  this.btnCalculate});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmInertiaCalculator";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Inertia Calculator";
			this.Load += new System.EventHandler(this.frmInertiaCalculator_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			// ControlBox is false, so the title bar has no close button and this handler closes
			// the form instead.
			this.Close();
		}

		private void frmInertiaCalculator_Load(object sender, System.EventArgs e)
		{
			// With DropDownList style, setting Text selects the list entry with matching text
			// instead of accepting free text.
			cmbWeightUnit.Text = "g";
			cmbOuterDia.Text = "mm";
			cmbInnerDia.Text = "mm";
			cmbInertiaUnit.Text = "lb-in-s2";
		
		}
	}
}
