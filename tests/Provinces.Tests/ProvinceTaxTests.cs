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
        // The return of the filer as the engine's own test sets it up (copied from Engine.Tests):
        // the form code (6566) and return record (7441), the tables and cells the federal and
        // provincial calculations read under the placeholder names the return's data carries.
        private static XAL NewReturn(string form)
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
                for (int b = 1; b < 6; b++) engine.PA.PWS.Columns.Add(JVL.V(391914) + b + JVL.V(12921) + i, typeof(double));
                if (i < 5)
                {
                    foreach (int c in new[] { 10074, 391363, 391368, 391373, 391378, 22447, 394160 }) engine.PA.MBDep.Columns.Add(JVL.V(c) + i);
                    foreach (string c in new[] { "FirstDependant", "SIN", "Month", "Day", "LastName", "RelationShip" }) engine.PA.MBDep.Columns.Add(c + i);
                }
            }
            engine.PA.T4.Columns.Add(JVL.V(4686), typeof(double));
            foreach (int t in new[] { 4712, 5590, 3550 }) engine.PA.Tables.Add(JVL.V(t));
            for (int i = 4; i < 17; i++) engine.PA.P479.Columns.Add("L479Field" + i, typeof(double));
            for (int g = 1; g < 4; g++)
                for (int l = 18; l < 25; l++) engine.PA.T1237.Columns.Add(JVL.V(8070) + g + JVL.V(12921) + l, typeof(double));
            // Quebec's calculator copies the T3, T5007, T5008 and T5013 slips (4310, 4211, 3527, 135) into its
            // releves; a refresh of the T5013 slips reads its first row and the cells the federal part sorts.
            foreach (int t in new[] { 4310, 4211, 3527, 135 }) engine.PA.Tables.Add(JVL.V(t));
            foreach (int c in new[] { 5579, 13654, 3739, 3752, 4182, 8132, 13343, 4275, 13330 }) engine.PA.T5013.Columns.Add(JVL.V(c));
            engine.PA.T5013.Rows.Add(engine.PA.T5013.NewRow());
            return engine;
        }

        private static double Calculate<T>(int form, double income = 50000) where T : CYA
        {
            XAL engine = NewReturn(JVL.V(form));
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
                Assert.IsType(type, YAL.IF(NewReturn(JVL.V(form)), 0));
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
        public void NunavutTaxesInTheSecondBracket()
        {
            // 1817 + (50000 - 45414) x 7% - 16000 x 4%
            Assert.Equal(1498.02, Calculate<OKW>(401009), 2);
        }
    }
}
