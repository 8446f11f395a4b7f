/*
 * Fills one P428 form row (index N) and its P428WS worksheet row from engine tables, as the WFL
 * subclass that supplies this form's rates, fixed amounts and line formulas. VYY is the central
 * pass: it sets the bracket thresholds, builds the spouse amount, copies credit amounts onto the
 * form, picks the tax bracket, sums the credits and then runs CalculateTaxReductions twice.
 * CalculateTaxReductions in turn drives CalculateNST1285 and the NST225Credit and NST224Credit
 * getters, which also write their own rows. VO reruns VYY when PS2, AMSP2 or AMSP2AGI changes, and
 * handles the ApartmentComplex flag for UserInfo and RC269 before deferring to the base. MYY, HYY
 * and ICY scale their fixed amounts by share only when QKY is set, and multiply their result by
 * factor, which is KKY only when Z.DC marks the return as prorated.
 */
namespace A
{
    using ZenleRex.TaxEngine2019;
    using System;
    using System.Collections.Specialized;
    using System.Data;

    /// <summary>
    /// Most overrides return a fixed rate or a field of the LY, D, E, XY or UY tables; the real
    /// work is in VYY and the worksheet helpers below it.
    /// </summary>
    public class HKW : WFL
    {
        /// <summary>
        /// Seeds inherited fields before any calculation: BJ is zeroed field by field and UJ, VY
        /// and XJ get fixed amounts. UJ.A reads the static AgeAmountMax, which already holds 5606
        /// here because static field initializers run before the first instance constructor.
        /// </summary>
        public HKW(XAL engine, int index) : base(engine, index)
        {
            BJ.C = 0.0;
            BJ.A = 0.0;
            BJ.V = 0.0;
            BJ.W = 0.0;
            BJ.L = 0.0;
            BJ.P = 0.0;
            BJ.K = 0.0;
            BJ.S = 0.0;
            BJ.Q = 0.0;
            BJ.B = 0.0;
            BJ.U = 0.0;
            RJ = 2798.0;
            ZJ = 4898.0;
            UJ.C = 37790.0;
            UJ.A = AgeAmountMax;
            // UJ.V (1173) is the cap VYY later applies to form.ZF.
            UJ.V = 1173.0;
            VY.S = 0.15;
            VY.NY = 7341.0;
            VY.GY = 3449.0;
            VY.EY = 2346.0;
            VY.HY = 10790.0;
            // MJ, TJ, HJ and OJ repeat the four VY values set just above (7341, 3449, 2346,
            // 10790).
            MJ = 7341.0;
            TJ = 3449.0;
            HJ = 2346.0;
            OJ = 10790.0;
            // 1637 is the same figure as MedicalThresholdMax, the cap on the medical threshold in
            // VYY.
            VY.HC = 1637.0;
            VY.OC = 100000000.0;
            XJ.C = 60.0;
            XJ.A = 200.0;
            XJ.V = 5000.0;
        }

        protected override System.Collections.Specialized.StringCollection CH
        {
            get
            {
                // Keeps every base message and appends up to two warnings: one when LY.SL exceeds
                // the PS401 TaxableNetIncome value, one under the combined test below.
                System.Collections.Specialized.StringCollection messages = base.CH;
                if (this.LY.SL > this.BAY("PS401", "TaxableNetIncome"))
                {
                    messages.Add(BKW.Q(SKW.F5898F340, "WARNING"));
                }
                bool excluded;
                // excluded is true only when DVY holds, IY.FL() is false and IY.FC is exactly "S";
                // every other mix leaves it false.
                if ((!this.DVY || this.IY.FL()) || !this.IY.FC.Equals("S"))
                {
                    excluded = false;
                }
                else
                {
                    excluded = true;
                }
                double num = this.BAY(this.Z.PA.UserSchedule9, "ScheduleIQ52022");
                // The second warning needs all four: RAY of LY.SL, NAY of YY.HY, not excluded, and
                // TAY of the Schedule 9 value against LY.SL.
                if (((this.RAY(this.LY.SL) && this.NAY(this.YY.HY)) && !excluded) && this.TAY(num, this.LY.SL))
                {
                    messages.Add(BKW.Q(SKW.F5898F141, "WARNING"));
                }
                return messages;
            }
        }

        protected override System.Collections.Specialized.StringCollection FH
        {
            get
            {
                // Starts from an empty collection rather than the base list, so only the three
                // checks below can fill it.
                System.Collections.Specialized.StringCollection messages = new System.Collections.Specialized.StringCollection();
                if (this.DVY && !this.OVY(this.ZY, JVL.V(391564)) && (this.LY.FW > 0.0))
                {
                    messages.Add(BKW.Q(SKW.WARNING_23, JVL.V(29952)));
                }
                if (this.MIC && (this.LY.DC == 0))
                {
                    messages.Add(BKW.B(SKW.YoungChildrenAmount, JVL.V(29952), JVL.V(391579)));
                }
                // Fires when the D fields and LY.KL disagree: either D.XC or D.ZC passes RAY while
                // LY.KL passes NAY, or both D fields pass NAY while LY.KL passes RAY.
                if (((this.RAY(this.D.XC) || this.RAY(this.D.ZC)) && this.NAY(this.LY.KL)) || ((this.NAY(this.D.XC) && this.NAY(this.D.ZC)) && this.RAY(this.LY.KL)))
                {
                    messages.Add(BKW.S(SKW.NS428FireFighter));
                }
                return messages;
            }
        }

        protected override double CIY
        {
            get
            {
                // 0.0879 is also the lowest bracket rate in VYY and the rate that turns the credit
                // total into form.ZA.
                return 0.0879;
            }
        }

        protected override double AIY
        {
            get
            {
                // 0.0885 is the first argument VYY passes to UIC for LY.PV; VIY's 0.0299 is the
                // second.
                return 0.0885;
            }
        }

        protected override double CYY()
        {
            // Seven EPY.JV lookups are added: five P428 fields, S5571 from UserFederalTax and
            // ACGERTC from RC269.
            return (((((this.EPY.JV(this.EPY.PA.P428, "S8812") + this.EPY.JV(this.EPY.PA.P428, "S5811")) + this.EPY.JV(this.EPY.PA.P428, "S2444")) + this.EPY.JV(this.EPY.PA.P428, "S2457")) + this.EPY.JV(this.EPY.PA.P428, "S8861")) + this.EPY.JV(this.EPY.PA.UserFederalTax, "S5571")) + this.EPY.JV(this.EPY.PA.RC269, "ACGERTC");
        }

        protected override double FYY()
        {
            double num = 0.0;
            // Loop runs i = 9 through 20 (it stops before 0x15, that is 21), reading twelve fields
            // AdditionalDependentsStdClaimed9 to AdditionalDependentsStdClaimed20.
            for (int i = 9; i < 0x15; i++)
            {
                num += this.BAY("T8814", "AdditionalDependentsStdClaimed" + Convert.ToString(i));
            }
            // After the T8814 sum come LY.DF, the S5811 ACGERTC value and D.UC.
            num += this.LY.DF;
            num += this.BAY("S5811", "ACGERTC");
            return (num + this.D.UC);
        }

        protected override string SH
        {
            get
            {
                return "Move Years of Age Schedule To Top";
            }
        }

        private double YoungDependantsAmount
        {
            get
            {
                double num = 0.0;
                // Adds 500 per Dependant row whose RC() is false and whose L is exactly eight
                // characters, when XAL.A minus the number in L's first four characters is 18
                // (0x12) or less. Two such rows where that difference is 5 and 30 give 500. A
                // non-digit prefix makes Convert.ToInt32 throw.
                foreach (DataRow row in this.Z.PA.Dependant.Rows)
                {
                    TaxDataRep.OEV oev = row as TaxDataRep.OEV;
                    if (!oev.RC() && (oev.L.Length == 8))
                    {
                        int num2 = Convert.ToInt32(oev.L.Substring(0, 4));
                        if ((XAL.A - num2) <= 0x12)
                        {
                            num += 500.0;
                        }
                    }
                }
                return num;
            }
        }

        protected override double FIY
        {
            set
            {
                // Write-only: the value lands in LY.CV.
                this.LY.CV = value;
            }
        }

        protected override bool AH
        {
            get
            {
                return this.OVY(this.LY, "PassiveActivityLossCarryForward");
            }
        }

        protected override double GO
        {
            get
            {
                return 54.0;
            }
        }

        protected override double HIY
        {
            get
            {
                return this.LY.UL;
            }
        }

        protected override double IYY()
        {
            return this.EPY.JV(this.EPY.PA.P428, "S4865");
        }

        protected override double JYY
        {
            get
            {
                return this.E.FC;
            }
        }

        protected override double KIY
        {
            get
            {
                return this.XY.E;
            }
        }

        protected override double KYY
        {
            get
            {
                // KYY, QYY, SYY, UYY and XYY expose the static age and dependant figures declared
                // at the end of the class.
                return HKW.AgeAmount;
            }
        }

        protected override double LIY
        {
            get
            {
                return this.LY.VL;
            }
        }

        protected override double OIY()
        {
            return this.EPY.JV(this.EPY.PA.P428, "S8829");
        }

        protected override bool OYY
        {
            get
            {
                return true;
            }
        }

        protected override double PIY
        {
            get
            {
                return this.UY.S;
            }
        }

        public override string QH
        {
            get
            {
                return "Remove R&E and Move/Preserve Moving Expense, Moving Expense Priority Order";
            }
        }

        protected override double QIY
        {
            get
            {
                return this.LY.TF;
            }
        }

        protected override double QYY
        {
            get
            {
                return HKW.DependantBaseAmount;
            }
        }

        protected override double BYY
        {
            get
            {
                return this.LY.GC;
            }
        }

        protected override double SIY
        {
            get
            {
                return this.LY.JF;
            }
        }

        protected override double SYY
        {
            get
            {
                return HKW.AgeIncomeThreshold;
            }
        }

        protected override double UYY
        {
            get
            {
                return HKW.DependantAmount;
            }
        }

        protected override double VIY
        {
            get
            {
                return 0.0299;
            }
        }

        protected override double WIY
        {
            get
            {
                return this.LY.TV;
            }
        }

        protected override double XYY
        {
            get
            {
                return HKW.DependantIncomeThreshold;
            }
        }

        protected override double YIY
        {
            get
            {
                return 0.21;
            }
        }

        protected override double YYY()
        {
            // When EY.QY exceeds LY.Z, the result uses NVY of PY.YV with the constant
            // 11.376564277588168 in place of EY.QY; EY.UY is added in both cases.
            double qy = this.EY.QY;
            if (qy > this.LY.Z)
            {
                return (this.NVY(this.PY.YV, 11.376564277588168) + this.EY.UY);
            }
            return (qy + this.EY.UY);
        }

        protected override double AYY
        {
            get
            {
                // Same choice as YYY, but on the O table and LY.YV instead of EY and PY.YV.
                if (this.O.QY > this.LY.Z)
                {
                    return (this.NVY(this.LY.YV, 11.376564277588168) + this.O.UY);
                }
                return (this.O.QY + this.O.UY);
            }
        }

        protected override void HYY(double share, double factor)
        {
            // Writes the age lines of this person's P428WS row; N selects both the worksheet row
            // and, in VYY, the P428 form row.
            TaxDataRep.VMV edits = this.Z.PA.P428WS.Rows[this.N] as TaxDataRep.VMV;
            // Supplement R and its threshold N scale by share only when QKY is set; otherwise they
            // stay at the full static amounts.
            edits.R = this.NVY(HKW.AgeSupplement, (!this.QKY) ? 1.0 : share);
            edits.N = this.NVY(HKW.AgeSupplementThreshold, (!this.QKY) ? 1.0 : share);
            // Income base Z is O.QY plus ZY.BA, and ZY.BA is IY.QY only for a prorated return,
            // else 0.
            edits.Z = this.O.QY + this.ZY.BA;
            edits.E = this.ZVY(edits.Z, edits.N);
            edits.D = this.NVY(edits.E, HKW.AgeSupplementRate);
            edits.M = this.ZVY(edits.R, edits.D);
            // factor is applied to the reduced supplement before VY.B is added, so VY.B itself is
            // never scaled here.
            edits.M = this.NVY(edits.M, factor);
            edits.T = this.VY.B + edits.M;
            // The AgeAmountMax cap always scales by share, whether or not QKY is set.
            double datum = this.NVY(HKW.AgeAmountMax, share);
            if (edits.T > datum)
            {
                edits.T = datum;
            }
        }

        protected override void TYY()
        {
            TaxDataRep.VMV edits = this.Z.PA.P428WS.Rows[this.N] as TaxDataRep.VMV;
            // Clears the age result and its work values; the scaled supplement R and threshold N
            // keep their last values.
            edits.M = edits.T = 0.0;
            edits.Z = edits.E = edits.D = 0.0;
        }

        protected override void ICY(double share, double factor)
        {
            TaxDataRep.VMV edits = this.Z.PA.P428WS.Rows[this.N] as TaxDataRep.VMV;
            TaxDataRep.BDV edits2 = this.Z.PA.FS5.Rows[this.N] as TaxDataRep.BDV;
            // BY and UY start at zero on each call before the qualifying test decides their
            // values.
            edits.BY = edits.UY = 0.0;
            try
            {
                // The base amount QY is written even when the dependant does not qualify; the else
                // branch below leaves it untouched.
                edits.QY = this.NVY(this.QYY, (!this.QKY) ? 1.0 : share);

                // Dependant lines are computed only when the FS5 row's YF() is false, its M is
                // non-empty, JO holds and CYA.VUY accepts M; otherwise every derived field except
                // QY is zeroed.
                if ((!edits2.YF() && (edits2.M.Length != 0)) && this.JO && CYA.VUY(this.Z, edits2.M))
                {
                    edits.BY = edits2.IY;
                    // BY is the dependant's FS5 IY raised to at least DependantIncomeFloor times
                    // share; UY is then ZVY of QY and BY, capped at DependantAmountCap times
                    // share.
                    double limit = this.NVY(HKW.DependantIncomeFloor, share);
                    if (edits.BY < limit)
                    {
                        edits.BY = limit;
                    }
                    edits.UY = this.ZVY(edits.QY, edits.BY);
                    limit = this.NVY(HKW.DependantAmountCap, share);
                    if (edits.UY > limit)
                    {
                        edits.UY = limit;
                    }

                    edits.XY = this.NVY(HKW.DependantSupplement, (!this.QKY) ? 1.0 : share);
                    edits.ZY = this.NVY(HKW.DependantSupplementThreshold, (!this.QKY) ? 1.0 : share);

                    // RY uses the same income base as HYY and MYY: O.QY plus ZY.BA.
                    edits.RY = this.O.QY + this.ZY.BA;
                    edits.NY = this.ZVY(edits.RY, HKW.DependantSupplementThreshold);
                    edits.GY = this.NVY(edits.NY, 0.06);
                    edits.EY = this.ZVY(edits.XY, edits.GY);
                    // JY reads the FS5 IY again, without the floor that BY received.
                    edits.JY = edits2.IY;
                    edits.DY = this.ZVY(edits.EY, edits.JY);
                    edits.MY = edits.UY + edits.DY;

                    // The sum MY is capped at DependantAmountMax times share before factor
                    // applies, so with factor 0.5 a capped sum becomes half the scaled maximum.
                    double datum = this.NVY(HKW.DependantAmountMax, share);
                    if (edits.MY > datum)
                    {
                        edits.MY = datum;
                    }
                    edits.MY = this.NVY(edits.MY, factor);
                }
                else
                {
                    edits.DY = edits.MY = 0.0;
                    edits.JY = edits.EY = edits.GY = edits.NY = edits.RY = edits.BY = edits.UY = 0.0;

                }
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Mirrors ICY for the spouse, gated by DVY and HV and using D.EY as spouse income. Unlike
        /// MYY, HYY and ICY it never applies factor; VYY multiplies the resulting SY by KKY when
        /// copying it to form.NC.
        /// </summary>
        private void CalculateSpouseAmount(double share, double factor)
        {
            TaxDataRep.VMV edits = this.Z.PA.P428WS.Rows[this.N] as TaxDataRep.VMV;
            try
            {
                double limit;
                // Like the other base amounts, the spouse base is scaled by share alone.
                edits.O = this.NVY(HKW.SpouseBaseAmount, (!this.QKY) ? 1.0 : share);
                if (this.DVY && this.HV)
                {
                    // IY is D.EY raised to at least SpouseIncomeFloor times share; YY is ZVY of
                    // the base O and IY, capped at SpouseAmountCap times share.
                    edits.IY = this.D.EY;
                    limit = this.NVY(HKW.SpouseIncomeFloor, share);
                    if (edits.IY < limit)
                    {
                        edits.IY = limit;
                    }
                    edits.YY = this.ZVY(edits.O, edits.IY);
                    limit = this.NVY(HKW.SpouseAmountCap, share);
                    if (edits.YY > limit)
                    {
                        edits.YY = limit;
                    }
                    edits.CY = this.NVY(HKW.SpouseSupplement, (!this.QKY) ? 1.0 : share);
                    edits.AY = this.NVY(HKW.SpouseSupplementThreshold, (!this.QKY) ? 1.0 : share);
                    edits.FY = this.O.QY + this.ZY.BA;
                    edits.VY = this.ZVY(edits.FY, HKW.SpouseSupplementThreshold);
                    edits.WY = this.NVY(edits.VY, 0.06);
                    edits.LY = this.ZVY(edits.CY, edits.WY);
                    // PY reads D.EY again without the floor applied to IY.
                    edits.PY = this.D.EY;
                    edits.KY = this.ZVY(edits.LY, edits.PY);
                    edits.SY = edits.YY + edits.KY;
                    // The final spouse amount is capped at SpouseAmountMax times share, regardless
                    // of QKY.
                    limit = this.NVY(HKW.SpouseAmountMax, share);
                    if (edits.SY > limit)
                    {
                        edits.SY = limit;
                    }
                }
                else
                {
                    // When the gate fails every derived spouse field is zeroed, but the base O
                    // written above stays.
                    edits.KY = edits.SY = 0.0;
                    edits.PY = edits.LY = edits.WY = edits.VY = edits.FY = edits.YY = edits.IY = 0.0;
                }
            }
            catch (Exception exception)
            {
            }
        }

        protected override void MYY(double share, double factor)
        {
            // Computes the basic amount into worksheet U in three bands of O.QY. With share 1,
            // O.QY of 20000 takes the full BasicAmountMax, 80000 takes only BasicAmount, and 50000
            // falls to the middle band, where the supplement is reduced at SupplementReductionRate
            // on income above SupplementThreshold.
            TaxDataRep.VMV edits = this.Z.PA.P428WS.Rows[this.N] as TaxDataRep.VMV;
            edits.V = this.NVY(HKW.BasicAmount, (!this.QKY) ? 1.0 : share);
            edits.W = this.NVY(HKW.BasicSupplement, (!this.QKY) ? 1.0 : share);
            edits.P = this.NVY(HKW.SupplementThreshold, (!this.QKY) ? 1.0 : share);

            // Band choice reads O.QY alone; only the middle band's income L also includes ZY.BA.
            if (this.O.QY <= HKW.SupplementThreshold)
            {
                edits.U = this.NVY(HKW.BasicAmountMax, (!this.QKY) ? 1.0 : share);
            }
            else if (this.O.QY >= HKW.SupplementUpperThreshold)
            {
                edits.U = this.NVY(HKW.BasicAmount, (!this.QKY) ? 1.0 : share);
            }
            else
            {
                edits.L = this.O.QY + this.ZY.BA;
                edits.K = this.ZVY(edits.L, edits.P);
                edits.S = this.NVY(edits.K, HKW.SupplementReductionRate);
                edits.Q = this.ZVY(edits.W, edits.S);
                edits.B = edits.V + edits.Q;
                // The middle-band cap scales by share even when QKY is false.
                double datum = this.NVY(HKW.BasicAmountMax, share);
                if (edits.B > datum)
                {
                    edits.B = datum;
                }
                edits.U = edits.B;
            }
            // factor is applied last in all three bands; it is 1.0 unless VYY found a prorated
            // return.
            edits.U = this.NVY(edits.U, factor);
        }

        protected override void VYY()
        {
            // Z.DC marks a prorated return: it switches factor to KKY, adds IY.QY into the income
            // base through ZY.BA, scales PS2's value by share, caps the child count by months and
            // zeroes KL at the end.
            bool prorated = this.Z.DC;
            double factor = 1.0;
            float share = this.SKY;
            double total = 0.0;
            if (prorated)
            {
                factor = this.KKY;
                this.ZY.BA = this.IY.QY;
            }
            else
            {
                this.ZY.BA = 0.0;
            }
            this.GYY();
            TaxDataRep.VMV worksheet = this.Z.PA.P428WS.Rows[this.N] as TaxDataRep.VMV;
            TaxDataRep.AMV form = this.Z.PA.P428.Rows[this.N] as TaxDataRep.AMV;
            this.XIC();
            // Bracket thresholds and the tax on each lower bracket are written onto the form:
            // 29590, 59180, 93000 and 150000, with base taxes 2601, 7025, 12662 and 22637.
            form.Z = 29590.0;
            form.D = 2601.0;
            form.IY = 59180.0;
            form.FY = 7025.0;
            form.WY = 93000.0;
            form.KY = 12662.0;
            form.UY = 150000.0;
            form.ZY = 22637.0;
            // Run here so worksheet.SY is fresh when copied to form.NC; U, T and MY are read as
            // already stored in the worksheet row.
            this.CalculateSpouseAmount(share, factor);
            form.V = this.O.QY;
            form.KC = worksheet.U;
            form.SC = worksheet.T;
            // Multiplies by KKY directly, not by the local factor, which is 1.0 on a non-prorated
            // return.
            form.NC = this.NVY(worksheet.SY, this.KKY);
            form.GC = worksheet.MY;
            // When OVY is false for this form key, EC is reset to VY.YY unless EAY already holds
            // for the pair; when OVY is true the existing EC is kept but lowered to VY.YY if it is
            // larger and Z.WA is false. GF and TF below follow the same pattern with VY.RY and IM.
            if (!this.OVY(form, JVL.V(390923)))
            {
                if (!this.EAY(form.EC, this.VY.YY))
                {
                    form.EC = this.VY.YY;
                }
            }
            else if ((form.EC > this.VY.YY) && !this.Z.WA)
            {
                form.EC = this.VY.YY;
            }
            if (!this.OVY(form, JVL.V(390942)))
            {
                if (!this.EAY(form.GF, this.VY.RY))
                {
                    form.GF = this.VY.RY;
                }
            }
            else if ((form.GF > this.VY.RY) && !this.Z.WA)
            {
                form.GF = this.VY.RY;
            }
            // JF depends on VAY(): under 18 it takes VY.MY, otherwise VY.NY only if D.HC is
            // positive, else 0; the result is then scaled by KKY.
            if (this.VAY() < 18)
            {
                form.JF = this.VY.MY;
            }
            else if (this.D.HC > 0.0)
            {
                form.JF = this.VY.NY;
            }
            else
            {
                form.JF = 0.0;
            }
            form.JF = this.NVY(form.JF, this.KKY);
            if (!this.OVY(form, JVL.V(390961)))
            {
                if (!this.EAY(form.TF, this.IM))
                {
                    form.TF = this.IM;
                }
            }
            else if ((form.TF > this.IM) && !this.Z.WA)
            {
                form.TF = this.IM;
            }
            form.UF = this.D.FC;
            form.XF = this.D.WC;
            form.RF = this.D.SC;
            form.ZF = this.D.TC;
            // ZF is held to UJ.V, 1173 as set in the constructor.
            if (form.ZF > this.UJ.V)
            {
                form.ZF = this.UJ.V;
            }
            form.OF = this.D.CF;
            form.QV = this.M.S;
            form.IA = this.BAY(this.Z.PA.PS11, JVL.V(4936));
            // PS2's value is scaled by share only on a prorated return.
            form.FA = this.NVY(this.BAY(this.Z.PA.PS2, JVL.V(7592)), this.Z.DC ? share : 1.0);
            form.NA = this.BAY(this.Z.PA.UserSchedule9, JVL.V(3726));
            form.EA = this.BAY(this.Z.PA.UserSchedule9, JVL.V(4727));
            form.WV = this.YY.IY;
            // Five brackets: the excess of V over the bracket's lower threshold is rated and the
            // lower brackets' tax added, with the result always in YV. For V = 100000 the fourth
            // branch runs: LY = 100000 - 93000 = 7000, PY = NVY(7000, 0.175), SY = PY + 12662.
            if (form.V <= form.Z)
            {
                form.L = form.V;
                // The lowest bracket subtracts form.P and adds form.Q, neither of which this
                // method sets.
                form.K = form.L - form.P;
                form.S = this.NVY(form.K, 0.0879);
                form.B = form.S + form.Q;
                form.YV = form.B;
            }
            else if ((form.V <= form.IY) && (form.V > form.Z))
            {
                form.R = form.V;
                form.N = form.R - form.Z;
                form.E = this.NVY(form.N, 0.1495);
                form.M = form.E + form.D;
                form.YV = form.M;
            }
            else if ((form.V <= form.WY) && (form.V > form.IY))
            {
                form.O = form.V;
                form.YY = form.O - form.IY;
                form.CY = this.NVY(form.YY, 0.1667);
                form.AY = form.CY + form.FY;
                form.YV = form.AY;
            }
            else if ((form.V <= form.UY) && (form.V > form.WY))
            {
                form.VY = form.V;
                form.LY = form.VY - form.WY;
                form.PY = this.NVY(form.LY, 0.175);
                form.SY = form.PY + form.KY;
                form.YV = form.SY;
            }
            else
            {
                form.BY = form.V;
                form.XY = form.BY - form.UY;
                form.RY = this.NVY(form.XY, 0.21);
                form.NY = form.RY + form.ZY;
                form.YV = form.NY;
            }
            // Only one of GC and NC survives: NC is dropped when GC is larger and D.JY exceeds
            // D.GY; in every other case GC is dropped.
            if ((form.GC > form.NC) && (this.D.JY > this.D.GY))
            {
                form.NC = 0.0;
            }
            else
            {
                form.GC = 0.0;
            }
            // Medical threshold is 3% of E.FC plus the size of YY.PY when that is negative, capped
            // at 1637. With E.FC 40000 and YY.PY -2000, total is 42000 and VA is 1260.
            total = this.E.FC;
            if (this.YY.PY < 0.0)
            {
                total -= this.YY.PY;
            }
            total *= 0.03;
            form.VA = (total < HKW.MedicalThresholdMax) ? total : HKW.MedicalThresholdMax;
            form.PA = this.VY.TC;
            form.AA = this.D.SF;
            form.WA = this.ZVY(form.AA, form.VA);
            form.KA = form.WA + form.PA;
            // When OVY is false for WY's key, DC becomes the GIC(true) count if Z.OC is false or
            // E.FC is below IY.MY, and 0 otherwise; when OVY is true DC keeps its stored value.
            int children = this.GIC(true);
            if (!this.OVY(this.WY, JVL.V(7470)))
            {
                form.DC = 0;
                if (!this.Z.OC || (this.E.FC < this.IY.MY))
                {
                    form.DC = children;
                }
            }
            if (this.Z.DC)
            {
                // Months come from the two characters at index 4 of the UserInfo string; a shorter
                // or non-numeric string makes Substring or Convert.ToInt32 throw. Three children
                // with months 2 give DC 2 and DF 200.
                int months = Convert.ToInt32(this.Z.OV(this.Z.PA.UserInfo, JVL.V(8217)).Substring(4, 2));
                if (form.DC > months)
                {
                    form.DC = months;
                }
            }
            form.DF = form.DC * HKW.YoungChildMonthlyAmount;
            // BA is the sum of all credit lines on the form plus D.UC and an RC269 value; ZA
            // applies the 0.0879 rate to it.
            total = form.KC;
            total += form.SC;
            total += form.NC;
            total += form.GC;
            total += form.EC;
            total += form.DF;
            total += form.UF;
            total += form.XF;
            total += form.RF;
            total += form.ZF;
            total += this.D.UC;
            total += form.GF;
            total += form.JF;
            total += form.TF;
            total += form.HF;
            total += form.OF;
            total += form.IA;
            total += form.QF;
            total += form.FA;
            total += form.KA;
            total += this.BAY(this.Z.PA.RC269, JVL.V(13214));
            form.BA = total;
            form.ZA = this.NVY(total, 0.0879);
            form.GA = this.NVY(form.NA, 0.0879);
            // EA is credited at the 0.21 top rate while NA uses the 0.0879 rate.
            form.DA = this.NVY(form.EA, 0.21);
            form.TA = form.GA + form.DA;
            form.VV = form.OA = form.ZA + form.TA;
            form.FV = form.YV + form.CV;
            this.LY.PV = this.UIC(0.0885, 0.0299);
            form.BV = this.NVY(form.QV, 0.575);
            form.XV = (form.VV + form.PV) + form.BV;
            // RV is the bracket tax plus CV, reduced by the credits VV, the UIC result PV and
            // 57.5% of QV.
            form.RV = this.ZVY(form.FV, form.XV);
            // NV is taken from T691 only when RAY accepts another T691 field; it adds back at
            // 57.5% into EV.
            if (this.RAY(this.BAY(this.Z.PA.T691, JVL.V(5893))))
            {
                form.NV = this.BAY(this.Z.PA.T691, JVL.V(391504));
            }
            else
            {
                form.NV = 0.0;
            }
            form.ZV = this.NVY(form.NV, 0.575);
            form.EV = form.RV + form.ZV;
            // Reductions run once with TV at zero so FBY receives VL without TV, then TV is read
            // from T2209 and the reductions run again so HV and everything after it reflect that
            // value.
            form.TV = 0.0;
            this.CalculateTaxReductions(form);
            this.FBY(form.VL);
            form.TV = this.BAY(this.Z.PA.T2209, JVL.V(391017));
            this.CalculateTaxReductions(form);
            this.SBY();
            // A positive KL is cut to 500 unless EAY holds for KL and 500; a prorated return
            // forces it to 0 before it is copied to T.XY.
            if ((form.KL > 0.0) && !this.EAY(form.KL, 500.0))
            {
                form.KL = 500.0;
            }
            if (this.Z.DC)
            {
                form.KL = 0.0;
            }
            this.T.XY = form.KL;
            this.XKY();
        }

        public override void AO(bool value)
        {
            // Writes LY.YW as "1" or "0"; PO writes the same field with two JVL.V strings instead.
            if (value)
            {
                this.LY.YW = "1";
            }
            else
            {
                this.LY.YW = "0";
            }
        }

        public override void PO(bool value)
        {
            if (value)
            {
                this.LY.YW = JVL.V(1009);
            }
            else
            {
                this.LY.YW = JVL.V(3930);
            }
        }

        public override void KO()
        {
            // Resets the LY and WY fields this class fills to empty strings or zero.
            LY.YF = "";
            LY.JC = "";
            LY.MC = "";
            LY.TC = "";
            LY.HF = 0.0;
            LY.WW = 0.0;
            LY.IL = 0.0;
            LY.OW = 0.0;
            LY.YL = 0.0;
            LY.FL = 0.0;
            LY.KL = 0.0;
            LY.SL = 0.0;
            LY.YW = "";
            WY.PY = 0.0;
            WY.QY = 0.0;
            WY.BY = 0.0;
            WY.TY = 0.0;
            WY.HY = 0.0;
            WY.CC = 0.0;
            WY.NC = 0.0;
            WY.GC = 0.0;
            WY.JC = 0.0;
            WY.MC = 0.0;
            WY.RF = 0.0;
            WY.D = "";
            WY.M = "";
            WY.T = "";
            // SO's setter writes LY.YA, so this zeroes LY.YA.
            this.SO = 0.0;

            // The as-cast yields null when the PS2 row is not an NMV; in that case the row is not
            // cleared and FKY is not called.
            TaxDataRep.NMV nmvedits = this.Z.PA.PS2.Rows[this.N] as TaxDataRep.NMV;
            if (nmvedits != null)
            {
                nmvedits.W = nmvedits.V = nmvedits.S = nmvedits.Q = nmvedits.P = nmvedits.L = 0.0;
                nmvedits.K = nmvedits.U = nmvedits.B = 0.0;
                this.FKY();
            }
        }

        public override bool VO(string table, string field, int row)
        {
            // Changes to PS2, AMSP2 or AMSP2AGI rerun the whole VYY pass and report true without
            // calling the base.
            if (((table == "PS2") || (table == "AMSP2")) || (table == "AMSP2AGI"))
            {
                this.VYY();
                return true;
            }
            else if ((table == "UserInfo") || (table == "RC269"))
            {
                // field is only examined when Z.OC is true; with Z.OC false a null field is never
                // touched.
                if (this.Z.OC && field.Equals("ApartmentComplex"))
                {
                    // Z.HA is forced true while the two writes below run and then restored to its
                    // earlier value.
                    bool previous = this.Z.HA;
                    this.Z.HA = true;
                    if (this.OVY(this.WY, "ApartmentComplex"))
                    {
                        this.Z.YF.AV("RC269", "ApartmentComplex", "1");
                        // When WY's ApartmentComplex flag is set, LY.DC is reset to 0 and the
                        // PS401 CBP_UIT_DEPENDENTS entry is written as 0.
                        if (this.LY.DC != 0)
                        {
                            this.LY.DC = 0;
                        }
                        this.Z.YF.AV("PS401", "CBP_UIT_DEPENDENTS", 0);
                    }
                    else
                    {
                        this.Z.YF.AV("RC269", "ApartmentComplex", "0");
                    }
                    this.Z.HA = previous;
                }
                // Both UserInfo and RC269 changes are forwarded to the base as a PS401 change
                // rather than under their own table name.
                return base.VO("PS401");
            }
            return base.VO(table);
        }

        private void CalculateNST1285()
        {
            TaxDataRep.JJV service = this.Z.PA.NST1285.Rows[this.N] as TaxDataRep.JJV;
            if (service != null)
            {
                // L is V plus W; P is L capped at 17500, and S is P further capped at LY.HW. With
                // V 10000, W 12000 and HW 15000: L 22000, P 17500, S 15000, Q 22000, B 15000.
                service.L = service.V + service.W;
                service.P = service.L;
                if (service.P > 17500.0)
                {
                    service.P = 17500.0;
                }
                service.K = this.LY.HW;
                service.S = service.P;
                if (service.S > service.K)
                {
                    service.S = service.K;
                }
                // S is published as LY.OW, the amount CalculateTaxReductions subtracts right after
                // this call.
                this.LY.OW = service.S;
                service.Q = service.L;
                service.B = service.S;
                service.U = this.ZVY(service.Q, service.B);
                // Unless Z.WA is set, R, Z and N are cleared whenever HAY holds for their sum
                // against U, before E and M are computed from them.
                if (!this.Z.WA && this.HAY(((service.R + service.Z) + service.N), service.U))
                {
                    service.R = service.Z = service.N = 0.0;
                }
                service.E = (service.R + service.Z) + service.N;
                service.M = this.ZVY(service.U, service.E);
            }
        }

        private void CalculateTaxReductions(TaxDataRep.AMV amv)
        {
            // HV is the tax EV reduced by TV; on VYY's first pass TV is 0.
            amv.HV = this.ZVY(amv.EV, amv.TV);
            // The WY chain builds an income figure Z from IY, ZY, E and YY values; Z is what the
            // low-income reduction below compares against 15000.
            double num = this.ZVY(this.E.FC, this.LSY + this.WY.KW);
            this.WY.S = this.ZVY(this.IY.MY, this.ZY.DC);
            this.WY.Q = this.IY.HY + this.IY.YC;
            this.WY.B = this.WY.Q + this.WY.S;
            this.WY.U = this.IY.TY + this.IY.OY;
            this.WY.R = this.ZVY(this.WY.B, this.WY.U);
            this.WY.V = num;
            this.WY.W = this.E.E + this.E.MY;
            this.WY.L = this.WY.V + this.WY.W;
            this.WY.P = this.YY.E + this.YY.VY;
            this.WY.K = this.ZVY(this.WY.L, this.WY.P);
            this.WY.Z = this.WY.R + this.WY.K;
            // Under age 19 (0x13), with DVY false and RAY failing for both D.JY and LY.GC, PS401
            // CBP_UIT_DEPENDENTS is set to "YD5001".
            if ((this.VAY() < 0x13) && !this.DVY && !this.RAY(this.D.JY) && !this.RAY(this.LY.GC))
            {
                this.Z.AV("PS401", "CBP_UIT_DEPENDENTS", "YD5001");
            }
            // The low-income block runs only on a non-prorated return, and only when OVY is true
            // for amv's key or, with DVY false, when SE() holds or YW is empty; otherwise every
            // line in it is zeroed.
            if ((((!this.DVY && (amv.SE() || (amv.YW.Length == 0))) || this.OVY(amv, JVL.V(391256)))) && !this.Z.DC)
            {
                amv.IW = 300.0;
                // FW can be 300 only when DVY holds and JO does not, since JO sets VW to 300 and
                // clears FW for DVY.
                if (this.DVY && !this.OVY(this.ZY, "EITCQualifyingNotAvailable"))
                {
                    amv.FW = 300.0;
                }
                else
                {
                    amv.FW = 0.0;
                }
                if (this.JO)
                {
                    amv.VW = 300.0;
                    if (this.DVY)
                    {
                        amv.FW = 0.0;
                    }
                }
                else
                {
                    amv.VW = 0.0;
                }
                // A negative UO leaves WW unchanged unless Z.OC is set, which zeroes it.
                double uo = this.UO;
                if (uo >= 0.0)
                {
                    amv.WW = uo;
                }
                else if (this.Z.OC)
                {
                    amv.WW = 0.0;
                }
                amv.SW = ((amv.IW + amv.FW) + amv.VW);
                // The three 300 amounts are capped at 600, and each WW unit adds 165. With all
                // three at 300 and WW 2: SW 600, LW 330, KW 930.
                if (amv.SW > 600.0)
                {
                    amv.SW = 600.0;
                }
                amv.LW = amv.WW * 165.0;
                amv.KW = amv.SW + amv.LW;
                amv.UW = this.WY.Z;
                // 0x3a98 is 15000; NW applies 5% to WY.Z above that level through ZVY, and EW is
                // KW reduced by NW.
                amv.XW = 0x3a98;
                amv.RW = this.ZVY(amv.UW, amv.XW);
                amv.NW = this.NVY(amv.RW, 0.05);
                amv.EW = this.ZVY(amv.KW, amv.NW);
            }
            else
            {
                amv.SW = amv.IW = amv.FW = amv.VW = amv.WW = amv.LW = amv.KW = amv.UW = amv.XW = 0.0;
                amv.RW = amv.NW = amv.EW = 0.0;
            }
            amv.DW = this.ZVY(amv.HV, amv.EW);
            // JW is 75% of UL capped at 750, and TW is 20% of IL capped at 2000; WL applies 25% to
            // SL without a cap.
            amv.JW = this.NVY(amv.UL, 0.75);
            if (amv.JW > 750.0)
            {
                amv.JW = 750.0;
            }
            amv.MW = this.ZVY(amv.DW, amv.JW);
            amv.WL = this.NVY(amv.SL, 0.25);
            amv.PL = this.ZVY(amv.MW, amv.WL);
            amv.TW = this.NVY(amv.IL, 0.2);
            if (amv.TW > 2000.0)
            {
                amv.TW = 2000.0;
            }
            amv.HW = this.ZVY(amv.PL, amv.TW);
            // Must run before YL is computed, since it writes LY.OW.
            this.CalculateNST1285();
            amv.YL = this.ZVY(amv.HW, amv.OW);
            // Each credit getter writes its own NST row as a side effect; NST225Credit reads LY.YL
            // and NST224Credit reads LY.ZL, so their order here matters.
            amv.ZL = this.ZVY(amv.YL, this.NST225Credit);
            amv.GL = this.ZVY(amv.ZL, this.NST224Credit);
            // A flat 1000 reduction applies from age 65 (0x41) when O.QY is under 24000.
            if ((this.VAY() >= 0x41) && (this.O.QY < 24000.0))
            {
                amv.FL = 1000.0;
            }
            else
            {
                amv.FL = 0.0;
            }
            amv.VL = this.ZVY(amv.GL, amv.FL);
        }

        protected override void PYY()
        {
        }

        private double NST225Credit
        {
            get
            {
                // Under age 19 the credit is 0 and V is cleared. Otherwise V is capped at 250000
                // and the credit L is the smaller of V and LY.YL, with S the unused part; V 300000
                // and YL 4000 give L 4000.
                TaxDataRep.TJV service = this.Z.PA.NST225.Rows[this.N] as TaxDataRep.TJV;
                if (this.VAY() < 0x13)
                {
                    service.V = service.V = 0.0;
                    return 0.0;
                }
                if (service.V > 250000.0)
                {
                    service.V = 250000.0;
                }
                service.W = this.LY.YL;
                service.L = service.V;
                if (service.L > service.W)
                {
                    service.L = service.W;
                }
                service.P = service.V;
                service.K = service.L;
                service.S = this.ZVY(service.P, service.K);
                return service.L;
            }
        }

        private double NST224Credit
        {
            get
            {
                // Same as NST225Credit, but with no cap on V and LY.ZL as the limit.
                TaxDataRep.MJV service = this.Z.PA.NST224.Rows[this.N] as TaxDataRep.MJV;
                if (this.VAY() < 0x13)
                {
                    service.V = service.V = 0.0;
                    return 0.0;
                }
                service.W = this.LY.ZL;
                service.L = service.V;
                if (service.L > service.W)
                {
                    service.L = service.W;
                }
                service.P = service.V;
                service.K = service.L;
                service.S = this.ZVY(service.P, service.K);
                return service.L;
            }
        }

        protected override double YO(double amount)
        {
            double baseValue = base.YO(amount);
            double num = 0.0;
            // Adds to the base result the bracket rate in percent picked by LY.V against LY.Z,
            // LY.IY, LY.WY and LY.UY, matching VYY's five rates; LY.V above LY.IY but not above
            // LY.WY adds 16.67.
            if (this.LY.V <= this.LY.Z)
            {
                num = 8.79;
            }
            else if ((this.LY.V > this.LY.Z) && (this.LY.V <= this.LY.IY))
            {
                num = 14.95;
            }
            else if ((this.LY.V > this.LY.IY) && (this.LY.V <= this.LY.WY))
            {
                num = 16.67;
            }
            else if ((this.LY.V > this.LY.WY) && (this.LY.V <= this.LY.UY))
            {
                num = 17.5;
            }
            else
            {
                num = 21.0;
            }
            return (num + baseValue);
        }

        protected override double ZO()
        {
            return 0.0;
        }

        public override double SO
        {
            get
            {
                // Backed by LY.YA, which KO clears through this setter.
                return this.LY.YA;
            }
            set
            {
                this.LY.YA = value;
            }
        }

        /// <summary>
        /// BasicAmountMax equals BasicAmount plus BasicSupplement (8481 + 3000 = 11481), the most
        /// MYY's middle band can reach.
        /// </summary>
        private static double BasicAmount = 8481.0;

        private static double BasicAmountMax = 11481.0;

        private static double BasicSupplement = 3000.0;

        /// <summary>
        /// MYY's band limits: at or below 25000 the full maximum, at or above 75000 the base amount
        /// alone.
        /// </summary>
        private static double SupplementThreshold = 25000.0;

        private static double SupplementUpperThreshold = 75000.0;

        /// <summary>
        /// MYY reads this rate, while ICY and CalculateSpouseAmount use a literal 0.06.
        /// </summary>
        private static double SupplementReductionRate = 0.06;

        private static double AgeAmount = 4141.0;

        private static double AgeIncomeThreshold = 30828.0;

        /// <summary>
        /// HYY's age supplement inputs; AgeAmountMax caps HYY's total and is also copied into UJ.A
        /// by the constructor.
        /// </summary>
        private static double AgeSupplement = 1465.0;

        private static double AgeSupplementThreshold = 25000.0;

        private static double AgeSupplementRate = 0.0293;

        private static double AgeAmountMax = 5606.0;

        /// <summary>
        /// Spouse figures used only by CalculateSpouseAmount; the cap and maximum repeat
        /// BasicAmount and BasicAmountMax.
        /// </summary>
        private static double SpouseBaseAmount = 9329.0;

        private static double SpouseIncomeFloor = 848.0;

        private static double SpouseAmountCap = 8481.0;

        private static double SpouseAmountMax = 11481.0;

        private static double SpouseSupplement = 3000.0;

        private static double SpouseSupplementThreshold = 25000.0;

        /// <summary>
        /// Multiplied by the child count DC in VYY to give form.DF.
        /// </summary>
        private static double YoungChildMonthlyAmount = 100.0;

        private static double MedicalThresholdMax = 1637.0;

        /// <summary>
        /// Dependant figures for ICY, with the same values as the spouse set; DependantAmount and
        /// DependantIncomeThreshold are exposed through UYY and XYY.
        /// </summary>
        private static double DependantBaseAmount = 9329.0;

        private static double DependantIncomeFloor = 848.0;

        private static double DependantAmountCap = 8481.0;

        private static double DependantSupplement = 3000.0;

        private static double DependantSupplementThreshold = 25000.0;

        private static double DependantAmountMax = 11481.0;

        private static double DependantAmount = 8481.0;

        private static double DependantIncomeThreshold = 18575.0;
    }
}
