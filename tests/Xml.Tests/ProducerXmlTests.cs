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
	[Fact]
	public void T1135StatementFromTheReturnParses()
	{
		XAL engine = TestReturn.New(JVL.V(400470));
		YYA calc = YAL.IF(engine, 0);
		var filer = (WIW)engine.PA.UserInfo.Rows[0];
		filer.A = 123456782;
		filer.W = "Roy";
		Encoding.RegisterProvider(new PlaceholderEncoding());
		XDocument xml = XDocument.Parse(calc.RT());
		Assert.Equal("ForeignIncomeVerificationStatement", xml.Root.Name.LocalName);
		Assert.Equal("123456782", xml.Descendants().Single(e => e.Name.LocalName == "SocialInsuranceNumber").Value);
		Assert.Equal("Roy", xml.Descendants().First(e => e.Name.LocalName == "FamilyName").Value);
	}

	[Fact]
	public void StatementSerializedInUtf8WithItsByteOrderMarkParses()
	{
		string text = YYA.YFY(new ZenleRex.TaxEngine2019.T1135XML.ForeignIncomeVerificationStatementType(), Encoding.UTF8);
		Assert.Equal("ForeignIncomeVerificationStatement", XDocument.Parse(text).Root.Name.LocalName);
	}

	[Fact]
	public void NetfileT1ReturnFromTheReturnParses()
	{
		XAL engine = TestReturn.New(JVL.V(400470));
		YYA calc = YAL.IF(engine, 0);
		var filer = (WIW)engine.PA.UserInfo.Rows[0];
		filer.A = 123456782;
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
		XAL engine = TestReturn.New(JVL.V(400853));
		YYA calc = YAL.IF(engine, 0);
		var filer = (WIW)engine.PA.UserInfo.Rows[0];
		filer.A = 123456782;
		XDocument xml = XDocument.Parse(calc.TT(null, false, false).OuterXml);
		Assert.Equal("TP-1D", xml.Root.Name.LocalName);
		Assert.Equal("123456782", xml.Descendants("TP11").Single().Value);
	}
}
