using System.Globalization;

namespace ZenleRex
{
	/// <summary>Amount text as typed: CleanNumber drops the blanks (A.QW.M) and the currency sign, leaving "1,234.50" of "$ 1,234.50".</summary>
	public static class TextHelper
	{
		public static string CleanNumber(string text) => A.QW.M(text).Replace(NumberFormatInfo.CurrentInfo.CurrencySymbol, "").Replace("$", "");
	}
}
