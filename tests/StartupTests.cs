/*
 * Tests start-up, the communications wizard, the drive tree, the status page, settings kept
 * between runs, and exit, each on a MainForm shown the way Main shows it. Open clears
 * SIMDRIVE_PORT and sets the port before the first status tick. The tests then wait on the form's
 * fields with Until or Run. Modal forms are handled by hooks set on Dialogs.OnForm. Tests that
 * change stored settings or environment values put them back in finally blocks, so the tests that
 * follow start from the same state.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using NorsaLin;
using TorveRo;
using Xunit;
using static Tests.Program;

namespace Tests
{
	/// <summary>Start-up, connection, drive tree, status page and exit.</summary>
	public class StartupTests
	{
		/// <summary>MainForm shown as Main shows it, its link set to the given port before its first status tick.</summary>
		static MainForm Open(int port)
		{
			Dialogs.Answer("OK");
			// Clearing the variable lets the simulated drive answer. J4 sets it to COM9 to cut the
			// link.
			Environment.SetEnvironmentVariable("SIMDRIVE_PORT", null);
			MainForm main = new MainForm(new string[0]);
			main.Show();
			main.Port = port;
			main.Baud = 38400;
			main.nModbusAddr = 0;
			return main;
		}


		static TreeNode Axis(MainForm main)
		{
			// The path is Online, then the COM port node, then the axis.
			return Get<TreeView>(main, "tvwDrives").Nodes[0].Nodes[0].Nodes[0];
		}

		[Fact]
		public void J1_StartShowsWaitScreenInhouseMenuAndRunsOnce()
		{
			Dialogs.Answer("OK");
			MainForm main = new MainForm(new[] { "-inhouse" });
			WaitScreen wait = Get<WaitScreen>(main, "ObjWaitScreen");
			bool waited = false;
			wait.Shown += delegate { waited = true; };
			main.Show();
			StartTests.Run(1500);
			Assert.True(waited);
			// The wait screen has been shown and hidden again within 1.5 s.
			Assert.False(wait.Visible);
			// The -inhouse argument makes the manufacturing menu visible.
			Assert.True(Get<MenuItem>(main, "mnuMfgUtilities").Visible);
			main.Close();

			// A copy already running keeps Main from opening a second window.
			Process first = Process.Start(new ProcessStartInfo(System.IO.Path.GetFullPath("NorsaLin.exe")) { UseShellExecute = false });
			// Should Main open a window after all, it is closed again so that the test ends.
			System.Windows.Forms.Timer guard = new System.Windows.Forms.Timer { Interval = 8000 };
			// If Main opened a window after all, this timer closes it after 8 s, so that Main
			// returns and the test ends.
			guard.Tick += delegate { guard.Stop(); foreach (MainForm m in Application.OpenForms.OfType<MainForm>().ToList()) m.Close(); };
			try
			{
				// Gives the separately started copy time to start up before Main is called.
				StartTests.Run(3000);
				Dialogs.Answer("OK");
				guard.Start();
				// Main is private and static, so it is invoked through reflection. The message it
				// shows is answered with OK.
				typeof(MainForm).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new string[0] });
				Assert.True(Dialogs.Saw("Another instance of"));
			}
			finally { guard.Stop(); first.Kill(); }
		}

		[Fact]
		public void J3_CommunicationsWizardTestsRefusesAndConnects()
		{
			// No drive answers on port 3, so after a second the Online root has no children.
			MainForm main = Open(3);
			StartTests.Run(1000);
			Assert.Empty(Get<TreeView>(main, "tvwDrives").Nodes[0].Nodes);

			frmComm comm = Get<frmComm>(main, "objComm");
			comm.cmbPort.SelectedIndex = 0;
			comm.cmbBaudrate.Text = "38400";
			comm.txt_ModbusAddr.Text = "0";
			// Port index 0 reaches the drive, address 200 is out of range, and port index 2 has no
			// drive.
			Call(comm, "btnTest_Click", null, EventArgs.Empty);
			Assert.True(Dialogs.Saw("Currently connected with a "));
			comm.txt_ModbusAddr.Text = "200";
			Call(comm, "btnTest_Click", null, EventArgs.Empty);
			Assert.True(Dialogs.Saw("ModBus Address should be in the following range 0-127"));
			comm.txt_ModbusAddr.Text = "0";
			comm.cmbPort.SelectedIndex = 2;
			Call(comm, "btnTest_Click", null, EventArgs.Empty);
			Assert.True(Dialogs.Saw("Drive is not connected"));

			// OK in the wizard opened from the menu: an address over 127 keeps it open to be corrected;
			// then the port reaches MainForm and its link check connects.
			bool kept = false, posted = false;
			// The wizard opens modally from the menu, so the steps are posted into its own message
			// loop. The range message raised by the first OK can then be answered while the wizard
			// stays open.
			Dialogs.OnForm = f =>
			{
				// Posted to the wizard's own loop, so that the range message gets answered.
				if (f == comm && !posted)
				{
					posted = true;
					comm.BeginInvoke(new Action(() =>
					{
						comm.cmbPort.SelectedIndex = 0;
						comm.txt_ModbusAddr.Text = "200";
						Call(comm, "btnOK_Click", null, EventArgs.Empty);
						comm.BeginInvoke(new Action(() =>
						{
							// The wizard is still visible after the message, which shows that the
							// invalid address kept it open.
							kept = comm.Visible;
							comm.txt_ModbusAddr.Text = "0";
							Call(comm, "btnOK_Click", null, EventArgs.Empty);
						}));
					}));
				}
				// True keeps only the wizard open. Any other non-message form is closed.
				return f == comm;
			};
			Call(main, "mnuCommunication_Click", null, EventArgs.Empty);
			Assert.True(kept);
			Assert.Equal(1, main.Port);
			Assert.True(Until(() => Get<TreeView>(main, "tvwDrives").Nodes[0].Nodes.Count > 0, 5000));
			Assert.Equal("COM1", Get<TreeView>(main, "tvwDrives").Nodes[0].Nodes[0].Text);
			Assert.Equal("Status", Axis(main).Nodes[0].Text);
			// The axis's Configuration node has five pages.
			Assert.Equal(5, Axis(main).Nodes[1].Nodes.Count);
			main.Close();
		}

		[Fact]
		public void J5_J8_UploadRunsAndStatusPageShowsTheDrive()
		{
			new COMM4000COMLib.Comm4000Class().PutValue4000(24, 1);	// CLRFAULT: no fault left by other tests
			MainForm main = Open(1);
			bool uploading = false;
			Dialogs.OnForm = f =>
			{
				if (f is frmVarLoading) uploading = true;
				// The upload window is left open so that its progress can run. The wait is up to
				// 20 s for it to hide.
				return f is frmVarLoading;
			};
			Assert.True(Until(() => uploading && !Get<Form>(main, "frmvarloading").Visible, 20000));
			Assert.True(main.data_uploaded_ok);

			Get<TreeView>(main, "tvwDrives").SelectedNode = Axis(main).Nodes[0];
			StartTests.Run(2500);
			Assert.True(Get<Panel>(main, "pnlStatus").Visible);
			// The status field shows the drive's position value as ToString formats it.
			Assert.Equal(Value(0, 200).ToString(), Get<TextBox>(main, "txtFeedbackPos").Text);
			StatusBar bar = Get<StatusBar>(main, "statusBar1");
			Assert.Equal("Model No: S20330-CNS", bar.Panels[0].Text);
			Assert.StartsWith("Fault Status: Drive OK", bar.Panels[2].Text);
			Assert.Matches(new Regex("^Enable Status: [A-Z].* Enabled"), bar.Panels[3].Text);
			main.Close();
		}

		[Fact]
		public void J4_LostLinkShowsMessageAndRemovesOnlineNode()
		{
			MainForm main = Open(1);
			TreeView tree = Get<TreeView>(main, "tvwDrives");
			Assert.True(Until(() => tree.Nodes[0].Nodes.Count > 0, 5000));
			tree.SelectedNode = Axis(main).Nodes[0];
			try
			{
				// Pointing the simulated drive at COM9 breaks the link mid-run. The finally block
				// puts it back, so later tests can connect.
				Environment.SetEnvironmentVariable("SIMDRIVE_PORT", "COM9");
				Assert.True(Until(() => tree.Nodes[0].Nodes.Count == 0 && Dialogs.Saw("Communications have been lost!"), 5000));
			}
			finally { Environment.SetEnvironmentVariable("SIMDRIVE_PORT", null); }
			Assert.False(Get<Panel>(main, "pnlStatus").Visible);
			// The first status panel switches to No Communication once the link is lost.
			Assert.Equal("No Communication", Get<StatusBar>(main, "statusBar1").Panels[0].Text);
			main.Close();
		}

		[Fact]
		public void J2_StartupWizardChoiceWaitsForTheDriveAndDontShowIsKept()
		{
			bool quick = false;
			MainForm main = Open(1);
			Dialogs.OnForm = f =>
			{
				if (f is frmStartup)
				{
					// The box is ticked and its click handler called, as a user click would do.
					// Then Quick Setup is chosen.
					Get<CheckBox>(f, "chkAutoStart").Checked = true;
					Call(f, "chkAutoStart_Click", null, EventArgs.Empty);
					Call(f, "btnQuickSetup_Click", null, EventArgs.Empty);
					return true;	// left hidden by its button, as a user leaves it
				}
				// The frmConfigure opened by the choice reports whether it runs in quick setup.
				// Returning false then closes it.
				if (f is frmConfigure) quick = Get<bool>(f, "QuickSetup");
				return false;
			};
			try
			{
				Assert.True(Until(() => quick, 8000));
				Assert.True(Until(() => main.Enabled, 3000));
				Assert.Equal(0, Get<frmStartup>(main, "frmstartup").WhereToStart);
				main.Close();

				main = Open(1);
				StartTests.Run(1500);
				// A second window started after the don't-show choice does not show the wizard.
				Assert.False(main.bStartupWizard);
				main.Close();
			}
			finally
			{
				frmStartup startup = new frmStartup();
				// A fresh frmStartup's click handler runs with the box as it is initially, which
				// resets the stored choice for the tests that follow.
				Call(startup, "chkAutoStart_Click", null, EventArgs.Empty);
				startup.Dispose();
			}
		}

		[Fact]
		public void J6_ExitSavesSettingsThatTheNextStartUses()
		{
			MainForm first = Open(2);
			// Exit saves these bounds, and the next window starts with them together with port 2.
			first.SetBounds(37, 41, 850, 640);
			Call(first, "mnuExit_Click", null, EventArgs.Empty);

			MainForm next = new MainForm(new string[0]);
			next.Show();
			try
			{
				Assert.Equal(2, next.Port);
				Assert.Equal(37, next.Left);
				Assert.Equal(41, next.Top);
				Assert.Equal(850, next.Width);
				Assert.Equal(640, next.Height);
			}
			finally
			{
				// The port is set back to 1 before closing, which is the port the other tests open
				// on.
				next.Port = 1;
				next.Close();
			}
		}

		[Fact]
		public void J18_J19_J20_ViewTogglesAboutAndHelpOpenWhatTheyName()
		{
			MainForm main = Open(1);
			Call(main, "mnuToolBar_Click", null, EventArgs.Empty);
			Call(main, "mnuStatusBar_Click", null, EventArgs.Empty);
			// The first two calls hide both bars, and a second toolbar call shows the toolbar
			// again.
			Assert.False(Get<ToolBar>(main, "toolBar1").Visible);
			Assert.False(Get<StatusBar>(main, "statusBar1").Visible);
			Call(main, "mnuToolBar_Click", null, EventArgs.Empty);
			Assert.True(Get<ToolBar>(main, "toolBar1").Visible);

			string version = null;
			Dialogs.OnForm = f =>
			{
				// Returning false closes the About window after its version text has been read.
				if (f is frmAbout) version = Get<Label>(f, "lblVersion").Text;
				return false;
			};
			Call(main, "mnuAbout_Click", null, EventArgs.Empty);
			Assert.Equal("Version " + typeof(MainForm).Assembly.GetName().Version, version);

			// Mono's help viewer is not installed here; its message names the file the program asked for.
			Call(main, "mnuContents_Click", null, EventArgs.Empty);
			// The message seen names the help file that the program asked for.
			Assert.True(Dialogs.Saw(Get<string>(main, "HELPFILENAME")));
			main.Close();
		}
	}
}
