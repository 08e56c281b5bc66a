/*
 * Helpers used by every test class: rebuild the SQLite file beside the program, show Form1, raise
 * clicks and answer modal windows from a timer. The tests share this file, Module1's static fields
 * and the open-forms list, so parallel running is switched off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MakePrintFormat.Tests
{
	// Drives Form1 as a user would: shown, then clicked and answered
	internal static class Ui
	{
		public static readonly string ExeFolder = My.MyProject.Application.Info.DirectoryPath;
		public static readonly string Database = System.IO.Path.Combine(ExeFolder, "RihaMASTER.mdb");

		// a new RihaMASTER.mdb beside the program, made from the shipped schema, with these rows
		public static void MakeDatabase(params string[] inserts)
		{
			System.IO.File.Delete(Database);
			// The schema script and the inserts run as one command text; File.Delete does nothing
			// when the file is missing.
			Sql(System.IO.File.ReadAllText(System.IO.Path.Combine(ExeFolder, "RihaMASTER.sql")) + string.Join(";", inserts));
		}

		public static List<string> Sql(string sql)
		{
			List<string> rows = new List<string>();
			using (SqliteConnection cn = new SqliteConnection("Data Source=" + Database))
			using (SqliteCommand cm = new SqliteCommand(sql, cn))
			{
				cn.Open();
				using (SqliteDataReader dr = cm.ExecuteReader())
					while (dr.Read())
						rows.Add(string.Join("|", Enumerable.Range(0, dr.FieldCount).Select(i => dr[i].ToString())));
			}
			return rows;
		}

		public static Form1 Start()
		{
			Form1 form = new Form1();
			form.Show();
			return form;
		}

		// a click on a control without PerformClick (text box, label, list)
		public static void Click(Control control)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
		}

		// answers the next modal window (message box, file dialog, FrmPrinter) with its button of that caption,
		// after filling it in, if asked; the list gets what a message box said
		public static List<string> Answer(string button, Action<Form> fill = null)
		{
			List<string> said = new List<string>();
			// A Forms timer ticks on the UI thread, even inside a modal window's own message loop.
			// It can therefore reach the window while the caller's click is still blocked.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
				if (box == null)
					return;
				// Stopped at the first hit, so each call answers exactly one window.
				timer.Stop();
				FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				if (text != null)
					said.Add((string)text.GetValue(box));
				fill?.Invoke(box);
				box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
			};
			timer.Start();
			// Returned at once and filled at the tick, so Answer must come before the click that
			// opens the window.
			return said;
		}

		// lets the timers run until the list has something or a few seconds have passed
		public static void WaitFor(List<string> said)
		{
			// Runs at most 500 × 10 ms, about five seconds, pumping messages so the timers can
			// tick.
			for (int i = 0; i < 500 && said.Count == 0; i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}
	}
}
