/*
 * Supplies the WFL base with fixed amounts and rates and fills row N of the P428 table with a
 * chained computation. The constructor loads numeric settings into base-held members such as BJ,
 * VY, UJ and XJ, and many overridden properties either return constants or forward to fields of
 * LY, UY, XY and PY. KO clears the row and related LY and WY strings. VYY runs GYY and XIC,
 * derives and caps amounts, totals them, runs pay.V through a three-band step, and calls FBY, SBY
 * and XKY in that order. UO counts qualifying dependant rows, and VO intercepts two keys to
 * refresh WY.AY and sync a flag before deferring to the base.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using ZenleRex.TaxEngine2019;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    public class CSW : WFL
    {
        /// <summary>
        /// Only read in VYY, where it is multiplied by SKY to give pay.KC.
        /// </summary>
        private double basicPersonalAmount = 9160;
        /// <summary>
        /// Source of pay.UC in VYY. It is passed through NVY with SKY when Z.DC is false and used
        /// unchanged otherwise; spouseAmountLimit, returned by QYY, holds the same figure.
        /// </summary>
        private double spouseAmountBase = 8558;
        /// <summary>
        /// Upper bound for pay.NC after ZVY(pay.UC, pay.XC); in the Z.DC case the cap is applied
        /// before SKY scaling.
        /// </summary>
        private double spouseAmountMax = 7780;
        /// <summary>
        /// Scaled by SKY through NVY and used as the ceiling on pay.GC, which otherwise takes VY.N.
        /// </summary>
        private double eligibleDependantMax = 7780;
        /// <summary>
        /// Ceiling on pay.WA in VYY; the constructor writes the same figure to VY.HC.
        /// </summary>
        private double medicalThresholdMax = 1678;
        /// <summary>
        /// Taken off pay.DV through ZVY before the 0.1 factor that yields pay.JV.
        /// </summary>
        private double surtaxThreshold = 12500;
        /// <summary>
        /// Returned by KYY; the constructor also writes this figure to UJ.A.
        /// </summary>
        private double ageAmount = 3764;
        /// <summary>
        /// Returned by SYY; the constructor also writes this figure to UJ.C.
        /// </summary>
        private double ageAmountThreshold = 28019;
        private double spouseAmountLimit = 8558;
        private double infirmDependantLimit = 7412;
        private double caregiverIncomeLimit = 14399;

        /// <summary>
        /// Runs the base constructor with C and A first, then overwrites base-held settings. VYY
        /// relies on UJ.V (1000) as the cap for pay.ZF, and MJ, TJ, HJ and OJ repeat the values
        /// given to VY.NY, VY.GY, VY.EY and VY.HY.
        /// </summary>
        public CSW(XAL C, int A) : base(C, A)
        {
            BJ.C = 1150d;
            BJ.A = 500d;
            BJ.V = 0d;
            BJ.W = 0.75d;
            BJ.L = 0d;
            BJ.P = 100d;
            BJ.K = 0.5d;
            BJ.S = 75d;
            BJ.Q = 550d;
            BJ.B = 0.3333d;
            BJ.U = 300d;

            VY.S = 0.15d;
            RJ = 2446d;
            ZJ = 2446d;
            VY.NY = 6890d;
            VY.GY = 4019d;
            VY.EY = 2354d;
            VY.HY = 10909d;
            MJ = 6890d;
            TJ = 4019d;
            HJ = 2354d;
            OJ = 10909d;
            VY.HC = 1678d;
            VY.OC = 100000000d;
            UJ.C = 28019d;
            UJ.A = 3764d;
            UJ.V = 1000d;
            XJ.C = 120d;
            XJ.A = 400d;
            XJ.V = 5000d;
            LY.FV = 0d;
            T.XY = 0d;
        }

        /// <summary>
        /// Zeroes the entered amounts on row N of P428 and sets its YW text. If row N of PS2 is not
        /// an NMV, it returns before clearing that row, the LY and WY strings and SO, so those keep
        /// their earlier values.
        /// </summary>
        public override void KO()
        {
            AMV PAY = Z.PA.P428.Rows[this.N] as AMV;
            PAY.EC = 0d;
            PAY.GF = 0d;
            PAY.TF = 0d;
            PAY.OF = 0d;
            PAY.HV = 0d;
            PAY.YW = JVL.V(391224);
            PAY.OF = 0d;
            PAY.HW = PAY.VL = 0d;
            NMV scheduleRow = Z.PA.PS2.Rows[this.N] as NMV;
            if (scheduleRow == null)
            {
                return;
            }
            scheduleRow.S = scheduleRow.Q = scheduleRow.P = scheduleRow.L = scheduleRow.V = scheduleRow.W = 0d;
            scheduleRow.U = scheduleRow.K = scheduleRow.B = 0d;
            LY.YF = "";
            LY.JC = "";
            LY.MC = "";
            LY.TC = "";
            WY.D = "";
            WY.M = "";
            WY.T = "";
            WY.O = "";
            // Goes through the SO setter, so this clears LY.FA.
            this.SO = 0d;
        }

        protected override double KYY
        {
            get
            {
                return this.ageAmount;
            }
        }

        protected override double SYY
        {
            get
            {
                return this.ageAmountThreshold;
            }
        }

        protected override double QYY
        {
            get
            {
                return this.spouseAmountLimit;
            }
        }

        protected override double BYY
        {
            get
            {
                return LY.GC;
            }
        }

        protected override double UYY
        {
            get
            {
                return this.infirmDependantLimit;
            }
        }

        protected override double XYY
        {
            get
            {
                return this.caregiverIncomeLimit;
            }
        }

        /// <summary>
        /// Backed by LY.FA rather than a field of this class, so writes through SO change LY
        /// directly.
        /// </summary>
        public override double SO
        {
            get
            {
                return LY.FA;
            }
            set
            {
                LY.FA = value;
            }
        }

        protected override double ZO()
        {
            return 0;
        }

        /// <summary>
        /// Adds a band figure to the base result, picked by where LY.V falls against LY.Z and
        /// LY.IY: at or below LY.Z it adds 9.8, up to LY.IY it adds 13.8, and above that 16.7. With
        /// LY.Z at 100 and LY.IY at 200, an LY.V of 150 adds 13.8.
        /// </summary>
        protected override double YO(double C)
        {
            double num = base.YO(C);
            double num2 = 0;
            if (LY.V <= LY.Z)
            {
                num2 = 9.8d;
            }
            else
            {
                if (LY.V <= LY.IY && LY.V > LY.Z)
                {
                    num2 = 13.8d;
                }
                else
                {
                    num2 = 16.7d;
                }
            }
            return num2 + num;
        }

        public override string QH
        {
            get
            {
                return JVL.V(5282);
            }
        }

        /// <summary>
        /// Sums thirteen cells of one table, one per column key built from the JVL.V(8070) prefix
        /// plus 9 through 21, then adds LY.DF, one further BAY cell and D.UC.
        /// </summary>
        protected override double FYY()
        {
            double num = 0;
            for (int i = 9; i <= 21; i++)
            {
                num += BAY(JVL.V(15769), JVL.V(8070) + Convert.ToString(i));
            }
            num += LY.DF;
            num += BAY(JVL.V(8197), JVL.V(13214));
            num += D.UC;
            return num;
        }

        protected override String SH
        {
            get
            {
                return JVL.V(391951);
            }
        }

        protected override double HIY
        {
            get
            {
                return LY.UL;
            }
        }

        /// <summary>
        /// YIY, CIY, AIY and VIY return literals that VYY also uses directly: 0.167 and 0.098 as
        /// its top and bottom band factors, and 0.105 and 0.0274 as the UIC arguments.
        /// </summary>
        protected override double YIY
        {
            get
            {
                return 0.167d;
            }
        }

        protected override double CIY
        {
            get
            {
                return 0.098d;
            }
        }

        /// <summary>
        /// Set-only, so values assigned here are stored in LY.FV and can only be read back through
        /// LY.
        /// </summary>
        protected override double FIY
        {
            set
            {
                LY.FV = value;
            }
        }

        protected override double AIY
        {
            get
            {
                return 0.105d;
            }
        }

        protected override double VIY
        {
            get
            {
                return 0.0274d;
            }
        }

        protected override double WIY
        {
            get
            {
                return LY.DW;
            }
        }

        protected override double LIY
        {
            get
            {
                return LY.OW;
            }
        }

        protected override double PIY
        {
            get
            {
                return UY.S;
            }
        }

        protected override double KIY
        {
            get
            {
                return XY.E;
            }
        }

        protected override double SIY
        {
            get
            {
                return LY.JF;
            }
        }

        protected override double QIY
        {
            get
            {
                return LY.TF;
            }
        }

        protected override double GO
        {
            get
            {
                return 51.37d;
            }
        }

        protected override double MH
        {
            get
            {
                return LY.YV;
            }
        }

        /// <summary>
        /// Builds a fresh list on every read. The first message is added when DVY holds, OVY on ZY
        /// is false and LY.VW is positive; the second when MIC holds and LY.DC is zero. Either,
        /// both or neither may appear.
        /// </summary>
        protected override System.Collections.Specialized.StringCollection FH
        {
            get
            {
                System.Collections.Specialized.StringCollection stringCollection = new System.Collections.Specialized.StringCollection();
                if (this.DVY && !this.OVY(this.ZY, JVL.V(391564)) && LY.VW > 0d)
                {
                    stringCollection.Add(BKW.Q(SKW.WARNING_23, JVL.V(30140)));
                }
                if (this.MIC && LY.DC == 0)
                {
                    stringCollection.Add(BKW.B(SKW.YoungChildrenAmount, JVL.V(30140), JVL.V(391579)));
                }
                return stringCollection;
            }
        }
        protected override bool AH
        {
            get
            {
                return this.OVY(LY, JVL.V(391256));
            }
        }

        /// <summary>
        /// Writes one of two texts to LY.YW depending on C.
        /// </summary>
        public override void AO(bool C)
        {
            if (C)
            {
                LY.YW = JVL.V(1009);
                return;
            }
            LY.YW = JVL.V(3930);
        }

        protected override double OIY()
        {
            return PY.SC;
        }

        protected override double IYY()
        {
            return PY.JF;
        }

        /// <summary>
        /// Returns EY.QY plus EY.UY when EY.QY does not exceed LY.Z. Above LY.Z it substitutes NVY
        /// of PY.CV with the fixed factor and then adds EY.UY. AYY has the same shape using O and
        /// LY.
        /// </summary>
        protected override double YYY()
        {
            double qy = EY.QY;
            if (qy > LY.Z)
            {
                return this.NVY(PY.CV, 10.204081632653061d) + EY.UY;
            }
            return qy + EY.UY;
        }

        /// <summary>
        /// Totals five PY amounts, GY.UC and one RC269 cell looked up through EPY.
        /// </summary>
        protected override double CYY()
        {
            return PY.KC + PY.UF + PY.XF + PY.RF + PY.YA + GY.UC + this.EPY.JV((System.Data.DataTable)this.EPY.PA.RC269, JVL.V(13214));
        }

        public override void PO(bool C)
        {
        }

        protected override double AYY
        {
            get
            {
                if (O.QY > LY.Z)
                {
                    return this.NVY(LY.CV, 10.204081632653061d) + O.UY;
                }
                return O.QY + O.UY;
            }
        }

        /// <summary>
        /// Sets WY.AY to 500 only when D.XC is positive and copies it to T.XY, so the two stay
        /// equal. VO calls this before handling its two keys.
        /// </summary>
        protected override void PYY()
        {
            if (D.XC > 0d)
            {
                WY.AY = 500d;
            }
            else
            {
                WY.AY = 0d;
            }
            T.XY = WY.AY;
        }

        /// <summary>
        /// GYY runs before the row lookup, so it runs even when row N is not an AMV and the rest is
        /// skipped. The band edges and base amounts are written to the row on every run, before
        /// pay.V is compared with them.
        /// </summary>
        protected override void VYY()
        {
            this.GYY();
            AMV pay = this.Z.PA.P428.Rows[this.N] as AMV;
            if (pay == null)
            {
                return;
            }
            this.XIC();
            pay.Z = 31984d;
            pay.D = 3134d;
            pay.IY = 63969d;
            pay.FY = 7548d;
            bool dc = this.Z.DC;
            float sky2 = this.SKY;
            double num = 0;
            pay.V = O.QY;
            pay.KC = this.basicPersonalAmount * sky2;
            pay.SC = VY.B;
            num = VY.N;
            // pay.GC takes the smaller of VY.N and the scaled eligibleDependantMax.
            double num2 = this.NVY(this.eligibleDependantMax, sky2);
            pay.GC = ((num > num2) ? num2 : num);
            // When OVY on this key is false, pay.EC is replaced by VY.YY unless EAY reports them
            // as matching. When it is true, the entered value is kept, but lowered to VY.YY if
            // larger and Z.WA is false. The GF and TF blocks below follow the same pattern with
            // VY.RY and IM.
            if (!this.OVY(pay, JVL.V(390923)))
            {
                if (!this.EAY(pay.EC, VY.YY))
                {
                    pay.EC = VY.YY;
                }
            }
            else if (pay.EC > VY.YY && !this.Z.WA)
            {
                pay.EC = VY.YY;
            }
            if (!this.OVY(pay, JVL.V(390942)))
            {
                if (!this.EAY(pay.GF, VY.RY))
                {
                    pay.GF = VY.RY;
                }
            }
            else if (pay.GF > VY.RY && !this.Z.WA)
            {
                pay.GF = VY.RY;
            }
            // pay.JF comes from VY.MY when VAY() is under 18, else from VY.NY when D.HC is
            // positive, else zero. It is then passed through NVY with KKY.
            if (this.VAY() < 18)
            {
                pay.JF = VY.MY;
            }
            else if (D.HC > 0d)
            {
                pay.JF = VY.NY;
            }
            else
            {
                pay.JF = 0d;
            }
            pay.JF = this.NVY(pay.JF, this.KKY);
            if (!this.OVY(pay, JVL.V(390961)))
            {
                if (!this.EAY(pay.TF, this.IM))
                {
                    pay.TF = this.IM;
                }
            }
            else if (pay.TF > this.IM)
            {
                if (!this.Z.WA)
                {
                    pay.TF = this.IM;
                }
            }
            pay.KA = VY.TC;
            pay.UF = D.FC;
            pay.XF = D.WC;
            pay.RF = D.SC;
            pay.ZF = D.TC;
            // Caps pay.ZF at UJ.V, which the constructor sets to 1000, so a D.TC of 1500 becomes
            // 1000.
            if (pay.ZF > UJ.V)
            {
                pay.ZF = UJ.V;
            }
            pay.IA = D.CF;
            pay.YA = this.SVY((System.Data.DataTable)this.Z.PA.PS11, JVL.V(4936));
            // The PS2 amount is scaled by SKY only when Z.DC is true.
            pay.AA = this.NVY(this.BAY((System.Data.DataTable)this.Z.PA.PS2, JVL.V(7592)), this.Z.DC ? sky2 : 1d);
            pay.EA = this.BAY((System.Data.DataTable)this.Z.PA.UserSchedule9, JVL.V(3726));
            pay.JA = this.BAY((System.Data.DataTable)this.Z.PA.UserSchedule9, JVL.V(4727));
            // pay.OF is capped at 500 but not otherwise assigned here; KO resets it to zero.
            if (pay.OF > 500d)
            {
                pay.OF = 500d;
            }
            // Three-band step on pay.V. In the lowest band, the amount less pay.P goes through NVY
            // with 0.098 and pay.Q is added. In the middle band, the excess over 31984 uses 0.138
            // plus 3134; above 63969, the excess uses 0.167 plus 7548. For a pay.V of 50000 the
            // middle band applies: 18016 goes to NVY, 3134 is added, and the result lands in
            // pay.CV.
            if (pay.V <= pay.Z)
            {
                pay.L = pay.V;
                pay.K = pay.L - pay.P;
                pay.S = this.NVY(pay.K, 0.098d);
                pay.B = pay.S + pay.Q;
                pay.CV = pay.B;
            }
            else
            {
                if (pay.V <= pay.IY && pay.V > pay.Z)
                {
                    pay.R = pay.V;
                    pay.N = pay.R - pay.Z;
                    pay.E = this.NVY(pay.N, 0.138d);
                    pay.M = pay.E + pay.D;
                    pay.CV = pay.M;
                }
                else
                {
                    pay.O = pay.V;
                    pay.YY = pay.O - pay.IY;
                    pay.CY = this.NVY(pay.YY, 0.167d);
                    pay.AY = pay.CY + pay.FY;
                    pay.CV = pay.AY;
                }
            }
            // When Z.DC is false, SKY is applied here to pay.UC; when true, it is applied later to
            // pay.NC after the spouseAmountMax cap. Either way pay.NC is scaled once in the DVY
            // branch.
            if (!dc)
            {
                pay.UC = this.NVY(this.spouseAmountBase, sky2);
            }
            else
            {
                pay.UC = this.spouseAmountBase;
            }
            if (this.DVY)
            {
                pay.XC = D.EY;
                pay.RC = this.ZVY(pay.UC, pay.XC);
                pay.NC = ((pay.RC > this.spouseAmountMax) ? this.spouseAmountMax : pay.RC);
                if (dc)
                {
                    pay.NC = this.NVY(pay.NC, sky2);
                }
                // A false HV zeroes pay.NC whatever amount was computed above.
                if (!this.HV)
                {
                    pay.NC = 0d;
                }
            }
            else
            {
                pay.NC = (pay.XC = 0d);
            }
            // At most one of pay.GC and pay.NC stays nonzero. pay.GC is kept, and pay.NC cleared,
            // only when pay.GC is larger and D.JY exceeds D.GY; otherwise pay.GC is cleared.
            if (pay.GC > pay.NC && D.JY > D.GY)
            {
                pay.NC = 0d;
            }
            else
            {
                pay.GC = 0d;
            }
            // A negative YY.PY adds its size to E.FC before the 0.03 factor. E.FC 40000 with YY.PY
            // −2000 gives 42000 × 0.03 = 1260, under the cap; 60000 gives 1800, capped to 1678.
            num = E.FC;
            if (YY.PY < 0d)
            {
                num -= YY.PY;
            }
            num *= 0.03d;
            pay.WA = ((num < this.medicalThresholdMax) ? num : this.medicalThresholdMax);
            pay.VA = D.SF;
            pay.PA = this.ZVY(pay.VA, pay.WA);
            pay.BA = pay.PA + pay.KA;
            // pay.DC is reset from GIC(true) unless OVY on WY for this key holds; with Z.OC set,
            // that reset needs E.FC at most IY.MY. In every case it is then capped at num3. pay.DF
            // is the count times 100, so 2 gives 200.
            int num3 = this.GIC(true);
            if (!this.OVY(WY, JVL.V(7470)))
            {
                pay.DC = 0;
                if (!this.Z.OC || (this.Z.OC && E.FC <= IY.MY))
                {
                    pay.DC = num3;
                }
            }
            if (pay.DC > num3)
            {
                pay.DC = num3;
            }
            pay.DF = (double)pay.DC * 100d;
            num = pay.KC;
            num += pay.SC;
            num += pay.NC;
            num += pay.GC;
            // pay.ZL keeps the subtotal of the first four amounts; pay.GL is the total before
            // pay.BA and the RC269 cell are added.
            pay.ZL = num;
            num += pay.EC;
            num += pay.DF;
            num += pay.UF;
            num += pay.XF;
            num += pay.RF;
            num += D.UC;
            num += pay.ZF;
            num += pay.GF;
            num += pay.JF;
            num += pay.TF;
            num += pay.OF;
            num += pay.IA;
            num += pay.YA;
            num += pay.QF;
            num += pay.AA;
            pay.GL = num;
            num += pay.BA;
            num += this.BAY((System.Data.DataTable)this.Z.PA.RC269, JVL.V(13214));
            pay.RA = num;
            // The full total and two UserSchedule9 cells go through NVY with the bottom and top
            // band factors, and their sum becomes pay.YV.
            pay.GA = this.NVY(num, 0.098d);
            pay.DA = this.NVY(pay.EA, 0.098d);
            pay.TA = this.NVY(pay.JA, 0.167d);
            pay.OA = pay.DA + pay.TA;
            pay.YV = pay.GA + pay.OA;
            pay.VV = pay.FV + pay.CV;
            pay.PV = pay.YV;
            pay.DL = this.ZVY(pay.VV, pay.PV);
            pay.UV = M.S;
            // The UIC arguments match AIY and VIY; pay.UV, and pay.GV below, each go through NVY
            // with 0.575.
            pay.SV = this.UIC(0.105d, 0.0274d);
            pay.XV = this.NVY(pay.UV, 0.575d);
            pay.RV = pay.SV + pay.XV;
            pay.ZV = this.ZVY(pay.DL, pay.RV);
            // pay.GV is read from T691 only when RAY holds for another T691 cell; otherwise it is
            // zero.
            if (this.RAY(this.BAY((System.Data.DataTable)this.Z.PA.T691, JVL.V(5893))))
            {
                pay.GV = this.BAY((System.Data.DataTable)this.Z.PA.T691, JVL.V(391504));
            }
            else
            {
                pay.GV = 0d;
            }
            pay.EV = this.NVY(pay.GV, 0.575d);
            pay.DV = pay.ZV + pay.EV;
            // pay.JV applies 0.1 through NVY to ZVY of pay.DV and 12500.
            pay.JV = this.NVY(this.ZVY(pay.DV, this.surtaxThreshold), 0.1d);
            pay.TV = pay.DV + pay.JV;
            // The order of the pay.HV updates matters. A value without DVY is cleared, and YL is
            // reset with a message when it equals one key. Z.OC then replaces pay.HV with the P428
            // figure from EPY, and Z.DC finally zeroes it, so Z.DC wins over Z.OC.
            if (this.RAY(pay.HV) && !this.DVY)
            {
                pay.HV = 0d;
                if (this.YL.Equals(JVL.V(14078)))
                {
                    this.Z.JW(KKW.V, SKW.NotMarriedField, JVL.V(15604), JVL.V(30140));
                    this.YL = "";
                }
            }
            if (this.Z.OC)
            {
                pay.HV = this.EPY.JV((System.Data.DataTable)this.EPY.PA.P428, JVL.V(23730));
            }
            if (this.Z.DC)
            {
                pay.HV = 0d;
            }
            pay.IW = this.ZVY(pay.TV, pay.HV);
            // WY.Z is built as WY.R plus WY.K, each a ZVY of a sum and a deduction; pay.QW takes
            // it further down.
            WY.S = this.ZVY(TPY, this.ZY.DC);
            WY.Q = IY.HY;
            WY.B = WY.S + WY.Q;
            WY.U = IY.TY;
            WY.R = this.ZVY(WY.B, WY.U);
            WY.V = this.ZVY(E.WC, this.LSY);
            WY.W = E.E;
            WY.L = WY.V + WY.W;
            WY.P = YY.E;
            WY.K = this.ZVY(WY.L, WY.P);
            WY.Z = WY.R + WY.K;
            // Writes a fixed value to a cell when VAY() is under 19 and RAY is false for both D.JY
            // and LY.GC.
            if (this.VAY() < 19 && !this.RAY(D.JY) && !this.RAY(LY.GC))
            {
                this.Z.AV(JVL.V(15769), JVL.V(391256), (object)JVL.V(13188));
            }
            // The fixed amounts are assigned only when OVY on pay for this key holds; otherwise
            // all seven are zeroed together with pay.AW. The flag, Z.NC or Z.DC, removes pay.FW,
            // pay.VW and pay.LW.
            if (this.OVY(pay, JVL.V(391256)))
            {
                bool flag = this.Z.NC || this.Z.DC;
                if (!flag)
                {
                    pay.FW = 350d;
                }
                else
                {
                    pay.FW = 0d;
                }
                pay.WW = (this.RAY(D.ZY) ? 250 : 0);
                if (this.JVY)
                {
                    if (this.OVY(ZY, JVL.V(391564)) | flag)
                    {
                        pay.VW = 0d;
                    }
                    else
                    {
                        pay.VW = 350d;
                    }
                    // pay.PW is 250 when WAY() is at least 65, and only under JVY.
                    pay.PW = (double)((this.WAY() >= 65) ? 250 : 0);
                }
                else
                {
                    pay.VW = 0d;
                    pay.PW = 0d;
                }
                if (flag)
                {
                    pay.LW = 0d;
                }
                else
                {
                    // pay.LW needs flag false, RAY on pay.GC and NAY on pay.VW.
                    if (this.RAY(pay.GC) && this.NAY(pay.VW))
                    {
                        pay.LW = 350d;
                    }
                    else
                    {
                        pay.LW = 0d;
                    }
                }
                // pay.AW takes UO when it is zero or more and is forced to zero under Z.DC. pay.KW
                // is 300 per count. For example, FW 350, WW 250 and two counted give pay.SW = 350
                // + 250 + 600 = 1200 when the others are zero.
                pay.AW = 0;
                int uo = this.UO;
                if (uo >= 0)
                {
                    pay.AW = uo;
                }
                else if (this.Z.OC)
                {
                    pay.AW = 0;
                }
                if (this.Z.DC)
                {
                    pay.AW = 0;
                }
                pay.KW = (double)pay.AW * 300d;
                pay.SW = pay.FW + pay.WW + pay.VW + pay.PW + pay.LW + pay.KW;
            }
            else
            {
                pay.KW = (pay.SW = (pay.PW = (pay.WW = (pay.VW = (pay.LW = (pay.FW = 0d))))));
                pay.AW = 0;
            }
            pay.QW = WY.Z;
            // pay.XW is ZVY of pay.QW and 17000, and pay.RW runs it through NVY with 0.05. pay.NW
            // then takes pay.RW off pay.SW, and pay.EW takes pay.NW off pay.IW.
            pay.UW = 17000d;
            pay.XW = this.ZVY(pay.QW, pay.UW);
            pay.RW = this.NVY(pay.XW, 0.05d);
            pay.NW = this.ZVY(pay.SW, pay.RW);
            pay.EW = this.ZVY(pay.IW, pay.NW);
            pay.MW = VY.YF;
            // pay.TW is computed first without pay.DW and handed to FBY. Only afterwards is pay.DW
            // read and pay.TW recomputed net of it, so FBY receives the figure before pay.DW is
            // taken off.
            pay.JW = pay.EW;
            pay.TW = this.ZVY(pay.JW, pay.MW);
            this.FBY(pay.TW);
            pay.DW = this.BAY(JVL.V(3654), JVL.V(391017));
            pay.JW = this.ZVY(pay.EW, pay.DW);
            pay.TW = this.ZVY(pay.JW, pay.MW);
            // The sum of pay.HW and pay.VL is capped at 7000; KO zeroes both inputs.
            pay.WL = pay.HW + pay.VL;
            if (pay.WL > 7000d)
            {
                pay.WL = 7000d;
            }
            pay.OW = this.ZVY(pay.TW, pay.WL);
            // SBY runs between pay.OW and pay.YL, and XKY runs last, after every row field is set.
            this.SBY();
            pay.YL = this.ZVY(pay.NW, pay.TV);
            this.XKY();
        }

        /// <summary>
        /// Counts dependant rows for which RC() is false and that pass the checks below, starting
        /// from zero, so the result is never negative.
        /// </summary>
        protected override int UO
        {
            get
            {
                int num = 0;
                string text = this.Z.OV((System.Data.DataTable)this.Z.PA.FS5, JVL.V(8079));
                string text2 = this.Z.OV((System.Data.DataTable)this.Z.PA.FS5, JVL.V(8092));
                foreach (object obj in this.Z.PA.Dependant.Rows)
                {
                    OEV dependant = (DataRow)obj as OEV;
                    if (!dependant.RC())
                    {
                        // Only a dependant whose L is exactly eight characters counts. Its first
                        // four characters are parsed by Convert.ToInt32, which throws on
                        // non-digits. A difference of 18 from XAL.A still counts; 19 does not.
                        if (dependant.L.Length == 8)
                        {
                            int num2 = Convert.ToInt32(dependant.L.Substring(0, 4));
                            if (XAL.A - num2 <= 18)
                            {
                                // Rows where OC() is false and B is non-empty are skipped, as are
                                // rows whose P and K match the two FS5 values read above.
                                if (!dependant.OC() && dependant.B.Length != 0)
                                {
                                    continue;
                                }
                                if (dependant.P.Equals(text) && dependant.K.Equals(text2))
                                {
                                    continue;
                                }
                                num++;
                            }
                        }
                    }
                }
                return num;
            }
        }

        /// <summary>
        /// For either of two keys, refreshes WY.AY through PYY. When Z.OC is set and A is the
        /// JVL.V(7470) key, it writes one of two texts back with Z.HA set to true, also clearing
        /// LY.DC and another cell when OVY holds. Those keys then go to base.VO as a single fixed
        /// key; any other C goes unchanged.
        /// </summary>
        public override bool VO(string C, string A, int V)
        {
            if (C == JVL.V(5349) || C == JVL.V(29760))
            {
                this.PYY();
                if (this.Z.OC && A.Equals(JVL.V(7470)))
                {
                    bool ha = this.Z.HA;
                    this.Z.HA = true;
                    if (this.OVY(this.WY, JVL.V(7470)))
                    {
                        this.Z.YF.AV(JVL.V(5349), JVL.V(7470), (object)JVL.V(1009));
                        if (LY.DC != 0)
                        {
                            LY.DC = 0;
                        }
                        this.Z.YF.AV(JVL.V(15769), JVL.V(391588), (object)0);
                    }
                    else
                    {
                        this.Z.YF.AV(JVL.V(5349), JVL.V(7470), (object)JVL.V(3930));
                    }
                    // Restores the saved Z.HA, so the temporary true lasts only for the writes
                    // above.
                    this.Z.HA = ha;
                }
                return base.VO(JVL.V(15769));
            }
            return base.VO(C);
        }
    }
}
