using A;

namespace ZenleRex.TaxEngine2019
{
	/// <summary>Clear name of the application registry (YAL), as the taken clear files use it: the form language
	/// is YAL.K once copy J is built, a setting of its own before.</summary>
	public static class TaxApplication
	{
#if ENGINE_J
		public static XFL taxFormLanguage { get { return YAL.K; } set { YAL.K = value; } }
#else
		public static XFL taxFormLanguage = XFL.C;
#endif
	}

	/// <summary>Clear name of the engine manager XAL, as the taken clear files use it.</summary>
	public static class TaxEngineManager
	{
		public static int TAX_YEAR { get { return XAL.A; } }
		public static string TAX_YEARST { get { return XAL.V; } }
	}
}
