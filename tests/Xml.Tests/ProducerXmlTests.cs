using System.Data;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using A;
using Xunit;
using ZenleRex.TaxEngine2019;
using static ZenleRex.TaxEngine2019.TaxDataRep;

// The encodings the producers name are hidden strings; their placeholder names are served as UTF-8 here.
class PlaceholderEncoding : EncodingProvider
{
	public override Encoding GetEncoding(int codepage) { return null; }
	public override Encoding GetEncoding(string name) { return name == JVL.V(1925) || name == JVL.V(8449) ? new UTF8Encoding(false) : null; }
}

// The engine's own producers build each document from a return; what they write must parse back.
public class ProducerXmlTests
{
	static XAL NewReturn(string form)
	{
		XAL engine = YAL.XC(true);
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
			for (int b = 1; b < 4; b++) engine.PA.PWS.Columns.Add(JVL.V(391914) + b + JVL.V(12921) + i, typeof(double));
			if (i < 5)
				foreach (int c in new[] { 10074, 391363, 391368, 391373, 22447, 394160 }) engine.PA.MBDep.Columns.Add(JVL.V(c) + i);
		}
		engine.PA.T4.Columns.Add(JVL.V(4686), typeof(double));
		// The T1 return reads the year-end province (6566) from the filer's row and one row in each part of
		// the business statements. Quebec's calculator copies the slip tables (4310 ... 135) into its releves;
		// a refresh of the T5013 slips (135) reads their first row and the cells the federal part sorts. The
		// Quebec declaration refreshes Schedule 3, which sums the capital gain columns 1 to 10.
		engine.PA.UserInfo.Columns.Add(JVL.V(6566));
		foreach (int t in new[] { 4310, 4712, 5590, 3550, 4211, 3527, 135 }) engine.PA.Tables.Add(JVL.V(t));
		foreach (int c in new[] { 5579, 13654, 3739, 3752, 4182, 8132, 13343, 4275, 13330 }) engine.PA.T5013.Columns.Add(JVL.V(c));
		for (int i = 1; i <= 10; i++)
			foreach (int c in new[] { 402980, 402997, 403014, 403021 })
				engine.PA.UserCapitalGain.Columns.Add(new DataColumn(JVL.V(c) + i, typeof(double)) { DefaultValue = 0.0 });
		foreach (int c in new[] { 5046, 1379 }) engine.PA.UserCapitalGain.Columns.Add(JVL.V(c), typeof(double));
		foreach (DataTable t in new DataTable[] { engine.PA.T5013, engine.PA.T2124P1, engine.PA.T2124P2, engine.PA.T2124P3, engine.PA.T2124P4 }) t.Rows.Add(t.NewRow());
		return engine;
	}

	[Fact]
	public void T1135StatementFromTheReturnParses()
	{
		XAL engine = NewReturn(JVL.V(400470));
		YYA calc = YAL.IF(engine, 0);
		var filer = (WIW)engine.PA.UserInfo.Rows[0];
		filer.A = 123456782;
		filer.W = "Roy";
		if (engine.PA.T1135.Rows.Count == 0) engine.PA.T1135.Rows.Add(engine.PA.T1135.NewRow());
		Encoding.RegisterProvider(new PlaceholderEncoding());
		XDocument xml = XDocument.Parse(calc.RT());
		Assert.Equal("ForeignIncomeVerificationStatement", xml.Root.Name.LocalName);
		Assert.Equal("123456782", xml.Descendants().Single(e => e.Name.LocalName == "SocialInsuranceNumber").Value);
		Assert.Equal("Roy", xml.Descendants().First(e => e.Name.LocalName == "FamilyName").Value);
	}

	[Fact]
	public void NetfileT1ReturnFromTheReturnParses()
	{
		XAL engine = NewReturn(JVL.V(400470));
		YYA calc = YAL.IF(engine, 0);
		var filer = (WIW)engine.PA.UserInfo.Rows[0];
		filer.A = 123456782;
		filer.VY = "19800101";
		filer.IY = JVL.V(7431);
		filer[JVL.V(6566)] = JVL.V(7431);
		Encoding.RegisterProvider(new PlaceholderEncoding());
		XDocument xml = XDocument.Parse(calc.NH(null));
		Assert.Equal("T1Return", xml.Root.Name.LocalName);
		Assert.Equal("123456782", xml.Descendants().Single(e => e.Name.LocalName == "TaxpayerSocialInsuranceNumber").Value);
	}

	[Fact]
	public void QuebecTP1DDeclarationFromTheReturnParses()
	{
		XAL engine = NewReturn(JVL.V(400853));
		YYA calc = YAL.IF(engine, 0);
		var filer = (WIW)engine.PA.UserInfo.Rows[0];
		filer.A = 123456782;
		filer.VY = "19800101";
		// One row in each part of the Quebec business and rental statements; the releves' filter column.
		var qc = (TaxQCDataRep)engine.VC;
		foreach (DataTable t in new DataTable[] { qc.TP80P1, qc.TP80P2, qc.TP80P3, qc.TP80P4, qc.TP80_1, qc.TP128, qc.TP1086_23_12, qc.TP1086_23_12A })
			t.Rows.Add(t.NewRow());
		FYA.HGY.Releves.Columns.Add(JVL.V(22748), typeof(bool));
		XDocument xml = XDocument.Parse(calc.TT(null, false, false).OuterXml);
		Assert.Equal("TP-1D", xml.Root.Name.LocalName);
		Assert.Equal("123456782", xml.Descendants("TP11").Single().Value);
	}
}
