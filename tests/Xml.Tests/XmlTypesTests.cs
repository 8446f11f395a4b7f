using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;
using ZenleRex.TaxEngine2019.MRQXML;
using CRA = ZenleRex.TaxEngine2019.CRAXML;
using T1135 = ZenleRex.TaxEngine2019.T1135XML;

// XmlSerializer checks the attribute combinations of a whole type graph when it is built, so building one
// for each document root catches the faults xsd-style types can hold (clashing XML names, choice identifiers
// without a matching enum member, text on a type with element content); the round trips then check that
// the element names and namespaces are the ones the attributes give.
public class XmlTypesTests
{
	const string T3 = "http://www.revenuquebec.ca/T3";
	const string T1 = "http://www.cra-arc.gc.ca/xmlns/t1/2020/1-0-0";
	const string Comm = "http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0";
	const string Sfd = "http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0";

	static XDocument Write<T>(T value, out T back)
	{
		var serializer = new XmlSerializer(typeof(T));
		var writer = new StringWriter();
		serializer.Serialize(writer, value);
		back = (T)serializer.Deserialize(new StringReader(writer.ToString()));
		return XDocument.Parse(writer.ToString());
	}

	[Fact]
	public void Tp1dTransmissionWithDeclarationRoundTrips()
	{
		var doc = new TP1D { Transmission = new TP1DTransmission { NoTransm = "0001" }, Declaration = new TP1DDeclaration() };
		var declaration = doc.Declaration;
		declaration.noSeqDecl = "0001";
		declaration.InfoDeclaration = new TP1DDeclarationInfoDeclaration { IndAmend = indicateur.Item1, IndAmendSpecified = true, NoControleDecl = new TP1DDeclarationInfoDeclarationNoControleDecl() };
		declaration.Formulaire_TP1D = new TP1DDeclarationFormulaire_TP1D { TP1D_Particulier = new TP1DDeclarationFormulaire_TP1DTP1D_Particulier() };
		var person = declaration.Formulaire_TP1D.TP1D_Particulier;
		person.TP1 = "Tremblay";
		person.TP3 = indicateur.Item1;
		person.TP3Specified = true;
		person.TP802 = codeProvince.QC;
		person.Informations_financieres = new TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres { TP4811 = indicateur.Item1, TP4811Specified = true, TP4813 = "250" };
		declaration.Formulaire_TP1D.Donnees_Financieres_Choisies = new object[] { new TP1DDeclarationFormulaire_TP1DTP_80 { U4 = "x" } };
		var other = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge { Montant_autre_personne_charge = new object[] { new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA44 { ligne = "1", Value = "12.50" } } };
		declaration.Formulaire_TP1D.TP1D_Autres_personnes_charge = new[] { other };

		var xml = Write(doc, out var back);

		var root = xml.Root;
		Assert.Equal(XName.Get("TP-1D", T3), root.Name);
		Assert.NotNull(root.Attribute("annéeImpot"));
		// Form=Unqualified: the children of the root carry no namespace
		var person1 = root.Element("Declaration").Element("Formulaire_TP1D").Element("TP1D_Particulier");
		Assert.Equal("Tremblay", person1.Element("TP1").Value);
		Assert.Equal("1", person1.Element("TP3").Value);
		Assert.Equal("QC", person1.Element("TP802").Value);
		Assert.Equal("250", person1.Element("Informations_financieres").Element("TP4813").Value);
		Assert.Equal("1", root.Element("Declaration").Element("InfoDeclaration").Element("IndAmend").Value);
		Assert.Equal("0001", root.Element("Declaration").Attribute("noSeqDecl").Value);
		Assert.NotNull(root.Element("Declaration").Element("Formulaire_TP1D").Element("Donnees_Financieres_Choisies").Element("TP_80"));
		var a44 = root.Descendants("A44").Single();
		Assert.Equal("12.50", a44.Value);
		Assert.Equal("1", a44.Attribute("ligne").Value);

		Assert.Equal(codeProvince.QC, back.Declaration.Formulaire_TP1D.TP1D_Particulier.TP802);
		Assert.Equal("250", back.Declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4813);
		Assert.IsType<TP1DDeclarationFormulaire_TP1DTP_80>(back.Declaration.Formulaire_TP1D.Donnees_Financieres_Choisies.Single());
		Assert.IsType<TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA44>(back.Declaration.Formulaire_TP1D.TP1D_Autres_personnes_charge[0].Montant_autre_personne_charge.Single());
	}

	[Fact]
	public void T1ReturnRoundTripsWithReturnLinesAndChoiceData()
	{
		var t1 = new CRA.T1ReturnType
		{
			SoftwareID = "ABC",
			TaxpayerData = new CRA.TaxpayerDataType { TaxpayerBasicData = new CRA.IndividualBasicDataType() },
			ReturnLine = new[] { new CRA.GenericReturnLineType { FieldCode = "10100", FieldValue = "52000.00" } },
			SelectedFinancialData = new[] { new CRA.SelectedFinancialDataType { Item = new CRA.EmploymentExpenseDataType(), ItemElementName = CRA.ItemChoiceType.EmploymentExpenseData } },
		};

		var xml = Write(t1, out var back);

		Assert.Equal(XName.Get("T1Return", T1), xml.Root.Name);
		var line = xml.Root.Element(XName.Get("ReturnLine", Comm));
		Assert.Equal("10100", line.Element(XName.Get("FieldCode", Comm)).Value);
		Assert.NotNull(xml.Root.Element(XName.Get("SelectedFinancialData", T1)).Element(XName.Get("EmploymentExpenseData", Sfd)));
		Assert.Equal("52000.00", back.ReturnLine.Single().FieldValue);
		Assert.Equal(CRA.ItemChoiceType.EmploymentExpenseData, back.SelectedFinancialData.Single().ItemElementName);
		Assert.IsType<CRA.EmploymentExpenseDataType>(back.SelectedFinancialData.Single().Item);
	}

	[Fact]
	public void SimpleContentNamesCarryTheirTextAsValue()
	{
		var business = new CRA.BusinessActivityDataType { BusinessName = new CRA.BusinessName { Value = "Ferme Roy" } };
		var xml = Write(business, out var back);
		Assert.Equal("Ferme Roy", xml.Root.Element(XName.Get("BusinessName", Sfd)).Value);
		Assert.Equal("Ferme Roy", back.BusinessName.Value);

		var name = new T1135.CompleteIndividualNameType { GivenName = new T1135.GivenName1 { Value = "Anne" }, FamilyName = new T1135.FamilyName1 { Value = "Roy" } };
		var xml2 = Write(name, out var back2);
		Assert.Equal("Anne", xml2.Root.Element(XName.Get("GivenName", Comm)).Value);
		Assert.Equal("Roy", back2.FamilyName.Value);
	}

	[Fact]
	public void T1135StatementSerializerAcceptsTheTypes()
	{
		var statement = new T1135.ForeignIncomeVerificationStatementType();
		var xml = Write(statement, out _);
		Assert.Equal(XName.Get("ForeignIncomeVerificationStatement", "http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0"), xml.Root.Name);
	}
}
