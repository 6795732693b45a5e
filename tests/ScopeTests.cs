using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using COMM4000COMLib;
using NorsaLin;
using Xunit;
using static Tests.Program;

namespace Tests
{
	/// <summary>The digital oscilloscope frmScope: recording and export, tuning presets, motion service.</summary>
	public class ScopeTests
	{
		/// <summary>The drive linked and enabled in digital velocity mode, and the window built and shown as MainForm does.</summary>
		static frmScope Open(Comm4000Class comm)
		{
			Dialogs.Answer("OK");
			byte b = 0, o = 0; ushort d = 0; uint m = 0;
			comm.PutValue4000(180, 0);
			comm.PutValue4000(254, 1);
			comm.enableDrive4000(ref b, ref o, ref d, ref m);
			frmScope scope = new frmScope();
			scope.Show();
			Pump();
			return scope;
		}


		[Fact]
		public void RecordsTheMovingDriveAndExportsTheSamplesAsCsv()
		{
			Comm4000Class comm = Connect();
			frmScope scope = Open(comm);
			Call(scope, "btnScopeDefaults_Click", null, EventArgs.Empty);	// ch 1 velocity feedback, ch 4 velocity command, trigger ch 1 rising
			Get<TextBox>(scope, "txtTrigLevel").Text = "100";
			Call(scope, "btnStartRecording_Click", null, EventArgs.Empty);
			Assert.True(Until(() => Value(0, 1917) == 1, 3000));			// armed, waiting for the trigger
			comm.PutValue4000(1934, 300);									// jog at 300 rpm
			Assert.True(Until(() => Get<ushort>(scope, "TotalData") == 2048, 5000));
			comm.PutValue4000(254, 1);

			double[,] rec = Get<double[,]>(scope, "ScopeArray2Dim");
			Assert.InRange(rec[0, 0], 100, 299);		// velocity feedback crossing the trigger level
			Assert.Equal(300, rec[0, 3]);				// velocity command
			Assert.Equal(300, rec[2047, 0]);
			Assert.Equal((float)rec[1000, 0], Get<Gigasoft.ProEssentials.Pesgo>(scope, "Pesgo1").PeData.Y[0, 1000]);

			string file = Path.Combine(Path.GetTempPath(), "scopetests-export.csv");
			File.Delete(file);
			Dialogs.FileName(file);
			Call(scope, "btnExportData_Click", null, EventArgs.Empty);
			Dialogs.OnForm = null;
			string[] lines = File.ReadAllLines(file);
			Assert.Equal("Sample#, Velocity Feedback (RPM), Current Feedback (mArms), Position Error (counts), Velocity Command (RPM)", lines[1]);
			Assert.Equal(2050, lines.Length);
			for (int i = 0; i < 2048; i++)
			{
				double[] row = lines[i + 2].Split(',').Select(double.Parse).ToArray();
				Assert.Equal(i, row[0]);
				for (int ch = 0; ch < 4; ch++) Assert.Equal(rec[i, ch], row[ch + 1], 9);
			}
			// The settings are kept at close and read back at open; a decimal delay costs the level nothing.
			Get<TextBox>(scope, "txtTrigDelay").Text = "2.5";
			scope.Close();
			scope = Open(comm);
			Assert.Equal("100", Get<TextBox>(scope, "txtTrigLevel").Text);
			scope.Close();
		}

		[Fact]
		public void TuningPresetsWriteTheirGainsAndFiltersToTheDrive()
		{
			frmScope scope = Open(Connect());
			Call(scope, "btnGentle_Click", null, EventArgs.Empty);
			double kvpGentle = Value(0, 1009);
			Assert.Equal(new[] { 1.0, 5, 100, 200 }, new[] { Value(0, 1010), Value(0, 1025), Value(0, 267), Value(0, 264) });

			Call(scope, "btnStiff_Click", null, EventArgs.Empty);
			Assert.Equal(new[] { 15.0, 40, 1000, 4000 }, new[] { Value(0, 1010), Value(0, 1025), Value(0, 267), Value(0, 264) });
			Assert.True(Value(0, 1009) > kvpGentle);
			Assert.Equal("40", Get<TextBox>(scope, "txtKpp").Text);
			scope.Close();
		}

		[Fact]
		public void MotionServiceReversesRunsATaskAndStops()
		{
			Comm4000Class comm = Connect();
			frmScope scope = Open(comm);
			Get<ComboBox>(scope, "cmbMotionServiceType").SelectedIndex = 0;	// Reversing Mode
			Get<TextBox>(scope, "txtReversingSpeed").Text = "200";
			Get<TextBox>(scope, "txtReversingTime").Text = "1000";
			Call(scope, "btnStartMotion_Click", null, EventArgs.Empty);
			StartTests.Run(200);
			Assert.Equal(200, Value(0, 286));			// velocity command
			StartTests.Run(1000);
			Assert.Equal(-200, Value(0, 286));
			Call(scope, "btnStopMotion_Click", null, EventArgs.Empty);
			StartTests.Run(50);
			Assert.Equal(0, Value(0, 286));

			long p = 4096; int v = 600, z = 0; uint c = 1; short s = 0; ushort u = 0; string err = "";
			comm.PutTask4000(1, ref p, ref v, ref z, ref z, ref z, ref c, ref z, ref s, ref s, ref u, ref u, ref err);
			comm.PutValue4000(180, 8);					// motion tasking
			double from = Value(0, 200);
			Get<ComboBox>(scope, "cmbMotionServiceType").SelectedIndex = 1;	// Motion Task Mode
			Get<ComboBox>(scope, "cmbTaskID").SelectedIndex = 1;
			Call(scope, "btnStartMotion_Click", null, EventArgs.Empty);
			Assert.True(Until(() => Math.Abs(Value(0, 200) - from - 4096) <= 1, 3000));	// position feedback moved by the relative task
			comm.PutValue4000(180, 0);
			scope.Close();
		}
	}
}
