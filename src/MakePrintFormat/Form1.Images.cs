/*
 * Handles the form's label and button clicks for editing text fields, attaching images, showing
 * thumbnails and printing. Label clicks append text to, or clear, the one TextBox chosen by
 * gpstrTabMode. The image buttons copy, find or delete files under Module1.gstrSchemaPath whose
 * names start with the document key from TextBox1 and the slot name from ComboBox15. Each image is
 * loaded into a full-size box, PictureBox7 to PictureBox12, and a DispPic method draws a scaled
 * copy into the matching PictureBox1 to PictureBox6. ClearPicture releases all twelve images and
 * runs before a folder scan or a delete, and Button6 picks a printer through FrmPrinter before
 * printing PrintDocument1.
 */
using System;
using Microsoft.VisualBasic;

namespace MakePrintFormat
{
	public partial class Form1 : System.Windows.Forms.Form
	{

		/// <summary>
		/// Appends Label25's text to the TextBox picked by gpstrTabMode: "03" goes to TextBox3, and
		/// so on up to "10" for TextBox10. Any other value, null included, matches no branch and
		/// changes nothing. Label26 to Label29 use the same routing.
		/// </summary>
		private void Label25_Click(object sender, System.EventArgs e)
		{
			// Concatenating "" turns a null Text into an empty string.
			string strData = this.Label25.Text + "";
			// string.Equals is ordinal and case-sensitive, so only the exact two-digit codes
			// select a box; "3" or " 03" does nothing.
			string switchValue = this.gpstrTabMode;
			if (string.Equals(switchValue, "03"))
			{
				this.TextBox3.Text = this.TextBox3.Text + strData;
			}
			else if (string.Equals(switchValue, "04"))
			{
				this.TextBox4.Text = this.TextBox4.Text + strData;
			}
			else if (string.Equals(switchValue, "05"))
			{
				this.TextBox5.Text = this.TextBox5.Text + strData;
			}
			else if (string.Equals(switchValue, "06"))
			{
				this.TextBox6.Text = this.TextBox6.Text + strData;
			}
			else if (string.Equals(switchValue, "07"))
			{
				this.TextBox7.Text = this.TextBox7.Text + strData;
			}
			else if (string.Equals(switchValue, "08"))
			{
				this.TextBox8.Text = this.TextBox8.Text + strData;
			}
			else if (string.Equals(switchValue, "09"))
			{
				this.TextBox9.Text = this.TextBox9.Text + strData;
			}
			else if (string.Equals(switchValue, "10"))
			{
				this.TextBox10.Text = this.TextBox10.Text + strData;
			}
		}

		/// <summary>
		/// Same routing as Label25_Click, except that the label text is trimmed first, so leading
		/// and trailing spaces on Label26 are never appended.
		/// </summary>
		private void Label26_Click(object sender, System.EventArgs e)
		{
			// Strings.Trim removes spaces at both ends only; inner spaces remain.
			string strData = Strings.Trim(this.Label26.Text + "");
			string switchValue = this.gpstrTabMode;
			if (string.Equals(switchValue, "03"))
			{
				this.TextBox3.Text = this.TextBox3.Text + strData;
			}
			else if (string.Equals(switchValue, "04"))
			{
				this.TextBox4.Text = this.TextBox4.Text + strData;
			}
			else if (string.Equals(switchValue, "05"))
			{
				this.TextBox5.Text = this.TextBox5.Text + strData;
			}
			else if (string.Equals(switchValue, "06"))
			{
				this.TextBox6.Text = this.TextBox6.Text + strData;
			}
			else if (string.Equals(switchValue, "07"))
			{
				this.TextBox7.Text = this.TextBox7.Text + strData;
			}
			else if (string.Equals(switchValue, "08"))
			{
				this.TextBox8.Text = this.TextBox8.Text + strData;
			}
			else if (string.Equals(switchValue, "09"))
			{
				this.TextBox9.Text = this.TextBox9.Text + strData;
			}
			else if (string.Equals(switchValue, "10"))
			{
				this.TextBox10.Text = this.TextBox10.Text + strData;
			}
		}

		/// <summary>
		/// Same as Label25_Click, for Label27's untrimmed text.
		/// </summary>
		private void Label27_Click(object sender, System.EventArgs e)
		{
			string strData = this.Label27.Text + "";
			string switchValue = this.gpstrTabMode;
			if (string.Equals(switchValue, "03"))
			{
				this.TextBox3.Text = this.TextBox3.Text + strData;
			}
			else if (string.Equals(switchValue, "04"))
			{
				this.TextBox4.Text = this.TextBox4.Text + strData;
			}
			else if (string.Equals(switchValue, "05"))
			{
				this.TextBox5.Text = this.TextBox5.Text + strData;
			}
			else if (string.Equals(switchValue, "06"))
			{
				this.TextBox6.Text = this.TextBox6.Text + strData;
			}
			else if (string.Equals(switchValue, "07"))
			{
				this.TextBox7.Text = this.TextBox7.Text + strData;
			}
			else if (string.Equals(switchValue, "08"))
			{
				this.TextBox8.Text = this.TextBox8.Text + strData;
			}
			else if (string.Equals(switchValue, "09"))
			{
				this.TextBox9.Text = this.TextBox9.Text + strData;
			}
			else if (string.Equals(switchValue, "10"))
			{
				this.TextBox10.Text = this.TextBox10.Text + strData;
			}
		}

		/// <summary>
		/// Same as Label25_Click, for Label28's untrimmed text.
		/// </summary>
		private void Label28_Click(object sender, System.EventArgs e)
		{
			string strData = this.Label28.Text + "";
			string switchValue = this.gpstrTabMode;
			if (string.Equals(switchValue, "03"))
			{
				this.TextBox3.Text = this.TextBox3.Text + strData;
			}
			else if (string.Equals(switchValue, "04"))
			{
				this.TextBox4.Text = this.TextBox4.Text + strData;
			}
			else if (string.Equals(switchValue, "05"))
			{
				this.TextBox5.Text = this.TextBox5.Text + strData;
			}
			else if (string.Equals(switchValue, "06"))
			{
				this.TextBox6.Text = this.TextBox6.Text + strData;
			}
			else if (string.Equals(switchValue, "07"))
			{
				this.TextBox7.Text = this.TextBox7.Text + strData;
			}
			else if (string.Equals(switchValue, "08"))
			{
				this.TextBox8.Text = this.TextBox8.Text + strData;
			}
			else if (string.Equals(switchValue, "09"))
			{
				this.TextBox9.Text = this.TextBox9.Text + strData;
			}
			else if (string.Equals(switchValue, "10"))
			{
				this.TextBox10.Text = this.TextBox10.Text + strData;
			}
		}

		/// <summary>
		/// Same as Label25_Click, for Label29's untrimmed text.
		/// </summary>
		private void Label29_Click(object sender, System.EventArgs e)
		{
			string strData = this.Label29.Text + "";
			string switchValue = this.gpstrTabMode;
			if (string.Equals(switchValue, "03"))
			{
				this.TextBox3.Text = this.TextBox3.Text + strData;
			}
			else if (string.Equals(switchValue, "04"))
			{
				this.TextBox4.Text = this.TextBox4.Text + strData;
			}
			else if (string.Equals(switchValue, "05"))
			{
				this.TextBox5.Text = this.TextBox5.Text + strData;
			}
			else if (string.Equals(switchValue, "06"))
			{
				this.TextBox6.Text = this.TextBox6.Text + strData;
			}
			else if (string.Equals(switchValue, "07"))
			{
				this.TextBox7.Text = this.TextBox7.Text + strData;
			}
			else if (string.Equals(switchValue, "08"))
			{
				this.TextBox8.Text = this.TextBox8.Text + strData;
			}
			else if (string.Equals(switchValue, "09"))
			{
				this.TextBox9.Text = this.TextBox9.Text + strData;
			}
			else if (string.Equals(switchValue, "10"))
			{
				this.TextBox10.Text = this.TextBox10.Text + strData;
			}
		}

		/// <summary>
		/// Uses the same gpstrTabMode routing, but replaces the chosen box's text with an empty
		/// string instead of appending to it, which clears that box.
		/// </summary>
		private void Label30_Click(object sender, System.EventArgs e)
		{
			string strData = "";
			string switchValue = this.gpstrTabMode;
			if (string.Equals(switchValue, "03"))
			{
				this.TextBox3.Text = strData;
			}
			else if (string.Equals(switchValue, "04"))
			{
				this.TextBox4.Text = strData;
			}
			else if (string.Equals(switchValue, "05"))
			{
				this.TextBox5.Text = strData;
			}
			else if (string.Equals(switchValue, "06"))
			{
				this.TextBox6.Text = strData;
			}
			else if (string.Equals(switchValue, "07"))
			{
				this.TextBox7.Text = strData;
			}
			else if (string.Equals(switchValue, "08"))
			{
				this.TextBox8.Text = strData;
			}
			else if (string.Equals(switchValue, "09"))
			{
				this.TextBox9.Text = strData;
			}
			else if (string.Equals(switchValue, "10"))
			{
				this.TextBox10.Text = strData;
			}
		}

		/// <summary>
		/// Overwrites TextBox7 with TextBox5's text; the previous TextBox7 content is replaced, not
		/// appended to.
		/// </summary>
		private void Label13_Click(object sender, System.EventArgs e)
		{
			this.TextBox7.Text = this.TextBox5.Text + "";
		}

		/// <summary>
		/// Copies TextBox6 into TextBox8 in the same way, replacing TextBox8's text.
		/// </summary>
		private void Label15_Click(object sender, System.EventArgs e)
		{
			this.TextBox8.Text = this.TextBox6.Text + "";
		}

		/// <summary>
		/// Empty handler; clicking Button14 has no effect.
		/// </summary>
		private void Button14_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Attaches an image to the document key in TextBox1 under the slot named in ComboBox15. It
		/// copies the chosen file into the schema folder and then shows the image in that slot's
		/// two boxes.
		/// </summary>
		private void Button17_Click(object sender, System.EventArgs e)
		{
			string strData;
			string strPic;
			string strGazouNo;
			string strKey;

			// Both checks below return before the dialog opens, so an empty key or slot never
			// copies a file.
			strKey = this.TextBox1.Text + "";
			if (Strings.Len(strKey) == 0)
			{
				System.Windows.Forms.MessageBox.Show("書類を選択して下さい");
				return;
			}

			strGazouNo = this.ComboBox15.Text + "";
			if (Strings.Len(strGazouNo) == 0)
			{
				System.Windows.Forms.MessageBox.Show("画像Noを選択して下さい");
				return;
			}

			// RestoreDirectory puts the process's current directory back after the dialog closes.
			// FilterIndex is 1-based, so 1 selects the image filter rather than all files.
			this.OpenFileDialog1.InitialDirectory = "c:\\";
			this.OpenFileDialog1.Filter = "画像 (*.jpg;*.bmp;*.png)|*.jpg;*.bmp;*.png|全てのファイル (*.*)|*.*";
			this.OpenFileDialog1.FilterIndex = 1;
			this.OpenFileDialog1.RestoreDirectory = true;
			strData = "";
			// Cancelling leaves strData empty, and the return below then ends the handler with
			// nothing copied.
			if (this.OpenFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				strData = this.OpenFileDialog1.FileName + "";

			if (Strings.Len(strData) == 0)
				return;

			// The stored name is the key, the slot and a 14-digit timestamp, plus the source
			// extension. For example, key "A01", slot "画像2" and a .png source give "A01_画像2_"
			// followed by the digits and ".png". Button15_Click and Button18_Click search for the
			// "key_slot_" prefix, so this layout must stay the same.
			strPic = strKey + "_" + strGazouNo + "_" + Strings.Format(System.DateTime.Now, "yyyyMMddHHmmss") + System.IO.Path.GetExtension(strData);
			strPic = Module1.gstrSchemaPath + System.IO.Path.DirectorySeparatorChar + strPic;
			// Overwrite is true, so two copies with the same name in the same second leave only
			// the later one. A missing schema folder or an unreadable source throws here, before
			// any box changes.
			System.IO.File.Copy(strData, strPic, true);

			// Only the literals "画像1" to "画像6" load a preview; any other ComboBox15 text still
			// copies the file but shows nothing.
			switch (strGazouNo)
			{
				case "画像1":
					{
						// AutoSize makes PictureBox7 take the image's own pixel size, which
						// DispPic7toPic1 then reads as the source dimensions.
						this.PictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
						// The old image is disposed before it is replaced, which releases its GDI
						// resources and any file it holds open.
						if (this.PictureBox7.Image != null)
							this.PictureBox7.Image.Dispose();
						// The preview is loaded from the file the user picked, not from the copy
						// made above.
						this.PictureBox7.Image = System.Drawing.Image.FromFile(strData);
						// This must run after the image is set, because the scale is computed from
						// PictureBox7's auto-sized dimensions.
						this.DispPic7toPic1();
						break;
					}
				// Slots 2 to 6 repeat the same steps with PictureBox8 to PictureBox12 and
				// DispPic8toPic2 to DispPic12toPic6.
				case "画像2":
					{
						this.PictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
						if (this.PictureBox8.Image != null)
							this.PictureBox8.Image.Dispose();
						this.PictureBox8.Image = System.Drawing.Image.FromFile(strData);
						this.DispPic8toPic2();
						break;
					}
				case "画像3":
					{
						this.PictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
						if (this.PictureBox9.Image != null)
							this.PictureBox9.Image.Dispose();
						this.PictureBox9.Image = System.Drawing.Image.FromFile(strData);
						this.DispPic9toPic3();
						break;
					}
				case "画像4":
					{
						this.PictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
						if (this.PictureBox10.Image != null)
							this.PictureBox10.Image.Dispose();
						this.PictureBox10.Image = System.Drawing.Image.FromFile(strData);
						this.DispPic10toPic4();
						break;
					}
				case "画像5":
					{
						this.PictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
						if (this.PictureBox11.Image != null)
							this.PictureBox11.Image.Dispose();
						this.PictureBox11.Image = System.Drawing.Image.FromFile(strData);
						this.DispPic11toPic5();
						break;
					}
				case "画像6":
					{
						this.PictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
						if (this.PictureBox12.Image != null)
							this.PictureBox12.Image.Dispose();
						this.PictureBox12.Image = System.Drawing.Image.FromFile(strData);
						this.DispPic12toPic6();
						break;
					}
			}
		}

		/// <summary>
		/// Draws PictureBox7's image, scaled to fit inside PictureBox1 with its aspect ratio kept,
		/// onto a new bitmap owned by PictureBox1. PictureBox7 must already hold an image, and its
		/// Width and Height are taken as the source size.
		/// </summary>
		public void DispPic7toPic1()
		{
			System.Drawing.Graphics objGraph;
			Int64 lngHeight1;
			Int64 lngWidth2;
			Int64 lngHeight2;
			Int64 lngWidth1;
			float fRateX;
			float fRateY;
			float fRate;
			System.Windows.Forms.PictureBox pbxF;
			System.Windows.Forms.PictureBox pbxT;

			//倍率を求める
			lngHeight1 = this.PictureBox1.Height;
			lngWidth1 = this.PictureBox1.Width;
			lngHeight2 = this.PictureBox7.Height;
			lngWidth2 = this.PictureBox7.Width;
			// Each ratio is the target size divided by the source size, and the smaller one is
			// kept so both sides fit. A 200x150 target and an 800x400 source give fRateX 0.25 and
			// fRateY 0.375, so fRate is 0.25. A source smaller than the target gives a rate above
			// 1, and the image is enlarged.
			fRateY = lngHeight1 / (float)lngHeight2;
			fRateX = lngWidth1 / (float)lngWidth2;
			fRate = fRateX;
			// On a tie fRateY is taken, which equals fRateX anyway.
			if (fRateX >= fRateY)
				fRate = fRateY;

			//縮小表示用の新しい bitmap image を作成
			pbxF = this.PictureBox7;
			// PictureBox1 is hidden while its image is swapped and redrawn, and shown again at the
			// end.
			pbxT = this.PictureBox1;
			pbxT.Visible = false;
			// The previous thumbnail bitmap is disposed, because every call creates a new one.
			if (pbxT.Image != null)
			{
				pbxT.Image.Dispose();
				pbxT.Image = null;
			}

			pbxT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// The target box is resized to the scaled source size, so 800x400 at 0.25 gives
			// 200x100. That new size is the bound the next call reads. A later 400x800 image in
			// the same box gets min(0.5, 0.125) and becomes 50x100.
			pbxT.Size = new System.Drawing.Size((int)Math.Round((double)(lngWidth2 * fRate)), (int)Math.Round((double)(lngHeight2 * fRate)));
			// The bitmap matches the resized box exactly, so StretchImage shows it one to one.
			pbxT.Image = new System.Drawing.Bitmap(pbxT.Width, pbxT.Height);
			objGraph = System.Drawing.Graphics.FromImage(pbxT.Image);
			// Clearing with the form's BackColor fills any pixels the drawn image leaves
			// uncovered.
			objGraph.Clear(this.BackColor);
			objGraph.ResetTransform();
			// The scale transform shrinks the full-size draw below, so drawing at 800x400 lands as
			// 200x100 on the bitmap.
			objGraph.ScaleTransform(fRate, fRate);
			objGraph.DrawImage(pbxF.Image, 0, 0, pbxF.Width, pbxF.Height);
			// The Graphics is disposed before Refresh. The bitmap stays owned by PictureBox1 until
			// the next call or ClearPicture.
			objGraph.Dispose();
			pbxT.Refresh();
			pbxT.Visible = true;
			pbxT = null;
		}

		/// <summary>
		/// Same scaling as DispPic7toPic1, from PictureBox8 into PictureBox2.
		/// </summary>
		public void DispPic8toPic2()
		{
			System.Drawing.Graphics objGraph;
			Int64 lngHeight1;
			Int64 lngWidth2;
			Int64 lngHeight2;
			Int64 lngWidth1;
			float fRateX;
			float fRateY;
			float fRate;
			System.Windows.Forms.PictureBox pbxF;
			System.Windows.Forms.PictureBox pbxT;

			//倍率を求める
			lngHeight1 = this.PictureBox2.Height;
			lngWidth1 = this.PictureBox2.Width;
			lngHeight2 = this.PictureBox8.Height;
			lngWidth2 = this.PictureBox8.Width;
			fRateY = lngHeight1 / (float)lngHeight2;
			fRateX = lngWidth1 / (float)lngWidth2;
			fRate = fRateX;
			if (fRateX >= fRateY)
				fRate = fRateY;

			//縮小表示用の新しい bitmap image を作成
			pbxF = this.PictureBox8;
			pbxT = this.PictureBox2;
			pbxT.Visible = false;
			if (pbxT.Image != null)
			{
				pbxT.Image.Dispose();
				pbxT.Image = null;
			}

			pbxT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbxT.Size = new System.Drawing.Size((int)Math.Round((double)(lngWidth2 * fRate)), (int)Math.Round((double)(lngHeight2 * fRate)));
			pbxT.Image = new System.Drawing.Bitmap(pbxT.Width, pbxT.Height);
			objGraph = System.Drawing.Graphics.FromImage(pbxT.Image);
			objGraph.Clear(this.BackColor);
			objGraph.ResetTransform();
			objGraph.ScaleTransform(fRate, fRate);
			objGraph.DrawImage(pbxF.Image, 0, 0, pbxF.Width, pbxF.Height);
			objGraph.Dispose();
			pbxT.Refresh();
			pbxT.Visible = true;
			pbxT = null;
		}

		/// <summary>
		/// Same scaling as DispPic7toPic1, from PictureBox9 into PictureBox3.
		/// </summary>
		public void DispPic9toPic3()
		{
			System.Drawing.Graphics objGraph;
			Int64 lngHeight1;
			Int64 lngWidth2;
			Int64 lngHeight2;
			Int64 lngWidth1;
			float fRateX;
			float fRateY;
			float fRate;
			System.Windows.Forms.PictureBox pbxF;
			System.Windows.Forms.PictureBox pbxT;

			//倍率を求める
			lngHeight1 = this.PictureBox3.Height;
			lngWidth1 = this.PictureBox3.Width;
			lngHeight2 = this.PictureBox9.Height;
			lngWidth2 = this.PictureBox9.Width;
			fRateY = lngHeight1 / (float)lngHeight2;
			fRateX = lngWidth1 / (float)lngWidth2;
			fRate = fRateX;
			if (fRateX >= fRateY)
				fRate = fRateY;

			//縮小表示用の新しい bitmap image を作成
			pbxF = this.PictureBox9;
			pbxT = this.PictureBox3;
			pbxT.Visible = false;
			if (pbxT.Image != null)
			{
				pbxT.Image.Dispose();
				pbxT.Image = null;
			}

			pbxT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbxT.Size = new System.Drawing.Size((int)Math.Round((double)(lngWidth2 * fRate)), (int)Math.Round((double)(lngHeight2 * fRate)));
			pbxT.Image = new System.Drawing.Bitmap(pbxT.Width, pbxT.Height);
			objGraph = System.Drawing.Graphics.FromImage(pbxT.Image);
			objGraph.Clear(this.BackColor);
			objGraph.ResetTransform();
			objGraph.ScaleTransform(fRate, fRate);
			objGraph.DrawImage(pbxF.Image, 0, 0, pbxF.Width, pbxF.Height);
			objGraph.Dispose();
			pbxT.Refresh();
			pbxT.Visible = true;
			pbxT = null;
		}

		/// <summary>
		/// Same scaling as DispPic7toPic1, from PictureBox10 into PictureBox4.
		/// </summary>
		public void DispPic10toPic4()
		{
			System.Drawing.Graphics objGraph;
			Int64 lngHeight1;
			Int64 lngWidth2;
			Int64 lngHeight2;
			Int64 lngWidth1;
			float fRateX;
			float fRateY;
			float fRate;
			System.Windows.Forms.PictureBox pbxF;
			System.Windows.Forms.PictureBox pbxT;

			//倍率を求める
			lngHeight1 = this.PictureBox4.Height;
			lngWidth1 = this.PictureBox4.Width;
			lngHeight2 = this.PictureBox10.Height;
			lngWidth2 = this.PictureBox10.Width;
			fRateY = lngHeight1 / (float)lngHeight2;
			fRateX = lngWidth1 / (float)lngWidth2;
			fRate = fRateX;
			if (fRateX >= fRateY)
				fRate = fRateY;

			//縮小表示用の新しい bitmap image を作成
			pbxF = this.PictureBox10;
			pbxT = this.PictureBox4;
			pbxT.Visible = false;
			if (pbxT.Image != null)
			{
				pbxT.Image.Dispose();
				pbxT.Image = null;
			}

			pbxT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbxT.Size = new System.Drawing.Size((int)Math.Round((double)(lngWidth2 * fRate)), (int)Math.Round((double)(lngHeight2 * fRate)));
			pbxT.Image = new System.Drawing.Bitmap(pbxT.Width, pbxT.Height);
			objGraph = System.Drawing.Graphics.FromImage(pbxT.Image);
			objGraph.Clear(this.BackColor);
			objGraph.ResetTransform();
			objGraph.ScaleTransform(fRate, fRate);
			objGraph.DrawImage(pbxF.Image, 0, 0, pbxF.Width, pbxF.Height);
			objGraph.Dispose();
			pbxT.Refresh();
			pbxT.Visible = true;
			pbxT = null;
		}

		/// <summary>
		/// Same scaling as DispPic7toPic1, from PictureBox11 into PictureBox5.
		/// </summary>
		public void DispPic11toPic5()
		{
			System.Drawing.Graphics objGraph;
			Int64 lngHeight1;
			Int64 lngWidth2;
			Int64 lngHeight2;
			Int64 lngWidth1;
			float fRateX;
			float fRateY;
			float fRate;
			System.Windows.Forms.PictureBox pbxF;
			System.Windows.Forms.PictureBox pbxT;

			//倍率を求める
			lngHeight1 = this.PictureBox5.Height;
			lngWidth1 = this.PictureBox5.Width;
			lngHeight2 = this.PictureBox11.Height;
			lngWidth2 = this.PictureBox11.Width;
			fRateY = lngHeight1 / (float)lngHeight2;
			fRateX = lngWidth1 / (float)lngWidth2;
			fRate = fRateX;
			if (fRateX >= fRateY)
				fRate = fRateY;

			//縮小表示用の新しい bitmap image を作成
			pbxF = this.PictureBox11;
			pbxT = this.PictureBox5;
			pbxT.Visible = false;
			if (pbxT.Image != null)
			{
				pbxT.Image.Dispose();
				pbxT.Image = null;
			}

			pbxT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbxT.Size = new System.Drawing.Size((int)Math.Round((double)(lngWidth2 * fRate)), (int)Math.Round((double)(lngHeight2 * fRate)));
			pbxT.Image = new System.Drawing.Bitmap(pbxT.Width, pbxT.Height);
			objGraph = System.Drawing.Graphics.FromImage(pbxT.Image);
			objGraph.Clear(this.BackColor);
			objGraph.ResetTransform();
			objGraph.ScaleTransform(fRate, fRate);
			objGraph.DrawImage(pbxF.Image, 0, 0, pbxF.Width, pbxF.Height);
			objGraph.Dispose();
			pbxT.Refresh();
			pbxT.Visible = true;
			pbxT = null;
		}

		/// <summary>
		/// Same scaling as DispPic7toPic1, from PictureBox12 into PictureBox6.
		/// </summary>
		public void DispPic12toPic6()
		{
			System.Drawing.Graphics objGraph;
			Int64 lngHeight1;
			Int64 lngWidth2;
			Int64 lngHeight2;
			Int64 lngWidth1;
			float fRateX;
			float fRateY;
			float fRate;
			System.Windows.Forms.PictureBox pbxF;
			System.Windows.Forms.PictureBox pbxT;

			//倍率を求める
			lngHeight1 = this.PictureBox6.Height;
			lngWidth1 = this.PictureBox6.Width;
			lngHeight2 = this.PictureBox12.Height;
			lngWidth2 = this.PictureBox12.Width;
			fRateY = lngHeight1 / (float)lngHeight2;
			fRateX = lngWidth1 / (float)lngWidth2;
			fRate = fRateX;
			if (fRateX >= fRateY)
				fRate = fRateY;

			//縮小表示用の新しい bitmap image を作成
			pbxF = this.PictureBox12;
			pbxT = this.PictureBox6;
			pbxT.Visible = false;
			if (pbxT.Image != null)
			{
				pbxT.Image.Dispose();
				pbxT.Image = null;
			}

			pbxT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbxT.Size = new System.Drawing.Size((int)Math.Round((double)(lngWidth2 * fRate)), (int)Math.Round((double)(lngHeight2 * fRate)));
			pbxT.Image = new System.Drawing.Bitmap(pbxT.Width, pbxT.Height);
			objGraph = System.Drawing.Graphics.FromImage(pbxT.Image);
			objGraph.Clear(this.BackColor);
			objGraph.ResetTransform();
			objGraph.ScaleTransform(fRate, fRate);
			objGraph.DrawImage(pbxF.Image, 0, 0, pbxF.Width, pbxF.Height);
			objGraph.Dispose();
			pbxT.Refresh();
			pbxT.Visible = true;
			pbxT = null;
		}

		/// <summary>
		/// Reloads all six image slots for the document key in TextBox1 by scanning the schema
		/// folder for file names that begin with "key_画像N_".
		/// </summary>
		private void Button15_Click(object sender, System.EventArgs e)
		{
			System.IO.DirectoryInfo di;
			int i;
			int iPos;
			string strKey;
			string[] strPic = new string[11];
			string strDir;

			strKey = this.TextBox1.Text + "";
			if (Strings.Len(strKey) == 0)
			{
				System.Windows.Forms.MessageBox.Show("書類を選択してください");
				return;
			}

			// Indexes 1 to 6 hold the prefixes for slots 1 to 6. The trailing underscore keeps key
			// "A1" from matching a file stored under key "A10", because "A1_" is not the start of
			// "A10_".
			strPic[1] = strKey + "_画像1_";
			strPic[2] = strKey + "_画像2_";
			strPic[3] = strKey + "_画像3_";
			strPic[4] = strKey + "_画像4_";
			strPic[5] = strKey + "_画像5_";
			strPic[6] = strKey + "_画像6_";


			strDir = Module1.gstrSchemaPath;
			// All twelve boxes are cleared first, so any slot with no matching file ends up empty.
			ClearPicture();

			di = new System.IO.DirectoryInfo(strDir);
			foreach (System.IO.FileInfo fl in di.GetFiles())
			{
				for (i = 1; i <= 6; i++)
				{
					// InStr is 1-based, so position 1 means the name starts with the prefix; a
					// match later in the name is ignored.
					iPos = Strings.InStr(fl.Name, strPic[i], CompareMethod.Binary);
					if (iPos == 1)
					{
						// Slot i fills PictureBox(6+i) and its thumbnail. When several files match
						// one slot, each is loaded in GetFiles order and the last one stays shown.
						switch (i)
						{
							case 1:
								{
									this.PictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
									this.PictureBox7.Image = System.Drawing.Image.FromFile(fl.FullName);
									this.DispPic7toPic1();
									break;
								}
							case 2:
								{
									this.PictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
									this.PictureBox8.Image = System.Drawing.Image.FromFile(fl.FullName);
									this.DispPic8toPic2();
									break;
								}
							case 3:
								{
									this.PictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
									this.PictureBox9.Image = System.Drawing.Image.FromFile(fl.FullName);
									this.DispPic9toPic3();
									break;
								}
							case 4:
								{
									this.PictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
									this.PictureBox10.Image = System.Drawing.Image.FromFile(fl.FullName);
									this.DispPic10toPic4();
									break;
								}
							case 5:
								{
									this.PictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
									this.PictureBox11.Image = System.Drawing.Image.FromFile(fl.FullName);
									this.DispPic11toPic5();
									break;
								}
							case 6:
								{
									this.PictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
									this.PictureBox12.Image = System.Drawing.Image.FromFile(fl.FullName);
									this.DispPic12toPic6();
									break;
								}
						}
					}
				}
			}
		}

		/// <summary>
		/// Disposes and clears the image in all twelve boxes, thumbnails and full-size boxes alike.
		/// Disposing the loaded images releases the files that Image.FromFile holds open, which
		/// Button18_Click relies on before deleting one.
		/// </summary>
		public void ClearPicture()
		{
			var pbx = this.PictureBox1;
			if (pbx.Image != null)
			{
				pbx.Image.Dispose();
				pbx.Image = null;
			}

			pbx = this.PictureBox2;
			if (pbx.Image != null)
			{
				pbx.Image.Dispose();
				pbx.Image = null;
			}

			pbx = this.PictureBox3;
			if (pbx.Image != null)
			{
				pbx.Image.Dispose();
				pbx.Image = null;
			}

			pbx = this.PictureBox4;
			if (pbx.Image != null)
			{
				pbx.Image.Dispose();
				pbx.Image = null;
			}

			pbx = this.PictureBox5;
			if (pbx.Image != null)
			{
				pbx.Image.Dispose();
				pbx.Image = null;
			}

			pbx = this.PictureBox6;
			if (pbx.Image != null)
			{
				pbx.Image.Dispose();
				pbx.Image = null;
			}

			pbx = this.PictureBox7;
			if (pbx.Image != null)
			{
				pbx.Image.Dispose();
				pbx.Image = null;
			}

			pbx = this.PictureBox8;
			if (pbx.Image != null)
			{
				pbx.Image.Dispose();
				pbx.Image = null;
			}

			pbx = this.PictureBox9;
			if (pbx.Image != null)
			{
				pbx.Image.Dispose();
				pbx.Image = null;
			}

			pbx = this.PictureBox10;
			if (pbx.Image != null)
			{
				pbx.Image.Dispose();
				pbx.Image = null;
			}

			pbx = this.PictureBox11;
			if (pbx.Image != null)
			{
				pbx.Image.Dispose();
				pbx.Image = null;
			}

			pbx = this.PictureBox12;
			if (pbx.Image != null)
			{
				pbx.Image.Dispose();
				pbx.Image = null;
			}

		}

		/// <summary>
		/// Empty handler; clicking the tab page has no effect.
		/// </summary>
		private void TabPage4_Click(object sender, System.EventArgs e)
		{

		}

		private void Label74_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Finds the stored file for the key in TextBox1 and the slot in ComboBox15, then schedules
		/// its deletion through Timer1.
		/// </summary>
		private void Button18_Click(object sender, System.EventArgs e)
		{
			System.IO.DirectoryInfo di;
			int iPos;
			string strTmp;
			string strKey;
			string strGazouNo;
			string strFile;
			string[] strPic = new string[11];
			string strDir;

			strKey = this.TextBox1.Text + "";
			if (Strings.Len(strKey) == 0)
			{
				System.Windows.Forms.MessageBox.Show("書類を選択してください");
				return;
			}

			strGazouNo = this.ComboBox15.Text + "";
			if (Strings.Len(strGazouNo) == 0)
			{
				System.Windows.Forms.MessageBox.Show("画像Noを選択して下さい");
				return;
			}

			// The boxes are cleared before the scan so that no displayed image still holds the
			// file open when Timer1_Tick deletes it.
			ClearPicture();
			strPic[1] = strKey + "_" + strGazouNo + "_";

			strDir = Module1.gstrSchemaPath;
			// strTmp serves as a found flag: it stays "00" until a file matches and becomes "01"
			// after.
			strTmp = "00";
			strFile = "";
			di = new System.IO.DirectoryInfo(strDir);
			// Every file is checked and strFile is overwritten on each match, so when several
			// files match, only the last in GetFiles order is deleted.
			foreach (System.IO.FileInfo fl in di.GetFiles())
			{
				iPos = Strings.InStr(fl.Name, strPic[1], CompareMethod.Binary);
				if (iPos == 1)
				{
					strFile = fl.FullName;
					strTmp = "01";
				}
			}

			switch (strTmp)
			{
				case "01":
					{
						// The deletion itself happens in Timer1_Tick. The three fields carry the
						// path, plus the key and slot for its message. They are set here, inside
						// this handler, so they are in place before any tick can run.
						Timer1.Enabled = true;
						this.gstrDeleteFile = strFile;
						this.gstrDocCode = strKey;
						this.gstrGazouNo = strGazouNo;

						break;
					}
				default:
					{
						System.Windows.Forms.MessageBox.Show("書類コード[" + strKey + "] 画像No[" + strGazouNo + "]の画像はありません");
						break;
					}
			}
		}

		/// <summary>
		/// Runs once per scheduled deletion: the timer is disabled first so later ticks do not
		/// repeat the delete, then the stored file is removed and a message names the key and slot.
		/// </summary>
		private void Timer1_Tick(object sender, System.EventArgs e)
		{
			this.Timer1.Enabled = false;
			// File.Delete does nothing if the file is already gone, and throws if the file is
			// still open elsewhere.
			System.IO.File.Delete(this.gstrDeleteFile);
			System.Windows.Forms.MessageBox.Show("書類コード[" + this.gstrDocCode + "] 画像No[" + this.gstrGazouNo + "]を削除しました。");
		}

		/// <summary>
		/// Lets the user choose a printer in FrmPrinter, then prints PrintDocument1 on it.
		/// </summary>
		private void Button6_Click(object sender, System.EventArgs e)
		{
			FrmPrinter objFrm;

			objFrm = new FrmPrinter();
			objFrm.ShowDialog(this);
			// The dialog is disposed as soon as it closes; its choices are read afterwards from
			// Module1.gstrPrintMode and Module1.gstrPrinterName.
			objFrm.Dispose();

			// A print mode of "NG" ends the handler without printing.
			if (string.Equals(Module1.gstrPrintMode, "NG"))
				return;

			// A printer name of two characters or fewer, an empty one included, counts as no
			// selection.
			if (Strings.Len(Module1.gstrPrinterName) <= 2)
			{
				Interaction.MsgBox("プリンターを選択して下さい。", MsgBoxStyle.OkOnly, null);
				return;
			}

			// The printer name is applied before Print, so the job goes to the chosen printer.
			this.PrintDocument1.PrinterSettings.PrinterName = Module1.gstrPrinterName;

			//プリントレイアウトを横にするとき(Trueで横,Falseで縦)
			this.PrintDocument1.DefaultPageSettings.Landscape = false;
			//チェックボックスにチェック付いていたら横
			if (this.CheckBox1.Checked == true)
			{
				this.PrintDocument1.DefaultPageSettings.Landscape = true;
			}
			//印刷開始
			this.PrintDocument1.Print();

		}
	}
}
