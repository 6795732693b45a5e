/*
 * Lays out the tuning, gearing and fault tabs of the configure control and wires inputs to their
 * handlers.
 */
#pragma warning disable 1591

namespace LanraBex
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Diagnostics;
	using ADODB;
	using Gigasoft.ProEssentials;

	/// <summary>
	/// Configure Control Component
	/// </summary>
	public partial class ctlConfigure : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Tooltips on most inputs name a drive parameter, such as Kvp or GEARMODE.
		/// </summary>
		private void InitializeComponentPart2()
		{
			// 
			// lblEncOut
			// 
			this.lblEncOut.Size = new System.Drawing.Size(59, 16);
			this.lblEncOut.TabIndex = 0;
			this.lblEncOut.Text = "Line Count";
			// 
			// grpSelSFDParam
			// 
			this.grpSelSFDParam.Controls.Add(this.cmbSelSFDParam);
			this.grpSelSFDParam.Location = new System.Drawing.Point(8, 280);
			this.grpSelSFDParam.Name = "grpSelSFDParam";
			this.grpSelSFDParam.Size = new System.Drawing.Size(224, 64);
			this.grpSelSFDParam.TabIndex = 25;
			this.grpSelSFDParam.TabStop = false;
			this.grpSelSFDParam.Text = "SFD Setting";
			// 
			// cmbSelSFDParam
			// 
			this.cmbSelSFDParam.Items.AddRange(new object[] {
																"Do not use SFD Params (Drive Mode)",
																"Use SFD Parameters (SFD Mode)"});
			this.cmbSelSFDParam.Location = new System.Drawing.Point(8, 24);
			this.cmbSelSFDParam.Name = "cmbSelSFDParam";
			this.cmbSelSFDParam.Size = new System.Drawing.Size(208, 21);
			this.cmbSelSFDParam.TabIndex = 24;
			this.toolTip1.SetToolTip(this.cmbSelSFDParam, "SelSFDParam");
			this.cmbSelSFDParam.SelectedIndexChanged += new System.EventHandler(this.cmbSelSFDParam_SelectedIndexChanged);
			this.cmbSelSFDParam.SelectionChangeCommitted += new System.EventHandler(this.cmbSelSFDParam_SelectionChangeCommitted);
			// 
			// grpSoftwareEnable
			// 
			this.grpSoftwareEnable.Location = new System.Drawing.Point(248, 280);
			this.grpSoftwareEnable.Name = "grpSoftwareEnable";
			this.grpSoftwareEnable.Size = new System.Drawing.Size(216, 64);
			this.grpSoftwareEnable.TabIndex = 24;
			this.grpSoftwareEnable.TabStop = false;
			this.grpSoftwareEnable.Text = "Software Enable Control";
			// 
			// tbpTuning
			// 
			this.tbpTuning.Controls.Add(this.grpTuning);
			this.tbpTuning.Controls.Add(this.grpAdvTune);
			this.tbpTuning.Controls.Add(this.grpPosTune);
			this.tbpTuning.Controls.Add(this.grpVelTune);
			this.tbpTuning.Controls.Add(this.btnAdvTune);
			this.tbpTuning.Location = new System.Drawing.Point(4, 22);
			this.tbpTuning.Name = "tbpTuning";
			this.tbpTuning.Size = new System.Drawing.Size(480, 366);
			this.tbpTuning.TabIndex = 2;
			this.tbpTuning.Text = "Tuning";
			// 
			// grpTuning
			// 
			this.grpTuning.BackColor = System.Drawing.Color.Khaki;
			this.grpTuning.Controls.Add(this.btnDefaultAll);
			this.grpTuning.Controls.Add(this.btnStiff);
			this.grpTuning.Controls.Add(this.btnMedium);
			this.grpTuning.Controls.Add(this.btnGentle);
			this.grpTuning.Controls.Add(this.pnlBandWidth);
			this.grpTuning.Controls.Add(this.pnlFilterCompare);
			this.grpTuning.Controls.Add(this.lblSFDMode);
			this.grpTuning.Controls.Add(this.trackbarKvp);
			this.grpTuning.Controls.Add(this.txtIR);
			this.grpTuning.Controls.Add(this.label134);
			this.grpTuning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpTuning.Location = new System.Drawing.Point(8, 8);
			this.grpTuning.Name = "grpTuning";
			this.grpTuning.Size = new System.Drawing.Size(456, 136);
			this.grpTuning.TabIndex = 13;
			this.grpTuning.TabStop = false;
			this.grpTuning.Text = "Tuning Assistant";
			// 
			// btnDefaultAll
			// 
			this.btnDefaultAll.Location = new System.Drawing.Point(360, 104);
			this.btnDefaultAll.Name = "btnDefaultAll";
			this.btnDefaultAll.Size = new System.Drawing.Size(80, 24);
			this.btnDefaultAll.TabIndex = 23;
			this.btnDefaultAll.Text = "Default All";
			this.toolTip1.SetToolTip(this.btnDefaultAll, "Click To Reset All Tuning Parameters to their Default Values");
			this.btnDefaultAll.Click += new System.EventHandler(this.btnDefaultAll_Click);
			// 
			// btnStiff
			// 
			this.btnStiff.Location = new System.Drawing.Point(184, 104);
			this.btnStiff.Name = "btnStiff";
			this.btnStiff.Size = new System.Drawing.Size(56, 24);
			this.btnStiff.TabIndex = 22;
			this.btnStiff.Text = "Stiff";
			this.toolTip1.SetToolTip(this.btnStiff, "Click For Stiff Stiffness Tuning Settings (200 Hz Velocity Loop Bandwidth)");
			this.btnStiff.Click += new System.EventHandler(this.btnStiff_Click);
			// 
			// btnMedium
			// 
			this.btnMedium.Location = new System.Drawing.Point(104, 104);
			this.btnMedium.Name = "btnMedium";
			this.btnMedium.Size = new System.Drawing.Size(56, 24);
			this.btnMedium.TabIndex = 21;
			this.btnMedium.Text = "Medium";
			this.toolTip1.SetToolTip(this.btnMedium, "Click For Medium Stiffness Tuning Settings (75 Hz Velocity Loop Bandwidth)");
			this.btnMedium.Click += new System.EventHandler(this.btnMedium_Click);
			// 
			// btnGentle
			// 
			this.btnGentle.Location = new System.Drawing.Point(24, 104);
			this.btnGentle.Name = "btnGentle";
			this.btnGentle.Size = new System.Drawing.Size(56, 24);
			this.btnGentle.TabIndex = 20;
			this.btnGentle.Text = "Gentle";
			this.toolTip1.SetToolTip(this.btnGentle, "Click For Gentle Stiffness Tuning Settings (25 Hz Velocity Loop Bandwidth)");
			this.btnGentle.Click += new System.EventHandler(this.btnGentle_Click);
			// 
			// pnlBandWidth
			// 
			this.pnlBandWidth.Controls.Add(this.grpBandWidth);
			this.pnlBandWidth.Location = new System.Drawing.Point(320, 8);
			this.pnlBandWidth.Name = "pnlBandWidth";
			this.pnlBandWidth.Size = new System.Drawing.Size(120, 72);
			this.pnlBandWidth.TabIndex = 9;
			// 
			// grpBandWidth
			// 
			this.grpBandWidth.Controls.Add(this.lblBandwidth);
			this.grpBandWidth.Location = new System.Drawing.Point(8, 8);
			this.grpBandWidth.Name = "grpBandWidth";
			this.grpBandWidth.Size = new System.Drawing.Size(104, 56);
			this.grpBandWidth.TabIndex = 10;
			this.grpBandWidth.TabStop = false;
			this.grpBandWidth.Text = "Bandwidth (Hz)";
			this.toolTip1.SetToolTip(this.grpBandWidth, "Velocity Loop Bandwidth as determined by Proportional Gain, Inertia Ratio, and Mo" +
				"tor Characteristics");
			// 
			// lblBandwidth
			// 
			this.lblBandwidth.AutoSize = true;
			this.lblBandwidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBandwidth.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblBandwidth.Location = new System.Drawing.Point(32, 16);
			this.lblBandwidth.Name = "lblBandwidth";
			this.lblBandwidth.Size = new System.Drawing.Size(41, 34);
			this.lblBandwidth.TabIndex = 9;
			this.lblBandwidth.Text = "75";
			// 
			// pnlFilterCompare
			// 
			this.pnlFilterCompare.Controls.Add(this.label153);
			this.pnlFilterCompare.Controls.Add(this.label152);
			this.pnlFilterCompare.Controls.Add(this.lblARHPF);
			this.pnlFilterCompare.Controls.Add(this.lblARLPF);
			this.pnlFilterCompare.Location = new System.Drawing.Point(312, 8);
			this.pnlFilterCompare.Name = "pnlFilterCompare";
			this.pnlFilterCompare.Size = new System.Drawing.Size(136, 80);
			this.pnlFilterCompare.TabIndex = 16;
			this.pnlFilterCompare.Visible = false;
			// 
			// label153
			// 
			this.label153.AutoSize = true;
			this.label153.ForeColor = System.Drawing.SystemColors.Desktop;
			this.label153.Location = new System.Drawing.Point(16, 64);
			this.label153.Name = "label153";
			this.label153.Size = new System.Drawing.Size(102, 16);
			this.label153.TabIndex = 3;
			this.label153.Text = "Kvp is TOO High!!!";
			// 
			// label152
			// 
			this.label152.AutoSize = true;
			this.label152.Location = new System.Drawing.Point(56, 24);
			this.label152.Name = "label152";
			this.label152.Size = new System.Drawing.Size(22, 16);
			this.label152.TabIndex = 2;
			this.label152.Text = "OR";
			// 
			// lblARHPF
			// 
			this.lblARHPF.AutoSize = true;
			this.lblARHPF.ForeColor = System.Drawing.Color.Red;
			this.lblARHPF.Location = new System.Drawing.Point(16, 40);
			this.lblARHPF.Name = "lblARHPF";
			this.lblARHPF.Size = new System.Drawing.Size(114, 16);
			this.lblARHPF.TabIndex = 1;
			this.lblARHPF.Text = "BandWidth > ARHPF";
			// 
			// lblARLPF
			// 
			this.lblARLPF.AutoSize = true;
			this.lblARLPF.ForeColor = System.Drawing.Color.Red;
			this.lblARLPF.Location = new System.Drawing.Point(16, 8);
			this.lblARLPF.Name = "lblARLPF";
			this.lblARLPF.Size = new System.Drawing.Size(113, 16);
			this.lblARLPF.TabIndex = 0;
			this.lblARLPF.Text = "BandWidth > ARLPF";
			// 
			// lblSFDMode
			// 
			this.lblSFDMode.AutoSize = true;
			this.lblSFDMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSFDMode.ForeColor = System.Drawing.Color.Firebrick;
			this.lblSFDMode.Location = new System.Drawing.Point(32, 24);
			this.lblSFDMode.Name = "lblSFDMode";
			this.lblSFDMode.Size = new System.Drawing.Size(0, 16);
			this.lblSFDMode.TabIndex = 13;
			// 
			// trackbarKvp
			// 
			this.trackbarKvp.BackColor = System.Drawing.Color.LightGreen;
			this.trackbarKvp.Location = new System.Drawing.Point(16, 32);
			this.trackbarKvp.Maximum = 200;
			this.trackbarKvp.Minimum = 1;
			this.trackbarKvp.Name = "trackbarKvp";
			this.trackbarKvp.Size = new System.Drawing.Size(280, 45);
			this.trackbarKvp.TabIndex = 4;
			this.trackbarKvp.TickFrequency = 2;
			this.trackbarKvp.Value = 30;
			this.trackbarKvp.ValueChanged += new System.EventHandler(this.trackbarKvp_ValueChanged);
			// 
			// txtIR
			// 
			this.txtIR.Location = new System.Drawing.Point(264, 112);
			this.txtIR.Name = "txtIR";
			this.txtIR.Size = new System.Drawing.Size(72, 20);
			this.txtIR.TabIndex = 11;
			this.txtIR.Text = "1.0";
			this.toolTip1.SetToolTip(this.txtIR, "JRATIO");
			this.txtIR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIR_KeyPress);
			this.txtIR.Validating += new System.ComponentModel.CancelEventHandler(this.txtIR_Validating);
			this.txtIR.Leave += new System.EventHandler(this.txtIR_Leave);
			this.txtIR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtIR_KeyUp);
			this.txtIR.Enter += new System.EventHandler(this.txtIR_Enter);
			// 
			// label134
			// 
			this.label134.AutoSize = true;
			this.label134.Location = new System.Drawing.Point(264, 96);
			this.label134.Name = "label134";
			this.label134.Size = new System.Drawing.Size(68, 16);
			this.label134.TabIndex = 12;
			this.label134.Text = "Inertia Ratio";
			// 
			// grpAdvTune
			// 
			this.grpAdvTune.Controls.Add(this.label98);
			this.grpAdvTune.Controls.Add(this.label97);
			this.grpAdvTune.Controls.Add(this.label41);
			this.grpAdvTune.Controls.Add(this.label40);
			this.grpAdvTune.Controls.Add(this.label27);
			this.grpAdvTune.Controls.Add(this.label25);
			this.grpAdvTune.Controls.Add(this.txtBqDz);
			this.grpAdvTune.Controls.Add(this.txtBqNz);
			this.grpAdvTune.Controls.Add(this.txtBqDf0);
			this.grpAdvTune.Controls.Add(this.txtBqNf0);
			this.grpAdvTune.Location = new System.Drawing.Point(288, 152);
			this.grpAdvTune.Name = "grpAdvTune";
			this.grpAdvTune.Size = new System.Drawing.Size(176, 168);
			this.grpAdvTune.TabIndex = 2;
			this.grpAdvTune.TabStop = false;
			this.grpAdvTune.Text = "Anti-Resonant Filters";
			this.grpAdvTune.Visible = false;
			// 
			// label98
			// 
			this.label98.AutoSize = true;
			this.label98.Location = new System.Drawing.Point(152, 64);
			this.label98.Name = "label98";
			this.label98.Size = new System.Drawing.Size(17, 16);
			this.label98.TabIndex = 9;
			this.label98.Text = "Hz";
			// 
			// label97
			// 
			this.label97.AutoSize = true;
			this.label97.Location = new System.Drawing.Point(152, 32);
			this.label97.Name = "label97";
			this.label97.Size = new System.Drawing.Size(17, 16);
			this.label97.TabIndex = 8;
			this.label97.Text = "Hz";
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(8, 136);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(44, 16);
			this.label41.TabIndex = 7;
			this.label41.Text = "ARHPD";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(8, 104);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(45, 16);
			this.label40.TabIndex = 6;
			this.label40.Text = "ARLPD";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(8, 72);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(43, 16);
			this.label27.TabIndex = 5;
			this.label27.Text = "ARHPF";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(8, 40);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(41, 16);
			this.label25.TabIndex = 4;
			this.label25.Text = "ARLPF";
			// 
			// txtBqDz
			// 
			this.txtBqDz.Location = new System.Drawing.Point(64, 128);
			this.txtBqDz.Name = "txtBqDz";
			this.txtBqDz.Size = new System.Drawing.Size(80, 20);
			this.txtBqDz.TabIndex = 3;
			this.txtBqDz.Text = "";
			this.toolTip1.SetToolTip(this.txtBqDz, "ARHPD");
			this.txtBqDz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBqDz_KeyPress);
			this.txtBqDz.Validating += new System.ComponentModel.CancelEventHandler(this.txtBqDz_Validating);
			this.txtBqDz.Leave += new System.EventHandler(this.txtBqDz_Leave);
			this.txtBqDz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBqDz_KeyUp);
			this.txtBqDz.Enter += new System.EventHandler(this.txtBqDz_Enter);
			// 
			// txtBqNz
			// 
			this.txtBqNz.Location = new System.Drawing.Point(64, 96);
			this.txtBqNz.Name = "txtBqNz";
			this.txtBqNz.Size = new System.Drawing.Size(80, 20);
			this.txtBqNz.TabIndex = 2;
			this.txtBqNz.Text = "";
			this.toolTip1.SetToolTip(this.txtBqNz, "ARLPD");
			this.txtBqNz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBqNz_KeyPress);
			this.txtBqNz.Validating += new System.ComponentModel.CancelEventHandler(this.txtBqNz_Validating);
			this.txtBqNz.Leave += new System.EventHandler(this.txtBqNz_Leave);
			this.txtBqNz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBqNz_KeyUp);
			this.txtBqNz.Enter += new System.EventHandler(this.txtBqNz_Enter);
			// 
			// txtBqDf0
			// 
			this.txtBqDf0.Location = new System.Drawing.Point(64, 64);
			this.txtBqDf0.Name = "txtBqDf0";
			this.txtBqDf0.Size = new System.Drawing.Size(80, 20);
			this.txtBqDf0.TabIndex = 1;
			this.txtBqDf0.Text = "";
			this.toolTip1.SetToolTip(this.txtBqDf0, "ARHPF");
			this.txtBqDf0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBqDf0_KeyPress);
			this.txtBqDf0.Validating += new System.ComponentModel.CancelEventHandler(this.txtBqDf0_Validating);
			this.txtBqDf0.Leave += new System.EventHandler(this.txtBqDf0_Leave);
			this.txtBqDf0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBqDf0_KeyUp);
			this.txtBqDf0.Enter += new System.EventHandler(this.txtBqDf0_Enter);
			// 
			// txtBqNf0
			// 
			this.txtBqNf0.Location = new System.Drawing.Point(64, 32);
			this.txtBqNf0.Name = "txtBqNf0";
			this.txtBqNf0.Size = new System.Drawing.Size(80, 20);
			this.txtBqNf0.TabIndex = 0;
			this.txtBqNf0.Text = "";
			this.toolTip1.SetToolTip(this.txtBqNf0, "ARLPF");
			this.txtBqNf0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBqNf0_KeyPress);
			this.txtBqNf0.Validating += new System.ComponentModel.CancelEventHandler(this.txtBqNf0_Validating);
			this.txtBqNf0.Leave += new System.EventHandler(this.txtBqNf0_Leave);
			this.txtBqNf0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBqNf0_KeyUp);
			this.txtBqNf0.Enter += new System.EventHandler(this.txtBqNf0_Enter);
			// 
			// grpPosTune
			// 
			this.grpPosTune.Controls.Add(this.label150);
			this.grpPosTune.Controls.Add(this.label146);
			this.grpPosTune.Controls.Add(this.label24);
			this.grpPosTune.Controls.Add(this.label23);
			this.grpPosTune.Controls.Add(this.txtKvff);
			this.grpPosTune.Controls.Add(this.txtKpp);
			this.grpPosTune.Location = new System.Drawing.Point(8, 240);
			this.grpPosTune.Name = "grpPosTune";
			this.grpPosTune.Size = new System.Drawing.Size(272, 80);
			this.grpPosTune.TabIndex = 1;
			this.grpPosTune.TabStop = false;
			this.grpPosTune.Text = "Position Loop Tuning";
			this.grpPosTune.Visible = false;
			// 
			// label150
			// 
			this.label150.AutoSize = true;
			this.label150.Location = new System.Drawing.Point(248, 40);
			this.label150.Name = "label150";
			this.label150.Size = new System.Drawing.Size(14, 16);
			this.label150.TabIndex = 5;
			this.label150.Text = "%";
			// 
			// label146
			// 
			this.label146.AutoSize = true;
			this.label146.Location = new System.Drawing.Point(88, 40);
			this.label146.Name = "label146";
			this.label146.Size = new System.Drawing.Size(17, 16);
			this.label146.TabIndex = 4;
			this.label146.Text = "Hz";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(160, 24);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(95, 16);
			this.label24.TabIndex = 3;
			this.label24.Text = "Feedforward Gain";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(16, 24);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(92, 16);
			this.label23.TabIndex = 2;
			this.label23.Text = "Proportional Gain";
			// 
			// txtKvff
			// 
			this.txtKvff.Location = new System.Drawing.Point(160, 40);
			this.txtKvff.Name = "txtKvff";
			this.txtKvff.Size = new System.Drawing.Size(80, 20);
			this.txtKvff.TabIndex = 1;
			this.txtKvff.Text = "";
			this.toolTip1.SetToolTip(this.txtKvff, "Kvff");
			this.txtKvff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKvff_KeyPress);
			this.txtKvff.Validating += new System.ComponentModel.CancelEventHandler(this.txtKvff_Validating);
			this.txtKvff.Leave += new System.EventHandler(this.txtKvff_Leave);
			this.txtKvff.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtKvff_KeyUp);
			this.txtKvff.Enter += new System.EventHandler(this.txtKvff_Enter);
			// 
			// txtKpp
			// 
			this.txtKpp.Location = new System.Drawing.Point(16, 40);
			this.txtKpp.Name = "txtKpp";
			this.txtKpp.Size = new System.Drawing.Size(64, 20);
			this.txtKpp.TabIndex = 0;
			this.txtKpp.Text = "";
			this.toolTip1.SetToolTip(this.txtKpp, "Kpp");
			this.txtKpp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKpp_KeyPress);
			this.txtKpp.Validating += new System.ComponentModel.CancelEventHandler(this.txtKpp_Validating);
			this.txtKpp.Leave += new System.EventHandler(this.txtKpp_Leave);
			this.txtKpp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtKpp_KeyUp);
			this.txtKpp.Enter += new System.EventHandler(this.txtKpp_Enter);
			// 
			// grpVelTune
			// 
			this.grpVelTune.Controls.Add(this.label140);
			this.grpVelTune.Controls.Add(this.label145);
			this.grpVelTune.Controls.Add(this.label22);
			this.grpVelTune.Controls.Add(this.label17);
			this.grpVelTune.Controls.Add(this.txtKvp);
			this.grpVelTune.Controls.Add(this.txtKvi);
			this.grpVelTune.Location = new System.Drawing.Point(8, 152);
			this.grpVelTune.Name = "grpVelTune";
			this.grpVelTune.Size = new System.Drawing.Size(272, 80);
			this.grpVelTune.TabIndex = 0;
			this.grpVelTune.TabStop = false;
			this.grpVelTune.Text = "Velocity Loop Tuning";
			this.grpVelTune.Visible = false;
			// 
			// label140
			// 
			this.label140.AutoSize = true;
			this.label140.Location = new System.Drawing.Point(88, 40);
			this.label140.Name = "label140";
			this.label140.Size = new System.Drawing.Size(59, 16);
			this.label140.TabIndex = 4;
			this.label140.Text = "Arms/rad/s";
			// 
			// label145
			// 
			this.label145.AutoSize = true;
			this.label145.Location = new System.Drawing.Point(248, 40);
			this.label145.Name = "label145";
			this.label145.Size = new System.Drawing.Size(17, 16);
			this.label145.TabIndex = 5;
			this.label145.Text = "Hz";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(160, 24);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(69, 16);
			this.label22.TabIndex = 3;
			this.label22.Text = "Integral Gain";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(16, 24);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(92, 16);
			this.label17.TabIndex = 2;
			this.label17.Text = "Proportional Gain";
			// 
			// txtKvp
			// 
			this.txtKvp.Location = new System.Drawing.Point(16, 40);
			this.txtKvp.Name = "txtKvp";
			this.txtKvp.Size = new System.Drawing.Size(64, 20);
			this.txtKvp.TabIndex = 0;
			this.txtKvp.Text = "";
			this.toolTip1.SetToolTip(this.txtKvp, "Kvp");
			this.txtKvp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKvp_KeyPress);
			this.txtKvp.Validating += new System.ComponentModel.CancelEventHandler(this.txtKvp_Validating);
			this.txtKvp.Leave += new System.EventHandler(this.txtKvp_Leave);
			this.txtKvp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtKvp_KeyUp);
			this.txtKvp.Enter += new System.EventHandler(this.txtKvp_Enter);
			// 
			// txtKvi
			// 
			this.txtKvi.Location = new System.Drawing.Point(160, 40);
			this.txtKvi.Name = "txtKvi";
			this.txtKvi.Size = new System.Drawing.Size(80, 20);
			this.txtKvi.TabIndex = 1;
			this.txtKvi.Text = "";
			this.toolTip1.SetToolTip(this.txtKvi, "Kvi");
			this.txtKvi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKvi_KeyPress);
			this.txtKvi.Validating += new System.ComponentModel.CancelEventHandler(this.txtKvi_Validating);
			this.txtKvi.Leave += new System.EventHandler(this.txtKvi_Leave);
			this.txtKvi.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtKvi_KeyUp);
			this.txtKvi.Enter += new System.EventHandler(this.txtKvi_Enter);
			// 
			// btnAdvTune
			// 
			this.btnAdvTune.Location = new System.Drawing.Point(184, 328);
			this.btnAdvTune.Name = "btnAdvTune";
			this.btnAdvTune.Size = new System.Drawing.Size(104, 32);
			this.btnAdvTune.TabIndex = 3;
			this.btnAdvTune.Text = "Click For Advanced Mode";
			this.btnAdvTune.Click += new System.EventHandler(this.btnAdvTune_Click);
			// 
			// tbpGearing
			// 
			this.tbpGearing.Controls.Add(this.btnAdvGearing);
			this.tbpGearing.Controls.Add(this.grpDigital2);
			this.tbpGearing.Controls.Add(this.grpDigital1);
			this.tbpGearing.Location = new System.Drawing.Point(4, 22);
			this.tbpGearing.Name = "tbpGearing";
			this.tbpGearing.Size = new System.Drawing.Size(480, 366);
			this.tbpGearing.TabIndex = 1;
			this.tbpGearing.Text = "Gearing";
			// 
			// btnAdvGearing
			// 
			this.btnAdvGearing.Location = new System.Drawing.Point(184, 216);
			this.btnAdvGearing.Name = "btnAdvGearing";
			this.btnAdvGearing.Size = new System.Drawing.Size(112, 40);
			this.btnAdvGearing.TabIndex = 5;
			this.btnAdvGearing.Text = "Click For Advanced Mode";
			this.btnAdvGearing.Click += new System.EventHandler(this.btnAdvGearing_Click);
			// 
			// grpDigital2
			// 
			this.grpDigital2.Controls.Add(this.label15);
			this.grpDigital2.Controls.Add(this.txtSysUnitPulses);
			this.grpDigital2.Controls.Add(this.label10);
			this.grpDigital2.Controls.Add(this.lblUnit1);
			this.grpDigital2.Controls.Add(this.txtCmdPulse);
			this.grpDigital2.Location = new System.Drawing.Point(216, 32);
			this.grpDigital2.Name = "grpDigital2";
			this.grpDigital2.Size = new System.Drawing.Size(248, 152);
			this.grpDigital2.TabIndex = 4;
			this.grpDigital2.TabStop = false;
			this.grpDigital2.Text = "Electronic Gearing Command Ratio";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(144, 47);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(66, 16);
			this.label15.TabIndex = 9;
			this.label15.Text = "Input Pulses";
			// 
			// txtSysUnitPulses
			// 
			this.txtSysUnitPulses.Location = new System.Drawing.Point(32, 48);
			this.txtSysUnitPulses.Name = "txtSysUnitPulses";
			this.txtSysUnitPulses.Size = new System.Drawing.Size(96, 20);
			this.txtSysUnitPulses.TabIndex = 13;
			this.txtSysUnitPulses.Text = "1";
			this.toolTip1.SetToolTip(this.txtSysUnitPulses, "EGEARI");
			this.txtSysUnitPulses.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSysUnitPulses_KeyPress);
			this.txtSysUnitPulses.Validating += new System.ComponentModel.CancelEventHandler(this.txtSysUnitPulses_Validating);
			this.txtSysUnitPulses.Leave += new System.EventHandler(this.txtSysUnitPulses_Leave);
			this.txtSysUnitPulses.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysUnitPulses_KeyUp);
			this.txtSysUnitPulses.Enter += new System.EventHandler(this.txtSysUnitPulses_Enter);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(24, 72);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(210, 16);
			this.label10.TabIndex = 12;
			this.label10.Text = "_________________________________";
			// 
			// lblUnit1
			// 
			this.lblUnit1.AutoSize = true;
			this.lblUnit1.Location = new System.Drawing.Point(144, 107);
			this.lblUnit1.Name = "lblUnit1";
			this.lblUnit1.Size = new System.Drawing.Size(62, 16);
			this.lblUnit1.TabIndex = 11;
			this.lblUnit1.Text = "Motor Revs";
			// 
			// txtCmdPulse
			// 
			this.txtCmdPulse.Location = new System.Drawing.Point(32, 104);
			this.txtCmdPulse.Name = "txtCmdPulse";
			this.txtCmdPulse.Size = new System.Drawing.Size(96, 20);
			this.txtCmdPulse.TabIndex = 0;
			this.txtCmdPulse.Text = "65536";
			this.toolTip1.SetToolTip(this.txtCmdPulse, "EGEARO");
			this.txtCmdPulse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCmdPulse_KeyPress);
			this.txtCmdPulse.Validating += new System.ComponentModel.CancelEventHandler(this.txtCmdPulse_Validating);
			this.txtCmdPulse.Leave += new System.EventHandler(this.txtCmdPulse_Leave);
			this.txtCmdPulse.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCmdPulse_KeyUp);
			this.txtCmdPulse.Enter += new System.EventHandler(this.txtCmdPulse_Enter);
			// 
			// grpDigital1
			// 
			this.grpDigital1.Controls.Add(this.cmbGearMode);
			this.grpDigital1.Controls.Add(this.label8);
			this.grpDigital1.Controls.Add(this.pnlCmdFilter);
			this.grpDigital1.Location = new System.Drawing.Point(16, 32);
			this.grpDigital1.Name = "grpDigital1";
			this.grpDigital1.Size = new System.Drawing.Size(184, 152);
			this.grpDigital1.TabIndex = 3;
			this.grpDigital1.TabStop = false;
			this.grpDigital1.Text = "Gearing Type";
			// 
			// cmbGearMode
			// 
			this.cmbGearMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGearMode.Items.AddRange(new object[] {
															 "None",
															 "Quad Encoder",
															 "Pulse/Direction"});
			this.cmbGearMode.Location = new System.Drawing.Point(16, 40);
			this.cmbGearMode.Name = "cmbGearMode";
			this.cmbGearMode.Size = new System.Drawing.Size(121, 21);
			this.cmbGearMode.TabIndex = 17;
			this.toolTip1.SetToolTip(this.cmbGearMode, "GEARMODE");
			this.cmbGearMode.SelectedIndexChanged += new System.EventHandler(this.cmbGearMode_SelectedIndexChanged);
			this.cmbGearMode.SelectionChangeCommitted += new System.EventHandler(this.cmbGearMode_SelectionChangeCommitted);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(16, 24);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(88, 16);
			this.label8.TabIndex = 9;
			this.label8.Text = "Command Mode";
			// 
			// pnlCmdFilter
			// 
			this.pnlCmdFilter.Controls.Add(this.cmbGearFilt);
			this.pnlCmdFilter.Controls.Add(this.label7);
			this.pnlCmdFilter.Controls.Add(this.label9);
			this.pnlCmdFilter.Location = new System.Drawing.Point(8, 80);
			this.pnlCmdFilter.Name = "pnlCmdFilter";
			this.pnlCmdFilter.Size = new System.Drawing.Size(168, 56);
			this.pnlCmdFilter.TabIndex = 6;
			this.pnlCmdFilter.Visible = false;
			// 
			// cmbGearFilt
			// 
			this.cmbGearFilt.Items.AddRange(new object[] {
															 "2.5",
															 "5",
															 "10",
															 "20",
															 "40",
															 "80",
															 "159",
															 "318"});
			this.cmbGearFilt.Location = new System.Drawing.Point(8, 24);
			this.cmbGearFilt.Name = "cmbGearFilt";
			this.cmbGearFilt.Size = new System.Drawing.Size(121, 21);
			this.cmbGearFilt.TabIndex = 17;
			this.toolTip1.SetToolTip(this.cmbGearFilt, "GEARFILT");
			this.cmbGearFilt.SelectedIndexChanged += new System.EventHandler(this.cmbGearFilt_SelectedIndexChanged);
			this.cmbGearFilt.SelectionChangeCommitted += new System.EventHandler(this.cmbGearFilt_SelectionChangeCommitted);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(144, 24);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(17, 16);
			this.label7.TabIndex = 16;
			this.label7.Text = "Hz";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(8, 8);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(85, 16);
			this.label9.TabIndex = 10;
			this.label9.Text = "Command Filter";
			// 
			// tbpFaultSetup
			// 
			this.tbpFaultSetup.Controls.Add(this.groupBox23);
			this.tbpFaultSetup.Controls.Add(this.groupBox12);
			this.tbpFaultSetup.Location = new System.Drawing.Point(4, 22);
			this.tbpFaultSetup.Name = "tbpFaultSetup";
			this.tbpFaultSetup.Size = new System.Drawing.Size(480, 366);
			this.tbpFaultSetup.TabIndex = 3;
			this.tbpFaultSetup.Text = "Fault/Disable Conditions";
			// 
			// groupBox23
			// 
			this.groupBox23.Controls.Add(this.label160);
			this.groupBox23.Controls.Add(this.pnlDecDis);
			this.groupBox23.Controls.Add(this.cmbStopMode);
			this.groupBox23.Location = new System.Drawing.Point(24, 168);
			this.groupBox23.Name = "groupBox23";
			this.groupBox23.Size = new System.Drawing.Size(432, 152);
			this.groupBox23.TabIndex = 5;
			this.groupBox23.TabStop = false;
			this.groupBox23.Text = "Drive Disable Condition";
			// 
			// label160
			// 
			this.label160.AutoSize = true;
			this.label160.Location = new System.Drawing.Point(32, 24);
			this.label160.Name = "label160";
			this.label160.Size = new System.Drawing.Size(309, 16);
			this.label160.TabIndex = 6;
			this.label160.Text = "If the drive becomes hardware AND software disabled then...";
			// 
			// pnlDecDis
			// 
			this.pnlDecDis.Controls.Add(this.groupBox24);
			this.pnlDecDis.Location = new System.Drawing.Point(24, 72);
			this.pnlDecDis.Name = "pnlDecDis";
			this.pnlDecDis.Size = new System.Drawing.Size(392, 72);
			this.pnlDecDis.TabIndex = 5;
			// 
			// groupBox24
			// 
			this.groupBox24.Controls.Add(this.label50);
			this.groupBox24.Controls.Add(this.txtStopModeVel0);
			this.groupBox24.Controls.Add(this.label104);
			this.groupBox24.Controls.Add(this.txtDecDis);
			this.groupBox24.Location = new System.Drawing.Point(8, 8);
			this.groupBox24.Name = "groupBox24";
			this.groupBox24.Size = new System.Drawing.Size(376, 56);
			this.groupBox24.TabIndex = 9;
			this.groupBox24.TabStop = false;
			this.groupBox24.Text = "Drive Disable Procedure Settings";
			this.toolTip1.SetToolTip(this.groupBox24, "Drive Disable Procedure:\n1. Switch over the drive to velocity mode (OPMODE=0).\n2." +
				" Decelerate motor at disable ramp (DECDIS) down to standstill speed (VEL0).");
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(304, 24);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(29, 16);
			this.label50.TabIndex = 11;
			this.label50.Text = "RPM";
			// 
			// txtStopModeVel0
			// 
			this.txtStopModeVel0.Location = new System.Drawing.Point(224, 24);
			this.txtStopModeVel0.Name = "txtStopModeVel0";
			this.txtStopModeVel0.Size = new System.Drawing.Size(72, 20);
			this.txtStopModeVel0.TabIndex = 10;
			this.txtStopModeVel0.Text = "";
			this.toolTip1.SetToolTip(this.txtStopModeVel0, "VEL0");
			// 
			// label104
			// 
			this.label104.AutoSize = true;
			this.label104.Location = new System.Drawing.Point(120, 24);
			this.label104.Name = "label104";
			this.label104.Size = new System.Drawing.Size(38, 16);
			this.label104.TabIndex = 9;
			this.label104.Text = "RPM/s";
			// 
			// txtDecDis
			// 
			this.txtDecDis.Location = new System.Drawing.Point(40, 24);
			this.txtDecDis.Name = "txtDecDis";
			this.txtDecDis.Size = new System.Drawing.Size(72, 20);
			this.txtDecDis.TabIndex = 7;
			this.txtDecDis.Text = "";
			this.toolTip1.SetToolTip(this.txtDecDis, "DECDIS");
			// 
			// cmbStopMode
			// 
			this.cmbStopMode.Items.AddRange(new object[] {
															 "the output stage is immediately disabled and the motor coasts to a stop.",
															 "a drive disable (controlled stop) procedure is initiated."});
			this.cmbStopMode.Location = new System.Drawing.Point(32, 40);
			this.cmbStopMode.Name = "cmbStopMode";
			this.cmbStopMode.Size = new System.Drawing.Size(376, 21);
			this.cmbStopMode.TabIndex = 2;
			this.toolTip1.SetToolTip(this.cmbStopMode, "STOPMODE");
			this.cmbStopMode.SelectedIndexChanged += new System.EventHandler(this.cmbStopMode_SelectedIndexChanged);
			this.cmbStopMode.SelectionChangeCommitted += new System.EventHandler(this.cmbStopMode_SelectionChangeCommitted);
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.label159);
			this.groupBox12.Controls.Add(this.pnlDecStop);
			this.groupBox12.Controls.Add(this.cmbActFault);
			this.groupBox12.Location = new System.Drawing.Point(24, 8);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(432, 152);
			this.groupBox12.TabIndex = 4;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Drive Fault Condition";
			// 
			// label159
			// 
			this.label159.AutoSize = true;
			this.label159.Location = new System.Drawing.Point(32, 24);
			this.label159.Name = "label159";
			this.label159.Size = new System.Drawing.Size(121, 16);
			this.label159.TabIndex = 5;
			this.label159.Text = "If the drive faults then...";
			// 
			// pnlDecStop
			// 
			this.pnlDecStop.Controls.Add(this.groupBox25);
			this.pnlDecStop.Location = new System.Drawing.Point(24, 72);
			this.pnlDecStop.Name = "pnlDecStop";
			this.pnlDecStop.Size = new System.Drawing.Size(392, 72);
			this.pnlDecStop.TabIndex = 4;
			// 
			// groupBox25
			// 
			this.groupBox25.Controls.Add(this.label62);
			this.groupBox25.Controls.Add(this.txtActFaultVel0);
			this.groupBox25.Controls.Add(this.label77);
			this.groupBox25.Controls.Add(this.txtDecStop);
			this.groupBox25.Location = new System.Drawing.Point(8, 8);
			this.groupBox25.Name = "groupBox25";
			this.groupBox25.Size = new System.Drawing.Size(368, 56);
			this.groupBox25.TabIndex = 8;
			this.groupBox25.TabStop = false;
			this.groupBox25.Text = "Drive Fault Procedure Settings";
			this.toolTip1.SetToolTip(this.groupBox25, "Drive Fault Procedure:\n1. Switch over the drive to velocity mode (OPMODE=0).\n2." +
				" Decelerate motor at stop ramp (DECSTOP) down to standstill speed (VEL0).");
			// 
			// label62
			// 
			this.label62.AutoSize = true;
			this.label62.Location = new System.Drawing.Point(304, 22);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(29, 16);
			this.label62.TabIndex = 10;
			this.label62.Text = "RPM";
			// 
			// txtActFaultVel0
			// 
			this.txtActFaultVel0.Location = new System.Drawing.Point(224, 24);
			this.txtActFaultVel0.Name = "txtActFaultVel0";
			this.txtActFaultVel0.Size = new System.Drawing.Size(72, 20);
			this.txtActFaultVel0.TabIndex = 9;
			this.txtActFaultVel0.Text = "";
			this.toolTip1.SetToolTip(this.txtActFaultVel0, "VEL0");
			// 
			// label77
			// 
			this.label77.AutoSize = true;
			this.label77.Location = new System.Drawing.Point(120, 22);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(38, 16);
			this.label77.TabIndex = 8;
			this.label77.Text = "RPM/s";
			// 
			// txtDecStop
			// 
			this.txtDecStop.Location = new System.Drawing.Point(40, 24);
			this.txtDecStop.Name = "txtDecStop";
			this.txtDecStop.Size = new System.Drawing.Size(72, 20);
			this.txtDecStop.TabIndex = 6;
			this.txtDecStop.Text = "";
			this.toolTip1.SetToolTip(this.txtDecStop, "DECSTOP");
			// 
			// cmbActFault
			// 
			this.cmbActFault.Items.AddRange(new object[] {
															 "the output stage is immediately disabled and the motor coasts to a stop.",
															 "a drive fault (controlled stop) procedure is initiated."});
			this.cmbActFault.Location = new System.Drawing.Point(28, 40);
			this.cmbActFault.Name = "cmbActFault";
			this.cmbActFault.Size = new System.Drawing.Size(376, 21);
			this.cmbActFault.TabIndex = 1;
			this.toolTip1.SetToolTip(this.cmbActFault, "ACTFAULT");
			this.cmbActFault.SelectedIndexChanged += new System.EventHandler(this.cmbActFault_SelectedIndexChanged);
			this.cmbActFault.SelectionChangeCommitted += new System.EventHandler(this.cmbActFault_SelectionChangeCommitted);
			// 
			// tbpFaultThresh
			// 
			this.tbpFaultThresh.Controls.Add(this.grpBusVoltage);
			this.tbpFaultThresh.Controls.Add(this.btnAdvFaultThresh);
			this.tbpFaultThresh.Controls.Add(this.grpDriveIT);
			this.tbpFaultThresh.Controls.Add(this.grpMotorI2T);
			this.tbpFaultThresh.Location = new System.Drawing.Point(4, 22);
			this.tbpFaultThresh.Name = "tbpFaultThresh";
			this.tbpFaultThresh.Size = new System.Drawing.Size(480, 366);
			this.tbpFaultThresh.TabIndex = 4;
			this.tbpFaultThresh.Text = "Fault Thresholds";
			// 
			// grpBusVoltage
			// 
			this.grpBusVoltage.Controls.Add(this.label170);
			this.grpBusVoltage.Controls.Add(this.label169);
			this.grpBusVoltage.Controls.Add(this.label168);
			this.grpBusVoltage.Controls.Add(this.label167);
			this.grpBusVoltage.Controls.Add(this.txtVBusUV);
			this.grpBusVoltage.Controls.Add(this.txtVBusOV);
			this.grpBusVoltage.Location = new System.Drawing.Point(24, 208);
			this.grpBusVoltage.Name = "grpBusVoltage";
			this.grpBusVoltage.Size = new System.Drawing.Size(432, 80);
			this.grpBusVoltage.TabIndex = 3;
			this.grpBusVoltage.TabStop = false;
			this.grpBusVoltage.Text = "Bus Voltage Threshold Settings";
			this.grpBusVoltage.Visible = false;
			// 
			// label170
			// 
			this.label170.AutoSize = true;
			this.label170.Location = new System.Drawing.Point(256, 24);
			this.label170.Name = "label170";
			this.label170.Size = new System.Drawing.Size(105, 16);
			this.label170.TabIndex = 5;
			this.label170.Text = "Under Voltage Fault";
			// 
			// label169
			// 
			this.label169.AutoSize = true;
			this.label169.Location = new System.Drawing.Point(368, 40);
			this.label169.Name = "label169";
			this.label169.Size = new System.Drawing.Size(29, 16);
			this.label169.TabIndex = 4;
			this.label169.Text = "Volts";
			// 
			// label168
			// 
			this.label168.AutoSize = true;
			this.label168.Location = new System.Drawing.Point(160, 40);
			this.label168.Name = "label168";
			this.label168.Size = new System.Drawing.Size(29, 16);
			this.label168.TabIndex = 3;
			this.label168.Text = "Volts";
			// 
			// label167
			// 
			this.label167.AutoSize = true;
			this.label167.Location = new System.Drawing.Point(48, 24);
			this.label167.Name = "label167";
			this.label167.Size = new System.Drawing.Size(98, 16);
			this.label167.TabIndex = 2;
			this.label167.Text = "Over Voltage Fault";
			// 
			// txtVBusUV
			// 
			this.txtVBusUV.Location = new System.Drawing.Point(256, 40);
			this.txtVBusUV.Name = "txtVBusUV";
		}
	}
}
