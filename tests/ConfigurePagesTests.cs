using System;
using System.Linq;
using System.Windows.Forms;
using COMM4000COMLib;
using LanraBex;
using Xunit;
using static Tests.Program;

namespace Tests
{
	/// <summary>The configuration pages of ctlConfigure, online (node 0) and offline (tables 1-6).</summary>
	public class ConfigurePagesTests
	{
		static readonly Comm4000Class comm = new Comm4000Class();

		/// <summary>An offline page as MainForm shows it: node and page set, then the hidden control made visible.</summary>
		static ctlConfigure Offline(int table, int page)
		{
			Connect();
			ctlConfigure cfg = new ctlConfigure { Width = 616, Height = 512 };
			Form host = new Form();
			host.Controls.Add(cfg);
			cfg.node = table;
			cfg.pages = page;
			host.Show();
			Pump();
			return cfg;
		}

		/// <summary>Types text into a box and leaves it, as the user does.</summary>
		static void Enter(ctlConfigure cfg, string box, string text)
		{
			TextBox t = Get<TextBox>(cfg, box);
			t.Text = text;
			Call(cfg, box + "_Leave", t, EventArgs.Empty);
		}

		/// <summary>Picks a combo entry by its text and commits it, as the user does.</summary>
		static void Pick(ctlConfigure cfg, string combo, string item)
		{
			ComboBox c = Get<ComboBox>(cfg, combo);
			c.SelectedIndex = c.Items.IndexOf(item);
			Call(cfg, combo + "_SelectionChangeCommitted", c, EventArgs.Empty);
		}

		static void Close(ctlConfigure cfg) { cfg.FindForm().Close(); }

		[Fact]
		public void J40_FeedbackShowsTheTableAndWritesLinesAndType()
		{
			Dialogs.Answer("No", "OK");
			comm.PutValueTable(1, 1004, 0x101000e);
			comm.PutValueTable(1, 1016, 1);
			comm.PutValueTable(1, 1018, 1000);
			ctlConfigure cfg = Offline(1, 4);
			cfg.pages = 5;
			Assert.Equal("Comcoder", Get<ComboBox>(cfg, "cmbPriType").Text);
			Assert.Equal("1000", Get<TextBox>(cfg, "txtPFBCount").Text);

			Enter(cfg, "txtPFBCount", "2048");
			Assert.Equal(2048, Value(1, 1018));
			Pick(cfg, "cmbPriType", "Smart Feedback Device");
			Assert.Equal(0, Value(1, 1016));
			Close(cfg);
		}

		[Fact]
		public void J41_MechanicalUnitsShowTheDriveAndWriteMotorAndLoadRevs()
		{
			Dialogs.Answer("No", "OK");
			Connect();
			comm.PutValue4000(203, 3);
			ctlConfigure cfg = ConfigureTests.Online(4);
			cfg.pages = 7;
			Assert.Equal("3", Get<TextBox>(cfg, "txtMotorRev").Text);

			Enter(cfg, "txtLoad", "8192");
			Assert.Equal(8192, Value(0, 202));
			Enter(cfg, "txtMotorRev", "1");
			Assert.Equal(1, Value(0, 203));
			Close(cfg);
		}

		[Fact]
		public void J42_DriveModelChoiceAddsTheTabsAndTheLimitsAreWrittenOrClamped()
		{
			Dialogs.Answer("No", "OK");
			comm.PutValueTable(2, 1004, 0);
			comm.PutValueTable(2, 1620, 5);
			ctlConfigure cfg = Offline(2, 9);
			TabControl tabs = Get<TabControl>(cfg, "tbcDriveSetup");
			Assert.Equal(1, tabs.TabPages.Count);

			Get<ComboBox>(cfg, "cmbDriveModel").SelectedIndex = 4;
			Assert.Equal(0x101001c, Value(2, 1004));
			Assert.Equal(18, Value(2, 41));
			Assert.Equal(5, tabs.TabPages.Count);
			Assert.Equal("2048", Get<ComboBox>(cfg, "cmbEncOut").Text);

			Enter(cfg, "txtIPlus", "150");
			Assert.Equal(100, Value(2, 1011));
			Assert.True(Dialogs.Saw("Out of Range"));
			Enter(cfg, "txtPosErr", "5000");
			Assert.Equal(5000, Value(2, 199));
			Pick(cfg, "cmbMode", "Motion Tasks");
			Pick(cfg, "cmbEncOut", "4096");
			Assert.Equal(6, Value(2, 1620));
			Pick(cfg, "cmbSoftwareEnable", "Software Disabled at Power Up");
			Assert.Equal(0, Value(2, 6));
			Close(cfg);
		}

		[Fact]
		public void J43_GearingShowsTheDriveAndWritesRatioAndMode()
		{
			Dialogs.Answer("No", "OK");
			Connect();
			comm.PutValue4000(64, 3);
			ctlConfigure cfg = ConfigureTests.Online(9);
			cfg.pages = 10;
			Assert.Equal("3", Get<TextBox>(cfg, "txtCmdPulse").Text);
			Assert.Equal("40", Get<ComboBox>(cfg, "cmbGearFilt").Text);	// the drive's filter code 4

			Enter(cfg, "txtCmdPulse", "4");
			Assert.Equal(4, Value(0, 64));
			Enter(cfg, "txtSysUnitPulses", "5");
			Assert.Equal(5, Value(0, 62));
			Pick(cfg, "cmbGearMode", "Pulse/Direction");
			Assert.Equal(4, Value(0, 63));
			Close(cfg);
		}

		[Fact]
		public void J44_TuningPresetSetsTheGainsAndTheSliderFollowsKvp()
		{
			Dialogs.Answer("No", "OK");
			Connect();
			ctlConfigure cfg = ConfigureTests.Online(9);
			cfg.pages = 11;
			Call(cfg, "btnMedium_Click", null, EventArgs.Empty);
			Assert.Equal(75, Get<TrackBar>(cfg, "trackbarKvp").Value);
			Assert.Equal(5, Value(0, 1010));
			Assert.Equal(15, Value(0, 1025));

			double kvp = Value(0, 1009);
			Enter(cfg, "txtKvp", Math.Round(kvp * 2, 4).ToString());
			Assert.Equal(Math.Round(kvp * 2, 4), Value(0, 1009));
			Assert.InRange(Get<TrackBar>(cfg, "trackbarKvp").Value, 149, 151);
			Close(cfg);
		}

		[Fact]
		public void J45_FaultSetupShowsTheTableAndWritesItsFourBoxes()
		{
			Dialogs.Answer("No", "OK");
			comm.PutValueTable(3, 1004, 0x101000e);
			comm.PutValueTable(3, 37, 7000);
			ctlConfigure cfg = Offline(3, 4);
			cfg.pages = 9;
			cfg.pages = 12;
			Assert.Equal("7000", Get<TextBox>(cfg, "txtDecStop").Text);

			Enter(cfg, "txtDecStop", "5000");
			Enter(cfg, "txtDecDis", "20000");
			Enter(cfg, "txtActFaultVel0", "10");
			Assert.Equal(5000, Value(3, 37));
			Assert.Equal(20000, Value(3, 35));
			Assert.Equal(10, Value(3, 288));
			Enter(cfg, "txtStopModeVel0", "12");
			Assert.Equal(12, Value(3, 288));
			Close(cfg);
		}

		[Fact]
		public void J46_FaultThresholdsShowTheDriveAndWriteTheLimits()
		{
			Dialogs.Answer("No", "OK");
			Connect();
			comm.PutValue4000(1638, 400);
			ctlConfigure cfg = ConfigureTests.Online(9);
			cfg.pages = 13;
			Assert.Equal("400", Get<TextBox>(cfg, "txtVBusOV").Text);

			Enter(cfg, "txtVBusUV", "80");
			Assert.Equal(80, Value(0, 1640));
			Enter(cfg, "txtVBusOV", "1000");
			Assert.Equal(900, Value(0, 1638));
			Close(cfg);
		}

		[Fact]
		public void J47_AnalogIoShowsTheTableAndWritesTheOutputFunctions()
		{
			Dialogs.Answer("No", "OK");
			comm.PutValueTable(4, 1004, 0x101000e);
			comm.PutValueTable(4, 113, 6);
			comm.PutValueTable(4, 1608, 4);
			ctlConfigure cfg = Offline(4, 14);
			Assert.Equal("6", Get<TextBox>(cfg, "txtAinIGain").Text);
			Assert.Equal("Velocity Feedback (Coarse)", Get<ComboBox>(cfg, "cmbAout1Fun").Text);

			Pick(cfg, "cmbAout1Fun", "Position Feedback (Fine)");
			Pick(cfg, "cmbAout2Fun", "Current Feedback");
			Assert.Equal(7, Value(4, 1608));
			Assert.Equal(2, Value(4, 1610));
			cfg.pages = 14;
			Assert.Equal("Current Feedback", Get<ComboBox>(cfg, "cmbAout2Fun").Text);
			Close(cfg);
		}

		[Fact]
		public void J48_DigitalInputsWriteFunctionsAndTriggersAndReadThemBack()
		{
			Dialogs.Answer("No", "OK");
			Connect();
			ctlConfigure cfg = ConfigureTests.Online(14);
			cfg.pages = 15;
			Pick(cfg, "cmbInput2", "Home Switch");
			Assert.Equal(12, Value(0, 98));
			Pick(cfg, "cmbInput3", "Jog Move");
			Enter(cfg, "txtTrigInp3", "500");
			Assert.Equal(500, Value(0, 102));

			cfg.pages = 14;
			Assert.Equal("Home Switch", Get<ComboBox>(cfg, "cmbInput2").Text);
			Assert.Equal("Jog Move", Get<ComboBox>(cfg, "cmbInput3").Text);
			Assert.Equal("500", Get<TextBox>(cfg, "txtTrigInp3").Text);
			Close(cfg);
		}

		[Fact]
		public void J49_DigitalOutputWritesItsFunctionAndThreshold()
		{
			Dialogs.Answer("No", "OK");
			comm.PutValueTable(5, 1004, 0x101000e);
			ctlConfigure cfg = Offline(5, 14);
			cfg.pages = 17;
			Pick(cfg, "cmbOutput3", "Motor Velocity > Threshold");
			Assert.Equal(2, Value(5, 550));
			Enter(cfg, "txtO3TRIG", "1500");
			Assert.Equal(1500, Value(5, 551));

			cfg.pages = 14;
			Assert.Equal("Motor Velocity > Threshold", Get<ComboBox>(cfg, "cmbOutput3").Text);
			Close(cfg);
		}

		[Fact]
		public void J50_HomingShowsTheDriveAndWritesModeAndProfile()
		{
			Dialogs.Answer("No", "OK");
			Connect();
			comm.PutValue4000(296, 250);
			ctlConfigure cfg = ConfigureTests.Online(18);
			Assert.Equal("250", Get<TextBox>(cfg, "txtVREF").Text);

			Pick(cfg, "cmbNREF", "Move to a Home Switch and Latch Position");
			Assert.Equal(3, Value(0, 173));
			Enter(cfg, "txtVREF", "500");
			Assert.Equal(500, Value(0, 296));
			Enter(cfg, "txtACCR", "2000");
			Assert.Equal(2000, Value(0, 2));
			Close(cfg);
		}

		[Fact]
		public void J51_TaskEditorEnterWritesTheTaskToTheTable()
		{
			Dialogs.Answer("No", "OK");
			comm.PutValueTable(6, 1004, 0x101000e);
			comm.ClearTaskTable(6, 1);
			ctlConfigure cfg = Offline(6, 19);
			Get<ComboBox>(cfg, "cmbTaskID").SelectedIndex = 0;
			Get<TextBox>(cfg, "txtVelocity1").Text = "1500";
			Get<TextBox>(cfg, "txtDistance1").Text = "40000";
			Call(cfg, "btnEnterProfile_Click", null, EventArgs.Empty);

			long p = 0; int v = 0, vs = 0, acc = 0, dec = 0, r1 = 0; uint c = 0; short tab = 0, r4 = 0; ushort fn = 0, ft = 0;
			comm.GetTaskTable(6, 1, ref p, ref v, ref vs, ref acc, ref dec, ref c, ref r1, ref tab, ref r4, ref fn, ref ft);
			Assert.Equal(40000, p);
			Assert.Equal("1500", Get<ListView>(cfg, "listViewMoTask").Items[1].SubItems[5].Text);

			// The task started by input 2 is written again with that same input: no conflict, no refusal.
			Get<ComboBox>(cfg, "cmbTaskStartType").SelectedIndex = 1;
			Get<ComboBox>(cfg, "cmbTaskSelType").SelectedIndex = 1;
			Call(cfg, "btnEnterProfile_Click", null, EventArgs.Empty);
			Get<TextBox>(cfg, "txtVelocity1").Text = "1600";
			Call(cfg, "btnEnterProfile_Click", null, EventArgs.Empty);
			Assert.Equal("1600", Get<ListView>(cfg, "listViewMoTask").Items[1].SubItems[5].Text);
			Close(cfg);
		}

		[Fact]
		public void J52_TaskListSelectsDeletesAndExecutesATask()
		{
			Dialogs.Answer("Yes", "OK");
			Connect();
			long p = 8192; int v = 600, vs = 0, acc = 10000, dec = 10000, r1 = 0; uint c = 1; short tab = 0, r4 = 0; ushort fn = 0, ft = 0;
			string err = "";
			comm.PutTask4000(2, ref p, ref v, ref vs, ref acc, ref dec, ref c, ref r1, ref tab, ref r4, ref fn, ref ft, ref err);
			ctlConfigure cfg = ConfigureTests.Online(19);
			ListView list = Get<ListView>(cfg, "listViewMoTask");
			Assert.Equal("8192", list.Items[2].SubItems[8].Text);

			System.Drawing.Rectangle row = list.Items[2].Bounds;
			Call(cfg, "listViewMoTask_MouseUp", list, new MouseEventArgs(MouseButtons.Left, 1, row.X + 5, row.Y + 2, 0));
			Assert.Equal("8192", Get<TextBox>(cfg, "txtDistance1").Text);

			comm.PutValue4000(24, 1);	// clear any fault left by another test
			byte b = 0, o = 0; ushort d = 0; uint bits = 0;
			comm.enableDrive4000(ref b, ref o, ref d, ref bits);
			double start = Value(0, 200);
			Call(cfg, "SetTaskID", (ushort)2);
			Call(cfg, "mnuItemNew2_Click", null, EventArgs.Empty);
			StartTests.Run(600);
			Assert.Equal(start + 8192, Value(0, 200));

			Call(cfg, "mnuItemNew_Click", null, EventArgs.Empty);
			comm.GetTask4000(2, ref p, ref v, ref vs, ref acc, ref dec, ref c, ref r1, ref tab, ref r4, ref fn, ref ft, ref err);
			Assert.Equal(0, p);
			Assert.Equal("", list.Items[2].SubItems[8].Text);
			Close(cfg);
		}

		[Fact]
		public void J53_PreviewPlotsTheEditedTask()
		{
			Dialogs.Answer("OK");
			Connect();
			ctlConfigure cfg = ConfigureTests.Online(19);
			Get<ComboBox>(cfg, "cmbTaskID").SelectedIndex = 0;
			Get<TextBox>(cfg, "txtDistance1").Text = "65536";
			// Task 2 follows: its ramp starts where the first task ends and lasts velocity / acceleration.
			long p = 100000; int v = 1000, vs = 10000, acc = 10000, dec = 10000, r1 = 0; uint c = 0; short tab = 0, r4 = 0; ushort fn = 0, ft = 0;
			string err = "";
			comm.PutTask4000(2, ref p, ref v, ref vs, ref acc, ref dec, ref c, ref r1, ref tab, ref r4, ref fn, ref ft, ref err);
			Get<ComboBox>(cfg, "cmbNextTaskID").SelectedIndex = 2;
			int points = -1;
			double ramp = 0, speed = 0;
			Dialogs.OnForm = f =>
			{
				Gigasoft.ProEssentials.Pesgo plot = Get<Gigasoft.ProEssentials.Pesgo>(f, "Pesgo1");
				points = plot.PeData.Points;
				ramp = plot.PeData.X[0, 5] - plot.PeData.X[0, 4];
				speed = plot.PeData.Y[0, 5];
				f.Close();
				return true;
			};
			Call(cfg, "btnPreview_Click", null, EventArgs.Empty);
			Assert.True(points > 0);
			Assert.True(speed > 0);
			Assert.Equal(speed / 10000, ramp, 3);
			Close(cfg);
		}

		[Fact]
		public void J54_SummaryListsTheDriveSettings()
		{
			Dialogs.Answer("No", "OK");
			Connect();
			ctlConfigure cfg = ConfigureTests.Online(9);	// the drive setup page, then the summary
			Enter(cfg, "txtIPlus", "7");
			cfg.pages = 2;
			ListBox sum = Get<ListBox>(cfg, "listBoxConfigSum");
			Assert.Contains(sum.Items.Cast<object>(), i => i.ToString().Contains("S20330-CNS"));
			Assert.Contains(sum.Items.Cast<object>(), i => i.ToString().Contains(" 7 ") && i.ToString().EndsWith("%"));
			Assert.Contains(sum.Items.Cast<object>(), i => i.ToString().Contains("Digital Input Filter") && i.ToString().EndsWith("40"));
			Assert.Contains(sum.Items.Cast<object>(), i => i.ToString().Contains("V+ Limit") && i.ToString().EndsWith("RPM"));
			Close(cfg);
		}
	}
}
