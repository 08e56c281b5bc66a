/*
 * Lets the user edit the print layout of one document as rows of ListView1, each row a text, line,
 * database field or image placed by X/Y coordinates, and stores the layout in the T_DocForm table.
 * At load, PathSet finds the database through a .dat file beside the program and sets
 * Module1.gstrConnRihaMASTER. Every later query reads that string, and AddMenu uses it to fill the
 * document menu. Picking a menu entry puts the document code in TextBox1, and Button1 loads that
 * code and the ComboBox2 number into the list, sorted by a hidden key. Clicking a row copies its
 * values into the editing tab for its category, Button3 drops a row from the list, and Button2
 * writes the whole list back in place of the stored rows.
 */
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace MakePrintFormat
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// PathSet runs first so the connection string and the document menu exist before anything
		/// else. The list columns are built next, then each option box gets its fixed choices and
		/// default. If the .dat file or the database is missing, PathSet returns early, the menu
		/// stays empty and later queries run with an empty connection string.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			PathSet();
			InisetLV1();
			InisetLV2();
			CheckBox1.Checked = false;

			{
				// ComboBox3 and ComboBox9 show the font of category 01 and 03 rows respectively,
				// as ListView1_Click fills them. The chosen name is kept as plain text.
				var withBlock = ComboBox3;
				withBlock.Items.Clear();
				withBlock.Items.Add("ＭＳ Ｐゴシック");
				withBlock.Items.Add("ＭＳ Ｐ明朝");
				withBlock.Text = "ＭＳ Ｐ明朝";
			}
			{
				var withBlock1 = ComboBox9;
				withBlock1.Items.Clear();
				withBlock1.Items.Add("ＭＳ Ｐゴシック");
				withBlock1.Items.Add("ＭＳ Ｐ明朝");
				withBlock1.Text = "ＭＳ Ｐ明朝";
			}
			{
				// ComboBox5 and ComboBox11 show the first comma part of a row's character size
				// column (11 in "11,4.5"), and ComboBox6 and ComboBox13 below show the second.
				var withBlock2 = ComboBox5;
				withBlock2.Items.Clear();
				withBlock2.Items.Add("8");
				withBlock2.Items.Add("9");
				withBlock2.Items.Add("10");
				withBlock2.Items.Add("11");
				withBlock2.Items.Add("12");
				withBlock2.Items.Add("13");
				withBlock2.Items.Add("14");
				withBlock2.Items.Add("15");
				withBlock2.Items.Add("16");
				withBlock2.Items.Add("18");
				withBlock2.Items.Add("22");
				withBlock2.Items.Add("24");
				withBlock2.Text = "11";
			}
			{
				var withBlock3 = ComboBox11;
				withBlock3.Items.Clear();
				withBlock3.Items.Add("8");
				withBlock3.Items.Add("9");
				withBlock3.Items.Add("10");
				withBlock3.Items.Add("11");
				withBlock3.Items.Add("12");
				withBlock3.Items.Add("13");
				withBlock3.Items.Add("14");
				withBlock3.Items.Add("15");
				withBlock3.Items.Add("16");
				withBlock3.Items.Add("18");
				withBlock3.Items.Add("22");
				withBlock3.Items.Add("24");
				withBlock3.Text = "11";
			}
			{
				// Bold is chosen as the strings True and False, which ListView1_Click copies back
				// from the row's bold column.
				var withBlock4 = ComboBox4;
				withBlock4.Items.Clear();
				withBlock4.Items.Add("True");
				withBlock4.Items.Add("False");
				withBlock4.Text = "True";
			}
			{
				var withBlock5 = ComboBox10;
				withBlock5.Items.Clear();
				withBlock5.Items.Add("True");
				withBlock5.Items.Add("False");
				withBlock5.Text = "True";
			}
			{
				// ComboBox7 shows the line width of category 02 rows; zero is not among the
				// choices.
				var withBlock6 = ComboBox7;
				withBlock6.Items.Clear();
				withBlock6.Items.Add("-4");
				withBlock6.Items.Add("-3");
				withBlock6.Items.Add("-2");
				withBlock6.Items.Add("-1");
				withBlock6.Items.Add("1");
				withBlock6.Items.Add("2");
				withBlock6.Items.Add("3");
				withBlock6.Items.Add("4");
				withBlock6.Items.Add("5");
				withBlock6.Items.Add("6");
				withBlock6.Items.Add("7");
				withBlock6.Items.Add("8");
				withBlock6.Items.Add("9");
				withBlock6.Items.Add("10");
				withBlock6.Items.Add("11");
				withBlock6.Items.Add("12");
				withBlock6.Items.Add("13");
				withBlock6.Items.Add("14");
				withBlock6.Items.Add("15");
				withBlock6.Text = "2";
			}
			{
				// ComboBox2 is the document number; together with TextBox1 it selects which
				// T_DocForm rows Button1 loads and Button2 replaces.
				var withBlock7 = ComboBox2;
				withBlock7.Items.Clear();
				withBlock7.Items.Add("01");
				withBlock7.Items.Add("02");
				withBlock7.Items.Add("03");
				withBlock7.Items.Add("04");
				withBlock7.Items.Add("05");
				withBlock7.Items.Add("06");
				withBlock7.Items.Add("07");
				withBlock7.Items.Add("08");
				withBlock7.Items.Add("09");
				withBlock7.Items.Add("10");
				withBlock7.Items.Add("11");
				withBlock7.Items.Add("12");
				withBlock7.Text = "01";
			}
			{
				// ComboBox15 shows the data item column of category 04 rows, so that column holds
				// one of these names.
				var withBlock8 = ComboBox15;
				withBlock8.Items.Clear();
				withBlock8.Items.Add("画像1");
				withBlock8.Items.Add("画像2");
				withBlock8.Items.Add("画像3");
				withBlock8.Items.Add("画像4");
				withBlock8.Items.Add("画像5");
				withBlock8.Items.Add("画像6");
				withBlock8.Items.Add("画像A");
				withBlock8.Items.Add("画像B");
				withBlock8.Items.Add("画像C");
				withBlock8.Items.Add("画像D");
				withBlock8.Items.Add("画像E");
				withBlock8.Items.Add("画像F");
				withBlock8.Text = "画像1";
			}
			{
				// ComboBox12 and ComboBox14 show the second and seventh comma fields of a category
				// 03 row's data item. ComboBox14 starts with an empty entry and an empty default,
				// so its field may be left blank.
				var withBlock9 = ComboBox12;
				withBlock9.Items.Clear();
				withBlock9.Items.Add("11");
				withBlock9.Items.Add("12");
				withBlock9.Items.Add("13");
				withBlock9.Items.Add("14");
				withBlock9.Items.Add("15");
				withBlock9.Items.Add("16");
				withBlock9.Items.Add("17");
				withBlock9.Items.Add("18");
				withBlock9.Items.Add("19");
				withBlock9.Items.Add("20");
				withBlock9.Text = "11";
			}
			{
				var withBlock10 = ComboBox6;
				withBlock10.Items.Clear();
				withBlock10.Items.Add("4");
				withBlock10.Items.Add("4.5");
				withBlock10.Items.Add("5");
				withBlock10.Items.Add("5.5");
				withBlock10.Items.Add("6");
				withBlock10.Items.Add("6.5");
				withBlock10.Items.Add("7");
				withBlock10.Items.Add("7.5");
				withBlock10.Items.Add("8");
				withBlock10.Items.Add("8.5");
				withBlock10.Items.Add("9");
				withBlock10.Items.Add("9.5");
				withBlock10.Items.Add("10");
				withBlock10.Text = "4.5";
			}
			{
				var withBlock11 = ComboBox13;
				withBlock11.Items.Clear();
				withBlock11.Items.Add("4");
				withBlock11.Items.Add("4.5");
				withBlock11.Items.Add("5");
				withBlock11.Items.Add("5.5");
				withBlock11.Items.Add("6");
				withBlock11.Items.Add("6.5");
				withBlock11.Items.Add("7");
				withBlock11.Items.Add("7.5");
				withBlock11.Items.Add("8");
				withBlock11.Items.Add("8.5");
				withBlock11.Items.Add("9");
				withBlock11.Items.Add("9.5");
				withBlock11.Items.Add("10");
				withBlock11.Items.Add("40");
				withBlock11.Text = "4.5";
			}
			{
				var withBlock12 = ComboBox14;
				withBlock12.Items.Clear();
				withBlock12.Items.Add("");
				withBlock12.Items.Add("02");
				withBlock12.Items.Add("03");
				withBlock12.Items.Add("04");
				withBlock12.Items.Add("05");
				withBlock12.Items.Add("06");
				withBlock12.Items.Add("07");
				withBlock12.Items.Add("08");
				withBlock12.Items.Add("09");
				withBlock12.Items.Add("10");
				withBlock12.Items.Add("11");
				withBlock12.Items.Add("12");
				withBlock12.Text = "";
			}

			// "01" means the next column header click sorts descending; ListView1_ColumnClick
			// flips it on each click.
			gstrSortMode = "01";
			gpstrTabMode = "00";
			Timer1.Enabled = false;
		}

		/// <summary>
		/// Column 0 has width 0 and holds the sort key, so subitem i of a row lines up with
		/// Items[i] in Button1_Click; column 13, also hidden, keeps a copy of that key. Columns are
		/// appended, not cleared, so this relies on running only once, from Form1_Load.
		/// </summary>
		public void InisetLV1()
		{

			ListView Lvw;

			Lvw = ListView1;

			Lvw.Items.Clear();
			Lvw.FullRowSelect = true;
			Lvw.GridLines = true;
			Lvw.View = View.Details;

			Lvw.Columns.Add("SortColum", 0, HorizontalAlignment.Left);
			Lvw.Columns.Add("Ctg", 40, HorizontalAlignment.Left);
			Lvw.Columns.Add("Font", 110, HorizontalAlignment.Left);
			Lvw.Columns.Add("Bold", 60, HorizontalAlignment.Left);
			Lvw.Columns.Add("文字大きさ", 70, HorizontalAlignment.Left);
			Lvw.Columns.Add("線太さ", 70, HorizontalAlignment.Left);
			Lvw.Columns.Add("X0", 50, HorizontalAlignment.Left);
			Lvw.Columns.Add("Y0", 50, HorizontalAlignment.Left);
			Lvw.Columns.Add("X1", 50, HorizontalAlignment.Left);
			Lvw.Columns.Add("Y1", 50, HorizontalAlignment.Left);
			Lvw.Columns.Add("ラベル", 180, HorizontalAlignment.Left);
			Lvw.Columns.Add("データ項目", 140, HorizontalAlignment.Left);
			Lvw.Columns.Add("データ項目名称", 180, HorizontalAlignment.Left);
			Lvw.Columns.Add("Item8", 0, HorizontalAlignment.Left);

			Lvw = null;

		}

		/// <summary>
		/// Only the first three columns are visible; the nine width-0 columns carry values that are
		/// never shown. Columns are appended here too, so it runs once.
		/// </summary>
		public void InisetLV2()
		{

			ListView Lvw;

			Lvw = ListView2;

			Lvw.Items.Clear();
			Lvw.FullRowSelect = true;
			Lvw.GridLines = true;
			Lvw.View = View.Details;

			Lvw.Columns.Add("Code", 80, HorizontalAlignment.Left);
			Lvw.Columns.Add("名称", 100, HorizontalAlignment.Left);
			Lvw.Columns.Add("データ", 500, HorizontalAlignment.Left);
			Lvw.Columns.Add("データ7", 0, HorizontalAlignment.Left);
			Lvw.Columns.Add("データ8", 0, HorizontalAlignment.Left);
			Lvw.Columns.Add("データ9", 0, HorizontalAlignment.Left);
			Lvw.Columns.Add("データ10", 0, HorizontalAlignment.Left);
			Lvw.Columns.Add("データ11", 0, HorizontalAlignment.Left);
			Lvw.Columns.Add("データ12", 0, HorizontalAlignment.Left);
			Lvw.Columns.Add("データ13", 0, HorizontalAlignment.Left);
			Lvw.Columns.Add("データ14", 0, HorizontalAlignment.Left);
			Lvw.Columns.Add("データ15", 0, HorizontalAlignment.Left);


			Lvw = null;

		}

		/// <summary>
		/// Replaces ListView1 with every T_DocForm row for the code in TextBox1 and the number in
		/// ComboBox2. Query errors are not caught here: the finally block only disposes the
		/// connection, so an exception leaves the list hidden and skips the sort and OnIniCombo.
		/// </summary>
		private void Button1_Click(object sender, System.EventArgs e)
		{
			// Indexes 1 to 13 are used so that each Items[i] matches column i of ListView1.
			string[] Items = new string[21];

			int ii = 0;
			int row = 0;

			ListView1.Items.Clear();
			ListView1.Visible = false;

			// Concatenating "" turns a null Text into "", so the query parameters are never null.
			string cDocCtg = TextBox1.Text + "";
			string cDocNo = ComboBox2.Text + "";

			row = 0;

			System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection();


			try
			{

				using (System.Data.OleDb.OleDbCommand cm = new System.Data.OleDb.OleDbCommand())
				using (System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter())
				{
					DataSet ds = new DataSet();
					DataRow dr = null;
					DataTable dt = null;

					string SQLTable = "T_DocForm";

					cn.ConnectionString = Module1.gstrConnRihaMASTER;

					cm.Connection = cn;

					// OleDb binds ? placeholders by position, not by name, so the two AddWithValue
					// calls must stay in this order.
					cm.CommandText = "SELECT * from " + SQLTable + " WHERE DocCtg = ? And DocNo = ?";
					cm.Parameters.AddWithValue("@DocCtg", cDocCtg);
					cm.Parameters.AddWithValue("@DocNo", cDocNo);

					da.SelectCommand = cm;

					// Fill opens the closed connection itself and closes it after reading, which
					// is why no Open call appears here.
					da.Fill(ds, SQLTable);

					dt = ds.Tables["T_DocForm"];

					for (ii = 0; ii <= dt.Rows.Count - 1; ii++)
					{
						dr = dt.Rows[ii];

						Items[1] = dr["Ctg"].ToString();
						Items[2] = dr["CtgFont"].ToString();
						Items[3] = dr["CtgBold"].ToString();
						Items[4] = dr["CtgCharSize"].ToString();
						Items[5] = dr["CtgLineSize"].ToString();
						Items[6] = dr["CtgX0"].ToString();
						Items[7] = dr["CtgY0"].ToString();
						Items[8] = dr["CtgX1"].ToString();
						Items[9] = dr["CtgY1"].ToString();
						Items[10] = dr["CtgLabel"].ToString();
						Items[11] = dr["CtgDataItem"].ToString();
						Items[12] = dr["CtgDataItemName"].ToString();
						// The sort key is category, then Y0, then X0, each coordinate passed
						// through Val and padded to four digits. For example, Ctg "01", X0 "20"
						// and Y0 "15" give "01"+"0015"+"0020" = "0100150020", so rows sort by
						// category, then top to bottom, then left to right. Val gives 0 for text
						// that does not start with a number.
						Items[13] = Items[1] + Strings.Format(Conversion.Val(Items[7]), "0000") + Strings.Format(Conversion.Val(Items[6]), "0000");

						// The second argument of Items.Add is an image index, not a position. The
						// item is appended, and row equals its index because the list was cleared
						// above.
						ListView1.Items.Add(Items[13],row);
						ListView1.Items[row].SubItems.Add(Items[1]);
						ListView1.Items[row].SubItems.Add(Items[2]);
						ListView1.Items[row].SubItems.Add(Items[3]);
						ListView1.Items[row].SubItems.Add(Items[4]);
						ListView1.Items[row].SubItems.Add(Items[5]);
						ListView1.Items[row].SubItems.Add(Items[6]);
						ListView1.Items[row].SubItems.Add(Items[7]);
						ListView1.Items[row].SubItems.Add(Items[8]);
						ListView1.Items[row].SubItems.Add(Items[9]);
						ListView1.Items[row].SubItems.Add(Items[10]);
						ListView1.Items[row].SubItems.Add(Items[11]);
						ListView1.Items[row].SubItems.Add(Items[12]);
						ListView1.Items[row].SubItems.Add(Items[13]);

						row = row + 1;

					}

				}

			}

			finally
			{
				if ((cn != null))
					cn.Dispose();
			}

			// Sorting is set only long enough to sort on the key held in Text, then set back to
			// None so that later additions are not placed by sort order. Resetting the mode makes
			// the next header click sort descending.
			gstrSortMode = "01";
			ListView1.Sorting = SortOrder.Ascending;
			ListView1.Sort();
			ListView1.Sorting = SortOrder.None;

			ListView1.Visible = true;

			//コンボ設定
			OnIniCombo();

		}

		/// <summary>
		/// Adds one "[TitleCode]MainTitle" entry per M_KangoGridMenu row in DispOrder order, such
		/// as "[0001]看護記録". ComboBox1_SelectedIndexChanged and Button2_Click cut this text at fixed
		/// positions, which holds only for four-character codes.
		/// </summary>
		public void AddMenu()
		{
			//メニュー追加

			string[] cItems = new string[11];

			ComboBox1.Items.Clear();

			System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection();

			try
			{

				using (System.Data.OleDb.OleDbCommand cm = new System.Data.OleDb.OleDbCommand())
				using (System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter())
				{
					DataSet ds = new DataSet();
					DataRow dr = null;
					DataTable dt = null;

					string SQLTable = "M_KangoGridMenu";

					cn.ConnectionString = Module1.gstrConnRihaMASTER;
					cm.Connection = cn;

					cm.CommandText = "SELECT * from " + SQLTable + " ORDER BY DispOrder";

					da.SelectCommand = cm;
					da.Fill(ds, SQLTable);
					dt = ds.Tables["M_KangoGridMenu"];

					for (int ii = 0; ii <= dt.Rows.Count - 1; ii++)
					{
						//コンボボックス設定
						dr = dt.Rows[ii];

						cItems[1] = dr["TitleCode"].ToString();
						cItems[2] = dr["MainTitle"].ToString();

						ComboBox1.Items.Add("[" + cItems[1] + "]" + cItems[2]);

					}

				}

			}

			finally
			{
				if ((cn != null))
					cn.Dispose();
			}

		}

		/// <summary>
		/// Reads the .dat file in the program folder, splits its first line on commas and takes the
		/// first field as the Access database file. If either file is missing it returns without
		/// setting the connection string, which also leaves ComboBox1 empty and gstrSchemaPath
		/// unset.
		/// </summary>
		public void PathSet()
		{
			//パス設定
			int ii = 0;
			int findi = 0;
			string[] FileNames = null;
			System.IO.StreamReader r;
			string WApath = null;
			string MyFile = "";
			string[] Items = new string[11];

			WApath = My.MyProject.Application.Info.DirectoryPath;

            string datafile = "ParamMakePrFormatRoot.dat";
            string DatFile = WApath + System.IO.Path.DirectorySeparatorChar + datafile;
			string DBfile;

			Items[1] = "";
			ii = 1;

			//ファイルが存在するかどうか?
			if ((System.IO.File.Exists(DatFile) == false))
			{
				return;
			}

			r = new System.IO.StreamReader(DatFile, System.Text.Encoding.Default);

			while (r.Peek() != -1)
			{
				if (ii == 1)
				{
					MyFile = r.ReadLine();
				}
				else
				{
					Items[1] = Items[1] + r.ReadLine() + "\r\n";
				}

				ii++;

			}


			r.Close();

			// An empty first line splits into one empty field. DBfile then becomes the program
			// folder itself, File.Exists is false for a folder, and the method returns.
			FileNames = Strings.Split(MyFile, ",", -1, CompareMethod.Binary);

			//環境ファイル確認
			DBfile = FileNames[0];

			// InStr gives 0 when the name has no backslash, and such a name is taken as a file in
			// the program folder: a bare "x.mdb" becomes the folder, a separator and "x.mdb". A
			// name containing a backslash is used as given.
			findi = Strings.InStr(FileNames[0], "\\", Microsoft.VisualBasic.CompareMethod.Binary);

			if ((findi == 0))
			{
				DBfile = My.MyProject.Application.Info.DirectoryPath + System.IO.Path.DirectorySeparatorChar + FileNames[0];

			}

			if ((System.IO.File.Exists(DBfile) == false))
			{
				return;
			}

			// Jet 4.0 provider string; it must be set before AddMenu below, which is the first
			// query to read it.
			Module1.gstrConnRihaMASTER = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + DBfile + ";" + "Persist Security Info=False";

			//メニュー追加
			AddMenu();

			//スキーマフォルダ
			Module1.gstrSchemaPath = Application.StartupPath + System.IO.Path.DirectorySeparatorChar + "schema";

		}

		/// <summary>
		/// The entry "[0003]退院サマリー" gives Mid(text, 2, 4) = "0003", the code between the brackets.
		/// Texts of three characters or fewer are ignored.
		/// </summary>
		private void ComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string[] Items = new string[11];

			Items[1] = ComboBox1.Text + "";
			if (Strings.Len(Items[1]) <= 3)
				return;
			TextBox1.Text = Strings.Mid(Items[1], 2, 4);
		}

		/// <summary>
		/// Copies the first selected row into the controls of the tab for its category, taken from
		/// column 1. Rows of a category other than 01 to 04 change nothing.
		/// </summary>
		private void ListView1_Click(object sender, System.EventArgs e)
		{

			int cPointDataNo = 0;
			string[] Items = new string[21];

			cPointDataNo = ListView1.SelectedItems.Count;
			if (cPointDataNo == 0)
				return;

			Items[1] = ListView1.SelectedItems[0].SubItems[1].Text + "";
			Items[2] = ListView1.SelectedItems[0].SubItems[2].Text + "";
			Items[3] = ListView1.SelectedItems[0].SubItems[3].Text + "";
			Items[4] = ListView1.SelectedItems[0].SubItems[4].Text + "";
			Items[5] = ListView1.SelectedItems[0].SubItems[5].Text + "";
			Items[6] = ListView1.SelectedItems[0].SubItems[6].Text + "";
			Items[7] = ListView1.SelectedItems[0].SubItems[7].Text + "";
			Items[8] = ListView1.SelectedItems[0].SubItems[8].Text + "";
			Items[9] = ListView1.SelectedItems[0].SubItems[9].Text + "";

			Items[10] = ListView1.SelectedItems[0].SubItems[10].Text + "";
			Items[11] = ListView1.SelectedItems[0].SubItems[11].Text + "";
			Items[12] = ListView1.SelectedItems[0].SubItems[12].Text + "";
			Items[13] = ListView1.SelectedItems[0].SubItems[13].Text + "";

			//タブ表示
			switch (Items[1])
			{
				case "01":
					//テキスト

					TabControl1.SelectedTab = TabPage1;

					ComboBox3.Text = Items[2];
					ComboBox4.Text = Items[3];

					string[] s;
					// The padding commas make sure s[1] exists when the size has no comma: "11"
					// becomes "11,,," and s[1] is "".
					s = Strings.Split(Items[4] + ",,,", ",", -1, CompareMethod.Binary);
					ComboBox5.Text = s[0];
					ComboBox6.Text = s[1];

					TextBox3.Text = Items[6];
					TextBox4.Text = Items[7];

					TextBox2.Text = Items[10];

					break;

				case "02":
					//直線

					TabControl1.SelectedTab = TabPage2;

					ComboBox7.Text = Items[5];

					TextBox5.Text = Items[6];
					TextBox6.Text = Items[7];
					TextBox7.Text = Items[8];
					TextBox8.Text = Items[9];

					break;

				case "03":
					//データベースのデータ

					TabControl1.SelectedTab = TabPage3;

					ComboBox9.Text = Items[2];
					ComboBox10.Text = Items[3];

					string[] s2;
					s2 = Strings.Split(Items[4] + ",,,", ",", -1, CompareMethod.Binary);
					ComboBox11.Text = s2[0];
					ComboBox13.Text = s2[1];

					TextBox9.Text = Items[6];
					TextBox10.Text = Items[7];

					string[] s3;
					// A category 03 data item is a comma list of up to seven fields read by
					// position; the padding keeps s3[0] to s3[6] in range when fewer are stored.
					s3 = Strings.Split(Items[11] + ",,,,,,,,,,,,,,,,,", ",", -1, CompareMethod.Binary);
					TextBox11.Text = s3[0];
					ComboBox12.Text = s3[1];
					TextBox14.Text = s3[2];
					TextBox13.Text = s3[3];
					TextBox15.Text = s3[4];
					TextBox16.Text = s3[5];
					ComboBox14.Text = s3[6];
					TextBox12.Text = Items[12];

					break;

				case "04":
					//画像ファイル

					TabControl1.SelectedTab = TabPage4;

					TextBox17.Text = Items[6];
					TextBox18.Text = Items[7];
					TextBox19.Text = Items[8];
					TextBox20.Text = Items[9];

					ComboBox15.Text = Items[11];

					break;
			}
		}

		/// <summary>
		/// The built-in sort compares item Text as strings, so the clicked column is copied into
		/// Text first, and numbers sort as text ("10" comes before "9"). This overwrites the key
		/// set by Button1_Click until column 13, which holds a copy of it, is clicked or the list
		/// is reloaded.
		/// </summary>
		private void ListView1_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			int ii = 0;

			int intDataNo = ListView1.Items.Count;
			if (intDataNo == 0)
				return;

			int ColNo = e.Column;

			for (ii = 0; ii <= intDataNo - 1; ii++)
				ListView1.Items[ii].Text = ListView1.Items[ii].SubItems[ColNo].Text + "";


			// Each click flips the direction whatever the column; Button1_Click shares this flag
			// and resets it to "01".
			if (gstrSortMode == "01")
			{
				gstrSortMode = "02";
				ListView1.Sorting = SortOrder.Descending;
			}
			else
			{
				gstrSortMode = "01";
				ListView1.Sorting = SortOrder.Ascending;
			}

			ListView1.Sort();

			ListView1.Sorting = SortOrder.None;
		}

		private void ListView1_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// The button text names the next action: "W" widens the list to 984 and "N" narrows it to
		/// 438.
		/// </summary>
		private void Button19_Click(object sender, System.EventArgs e)
		{
			if (Button19.Text == "W")
			{
				Button19.Text = "N";
				ListView1.Width = 984;
			}
			else
			{
				Button19.Text = "W";
				ListView1.Width = 438;
			}

		}

		/// <summary>
		/// Saves ListView1 as the layout for the code in TextBox1 and the number in ComboBox2, and
		/// does nothing if the list is empty or either value is blank. If any row exists for that
		/// pair, all of them are deleted first, then every list row is inserted, so the table ends
		/// up matching the list.
		/// </summary>
		private void Button2_Click(object sender, System.EventArgs e)
		{
			System.Data.OleDb.OleDbCommand cm;
			System.Data.OleDb.OleDbConnection cn;

			System.Data.OleDb.OleDbDataReader dr;

			int chk = 0;
			int ii, rowi, max;
			// The first index is the list column (1 to 12 are used) and the second is the row,
			// counted from 0 as in ListView1, so at most 2001 rows fit.
			string[,] Items = new string[21, 2001];

			max = ListView1.Items.Count;

			string SQLTable = "";

			string cDocCtg = TextBox1.Text + "";
			string cDocNo = ComboBox2.Text + "";

			if (max == 0 | Strings.Len(cDocCtg) == 0 | Strings.Len(cDocNo) == 0)
			{
				return;
			}

			// Reading from position 7 skips a "[xxxx]" prefix, so "[0001]看護記録" gives "看護記録".
			string cDocCtgName = Strings.Mid(ComboBox1.Text + "", 7);
			string cDocNoName = "";


			for (ii = 1; ii <= 20; ii++)
			{
				for (rowi = 1; rowi <= 2000; rowi++)
				{
					Items[ii, rowi] = "";
				}
			}


			// Columns 1 to 12 map one to one to Ctg through CtgDataItemName in the INSERT; column
			// 13, the sort key, is not saved.
			for (rowi = 0; rowi <= max - 1; rowi++)
			{
				Items[1, rowi] = ListView1.Items[rowi].SubItems[1].Text + "";
				Items[2, rowi] = ListView1.Items[rowi].SubItems[2].Text + "";
				Items[3, rowi] = ListView1.Items[rowi].SubItems[3].Text + "";
				Items[4, rowi] = ListView1.Items[rowi].SubItems[4].Text + "";
				Items[5, rowi] = ListView1.Items[rowi].SubItems[5].Text + "";
				Items[6, rowi] = ListView1.Items[rowi].SubItems[6].Text + "";
				Items[7, rowi] = ListView1.Items[rowi].SubItems[7].Text + "";
				Items[8, rowi] = ListView1.Items[rowi].SubItems[8].Text + "";
				Items[9, rowi] = ListView1.Items[rowi].SubItems[9].Text + "";
				Items[10, rowi] = ListView1.Items[rowi].SubItems[10].Text + "";
				Items[11, rowi] = ListView1.Items[rowi].SubItems[11].Text + "";
				Items[12, rowi] = ListView1.Items[rowi].SubItems[12].Text + "";
			}


			cn = new System.Data.OleDb.OleDbConnection();

			cm = new System.Data.OleDb.OleDbCommand();

			try
			{


				SQLTable = "T_DocForm";

				cn.ConnectionString = Module1.gstrConnRihaMASTER;
				cm.Connection = cn;


				cm.CommandText = "SELECT * from " + SQLTable + " WHERE DocCtg = ? And DocNo = ?";
				cm.Parameters.Clear();
				cm.Parameters.AddWithValue("@DocCtg", cDocCtg);
				cm.Parameters.AddWithValue("@DocNo", cDocNo);


				cn.Open();

				// Only whether a first row exists matters here; the reader is closed before the
				// same connection runs further commands.
				dr = cm.ExecuteReader(System.Data.CommandBehavior.SingleResult);

				chk = dr.Read() ? 1 : 0;

				dr.Close();

				//カウントなし＝インサート処理

				if (chk == 0)
				{
					for (rowi = 0; rowi <= max - 1; rowi++)
					{
						cm.CommandText = "INSERT INTO " + SQLTable + " (DocCtg,DocCtgName,DocNo,DocNoName,Ctg,CtgFont,CtgBold,CtgCharSize,CtgLineSize,CtgX0,CtgY0,CtgX1,CtgY1,CtgLabel,CtgDataItem,CtgDataItemName) VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
						SetDocFormParameters(cm, cDocCtg, cDocCtgName, cDocNo, cDocNoName, Items, rowi);

						cm.ExecuteNonQuery();
					}
				}
				else
				{
					//カウントあり＝データを全て削除する

					cm.CommandText = "DELETE FROM " + SQLTable + " WHERE DocCtg = ? And DocNo = ?";
					// The previous command's parameters are cleared so the DELETE gets only its
					// own two.
					cm.Parameters.Clear();
					cm.Parameters.AddWithValue("@DocCtg", cDocCtg);
					cm.Parameters.AddWithValue("@DocNo", cDocNo);

					cm.ExecuteNonQuery();

					for (rowi = 0; rowi <= max - 1; rowi++)
					{
						cm.CommandText = "INSERT INTO " + SQLTable + " (DocCtg,DocCtgName,DocNo,DocNoName,Ctg,CtgFont,CtgBold,CtgCharSize,CtgLineSize,CtgX0,CtgY0,CtgX1,CtgY1,CtgLabel,CtgDataItem,CtgDataItemName) VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
						SetDocFormParameters(cm, cDocCtg, cDocCtgName, cDocNo, cDocNoName, Items, rowi);

						cm.ExecuteNonQuery();
					}
				}

				cn.Close();

			}
			catch (Exception)
			{
				// Any failure lands here, including a missing database file at Open. The button
				// then keeps its old color, which is how a failed save differs from the green
				// shown after success.
				cn.Close();
				MessageBox.Show("SQLアクセスエラー");
				return;
			}


			Button2.BackColor = Color.GreenYellow;

		}

		private static void SetDocFormParameters(System.Data.OleDb.OleDbCommand cm, string cDocCtg, string cDocCtgName, string cDocNo, string cDocNoName, string[,] Items, int rowi)
		{
			cm.Parameters.Clear();
			cm.Parameters.AddWithValue("@DocCtg", cDocCtg);
			cm.Parameters.AddWithValue("@DocCtgName", cDocCtgName);
			cm.Parameters.AddWithValue("@DocNo", cDocNo);
			cm.Parameters.AddWithValue("@DocNoName", cDocNoName);
			for (int ii = 1; ii <= 12; ii++)
				cm.Parameters.AddWithValue("@Item" + ii, Items[ii, rowi]);
		}

		/// <summary>
		/// Asks first, then removes one row from the list only; the database changes when Button2
		/// saves. With several rows selected, the loop keeps the highest selected index, so only
		/// that row is removed.
		/// </summary>
		private void Button3_Click(object sender, System.EventArgs e)
		{
			int ii, maxii;
			int delPointNo = 0;
			string[] Items = new string[11];


			if (Interaction.MsgBox("削除しますか。", MsgBoxStyle.YesNo, null) == MsgBoxResult.No)
				return;

			maxii = ListView1.Items.Count;

			if (maxii == 0)
				return;

			delPointNo = -1;

			for (ii = 0; ii <= maxii - 1; ii++)
			{

				if (ListView1.Items[ii].Selected)
				{
					delPointNo = ii;

				}
			}


			if (delPointNo >= 0)
			{

				ListView1.Items[delPointNo].Remove();
			}
		}
	}

}
