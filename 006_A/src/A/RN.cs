namespace A
{
	/// <summary>
	/// Form selection of a form command (a.WA); the chosen name goes to a.FA, or OZ.R(68236) opens the slips tab.
	/// </summary>
	public class RN : FormSelectionDialog
	{
		public RN(VIR taxReturn) : base(taxReturn, "RN", OZ.R(68236))
		{
		}

		/// <summary>
		/// The chosen entry; OZ.R(72048) when none is chosen.
		/// </summary>
		public string CS => Choice;
	}
}
