using System.Linq;
using System.Windows.Forms;
using ADODB;
using LanraBex;
using Xunit;
using static Tests.Program;

namespace Tests
{
	public class ConfigureTests
	{
		/// <summary>The configuration control hosted and shown as MainForm hosts its online control (after Connect).</summary>
		internal static ctlConfigure Online(int page)
		{
			ctlConfigure cfg = new ctlConfigure { Width = 616, Height = 512 };
			Form host = new Form();
			host.Controls.Add(cfg);
			host.Show();
			cfg.node = 0;
			cfg.pages = page;
			Pump();
			return cfg;
		}

		[Fact]
		public void MotorTabListsBothDatabasesAndWritesTheChosenMotor()
		{
			Connect();
			ctlConfigure cfg = Online(1);
			ComboBox motors = Get<ComboBox>(cfg, "cmbMotor");

			// A motor added to the user database while the page is open is listed when the list opens again.
			ConnectionClass con = new ConnectionClass();
			con.Open("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.IO.Path.GetFullPath("yourMotor.mdb"), "", "", -1);
			RecordsetClass rs = new RecordsetClass();
			rs.Open("select * from Motors", con, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockOptimistic, -1);
			string added = "USER-" + (rs.RecordCount + 1);
			rs.AddNew("Name", added);
			Call(cfg, "cmbMotor_DropDown", motors, System.EventArgs.Empty);
			Assert.Contains("BM-101", motors.Items.Cast());
			Assert.Contains(added, motors.Items.Cast());

			motors.SelectedIndex = motors.Items.IndexOf("BM-301");
			Assert.Equal(58, Value(0, 1466));     // Ke
			Assert.Equal(0.96, Value(0, 1467));   // Kt
			Assert.Equal(6, Value(0, 1017));      // pole count

			// A listed motor that neither database holds: the offer to add it comes once, and No ends it.
			Dialogs.Answer("No");
			Timer guard = new Timer { Interval = 50 };	// ends a prompt loop, should one start
			guard.Tick += delegate { if (Dialogs.Seen.Count(m => m.Contains("cannot be found")) > 1) cfg.ADD_MOTOR_TO_DATABASE = false; };
			guard.Start();
			motors.SelectedIndex = motors.Items.Add("NO-SUCH-MOTOR");
			guard.Dispose();
			Assert.Single(Dialogs.Seen, m => m.Contains("cannot be found"));
			cfg.FindForm().Close();
		}
	}

	static class ItemsExtensions
	{
		public static System.Collections.Generic.IEnumerable<string> Cast(this ComboBox.ObjectCollection items)
		{
			foreach (object o in items) yield return o.ToString();
		}
	}
}
