using A;

/// <summary>
/// The return of a single filer born in 1980 as a user gives it: the form code (the province's calculator) and the
/// birth date; the return's tables are the engine's own (linked into each test project that needs it).
/// </summary>
internal static class TestReturn
{
	/// <summary>A new return (the registry's current one) of the given form code.</summary>
	internal static XAL New(string form) => Fill(YAL.XC(true), form);

	internal static XAL Fill(XAL engine, string form)
	{
		engine.AV(JVL.V(927), JVL.V(6566), form);
		((ZenleRex.TaxEngine2019.TaxDataRep.WIW)engine.PA.UserInfo.Rows[0]).VY = "19800101";
		return engine;
	}
}
