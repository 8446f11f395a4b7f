using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    /// <summary>
    /// Newfoundland and Labrador tax and credits (NL428) for 2019: five brackets from 8.7% to
    /// 18.3% above 187913, the non-refundable credits at 8.7%, and the low-income tax reduction
    /// phased out at 16% of family net income. The unused part of the spouse's reduction comes
    /// in on HV.
    /// </summary>
    public class TKW : Provincial428
    {
        protected override double BasicPersonalAmount => 9414;
        // The spouse amount is 8461 less the spouse's net income, at most 7692.
        protected override double SpouseAmountBase => 8461;
        protected override double SpouseAmountMax => 7692;
        // Medical expenses above the lesser of 3% of net income and 2050.
        protected override double MedicalThresholdMax => 2050;

        public TKW(XAL engine, int row) : base(engine, row)
        {
            // Political contributions: 100% of the first 100, 50% of the next 450, 33.33% of the
            // rest, at most 500 (reached at 1075).
            BJ.V = 0; BJ.P = 100; BJ.W = 1; BJ.L = 0;
            BJ.Q = 550; BJ.K = 0.5; BJ.S = 100;
            BJ.C = 1075; BJ.B = 0.3333; BJ.U = 325; BJ.A = 500;
            VY.S = 0.15;
            // Caregiver and infirm dependant: 2990 each, reduced above 14023 and 6787 of the
            // dependant's income (RJ and ZJ are the maximums, UYY and XYY where they run out).
            RJ = 2990; ZJ = 2990;
            VY.NY = MJ = 6352; VY.GY = TJ = 2991; VY.EY = HJ = 1753; VY.HY = OJ = 9343;
            VY.HC = MedicalThresholdMax;
            VY.OC = 100000000;
            UJ.C = 32930; UJ.A = 6009; UJ.V = 1000;
            // Education amount: 200 a month full time, 60 part time.
            XJ.C = 200; XJ.A = 60; XJ.V = 5000;
        }

        protected override double KYY => 6009;
        protected override double SYY => 32930;
        protected override double UYY => 14023 + 2990;
        protected override double XYY => 6787 + 2990;

        public override void KO()
        {
            LY.HV = 0;
            base.KO();
        }

        protected override double YO(double taxableIncome)
        {
            double rate = LY.V <= LY.Z ? 8.7 : LY.V <= LY.IY ? 14.5 : LY.V <= LY.WY ? 15.8 : LY.V <= LY.UY ? 17.3 : 18.3;
            return rate + base.YO(taxableIncome);
        }

        public override string QH => JVL.V(984);
        protected override double YIY => 0.183;
        protected override double CIY => 0.087;
        protected override double AIY => 0.054;
        protected override double VIY => 0.035;
        protected override double GO => 51.3;

        protected override void Brackets(AMV pay)
        {
            pay.Z = 37591; pay.D = 3270;
            pay.IY = 75181; pay.FY = 8721;
            pay.WY = 134224; pay.KY = 18050;
            pay.UY = 187913; pay.ZY = 27338;
        }

        protected override double[] Rates => new[] { 0.087, 0.145, 0.158, 0.173, 0.183 };
        // Credits at 8.7%, gifts above 200 at 18.3%.
        protected override double GiftRate => 0.183;
        // The minimum tax carryover and the additional tax for minimum tax, both at 51.3% of the
        // federal amounts.
        protected override double MinimumTaxShare => 0.513;

        protected override void NetTax(AMV pay, float sky)
        {
            // The foreign tax credit and political contribution credit, then the spouse's unused
            // low-income reduction and the low-income tax reduction: 848 for oneself and 474 for
            // a spouse or an eligible dependant, less 16% of family net income above 20355 (34421
            // with a spouse or an eligible dependant).
            pay.JW = ZVY(pay.TV, pay.DW);
            pay.MW = VY.YF;
            pay.TW = ZVY(pay.JW, pay.MW);
            LowIncomeReduction(pay, pay.TW, 848, 474, DVY || RAY(pay.GC) ? 34421 : 20355, 0.16);
            pay.OW = pay.EW;
        }
    }
}
