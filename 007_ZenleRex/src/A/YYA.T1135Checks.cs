/*
 * Validates one row of the T1135 table and collects a localized message for each rule it breaks.
 * XT runs the checks in a fixed order and returns all messages together. Part A checks run when B
 * holds JVL.V(1572); part B checks run when it holds JVL.V(1575). The part B section checks pair
 * each section's grid in the T1135 table (the HCY(string) overload) with its detail DataTable (the
 * HCY(DataTable, int) overload).
 */
using System;
using System.Collections.Specialized;
using System.Data;

using static ZenleRex.TaxEngine2019.TaxDataRep;
using ZenleRex.TaxEngine2019.CRAXML;

namespace A
{
    public abstract partial class YYA: NFL
    {
        /// <summary>
        /// Returns every failed rule rather than stopping at the first one, so an empty collection
        /// means the row passed.
        /// </summary>
        public StringCollection XT()
        {
            StringCollection messages = new StringCollection();

            XTV row = (XTV)Z.PA.T1135.Rows[N];

            // && binds tighter than ||, so this fires when JS() is true or when P is neither
            // JVL.V(489) nor JVL.V(492).
            if (row.JS() || !row.P.Equals(JVL.V(489)) && !row.P.Equals(JVL.V(492)))
                messages.Add(BKW.S(SKW.T1135_IndCodeNotSet));
            if (!row.JS() && row.P.Equals(JVL.V(492)))
            {
                // Parsed as WVY || (!IY.FL() && IY.FC equals JVL.V(775)).
                if (WVY || !IY.FL() && IY.FC.Equals(JVL.V(775)))
                    messages.Add(BKW.S(SKW.IdCode2SelfEmpl));
            }

            if (row.YQ() || !row.Q.Equals(JVL.V(1572)) && !row.Q.Equals(JVL.V(1575)))
                messages.Add(BKW.S(SKW.T1135_AorB_notSet));

            if (row.FQ() || !row.B.Equals(JVL.V(1572)) && !row.B.Equals(JVL.V(1575)))
                messages.Add(BKW.S(SKW.T1135_AorB_notSet2));

            // Checked only when both Q and B are set, so it does not repeat the two messages
            // above. It fires when Q is JVL.V(1575) but B is not.
            if (!row.FQ() && !row.YQ())
                if (row.Q.Equals(JVL.V(1575)) && !row.B.Equals(JVL.V(1575)))
                    messages.Add(BKW.S(SKW.T1135_AorB_notSet3));

            // The else below belongs to the seven-field NAY test. If any of those fields is not
            // NAY, only the YY check runs. Only when all seven are NAY do the part A rules run.
            if (!row.FQ() && row.B.Equals(JVL.V(1572)))
                if (!NAY(row.MY) || !NAY(row.IF) || !NAY(row.WA) || !NAY(row.XV) || !NAY(row.MW) || !NAY(row.AP) || !NAY(row.KK))
                {
                    if (RAY(row.YY))
                        messages.Add(BKW.S(SKW.T1135_A_B_Filled));
                }
                else
                {
                    // Fires when YY is unset (IB() or NAY) and CY is also unset or lacks the
                    // JVL.V(1009) prefix.
                    if ((row.IB() || NAY(row.YY)) && (row.CB() || !row.CY.StartsWith(JVL.V(1009))))
                        messages.Add(BKW.S(SKW.T1135_A_Income));

                    if ((row.VB() || NAY(row.FY)) && (row.PB() || !row.AY.StartsWith(JVL.V(1009))))
                        messages.Add(BKW.S(SKW.T1135_A_GorP));

                    if (row.YY > 250000)
                        messages.Add(BKW.S(SKW.T1135_A_IncomeGT250K));

                    // Fires only when none of the seven fields U, R, Z, N, E, D and M is set with
                    // the JVL.V(1009) prefix.
                    if ((row.VQ() || !row.U.StartsWith(JVL.V(1009))) && (row.LQ() || !row.R.StartsWith(JVL.V(1009))) && (row.SQ() || !row.Z.StartsWith(JVL.V(1009))) && (row.BQ() || !row.N.StartsWith(JVL.V(1009))) && (row.XQ() || !row.E.StartsWith(JVL.V(1009))) && (row.ZQ() || !row.D.StartsWith(JVL.V(1009))) && (row.GQ() || !row.M.StartsWith(JVL.V(1009))))
                        messages.Add(BKW.S(SKW.T1135_A_TypeProperty));

                    // Fires when none of T, O and IY is set with a length of exactly three.
                    if ((row.DQ() || row.T.Length != 3) && (row.MQ() || row.O.Length != 3) && (row.HQ() || row.IY.Length != 3))
                        messages.Add(BKW.S(SKW.T1135_A_CountryCode));
                }

            if (!row.FQ() && row.B.Equals(JVL.V(1575)))
            {
                // All fourteen fields must be NAY for this to fire. One value that is not NAY
                // suppresses it.
                if (NAY(row.MY) && NAY(row.IF) && NAY(row.WA) && NAY(row.XV) && NAY(row.MW) && NAY(row.AP) && NAY(row.KK) && NAY(row.CC) && NAY(row.QF) && NAY(row.EA) && NAY(row.HV) && NAY(row.KL) && NAY(row.RP) && NAY(row.DK))
                    messages.Add(BKW.S(SKW.T1135_B_Not_Filled));

                if (RAY(row.YY) || RAY(row.FY))
                    messages.Add(BKW.S(SKW.T1135_B_A_Filled));

                // Each section fails if either its grid or its detail table is inconsistent. The
                // column counts passed (3, 4 or 5) limit how many amount columns the detail check
                // reads.
                if (!HCY(JVL.V(1578)) || !HCY(Z.PA.T1135_AT1, 3))
                    messages.Add(BKW.Q(SKW.T1135_B_IncompleteLine, JVL.V(489)));

                if (!HCY(JVL.V(1583)) || !HCY(Z.PA.T1135_AT2, 4))
                    messages.Add(BKW.Q(SKW.T1135_B_IncompleteLine, JVL.V(492)));

                if (!HCY(JVL.V(1588)) || !HCY(Z.PA.T1135_AT3, 4))
                    messages.Add(BKW.Q(SKW.T1135_B_IncompleteLine, JVL.V(495)));

                if (!HCY(JVL.V(1593)) || !HCY(Z.PA.T1135_AT4, 5))
                    messages.Add(BKW.Q(SKW.T1135_B_IncompleteLine, JVL.V(1598)));

                if (!HCY(JVL.V(1601)) || !HCY(Z.PA.T1135_AT5, 4))
                    messages.Add(BKW.Q(SKW.T1135_B_IncompleteLine, JVL.V(1606)));

                if (!HCY(JVL.V(1609)) || !HCY(Z.PA.T1135_AT6, 4))
                    messages.Add(BKW.Q(SKW.T1135_B_IncompleteLine, JVL.V(1614)));

                if (!HCY(JVL.V(1617)) || !HCY(Z.PA.T1135_AT7, 4))
                    messages.Add(BKW.Q(SKW.T1135_B_IncompleteLine, JVL.V(1622)));
            }

            if (row.EFY() || row.CS.Length == 0)
                messages.Add(BKW.S(SKW.T1135_CertNameRequire));

            return messages;
        }

        /// <summary>
        /// Returns false when the section's JVL.V(1625) flag is off. Otherwise it returns true if
        /// at least one of the line's two UAY values is non-empty.
        /// </summary>
        private bool TCY(string section, string line)
        {
            if (!OVY(Z.PA.T1135, section + JVL.V(1625)))
                return false;

            string firstValue = UAY(JVL.V(1632), section + JVL.V(1643) + line);
            string secondValue = UAY(JVL.V(1632), section + JVL.V(1650) + line);
            if (firstValue.Length == 0)
                return secondValue.Length != 0;
            return true;
        }

        private bool HCY(string section)
        {
            int lastColumn = 6;
            int lineCount = 4;
            if (section.Equals(JVL.V(1578)))
                lastColumn = 5;
            if (section.Equals(JVL.V(1593)))
                lastColumn = 7;
            bool sectionChecked = OVY(Z.PA.T1135, section + JVL.V(1625));
            for (int line = 1; line <= lineCount; ++line)
            {
                bool hasAmount = false;
                for (int column = 3; column <= lastColumn; ++column)
                {
                    string cellName = string.Format(JVL.V(1657), column, line);
                    // The (int) cast truncates, so an amount such as 0.4 counts as zero here.
                    if ((int)BAY(Z.PA.T1135, section + cellName) != 0)
                    {
                        hasAmount = true;
                        break;
                    }
                }

                string firstValue = UAY(JVL.V(1632), section + JVL.V(1643) + Convert.ToString(line));
                string secondValue = UAY(JVL.V(1632), section + JVL.V(1650) + Convert.ToString(line));
                if (hasAmount && (firstValue.Length == 0 || secondValue.Length == 0))
                    return false;
                if (!hasAmount && !sectionChecked && (firstValue.Length != 0 || secondValue.Length != 0))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Single-line form of the grid scan. It is true only when the line has a nonzero amount
        /// and at least one of its two values is non-empty.
        /// </summary>
        private bool OCY(string section, int line)
        {
            int lastColumn = 6;
            if (section.Equals(JVL.V(1578)))
                lastColumn = 5;
            else if (section.Equals(JVL.V(1593)))
                lastColumn = 7;
            bool sectionChecked = OVY(Z.PA.T1135, section + JVL.V(1625));
            bool hasAmount = false;
            for (int column = 3; column <= lastColumn; ++column)
            {
                string cellName = string.Format(JVL.V(1657), column, line);
                if ((int)BAY(Z.PA.T1135, section + cellName) != 0)
                {
                    hasAmount = true;
                    break;
                }
            }
            string firstValue = UAY(JVL.V(1632), section + JVL.V(1643) + Convert.ToString(line));
            string secondValue = UAY(JVL.V(1632), section + JVL.V(1650) + Convert.ToString(line));
            if (hasAmount)
            {
                if (firstValue.Length == 0)
                    return secondValue.Length != 0;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike the grid check, this has no flag exemption: a row with no amount and any text
        /// fails.
        /// </summary>
        private bool HCY(DataTable table, int columnCount)
        {
            foreach (DataRow row in table.Rows)
            {
                // Parsed as a || (b || (c || (columnCount >= 4 && (d || (columnCount >= 5 &&
                // e))))). With columnCount 3, only the first three columns count. A non-null cell
                // that is not a double throws InvalidCastException.
                bool hasAmount = !row.IsNull(JVL.V(1674)) && ZAY((double)row[JVL.V(1674)]) || (!row.IsNull(JVL.V(1683)) && ZAY((double)row[JVL.V(1683)]) || (!row.IsNull(JVL.V(1692)) && ZAY((double)row[JVL.V(1692)]) || columnCount >= 4 && (!row.IsNull(JVL.V(1701)) && ZAY((double)row[JVL.V(1701)]) || columnCount >= 5 && !row.IsNull(JVL.V(1710)) && ZAY((double)row[JVL.V(1710)]))));
                string firstValue = "";
                string secondValue = "";
                if (!row.IsNull(JVL.V(1719)))
                    firstValue = row[JVL.V(1719)].ToString();
                if (!row.IsNull(JVL.V(1728)))
                    secondValue = row[JVL.V(1728)].ToString();
                if (hasAmount && (firstValue.Length == 0 || secondValue.Length == 0))
                    return false;
                if (!hasAmount && (firstValue.Length != 0 || secondValue.Length != 0))
                    return false;
            }

            return true;
        }

        private string IFY(double value)
        {
            // Rounds half away from zero before truncating to int, so 2.5 gives "3" and -2.5 gives
            // "-3".
            return Convert.ToString((int)Math.Round(value, MidpointRounding.AwayFromZero));
        }

    }
}
