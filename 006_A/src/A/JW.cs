namespace A
{
	/// <summary>
	/// Form selection of a form command (a.NA); the chosen name goes to a.FA, or OZ.R(68236) opens the slips tab.
	/// </summary>
	public class JW : FormSelectionDialog
	{
		public JW(VIR taxReturn) : base(taxReturn, "JW", OZ.R(68236))
		{
		}

		/// <summary>
		/// The chosen entry; OZ.R(72048) when none is chosen.
		/// </summary>
		public string TS => Choice;
	}
}
