namespace A
{
	/// <summary>
	/// Form selection of a form command (a.TA); the chosen name goes to a.FA.
	/// </summary>
	public class ML : FormSelectionDialog
	{
		public ML() : base(null, "ML")
		{
		}

		/// <summary>
		/// The chosen entry; empty when none is chosen.
		/// </summary>
		public string Q => ChoiceOr("");
	}
}
