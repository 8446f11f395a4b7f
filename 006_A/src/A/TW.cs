namespace A
{
	/// <summary>
	/// Deduction form selection of a form command (a.QA); the chosen name goes to a.FA, or OZ.R(68236) opens the slips tab.
	/// </summary>
	public class TW : FormSelectionDialog
	{
		public TW(VIR taxReturn) : base(taxReturn, "TW", OZ.R(68236))
		{
		}

		/// <summary>
		/// The chosen entry; OZ.R(72048) when none is chosen.
		/// </summary>
		public string TS => Choice;
	}
}
