namespace A
{
	/// <summary>The program's edition (SO): the return store edition (ApplicationStorage.bStateStudio) or the standard one.</summary>
	public static class NonCustomizablePart
	{
		public enum EQuickTaxType { Standard, Studio }

		public static EQuickTaxType pgmType => ZenleRex.TaxEngine.ApplicationStorage.bStateStudio ? EQuickTaxType.Studio : EQuickTaxType.Standard;
	}
}
