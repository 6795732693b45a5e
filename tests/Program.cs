using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using COMM4000COMLib;
using Xunit;

// WinForms under Mono wants one thread: no test runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>Reaches the program's own private members, as its forms join them.</summary>
	static class Program
	{
		const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		static Program()
		{
			// The motor databases and the log are found relative to the working directory.
			Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
		}

		public static T Get<T>(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, All);
				if (f != null) return (T)f.GetValue(o);
				PropertyInfo p = t.GetProperty(name, All);
				if (p != null) return (T)p.GetValue(o);
			}
			throw new MissingMemberException(o.GetType().Name, name);
		}

		public static void Set(object o, string name, object value)
		{
			FieldInfo f = o.GetType().GetField(name, All);
			if (f != null) f.SetValue(o, value); else o.GetType().GetProperty(name, All).SetValue(o, value);
		}

		public static object Call(object o, string name, params object[] args)
		{
			try { return o.GetType().GetMethod(name, All).Invoke(o, args); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		/// <summary>
		/// Opens the link to the simulated drive the way frmComm does, and gives each test a drive
		/// as it left the factory (RSTVAR, then a coldstart): no fault or setting of another test.
		/// </summary>
		public static Comm4000Class Connect()
		{
			Environment.SetEnvironmentVariable("SIMDRIVE_PORT", null);
			Comm4000Class comm = new Comm4000Class();
			comm.ClosePort();
			comm.Init(1);
			comm.UseComPortSettings(1, 38400, 300, 300, 10);
			string err = "";
			comm.PutValue4000(233, 1);
			comm.coldstart4000(ref err);
			return comm;
		}

		public static double Value(int table, int index)
		{
			double v = 0;
			new Comm4000Class().GetValueTable(table, index, ref v);
			return v;
		}

		/// <summary>Lets the program run until done() holds, at most the given time.</summary>
		public static bool Until(Func<bool> done, int milliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			while (!done() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
			return done();
		}

		public static void Pump(int times = 5)
		{
			for (int i = 0; i < times; i++) Application.DoEvents();
		}
	}

	/// <summary>
	/// Answers the modal windows the program opens while a test drives it: a message box gets the
	/// first of Answers that it offers, any other modal form goes to OnForm, or is closed.
	/// </summary>
	static class Dialogs
	{
		public static readonly List<string> Seen = new List<string>();
		public static string[] Answers = { "OK" };
		public static Func<Form, bool> OnForm;
		static readonly Timer timer = new Timer { Interval = 100 };

		static Dialogs()
		{
			timer.Tick += delegate
			{
				// Message boxes first: a form the test handles may sit behind one.
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).OrderBy(f => f.GetType().Name != "MessageBoxForm").ToList())
				{
					FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
					if (text == null)
					{
						Seen.Add(f.Text);
						if (OnForm == null || !OnForm(f)) f.Close();
						continue;
					}
					Seen.Add((string)text.GetValue(f));
					List<Button> buttons = f.Controls.OfType<Button>().ToList();
					(buttons.FirstOrDefault(b => Answers.Contains(b.Text.Replace("&", ""))) ?? buttons.Last()).PerformClick();
				}
			};
		}

		/// <summary>Starts answering with the given buttons, forgetting what was seen before.</summary>
		public static void Answer(params string[] answers)
		{
			Seen.Clear();
			Answers = answers.Length > 0 ? answers : new[] { "OK" };
			OnForm = null;
			timer.Start();
		}

		/// <summary>
		/// Answers Mono's own file dialog with the given path, typed into its name box, and Save or
		/// Open; any other modal form is left to run.
		/// </summary>
		public static void FileName(string file)
		{
			OnForm = f =>
			{
				if (f.GetType().Name != "DialogForm") return true;
				f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = file;
				f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open").PerformClick();
				return true;
			};
		}

		public static bool Saw(string part)
		{
			return Seen.Any(s => s != null && s.Contains(part));
		}
	}
}
