using System;

namespace A
{
	/// <summary>Tells the name pickers on the forms (lists of the return's dependants) that the dependants changed (P, after
	/// the dependants are saved), so they reload their lists.</summary>
	public static class MH
	{
		public static event EventHandler D;
		public static void P() => D?.Invoke(null, EventArgs.Empty);
	}
}
