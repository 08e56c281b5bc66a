/*
 * Each test passes its rows to Ui.MakeDatabase, drives the Form1 from Ui.Start through its
 * controls, and checks the controls, the message shown and the stored rows. Together they cover
 * startup through PathSet and AddMenu, choosing a document, loading with Button1, saving with
 * Button2, and a failed save.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MakePrintFormat.Tests
{
	public class DatabaseTests
	{
		/// <summary>
		/// The rows are inserted out of order, so the combo order shows that AddMenu sorts by
		/// DispOrder.
		/// </summary>
		private const string Menu = "INSERT INTO M_KangoGridMenu VALUES ('0002', '看護計画', 2), ('0001', '看護記録', 1), ('0003', '退院サマリー', 3)";

		[Fact]
		public void StartReadsTheDatAndFillsTheMenuInDispOrder()
		{
			Ui.MakeDatabase(Menu);
			using (Form1 form = Ui.Start())
			{
				Assert.Equal(new[] { "[0001]看護記録", "[0002]看護計画", "[0003]退院サマリー" }, form.ComboBox1.Items.Cast<string>().ToArray());
				Assert.Contains("Data Source=" + Ui.Database + ";", Module1.gstrConnRihaMASTER);
			}
		}

		[Fact]
		public void PickingADocumentPutsItsCodeInTextBox1()
		{
			Ui.MakeDatabase(Menu);
			using (Form1 form = Ui.Start())
			{
				// Index 2 is "[0003]退院サマリー", and Mid(text, 2, 4) gives "0003".
				form.ComboBox1.SelectedIndex = 2;

				Assert.Equal("0003", form.TextBox1.Text);
			}
		}

		[Fact]
		public void LoadFillsTheLayoutAndTheDocumentsItems()
		{
			// Only the two 0002 rows with number 01 match ComboBox2's default "01"; the rows with
			// number 02 and with code 0001 are not loaded.
			Ui.MakeDatabase(Menu,
				"INSERT INTO T_DocForm VALUES ('0002', '看護計画', '01', '', '02', '', '', '', '2', '10', '40', '190', '40', '', '', '')",
				"INSERT INTO T_DocForm VALUES ('0002', '看護計画', '01', '', '01', 'ＭＳ Ｐ明朝', 'True', '11,4.5', '', '20', '15', '', '', '看護計画', '', '')",
				"INSERT INTO T_DocForm VALUES ('0002', '看護計画', '02', '', '01', 'ＭＳ Ｐ明朝', 'True', '11,4.5', '', '20', '15', '', '', '書式2', '', '')",
				"INSERT INTO T_DocForm VALUES ('0001', '看護記録', '01', '', '01', 'ＭＳ Ｐ明朝', 'True', '11,4.5', '', '20', '15', '', '', '看護記録', '', '')",
				"INSERT INTO M_KangoGrid VALUES ('0002', '02', 'B001', '目標', 2), ('99', '02', 'A002', '氏名', 1), ('0002', '01', 'C001', '見出し', 0), ('0001', '02', 'B009', '記録', 0)");
			using (Form1 form = Ui.Start())
			{
				form.ComboBox1.SelectedIndex = 1;
				form.Button1.PerformClick();

				// The 01 text row with X0 20 and Y0 15 has key "0100150020", and the 02 line row
				// with X0 10 and Y0 40 has key "0200400010", so the text row comes first.
				Assert.Equal(new[] { "0100150020|看護計画", "0200400010|" }, form.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[10].Text).ToArray());
				Assert.Equal(new[] { "A002  氏名", "B001  目標" }, form.ComboBox8.Items.Cast<string>().ToArray());
				Assert.Equal(new[] { "A002", "B001" }, form.ListView2.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());

				form.TabControl1.SelectedTab = form.TabPage3;
				form.ComboBox8.SelectedIndex = 1;
				Assert.Equal(new[] { "B001", "目標" }, new[] { form.TextBox11.Text, form.TextBox12.Text });

				form.ListView2.Items[0].Selected = true;
				Ui.Click(form.ListView2);
				Assert.Equal(new[] { "A002", "氏名", "氏名" }, new[] { form.TextBox21.Text, form.TextBox22.Text, form.TextBox2.Text });
				Assert.Same(form.TabPage1, form.TabControl1.SelectedTab);
			}
		}

		[Fact]
		public void SaveInsertsTheRowsThenReplacesThem()
		{
			Ui.MakeDatabase(Menu);
			using (Form1 form = Ui.Start())
			{
				form.ComboBox1.SelectedIndex = 0;
				form.TextBox3.Text = "20";
				form.TextBox4.Text = "15";
				form.TextBox2.Text = "看護記録";
				form.Button4.PerformClick();
				form.TextBox4.Text = "30";
				form.TextBox2.Text = "氏名";
				form.Button4.PerformClick();

				// No rows are stored yet, so this save takes the insert branch; the save after
				// Button3 finds rows and deletes them before inserting.
				form.Button2.PerformClick();
				Assert.Equal(Color.GreenYellow, form.Button2.BackColor);
				Assert.Equal(new[] { "0001|看護記録|01|01|20|15|看護記録", "0001|看護記録|01|01|20|30|氏名" },
					Ui.Sql("SELECT DocCtg, DocCtgName, DocNo, Ctg, CtgX0, CtgY0, CtgLabel FROM T_DocForm ORDER BY CtgY0"));

				form.ListView1.Items[0].Selected = true;
				Ui.Answer("Yes");
				form.Button3.PerformClick();
				form.Button2.PerformClick();
				Assert.Equal(new[] { "氏名" }, Ui.Sql("SELECT CtgLabel FROM T_DocForm"));
			}
		}

		[Fact]
		public void ADatabaseErrorOnSaveSaysSo()
		{
			Ui.MakeDatabase(Menu);
			using (Form1 form = Ui.Start())
			{
				form.ComboBox1.SelectedIndex = 0;
				form.Button4.PerformClick();
				// The chosen document and Button4 give Button2 a code and a row, so it reaches the
				// query, which then fails and falls into its catch.
				System.IO.File.Delete(Ui.Database);

				var said = Ui.Answer("OK");
				form.Button2.PerformClick();

				Assert.Equal(new[] { "SQLアクセスエラー" }, said);
			}
		}
	}
}
