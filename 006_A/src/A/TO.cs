namespace A
{
	/// <summary>
	/// Questionnaire form selection of a form command (a.XA) for one form type; the chosen name goes to a.FA,
	/// or OZ.R(68236) opens the slips tab.
	/// </summary>
	public class TO : FormSelectionDialog
	{
		private int formType;

		public TO(VIR taxReturn, int formType) : base(taxReturn, "TO", OZ.R(68236))
		{
			this.formType = formType;
		}

		/// <summary>
		/// The chosen entry; OZ.R(72048) when none is chosen.
		/// </summary>
		public string QS => Choice;
	}
}
