/*
 * Computes derived values for several tax-form tables that this partial class reaches through
 * Z.PA, its spouse counterpart ZV and the linked dataset EPY, writing results back into the same
 * rows. Many methods fetch the single row at index N of one table, combine its fields with
 * identity values from IY or YY, clamp results to zero or fixed ceilings, and store them in that
 * row. Others loop over tables: per-row contribution totals, T1135 section sums, adjustment rows,
 * and slip values copied from T4 and UserT4A into RL1 by slip id. NUY and MIY both call MVY before
 * reading any fields, and MIY also triggers TUY, EO and writes into EPY.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    public abstract partial class CYA : UFL
    {
        /**
        * Get total deductions from net income.
        */
        private double RUY
        {
            // Five items are added as they stand, even when negative; the next five are added only
            // when positive, so a negative value among them cannot lower the total. Example: RY =
            // -200 and DY = 300 adds only 300.
            get
            {
                double total = 0;
                // The SVY term reads the taxpayer's UserT4A table, so this total mixes a T4A
                // amount with fields of YY.
                total = YY.L
                    + YY.Q
                    + SVY(Z.PA.UserT4A, JVL.V(15660))
                    + YY.GY
                    + YY.RC
                    ;
                if (YY.RY > 0)
                {
                    total += YY.RY;
                }

                if (YY.DY > 0)
                {
                    total += YY.DY;
                }

                if (YY.MY > 0)
                {
                    total += YY.MY;
                }

                if (YY.HY > 0)
                {
                    total += YY.HY;
                }

                if (YY.FC > 0)
                {
                    total += YY.FC;
                }

                return total;
            }
        }

        /**
        * Get total deductions from spouse net income.
        */
        private double ZUY
        {
            // Mirrors RUY, but every term comes from the spouse's data in ZV rather than YY.
            get
            {
                double total = 0;
                // With Z.IF equal to -1 or no spouse dataset, the result is IY.MY rather than a
                // computed sum.
                if (Z.IF == -1 || ZV == null)
                {
                    return IY.MY;
                }

                // The spouse row at the same index N as the taxpayer's rows supplies every term
                // below.
                VIW spouseIncome = (ZV.PA.UserIncome.Rows[N] as VIW);
                total = spouseIncome.L
                    + spouseIncome.Q
                    + SVY(ZV.PA.UserT4A, JVL.V(15660))
                    + spouseIncome.GY
                    + spouseIncome.RC
                    ;
                if (spouseIncome.RY > 0)
                {
                    total += spouseIncome.RY;
                }

                if (spouseIncome.DY > 0)
                {
                    total += spouseIncome.DY;
                }

                if (spouseIncome.MY > 0)
                {
                    total += spouseIncome.MY;
                }

                if (spouseIncome.HY > 0)
                {
                    total += spouseIncome.HY;
                }

                if (spouseIncome.FC > 0)
                {
                    total += spouseIncome.FC;
                }

                return total;
            }
        }

        /**
        * Calculate total tax credit amount.
        */
        private void NUY()
        {
            // MVY runs before any ZY or IY field is read below.
            MVY();
            // Zeroing MC, TC and JC here makes the cap logic below produce DC = 0: both halves are
            // 0, the final branch compares JC (0) with 0 and takes JC.
            if (!DVY)
            {
                ZY.MC = 0;
                ZY.TC = 0;
                ZY.JC = 0;
                IY.TY = 0;
                IY.HY = 0;
            }

            // Each source amount contributes half; MC = 800 and TC = 600 give halves of 400 and
            // 300.
            double halfFirst = ZY.MC * 0.5;
            double halfSecond = ZY.TC * 0.5;
            ZY.DC = 0;
            // FA is emptied when YAL.BY is set; otherwise it gets a fixed value only when ZY.KB()
            // is true or FA is empty, so a non-empty FA is kept.
            if (YAL.BY)
            {
                ZY.FA = "";
            }
            else if (ZY.KB() || ZY.FA.Length == 0)
            {
                ZY.FA = JVL.V(489);
            }

            // DC becomes the smaller of JC and the positive halves. With halves 0 and 300 and JC =
            // 200, DC = 200. With halves 400 and 300, JC = 500 gives 500 and JC = 900 gives 700.
            if (halfFirst <= 0 && halfSecond > 0)
            {
                if (halfSecond < ZY.JC)
                {
                    ZY.DC = halfSecond;
                }
                else
                {
                    ZY.DC = ZY.JC;
                }
            }
            else if (halfFirst > 0 && halfSecond <= 0)
            {
                if (halfFirst < ZY.JC)
                {
                    ZY.DC = halfFirst;
                }
                else
                {
                    ZY.DC = ZY.JC;
                }
            }
            else
            {
                // This branch also handles both halves being zero or negative, where the sum can
                // be negative; the floor just below brings such results back to 0.
                if (ZY.JC <= (halfFirst + halfSecond))
                {
                    ZY.DC = ZY.JC;
                }
                else
                {
                    ZY.DC = halfFirst + halfSecond;
                }
            }

            if (ZY.DC < 0)
            {
                ZY.DC = 0;
            }

            // ZY.E is compared as an int with E.CY; a larger value is reset to 0 and a notice is
            // posted through Z.NW.
            if ((int)ZY.E > (int)E.CY)
            {
                ZY.E = 0;
                Z.NW(KKW.V, SKW.L9913);
            }

            // WC takes 5 or 0 depending solely on whether the UAY value for ZY equals one fixed
            // string.
            if (UAY(ZY, JVL.V(15675)).Equals(JVL.V(1009)))
            {
                ZY.WC = 5;
            }
            else
            {
                ZY.WC = 0;
            }

            // QY and XY can become 1 only when DVY is true; otherwise both are forced to 0
            // whatever UAY returns.
            if (DVY)
            {
                if (UAY(ZY, JVL.V(4047)).Equals(JVL.V(513)))
                {
                    ZY.QY = 1;
                }
                else
                {
                    ZY.QY = 0;
                }
            }
            else
            {
                ZY.QY = 0;
            }

            if (DVY)
            {
                if (UAY(ZY, JVL.V(14453)).Equals(JVL.V(513)))
                {
                    ZY.XY = 1;
                }
                else
                {
                    ZY.XY = 0;
                }
            }
            else
            {
                ZY.XY = 0;
            }

            // AY remembers the previous state of this flag, so IQY runs only on a change: on 0 to
            // 1 it runs once, on 1 to 0 it runs after ZSY and after D.GY is cleared. An unchanged
            // state calls nothing.
            if (UAY(ZY, JVL.V(1195)).Equals(JVL.V(513)))
            {
                if (ZY.AY == 0)
                {
                    IQY();
                }
                ZY.AY = 1;
            }
            else
            {
                if (ZY.AY == 1)
                {
                    ZSY();
                    D.GY = 0;
                    IQY();
                }
                ZY.AY = 0;
            }

            // This early return sets ZY.XA and skips the two RA updates below when Z.XA matches,
            // ZY.FU() is false and OVY accepts ZY.RA.
            if (Z.XA.Equals(JVL.V(15690)) && ZY.FU() == false)
            {
                if (OVY(ZY.RA))
                {
                    ZY.XA = JVL.V(590);
                    return;
                }
            }

            // Each of these two blocks tests the prefix of XA, not the RA it writes, so the first
            // block's assignment cannot change the outcome of the second.
            if (ZY.YU() == false)
            {
                if (ZY.XA.StartsWith(JVL.V(1009)))
                {
                    ZY.RA = JVL.V(3930);
                }
            }

            if (ZY.YU() == false)
            {
                if (ZY.XA.StartsWith(JVL.V(3930)))
                {
                    ZY.RA = JVL.V(1009);
                }
            }
        }

        private void GUY()
        {
            // ZSY runs before ZQY.
            ZSY();
            ZQY();
        }

        /**
        * Compute RRSP deduction room and total contribution.
        */
        protected virtual void BIY()
        {
            // E.IY is reset first so that repeated runs do not add onto an earlier total;
            // DKY(false) then runs only after every T1M row has been summed.
            E.IY = 0;
            int rowIndex = 0;
            while (rowIndex < Z.PA.T1M.Rows.Count)
            {
                E.IY += BIY(rowIndex);
                rowIndex++;
            }
            DKY(false);
        }

        /**
        * Update RRSP deduction room and total contribution.
        * @param rowIndex 
        */
        private double BIY(int rowIndex)
        {
            // Returns this row's capped amount, which the parameterless overload adds into E.IY; a
            // row that is not an RHV contributes 0.
            RHV row = (Z.PA.T1M.Rows[rowIndex] as RHV);
            if (row == null)
            {
                return 0;
            }

            // IY.V and IY.W are copied into every processed row before any test, so even rows that
            // return early carry them.
            row.W = IY.V;
            row.L = IY.W;

            row.WY = ZVY(row.AY, row.VY);
            // When WY, derived by ZVY from AY and VY, is under 40, GC and ZC are zeroed and the
            // row adds nothing; XC and EC keep their previous values.
            if (row.WY < 40)
            {
                row.GC = 0;
                row.ZC = 0;
                return 0;
            }

            double contributions = 0;
            // Sums the fifteen columns named by one fixed prefix followed by 1 through 15, all
            // read from this row.
            for (int index = 1; index <= 15; index++)
            {
                contributions += BAY(Z.PA.T1M, JVL.V(8070) + index.ToString(), rowIndex);
            }

            row.XC = contributions;
            row.ZC = ZVY(row.XC, row.RC);
            row.GC = row.ZC;
            // GC is ZC capped at NC: ZC = 5000 and NC = 3000 give GC = 3000, while ZC = 2000 stays
            // 2000.
            if (row.GC > row.NC)
            {
                row.GC = row.NC;
            }

            row.EC = ZVY(row.ZC, row.NC);
            return row.GC;
        }

        private void EUY()
        {
            // Uses row N of T5004 and returns silently when it is not a KOV.
            KOV row = (Z.PA.T5004.Rows[N] as KOV);
            if (row == null)
            {
                return;
            }

            row.V = QV;
            // UC is a plain sum of nine fields, with no sign checks, so negative entries reduce
            // it.
            row.UC = row.RY + row.ZY + row.NY + row.GY + row.EY + row.DY + row.JY + row.MY + row.TY;
        }

        /// <summary>
        /// This and the eight methods after it have empty bodies here; calling them does nothing
        /// unless a derived class overrides them.
        /// </summary>
        protected virtual void UIY()
        {
        }

        protected virtual void XIY()
        {
        }

        protected virtual void RIY()
        {
        }

        protected virtual void ZIY()
        {
        }

        protected virtual void NIY()
        {
        }

        protected virtual void GIY()
        {
        }

        protected virtual void EIY()
        {
        }

        protected virtual void DIY()
        {
        }

        protected virtual void JIY()
        {
        }

        /**
        * Check value range
        */
        private void DUY()
        {
            // The table is looked up by name through Z.BA; without one there is nothing to check.
            DataTable table = Z.BA(JVL.V(4669));
            if (table == null)
            {
                return;
            }

            int rowIndex = 0;
            // Two columns in each row must hold at most 12; a larger value is replaced by 0 and a
            // Min_To_Max message is posted. Zero and negative values pass unchanged.
            while (rowIndex < table.Rows.Count)
            {
                // A value that Convert.ToInt32 cannot convert, such as DBNull or non-numeric text,
                // throws; the catch moves on to the next row, so a failure in the first column
                // also skips the check of the second.
                try
                {
                    if (System.Convert.ToInt32(table.Rows[rowIndex][JVL.V(4275)]) > 12)
                    {
                        table.Rows[rowIndex][JVL.V(4275)] = 0;
                        Z.JW(KKW.V, SKW.Min_To_Max, JVL.V(208), JVL.V(15705));
                    }
                    if (System.Convert.ToInt32(table.Rows[rowIndex][JVL.V(4699)]) > 12)
                    {
                        table.Rows[rowIndex][JVL.V(4699)] = 0;
                        Z.JW(KKW.V, SKW.Min_To_Max, JVL.V(208), JVL.V(15705));
                    }
                }
                catch (Exception)
                {
                }
                rowIndex++;
            }
        }

        private void JUY()
        {
            // Looks up the entry at index 18 under a fixed key through Z.EW and calls MT on it
            // only when one is found.
            YYA entry = Z.EW(JVL.V(146), 18);
            if (entry != null)
            {
                entry.MT();
            }
        }

        /// <summary>
        /// Three field names map to entry indexes 6, 0 and 12 under the same key; a fourth name
        /// re-checks all three, each only when its related SVY sum is positive. Any other name does
        /// nothing.
        /// </summary>
        private void MUY(string fieldName)
        {
            if (fieldName.Equals(JVL.V(4182)))
            {
                YYA entry = Z.EW(JVL.V(146), 6);
                if (entry != null)
                {
                    entry.MT();
                }
            }
            else if (fieldName.Equals(JVL.V(15710)))
            {
                YYA entry = Z.EW(JVL.V(146), 0);
                if (entry != null)
                {
                    entry.MT();
                }
            }
            else if (fieldName.Equals(JVL.V(15723)))
            {
                YYA entry = Z.EW(JVL.V(146), 12);
                if (entry != null)
                {
                    entry.MT();
                }
            }
            else if (fieldName.Equals(JVL.V(15738)))
            {
                if (SVY(Z.PA.UserT4A, JVL.V(4182)) > 0)
                {
                    YYA entry = Z.EW(JVL.V(146), 6);
                    if (entry != null)
                    {
                        entry.MT();
                    }
                }

                // Index 0 is also triggered by a positive SVY sum from a second, separately named
                // table, not only by the UserT4A column.
                if (SVY(Z.PA.UserT4A, JVL.V(15710)) > 0 || SVY(JVL.V(4310), JVL.V(3109)) > 0)
                {
                    YYA entry = Z.EW(JVL.V(146), 0);
                    if (entry != null)
                    {
                        entry.MT();
                    }
                }

                if (SVY(Z.PA.UserT4A, JVL.V(15723)) > 0)
                {
                    YYA entry = Z.EW(JVL.V(146), 12);
                    if (entry != null)
                    {
                        entry.MT();
                    }
                }
            }
        }

        private void TUY()
        {
            // Leaves the row untouched when row N is not a YTV, YAL.P is missing or row.SY() is
            // true.
            YTV row = (Z.PA.RC71.Rows[N] as YTV);
            if (row == null || YAL.P == null || row.SY())
            {
                return;
            }

            row.W = YAL.P.N;
            // Substring needs IY.YY to hold at least six characters; a shorter value throws, the
            // catch swallows it, and K keeps its old value while P has already been set.
            try
            {
                row.P = IY.VA() ? "" : IY.Z;
                row.K = IY.O + JVL.V(224) + IY.IY + JVL.V(362) + IY.YY.Substring(0, 3) + JVL.V(224) + IY.YY.Substring(3, 3);
            }
            catch (Exception)
            {
            }

            // N is reset to T.GY when row.XC() is true or OVY rejects row.E, and is also capped at
            // T.GY unless Z.WA is set.
            if (row.XC() || OVY(row.E) == false)
            {
                row.N = T.GY;
            }

            if (row.N > T.GY)
            {
                if (!Z.WA)
                {
                    row.N = T.GY;
                }
            }

            double amount = row.N;
            // The first 300 earn 85%, capped at 255, which equals 300 × 0.85, so there is no jump
            // at the threshold: 200 gives 170, and 300 or more gives 255.
            if (amount < 300)
            {
                row.U = amount * 0.85;
            }
            else
            {
                row.U = 255;
            }

            // R applies 95% to the value ZVY derives from the amount and 300; Z is the sum of both
            // tiers.
            row.R = ZVY(amount, 300) * 0.95;
            row.Z = row.U + row.R;
            // When the OVY check passes, D is raised to at least Z unless Z.WA is set; when it
            // fails, D is zeroed.
            if (OVY(row, JVL.V(15745)))
            {
                if (row.D < row.Z && !Z.WA)
                {
                    row.D = row.Z;
                }
            }
            else
            {
                row.D = 0;
            }

            // M, T and IY are capped at 1.5, 3.9 and 2.1; there is no lower bound.
            if (row.M > 1.5)
            {
                row.M = 1.5;
            }

            if (row.T > 3.9)
            {
                row.T = 3.9;
            }

            if (row.IY > 2.1)
            {
                row.IY = 2.1;
            }

            // CY sums five fields after capping, so the caps above must run first; FY and AY are
            // then derived through ZVY from D and CY, and from the amount and D.
            row.CY = row.M + row.T + row.O + row.IY + row.YY;
            row.FY = ZVY(row.D, row.CY);
            row.AY = ZVY(amount, row.D);
        }

        private void HUY()
        {
            // Uses row N of RC72: W comes from V and T.GY, then P comes from W and L, both through
            // ZVY, so W must be set before P.
            CTV row = (Z.PA.RC72.Rows[N] as CTV);
            row.W = ZVY(row.V, T.GY);
            row.P = ZVY(row.W, row.L);
        }

        private void OUY()
        {
            (Z.PA.T1ADJ.Rows[N] as QHV).L = IY.W + JVL.V(224) + IY.V;
            // The enumerator is walked by hand and disposed in the finally block when it is
            // IDisposable, which matches what a foreach loop does.
            IEnumerator rows = Z.PA.T1ADJ_C.Rows.GetEnumerator();
            try
            {
                while (rows.MoveNext())
                {
                    BHV adjustment = (rows.Current as BHV);
                    if (adjustment == null)
                    {
                        continue;
                    }

                    // Rows that are not BHV, or whose IY() is true, are skipped. Of the rest, one
                    // K value gives Q = P + S, another gives Q = P - S, and any other K leaves Q
                    // unchanged.
                    if (!adjustment.IY())
                    {
                        if (adjustment.K.Equals(JVL.V(15766)))
                        {
                            adjustment.Q = adjustment.P + adjustment.S;
                            continue;
                        }

                        if (adjustment.K.Equals(JVL.V(327)))
                        {
                            adjustment.Q = adjustment.P - adjustment.S;
                        }
                    }
                }
            }
            finally
            {
                IDisposable disposable = (rows as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        private void IXY(object sender, XAL.VAL args)
        {
            // Arguments C, A and V are forwarded to KXY only while SV is true; otherwise the event
            // is ignored.
            if (SV)
            {
                KXY(args.C, args.A, args.V);
            }
        }

        protected virtual void MIY(string columnName)
        {
            // MVY runs before any IY field is read.
            MVY();

            if (QH.Equals(JVL.V(917)))
            {
                string nationName = UAY(IY, JVL.V(957)); //FirstNationName
                // An empty name skips the check entirely. A listed name sets IY.JC unless the
                // changed column is one specific column, and an unlisted name clears IY.DC and
                // posts InvalidFirstNatID. Z.YV runs in all three cases.
                if (nationName.Length > 0)
                {
                    if (nationName == JVL.V(6594) || nationName == JVL.V(6605) || nationName == JVL.V(6616)
                        || nationName == JVL.V(6627) || nationName == JVL.V(6638) || nationName == JVL.V(6649)
                        || nationName == JVL.V(6660) || nationName == JVL.V(6671) || nationName == JVL.V(6682)
                        || nationName == JVL.V(6693) || nationName == JVL.V(6704))
                    {
                        if (!columnName.Equals(JVL.V(944)))
                        {
                            IY.JC = JVL.V(513);
                        }
                    }
                    else
                    {
                        IY.DC = "";
                        Z.NW(KKW.V, SKW.InvalidFirstNatID);
                    }
                }

                Z.YV(JVL.V(15769));
            }

            IY.L = IY.V + JVL.V(224) + UAY(IY, JVL.V(15778));
            if (IY.XA())
            {
                IY.D = "";
            }

            // R is cleared before it is appended to the address below, so a cleared R contributes
            // nothing there.
            if (IY.FA())
            {
                IY.R = "";
            }

            // The address is built in stages: U with its separator, then B with its separator,
            // then R. D receives this partial form, E is then prefixed and Z gets the trimmed
            // result, and O and IY are appended for N. With U and R set and B empty, D is U, a
            // separator and R.
            string address = "";
            if (!(IY.YA()))
            {
                if (IY.U.Length > 0)
                {
                    address = address + IY.U + JVL.V(327);
                }
            }

            if (!(IY.OF()))
            {
                if (IY.B.Length > 0)
                {
                    address = address + IY.B + JVL.V(224);
                }
            }

            address += IY.R;
            IY.D = address;
            if (!(IY.QA()))
            {
                if (IY.E.Length != 0)
                {
                    address = JVL.V(15793) + IY.E + JVL.V(224) + address;
                }
            }

            IY.Z = address.Trim();
            if (!(IY.DA()))
            {
                if (IY.O.Length != 0)
                {
                    address = address + JVL.V(224) + IY.O;
                }
            }

            if (!(IY.TA()))
            {
                if (IY.IY.Length != 0)
                {
                    address = address + JVL.V(224) + IY.IY;
                }
            }

            IY.N = address;
            // Only for this QH value, a combined text is built from R, then M normalized by DWY,
            // then T. It is written into a fixed table and column through Z.AV.
            if (QH.Equals(JVL.V(1256)))
            {
                string text = IY.R;
                if (!(IY.ZA()))
                {
                    if (IY.M.Length != 0)
                    {
                        string part = DWY(IY.M);
                        // A prefix is added only when the upper-cased part contains none of three
                        // markers, and the prefix chosen depends on whether YAL.K equals XFL.A.
                        if (!part.ToUpper().Contains(JVL.V(556)))
                        {
                            if (!part.ToUpper().Contains(JVL.V(563)))
                            {
                                if (!part.ToUpper().Contains(JVL.V(7071)))
                                {
                                    if (YAL.K == XFL.A)
                                    {
                                        part = JVL.V(568) + part;
                                    }
                                    else
                                    {
                                        part = JVL.V(575) + part;
                                    }
                                }
                            }
                        }

                        text = text + JVL.V(362) + part;
                    }
                }

                if (!(IY.GA()))
                {
                    if (IY.T.Length != 0)
                    {
                        string separator = JVL.V(362);
                        // The separator before T is dropped when nothing precedes it.
                        if (text.Length == 0)
                        {
                            separator = "";
                        }

                        text = text + separator + IY.T;
                    }
                }

                Z.AV(JVL.V(14501), JVL.V(15802), text);
            }

            // EPY is updated only when Z.OC is set and both EPY and its PA exist.
            if (Z.OC)
            {
                if (EPY != null)
                {
                    if (EPY.PA != null)
                    {
                        if (!(IY.UL()))
                        {
                            if (IY.SC.Equals(JVL.V(12629)))
                            {
                                if (EPY.OV(EPY.PA.UserInfo, JVL.V(12692)).Equals(JVL.V(12629)))
                                {
                                    EPY.AV(JVL.V(927), JVL.V(12692), JVL.V(15815));
                                }
                            }
                        }

                        if (RAY(YY.E) && RAY(IY.TY))
                        {
                            // Z.HA is set to true only around this check and then restored, so its
                            // earlier value survives. YY.E is zeroed unless EAY accepts it against
                            // 0, and UCCBError is posted in either case.
                            bool previous = Z.HA;
                            Z.HA = true;
                            if (!EAY(YY.E, 0))
                            {
                                YY.E = 0;
                            }

                            Z.HA = previous;
                            Z.NW(KKW.V, SKW.UCCBError);
                        }

                        // IY.TY is copied into EPY's UserIncome whenever this block runs,
                        // including after the error above.
                        EPY.AV(EPY.PA.UserIncome, JVL.V(15826), IY.TY);
                    }
                }
            }

            // A change to any of seven spouse-related columns, five taken from UserInfo column
            // objects and two matched by name, triggers EO.
            if (columnName.Equals(Z.PA.UserInfo.SpouceNetIncomeColumn.ColumnName) || (columnName.Equals(Z.PA.UserInfo.SpouceUCCBColumn.ColumnName) || (columnName.Equals(Z.PA.UserInfo.SpouceUCCRColumn.ColumnName) || (columnName.Equals(Z.PA.UserInfo.SpouceRDSPIColumn.ColumnName) || (columnName.Equals(Z.PA.UserInfo.SpouceRDSPRColumn.ColumnName) || (columnName.Equals(JVL.V(8105)) || columnName.Equals(JVL.V(3017))))))))
            {
                EO();
            }

            // KC is cleared unless IY.KL() is true or WC equals one fixed value.
            if (IY.KL() == false)
            {
                if (IY.WC.Equals(JVL.V(830)) == false)
                {
                    IY.KC = "";
                }
            }

            if (YAL.UY != 0)
            {
                TUY();
            }

            // When DVY is false, TY and HY are both zeroed if RAY reports either one.
            if (!DVY)
            {
                if (RAY(IY.TY) || RAY(IY.HY))
                {
                    IY.TY = 0;
                    IY.HY = 0;
                }
            }

            // A 10-character number is split 3-3-4, so "1234567890" gives "123", "456" and "7890".
            // WY is used when IY.SV() is false and WY has exactly 10 characters; otherwise LY is
            // used if IY.BV() is false. When neither qualifies, the T fields keep their previous
            // values.
            if (IY.SV() == false && IY.WY.Length == 10) //10-digit phone number
            {
                T.MY = IY.WY.Substring(0, 3);
                T.TY = IY.WY.Substring(3, 3);
                T.HY = IY.WY.Substring(6, 4);
            }
            else if (IY.BV() == false)
            {
                if (IY.LY.Length == 10)
                {
                    T.MY = IY.LY.Substring(0, 3);
                    T.TY = IY.LY.Substring(3, 3);
                    T.HY = IY.LY.Substring(6, 4);
                }
            }

            if (columnName.Equals(JVL.V(12692)))
            {
                EO();
            }
        }

        /**
        * T1135
        */
        private void YXY()
        {
            XTV form = (Z.PA.T1135.Rows[N] as XTV);
            // For these three YL values the method returns before the stamp and the totals,
            // leaving row N unchanged.
            if (YL.Equals(JVL.V(6308)) || (YL.Equals(JVL.V(15841)) || YL.Equals(JVL.V(15858))))
            {
                return;
            }

            // The stamp uses the local clock, and its date part follows the current culture's
            // short date format.
            if (form.YAY() == false && form.WS.Length > 5)
            {
                DateTime now = DateTime.Now;
                string stamp = now.ToShortDateString() + JVL.V(224) + now.ToString(JVL.V(9186));
                form.PS = stamp;
            }

            // The four accumulators are reset before each section table. sumU is used only for the
            // fourth table; for the others it stays 0.
            double sumS = 0;
            double sumQ = 0;
            double sumB = 0;
            double sumU = 0;
            // A row adds its S or Q only when the matching check returns false. Each section then
            // gets a flag that is 0 when every sum equals 0 according to EAY and 1 otherwise, plus
            // totals made of four form fields and the table sum.
            IEnumerator rows = Z.PA.T1135_AT1.Rows.GetEnumerator();
            IDisposable disposable;
            try
            {
                while (rows.MoveNext())
                {
                    RTV row = (RTV)rows.Current;
                    if (row.CY() == false)
                    {
                        sumS += row.S;
                    }

                    if (row.AY() == false)
                    {
                        sumQ += row.Q;
                    }
                }
            }
            finally
            {
                disposable = (rows as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            form.FC = EAY(sumS, 0) && EAY(sumQ, 0) ? 0 : 1;
            // With GY = 100, EY = 0, DY = 0, JY = 50 and rows contributing S of 20 and 30, MY =
            // 200, and FC = 1 because sumS is not zero.
            form.MY = form.GY + form.EY + form.DY + form.JY + sumS;
            form.CC = form.TY + form.HY + form.OY + form.YC + sumQ;

            sumS = 0;
            sumQ = 0;
            sumB = 0;
            sumU = 0;
            // The second and later tables also sum B, so their flag is 0 only when all three sums
            // are zero.
            rows = Z.PA.T1135_AT2.Rows.GetEnumerator();
            try
            {
                while (rows.MoveNext())
                {
                    ZTV row = (ZTV)rows.Current;
                    if (row.FY() == false)
                    {
                        sumS += row.S;
                    }

                    if (row.VY() == false)
                    {
                        sumQ += row.Q;
                    }

                    if (row.LY() == false)
                    {
                        sumB += row.B;
                    }
                }
            }
            finally
            {
                disposable = (rows as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            form.BF = EAY(sumS, 0) && EAY(sumQ, 0) && EAY(sumB, 0) ? 0 : 1;
            form.IF = form.MC + form.TC + form.HC + form.OC + sumS;
            form.VF = form.YF + form.CF + form.FF + form.AF + sumQ;
            form.QF = form.WF + form.PF + form.KF + form.SF + sumB;

            sumS = 0;
            sumQ = 0;
            sumB = 0;
            sumU = 0;
            rows = Z.PA.T1135_AT3.Rows.GetEnumerator();
            try
            {
                while (rows.MoveNext())
                {
                    NTV row = (NTV)rows.Current;
                    if (row.FY() == false)
                    {
                        sumS += row.S;
                    }

                    if (row.VY() == false)
                    {
                        sumQ += row.Q;
                    }

                    if (row.LY() == false)
                    {
                        sumB += row.B;
                    }
                }
            }
            finally
            {
                disposable = (rows as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            form.DA = EAY(sumS, 0) && EAY(sumQ, 0) && EAY(sumB, 0) ? 0 : 1;
            form.WA = form.CA + form.FA + form.AA + form.VA + sumS;
            form.XA = form.PA + form.KA + form.QA + form.BA + sumQ;
            form.EA = form.RA + form.ZA + form.NA + form.GA + sumB;

            sumS = 0;
            sumQ = 0;
            sumB = 0;
            sumU = 0;
            // The fourth table is the only one that also sums U, adding a fourth total (FW) and a
            // fourth condition to its flag.
            rows = Z.PA.T1135_AT4.Rows.GetEnumerator();
            try
            {
                while (rows.MoveNext())
                {
                    GTV row = (GTV)rows.Current;
                    if (row.AY() == false)
                    {
                        sumS += row.S;
                    }

                    if (row.WY() == false)
                    {
                        sumQ += row.Q;
                    }

                    if (row.PY() == false)
                    {
                        sumB += row.B;
                    }

                    if (row.SY() == false)
                    {
                        sumU += row.U;
                    }
                }
            }
            finally
            {
                disposable = (rows as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            // AW becomes 1 as soon as any of the four sums is nonzero.
            form.AW = EAY(sumS, 0) && EAY(sumQ, 0) && EAY(sumB, 0) && EAY(sumU, 0) ? 0 : 1;
            form.XV = form.SV + form.QV + form.BV + form.UV + sumS;
            form.EV = form.RV + form.ZV + form.NV + form.GV + sumQ;
            form.HV = form.DV + form.JV + form.MV + form.TV + sumB;
            form.FW = form.OV + form.IW + form.YW + form.CW + sumU;

            sumS = 0;
            sumQ = 0;
            sumB = 0;
            sumU = 0;
            // The fifth, sixth and seventh tables repeat the S, Q and B pattern of the second and
            // third, each writing its own flag and three totals.
            rows = Z.PA.T1135_AT5.Rows.GetEnumerator();
            try
            {
                while (rows.MoveNext())
                {
                    ETV row = (ETV)rows.Current;
                    if (row.FY() == false)
                    {
                        sumS += row.S;
                    }

                    if (row.VY() == false)
                    {
                        sumQ += row.Q;
                    }

                    if (row.LY() == false)
                    {
                        sumB += row.B;
                    }
                }
            }
            finally
            {
                disposable = (rows as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            form.SL = EAY(sumS, 0) && EAY(sumQ, 0) && EAY(sumB, 0) ? 0 : 1;
            form.MW = form.GW + form.EW + form.DW + form.JW + sumS;
            form.YL = form.TW + form.HW + form.OW + form.IL + sumQ;
            form.KL = form.FL + form.VL + form.WL + form.PL + sumB;

            sumS = 0;
            sumQ = 0;
            sumB = 0;
            sumU = 0;
            rows = Z.PA.T1135_AT6.Rows.GetEnumerator();
            try
            {
                while (rows.MoveNext())
                {
                    DTV row = (DTV)rows.Current;
                    if (row.FY() == false)
                    {
                        sumS += row.S;
                    }

                    if (row.VY() == false)
                    {
                        sumQ += row.Q;
                    }

                    if (row.LY() == false)
                    {
                        sumB += row.B;
                    }
                }
            }
            finally
            {
                disposable = (rows as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            form.ZP = EAY(sumS, 0) && EAY(sumQ, 0) && EAY(sumB, 0) ? 0 : 1;
            form.AP = form.OL + form.IP + form.YP + form.FP + sumS;
            form.KP = form.VP + form.WP + form.LP + form.PP + sumQ;
            form.RP = form.QP + form.BP + form.UP + form.XP + sumB;

            sumS = 0;
            sumQ = 0;
            sumB = 0;
            sumU = 0;
            rows = Z.PA.T1135_AT7.Rows.GetEnumerator();
            try
            {
                while (rows.MoveNext())
                {
                    JTV row = (JTV)rows.Current;
                    if (row.FY() == false)
                    {
                        sumS += row.S;
                    }

                    if (row.VY() == false)
                    {
                        sumQ += row.Q;
                    }

                    if (row.LY() == false)
                    {
                        sumB += row.B;
                    }
                }
            }
            finally
            {
                disposable = (rows as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            form.JK = EAY(sumS, 0) && EAY(sumQ, 0) && EAY(sumB, 0) ? 0 : 1;
            form.KK = form.AK + form.VK + form.WK + form.PK + sumS;
            form.RK = form.QK + form.BK + form.UK + form.XK + sumQ;
            form.DK = form.ZK + form.NK + form.GK + form.EK + sumB;
        }

        private void CXY()
        {
            // TW is filled from MW only on first use and then reused on later calls.
            if (TW == null)
            {
                TW = new StringCollection();
                TW.AddRange(MW);
            }

            // When YAL.RC names a table listed in TW and BAY returns a negative value for that
            // table, column and row, RVY writes 0 there; zero and positive values are left as they
            // are.
            if (YAL.RC.RA.Length != 0)
            {
                if ((TW.Contains(YAL.RC.RA)))
                {
                    if (BAY(YAL.RC.RA, YAL.RC.XA, YAL.RC.ZA) < 0)
                    {
                        RVY(YAL.RC.RA, YAL.RC.XA, YAL.RC.ZA, 0);
                    }
                }
            }
        }

        private void FXY()
        {
            // Runs the static slip copy for this instance's dataset Z and province QH.
            AXY(Z, QH);
        }

        /// <summary>
        /// Copies slip values into RL1 for each slip id. T4 ids are taken from every row, while
        /// UserT4A ids are added only when not -1 and not already present.
        /// </summary>
        public static void AXY(XAL data, string province)
        {
            DataTable t4Table = data.PA.T4;
            DataTable userT4A = data.PA.UserT4A;
            DataTable rl1Table = data.PA.RL1;
            if (t4Table == null || rl1Table == null)
            {
                return;
            }

            // T4 ids are added without a duplicate or -1 check, so a repeated T4 id is copied
            // twice with the same values.
            List<int> slipIds = new List<int>();
            int rowIndex = 0;
            while (rowIndex < t4Table.Rows.Count)
            {
                slipIds.Add(data.CW(data.PA.T4, rowIndex));
                rowIndex++;
            }

            rowIndex = 0;
            while (rowIndex < userT4A.Rows.Count)
            {
                int slipId = data.CW(data.PA.UserT4A, rowIndex);
                if (slipId != -1)
                {
                    if (!slipIds.Contains(slipId))
                    {
                        slipIds.Add(slipId);
                    }
                }

                rowIndex++;
            }

            using (List<int>.Enumerator ids = slipIds.GetEnumerator())
            {
                while (ids.MoveNext())
                {
                    int id = ids.Current;
                    // An exception from any copy skips the rest of that id's fields, keeps those
                    // already written, and moves on to the next id.
                    try
                    {
                        // Unless the province matches one fixed value, a slip is copied only when
                        // the KF of its T4 column matches that same value.
                        if (!province.Equals(JVL.V(1256)))
                        {
                            if (!data.KF(data.OV(data.PA.T4, JVL.V(5463), id)).Equals(JVL.V(1256)))
                            {
                                continue;
                            }
                        }

                        // Eight RL1 fields are written; two of them add the UserT4A value for the
                        // same id to the T4 value.
                        data.AV(rl1Table, JVL.V(15877), id, data.OV(data.PA.T4, JVL.V(15877), id));
                        data.AV(rl1Table, JVL.V(14687), id, data.JV(data.PA.T4, JVL.V(4727), id));
                        data.AV(rl1Table, JVL.V(14698), id, data.JV(data.PA.T4, JVL.V(4753), id));
                        data.AV(rl1Table, JVL.V(15888), id, data.JV(data.PA.T4, JVL.V(4182), id) + data.JV(data.PA.UserT4A, JVL.V(5486), id));
                        data.AV(rl1Table, JVL.V(15899), id, data.JV(data.PA.T4, JVL.V(13428), id));
                        data.AV(rl1Table, JVL.V(15910), id, data.JV(data.PA.T4, JVL.V(6259), id));
                        data.AV(rl1Table, JVL.V(15921), id, data.JV(data.PA.T4, JVL.V(14550), id) + data.JV(data.PA.UserT4A, JVL.V(14550), id));
                        data.AV(rl1Table, JVL.V(15932), id, data.JV(data.PA.T4, JVL.V(3774), id));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void VXY()
        {
            // Uses row N of T90; V comes from SVY, and P is V + W + L.
            JOV row = (Z.PA.T90.Rows[N] as JOV);
            row.V = SVY(JVL.V(1223), JVL.V(13829));
            row.P = row.V + row.W + row.L;
            // Z is the only subtracted term; a negative result is floored at 0. With P = 1000, Z =
            // 1500 and the other terms 0, D = -500 becomes 0.
            row.D = row.P + row.K + row.S + row.Q + row.U + row.R - row.Z + row.N + row.E;
            if (row.D < 0)
            {
                row.D = 0;
            }

            // T is derived by ZVY from the floored D and M.
            row.T = ZVY(row.D, row.M);
        }
    }
}
