using System.Data;
using A;
using Xunit;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace Provinces.Tests
{
    /// <summary>
    /// Each new calculator as YAL.IF builds it for a return of its jurisdiction: a single filer with
    /// 50000 of net and taxable income and nothing else claimed, 2019 figures.
    /// </summary>
    public class ProvinceTaxTests
    {
        private static AMV Calculate(int form, System.Type expected, double income = 50000)
        {
            XAL engine = new XAL(false);
            // The engine reads the form set and a few worksheet cells by hidden table and column names,
            // which the typed DataSet does not carry; the return's placeholder record supplies them.
            DataTable info = engine.PA.Tables.Add(JVL.V(927));
            info.Columns.Add(JVL.V(6566));
            info.Columns.Add(JVL.V(7441));
            info.Rows.Add(JVL.V(form), "0");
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
            CYA calculator = YAL.IF(engine, 0);
            Assert.IsType(expected, calculator);
            ((PYW)engine.PA.UserTaxableIncome.Rows[0]).QY = income;
            ((PIW)engine.PA.UserNetIncome.Rows[0]).FC = income;
            calculator.WO();
            return (AMV)engine.PA.P428.Rows[0];
        }

        [Fact]
        public void AlbertaTaxesAtTenPercentLessTheBasicCredit()
        {
            // 50000 x 10% - 19369 x 10%
            Assert.Equal(3063.10, Calculate(400470, typeof(EKW)).OW, 2);
        }

        [Fact]
        public void BritishColumbiaTaxesInTheSecondBracketWithoutTheReduction()
        {
            // 2060 + (50000 - 40707) x 7.7% - 10682 x 5.06%; no BC tax reduction at 50000
            Assert.Equal(2235.05, Calculate(400485, typeof(DKW)).OW, 2);
        }

        [Fact]
        public void BritishColumbiaReductionPhasesOutAboveItsThreshold()
        {
            // 25000 x 5.06% - 540.51, less the reduction 464 - 3.56% x (25000 - 20668)
            Assert.Equal(414.71, Calculate(400485, typeof(DKW), 25000).OW, 2);
        }

        [Fact]
        public void NewfoundlandTaxesInTheSecondBracket()
        {
            // 3270 + (50000 - 37591) x 14.5% - 9414 x 8.7%; no low-income reduction at 50000
            Assert.Equal(4250.28, Calculate(400559, typeof(TKW)).OW, 2);
        }

        [Fact]
        public void NewBrunswickTaxesInTheSecondBracket()
        {
            // 4123 + (50000 - 42592) x 14.82% - 10264 x 9.68%; 665 - 3% x 32250 leaves no reduction
            Assert.Equal(4227.31, Calculate(400791, typeof(MKW)).OW, 2);
        }

        [Fact]
        public void NewBrunswickLowIncomeReductionIsCutByThreePercentAboveItsThreshold()
        {
            // 20000 x 9.68% - 993.56, less the reduction 665 - 3% x (20000 - 17750)
            Assert.Equal(344.94, Calculate(400791, typeof(MKW), 20000).OW, 2);
        }

        [Fact]
        public void NorthwestTerritoriesTaxesInTheSecondBracket()
        {
            // 2545 + (50000 - 43137) x 8.6% - 14811 x 5.9%
            Assert.Equal(2261.37, Calculate(400904, typeof(ISW)).OW, 2);
        }

        [Fact]
        public void NunavutTaxesInTheSecondBracket()
        {
            // 1817 + (50000 - 45414) x 7% - 16000 x 4%
            Assert.Equal(1498.02, Calculate(401009, typeof(OKW)).OW, 2);
        }
    }
}
