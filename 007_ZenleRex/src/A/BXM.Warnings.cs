/*
 * Builds a list of warning messages for one return by running a long, fixed sequence of
 * independent checks and appending localized text from GSB.S or GSB.R for each check that fires.
 * It takes the collection returned by VD, appends to it, and returns that same reference. The
 * checks read fields of the objects KX, C, XX, N, LX, E, D and T, plus values looked up by pairs
 * of KBH.Z keys through FMX, SOX, QMX and EOX. When A.JP is set, some checks also read the linked
 * spouse's data through A. A static flag wrapper and two forwarding overloads of WZX complete the
 * file.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;
using ZenleRex.TaxEngine2019;

namespace A
{
    public abstract partial class BXM : CZH
    {
        /// <summary>
        /// Messages are appended in the order the checks run. Most checks add at most one message
        /// per call. NewComerPartialInc can appear up to six times with different arguments, and
        /// DEPEND331LS18 once per matching dependant. Nothing removes duplicates or entries that VD
        /// already held.
        /// </summary>
        public StringCollection RD()
        {
            StringCollection stringCollection = this.VD;
            // The whole delivery-option block is skipped when BMH.QX is true.
            if (!BMH.QX)
            {
                // The option string is read once and tested twice below, so the email and paper
                // branches always see the same value.
                string deliveryOption = this.QMX(KBH.Z(5877), KBH.Z(5886));
                bool emailAdded = false;
                if (deliveryOption.Contains(KBH.Z(1598)))
                {
                    if (!this.KX.VU())
                    {
                        // The stored value needs at least six characters for the email message. A
                        // five-character value falls through to the paper message.
                        if (this.KX.XZ.Length > 5)
                        {
                            stringCollection.Add(GSB.S(WSB.NOAemail));
                            emailAdded = true;
                        }
                    }
                }
                // This repeats the substring test from the email branch. So when the option
                // matches, exactly one of NOAemail and NOApaper is added, and paper is the
                // fallback whenever the email conditions fail.
                if (!emailAdded && deliveryOption.Contains(KBH.Z(1598)))
                {
                    stringCollection.Add(GSB.S(WSB.NOApaper));
                }
            }
            if (!this.C.YS())
            {
                if (this.C.JP.StartsWith(KBH.Z(1009)))
                {
                    if (this.LMX(this.C.VP))
                    {
                        stringCollection.Add(GSB.S(WSB.F316ClaimedLastYear));
                    }
                }
            }
            // The cast to int truncates before the comparison. A value of 1.9 becomes 1 and does
            // not fire, while 2.0 fires.
            if ((int)this.FMX(KBH.Z(4894), KBH.Z(5893)) > 1)
            {
                stringCollection.Add(GSB.S(WSB.MINIMUM_TAX));
            }
            if (!this.XX.ZM())
            {
                if (this.XX.M.StartsWith(KBH.Z(1009)))
                {
                    // ForeignPropPrevYearSet fires when XX.XM() is true or XX.Z differs from
                    // KBH.Z(1023). The next block adds ForeignPropYes only in the opposite case,
                    // so the two need different XX states.
                    if (this.XX.XM() || !this.XX.Z.Equals(KBH.Z(1023)))
                    {
                        stringCollection.Add(GSB.S(WSB.ForeignPropPrevYearSet));
                    }
                }
            }
            if (!this.XX.XM())
            {
                if (this.XX.Z.Equals(KBH.Z(1023)))
                {
                    stringCollection.Add(GSB.S(WSB.ForeignPropYes));
                }
            }
            if (this.IMX(this.SOX(KBH.Z(1223), KBH.Z(1228))))
            {
                if (this.LMX(this.SOX(KBH.Z(1223), KBH.Z(4949))))
                {
                    stringCollection.Add(GSB.S(WSB.AGENCY_INC_NO_CODE));
                }
            }
            if (this.IMX(this.SOX(KBH.Z(1223), KBH.Z(5900))))
            {
                stringCollection.Add(GSB.S(WSB.FIRE_FIGHTER_CREDIT));
            }
            // All six NewComerPartialInc checks are gated on this looked-up string having at least
            // four characters. Each field is tested separately, so up to six messages can be
            // added, each formatted with its own KBH.Z argument.
            if (this.QMX(KBH.Z(927), KBH.Z(3017)).Length >= 4)
            {
                if (this.IMX(this.XX.Q))
                {
                    stringCollection.Add(GSB.R(WSB.NewComerPartialInc, KBH.Z(5913)));
                }
                if (this.IMX(this.XX.W))
                {
                    stringCollection.Add(GSB.R(WSB.NewComerPartialInc, KBH.Z(5924)));
                }
                if (this.IMX(this.XX.A))
                {
                    stringCollection.Add(GSB.R(WSB.NewComerPartialInc, KBH.Z(5935)));
                }
                if (this.IMX(this.XX.C))
                {
                    stringCollection.Add(GSB.R(WSB.NewComerPartialInc, KBH.Z(5946)));
                }
                if (this.IMX(this.XX.BX))
                {
                    stringCollection.Add(GSB.R(WSB.NewComerPartialInc, KBH.Z(5957)));
                }
                if (this.IMX(this.XX.RX))
                {
                    stringCollection.Add(GSB.R(WSB.NewComerPartialInc, KBH.Z(5968)));
                }
            }
            // The spouse comparisons run only when VOX is true and a spouse is linked through
            // A.JP.
            if (this.VOX)
            {
                if (this.A.JP)
                {
                    double spouseAdjustment = 0.0;
                    double spouseAmount = 0.0;
                    double combinedAmount = 0.0;
                    double ownAdjustment = this.GOX(this.N.C, this.N.XP);
                    spouseAmount = this.A.FO(this.A.NP, KBH.Z(5979), KBH.Z(6000));
                    spouseAdjustment = this.GOX(this.A.FO(this.A.NP, KBH.Z(6015), KBH.Z(6042)), this.A.FO(this.A.NP, KBH.Z(6015), KBH.Z(6057)));
                    // Both sides add their own GOX-derived adjustment. The message fires when
                    // XX.OP passes IMX but the spouse-side total is higher, or when the spouse
                    // amount passes IMX but the spouse-side total is lower. Equal totals never
                    // fire.
                    if ((this.IMX(this.XX.OP) && this.KX.CX - spouseAmount + spouseAdjustment > this.N.PP - this.XX.OP + ownAdjustment) || (this.IMX(spouseAmount) && this.KX.CX - spouseAmount + spouseAdjustment < this.N.PP - this.XX.OP + ownAdjustment))
                    {
                        stringCollection.Add(GSB.S(WSB.F145_NOT_ON_Higher_INC));
                    }
                    double benefitTotal = this.XX.N + this.XX.OP;
                    combinedAmount = this.KX.DX + spouseAmount;
                    // This mirrors the previous test with the opposite direction: own XX.N claimed
                    // while the spouse side is lower, or KX.DX claimed while it is higher. XX.N is
                    // added to XX.OP on the own side, and KX.DX is added to spouseAmount on the
                    // spouse side.
                    if ((this.IMX(this.XX.N) && this.KX.CX - combinedAmount + spouseAdjustment < this.N.PP - benefitTotal + ownAdjustment) || (this.IMX(this.KX.DX) && this.KX.CX - combinedAmount + spouseAdjustment > this.N.PP - benefitTotal + ownAdjustment))
                    {
                        stringCollection.Add(GSB.S(WSB.UCCB_NOT_ON_LOWER_INC));
                    }
                    double ownValue = this.FMX(KBH.Z(6072), KBH.Z(4973));
                    double spouseValue = this.A.DP.FO(KBH.Z(6072), KBH.Z(4973));
                    
                    if (this.YMX(ownValue, spouseValue))
                    {
                        // The 0.5 tolerance absorbs rounding. With ownValue 100, a combined 100.4
                        // passes silently, while 100.6 adds Linked_F398_Sanity.
                        if (this.FMX(KBH.Z(6072), KBH.Z(5008)) + this.A.DP.FO(KBH.Z(6072), KBH.Z(5008)) > ownValue + 0.5)
                        {
                            stringCollection.Add(GSB.S(WSB.Linked_F398_Sanity));
                        }
                    }
                }
            }
            if (this.IMX(this.E.KX))
            {
                stringCollection.Add(GSB.S(WSB.PS14_Claimed));
            }
            if (this.IMX(this.XX.N))
            {
                stringCollection.Add(GSB.S(WSB.CCBAustinProof));
            }
            // Line319NotNeeded and Line324NotNeeded are only considered when LMX holds for D.RX.
            // Each is then added independently.
            if (this.LMX(this.D.RX))
            {
                if (this.IMX(this.C.EP))
                {
                    stringCollection.Add(GSB.S(WSB.Line319NotNeeded));
                }
                if (this.IMX(this.C.MZ))
                {
                    stringCollection.Add(GSB.S(WSB.Line324NotNeeded));
                }
            }
            if (this.MMX() < 5)
            {
                stringCollection.Add(GSB.S(WSB.AGE_WARNING));
            }
            // SavingT1032 needs three things together: XX.A passes IMX, EOX is false for this key
            // pair, and VOX is true.
            if (this.IMX(this.XX.A))
            {
                if (!this.EOX(KBH.Z(4481), KBH.Z(4492)))
                {
                    if (this.VOX)
                    {
                        stringCollection.Add(GSB.S(WSB.SavingT1032));
                    }
                }
            }
            if (this.IMX(this.C.BZ) && this.VOX)
            {
                if (this.LMX(this.C.JZ))
                {
                    if (this.LMX(this.C.CZ))
                    {
                        stringCollection.Add(GSB.S(WSB.SavingMedical));
                    }
                }
            }
            if (this.GMX(this.XX.OX))
            {
                stringCollection.Add(GSB.S(WSB.DisabilityClaimWarning125));
            }
            // This is an else-if chain, so DisabilityLine152_316 is added only when the C.VP test
            // fails. DisabilityClaimWarning125 above is independent of both.
            if (this.GMX(this.C.VP))
            {
                stringCollection.Add(GSB.S(WSB.DisabilityClaimWarning316));
            }
            else if (this.GMX(this.XX.RP))
            {
                stringCollection.Add(GSB.S(WSB.DisabilityLine152_316));
            }
            // Row V of UserSchedule11 is fetched once and shared by the two checks below. Its C
            // and W fields are tested in both.
            TaxDataRep.WKB schedule11 = this.A.XM.UserSchedule11.Rows[this.V] as TaxDataRep.WKB;
            if (this.IMX(this.FMX(KBH.Z(4849), KBH.Z(6081))))
            {
                if (this.LMX(this.FMX(KBH.Z(4849), KBH.Z(6094))))
                {
                    if (schedule11.C != 0 || schedule11.W != 0)
                    {
                        stringCollection.Add(GSB.S(WSB.T778_S11));
                    }
                }
            }
            // This condition does not depend on the previous block, so T778_S11 and L13010_S11 can
            // both be added for the same schedule row.
            if (schedule11.C != 0 || schedule11.W != 0)
            {
                if (this.IMX(this.SOX(this.A.XM.UserT4A, this.A.XM.UserT4A.Line105Column)))
                {
                    stringCollection.Add(GSB.S(WSB.L13010_S11));
                }
            }
            // An index loop is used because the same index is passed to A.GO to read that
            // dependant's fields.
            int dependantIndex = 0;
            while (dependantIndex < this.A.XM.Dependant.Rows.Count)
            {
                TaxDataRep.XJO dependant = this.A.XM.Dependant.Rows[dependantIndex] as TaxDataRep.XJO;
                if (dependant != null)
                {
                    // Any exception for one dependant is swallowed. Only that row is skipped and
                    // the loop carries on with the next index.
                    try
                    {
                        if (!dependant.VM())
                        {
                            if (dependant.IX.Equals(KBH.Z(513)))
                            {
                                if (this.GMX(this.C.XM))
                                {
                                    string birthDate = this.A.GO(KBH.Z(3468), KBH.Z(6107), dependantIndex);
                                    int age = 0;
                                    // The first four characters of an eight-character value are
                                    // parsed, and age becomes VMH.P minus that number. A value of
                                    // another length, or one that does not parse, leaves age at 0,
                                    // which still passes the under-18 test.
                                    if (birthDate.Length == 8)
                                    {
                                        if (int.TryParse(birthDate.Substring(0, 4), out age))
                                        {
                                            age = VMH.P - age;
                                        }
                                    }
                                    if (age < 18)
                                    {
                                        string relationship = this.A.GO(KBH.Z(3468), KBH.Z(6114), dependantIndex);
                                        // The message needs one of these eight exact relationship
                                        // values. The comparison is ordinal and case-sensitive
                                        // string equality.
                                        bool relationMatches = relationship == KBH.Z(6125)
                                            || relationship == KBH.Z(6142)
                                            || relationship == KBH.Z(6153)
                                            || relationship == KBH.Z(6160)
                                            || relationship == KBH.Z(6169)
                                            || relationship == KBH.Z(6196)
                                            || relationship == KBH.Z(6221)
                                            || relationship == KBH.Z(6238);
                                        if (relationMatches)
                                        {
                                            stringCollection.Add(GSB.S(WSB.DEPEND331LS18));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                dependantIndex++;
            }
            // Rows are skipped when IX() or PX() is true or when L is not positive. With L = 2, a
            // B of 250 exceeds 200 and fires. The break keeps the message to one per call.
            foreach (TaxDataRep.PJO dependExp in this.A.XM.DependExp.Rows)
            {
                if (!dependExp.IX() && !dependExp.PX() && dependExp.L > 0)
                {
                    if (dependExp.B > 100.0 * dependExp.L)
                    {
                        stringCollection.Add(GSB.S(WSB.DEPENDBORDING_INC));
                        break;
                    }
                }
            }
            if (this.GMX(this.FMX(KBH.Z(4310), KBH.Z(6259))))
            {
                stringCollection.Add(GSB.S(WSB.T3Box42));
            }
            if (this.GMX(this.C.NP))
            {
                stringCollection.Add(GSB.S(WSB.DisabilityClaimWarning318));
            }
            if (this.EOX(KBH.Z(4481), KBH.Z(4492)))
            {
                if (this.LMX(this.FMX(KBH.Z(4481), KBH.Z(4514))))
                {
                    stringCollection.Add(GSB.S(WSB.T1032L6804));
                }
                if (this.A.JP)
                {
                    int spouseIndex = this.A.NP;
                    // An index of -1 means no spouse row was found, so the linked comparison is
                    // skipped.
                    if (spouseIndex != -1)
                    {
                        double spouseLineValue = this.A.FO(spouseIndex, KBH.Z(4481), KBH.Z(4514));

                        // T1032L6804LNK is added when YMX does not hold between the spouse's value
                        // and this return's value for the same key pair.
                        if (!this.YMX(spouseLineValue, this.FMX(KBH.Z(4481), KBH.Z(4514))))
                        {
                            stringCollection.Add(GSB.S(WSB.T1032L6804LNK));
                        }
                    }
                }
            }
            if (this.AMX(this.SOX(KBH.Z(5220), KBH.Z(5227))))
            {
                if (this.GMX(this.SOX(KBH.Z(5220), KBH.Z(5238))))
                {
                    if (!this.KE.Equals(KBH.Z(1256)))
                    {
                        stringCollection.Add(GSB.S(WSB.ERROR_31_1));
                    }
                }
            }
            // KE is compared with KBH.Z(1256) in several checks. The province test in the T4 loop
            // compares against the same key.
            if (!this.KE.Equals(KBH.Z(1256)))
            {
                if (this.IMX(this.LX.OZ))
                {
                    // The threshold is one percent of LX.BZ. With BZ = 50,000 the limit is 500, so
                    // an OZ of 400 adds F5349_F5350.
                    if (this.LX.OZ < this.LX.BZ * 0.01)
                    {
                        stringCollection.Add(GSB.S(WSB.F5349_F5350));
                    }
                }
            }
            // These three FMX calls pass an explicit third argument of 0, unlike most lookups in
            // this method.
            if (this.IMX(this.FMX(KBH.Z(6272), KBH.Z(4914), 0)) || this.IMX(this.FMX(KBH.Z(6272), KBH.Z(4753), 0)))
            {
                if (this.LMX(this.FMX(KBH.Z(6272), KBH.Z(4766), 0)))
                {
                    stringCollection.Add(GSB.S(WSB.T1MNotCompleted));
                }
            }
            // checkS6 starts true when EOX is false for this return. Otherwise it falls back to
            // the linked spouse's VP result for the same keys. In either case SavingS6 still needs
            // UD.
            bool checkS6 = !this.EOX(KBH.Z(3979), KBH.Z(5377));
            if (!checkS6)
            {
                if (this.A.JP)
                {
                    checkS6 = this.A.DP.VP(KBH.Z(3979), KBH.Z(5377));
                }
            }
            if (checkS6)
            {
                if (this.UD)
                {
                    stringCollection.Add(GSB.S(WSB.SavingS6));
                }
            }
            if (this.OOX)
            {
                stringCollection.Add(GSB.S(WSB.WARNING_6));
            }
            // There are two age gates on different fields: under 65 for one and under 60 for the
            // other. Either one adds WARNING_7.
            if ((this.MMX() < 65 && this.IMX(this.SOX(KBH.Z(4254), KBH.Z(4753)))) || (this.MMX() < 60 && this.IMX(this.SOX(KBH.Z(4254), KBH.Z(4275)))))
            {
                stringCollection.Add(GSB.S(WSB.WARNING_7));
            }
            if (this.IMX(this.XX.EX))
            {
                stringCollection.Add(GSB.S(WSB.WARNING_8));
            }
            if (this.IMX(this.N.PX))
            { 
                // WARNING_10 also needs LX.N to equal zero exactly. WARNING_13 further down tests
                // the same N.PX condition without that extra check, so the two can appear
                // together.
                if (this.LX.N==0)
                stringCollection.Add(GSB.S(WSB.WARNING_10));
            }
            if (!this.VOX)
            {
                if (this.LMX(this.C.YX))
                {
                    if (this.LMX(this.C.NX))
                    {
                        // Only whether the count is nonzero matters. The first dependant for which
                        // both RP() and QP() are false is enough.
                        int eligibleCount = 0;
                        foreach (DataRow dataRow in this.A.XM.Dependant.Rows)
                        {
                            if (dataRow != null)
                            {
                                TaxDataRep.XJO dependantRow = dataRow as TaxDataRep.XJO;
                                if (!dependantRow.RP() && !dependantRow.QP())
                                {
                                    eligibleCount++;
                                }
                            }
                        }
                        if (eligibleCount != 0)
                        {
                            stringCollection.Add(GSB.S(WSB.EligDependSaving));
                        }
                    }
                }
            }
            if (this.IMX(this.SOX(this.A.XM.T4, KBH.Z(6279))))
            {
                if (this.LMX(this.FMX(KBH.Z(5019), KBH.Z(4230))))
                {
                    stringCollection.Add(GSB.S(WSB.S7Transfers));
                }
            }
            if (this.IMX(this.XX.MX))
            {
                stringCollection.Add(GSB.S(WSB.WARNING_11));
            }
            if (this.IMX(this.XX.BX))
            {
                stringCollection.Add(GSB.S(WSB.WARNING_12));
            }
            if (this.IMX(this.N.PX))
            {
                stringCollection.Add(GSB.S(WSB.WARNING_13));
            }
            if (this.IMX(this.N.BX))
            {
                if (this.LMX(this.FMX(KBH.Z(4894), KBH.Z(6292))))
                {
                    stringCollection.Add(GSB.S(WSB.WARNING_14));
                }
            }
            if (this.IMX(this.N.FX))
            {
                stringCollection.Add(GSB.S(WSB.WARNING_15));
            }
            // WARNING_16 is reachable only when KE differs from all four key values.
            if (!this.KE.Equals(KBH.Z(1256)))
            {
                if (!this.KE.Equals(KBH.Z(5287)))
                {
                    if (!this.KE.Equals(KBH.Z(5292)))
                    {
                        if (!this.KE.Equals(KBH.Z(5170)))
                        {
                            // This fires when one field passes IMX while the other passes LMX, in
                            // either order.
                            if ((this.IMX(this.FMX(KBH.Z(6299), KBH.Z(4182))) && this.LMX(this.FMX(KBH.Z(3080), KBH.Z(3109)))) || (this.LMX(this.FMX(KBH.Z(6299), KBH.Z(4182))) && this.IMX(this.FMX(KBH.Z(3080), KBH.Z(3109)))))
                            {
                                stringCollection.Add(GSB.S(WSB.WARNING_16));
                            }
                        }
                    }
                }
            }
            if (this.IMX(this.XX.AX))
            {
                if (this.LMX(this.FMX(KBH.Z(4790), KBH.Z(4230))) || this.LMX(this.FMX(KBH.Z(4790), KBH.Z(4810))))
                {
                    stringCollection.Add(GSB.S(WSB.WARNING_21));
                }
            }
            if (this.A.JP)
            {
                // The message needs the spouse's looked-up string to be empty and AMX to be false
                // for KX.CX.
                if (this.A.DP.GO(KBH.Z(927), KBH.Z(6308)).Length == 0 && !this.AMX(this.KX.CX))
                {
                    stringCollection.Add(GSB.S(WSB.LinkSpouceNetIncomeW));
                }
            }
            if ((this.IMX(this.FMX(KBH.Z(6299), KBH.Z(4973))) && this.LMX(this.FMX(KBH.Z(3080), KBH.Z(4973)))) || (this.LMX(this.FMX(KBH.Z(6299), KBH.Z(4973))) && this.IMX(this.FMX(KBH.Z(3080), KBH.Z(4973)))))
            {
                if (!this.KE.Equals(KBH.Z(1256)))
                {
                    stringCollection.Add(GSB.S(WSB.TUITION_CARRYFORWARD));
                }
            }
            if (this.WMX(KBH.Z(4481), KBH.Z(5452)) == 0)
            {
                if (this.IMX(this.FMX(KBH.Z(4481), KBH.Z(4525))) && this.LX.MX == 1)
                {
                    stringCollection.Add(GSB.S(WSB.L6803_6802));
                }
            }
            // Per-row results are gathered into flags first, so each T4 message below is added at
            // most once however many rows match.
            DataTable t4Table = this.A.OM(KBH.Z(1223));
            bool hasCode11NoIncome = false;
            bool hasCppExempt = false;
            bool hasEiExempt = false;
            bool hasCppMismatch = false;
            bool hasOtherProvince = false;
            if (t4Table != null)
            {
                for (int i = 0; i < t4Table.Rows.Count; i++)
                {
                    // Each row is wrapped separately. A failed cast or lookup ends that row's
                    // checks, but flags already set by it and by earlier rows are kept.
                    try
                    {
                        DataRow row = t4Table.Rows[i];
                        // These casts unbox the cell straight to double, so a cell holding another
                        // type or DBNull throws and is caught below.
                        double income = (double)t4Table.Rows[i][KBH.Z(4686)];
                        if (Convert.ToInt32(t4Table.Rows[i][KBH.Z(4949)]) == 11 && this.LMX(income))
                        {
                            hasCode11NoIncome = true;
                        }
                        double amount = (double)t4Table.Rows[i][KBH.Z(6333)];
                        if (this.IMX(amount))
                        {
                            if (!this.HOX(t4Table.Rows[i][KBH.Z(5463)].ToString()).Equals(KBH.Z(1256)))
                            {
                                hasOtherProvince = true;
                            }
                        }
                        amount = (double)t4Table.Rows[i][KBH.Z(6346)];
                        bool cppExempt = this.EOX(row, KBH.Z(6359));
                        if (this.IMX(amount) && cppExempt)
                        {
                            hasCppExempt = true;
                        }
                        if (!cppExempt)
                        {
                            // At or above HXM.BZ, the amount is compared with HXM.BZ. Strictly
                            // between HXM.JZ and HXM.BZ, it is compared with the income itself. At
                            // or below JZ no mismatch is recorded. Rows marked exempt skip this
                            // check.
                            if ((income >= this.HXM.BZ && this.CMX(amount, this.HXM.BZ)) || (income < this.HXM.BZ && income > this.HXM.JZ && this.CMX(amount, income)))
                            {
                                hasCppMismatch = true;
                            }
                        }
                        amount = (double)t4Table.Rows[i][KBH.Z(3109)];
                        if (this.IMX(amount))
                        {
                            if (this.EOX(row, KBH.Z(6376)))
                            {
                                hasEiExempt = true;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // The messages are added in this fixed order, not in the order the flags were
            // detected.
            if (hasCppMismatch)
            {
                stringCollection.Add(GSB.S(WSB.Box26CPPWarning));
            }
            if (hasCode11NoIncome)
            {
                stringCollection.Add(GSB.S(WSB.WARNING_22));
            }
            if (hasOtherProvince)
            {
                stringCollection.Add(GSB.S(WSB.T4PROVOK));
            }
            if (hasCppExempt)
            {
                stringCollection.Add(GSB.S(WSB.T4CPPExempt));
            }
            if (hasEiExempt)
            {
                stringCollection.Add(GSB.S(WSB.T4EIExempt));
            }
            if (this.EOX(this.LX, KBH.Z(4017)))
            {
                stringCollection.Add(GSB.S(WSB.L488_CHECKED));
            }
            // Both branches use the same message template. Only when KE equals KBH.Z(1256) is the
            // extra QC250ForTaxExcessWarning text passed as its argument; otherwise an empty
            // argument is passed.
            if (this.N.IX > 20.0)
            {
                if (!this.KE.Equals(KBH.Z(1256)))
                {
                    stringCollection.Add(GSB.R(WSB.L232ForTaxExcessWarning, ""));
                }
                else
                {
                    string extraString = GSB.S(WSB.QC250ForTaxExcessWarning);
                    stringCollection.Add(GSB.R(WSB.L232ForTaxExcessWarning, extraString));
                }
            }
            // The HBP and LLP checks both need N.R above zero and are tested separately, so both
            // messages can appear.
            if (this.N.R > 0.0)
            {
                if (this.XX.QX > 0.0)
                {
                    stringCollection.Add(GSB.S(WSB.HBPdesignatePayment));
                }
            }
            if (this.N.R > 0.0)
            {
                if (this.XX.WX > 0.0)
                {
                    stringCollection.Add(GSB.S(WSB.LLPdesignatePayment));
                }
            }
            DataTable t2222Table = this.A.OM(KBH.Z(6393));
            bool hasTravel = false;
            // The medical amount is summed from two separate lookups before the travel test.
            double medicalAmount = this.A.KB(KBH.Z(1223), KBH.Z(3847)) + this.A.KB(KBH.Z(4167), KBH.Z(6410));
            if (t2222Table != null)
            {
                try
                {
                    // Scanning starts at index 8, so the first eight rows are never examined. The
                    // row count comes from t2222Table, while the rows themselves are read from
                    // A.XM.T2222Att.
                    for (int j = 8; j < t2222Table.Rows.Count; j++)
                    {
                        TaxDataRep.HTO attRow = this.A.XM.T2222Att.Rows[j] as TaxDataRep.HTO;
                        if (attRow != null)
                        {
                            if (attRow.L > 0.0 || attRow.W > 0.0)
                            {
                                hasTravel = true;
                                // The first row with L or W above zero is enough. An exception
                                // ends the whole scan but keeps any hasTravel result already
                                // found.
                                break;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                // T2222MedTravel fires when travel was found but LMX holds for the medical amount.
                // T2222MedTravel2 fires when no travel row was found, the medical amount passes
                // IMX and T.KX is positive. Neither can fire when the table lookup returned null.
                if (hasTravel)
                {
                    if (this.LMX(medicalAmount))
                    {
                        stringCollection.Add(GSB.S(WSB.T2222MedTravel));
                    }
                }
                else if (this.IMX(medicalAmount))
                {
                    if (this.T.KX > 0.0)
                    {
                        stringCollection.Add(GSB.S(WSB.T2222MedTravel2));
                    }
                }
            }
            
            // The same collection obtained from VD is returned with the new messages appended
            // after anything it already held.
            return stringCollection;
        }

        /// <summary>
        /// Reads and writes the static BXM.M, so a value set through any instance or subclass is
        /// seen by all of them.
        /// </summary>
        public static bool FZX
        {
            get
            {
                return BXM.M;
            }
            set
            {
                BXM.M = value;
            }
        }

        /// <summary>
        /// Forwards to the two-argument WZX with true. The one-argument WZX below passes false, so
        /// the flag is the only difference between the two.
        /// </summary>
        public string QZX(NMH K)
        {
            return this.WZX(true, K);
        }

        public string WZX(NMH K)
        {
            return this.WZX(false, K);
        }
    }
}
