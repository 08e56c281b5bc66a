/*
 * Builds, edits and orders the rows of a print-format list from form input. OnIniCombo loads
 * sub-titles for the title code in TextBox1 into ComboBox8 and ListView2. Picking from those
 * controls fills TextBox2, TextBox11 and TextBox12, which the add and update buttons later copy
 * into rows. Four add/update button pairs write rows tagged "01" to "04" into ListView1; each row
 * keeps its sort key as the item text and again in column 13, and every add re-sorts the list.
 * Clicking one of TextBox3 to TextBox10 records it in gpstrTabMode, and clicking Label19 to
 * Label24 then appends that label's text to the recorded box.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace MakePrintFormat
{
	public partial class Form1
	{
		/// <summary>
		/// Reloads ComboBox8 and ListView2 from the database for the title code in TextBox1. Both
		/// controls are cleared before refilling, so repeated calls don't duplicate entries.
		/// </summary>
		public void OnIniCombo()
		{
			OleDbConnection objConnection = default(OleDbConnection);
			OleDbCommand objCommand = default(OleDbCommand);
			OleDbDataAdapter objAdapter = default(OleDbDataAdapter);
			DataSet objDataSet = default(DataSet);
			
			DataRow objRow = default(DataRow);
			DataTable objTable = default(DataTable);
			
			string strTBL = null;
			int I = 0;
			int j = 0;
			// Only slots 1 to 3 are used: the sub-title category, code and text of the current
			// row.
			string[] strMS = new string[11];
			string strKind = null;
			
			strKind = TextBox1.Text + "";
			// An empty title code returns before either control is cleared, so their previous
			// contents stay.
			if (Strings.Len(strKind) == 0) {
				// Exit
				return;
			}
			
			// ListView2 is shown again only at the end, after the finally block. An exception from
			// the query therefore propagates with the list still hidden.
			ListView2.Visible = false;
			ListView2.Items.Clear();
			
			ComboBox8.Items.Clear();
			j = 0;
			
			//--------レコードセットを作る
			objConnection = new OleDbConnection();
			try {
				//データベースへ接続
				objConnection.ConnectionString = Module1.gstrConnRihaMASTER;
				
				objCommand = new OleDbCommand();
				objCommand.Connection = objConnection;
				
				strTBL = "M_KangoGrid";
				// OLE DB binds parameters by position, so the single ? takes the value added
				// below, whatever name it is given. Rows with TitleCode '99' are returned for
				// every title code, and DispOrder fixes the order of the entries. The table name
				// is concatenated into the text, not bound.
				objCommand.CommandText = "SELECT * from " + strTBL + " WHERE TitleCode = ? OR TitleCode = '99' ORDER BY DispOrder";
				objCommand.Parameters.AddWithValue("?", strKind);
				
				objAdapter = new OleDbDataAdapter();
				objAdapter.SelectCommand = objCommand;
				
				objDataSet = new DataSet();
				// Fill opens the closed connection itself and closes it again, so no explicit Open
				// is needed. The rows land in a table named after strTBL, which the next line
				// reads back.
				objAdapter.Fill(objDataSet, strTBL);
				objTable = objDataSet.Tables[strTBL];
				
				for (I = 0; I <= objTable.Rows.Count - 1; I++) {
					objRow = objTable.Rows[I];
					
					// Appending "" turns a DBNull column into an empty string, so a null category
					// just fails the "02" test below.
					strMS[1] = objRow["SubTitleCtg"] + "";
					strMS[2] = objRow["SubTitleCode"] + "";
					strMS[3] = objRow["SubTitle"] + "";
					
					// Only rows whose SubTitleCtg is "02" are listed; the others are read and
					// skipped.
					if (strMS[1] == "02") {
						// The entry is the code, two spaces, then the trimmed sub-title.
						// ComboBox8_SelectedIndexChanged splits this text back apart by character
						// position, so the layout must stay in step with it.
						ComboBox8.Items.Add(strMS[2] + "  " + Strings.Trim((strMS[3] + "")));
						
						// The second argument of Add(string, int) is an image index. The new item
						// is reached as Items[j] because it is appended at the end, which holds
						// while ListView2 is unsorted.
						ListView2.Items.Add(strMS[2], j);
						ListView2.Items[j].SubItems.Add(strMS[3]);
						// The ten empty sub-items pad every row to the same column count; only the
						// code and the sub-title carry data.
						ListView2.Items[j].SubItems.Add("");
						ListView2.Items[j].SubItems.Add("");
						ListView2.Items[j].SubItems.Add("");
						ListView2.Items[j].SubItems.Add("");
						ListView2.Items[j].SubItems.Add("");
						ListView2.Items[j].SubItems.Add("");
						ListView2.Items[j].SubItems.Add("");
						ListView2.Items[j].SubItems.Add("");
						ListView2.Items[j].SubItems.Add("");
						ListView2.Items[j].SubItems.Add("");
						
						j = j + 1;
					}
					
				}
				
			} finally {
				// Disposal runs whether or not the query throws. The connection is disposed last,
				// after the adapter and command that use it.
				if (objAdapter != null) {
					objAdapter.Dispose();
				}
				if (objCommand != null) {
					objCommand.Dispose();
				}
				if (objConnection != null) {
					objConnection.Dispose();
				}
			}
			
			ListView2.Visible = true;
		}
		
		/// <summary>
		/// Splits the chosen ComboBox8 entry into its code and its text. Mid is one-based, so a
		/// start of 7 gives everything after the first six characters: for "1234  Name" TextBox12
		/// gets "Name", and Trim drops any leftover spaces. A code longer than four characters
		/// pushes part of itself into TextBox12. Button10 and Button11 later copy TextBox11 and
		/// TextBox12 into type "03" rows.
		/// </summary>
		private void ComboBox8_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			TextBox11.Text = Strings.Trim((Module1.GetLeftString((ComboBox8.Text + ""), 6) + ""));
			TextBox12.Text = Strings.Trim((Strings.Mid(ComboBox8.Text + "", 7) + ""));
		}
		
		/// <summary>
		/// Copies the first selected ListView2 row into TextBox21 to TextBox23, and its sub-title
		/// into TextBox2, then switches to TabPage1. Button4 and Button5 store TextBox2 as the item
		/// header of type "01" rows. For rows loaded by OnIniCombo, SubItems[2] is a padding
		/// column, so TextBox23 is set empty. With no selection the handler returns and changes
		/// nothing.
		/// </summary>
		private void ListView2_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int j = 0;
			string[] strMS = new string[21];
			
			j = ListView2.SelectedItems.Count;
			if (j == 0) {
				// Exit
				return;
			}
			
			strMS[1] = ListView2.SelectedItems[0].Text + "";
			strMS[2] = ListView2.SelectedItems[0].SubItems[1].Text + "";
			strMS[3] = ListView2.SelectedItems[0].SubItems[2].Text + "";
			
			TextBox21.Text = strMS[1];
			TextBox22.Text = strMS[2];
			TextBox23.Text = strMS[3];
			
			TextBox2.Text = strMS[2];
			
			TabControl1.SelectedTab = TabPage1;
			
		}
		
		private void ListView2_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		/// <summary>
		/// Appends a type "01" row to ListView1 from ComboBox3 to ComboBox6, TextBox2, TextBox3 and
		/// TextBox4, then re-sorts the list. Fields this type doesn't use are stored as empty
		/// strings, so every row has fourteen columns: the key in column 0, the commented fields in
		/// columns 1 to 12, and the key again in column 13.
		/// </summary>
		private void Button4_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int j = 0;
			int index = 0;
			// Slots 1 to 13 map to sub-item columns 1 to 13; slot 0 and the slots above 13 stay
			// unused.
			string[] strMS = new string[21];
			
			j = ListView1.Items.Count;
			// The list stays hidden while the row is added and sorted, and is shown again at the
			// end.
			ListView1.Visible = false;
			
			//行コード
			strMS[1] = "01";
			
			//詳細コード
			strMS[2] = ComboBox3.Text + "";
			
			//順序番号
			strMS[3] = ComboBox4.Text + "";
			
			//行番号
			strMS[4] = ComboBox5.Text + "," + ComboBox6.Text;
			
			//行数
			strMS[5] = "";
			
			//印刷名上
			strMS[6] = TextBox3.Text + "";
			
			//印刷名下
			strMS[7] = TextBox4.Text + "";
			
			//項目左位置
			strMS[8] = "";
			
			//項目右位置
			strMS[9] = "";
			
			//項目ヘッダ
			strMS[10] = TextBox2.Text + "";
			
			//項目付加情報
			strMS[11] = "";
			
			//印刷表示有無
			strMS[12] = "";
			
			//キー
			strMS[13] = "01" + Strings.Format(Conversion.Val(("" + TextBox4.Text)), "0000") + Strings.Format(Conversion.Val(("" + TextBox3.Text)), "0000");
			
			
			// The key built above is "01", then Val of TextBox4, then Val of TextBox3, each as
			// four digits. For example, "3" and "12" give "0100030012". Val reads the leading
			// number and yields 0 when there is none, so "abc" becomes "0000". Values above 9999
			// produce more than four digits, which lengthens the key, and text order then no
			// longer matches numeric order.
			index = j;
			
			// The key becomes the item text. The item is appended, so Items[index], with index
			// equal to the old count, is the new row as long as Sorting is None here.
			ListView1.Items.Add(strMS[13], index);
			ListView1.Items[index].SubItems.Add(strMS[1]);
			ListView1.Items[index].SubItems.Add(strMS[2]);
			ListView1.Items[index].SubItems.Add(strMS[3]);
			ListView1.Items[index].SubItems.Add(strMS[4]);
			ListView1.Items[index].SubItems.Add(strMS[5]);
			ListView1.Items[index].SubItems.Add(strMS[6]);
			ListView1.Items[index].SubItems.Add(strMS[7]);
			ListView1.Items[index].SubItems.Add(strMS[8]);
			ListView1.Items[index].SubItems.Add(strMS[9]);
			ListView1.Items[index].SubItems.Add(strMS[10]);
			ListView1.Items[index].SubItems.Add(strMS[11]);
			ListView1.Items[index].SubItems.Add(strMS[12]);
			ListView1.Items[index].SubItems.Add(strMS[13]);
			
			// gstrSortMode is set to "01" just before sorting. Setting Sorting to Ascending and
			// calling Sort orders the rows, by item text unless a ListViewItemSorter is assigned.
			// Sorting is then put back to None so later adds append at the end; the Items[index]
			// access above relies on that.
			gstrSortMode = "01";
			ListView1.Sorting = SortOrder.Ascending;
			ListView1.Sort();
			ListView1.Sorting = SortOrder.None;
			
			ListView1.Visible = true;
		}
		
		/// <summary>
		/// Overwrites the first selected ListView1 row with type "01" values, read from the same
		/// controls Button4 uses. Whatever type the row had before is replaced. The list is not
		/// re-sorted, so a row whose key changes stays where it is until the next add sorts the
		/// list. It does nothing when there are no rows or no selection.
		/// </summary>
		private void Button5_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int j = 0;
			
			j = ListView1.Items.Count;
			if (j == 0 || ListView1.SelectedItems.Count == 0) {
				// Exit
				return;
			}
			
			// The item text gets the same key as column 13, so the sort key and the stored key
			// stay equal.
			ListView1.SelectedItems[0].Text = "01" + Strings.Format(Conversion.Val(("" + TextBox4.Text)), "0000") + Strings.Format(Conversion.Val(("" + TextBox3.Text)), "0000");
			
			//行コード
			ListView1.SelectedItems[0].SubItems[1].Text = "01";
			
			//詳細コード
			ListView1.SelectedItems[0].SubItems[2].Text = ComboBox3.Text + "";
			
			//順序番号
			ListView1.SelectedItems[0].SubItems[3].Text = ComboBox4.Text + "";
			
			//行番号
			ListView1.SelectedItems[0].SubItems[4].Text = ComboBox5.Text + "," + ComboBox6.Text;
			
			//行数
			ListView1.SelectedItems[0].SubItems[5].Text = "";
			
			//印刷名上
			ListView1.SelectedItems[0].SubItems[6].Text = TextBox3.Text + "";
			
			//印刷名下
			ListView1.SelectedItems[0].SubItems[7].Text = TextBox4.Text + "";
			
			//項目左位置
			ListView1.SelectedItems[0].SubItems[8].Text = "";
			
			//項目右位置
			ListView1.SelectedItems[0].SubItems[9].Text = "";
			
			//項目ヘッダ
			ListView1.SelectedItems[0].SubItems[10].Text = TextBox2.Text + "";
			
			//項目付加情報
			ListView1.SelectedItems[0].SubItems[11].Text = "";
			
			//印刷表示有無
			ListView1.SelectedItems[0].SubItems[12].Text = "";
			
			//キー
			ListView1.SelectedItems[0].SubItems[13].Text = "01" + Strings.Format(Conversion.Val(("" + TextBox4.Text)), "0000") + Strings.Format(Conversion.Val(("" + TextBox3.Text)), "0000");
		}
		
		/// <summary>
		/// Appends a type "02" row. The line count comes from ComboBox7, the two print names from
		/// TextBox5 and TextBox6, and the left and right positions from TextBox7 and TextBox8; all
		/// other fields are empty.
		/// </summary>
		private void Button8_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int j = 0;
			int index = 0;
			string[] strMS = new string[21];
			
			j = ListView1.Items.Count;
			ListView1.Visible = false;
			
			//行コード
			strMS[1] = "02";
			
			//詳細コード
			strMS[2] = "";
			
			//順序番号
			strMS[3] = "";
			
			//行番号
			strMS[4] = "";
			
			//行数
			strMS[5] = ComboBox7.Text + "";
			
			//印刷名上
			strMS[6] = TextBox5.Text + "";
			
			//印刷名下
			strMS[7] = TextBox6.Text + "";
			
			//項目左位置
			strMS[8] = TextBox7.Text + "";
			
			//項目右位置
			strMS[9] = TextBox8.Text + "";
			
			//項目ヘッダ
			strMS[10] = "";
			
			//項目付加情報
			strMS[11] = "";
			
			//印刷表示有無
			strMS[12] = "";
			
			// Because the key starts with the row code, a text sort groups rows by type first,
			// then by TextBox6, then by TextBox5, each formatted as four digits.
			strMS[13] = "02" + Strings.Format(Conversion.Val(("" + TextBox6.Text)), "0000") + Strings.Format(Conversion.Val(("" + TextBox5.Text)), "0000");
			
			
			index = j;
			
			// As in Button4, index is the old count. This is valid because Sorting was reset to
			// None after the last sort.
			ListView1.Items.Add(strMS[13], index);
			ListView1.Items[index].SubItems.Add(strMS[1]);
			ListView1.Items[index].SubItems.Add(strMS[2]);
			ListView1.Items[index].SubItems.Add(strMS[3]);
			ListView1.Items[index].SubItems.Add(strMS[4]);
			ListView1.Items[index].SubItems.Add(strMS[5]);
			ListView1.Items[index].SubItems.Add(strMS[6]);
			ListView1.Items[index].SubItems.Add(strMS[7]);
			ListView1.Items[index].SubItems.Add(strMS[8]);
			ListView1.Items[index].SubItems.Add(strMS[9]);
			ListView1.Items[index].SubItems.Add(strMS[10]);
			ListView1.Items[index].SubItems.Add(strMS[11]);
			ListView1.Items[index].SubItems.Add(strMS[12]);
			ListView1.Items[index].SubItems.Add(strMS[13]);
			
			gstrSortMode = "01";
			ListView1.Sorting = SortOrder.Ascending;
			ListView1.Sort();
			ListView1.Sorting = SortOrder.None;
			
			ListView1.Visible = true;
		}
		
		/// <summary>
		/// Rewrites the selected row as type "02" from ComboBox7 and TextBox5 to TextBox8, without
		/// re-sorting. It returns when the list is empty or nothing is selected.
		/// </summary>
		private void Button9_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int j = 0;
			
			j = ListView1.Items.Count;
			if (j == 0 || ListView1.SelectedItems.Count == 0) {
				// Exit
				return;
			}
			
			// Text and column 13 receive the same "02" key, so the row's sort key and stored key
			// agree.
			ListView1.SelectedItems[0].Text = "02" + Strings.Format(Conversion.Val(("" + TextBox6.Text)), "0000") + Strings.Format(Conversion.Val(("" + TextBox5.Text)), "0000");
			
			//行コード
			ListView1.SelectedItems[0].SubItems[1].Text = "02";
			
			//詳細コード
			ListView1.SelectedItems[0].SubItems[2].Text = "";
			
			//順序番号
			ListView1.SelectedItems[0].SubItems[3].Text = "";
			
			//行番号
			ListView1.SelectedItems[0].SubItems[4].Text = "";
			
			//行数
			ListView1.SelectedItems[0].SubItems[5].Text = ComboBox7.Text + "";
			
			//印刷名上
			ListView1.SelectedItems[0].SubItems[6].Text = TextBox5.Text + "";
			
			//印刷名下
			ListView1.SelectedItems[0].SubItems[7].Text = TextBox6.Text + "";
			
			//項目左位置
			ListView1.SelectedItems[0].SubItems[8].Text = TextBox7.Text + "";
			
			//項目右位置
			ListView1.SelectedItems[0].SubItems[9].Text = TextBox8.Text + "";
			
			//項目ヘッダ
			ListView1.SelectedItems[0].SubItems[10].Text = "";
			
			//項目付加情報
			ListView1.SelectedItems[0].SubItems[11].Text = "";
			
			//印刷表示有無
			ListView1.SelectedItems[0].SubItems[12].Text = "";
			
			//キー
			ListView1.SelectedItems[0].SubItems[13].Text = "02" + Strings.Format(Conversion.Val(("" + TextBox6.Text)), "0000") + Strings.Format(Conversion.Val(("" + TextBox5.Text)), "0000");
		}
		
		/// <summary>
		/// Appends a type "03" row. The detail and order codes come from ComboBox9 and ComboBox10,
		/// and the line pair from ComboBox11 and ComboBox13. Column 11 holds a seven-part comma
		/// list, and column 12 holds TextBox12. TextBox11 and TextBox12 hold what
		/// ComboBox8_SelectedIndexChanged split off the chosen sub-title.
		/// </summary>
		private void Button10_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int j = 0;
			int index = 0;
			string[] strMS = new string[21];
			
			j = ListView1.Items.Count;
			ListView1.Visible = false;
			
			//行コード
			strMS[1] = "03";
			
			//詳細コード
			strMS[2] = ComboBox9.Text + "";
			
			//順序番号
			strMS[3] = ComboBox10.Text + "";
			
			//行番号
			strMS[4] = ComboBox11.Text + "," + ComboBox13.Text;
			
			//行数
			strMS[5] = "";
			
			//印刷名上
			strMS[6] = TextBox9.Text + "";
			
			//印刷名下
			strMS[7] = TextBox10.Text + "";
			
			//項目左位置
			strMS[8] = "";
			
			//項目右位置
			strMS[9] = "";
			
			//項目ヘッダ
			strMS[10] = "";
			
			//項目付加情報
			strMS[11] = TextBox11.Text + "," + (ComboBox12.Text + ",") + (TextBox14.Text + ",") + (TextBox13.Text + ",") + (TextBox15.Text + ",") + (TextBox16.Text + ",") + (ComboBox14.Text + "");
			
			//印刷表示有無
			strMS[12] = TextBox12.Text + "";
			
			//キー
			strMS[13] = "03" + Strings.Format(Conversion.Val(("" + TextBox10.Text)), "0000") + Strings.Format(Conversion.Val(("" + TextBox9.Text)), "0000");
			
			
			// Column 11 joins TextBox11, ComboBox12, TextBox14, TextBox13, TextBox15, TextBox16
			// and ComboBox14, in that order, with TextBox14 ahead of TextBox13. The six commas are
			// always present, so all-empty input gives ",,,,,,". A comma inside any value gives
			// the list more than seven parts. The key uses TextBox10, then TextBox9.
			index = j;
			
			ListView1.Items.Add(strMS[13], index);
			ListView1.Items[index].SubItems.Add(strMS[1]);
			ListView1.Items[index].SubItems.Add(strMS[2]);
			ListView1.Items[index].SubItems.Add(strMS[3]);
			ListView1.Items[index].SubItems.Add(strMS[4]);
			ListView1.Items[index].SubItems.Add(strMS[5]);
			ListView1.Items[index].SubItems.Add(strMS[6]);
			ListView1.Items[index].SubItems.Add(strMS[7]);
			ListView1.Items[index].SubItems.Add(strMS[8]);
			ListView1.Items[index].SubItems.Add(strMS[9]);
			ListView1.Items[index].SubItems.Add(strMS[10]);
			ListView1.Items[index].SubItems.Add(strMS[11]);
			ListView1.Items[index].SubItems.Add(strMS[12]);
			ListView1.Items[index].SubItems.Add(strMS[13]);
			
			gstrSortMode = "01";
			ListView1.Sorting = SortOrder.Ascending;
			ListView1.Sort();
			ListView1.Sorting = SortOrder.None;
			
			ListView1.Visible = true;
		}
		
		/// <summary>
		/// Rewrites the selected row as type "03" from the same controls as Button10, including the
		/// comma list, without re-sorting.
		/// </summary>
		private void Button11_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int j = 0;
			
			j = ListView1.Items.Count;
			if (j == 0 || ListView1.SelectedItems.Count == 0) {
				// Exit
				return;
			}
			
			// The key is "03", then TextBox10 and TextBox9 as four digits each, matching column
			// 13.
			ListView1.SelectedItems[0].Text = "03" + Strings.Format(Conversion.Val(("" + TextBox10.Text)), "0000") + Strings.Format(Conversion.Val(("" + TextBox9.Text)), "0000");
			
			//行コード
			ListView1.SelectedItems[0].SubItems[1].Text = "03";
			
			//詳細コード
			ListView1.SelectedItems[0].SubItems[2].Text = ComboBox9.Text + "";
			
			//順序番号
			ListView1.SelectedItems[0].SubItems[3].Text = ComboBox10.Text + "";
			
			//行番号
			ListView1.SelectedItems[0].SubItems[4].Text = ComboBox11.Text + "," + ComboBox13.Text;
			
			//行数
			ListView1.SelectedItems[0].SubItems[5].Text = "";
			
			//印刷名上
			ListView1.SelectedItems[0].SubItems[6].Text = TextBox9.Text + "";
			
			//印刷名下
			ListView1.SelectedItems[0].SubItems[7].Text = TextBox10.Text + "";
			
			//項目左位置
			ListView1.SelectedItems[0].SubItems[8].Text = "";
			
			//項目右位置
			ListView1.SelectedItems[0].SubItems[9].Text = "";
			
			//項目ヘッダ
			ListView1.SelectedItems[0].SubItems[10].Text = "";
			
			//項目付加情報
			ListView1.SelectedItems[0].SubItems[11].Text = TextBox11.Text + "," + (ComboBox12.Text + ",") + (TextBox14.Text + ",") + (TextBox13.Text + ",") + (TextBox15.Text + ",") + (TextBox16.Text + ",") + (ComboBox14.Text + "");
			
			//印刷表示有無
			ListView1.SelectedItems[0].SubItems[12].Text = TextBox12.Text + "";
			
			//キー
			ListView1.SelectedItems[0].SubItems[13].Text = "03" + Strings.Format(Conversion.Val(("" + TextBox10.Text)), "0000") + Strings.Format(Conversion.Val(("" + TextBox9.Text)), "0000");

		}
		
		/// <summary>
		/// Appends a type "04" row. The print names come from TextBox17 and TextBox18, the
		/// positions from TextBox19 and TextBox20, and the additional info from ComboBox15. The key
		/// is "04", then TextBox18 and TextBox17 as four digits each.
		/// </summary>
		private void Button12_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int j = 0;
			int index = 0;
			string[] strMS = new string[21];
			
			j = ListView1.Items.Count;
			ListView1.Visible = false;
			
			//行コード
			strMS[1] = "04";
			
			//詳細コード
			strMS[2] = "";
			
			//順序番号
			strMS[3] = "";
			
			//行番号
			strMS[4] = "";
			
			//行数
			strMS[5] = "";
			
			//印刷名上
			strMS[6] = TextBox17.Text + "";
			
			//印刷名下
			strMS[7] = TextBox18.Text + "";
			
			//項目左位置
			strMS[8] = TextBox19.Text + "";
			
			//項目右位置
			strMS[9] = TextBox20.Text + "";
			
			//項目ヘッダ
			strMS[10] = "";
			
			//項目付加情報
			strMS[11] = ComboBox15.Text + "";
			
			//印刷表示有無
			strMS[12] = "";
			
			//キー
			strMS[13] = "04" + Strings.Format(Conversion.Val(("" + TextBox18.Text)), "0000") + Strings.Format(Conversion.Val(("" + TextBox17.Text)), "0000");
			
			
			index = j;
			
			ListView1.Items.Add(strMS[13], index);
			ListView1.Items[index].SubItems.Add(strMS[1]);
			ListView1.Items[index].SubItems.Add(strMS[2]);
			ListView1.Items[index].SubItems.Add(strMS[3]);
			ListView1.Items[index].SubItems.Add(strMS[4]);
			ListView1.Items[index].SubItems.Add(strMS[5]);
			ListView1.Items[index].SubItems.Add(strMS[6]);
			ListView1.Items[index].SubItems.Add(strMS[7]);
			ListView1.Items[index].SubItems.Add(strMS[8]);
			ListView1.Items[index].SubItems.Add(strMS[9]);
			ListView1.Items[index].SubItems.Add(strMS[10]);
			ListView1.Items[index].SubItems.Add(strMS[11]);
			ListView1.Items[index].SubItems.Add(strMS[12]);
			ListView1.Items[index].SubItems.Add(strMS[13]);
			
			gstrSortMode = "01";
			ListView1.Sorting = SortOrder.Ascending;
			ListView1.Sort();
			ListView1.Sorting = SortOrder.None;
			
			ListView1.Visible = true;

		}
		
		/// <summary>
		/// Rewrites the selected row as type "04" without re-sorting. It returns on an empty list
		/// or when nothing is selected.
		/// </summary>
		private void Button13_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int j = 0;
			
			j = ListView1.Items.Count;
			if (j == 0 || ListView1.SelectedItems.Count == 0) {
				// Exit
				return;
			}
			
			ListView1.SelectedItems[0].Text = "04" + Strings.Format(Conversion.Val(("" + TextBox18.Text)), "0000") + Strings.Format(Conversion.Val(("" + TextBox17.Text)), "0000");
			
			//行コード
			ListView1.SelectedItems[0].SubItems[1].Text = "04";
			
			//詳細コード
			ListView1.SelectedItems[0].SubItems[2].Text = "";
			
			//順序番号
			ListView1.SelectedItems[0].SubItems[3].Text = "";
			
			//行番号
			ListView1.SelectedItems[0].SubItems[4].Text = "";
			
			//行数
			ListView1.SelectedItems[0].SubItems[5].Text = "";
			
			//印刷名上
			ListView1.SelectedItems[0].SubItems[6].Text = TextBox17.Text + "";
			
			//印刷名下
			ListView1.SelectedItems[0].SubItems[7].Text = TextBox18.Text + "";
			
			//項目左位置
			ListView1.SelectedItems[0].SubItems[8].Text = TextBox19.Text + "";
			
			//項目右位置
			ListView1.SelectedItems[0].SubItems[9].Text = TextBox20.Text + "";
			
			//項目ヘッダ
			ListView1.SelectedItems[0].SubItems[10].Text = "";
			
			//項目付加情報
			ListView1.SelectedItems[0].SubItems[11].Text = ComboBox15.Text + "";
			
			//印刷表示有無
			ListView1.SelectedItems[0].SubItems[12].Text = "";
			
			//キー
			ListView1.SelectedItems[0].SubItems[13].Text = "04" + Strings.Format(Conversion.Val(("" + TextBox18.Text)), "0000") + Strings.Format(Conversion.Val(("" + TextBox17.Text)), "0000");
		}
		
		/// <summary>
		/// Records TextBox3 as the last clicked box, so the next click on Label19 to Label24
		/// appends to it. Each TextBox click handler stores its own number as two digits, "03" to
		/// "10".
		/// </summary>
		private void TextBox3_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			gpstrTabMode = "03";
		}
		
		private void TextBox3_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void TextBox4_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			gpstrTabMode = "04";
		}
		
		private void TextBox4_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void TextBox5_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			gpstrTabMode = "05";
		}
		
		private void TextBox5_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		/// <summary>
		/// Only boxes 3 to 10 have a code, so the label handlers can reach no other box.
		/// </summary>
		private void TextBox6_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			gpstrTabMode = "06";
		}
		
		private void TextBox7_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			gpstrTabMode = "07";
		}
		
		private void TextBox8_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			gpstrTabMode = "08";
		}
		
		private void TextBox9_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			gpstrTabMode = "09";
		}
		
		private void TextBox10_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			gpstrTabMode = "10";
		}

		/// <summary>
		/// Appends Label19's text to the box named by gpstrTabMode. For example, with mode "05",
		/// TextBox5 holding "AB" and the label reading "x", the box becomes "ABx". The mode is not
		/// cleared, so repeated label clicks keep appending to the same box.
		/// </summary>
		private void Label19_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			string strText = null;
			string strMode = null;
			
			strText = Label19.Text + "";
			strMode = gpstrTabMode;
			
			
			// Any mode other than "03" to "10", including null before any box has been clicked,
			// matches no case and changes nothing.
			switch (strMode) {
				case "03":
					//印刷名上
					TextBox3.Text = TextBox3.Text + strText;
					break;
				case "04":
					//印刷名下
					TextBox4.Text = TextBox4.Text + strText;
					break;
				case "05":
					//印刷名上
					TextBox5.Text = TextBox5.Text + strText;
					break;
				case "06":
					//印刷名下
					TextBox6.Text = TextBox6.Text + strText;
					break;
				case "07":
					//項目左位置
					TextBox7.Text = TextBox7.Text + strText;
					break;
				case "08":
					//項目右位置
					TextBox8.Text = TextBox8.Text + strText;
					break;
				case "09":
					//印刷名上
					TextBox9.Text = TextBox9.Text + strText;
					break;
				case "10":
					//印刷名下
					TextBox10.Text = TextBox10.Text + strText;
					break;
			}
			
		}
		
		/// <summary>
		/// Works like Label19_Click but appends Label20's text. The six label handlers differ only
		/// in which label they read, so a new target box must be added to every switch.
		/// </summary>
		private void Label20_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			string strText = null;
			string strMode = null;
			
			strText = Label20.Text + "";
			strMode = gpstrTabMode;
			
			switch (strMode) {
				case "03":
					//印刷名上
					TextBox3.Text = TextBox3.Text + strText;
					break;
				case "04":
					//印刷名下
					TextBox4.Text = TextBox4.Text + strText;
					break;
				case "05":
					//印刷名上
					TextBox5.Text = TextBox5.Text + strText;
					break;
				case "06":
					//印刷名下
					TextBox6.Text = TextBox6.Text + strText;
					break;
				case "07":
					//項目左位置
					TextBox7.Text = TextBox7.Text + strText;
					break;
				case "08":
					//項目右位置
					TextBox8.Text = TextBox8.Text + strText;
					break;
				case "09":
					//印刷名上
					TextBox9.Text = TextBox9.Text + strText;
					break;
				case "10":
					//印刷名下
					TextBox10.Text = TextBox10.Text + strText;
					break;
			}
		}
		
		/// <summary>
		/// Appends Label21's text to the box last recorded in gpstrTabMode.
		/// </summary>
		private void Label21_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			string strText = null;
			string strMode = null;
			
			strText = Label21.Text + "";
			strMode = gpstrTabMode;
			
			switch (strMode) {
				case "03":
					//印刷名上
					TextBox3.Text = TextBox3.Text + strText;
					break;
				case "04":
					//印刷名下
					TextBox4.Text = TextBox4.Text + strText;
					break;
				case "05":
					//印刷名上
					TextBox5.Text = TextBox5.Text + strText;
					break;
				case "06":
					//印刷名下
					TextBox6.Text = TextBox6.Text + strText;
					break;
				case "07":
					//項目左位置
					TextBox7.Text = TextBox7.Text + strText;
					break;
				case "08":
					//項目右位置
					TextBox8.Text = TextBox8.Text + strText;
					break;
				case "09":
					//印刷名上
					TextBox9.Text = TextBox9.Text + strText;
					break;
				case "10":
					//印刷名下
					TextBox10.Text = TextBox10.Text + strText;
					break;
			}
		}
		
		/// <summary>
		/// Appends Label22's text to the box last recorded in gpstrTabMode.
		/// </summary>
		private void Label22_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			string strText = null;
			string strMode = null;
			
			strText = Label22.Text + "";
			strMode = gpstrTabMode;
			
			switch (strMode) {
				case "03":
					//印刷名上
					TextBox3.Text = TextBox3.Text + strText;
					break;
				case "04":
					//印刷名下
					TextBox4.Text = TextBox4.Text + strText;
					break;
				case "05":
					//印刷名上
					TextBox5.Text = TextBox5.Text + strText;
					break;
				case "06":
					//印刷名下
					TextBox6.Text = TextBox6.Text + strText;
					break;
				case "07":
					//項目左位置
					TextBox7.Text = TextBox7.Text + strText;
					break;
				case "08":
					//項目右位置
					TextBox8.Text = TextBox8.Text + strText;
					break;
				case "09":
					//印刷名上
					TextBox9.Text = TextBox9.Text + strText;
					break;
				case "10":
					//印刷名下
					TextBox10.Text = TextBox10.Text + strText;
					break;
			}
		}
		
		/// <summary>
		/// Appends Label23's text to the box last recorded in gpstrTabMode.
		/// </summary>
		private void Label23_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			string strText = null;
			string strMode = null;
			
			strText = Label23.Text + "";
			strMode = gpstrTabMode;
			
			switch (strMode) {
				case "03":
					//印刷名上
					TextBox3.Text = TextBox3.Text + strText;
					break;
				case "04":
					//印刷名下
					TextBox4.Text = TextBox4.Text + strText;
					break;
				case "05":
					//印刷名上
					TextBox5.Text = TextBox5.Text + strText;
					break;
				case "06":
					//印刷名下
					TextBox6.Text = TextBox6.Text + strText;
					break;
				case "07":
					//項目左位置
					TextBox7.Text = TextBox7.Text + strText;
					break;
				case "08":
					//項目右位置
					TextBox8.Text = TextBox8.Text + strText;
					break;
				case "09":
					//印刷名上
					TextBox9.Text = TextBox9.Text + strText;
					break;
				case "10":
					//印刷名下
					TextBox10.Text = TextBox10.Text + strText;
					break;
			}
		}
		
		/// <summary>
		/// Appends Label24's text to the box last recorded in gpstrTabMode; an unknown mode leaves
		/// every box unchanged.
		/// </summary>
		private void Label24_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			string strText = null;
			string strMode = null;
			
			strText = Label24.Text + "";
			strMode = gpstrTabMode;
			
			switch (strMode) {
				case "03":
					//印刷名上
					TextBox3.Text = TextBox3.Text + strText;
					break;
				case "04":
					//印刷名下
					TextBox4.Text = TextBox4.Text + strText;
					break;
				case "05":
					//印刷名上
					TextBox5.Text = TextBox5.Text + strText;
					break;
				case "06":
					//印刷名下
					TextBox6.Text = TextBox6.Text + strText;
					break;
				case "07":
					//項目左位置
					TextBox7.Text = TextBox7.Text + strText;
					break;
				case "08":
					//項目右位置
					TextBox8.Text = TextBox8.Text + strText;
					break;
				case "09":
					//印刷名上
					TextBox9.Text = TextBox9.Text + strText;
					break;
				case "10":
					//印刷名下
					TextBox10.Text = TextBox10.Text + strText;
					break;
			}
		}
		
	}
}
