using System.Data;
using A;
using static ZenleRex.TaxEngine2019.TaxDataRep;

/// <summary>
/// The return of a single filer born in 1980 as the engine's calculators, checks and electronic file writers read it,
/// under the placeholder names the return's data carries (linked into each test project that needs it).
/// </summary>
internal static class TestReturn
{
	/// <summary>A new return (the registry's current one) of the given form code.</summary>
	internal static XAL New(string form) => Fill(YAL.XC(true), form);

	/// <summary>The form code (6566) and return record (7441), the tables and cells the federal and provincial calculations read.</summary>
	internal static XAL Fill(XAL engine, string form)
	{
		DataTable info = engine.PA.Tables.Add(JVL.V(927));
		info.Columns.Add(JVL.V(6566));
		info.Columns.Add(JVL.V(7441));
		info.Rows.Add(form, "0");
		DataTable t7771 = engine.PA.Tables.Add(JVL.V(7771));
		t7771.Columns.Add(JVL.V(7790));
		t7771.Rows.Add("");
		engine.PA.Tables.Add(JVL.V(1223));
		engine.PA.UserInfo.Columns.Add(JVL.V(14900));
		engine.PA.UserInfo.Rows[0][JVL.V(14900)] = "19800101";
		DataTable t3130 = engine.PA.Tables.Add("3130");
		t3130.Columns.Add("243");
		t3130.Columns.Add("115");
		t3130.Rows.Add("0");
		for (int i = 2; i <= 8; i++)
			for (int j = 1; j <= 5; j++)
				if (i != 5) engine.PA.UserFederalTax.Columns.Add(JVL.V(8070) + i + JVL.V(12921) + j, typeof(double));
		for (int i = 1; i <= 3; i++)
			foreach (int j in new[] { 1, 2, 3, 5, 6, 7 })
				engine.PA.UserFedWorkSheet.Columns.Add(JVL.V(13923) + i + JVL.V(12921) + j, typeof(double));
		foreach (int c in new[] { 14969, 14976, 14983, 14990 }) engine.PA.T2038.Columns.Add(JVL.V(c), typeof(double));
		for (int f = 96; f <= 107; f++) engine.PA.T691.Columns.Add("F." + f, typeof(double));
		for (int i = 1; i < 7; i++)
		{
			for (int b = 1; b < 6; b++) engine.PA.PWS.Columns.Add(JVL.V(391914) + b + JVL.V(12921) + i, typeof(double));
			if (i < 5)
			{
				foreach (int c in new[] { 10074, 391363, 391368, 391373, 391378, 22447, 394160 }) engine.PA.MBDep.Columns.Add(JVL.V(c) + i);
				foreach (string c in new[] { "FirstDependant", "SIN", "Month", "Day", "LastName", "RelationShip" }) engine.PA.MBDep.Columns.Add(c + i);
			}
		}
		engine.PA.T4.Columns.Add(JVL.V(4686), typeof(double));
		// The T1 return reads the year-end province (6566) from the filer's row and one row in each part of
		// the business statements. Quebec's calculator copies the slip tables (4310 ... 135) into its releves;
		// a refresh of the T5013 slips (135) reads their first row and the cells the federal part sorts. The
		// Quebec declaration refreshes Schedule 3, which sums the capital gain columns 1 to 10.
		engine.PA.UserInfo.Columns.Add(JVL.V(6566));
		foreach (int t in new[] { 4310, 4712, 5590, 3550, 4211, 3527, 135 }) engine.PA.Tables.Add(JVL.V(t));
		for (int i = 4; i < 17; i++) engine.PA.P479.Columns.Add("L479Field" + i, typeof(double));
		for (int g = 1; g < 4; g++)
			for (int l = 18; l < 25; l++) engine.PA.T1237.Columns.Add(JVL.V(8070) + g + JVL.V(12921) + l, typeof(double));
		foreach (int c in new[] { 5579, 13654, 3739, 3752, 4182, 8132, 13343, 4275, 13330 }) engine.PA.T5013.Columns.Add(JVL.V(c));
		for (int i = 1; i <= 10; i++)
			foreach (int c in new[] { 402980, 402997, 403014, 403021 })
				engine.PA.UserCapitalGain.Columns.Add(new DataColumn(JVL.V(c) + i, typeof(double)) { DefaultValue = 0.0 });
		foreach (int c in new[] { 5046, 1379 }) engine.PA.UserCapitalGain.Columns.Add(JVL.V(c), typeof(double));
		foreach (DataTable t in new DataTable[] { engine.PA.T5013, engine.PA.T2124P1, engine.PA.T2124P2, engine.PA.T2124P3, engine.PA.T2124P4 }) t.Rows.Add(t.NewRow());
		return engine;
	}
}
