using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    /// <summary>
    /// British Columbia tax (BC428) for 2019: six brackets from 5.06% to 16.8% above 153900,
    /// the non-refundable credits at 5.06%, and the BC tax reduction of 464 phased out at 3.56%
    /// of net income above 20668. The amounts are those of the readable BritishColumbiaTax, which
    /// works on another API; this class follows its Calculate on the engine's P428 row.
    /// </summary>
    public class DKW : Provincial428
    {
        protected override double BasicPersonalAmount => 10682;
        // The spouse amount is 10062 less the spouse's net income, at most 9147.
        protected override double SpouseAmountBase => 10062;
        protected override double SpouseAmountMax => 9147;
        // Medical expenses above the lesser of 3% of net income and 2221.
        protected override double MedicalThresholdMax => 2221;

        public DKW(XAL engine, int row) : base(engine, row)
        {
            // Political contributions: 75% of the first 100, 50% of the next 450, 33.33% of the next
            // 600, at most 500.
            BJ.V = 0; BJ.P = 100; BJ.W = 0.75; BJ.L = 0;
            BJ.Q = 550; BJ.K = 0.5; BJ.S = 75;
            BJ.C = 1150; BJ.B = 0.3333; BJ.U = 300; BJ.A = 500;
            VY.S = 0.15;
            // BC caregiver amount: 4674, reduced above 15820 of the dependant's income. BC has no
            // infirm dependant amount since 2018.
            RJ = 4674; ZJ = 0;
            VY.NY = MJ = 8012; VY.GY = TJ = 4674; VY.EY = HJ = 2714; VY.HY = OJ = 12686;
            VY.HC = MedicalThresholdMax;
            VY.OC = 100000000;
            UJ.C = 35660; UJ.A = 4791; UJ.V = 1000;
            // Tuition only: BC ended the education amount in 2019.
            XJ.C = 0; XJ.A = 0; XJ.V = 5000;
        }

        protected override double KYY => 4791;
        protected override double SYY => 35660;
        protected override double UYY => 15820 + 4674;
        protected override double XYY => 0;

        public override void KO()
        {
            LY.HW = LY.VL = 0;
            base.KO();
        }

        protected override double YO(double taxableIncome)
        {
            double rate = LY.V <= LY.Z ? 5.06 : LY.V <= LY.IY ? 7.7 : LY.V <= LY.WY ? 10.5 : LY.V <= LY.UY ? 12.29 : LY.V <= LY.DY ? 14.7 : 16.8;
            return rate + base.YO(taxableIncome);
        }

        public override string QH => JVL.V(922);
        protected override string SH => JVL.V(391031);
        protected override double YIY => 0.168;
        protected override double CIY => 0.0506;
        protected override double AIY => 0.12;
        protected override double VIY => 0.0196;
        protected override double GO => 49.8;

        protected override void Brackets(AMV pay)
        {
            pay.Z = 40707; pay.D = 2060;
            pay.IY = 81416; pay.FY = 5195;
            pay.WY = 93476; pay.KY = 6461;
            pay.UY = 113506; pay.ZY = 8923;
            pay.DY = 153900; pay.TY = 14861;
        }

        protected override double[] Rates => new[] { 0.0506, 0.077, 0.105, 0.1229, 0.147, 0.168 };
        // Credits at 5.06%, gifts above 200 at 16.8%.
        protected override double GiftRate => 0.168;
        // The minimum tax carryover and the additional tax for minimum tax, both at 33.7% of the
        // federal amounts.
        protected override double MinimumTaxShare => 0.337;
        protected override double MinimumTaxBase() => ZVY(BAY(Z.PA.T691, JVL.V(390999)), BAY(Z.PA.T691, JVL.V(391008)));

        protected override void NetTax(AMV pay, float sky)
        {
            // After the foreign tax credit, the BC tax reduction: 464 less 3.56% of net income
            // above 20668 (both prorated), none from 33702 up.
            pay.IW = ZVY(pay.TV, pay.DW);
            pay.UW = NVY(20668, sky);
            if (E.FC < 33702)
            {
                pay.FW = pay.SW = NVY(464, sky);
                pay.QW = E.FC;
                pay.XW = ZVY(pay.QW, pay.UW);
                pay.RW = NVY(pay.XW, 0.0356);
                pay.NW = ZVY(pay.SW, pay.RW);
            }
            else
            {
                pay.FW = pay.SW = pay.QW = pay.XW = pay.RW = pay.NW = 0;
            }
            pay.EW = ZVY(pay.IW, pay.NW);
            // Then the political contribution credit and the employee share ownership and
            // venture capital credits (HW, VL), which together count for at most 2000.
            pay.MW = VY.YF;
            pay.TW = ZVY(pay.EW, pay.MW);
            pay.WL = pay.HW + pay.VL;
            if (pay.WL > 2000)
            {
                pay.WL = 2000;
            }
            pay.OW = ZVY(pay.TW, pay.WL);
        }
    }
}
