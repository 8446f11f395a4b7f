/*
 * Validates one row of the T1135 table, the one at index V in this.A.XM, and returns a collection
 * of messages built by GSB, one for each rule the row breaks; an empty collection means nothing
 * was flagged. MD reads the row's codes first. Then, depending on which of two codes Q holds, it
 * either checks the row's own fields or hands per-section completeness checks to the DPX
 * overloads. Those helpers build key names from a section prefix plus column and line numbers, or
 * scan the rows of the tables T1135_AT1 to T1135_AT7. Each check adds its message independently,
 * so one row can yield several.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using ZenleRex.TaxEngine2019.CRAXML;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    public abstract partial class BXM : CZH
    {
        public StringCollection MD()
        {
            StringCollection messages = new StringCollection();
            // The as cast gives null for a row that is not an LDO, and the first member access
            // would then throw.
            LDO row = this.A.XM.T1135.Rows[V] as LDO;

            // B must equal one of two accepted codes. Because && binds tighter than ||, this reads
            // as WR() or (B is neither code).
            if (row.WR() || !row.B.Equals(KBH.Z(489)) && !row.B.Equals(KBH.Z(492)))
            {
                messages.Add(GSB.S(WSB.T1135_IndCodeNotSet));
            }

            if (!row.WR() && row.B.Equals(KBH.Z(492)))
            {
                // The second code of B is also rejected when OOX is set, or when KX.DB() is false
                // and KX.PP equals a specific value.
                if (OOX || !KX.DB() && KX.PP.Equals(KBH.Z(775)))
                {
                    messages.Add(GSB.S(WSB.IdCode2SelfEmpl));
                }
            }

            // R and Q are each checked against the same pair of codes, and each failure adds its
            // own message.
            if (row.JR() || !row.R.Equals(KBH.Z(1572)) && !row.R.Equals(KBH.Z(1575)))
            {
                messages.Add(GSB.S(WSB.T1135_AorB_notSet));
            }

            if (row.CR() || !row.Q.Equals(KBH.Z(1572)) && !row.Q.Equals(KBH.Z(1575)))
            {
                messages.Add(GSB.S(WSB.T1135_AorB_notSet2));
            }

            // Only when both are set: if R holds the second code, Q must hold it too. For example,
            // R second and Q first gives T1135_AorB_notSet3.
            if (!row.CR() && !row.JR() && row.R.Equals(KBH.Z(1575)) && !row.Q.Equals(KBH.Z(1575)))
            {
                messages.Add(GSB.S(WSB.T1135_AorB_notSet3));
            }

            if (!row.CR() && row.Q.Equals(KBH.Z(1572)))
            {
                // If any of these seven fields fails LMX, only the XX conflict is reported. The
                // detailed checks in the else branch run only when all seven pass LMX.
                if (!LMX(row.CX) || !LMX(row.NP) || !LMX(row.KM) || !LMX(row.MO) || !LMX(row.IB) || !LMX(row.NH) || !LMX(row.KS))
                {
                    if (IMX(row.XX))
                    {
                        messages.Add(GSB.S(WSB.T1135_A_B_Filled));
                    }
                }
                else
                {
                    // When JF() is true or XX passes LMX, the message is added unless DF() is
                    // false and PX starts with the shared prefix from KBH.Z(1009).
                    if (row.JF() || LMX(row.XX))
                    {
                        if (row.DF() || !row.PX.StartsWith(KBH.Z(1009)))
                        {
                            messages.Add(GSB.S(WSB.T1135_A_Income));
                        }
                    }

                    // Same rule for ZX, checked against MX with the same prefix.
                    if (row.KQ() || LMX(row.ZX))
                    {
                        if (row.ZQ() || !row.MX.StartsWith(KBH.Z(1009)))
                        {
                            messages.Add(GSB.S(WSB.T1135_A_GorP));
                        }
                    }

                    // The comparison is strictly greater, so exactly 250000 passes.
                    if (row.XX > 250000d)
                    {
                        messages.Add(GSB.S(WSB.T1135_A_IncomeGT250K));
                    }

                    // Reported only when none of the seven property fields qualifies. A single
                    // field whose flag is false and which starts with the prefix is enough to
                    // pass.
                    if ((row.ER() || !row.W.StartsWith(KBH.Z(1009)))
                        && (row.XF() || !row.L.StartsWith(KBH.Z(1009)))
                        && (row.ZF() || !row.A.StartsWith(KBH.Z(1009)))
                        && (row.OF() || !row.V.StartsWith(KBH.Z(1009)))
                        && (row.HF() || !row.N.StartsWith(KBH.Z(1009)))
                        && (row.SF() || !row.C.StartsWith(KBH.Z(1009)))
                        && (row.FF() || !row.D.StartsWith(KBH.Z(1009))))
                    {
                        messages.Add(GSB.S(WSB.T1135_A_TypeProperty));
                    }

                    // Likewise reported only when all three country fields fail, that is, the flag
                    // is set or the length is not 3. One three-character value suffices.
                    if ((row.WF() || row.E.Length != 3)
                        && (row.GF() || row.T.Length != 3)
                        && (row.YF() || row.KX.Length != 3))
                    {
                        messages.Add(GSB.S(WSB.T1135_A_CountryCode));
                    }
                }
            }

            if (!row.CR() && row.Q.Equals(KBH.Z(1575)))
            {
                // Reported only when all fourteen fields pass LMX.
                if (LMX(row.CX) && LMX(row.NP) && LMX(row.KM) && LMX(row.MO) && LMX(row.IB)
                    && LMX(row.NH) && LMX(row.KS) && LMX(row.XP) && LMX(row.HZ) && LMX(row.FM)
                    && LMX(row.IO) && LMX(row.XH) && LMX(row.OU) && LMX(row.FS))
                {
                    messages.Add(GSB.S(WSB.T1135_B_Not_Filled));
                }

                // XX or ZX passing IMX conflicts with this branch.
                if (IMX(row.XX) || IMX(row.ZX))
                {
                    messages.Add(GSB.S(WSB.T1135_B_A_Filled));
                }

                // Each section is checked twice: by its key-based fields through DPX(string) and
                // by its table through DPX(DataTable, n). Here n is the number of amount columns
                // considered: 3 for the first table, 5 for the fourth, 4 for the rest.
                if (!DPX(KBH.Z(1578)) || !DPX(this.A.XM.T1135_AT1, 3))
                {
                    messages.Add(GSB.R(WSB.T1135_B_IncompleteLine, KBH.Z(489)));
                }

                if (!DPX(KBH.Z(1583)) || !DPX(this.A.XM.T1135_AT2, 4))
                {
                    messages.Add(GSB.R(WSB.T1135_B_IncompleteLine, KBH.Z(492)));
                }

                if (!DPX(KBH.Z(1588)) || !DPX(this.A.XM.T1135_AT3, 4))
                {
                    messages.Add(GSB.R(WSB.T1135_B_IncompleteLine, KBH.Z(495)));
                }

                if (!DPX(KBH.Z(1593)) || !DPX(this.A.XM.T1135_AT4, 5))
                {
                    messages.Add(GSB.R(WSB.T1135_B_IncompleteLine, KBH.Z(1598)));
                }

                if (!DPX(KBH.Z(1601)) || !DPX(this.A.XM.T1135_AT5, 4))
                {
                    messages.Add(GSB.R(WSB.T1135_B_IncompleteLine, KBH.Z(1606)));
                }

                if (!DPX(KBH.Z(1609)) || !DPX(this.A.XM.T1135_AT6, 4))
                {
                    messages.Add(GSB.R(WSB.T1135_B_IncompleteLine, KBH.Z(1614)));
                }

                if (!DPX(KBH.Z(1617)) || !DPX(this.A.XM.T1135_AT7, 4))
                {
                    messages.Add(GSB.R(WSB.T1135_B_IncompleteLine, KBH.Z(1622)));
                }
            }

            // This check runs for every row, whatever happened in the branches above.
            if (row.YZX() || row.YS.Length == 0)
            {
                messages.Add(GSB.S(WSB.T1135_CertNameRequire));
            }

            return messages;
        }

        /// <summary>
        /// Returns false at once when the section flag, read by EOX under the section plus a fixed
        /// suffix, is not set. Otherwise it returns true if either text entry for the line, looked
        /// up by QMX under two key patterns, is non-empty.
        /// </summary>
        private bool CPX(string section, string line)
        {
            if (!EOX(this.A.XM.T1135, section + KBH.Z(1625)))
            {
                return false;
            }

            string first = QMX(KBH.Z(1632), section + KBH.Z(1643) + line);
            string second = QMX(KBH.Z(1632), section + KBH.Z(1650) + line);
            return first.Length != 0 || second.Length != 0;
        }

        /// <summary>
        /// Checks the four lines of a key-based section. A line with any nonzero amount needs both
        /// text entries, and a line without amounts must have neither unless the section flag is
        /// set. Returns false at the first failing line and true if all four pass.
        /// </summary>
        private bool DPX(string section)
        {
            // Amount columns run from 3 to lastColumn: 3 to 6 by default, 3 to 5 for one section
            // and 3 to 7 for another.
            int lastColumn = 6;
            int lineCount = 4;
            if (section.Equals(KBH.Z(1578)))
            {
                lastColumn = 5;
            }
            if (section.Equals(KBH.Z(1593)))
            {
                lastColumn = 7;
            }

            bool sectionFlag = EOX(this.A.XM.T1135, section + KBH.Z(1625));
            for (int line = 1; line <= lineCount; line++)
            {
                bool hasAmount = false;
                for (int column = 3; column <= lastColumn; column++)
                {
                    string suffix = string.Format(KBH.Z(1657), column, line);
                    // The cast to int truncates toward zero, so an amount such as 0.75 counts as
                    // no amount.
                    if ((int)FMX(this.A.XM.T1135, section + suffix) != 0)
                    {
                        hasAmount = true;
                        break;
                    }
                }

                string first = QMX(KBH.Z(1632), section + KBH.Z(1643) + Convert.ToString(line));
                string second = QMX(KBH.Z(1632), section + KBH.Z(1650) + Convert.ToString(line));

                if (hasAmount && (first.Length == 0 || second.Length == 0))
                {
                    return false;
                }
                if (!hasAmount && !sectionFlag && (first.Length != 0 || second.Length != 0))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Single-line check using the same column ranges. It returns true only when the line has a
        /// nonzero truncated amount and at least one text entry; one entry is enough here, whereas
        /// DPX requires both.
        /// </summary>
        private bool EPX(string section, int line)
        {
            int lastColumn = 6;
            if (section.Equals(KBH.Z(1578)))
            {
                lastColumn = 5;
            }
            else if (section.Equals(KBH.Z(1593)))
            {
                lastColumn = 7;
            }

            bool hasAmount = false;
            for (int column = 3; column <= lastColumn; column++)
            {
                string suffix = string.Format(KBH.Z(1657), column, line);
                if ((int)FMX(this.A.XM.T1135, section + suffix) != 0)
                {
                    hasAmount = true;
                    break;
                }
            }

            string first = QMX(KBH.Z(1632), section + KBH.Z(1643) + Convert.ToString(line));
            string second = QMX(KBH.Z(1632), section + KBH.Z(1650) + Convert.ToString(line));

            return hasAmount && (first.Length != 0 || second.Length != 0);
        }

        /// <summary>
        /// Table counterpart of DPX(string): every row must have either an amount and both text
        /// columns, or no amount and no text. An empty table returns true.
        /// </summary>
        private bool DPX(DataTable table, int columnCount)
        {
            foreach (DataRow row in table.Rows)
            {
                // IsNull is tested before each cast because unboxing DBNull to double throws. The
                // fourth and fifth columns count only when columnCount is at least 4 or 5
                // respectively.
                bool hasAmount =
                    (!row.IsNull(KBH.Z(1674)) && GMX((double)row[KBH.Z(1674)]))
                    || (!row.IsNull(KBH.Z(1683)) && GMX((double)row[KBH.Z(1683)]))
                    || (!row.IsNull(KBH.Z(1692)) && GMX((double)row[KBH.Z(1692)]))
                    || (columnCount >= 4 && !row.IsNull(KBH.Z(1701)) && GMX((double)row[KBH.Z(1701)]))
                    || (columnCount >= 5 && !row.IsNull(KBH.Z(1710)) && GMX((double)row[KBH.Z(1710)]));

                // Null text columns are treated as empty strings.
                string first = "";
                string second = "";
                if (!row.IsNull(KBH.Z(1719)))
                {
                    first = row[KBH.Z(1719)].ToString();
                }
                if (!row.IsNull(KBH.Z(1728)))
                {
                    second = row[KBH.Z(1728)].ToString();
                }

                if (hasAmount && (first.Length == 0 || second.Length == 0))
                {
                    return false;
                }
                if (!hasAmount && (first.Length != 0 || second.Length != 0))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Rounds half away from zero before converting to int, so 2.5 becomes 3 and -2.5 becomes
        /// -3, where the default Math.Round gives 2 and -2.
        /// </summary>
        private string TPX(double value)
        {
            return Convert.ToString((int)Math.Round(value, MidpointRounding.AwayFromZero));
        }
    }
}
