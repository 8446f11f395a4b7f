namespace ZenleRex
{
	/// <summary>A form of a return's form list as the show/hide dialog (HelpWithZenleRex) lists it.</summary>
	public class Tax
	{
		public string TaxNumber = "", TaxName = "";
		/// <summary>CanBeDisabled: the user may hide the form; UserHides: it is hidden; VisibilityChanged: the dialog moved it to the other list.</summary>
		public bool CanBeDisabled, UserHides, VisibilityChanged;
	}

	/// <summary>A list of forms (the current return's, or all the program has) for HelpWithZenleRex.</summary>
	public class TaxSelection
	{
		public Tax[] TaxList = new Tax[0];
	}

	/// <summary>
	/// The jurisdiction the program files for (Canada) and the codes the show/hide dialog looks for in a form list: the
	/// filing-status entries and the form that is listed only with one of them. Each code is its own value.
	/// </summary>
	public static class RenderTaxForms
	{
		public const string Canada = RenderTaxFormsGlobals.Canada;
		public static string Jurisdiction = Canada;
		public const string SingleStatus = "SingleStatus", JointStatus = "JointStatus", SeparateStatus = "SeparateStatus", WidowStatus = "WidowStatus", FormIRS1040 = "FormIRS1040";
	}

	public static class RenderTaxFormsGlobals
	{
		public const string Canada = "Canada", UnitedStates = "UnitedStates";
	}

	/// <summary>StateFirstFormIndex: in a United States list of all forms, the index of the first state form (set by who builds that list).</summary>
	public static class TaxGlobals
	{
		public static int StateFirstFormIndex;
	}
}
