/*
 * Builds layouts through the form's text, line, data item and picture tabs, then checks the rows
 * ListView1 holds for them. It also covers selection, update, deletion, column sorting, the width
 * toggle and the on-screen keypad. Each element becomes one row of 14 subitems, and its item text
 * and last subitem carry the same sort key. The list stays ordered by that key. The helpers fill a
 * tab's fields and press its add button, and Ui.Click stands in for clicks on controls that have
 * no PerformClick.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MakePrintFormat.Tests
{
	public class LayoutTests
	{
		/// <summary>
		/// Returns every subitem text of a row, the item's own text first, so a whole row compares
		/// in one assertion.
		/// </summary>
		private static string[] Row(ListViewItem item)
		{
			return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
		}

		private static void AddText(Form1 form, string x, string y, string label)
		{
			form.TabControl1.SelectedTab = form.TabPage1;
			form.ComboBox3.Text = "ＭＳ Ｐゴシック";
			// Fixed font settings; the row stores the size and ComboBox6 together as "14,6".
			form.ComboBox4.Text = "False";
			form.ComboBox5.Text = "14";
			form.ComboBox6.Text = "6";
			form.TextBox3.Text = x;
			form.TextBox4.Text = y;
			form.TextBox2.Text = label;
			form.Button4.PerformClick();
		}

		private static void AddLine(Form1 form, string pattern, string x0, string y0, string x1, string y1)
		{
			form.TabControl1.SelectedTab = form.TabPage2;
			form.ComboBox7.Text = pattern;
			form.TextBox5.Text = x0;
			form.TextBox6.Text = y0;
			form.TextBox7.Text = x1;
			form.TextBox8.Text = y1;
			form.Button8.PerformClick();
		}

		/// <summary>
		/// Selection followed by the list's click, as a user's click would give; after the click
		/// the row's values appear on its tab.
		/// </summary>
		private static void Select(Form1 form, int row)
		{
			form.ListView1.Items[row].Selected = true;
			Ui.Click(form.ListView1);
		}

		[Fact]
		public void AddingElementsGivesRowsSortedByKey()
		{
			using (Form1 form = Ui.Start())
			{
				AddText(form, "15", "30", "氏名\r\n住所");
				AddLine(form, "-1", "10", "20", "190", "20");
				form.TabControl1.SelectedTab = form.TabPage3;
				form.TextBox11.Text = "A002";
				form.TextBox12.Text = "氏名";
				form.TextBox9.Text = "40";
				form.TextBox10.Text = "30";
				form.TextBox14.Text = "20";
				form.TextBox13.Text = "";
				form.TextBox15.Text = "1";
				form.TextBox16.Text = "3";
				form.ComboBox14.Text = "02";
				form.Button10.PerformClick();
				form.TabControl1.SelectedTab = form.TabPage4;
				form.ComboBox15.Text = "画像2";
				form.TextBox17.Text = "5";
				form.TextBox18.Text = "5";
				form.TextBox19.Text = "50";
				form.TextBox20.Text = "40";
				form.Button12.PerformClick();

				// The key is kind, Y and X at 2, 4 and 4 digits. The text at x 15, y 30 gives 01 +
				// 0030 + 0015 = 0100300015, and the picture at 5, 5 gives 0400050005. Rows
				// therefore order by kind, then Y, then X.
				Assert.Equal(new[] { "0100300015", "0200200010", "0300300040", "0400050005" }, form.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
				Assert.Equal(new[] { "0100300015", "01", "ＭＳ Ｐゴシック", "False", "14,6", "", "15", "30", "", "", "氏名\r\n住所", "", "", "0100300015" }, Row(form.ListView1.Items[0]));
				Assert.Equal(new[] { "0200200010", "02", "", "", "", "-1", "10", "20", "190", "20", "", "", "", "0200200010" }, Row(form.ListView1.Items[1]));
				// Font, bold and size are the data item tab's starting values, not set here.
				// Column 11 joins the item code and the tab's other fields with commas, and the
				// empty TextBox13 leaves an empty field.
				Assert.Equal(new[] { "0300300040", "03", "ＭＳ Ｐ明朝", "True", "11,4.5", "", "40", "30", "", "", "", "A002,11,20,,1,3,02", "氏名", "0300300040" }, Row(form.ListView1.Items[2]));
				Assert.Equal(new[] { "0400050005", "04", "", "", "", "", "5", "5", "50", "40", "", "画像2", "", "0400050005" }, Row(form.ListView1.Items[3]));
			}
		}

		[Fact]
		public void SelectingARowShowsItOnItsTabAndUpdateRewritesOnlyThatRow()
		{
			using (Form1 form = Ui.Start())
			{
				AddText(form, "15", "30", "氏名");
				AddLine(form, "6", "10", "20", "190", "120");
				AddText(form, "15", "50", "住所");

				// Rows sort to the text at y 30, the text at y 50, then the line, so row 2 is the
				// line and row 1 the 住所 text.
				Select(form, 2);
				Assert.Same(form.TabPage2, form.TabControl1.SelectedTab);
				Assert.Equal(new[] { "6", "10", "20", "190", "120" }, new[] { form.ComboBox7.Text, form.TextBox5.Text, form.TextBox6.Text, form.TextBox7.Text, form.TextBox8.Text });

				Select(form, 1);
				Assert.Same(form.TabPage1, form.TabControl1.SelectedTab);
				Assert.Equal(new[] { "ＭＳ Ｐゴシック", "False", "14", "6", "15", "50", "住所" }, new[] { form.ComboBox3.Text, form.ComboBox4.Text, form.ComboBox5.Text, form.ComboBox6.Text, form.TextBox3.Text, form.TextBox4.Text, form.TextBox2.Text });

				string[] first = Row(form.ListView1.Items[0]);
				form.TextBox4.Text = "60";
				form.TextBox2.Text = "現住所";
				form.Button5.PerformClick();

				Assert.Equal(first, Row(form.ListView1.Items[0]));
				// Y moved from 50 to 60, so the key becomes 0100600015 and the row stays second:
				// after y 30 and before the line.
				Assert.Equal(new[] { "0100600015", "01", "ＭＳ Ｐゴシック", "False", "14,6", "", "15", "60", "", "", "現住所", "", "", "0100600015" }, Row(form.ListView1.Items[1]));
				Assert.Equal(3, form.ListView1.Items.Count);
			}
		}

		[Fact]
		public void DeleteAsksAndRemovesTheSelectedRowOnlyOnYes()
		{
			using (Form1 form = Ui.Start())
			{
				AddText(form, "1", "1", "一");
				AddText(form, "1", "2", "二");
				// Keys 0100010001 and 0100020001 put 二 at index 1.
				form.ListView1.Items[1].Selected = true;

				var said = Ui.Answer("No");
				form.Button3.PerformClick();
				Assert.Equal(new[] { "削除しますか。" }, said);
				Assert.Equal(2, form.ListView1.Items.Count);

				Ui.Answer("Yes");
				form.Button3.PerformClick();
				Assert.Equal(new[] { "一" }, form.ListView1.Items.Cast<ListViewItem>().Select(i => i.SubItems[10].Text).ToArray());
			}
		}

		[Fact]
		public void AColumnClickTogglesTheSortOrderAndButton19Widens()
		{
			using (Form1 form = Ui.Start())
			{
				AddText(form, "30", "1", "一");
				AddText(form, "5", "2", "二");
				AddText(form, "120", "3", "三");
				MethodInfo columnClick = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);

				// the list stands ascending by key: each click turns the order: descending, ascending, descending
				columnClick.Invoke(form.ListView1, new object[] { new ColumnClickEventArgs(6) });
				// Column 6 compares as text, so descending gives 5, 30, 120 rather than numeric
				// order.
				Assert.Equal(new[] { "5", "30", "120" }, form.ListView1.Items.Cast<ListViewItem>().Select(i => i.SubItems[6].Text).ToArray());
				columnClick.Invoke(form.ListView1, new object[] { new ColumnClickEventArgs(10) });
				Assert.Equal(new[] { "一", "三", "二" }, form.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());

				columnClick.Invoke(form.ListView1, new object[] { new ColumnClickEventArgs(10) });
				Assert.Equal(new[] { "二", "三", "一" }, form.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());

				form.Button19.PerformClick();
				// Each press swaps the caption between W and N and the list width between 438 and
				// 984.
				Assert.Equal(new object[] { "N", 984 }, new object[] { form.Button19.Text, form.ListView1.Width });
				form.Button19.PerformClick();
				Assert.Equal(new object[] { "W", 438 }, new object[] { form.Button19.Text, form.ListView1.Width });
			}
		}

		[Fact]
		public void TheKeypadTypesIntoTheClickedBoxAndClearsIt()
		{
			using (Form1 form = Ui.Start())
			{
				Ui.Click(form.TextBox9);
				// Labels 19 to 29 type 1 to 9, then 0, then a point, into the text box clicked
				// last.
				foreach (Label key in new[] { form.Label19, form.Label20, form.Label21, form.Label22, form.Label23, form.Label24, form.Label25, form.Label26, form.Label27, form.Label28, form.Label29 })
					Ui.Click(key);
				Assert.Equal("1234567890.", form.TextBox9.Text);

				Ui.Click(form.TextBox5);
				Ui.Click(form.Label22);
				Ui.Click(form.Label29);
				Ui.Click(form.Label23);
				Assert.Equal("4.5", form.TextBox5.Text);
				// Label13 puts TextBox5's value into TextBox7. The typing target stays TextBox5,
				// as the clear below shows.
				Ui.Click(form.Label13);
				Assert.Equal("4.5", form.TextBox7.Text);

				// Label30 clears only the current target; TextBox9 keeps its text.
				Ui.Click(form.Label30);
				Assert.Equal("", form.TextBox5.Text);
				Assert.Equal("1234567890.", form.TextBox9.Text);
			}
		}
	}
}
