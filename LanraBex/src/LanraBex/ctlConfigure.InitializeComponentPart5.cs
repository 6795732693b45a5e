/*
 * Sets layout, choice lists, tooltips and event handlers for the digital input, output, homing and
 * motion task controls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.Sql;
using System.Data.SqlClient;
using ADODB;

namespace LanraBex
{
	public partial class ctlConfigure : UserControl
	{
		/// <summary>
		/// The resource manager here only supplies the two homing diagram images.
		/// </summary>
		private void InitializeComponentPart5()
		
		{
			System.Resources.ResourceManager  resources = new System.Resources.ResourceManager(typeof(ctlConfigure));


			this.grpOptCardInp.Text = "Option Card Inputs";
			this.groupBox29.Controls.Add(this.pnlTrigInp6);
			this.groupBox29.Controls.Add(this.cmbInput6);
			this.groupBox29.Location = new System.Drawing.Point(16, 24);
			this.groupBox29.Name = "groupBox29";
			this.groupBox29.Size = new System.Drawing.Size(432, 56);
			this.groupBox29.TabIndex = 32;
			this.groupBox29.TabStop = false;
			this.groupBox29.Text = "Digital Input 6";
			this.pnlTrigInp6.Controls.Add(this.lblTrigInp6);
			this.pnlTrigInp6.Controls.Add(this.txtTrigInp6);
			this.pnlTrigInp6.Location = new System.Drawing.Point(208, 8);
			this.pnlTrigInp6.Name = "pnlTrigInp6";
			this.pnlTrigInp6.Size = new System.Drawing.Size(208, 40);
			this.pnlTrigInp6.TabIndex = 35;
			this.lblTrigInp6.AutoSize = true;
			this.lblTrigInp6.Location = new System.Drawing.Point(152, 16);
			this.lblTrigInp6.Name = "lblTrigInp6";
			this.lblTrigInp6.Size = new System.Drawing.Size(29, 16);
			this.lblTrigInp6.TabIndex = 1;
			this.lblTrigInp6.Text = "RPM";
			this.txtTrigInp6.Location = new System.Drawing.Point(24, 16);
			this.txtTrigInp6.Name = "txtTrigInp6";
			this.txtTrigInp6.Size = new System.Drawing.Size(104, 20);
			this.txtTrigInp6.TabIndex = 0;
			this.txtTrigInp6.Text = "";
			this.toolTip1.SetToolTip(this.txtTrigInp6, "IN5TRIG");
			this.txtTrigInp6.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.txtTrigInp6_KeyPress);
			this.txtTrigInp6.Validating+=new System.ComponentModel.CancelEventHandler(this.txtTrigInp6_Validating);
			this.txtTrigInp6.Leave+=new System.EventHandler(this.txtTrigInp6_Leave);
			this.txtTrigInp6.KeyUp+=new System.Windows.Forms.KeyEventHandler(this.txtTrigInp6_KeyUp);
			this.txtTrigInp6.Enter+=new System.EventHandler(this.txtTrigInp6_Enter);
			this.cmbInput6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInput6.Items.AddRange(new object[] {
															"No Function",
															"Fault Reset",
															"Gearing Active w/o Correction",
															"Gearing Active w/ Correction",
															"Home Switch",
															"Start Move (BCD)",
															"Move Select Bit (BCD)",
															"Start Move Discrete - Level",
															"Clear Following Error",
															"Stop",
															"Additional Hardware Enable",
															"Jog Move",
															"Start Move Discrete - Edge"});
			this.cmbInput6.Location = new System.Drawing.Point(8, 24);
			this.cmbInput6.Name = "cmbInput6";
			this.cmbInput6.Size = new System.Drawing.Size(184, 21);
			this.cmbInput6.TabIndex = 0;
			this.toolTip1.SetToolTip(this.cmbInput6, "IN5MODE");
			this.cmbInput6.SelectedIndexChanged+=new System.EventHandler(this.cmbInput6_SelectedIndexChanged);
			this.cmbInput6.SelectionChangeCommitted+=new System.EventHandler(this.cmbInput6_SelectionChangeCommitted);

			
			this.groupBox30.Controls.Add(this.pnlTrigInp7);
			this.groupBox30.Controls.Add(this.cmbInput7);
			this.groupBox30.Location = new System.Drawing.Point(16, 88);
			this.groupBox30.Name = "groupBox30";
			this.groupBox30.Size = new System.Drawing.Size(432, 56);
			this.groupBox30.TabIndex = 32;
			this.groupBox30.TabStop = false;
			this.groupBox30.Text = "Digital Input 7";
			this.pnlTrigInp7.Controls.Add(this.lblTrigInp7);
			this.pnlTrigInp7.Controls.Add(this.txtTrigInp7);
			this.pnlTrigInp7.Location = new System.Drawing.Point(208, 8);
			this.pnlTrigInp7.Name = "pnlTrigInp7";
			this.pnlTrigInp7.Size = new System.Drawing.Size(208, 40);
			this.pnlTrigInp7.TabIndex = 35;
			this.lblTrigInp7.AutoSize = true;
			this.lblTrigInp7.Location = new System.Drawing.Point(152, 16);
			this.lblTrigInp7.Name = "lblTrigInp7";
			this.lblTrigInp7.Size = new System.Drawing.Size(29, 16);
			this.lblTrigInp7.TabIndex = 1;
			this.lblTrigInp7.Text = "RPM";
			this.txtTrigInp7.Location = new System.Drawing.Point(24, 16);
			this.txtTrigInp7.Name = "txtTrigInp7";
			this.txtTrigInp7.Size = new System.Drawing.Size(104, 20);
			this.txtTrigInp7.TabIndex = 0;
			this.txtTrigInp7.Text = "";
			this.toolTip1.SetToolTip(this.txtTrigInp7, "IN6TRIG");
			this.txtTrigInp7.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.txtTrigInp7_KeyPress);
			this.txtTrigInp7.Validating+=new System.ComponentModel.CancelEventHandler(this.txtTrigInp7_Validating);
			this.txtTrigInp7.Leave+=new System.EventHandler(this.txtTrigInp7_Leave);
			this.txtTrigInp7.KeyUp+=new System.Windows.Forms.KeyEventHandler(this.txtTrigInp7_KeyUp);
			this.txtTrigInp7.Enter+=new System.EventHandler(this.txtTrigInp7_Enter);
			this.cmbInput7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInput7.Items.AddRange(new object[] {
															"No Function",
															"Fault Reset",
															"Gearing Active w/o Correction",
															"Gearing Active w/ Correction",
															"Home Switch",
															"Start Move (BCD)",
															"Move Select Bit (BCD)",
															"Start Move Discrete - Level",
															"Clear Following Error",
															"Stop",
															"Additional Hardware Enable",
															"Jog Move",
															"Start Move Discrete - Edge"});
			this.cmbInput7.Location = new System.Drawing.Point(8, 24);
			this.cmbInput7.Name = "cmbInput7";
			this.cmbInput7.Size = new System.Drawing.Size(184, 21);
			this.cmbInput7.TabIndex = 0;
			this.toolTip1.SetToolTip(this.cmbInput7, "IN6MODE");
			this.cmbInput7.SelectedIndexChanged+=new System.EventHandler(this.cmbInput7_SelectedIndexChanged);
			this.cmbInput7.SelectionChangeCommitted+=new System.EventHandler(this.cmbInput7_SelectionChangeCommitted);
			this.groupBox31.Controls.Add(this.pnlTrigInp8);
			this.groupBox31.Controls.Add(this.cmbInput8);
			this.groupBox31.Location = new System.Drawing.Point(16, 152);
			this.groupBox31.Name = "groupBox31";
			this.groupBox31.Size = new System.Drawing.Size(432, 56);
			this.groupBox31.TabIndex = 32;
			this.groupBox31.TabStop = false;
			this.groupBox31.Text = "Digital Input 8";
			this.pnlTrigInp8.Controls.Add(this.lblTrigInp8);
			this.pnlTrigInp8.Controls.Add(this.txtTrigInp8);
			this.pnlTrigInp8.Location = new System.Drawing.Point(208, 8);
			this.pnlTrigInp8.Name = "pnlTrigInp8";
			this.pnlTrigInp8.Size = new System.Drawing.Size(208, 40);
			this.pnlTrigInp8.TabIndex = 35;
			this.lblTrigInp8.AutoSize = true;
			this.lblTrigInp8.Location = new System.Drawing.Point(152, 16);
			this.lblTrigInp8.Name = "lblTrigInp8";
			this.lblTrigInp8.Size = new System.Drawing.Size(29, 16);
			this.lblTrigInp8.TabIndex = 1;
			this.lblTrigInp8.Text = "RPM";
			this.txtTrigInp8.Location = new System.Drawing.Point(24, 16);
			this.txtTrigInp8.Name = "txtTrigInp8";
			this.txtTrigInp8.Size = new System.Drawing.Size(104, 20);
			this.txtTrigInp8.TabIndex = 0;
			this.txtTrigInp8.Text = "";
			this.toolTip1.SetToolTip(this.txtTrigInp8, "IN7TRIG");
			this.txtTrigInp8.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.txtTrigInp8_KeyPress);
			this.txtTrigInp8.Validating+=new System.ComponentModel.CancelEventHandler(this.txtTrigInp8_Validating);
			this.txtTrigInp8.Leave+=new System.EventHandler(this.txtTrigInp8_Leave);
			this.txtTrigInp8.KeyUp+=new System.Windows.Forms.KeyEventHandler(this.txtTrigInp8_KeyUp);
			this.txtTrigInp8.Enter+=new System.EventHandler(this.txtTrigInp8_Enter);
			this.cmbInput8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInput8.Items.AddRange(new object[] {
															"No Function",
															"Fault Reset",
															"Gearing Active w/o Correction",
															"Gearing Active w/ Correction",
															"Home Switch",
															"Start Move (BCD)",
															"Move Select Bit (BCD)",
															"Start Move Discrete - Level",
															"Clear Following Error",
															"Stop",
															"Additional Hardware Enable",
															"Jog Move",
															"Start Move Discrete - Edge"});
			this.cmbInput8.Location = new System.Drawing.Point(8, 24);
			this.cmbInput8.Name = "cmbInput8";
			this.cmbInput8.Size = new System.Drawing.Size(184, 21);
			this.cmbInput8.TabIndex = 0;
			this.toolTip1.SetToolTip(this.cmbInput8, "IN7MODE");
			this.cmbInput8.SelectedIndexChanged+=new System.EventHandler(this.cmbInput8_SelectedIndexChanged);
			this.cmbInput8.SelectionChangeCommitted+=new System.EventHandler(this.cmbInput8_SelectionChangeCommitted);
			this.groupBox32.Controls.Add(this.pnlTrigInp9);
			this.groupBox32.Controls.Add(this.cmbInput9);
			this.groupBox32.Location = new System.Drawing.Point(16, 216);
			this.groupBox32.Name = "groupBox32";
			this.groupBox32.Size = new System.Drawing.Size(432, 56);
			this.groupBox32.TabIndex = 32;
			this.groupBox32.TabStop = false;
			this.groupBox32.Text = "Digital Input 9";
			this.pnlTrigInp9.Controls.Add(this.lblTrigInp9);
			this.pnlTrigInp9.Controls.Add(this.txtTrigInp9);
			this.pnlTrigInp9.Location = new System.Drawing.Point(208, 8);
			this.pnlTrigInp9.Name = "pnlTrigInp9";
			this.pnlTrigInp9.Size = new System.Drawing.Size(208, 40);
			this.pnlTrigInp9.TabIndex = 35;
			this.lblTrigInp9.AutoSize = true;
			this.lblTrigInp9.Location = new System.Drawing.Point(152, 16);
			this.lblTrigInp9.Name = "lblTrigInp9";
			this.lblTrigInp9.Size = new System.Drawing.Size(29, 16);
			this.lblTrigInp9.TabIndex = 1;
			this.lblTrigInp9.Text = "RPM";
			this.txtTrigInp9.Location = new System.Drawing.Point(24, 16);
			this.txtTrigInp9.Name = "txtTrigInp9";
			this.txtTrigInp9.Size = new System.Drawing.Size(104, 20);
			this.txtTrigInp9.TabIndex = 0;
			this.txtTrigInp9.Text = "";
			this.toolTip1.SetToolTip(this.txtTrigInp9, "IN8TRIG");
			this.txtTrigInp9.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.txtTrigInp9_KeyPress);
			this.txtTrigInp9.Validating+=new System.ComponentModel.CancelEventHandler(this.txtTrigInp9_Validating);
			this.txtTrigInp9.Leave+=new System.EventHandler(this.txtTrigInp9_Leave);
			this.txtTrigInp9.KeyUp+=new System.Windows.Forms.KeyEventHandler(this.txtTrigInp9_KeyUp);
			this.txtTrigInp9.Enter+=new System.EventHandler(this.txtTrigInp9_Enter);
			this.cmbInput9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInput9.Items.AddRange(new object[] {
															"No Function",
															"Fault Reset",
															"Gearing Active w/o Correction",
															"Gearing Active w/ Correction",
															"Home Switch",
															"Start Move (BCD)",
															"Move Select Bit (BCD)",
															"Start Move Discrete - Level",
															"Clear Following Error",
															"Stop",
															"Additional Hardware Enable",
															"Jog Move",
															"Start Move Discrete - Edge"});
			this.cmbInput9.Location = new System.Drawing.Point(8, 24);
			this.cmbInput9.Name = "cmbInput9";
			this.cmbInput9.Size = new System.Drawing.Size(184, 21);
			this.cmbInput9.TabIndex = 0;
			this.toolTip1.SetToolTip(this.cmbInput9, "IN8MODE");
			this.cmbInput9.SelectedIndexChanged+=new System.EventHandler(this.cmbInput9_SelectedIndexChanged);
			this.cmbInput9.SelectionChangeCommitted+=new System.EventHandler(this.cmbInput9_SelectionChangeCommitted);
			this.groupBox33.Controls.Add(this.pnlTrigInp10);
			this.groupBox33.Controls.Add(this.cmbInput10);
			this.groupBox33.Location = new System.Drawing.Point(16, 280);
			this.groupBox33.Name = "groupBox33";
			this.groupBox33.Size = new System.Drawing.Size(432, 56);
			this.groupBox33.TabIndex = 41;
			this.groupBox33.TabStop = false;
			this.groupBox33.Text = "Digital Input 10";
			this.pnlTrigInp10.Controls.Add(this.lblTrigInp10);
			this.pnlTrigInp10.Controls.Add(this.txtTrigInp10);
			this.pnlTrigInp10.Location = new System.Drawing.Point(208, 8);
			this.pnlTrigInp10.Name = "pnlTrigInp10";
			this.pnlTrigInp10.Size = new System.Drawing.Size(208, 40);
			this.pnlTrigInp10.TabIndex = 35;
			this.lblTrigInp10.AutoSize = true;
			this.lblTrigInp10.Location = new System.Drawing.Point(152, 16);
			this.lblTrigInp10.Name = "lblTrigInp10";
			this.lblTrigInp10.Size = new System.Drawing.Size(29, 16);
			this.lblTrigInp10.TabIndex = 1;
			this.lblTrigInp10.Text = "RPM";
			this.txtTrigInp10.Location = new System.Drawing.Point(24, 16);
			this.txtTrigInp10.Name = "txtTrigInp10";
			this.txtTrigInp10.Size = new System.Drawing.Size(104, 20);
			this.txtTrigInp10.TabIndex = 0;
			this.txtTrigInp10.Text = "";
			this.toolTip1.SetToolTip(this.txtTrigInp10, "IN9TRIG");
			this.txtTrigInp10.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.txtTrigInp10_KeyPress);
			this.txtTrigInp10.Validating+=new System.ComponentModel.CancelEventHandler(this.txtTrigInp10_Validating);
			this.txtTrigInp10.Leave+=new System.EventHandler(this.txtTrigInp10_Leave);
			this.txtTrigInp10.KeyUp+=new System.Windows.Forms.KeyEventHandler(this.txtTrigInp10_KeyUp);
			this.txtTrigInp10.Enter+=new System.EventHandler(this.txtTrigInp10_Enter);
			this.cmbInput10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInput10.Items.AddRange(new object[] {
															"No Function",
															"Fault Reset",
															"Gearing Active w/o Correction",
															"Gearing Active w/ Correction",
															"Home Switch",
															"Start Move (BCD)",
															"Move Select Bit (BCD)",
															"Start Move Discrete - Level",
															"Clear Following Error",
															"Stop",
															"Additional Hardware Enable",
															"Jog Move",
															"Start Move Discrete - Edge"});
			this.cmbInput10.Location = new System.Drawing.Point(8, 24);
			this.cmbInput10.Name = "cmbInput10";
			this.cmbInput10.Size = new System.Drawing.Size(184, 21);
			this.cmbInput10.TabIndex = 0;
			this.toolTip1.SetToolTip(this.cmbInput10, "IN9MODE");
			this.cmbInput10.SelectedIndexChanged+=new System.EventHandler(this.cmbInput10_SelectedIndexChanged);
			this.cmbInput10.SelectionChangeCommitted+=new System.EventHandler(this.cmbInput10_SelectionChangeCommitted);
			this.tbpDigitalOutput.Controls.Add(this.grpOptCardOut);
			this.tbpDigitalOutput.Controls.Add(this.grpBaseUnitOut);
			this.tbpDigitalOutput.Location = new System.Drawing.Point(4, 22);
			this.tbpDigitalOutput.Name = "tbpDigitalOutput";
			this.tbpDigitalOutput.Size = new System.Drawing.Size(472, 342);
			this.tbpDigitalOutput.TabIndex = 2;
			this.tbpDigitalOutput.Text = "Digital Outputs";
			this.tbpDigitalOutput.Visible = false;
			this.grpOptCardOut.Controls.Add(this.groupBox16);
			this.grpOptCardOut.Location = new System.Drawing.Point(232, 16);
			this.grpOptCardOut.Name = "grpOptCardOut";
			this.grpOptCardOut.Size = new System.Drawing.Size(240, 184);
			this.grpOptCardOut.TabIndex = 39;
			this.grpOptCardOut.TabStop = false;
			this.grpOptCardOut.Text = "Option Card Output";
			this.groupBox16.Controls.Add(this.cmbOutput3);
			this.groupBox16.Controls.Add(this.pnlO3TRIG);
			this.groupBox16.Controls.Add(this.pnlInPosition);
			this.groupBox16.Location = new System.Drawing.Point(8, 24);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new System.Drawing.Size(224, 144);
			this.groupBox16.TabIndex = 37;
			this.groupBox16.TabStop = false;
			this.groupBox16.Text = "Digital Output 3";
			this.cmbOutput3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOutput3.Items.AddRange(new object[] {
															"No Function",
															"Motor Velocity < Threshold",
															"Motor Velocity > Threshold",
															"Position > Threshold",
															"Excess Position Error",
															"InPosition",
															"InPosition (Linked Tasks)",
															"DC Bus < Threshold",
															"DC Bus > Threshold",
															"Home Complete",
															"Logical OR: DRVSTAT-MASK",
															"Logical AND: DRVSTAT-MASK",
															"Logical OR: TRJSTAT-MASK",
															"Logical AND: TRJSTAT-MASK",
															"Logical OR: POSRSTAT-MASK",
															"Logical AND: POSRSTAT-MASK",
															"Logical NOR: DRVSTAT-MASK",
															"Logical NAND: DRVSTAT-MASK",
															"Logical NOR: TRJSTAT-MASK",
															"Logical NAND: TRJSTAT-MASK"});
			this.cmbOutput3.Location = new System.Drawing.Point(8, 32);
			this.cmbOutput3.Name = "cmbOutput3";
			this.cmbOutput3.Size = new System.Drawing.Size(208, 21);
			this.cmbOutput3.TabIndex = 33;
			this.toolTip1.SetToolTip(this.cmbOutput3, "O3MODE");
			this.cmbOutput3.SelectedIndexChanged+=new System.EventHandler(this.cmbOutput3_SelectedIndexChanged);
			this.cmbOutput3.SelectionChangeCommitted+=new System.EventHandler(this.cmbOutput3_SelectionChangeCommitted);
			this.pnlO3TRIG.Controls.Add(this.lblO3TRIGUnits);
			this.pnlO3TRIG.Controls.Add(this.lblO3TRIG);
			this.pnlO3TRIG.Controls.Add(this.txtO3TRIG);
			this.pnlO3TRIG.Location = new System.Drawing.Point(24, 64);
			this.pnlO3TRIG.Name = "pnlO3TRIG";
			this.pnlO3TRIG.Size = new System.Drawing.Size(152, 48);
			this.pnlO3TRIG.TabIndex = 38;
			this.pnlO3TRIG.Visible = false;
			this.lblO3TRIGUnits.AutoSize = true;
			this.lblO3TRIGUnits.Location = new System.Drawing.Point(104, 24);
			this.lblO3TRIGUnits.Name = "lblO3TRIGUnits";
			this.lblO3TRIGUnits.Size = new System.Drawing.Size(29, 16);
			this.lblO3TRIGUnits.TabIndex = 2;
			this.lblO3TRIGUnits.Text = "RPM";
			this.lblO3TRIG.AutoSize = true;
			this.lblO3TRIG.Location = new System.Drawing.Point(8, 8);
			this.lblO3TRIG.Name = "lblO3TRIG";
			this.lblO3TRIG.Size = new System.Drawing.Size(55, 16);
			this.lblO3TRIG.TabIndex = 1;
			this.lblO3TRIG.Text = "Threshold";
			this.txtO3TRIG.Location = new System.Drawing.Point(8, 24);
			this.txtO3TRIG.Name = "txtO3TRIG";
			this.txtO3TRIG.Size = new System.Drawing.Size(88, 20);
			this.txtO3TRIG.TabIndex = 0;
			this.txtO3TRIG.Text = "";
			this.toolTip1.SetToolTip(this.txtO3TRIG, "O3TRIG");
			this.txtO3TRIG.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.txtO3TRIG_KeyPress);
			this.txtO3TRIG.Validating+=new System.ComponentModel.CancelEventHandler(this.txtO3TRIG_Validating);
			this.txtO3TRIG.Leave+=new System.EventHandler(this.txtO3TRIG_Leave);
			this.txtO3TRIG.KeyUp+=new System.Windows.Forms.KeyEventHandler(this.txtO3TRIG_KeyUp);
			this.txtO3TRIG.Enter+=new System.EventHandler(this.txtO3TRIG_Enter);
			this.pnlInPosition.Controls.Add(this.label148);
			this.pnlInPosition.Controls.Add(this.label147);
			this.pnlInPosition.Controls.Add(this.txtPEINPOS);
			this.pnlInPosition.Location = new System.Drawing.Point(16, 64);
			this.pnlInPosition.Name = "pnlInPosition";
			this.pnlInPosition.Size = new System.Drawing.Size(176, 48);
			this.pnlInPosition.TabIndex = 2;
			this.pnlInPosition.Visible = false;
			this.label148.AutoSize = true;
			this.label148.Location = new System.Drawing.Point(112, 24);
			this.label148.Name = "label148";
			this.label148.Size = new System.Drawing.Size(57, 16);
			this.label148.TabIndex = 2;
			this.label148.Text = "User Units";
			this.label147.AutoSize = true;
			this.label147.Location = new System.Drawing.Point(16, 8);
			this.label147.Name = "label147";
			this.label147.Size = new System.Drawing.Size(97, 16);
			this.label147.TabIndex = 1;
			this.label147.Text = "InPosition Window";
			this.txtPEINPOS.Location = new System.Drawing.Point(16, 24);
			this.txtPEINPOS.Name = "txtPEINPOS";
			this.txtPEINPOS.Size = new System.Drawing.Size(88, 20);
			this.txtPEINPOS.TabIndex = 0;
			this.txtPEINPOS.Text = "";
			this.toolTip1.SetToolTip(this.txtPEINPOS, "O3TRIG");
			this.txtPEINPOS.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.txtPEINPOS_KeyPress);
			this.txtPEINPOS.Validating+=new System.ComponentModel.CancelEventHandler(this.txtPEINPOS_Validating);
			this.txtPEINPOS.Leave+=new System.EventHandler(this.txtPEINPOS_Leave);
			this.txtPEINPOS.KeyUp+=new System.Windows.Forms.KeyEventHandler(this.txtPEINPOS_KeyUp);
			this.txtPEINPOS.Enter+=new System.EventHandler(this.txtPEINPOS_Enter);
			this.grpBaseUnitOut.Controls.Add(this.groupBox2);
			this.grpBaseUnitOut.Controls.Add(this.groupBox3);
			this.grpBaseUnitOut.Location = new System.Drawing.Point(8, 16);
			this.grpBaseUnitOut.Name = "grpBaseUnitOut";
			this.grpBaseUnitOut.Size = new System.Drawing.Size(216, 184);
			this.grpBaseUnitOut.TabIndex = 38;
			this.grpBaseUnitOut.TabStop = false;
			this.grpBaseUnitOut.Text = "Base Unit Outputs";
			this.groupBox2.Controls.Add(this.cmbOutput1);
			this.groupBox2.Location = new System.Drawing.Point(8, 24);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(192, 64);
			this.groupBox2.TabIndex = 35;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Digital Output 1";
			this.cmbOutput1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOutput1.Enabled = false;
			this.cmbOutput1.Items.AddRange(new object[] {
															"Fault Output"});
			this.cmbOutput1.Location = new System.Drawing.Point(8, 32);
			this.cmbOutput1.Name = "cmbOutput1";
			this.cmbOutput1.Size = new System.Drawing.Size(176, 21);
			this.cmbOutput1.TabIndex = 33;
			this.groupBox3.Controls.Add(this.cmbOutput2);
			this.groupBox3.Location = new System.Drawing.Point(8, 104);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(192, 64);
			this.groupBox3.TabIndex = 36;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Digital Output 2";
			this.cmbOutput2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOutput2.Enabled = false;
			this.cmbOutput2.Items.AddRange(new object[] {
															"Run Output"});
			this.cmbOutput2.Location = new System.Drawing.Point(8, 32);
			this.cmbOutput2.Name = "cmbOutput2";
			this.cmbOutput2.Size = new System.Drawing.Size(176, 21);
			this.cmbOutput2.TabIndex = 33;

			
			this.pnlProfile.Controls.Add(this.tbcMotion);
			this.pnlProfile.Controls.Add(this.label59);
			this.pnlProfile.Controls.Add(this.groupBox37);
			this.pnlProfile.Location = new System.Drawing.Point(16, 280);
			this.pnlProfile.Name = "pnlProfile";
			this.pnlProfile.Size = new System.Drawing.Size(568, 48);
			this.pnlProfile.TabIndex = 15;
			this.tbcMotion.Controls.Add(this.tbpHoming);
			this.tbcMotion.Controls.Add(this.tbpMotionList);
			this.tbcMotion.Location = new System.Drawing.Point(8, 32);
			this.tbcMotion.Name = "tbcMotion";
			this.tbcMotion.SelectedIndex = 0;
			this.tbcMotion.Size = new System.Drawing.Size(496, 408);
			this.tbcMotion.TabIndex = 1;
			this.tbpHoming.Controls.Add(this.label154);
			this.tbpHoming.Controls.Add(this.pnlHomingProfile);
			this.tbpHoming.Controls.Add(this.cmbNREF);
			this.tbpHoming.Controls.Add(this.label5);
			this.tbpHoming.Controls.Add(this.cmbAutoHome);
			this.tbpHoming.Location = new System.Drawing.Point(4, 22);
			this.tbpHoming.Name = "tbpHoming";
			this.tbpHoming.Size = new System.Drawing.Size(488, 382);
			this.tbpHoming.TabIndex = 2;
			this.tbpHoming.Text = "Homing";
			this.label154.AutoSize = true;
			this.label154.Location = new System.Drawing.Point(32, 56);
			this.label154.Name = "label154";
			this.label154.Size = new System.Drawing.Size(120, 16);
			this.label154.TabIndex = 18;
			this.label154.Text = "Auto Home Move Type";
			this.pnlHomingProfile.Controls.Add(this.pnlNREF1);
			this.pnlHomingProfile.Controls.Add(this.pnlNREF3);
			this.pnlHomingProfile.Controls.Add(this.txtACCR);
			this.pnlHomingProfile.Controls.Add(this.lblACCR);
			this.pnlHomingProfile.Controls.Add(this.label70);
			this.pnlHomingProfile.Controls.Add(this.txtVREF);
			this.pnlHomingProfile.Controls.Add(this.label6);
			this.pnlHomingProfile.Controls.Add(this.label66);
			this.pnlHomingProfile.Controls.Add(this.txtDECR);
			this.pnlHomingProfile.Controls.Add(this.label130);
			this.pnlHomingProfile.Controls.Add(this.label129);
			this.pnlHomingProfile.Controls.Add(this.txtROFFS);
			this.pnlHomingProfile.Controls.Add(this.lblROFFS);
			this.pnlHomingProfile.Controls.Add(this.lblROFFSunits);
			this.pnlHomingProfile.Controls.Add(this.cmbDREF);
			this.pnlHomingProfile.Controls.Add(this.label3);
			this.pnlHomingProfile.Location = new System.Drawing.Point(16, 104);
			this.pnlHomingProfile.Name = "pnlHomingProfile";
			this.pnlHomingProfile.Size = new System.Drawing.Size(456, 280);
			this.pnlHomingProfile.TabIndex = 16;
			this.pnlNREF1.Controls.Add(this.picNREF1);
			this.pnlNREF1.Location = new System.Drawing.Point(208, 40);
			this.pnlNREF1.Name = "pnlNREF1";
			this.pnlNREF1.Size = new System.Drawing.Size(232, 232);
			this.pnlNREF1.TabIndex = 19;
			this.picNREF1.Image = ((System.Drawing.Image)(resources.GetObject("picNREF1.Image")));
			this.picNREF1.Location = new System.Drawing.Point(8, 8);
			this.picNREF1.Name = "picNREF1";
			this.picNREF1.Size = new System.Drawing.Size(216, 216);
			this.picNREF1.TabIndex = 0;
			this.picNREF1.TabStop = false;
			this.pnlNREF3.Controls.Add(this.picNREF3);
			this.pnlNREF3.Location = new System.Drawing.Point(216, 40);
			this.pnlNREF3.Name = "pnlNREF3";
			this.pnlNREF3.Size = new System.Drawing.Size(224, 224);
			this.pnlNREF3.TabIndex = 18;
			this.picNREF3.Image = ((System.Drawing.Image)(resources.GetObject("picNREF3.Image")));
			this.picNREF3.Location = new System.Drawing.Point(8, 8);
			this.picNREF3.Name = "picNREF3";
			this.picNREF3.Size = new System.Drawing.Size(208, 208);
			this.picNREF3.TabIndex = 0;
			this.picNREF3.TabStop = false;
			this.txtACCR.Location = new System.Drawing.Point(16, 64);
			this.txtACCR.Name = "txtACCR";
			this.txtACCR.Size = new System.Drawing.Size(112, 20);
			this.txtACCR.TabIndex = 7;
			this.txtACCR.Text = "1000";
			this.toolTip1.SetToolTip(this.txtACCR, "ACCR");
			this.txtACCR.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.txtACCR_KeyPress);
			this.txtACCR.Validating+=new System.ComponentModel.CancelEventHandler(this.txtACCR_Validating);
			this.txtACCR.Leave+=new System.EventHandler(this.txtACCR_Leave);
			this.txtACCR.KeyUp+=new System.Windows.Forms.KeyEventHandler(this.txtACCR_KeyUp);
			this.txtACCR.Enter+=new System.EventHandler(this.txtACCR_Enter);
			this.lblACCR.AutoSize = true;
			this.lblACCR.Location = new System.Drawing.Point(16, 48);
			this.lblACCR.Name = "lblACCR";
			this.lblACCR.Size = new System.Drawing.Size(109, 16);
			this.lblACCR.TabIndex = 9;
			this.lblACCR.Text = "Homing Acceleration";
			this.label70.AutoSize = true;
			this.label70.Location = new System.Drawing.Point(136, 64);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(38, 16);
			this.label70.TabIndex = 11;
			this.label70.Text = "RPM/s";
			this.txtVREF.Location = new System.Drawing.Point(16, 120);
			this.txtVREF.Name = "txtVREF";
			this.txtVREF.Size = new System.Drawing.Size(112, 20);
			this.txtVREF.TabIndex = 5;
			this.txtVREF.Text = "1000";
			this.toolTip1.SetToolTip(this.txtVREF, "VREF");
			this.txtVREF.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.txtVREF_KeyPress);
			this.txtVREF.Validating+=new System.ComponentModel.CancelEventHandler(this.txtVREF_Validating);
			this.txtVREF.Leave+=new System.EventHandler(this.txtVREF_Leave);
			this.txtVREF.KeyUp+=new System.Windows.Forms.KeyEventHandler(this.txtVREF_KeyUp);
			this.txtVREF.Enter+=new System.EventHandler(this.txtVREF_Enter);
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(16, 104);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(86, 16);
			this.label6.TabIndex = 3;
			this.label6.Text = "Homing Velocity";
			this.label66.AutoSize = true;
			this.label66.Location = new System.Drawing.Point(136, 120);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(29, 16);
			this.label66.TabIndex = 6;
			this.label66.Text = "RPM";
			this.txtDECR.Location = new System.Drawing.Point(16, 176);
			this.txtDECR.Name = "txtDECR";
			this.txtDECR.Size = new System.Drawing.Size(112, 20);
			this.txtDECR.TabIndex = 8;
			this.txtDECR.Text = "10000";
			this.toolTip1.SetToolTip(this.txtDECR, "DECR");
			this.txtDECR.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.txtDECR_KeyPress);
			this.txtDECR.Validating+=new System.ComponentModel.CancelEventHandler(this.txtDECR_Validating);
			this.txtDECR.Leave+=new System.EventHandler(this.txtDECR_Leave);
			this.txtDECR.KeyUp+=new System.Windows.Forms.KeyEventHandler(this.txtDECR_KeyUp);
			this.txtDECR.Enter+=new System.EventHandler(this.txtDECR_Enter);
			this.label130.AutoSize = true;
			this.label130.Location = new System.Drawing.Point(136, 176);
			this.label130.Name = "label130";
			this.label130.Size = new System.Drawing.Size(38, 16);
			this.label130.TabIndex = 12;
			this.label130.Text = "RPM/s";
			this.label129.AutoSize = true;
			this.label129.Location = new System.Drawing.Point(16, 160);
			this.label129.Name = "label129";
			this.label129.Size = new System.Drawing.Size(110, 16);
			this.label129.TabIndex = 10;
			this.label129.Text = "Homing Deceleration";
			this.txtROFFS.Location = new System.Drawing.Point(16, 232);
			this.txtROFFS.Name = "txtROFFS";
			this.txtROFFS.Size = new System.Drawing.Size(112, 20);
			this.txtROFFS.TabIndex = 13;
			this.txtROFFS.Text = "0";
			this.toolTip1.SetToolTip(this.txtROFFS, "ROFFS");
			this.txtROFFS.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.txtROFFS_KeyPress);
			this.txtROFFS.Validating+=new System.ComponentModel.CancelEventHandler(this.txtROFFS_Validating);
			this.txtROFFS.Leave+=new System.EventHandler(this.txtROFFS_Leave);
			this.txtROFFS.KeyUp+=new System.Windows.Forms.KeyEventHandler(this.txtROFFS_KeyUp);
			this.txtROFFS.Enter+=new System.EventHandler(this.txtROFFS_Enter);
			this.lblROFFS.AutoSize = true;
			this.lblROFFS.Location = new System.Drawing.Point(16, 216);
			this.lblROFFS.Name = "lblROFFS";
			this.lblROFFS.Size = new System.Drawing.Size(111, 16);
			this.lblROFFS.TabIndex = 14;
			this.lblROFFS.Text = "Home Offset Position";
			this.lblROFFSunits.AutoSize = true;
			this.lblROFFSunits.Location = new System.Drawing.Point(136, 232);
			this.lblROFFSunits.Name = "lblROFFSunits";
			this.lblROFFSunits.Size = new System.Drawing.Size(53, 16);
			this.lblROFFSunits.TabIndex = 15;
			this.lblROFFSunits.Text = "user units";
			this.cmbDREF.Items.AddRange(new object[] {
														 "Home in Negative Direction",
														 "Home in Positive Direction"});
			this.cmbDREF.Location = new System.Drawing.Point(16, 16);
			this.cmbDREF.Name = "cmbDREF";
			this.cmbDREF.Size = new System.Drawing.Size(280, 21);
			this.cmbDREF.TabIndex = 0;
			this.toolTip1.SetToolTip(this.cmbDREF, "DREF");
			this.cmbDREF.SelectedIndexChanged+=new System.EventHandler(this.cmbDREF_SelectedIndexChanged);
			this.cmbDREF.SelectionChangeCommitted+=new System.EventHandler(this.cmbDREF_SelectionChangeCommitted);
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(16, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(91, 16);
			this.label3.TabIndex = 1;
			this.label3.Text = "Homing Direction";
			this.cmbNREF.Items.AddRange(new object[] {
														 "Set Current Position as Home Reference",
														 "Move to a Home Switch and Latch Position",
														 "Move to a Home Switch and Latch Position.  Then Move to Zero Mark."});
			this.cmbNREF.Location = new System.Drawing.Point(32, 24);
			this.cmbNREF.Name = "cmbNREF";
			this.cmbNREF.Size = new System.Drawing.Size(392, 21);
			this.cmbNREF.TabIndex = 4;
			this.toolTip1.SetToolTip(this.cmbNREF, "NREF");
			this.cmbNREF.SelectedIndexChanged+=new System.EventHandler(this.cmbNREF_SelectedIndexChanged);
			this.cmbNREF.SelectionChangeCommitted+=new System.EventHandler(this.cmbNREF_SelectionChangeCommitted);
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(32, 8);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(93, 16);
			this.label5.TabIndex = 2;
			this.label5.Text = "Home Move Type";
			this.cmbAutoHome.Items.AddRange(new object[] {
															 "Do NOT Auto Home Move upon enabling the drive.",
															 "Auto Home Move upon enabling the drive."});
			this.cmbAutoHome.Location = new System.Drawing.Point(32, 72);
			this.cmbAutoHome.Name = "cmbAutoHome";
			this.cmbAutoHome.Size = new System.Drawing.Size(280, 21);
			this.cmbAutoHome.TabIndex = 16;
			this.toolTip1.SetToolTip(this.cmbAutoHome, "AUTOHOME");
			this.cmbAutoHome.SelectedIndexChanged+=new System.EventHandler(this.cmbAutoHome_SelectedIndexChanged);
			this.cmbAutoHome.SelectionChangeCommitted+=new System.EventHandler(this.cmbAutoHome_SelectionChangeCommitted);
			this.tbpMotionList.Controls.Add(this.label47);
			this.tbpMotionList.Controls.Add(this.label46);
			this.tbpMotionList.Controls.Add(this.listViewMoTask);
			this.tbpMotionList.Controls.Add(this.groupBox13);
			this.tbpMotionList.Location = new System.Drawing.Point(4, 22);
			this.tbpMotionList.Name = "tbpMotionList";
			this.tbpMotionList.Size = new System.Drawing.Size(488, 382);
			this.tbpMotionList.TabIndex = 1;
			this.tbpMotionList.Text = "Motion List";
			this.label47.AutoSize = true;
			this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label47.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.label47.Location = new System.Drawing.Point(8, 248);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(101, 16);
			this.label47.TabIndex = 102;
			this.label47.Text = "Motion Task Table";
			this.label46.AutoSize = true;
			this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label46.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.label46.Location = new System.Drawing.Point(8, 8);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(101, 16);
			this.label46.TabIndex = 101;
			this.label46.Text = "Task Profile Editor";
			this.listViewMoTask.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							  this.colMoTaskID,
																							  this.colMoveStartType,
																							  this.colMoveSelType,
																							  this.colMoveType,
																							  this.colAccelRate,
																							  this.colVelocity,
																							  this.colDecelRate,
																							  this.colMoveTime,
																							  this.colDistance,
																							  this.colDwellTime,
																							  this.colMoveEndType,
																							  this.colNextMove});
			this.listViewMoTask.ContextMenu = this.contextMenu1;
			this.listViewMoTask.FullRowSelect = true;
			this.listViewMoTask.GridLines = true;
			this.listViewMoTask.Location = new System.Drawing.Point(8, 264);
			this.listViewMoTask.Name = "listViewMoTask";
			this.listViewMoTask.Size = new System.Drawing.Size(464, 112);
			this.listViewMoTask.TabIndex = 100;
			this.toolTip1.SetToolTip(this.listViewMoTask, "Helpful Hints:\n\n1. Left click on any Motion Task to populate that Task into the Task Profile Editor.\n2. Right click on any Motion Task for additional options");
			this.listViewMoTask.View = System.Windows.Forms.View.Details;
			this.listViewMoTask.DoubleClick+=new System.EventHandler(this.listViewMoTask_DoubleClick);
			this.listViewMoTask.MouseUp+=new System.Windows.Forms.MouseEventHandler(this.listViewMoTask_MouseUp);
			this.colMoTaskID.Text = "Task";
			this.colMoTaskID.Width = 40;
			this.colMoveStartType.Text = "Task Start Type";
			this.colMoveStartType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colMoveStartType.Width = 100;
			this.colMoveSelType.Text = "Task Select Type";
			this.colMoveSelType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colMoveSelType.Width = 100;
			this.colMoveType.Text = "Task Type";
			this.colMoveType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colMoveType.Width = 70;
			this.colAccelRate.Text = "Accel";
			this.colAccelRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colVelocity.Text = "Velocity";
			this.colVelocity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDecelRate.Text = "Decel";
			this.colDecelRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colMoveTime.Text = "Move Time";
			this.colMoveTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colMoveTime.Width = 0;
			this.colDistance.Text = "Distance";
			this.colDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDwellTime.Text = "Dwell";
			this.colDwellTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDwellTime.Width = 50;
			this.colMoveEndType.Text = "Task End Type";
			this.colMoveEndType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colMoveEndType.Width = 85;
			this.colNextMove.Text = "Next Task";
			this.colNextMove.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colNextMove.Width = 65;
			this.groupBox13.Controls.Add(this.btnPreview);
			this.groupBox13.Controls.Add(this.groupBox22);
			this.groupBox13.Controls.Add(this.pnlStartTaskSetup);
			this.groupBox13.Controls.Add(this.pnlDwellTime);
			this.groupBox13.Controls.Add(this.pnlRegMove);
			this.groupBox13.Controls.Add(this.pnlTime);
			this.groupBox13.Controls.Add(this.label12);
			this.groupBox13.Controls.Add(this.cmbTaskID);
			this.groupBox13.Controls.Add(this.cmbMoveType);
			this.groupBox13.Controls.Add(this.label67);
			this.groupBox13.Controls.Add(this.btnEnterProfile);
			this.groupBox13.Controls.Add(this.label75);
			this.groupBox13.Controls.Add(this.label68);
			this.groupBox13.Controls.Add(this.cmbNextTaskID);
			this.groupBox13.Controls.Add(this.pnlDistance);
			this.groupBox13.Controls.Add(this.cmbMoveEndCond);
			this.groupBox13.Controls.Add(this.pnlPara);
			this.groupBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox13.Location = new System.Drawing.Point(8, 16);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(464, 224);
			this.groupBox13.TabIndex = 99;
			this.groupBox13.TabStop = false;
			this.toolTip1.SetToolTip(this.groupBox13, "Helpful Hints:\n\n1. Left click on any Motion Task (within the Motion Task Table) to populate that Task into the Task Profile Editor.\n2. Right click on any Motion Task (within the Motion Task Table) for additional options.");
			this.btnPreview.BackColor = System.Drawing.Color.Yellow;
			this.btnPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPreview.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnPreview.Location = new System.Drawing.Point(352, 160);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(96, 24);
			this.btnPreview.TabIndex = 112;
			this.btnPreview.Text = "Preview";
			this.toolTip1.SetToolTip(this.btnPreview, "Click to Preview Task Profile");
			this.btnPreview.Click+=new System.EventHandler(this.btnPreview_Click);
			this.groupBox22.Controls.Add(this.label149);
			this.groupBox22.Controls.Add(this.chkNREFMT);
		}
	}
}
