namespace A
{
	/// <summary>
	/// Message texts by code. The texts are hidden strings: each code gives a placeholder made from the
	/// code alone, followed by the values the caller fills in.
	/// </summary>
	public static class XAU
	{
		/// <summary>Loads the message texts at start; the placeholders need no table.</summary>
		public static void R()
		{
		}

		public static string O(WAU code) => "XAU" + (int)code;

		public static string N(WAU code, string value) => O(code) + " " + value;

		public static string Q(WAU code, string first, string second) => N(code, first) + " " + second;
	}
}
