using System;

namespace A
{
	/// <summary>Tells the name pickers on the forms (lists of the return's dependants) that the dependants changed (P, after
	/// the dependants are saved), so they reload their lists.</summary>
	public static class MH
	{
		public static event EventHandler D;
		public static void P() => D?.Invoke(null, EventArgs.Empty);

		/// <summary>Puts the number chosen in DH (a.YA, HH) in the cell of the form field the command came from, and tells the pickers.</summary>
		public static void S(EGJ item, int number)
		{
			JIR.QS.GA(item.XT, item.VT, item.DQ, number);
			P();
		}

		/// <summary>Empties the form field's cell and tells the pickers.</summary>
		public static void B(EGJ item)
		{
			JIR.QS.GA(item.XT, item.VT, item.DQ, DBNull.Value);
			P();
		}
	}
}
