using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    /// <summary>
    /// New Brunswick tax and credits (NB428) for 2019: five brackets from 9.68% to 20.3%, the
    /// non-refundable credits at 9.68%, and the low-income tax reduction, phased out at 3% of
    /// adjusted family income above 17750. The unused part of the spouse's reduction comes in on
    /// HV, as on the Prince Edward Island form.
    /// </summary>
    public class MKW : Provincial428
    {
        protected override double BasicPersonalAmount => 10264;
        // The spouse amount is 9588 less the spouse's net income, at most 8716.
        protected override double SpouseAmountBase => 9588;
        protected override double SpouseAmountMax => 8716;
        // Medical expenses above the lesser of 3% of net income and 2323.
        protected override double MedicalThresholdMax => 2323;
        private static double ReductionThreshold = 17750;

        public MKW(XAL engine, int row) : base(engine, row)
        {
            // Political contributions: 75% of the first 200, 50% of the next 550, 33.33% of the
            // rest, at most 500 (reached at 975).
            BJ.V = 0; BJ.P = 200; BJ.W = 0.75; BJ.L = 0;
            BJ.Q = 750; BJ.K = 0.5; BJ.S = 150;
            BJ.C = 975; BJ.B = 0.3333; BJ.U = 425; BJ.A = 500;
            VY.S = 0.15;
            // Caregiver and infirm dependant: 4847, reduced above 16572 and 6869 of the
            // dependant's income (RJ and ZJ are the maximums, UYY and XYY where they run out).
            RJ = 4847; ZJ = 4847;
            VY.NY = MJ = 8416; VY.GY = TJ = 4909; VY.EY = HJ = 2875; VY.HY = OJ = 13325;
            VY.HC = MedicalThresholdMax;
            VY.OC = 100000000;
            UJ.C = 37311; UJ.A = 5012; UJ.V = 1000;
            // Tuition only: New Brunswick has no education amount.
            XJ.C = 0; XJ.A = 0; XJ.V = 5000;
        }

        protected override double KYY => 5012;
        protected override double SYY => 37311;
        protected override double UYY => 16572 + 4847;
        protected override double XYY => 6869 + 4847;

        public override void KO()
        {
            LY.HV = LY.HW = LY.VL = 0;
            base.KO();
        }

        protected override double YO(double taxableIncome)
        {
            double rate = LY.V <= LY.Z ? 9.68 : LY.V <= LY.IY ? 14.82 : LY.V <= LY.WY ? 16.52 : LY.V <= LY.UY ? 17.84 : 20.3;
            return rate + base.YO(taxableIncome);
        }

        public override string QH => JVL.V(5287);
        protected override double YIY => 0.203;
        protected override double CIY => 0.0968;
        protected override double AIY => 0.14;
        protected override double VIY => 0.0275;
        protected override double GO => 53.3;

        protected override void Brackets(AMV pay)
        {
            pay.Z = 42592; pay.D = 4123;
            pay.IY = 85184; pay.FY = 10435;
            pay.WY = 138491; pay.KY = 19241;
            pay.UY = 157778; pay.ZY = 22682;
        }

        protected override double[] Rates => new[] { 0.0968, 0.1482, 0.1652, 0.1784, 0.203 };
        // Credits at 9.68%, gifts above 200 at 17.95%.
        protected override double GiftRate => 0.1795;
        // The minimum tax carryover and the additional tax for minimum tax, both at 57% of the
        // federal amounts.
        protected override double MinimumTaxShare => 0.57;

        protected override void NetTax(AMV pay, float sky)
        {
            // The provincial foreign tax credit comes off first, then the spouse's unused
            // low-income reduction and the low-income tax reduction: 665 for oneself and 665 for a
            // spouse or an eligible dependant, less 3% of adjusted family income above 17750.
            pay.JW = ZVY(pay.TV, pay.DW);
            LowIncomeReduction(pay, pay.JW, 665, 665, ReductionThreshold, 0.03);
            // Then the political contribution credit and the employee share ownership and
            // venture capital credits (HW, VL).
            pay.MW = VY.YF;
            pay.TW = ZVY(pay.EW, pay.MW);
            pay.WL = pay.HW + pay.VL;
            pay.OW = ZVY(pay.TW, pay.WL);
        }
    }
}
