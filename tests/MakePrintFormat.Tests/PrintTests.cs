/*
 * Prints layouts loaded from a newly made database into a preview controller, so each page becomes
 * a bitmap sampled at millimetre positions. Load writes one menu row and the given T_DocForm rows,
 * shows the form, picks the first document and presses Button1. Preview must be attached before
 * anything prints. Printer choice and cancelling go through Ui.Answer.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MakePrintFormat.Tests
{
	public class PrintTests
	{
		private const string Menu = "INSERT INTO M_KangoGridMenu VALUES ('0001', '看護記録', 1)";

		// the layout of these T_DocForm rows, loaded
		private static Form1 Load(params string[] rows)
		{
			// Each row string is a parenthesised value tuple in the listed column order; the
			// tuples are joined with commas into one INSERT.
			Ui.MakeDatabase(Menu, "INSERT INTO T_DocForm (DocCtg, DocNo, Ctg, CtgFont, CtgBold, CtgCharSize, CtgLineSize, CtgX0, CtgY0, CtgX1, CtgY1, CtgDataItem) VALUES " + string.Join(",", rows));
			Form1 form = Ui.Start();
			form.ComboBox1.SelectedIndex = 0;
			form.Button1.PerformClick();
			return form;
		}

		private static PreviewPrintController Preview(Form1 form)
		{
			PreviewPrintController preview = new PreviewPrintController();
			form.PrintDocument1.PrintController = preview;
			return preview;
		}

		private static Bitmap Page(PreviewPrintController preview)
		{
			// First page only; indexing an empty result throws, so the empty cases call
			// GetPreviewPageInfo directly.
			return (Bitmap)preview.GetPreviewPageInfo()[0].Image;
		}

		// the colour at x, y millimetres: Mono draws a preview page at 96 dpi
		private static Color At(Bitmap page, float x, float y)
		{
			// 60 mm gives 60 × 96 / 25.4 = 226.8, rounded to pixel 227.
			return page.GetPixel((int)Math.Round(x * 96 / 25.4f), (int)Math.Round(y * 96 / 25.4f));
		}

		[Fact]
		public void PrintButtonPrintsTheLayoutOnTheChosenPrinterLandscapeWithCheckBox1()
		{
			using (Form1 form = Load("('0001', '01', '02', '', '', '', '4', '20', '40', '100', '40', '')"))
			{
				PreviewPrintController preview = Preview(form);
				form.CheckBox1.Checked = true;

				Ui.Answer("OK");
				form.Button6.PerformClick();

				Assert.Equal("PDF", form.PrintDocument1.PrinterSettings.PrinterName);
				Assert.True(form.PrintDocument1.DefaultPageSettings.Landscape);
				// The row draws pattern 4 from (20, 40) to (100, 40) mm, so its midpoint at 60 mm
				// must come out dark.
				Assert.True(At(Page(preview), 60, 40).GetBrightness() < 0.5);
			}
		}

		[Fact]
		public void PrintButtonCancelledOrWithoutAPrinterPrintsNothing()
		{
			using (Form1 form = Load("('0001', '01', '02', '', '', '', '4', '20', '40', '100', '40', '')"))
			{
				PreviewPrintController preview = Preview(form);

				Ui.Answer("キャンセル");
				form.Button6.PerformClick();
				Assert.Empty(preview.GetPreviewPageInfo());

				var said = new System.Collections.Generic.List<string>();
				// The fill clears the printer list and registers the next answer before OK is
				// pressed. A timer is then already waiting when the message box appears.
				Ui.Answer("OK", box => { ((ListBox)box.Controls["ListBox1"]).SelectedIndex = -1; said = Ui.Answer("OK"); });
				form.Button6.PerformClick();
				Assert.Equal(new[] { "プリンターを選択して下さい。" }, said);
				Assert.Empty(preview.GetPreviewPageInfo());
			}
		}

		[Fact]
		public void ThePageDrawsLinesFramesFillsAndImagesWhereTheyLieAndNothingElse()
		{
			string strSchema = Path.Combine(Path.GetTempPath(), "schema" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(strSchema);
			using (Bitmap picture = new Bitmap(60, 40))
			{
				using (Graphics g = Graphics.FromImage(picture))
					g.Clear(Color.Red);
				picture.Save(Path.Combine(strSchema, "0001_画像1_20260101000000.png"));
			}
			using (Form1 form = Load(
				"('0001', '01', '02', '', '', '', '2', '20', '40', '190', '40', '')",
				"('0001', '01', '02', '', '', '', '13', '20', '60', '100', '100', '')",
				"('0001', '01', '02', '', '', '', '9', '110', '60', '190', '100', '')",
				"('0001', '01', '04', '', '', '', '', '20', '120', '80', '160', '画像1')"))
			{
				// Set before Button15, so the picture tab loads the red picture from this folder
				// before printing.
				Module1.gstrSchemaPath = strSchema;
				form.TabControl1.SelectedTab = form.TabPage4;
				form.Button15.PerformClick();
				PreviewPrintController preview = Preview(form);

				form.PrintDocument1.Print();

				Bitmap page = Page(preview);
				// Pattern 2 spans x 20 to 190 at y 40. Pattern 13 leaves its edge dark at x 20 and
				// its inside white at x 60, while pattern 9 fills its area yellowish. The picture
				// row covers (20, 120) to (80, 160) in red.
				Assert.True(At(page, 100, 40).GetBrightness() < 0.5);
				Assert.True(At(page, 20, 80).GetBrightness() < 0.5);
				Assert.Equal(Color.White.ToArgb(), At(page, 60, 80).ToArgb());
				Color fill = At(page, 150, 80);
				Assert.True(fill.R > 200 && fill.G > 200 && fill.B < 200);
				Assert.Equal(Color.Red.ToArgb(), At(page, 50, 140).ToArgb());
				foreach (PointF blank in new[] { new PointF(100, 45), new PointF(150, 140), new PointF(100, 200), new PointF(30, 20) })
					Assert.Equal(Color.White.ToArgb(), At(page, blank.X, blank.Y).ToArgb());
			}
			Directory.Delete(strSchema, true);
		}

		[Fact]
		public void DataItemsPrintTheirSampleValuesWrappedBetweenTheirStartAndEndLines()
		{
			using (Form1 form = Load("('0001', '01', '03', 'ＭＳ Ｐ明朝', 'False', '12,6', '', '20', '30', '', '', 'A012,11,,,,,')"))
			{
				Preview(form);
				form.PrintDocument1.Print();
				Assert.Equal(Module1.SEI2WA(DateTime.Today.ToString("yyyyMMdd")), Module1.gstrOnelineChar[1]);

				// 和暦の生年月日を6文字で折返し、1行目だけ印字: 残りは次ページへ
				Module1.gstrNextPage = "";
				form.ListView1.Items[0].SubItems[11].Text = "A009,11,6,,1,1,02";
				Preview(form);
				form.PrintDocument1.Print();
				// At six characters per line, the eleven-character era date splits into 6 and 5,
				// and slot 3 stays empty.
				Assert.Equal(new[] { "昭和57年0", "1月06日", "" }, new[] { Module1.gstrOnelineChar[1], Module1.gstrOnelineChar[2], Module1.gstrOnelineChar[3] });
				Assert.Equal("02", Module1.gstrNextPage);
			}
		}
	}
}
