using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    /// <summary>
    /// Northwest Territories tax (NT428) for 2019: 5.9% up to 43137, then 8.6%, 12.2% and
    /// 14.05% above 140267, the non-refundable credits at 5.9% and gifts above 200 at 14.05%.
    /// </summary>
    public class ISW : Provincial428
    {
        protected override double BasicPersonalAmount => 14811;
        // The spouse amount is 14811 less the spouse's net income, at most 14811.
        protected override double SpouseAmountBase => 14811;
        protected override double SpouseAmountMax => 14811;
        // Medical expenses above the lesser of 3% of net income and 2352.
        protected override double MedicalThresholdMax => 2352;

        public ISW(XAL engine, int row) : base(engine, row)
        {
            // Political contributions: 100% of the first 100 and 50% of the next 800, at most 500.
            BJ.V = 0; BJ.P = 100; BJ.W = 1; BJ.L = 0;
            BJ.Q = 900; BJ.K = 0.5; BJ.S = 100;
            BJ.C = 900; BJ.B = 0; BJ.U = 500; BJ.A = 500;
            VY.S = 0.15;
            // Caregiver and infirm dependant: 4908 each, reduced above 16766 and 6966 of the
            // dependant's income (RJ and ZJ are the maximums, UYY and XYY where they run out).
            RJ = 4908; ZJ = 4908;
            VY.NY = MJ = 12011; VY.GY = TJ = 4909; VY.EY = HJ = 2875; VY.HY = OJ = 16920;
            VY.HC = MedicalThresholdMax;
            VY.OC = 100000000;
            UJ.C = 37790; UJ.A = 7245; UJ.V = 1000;
            // Education amount: 400 a month full time, 120 part time.
            XJ.C = 400; XJ.A = 120; XJ.V = 5000;
        }

        protected override double KYY => 7245;
        protected override double SYY => 37790;
        protected override double UYY => 16766 + 4908;
        protected override double XYY => 6966 + 4908;

        protected override double YO(double taxableIncome)
        {
            double rate = LY.V <= LY.Z ? 5.9 : LY.V <= LY.IY ? 8.6 : LY.V <= LY.WY ? 12.2 : 14.05;
            return rate + base.YO(taxableIncome);
        }

        public override string QH => JVL.V(989);
        protected override double YIY => 0.1405;
        protected override double CIY => 0.059;
        protected override double AIY => 0.115;
        protected override double VIY => 0.06;
        protected override double GO => 47.05;

        protected override void Brackets(AMV pay)
        {
            pay.Z = 43137; pay.D = 2545;
            pay.IY = 86277; pay.FY = 6255;
            pay.WY = 140267; pay.KY = 12842;
        }

        protected override double[] Rates => new[] { 0.059, 0.086, 0.122, 0.1405 };
        // Credits at 5.9%, gifts above 200 at 14.05%.
        protected override double GiftRate => 0.1405;
        // The minimum tax carryover and the additional tax for minimum tax, both at 45% of the
        // federal amounts.
        protected override double MinimumTaxShare => 0.45;
    }
}
