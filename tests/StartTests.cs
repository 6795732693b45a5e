/*
 * Supplies the MainForm start-up that the other test classes share, and checks on its own that the
 * window opens and that its timers run for 2.5 s without an unhandled exception.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using NorsaLin;
using Xunit;
using static Tests.Program;

namespace Tests
{
	public class StartTests
	{
		/// <summary>MainForm built from Main's arguments, shown, and its timers left to run for a while.</summary>
		internal static MainForm Start(List<Exception> errors, params string[] args)
		{
			Dialogs.Answer();
			// Every call adds another handler, and each handler fills the list it was given.
			Application.ThreadException += (s, e) => errors.Add(e.Exception);
			MainForm main = new MainForm(args);
			main.Show();
			Run(2500);
			return main;
		}

		internal static void Run(int milliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			// Messages are pumped in 20 ms steps until the time is up, whatever happens.
			while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(20); }
		}

		[Fact]
		public void MainWindowOpensAndItsTimersRun()
		{
			List<Exception> errors = new List<Exception>();
			MainForm main = Start(errors);
			Assert.True(main.Visible);
			Assert.Empty(errors);
			main.Close();
		}
	}
}
