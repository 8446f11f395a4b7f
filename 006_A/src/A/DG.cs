namespace A
{
	/// <summary>
	/// Federal form selection of a form command (a.OA); the chosen name goes to a.FA.
	/// </summary>
	public class DG : FormSelectionDialog
	{
		public DG(VIR taxReturn) : base(taxReturn, "DG")
		{
		}

		/// <summary>
		/// The chosen entry; OZ.R(72048) when none is chosen.
		/// </summary>
		public string XI => Choice;
	}
}
