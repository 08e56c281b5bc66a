using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MakePrintFormat.Tests
{
	// Drives Form1 as a user would: shown, then clicked and answered
	internal static class Ui
	{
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

		// answers the next message box with the button of that caption; the list gets what the box said
		public static List<string> Answer(string button)
		{
			List<string> said = new List<string>();
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				foreach (Form box in Application.OpenForms)
				{
					FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					if (text == null)
						continue;
					timer.Stop();
					said.Add((string)text.GetValue(box));
					box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
					return;
				}
			};
			timer.Start();
			return said;
		}
	}
}
