/*
 * Computes per-filer figures on the shared Z.PA tables: an amount chosen by the string in QH from
 * two formulas, a per-row schedule in T2091 totalled into the first UserSchedule3 row, and the
 * UserNetFederalTax row at index N with its derived limits and logged inconsistencies. BKY turns
 * MMDD entry and exit dates and a death date into a fraction of the year XAL.A. It caches that
 * fraction in OV, keyed by the three date strings, and sets the FW flag that QKY reports, so
 * callers read the fraction before testing QKY. JPY links this object to the tables reached
 * through Z.YF and caches row N from seven of them; EPY triggers that link on first use. Several
 * steps raise Z.HA while writing values and restore it afterward, and empty virtual hooks (CO, BO,
 * FO) leave room for derived classes.
 */
using System;
using System.Data;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    public abstract partial class CYA : UFL
    {
        /// <summary>
        /// Derived classes supply this; the three-argument overload falls back to it unless
        /// overridden.
        /// </summary>
        public abstract bool VO(string fieldName);

        /// <summary>
        /// Sums a fixed amount per child for up to four children, limits the sum to a cap built
        /// from earned income, then applies ZVY with a reduction taken from family income. For
        /// three children the sum is 801 + 729 + 437 = 1967; a fifth or later child adds nothing.
        /// </summary>
        private double XPY(int childCount)
        {
            double credit = 0d;
            double earnedIncome = RUY + ZUY;
            double familyIncome = BAY(Z.PA.UserNetIncome, JVL.V(9451)) + BAY(Z.PA.UserInfo, JVL.V(12727));
            if (childCount > 0)
            {
                credit += 801d;
            }
            if (childCount > 1)
            {
                credit += 729d;
            }
            if (childCount > 2)
            {
                credit += 437d;
            }
            if (childCount > 3)
            {
                credit += 146d;
            }
            // The cap is 8% of ZVY(earnedIncome, 2760), held at 2113 at most, and the credit is
            // lowered to the cap when it exceeds it.
            double cap = ZVY(earnedIncome, 2760d) * 0.08;
            if (cap > 2113d)
            {
                cap = 2113d;
            }
            if (credit > cap)
            {
                credit = cap;
            }
            // The reduction is 4% of ZVY of family income and 43302, and it feeds the final ZVY
            // together with the capped credit.
            double reduction = ZVY(familyIncome, 43302d) * 0.04;
            return ZVY(credit, reduction);
        }

        /// <summary>
        /// Returns 0 unless income exceeds 10000 and family income is under 21480. Otherwise only
        /// children beyond the second count, at 2.75 times 12 each, so four children give (4 - 2) *
        /// 2.75 * 12 = 66 and two or fewer give 0.
        /// </summary>
        private double RPY(int childCount)
        {
            double credit = 0d;
            double income = YY.L + BAY(Z.PA.UserInfo, JVL.V(12727));
            double familyIncome = BAY(Z.PA.UserNetIncome, JVL.V(9451)) + BAY(Z.PA.UserInfo, JVL.V(12727));
            if (!(income > 10000d) || !(familyIncome < 21480d))
            {
                return 0d;
            }
            double supplement = 0d;
            if (childCount > 2)
            {
                supplement = (childCount - 2) * 2.75 * 12d;
            }
            credit += supplement;
            return credit;
        }

        /// <summary>
        /// Compares the string in QH with two values and passes XPY or RPY to RVY under the same
        /// pair of keys; any other string leaves RVY uncalled.
        /// </summary>
        private void ZPY(int childCount, int option)
        {
            string province = QH;
            if (province == JVL.V(7431))
            {
                RVY(JVL.V(12758), JVL.V(12653), XPY(childCount));
            }
            else if (province == JVL.V(922))
            {
                RVY(JVL.V(12758), JVL.V(12653), RPY(childCount));
            }
        }

        /// <summary>
        /// Empty hook that NPY calls last, after the schedule total is stored.
        /// </summary>
        protected virtual void CO()
        {
        }

        /// <summary>
        /// Recalculates rows of T2091 in sequence, each derived field built from fields set before
        /// it. It then totals VF into OV of the first UserSchedule3 row and calls the CO hook.
        /// </summary>
        private void NPY()
        {
            UIW schedule = Z.PA.UserSchedule3.Rows[0] as UIW;
            int[] rowIndexes = null;
            int rowCount = 0;
            int exempt;
            // Only row FL is recalculated when VL is false and FL is not -1; otherwise every row
            // is, with indexes 0 to Count - 1.
            if (!VL && FL != -1)
            {
                rowCount = 1;
                rowIndexes = new int[1];
                rowIndexes[0] = FL;
            }
            else
            {
                rowCount = Z.PA.T2091.Rows.Count;
                rowIndexes = new int[rowCount];
                for (int i = 0; i < rowCount; i++)
                {
                    rowIndexes[i] = i;
                }
            }
            exempt = 0;
            // exempt becomes 1 only when RD() is false and HW contains the value; it then forces O
            // to 0 for every processed row instead of copying U.
            if (!schedule.RD())
            {
                if (schedule.HW.Contains(JVL.V(489)))
                {
                    exempt = 1;
                }
            }
            for (int i = 0; i < rowCount; i++)
            {
                THV row = Z.PA.T2091.Rows[rowIndexes[i]] as THV;
                if (row != null)
                {
                    // maxYears counts the years from 1982 through XAL.A inclusive, so for XAL.A of
                    // 2019 it is 38. R and D are held to that, Z and M to 10.
                    int maxYears = XAL.A - 1982 + 1;
                    if (row.R > maxYears)
                    {
                        row.R = maxYears;
                    }
                    if (row.Z > 10)
                    {
                        row.Z = 10;
                    }
                    if (row.D > maxYears)
                    {
                        row.D = maxYears;
                    }
                    if (row.M > 10)
                    {
                        row.M = 10;
                    }
                    if (exempt != 1)
                    {
                        row.O = row.U;
                    }
                    else
                    {
                        row.O = 0d;
                    }
                    // E and N receive the same sum R + Z, and T is D + M; these counts drive the
                    // ratios below.
                    row.E = row.N = row.R + row.Z;
                    row.T = row.D + row.M;
                    row.VY = row.O;
                    row.WY = row.YY;
                    row.LY = row.IY;
                    row.PY = row.WY + row.LY;
                    row.KY = ZVY(row.VY, row.PY);
                    row.SY = row.KY;
                    // QY is N when N is 0, or when MV() is false and OVY(BY) holds (&& binds
                    // before ||); otherwise it is N + 1. For SY of 1000, N of 3 and T of 8, QY is
                    // 4, UY 4000 and RY 500.
                    if (row.N == 0 || !row.MV() && OVY(row.BY))
                    {
                        row.QY = row.N;
                    }
                    else
                    {
                        row.QY = row.N + 1;
                    }
                    row.UY = row.SY * row.QY;
                    row.XY = row.T;
                    // A zero divisor yields 0 instead of a division; OY and NC use the same guard.
                    row.RY = row.XY != 0 ? row.UY / row.XY : 0d;
                    row.ZY = ZVY(row.KY, row.RY);
                    // The detailed branch runs only when PW() is false and OVY(GY) holds.
                    // Otherwise every intermediate field is cleared and CF takes ZY directly.
                    if (!row.PW() && OVY(row.GY))
                    {
                        // When Z equals M, the NY, EY, MY and HY inputs are zeroed, leaving TY and
                        // OY at 0.
                        if (row.Z != row.M)
                        {
                            row.NY = row.FY;
                            row.EY = row.CY;
                            // MY adds one to Z under the exact negation of the QY test above, with
                            // R in place of N.
                            if (row.R != 0 && (row.MV() || !OVY(row.BY)))
                            {
                                row.MY = row.Z + 1;
                            }
                            else
                            {
                                row.MY = row.Z;
                            }
                            row.HY = row.M;
                        }
                        else
                        {
                            row.NY = row.EY = 0d;
                            row.MY = row.HY = 0;
                        }
                        row.DY = ZVY(row.NY, row.EY);
                        row.JY = row.DY;
                        row.TY = row.JY * row.MY;
                        row.OY = row.HY != 0 ? row.TY / row.HY : 0d;
                        row.YC = ZVY(row.DY, row.OY);
                        // A row with R of 0 clears the whole C group, so GC is 0 and CF is not
                        // limited by YF at the end.
                        if (row.R == 0)
                        {
                            row.CC = row.FC = row.VC = row.WC = row.KC = row.SC = row.UC = row.RC = row.NC = row.GC = 0d;
                            row.XC = row.ZC = 0;
                        }
                        else
                        {
                            row.CC = row.O;
                            row.FC = row.FY;
                            row.VC = row.AY;
                            row.WC = row.IY;
                            row.KC = row.FC + row.VC + row.WC;
                            row.SC = ZVY(row.CC, row.KC);
                            row.UC = row.SC;
                            row.XC = row.R;
                            row.RC = row.UC * row.XC;
                            row.ZC = row.D;
                            row.NC = row.ZC != 0 ? row.RC / row.ZC : 0d;
                            row.GC = ZVY(row.SC, row.NC);
                        }
                        // The EC, DC and JC group is filled only when FY exceeds O; JC then
                        // offsets HC in YF and is subtracted from GC to give IF.
                        if (row.FY > row.O)
                        {
                            row.EC = row.FY;
                            row.DC = row.O;
                            row.JC = ZVY(row.EC, row.DC);
                        }
                        else
                        {
                            row.EC = row.DC = row.JC = 0d;
                        }
                        row.MC = row.YC;
                        row.TC = row.GC;
                        row.HC = row.MC + row.TC;
                        row.OC = row.JC;
                        row.IF = row.GC - row.JC;
                        row.YF = ZVY(row.HC, row.OC);
                        row.CF = row.ZY;
                        // CF starts from ZY and is lowered to YF only for rows with a nonzero R.
                        if (row.R != 0 && row.CF > row.YF)
                        {
                            row.CF = row.YF;
                        }
                    }
                    else
                    {
                        row.MY = row.HY = row.XC = row.ZC = 0;
                        row.NY = row.EY = row.DY = row.JY = row.TY = row.OY = row.YC = row.CC = row.FC = row.VC =
                            row.WC = row.KC = row.SC = row.UC = row.RC = row.NC = row.GC = row.EC = row.DC =
                            row.JC = row.MC = row.TC = row.HC = row.OC = row.YF = 0d;
                        row.CF = row.ZY;
                    }
                    // FF and VF are set on every processed row in either branch, so the total
                    // below sees a current VF for each.
                    row.FF = row.CF;
                    row.VF = ZVY(row.FF, row.AF);
                }
            }
            // The total is reset and rebuilt over every row of T2091, not only the rows
            // recalculated above, so rows skipped in this pass add their earlier VF.
            schedule.OV = 0d;
            for (int i = 0; i < Z.PA.T2091.Rows.Count; i++)
            {
                THV row = Z.PA.T2091.Rows[i] as THV;
                if (row != null)
                {
                    schedule.OV += row.VF;
                }
            }
            CO();
        }

        /// <summary>
        /// Fixed at false for every instance.
        /// </summary>
        public static bool GPY
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Links the data through JPY on first read; if JPY finds Z.IF equal to -1 it leaves ZV
        /// null, and this returns null.
        /// </summary>
        protected XAL EPY
        {
            get
            {
                if (ZV == null)
                {
                    JPY();
                }
                return ZV;
            }
        }

        private void DPY()
        {
            JPY();
        }

        /// <summary>
        /// Calls MVY first. When Z.IF is not -1 it links ZV to Z.YF and caches row N of seven
        /// tables in GY, PY, KY, SY, QY, EY and BY; otherwise it clears NV and ZV.
        /// </summary>
        public void JPY()
        {
            MVY();
            if (Z.IF != -1)
            {
                NV = true;
                ZV = Z.YF;
                GY = ZV.PA.UserFederalTax.Rows[N] as CIW;
                PY = ZV.PA.P428.Rows[N] as AMV;
                KY = ZV.PA.P479.Rows[N] as WMV;
                SY = ZV.PA.UserInfo.Rows[N] as WIW;
                QY = ZV.PA.UserNetIncome.Rows[N] as PIW;
                EY = ZV.PA.UserTaxableIncome.Rows[N] as PYW;
                BY = ZV.PA.UserIncome.Rows[N] as VIW;
            }
            else
            {
                NV = false;
                ZV = null;
            }
        }

        /// <summary>
        /// Reading this property has a side effect: when QY is linked, QY.FC is copied into IY.MY
        /// before IY.MY is returned.
        /// </summary>
        protected double MPY
        {
            get
            {
                if (QY != null)
                {
                    IY.MY = QY.FC;
                }
                return IY.MY;
            }
        }

        /// <summary>
        /// Prefers QY.WC from the linked row and falls back to IY.MY plus ZY.BF without it.
        /// </summary>
        protected double TPY
        {
            get
            {
                if (QY != null)
                {
                    return QY.WC;
                }
                return IY.MY + ZY.BF;
            }
        }

        /// <summary>
        /// Both overloads read through EPY, so the first call runs JPY when nothing is linked yet.
        /// </summary>
        protected double HPY(string table, string column)
        {
            return EPY.JV(table, column);
        }

        protected double HPY(string table, string column, int index)
        {
            return EPY.JV(table, column, index);
        }

        public virtual void FO(bool flag)
        {
        }

        public override string MT()
        {
            return "";
        }

        /// <summary>
        /// Subtracts EV, GV, DV and TV from the matching totals on Z and YAL, then clears SV.
        /// </summary>
        public void OPY()
        {
            Z.E -= EV;
            YAL.AY -= GV;
            Z.T -= DV;
            Z.CY -= TV;
            SV = false;
        }

        /// <summary>
        /// IKY, YKY and CKY expose UV, XV and RV directly, with no checks.
        /// </summary>
        public bool IKY
        {
            get
            {
                return UV;
            }
            set
            {
                UV = value;
            }
        }

        public int YKY
        {
            get
            {
                return XV;
            }
            set
            {
                XV = value;
            }
        }

        public bool CKY
        {
            get
            {
                return RV;
            }
            set
            {
                RV = value;
            }
        }

        /// <summary>
        /// The table name and index are ignored here, so unless a derived class overrides this,
        /// lookup depends only on the field name.
        /// </summary>
        public virtual bool VO(string fieldName, string tableName, int index)
        {
            return VO(fieldName);
        }

        /// <summary>
        /// Clears T.S; derived classes may override with more work.
        /// </summary>
        public virtual void KO()
        {
            T.S = 0d;
        }

        /// <summary>
        /// Resets row N of the three T1163 tables. Columns whose DataType name matches the first
        /// value get 0d, columns matching the second get integer 0, and every other column keeps
        /// its value. The form that Z.EW returns for the key then recalculates through MT, but only
        /// when it exists.
        /// </summary>
        protected void FKY()
        {
            MTV part1 = Z.PA.T1163P1.Rows[N] as MTV;
            TTV part2 = Z.PA.T1163P2.Rows[N] as TTV;
            HTV part3 = Z.PA.T1163P3.Rows[N] as HTV;
            foreach (DataColumn column in part1.Table.Columns)
            {
                if (column.DataType.ToString().Equals(JVL.V(12773)))
                {
                    part1[column.ColumnName] = 0d;
                }
                else if (column.DataType.ToString().Equals(JVL.V(12800)))
                {
                    part1[column.ColumnName] = 0;
                }
            }
            foreach (DataColumn column in part2.Table.Columns)
            {
                if (column.DataType.ToString().Equals(JVL.V(12773)))
                {
                    part2[column.ColumnName] = 0d;
                }
                else if (column.DataType.ToString().Equals(JVL.V(12800)))
                {
                    part2[column.ColumnName] = 0;
                }
            }
            foreach (DataColumn column in part3.Table.Columns)
            {
                if (column.DataType.ToString().Equals(JVL.V(12773)))
                {
                    part3[column.ColumnName] = 0d;
                }
                else if (column.DataType.ToString().Equals(JVL.V(12800)))
                {
                    part3[column.ColumnName] = 0;
                }
            }
            YYA form = Z.EW(JVL.V(120), 0);
            if (form != null)
            {
                form.MT();
            }
        }

        protected virtual void BO()
        {
        }

        /// <summary>
        /// Rebuilds the UserNetFederalTax row N in order: base amounts, the override-aware S, the
        /// totals U and N, the capped CY, the E limit and VY, then KY and SY. SY is copied to T.V
        /// before WO and XKY run. The method returns at once when row N is missing.
        /// </summary>
        private void AKY()
        {
            LIW netTax = Z.PA.UserNetFederalTax.Rows[N] as LIW;
            if (netTax == null)
            {
                return;
            }
            SBY();
            netTax.W = D.W + netTax.V;
            netTax.L = D.ZA;
            double amount = 0d;
            netTax.P = NVY(YY.CY, WV) + NVY(ZVY(YY.IY, YY.CY), PV);
            amount = BAY(Z.PA.T691, JVL.V(12825));
            // Z.HA is raised while S is written and restored in finally, so a throw cannot leave
            // it set.
            bool savedFlag = Z.HA;
            Z.HA = true;
            try
            {
                // When OVY reports S as overridden, the entered value is only lowered to the
                // looked-up amount, and not even that when Z.WA is set. Otherwise S follows the
                // amount whenever EAY says the two differ.
                if (OVY(netTax, JVL.V(12834)))
                {
                    if (netTax.S > amount && !Z.WA)
                    {
                        netTax.S = amount;
                    }
                }
                else if (!EAY(netTax.S, amount))
                {
                    netTax.S = amount;
                }
            }
            finally
            {
                Z.HA = savedFlag;
            }
            amount = 0d;
            amount += netTax.L;
            amount += netTax.P;
            amount += netTax.S;
            netTax.B = amount;
            netTax.U = ZVY(netTax.W, netTax.B);
            CBY();
            // Z takes the smaller of QY and XY, and N is ZVY of U and that limit.
            netTax.Z = netTax.QY < netTax.XY ? netTax.QY : netTax.XY;
            netTax.N = ZVY(netTax.U, netTax.Z);
            amount = NVY(netTax.YY, 0.15);
            // CY is NVY of YY at 0.15, held to at most 750.
            netTax.CY = amount > 750d ? 750d : amount;
            if (RAY(M.T) || RAY(M.O))
            {
                USY();
            }
            MBY();
            netTax.AY = netTax.O + netTax.IY + netTax.CY;
            // M and D are kept only when BV is set or QH matches the second value that ZPY tests.
            if (!BV && !QH.Equals(JVL.V(922)))
            {
                netTax.M = 0d;
                netTax.D = 0d;
            }
            // When RAY(M) and NAY(D) both hold, M is cleared and one message logged; when M
            // exceeds D, both are cleared with another message. Either way E below uses the
            // corrected pair.
            if (RAY(netTax.M) && NAY(netTax.D))
            {
                netTax.M = 0d;
                Z.NW(KKW.V, SKW.LoggingTaxNotLogInc);
            }
            else if (netTax.M > netTax.D)
            {
                netTax.D = netTax.M = 0d;
                Z.NW(KKW.V, SKW.LoggingTaxGTLogInc);
            }
            amount = NVY(netTax.M, 0.666667);
            double limit = NVY(netTax.D, 0.066667);
            // E is the smaller of NVY(M, 0.666667) and NVY(D, 0.066667).
            netTax.E = amount < limit ? amount : limit;
            amount = netTax.N - netTax.AY - netTax.E;
            Z.EW(JVL.V(4894), 0).MT();
            // VY is updated, floored at 0, only when the NAY test on the T691 value passes;
            // otherwise it keeps its earlier value.
            if (NAY(BAY(Z.PA.T691, JVL.V(5893))))
            {
                netTax.VY = amount < 0d ? 0d : amount;
            }
            if (BV)
            {
                netTax.PY = SVY(Z.PA.UserT5006, JVL.V(4230));
            }
            else
            {
                netTax.PY = 0d;
            }
            netTax.KY = netTax.WY + netTax.LY + netTax.PY + SVY(Z.PA.UserT5006, JVL.V(12851));
            netTax.SY = netTax.FY + netTax.VY + netTax.KY;
            SBY();
            T.V = netTax.SY;
            WO();
            XKY();
        }

        /// <summary>
        /// For a deceased filer (Z.DC) this returns OC unscaled; otherwise OC is scaled by the year
        /// fraction only when QKY is true. SKY is read before QKY because BKY sets the FW flag that
        /// QKY returns, so the test sees the flag from this call.
        /// </summary>
        private double VKY
        {
            get
            {
                if (Z.DC)
                {
                    return OC;
                }
                double fraction = SKY;
                return NVY(OC, !QKY ? 1d : fraction);
            }
        }

        /// <summary>
        /// Computes D.GY from row N of FS5 and sets HV to show whether it stayed in effect; HV
        /// starts true and every path that zeroes D.GY sets it false. Only one fraction is
        /// computed: the death-date fraction (KKY) for a deceased filer, or the residency fraction
        /// (SKY) otherwise, and the other stays at 1.
        /// </summary>
        private void WKY()
        {
            BDV form = Z.PA.FS5.Rows[N] as BDV;
            HV = true;
            bool deceased = Z.DC;
            double residencyFraction = 1d;
            double deathFraction = 1d;
            if (deceased)
            {
                deathFraction = KKY;
            }
            else
            {
                residencyFraction = SKY;
            }
            form.L = OC;
            if (DVY && !JO)
            {
                // Without an override, P takes CF when Z.OC and the worksheet flag both hold, or
                // when the NAY test on the UserSchedule2 value fails; otherwise P is 0. With an
                // override, P is kept only if it equals CF or 0, and anything else is reset to 0.
                if (!OVY(form, JVL.V(12868)))
                {
                    if (Z.OC && OVY(EPY.PA.UserFedWorkSheet, JVL.V(12883)))
                    {
                        form.P = CF;
                    }
                    else if (!NAY(Z.JV(Z.PA.UserSchedule2, JVL.V(5271))))
                    {
                        form.P = CF;
                    }
                    else
                    {
                        form.P = 0d;
                    }
                }
                else if (!EAY(form.P, CF))
                {
                    if (!EAY(form.P, 0d))
                    {
                        form.P = 0d;
                    }
                }
                // QKY reads FW as set by the fraction call above; a deceased filer's residency
                // fraction stays 1 even when QKY is true.
                form.Q = NVY(form.P + form.L, !QKY ? 1d : residencyFraction);
                D.EY = ZVY(TPY, QKY ? YY.GF : 0d);
                D.GY = ZVY(form.Q, D.EY);
                D.GY = NVY(D.GY, deathFraction);
                if (Z.OC && !UQY && !OVY(EPY.PA.UserFederalTax, JVL.V(12898)))
                {
                    HV = false;
                    D.GY = 0d;
                }
                if (OVY(D, JVL.V(12898)))
                {
                    HV = false;
                    D.GY = 0d;
                }
            }
            else
            {
                HV = false;
                D.GY = 0d;
            }
        }

        /// <summary>
        /// True when any dependant meets all of these tests: RC() is false, L has exactly eight
        /// characters, the age from year difference (first four characters of L) is under 6, and
        /// OC() holds or B is empty. With XAL.A of 2019 and L of "20150310", the age is 4 and
        /// counts. A non-numeric year makes Convert.ToInt32 throw FormatException.
        /// </summary>
        protected bool LKY
        {
            get
            {
                foreach (DataRow dataRow in Z.PA.Dependant.Rows)
                {
                    OEV dependant = dataRow as OEV;
                    if (!dependant.RC() && dependant.L.Length == 8)
                    {
                        int birthYear = Convert.ToInt32(dependant.L.Substring(0, 4));
                        if (XAL.A - birthYear < 6 && (dependant.OC() || dependant.B.Length == 0))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Returns -1 unless DVY is false, or Z.OC holds with E.FC above MPY (reading MPY also
        /// refreshes IY.MY). Otherwise it counts dependants aged 18 or less by year difference. A
        /// dependant is excluded only when both P and K match the two looked-up strings.
        /// </summary>
        protected virtual int UO
        {
            get
            {
                double income = E.FC;
                double spouseIncome = MPY;
                if (!DVY || Z.OC && income > spouseIncome)
                {
                    int count = 0;
                    string excludedFirst = UAY(JVL.V(4062), JVL.V(8079));
                    string excludedSecond = UAY(JVL.V(4062), JVL.V(8092));
                    foreach (DataRow dataRow in Z.PA.Dependant.Rows)
                    {
                        OEV dependant = dataRow as OEV;
                        if (!dependant.RC() && dependant.L.Length == 8)
                        {
                            int birthYear = Convert.ToInt32(dependant.L.Substring(0, 4));
                            if (XAL.A - birthYear <= 18 &&
                                (!dependant.P.Equals(excludedFirst) || !dependant.K.Equals(excludedSecond)))
                            {
                                count++;
                            }
                        }
                    }
                    return count;
                }
                return -1;
            }
        }

        /// <summary>
        /// Returns -1 when Z.OC holds and E.FC does not exceed MPY. Among dependants under 18 that
        /// pass PF() or PUY(N), and OC() or an empty B, it counts those with shared custody, FF(),
        /// or an R matching neither value.
        /// </summary>
        protected virtual int XO
        {
            get
            {
                BDV form = Z.PA.FS5.Rows[N] as BDV;
                double income = E.FC;
                double spouseIncome = MPY;
                if (!Z.OC || Z.OC && income > spouseIncome)
                {
                    int count = 0;
                    foreach (DataRow dataRow in Z.PA.Dependant.Rows)
                    {
                        OEV dependant = dataRow as OEV;
                        if (!dependant.RC() && dependant.L.Length == 8)
                        {
                            int birthYear = Convert.ToInt32(dependant.L.Substring(0, 4));
                            bool sharedCustody = false;
                            // Shared custody requires RAY(form.PY), form.YF() false, NC() false
                            // and P equal to form.M.
                            if (RAY(form.PY) && !form.YF() && !dependant.NC() && dependant.P.Equals(form.M))
                            {
                                sharedCustody = true;
                            }
                            if (XAL.A - birthYear < 18)
                            {
                                if (sharedCustody || (dependant.FF() || !dependant.R.Equals(JVL.V(492)) && !dependant.R.Equals(JVL.V(489))))
                                {
                                    if (dependant.PF() || PUY(dependant.N))
                                    {
                                        if (dependant.OC() || dependant.B.Length == 0)
                                        {
                                            count++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    return count;
                }
                return -1;
            }
        }

        /// <summary>
        /// Uses the same gate and filters as XO but negates its choice: FF() false, R equal to one
        /// of the two values, and no shared custody. Each child passing the filters therefore adds
        /// to exactly one of the two counts.
        /// </summary>
        protected virtual int RO
        {
            get
            {
                BDV form = Z.PA.FS5.Rows[N] as BDV;
                double income = E.FC;
                double spouseIncome = MPY;
                if (!Z.OC || Z.OC && income > spouseIncome)
                {
                    int count = 0;
                    foreach (DataRow dataRow in Z.PA.Dependant.Rows)
                    {
                        OEV dependant = dataRow as OEV;
                        if (!dependant.RC() && dependant.L.Length == 8)
                        {
                            int birthYear = Convert.ToInt32(dependant.L.Substring(0, 4));
                            if (XAL.A - birthYear < 18 && !dependant.FF())
                            {
                                if (!dependant.R.Equals(JVL.V(492)) && !dependant.R.Equals(JVL.V(489)))
                                {
                                    continue;
                                }
                                if (dependant.PF() || PUY(dependant.N))
                                {
                                    if (!dependant.OC() && dependant.B.Length != 0)
                                    {
                                        continue;
                                    }
                                    bool sharedCustody = false;
                                    if (RAY(form.PY) && !form.YF() && !dependant.NC() && dependant.P.Equals(form.M))
                                    {
                                        sharedCustody = true;
                                    }
                                    if (!sharedCustody)
                                    {
                                        count++;
                                    }
                                }
                            }
                        }
                    }
                    return count;
                }
                return -1;
            }
        }

        /// <summary>
        /// Totals two capped sums over all dependants. The first adds IY, capped at KF, when HF()
        /// holds or YY differs from the value, and MF() is false. The second adds T, capped at QO,
        /// when DF() holds or O differs from the value, and ZF() is false. For example, IY of 1500
        /// against KF of 1000 adds 1000.
        /// </summary>
        private void PKY(double fraction)
        {
            double cappedIncomeTotal = 0d;
            double cappedAmountTotal = 0d;
            foreach (DataRow dataRow in Z.PA.Dependant.Rows)
            {
                OEV dependant = dataRow as OEV;
                bool eligible = dependant.DF() || !dependant.O.Equals(JVL.V(590));
                if (dependant.HF() || !dependant.YY.Equals(JVL.V(590)))
                {
                    if (!dependant.MF())
                    {
                        if (dependant.IY <= KF)
                        {
                            cappedIncomeTotal += dependant.IY;
                        }
                        else
                        {
                            cappedIncomeTotal += KF;
                        }
                    }
                }
                if (eligible && !dependant.ZF())
                {
                    if (dependant.T <= QO)
                    {
                        cappedAmountTotal += dependant.T;
                    }
                    else
                    {
                        cappedAmountTotal += QO;
                    }
                }
            }
            bool savedFlag = Z.HA;
            Z.HA = true;
            // D.PF keeps the unscaled income total, while D.AF, SO and LY.QF receive values scaled
            // by fraction through NVY, all written with Z.HA raised and then restored.
            D.PF = cappedIncomeTotal;
            D.AF = NVY(cappedIncomeTotal, fraction);
            cappedAmountTotal = NVY(cappedAmountTotal, fraction);
            SO = cappedAmountTotal;
            LY.QF = cappedAmountTotal;
            Z.HA = savedFlag;
        }

        /// <summary>
        /// KKY and SKY share BKY and its cache, and each call resets FW, so QKY reflects whichever
        /// ran last.
        /// </summary>
        protected float KKY
        {
            get
            {
                return BKY(true);
            }
        }

        protected float SKY
        {
            get
            {
                return BKY(false);
            }
        }

        protected bool QKY
        {
            get
            {
                return FW;
            }
        }

        /// <summary>
        /// Returns the share of year XAL.A that is covered: inclusive days from start to end,
        /// divided by YYA.AVY. Start is the entry date or January 1; end is the exit date, an
        /// earlier death date, or December 31. With ignoreEntryDate true no dates are read, so only
        /// a deceased filer gets a fraction below 1. Any exception, such as an invalid month or
        /// day, yields 1.
        /// </summary>
        private float BKY(bool ignoreEntryDate)
        {
            try
            {
                string entryDate = "";
                string exitDate = "";
                bool mostlyResident = false;
                DateTime startDate = new DateTime(XAL.A, 1, 1);
                // FW is cleared first and set again only when the resident share is under 90, or
                // when an exit date exists with neither an entry date nor the other date.
                FW = false;
                if (!ignoreEntryDate)
                {
                    if (!IY.RL())
                    {
                        entryDate = UAY(IY, JVL.V(3017));
                        // Dates are MMDD strings: the first two characters give the month and the
                        // next two the day.
                        if (entryDate.Length >= 4)
                        {
                            int month = Convert.ToInt32(entryDate.Substring(0, 2));
                            int day = Convert.ToInt32(entryDate.Substring(2, 2));
                            startDate = new DateTime(XAL.A, month, day);
                            double residentIncome = YY.IA = YY.DF;
                            double otherIncome = YY.YA = YY.JF;
                            // The (int) casts truncate, so any copy strictly between -1 and 1
                            // becomes 1; the share below uses the uncorrected locals.
                            if ((int)YY.IA == 0)
                            {
                                YY.IA = 1d;
                            }
                            if ((int)YY.YA == 0)
                            {
                                YY.YA = 1d;
                            }
                            double residentShare = 100d;
                            if (RAY(otherIncome))
                            {
                                // For resident income of 95000 and other income of 5000 the share
                                // is 95, so the filer counts as mostly resident.
                                residentShare = residentIncome * 100d / (residentIncome + otherIncome);
                            }
                            if (residentShare >= 90d)
                            {
                                mostlyResident = true;
                                ZY.WA = JVL.V(1009);
                            }
                            else
                            {
                                FW = true;
                            }
                            if (DVY)
                            {
                                YY.CA = YY.ZF;
                                YY.FA = YY.GF;
                                if ((int)YY.CA == 0)
                                {
                                    YY.CA = 1d;
                                }
                                if ((int)YY.FA == 0)
                                {
                                    YY.FA = 1d;
                                }
                            }
                            else
                            {
                                YY.CA = 0d;
                                YY.FA = 0d;
                            }
                        }
                        else
                        {
                            // Without a usable entry date, all eight income fields are zeroed
                            // together.
                            YY.IA = YY.DF = 0d;
                            YY.YA = YY.JF = 0d;
                            YY.CA = YY.ZF = 0d;
                            YY.FA = YY.GF = 0d;
                        }
                    }
                    else
                    {
                        YY.IA = YY.DF = 0d;
                        YY.YA = YY.JF = 0d;
                        YY.CA = YY.ZF = 0d;
                        YY.FA = YY.GF = 0d;
                    }
                    if (!IY.GL())
                    {
                        exitDate = UAY(IY, JVL.V(8105));
                    }
                }
                // This early return of 1 comes before the cache and FW updates below, so OV and
                // the stored date strings stay as they were.
                if ((entryDate.Length == 0 | mostlyResident) && exitDate.Length == 0 && !Z.DC)
                {
                    return 1f;
                }
                string otherDate = UAY(IY, JVL.V(8217));
                if (exitDate.Length > 0 && entryDate.Length == 0 && otherDate.Length == 0)
                {
                    FW = true;
                }
                // The cached OV is reused only while all three date strings match those stored
                // with it; an OV of 0 never counts as cached.
                if (OV > 0d && IW.Equals(entryDate) && YW.Equals(exitDate) && CW.Equals(otherDate))
                {
                    return (float)OV;
                }
                IW = entryDate;
                DateTime endDate = new DateTime(XAL.A, 12, 31);
                if (exitDate.Length > 0)
                {
                    int month = Convert.ToInt32(exitDate.Substring(0, 2));
                    int day = Convert.ToInt32(exitDate.Substring(2, 2));
                    endDate = new DateTime(XAL.A, month, day);
                }
                DateTime deathDate = new DateTime(XAL.A, 12, 31);
                if (Z.DC)
                {
                    deathDate = Z.JC;
                }
                TimeSpan span = endDate.Subtract(startDate);
                // The death date replaces the end only when it falls strictly between start and
                // end.
                if (deathDate < endDate && deathDate > startDate)
                {
                    span = deathDate.Subtract(startDate);
                }
                float daysInYear = YYA.AVY;
                // Both ends count, so July 1 to December 31 is 183 days plus 1, giving 184 divided
                // by AVY. A result below 0 or above 1 falls back to 1.
                float fraction = (span.Days + 1) / daysInYear;
                if (fraction < 0f || fraction > 1f)
                {
                    fraction = 1f;
                }
                OV = fraction;
                YW = exitDate;
                CW = otherDate;
                if (YW.Length > 0 && entryDate.Length == 0 && CW.Length == 0)
                {
                    FW = true;
                }
                return fraction;
            }
            catch (Exception)
            {
                return 1f;
            }
        }
    }
}
