namespace A
{
	/// <summary>
	/// Form selection of a form command (a.TA) on the current return (the window's HJ); the chosen name goes to a.FA.
	/// </summary>
	public class ML : FormSelectionDialog
	{
		public ML() : base(JIR.QS, "ML")
		{
		}

		/// <summary>
		/// The chosen entry; empty when none is chosen.
		/// </summary>
		public string Q => ChoiceOr("");
	}
}
