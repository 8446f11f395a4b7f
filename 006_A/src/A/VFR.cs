namespace A
{
	/// <summary>
	/// Language of the program (JIR.O, ApplicationStorage.Language): English is the default (0).
	/// The callers also compare with many other names; those that plainly spell English or French
	/// (E, EN, F, XGE_FRENCH) are the same values, every other name is a value of its own that the
	/// language never takes.
	/// </summary>
	public enum VFR
	{
		English, French, E = English, EN = English, F = French, XGE_FRENCH = French,
		Alternate = 2, Business, C, CP, CY, ED, Exp, FederalReturn, FI, Fiscal, KP, MW, NA, NB, nALL, O,
		Personal, PersonalUse, Production, ProfessionalOffering, Russian, S, SD, Standard, StandardOffering,
		StateReturn, Stu, T, Tablette, TaxForm, Test, U, V16, VO, YE
	}
}
