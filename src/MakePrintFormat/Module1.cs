/*
 * Holds state shared by the forms (connection string, schema folder, printer choice, wrapped
 * lines) and text helpers for printing.
 */
using Microsoft.VisualBasic;

namespace MakePrintFormat
{
	internal static class Module1
	{
		public static string gstrConnRihaMASTER = "";       // データベース接続文字列
		public static string gstrSchemaPath = "";           // 画像フォルダ
		public static string gstrPrintMode = "";            // "OK":印刷  "NG":キャンセル
		public static string gstrPrinterName = "";          // プリンター名
		public static string gstrNextPage = "";             // 次ページの折返
		public static string[] gstrOnelineChar = new string[101];  // 折返した行 (1～100)

		// 和暦の始まりの日と元年の前の年
		private static readonly string[] gstrEraName = { "明治", "大正", "昭和", "平成", "令和" };
		private static readonly string[] gstrEraStart = { "", "19120730", "19261225", "19890108", "20190501" };
		private static readonly int[] gintEraBase = { 1867, 1911, 1925, 1988, 2018 };

		public static string GetLeftString(string strText, int nLength)
		{
			return Strings.Mid(strText, 1, nLength);
		}

		// 西暦 "yyyyMMdd" を和暦 "昭和57年01月06日" に
		public static string SEI2WA(string strDate)
		{
			int ii = 0;
			for (int jj = 1; jj <= 4; jj++)
			{
				// Ordinal comparison of yyyyMMdd strings follows date order, so ii ends on the
				// last era whose start the date reaches. For "19820106", the starts at jj=1 and 2
				// pass, so ii=2 gives 昭和 and the year is 1982-1925 = 57. Dates before 19120730
				// keep ii=0.
				if (string.CompareOrdinal(strDate, gstrEraStart[jj]) >= 0)
					ii = jj;
			}

			return gstrEraName[ii] + Strings.Format(Conversion.Val(Strings.Mid(strDate, 1, 4)) - gintEraBase[ii], "00") + "年" + Strings.Mid(strDate, 5, 2) + "月" + Strings.Mid(strDate, 7, 2) + "日";
		}

		// 改行毎、折返し文字数毎に gstrOnelineChar(1～100) へ分ける
		public static void GetCharText(string strText, int nCharWidth)
		{
			int cnt = 0;
			string[] strLines = Strings.Split(Strings.Replace(strText, "\r\n", "\n", 1, -1), "\n");

			foreach (string strLine in strLines)
			{
				// Each line yields at least one entry, even when empty; "abcde" with width 2 gives
				// "ab", "cd" and "e". Output stops at entry 100, index 0 is never used, and
				// leftover entries are blanked.
				int nPos = 1;
				do
				{
					if (cnt == 100)
						return;
					cnt++;
					gstrOnelineChar[cnt] = Strings.Mid(strLine, nPos, nCharWidth);
					nPos += nCharWidth;
				} while (nPos <= Strings.Len(strLine));
			}

			for (cnt++; cnt <= 100; cnt++)
				gstrOnelineChar[cnt] = "";
		}
	}
}
