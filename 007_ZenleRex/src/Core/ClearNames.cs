using A;

namespace ZenleRex.TaxEngine2019
{
	/// <summary>Clear name of the application registry (YAL), as the taken clear files use it.</summary>
	public static class TaxApplication
	{
		public static XFL taxFormLanguage = XFL.C;
	}

	/// <summary>Clear name of the engine manager XAL, as the taken clear files use it.</summary>
	public static class TaxEngineManager
	{
		public static int TAX_YEAR { get { return XAL.A; } }
		public static string TAX_YEARST { get { return XAL.V; } }
	}
}
