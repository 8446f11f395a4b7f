using System.Data;
using A;
using Xunit;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace Provinces.Tests
{
    /// <summary>
    /// Each new calculator made as YAL.IF makes it for a return of its jurisdiction, and its own
    /// computation WO: a single filer born in 1980 whose only figure is his income (total = net =
    /// taxable), 2019 rates, no CPP or EI credits. The tax on the lower brackets is the whole-dollar
    /// amount of the 428 form (for BC 40707 x 5.06% = 2060). YAL.IF itself goes on to the federal calculation, which stops at
    /// XAL.EW(JVL.V(4894)) (a form calculator the engine does not make) and is not taken here.
    /// </summary>
    public class ProvinceTaxTests
    {
        private static double Calculate(System.Func<XAL, CYA> make, double income = 50000)
        {
            XAL engine = new XAL(false);
            // Tables and cells the calculators read by hidden name, under the placeholder names
            // the return's data carries: the return record (7441), the employment rows (1223, none),
            // the birth date (14900), the worksheet and dependant cells of WFL.JIC and WFL.GIC.
            DataTable info = engine.PA.Tables.Add(JVL.V(927));
            info.Columns.Add(JVL.V(7441));
            info.Rows.Add("0");
            engine.PA.Tables.Add(JVL.V(1223));
            engine.PA.UserInfo.Columns.Add(JVL.V(14900));
            engine.PA.UserInfo.Rows[0][JVL.V(14900)] = "19800101";
            for (int i = 1; i < 7; i++)
            {
                for (int b = 1; b < 4; b++)
                {
                    engine.PA.PWS.Columns.Add(JVL.V(391914) + b + JVL.V(12921) + i, typeof(double));
                }
                if (i < 5)
                {
                    foreach (int column in new[] { 10074, 391363, 391368, 391373, 22447, 394160 })
                    {
                        engine.PA.MBDep.Columns.Add(JVL.V(column) + i);
                    }
                }
            }
            CYA calculator = make(engine);
            ((VIW)engine.PA.UserIncome.Rows[0]).XC = income;
            ((PIW)engine.PA.UserNetIncome.Rows[0]).YC = ((PIW)engine.PA.UserNetIncome.Rows[0]).FC = income;
            ((PYW)engine.PA.UserTaxableIncome.Rows[0]).QY = income;
            calculator.WO();
            return ((AMV)engine.PA.P428.Rows[0]).OW;
        }

        [Fact]
        public void AlbertaTaxesAtTenPercentLessTheBasicCredit()
        {
            // 50000 x 10% - 19369 x 10%
            Assert.Equal(3063.10, Calculate(e => new EKW(e, 0)), 2);
        }

        [Fact]
        public void BritishColumbiaTaxesInTheSecondBracketWithoutTheReduction()
        {
            // 2060 + (50000 - 40707) x 7.7% - 10682 x 5.06%; no BC tax reduction at 50000
            Assert.Equal(2235.05, Calculate(e => new DKW(e, 0)), 2);
        }

        [Fact]
        public void BritishColumbiaReductionPhasesOutAboveItsThreshold()
        {
            // 25000 x 5.06% - 540.51, less the reduction 464 - 3.56% x (25000 - 20668)
            Assert.Equal(414.71, Calculate(e => new DKW(e, 0), 25000), 2);
        }

        [Fact]
        public void NewfoundlandTaxesInTheSecondBracket()
        {
            // 3270 + (47591 - 37591) x 14.5% - 9414 x 8.7% = 3270 + 1450 - 819.02; the low-income
            // reduction is gone at this income
            Assert.Equal(3900.98, Calculate(e => new TKW(e, 0), 47591), 2);
        }

        [Fact]
        public void NewBrunswickTaxesInTheSecondBracket()
        {
            // 4123 + (50000 - 42592) x 14.82% - 10264 x 9.68%; 665 - 3% x 32250 leaves no reduction
            Assert.Equal(4227.31, Calculate(e => new MKW(e, 0)), 2);
        }

        [Fact]
        public void NewBrunswickLowIncomeReductionIsCutByThreePercentAboveItsThreshold()
        {
            // 20000 x 9.68% - 993.56, less the reduction 665 - 3% x (20000 - 17750)
            Assert.Equal(344.94, Calculate(e => new MKW(e, 0), 20000), 2);
        }

        [Fact]
        public void NorthwestTerritoriesTaxesInTheSecondBracket()
        {
            // 2545 + (50000 - 43137) x 8.6% - 14811 x 5.9%
            Assert.Equal(2261.37, Calculate(e => new ISW(e, 0)), 2);
        }

        [Fact]
        public void NunavutTaxesInTheSecondBracket()
        {
            // 1817 + (50000 - 45414) x 7% - 16000 x 4%
            Assert.Equal(1498.02, Calculate(e => new OKW(e, 0)), 2);
        }
    }
}
