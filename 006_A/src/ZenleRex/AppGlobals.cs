namespace ZenleRex
{
	/// <summary>The open return (the engine manager JIR.QS) and the program's language, under the clear names the dialogs use.</summary>
	public static class AppGlobals
	{
		public static VIR DataStore => JIR.QS;
		public static TaxDataStore TaxData => JIR.QS;
		public static UILanguage Language => JIR.O == VFR.English ? UILanguage.English : UILanguage.French;
	}
}
