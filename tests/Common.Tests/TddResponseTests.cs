using System;
using System.IO;
using System.Xml.Serialization;
using Xunit;
using ZenleRex.TDD_SOAP;

namespace Common.Tests
{
	public class TddResponseTests
	{
		const string Tdd = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", Tdd21 = "http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0";

		static T RoundTrip<T>(string xml)
		{
			var serializer = new XmlSerializer(typeof(T));
			var first = (T)serializer.Deserialize(new StringReader(xml));
			var writer = new StringWriter();
			serializer.Serialize(writer, first);
			return (T)serializer.Deserialize(new StringReader(writer.ToString()));
		}

		[Fact]
		public void EFileResponseKeepsManifestClientAndSlipFields()
		{
			string xml = "<GetTDDEFileResponse xmlns='" + Tdd + "' xmlns:m='" + Tdd21 + "'><m:ReturnCode>0</m:ReturnCode><TokenIdentifier>tok</TokenIdentifier>"
				+ "<EFileTaxDataDelivery><m:Manifest><m:TaxYear>2020</m:TaxYear><m:ManifestLine><m:ReferencedIndividualTaxpayerIdentifier>046454286</m:ReferencedIndividualTaxpayerIdentifier>"
				+ "<m:ResultCode>FOUND_INCOMPLETE</m:ResultCode></m:ManifestLine></m:Manifest><EFileTaxData><EFileIndividualIncomeTaxDataItem>"
				+ "<IndividualTaxpayerIdentifier>046454286</IndividualTaxpayerIdentifier><Client><DisabilityEligibilities><DisabilityAmountEligibilityCode>SELF</DisabilityAmountEligibilityCode>"
				+ "<DisabilityAmountEligibilityCode>SPOUSECOMMONLAW</DisabilityAmountEligibilityCode></DisabilityEligibilities><RefundSetoffCode>EXTERNAL</RefundSetoffCode></Client>"
				+ "<Slips><T4Slip><TaxYear>2020</TaxYear><SlipVersionDescription>Amended</SlipVersionDescription><EmployerName>Acme</EmployerName><EmploymentProvinceCode>ON</EmploymentProvinceCode>"
				+ "<EmploymentIncomeAmount>52000.50</EmploymentIncomeAmount><CPPQPPExemptCode>1</CPPQPPExemptCode></T4Slip>"
				+ "<T4RIFSlip><RIFDeceasedAnnuitantDate>2020-05-17</RIFDeceasedAnnuitantDate></T4RIFSlip></Slips></EFileIndividualIncomeTaxDataItem></EFileTaxData></EFileTaxDataDelivery></GetTDDEFileResponse>";

			var delivery = RoundTrip<GetTDDEFileResponse>(xml).EFileTaxDataDelivery;

			Assert.Equal(ResultCode.FOUND_INCOMPLETE, delivery.Manifest.ManifestLine[0].ResultCode);
			var item = delivery.EFileTaxData[0];
			Assert.Equal(new[] { DisabilityAmountEligibilityCodeType.SELF, DisabilityAmountEligibilityCodeType.SPOUSECOMMONLAW }, item.Client.DisabilityEligibilities);
			Assert.True(item.Client.RefundSetoffCodeSpecified);
			Assert.Equal(RefundSetoffCodeType.EXTERNAL, item.Client.RefundSetoffCode);
			var t4 = item.Slips.T4Slip[0];
			Assert.Equal(SlipVersionDescriptionType.Amended, t4.SlipVersionDescription);
			Assert.Equal("Acme", t4.EmployerName.Value);
			Assert.Equal("ON", t4.EmploymentProvinceCode.Value);
			Assert.Equal(52000.50m, t4.EmploymentIncomeAmount.Value);
			Assert.Equal(1, (int)t4.CPPQPPExemptCode.Value);
			Assert.Equal(new DateTime(2020, 5, 17), item.Slips.T4RIFSlip[0].RIFDeceasedAnnuitantDate.Value);
		}

		[Fact]
		public void NetfileResponseCarriesTaxDataWithT5008AndRrspReceipts()
		{
			string xml = "<GetTDDNetfileResponse xmlns='" + Tdd + "'><TaxDataDelivery><TaxData><IndividualIncomeTaxDataItem><IndividualTaxpayerIdentifier>046454286</IndividualTaxpayerIdentifier>"
				+ "<Slips><T5008Slip><IssuerName>Broker</IssuerName><DisposedSecurityQuantity>12.5</DisposedSecurityQuantity><DisposedSecurityTypeCode>1006</DisposedSecurityTypeCode></T5008Slip>"
				+ "<RRSPContributionReceiptSlip><RRSPSpouseContributionIndicator>1</RRSPSpouseContributionIndicator><CurrentYearRRSPContributionAmount>3000</CurrentYearRRSPContributionAmount>"
				+ "</RRSPContributionReceiptSlip></Slips></IndividualIncomeTaxDataItem></TaxData></TaxDataDelivery></GetTDDNetfileResponse>";

			var item = RoundTrip<GetTDDNetfileResponse>(xml).TaxDataDelivery.TaxData[0];

			Assert.Equal("046454286", item.IndividualTaxpayerIdentifier);
			var t5008 = item.Slips.T5008Slip[0];
			Assert.Equal("Broker", t5008.IssuerName.Value);
			Assert.Equal(12.5m, t5008.DisposedSecurityQuantity.Value);
			Assert.Equal("1006", t5008.DisposedSecurityTypeCode.Value);
			var receipt = item.Slips.RRSPContributionReceiptSlip[0];
			Assert.Equal("1", receipt.RRSPSpouseContributionIndicator);
			Assert.Equal(3000m, receipt.CurrentYearRRSPContributionAmount);
		}
	}
}
