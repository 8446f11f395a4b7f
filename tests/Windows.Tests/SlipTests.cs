using System;
using System.Data;
using A;
using Xunit;
using ZenleRex.TDD.Schema;
using ZenleRex.TDD_SOAP;

namespace Windows.Tests
{
	public class SlipTests
	{
		// SlipDataLoader is internal to the program: made and called through reflection.
		static object Loader(VIR engine) => Activator.CreateInstance(typeof(RegItem).Assembly.GetType("A.SlipDataLoader"), engine);

		static void Call(object loader, string method, NX type, object value) =>
			loader.GetType().GetMethod(method).Invoke(loader, new object[] { new RegItem(type, value) });

		[Fact]
		public void AnAutoFillT4FromTheServiceIsStoredIntoTheReturnsT4Table()
		{
			// A new return with the wizard's tables (SG adds them): the T4 slips' blank first sheet.
			XAL engine = YAL.XC(true);
			new SG(true).Dispose();
			DataTable t4 = engine.WR("T4");
			// The slip as the Auto-fill service delivers it.
			var t4Slip = new T4SlipType { TaxYear = "2020", EligibleRetiringAllowanceAmount = new T4SlipTypeEligibleRetiringAllowanceAmount { Value = 5000m },
				NonEligibleRetiringAllowanceAmount = new T4SlipTypeNonEligibleRetiringAllowanceAmount { Value = 1200.5m } };
			var item = new IndividualIncomeTaxDataType { IndividualTaxpayerIdentifier = "046454286", Summary = new SummaryType(), Slips = new Slips { T4Slip = new[] { t4Slip } },
				CarryOver = new CarryOverType { CapitalGainDeductions = new CapitalGainDeductionType[0], CapitalGainLosses = new CapitalGainLossType[0], NonCapitalLosses = new NonCapitalLossType[0],
					FederalTuitionEducationTextBookAmounts = new TuitionEducationTextBookAmountType[0], ProvincialTuitionEducationTextBookAmounts = new TuitionEducationTextBookAmountType[0] } };
			var delivery = new TaxDataDelivery { Manifest = new Manifest { TaxYear = "2020", ManifestLine = new[] { new ManifestType { ReferencedIndividualTaxpayerIdentifier = "046454286", ResultCode = ResultCode.FOUND } } }, TaxData = new[] { item } };
			DataRow slip = new TDDService(delivery).GetDataSet("046454286").T4.Rows[0];
			object loader = Loader(engine);
			Call(loader, "Store", NX.S, slip);
			Assert.Single(t4.Rows);
			Assert.Equal(5000, engine.UK("T4", "Line66", 0), 2);
			Assert.Equal(1200.5, engine.UK("T4", "Line67", 0), 2);
			Assert.True((bool)loader.GetType().GetMethod("IsStored").Invoke(loader, new object[] { new RegItem(NX.S, slip) }));
			YAL.NC(engine.GY);
		}

		[Fact]
		public void ANewDeductionLimitCapsTheFirstPartOfTheContributionsAndTheSecondLimitTheRest()
		{
			var engine = new XAL(false);
			QDS schedule = (QDS)engine.OR.UserSchedule7.Rows[0];
			schedule.Z = 1000;
			schedule.NI = 300;
			var carryOvers = new TDDDataRep().CarryOvers;
			TDDDataRep.BY notice = (TDDDataRep.BY)carryOvers.NewRow();
			notice.DeduLimit = 600;
			carryOvers.Rows.Add(notice);
			Call(Loader(engine), "Store", NX.P, notice);
			Assert.Equal(600, schedule.OI);
			Assert.Equal(600, schedule.W);
			Assert.Equal(300, schedule.L);
		}
	}
}
