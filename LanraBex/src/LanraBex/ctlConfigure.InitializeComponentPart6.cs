/*
 * Sets positions, choice lists, tooltips and event handlers for the control's task-profile,
 * summary and drive-setup panels.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using ADODB;

namespace LanraBex
{
	public partial class ctlConfigure : System.Windows.Forms.UserControl
	{
		private void InitializeComponentPart6()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctlConfigure));
			this.groupBox22.Location = new System.Drawing.Point(280, 56);
			this.groupBox22.Name = "groupBox22";
			this.groupBox22.Size = new System.Drawing.Size(168, 40);
			this.groupBox22.TabIndex = 111;
			this.groupBox22.TabStop = false;
			this.toolTip1.SetToolTip(this.groupBox22, "Check the box to specify task to be executed immediately following a Home Move");
			// 
			// label149
			// 
			this.label149.AutoSize = true;
			this.label149.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label149.ForeColor = System.Drawing.Color.Red;
			this.label149.Location = new System.Drawing.Point(32, 16);
			this.label149.Name = "label149";
			this.label149.Size = new System.Drawing.Size(124, 16);
			this.label149.TabIndex = 111;
			this.label149.Text = "Executes After Homing";
			// 
			// chkNREFMT
			// 
			this.chkNREFMT.Location = new System.Drawing.Point(8, 16);
			this.chkNREFMT.Name = "chkNREFMT";
			this.chkNREFMT.Size = new System.Drawing.Size(16, 16);
			this.chkNREFMT.TabIndex = 110;
			// 
			// pnlStartTaskSetup
			// 
			this.pnlStartTaskSetup.Controls.Add(this.cmbTaskSelType);
			this.pnlStartTaskSetup.Controls.Add(this.label2);
			this.pnlStartTaskSetup.Controls.Add(this.cmbTaskStartType);
			this.pnlStartTaskSetup.Controls.Add(this.label136);
			this.pnlStartTaskSetup.Location = new System.Drawing.Point(96, 8);
			this.pnlStartTaskSetup.Name = "pnlStartTaskSetup";
			this.pnlStartTaskSetup.Size = new System.Drawing.Size(328, 40);
			this.pnlStartTaskSetup.TabIndex = 108;
			// 
			// cmbTaskSelType
			// 
			this.cmbTaskSelType.Items.AddRange(new object[] {
																"BCD",
																"Input 2 (Lo to Hi)",
																"Input 3 (Lo to Hi)",
																"Input 4 (Lo to Hi)",
																"Input 5 (Lo to Hi)",
																"Input 6 (Lo to Hi)",
																"Input 7 (Lo to Hi)",
																"Input 8 (Lo to Hi)",
																"Input 9 (Lo to Hi)",
																"Input 10 (Lo to Hi)"});
			this.cmbTaskSelType.Location = new System.Drawing.Point(192, 16);
			this.cmbTaskSelType.Name = "cmbTaskSelType";
			this.cmbTaskSelType.Size = new System.Drawing.Size(120, 21);
			this.cmbTaskSelType.TabIndex = 102;
			this.toolTip1.SetToolTip(this.cmbTaskSelType, "Determines how the particular task will be selected");
			this.cmbTaskSelType.SelectedIndexChanged += new System.EventHandler(this.cmbTaskSelType_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(192, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(91, 16);
			this.label2.TabIndex = 101;
			this.label2.Text = "Task Select Type";
			// 
			// cmbTaskStartType
			// 
			this.cmbTaskStartType.Items.AddRange(new object[] {
																  "Using Start Move (BCD)",
																  "Using Start Move Discrete - Level",
																  "Using Start Move Discrete - Edge"});
			this.cmbTaskStartType.Location = new System.Drawing.Point(8, 16);
			this.cmbTaskStartType.Name = "cmbTaskStartType";
			this.cmbTaskStartType.Size = new System.Drawing.Size(168, 21);
			this.cmbTaskStartType.TabIndex = 106;
			this.toolTip1.SetToolTip(this.cmbTaskStartType, "Determines how the particular task will be initiated");
			this.cmbTaskStartType.SelectedIndexChanged += new System.EventHandler(this.cmbTaskStartType_SelectedIndexChanged);
			// 
			// label136
			// 
			this.label136.AutoSize = true;
			this.label136.Location = new System.Drawing.Point(8, 0);
			this.label136.Name = "label136";
			this.label136.Size = new System.Drawing.Size(138, 16);
			this.label136.TabIndex = 107;
			this.label136.Text = "Start of the Task Condition";
			// 
			// pnlDwellTime
			// 
			this.pnlDwellTime.Controls.Add(this.txtDwell1);
			this.pnlDwellTime.Controls.Add(this.label13);
			this.pnlDwellTime.Controls.Add(this.label74);
			this.pnlDwellTime.Location = new System.Drawing.Point(360, 96);
			this.pnlDwellTime.Name = "pnlDwellTime";
			this.pnlDwellTime.Size = new System.Drawing.Size(88, 56);
			this.pnlDwellTime.TabIndex = 105;
			// 
			// txtDwell1
			// 
			this.txtDwell1.Location = new System.Drawing.Point(8, 32);
			this.txtDwell1.Name = "txtDwell1";
			this.txtDwell1.Size = new System.Drawing.Size(72, 20);
			this.txtDwell1.TabIndex = 8;
			this.txtDwell1.Text = "0";
			this.toolTip1.SetToolTip(this.txtDwell1, "Amount of dwell time (in milliseconds) after task motion is completed");
			this.txtDwell1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDwell1_KeyPress);
			this.txtDwell1.Validating += new System.ComponentModel.CancelEventHandler(this.txtDwell1_Validating);
			this.txtDwell1.Leave += new System.EventHandler(this.txtDwell1_Leave);
			this.txtDwell1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDwell1_KeyUp);
			this.txtDwell1.Enter += new System.EventHandler(this.txtDwell1_Enter);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(8, 16);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(39, 16);
			this.label13.TabIndex = 82;
			this.label13.Text = "(msec)";
			// 
			// label74
			// 
			this.label74.AutoSize = true;
			this.label74.Location = new System.Drawing.Point(8, 0);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(60, 16);
			this.label74.TabIndex = 78;
			this.label74.Text = "Dwell Time";
			// 
			// pnlRegMove
			// 
			this.pnlRegMove.Controls.Add(this.label52);
			this.pnlRegMove.Controls.Add(this.cmbRegInput);
			this.pnlRegMove.Location = new System.Drawing.Point(200, 56);
			this.pnlRegMove.Name = "pnlRegMove";
			this.pnlRegMove.Size = new System.Drawing.Size(72, 40);
			this.pnlRegMove.TabIndex = 104;
			this.pnlRegMove.Visible = false;
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(8, 0);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(57, 16);
			this.label52.TabIndex = 0;
			this.label52.Text = "REG Input";
			// 
			// cmbRegInput
			// 
			this.cmbRegInput.Items.AddRange(new object[] {
															 "2",
															 "3"});
			this.cmbRegInput.Location = new System.Drawing.Point(8, 16);
			this.cmbRegInput.Name = "cmbRegInput";
			this.cmbRegInput.Size = new System.Drawing.Size(56, 21);
			this.cmbRegInput.TabIndex = 103;
			this.toolTip1.SetToolTip(this.cmbRegInput, "Determines which input will be designated as the registration input");
			// 
			// pnlTime
			// 
			this.pnlTime.Controls.Add(this.label18);
			this.pnlTime.Controls.Add(this.label69);
			this.pnlTime.Controls.Add(this.txtTime1);
			this.pnlTime.Location = new System.Drawing.Point(16, 96);
			this.pnlTime.Name = "pnlTime";
			this.pnlTime.Size = new System.Drawing.Size(200, 56);
			this.pnlTime.TabIndex = 80;
			this.pnlTime.Visible = false;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(72, 16);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(39, 16);
			this.label18.TabIndex = 90;
			this.label18.Text = "(msec)";
			// 
			// label69
			// 
			this.label69.AutoSize = true;
			this.label69.Location = new System.Drawing.Point(72, 0);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(60, 16);
			this.label69.TabIndex = 89;
			this.label69.Text = "Move Time";
			// 
			// txtTime1
			// 
			this.txtTime1.Location = new System.Drawing.Point(72, 32);
			this.txtTime1.Name = "txtTime1";
			this.txtTime1.Size = new System.Drawing.Size(56, 20);
			this.txtTime1.TabIndex = 75;
			this.txtTime1.Text = "";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(16, 8);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(66, 16);
			this.label12.TabIndex = 2;
			this.label12.Text = "Motion Task";
			// 
			// cmbTaskID
			// 
			this.cmbTaskID.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.cmbTaskID.ContextMenu = this.contextMenu1;
			this.cmbTaskID.Items.AddRange(new object[] {
														   "1",
														   "2",
														   "3",
														   "4",
														   "5",
														   "6",
														   "7",
														   "8",
														   "9",
														   "10",
														   "11",
														   "12",
														   "13",
														   "14",
														   "15",
														   "16",
														   "17",
														   "18",
														   "19",
														   "20",
														   "21",
														   "22",
														   "23",
														   "24",
														   "25",
														   "26",
														   "27",
														   "28",
														   "29",
														   "30",
														   "31",
														   "32",
														   "33",
														   "34",
														   "35",
														   "36",
														   "37",
														   "38",
														   "39",
														   "40",
														   "41",
														   "42",
														   "43",
														   "44",
														   "45",
														   "46",
														   "47",
														   "48",
														   "49",
														   "50",
														   "51",
														   "52",
														   "53",
														   "54",
														   "55",
														   "56",
														   "57",
														   "58",
														   "59",
														   "60",
														   "61",
														   "62",
														   "63",
														   "64",
														   "65",
														   "66",
														   "67",
														   "68",
														   "69",
														   "70",
														   "71",
														   "72",
														   "73",
														   "74",
														   "75",
														   "76",
														   "77",
														   "78",
														   "79",
														   "80",
														   "81",
														   "82",
														   "83",
														   "84",
														   "85",
														   "86",
														   "87",
														   "88",
														   "89",
														   "90",
														   "91",
														   "92",
														   "93",
														   "94",
														   "95",
														   "96",
														   "97",
														   "98",
														   "99",
														   "100",
														   "101",
														   "102",
														   "103",
														   "104",
														   "105",
														   "106",
														   "107",
														   "108",
														   "109",
														   "110",
														   "111",
														   "112",
														   "113",
														   "114",
														   "115",
														   "116",
														   "117",
														   "118",
														   "119",
														   "120",
														   "121",
														   "122",
														   "123",
														   "124",
														   "125",
														   "126",
														   "127",
														   "128",
														   "129",
														   "130",
														   "131",
														   "132",
														   "133",
														   "134",
														   "135",
														   "136",
														   "137",
														   "138",
														   "139",
														   "140",
														   "141",
														   "142",
														   "143",
														   "144",
														   "145",
														   "146",
														   "147",
														   "148",
														   "149",
														   "150",
														   "151",
														   "152",
														   "153",
														   "154",
														   "155",
														   "156",
														   "157",
														   "158",
														   "159",
														   "160",
														   "161",
														   "162",
														   "163",
														   "164",
														   "165",
														   "166",
														   "167",
														   "168",
														   "169",
														   "170",
														   "171",
														   "172",
														   "173",
														   "174",
														   "175",
														   "176",
														   "177",
														   "178",
														   "179",
														   "180"});
			this.cmbTaskID.Location = new System.Drawing.Point(16, 24);
			this.cmbTaskID.MaxLength = 3;
			this.cmbTaskID.Name = "cmbTaskID";
			this.cmbTaskID.Size = new System.Drawing.Size(72, 21);
			this.cmbTaskID.TabIndex = 1;
			this.toolTip1.SetToolTip(this.cmbTaskID, "Task Number");
			this.cmbTaskID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTaskID_KeyPress);
			this.cmbTaskID.Validating += new System.ComponentModel.CancelEventHandler(this.cmbTaskID_Validating);
			this.cmbTaskID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbTaskID_KeyUp);
			this.cmbTaskID.SelectedIndexChanged += new System.EventHandler(this.cmbTaskID_SelectedIndexChanged);
			this.cmbTaskID.Leave += new System.EventHandler(this.cmbTaskID_Leave);
			this.cmbTaskID.Enter += new System.EventHandler(this.cmbTaskID_Enter);
			// 
			// cmbMoveType
			// 
			this.cmbMoveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMoveType.Items.AddRange(new object[] {
															 "Relative Move (w/ Memory)",
															 "Relative Move (w/o Memory)",
															 "Absolute Move",
															 "Relative Reg Move (+ Latch)",
															 "Relative Reg Move (- Latch)"});
			this.cmbMoveType.Location = new System.Drawing.Point(16, 72);
			this.cmbMoveType.Name = "cmbMoveType";
			this.cmbMoveType.Size = new System.Drawing.Size(168, 21);
			this.cmbMoveType.TabIndex = 1;
			this.toolTip1.SetToolTip(this.cmbMoveType, "The type of motion task to be performed");
			this.cmbMoveType.SelectedIndexChanged += new System.EventHandler(this.cmbMoveType_SelectedIndexChanged);
			// 
			// label67
			// 
			this.label67.AutoSize = true;
			this.label67.Location = new System.Drawing.Point(16, 56);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(60, 16);
			this.label67.TabIndex = 71;
			this.label67.Text = "Move Type";
			// 
			// btnEnterProfile
			// 
			this.btnEnterProfile.BackColor = System.Drawing.Color.LawnGreen;
			this.btnEnterProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnEnterProfile.Location = new System.Drawing.Point(352, 192);
			this.btnEnterProfile.Name = "btnEnterProfile";
			this.btnEnterProfile.Size = new System.Drawing.Size(96, 24);
			this.btnEnterProfile.TabIndex = 100;
			this.btnEnterProfile.Text = "Enter";
			this.toolTip1.SetToolTip(this.btnEnterProfile, "Click to Enter Task Profile");
			this.btnEnterProfile.Click += new System.EventHandler(this.btnEnterProfile_Click);
			// 
			// label75
			// 
			this.label75.AutoSize = true;
			this.label75.Location = new System.Drawing.Point(240, 168);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(92, 16);
			this.label75.TabIndex = 79;
			this.label75.Text = "Next Motion Task";
			// 
			// label68
			// 
			this.label68.AutoSize = true;
			this.label68.Location = new System.Drawing.Point(16, 168);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(134, 16);
			this.label68.TabIndex = 72;
			this.label68.Text = "End of the Task Condition";
			// 
			// cmbNextTaskID
			// 
			this.cmbNextTaskID.Items.AddRange(new object[] {
															   "None",
															   "1",
															   "2",
															   "3",
															   "4",
															   "5",
															   "6",
															   "7",
															   "8",
															   "9",
															   "10",
															   "11",
															   "12",
															   "13",
															   "14",
															   "15",
															   "16",
															   "17",
															   "18",
															   "19",
															   "20",
															   "21",
															   "22",
															   "23",
															   "24",
															   "25",
															   "26",
															   "27",
															   "28",
															   "29",
															   "30",
															   "31",
															   "32",
															   "33",
															   "34",
															   "35",
															   "36",
															   "37",
															   "38",
															   "39",
															   "40",
															   "41",
															   "42",
															   "43",
															   "44",
															   "45",
															   "46",
															   "47",
															   "48",
															   "49",
															   "50",
															   "51",
															   "52",
															   "53",
															   "54",
															   "55",
															   "56",
															   "57",
															   "58",
															   "59",
															   "60",
															   "61",
															   "62",
															   "63",
															   "64",
															   "65",
															   "66",
															   "67",
															   "68",
															   "69",
															   "70",
															   "71",
															   "72",
															   "73",
															   "74",
															   "75",
															   "76",
															   "77",
															   "78",
															   "79",
															   "80",
															   "81",
															   "82",
															   "83",
															   "84",
															   "85",
															   "86",
															   "87",
															   "88",
															   "89",
															   "90",
															   "91",
															   "92",
															   "93",
															   "94",
															   "95",
															   "96",
															   "97",
															   "98",
															   "99",
															   "100",
															   "101",
															   "102",
															   "103",
															   "104",
															   "105",
															   "106",
															   "107",
															   "108",
															   "109",
															   "110",
															   "111",
															   "112",
															   "113",
															   "114",
															   "115",
															   "116",
															   "117",
															   "118",
															   "119",
															   "120",
															   "121",
															   "122",
															   "123",
															   "124",
															   "125",
															   "126",
															   "127",
															   "128",
															   "129",
															   "130",
															   "131",
															   "132",
															   "133",
															   "134",
															   "135",
															   "136",
															   "137",
															   "138",
															   "139",
															   "140",
															   "141",
															   "142",
															   "143",
															   "144",
															   "145",
															   "146",
															   "147",
															   "148",
															   "149",
															   "150",
															   "151",
															   "152",
															   "153",
															   "154",
															   "155",
															   "156",
															   "157",
															   "158",
															   "159",
															   "160",
															   "161",
															   "162",
															   "163",
															   "164",
															   "165",
															   "166",
															   "167",
															   "168",
															   "169",
															   "170",
															   "171",
															   "172",
															   "173",
															   "174",
															   "175",
															   "176",
															   "177",
															   "178",
															   "179",
															   "180"});
			this.cmbNextTaskID.Location = new System.Drawing.Point(240, 184);
			this.cmbNextTaskID.Name = "cmbNextTaskID";
			this.cmbNextTaskID.Size = new System.Drawing.Size(96, 21);
			this.cmbNextTaskID.TabIndex = 100;
			this.toolTip1.SetToolTip(this.cmbNextTaskID, "Determines which task should be performed after the current motion task");
			// 
			// pnlDistance
			// 
			this.pnlDistance.Controls.Add(this.txtDistance1);
			this.pnlDistance.Controls.Add(this.label14);
			this.pnlDistance.Controls.Add(this.lblDistance);
			this.pnlDistance.Location = new System.Drawing.Point(232, 96);
			this.pnlDistance.Name = "pnlDistance";
			this.pnlDistance.Size = new System.Drawing.Size(120, 56);
			this.pnlDistance.TabIndex = 100;
			// 
			// txtDistance1
			// 
			this.txtDistance1.Location = new System.Drawing.Point(8, 32);
			this.txtDistance1.Name = "txtDistance1";
			this.txtDistance1.Size = new System.Drawing.Size(96, 20);
			this.txtDistance1.TabIndex = 91;
			this.txtDistance1.Text = "65536";
			this.toolTip1.SetToolTip(this.txtDistance1, "Commanded distance of the task to be performed");
			this.txtDistance1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDistance1_KeyPress);
			this.txtDistance1.Validating += new System.ComponentModel.CancelEventHandler(this.txtDistance1_Validating);
			this.txtDistance1.Leave += new System.EventHandler(this.txtDistance1_Leave);
			this.txtDistance1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDistance1_KeyUp);
			this.txtDistance1.Enter += new System.EventHandler(this.txtDistance1_Enter);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(8, 16);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(61, 16);
			this.label14.TabIndex = 100;
			this.label14.Text = "(user units)";
			// 
			// lblDistance
			// 
			this.lblDistance.AutoSize = true;
			this.lblDistance.Location = new System.Drawing.Point(8, 0);
			this.lblDistance.Name = "lblDistance";
			this.lblDistance.Size = new System.Drawing.Size(48, 16);
			this.lblDistance.TabIndex = 98;
			this.lblDistance.Text = "Distance";
			// 
			// cmbMoveEndCond
			// 
			this.cmbMoveEndCond.Items.AddRange(new object[] {
																"None",
																"Begin Next Task as Blended Move"});
			this.cmbMoveEndCond.Location = new System.Drawing.Point(16, 184);
			this.cmbMoveEndCond.Name = "cmbMoveEndCond";
			this.cmbMoveEndCond.Size = new System.Drawing.Size(208, 21);
			this.cmbMoveEndCond.TabIndex = 100;
			this.toolTip1.SetToolTip(this.cmbMoveEndCond, "Switch to next motion task to be performed with OR without stop of curent motion " +
				"task");
			this.cmbMoveEndCond.SelectedIndexChanged += new System.EventHandler(this.cmbMoveEndCond_SelectedIndexChanged);
			// 
			// pnlPara
			// 
			this.pnlPara.Controls.Add(this.label73);
			this.pnlPara.Controls.Add(this.label72);
			this.pnlPara.Controls.Add(this.label71);
			this.pnlPara.Controls.Add(this.txtDecel1);
			this.pnlPara.Controls.Add(this.txtVelocity1);
			this.pnlPara.Controls.Add(this.txtAccel1);
			this.pnlPara.Controls.Add(this.label19);
			this.pnlPara.Controls.Add(this.label20);
			this.pnlPara.Controls.Add(this.label21);
			this.pnlPara.Location = new System.Drawing.Point(16, 96);
			this.pnlPara.Name = "pnlPara";
			this.pnlPara.Size = new System.Drawing.Size(208, 64);
			this.pnlPara.TabIndex = 81;
			// 
			// label73
			// 
			this.label73.AutoSize = true;
			this.label73.Location = new System.Drawing.Point(144, 0);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(33, 16);
			this.label73.TabIndex = 101;
			this.label73.Text = "Decel";
			// 
			// label72
			// 
			this.label72.AutoSize = true;
			this.label72.Location = new System.Drawing.Point(72, 0);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(44, 16);
			this.label72.TabIndex = 100;
			this.label72.Text = "Velocity";
			// 
			// label71
			// 
			this.label71.AutoSize = true;
			this.label71.Location = new System.Drawing.Point(0, 0);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(32, 16);
			this.label71.TabIndex = 99;
			this.label71.Text = "Accel";
			// 
			// txtDecel1
			// 
			this.txtDecel1.Location = new System.Drawing.Point(144, 32);
			this.txtDecel1.Name = "txtDecel1";
			this.txtDecel1.Size = new System.Drawing.Size(64, 20);
			this.txtDecel1.TabIndex = 80;
			this.txtDecel1.Text = "";
			this.toolTip1.SetToolTip(this.txtDecel1, "Commanded deceleration rate of the task to be performed");
			this.txtDecel1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDecel1_KeyPress);
			this.txtDecel1.Validating += new System.ComponentModel.CancelEventHandler(this.txtDecel1_Validating);
			this.txtDecel1.Leave += new System.EventHandler(this.txtDecel1_Leave);
			this.txtDecel1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDecel1_KeyUp);
			this.txtDecel1.Enter += new System.EventHandler(this.txtDecel1_Enter);
			// 
			// txtVelocity1
			// 
			this.txtVelocity1.Location = new System.Drawing.Point(72, 32);
			this.txtVelocity1.Name = "txtVelocity1";
			this.txtVelocity1.Size = new System.Drawing.Size(64, 20);
			this.txtVelocity1.TabIndex = 79;
			this.txtVelocity1.Text = "";
			this.toolTip1.SetToolTip(this.txtVelocity1, "Commanded velocity of the task to be performed");
			this.txtVelocity1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVelocity1_KeyPress);
			this.txtVelocity1.Validating += new System.ComponentModel.CancelEventHandler(this.txtVelocity1_Validating);
			this.txtVelocity1.Leave += new System.EventHandler(this.txtVelocity1_Leave);
			this.txtVelocity1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVelocity1_KeyUp);
			this.txtVelocity1.Enter += new System.EventHandler(this.txtVelocity1_Enter);
			// 
			// txtAccel1
			// 
			this.txtAccel1.Location = new System.Drawing.Point(0, 32);
			this.txtAccel1.Name = "txtAccel1";
			this.txtAccel1.Size = new System.Drawing.Size(64, 20);
			this.txtAccel1.TabIndex = 78;
			this.txtAccel1.Text = "";
			this.toolTip1.SetToolTip(this.txtAccel1, "Commanded acceleration rate of the task to be performed");
			this.txtAccel1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAccel1_KeyPress);
			this.txtAccel1.Validating += new System.ComponentModel.CancelEventHandler(this.txtAccel1_Validating);
			this.txtAccel1.Leave += new System.EventHandler(this.txtAccel1_Leave);
			this.txtAccel1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAccel1_KeyUp);
			this.txtAccel1.Enter += new System.EventHandler(this.txtAccel1_Enter);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(0, 16);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(46, 16);
			this.label19.TabIndex = 100;
			this.label19.Text = "(RPM/s)";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(72, 16);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(37, 16);
			this.label20.TabIndex = 101;
			this.label20.Text = "(RPM)";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(144, 16);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(46, 16);
			this.label21.TabIndex = 102;
			this.label21.Text = "(RPM/s)";
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label59.Location = new System.Drawing.Point(208, 8);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(137, 27);
			this.label59.TabIndex = 0;
			this.label59.Text = "Profile Setup";
			// 
			// groupBox37
			// 
			this.groupBox37.Controls.Add(this.rdiPara);
			this.groupBox37.Controls.Add(this.rdiTime);
			this.groupBox37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox37.Location = new System.Drawing.Point(512, 16);
			this.groupBox37.Name = "groupBox37";
			this.groupBox37.Size = new System.Drawing.Size(40, 24);
			this.groupBox37.TabIndex = 0;
			this.groupBox37.TabStop = false;
			this.groupBox37.Text = "Move Structure";
			this.groupBox37.Visible = false;
			// 
			// rdiPara
			// 
			this.rdiPara.Checked = true;
			this.rdiPara.Location = new System.Drawing.Point(48, 24);
			this.rdiPara.Name = "rdiPara";
			this.rdiPara.Size = new System.Drawing.Size(160, 16);
			this.rdiPara.TabIndex = 1;
			this.rdiPara.TabStop = true;
			this.rdiPara.Text = "ACC/VEL/DEC Parameters";
			this.rdiPara.CheckedChanged += new System.EventHandler(this.rdiPara_CheckedChanged);
			// 
			// rdiTime
			// 
			this.rdiTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdiTime.Location = new System.Drawing.Point(232, 24);
			this.rdiTime.Name = "rdiTime";
			this.rdiTime.Size = new System.Drawing.Size(168, 16);
			this.rdiTime.TabIndex = 0;
			this.rdiTime.TabStop = true;
			this.rdiTime.Text = "Time / Distance Parameters";
			this.rdiTime.Visible = false;
			// 
			// pnlPleaseWait
			// 
			this.pnlPleaseWait.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.pnlPleaseWait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPleaseWait.Controls.Add(this.lblPleaseWait);
			this.pnlPleaseWait.Location = new System.Drawing.Point(424, 24);
			this.pnlPleaseWait.Name = "pnlPleaseWait";
			this.pnlPleaseWait.Size = new System.Drawing.Size(200, 96);
			this.pnlPleaseWait.TabIndex = 2;
			this.pnlPleaseWait.Visible = false;
			// 
			// lblPleaseWait
			// 
			this.lblPleaseWait.AutoSize = true;
			this.lblPleaseWait.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPleaseWait.Location = new System.Drawing.Point(24, 32);
			this.lblPleaseWait.Name = "lblPleaseWait";
			this.lblPleaseWait.Size = new System.Drawing.Size(149, 28);
			this.lblPleaseWait.TabIndex = 0;
			this.lblPleaseWait.Text = "Please Wait...";
			// 
			// pnlConfigSum
			// 
			this.pnlConfigSum.Controls.Add(this.btnDownload);
			this.pnlConfigSum.Controls.Add(this.listBoxConfigSum);
			this.pnlConfigSum.Controls.Add(this.label57);
			this.pnlConfigSum.Location = new System.Drawing.Point(72, 336);
			this.pnlConfigSum.Name = "pnlConfigSum";
			this.pnlConfigSum.Size = new System.Drawing.Size(496, 136);
			this.pnlConfigSum.TabIndex = 16;
			// 
			// btnDownload
			// 
			this.btnDownload.Location = new System.Drawing.Point(176, 352);
			this.btnDownload.Name = "btnDownload";
			this.btnDownload.Size = new System.Drawing.Size(128, 40);
			this.btnDownload.TabIndex = 16;
			this.btnDownload.Text = "Download Configuration To Drive";
			this.toolTip1.SetToolTip(this.btnDownload, "Click to download this configuration to an online connected drive");
			this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
			// 
			// listBoxConfigSum
			// 
			this.listBoxConfigSum.Location = new System.Drawing.Point(16, 64);
			this.listBoxConfigSum.Name = "listBoxConfigSum";
			this.listBoxConfigSum.ScrollAlwaysVisible = true;
			this.listBoxConfigSum.Size = new System.Drawing.Size(440, 277);
			this.listBoxConfigSum.TabIndex = 15;
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label57.Location = new System.Drawing.Point(128, 8);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(244, 27);
			this.label57.TabIndex = 14;
			this.label57.Text = "Configuration Summary";
			// 
			// pnlSave
			// 
			this.pnlSave.Controls.Add(this.label105);
			this.pnlSave.Controls.Add(this.label78);
			this.pnlSave.Controls.Add(this.groupBox39);
			this.pnlSave.Controls.Add(this.pnlOffline);
			this.pnlSave.Controls.Add(this.pnlOnline);
			this.pnlSave.Location = new System.Drawing.Point(24, 624);
			this.pnlSave.Name = "pnlSave";
			this.pnlSave.Size = new System.Drawing.Size(552, 48);
			this.pnlSave.TabIndex = 19;
			// 
			// label105
			// 
			this.label105.AutoSize = true;
			this.label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label105.Location = new System.Drawing.Point(56, 144);
			this.label105.Name = "label105";
			this.label105.Size = new System.Drawing.Size(450, 22);
			this.label105.TabIndex = 7;
			this.label105.Text = "Would you like to configure an online drive or work offline?";
			// 
			// label78
			// 
			this.label78.AutoSize = true;
			this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label78.Location = new System.Drawing.Point(128, 16);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(326, 27);
			this.label78.TabIndex = 6;
			this.label78.Text = "Full Setup Configuration Wizard";
			// 
			// groupBox39
			// 
			this.groupBox39.Controls.Add(this.rdiOffline);
			this.groupBox39.Controls.Add(this.rdiOnline);
			this.groupBox39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox39.Location = new System.Drawing.Point(56, 184);
			this.groupBox39.Name = "groupBox39";
			this.groupBox39.Size = new System.Drawing.Size(456, 48);
			this.groupBox39.TabIndex = 4;
			this.groupBox39.TabStop = false;
			// 
			// rdiOffline
			// 
			this.rdiOffline.Checked = true;
			this.rdiOffline.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdiOffline.Location = new System.Drawing.Point(272, 16);
			this.rdiOffline.Name = "rdiOffline";
			this.rdiOffline.Size = new System.Drawing.Size(112, 24);
			this.rdiOffline.TabIndex = 1;
			this.rdiOffline.TabStop = true;
			this.rdiOffline.Text = "Work Offline";
			// 
			// rdiOnline
			// 
			this.rdiOnline.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdiOnline.Location = new System.Drawing.Point(64, 16);
			this.rdiOnline.Name = "rdiOnline";
			this.rdiOnline.Size = new System.Drawing.Size(176, 24);
			this.rdiOnline.TabIndex = 0;
			this.rdiOnline.TabStop = true;
			this.rdiOnline.Text = "Configure an Online Drive";
			this.rdiOnline.CheckedChanged += new System.EventHandler(this.rdiOnline_CheckedChanged);
			// 
			// pnlOffline
			// 
			this.pnlOffline.Controls.Add(this.label16);
			this.pnlOffline.Controls.Add(this.cmbDrive);
			this.pnlOffline.Location = new System.Drawing.Point(56, 256);
			this.pnlOffline.Name = "pnlOffline";
			this.pnlOffline.Size = new System.Drawing.Size(456, 56);
			this.pnlOffline.TabIndex = 13;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(48, 16);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(65, 16);
			this.label16.TabIndex = 2;
			this.label16.Text = "Select Drive";
			// 
			// cmbDrive
			// 
			this.cmbDrive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDrive.Items.AddRange(new object[] {
														  "S20330-CNS (90Vdc 3.0/9.0 Arms)",
														  "S20630-CNS (90Vdc 6.0/18.0 Arms)",
														  "S20260-CNS (240Vac 1.5/4.5 Arms)",
														  "S20360-CNS (240Vac 3.0/9.0 Arms)",
														  "S20660-CNS (240Vac 6.0/18.0 Arms)",
														  "S21260-CNS (240Vac 12.0/24.0 Arms)",
														  "S20330-DNS (90Vdc 3.0/9.0 Arms)",
														  "S20630-DNS (90Vdc 6.0/18.0 Arms)",
														  "S20260-DNS (240Vac 1.5/4.5 Arms)",
														  "S20360-DNS (240Vac 3.0/9.0 Arms)",
														  "S20660-DNS (240Vac 6.0/18.0 Arms)",
														  "S21260-DNS (240Vac 12.0/24.0 Arms)"});
			this.cmbDrive.Location = new System.Drawing.Point(176, 16);
			this.cmbDrive.Name = "cmbDrive";
			this.cmbDrive.Size = new System.Drawing.Size(248, 21);
			this.cmbDrive.TabIndex = 1;
			this.cmbDrive.SelectedIndexChanged += new System.EventHandler(this.cmbDrive_SelectedIndexChanged);
			// 
			// pnlOnline
			// 
			this.pnlOnline.Controls.Add(this.cmbDriveOnline);
			this.pnlOnline.Controls.Add(this.label79);
			this.pnlOnline.Location = new System.Drawing.Point(56, 256);
			this.pnlOnline.Name = "pnlOnline";
			this.pnlOnline.Size = new System.Drawing.Size(456, 40);
			this.pnlOnline.TabIndex = 10;
			this.pnlOnline.Visible = false;
			// 
			// cmbDriveOnline
			// 
			this.cmbDriveOnline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDriveOnline.ItemHeight = 13;
			this.cmbDriveOnline.Items.AddRange(new object[] {
																"S20330-CNS (90Vdc 3.0/9.0 Arms)",
																"S20630-CNS (90Vdc 6.0/18.0 Arms)",
																"S20260-CNS (240Vac 1.5/4.5 Arms)",
																"S20360-CNS (240Vac 3.0/9.0 Arms)",
																"S20660-CNS (240Vac 6.0/18.0 Arms)",
																"S21260-CNS (240Vac 12.0/24.0 Arms)",
																"S20330-DNS (90Vdc 3.0/9.0 Arms)",
																"S20630-DNS (90Vdc 6.0/18.0 Arms)",
																"S20260-DNS (240Vac 1.5/4.5 Arms)",
																"S20360-DNS (240Vac 3.0/9.0 Arms)",
																"S20660-DNS (240Vac 6.0/18.0 Arms)",
																"S21260-DNS (240Vac 12.0/24.0 Arms)"});
			this.cmbDriveOnline.Location = new System.Drawing.Point(176, 16);
			this.cmbDriveOnline.Name = "cmbDriveOnline";
			this.cmbDriveOnline.Size = new System.Drawing.Size(248, 21);
			this.cmbDriveOnline.TabIndex = 11;
			this.cmbDriveOnline.SelectedIndexChanged += new System.EventHandler(this.cmbDrive_SelectedIndexChanged);
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label79.Location = new System.Drawing.Point(48, 16);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(73, 17);
			this.label79.TabIndex = 10;
			this.label79.Text = "Online Drive";
			// 
			// lblWelcome
			// 
			this.lblWelcome.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWelcome.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lblWelcome.Location = new System.Drawing.Point(64, 24);
			this.lblWelcome.Name = "lblWelcome";
			this.lblWelcome.Size = new System.Drawing.Size(424, 120);
			this.lblWelcome.TabIndex = 20;
			this.lblWelcome.Text = "Welcome to Taldarel Motion";
			// 
			// toolTip1
			// 
			this.toolTip1.AutomaticDelay = 250;
			this.toolTip1.AutoPopDelay = 12500;
			this.toolTip1.InitialDelay = 250;
			this.toolTip1.ReshowDelay = 100;
			// 
			// btnDisable
			// 
			this.btnDisable.Enabled = false;
			this.btnDisable.Image = ((System.Drawing.Image)(resources.GetObject("btnDisable.Image")));
			this.btnDisable.Location = new System.Drawing.Point(384, 32);
			this.btnDisable.Name = "btnDisable";
			this.btnDisable.Size = new System.Drawing.Size(39, 39);
			this.btnDisable.TabIndex = 5;
			this.toolTip1.SetToolTip(this.btnDisable, "Click to Software Disable the Drive");
			this.btnDisable.Click += new System.EventHandler(this.btnDisable_Click);
			// 
			// btnEnable
			// 
			this.btnEnable.Enabled = false;
			this.btnEnable.Image = ((System.Drawing.Image)(resources.GetObject("btnEnable.Image")));
			this.btnEnable.Location = new System.Drawing.Point(304, 32);
			this.btnEnable.Name = "btnEnable";
			this.btnEnable.Size = new System.Drawing.Size(39, 39);
			this.btnEnable.TabIndex = 4;
			this.toolTip1.SetToolTip(this.btnEnable, "Click to Software Enable the Drive");
			this.btnEnable.Click += new System.EventHandler(this.btnEnable_Click);
			// 
			// btnStop
			// 
			this.btnStop.Enabled = false;
			this.btnStop.Image = ((System.Drawing.Image)(resources.GetObject("btnStop.Image")));
			this.btnStop.Location = new System.Drawing.Point(144, 32);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(39, 39);
			this.btnStop.TabIndex = 14;
			this.toolTip1.SetToolTip(this.btnStop, "Click to Stop the Motor");
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// btnJogCW
			// 
			this.btnJogCW.Enabled = false;
			this.btnJogCW.Image = ((System.Drawing.Image)(resources.GetObject("btnJogCW.Image")));
			this.btnJogCW.Location = new System.Drawing.Point(352, 32);
			this.btnJogCW.Name = "btnJogCW";
			this.btnJogCW.Size = new System.Drawing.Size(39, 39);
			this.btnJogCW.TabIndex = 13;
			this.toolTip1.SetToolTip(this.btnJogCW, "Click to Jog CW");
			this.btnJogCW.Click += new System.EventHandler(this.btnJogCW_Click);
			this.btnJogCW.MouseLeave += new System.EventHandler(this.btnJogCW_MouseLeave);
			// 
			// btnJogCCW
			// 
			this.btnJogCCW.Enabled = false;
			this.btnJogCCW.Image = ((System.Drawing.Image)(resources.GetObject("btnJogCCW.Image")));
			this.btnJogCCW.Location = new System.Drawing.Point(248, 32);
			this.btnJogCCW.Name = "btnJogCCW";
			this.btnJogCCW.Size = new System.Drawing.Size(39, 39);
			this.btnJogCCW.TabIndex = 12;
			this.toolTip1.SetToolTip(this.btnJogCCW, "Click to Jog CCW");
			this.btnJogCCW.Click += new System.EventHandler(this.btnJogCCW_Click);
			this.btnJogCCW.MouseLeave += new System.EventHandler(this.btnJogCCW_MouseLeave);
			// 
			// btnQWAdvanced
			// 
			this.btnQWAdvanced.BackColor = System.Drawing.SystemColors.Control;
			this.btnQWAdvanced.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnQWAdvanced.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.btnQWAdvanced.Location = new System.Drawing.Point(424, 16);
			this.btnQWAdvanced.Name = "btnQWAdvanced";
			this.btnQWAdvanced.Size = new System.Drawing.Size(75, 32);
			this.btnQWAdvanced.TabIndex = 12;
			this.btnQWAdvanced.Text = "Advanced";
			this.toolTip1.SetToolTip(this.btnQWAdvanced, "Click for Advanced Quick Setup Settings");
			this.btnQWAdvanced.Click += new System.EventHandler(this.btnQWAdvanced_Click);
			// 
			// btnQWMove
			// 
			this.btnQWMove.Enabled = false;
			this.btnQWMove.ForeColor = System.Drawing.Color.Green;
			this.btnQWMove.Location = new System.Drawing.Point(24, 24);
			this.btnQWMove.Name = "btnQWMove";
			this.btnQWMove.Size = new System.Drawing.Size(96, 48);
			this.btnQWMove.TabIndex = 6;
			this.btnQWMove.Text = "MOVE ONE REV";
			this.toolTip1.SetToolTip(this.btnQWMove, "Click to Move the Motor One Rev");
			this.btnQWMove.Click += new System.EventHandler(this.btnQWMove_Click);
			// 
			// txtQWCountsPerRev
			// 
			this.txtQWCountsPerRev.Enabled = false;
			this.txtQWCountsPerRev.Location = new System.Drawing.Point(208, 40);
			this.txtQWCountsPerRev.Name = "txtQWCountsPerRev";
			this.txtQWCountsPerRev.Size = new System.Drawing.Size(104, 20);
			this.txtQWCountsPerRev.TabIndex = 5;
			this.txtQWCountsPerRev.Text = "";
		}
	}
}
