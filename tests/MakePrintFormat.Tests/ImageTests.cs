/*
 * Exercises the picture tab against a new temporary schema folder for each test. Pictures are made
 * as blank PNG bitmaps of a chosen size, then registered, shown and deleted through the tab's
 * buttons. The files they produce are named document code, picture number and timestamp. Dialogs
 * and message boxes are answered through Ui.Answer, which has to be set up before the click that
 * opens them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MakePrintFormat.Tests
{
	public class ImageTests : IDisposable
	{
		/// <summary>
		/// The folder name is unique per instance, and xUnit builds a new instance for every test.
		/// Each test therefore starts with an empty folder, and Dispose removes it with everything
		/// in it.
		/// </summary>
		private readonly string m_Schema = Path.Combine(Path.GetTempPath(), "schema" + Guid.NewGuid().ToString("N"));
		private readonly Form1 m_Form;

		public ImageTests()
		{
			Directory.CreateDirectory(m_Schema);
			m_Form = Ui.Start();
			// Set after the form is shown, so the buttons read and write the temporary folder.
			Module1.gstrSchemaPath = m_Schema;
			m_Form.TabControl1.SelectedTab = m_Form.TabPage4;
		}

		public void Dispose()
		{
			m_Form.Dispose();
			Directory.Delete(m_Schema, true);
		}

		private string Picture(int width, int height)
		{
			string strFile = Path.Combine(m_Schema, "picture.png");
			using (Bitmap picture = new Bitmap(width, height))
				picture.Save(strFile);
			return strFile;
		}

		private string[] Files()
		{
			// Names only, sorted, so index 0 is stable: a registered 0001_ file sorts before
			// picture.png.
			return Directory.GetFiles(m_Schema).Select(Path.GetFileName).OrderBy(f => f).ToArray();
		}

		[Fact]
		public void RegisterCopiesThePictureIntoTheSchemaFolderAndShowsIt()
		{
			string strPicture = Picture(200, 50);
			m_Form.TextBox1.Text = "0001";
			m_Form.ComboBox15.Text = "画像3";

			Ui.Answer("Open", box => box.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = strPicture);
			m_Form.Button17.PerformClick();

			Assert.Matches(@"^0001_画像3_\d{14}\.png$", Files()[0]);
			Assert.Equal(new Size(200, 50), m_Form.PictureBox9.Image.Size);
			// The box keeps the picture's proportions with its longer side at 78: 200 by 50 gives
			// 78 by 19.5, shown as 20.
			Assert.Equal(new Size(78, 20), m_Form.PictureBox3.Size);
		}

		[Fact]
		public void ShowFillsTheBoxesOfTheDocumentsPicturesKeepingTheirProportions()
		{
			File.Move(Picture(200, 50), Path.Combine(m_Schema, "0001_画像1_20260101000000.png"));
			File.Move(Picture(40, 120), Path.Combine(m_Schema, "0001_画像6_20260101000000.png"));
			File.Move(Picture(30, 30), Path.Combine(m_Schema, "0002_画像2_20260101000000.png"));
			// 10001 also ends in 0001. The empty boxes for 画像2 below show that only names starting
			// with the code and an underscore are taken.
			File.Move(Picture(30, 30), Path.Combine(m_Schema, "10001_画像2_20260101000000.png"));
			m_Form.TextBox1.Text = "0001";

			m_Form.Button15.PerformClick();

			Assert.Equal(new Size(200, 50), m_Form.PictureBox7.Image.Size);
			Assert.Equal(new Size(78, 20), m_Form.PictureBox1.Size);
			Assert.Equal(new Size(26, 78), m_Form.PictureBox6.Size);
			Assert.Null(m_Form.PictureBox8.Image);
			Assert.Null(m_Form.PictureBox2.Image);
		}

		[Fact]
		public void DeleteRemovesTheFileAtTheTimersTickOrSaysThereIsNone()
		{
			File.Move(Picture(20, 20), Path.Combine(m_Schema, "0001_画像2_20260101000000.png"));
			File.Move(Picture(20, 20), Path.Combine(m_Schema, "10001_画像5_20260101000000.png"));
			m_Form.TextBox1.Text = "0001";

			m_Form.ComboBox15.Text = "画像5";
			var said = Ui.Answer("OK");
			m_Form.Button18.PerformClick();
			Assert.Equal(new[] { "書類コード[0001] 画像No[画像5]の画像はありません" }, said);

			m_Form.ComboBox15.Text = "画像2";
			said = Ui.Answer("OK");
			m_Form.Button18.PerformClick();
			Assert.Equal(2, Files().Length);
			// The file goes on a timer tick rather than during the click, so the count is still 2
			// until the message arrives.
			Ui.WaitFor(said);

			Assert.Equal(new[] { "書類コード[0001] 画像No[画像2]を削除しました。" }, said);
			Assert.Equal(new[] { "10001_画像5_20260101000000.png" }, Files());
		}

		[Fact]
		public void RegisterWithoutADocumentSaysSoAndLeavesTheFolder()
		{
			Picture(20, 20);

			var said = Ui.Answer("OK");
			m_Form.Button17.PerformClick();

			Assert.Equal(new[] { "書類を選択して下さい" }, said);
			Assert.Equal(new[] { "picture.png" }, Files());
		}
	}
}
