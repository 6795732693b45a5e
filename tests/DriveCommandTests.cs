using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using COMM4000COMLib;
using NorsaLin;
using Xunit;
using static Tests.Program;

namespace Tests
{
	/// <summary>Drive commands from the main window (jobs J9-J17) through MainForm's own handlers.</summary>
	public class DriveCommandTests
	{
		/// <summary>
		/// MainForm started, linked by its own status poll to the drive on COM1 (its comm settings),
		/// uploaded, and the online Status page selected so the status ticks decode the drive.
		/// </summary>
		static MainForm Online(List<Exception> errors, Comm4000Class comm)
		{
			// The drive is disabled and put in digital velocity mode before MainForm links, so
			// every test starts from the same state whatever the previous test left.
			comm.disableDrive4000();
			comm.PutValue4000(180, 0);	// digital velocity: jog by J
			MainForm main = StartTests.Start(errors);
			// The port is set before the first status tick, so the poll links to COM1 rather than
			// to a default port.
			Set(main, "Port", 1);
			// Answers are queued before the poll runs, because the dialogs it raises while linking
			// are modal and would otherwise block.
			Dialogs.Answer("Yes", "OK");
			Assert.True(Until(() => Get<bool>(main, "Connected") && Get<bool>(main, "onnode"), 6000));
			TreeView tree = Get<TreeView>(main, "tvwDrives");
			tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0].Nodes[0];	// Online > COM1 > axis > Status
			// Status ticks need time to decode the drive after the Status page is selected; 2500
			// ms lets several of them run.
			StartTests.Run(2500);
			return main;
		}


		static void Click(MainForm main, string handler, string button)
		{
			Call(main, handler, main, new ToolBarButtonClickEventArgs(Get<ToolBarButton>(main, button)));
		}

		/// <summary>
		/// Treats the drive as enabled when the low two bits of parameter 253 are both clear.
		/// </summary>
		static bool Enabled() { return ((int)Value(0, 253) & 3) == 0; }

		[Fact]
		public void J9_DriveResetClearsAFollowingErrorFault()
		{
			List<Exception> errors = new List<Exception>();
			Comm4000Class comm = Connect();
			MainForm main = Online(errors, comm);
			// PEMAX is dropped to 1 so that the 300 jog trips a following error at once. The old
			// value goes back before the reset, so the fault does not return.
			double pemax = Value(0, 199);
			comm.PutValue4000(199, 1);
			Click(main, "toolBar4_ButtonClick", "tb4btnEnable");
			comm.PutValue4000(1934, 300);
			Assert.True(Until(() => ((int)Value(0, 1502) & 4) != 0, 2000));	// following error: the drive faults and disables
			comm.PutValue4000(199, pemax);
			Button reset = Get<Button>(main, "btnFaultReset");
			// The reset button appears only on a later status tick, so it is waited for rather
			// than checked at once.
			Assert.True(Until(() => reset.Visible, 5000));

			Click(main, "toolBar4_ButtonClick", "tb4btnEnable");				// refused while faulted
			Assert.True(Dialogs.Saw("Request Aborted!!!  Drive may be faulted."));
			Assert.False(Enabled());

			Call(main, "btnFaultReset_Click", reset, EventArgs.Empty);
			// The reset clears parameter 1502 within the handler, while the button hides only on
			// the next tick.
			Assert.Equal(0, Value(0, 1502));
			Assert.True(Until(() => !reset.Visible, 5000));
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J10_ColdstartOnTheDrivesRequestAndFromTheMenu()
		{
			List<Exception> errors = new List<Exception>();
			Comm4000Class comm = Connect();
			MainForm main = Online(errors, comm);
			double aena = Value(0, 6);
			// Yes is queued before the change, because the coldstart prompt comes from the status
			// poll, not from this call.
			Dialogs.Answer("Yes", "OK");
			comm.PutValue4000(6, 1 - aena);									// a power-up parameter: STAT asks for a coldstart
			Assert.True(Until(() => Dialogs.Saw("Coldstart successful!!!"), 6000));
			Assert.True(Dialogs.Saw("the drive needs to be coldstarted"));
			// After the coldstart, bit 0x40 of parameter 251 reads clear.
			Assert.Equal(0, (int)Value(0, 251) & 0x40);
			Assert.Equal(aena, Value(0, 6));									// the unsaved change is gone
			Assert.True(Until(() => Dialogs.Saw("Uploading Drive Parameters"), 3000));

			double pemax = Value(0, 199);
			// 4321 is never saved, so reading PEMAX back at its old value proves that the menu
			// coldstart ran.
			comm.PutValue4000(199, 4321);
			Dialogs.Answer("Yes", "OK");
			Call(main, "mnuColdstart_Click", null, EventArgs.Empty);
			Assert.True(Dialogs.Saw("Would you like to perform a coldstart of the drive?"));
			Assert.Equal(pemax, Value(0, 199));
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J11_SoftwareEnableAndDisable()
		{
			List<Exception> errors = new List<Exception>();
			MainForm main = Online(errors, Connect());
			Click(main, "toolBar4_ButtonClick", "tb4btnEnable");
			Assert.True(Enabled());
			// Enabled() reads the drive directly, but the toolbar follows only on a status tick,
			// so the Disable button is waited for.
			Assert.True(Until(() => Get<ToolBarButton>(main, "tb4btnDisable").Enabled, 5000));
			Click(main, "toolBar4_ButtonClick", "tb4btnDisable");
			Assert.False(Enabled());
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J12_JogWhileHeldStopAndTheJogSpeedBox()
		{
			List<Exception> errors = new List<Exception>();
			MainForm main = Online(errors, Connect());
			Click(main, "toolBar4_ButtonClick", "tb4btnEnable");
			Assert.True(Until(() => Get<ToolBarButton>(main, "tb3btnJogCW").Enabled, 5000));
			TextBox speed = Get<TextBox>(main, "txtJOG");
			speed.Text = "60";
			MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

			// A jog runs while the button is held: MouseDown starts it, and the ButtonClick that
			// follows stands for the release.
			Call(main, "toolBar3_MouseDown", main, left);
			StartTests.Run(300);
			Assert.Equal(60, Value(0, 280));
			Click(main, "toolBar3_ButtonClick", "tb3btnJogCW");				// released
			StartTests.Run(100);
			Assert.Equal(0, Value(0, 280));
			// The CCW jog must lower the position from this value, which is read after the CW jog
			// stopped.
			double stopped = Value(0, 200);
			Call(main, "toolBar2_MouseDown", main, left);
			StartTests.Run(300);
			Assert.Equal(-60, Value(0, 280));
			Assert.True(Value(0, 200) < stopped);
			Click(main, "toolBar5_ButtonClick", "tb5btnStop");
			StartTests.Run(100);
			Assert.Equal(0, Value(0, 280));

			KeyPressEventArgs key = new KeyPressEventArgs('x');
			Call(main, "txtJOG_KeyPress", speed, key);
			Assert.True(key.Handled);											// a letter is not typed
			// An invalid entry must leave the jog speed in parameter 289 unchanged.
			double vjog = Value(0, 289);
			speed.Text = "x";													// pasted
			Call(main, "txtJOG_Leave", speed, EventArgs.Empty);
			Assert.True(Dialogs.Saw("Invalid Data Entered!!!"));
			Assert.Equal(vjog, Value(0, 289));
			speed.Text = "45";
			Call(main, "txtJOG_Leave", speed, EventArgs.Empty);
			Assert.Equal(45, Value(0, 289));
			Click(main, "toolBar4_ButtonClick", "tb4btnDisable");
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J13_SetHomeReferenceMakesThePositionTheHomeOffset()
		{
			List<Exception> errors = new List<Exception>();
			Comm4000Class comm = Connect();
			MainForm main = Online(errors, comm);
			Click(main, "toolBar4_ButtonClick", "tb4btnEnable");
			// Jogging for 300 ms moves the position away from any value that could already equal
			// ROFFS.
			comm.PutValue4000(1934, 100);
			StartTests.Run(300);
			comm.PutValue4000(254, 1);
			StartTests.Run(100);
			comm.PutValue4000(231, 1000);										// ROFFS
			Click(main, "toolBar1_ButtonClick", "tbbtnHome");
			// Home sets the position to ROFFS, here 1000, wherever the axis was.
			Assert.Equal(1000, Value(0, 200));
			// ROFFS goes back to 0 so that later tests home to zero.
			comm.PutValue4000(231, 0);
			Click(main, "toolBar4_ButtonClick", "tb4btnDisable");
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J14_NVSaveKeepsTheValuesThroughAColdstart()
		{
			List<Exception> errors = new List<Exception>();
			Comm4000Class comm = Connect();
			MainForm main = Online(errors, comm);
			double pemax = Value(0, 199);
			comm.PutValue4000(199, 12345);
			Click(main, "toolBar1_ButtonClick", "tbbtnNVSave");
			Assert.True(Dialogs.Saw("All non-volatile parameters have been saved to Permanent Memory."));
			// 777 is not saved, so the coldstart must bring back the 12345 that was saved.
			comm.PutValue4000(199, 777);
			string err = "";
			comm.coldstart4000(ref err);
			Assert.Equal(12345, Value(0, 199));
			comm.PutValue4000(199, pemax);
			// Restoring and saving leaves the drive's permanent memory holding the value it had
			// before the test.
			comm.saveParameters4000();
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J15_NVLoadRestoresTheSavedValuesAndUploadsAgain()
		{
			List<Exception> errors = new List<Exception>();
			Comm4000Class comm = Connect();
			MainForm main = Online(errors, comm);
			double pemax = Value(0, 199);
			// This expects the permanent copy of PEMAX to equal its current value, so NV load must
			// undo the unsaved 900.
			comm.PutValue4000(199, 900);
			Dialogs.Answer("Yes", "OK");
			Call(main, "mnuNVLoad_Click", null, EventArgs.Empty);
			Assert.Equal(pemax, Value(0, 199));
			Assert.True(Until(() => Dialogs.Saw("Uploading Drive Parameters"), 3000));
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J16_UnconfigureResetsTheDriveToFactoryDefaultsForGood()
		{
			List<Exception> errors = new List<Exception>();
			Comm4000Class comm = Connect();
			MainForm main = Online(errors, comm);
			double pemax = Value(0, 199);
			comm.PutValue4000(199, 500);
			comm.PutValue4000(1024, 1);
			// Non-default values are saved first, so the test shows that unconfigure overrides
			// permanent memory too.
			comm.saveParameters4000();
			Dialogs.Answer("Yes", "OK");
			Call(main, "mnuUnconfigure_Click", null, EventArgs.Empty);
			Assert.True(Dialogs.Saw("Coldstart successful!!!"));
			string err = "";
			comm.coldstart4000(ref err);
			Assert.Equal(262144, Value(0, 199));								// the default survives a later coldstart
			Assert.Equal(0, Value(0, 1024));
			comm.PutValue4000(199, pemax);
			comm.saveParameters4000();
			Assert.Empty(errors);
			main.Close();
		}

		[Fact]
		public void J17_FirmwareDownloadThenColdstart()
		{
			List<Exception> errors = new List<Exception>();
			MainForm main = Online(errors, Connect());
			string file = Path.Combine(Path.GetTempPath(), "drivecommandtests-firmware.bin");
			// 3000 zero bytes; parameter 1932 must then report the same 3000.
			File.WriteAllBytes(file, new byte[3000]);
			Dialogs.FileName(file);
			Call(main, "mnuFWUpgrade_Click", null, EventArgs.Empty);
			// Clears any hook so that windows opened later are not intercepted.
			Dialogs.OnForm = null;
			Assert.True(Dialogs.Saw("Firmware download successful!!!"));
			Assert.Equal(3000, Value(0, 1932));
			Assert.True(Dialogs.Saw("Coldstart successful!!!"));
			Assert.Equal(0, (int)Value(0, 251) & 0x40);
			Assert.Empty(errors);
			main.Close();
		}
	}
}
