namespace A
{
	/// <summary>The engine manager of one return (clear name TaxEngineManager).</summary>
	public partial class XAL
	{
		/// <summary>The tax year, as a number and as text.</summary>
		public const int A = 2019;
		public const string V = "2019";
	}
}
