/*
 * Builds review prompts and error messages for a return by checking stored values and DataTable
 * rows. SZX and RZX inspect row amounts and produce error text tagged with a one-based slip
 * number. HD runs a fixed sequence of independent checks and adds one TMH for each check that
 * fires, in the order checked. SD combines a stored-field test with an optional second lookup
 * before deferring to the overridable UD property. None of these methods writes shared state; they
 * only read fields and helpers of this class and its base.
 */
using System;
namespace A
{
    public abstract partial class BXM : CZH
    {
        /// <summary>
        /// Returns true with a formatted message when the row's amountColumn is above 1.0 while
        /// otherColumn is null or YMX(other, 0.0) holds. Otherwise it returns false with an empty
        /// message. For example, an amount of 250 with a null other column and a stored slip index
        /// of 0 gives a slip label built from label, two KBH texts and "1".
        /// </summary>
        private bool SZX(System.Data.DataRow row, string amountColumn, string otherColumn, string label, string firstArg, string secondArg, out string message)
        {
            // A null amount stays 0.0, so such a row never produces a message.
            double num = 0.0;
            if (!(row.IsNull(amountColumn)))
            {
                num = ((double)(row[amountColumn]));
            }
            // The test is strict, so an amount of exactly 1.0 does not trigger the check.
            if (num > 1.0)
            {
                num = 0.0;
                bool flag = row.IsNull(otherColumn);
                if (!flag)
                {
                    num = ((double)(row[otherColumn]));
                }
                // A null other column triggers the message on its own, and YMX is not called in
                // that case.
                if (flag || YMX(num, 0.0))
                {
                    // The stored slip index is zero-based and is shown one-based. There is no
                    // catch here, so a failing cast reaches the caller.
                    int slipNumber = (int)(row[KBH.Z(5572)]) + 1;
                    string slipLabel = label + KBH.Z(1916) + slipNumber.ToString() + KBH.Z(1919);
                    message = GSB.W(WSB.DividEntryError, slipLabel, firstArg, secondArg);
                    return true;
                }
            }
            // The out parameter must be assigned on every path, so the false path sets it to an
            // empty string.
            message = "";
            return false;
        }


        /// <summary>
        /// Appends a label and one-based slip number to the result for each qualifying row and
        /// returns the joined text. A null table gives an empty string.
        /// </summary>
        protected string RZX(System.Data.DataTable table, string firstColumn, string secondColumn, string label)
        {
            double num = 1.0;
            string text = "";
            if (table == null)
            {
                return text;
            }
            // The try encloses the whole loop, so one exception ends the scan and returns the text
            // gathered up to that row.
            try
            {
                foreach (System.Data.DataRow row in table.Rows)
                {
                    // Only rows whose KBH.Z(5579) column is null or empty are checked; all other
                    // rows are skipped.
                    if (row.IsNull(KBH.Z(5579)) || (((string)(row[KBH.Z(5579)])).Length <= 0))
                    {
                        // The factor is reset for each row so that one row's percentage never
                        // carries over to the next.
                        num = 1.0;
                        // For the two table names tested here the percentage column is ignored and
                        // the factor stays 1.0.
                        if (!(table.TableName.Equals(KBH.Z(5590))))
                        {
                            if (!(table.TableName.Equals(KBH.Z(135))))
                            {
                                if (!row.IsNull(KBH.Z(5607)))
                                {
                                    // The column holds a percentage, so a stored 50 becomes a
                                    // factor of 0.5.
                                    num = ((double)(row[KBH.Z(5607)])) / 100.0;
                                }
                                // A negative factor becomes 0, which blocks the message because
                                // the second amount must be positive. A factor above 1.0, or one
                                // for which NMX(num, 0.0) holds, becomes 1.0. For example, 150
                                // gives 1.5, which is clamped to 1.0.
                                if (num < 0.0)
                                {
                                    num = 0.0;
                                }
                                else if (NMX(num, 0.0) || (num > 1.0))
                                {
                                    num = 1.0;
                                }
                            }
                        }
                        if (!row.IsNull(firstColumn))
                        {
                            if (!row.IsNull(secondColumn))
                            {
                                // Both amounts use the same factor. Amounts of 200 and 10 at 50%
                                // become 100 and 5, and both pass the test below.
                                double firstAmount = ((double)(row[firstColumn])) * num;
                                double secondAmount = ((double)(row[secondColumn])) * num;
                                if ((firstAmount >= 1.0) && (secondAmount > 0.0))
                                {
                                    int slipNumber = ((int)(row[KBH.Z(5572)])) + 1;
                                    // Messages from several rows are joined using only the KBH
                                    // texts around each slip number.
                                    text = text + label + KBH.Z(5616) + System.Convert.ToString(slipNumber) + KBH.Z(5619);
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
            return text;
        }
        /// <summary>
        /// The capacity of 6 is only an initial size, and the list grows as needed. Each check is
        /// independent, and the order of the checks sets the order of the prompts. Most entries use
        /// the same pair of KBH texts with 0.
        /// </summary>
        public System.Collections.ArrayList HD()
        {
            System.Collections.ArrayList prompts = new System.Collections.ArrayList(6);
            if (IMX(E.KX))
            {
                string ss = QMX(KBH.Z(5624), KBH.Z(5633));
                // A prompt is added whenever the stored text matches neither of the two KBH
                // values.
                if (!ss.Equals(KBH.Z(489)) && !ss.Equals(KBH.Z(492)))
                {
                    prompts.Add(new TMH(GSB.S(WSB.PS14_L6014_Promt), KBH.Z(5644), KBH.Z(5653), 0, ""));
                }
            }
            if (QMX(KBH.Z(1423), KBH.Z(5662)).Length == 0)
            {
                if (!QMX(KBH.Z(5677), KBH.Z(5688)).Equals(KBH.Z(590)))
                {
                    prompts.Add(new TMH(GSB.S(WSB.PrincialRestPrompt), KBH.Z(5644), KBH.Z(5653), 0, ""));
                }
            }
            if (IMX(N.O))
            {
                if (LMX(N.M))
                {
                    prompts.Add(new TMH(GSB.S(WSB.WARNING_1), KBH.Z(5644), KBH.Z(5653), 0, ""));
                }
            }
            if (BBX)
            {
                prompts.Add(new TMH(GSB.S(WSB.WARNING_2), KBH.Z(5644), KBH.Z(5653), 0, ""));
            }
            if (IMX(HMX(KBH.Z(3109))))
            {
                prompts.Add(new TMH(GSB.S(WSB.T3Box24), KBH.Z(5644), KBH.Z(5653), 0, ""));
            }
            if (IMX(E.BX))
            {
                if (WMX(KBH.Z(3080), KBH.Z(5697)) == 0)
                {
                    if (!EOX(E, KBH.Z(5712)))
                    {
                        prompts.Add(new TMH(GSB.S(WSB.Line453Student), KBH.Z(3226), KBH.Z(5712), KBH.Z(513), ""));
                    }
                }
            }
            if (IMX(FMX(KBH.Z(5729), KBH.Z(5756))))
            {
                if (LMX(FMX(KBH.Z(5769), KBH.Z(5804))))
                {
                    prompts.Add(new TMH(GSB.S(WSB.ForeignPensionDeduc), KBH.Z(5644), KBH.Z(5653), 0, ""));
                }
            }
            if (IMX(N.Q))
            {
                prompts.Add(new TMH(GSB.S(WSB.Line210Prompt), KBH.Z(5644), KBH.Z(5653), 0, ""));
            }
            if (GMX(FMX(KBH.Z(5193), KBH.Z(5271))))
            {
                prompts.Add(new TMH(GSB.S(WSB.DisabilityClaimWarning357), KBH.Z(5644), KBH.Z(5653), 0, ""));
            }
            if (A.JP)
            {
                if (AMX(KX.CX))
                {
                    prompts.Add(new TMH(GSB.S(WSB.LinkSpouceNetIncome), KBH.Z(5644), KBH.Z(5653), 0, ""));
                }
            }
            // flag needs KX.BO() to be false and SX to be exactly 8 characters long. flag2 needs
            // VOX, KX.BB() to be false and NX to be exactly 8 characters long.
            bool flag = !KX.BO() && (KX.SX.Length == 8);
            bool flag2 = VOX && ((KX.BB()) == false) && (KX.NX.Length == 8);
            // When both flags hold, one combined prompt is added instead of two separate ones.
            if (flag & flag2)
            {
                prompts.Add(new TMH(GSB.R(WSB.TP_SP_DeceasedPromt, KX.Z + KBH.Z(224) + KX.M), KBH.Z(5644), KBH.Z(5653), 0, ""));
            }
            else if (flag)
            {
                prompts.Add(new TMH(GSB.R(WSB.TP_DeceasedPromt, KX.Z + KBH.Z(224) + KX.M), KBH.Z(5644), KBH.Z(5653), 0, ""));
            }
            else if (flag2)
            {
                prompts.Add(new TMH(GSB.S(WSB.SP_DeceasedPromt), KBH.Z(5644), KBH.Z(5653), 0, ""));
            }
            if (VOX)
            {
                if ((A.JP) == false)
                {
                    if (((int)(FMX(KBH.Z(5193), KBH.Z(4914)))) == 1)
                    {
                        prompts.Add(new TMH(GSB.S(WSB.Line351IsNilPrompt), KBH.Z(5644), KBH.Z(5653), 0, ""));
                    }
                }
            }
            // This block is separate from the one above, so both prompts can be added for the same
            // return.
            if (VOX)
            {
                if ((A.JP) == false)
                {
                    int nilFlag = (int)FMX(KBH.Z(5175), KBH.Z(4914));
                    // When KE matches KBH.Z(5170), the flag is read from a different column,
                    // replacing the first read.
                    if (KE.Equals(KBH.Z(5170)))
                    {
                        nilFlag = (int)FMX(KBH.Z(5175), KBH.Z(5463));
                    }
                    if (nilFlag == 1)
                    {
                        if (!KE.Equals(KBH.Z(1256)))
                        {
                            prompts.Add(new TMH(GSB.S(WSB.Line5912IsNilPrompt), KBH.Z(5644), KBH.Z(5653), 0, ""));
                        }
                    }
                }
            }
            // Checks for ages 65 to 69 are nested inside the check for 65 and over.
            int age = MMX();
            if (age >= 65)
            {
                if (LMX(XX.Q))
                {
                    prompts.Add(new TMH(GSB.S(WSB.WARNING_4), KBH.Z(5823), KBH.Z(5838), 1, ""));
                }
                if (age < 70)
                {
                    if (IMX(XX.W))
                    {
                        bool flag3 = false;
                        bool flag4 = false;
                        bool oox = OOX;
                        System.Data.DataTable table = A.OM(KBH.Z(1223));
                        if (table != null)
                        {
                            // Rows that are not UTO are ignored. The try sits inside the loop, so
                            // a failing row is skipped and the scan goes on.
                            for (int j = 0; j < table.Rows.Count; j++)
                            {
                                try
                                {
                                    ZenleRex.TaxEngine2019.TaxDataRep.UTO uto = table.Rows[j] as ZenleRex.TaxEngine2019.TaxDataRep.UTO;
                                    if (uto != null)
                                    {
                                        if (((uto.AP() == false) && IMX(uto.S)) || ((uto.OZ() == false) && IMX(uto.V)))
                                        {
                                            // A row that matches here only sets flag4. The
                                            // continue skips the flag3 assignment for that row.
                                            if ((uto.GP() == false) && (HOX(uto.U).Equals(KBH.Z(1256))))
                                            {
                                                flag4 = true;
                                                continue;
                                            }
                                            flag3 = true;
                                        }
                                    }
                                }
                                catch (System.Exception)
                                {
                                }
                            }
                        }
                        if (KE.Equals(KBH.Z(1256)) == false)
                        {
                            int num3 = WMX(KBH.Z(4091), KBH.Z(4098));
                            // A zero from WMX is treated as 1 when the stored text starts with the
                            // KBH.Z(1009) value.
                            if ((num3 == 0) && QMX(KBH.Z(4091), KBH.Z(4130)).StartsWith(KBH.Z(1009)))
                            {
                                num3 = 1;
                            }
                            string str = QMX(KBH.Z(4091), KBH.Z(5849));
                            // With oox true, the prompt is withheld when only flag4 rows were
                            // found (flag4 true, flag3 false) and shown when flag3 holds. With oox
                            // false, the prompt is shown whenever num3 is non-zero.
                            if ((num3 != 0) && !((flag4 && (flag3 == false)) && oox))
                            {
                                if ((oox == false) || (flag3 || flag4))
                                {
                                    prompts.Add(new TMH(GSB.S(WSB.Line372CPT30), KBH.Z(5644), KBH.Z(5653), 0, ""));
                                }
                            }
                            // This prompt depends only on flag3 and the length of str, not on
                            // num3.
                            if (flag3 && (str.Length != 8))
                            {
                                prompts.Add(new TMH(GSB.S(WSB.IncomeNoCPT30), KBH.Z(5644), KBH.Z(5653), 0, ""));
                            }
                            // With oox set, exactly one of the two prompts below can fire. Neither
                            // fires when num3 is non-zero and flag3 is false, or when num3 is zero
                            // and flag3 is true.
                            if (oox)
                            {
                                if ((num3 != 0) && flag3)
                                {
                                    prompts.Add(new TMH(GSB.S(WSB.EarlySelfEmplCPT30), KBH.Z(5644), KBH.Z(5653), 0, ""));
                                }
                                else if ((num3 == 0) && (flag3 == false))
                                {
                                    prompts.Add(new TMH(GSB.S(WSB.SelfEmplNoCPT30), KBH.Z(5644), KBH.Z(5653), 0, ""));
                                }
                            }
                        }
                    }
                }
            }
            if (KE.Equals(KBH.Z(692)))
            {
                if (IMX(BX.MP))
                {
                    if (LMX(BX.OP))
                    {
                        prompts.Add(new TMH(GSB.S(WSB.WARNING_17), KBH.Z(5644), KBH.Z(5653), 0, ""));
                    }
                }
                if (M == false)
                {
                    if (IMX(XX.OP))
                    {
                        if (IMX(E.IX))
                        {
                            if (QMX(BX, KBH.Z(5330)).Length == 0)
                            {
                                // Unlike the other prompts, this one uses the two-argument TMH
                                // constructor with TMH.K.
                                prompts.Add(new TMH(GSB.S(WSB.WARNING_18), TMH.K));
                            }
                        }
                    }
                }
            }
            if (KE.Equals(KBH.Z(5292)))
            {
                // V must be a valid row index in OnBen.
                ZenleRex.TaxEngine2019.TaxDataRep.PCO pco = A.XM.OnBen.Rows[V] as ZenleRex.TaxEngine2019.TaxDataRep.PCO;
                if (EOX(pco, KBH.Z(5866)))
                {
                    prompts.Add(new TMH(GSB.S(WSB.ON_BN_L6119), KBH.Z(5644), KBH.Z(5653), 0, ""));
                }
            }
            // num4 is read before the check, but it is used only when XX.MX or XX.BX is negative.
            double num4 = SOX(KBH.Z(135), KBH.Z(3109));
            if ((XX.MX < 0.0) || (XX.BX < 0.0))
            {
                if (LMX(num4))
                {
                    prompts.Add(new TMH(GSB.S(WSB.Line5354Prompt), KBH.Z(5644), KBH.Z(5653), 0, ""));
                }
            }
            return prompts;
        }
        /// <summary>
        /// The base class returns false, so SD can only return true through an override of this
        /// property.
        /// </summary>
        public virtual bool UD
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// flag holds when EOX is false for the field. When EOX is true and A.JP is set, A.DP.VP on
        /// the same pair decides instead. SD returns UD only when flag holds, and false otherwise.
        /// </summary>
        public bool SD()
        {
            bool flag = !(EOX(KBH.Z(3979), KBH.Z(5377)));
            if (!flag && A.JP)
            {
                flag = A.DP.VP(KBH.Z(3979), KBH.Z(5377));
            }
            if (flag)
            {
                return UD;
            }
            return false;
        }
    }
}
