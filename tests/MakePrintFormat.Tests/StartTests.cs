/*
 * Checks the form's starting state and two Module1 helpers. SEI2WA turns a yyyyMMdd string into an
 * era date, and GetCharText splits text into the shared 1-based gstrOnelineChar slots.
 */
using Xunit;

namespace MakePrintFormat.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartFillsTheCombosAndTheListsColumns()
		{
			using (Form1 form = Ui.Start())
			{
				Assert.Equal("11", form.ComboBox5.Text);
				Assert.Equal(12, form.ComboBox5.Items.Count);
				Assert.Equal("01", form.ComboBox2.Text);
				Assert.Equal("画像1", form.ComboBox15.Text);
				Assert.Equal("画像F", form.ComboBox15.Items[11]);
				Assert.Equal("ＭＳ Ｐ明朝", form.ComboBox3.Text);
				Assert.Equal("2", form.ComboBox7.Text);
				Assert.Equal(14, form.ListView1.Columns.Count);
				Assert.Equal(12, form.ListView2.Columns.Count);
				Assert.False(form.CheckBox1.Checked);
			}
		}

		/// <summary>
		/// Each pair puts the last day of one era beside the first day of the next; the first year
		/// prints as 01.
		/// </summary>
		[Theory]
		[InlineData("19120729", "明治45年07月29日")]
		[InlineData("19120730", "大正01年07月30日")]
		[InlineData("19261224", "大正15年12月24日")]
		[InlineData("19261225", "昭和01年12月25日")]
		[InlineData("19820106", "昭和57年01月06日")]
		[InlineData("19890107", "昭和64年01月07日")]
		[InlineData("19890108", "平成01年01月08日")]
		[InlineData("20190430", "平成31年04月30日")]
		[InlineData("20190501", "令和01年05月01日")]
		public void SEI2WAGivesTheEraFromItsFirstDay(string strDate, string strWareki)
		{
			Assert.Equal(strWareki, Module1.SEI2WA(strDate));
		}

		[Fact]
		public void GetCharTextWrapsAtTheWidthAndAtLineBreaks()
		{
			Module1.GetCharText("あいうえおかきくけこさ\r\nしす", 5);

			// At width 5, eleven characters give lines of 5, 5 and 1. The line break starts a
			// fresh line, and slot 5 is empty.
			Assert.Equal(new[] { "あいうえお", "かきくけこ", "さ", "しす", "" }, new[] { Module1.gstrOnelineChar[1], Module1.gstrOnelineChar[2], Module1.gstrOnelineChar[3], Module1.gstrOnelineChar[4], Module1.gstrOnelineChar[5] });
		}

		[Fact]
		public void GetCharTextEmptiesWhatALongerTextLeft()
		{
			Module1.GetCharText(new string('あ', 300), 2);
			Assert.Equal("ああ", Module1.gstrOnelineChar[100]);

			// The slots are shared static state: 300 characters at width 2 fill 150 of them, so a
			// shorter text must empty every slot beyond its own.
			Module1.GetCharText("いい", 2);

			Assert.Equal("いい", Module1.gstrOnelineChar[1]);
			Assert.Equal("", Module1.gstrOnelineChar[2]);
			Assert.Equal("", Module1.gstrOnelineChar[100]);
		}
	}
}
