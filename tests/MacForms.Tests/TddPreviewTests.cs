using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Xunit;
using ZenleRex.TaxEngine;
using ZenleRex.TDD;
using ZenleRex.TDD.Schema;
using ZenleRex.TDD_SOAP;

namespace MacForms.Tests
{
	public class TddPreviewTests
	{
		// The Auto-fill list of a return downloaded as the program loads it (the Windows TDDService), with the titles
		// handed to NewDataItem in list order.
		static SortedDictionary<int, TaxListItem> Preview(TDDDataRep data, List<string> titles)
		{
			TDDPreview.NewDataItemEventHandler note = (string title, out int id) => { titles.Add(title); id = -1; };
			TDDPreview.NewDataItem += note;
			try { return TDDPreview.PreviewTaxData(data); }
			finally { TDDPreview.NewDataItem -= note; }
		}

		[Fact]
		public void ADownloadedReturnListsItsSlipsAndCarryOversAndEachPageShowsItsAmounts()
		{
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			TaxApplication.taxFormLanguage = TaxFormLanguage.EN;
			const string sin = "046454286";
			var summary = new SummaryType { RegisteredRetirementSavingsPlan = new SummaryTypeRegisteredRetirementSavingsPlan { DeductionLimitAmount = 12345.6m, DeductionLimitAmountSpecified = true },
				RRSPContributionHistory = new[] { new RRSPContributionType { TaxYear = "2018", CurrentYearContributionsAmount = 2500m }, new RRSPContributionType { TaxYear = "2017" } } };
			var slips = new Slips { T4Slip = new[] { new T4SlipType { TaxYear = "2019", EmployerName = new NameType { Value = "Acme" } }, new T4SlipType { TaxYear = "2019" } },
				T2202Slip = new[] { new T2202SlipType { TaxYear = "2019", TuitionSessionPeriods = new[] { new TuitionSessionPeriodType { FromPeriod = new TuitionSessionPeriodTypeFromPeriod { Value = "2019-09" },
					ToPeriod = new TuitionSessionPeriodTypeToPeriod { Value = "2019-12" }, FullTimeMonthCount = new TuitionSessionPeriodTypeFullTimeMonthCount { Value = "4" },
					TuitionSessionEligibleFeesAmount = new TuitionSessionPeriodTypeTuitionSessionEligibleFeesAmount { Value = 1800m } } } } },
				RC210Slip = new[] { new RC210SlipType { TaxYear = "2019", WorkingIncomeTaxBenefitAdvancePaymentAmount = new RC210SlipTypeWorkingIncomeTaxBenefitAdvancePaymentAmount { Value = 300m } } } };
			var carryOver = new CarryOverType { CapitalGainDeductions = new CapitalGainDeductionType[0], CapitalGainLosses = new CapitalGainLossType[0], NonCapitalLosses = new NonCapitalLossType[0],
				FederalTuitionEducationTextBookAmounts = new TuitionEducationTextBookAmountType[0], ProvincialTuitionEducationTextBookAmounts = new TuitionEducationTextBookAmountType[0] };
			var delivery = new TaxDataDelivery { Manifest = new Manifest { TaxYear = "2019", ManifestLine = new[] { new ManifestType { ReferencedIndividualTaxpayerIdentifier = sin, ResultCode = ResultCode.FOUND } } },
				TaxData = new[] { new IndividualIncomeTaxDataType { IndividualTaxpayerIdentifier = sin, Summary = summary, CarryOver = carryOver, Slips = slips } } };
			var titles = new List<string>();

			SortedDictionary<int, TaxListItem> items = Preview(new TDDService(delivery).GetDataSet(sin), titles);

			Assert.Equal(new[] { "T4 Statement - Acme", "T4 Statement", "T2202 - Tuition and Enrolment Certificate ", "RC210 Statement", "RRSP info", "RRSP Contribution History" }, titles);
			Assert.Equal(new[] { TaxRowType.T4, TaxRowType.T4, TaxRowType.T2202, TaxRowType.RC210, TaxRowType.RRSPInfo, TaxRowType.RRSPHistory }, items.Values.Select(i => i.type).ToArray());
			Assert.Contains("<tr> <td>2019-09</td> <td>2019-12</td> <td>0</td> <td>4</td> <td>1800.00</td> </tr></table>", TDDPreview.PreviewItem(items[2]));
			string rc210 = TDDPreview.PreviewItem(items[3]);
			Assert.StartsWith(TDDPreview.HTMLmessageHeader, rc210);
			Assert.Contains("<tr><td> - </td><td>Tax Year</td><td>2019</td></tr><tr><td>10</td><td>Canada Workers Benefit Advance Payment</td><td>300.00</td></tr>", rc210);
			Assert.Contains("RRSP deduction limit: </span><span class=\"style1\">12345.60</span>", TDDPreview.PreviewItem(items[4]));
			Assert.Contains("<tr><th align=\"left\">Current Year Contributions</th><th align=\"right\">2500.00</th></tr>", TDDPreview.PreviewItem(items[5]));
		}

		[Fact]
		public void RefundSetOffProgramsAreListedWithTheirAmountsAndCodes()
		{
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			TaxApplication.taxFormLanguage = TaxFormLanguage.French;
			var data = new TDDDataRep();
			TDDDataRep.PY client = (TDDDataRep.PY)data.Client.NewRow();
			client.OCP = 1;
			client.RefundSetoffProg_en = "12:150, 34:20.5";
			client.RefundSetoff_en = "Set-off";
			client.RefundSetoff_fr = "Compensation";
			data.Client.Rows.Add(client);
			var titles = new List<string>();

			SortedDictionary<int, TaxListItem> items = Preview(data, titles);

			Assert.Equal(new[] { "Information supplémentaires du client" }, titles);
			string page = TDDPreview.PreviewItem(items[0]);
			Assert.Contains("Compensation<br/>&nbsp;150.00$&nbsp;&nbsp;&nbsp;&nbsp;12<br/>&nbsp;20.50$&nbsp;&nbsp;&nbsp;&nbsp;34<br/>", page);
			TaxApplication.taxFormLanguage = TaxFormLanguage.EN;
		}
	}
}
