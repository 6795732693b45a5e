/*
 * Runs each tool window through the MainForm menu handler that opens it, against the simulated
 * drive behind Comm4000Class. Each test starts MainForm through Main, sets drive values, then uses
 * Open to catch the modal window through the shared static hook Dialogs.OnForm and act on it
 * inside its own message loop. Once answers dialogs nested inside that window. When the window
 * closes, the test checks what the act captured and the drive values read through Value. It then
 * checks that no exceptions were collected and closes MainForm.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ADODB;
using COMM4000COMLib;
using NorsaLin;
using Xunit;
using static Tests.Program;

namespace Tests
{
	/// <summary>The tool windows, each opened by MainForm's own menu handler.</summary>
	public class ToolWindowTests
	{
		/// <summary>
		/// Runs the menu handler with the modal window it opens handed to <paramref name="act"/>.
		/// The act is posted to the window's own message loop (so the dialogs it opens are answered
		/// as usual), and the window is closed after it.
		/// </summary>
		static void Open<T>(MainForm main, string handler, Action<T> act) where T : Form
		{
			// The flag makes sure the act is posted only once, even if the hook sees the same
			// window again. It also records whether a window of type T appeared at all, for the
			// assert after the call.
			bool posted = false;
			Dialogs.OnForm = f =>
			{
				// Only windows of type T get true. Every other window gets false.
				if (!(f is T)) return false;
				if (!posted)
				{
					posted = true;
					// BeginInvoke queues the act to run once the modal loop is pumping, so the
					// handler call below stays blocked in ShowDialog while act runs. Closing f
					// ends that loop and lets the handler return.
					f.BeginInvoke(new Action(() => { act((T)f); f.Close(); }));
				}
				return true;
			};
			Call(main, handler, null, EventArgs.Empty);
			// Cleared so that later windows in the same test are not caught by this hook.
			Dialogs.OnForm = null;
			Assert.True(posted, typeof(T).Name + " was not shown");
		}

		/// <summary>Hands each modal window of type T, once, to act (posted to its message loop).</summary>
		static Func<Form, bool> Once<T>(Action<T> act) where T : Form
		{
			// Each returned hook has its own set, so the same window is never handed to act twice.
			// Unlike Open's hook, this one returns true for every window.
			HashSet<Form> seen = new HashSet<Form>();
			return f =>
			{
				if (f is T && seen.Add(f)) f.BeginInvoke(new Action(() => act((T)f)));
				return true;
			};
		}

		static MainForm Main(List<Exception> errors, params string[] args)
		{
			// The link comes up before MainForm starts.
			Connect();
			return StartTests.Start(errors, args);
		}

		static void Wait(Func<bool> done)
		{
			// Pumps messages in 100 ms steps for up to 60 s. On timeout it returns without
			// failing, so the caller's later asserts report the failure.
			DateTime end = DateTime.Now.AddSeconds(60);
			while (!done() && DateTime.Now < end) StartTests.Run(100);
		}

		[Fact]
		public void J28_DiagnosticsReportsAFaultOfTheDrive()
		{
			List<Exception> errors = new List<Exception>();
			MainForm main = Main(errors);
			// The drive's fault word (ERRCODE 1502, read-only to the library) is given a fault.
			double[][] values = (double[][])typeof(Comm4000Class).Assembly.GetType("COMM4000COMLib.SimDrive").GetField("values", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			values[0][1502] = 4;
			// VLIMN set to 0 is meant to fail exactly one velocity limit check. The assert below
			// expects "(VLIMN)" as the fourth word of the only failing VLIM line.
			new Comm4000Class().PutValue4000(291, 0);	// VLIMN
			string[] report = null;
			Open<frmDiagnostics>(main, "mnuDiagnosticWizard_Click", f =>
			{
				Call(f, "btnStart_Click", null, EventArgs.Empty);
				// Waits, for at most 60 s, until DIAG_STATE reaches 15.
				Wait(() => Get<int>(f, "DIAG_STATE") == 15);
				report = Get<ListBox>(f, "lstDiagnostics").Items.Cast<object>().Select(o => o.ToString()).ToArray();
			});
			// The fault is cleared before the asserts, so a failing assert does not leave a
			// faulted drive for later tests.
			new Comm4000Class().PutValue4000(24, 1);	// CLRFAULT
			Assert.Contains("Drive is currently faulted or in a warning state!", report);
			Assert.Equal(new[] { "(VLIMN)" }, report.Where(r => r.StartsWith("Velocity Loop Limit (VLIM")).Select(r => r.Split(' ')[3]));
			Assert.Contains("Done, however some checks failed!!!", report);
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J29_EditOnlineShowsHiddenParametersInhouseAndPollsTheDrive()
		{
			List<Exception> errors = new List<Exception>();
			MainForm main = Main(errors, "-inhouse");
			// Index 2 is ACCR. The poll should then show 12345 followed by its unit.
			new Comm4000Class().PutValue4000(2, 12345);
			bool hidden = false;
			string shown = null, empty = null;
			Open<frmEditOnline>(main, "mnuEditVarOnline_Click", f =>
			{
				ComboBox var1 = Get<ComboBox>(f, "cmbVar1");
				hidden = var1.Items.Contains("P4");		// indices the drive does not describe are hidden
				var1.Text = "ACCR";
				Get<ComboBox>(f, "cmbVar2").Text = "";	// a row left unselected
				Wait(() => Get<TextBox>(f, "txtVar1").Text.StartsWith("12345"));
				shown = Get<TextBox>(f, "txtVar1").Text;
				empty = Get<Label>(f, "lblVar2").Text;
				Call(f, "btnExit_Click", null, EventArgs.Empty);
			});
			Assert.True(hidden);
			Assert.Equal("12345 rpm/s", shown);
			Assert.Equal("", empty);	// an unselected row stays blank
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J30_VariableBrowserSortsRefreshesAndExports()
		{
			List<Exception> errors = new List<Exception>();
			MainForm main = Main(errors);
			// A unique file name keeps parallel or repeated runs apart.
			string file = Path.Combine(Path.GetTempPath(), "tools-test-" + Guid.NewGuid().ToString("N") + ".vvf");
			new Comm4000Class().PutValue4000(2, 23456);
			string[] names = null;
			string accr = null;
			Open<frmVarView>(main, "mnuVariableViewer_Click", f =>
			{
				ListView list = Get<ListView>(f, "lvw1");
				Wait(() => list.Items.Count > 0);
				// Sorts on column 1, the names; the assert below compares them with a
				// current-culture ordering.
				Call(f, "ColumnClick", list, new ColumnClickEventArgs(1));
				names = list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
				// The drive value changes after the list has loaded, so only the refresh can make
				// 34567 appear.
				new Comm4000Class().PutValue4000(2, 34567);
				Call(f, "btnRefresh_Click", null, EventArgs.Empty);
				accr = list.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "ACCR").SubItems[2].Text;
				// Replaces the hook while the browser is open, so the save dialog that the export
				// opens is filled in and confirmed. The browser itself also passes through the
				// hook and is skipped.
				Dialogs.OnForm = Once<Form>(d =>
				{
					if (d == f) return;
					// Flattens one level of child controls to find the dialog's editable file-name
					// box and its Save button.
					Control[] all = d.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).ToArray();
					all.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = file;
					all.OfType<Button>().First(c => c.Text.Replace("&", "") == "Save").PerformClick();
				});
				Call(f, "btnExportData_Click", null, EventArgs.Empty);
			});
			Assert.Equal(names.OrderBy(n => n, StringComparer.CurrentCulture).ToArray(), names);
			Assert.DoesNotContain("P4", names);	// hidden outside -inhouse
			Assert.Equal("34567", accr);
			string[] lines = File.ReadAllLines(file);
			File.Delete(file);
			Assert.Equal("PDID Index, Name, Value, Default Value, Min Value, Max Value, Units", lines[0]);
			Assert.Contains("2, ACCR, 34567, 10000, 1, 1000000, rpm/s", lines);
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J31_EditDialogWritesANumberAndRefusesText()
		{
			List<Exception> errors = new List<Exception>();
			MainForm main = Main(errors);
			// ACCR is reset to 10000, so the refused "abc" can be seen leaving that value
			// unchanged.
			new Comm4000Class().PutValue4000(2, 10000);
			Open<frmEditOnline>(main, "mnuEditVarOnline_Click", f =>
			{
				Get<ComboBox>(f, "cmbVar1").Text = "ACCR";
				foreach (string typed in new[] { "abc", "15000" })
				{
					// A fresh hook is set for each typed value, because each click opens a new
					// frmVarEdit.
					Dialogs.OnForm = Once<frmVarEdit>(d =>
					{
						Get<TextBox>(d, "txtValue").Text = typed;
						Call(d, "txtValue_KeyUp", null, new KeyEventArgs(Keys.Return));
					});
					Call(f, "btnVar1_Click", null, EventArgs.Empty);
					// Text is refused, so ACCR stays at 10000, while "15000" is written to the
					// drive.
					Assert.Equal(typed == "abc" ? 10000 : 15000, Value(0, 2));
				}
				Call(f, "btnExit_Click", null, EventArgs.Empty);
			});
			Assert.True(Dialogs.Saw("Invalid value entered!!!"));
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J33_TuningWizardShowsAndAppliesTheGains()
		{
			List<Exception> errors = new List<Exception>();
			MainForm main = Main(errors);
			// The gain is saved here and written back after the window closes.
			double kvp = Value(0, 1009);
			new Comm4000Class().PutValue4000(1009, 0.25);
			new Comm4000Class().PutValue4000(264, 300);	// ARHPF
			string shown = null, filters = null;
			Open<frmTuning>(main, "mnuTuningWizard_Click", f =>
			{
				shown = Get<TextBox>(f, "txtKvp").Text;
				filters = string.Join(" ", new[] { "txtBqNf0", "txtBqDf0", "txtBqNz", "txtBqDz" }.Select(t => Get<TextBox>(f, t).Text));
				Get<TextBox>(f, "txtKvp").Text = "0.5";
				Call(f, "btnApply_Click", null, EventArgs.Empty);
			});
			double applied = Value(0, 1009);
			new Comm4000Class().PutValue4000(1009, kvp);	// the drive's own gain again for the tests after
			Assert.Equal("0.25", shown);
			Assert.Equal("1000 300 0.7 0.7", filters);	// the drive's four filter settings, each its own
			Assert.Equal(0.5, applied);
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J34_InertiaCalculatorOpensAndCloses()
		{
			List<Exception> errors = new List<Exception>();
			MainForm main = Main(errors);
			bool shown = false;
			Open<frmInertiaCalculator>(main, "mnuInertiaCalculator_Click", f => shown = f.Visible);
			Assert.True(shown);
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J35_MotorDatabaseEditorAddsAndEditsAMotor()
		{
			List<Exception> errors = new List<Exception>();
			MainForm main = Main(errors);
			// The user database is backed up first. The finally block restores it even when an
			// assert fails.
			string db = Path.GetFullPath("yourMotor.mdb"), copy = db + ".tools";
			File.Copy(db, copy, true);
			try
			{
				string refused = null;
				Open<frmMotorDB>(main, "mnuMotorDatabase_Click", f =>
				{
					DataGridView grid = Get<DataGridView>(f, "dgMotors");
					Get<TextBox>(f, "txtNewMotor").Text = "TOOLS-MDB";
					Call(f, "btnAdd_Click", null, EventArgs.Empty);
					int row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "TOOLS-MDB").Index;
					grid[2, row].Value = "12.5";
					// The handler is called directly, so each value is checked and saved as if
					// editing had ended.
					Call(f, "dgMotors_CellEndEdit", grid, new DataGridViewCellEventArgs(2, row));
					grid[3, row].Value = "abc";
					Call(f, "dgMotors_CellEndEdit", grid, new DataGridViewCellEventArgs(3, row));
					// A refused Kt leaves the cell empty.
					refused = Convert.ToString(grid[3, row].Value);
				});
				Assert.True(Dialogs.Saw("Invalid value for Kt."));
				Assert.Equal("", refused);

				ConnectionClass con = new ConnectionClass();
				con.Open("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db, "", "", -1);
				RecordsetClass rs = new RecordsetClass();
				rs.Open("select Name, Ke, Kt from Motors", con, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockOptimistic, -1);
				// The saved row is read back through ADO to confirm that the editor wrote the
				// valid Ke and no Kt.
				rs.Find("Name='TOOLS-MDB'", 0, SearchDirectionEnum.adSearchForward, 0);
				Assert.False(rs.EOF);
				Assert.Equal("12.5", Convert.ToString(rs.get_Collect(1)));
				Assert.Equal("", Convert.ToString(rs.get_Collect(2)));
			}
			finally
			{
				File.Copy(copy, db, true);
				File.Delete(copy);
			}
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J36_MotionTaskTestingRunsAndStopsATask()
		{
			List<Exception> errors = new List<Exception>();
			MainForm main = Main(errors, "-inhouse");
			Comm4000Class comm = new Comm4000Class();
			// The large target position keeps task 7 moving for the whole run, so Stop is what
			// ends it.
			long p = 100000000; int v = 100, vs = 0, acc = 10000, dec = 10000, r1 = 0; uint c = 0; short tab = 0, r4 = 0; ushort fn = 0, ft = 0; string err = "";
			comm.PutTask4000(7, ref p, ref v, ref vs, ref acc, ref dec, ref c, ref r1, ref tab, ref r4, ref fn, ref ft, ref err);
			byte b = 0, o = 0; ushort d = 0; uint bits = 0;
			// The drive must report enabled, or the task cannot move.
			Assert.Equal(1, comm.enableDrive4000(ref b, ref o, ref d, ref bits));
			double start = Value(0, 200), moved = 0, stopped = 0;
			Open<frmMotionTaskTest>(main, "mnuMotionTest_Click", f =>
			{
				Get<NumericUpDown>(f, "nudTask").Value = 7;
				Call(f, "btnExecute_Click", null, EventArgs.Empty);
				StartTests.Run(500);
				moved = Value(0, 200);
				Call(f, "btnStop_Click", null, EventArgs.Empty);
				StartTests.Run(300);
				stopped = Value(0, 200);
				// An extra pause lets the assert below show that the position stays put after
				// Stop.
				StartTests.Run(300);
			});
			Assert.True(moved > start);
			Assert.Equal(stopped, Value(0, 200));
			Assert.Equal(0, Value(0, 286));	// velocity command
			// The drive is disabled, so later tests start from a disabled drive.
			comm.disableDrive4000();
			Assert.Empty(errors);
			main.Close();
		}
	}
}
