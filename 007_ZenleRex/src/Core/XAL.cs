namespace A
{
	/// <summary>The engine manager of one return (clear name TaxEngineManager); the engine itself is in J/XAL.cs.</summary>
	public partial class XAL
	{
		/// <summary>The tax year, as a number and as text; ruleUp/ruleDown are its first and last day (MMdd).</summary>
		public const int A = 2019;
		public const string V = "2019";
		public const string ruleUp = "0101", ruleDown = "1231";
	}
}
