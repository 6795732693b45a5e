/*
 * Lays out the fault-threshold, motor and feedback controls, giving most fields a parameter
 * tooltip and wiring key, focus and validation handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using ADODB;
using Gigasoft.ProEssentials;
using Gigasoft.ProEssentials.Enums;
namespace LanraBex
{
	public partial class ctlConfigure : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// The filter and commutation-offset panels start hidden, and the rotary and linear motor
        /// panels share one location.
        /// </summary>
        private void InitializeComponentPart3()
        {
            //
            // txtVBusUV
            //
            this.txtVBusUV.Size = new System.Drawing.Size(96, 21);
            this.txtVBusUV.TabIndex = 1;
            this.txtVBusUV.Text = "";
            this.toolTip1.SetToolTip(this.txtVBusUV, "VBusUV");
            this.txtVBusUV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVBusUV_KeyPress);
            this.txtVBusUV.Validating += new System.ComponentModel.CancelEventHandler(this.txtVBusUV_Validating);
            this.txtVBusUV.Leave += new System.EventHandler(this.txtVBusUV_Leave);
            this.txtVBusUV.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVBusUV_KeyUp);
            this.txtVBusUV.Enter += new System.EventHandler(this.txtVBusUV_Enter);
            // 
            // txtVBusOV
            // 
            this.txtVBusOV.Location = new System.Drawing.Point(48, 40);
            this.txtVBusOV.Name = "txtVBusOV";
            this.txtVBusOV.Size = new System.Drawing.Size(96, 21);
            this.txtVBusOV.TabIndex = 0;
            this.txtVBusOV.Text = "";
            this.toolTip1.SetToolTip(this.txtVBusOV, "VBusOV");
            this.txtVBusOV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVBusOV_KeyPress);
            this.txtVBusOV.Validating += new System.ComponentModel.CancelEventHandler(this.txtVBusOV_Validating);
            this.txtVBusOV.Leave += new System.EventHandler(this.txtVBusOV_Leave);
            this.txtVBusOV.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVBusOV_KeyUp);
            this.txtVBusOV.Enter += new System.EventHandler(this.txtVBusOV_Enter);
            // 
            // btnAdvFaultThresh
            // 
            this.btnAdvFaultThresh.Location = new System.Drawing.Point(184, 304);
            this.btnAdvFaultThresh.Name = "btnAdvFaultThresh";
            this.btnAdvFaultThresh.Size = new System.Drawing.Size(112, 40);
            this.btnAdvFaultThresh.TabIndex = 2;
            this.btnAdvFaultThresh.Text = "Click For Advanced Mode";
            this.btnAdvFaultThresh.Click += new System.EventHandler(this.btnAdvFaultThresh_Click);
            // 
            // grpDriveIT
            // 
            this.grpDriveIT.Controls.Add(this.pnlITF0);
            this.grpDriveIT.Controls.Add(this.cmbITMode);
            this.grpDriveIT.Location = new System.Drawing.Point(24, 112);
            this.grpDriveIT.Name = "grpDriveIT";
            this.grpDriveIT.Size = new System.Drawing.Size(432, 80);
            this.grpDriveIT.TabIndex = 1;
            this.grpDriveIT.TabStop = false;
            this.grpDriveIT.Text = "Drive I*T Threshold Settings";
            // 
            // pnlITF0
            // 
            this.pnlITF0.Controls.Add(this.label161);
            this.pnlITF0.Controls.Add(this.txtITF0);
            this.pnlITF0.Controls.Add(this.label162);
            this.pnlITF0.Location = new System.Drawing.Point(296, 16);
            this.pnlITF0.Name = "pnlITF0";
            this.pnlITF0.Size = new System.Drawing.Size(128, 56);
            this.pnlITF0.TabIndex = 5;
            this.pnlITF0.Visible = false;
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(16, 8);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(47, 16);
            this.label161.TabIndex = 6;
            this.label161.Text = "I*T Filter";
            // 
            // txtITF0
            // 
            this.txtITF0.Location = new System.Drawing.Point(16, 24);
            this.txtITF0.Name = "txtITF0";
            this.txtITF0.Size = new System.Drawing.Size(64, 21);
            this.txtITF0.TabIndex = 5;
            this.txtITF0.Text = "";
            this.toolTip1.SetToolTip(this.txtITF0, "ITF0");
            this.txtITF0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtITF0_KeyPress);
            this.txtITF0.Validating += new System.ComponentModel.CancelEventHandler(this.txtITF0_Validating);
            this.txtITF0.Leave += new System.EventHandler(this.txtITF0_Leave);
            this.txtITF0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtITF0_KeyUp);
            this.txtITF0.Enter += new System.EventHandler(this.txtITF0_Enter);
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(96, 22);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(22, 16);
            this.label162.TabIndex = 4;
            this.label162.Text = "Hz";
            // 
            // cmbITMode
            // 
            this.cmbITMode.Items.AddRange(new object[] {
            "Do not automatically foldback current",
            "Automatically foldback current (Prevents I*T faults)"});
            this.cmbITMode.Location = new System.Drawing.Point(16, 40);
            this.cmbITMode.Name = "cmbITMode";
            this.cmbITMode.Size = new System.Drawing.Size(272, 21);
            this.cmbITMode.TabIndex = 4;
            this.toolTip1.SetToolTip(this.cmbITMode, "ITMODE");
            this.cmbITMode.SelectedIndexChanged += new System.EventHandler(this.cmbITMode_SelectedIndexChanged);
            this.cmbITMode.SelectionChangeCommitted += new System.EventHandler(this.cmbITMode_SelectionChangeCommitted);
            // 
            // grpMotorI2T
            // 
            this.grpMotorI2T.Controls.Add(this.pnlI2TF0);
            this.grpMotorI2T.Controls.Add(this.label165);
            this.grpMotorI2T.Controls.Add(this.label163);
            this.grpMotorI2T.Controls.Add(this.txtI2TTrip);
            this.grpMotorI2T.Location = new System.Drawing.Point(24, 16);
            this.grpMotorI2T.Name = "grpMotorI2T";
            this.grpMotorI2T.Size = new System.Drawing.Size(432, 80);
            this.grpMotorI2T.TabIndex = 0;
            this.grpMotorI2T.TabStop = false;
            this.grpMotorI2T.Text = "Motor I^2*T Threshold Settings";
            // 
            // pnlI2TF0
            // 
            this.pnlI2TF0.Controls.Add(this.label166);
            this.pnlI2TF0.Controls.Add(this.label164);
            this.pnlI2TF0.Controls.Add(this.txtI2TF0);
            this.pnlI2TF0.Location = new System.Drawing.Point(240, 16);
            this.pnlI2TF0.Name = "pnlI2TF0";
            this.pnlI2TF0.Size = new System.Drawing.Size(152, 56);
            this.pnlI2TF0.TabIndex = 8;
            this.pnlI2TF0.Visible = false;
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(128, 24);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(22, 16);
            this.label166.TabIndex = 8;
            this.label166.Text = "Hz";
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(16, 8);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(59, 16);
            this.label164.TabIndex = 6;
            this.label164.Text = "I^2*T Filter";
            // 
            // txtI2TF0
            // 
            this.txtI2TF0.Location = new System.Drawing.Point(16, 22);
            this.txtI2TF0.Name = "txtI2TF0";
            this.txtI2TF0.Size = new System.Drawing.Size(96, 21);
            this.txtI2TF0.TabIndex = 1;
            this.txtI2TF0.Text = "";
            this.toolTip1.SetToolTip(this.txtI2TF0, "I2TF0");
            this.txtI2TF0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtI2TF0_KeyPress);
            this.txtI2TF0.Validating += new System.ComponentModel.CancelEventHandler(this.txtI2TF0_Validating);
            this.txtI2TF0.Leave += new System.EventHandler(this.txtI2TF0_Leave);
            this.txtI2TF0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtI2TF0_KeyUp);
            this.txtI2TF0.Enter += new System.EventHandler(this.txtI2TF0_Enter);
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(160, 40);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(31, 16);
            this.label165.TabIndex = 6;
            this.label165.Text = "Arms";
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(48, 24);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(83, 16);
            this.label163.TabIndex = 4;
            this.label163.Text = "I^2*T Trip Level";
            this.toolTip1.SetToolTip(this.label163, "I2TTrip");
            // 
            // txtI2TTrip
            // 
            this.txtI2TTrip.Location = new System.Drawing.Point(48, 40);
            this.txtI2TTrip.Name = "txtI2TTrip";
            this.txtI2TTrip.Size = new System.Drawing.Size(96, 21);
            this.txtI2TTrip.TabIndex = 1;
            this.txtI2TTrip.Text = "";
            this.toolTip1.SetToolTip(this.txtI2TTrip, "I2TTrip");
            this.txtI2TTrip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtI2TTrip_KeyPress);
            this.txtI2TTrip.Validating += new System.ComponentModel.CancelEventHandler(this.txtI2TTrip_Validating);
            this.txtI2TTrip.Leave += new System.EventHandler(this.txtI2TTrip_Leave);
            this.txtI2TTrip.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtI2TTrip_KeyUp);
            this.txtI2TTrip.Enter += new System.EventHandler(this.txtI2TTrip_Enter);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label58.Location = new System.Drawing.Point(208, 16);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(125, 24);
            this.label58.TabIndex = 12;
            this.label58.Text = "Drive Setup";
            // 
            // pnlMotor
            // 
            this.pnlMotor.Controls.Add(this.label51);
            this.pnlMotor.Controls.Add(this.txtTempBox);
            this.pnlMotor.Controls.Add(this.tbcMotor);
            this.pnlMotor.Location = new System.Drawing.Point(24, 144);
            this.pnlMotor.Name = "pnlMotor";
            this.pnlMotor.Size = new System.Drawing.Size(568, 48);
            this.pnlMotor.TabIndex = 12;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label51.Location = new System.Drawing.Point(112, 8);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(293, 24);
            this.label51.TabIndex = 2;
            this.label51.Text = "Motor and Mechanical Setup";
            // 
            // txtTempBox
            // 
            this.txtTempBox.Location = new System.Drawing.Point(472, 448);
            this.txtTempBox.Name = "txtTempBox";
            this.txtTempBox.Size = new System.Drawing.Size(96, 21);
            this.txtTempBox.TabIndex = 3;
            this.txtTempBox.Text = "";
            // 
            // tbcMotor
            // 
            this.tbcMotor.Controls.Add(this.tbpMotor);
            this.tbcMotor.Controls.Add(this.tbpFeedback);
            this.tbcMotor.Controls.Add(this.tbpMech);
            this.tbcMotor.Location = new System.Drawing.Point(8, 48);
            this.tbcMotor.Name = "tbcMotor";
            this.tbcMotor.SelectedIndex = 0;
            this.tbcMotor.Size = new System.Drawing.Size(488, 400);
            this.tbcMotor.TabIndex = 1;
            // 
            // tbpMotor
            // 
            this.tbpMotor.Controls.Add(this.pnlRotary);
            this.tbpMotor.Controls.Add(this.pnlLinear);
            this.tbpMotor.Controls.Add(this.lblType);
            this.tbpMotor.Controls.Add(this.label39);
            this.tbpMotor.Controls.Add(this.groupBox27);
            this.tbpMotor.Controls.Add(this.groupBox28);
            this.tbpMotor.Location = new System.Drawing.Point(4, 22);
            this.tbpMotor.Name = "tbpMotor";
            this.tbpMotor.Size = new System.Drawing.Size(480, 374);
            this.tbpMotor.TabIndex = 1;
            this.tbpMotor.Text = "Motor";
            this.tbpMotor.Visible = false;
            // 
            // pnlRotary
            // 
            this.pnlRotary.Controls.Add(this.lblIpeak);
            this.pnlRotary.Controls.Add(this.label60);
            this.pnlRotary.Controls.Add(this.label4);
            this.pnlRotary.Controls.Add(this.label137);
            this.pnlRotary.Controls.Add(this.lblKt);
            this.pnlRotary.Controls.Add(this.label135);
            this.pnlRotary.Controls.Add(this.label112);
            this.pnlRotary.Controls.Add(this.label111);
            this.pnlRotary.Controls.Add(this.label110);
            this.pnlRotary.Controls.Add(this.label109);
            this.pnlRotary.Controls.Add(this.label108);
            this.pnlRotary.Controls.Add(this.label107);
            this.pnlRotary.Controls.Add(this.label106);
            this.pnlRotary.Controls.Add(this.label88);
            this.pnlRotary.Controls.Add(this.label89);
            this.pnlRotary.Controls.Add(this.label90);
            this.pnlRotary.Controls.Add(this.label91);
            this.pnlRotary.Controls.Add(this.label92);
            this.pnlRotary.Controls.Add(this.label93);
            this.pnlRotary.Controls.Add(this.label94);
            this.pnlRotary.Controls.Add(this.label95);
            this.pnlRotary.Controls.Add(this.lblMaxBV);
            this.pnlRotary.Controls.Add(this.lblIcs);
            this.pnlRotary.Controls.Add(this.lblPoleCount);
            this.pnlRotary.Controls.Add(this.lblThermalTime);
            this.pnlRotary.Controls.Add(this.lblResistance);
            this.pnlRotary.Controls.Add(this.lblInductance);
            this.pnlRotary.Controls.Add(this.lblInertia);
            this.pnlRotary.Controls.Add(this.lblKe);
            this.pnlRotary.Controls.Add(this.label126);
            this.pnlRotary.Location = new System.Drawing.Point(16, 200);
            this.pnlRotary.Name = "pnlRotary";
            this.pnlRotary.Size = new System.Drawing.Size(440, 168);
            this.pnlRotary.TabIndex = 7;
            // 
            // lblIpeak
            // 
            this.lblIpeak.AutoSize = true;
            this.lblIpeak.Location = new System.Drawing.Point(136, 120);
            this.lblIpeak.Name = "lblIpeak";
            this.lblIpeak.Size = new System.Drawing.Size(0, 16);
            this.lblIpeak.TabIndex = 59;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(240, 120);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(31, 16);
            this.label60.TabIndex = 58;
            this.label60.Text = "Arms";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 16);
            this.label4.TabIndex = 57;
            this.label4.Text = "Ipk";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(240, 24);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(55, 16);
            this.label137.TabIndex = 56;
            this.label137.Text = "N-m/Arms";
            // 
            // lblKt
            // 
            this.lblKt.AutoSize = true;
            this.lblKt.Location = new System.Drawing.Point(136, 24);
            this.lblKt.Name = "lblKt";
            this.lblKt.Size = new System.Drawing.Size(0, 16);
            this.lblKt.TabIndex = 55;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(16, 24);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(16, 16);
            this.label135.TabIndex = 54;
            this.label135.Text = "Kt";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(240, 152);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(12, 16);
            this.label112.TabIndex = 53;
            this.label112.Text = "V";
            this.label112.Visible = false;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(240, 136);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(22, 16);
            this.label111.TabIndex = 52;
            this.label111.Text = "Min";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(240, 104);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(31, 16);
            this.label110.TabIndex = 51;
            this.label110.Text = "Arms";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(240, 72);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(84, 16);
            this.label109.TabIndex = 50;
            this.label109.Text = "Ohms (line-line)";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(240, 56);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(22, 16);
            this.label108.TabIndex = 49;
            this.label108.Text = "mH";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label107.Location = new System.Drawing.Point(240, 40);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(43, 16);
            this.label107.TabIndex = 48;
            this.label107.Text = "Kg-cm2";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(240, 8);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(59, 16);
            this.label106.TabIndex = 47;
            this.label106.Text = "Vrms/krpm";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(16, 152);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(90, 16);
            this.label88.TabIndex = 46;
            this.label88.Text = "Max Bus Voltage";
            this.label88.Visible = false;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(16, 104);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(29, 16);
            this.label89.TabIndex = 45;
            this.label89.Text = "Ics";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(16, 88);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(56, 16);
            this.label90.TabIndex = 44;
            this.label90.Text = "Pole Pairs";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(16, 136);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(74, 16);
            this.label91.TabIndex = 43;
            this.label91.Text = "Thermal Time";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(16, 72);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(60, 16);
            this.label92.TabIndex = 42;
            this.label92.Text = "Resistance";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(16, 56);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(60, 16);
            this.label93.TabIndex = 41;
            this.label93.Text = "Inductance";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label94.Location = new System.Drawing.Point(16, 40);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(36, 16);
            this.label94.TabIndex = 40;
            this.label94.Text = "Inertia";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(16, 8);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(22, 16);
            this.label95.TabIndex = 39;
            this.label95.Text = "Ke";
            // 
            // lblMaxBV
            // 
            this.lblMaxBV.AutoSize = true;
            this.lblMaxBV.Location = new System.Drawing.Point(136, 152);
            this.lblMaxBV.Name = "lblMaxBV";
            this.lblMaxBV.Size = new System.Drawing.Size(0, 16);
            this.lblMaxBV.TabIndex = 38;
            this.lblMaxBV.Visible = false;
            // 
            // lblIcs
            // 
            this.lblIcs.AutoSize = true;
            this.lblIcs.Location = new System.Drawing.Point(136, 104);
            this.lblIcs.Name = "lblIcs";
            this.lblIcs.Size = new System.Drawing.Size(0, 16);
            this.lblIcs.TabIndex = 37;
            // 
            // lblPoleCount
            // 
            this.lblPoleCount.AutoSize = true;
            this.lblPoleCount.Location = new System.Drawing.Point(136, 88);
            this.lblPoleCount.Name = "lblPoleCount";
            this.lblPoleCount.Size = new System.Drawing.Size(0, 16);
            this.lblPoleCount.TabIndex = 36;
            // 
            // lblThermalTime
            // 
            this.lblThermalTime.AutoSize = true;
            this.lblThermalTime.Location = new System.Drawing.Point(136, 136);
            this.lblThermalTime.Name = "lblThermalTime";
            this.lblThermalTime.Size = new System.Drawing.Size(0, 16);
            this.lblThermalTime.TabIndex = 35;
            // 
            // lblResistance
            // 
            this.lblResistance.AutoSize = true;
            this.lblResistance.Location = new System.Drawing.Point(136, 72);
            this.lblResistance.Name = "lblResistance";
            this.lblResistance.Size = new System.Drawing.Size(0, 16);
            this.lblResistance.TabIndex = 34;
            // 
            // lblInductance
            // 
            this.lblInductance.AutoSize = true;
            this.lblInductance.Location = new System.Drawing.Point(136, 56);
            this.lblInductance.Name = "lblInductance";
            this.lblInductance.Size = new System.Drawing.Size(0, 16);
            this.lblInductance.TabIndex = 33;
            // 
            // lblInertia
            // 
            this.lblInertia.AutoSize = true;
            this.lblInertia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblInertia.Location = new System.Drawing.Point(136, 40);
            this.lblInertia.Name = "lblInertia";
            this.lblInertia.Size = new System.Drawing.Size(0, 16);
            this.lblInertia.TabIndex = 32;
            // 
            // lblKe
            // 
            this.lblKe.AutoSize = true;
            this.lblKe.Location = new System.Drawing.Point(136, 8);
            this.lblKe.Name = "lblKe";
            this.lblKe.Size = new System.Drawing.Size(0, 16);
            this.lblKe.TabIndex = 31;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(16, 8);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(22, 16);
            this.label126.TabIndex = 39;
            this.label126.Text = "Ke";
            // 
            // pnlLinear
            // 
            this.pnlLinear.Controls.Add(this.label127);
            this.pnlLinear.Controls.Add(this.label76);
            this.pnlLinear.Controls.Add(this.label113);
            this.pnlLinear.Controls.Add(this.label114);
            this.pnlLinear.Controls.Add(this.label115);
            this.pnlLinear.Controls.Add(this.label116);
            this.pnlLinear.Controls.Add(this.label117);
            this.pnlLinear.Controls.Add(this.label118);
            this.pnlLinear.Controls.Add(this.label119);
            this.pnlLinear.Controls.Add(this.label120);
            this.pnlLinear.Controls.Add(this.label121);
            this.pnlLinear.Controls.Add(this.label122);
            this.pnlLinear.Controls.Add(this.label123);
            this.pnlLinear.Controls.Add(this.label124);
            this.pnlLinear.Controls.Add(this.label125);
            this.pnlLinear.Controls.Add(this.lblMaxBV_L);
            this.pnlLinear.Controls.Add(this.lblIcs_L);
            this.pnlLinear.Controls.Add(this.lblPoleSpace);
            this.pnlLinear.Controls.Add(this.lblThermalTime_L);
            this.pnlLinear.Controls.Add(this.lblCoilWeight);
            this.pnlLinear.Controls.Add(this.lblInductance_L);
            this.pnlLinear.Controls.Add(this.lblEncoderResolution);
            this.pnlLinear.Controls.Add(this.lblKe_L);
            this.pnlLinear.Location = new System.Drawing.Point(16, 200);
            this.pnlLinear.Name = "pnlLinear";
            this.pnlLinear.Size = new System.Drawing.Size(432, 136);
            this.pnlLinear.TabIndex = 10;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(240, 72);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(22, 16);
            this.label127.TabIndex = 54;
            this.label127.Text = "Cm";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(240, 120);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(12, 16);
            this.label76.TabIndex = 53;
            this.label76.Text = "V";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(240, 104);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(22, 16);
            this.label113.TabIndex = 52;
            this.label113.Text = "Min";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(240, 88);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(31, 16);
            this.label114.TabIndex = 51;
            this.label114.Text = "Arms";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(240, 56);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(22, 16);
            this.label115.TabIndex = 50;
            this.label115.Text = "Kg";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(240, 40);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(22, 16);
            this.label116.TabIndex = 49;
            this.label116.Text = "mH";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label117.Location = new System.Drawing.Point(240, 24);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(44, 16);
            this.label117.TabIndex = 48;
            this.label117.Text = "Microns";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(240, 8);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(66, 16);
            this.label118.TabIndex = 47;
            this.label118.Text = "Vrms/m/Sec";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(16, 120);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(90, 16);
            this.label119.TabIndex = 46;
            this.label119.Text = "Max Bus Voltage";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(16, 88);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(29, 16);
            this.label120.TabIndex = 45;
            this.label120.Text = "Ics";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(16, 72);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(71, 16);
            this.label121.TabIndex = 44;
            this.label121.Text = "Pole Spacing";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(16, 104);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(74, 16);
            this.label122.TabIndex = 43;
            this.label122.Text = "Thermal Time";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(16, 56);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(77, 16);
            this.label123.TabIndex = 42;
            this.label123.Text = "Coiling Weight";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(16, 40);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(60, 16);
            this.label124.TabIndex = 41;
            this.label124.Text = "Inductance";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label125.Location = new System.Drawing.Point(16, 24);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(103, 16);
            this.label125.TabIndex = 40;
            this.label125.Text = "Encoder Resolution";
            // 
            // lblMaxBV_L
            // 
            this.lblMaxBV_L.AutoSize = true;
            this.lblMaxBV_L.Location = new System.Drawing.Point(136, 120);
            this.lblMaxBV_L.Name = "lblMaxBV_L";
            this.lblMaxBV_L.Size = new System.Drawing.Size(84, 16);
            this.lblMaxBV_L.TabIndex = 38;
            this.lblMaxBV_L.Text = "MaxBusVoltage";
            // 
            // lblIcs_L
            // 
            this.lblIcs_L.AutoSize = true;
            this.lblIcs_L.Location = new System.Drawing.Point(136, 88);
            this.lblIcs_L.Name = "lblIcs_L";
            this.lblIcs_L.Size = new System.Drawing.Size(29, 16);
            this.lblIcs_L.TabIndex = 37;
            this.lblIcs_L.Text = "Ics";
            // 
            // lblPoleSpace
            // 
            this.lblPoleSpace.AutoSize = true;
            this.lblPoleSpace.Location = new System.Drawing.Point(136, 72);
            this.lblPoleSpace.Name = "lblPoleSpace";
            this.lblPoleSpace.Size = new System.Drawing.Size(59, 16);
            this.lblPoleSpace.TabIndex = 36;
            this.lblPoleSpace.Text = "PoleSpace";
            // 
            // lblThermalTime_L
            // 
            this.lblThermalTime_L.AutoSize = true;
            this.lblThermalTime_L.Location = new System.Drawing.Point(136, 104);
            this.lblThermalTime_L.Name = "lblThermalTime_L";
            this.lblThermalTime_L.Size = new System.Drawing.Size(71, 16);
            this.lblThermalTime_L.TabIndex = 35;
            this.lblThermalTime_L.Text = "ThermalTime";
            // 
            // lblCoilWeight
            // 
            this.lblCoilWeight.AutoSize = true;
            this.lblCoilWeight.Location = new System.Drawing.Point(136, 56);
            this.lblCoilWeight.Name = "lblCoilWeight";
            this.lblCoilWeight.Size = new System.Drawing.Size(59, 16);
            this.lblCoilWeight.TabIndex = 34;
            this.lblCoilWeight.Text = "CoilWeight";
            // 
            // lblInductance_L
            // 
            this.lblInductance_L.AutoSize = true;
            this.lblInductance_L.Location = new System.Drawing.Point(136, 40);
            this.lblInductance_L.Name = "lblInductance_L";
            this.lblInductance_L.Size = new System.Drawing.Size(60, 16);
            this.lblInductance_L.TabIndex = 33;
            this.lblInductance_L.Text = "Inductance";
            // 
            // lblEncoderResolution
            // 
            this.lblEncoderResolution.AutoSize = true;
            this.lblEncoderResolution.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEncoderResolution.Location = new System.Drawing.Point(136, 24);
            this.lblEncoderResolution.Name = "lblEncoderResolution";
            this.lblEncoderResolution.TabIndex = 32;
            this.lblEncoderResolution.Text = "EncoderResolution";
            // 
            // lblKe_L
            // 
            this.lblKe_L.AutoSize = true;
            this.lblKe_L.Location = new System.Drawing.Point(136, 8);
            this.lblKe_L.Name = "lblKe_L";
            this.lblKe_L.Size = new System.Drawing.Size(22, 16);
            this.lblKe_L.TabIndex = 31;
            this.lblKe_L.Text = "Ke";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblType.Location = new System.Drawing.Point(152, 176);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(39, 16);
            this.lblType.TabIndex = 9;
            this.lblType.Text = "Rotary";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label39.Location = new System.Drawing.Point(32, 176);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(67, 16);
            this.label39.TabIndex = 8;
            this.label39.Text = "Motor Type:";
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.label128);
            this.groupBox27.Controls.Add(this.label103);
            this.groupBox27.Controls.Add(this.label102);
            this.groupBox27.Controls.Add(this.label99);
            this.groupBox27.Controls.Add(this.txtInertiaRatio);
            this.groupBox27.Location = new System.Drawing.Point(264, 40);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(192, 128);
            this.groupBox27.TabIndex = 6;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Inertia Ratio";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label128.Location = new System.Drawing.Point(96, 88);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(85, 12);
            this.label128.TabIndex = 4;
            this.label128.Text = "__________________";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(104, 104);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(68, 16);
            this.label103.TabIndex = 3;
            this.label103.Text = "Motor Inertia";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(104, 72);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(64, 16);
            this.label102.TabIndex = 2;
            this.label102.Text = "Load Inertia";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(16, 88);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(78, 16);
            this.label99.TabIndex = 1;
            this.label99.Text = "Inertia Ratio  =";
            // 
            // txtInertiaRatio
            // 
            this.txtInertiaRatio.Location = new System.Drawing.Point(40, 40);
            this.txtInertiaRatio.Name = "txtInertiaRatio";
            this.txtInertiaRatio.Size = new System.Drawing.Size(104, 21);
            this.txtInertiaRatio.TabIndex = 0;
            this.txtInertiaRatio.Tag = "";
            this.txtInertiaRatio.Text = "1.0";
            this.toolTip1.SetToolTip(this.txtInertiaRatio, "JRATIO");
            this.txtInertiaRatio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInertiaRatio_KeyPress);
            this.txtInertiaRatio.Validating += new System.ComponentModel.CancelEventHandler(this.txtInertiaRatio_Validating);
            this.txtInertiaRatio.Leave += new System.EventHandler(this.txtInertiaRatio_Leave);
            this.txtInertiaRatio.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInertiaRatio_KeyUp);
            this.txtInertiaRatio.Enter += new System.EventHandler(this.txtInertiaRatio_Enter);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.cmbMotor);
            this.groupBox28.Location = new System.Drawing.Point(24, 40);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(224, 128);
            this.groupBox28.TabIndex = 5;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Motor Selection";
            // 
            // cmbMotor
            // 
            this.cmbMotor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMotor.Location = new System.Drawing.Point(16, 40);
            this.cmbMotor.Name = "cmbMotor";
            this.cmbMotor.Size = new System.Drawing.Size(184, 21);
            this.cmbMotor.TabIndex = 0;
            this.cmbMotor.DropDown += new System.EventHandler(this.cmbMotor_DropDown);
            this.cmbMotor.SelectedIndexChanged += new System.EventHandler(this.cmbMotor_SelectedIndexChanged);
            this.cmbMotor.SelectionChangeCommitted += new System.EventHandler(this.cmbMotor_SelectionChangeCommitted);
            // 
            // tbpFeedback
            // 
            this.tbpFeedback.Controls.Add(this.btnAdvFeedback);
            this.tbpFeedback.Controls.Add(this.grpPrimaryFeedback);
            this.tbpFeedback.Location = new System.Drawing.Point(4, 22);
            this.tbpFeedback.Name = "tbpFeedback";
            this.tbpFeedback.Size = new System.Drawing.Size(480, 374);
            this.tbpFeedback.TabIndex = 2;
            this.tbpFeedback.Text = "Feedback";
            this.tbpFeedback.ToolTipText = "This is the Feedback Tab Flying Help!!!";
            this.tbpFeedback.Visible = false;
            // 
            // btnAdvFeedback
            // 
            this.btnAdvFeedback.Location = new System.Drawing.Point(176, 312);
            this.btnAdvFeedback.Name = "btnAdvFeedback";
            this.btnAdvFeedback.Size = new System.Drawing.Size(112, 40);
            this.btnAdvFeedback.TabIndex = 2;
            this.btnAdvFeedback.Text = "Click For Advanced Mode";
            this.btnAdvFeedback.Click += new System.EventHandler(this.btnAdvFeedback_Click);
            // 
            // grpPrimaryFeedback
            // 
            this.grpPrimaryFeedback.Controls.Add(this.pnlCommOff);
            this.grpPrimaryFeedback.Controls.Add(this.label84);
            this.grpPrimaryFeedback.Controls.Add(this.lblFeedbackRes);
            this.grpPrimaryFeedback.Controls.Add(this.txtPFBCount);
            this.grpPrimaryFeedback.Controls.Add(this.cmbPriType);
            this.grpPrimaryFeedback.Location = new System.Drawing.Point(32, 16);
            this.grpPrimaryFeedback.Name = "grpPrimaryFeedback";
            this.grpPrimaryFeedback.Size = new System.Drawing.Size(424, 128);
            this.grpPrimaryFeedback.TabIndex = 0;
            this.grpPrimaryFeedback.TabStop = false;
            this.grpPrimaryFeedback.Text = "Primary Feedback";
            // 
            // pnlCommOff
            // 
            this.pnlCommOff.Controls.Add(this.label155);
            this.pnlCommOff.Controls.Add(this.txtCommOff);
            this.pnlCommOff.Controls.Add(this.lblCommOff);
            this.pnlCommOff.Location = new System.Drawing.Point(216, 72);
            this.pnlCommOff.Name = "pnlCommOff";
            this.pnlCommOff.Size = new System.Drawing.Size(200, 48);
            this.pnlCommOff.TabIndex = 4;
            this.pnlCommOff.Visible = false;
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(128, 24);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(45, 16);
            this.label155.TabIndex = 2;
            this.label155.Text = "degrees";
            // 
            // txtCommOff
            // 
            this.txtCommOff.Location = new System.Drawing.Point(16, 24);
            this.txtCommOff.Name = "txtCommOff";
            this.txtCommOff.Size = new System.Drawing.Size(104, 21);
            this.txtCommOff.TabIndex = 1;
            this.txtCommOff.Text = "";
            this.toolTip1.SetToolTip(this.txtCommOff, "CommOff");
            this.txtCommOff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommOff_KeyPress);
            this.txtCommOff.Validating += new System.ComponentModel.CancelEventHandler(this.txtCommOff_Validating);
            this.txtCommOff.Leave += new System.EventHandler(this.txtCommOff_Leave);
            this.txtCommOff.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCommOff_KeyUp);
            this.txtCommOff.Enter += new System.EventHandler(this.txtCommOff_Enter);
            // 
            // lblCommOff
            // 
            this.lblCommOff.AutoSize = true;
            this.lblCommOff.Location = new System.Drawing.Point(16, 8);
            this.lblCommOff.Name = "lblCommOff";
            this.lblCommOff.Size = new System.Drawing.Size(105, 16);
            this.lblCommOff.TabIndex = 0;
            this.lblCommOff.Text = "Commutation Offset";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(32, 24);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(29, 16);
            this.label84.TabIndex = 3;
            this.label84.Text = "Type";
            // 
            // lblFeedbackRes
            // 
            this.lblFeedbackRes.AutoSize = true;
            this.lblFeedbackRes.Location = new System.Drawing.Point(232, 24);
            this.lblFeedbackRes.Name = "lblFeedbackRes";
            this.lblFeedbackRes.Size = new System.Drawing.Size(146, 16);
            this.lblFeedbackRes.TabIndex = 2;
            this.lblFeedbackRes.Text = "Feedback counts/Motor Rev";
            // 
            // txtPFBCount
            // 
            this.txtPFBCount.Location = new System.Drawing.Point(232, 40);
            this.txtPFBCount.Name = "txtPFBCount";
            this.txtPFBCount.Size = new System.Drawing.Size(160, 21);
            this.txtPFBCount.TabIndex = 1;
            this.txtPFBCount.Text = "65536";
            this.toolTip1.SetToolTip(this.txtPFBCount, "ENCIN1LINES");
            this.txtPFBCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPFBCount_KeyPress);
            this.txtPFBCount.Validating += new System.ComponentModel.CancelEventHandler(this.txtPFBCount_Validating);
            this.txtPFBCount.Leave += new System.EventHandler(this.txtPFBCount_Leave);
            this.txtPFBCount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPFBCount_KeyUp);
            this.txtPFBCount.Enter += new System.EventHandler(this.txtPFBCount_Enter);
            // 
            // cmbPriType
            // 
            this.cmbPriType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriType.Items.AddRange(new object[] {
            "Smart Feedback Device",
            "Comcoder"});
            this.cmbPriType.Location = new System.Drawing.Point(32, 40);
            this.cmbPriType.Name = "cmbPriType";
        }
	}
}
