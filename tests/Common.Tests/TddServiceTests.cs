using System.Globalization;
using System.Threading;
using Xunit;
using ZenleRex.TDD;
using ZenleRex.TDD.Schema;
using ZenleRex.TDD_SOAP;

namespace Common.Tests
{
	public class TddServiceTests
	{
		const string Sin = "046454286";

		static Manifest OneLine(ResultCode code)
		{
			return new Manifest { TaxYear = "2020", ManifestLine = new[] { new ManifestType { ReferencedIndividualTaxpayerIdentifier = Sin, ResultCode = code } } };
		}

		static CarryOverType CarryOver(TuitionEducationTextBookAmountType[] federal = null, TuitionEducationTextBookAmountType[] provincial = null)
		{
			return new CarryOverType { CapitalGainDeductions = new CapitalGainDeductionType[0], CapitalGainLosses = new CapitalGainLossType[0], NonCapitalLosses = new NonCapitalLossType[0],
				FederalTuitionEducationTextBookAmounts = federal ?? new TuitionEducationTextBookAmountType[0], ProvincialTuitionEducationTextBookAmounts = provincial ?? new TuitionEducationTextBookAmountType[0] };
		}

		static TDDDataRep Load(Slips slips, CarryOverType carryOver = null)
		{
			var item = new IndividualIncomeTaxDataType { IndividualTaxpayerIdentifier = Sin, Summary = new SummaryType(), CarryOver = carryOver ?? CarryOver(), Slips = slips };
			return new TDDService(new TaxDataDelivery { Manifest = OneLine(ResultCode.FOUND), TaxData = new[] { item } }).GetDataSet(Sin);
		}

		static TDDDataRep.PY LoadClient(ClientType client)
		{
			var item = new EFileIndividualIncomeTaxDataType { IndividualTaxpayerIdentifier = Sin, Summary = new SummaryType(), CarryOver = CarryOver(), Slips = new Slips(), Client = client };
			var service = new TDDService(new EFileTaxDataDelivery { Manifest = OneLine(ResultCode.FOUND_INCOMPLETE), EFileTaxData = new[] { item } });
			Assert.Equal(TDResultCode.IncompleteReturn, service.InfoDataRep[0].TDResultDataInfo);
			return service.GetDataSet(Sin).Client[0];
		}

		static T4SlipType T4(string employer, decimal income)
		{
			return new T4SlipType { TaxYear = "2020", EmployerName = new NameType { Value = employer }, EmploymentIncomeAmount = new T4SlipTypeEmploymentIncomeAmount { Value = income } };
		}

		[Fact]
		public void T4SlipsBecomeRowsOfTheT4TableWithTheirAmounts()
		{
			TDDDataRep data = Load(new Slips { T4Slip = new[] { T4("Acme", 52000.50m), T4("Bolt", 1200m) } });

			Assert.Equal(2, data.T4.Rows.Count);
			Assert.Equal(52000.50, data.T4[0].DH);
			Assert.Equal("Acme", data.T4[0].DG);
			Assert.Equal(1, data.T4[0].ASD);
			Assert.Equal(1200.0, data.T4[1].DH);
			Assert.Equal(1, data.T4[1]["T4Count"]);
		}

		[Fact]
		public void RefundSetOffsAreListedAndRaiseTheInformationFlag()
		{
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			var client = new ClientType { RefundSetoffCode = RefundSetoffCodeType.INTERNAL, RefundSetoffCodeSpecified = true,
				RefundSetOffs = new[] { new RefundSetoffType { RefundSetoffProgramNumber = "12", RefundSetoffProgramAmount = 150.00m }, new RefundSetoffType { RefundSetoffProgramNumber = "34", RefundSetoffProgramAmount = 20.5m } } };

			TDDDataRep.PY py = LoadClient(client);

			Assert.Equal("12 - 150.00 ; 34 - 20.5", py.SOP);
			Assert.Equal(ClientLanguageConstants.Instance.RefundOffSetsIntern, py.CLD);
			Assert.Equal(ClientLanguageConstants.Instance.RefundOffSetsInternMain, py.DRB);
			Assert.Equal(1, py.OCP);
		}

		[Fact]
		public void AFalseBankruptFlagIsWrittenOffWithoutRaisingTheFlagButAFalseEnquiryFlagRaisesIt()
		{
			TDDDataRep.PY bankrupt = LoadClient(new ClientType { BankruptIndicator = false, BankruptIndicatorSpecified = true });
			Assert.Equal(BaseConstants.INDICATOR_OFF, bankrupt.BANKRUPT);
			Assert.Equal(0, bankrupt.OCP);

			TDDDataRep.PY enquiry = LoadClient(new ClientType { RecentClientEnquiryIndicator = false, RecentClientEnquiryIndicatorSpecified = true });
			Assert.Equal("", enquiry.TDDREC);
			Assert.Equal(1, enquiry.OCP);
		}

		[Fact]
		public void T4AValuesWithoutAColumnGoToLoadLogsOneRowEach()
		{
			var t4a = new T4ASlipType { NonResidentLumpSumTransferredAmount = new T4ASlipTypeNonResidentLumpSumTransferredAmount { Value = 100m },
				MedicalTravelAssistanceAmount = new T4ASlipTypeMedicalTravelAssistanceAmount { Value = 50m } };

			TDDDataRep data = Load(new Slips { T4ASlip = new[] { t4a } });

			Assert.Equal(2, data.LoadLogs.Rows.Count);
			Assert.Equal("T4A1.", data.LoadLogs[0].ANumPrefix);
			Assert.Equal("182", data.LoadLogs[0].AdditionsCode);
			Assert.Equal(100.0, data.LoadLogs[0].AdditionsValue);
			Assert.Equal(BaseConstants.INDICATOR_OFF, data.LoadLogs[0].Multiple);
			Assert.Equal("187", data.LoadLogs[1].AdditionsCode);
			Assert.Equal(BaseConstants.INDICATOR_ON, data.LoadLogs[1].Multiple);
		}

		[Fact]
		public void ProvincialTuitionSharesTheFederalRowsAndAddsRowsPastThem()
		{
			TuitionEducationTextBookAmountType Amount(string year, decimal amount) => new TuitionEducationTextBookAmountType { TaxYear = year, CarryForwardAvailableAmount = amount };

			TDDDataRep data = Load(new Slips(), CarryOver(new[] { Amount("2018", 100m), Amount("2019", 200m) }, new[] { Amount("2018", 10m), Amount("2019", 20m), Amount("2020", 30m) }));

			Assert.Equal(3, data.TuitionEducationTextBook.Rows.Count);
			Assert.Equal(200.0, data.TuitionEducationTextBook[1].DM);
			Assert.Equal(20.0, data.TuitionEducationTextBook[1].DO);
			Assert.Equal("2020", data.TuitionEducationTextBook[2].TD);
			Assert.Equal(30.0, data.TuitionEducationTextBook[2].DO);
			Assert.True(data.TuitionEducationTextBook[2].IsFedCarryForwardNull());
		}

		[Fact]
		public void T2202SessionPeriodsFillTheirNumberedColumns()
		{
			var second = new TuitionSessionPeriodType { FromPeriod = new TuitionSessionPeriodTypeFromPeriod { Value = "2020-09" },
				FullTimeMonthCount = new TuitionSessionPeriodTypeFullTimeMonthCount { Value = "4" }, TuitionSessionEligibleFeesAmount = new TuitionSessionPeriodTypeTuitionSessionEligibleFeesAmount { Value = 3500m } };

			TDDDataRep data = Load(new Slips { T2202Slip = new[] { new T2202SlipType { TuitionSessionPeriods = new[] { new TuitionSessionPeriodType(), second } } } });

			Assert.Equal("2020-09", data.T2202[0]["STSFrmPrd2"]);
			Assert.Equal(4, data.T2202[0]["FTMthCnt2"]);
			Assert.Equal(3500.0, data.T2202[0]["STElFeesAmt2"]);
			Assert.True(data.T2202[0].IsNull("STSFrmPrd1"));
		}
	}
}
