// Stand-in for the Visual Basic runtime (Microsoft.VisualBasic.dll), which Debian's Mono does not ship:
// only the members that MakePrintFormat calls, behaving as VB documents them. Built into the program off Windows.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Microsoft.VisualBasic
{
	public enum CompareMethod
	{
		Binary = 0
	}

	public enum MsgBoxStyle
	{
		OkOnly = 0,
		YesNo = 4
	}

	public enum MsgBoxResult
	{
		Ok = 1,
		Yes = 6,
		No = 7
	}

	public static class Strings
	{
		public static string Format(object Expression, string Style = "")
		{
			IFormattable value = Expression as IFormattable;
			return value != null ? value.ToString(Style, null) : Convert.ToString(Expression);
		}

		public static string[] Split(string Expression, string Delimiter = " ", int Limit = -1, CompareMethod Compare = CompareMethod.Binary)
		{
			return (Expression ?? "").Split(new string[] { Delimiter }, Limit < 0 ? int.MaxValue : Limit, StringSplitOptions.None);
		}

		public static int Len(string Expression)
		{
			return Expression == null ? 0 : Expression.Length;
		}

		public static string Mid(string str, int Start)
		{
			return Mid(str, Start, Len(str));
		}

		public static string Mid(string str, int Start, int Length)
		{
			if (Start > Len(str))
				return "";
			return str.Substring(Start - 1, Math.Min(Length, str.Length - Start + 1));
		}

		public static string Trim(string str)
		{
			return (str ?? "").Trim(' ');
		}

		public static int InStr(string String1, string String2, CompareMethod Compare = CompareMethod.Binary)
		{
			if (Len(String1) == 0)
				return 0;
			return String1.IndexOf(String2 ?? "", StringComparison.Ordinal) + 1;
		}

		public static string Replace(string Expression, string Find, string Replacement, int Start = 1, int Count = -1, CompareMethod Compare = CompareMethod.Binary)
		{
			return string.Join(Replacement ?? "", Split(Mid(Expression, Start), Find, Count < 0 ? -1 : Count + 1));
		}
	}

	public static class Conversion
	{
		// the number at the start of the text, blanks ignored; 0 when there is none
		public static double Val(string InputStr)
		{
			// Unlike Visual Basic's Val, which also reads &H hexadecimal and &O octal prefixes,
			// this stub only matches decimal digits, so "&HFF" gives 0 here.
			Match number = Regex.Match(Regex.Replace(InputStr ?? "", "[ \t\r\n]", ""), @"^[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");
			return number.Success ? double.Parse(number.Value, CultureInfo.InvariantCulture) : 0;
		}
	}

	public static class DateAndTime
	{
		public static DateTime Today
		{
			get { return DateTime.Today; }
		}
	}

	public static class Interaction
	{
		public static MsgBoxResult MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.OkOnly, object Title = null)
		{
			// A missing Title becomes an empty caption in this stub, while Visual Basic's MsgBox
			// shows the application's title instead.
			return (MsgBoxResult)System.Windows.Forms.MessageBox.Show(Convert.ToString(Prompt), Convert.ToString(Title), (System.Windows.Forms.MessageBoxButtons)Buttons);
		}
	}
}
