using System.Data;
using A;
using Xunit;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace Provinces.Tests
{
    /// <summary>
    /// Each new calculator as YAL.IF makes it from the return's form code, and its own computation
    /// WO: a single filer born in 1980 whose only figure is his income (total = net = taxable), 2019
    /// rates, no CPP or EI credits. The tax on the lower brackets is the whole-dollar amount of the
    /// 428 form (for BC 40707 x 5.06% = 2060).
    /// </summary>
    public class ProvinceTaxTests
    {
        private static double Calculate<T>(int form, double income = 50000) where T : CYA
        {
            XAL engine = TestReturn.New(JVL.V(form));
            CYA calculator = Assert.IsType<T>(YAL.IF(engine, 0));
            ((VIW)engine.PA.UserIncome.Rows[0]).XC = income;
            ((PIW)engine.PA.UserNetIncome.Rows[0]).YC = ((PIW)engine.PA.UserNetIncome.Rows[0]).FC = income;
            ((PYW)engine.PA.UserTaxableIncome.Rows[0]).QY = income;
            calculator.WO();
            return ((AMV)engine.PA.P428.Rows[0]).OW;
        }

        [Fact]
        public void EachJurisdictionsFormCodeGetsItsCalculator()
        {
            var expected = new (int, System.Type)[] { (400455, typeof(YSW)), (400470, typeof(EKW)), (400485, typeof(DKW)), (400559, typeof(TKW)),
                (400657, typeof(CSW)), (400739, typeof(HKW)), (400791, typeof(MKW)), (400853, typeof(FYA)), (400862, typeof(JKW)),
                (400879, typeof(YFL)), (400904, typeof(ISW)), (400998, typeof(CFL)), (401009, typeof(OKW)) };
            foreach (var (form, type) in expected)
            {
                Assert.IsType(type, YAL.IF(TestReturn.New(JVL.V(form)), 0));
            }
        }

        [Fact]
        public void AlbertaTaxesAtTenPercentLessTheBasicCredit()
        {
            // 50000 x 10% - 19369 x 10%
            Assert.Equal(3063.10, Calculate<EKW>(400470), 2);
        }

        [Fact]
        public void BritishColumbiaTaxesInTheSecondBracketWithoutTheReduction()
        {
            // 2060 + (50000 - 40707) x 7.7% - 10682 x 5.06%; no BC tax reduction at 50000
            Assert.Equal(2235.05, Calculate<DKW>(400485), 2);
        }

        [Fact]
        public void BritishColumbiaReductionPhasesOutAboveItsThreshold()
        {
            // 25000 x 5.06% - 540.51, less the reduction 464 - 3.56% x (25000 - 20668)
            Assert.Equal(414.71, Calculate<DKW>(400485, 25000), 2);
        }

        [Fact]
        public void NewfoundlandTaxesInTheSecondBracket()
        {
            // 3270 + (47591 - 37591) x 14.5% - 9414 x 8.7% = 3270 + 1450 - 819.02; the low-income
            // reduction is gone at this income
            Assert.Equal(3900.98, Calculate<TKW>(400559, 47591), 2);
        }

        [Fact]
        public void NewBrunswickTaxesInTheSecondBracket()
        {
            // 4123 + (50000 - 42592) x 14.82% - 10264 x 9.68%; 665 - 3% x 32250 leaves no reduction
            Assert.Equal(4227.31, Calculate<MKW>(400791), 2);
        }

        [Fact]
        public void NewBrunswickLowIncomeReductionIsCutByThreePercentAboveItsThreshold()
        {
            // 20000 x 9.68% - 993.56, less the reduction 665 - 3% x (20000 - 17750)
            Assert.Equal(344.94, Calculate<MKW>(400791, 20000), 2);
        }

        [Fact]
        public void NorthwestTerritoriesTaxesInTheSecondBracket()
        {
            // 2545 + (50000 - 43137) x 8.6% - 14811 x 5.9%
            Assert.Equal(2261.37, Calculate<ISW>(400904), 2);
        }

        [Fact]
        public void CreditLineAboveItsLimitIsCappedNotDropped()
        {
            // CFL's 479 credit line HY is limited to 1250: an entry of 2000 keeps 1250
            XAL engine = TestReturn.New(JVL.V(400998));
            CYA calculator = Assert.IsType<CFL>(YAL.IF(engine, 0));
            ((WMV)engine.PA.P479.Rows[0]).HY = 2000;
            calculator.WO();
            Assert.Equal(1250, ((WMV)engine.PA.P479.Rows[0]).HY, 2);
        }

        [Fact]
        public void NunavutTaxesInTheSecondBracket()
        {
            // 1817 + (50000 - 45414) x 7% - 16000 x 4%
            Assert.Equal(1498.02, Calculate<OKW>(401009), 2);
        }
    }
}
