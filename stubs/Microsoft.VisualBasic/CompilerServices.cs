// Stand-in for Microsoft.VisualBasic.CompilerServices of the Visual Basic runtime, which Debian's Mono does not ship:
// only the members that MakePrintFormat calls. Built into the program off Windows.
using System;

namespace Microsoft.VisualBasic.CompilerServices
{
	public static class Conversions
	{
		public static string ToString(object Value)
		{
			return Value == null ? null : Value.ToString();
		}
	}

	public static class Operators
	{
		// VB's string comparison: Nothing equals "", the result is -1, 0 or 1
		public static int CompareString(string Left, string Right, bool TextCompare)
		{
			if (TextCompare)
				return Math.Sign(string.Compare(Left ?? "", Right ?? "", StringComparison.CurrentCultureIgnoreCase));
			return Math.Sign(string.CompareOrdinal(Left ?? "", Right ?? ""));
		}
	}
}
