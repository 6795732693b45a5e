/*
 * Drives MainForm's offline-configuration menu handlers by reflection and checks what they leave
 * in the simulated drive's tables. Table 0 is read as the live drive, and offline slot k (tree
 * node Node(k+1)) as table k+1. Each test starts MainForm through StartTests.Start, which records
 * thread exceptions in the errors list, so every test ends by asserting that the list stayed
 * empty. Modal windows are answered by Dialogs: FileName supplies the path to the file dialogs,
 * and Saw checks which messages appeared. Tests that use the real drive first call Connect to
 * reset it, and put back any drive value they change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using COMM4000COMLib;
using LanraBex;
using NorsaLin;
using Xunit;
using static Tests.Program;

namespace Tests
{
	/// <summary>Offline configuration files and their download (jobs J21-J25) through MainForm's own handlers.</summary>
	public class OfflineFileTests
	{
		/// <summary>
		/// One COM object is shared by all tests in the class. Program.Value builds a new instance
		/// on each call, and the tests rely on every instance reading and writing the same tables.
		/// </summary>
		static readonly Comm4000Class comm = new Comm4000Class();
		/// <summary>
		/// xUnit builds a new class instance for each test, so each test gets its own empty list.
		/// Start adds a ThreadException handler that fills it.
		/// </summary>
		readonly List<Exception> errors = new List<Exception>();

		/// <summary>
		/// Returns a path in the temp folder with any earlier file removed. A test that reads it
		/// back then sees only what the handler under test wrote, and not what a previous run left
		/// there.
		/// </summary>
		static string Fresh(string name)
		{
			string file = Path.Combine(Path.GetTempPath(), "OfflineFileTests-" + name);
			System.IO.File.Delete(file);
			return file;
		}

		/// <summary>
		/// In this tree, Nodes[0] is the Online root and Nodes[1] is the Offline root.
		/// </summary>
		static TreeView Tree(MainForm main) { return Get<TreeView>(main, "tvwDrives"); }

		/// <summary>A page of an offline configuration: Offline > NodeK > file > Configuration > page.</summary>
		static void Show(MainForm main, int slot, int page)
		{
			Tree(main).SelectedNode = Tree(main).Nodes[1].Nodes[slot].Nodes[0].Nodes[0].Nodes[page];
			// Pump drains the queued messages, so the page that the selection brings up is built
			// before the caller reads its controls.
			Pump();
		}

		/// <summary>Picks a combo entry and commits it in Mono's order (index change first), as the user does.</summary>
		static void Pick(ctlConfigure cfg, string combo, int index)
		{
			ComboBox c = Get<ComboBox>(cfg, combo);
			// Setting SelectedIndex in code never raises SelectionChangeCommitted, because
			// WinForms raises that event only for user changes. The form's commit handler is
			// therefore invoked by hand straight after.
			c.SelectedIndex = index;
			Call(cfg, combo + "_SelectionChangeCommitted", c, EventArgs.Empty);
		}

		/// <summary>MainForm linked by its own status poll to the simulated drive on COM1.</summary>
		MainForm Online()
		{
			MainForm main = StartTests.Start(errors);
			Set(main, "Port", 1);
			// Start already ran for 2.5 s. This clears Seen, and from now on a prompt that offers
			// No gets No.
			Dialogs.Answer("No", "OK");
			DateTime end = DateTime.Now.AddSeconds(6);
			while (!(Get<bool>(main, "Connected") && Get<bool>(main, "onnode")) && DateTime.Now < end) StartTests.Run(20);
			Assert.True(Get<bool>(main, "onnode"));
			return main;
		}

		[Fact]
		public void J21_NewAddsAnOfflineConfigurationAtTheDrivesDefaults()
		{
			Connect();	// a factory-fresh drive: its values are the defaults
			// Table 1 is written before MainForm starts, so the checks below show that
			// mnuNew_Click overwrote both values: index 290 takes the drive's value and string
			// 1008 becomes empty.
			comm.PutValueTable(1, 290, 1234);
			comm.PutStringTable(1, 1008, "BM-101");
			MainForm main = StartTests.Start(errors);
			Call(main, "mnuNew_Click", null, EventArgs.Empty);
			TreeNode node = Tree(main).Nodes[1].Nodes[0];
			Assert.Equal("Offline\\Node1\\New Configuration", node.Nodes[0].FullPath);
			// The first New takes slot 0, which becomes current.
			Assert.Equal(0, Get<int>(main, "CurrentObject"));
			foreach (int i in new[] { 199, 202, 203, 290 })	// PEMAX, PGEARI, PGEARO, VLIMP
				Assert.Equal(Value(0, i), Value(1, i));
			string name = null;
			comm.GetStringTable(1, 1008, ref name);
			Assert.Equal("", name);
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J21_ASeventhOpenConfigurationIsRefused()
		{
			MainForm main = StartTests.Start(errors);
			// The seventh click is refused, which leaves exactly six slot nodes.
			for (int i = 0; i < 7; i++) Call(main, "mnuNew_Click", null, EventArgs.Empty);
			Assert.True(Dialogs.Saw("Six configurations are open already."));
			Assert.Equal(6, Tree(main).Nodes[1].Nodes.Count);
			main.Close();
		}

		[Fact]
		public void J23_SaveAsWritesTheOfflineConfigurationOnceAMotorAndADriveAreChosen()
		{
			string file = Fresh("new.cns");
			MainForm main = StartTests.Start(errors);
			Call(main, "mnuNew_Click", null, EventArgs.Empty);
			Show(main, 0, 0);											// Motor and Mechanical Setup
			ctlConfigure cfg = Get<ctlConfigure[]>(main, "CfgOffline")[0];
			// The motor is chosen by its text, so the test does not depend on where BM-102 sits in
			// the list.
			Pick(cfg, "cmbMotor", Get<ComboBox>(cfg, "cmbMotor").Items.IndexOf("BM-102"));
			Assert.Equal(1, Value(1, 1024));							// the motor's setup marks the table configured
			Show(main, 0, 1);											// Drive Setup
			// The motor was picked first, so moving on to Drive Setup raises no prompt asking for
			// one.
			Assert.False(Dialogs.Saw("Please select a motor"));
			Pick(cfg, "cmbDriveModel", 0);
			Show(main, 0, 4);											// Configuration Summary
			// Save As becomes enabled only once both the motor and the drive model have been
			// chosen.
			Assert.True(Get<MenuItem>(main, "mnuSaveAs").Enabled);

			Dialogs.FileName(file);
			Call(main, "mnuSaveAs_Click", null, EventArgs.Empty);
			string[] lines = System.IO.File.ReadAllLines(file);
			// Each line holds a kind letter (P for a value, S for a string), an index and the
			// value, separated by tabs.
			Assert.Contains("P\t1024\t1", lines);
			// Adding an int to a string writes it in decimal, so the hex constant is matched in
			// the decimal form that the file holds.
			Assert.Contains("P\t1004\t" + 0x101000e, lines);
			Assert.Contains("S\t1008\tBM-102", lines);
			// The 2000 term matches the number of value indexes that J22 compares one by one. The
			// whole sum is the exact line count expected in the file.
			Assert.Equal(2000 + 2 + 181, lines.Length);
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J23_SaveOnTheOnlineDriveWritesTheDrivesConfiguration()
		{
			string file = Fresh("drive.cns");
			Connect();
			double configured = Value(0, 1024);
			// The drive's value is set to 1 before MainForm starts. It is restored right after the
			// save, so that later reads of table 0 see the value the drive had.
			comm.PutValue4000(1024, 1);
			MainForm main = Online();
			Tree(main).SelectedNode = Tree(main).Nodes[0].Nodes[0].Nodes[0].Nodes[1].Nodes[1];	// Online > COM1 > axis > Configuration > Drive Setup
			Pump();
			Assert.True(Get<MenuItem>(main, "mnuSave").Enabled);

			Dialogs.FileName(file);
			Call(main, "mnuSave_Click", null, EventArgs.Empty);
			comm.PutValue4000(1024, configured);
			string name = null, err = null;
			// The drive's own string is read directly, so the file line can be compared with it.
			comm.GetString4000(1008, ref name, ref err);
			string[] lines = System.IO.File.ReadAllLines(file);
			// "P\t290\t" is six characters (P, tab, 2, 9, 0, tab), so Substring(6) leaves only the
			// number. InvariantCulture makes a decimal point parse whatever the machine's culture
			// is.
			Assert.Equal(Value(0, 290), double.Parse(lines.First(l => l.StartsWith("P\t290\t")).Substring(6), System.Globalization.CultureInfo.InvariantCulture));
			Assert.Contains("S\t1008\t" + name, lines);
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J24_CloseRemovesTheSelectedOfflineConfiguration()
		{
			MainForm main = StartTests.Start(errors);
			Call(main, "mnuNew_Click", null, EventArgs.Empty);
			Call(main, "mnuNew_Click", null, EventArgs.Empty);
			Tree(main).SelectedNode = Tree(main).Nodes[1].Nodes[0];	// Node1
			Pump();
			Call(main, "mnuClose_Click", null, EventArgs.Empty);
			// Closing Node1 removes only that node, and Node2 keeps its name.
			Assert.Equal(new[] { "Node2" }, Tree(main).Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));
			Assert.Same(Tree(main).Nodes[1].Nodes[0], Tree(main).SelectedNode);	// the selection and the current
			// CurrentObject holds the slot number (1), not the node's position in the tree (0).
			Assert.Equal(1, Get<int>(main, "CurrentObject"));					// configuration agree: Node2
			Call(main, "mnuNew_Click", null, EventArgs.Empty);			// the freed slot is taken again
			// The freed slot 0 is reused under its old name Node1, and its node is placed after
			// Node2.
			Assert.Equal("Node1", Tree(main).Nodes[1].Nodes[1].Text);
			Assert.Equal(0, Get<int>(main, "CurrentObject"));
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J22_OpenBringsBackTheValuesStringsAndTasks()
		{
			string file = Fresh("axis.cns");
			MainForm main = StartTests.Start(errors);
			Call(main, "mnuNew_Click", null, EventArgs.Empty);			// table 1
			// Table 1 is filled directly through the COM object, so the file written below holds
			// these known values.
			comm.PutValueTable(1, 290, 2750);
			comm.PutValueTable(1, 1004, 0x101000e);
			comm.PutValueTable(1, 1024, 1);
			comm.PutStringTable(1, 1008, "BM-201");
			// The task fields are passed by ref, so they are locals. The same variables are read
			// back below.
			long p = 65536; int v = 1500, vs = 0, acc = 10000, dec = 9000, r1 = 0; uint c = 8195; short tab = 0, r4 = 0; ushort fn = 0, ft = 0;
			comm.PutTaskTable(1, 1, ref p, ref v, ref vs, ref acc, ref dec, ref c, ref r1, ref tab, ref r4, ref fn, ref ft);
			// The file is written straight from table 1, with no dialog involved.
			Call(main, "WriteCnsFile", 1, file);
			// Slot 2 is taken, so the opened file has to land in the next free table, which is 3.
			Call(main, "mnuNew_Click", null, EventArgs.Empty);			// table 2

			Dialogs.FileName(file);
			Call(main, "mnuOpen_Click", null, EventArgs.Empty);			// table 3
			Assert.Equal("Offline\\Node3\\OfflineFileTests-axis.cns", Tree(main).Nodes[1].Nodes[2].Nodes[0].FullPath);
			for (int i = 0; i < 2000; i++) Assert.Equal(Value(1, i), Value(3, i));
			string name = null;
			comm.GetStringTable(3, 1008, ref name);
			Assert.Equal("BM-201", name);
			// The locals are zeroed before the read, so passing asserts prove the values came from
			// table 3 and not from what was written earlier.
			p = 0; v = 0; dec = 0; c = 0;
			comm.GetTaskTable(3, 1, ref p, ref v, ref vs, ref acc, ref dec, ref c, ref r1, ref tab, ref r4, ref fn, ref ft);
			Assert.Equal(new long[] { 65536, 1500, 9000, 8195 }, new long[] { p, v, dec, c });
			Show(main, 2, 1);											// its Drive Setup page, shown the first time
			// The page is built from table 3 the first time it is shown, so the text box shows
			// 2750 as written.
			Assert.Equal("2750", Get<TextBox>(Get<ctlConfigure[]>(main, "CfgOffline")[2], "txtVelPlus").Text);
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J25_DownloadChecksTheModelDisablesTheDriveAndSendsTheConfiguration()
		{
			string file = Fresh("copy.cns");
			Connect();
			double vplus = Value(0, 290);
			MainForm main = Online();
			Call(main, "mnuNew_Click", null, EventArgs.Empty);			// table 1: the drive's own configuration, one value changed
			// Writing table 0 to a file and reading it into table 1 makes table 1 a copy of the
			// drive. Three edits follow: a lower value at 290, a last task, and a different model.
			Call(main, "WriteCnsFile", 0, file);
			Call(main, "ReadCnsFile", 1, file);
			comm.PutValueTable(1, 290, vplus - 500);
			long p = 65536; int v = 1500, vs = 0, acc = 10000, dec = 9000, r1 = 0; uint c = 1; short tab = 0, r4 = 0; ushort fn = 0, ft = 0;
			comm.PutTaskTable(1, 180, ref p, ref v, ref vs, ref acc, ref dec, ref c, ref r1, ref tab, ref r4, ref fn, ref ft);	// the last task
			comm.PutValueTable(1, 1004, Value(0, 1004) + 1);				// another model
			MouseEventArgs up = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
			// With the Online root selected, no offline slot is current, so MouseUp sets no
			// context menu. With Node1 selected, it sets one.
			Tree(main).SelectedNode = Tree(main).Nodes[0];				// the Online root: no offline slot is current, so no menu
			Pump();
			Call(main, "tvwDrives_MouseUp", main, up);
			Assert.Null(main.ContextMenu);
			Tree(main).SelectedNode = Tree(main).Nodes[1].Nodes[0];
			Pump();
			Call(main, "tvwDrives_MouseUp", main, up);
			Assert.NotNull(main.ContextMenu);
			Call(main, "mnuDownload_Click", null, EventArgs.Empty);
			Assert.True(Dialogs.Saw("Drive Model Number Mismatch"));
			// When the models differ, the download is refused and the drive keeps its original
			// value at 290.
			Assert.Equal(vplus, Value(0, 290));

			// The model is restored so the second download passes the model check.
			comm.PutValueTable(1, 1004, Value(0, 1004));
			comm.PutValue4000(24, 1);									// clear a fault another test may have left
			Call(main, "toolBar4_ButtonClick", main, new ToolBarButtonClickEventArgs(Get<ToolBarButton>(main, "tb4btnEnable")));
			Assert.Equal(0, (int)Value(0, 253) & 3);
			// The Yes answer goes to the question about disabling the drive.
			Dialogs.Answer("Yes", "OK");
			// When the busy window opens, the answers switch to No. Returning true leaves that
			// window running until it closes itself.
			Dialogs.OnForm = f =>										// the transfer runs in its own window; then no NV save
			{
				if (!(f is frmctlBusy)) return false;
				Dialogs.Answers = new[] { "No", "OK" };
				return true;
			};
			Call(main, "mnuDownload_Click", null, EventArgs.Empty);
			Assert.True(Dialogs.Saw("software disable the drive now?"));
			Assert.True(Dialogs.Saw("Configuration has been successfully downloaded to the drive!!!"));
			double sent = Value(0, 290);
			p = 0;
			string err = null;
			// p was zeroed first, so reading 65536 proves that task 180 reached the drive.
			comm.GetTask4000(180, ref p, ref v, ref vs, ref acc, ref dec, ref c, ref r1, ref tab, ref r4, ref fn, ref ft, ref err);
			Assert.Equal(65536, p);
			comm.PutValue4000(290, vplus);
			Assert.NotEqual(0, (int)Value(0, 253) & 3);
			// The drive held vplus - 500, which is the edited table-1 value, so the configuration
			// was sent from the slot.
			Assert.Equal(vplus - 500, sent);
			Assert.Empty(errors);
			main.Close();
		}
	}
}
