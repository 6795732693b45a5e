using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using COMM4000COMLib;
using LanraBex;
using NorsaLin;
using Xunit;
using static Tests.Program;

namespace Tests
{
	/// <summary>The Quick Setup and Full Setup wizards, opened by MainForm's own menu handlers.</summary>
	public class WizardTests
	{
		/// <summary>
		/// Runs the menu handler; the wizard it shows gets <paramref name="walk"/> posted to its own
		/// message loop (so the dialogs the wizard opens are answered as usual). Other modal forms
		/// go to <paramref name="other"/> (true keeps them open).
		/// </summary>
		static void Wizard(MainForm main, string handler, Action<frmConfigure, ctlConfigure> walk, Func<Form, bool> other)
		{
			bool posted = false;
			Dialogs.OnForm = f =>
			{
				if (!(f is frmConfigure)) return other(f);
				if (!posted)
				{
					posted = true;
					f.BeginInvoke(new Action(() => walk((frmConfigure)f, Get<ctlConfigure>(f, "ctlConfigure1"))));
				}
				return true;
			};
			Call(main, handler, null, EventArgs.Empty);
			Dialogs.OnForm = null;
			Assert.True(posted, "the wizard was not shown");
		}

		static void Next(frmConfigure f)
		{
			Call(f, "btnNext2_Click", null, EventArgs.Empty);
		}

		[Fact]
		public void J26_J55_QuickSetupRunsTheTestPageAndRestoresTheLimits()
		{
			List<Exception> errors = new List<Exception>();
			Connect();
			MainForm main = StartTests.Start(errors);
			Comm4000Class comm = new Comm4000Class();
			Dialogs.Answer("No", "OK");
			int testPage = 0;
			bool finished = false;
			double before = 0, limit = 0, rev = 0, moved = 0, jog = 0, restored = 0;
			string advanced = null;
			Wizard(main, "mnuQuickSetupWizard_Click", (f, cfg) =>
			{
				cfg.cmbMotor.SelectedIndex = cfg.cmbMotor.Items.IndexOf("BM-101");
				for (int i = 0; i < 3; i++) Next(f);	// feedback, units, mechanical
				before = Value(0, 1011);
				Next(f);	// the quick-start test page
				testPage = cfg.pages;
				limit = Value(0, 1011);

				Call(cfg, "btnEnable_Click", null, EventArgs.Empty);
				double start = Value(0, 200);
				rev = double.Parse(Get<TextBox>(cfg, "txtQWCountsPerRev").Text);
				Call(cfg, "btnQWMove_Click", null, EventArgs.Empty);
				DateTime end = DateTime.Now.AddSeconds(10);
				while (Value(0, 200) != start + rev && DateTime.Now < end) StartTests.Run(100);
				moved = Value(0, 200) - start;
				Call(cfg, "btnJogCW_Click", null, EventArgs.Empty);
				StartTests.Run(100);
				jog = Value(0, 286);
				Call(cfg, "btnJogCW_MouseLeave", null, EventArgs.Empty);
				Call(cfg, "btnQWAdvanced_Click", null, EventArgs.Empty);

				Call(f, "btnFinish2_Click", null, EventArgs.Empty);	// "No": the wizard closes
				finished = f.retval;
				restored = Value(0, 1011);
				if (!finished) Call(f, "btnCancel2_Click", null, EventArgs.Empty);	// a wizard left open would hang the test
			}, f =>
			{
				if (f is frmQuickStartAdv) advanced = Get<TextBox>(f, "txtIPlus").Text;
				return false;
			});
			comm.disableDrive4000();
			Assert.Equal(8, testPage);
			Assert.Equal(20, limit);
			Assert.Equal(rev, moved);
			Assert.Equal(100, jog);
			Assert.Equal("20", advanced);
			Assert.True(finished);
			Assert.NotEqual(20, before);
			Assert.Equal(before, restored);
			Assert.False(Application.OpenForms.Cast<Form>().Any(o => o is frmConfigure));
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J27_J56_FullSetupOfflineWalksEveryPageAndDownloads()
		{
			List<Exception> errors = new List<Exception>();
			Connect();
			MainForm main = StartTests.Start(errors);
			Get<Timer>(main, "tmStatus").Enabled = false;	// no coldstart prompt in between
			Comm4000Class comm = new Comm4000Class();
			comm.disableDrive4000();
			comm.PutValue4000(41, 5);
			comm.PutStringTable(0, 1008, "BM-102");	// the drive's motor, not the new configuration's
			Dialogs.Answer("Yes", "OK");
			List<int> pages = new List<int>();
			int refusedOn = 0, model = -1, offlineNode = -1;
			bool shown = false;
			Wizard(main, "mnuSetupWizard_Click", (f, cfg) =>
			{
				shown = Get<Panel>(cfg, "pnlOffline").Visible;
				// Online, then back to offline after the link is lost: the wizard's own node returns.
				Get<RadioButton>(cfg, "rdiOnline").Checked = true;
				comm.ClosePort();
				Get<RadioButton>(cfg, "rdiOffline").Checked = true;
				offlineNode = cfg.node;
				comm.UseComPortSettings(1, 38400, 300, 300, 10);
				Get<ComboBox>(cfg, "cmbDrive").SelectedIndex = 0;	// the model of the connected drive
				for (int i = 0; i < 20 && cfg.pages != 19; i++)
				{
					pages.Add(cfg.pages);
					if (cfg.pages == 4 && cfg.cmbMotor.SelectedIndex == -1)
					{
						Next(f);
						if (cfg.pages == 4 && Dialogs.Saw("Please select a Motor")) refusedOn = 4;
						cfg.cmbMotor.SelectedIndex = cfg.cmbMotor.Items.IndexOf("BM-101");
					}
					if (cfg.pages == 9) model = cfg.cmbDriveModel.SelectedIndex;
					Next(f);
				}
				pages.Add(cfg.pages);
				Call(f, "btnFinish2_Click", null, EventArgs.Empty);
			}, f => f is frmctlBusy);
			Assert.Equal(new[] { 3, 4, 5, 6, 7, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19 }, pages);
			Assert.True(shown);
			Assert.Equal(1, offlineNode);
			Assert.Equal(0, model);
			Assert.Equal(4, refusedOn);
			Assert.True(Dialogs.Saw("Do you want to download this configuration to drive?"));
			Assert.Equal(0x101000e, Value(1, 1004));
			Assert.Equal(9, Value(0, 41));	// the offline table's peak current reached the drive
			Assert.False(Application.OpenForms.Cast<Form>().Any(o => o is frmConfigure));
			Assert.Empty(errors);
			main.Close();
		}
	}
}
