/*
 * Draws one printed page from the layout rows held in ListView1. The print-page handler walks
 * every row in list order and copies its sub-item columns into a shared string array. It then uses
 * the row's type code to pick what to draw: text, a line, a frame or tinted fill, a looked-up
 * field value or checkbox mark, or a scaled picture from one of six PictureBoxes. All numbers are
 * read with Conversion.Val and drawn in millimetres. Rows later in the list paint over earlier
 * ones. The field-value branch relies on Module1 helpers and on the shared Module1 arrays
 * gstrOnelineChar and gstrNextPage, so those must be ready before printing starts.
 */
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MakePrintFormat
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Handles the print event for one page. It returns without drawing anything when ListView1
        /// has no rows. Otherwise it draws every row onto this same page, rebuilding the pen, brush
        /// and font per row as that row's columns require.
        /// </summary>
        private void PrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Set up objects to draw with.
            Pen BlackPen;
            // Starts as a half-transparent black brush. It is replaced by a tinted brush for fill
            // patterns 7 to 11 and disposed at the end of every line or frame row whose pattern
            // code is above 5.
            SolidBrush fillBrush;
            // Holds a default 10-point font until a text or field row disposes it and rebuilds it
            // from that row's font name, size and bold flag.
            Font printFont1;
            Graphics g;
            // Points at one of PictureBox7 to PictureBox12 only while an image row is being drawn,
            // and is reset to null afterwards.
            PictureBox pPictureBox;
            int cnt;

            // Together with nHeightMax, this holds the chosen PictureBox's own pixel size. The
            // pair is used only as a width-to-height proportion when fitting the picture.
            int nWidthMax;                        // 水平に表示できる最大値
            int nHeightMax;                       // 縦に表示できる最大値
            int cntMax;                           // 最大行数
            int nCharWidth;                       // 折返し文字数
            // Line numbers are 1-based. A blank start column defaults to 1 and a blank end column
            // defaults to 100.
            int nStartLine, nEndLine;             // 印字する行の範囲
            int nFindPos;                         // チェック文字の位置
            int nPicWidth, nPicHeight;            // 画像の幅と高さ
            float nWidth;                         // 線の太さ
            float nVPos, nVStep;                  // 行の位置と行間
            // These are the per-axis ratios of PictureBox size to target area. Whichever ratio is
            // smaller decides which side of the target is recomputed.
            float nMaxLength, nMaxHeight;
            string strCheck;                      // チェック文字
            string strMark;                       // チェック欄の記号
            string strNextPage;                   // 次ページの折返
            string[] strWork1;
            // Slots 1 to 12 mirror sub-items 1 to 12 of the current row, and slot 20 receives the
            // looked-up field value. Slot 0 and slots 13 to 19 are never written here, which is
            // why the array needs 21 entries.
            string[] pPara = new string[21];      // 配列の宣言（データを保存する）
            // Receives the split size column: index 0 is the font size and index 1 is the line
            // step in millimetres.
            string[] pPara1 = new string[21];     // 配列の宣言

            // Alpha 128 out of 255 draws fills at roughly half opacity, so anything printed
            // underneath still shows through.
            fillBrush = new SolidBrush(Color.FromArgb(128, Color.Black));
            printFont1 = new Font("ＭＳ ゴシック", 10);

            // This initial width is only used until a line or frame row replaces the pen.
            BlackPen = new Pen(Color.Black, 0.6F);

            // Get the printing area for the printer
            g = e.Graphics;

            // From here on, every X/Y value, pen width, line step and image size taken from the
            // list is measured in millimetres. For example, an X1 of "10" places output 10 mm
            // right of the drawing origin.
            g.PageUnit = GraphicsUnit.Millimeter;

            // The row count is read once, before the loop. An empty list means nothing is drawn on
            // the page.
            int nLISTITEM = this.ListView1.Items.Count;

            // ******** エレメント数分      ********
            if (nLISTITEM == 0)
                return;

            // Rows are processed strictly in list order. No state carries over between rows except
            // the font, pen and brush objects, which each case rebuilds before use.
            for (int ii = 0; ii <= nLISTITEM - 1; ii++)
            {
                // Appending "" turns a null Text into an empty string, so later comparisons and
                // Val calls always receive a string. Each row must have at least 13 sub-items
                // (indexes 0 to 12), or the SubItems indexer throws ArgumentOutOfRangeException.
                pPara[1] = (this.ListView1.Items[ii].SubItems[1].Text + "");                                   // 種類 Item(1)   "01":文字  "02":線  "03":取得項目  "04":画像
                pPara[2] = (this.ListView1.Items[ii].SubItems[2].Text + "");                                   // フォント名 Item(2)
                pPara[3] = (this.ListView1.Items[ii].SubItems[3].Text + "");                                   // 太字 Item(3)   "True"
                pPara[4] = (this.ListView1.Items[ii].SubItems[4].Text + "");                                   // サイズ Item(4)   "大きさ,行間"
                pPara[5] = (this.ListView1.Items[ii].SubItems[5].Text + "");                                   // パターンNo Item(5)   5以下:線  6,12～15:枠  7～11:塗りつぶし
                pPara[6] = (this.ListView1.Items[ii].SubItems[6].Text + "");                                   // X1 Item(6)
                pPara[7] = (this.ListView1.Items[ii].SubItems[7].Text + "");                                   // Y1   Item(7)
                pPara[8] = (this.ListView1.Items[ii].SubItems[8].Text + "");                                   // X2   Item(8)
                pPara[9] = (this.ListView1.Items[ii].SubItems[9].Text + "");                                   // Y2   Item(9)
                pPara[10] = (this.ListView1.Items[ii].SubItems[10].Text + "");                                 // 文字  Item(10)
                pPara[11] = (this.ListView1.Items[ii].SubItems[11].Text + "");                                 // 文字取得    Item(11)
                pPara[12] = (this.ListView1.Items[ii].SubItems[12].Text + "");                                 // 折返    Item(12)

                // The type code is matched as an exact string. A value such as "1" or "01 "
                // matches no case, and that row is skipped without drawing.
                switch (pPara[1])
                {
                    // Text rows draw the literal text column line by line, starting at (X1, Y1).
                    case "01":
                        {
                            // 文字の場合

                            pPara1 = Strings.Split(pPara[4] + ",,,,,", ",");

                            // The previous font is released before a new one is created for this
                            // row.
                            printFont1.Dispose();
                            // Only the exact string "True" gives bold; "true" or "1" gives regular
                            // weight. The size column must start with a positive number, because
                            // Val of an empty or non-numeric size yields 0 and the Font
                            // constructor rejects a size of 0.
                            if (pPara[3] == "True")                                      // 太く表示 == TRUE
                                printFont1 = new Font(pPara[2], (float)Conversion.Val(pPara1[0]), System.Drawing.FontStyle.Bold);
                            else
                                printFont1 = new Font(pPara[2], (float)Conversion.Val(pPara1[0]));

                            //  文字列間隔の取得
                            nVStep = (float)Conversion.Val(pPara1[1]);

                            // Line steps of 2 mm or less are raised to 2 mm. For example, a size
                            // column of "10" pads to "10,,,,,", so the step is Val("") = 0 and
                            // becomes 2.
                            if (nVStep <= 2f)
                                nVStep = 2f;

                            // An empty text column draws nothing, although the font has already
                            // been rebuilt.
                            if (Strings.Len(pPara[10]) >= 1)                                                                   // 文字(Item(10))が存在する場合
                            {
                                // 改行コード毎（行毎）に取り出す
                                strWork1 = Strings.Split(pPara[10], "\r\n");

                                // Splitting "A\r\nB" gives two elements, so cntMax is 1 and both
                                // lines print. Strings.Split always returns at least one element,
                                // so cntMax is never negative.
                                cntMax = checked(strWork1.Length - 1);                                                    // 最大行数検出

                                // The first line's top edge is Y1. Later lines move down by the
                                // line step from here.
                                nVPos = (float)Conversion.Val(pPara[7]);

                                for (cnt = 0; cnt <= cntMax; cnt = checked(cnt + 1))
                                {
                                    // Every line uses X1 as its left edge, so multi-line text is
                                    // left-aligned.
                                    g.DrawString(strWork1[cnt], printFont1, Brushes.Black, (float)Conversion.Val(pPara[6]), nVPos);
                                    // With Y1 = 20 and a step of 5, three lines land at 20, 25 and
                                    // 30 mm.
                                    nVPos += nVStep; // 次行への折返分を行間だけずらす
                                }
                            }

                            break;
                        }

                    // Line and box rows: pattern codes of 5 or less draw a single line, 6 and 12
                    // to 15 draw a rectangle outline, and 7 to 11 draw a tinted fill.
                    case "02":
                        {
                            // 線の場合

                            if (Conversion.Val(pPara[5]) <= 5)                                            // 線の太さ 5以下
                            {
                                // This 0.2 mm solid pen is the fallback. It stays in use for
                                // negative codes other than -1 to -4; for example, -7 draws a 0.2
                                // mm solid line.
                                BlackPen = new Pen(Color.Black, 0.2F);
                                BlackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                                nWidth = (float)Conversion.Val(pPara[5]);
                                if (nWidth < 0)
                                {
                                    // The float is compared numerically with the integer case
                                    // labels, so Val("-2") = -2.0 matches case -2.
                                    switch (nWidth)
                                    {
                                        // Codes -1 to -4 all give a 0.5 mm pen and differ only in
                                        // dash style: dash, dot, dash-dot and dash-dot-dot.
                                        case -1:
                                            {
                                                nWidth = 0.5F;
                                                BlackPen = new Pen(Color.Black, nWidth);
                                                BlackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                                                break;
                                            }

                                        case -2:
                                            {
                                                nWidth = 0.5F;
                                                BlackPen = new Pen(Color.Black, nWidth);
                                                BlackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                                                break;
                                            }

                                        case -3:
                                            {
                                                nWidth = 0.5F;
                                                BlackPen = new Pen(Color.Black, nWidth);
                                                BlackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                                                break;
                                            }

                                        case -4:
                                            {
                                                nWidth = 0.5F;
                                                BlackPen = new Pen(Color.Black, nWidth);
                                                BlackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                                                break;
                                            }
                                    }
                                }
                                else
                                {
                                    // Non-negative codes give a solid line a quarter of the code
                                    // wide. For example, code 3 gives 0.75 mm and code 5 gives
                                    // 1.25 mm.
                                    nWidth /= 4;
                                    BlackPen = new Pen(Color.Black, nWidth);
                                    BlackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                                }
                                // The line runs from (X1, Y1) to (X2, Y2) using whichever pen the
                                // branch above chose.
                                g.DrawLine(BlackPen, (float)Conversion.Val(pPara[6]), (float)Conversion.Val(pPara[7]), (float)Conversion.Val(pPara[8]), (float)Conversion.Val(pPara[9]));
                            }
                            else
                            {
                                // The base width is a quarter of the absolute code. Codes 6 and 12
                                // to 15 overwrite it just below; for fill codes and unknown codes
                                // the pen is built but never drawn with.
                                nWidth = (float)Conversion.Val(pPara[5]);
                                if (nWidth < 0)
                                    nWidth = -nWidth;
                                nWidth /= 4;

                                // 枠線の太さ
                                string strPattern = pPara[5];
                                // Frame thicknesses: 6 gives 0.2 mm, 12 gives 0.4, 13 gives 0.6,
                                // 14 gives 0.8 and 15 gives 1 mm.
                                if (strPattern == "6")
                                    nWidth = 0.2F;
                                else if (strPattern == "12")
                                    nWidth = 0.4F;
                                else if (strPattern == "13")
                                    nWidth = 0.6F;
                                else if (strPattern == "14")
                                    nWidth = 0.8F;
                                else if (strPattern == "15")
                                    nWidth = 1;

                                BlackPen = new Pen(Color.Black, nWidth);

                                // The rectangle's size is the difference between the corners. For
                                // example, X1 = 10, Y1 = 20, X2 = 60, Y2 = 50 gives a 50 × 30 mm
                                // frame with its top-left at (10, 20).
                                if (strPattern == "6" || strPattern == "12" || strPattern == "13" || strPattern == "14" || strPattern == "15")  // 枠
                                    g.DrawRectangle(BlackPen, (float)Conversion.Val(pPara[6]), (float)Conversion.Val(pPara[7]), (float)Conversion.Val(pPara[8]) - (float)Conversion.Val(pPara[6]), (float)Conversion.Val(pPara[9]) - (float)Conversion.Val(pPara[7]));
                                else
                                {
                                    // 塗りつぶし
                                    if (strPattern == "7")    // 灰色
                                    {
                                        // Code 7 gives a half-transparent grey fill over the same
                                        // corner-to-corner rectangle a frame would use.
                                        fillBrush = new SolidBrush(Color.FromArgb(128, Color.Gray));
                                        g.FillRectangle(fillBrush, (float)Conversion.Val(pPara[6]), (float)Conversion.Val(pPara[7]), (float)Conversion.Val(pPara[8]) - (float)Conversion.Val(pPara[6]), (float)Conversion.Val(pPara[9]) - (float)Conversion.Val(pPara[7]));
                                    }
                                    else if (strPattern == "8")    // 緑
                                    {
                                        // Code 8 gives a half-transparent green fill.
                                        fillBrush = new SolidBrush(Color.FromArgb(128, Color.Green));
                                        g.FillRectangle(fillBrush, (float)Conversion.Val(pPara[6]), (float)Conversion.Val(pPara[7]), (float)Conversion.Val(pPara[8]) - (float)Conversion.Val(pPara[6]), (float)Conversion.Val(pPara[9]) - (float)Conversion.Val(pPara[7]));
                                    }
                                    else if (strPattern == "9")    // 黄色
                                    {
                                        // Code 9 gives a half-transparent yellow fill.
                                        fillBrush = new SolidBrush(Color.FromArgb(128, Color.Yellow));
                                        g.FillRectangle(fillBrush, (float)Conversion.Val(pPara[6]), (float)Conversion.Val(pPara[7]), (float)Conversion.Val(pPara[8]) - (float)Conversion.Val(pPara[6]), (float)Conversion.Val(pPara[9]) - (float)Conversion.Val(pPara[7]));
                                    }
                                    else if (strPattern == "10")    // ピンク
                                    {
                                        // Code 10 gives a half-transparent pink fill.
                                        fillBrush = new SolidBrush(Color.FromArgb(128, Color.Pink));
                                        g.FillRectangle(fillBrush, (float)Conversion.Val(pPara[6]), (float)Conversion.Val(pPara[7]), (float)Conversion.Val(pPara[8]) - (float)Conversion.Val(pPara[6]), (float)Conversion.Val(pPara[9]) - (float)Conversion.Val(pPara[7]));
                                    }
                                    else if (strPattern == "11")    // 青
                                    {
                                        // Code 11 gives a half-transparent blue fill. Codes above
                                        // 15, such as 20, fall through every test and draw
                                        // nothing.
                                        fillBrush = new SolidBrush(Color.FromArgb(128, Color.Blue));
                                        g.FillRectangle(fillBrush, (float)Conversion.Val(pPara[6]), (float)Conversion.Val(pPara[7]), (float)Conversion.Val(pPara[8]) - (float)Conversion.Val(pPara[6]), (float)Conversion.Val(pPara[9]) - (float)Conversion.Val(pPara[7]));
                                    }
                                }
                                // Disposes whatever brush fillBrush holds at this point. Fill
                                // codes always assign a fresh brush before reaching here; other
                                // codes reach it with the brush left from earlier.
                                fillBrush.Dispose();
                            }

                            break;
                        }

                    // Field rows turn a code in Item(11) into a value string in pPara[20], then
                    // draw it either as wrapped text or as a checkbox mark.
                    case "03":
                        {
                            // 取得項目の場合   Item(11)のコードで文字を取得

                            pPara[20] = "";          // 戻り値文字列編集場所

                            // Padding guarantees that index 0 exists even when Item(11) is empty.
                            // The code is the first comma field.
                            strWork1 = Strings.Split(pPara[11] + ",,,", ",");
                            string strCode = strWork1[0];
                            // Codes A001 to A013 map to fixed literal strings, except A009 and
                            // A012, which pass an eight-digit yyyyMMdd string to Module1.SEI2WA,
                            // and A011, which formats today's date as yyyy/MM/dd. Any other code
                            // leaves pPara[20] empty.
                            if (strCode == "A001")
                                pPara[20] = "123456";          // カルテNO

                            else if (strCode == "A002")
                                pPara[20] = "山田　太郎";      // 氏名(漢字)

                            else if (strCode == "A003")
                                pPara[20] = "ﾔﾏﾀﾞ　ﾀﾛｳ";        // 氏名（フリガナ 半角）

                            else if (strCode == "A004")
                                pPara[20] = "M";               // 性別

                            else if (strCode == "A005")
                                pPara[20] = "1982/01/06";      // 生年月日 西暦

                            else if (strCode == "A006")
                                pPara[20] = "外科";            // 科

                            else if (strCode == "A007")
                                pPara[20] = "３F";             // 病棟

                            else if (strCode == "A008")
                                pPara[20] = "312";             // 病室

                            else if (strCode == "A009")
                                pPara[20] = Module1.SEI2WA(Strings.Replace("1982/01/06", "/", "", 1, -1));       // 生年月日 和暦

                            else if (strCode == "A010")
                                pPara[20] = "32";              // 年齢

                            else if (strCode == "A011")
                                pPara[20] = Strings.Format(DateAndTime.Today, "yyyy/MM/dd");        // 年月日　西暦

                            else if (strCode == "A012")
                                pPara[20] = Module1.SEI2WA(Strings.Format(DateAndTime.Today, "yyyyMMdd"));        // 年月日　和暦

                            else if (strCode == "A013")
                                pPara[20] = "男";              // 性別

                            // Item(11) = コード,,折返し文字数,チェック文字,開始行,終了行,次ページの折返
                            strWork1 = Strings.Split(pPara[11] + ",,,,,,,,,,,", ",");
                            // The wrap width is the third comma field of Item(11). Values of 5 or
                            // less fall back to 40 characters, so "3", "" and "abc" all give 40.
                            // Math.Round rounds halves to even, so "12.5" gives 12.
                            nCharWidth = checked((int)Math.Round(Conversion.Val(strWork1[2])));
                            if (nCharWidth <= 5)
                                nCharWidth = 40;
                            // A non-empty fourth field switches this row from text output to
                            // checkbox output.
                            strCheck = strWork1[3];
                            if (strWork1[4] == "")
                                nStartLine = 1;
                            else
                                nStartLine = checked((int)Math.Round(Conversion.Val(strWork1[4])));
                            // A blank end field allows up to 100 lines, which is the loop's own
                            // upper limit.
                            if (strWork1[5] == "")
                                nEndLine = 100;
                            else
                                nEndLine = checked((int)Math.Round(Conversion.Val(strWork1[5])));
                            // This is the seventh comma field, copied into Module1.gstrNextPage
                            // only when text overflows the end line.
                            strNextPage = strWork1[6];

                            // The size column is split the same way as for text rows: font size
                            // first, then line step.
                            pPara1 = Strings.Split(pPara[4] + ",,,,,", ",");

                            // The previous font is released before this row's font is built, with
                            // the same exact "True" rule for bold.
                            printFont1.Dispose();
                            if (pPara[3] == "True")                                      // 太く表示 == TRUE
                                printFont1 = new Font(pPara[2], (float)Conversion.Val(pPara1[0]), System.Drawing.FontStyle.Bold);
                            else
                                printFont1 = new Font(pPara[2], (float)Conversion.Val(pPara1[0]));

                            // lbltmp receives a regular-weight font of the same name and size, and
                            // its text is set to the font name itself.
                            lbltmp.Font = new Font(pPara[2], (float)Conversion.Val(pPara1[0]));
                            lbltmp.Text = pPara[2];

                            // The line step is clamped to at least 2 mm, as for text rows.
                            nVStep = (float)Conversion.Val(pPara1[1]);
                            if (nVStep <= 2f)
                                nVStep = 2f;

                            // Output happens only when the code produced a value. An empty value
                            // with a check character still prints an empty box, in the branch
                            // further down.
                            if (Strings.Len(pPara[20]) >= 1)
                            {
                                // Text mode applies when no check character is given.
                                if (Strings.Len(strCheck) == 0)
                                {
                                    // 折返し文字数で行に分ける
                                    Module1.GetCharText(pPara[20], nCharWidth);
                                    // Module1.GetCharText is called with the value and the wrap
                                    // width just before this. The loop below reads
                                    // Module1.gstrOnelineChar[1..100] rather than pPara[20], so
                                    // the drawn lines come from that shared array.
                                    nVPos = (float)Conversion.Val(pPara[7]);
                                    // A line step of exactly 40 bypasses the line array and the
                                    // start/end range. The whole value is drawn on one line with
                                    // each CRLF replaced by two spaces.
                                    if (nVStep == 40f)
                                        g.DrawString(Strings.Replace(pPara[20], "\r\n", "  ", 1, -1), printFont1, Brushes.Black, (float)Conversion.Val(pPara[6]), nVPos);
                                    else
                                    {
                                        // Indexes 1 to 100 of Module1.gstrOnelineChar are read, so
                                        // that array must reach at least index 100.
                                        for (cnt = 1; cnt <= 100; cnt = checked(cnt + 1))
                                        {
                                            if (cnt >= nStartLine && cnt <= nEndLine && Strings.Len(Module1.gstrOnelineChar[cnt]) >= 1)
                                            {
                                                g.DrawString(Module1.gstrOnelineChar[cnt], printFont1, Brushes.Black, (float)Conversion.Val(pPara[6]), nVPos);
                                                nVPos += nVStep;
                                            }
                                            // 印字しきれない行があれば次ページへ折り返す
                                            if (cnt == checked(nEndLine + 1) && Strings.Len(Module1.gstrOnelineChar[cnt]) >= 1 && Strings.Len(strNextPage) >= 1)
                                                Module1.gstrNextPage = strNextPage;
                                        }
                                    }
                                }
                                else
                                {
                                    // チェック欄
                                    nVPos = (float)Conversion.Val(pPara[7]);
                                    // The special check string "■■■" always prints a filled mark,
                                    // whatever the value is.
                                    if (strCheck == "■■■")
                                    {
                                        strMark = "■";
                                        g.DrawString(strMark, printFont1, Brushes.Black, (float)Conversion.Val(pPara[6]), nVPos);
                                    }
                                    else
                                    {
                                        // InStr is 1-based and returns 0 when the text is not
                                        // found. A value of "M" with check "M" gives 1 and a
                                        // filled mark; check "F" gives 0 and an empty box.
                                        nFindPos = Strings.InStr(pPara[20], strCheck);
                                        if (nFindPos >= 1)
                                        {
                                            strMark = "■";
                                            g.DrawString(strMark, printFont1, Brushes.Black, (float)Conversion.Val(pPara[6]), nVPos);
                                        }
                                        else
                                        {
                                            // An empty box means the check text does not occur
                                            // anywhere in the value.
                                            strMark = "□";
                                            g.DrawString(strMark, printFont1, Brushes.Black, (float)Conversion.Val(pPara[6]), nVPos);
                                        }
                                    }
                                }
                            }
                            else if (Strings.Len(strCheck) >= 1)
                            {
                                // The value is empty but a check character is set, so an empty box
                                // is printed at (X1, Y1).
                                nVPos = (float)Conversion.Val(pPara[7]);
                                strMark = "□";
                                g.DrawString(strMark, printFont1, Brushes.Black, (float)Conversion.Val(pPara[6]), nVPos);
                            }

                            break;
                        }

                    // Image rows fit one of six PictureBox images into the X1/Y1 to X2/Y2 area
                    // while keeping the box's proportions.
                    case "04":
                        {
                            // 画像貼り付けの場合

                            nPicWidth = checked((int)Math.Round(Conversion.Val(pPara[8]) - Conversion.Val(pPara[6])));
                            // The target size is the rectangle size rounded to whole millimetres;
                            // for example, X1 = 10 and X2 = 60.4 give a width of 50.
                            nPicHeight = checked((int)Math.Round(Conversion.Val(pPara[9]) - Conversion.Val(pPara[7])));
                            // Both sides are at least 10 mm. This also keeps the divisions in the
                            // ratio calculations below from dividing by zero.
                            if (nPicWidth <= 10)
                                nPicWidth = 10;
                            if (nPicHeight <= 10)
                                nPicHeight = 10;

                            // The image key is the raw Item(11) text, not split on commas, so any
                            // extra fields make it match no key.
                            string strImage = pPara[11];
                            // Keys 画像1 to 画像6 and 画像A to 画像F map in order onto PictureBox7 to
                            // PictureBox12, so 画像1 and 画像A draw the same picture. Any other key
                            // draws nothing.
                            if (strImage == "画像1")
                            {
                                // 画像1 draws from PictureBox7.
                                pPictureBox = PictureBox7;
                                // A PictureBox with no image is skipped, and the row draws
                                // nothing.
                                if (pPictureBox.Image != null)
                                {
                                    // The proportion kept is the control's pixel size, not the
                                    // image's own size. The image is stretched to whatever shape
                                    // the box has.
                                    nWidthMax = pPictureBox.Width;
                                    nHeightMax = pPictureBox.Height;

                                    // Each ratio says how many box pixels fall on one millimetre
                                    // of target along that axis.
                                    nMaxLength = (float)((double)nWidthMax / nPicWidth);
                                    nMaxHeight = (float)((double)nHeightMax / nPicHeight);

                                    // A 200×100 box into a 50×50 area gives ratios 4 and 2; 4 > 2,
                                    // so the height becomes 50 × 100/200 = 25, giving 50×25. A
                                    // 100×200 box gives 2 ≤ 4, so the width becomes 25, giving
                                    // 25×50. If the box has zero width and height, both ratios are
                                    // 0 and the 0/0 proportion is NaN, which makes the checked int
                                    // conversion throw OverflowException.
                                    if (nMaxLength <= nMaxHeight)
                                        nPicWidth = checked((int)Math.Round(nPicHeight * (float)((double)nWidthMax / nHeightMax)));
                                    else
                                        nPicHeight = checked((int)Math.Round(nPicWidth * (float)((double)nHeightMax / nWidthMax)));

                                    // The top-left corner is X1, Y1 rounded to whole millimetres,
                                    // and the image is stretched to the fitted size.
                                    e.Graphics.DrawImage(pPictureBox.Image, checked((int)Math.Round(Conversion.Val(pPara[6]))), checked((int)Math.Round(Conversion.Val(pPara[7]))), nPicWidth, nPicHeight);
                                }

                                // The reference is cleared so the next image row picks its own
                                // box.
                                pPictureBox = null;
                            }
                            else if (strImage == "画像2")
                            {
                                // 画像2 uses the same fit as 画像1 but draws from PictureBox8.
                                pPictureBox = PictureBox8;
                                // A PictureBox8 with no image draws nothing.
                                if (pPictureBox.Image != null)
                                {
                                    nWidthMax = pPictureBox.Width;
                                    nHeightMax = pPictureBox.Height;

                                    // The ratios and the choice of side work exactly as in the 画像1
                                    // branch.
                                    nMaxLength = (float)((double)nWidthMax / nPicWidth);
                                    nMaxHeight = (float)((double)nHeightMax / nPicHeight);

                                    if (nMaxLength <= nMaxHeight)
                                        nPicWidth = checked((int)Math.Round(nPicHeight * (float)((double)nWidthMax / nHeightMax)));
                                    else
                                        nPicHeight = checked((int)Math.Round(nPicWidth * (float)((double)nHeightMax / nWidthMax)));

                                    // The image is drawn at the rounded X1, Y1 with the fitted
                                    // size.
                                    e.Graphics.DrawImage(pPictureBox.Image, checked((int)Math.Round(Conversion.Val(pPara[6]))), checked((int)Math.Round(Conversion.Val(pPara[7]))), nPicWidth, nPicHeight);
                                }

                                pPictureBox = null;
                            }
                            else if (strImage == "画像3")
                            {
                                // 画像3 uses the same fit, drawing from PictureBox9.
                                pPictureBox = PictureBox9;
                                if (pPictureBox.Image != null)
                                {
                                    nWidthMax = pPictureBox.Width;
                                    nHeightMax = pPictureBox.Height;

                                    nMaxLength = (float)((double)nWidthMax / nPicWidth);
                                    nMaxHeight = (float)((double)nHeightMax / nPicHeight);

                                    // Same rule: the smaller ratio keeps its side and the other
                                    // side is recomputed from the box's proportion.
                                    if (nMaxLength <= nMaxHeight)
                                        nPicWidth = checked((int)Math.Round(nPicHeight * (float)((double)nWidthMax / nHeightMax)));
                                    else
                                        nPicHeight = checked((int)Math.Round(nPicWidth * (float)((double)nHeightMax / nWidthMax)));

                                    e.Graphics.DrawImage(pPictureBox.Image, checked((int)Math.Round(Conversion.Val(pPara[6]))), checked((int)Math.Round(Conversion.Val(pPara[7]))), nPicWidth, nPicHeight);
                                }

                                pPictureBox = null;
                            }
                            else if (strImage == "画像4")
                            {
                                // 画像4 uses the same fit, drawing from PictureBox10.
                                pPictureBox = PictureBox10;
                                if (pPictureBox.Image != null)
                                {
                                    nWidthMax = pPictureBox.Width;
                                    nHeightMax = pPictureBox.Height;

                                    nMaxLength = (float)((double)nWidthMax / nPicWidth);
                                    nMaxHeight = (float)((double)nHeightMax / nPicHeight);

                                    // Same side selection as the 画像1 branch.
                                    if (nMaxLength <= nMaxHeight)
                                        nPicWidth = checked((int)Math.Round(nPicHeight * (float)((double)nWidthMax / nHeightMax)));
                                    else
                                        nPicHeight = checked((int)Math.Round(nPicWidth * (float)((double)nHeightMax / nWidthMax)));

                                    e.Graphics.DrawImage(pPictureBox.Image, checked((int)Math.Round(Conversion.Val(pPara[6]))), checked((int)Math.Round(Conversion.Val(pPara[7]))), nPicWidth, nPicHeight);
                                }

                                pPictureBox = null;
                            }
                            else if (strImage == "画像5")
                            {
                                // 画像5 uses the same fit, drawing from PictureBox11.
                                pPictureBox = PictureBox11;
                                if (pPictureBox.Image != null)
                                {
                                    nWidthMax = pPictureBox.Width;
                                    nHeightMax = pPictureBox.Height;

                                    nMaxLength = (float)((double)nWidthMax / nPicWidth);
                                    nMaxHeight = (float)((double)nHeightMax / nPicHeight);

                                    // Same side selection as the 画像1 branch.
                                    if (nMaxLength <= nMaxHeight)
                                        nPicWidth = checked((int)Math.Round(nPicHeight * (float)((double)nWidthMax / nHeightMax)));
                                    else
                                        nPicHeight = checked((int)Math.Round(nPicWidth * (float)((double)nHeightMax / nWidthMax)));

                                    e.Graphics.DrawImage(pPictureBox.Image, checked((int)Math.Round(Conversion.Val(pPara[6]))), checked((int)Math.Round(Conversion.Val(pPara[7]))), nPicWidth, nPicHeight);
                                }

                                pPictureBox = null;
                            }
                            else if (strImage == "画像6")
                            {
                                // 画像6 uses the same fit, drawing from PictureBox12.
                                pPictureBox = PictureBox12;
                                if (pPictureBox.Image != null)
                                {
                                    nWidthMax = pPictureBox.Width;
                                    nHeightMax = pPictureBox.Height;

                                    nMaxLength = (float)((double)nWidthMax / nPicWidth);
                                    nMaxHeight = (float)((double)nHeightMax / nPicHeight);

                                    // Same side selection as the 画像1 branch.
                                    if (nMaxLength <= nMaxHeight)
                                        nPicWidth = checked((int)Math.Round(nPicHeight * (float)((double)nWidthMax / nHeightMax)));
                                    else
                                        nPicHeight = checked((int)Math.Round(nPicWidth * (float)((double)nHeightMax / nWidthMax)));

                                    e.Graphics.DrawImage(pPictureBox.Image, checked((int)Math.Round(Conversion.Val(pPara[6]))), checked((int)Math.Round(Conversion.Val(pPara[7]))), nPicWidth, nPicHeight);
                                }

                                pPictureBox = null;
                            }
                            else if (strImage == "画像A")
                            {
                                // 画像A draws from PictureBox7, the same source as 画像1.
                                pPictureBox = PictureBox7;
                                if (pPictureBox.Image != null)
                                {
                                    nWidthMax = pPictureBox.Width;
                                    nHeightMax = pPictureBox.Height;

                                    nMaxLength = (float)((double)nWidthMax / nPicWidth);
                                    nMaxHeight = (float)((double)nHeightMax / nPicHeight);

                                    // Same fitting rule as 画像1, so both keys produce identical
                                    // output.
                                    if (nMaxLength <= nMaxHeight)
                                        nPicWidth = checked((int)Math.Round(nPicHeight * (float)((double)nWidthMax / nHeightMax)));
                                    else
                                        nPicHeight = checked((int)Math.Round(nPicWidth * (float)((double)nHeightMax / nWidthMax)));

                                    e.Graphics.DrawImage(pPictureBox.Image, checked((int)Math.Round(Conversion.Val(pPara[6]))), checked((int)Math.Round(Conversion.Val(pPara[7]))), nPicWidth, nPicHeight);
                                }

                                pPictureBox = null;
                            }
                            else if (strImage == "画像B")
                            {
                                // 画像B draws from PictureBox8, the same source as 画像2.
                                pPictureBox = PictureBox8;
                                if (pPictureBox.Image != null)
                                {
                                    nWidthMax = pPictureBox.Width;
                                    nHeightMax = pPictureBox.Height;

                                    nMaxLength = (float)((double)nWidthMax / nPicWidth);
                                    nMaxHeight = (float)((double)nHeightMax / nPicHeight);

                                    if (nMaxLength <= nMaxHeight)
                                        nPicWidth = checked((int)Math.Round(nPicHeight * (float)((double)nWidthMax / nHeightMax)));
                                    else
                                        nPicHeight = checked((int)Math.Round(nPicWidth * (float)((double)nHeightMax / nWidthMax)));

                                    e.Graphics.DrawImage(pPictureBox.Image, checked((int)Math.Round(Conversion.Val(pPara[6]))), checked((int)Math.Round(Conversion.Val(pPara[7]))), nPicWidth, nPicHeight);
                                }

                                pPictureBox = null;
                            }
                            else if (strImage == "画像C")
                            {
                                // 画像C draws from PictureBox9, the same source as 画像3.
                                pPictureBox = PictureBox9;
                                if (pPictureBox.Image != null)
                                {
                                    nWidthMax = pPictureBox.Width;
                                    nHeightMax = pPictureBox.Height;

                                    nMaxLength = (float)((double)nWidthMax / nPicWidth);
                                    nMaxHeight = (float)((double)nHeightMax / nPicHeight);

                                    if (nMaxLength <= nMaxHeight)
                                        nPicWidth = checked((int)Math.Round(nPicHeight * (float)((double)nWidthMax / nHeightMax)));
                                    else
                                        nPicHeight = checked((int)Math.Round(nPicWidth * (float)((double)nHeightMax / nWidthMax)));

                                    e.Graphics.DrawImage(pPictureBox.Image, checked((int)Math.Round(Conversion.Val(pPara[6]))), checked((int)Math.Round(Conversion.Val(pPara[7]))), nPicWidth, nPicHeight);
                                }

                                pPictureBox = null;
                            }
                            else if (strImage == "画像D")
                            {
                                // 画像D draws from PictureBox10, the same source as 画像4.
                                pPictureBox = PictureBox10;
                                if (pPictureBox.Image != null)
                                {
                                    nWidthMax = pPictureBox.Width;
                                    nHeightMax = pPictureBox.Height;

                                    nMaxLength = (float)((double)nWidthMax / nPicWidth);
                                    nMaxHeight = (float)((double)nHeightMax / nPicHeight);

                                    if (nMaxLength <= nMaxHeight)
                                        nPicWidth = checked((int)Math.Round(nPicHeight * (float)((double)nWidthMax / nHeightMax)));
                                    else
                                        nPicHeight = checked((int)Math.Round(nPicWidth * (float)((double)nHeightMax / nWidthMax)));

                                    e.Graphics.DrawImage(pPictureBox.Image, checked((int)Math.Round(Conversion.Val(pPara[6]))), checked((int)Math.Round(Conversion.Val(pPara[7]))), nPicWidth, nPicHeight);
                                }

                                pPictureBox = null;
                            }
                            else if (strImage == "画像E")
                            {
                                // 画像E draws from PictureBox11, the same source as 画像5.
                                pPictureBox = PictureBox11;
                                if (pPictureBox.Image != null)
                                {
                                    nWidthMax = pPictureBox.Width;
                                    nHeightMax = pPictureBox.Height;

                                    nMaxLength = (float)((double)nWidthMax / nPicWidth);
                                    nMaxHeight = (float)((double)nHeightMax / nPicHeight);

                                    if (nMaxLength <= nMaxHeight)
                                        nPicWidth = checked((int)Math.Round(nPicHeight * (float)((double)nWidthMax / nHeightMax)));
                                    else
                                        nPicHeight = checked((int)Math.Round(nPicWidth * (float)((double)nHeightMax / nWidthMax)));

                                    e.Graphics.DrawImage(pPictureBox.Image, checked((int)Math.Round(Conversion.Val(pPara[6]))), checked((int)Math.Round(Conversion.Val(pPara[7]))), nPicWidth, nPicHeight);
                                }

                                pPictureBox = null;
                            }
                            else if (strImage == "画像F")
                            {
                                // 画像F draws from PictureBox12, the same source as 画像6.
                                pPictureBox = PictureBox12;
                                if (pPictureBox.Image != null)
                                {
                                    nWidthMax = pPictureBox.Width;
                                    nHeightMax = pPictureBox.Height;

                                    nMaxLength = (float)((double)nWidthMax / nPicWidth);
                                    nMaxHeight = (float)((double)nHeightMax / nPicHeight);

                                    // Same fitting rule; a box with no image leaves the row blank.
                                    if (nMaxLength <= nMaxHeight)
                                        nPicWidth = checked((int)Math.Round(nPicHeight * (float)((double)nWidthMax / nHeightMax)));
                                    else
                                        nPicHeight = checked((int)Math.Round(nPicWidth * (float)((double)nHeightMax / nWidthMax)));

                                    e.Graphics.DrawImage(pPictureBox.Image, checked((int)Math.Round(Conversion.Val(pPara[6]))), checked((int)Math.Round(Conversion.Val(pPara[7]))), nPicWidth, nPicHeight);
                                }

                                pPictureBox = null;
                            }

                            // Each case ends with its own break, so a row never runs more than one
                            // drawing branch.
                            break;
                        }
                }
            }
        }
    }
}
