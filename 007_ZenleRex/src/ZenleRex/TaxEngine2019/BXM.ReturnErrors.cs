/*
 * Runs one long pass of consistency checks over the engine's data tables and rows, and appends a
 * formatted message for every check that fails. Messages are built through GSB.S, R, Q or W from a
 * WSB key; R, Q and W also take one, two or three extra strings. The SafeValidate flag picks the
 * target collection (CD or YD) and skips a few checks. Several blocks run only when this.A.JP is
 * set, and these compare values with another engine reached through this.A.DP or the index
 * this.A.NP. When this.A.GP is true the method returns before it copies messages from the
 * dependent-form engines obtained through this.A.FB and before the later slip checks. Several slip
 * loops catch and ignore exceptions, so a malformed row ends only its own iteration or block.
 */
using System;
using System.Text;
using System.Collections.Specialized;
using System.Data;
using static ZenleRex.TaxEngine2019.TaxDataRep;

using ZenleRex.TaxEngine2019;

namespace A
{
    public abstract partial class BXM : CZH
    {
        #region Long list of validation methods
        /// <summary>
        /// Returns the same collection it appends to, so callers get CD or YD with the new messages
        /// added after whatever they already held. Nothing here clears it first.
        /// </summary>
        public StringCollection BD(Boolean SafeValidate)
        {
            StringCollection LVResult = null;
            // SafeValidate selects CD, otherwise YD. Every Add below goes to this existing
            // instance, so calling the method twice without clearing it elsewhere adds the same
            // messages twice.
            if (SafeValidate) LVResult = CD; else LVResult = YD;

            // Captured once here and used only by the block near the end that checks XX.QX, XX.WX
            // and LX. The same property is read again directly for the checks after the T5 slips
            // and for the early return before the dependent-form messages.
            Boolean IsBankrupt = this.A.GP;
            string _DOB = KX.OX;
            // OX is read as YYYYMMDD, and only 8-character values are checked. For example,
            // "20190230" gives year 2019, month 2 and day 30, and DaysInMonth(2019, 2) is 28, so
            // the message is added. Convert.ToInt32 throws on non-digit characters, DaysInMonth
            // throws for a month outside 1 to 12, and this method does not catch either exception.
            if (_DOB.Length == 8)
            {
                int _MM = Convert.ToInt32(_DOB.Substring(4, 2));
                int _DD = Convert.ToInt32(_DOB.Substring(6, 2));
                int _YYYY = Convert.ToInt32(_DOB.Substring(0, 4));
                if (_DD > DateTime.DaysInMonth(_YYYY, _MM))
                {
                    LVResult.Add(GSB.S(WSB.DOB_NOT_VALID));
                }
            }

            FEO _F38570Row;

            // Skipped in safe mode and when BMH.QX is set. It reads the row at index V of T183.
            if (!BMH.QX && !SafeValidate)
            {
                _F38570Row = this.A.XM.T183.Rows[V] as FEO;
                // The empty message fires when HX() is true or Z is empty. The next test needs
                // HX() false, so it can compare Z without reading a missing value.
                if (_F38570Row.HX() || _F38570Row.Z.Length == 0)
                {
                    LVResult.Add(GSB.S(WSB.NOAEmpty));
                }
                if (!_F38570Row.HX())
                {
                    if (_F38570Row.Z.Equals(KBH.Z(492)))
                    {
                        // A second message is added when Z matches KBH.Z(492) but KX.XZ is missing
                        // or empty.
                        if (KX.VU() || KX.XZ.Length == 0)
                        {
                            LVResult.Add(GSB.S(WSB.T183Error));
                        }
                    }
                }
            }

            if (VOX)
            {
                // LMX on KX.CX is tested only when the KX field read through KBH.Z(669) does not
                // start with KBH.Z(1009).
                if (!QMX(KX, KBH.Z(669)).StartsWith(KBH.Z(1009)))
                {
                    if (LMX(KX.CX))
                    {
                        LVResult.Add(GSB.S(WSB.ERROR_1));
                    }
                }

                if (QMX(KBH.Z(927), KBH.Z(3017)).Length >= 4)
                {
                    // This is a tolerance band of plus or minus 0.5 around XX.QZ + XX.WZ. For a
                    // sum of 1000, a CX of 1000.4 passes and 1000.6 adds WorldSPIncError.
                    if (KX.CX < XX.QZ + XX.WZ - 0.5 || KX.CX > XX.QZ + XX.WZ + 0.5)
                    {
                        LVResult.Add(GSB.S(WSB.WorldSPIncError));
                    }
                }
            }

            // These checks compare this engine with the engine in this.A.DP and run only when
            // this.A.JP is set.
            if (this.A.JP)
            {
                // Adds this engine's C.GP to the value FO returns for the other engine, and fires
                // above 5000. For example, 3000 + 2000.01 fires and 3000 + 2000 does not.
                if (C.GP + this.A.DP.FO(KBH.Z(3036), KBH.Z(3065)) > 5000d)
                {
                    LVResult.Add(GSB.S(WSB.Line369Error));
                }
                if (IMX(YX.YX) || IMX(YX.OZ))
                {
                    if (IMX(FMX(KBH.Z(3080), KBH.Z(3109))))
                    {
                        if (!EOX(QMX(KBH.Z(3080), KBH.Z(3122))))
                        {
                            LVResult.Add(GSB.S(WSB.Line303_326S11Tr));
                        }
                    }
                }
                if (EOX(C, KBH.Z(3139)) || EOX(this.A.DP.XM.UserFederalTax, KBH.Z(3139)))
                {
                    // The limit adds the SOX value from this engine's UserFedWorkSheet to the KB
                    // value from the other engine's worksheet.
                    double LLimit = SOX(this.A.XM.UserFedWorkSheet, KBH.Z(3158)) + this.A.DP.KB(this.A.DP.XM.UserFedWorkSheet, KBH.Z(3158));
                    double LOwn = C.NP;
                    double LLinked = this.A.DP.FO(KBH.Z(3036), KBH.Z(3177));
                    double LTotal = LOwn + LLinked;
                    // The message fires only when the combined amount exceeds the limit by more
                    // than 0.5 and LMX(LTotal) is false. For example, a limit of 1000, an own
                    // amount of 600 and a linked amount of 400.6 give 1000.6, which is 0.6 over.
                    // The message text carries the limit formatted with KBH.Z(3192).
                    if (LTotal - LLimit > 0.5)
                    {
                        if (!LMX(LTotal))
                        {
                            LVResult.Add(GSB.R(WSB.Line318Error, string.Format(KBH.Z(3192), LLimit)));
                        }
                    }
                }
                double LMaxAmount = BMX();
                // BMX supplies the ceiling. The message carries both the combined C.AP + YX.AP and
                // the ceiling, each formatted with KBH.Z(3209).
                if (C.AP + YX.AP > LMaxAmount)
                {
                    LVResult.Add(GSB.Q(WSB.L313TotalError, string.Format(KBH.Z(3209), C.AP + YX.AP), string.Format(KBH.Z(3209), LMaxAmount)));
                }
            }

            if (this.A.JP)
            {
                int LLinkedIndex = this.A.NP;
                // An NP of -1 means no linked index, so FO is not called with it here.
                if (LLinkedIndex != -1)
                {
                    double LLinkedAmount = this.A.FO(LLinkedIndex, KBH.Z(3226), KBH.Z(3253));
                    // Fires only when IMX holds for both this engine's E.BX and the linked
                    // engine's value.
                    if (IMX(E.BX))
                    {
                        if (IMX(LLinkedAmount))
                        {
                            LVResult.Add(GSB.S(WSB.Line453LNK));
                        }
                    }
                }
            }

            /// 
            /// Phone validation
            /// 
            string LPhoneNumber;
            StringCollection LInvalidPhone = new StringCollection();
            // Ten fixed strings that are rejected as phone numbers even when they are all digits.
            // The strings themselves are not interpreted here.
            LInvalidPhone.AddRange(new string[] { KBH.Z(633), KBH.Z(3268), KBH.Z(3289), KBH.Z(3310), KBH.Z(3331), KBH.Z(3352), KBH.Z(3373), KBH.Z(3394), KBH.Z(3415), KBH.Z(3436) });

            LPhoneNumber = QMX(KX, KBH.Z(595));
            long LNumber = 0;
            // Only values of exactly 10 characters are checked. A shorter or longer value,
            // including an empty one, adds no message. A 10-character value fails when
            // long.TryParse rejects it or when it is in the list. LNumber is only the out target.
            if (LPhoneNumber.Length == 10)
            {
                if (!long.TryParse(LPhoneNumber, out LNumber) || LInvalidPhone.Contains(LPhoneNumber))
                {
                    LVResult.Add(GSB.S(WSB.HOME_PHONE_ERROR));
                }
            }

            // The second field is checked the same way and reuses LNumber and the same rejected
            // list.
            LPhoneNumber = QMX(KX, KBH.Z(614));
            if (LPhoneNumber.Length == 10)
            {
                if (!long.TryParse(LPhoneNumber, out LNumber) || LInvalidPhone.Contains(LPhoneNumber))
                {
                    LVResult.Add(GSB.S(WSB.WORK_PHONE_ERROR));
                }
            }

            /// 
            /// Address validation
            /// 
            string LAdress = "";
            // LAdress is built only so that its emptiness can be tested below. It starts from the
            // KX field read through KBH.Z(3457) when that field is not empty.
            if (QMX(KX, KBH.Z(3457)).Length != 0)
            {
                LAdress = QMX(KX, KBH.Z(3457));
            }

            // When Q is present, Q and L are appended only if L is also present. If Q is set and L
            // is empty, neither is appended. When Q is absent, L alone is appended if present.
            if (!KX.VZ() && KX.Q.Length > 0)
            {
                if (!KX.DZ() && KX.L.Length > 0)
                {
                    LAdress += KX.Q;
                    LAdress += KX.L;
                }
            }
            else if (!KX.DZ() && KX.L.Length > 0)
            {
                LAdress += KX.L;
            }

            // N and E pass through VBX before they are appended. Each is appended only when it is
            // present and not empty.
            if (!KX.ZM() && KX.N.Length != 0) { LAdress += VBX(KX.N); }
            if (!KX.RM() && KX.E.Length != 0) { LAdress += VBX(KX.E); }

            // Q, L and T are each tested only when present and non-empty. Any one of them starting
            // with KBH.Z(1922) adds a single ADDRESS_INV_CHAR.
            if ((!KX.VZ() && KX.Q.Length > 0 && KX.Q.StartsWith(KBH.Z(1922))) || (!KX.DZ() && KX.L.Length > 0 && KX.L.StartsWith(KBH.Z(1922))) || (!KX.QM() && KX.T.Length > 0 && KX.T.StartsWith(KBH.Z(1922))))
            {
                LVResult.Add(GSB.S(WSB.ADDRESS_INV_CHAR));
            }

            if (string.IsNullOrEmpty(LAdress))
            {
                LVResult.Add(GSB.S(WSB.ADDRESS_INVALID));
            }

            if (string.IsNullOrEmpty(KX.T))
            {
                LVResult.Add(GSB.S(WSB.ADDRESS_CITY_ERROR));
            }
            // The postal value must be exactly 6 characters and pass XOX. Only when it does is POX
            // asked whether it fits the province KX.KX, so at most one of the two postal messages
            // is added.
            if (string.IsNullOrEmpty(KX.XX) || (KX.XX.Length != 6 || !XOX(KX.XX)))
            {
                LVResult.Add(GSB.S(WSB.ADDRESS_CP_ERROR));
            }
            else if (!POX(KX.KX, KX.XX))
            {
                LVResult.Add(GSB.S(WSB.InvalidPCForProv));
            }

            // The two checks are independent. With S = 100, U = 50 and O = 120 both fire. With O =
            // 130 only the second fires.
            if (XX.S > XX.O)
            {
                LVResult.Add(GSB.S(WSB.LINE103_101));
            }
            if (XX.S + XX.U > XX.O)
            {
                LVResult.Add(GSB.S(WSB.LINE103_102_101));
            }

            if (IMX(XX.XX))
            {
                // The int casts truncate toward zero. An XX.N of 0.9 becomes 0 and passes, and an
                // XX.XX of 10.7 compares as 10 against (int)XX.V.
                if ((int)XX.N != 0)
                {
                    LVResult.Add(GSB.S(WSB.LINE185_2));
                }
                if ((int)XX.XX > (int)XX.V)
                {
                    LVResult.Add(GSB.S(WSB.LINE185_3));
                }
                // Fires when KX.WX equals either KBH.Z(489) or KBH.Z(492).
                if (KX.WX.Equals(KBH.Z(489)) || KX.WX.Equals(KBH.Z(492)))
                {
                    LVResult.Add(GSB.S(WSB.LINE185_4));
                }
            }

            /// 
            /// F232 Validation
            /// 
            if (N.LX < 0d || N.IX < 0d || N.JX < 0d || N.YX < 0d || N.QX < 0d || N.WX < 0d || N.AX < 0d || N.LX < 0d || N.NX < 0d || N.CX < 0d || N.DX < 0d)
            {
                LVResult.Add(GSB.S(WSB.F232Error));
            }

            // The nested checks read the FS5 row at index V and need DP() and JP() both false and
            // D and C both non-empty before ZMX is called.
            if (GMX(C.NX) || GMX(OX.V))
            {
                IJO FS5Row = this.A.XM.FS5.Rows[V] as IJO;
                if (!FS5Row.DP())
                {
                    if (!FS5Row.JP())
                    {
                        if (FS5Row.D.Length != 0 && FS5Row.C.Length != 0)
                        {
                            int LLine163Index = ZMX(FS5Row.D, FS5Row.C);
                            // FMX and QMX receive one less than the index ZMX returns.
                            double LContribution = FMX(KBH.Z(3468), KBH.Z(3487), LLine163Index - 1);
                            // A contribution strictly between -0.001 and 0.01 counts as nil. For
                            // example, 0.005 counts as nil and 0.01 does not. The message is then
                            // suppressed when the matching QMX field starts with KBH.Z(1009).
                            if (LContribution < 0.01 && LContribution > -0.001)
                            {
                                if (!QMX(KBH.Z(3468), KBH.Z(3494), LLine163Index - 1).StartsWith(KBH.Z(1009)))
                                {
                                    LVResult.Add(GSB.S(WSB.DEPEND_INC_NIL));
                                }
                            }
                        }
                    }
                }
            }

            if (this.A.XM.T5008 != null)
            {
                if (this.A.XM.T5008.Rows.Count > 0)
                {
                    // Collects the numbers of all qualifying T5008 rows into one string, so a
                    // single message lists every offending row.
                    string LListOfT5008Index = "";
                    foreach (DataRow LDataRow in this.A.XM.T5008.Rows)
                    {
                        QTO LRow = LDataRow as QTO;
                        // A row qualifies when FX() is false, R is non-empty, R trimmed and
                        // upper-cased differs from KBH.Z(3507), and either OX() is true or LMX(B)
                        // holds.
                        if (!LRow.FX())
                        {
                            if (LRow.R.Length != 0)
                            {
                                if (!LRow.R.Trim().ToUpper().Equals(KBH.Z(3507)))
                                {
                                    if (LRow.OX() || LMX(LRow.B))
                                    {
                                        // The separator KBH.Z(362) goes only between entries. Each
                                        // entry uses Z + 1, so rows with Z values 0 and 2 are
                                        // listed as 1 and 3.
                                        if (LListOfT5008Index.Length != 0)
                                        {
                                            LListOfT5008Index += KBH.Z(362);
                                        }

                                        LListOfT5008Index += KBH.Z(3514) + Convert.ToString(LRow.Z + 1) + KBH.Z(1919);
                                    }
                                }
                            }
                        }
                    }

                    if (LListOfT5008Index.Length != 0)
                    {
                        // Added once only when at least one row qualified, with KBH.Z(3527) and
                        // KBH.Z(3538) as the other arguments.
                        LVResult.Add(GSB.W(WSB.TSlips_Req_ExchRate, KBH.Z(3527), KBH.Z(3538), LListOfT5008Index));
                    }
                }
            }

            if (this.A.XM.T5 != null)
            {
                if (this.A.XM.T5.Rows.Count > 0)
                {
                    string LListOfT5Index = "";
                    // The same row scan runs over T5, using UZ(), BX and AX() in place of FX(), R
                    // and OX(), and its own labels.
                    foreach (DataRow LDataRow in this.A.XM.T5.Rows)
                    {
                        RTO LRow = LDataRow as RTO;
                        if (!LRow.UZ())
                        {
                            if (LRow.BX.Length != 0)
                            {
                                if (!LRow.BX.Trim().ToUpper().Equals(KBH.Z(3507)))
                                {
                                    if (LRow.AX() || LMX(LRow.B))
                                    {
                                        if (LListOfT5Index.Length != 0)
                                        {
                                            LListOfT5Index += KBH.Z(362);
                                        }

                                        LListOfT5Index += KBH.Z(3543) + Convert.ToString(LRow.Z + 1) + KBH.Z(1919);
                                    }
                                }
                            }
                        }
                    }

                    if (LListOfT5Index.Length != 0)
                    {
                        LVResult.Add(GSB.W(WSB.TSlips_Req_ExchRate, KBH.Z(3550), KBH.Z(3555), LListOfT5Index));
                    }
                }
            }

            // When UBX() holds, the first flag adds BankrupNoDD and the second adds DeceasedNoDD.
            // Both can be added for the same call.
            if (this.A.GP)
            {
                if (UBX())
                {
                    LVResult.Add(GSB.S(WSB.BankrupNoDD));
                }
            }

            if (this.A.QP)
            {
                if (UBX())
                {
                    LVResult.Add(GSB.S(WSB.DeceasedNoDD));
                }

                if (!LMX(E.BX))
                {
                    // The death date is assumed to be YYYYMMDD. A value shorter than 6 characters
                    // has no month and raises no message here.
                    string LDeathDate = KX.SX;
                    int LDeathMonth = LDeathDate.Length >= 6 ? Convert.ToInt32(LDeathDate.Substring(4, 2)) : 0;
                    // Months 1 through 6 inclusive fire. For example, "20190415" gives month 4 and
                    // adds DeceasedNo453, while "20190715" gives 7 and does not.
                    if (LDeathMonth != 0 && LDeathMonth <= 6)
                    {
                        LVResult.Add(GSB.S(WSB.DeceasedNo453));
                    }
                }
            }

            DCO LF269Row = this.A.XM.RC269.Rows[V] as DCO;
            // The RC269 O and V must both satisfy AMX or both not, and V may not exceed O. Any
            // breach adds one message.
            if ((AMX(LF269Row.O) && !AMX(LF269Row.V)) || (!AMX(LF269Row.O) && AMX(LF269Row.V)) || LF269Row.V > LF269Row.O)
            {
                LVResult.Add(GSB.S(WSB.RC269_L5118_L5119));
            }

            // When AMX(T) holds, the message fires if V exceeds N or C fails AMX.
            if (AMX(LF269Row.T))
            {
                if (LF269Row.V > LF269Row.N || !AMX(LF269Row.C))
                {
                    LVResult.Add(GSB.S(WSB.RC269_L5122_Zero));
                }
            }
            // The T and BX checks add the same WSB key with different labels, so both can appear
            // for one row.
            if (!AMX(LF269Row.T))
            {
                if (AMX(LF269Row.V))
                {
                    if (AMX(LF269Row.C))
                    {
                        LVResult.Add(GSB.R(WSB.RC269_L5122_L5123_NotZero, KBH.Z(3560)));
                    }
                }
            }

            if (!AMX(LF269Row.BX))
            {
                if (AMX(LF269Row.V))
                {
                    if (AMX(LF269Row.C))
                    {
                        LVResult.Add(GSB.R(WSB.RC269_L5122_L5123_NotZero, KBH.Z(3569)));
                    }
                }
            }

            CCO LF268Row = this.A.XM.RC268.Rows[V] as CCO;
            if (!AMX(LF268Row.T))
            {
                if (AMX(LF268Row.O))
                {
                    LVResult.Add(GSB.S(WSB.RC268_L5123_5125));
                }
            }

            NCO LF267Row = this.A.XM.RC267.Rows[V] as NCO;
            // Fires when exactly one of O and B satisfies AMX.
            if ((!AMX(LF267Row.O) && AMX(LF267Row.B)) || (AMX(LF267Row.O) && !AMX(LF267Row.B)))
            {
                LVResult.Add(GSB.S(WSB.RC267_L5124_5122));
            }
            // An R that fails AMX requires O to fail AMX as well.
            if (!AMX(LF267Row.R))
            {
                if (AMX(LF267Row.O))
                {
                    LVResult.Add(GSB.S(WSB.RC267_L5123_5124));
                }
            }

            WJO LFS13Row = this.A.XM.FS13.Rows[V] as WJO;
            if (LFS13Row.U > XX.O)
            {
                LVResult.Add(GSB.S(WSB.FS13_Line101));
            }

            // Sums six XX fields into a single amount. Only LMX of the total is tested, so it does
            // not matter which field carries a value.
            double LActualCostRelatedMovingFromT776 = 0.00;
            LActualCostRelatedMovingFromT776 += XX.MX;
            LActualCostRelatedMovingFromT776 += XX.LX;
            LActualCostRelatedMovingFromT776 += XX.NX;
            LActualCostRelatedMovingFromT776 += XX.DX;
            LActualCostRelatedMovingFromT776 += XX.TX;
            LActualCostRelatedMovingFromT776 += XX.ZP;
            // When IMX holds for FS13 O and the summed amount is LMX, the message is added unless
            // FS13 L is greater than 1. An L of exactly 1 still fires.
            if (IMX(LFS13Row.O) && LMX(LActualCostRelatedMovingFromT776))
            {
                if (!(LFS13Row.L > 1))
                {
                    LVResult.Add(GSB.S(WSB.FS13_Line5355));
                }
            }

            OTO LT2209Row = this.A.XM.T2209.Rows[V] as OTO;
            // The page label defaults to KBH.Z(3578) and switches to KBH.Z(3603) when BMH.U equals
            // VZH.P. It is passed to every message in this group.
            string LPage = KBH.Z(3578);
            if (BMH.U == VZH.P)
                LPage = KBH.Z(3603);
            // Each pair is tested for IMX on the first field with LMX on the second, and the next
            // test swaps the direction. Any one pair is enough, and each direction adds one
            // message.
            if ((IMX(LT2209Row.VX) && LMX(LT2209Row.YX)) || (IMX(LT2209Row.KP) && LMX(LT2209Row.TX)) || (IMX(LT2209Row.HP) && LMX(LT2209Row.BP)))
            {
                LVResult.Add(GSB.Q(WSB.ForeignTaxNoInc, KBH.Z(3654), LPage));
            }
            if ((LMX(LT2209Row.RP) && IMX(LT2209Row.YX)) || (LMX(LT2209Row.QP) && IMX(LT2209Row.TX)) || (LMX(LT2209Row.IP) && IMX(LT2209Row.BP)))
            {
                LVResult.Add(GSB.Q(WSB.ForeignIncNoTax, KBH.Z(3654), LPage));
            }

            // A non-empty XP is passed through as the message argument itself.
            if (XP.Length != 0)
            {
                LVResult.Add(GSB.Q(WSB.ForeignTaxNoInc, XP, LPage));
            }

            // Each RZX result that is not empty is appended. All five results are reported
            // together in one message.
            StringBuilder LIsErrorT345Populated = new StringBuilder();
            string LStr = RZX(this.A.XM.UserT3, KBH.Z(3665), KBH.Z(3678), KBH.Z(3691));
            if (LStr.Length > 0)
            {
                LIsErrorT345Populated.Append(LStr);
            }

            LStr = RZX(this.A.XM.UserT3, KBH.Z(3696), KBH.Z(3678), KBH.Z(3691));
            if (LStr.Length > 0)
            {
                LIsErrorT345Populated.Append(LStr);
            }

            LStr = RZX(this.A.XM.T5, KBH.Z(3713), KBH.Z(3726), KBH.Z(3550));
            if (LStr.Length > 0)
            {
                LIsErrorT345Populated.Append(LStr);
            }

            LStr = RZX(this.A.XM.UserT4PS, KBH.Z(3739), KBH.Z(3752), KBH.Z(3765));
            if (LStr.Length > 0)
            {
                LIsErrorT345Populated.Append(LStr);
            }

            LStr = RZX(this.A.XM.T5013, KBH.Z(3774), KBH.Z(1228), KBH.Z(135));
            if (LStr.Length > 0)
            {
                LIsErrorT345Populated.Append(LStr);
            }

            if (LIsErrorT345Populated.Length > 0)
            {
                LVResult.Add(GSB.Q(WSB.ForeignTslipTaxNoCountry2, LPage, LIsErrorT345Populated.ToString()));
            }

            // The page label is chosen again for the second group, with KBH.Z(3787) as the default
            // and KBH.Z(3804) when BMH.U equals VZH.P.
            LPage = KBH.Z(3787);
            if (BMH.U == VZH.P)
                LPage = KBH.Z(3804);
            if ((IMX(LT2209Row.TP) && LMX(LT2209Row.EP)) || (IMX(LT2209Row.XZ) && LMX(LT2209Row.KZ)) || (IMX(LT2209Row.MZ) && LMX(LT2209Row.PZ)))
            {
                LVResult.Add(GSB.Q(WSB.ForeignTaxNoInc, KBH.Z(3654), LPage));
            }
            if ((LMX(LT2209Row.TP) && IMX(LT2209Row.EP)) || (LMX(LT2209Row.XZ) && IMX(LT2209Row.KZ)) || (LMX(LT2209Row.MZ) && IMX(LT2209Row.PZ)))
            {
                LVResult.Add(GSB.Q(WSB.ForeignIncNoTax, KBH.Z(3654), LPage));
            }

            // A fresh builder keeps the first group's text out of the second message, which checks
            // only UserT3.
            LIsErrorT345Populated = new StringBuilder();
            LStr = RZX(this.A.XM.UserT3, KBH.Z(3109), KBH.Z(3847), KBH.Z(3691));
            if (LStr.Length > 0)
            {
                LIsErrorT345Populated.Append(LStr);
            }

            if (LIsErrorT345Populated.Length > 0)
            {
                LVResult.Add(GSB.Q(WSB.ForeignTslipTaxNoCountry2, LPage, LIsErrorT345Populated.ToString()));
            }

            // The group runs only when BMH.WX is non-zero. LDiscountSelected is computed before
            // the code check so that the date checks below can use it.
            if (BMH.WX != 0)
            {
                bool LDiscountSelected = IMX(FMX(KBH.Z(469), KBH.Z(478)));
                string LBankruptCode = QMX(KBH.Z(3860), KBH.Z(3879));
                // A code counts only when it is exactly 2 characters and differs from KBH.Z(697).
                // It then reports the GP and QP flags separately.
                if (LBankruptCode.Length == 2 && !LBankruptCode.Equals(KBH.Z(697)))
                {
                    if (this.A.GP)
                    {
                        LVResult.Add(GSB.S(WSB.AltBankrupt));
                    }
                    if (this.A.QP)
                    {
                        LVResult.Add(GSB.S(WSB.AltDead));
                    }
                }

                if (LDiscountSelected)
                {
                    // The null test comes first so that BMH.B.V is never read on a null BMH.B. A V
                    // of any length other than 8 also fires.
                    if (BMH.B == null || BMH.B.V.Length != 8)
                    {
                        LVResult.Add(GSB.S(WSB.DiscountNumbEmpty));
                    }

                    // The three fields read through KBH.Z(469) must be exactly 4, 2 and 2
                    // characters long. One wrong length adds a single DiscountSignDt.
                    if (QMX(KBH.Z(469), KBH.Z(1533)).Length != 4 || QMX(KBH.Z(469), KBH.Z(1546)).Length != 2 || QMX(KBH.Z(469), KBH.Z(1559)).Length != 2)
                    {
                        LVResult.Add(GSB.S(WSB.DiscountSignDt));
                    }
                }
            }

            // Fires when QO() is true or when QX equals neither KBH.Z(654) nor KBH.Z(3886). The
            // next check applies the same pattern to XX.Z.
            if (KX.QO() || (!KX.QX.Equals(KBH.Z(654)) && !KX.QX.Equals(KBH.Z(3886))))
            {
                LVResult.Add(GSB.S(WSB.Language_missing));
            }

            if (XX.XM() || (!XX.Z.Equals(KBH.Z(1023)) && !XX.Z.Equals(KBH.Z(3903))))
            {
                LVResult.Add(GSB.S(WSB.ForeignProprerty_missing));
            }

            /// 
            /// Indian Act
            /// 
            if ((LX.CQ() || !EOX(LX.HM)) && (LX.JQ() || (!LX.BM.StartsWith(KBH.Z(1009)) && !LX.BM.StartsWith(KBH.Z(3930)))))
            {
                LVResult.Add(GSB.S(WSB.IndianActQst));
            }
            else if (LX.BM.StartsWith(KBH.Z(1009)))
            {
                if (!IMX(FMX(KBH.Z(3933), KBH.Z(3940))))
                {
                    if (!IMX(FMX(KBH.Z(3933), KBH.Z(3953))))
                    {
                        if (!IMX(FMX(KBH.Z(3933), KBH.Z(3966))))
                        {
                            LVResult.Add(GSB.S(WSB.IndianActT90Missing));
                        }
                    }
                }
            }

            /// 
            /// T90
            /// 
            DTO LT90Row = this.A.XM.T90.Rows[V] as DTO;
            // LT90Selected and LExemptIncome feed three checks: a selection without any exempt
            // amount, exempt amounts without the selection when E.BX holds, and exempt amounts
            // without the BM prefix.
            bool LT90Selected = QMX(KBH.Z(3979), KBH.Z(3986)).StartsWith(KBH.Z(1009));
            bool LExemptIncome = IMX(LT90Row.B) || IMX(LT90Row.Q) || IMX(LT90Row.E) || IMX(FMX(KBH.Z(3979), KBH.Z(3999))) || IMX(FMX(KBH.Z(3979), KBH.Z(4008)));

            if (LT90Selected && !LExemptIncome)
            {
                LVResult.Add(GSB.S(WSB.F38105_no_ExmpIncome));
            }

            if (IMX(E.BX) && !LT90Selected && LExemptIncome)
            {
                LVResult.Add(GSB.S(WSB.ExmpIncome_no_F38105));
            }

            if ((LX.JQ() || !LX.BM.StartsWith(KBH.Z(1009))) && LExemptIncome)
            {
                LVResult.Add(GSB.S(WSB.ExmpIncome_no_IndianActT));
            }

            // Flags a birth year after the tax year (VMH.P) or an age above 120. The year test is
            // skipped when OX has fewer than 4 characters.
            if ((KX.OX.Length >= 4 && Convert.ToInt32(KX.OX.Substring(0, 4)) > VMH.P) || MMX() > 120)
            {
                LVResult.Add(GSB.S(WSB.AGE_ERROR));
            }

            // Fires only when EOX holds for LX with KBH.Z(4017) and E.YX is LMX. The same EOX test
            // returns in the block that uses IsBankrupt.
            if (EOX(LX, KBH.Z(4017)))
            {
                if (LMX(E.YX))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_3));
                }
            }

            // DMX compares XX.U with XX.O. The same DMX helper is used for many other pairs below.
            if (DMX(XX.U, XX.O))
            {
                LVResult.Add(GSB.S(WSB.ERROR_4));
            }

            // Fires when the first field equals KBH.Z(513) and neither of the two LX fields does.
            // The later ERROR_6 check applies the same LX test when its field is not empty.
            if (QMX(KBH.Z(927), KBH.Z(4026)).Equals(KBH.Z(513)))
            {
                if (!QMX(LX, KBH.Z(4047)).Equals(KBH.Z(513)))
                {
                    if (!QMX(LX, KBH.Z(1195)).Equals(KBH.Z(513)))
                    {
                        LVResult.Add(GSB.S(WSB.ERROR_5));
                    }
                }
            }

            if (GMX(FMX(KBH.Z(4062), KBH.Z(4069))))
            {
                if (GMX(FMX(KBH.Z(4062), KBH.Z(4080))))
                {
                    LVResult.Add(GSB.S(WSB.L5109_5110));
                }
            }

            // A non-zero WMX value fires when XX.W satisfies AMX or LX.NZ is 0.
            if (WMX(KBH.Z(4091), KBH.Z(4098)) != 0)
            {
                if (AMX(XX.W) || LX.NZ == 0)
                {
                    LVResult.Add(GSB.S(WSB.L372_NoPension));
                }
            }

            /// 
            /// CPT30 election and revocation
            /// 
            int LAge = MMX();
            // Ages 65 to 69 inclusive. The election and revocation years start as VMH.P and are
            // taken from the first four characters of 8-character dates. A non-numeric year
            // becomes 0.
            if (LAge >= 65 && LAge < 70)
            {
                bool LSelfEmployed = OOX;
                AJO LFS8Row = this.A.XM.FS8.Rows[V] as AJO;
                int LElectionYear = VMH.P;
                int LRevocationYear = VMH.P;
                if (!LFS8Row.EM() && LFS8Row.XX.Length == 8)
                {
                    if (!int.TryParse(LFS8Row.XX.Substring(0, 4), out LElectionYear))
                    {
                        LElectionYear = 0;
                    }
                }
                if (!LFS8Row.KO() && LFS8Row.PX.Length == 8)
                {
                    if (!int.TryParse(LFS8Row.PX.Substring(0, 4), out LRevocationYear))
                    {
                        LRevocationYear = 0;
                    }
                }

                // The this-year flags compare the first four characters as text with VMH.Z. The
                // prior-year flags compare the parsed year with VMH.P and need at least 2012 for
                // an election and 2013 for a revocation. With VMH.P = 2019, "20150301" is a prior
                // election and "20190301" is a current one.
                bool LElectedThisYear = !LFS8Row.EM() && LFS8Row.XX.Length == 8 && LFS8Row.XX.Substring(0, 4).Equals(VMH.Z);
                bool LRevokedThisYear = !LFS8Row.KO() && LFS8Row.PX.Length == 8 && LFS8Row.PX.Substring(0, 4).Equals(VMH.Z);
                bool LElectedPriorYear = !LFS8Row.EM() && LFS8Row.XX.Length == 8 && LElectionYear >= 2012 && LElectionYear < VMH.P;
                bool LRevokedPriorYear = !LFS8Row.KO() && LFS8Row.PX.Length == 8 && LRevocationYear >= 2013 && LRevocationYear < VMH.P;

                if (LElectedThisYear && LRevokedThisYear)
                {
                    LVResult.Add(GSB.S(WSB.CPT30ElecRevoke));
                }
                if (LElectedPriorYear && LRevokedPriorYear)
                {
                    LVResult.Add(GSB.S(WSB.CPT30PriorElecRevoke));
                }

                // Everything else in this age block is skipped when KE equals KBH.Z(1256).
                if (!KE.Equals(KBH.Z(1256)))
                {
                    int LLine372 = WMX(KBH.Z(4091), KBH.Z(4098));
                    if (!LSelfEmployed && LLine372 != 0)
                    {
                        LVResult.Add(GSB.S(WSB.L372NoSelfEmplNoEmpl));
                    }
                    int LLine374 = WMX(KBH.Z(4091), KBH.Z(4107));
                    if (!LSelfEmployed && LLine374 != 0)
                    {
                        LVResult.Add(GSB.S(WSB.L374NoSelfEmplNoEmpl));
                    }
                    if (LElectedPriorYear && !LRevokedThisYear && LLine374 != 0)
                    {
                        LVResult.Add(GSB.S(WSB.L374WithElecNoRevoc));
                    }
                    if (LLine374 != 0 && LLine372 != 0)
                    {
                        LVResult.Add(GSB.S(WSB.L372And374));
                    }
                    // FS8 D and T are each checked against 12 and report the same key with
                    // different labels, so both can appear.
                    if (LFS8Row.D > 12)
                    {
                        LVResult.Add(GSB.R(WSB.L372L374GT12, KBH.Z(4116)));
                    }
                    if (LFS8Row.T > 12)
                    {
                        LVResult.Add(GSB.R(WSB.L372L374GT12, KBH.Z(4123)));
                    }
                    if (LX.MP == 5)
                    {
                        if (LElectedThisYear || (LRevokedThisYear && LMX(LX.GZ)))
                        {
                            LVResult.Add(GSB.S(WSB.CPT30ElecRevokeL5030));
                        }
                    }
                    // Any 8-character revocation date whose year text is not VMH.Z fires. A
                    // prior-year revocation therefore also adds CPT30InvalidRevocation.
                    if (!LFS8Row.KO() && LFS8Row.PX.Length == 8)
                    {
                        if (!LFS8Row.PX.Substring(0, 4).Equals(VMH.Z))
                        {
                            LVResult.Add(GSB.S(WSB.CPT30InvalidRevocation));
                        }
                    }
                    // L372_AndPrevElec and L374_NoPrevElec cannot both be added, because the
                    // second is in the else branch and checks the other WMX field.
                    if (EOX(KBH.Z(4091), KBH.Z(4130)) || LElectedPriorYear)
                    {
                        if (WMX(KBH.Z(4091), KBH.Z(4098)) != 0)
                        {
                            LVResult.Add(GSB.S(WSB.L372_AndPrevElec));
                        }
                    }
                    else if (WMX(KBH.Z(4091), KBH.Z(4107)) != 0)
                    {
                        LVResult.Add(GSB.S(WSB.L374_NoPrevElec));
                    }
                    if (EOX(KBH.Z(4091), KBH.Z(4130)))
                    {
                        if (EOX(KBH.Z(4091), KBH.Z(4141)))
                        {
                            LVResult.Add(GSB.S(WSB.PrevElecAndPrevRevoc));
                        }
                    }
                    if (WMX(KBH.Z(4091), KBH.Z(4107)) != 0)
                    {
                        if (EOX(KBH.Z(4091), KBH.Z(4141)) || LRevokedPriorYear)
                        {
                            LVResult.Add(GSB.S(WSB.L374_WithPrevRevoc));
                        }
                    }
                    // Scans the T4 table only when there is no election this year and LLine372 is
                    // non-zero. Any T4 row that meets the conditions sets the flag, and an
                    // exception on a row only skips that row.
                    if (!LElectedThisYear && LLine372 != 0)
                    {
                        bool LPensionableEarnings = false;
                        DataTable LT4Table = this.A.OM(KBH.Z(1223));
                        if (LT4Table != null)
                        {
                            for (int LIndex = 0; LIndex < LT4Table.Rows.Count; LIndex++)
                            {
                                try
                                {
                                    UTO LT4Row = LT4Table.Rows[LIndex] as UTO;
                                    if (LT4Row != null)
                                    {
                                        // A row counts when S or V is present and IMX, and GP() is
                                        // true or HOX(U) differs from KBH.Z(1256).
                                        if ((!LT4Row.AP() && IMX(LT4Row.S)) || (!LT4Row.OZ() && IMX(LT4Row.V)))
                                        {
                                            if (LT4Row.GP() || !HOX(LT4Row.U).Equals(KBH.Z(1256)))
                                            {
                                                LPensionableEarnings = true;
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        if (LPensionableEarnings)
                        {
                            LVResult.Add(GSB.S(WSB.L372NoElection));
                        }
                    }
                }
            }

            if (!QMX(KBH.Z(4062), KBH.Z(4152)).Equals(""))
            {
                if (!QMX(LX, KBH.Z(4047)).Equals(KBH.Z(513)))
                {
                    if (!QMX(LX, KBH.Z(1195)).Equals(KBH.Z(513)))
                    {
                        LVResult.Add(GSB.S(WSB.ERROR_6));
                    }
                }
            }

            if (IMX(FMX(KBH.Z(4167), KBH.Z(4182))))
            {
                // The third argument 6 is passed through to FMX with the KBH.Z(146) and
                // KBH.Z(4195) pair.
                if (LMX(FMX(KBH.Z(146), KBH.Z(4195), 6)))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_7));
                }
            }

            // A C.DX of 23 or more fires, and 22 passes.
            if (C.DX > 22)
            {
                LVResult.Add(GSB.S(WSB.F366_F352));
            }

            if (IMX(SOX(KBH.Z(135), KBH.Z(3109))))
            {
                if (LMX(XX.MX) && LMX(XX.HX))
                {
                    LVResult.Add(GSB.S(WSB.F5354_F122_F126));
                }
            }

            // Each of the four SOX reads fires independently when negative. They share the
            // F5013L24 key with different labels.
            if (SOX(KBH.Z(135), KBH.Z(3109)) < 0)
            {
                LVResult.Add(GSB.Q(WSB.F5013L24, KBH.Z(4206), KBH.Z(135)));
            }

            if (SOX(KBH.Z(4211), KBH.Z(4230)) < 0)
            {
                LVResult.Add(GSB.Q(WSB.F5013L24, KBH.Z(357), KBH.Z(4243)));
            }

            if (SOX(KBH.Z(4254), KBH.Z(4275)) < 0)
            {
                LVResult.Add(GSB.Q(WSB.F5013L24, KBH.Z(4288), KBH.Z(4293)));
            }

            if (SOX(KBH.Z(4310), KBH.Z(4275)) < 0)
            {
                LVResult.Add(GSB.Q(WSB.F5013L24, KBH.Z(4288), KBH.Z(3691)));
            }

            if (XX.R < 0)
            {
                LVResult.Add(GSB.Q(WSB.NegativeAmountLine, KBH.Z(4323), KBH.Z(4334)));
            }

            if (XX.AX < 0)
            {
                LVResult.Add(GSB.Q(WSB.NegativeAmountLine, KBH.Z(4353), KBH.Z(4334)));
            }

            // Each row of the SBX() table describes one check. Rows with an empty column
            // KBH.Z(4364) are skipped. Column KBH.Z(4390) picks SOX or FMX to read the amount, and
            // the result is rounded to 2 decimals.
            foreach (DataRow LRow in SBX().Rows)
            {
                if (LRow[KBH.Z(4364)].ToString().Length == 0)
                {
                    continue;
                }

                string LCheckType = LRow[KBH.Z(4371)].ToString();
                double LSum = 0;
                if (LCheckType == KBH.Z(4380))
                {
                    if (LRow[KBH.Z(4390)].Equals(KBH.Z(4411)))
                    {
                        LSum = SOX(LRow[KBH.Z(4420)].ToString(), LRow[KBH.Z(4364)].ToString());
                    }
                    else
                    {
                        LSum = FMX(LRow[KBH.Z(4420)].ToString(), LRow[KBH.Z(4364)].ToString());
                    }

                    LSum = Math.Round(LSum, 2);
                    // In this check type, (int)LSum must be non-zero, so a sum strictly between -1
                    // and 0 (for example -0.75) passes. The message is suppressed when XHX accepts
                    // the label column.
                    if ((int)LSum != 0 && LSum < 0 && !XHX(LRow[KBH.Z(4431)].ToString()))
                    {
                        LVResult.Add(GSB.R(WSB.NegativeAmountLine2, LRow[KBH.Z(4431)].ToString()));
                    }
                }
                else if (LCheckType == KBH.Z(4383))
                {
                    if (LRow[KBH.Z(4390)].Equals(KBH.Z(4411)))
                    {
                        LSum = SOX(LRow[KBH.Z(4420)].ToString(), LRow[KBH.Z(4364)].ToString());
                    }
                    else
                    {
                        LSum = FMX(LRow[KBH.Z(4420)].ToString(), LRow[KBH.Z(4364)].ToString());
                    }

                    LSum = Math.Round(LSum, 2);
                    // This check type uses IMX in place of the integer cast, so small negative
                    // sums are judged by IMX.
                    if (IMX(LSum) && LSum < 0)
                    {
                        if (!XHX(LRow[KBH.Z(4431)].ToString()))
                        {
                            LVResult.Add(GSB.R(WSB.NegativeAmountLine2, LRow[KBH.Z(4431)].ToString()));
                        }
                    }
                }
            }

            // The bankruptcy checks use the flag captured at the start. Each of the three
            // conditions adds its own message.
            if (IsBankrupt)
            {
                if (IMX(XX.QX))
                {
                    LVResult.Add(GSB.S(WSB.BankRupt_HBP));
                }
                if (IMX(XX.WX))
                {
                    LVResult.Add(GSB.S(WSB.BankRupt_LPP));
                }
                if (EOX(LX, KBH.Z(4017)))
                {
                    LVResult.Add(GSB.S(WSB.BankRupt_L488));
                }
            }

            if (IMX(LX.ZX))
            {
                if (!OOX)
                {
                    LVResult.Add(GSB.S(WSB.L5507NoSelfEmployment));
                }
            }

            // When DMX holds, the message is added if QP is false. When QP is true, it is added
            // only if XX.UX is negative and T.E is positive.
            if (DMX(T.E, XX.UX))
            {
                if (!this.A.QP || (XX.UX < 0d && T.E > 0d))
                {
                    LVResult.Add(GSB.W(WSB.Line127_253, KBH.Z(4442), KBH.Z(4459), KBH.Z(4470)));
                }
            }

            // Either amount being IMX requires KX.AX to be present and non-zero.
            if (IMX(XX.L) || IMX(N.Q))
            {
                if (KX.DO() || KX.AX == 0)
                {
                    LVResult.Add(GSB.S(WSB.T1032SpouceSinMissing));
                }
            }

            /// 
            /// T1032 pension splitting
            /// 
            if (EOX(KBH.Z(4481), KBH.Z(4492)))
            {
                // The two checks are exclusive. When the first FMX value is LMX, the sum
                // comparison is skipped.
                if (LMX(FMX(KBH.Z(4481), KBH.Z(4505))))
                {
                    LVResult.Add(GSB.S(WSB.T1032NoPensionToSplit));
                }
                else if ((int)FMX(KBH.Z(4481), KBH.Z(4514)) != 0)
                {
                    // Both sides are truncated to int, and the right side only after the three
                    // values are added. For example, 1500.7 against 600.1 + 500.05 + 400.05 =
                    // 1500.2 compares 1500 with 1500 and fires.
                    if ((int)FMX(KBH.Z(4481), KBH.Z(4514)) == (int)(FMX(KBH.Z(4481), KBH.Z(4525)) + FMX(KBH.Z(4481), KBH.Z(4536)) + FMX(KBH.Z(4481), KBH.Z(4547))))
                    {
                        LVResult.Add(GSB.S(WSB.T1032L6802L6804));
                    }
                }

                if (!EOX(KBH.Z(4481), KBH.Z(4558)))
                {
                    // Runs only when EOX fails for KBH.Z(4558) and the truncated first field is 0.
                    // It then compares the truncated second field with XX.AX.
                    if ((int)FMX(KBH.Z(4481), KBH.Z(4525)) == 0)
                    {
                        if ((int)FMX(KBH.Z(4481), KBH.Z(4536)) > XX.AX)
                        {
                            LVResult.Add(GSB.S(WSB.T1032L6806L130));
                        }
                    }
                }

                int LAgeTaxpayer = MMX();
                int LAgeSpouse = OMX();
                // Each age is tested separately against 65, so both messages can appear.
                if (LAgeTaxpayer < 65)
                {
                    if (IMX(N.Q))
                    {
                        if (IMX(FMX(KBH.Z(4481), KBH.Z(4536))) || IMX(FMX(KBH.Z(4481), KBH.Z(4547))))
                        {
                            LVResult.Add(GSB.S(WSB.T1032L6806_L6807Age65));
                        }
                    }
                }
                if (LAgeSpouse < 65 && IMX(XX.L))
                {
                    if (IMX(FMX(KBH.Z(4481), KBH.Z(4536))) || IMX(FMX(KBH.Z(4481), KBH.Z(4547))))
                    {
                        LVResult.Add(GSB.S(WSB.T1032L6806_L6807SpAge65));
                    }
                }
            }

            // The two FMX values are added and compared with XX.AX.
            double LLine130Other = FMX(KBH.Z(4565), KBH.Z(4592)) + FMX(KBH.Z(4565), KBH.Z(4603));
            if (LLine130Other > XX.AX)
            {
                LVResult.Add(GSB.S(WSB.Line130OtherError));
            }

            if (IMX(LX.FP))
            {
                if (LMX(FMX(KBH.Z(4614), KBH.Z(4641))) && LMX(XX.AX))
                {
                    // Fires only when all four XX amounts are zero or negative and E.Q is LMX.
                    if (XX.GX <= 0d && XX.JX <= 0d && XX.CX <= 0d && XX.EX <= 0d)
                    {
                        if (LMX(E.Q))
                        {
                            LVResult.Add(GSB.S(WSB.ERROR_8));
                        }
                    }
                }
            }

            // Skipped in safe mode. A non-empty KX field read through KBH.Z(4654) must equal
            // KX.PX.
            if (!SafeValidate)
            {
                if (QMX(KX, KBH.Z(4654)).Length != 0)
                {
                    if (!QMX(KX, KBH.Z(4654)).Equals(KX.PX))
                    {
                        LVResult.Add(GSB.S(WSB.ERROR_9));
                    }
                }
            }

            // Each test pairs one SOX amount being LMX with a non-zero ROX count for the same
            // table.
            if (LMX(SOX(KBH.Z(4669), KBH.Z(4686))))
            {
                if (ROX(KBH.Z(4669), KBH.Z(4699)) != 0)
                {
                    LVResult.Add(GSB.S(WSB.ERROR_10_16));
                }
            }

            if (LMX(SOX(KBH.Z(4669), KBH.Z(3726))))
            {
                if (ROX(KBH.Z(4669), KBH.Z(4275)) != 0)
                {
                    LVResult.Add(GSB.S(WSB.ERROR_10_14));
                }
            }

            DataTable LT4ATable = this.A.OM(KBH.Z(4669));
            if (LT4ATable != null)
            {
                int LNumOfMonths = 0;
                // Adds the two count columns over every row of the table. For example, rows with 8
                // and 5 give 13 and fire. A value that fails to convert abandons only the rest of
                // that row.
                for (int LIndex = 0; LIndex < LT4ATable.Rows.Count; LIndex++)
                {
                    try
                    {
                        if (!LT4ATable.Rows[LIndex].IsNull(LT4ATable.Columns[KBH.Z(4275)]))
                        {
                            LNumOfMonths = LNumOfMonths + Convert.ToInt32(LT4ATable.Rows[LIndex][KBH.Z(4275)]);
                        }

                        if (!LT4ATable.Rows[LIndex].IsNull(LT4ATable.Columns[KBH.Z(4699)]))
                        {
                            LNumOfMonths = LNumOfMonths + Convert.ToInt32(LT4ATable.Rows[LIndex][KBH.Z(4699)]);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                if (LNumOfMonths > 12)
                {
                    LVResult.Add(GSB.S(WSB.T4AP_B21GT12));
                }
            }

            // Stops at the first dependant whose B is set but whose O is missing or not 8
            // characters. At most one DEP_DOB_NOT is added, naming that dependant.
            foreach (DataRow LDataRow in this.A.XM.Dependant.Rows)
            {
                XJO LDependantRow = LDataRow as XJO;
                if (!LDependantRow.QP() && LDependantRow.B.Trim().Length != 0)
                {
                    if (LDependantRow.RP() || LDependantRow.O.Length != 8)
                    {
                        LVResult.Add(GSB.R(WSB.DEP_DOB_NOT, LDependantRow.B));
                        break;
                    }
                }
            }

            /// Pension adjustment
            double LPensionAdjustment = SOX(KBH.Z(4669), KBH.Z(4182));
            if (IMX(XX.RP))
            {
                if (LMX(XX.W))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_11));
                }
            }

            if (IMX(SOX(KBH.Z(4669), KBH.Z(4686))))
            {
                if (LMX(XX.W))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_12));
                }
            }

            // A zero ROX count combined with an IMX amount fires, for two count and amount pairs.
            if (ROX(KBH.Z(4669), KBH.Z(4275)) == 0)
            {
                if (IMX(XX.RP))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_13_B16));
                }
            }

            if (ROX(KBH.Z(4669), KBH.Z(4699)) == 0)
            {
                if (IMX(SOX(KBH.Z(4669), KBH.Z(4686))))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_13_B14));
                }
            }

            double LT4ESum = SOX(KBH.Z(4712), KBH.Z(3713)) + SOX(KBH.Z(4712), KBH.Z(4727)) + SOX(KBH.Z(4712), KBH.Z(3847)) + SOX(KBH.Z(4712), KBH.Z(4740));
            // CMX compares the SOX value for KBH.Z(4686) with the four-field sum.
            if (CMX(SOX(KBH.Z(4712), KBH.Z(4686)), LT4ESum))
            {
                LVResult.Add(GSB.S(WSB.T4EB14_INVALID));
            }

            double LT4ASum = SOX(KBH.Z(4669), KBH.Z(4686)) + SOX(KBH.Z(4669), KBH.Z(3713)) + SOX(KBH.Z(4669), KBH.Z(3726)) + SOX(KBH.Z(4669), KBH.Z(4727)) + SOX(KBH.Z(4669), KBH.Z(4753)) + SOX(KBH.Z(4669), KBH.Z(4766));
            // The GO column for KBH.Z(4779) is read on rows 0 and 1, and either one starting with
            // KBH.Z(1009) enables the check.
            if (this.A.GO(KBH.Z(4669), KBH.Z(4779), 0).StartsWith(KBH.Z(1009)) || this.A.GO(KBH.Z(4669), KBH.Z(4779), 1).StartsWith(KBH.Z(1009)))
            {
                // Fires when the truncated adjustment is below the truncated sum and DMX holds, or
                // when the sum is LMX while the adjustment is IMX.
                if (((int)LPensionAdjustment < (int)LT4ASum && DMX(LT4ASum, LPensionAdjustment)) || (LMX(LT4ASum) && IMX(LPensionAdjustment)))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_14));
                }
            }

            // Both sides are truncated to int before the compare, so fractional parts are dropped.
            if ((int)XX.ZX < (int)(LX.W + LX.L + LX.V + LX.A))
            {
                LVResult.Add(GSB.S(WSB.ERROR_15));
            }

            if (GMX(FMX(KBH.Z(4790), KBH.Z(4799))))
            {
                if (AMX(N.FX) && AMX(XX.EX) && AMX(XX.PP))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_16));
                }
            }

            if (GMX(FMX(KBH.Z(4790), KBH.Z(4230))))
            {
                if (AMX(XX.W) && AMX(XX.A) && AMX(XX.AX) && AMX(XX.EX) && AMX(XX.PP) && AMX(T.Q))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_17));
                }
            }

            if (GMX(FMX(KBH.Z(4790), KBH.Z(4810))))
            {
                if (AMX(XX.AX))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_18));
                }
            }

            if (GMX(FMX(KBH.Z(4790), KBH.Z(4823))))
            {
                if (AMX(FMX(KBH.Z(1423), KBH.Z(4832))))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_19));
                }
            }

            if (DMX(N.C, FMX(KBH.Z(4849), KBH.Z(4866))))
            {
                if (DMX(N.C, FMX(KBH.Z(4849), KBH.Z(4879))))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_20));
                }
            }

            if (GMX(FMX(KBH.Z(4894), KBH.Z(1593))))
            {
                if (AMX(N.PX) && AMX(N.FX))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_21));
                }
            }

            // A non-zero T.C needs XX.EX above 0.0001 and no DMX difference from it.
            if ((T.C != 0d && XX.EX <= 0.0001) || (T.C != 0d && DMX(T.C, XX.EX)))
            {
                LVResult.Add(GSB.S(WSB.L5496_L141));
            }

            if (DMX(T.Z, XX.O))
            {
                LVResult.Add(GSB.S(WSB.ERROR_22));
            }

            if (GMX(FMX(KBH.Z(4903), KBH.Z(4914))))
            {
                if (AMX(FMX(KBH.Z(4903), KBH.Z(4925))))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_23));
                }
            }

            if (GMX(FMX(KBH.Z(4903), KBH.Z(4936))))
            {
                if (AMX(FMX(KBH.Z(4903), KBH.Z(4810))))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_24));
                }
            }

            // Needs E.Q to be IMX and every listed amount to be LMX at once.
            if (IMX(E.Q) && LMX(XX.O) && LMX(XX.Q) && LMX(XX.W) && LMX(XX.A) && LMX(XX.L) && LMX(XX.C) && LMX(XX.RX) && LMX(LX.FP) && LMX(LX.QP))
            {
                LVResult.Add(GSB.S(WSB.TaxDeductedAndNoIncome));
            }

            if (IMX(SOX(KBH.Z(1223), KBH.Z(3726))) || IMX(SOX(KBH.Z(1223), KBH.Z(4727))))
            {
                // Ages 18 to 70 inclusive. MMX() is called for each bound.
                if (LMX(LX.DX) && MMX() >= 18 && MMX() <= 70)
                {
                    LVResult.Add(GSB.S(WSB.ERROR_25));
                }
            }

            if (IMX(SOX(KBH.Z(1223), KBH.Z(4753))))
            {
                if (LMX(LX.BP) && LMX(E.ZX) && MMX() >= 18 && MMX() <= 70)
                {
                    LVResult.Add(GSB.S(WSB.EI_AND_NO_INC));
                }
            }

            if (IMX(SOX(KBH.Z(1223), KBH.Z(1228))))
            {
                if (LMX(SOX(KBH.Z(1223), KBH.Z(4949))) && LMX(XX.O) && IMX(C.PP))
                {
                    LVResult.Add(GSB.S(WSB.AGENCY_INC_NO_CODE));
                }
            }

            OEO LT1206Row = this.A.XM.T1206.Rows[V] as OEO;
            // The three DMX checks on the T1206 row are independent, so each differing pair adds
            // its own message.
            if (DMX(LT1206Row.Q, XX.KX))
            {
                LVResult.Add(GSB.S(WSB.T1206_F6835));
            }
            if (DMX(LT1206Row.A, XX.PX))
            {
                LVResult.Add(GSB.S(WSB.T1206_F6834));
            }
            if (DMX(LT1206Row.A, LT1206Row.Q))
            {
                LVResult.Add(GSB.S(WSB.T1206_F6835_F6834));
            }
            if (IMX(LT1206Row.V))
            {
                if (LMX(N.FX))
                {
                    LVResult.Add(GSB.S(WSB.T1206_F6836_F232));
                }
            }

            XEO LT1170Row = this.A.XM.T1170.Rows[V] as XEO;
            // Fires when exactly one side of a pair is IMX and the other is LMX. The two pairs are
            // reported under separate keys.
            if ((IMX(LT1170Row.O) && LMX(LT1170Row.B)) || (IMX(LT1170Row.B) && LMX(LT1170Row.O)))
            {
                LVResult.Add(GSB.S(WSB.T1170_F6822_F6823));
            }
            if ((IMX(LT1170Row.U) && LMX(LT1170Row.S)) || (IMX(LT1170Row.S) && LMX(LT1170Row.U)))
            {
                LVResult.Add(GSB.S(WSB.T1170_F6824_F6825));
            }

            // Compares the sum of two FMX values with one SOX value through DMX.
            if (DMX(FMX(KBH.Z(4962), KBH.Z(4973)) + FMX(KBH.Z(4962), KBH.Z(4230)), SOX(KBH.Z(4167), KBH.Z(4984))))
            {
                LVResult.Add(GSB.S(WSB.T1172));
            }

            if (GMX(FMX(KBH.Z(4997), KBH.Z(5008))))
            {
                if (AMX(FMX(KBH.Z(1348), KBH.Z(1379))))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_27));
                }
            }

            // The comparison runs only when the FMX value differs from 0 under DMX. GOX combines
            // XX.AX with another FMX value inside the sum.
            if (DMX(FMX(KBH.Z(5019), KBH.Z(4230)), 0d))
            {
                if (DMX(FMX(KBH.Z(5019), KBH.Z(4230)), XX.A + XX.RX + GOX(XX.AX, FMX(KBH.Z(4790), KBH.Z(4230)))))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_28));
                }
            }

            /// Schedule 3 Validation
            GKB LSchedule3Row = this.A.XM.UserSchedule3.Rows[V] as GKB;
            // The sum adds nine Schedule3 fields and one FMX value.
            double LLine32 = LSchedule3Row.W + LSchedule3Row.QX + LSchedule3Row.OP + FMX(KBH.Z(1348), KBH.Z(5046)) + LSchedule3Row.OZ + LSchedule3Row.HM + LSchedule3Row.EM + LSchedule3Row.JO + LSchedule3Row.FO + LSchedule3Row.GM;
            int LSchedule3Item324 = (int)FMX(KBH.Z(5061), KBH.Z(5088));
            // Both sides are compared as ints. For example, an item of 1200 against a sum of
            // 1200.9 (compared as 1200) passes, and 1201 fires.
            if (IMX(LSchedule3Item324) && DMX(LSchedule3Item324, (int)LLine32))
            {
                LVResult.Add(GSB.R(WSB.ERROR_29, KBH.Z(5103)));
            }

            if (FMX(KBH.Z(5061), KBH.Z(5110)) > FMX(KBH.Z(5061), KBH.Z(5125)) + FMX(KBH.Z(5061), KBH.Z(5140)))
            {
                LVResult.Add(GSB.S(WSB.FS9L354));
            }

            // Fires when this engine's value plus the linked engine's value exceeds 1000.
            if (this.A.JP)
            {
                int LLinkedIndex = this.A.NP;
                double LOwnAmount = FMX(KBH.Z(5061), KBH.Z(5155));
                double LLinkedAmount = this.A.FO(LLinkedIndex, KBH.Z(5061), KBH.Z(5155));
                if (LOwnAmount + LLinkedAmount > 1000d)
                {
                    LVResult.Add(GSB.S(WSB.FS9L343));
                }
            }

            double LAmount = 0d;
            // When KE equals KBH.Z(5170), the first field name is used, otherwise the second.
            if (KE.Equals(KBH.Z(5170)))
            {
                LAmount = FMX(KBH.Z(5175), KBH.Z(5008));
            }
            else
            {
                LAmount = FMX(KBH.Z(5175), KBH.Z(5182));
            }

            if (!KE.Equals(KBH.Z(1256)))
            {
                // Fires when one of the pair passes GMX and the other passes AMX.
                if ((GMX(LAmount) && AMX(FMX(KBH.Z(5193), KBH.Z(5182)))) || (AMX(LAmount) && GMX(FMX(KBH.Z(5193), KBH.Z(5182)))))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_30));
                }
            }

            if (!KE.Equals(KBH.Z(1256)))
            {
                if (GMX(SOX(KBH.Z(5220), KBH.Z(5227))))
                {
                    if (AMX(SOX(KBH.Z(5220), KBH.Z(5238))))
                    {
                        LVResult.Add(GSB.S(WSB.ERROR_31));
                    }
                }
                if (IMX(SOX(KBH.Z(5220), KBH.Z(5227))) && IMX(SOX(KBH.Z(5220), KBH.Z(5238))))
                {
                    if (DMX(SOX(KBH.Z(5220), KBH.Z(5227)), SOX(KBH.Z(5220), KBH.Z(5238)) + SOX(KBH.Z(5220), KBH.Z(5249))))
                    {
                        LVResult.Add(GSB.S(WSB.ERROR_32));
                    }
                }
            }
            else
            {
                // For the KE case, T4 and RL1 rows are paired by the same index, and the count
                // comes from the RL1 table. The try covers the whole loop, so any exception, such
                // as a missing table or a short T4 table, ends every remaining pair.
                try
                {
                    DataTable LT4Table = this.A.OM(KBH.Z(1223));
                    DataTable LRL1Table = this.A.OM(KBH.Z(5220));
                    int LCount = LRL1Table.Rows.Count;
                    for (int LIndex = 0; LIndex < LCount; LIndex++)
                    {
                        UTO LT4Row = LT4Table.Rows[LIndex] as UTO;
                        ODO LRL1Row = LRL1Table.Rows[LIndex] as ODO;
                        if (!LT4Row.GP() && HOX(LT4Row.U.ToString()).Equals(KBH.Z(1256)))
                        {
                            string LRL1Value = !LRL1Row.TP() ? LRL1Row.N : "";
                            string LT4Value = !LT4Row.LM() ? LT4Row.QX : "";
                            // Fires when the paired values differ and either one starts with
                            // KBH.Z(1009). A missing value counts as empty. The message names the
                            // row as index + 1.
                            if (!LRL1Value.Equals(LT4Value) && (LRL1Value.StartsWith(KBH.Z(1009)) || LT4Value.StartsWith(KBH.Z(1009))))
                            {
                                LVResult.Add(GSB.R(WSB.T4RL1_LineG_1, Convert.ToString(LIndex + 1)));
                            }

                            LRL1Value = !LRL1Row.RZ() ? LRL1Row.KX : "";
                            LT4Value = !LT4Row.JM() ? LT4Row.IX : "";
                            if (!LRL1Value.Equals(LT4Value) && (LRL1Value.StartsWith(KBH.Z(1009)) || LT4Value.StartsWith(KBH.Z(1009))))
                            {
                                LVResult.Add(GSB.R(WSB.T4RL1_LineI_1, Convert.ToString(LIndex + 1)));
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            // The same field choice, now for the second pair of field names, decides the ERROR_33
            // check that follows.
            if (KE.Equals(KBH.Z(5170)))
            {
                LAmount = FMX(KBH.Z(5175), KBH.Z(5260));
            }
            else
            {
                LAmount = FMX(KBH.Z(5175), KBH.Z(5271));
            }

            if (!KE.Equals(KBH.Z(1256)))
            {
                if ((GMX(LAmount) && AMX(FMX(KBH.Z(5193), KBH.Z(5271)))) || (AMX(LAmount) && GMX(FMX(KBH.Z(5193), KBH.Z(5271)))))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_33));
                }
            }

            if (KE.Equals(KBH.Z(5170)))
            {
                if (GMX(HX.SZ) && GMX(FMX(KBH.Z(5175), KBH.Z(4973))))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_34));
                }
            }

            if (KE.Equals(KBH.Z(5282)) || KE.Equals(KBH.Z(5287)))
            {
                if (IMX(HX.JO) && IMX(HX.IO))
                {
                    LVResult.Add(GSB.S(WSB.ERROR_35));
                }
            }

            // When KE is one of the four codes, ERROR_54 (LX.IX == 1) and F6089_not_married (JOX
            // false) test the same three BX fields. Both can be added.
            if (KE.Equals(KBH.Z(5292)) || KE.Equals(KBH.Z(692)) || KE.Equals(KBH.Z(922)) || KE.Equals(KBH.Z(5287)))
            {
                if (LX.IX == 1)
                {
                    if (QMX(BX, KBH.Z(5297)).Length != 0 || QMX(BX, KBH.Z(5308)).Length != 0 || QMX(BX, KBH.Z(5319)).Length != 0)
                    {
                        LVResult.Add(GSB.S(WSB.ERROR_54));
                    }
                }
                if (!JOX)
                {
                    if (QMX(BX, KBH.Z(5297)).Length != 0 || QMX(BX, KBH.Z(5308)).Length != 0 || QMX(BX, KBH.Z(5319)).Length != 0)
                    {
                        LVResult.Add(GSB.S(WSB.F6089_not_married));
                    }
                }
            }

            // Computed once and used only in the MB6131_NOSELFEMP check.
            bool LSelfEmploymentIncome = IMX(XX.MX) || IMX(XX.GX) || IMX(XX.JX) || IMX(XX.CX) || IMX(XX.EX) || IMX(XX.PP);
            if (KE.Equals(KBH.Z(692)))
            {
                if (M)
                {
                    if (IMX(XX.OP) && IMX(E.IX))
                    {
                        if (QMX(BX, KBH.Z(5330)).Length == 0)
                        {
                            LVResult.Add(GSB.S(WSB.WARNING_18));
                        }
                    }
                }
                if (!VOX)
                {
                    if (LMX(XX.OP))
                    {
                        if (FMX(KBH.Z(5349), KBH.Z(5358)) != 1d)
                        {
                            LVResult.Add(GSB.S(WSB.ERROR_55));
                        }
                    }
                }
                if (IMX(BX.DP))
                {
                    if (LMX(BX.EP))
                    {
                        LVResult.Add(GSB.S(WSB.ERROR_50_1));
                    }
                }
                if (!LSelfEmploymentIncome)
                {
                    if (IMX(BX.LZ))
                    {
                        LVResult.Add(GSB.S(WSB.MB6131_NOSELFEMP));
                    }
                }
                if (IMX(BX.EZ))
                {
                    if (LMX(XX.MX) && LMX(XX.LX) && LMX(XX.NX))
                    {
                        LVResult.Add(GSB.S(WSB.MBBookCreditsNoSelfEmpl));
                    }
                }
            }

            // Reads row 0 of FS6, not row V.
            LJO LFS6Row = this.A.XM.FS6.Rows[0] as LJO;
            if (IMX(LFS6Row.R))
            {
                if (LMX(LFS6Row.E))
                {
                    LVResult.Add(GSB.S(WSB.L385_388));
                }
            }

            if (EOX(LFS6Row, KBH.Z(5377)))
            {
                string LAnswer = QMX(KBH.Z(3979), KBH.Z(5386));
                // The answer must equal KBH.Z(513) or KBH.Z(590).
                if (!LAnswer.Equals(KBH.Z(513)) && !LAnswer.Equals(KBH.Z(590)))
                {
                    LVResult.Add(GSB.S(WSB.LQ382));
                }
            }

            if (this.A.JP)
            {
                bool LOwnClaim = EOX(KBH.Z(3979), KBH.Z(5377));
                // Fires when both this engine and the linked engine claim the same item.
                bool LLinkedClaim = this.A.DP.VP(KBH.Z(3979), KBH.Z(5377));
                if (LOwnClaim && LLinkedClaim)
                {
                    LVResult.Add(GSB.S(WSB.BothReturnsClmS6));
                }
            }

            /// T4 slips
            DataTable LT4Slips = this.A.OM(KBH.Z(1223));
            bool LBox81Missing = false;
            bool LBox81Set = false;
            bool LBox14Extra = false;
            // LProvinceSet starts true and becomes false when any qualifying T4 row lacks a
            // province. LBox18Set stays true once any row sets it.
            bool LProvinceSet = true;
            bool LBox17NonQC = false;
            bool LBox18Set = false;
            if (LT4Slips != null)
            {
                for (int LIndex = 0; LIndex < LT4Slips.Rows.Count; LIndex++)
                {
                    try
                    {
                        UTO LT4Row = LT4Slips.Rows[LIndex] as UTO;
                        if (LT4Row != null)
                        {
                            // The province check runs only when LX.LX or LX.AX is IMX. It then
                            // needs one of the row's amounts to be present and IMX.
                            if (IMX(LX.LX) || IMX(LX.AX))
                            {
                                if ((!LT4Row.AP() && IMX(LT4Row.S)) || (!LT4Row.VP() && IMX(LT4Row.R)) || (!LT4Row.NP() && IMX(LT4Row.Q)))
                                {
                                    if (LT4Row.GP() || LT4Row.U.Length == 0)
                                    {
                                        LProvinceSet = false;
                                    }
                                }
                            }
                        }

                        // The code is read from the column. A non-numeric value or a failed double
                        // cast throws, and the catch skips the rest of that row only.
                        int LCode = Convert.ToInt32(LT4Slips.Rows[LIndex][KBH.Z(4949)]);
                        // For code 11, an LMX value in the KBH.Z(1228) column marks it missing.
                        // Otherwise it is set, and the KBH.Z(4686) value is then checked.
                        if (LCode == 11)
                        {
                            if (LMX((double)LT4Slips.Rows[LIndex][KBH.Z(1228)]))
                            {
                                LBox81Missing = true;
                            }
                            else
                            {
                                LBox81Set = true;
                                if (IMX((double)LT4Slips.Rows[LIndex][KBH.Z(4686)]))
                                {
                                    LBox14Extra = true;
                                }
                            }
                        }

                        // Any row with a non-zero code can set LBox18Set, and once set the flag is
                        // not re-evaluated.
                        if (LCode != 0 && !LBox18Set)
                        {
                            LBox18Set = IMX((double)LT4Slips.Rows[LIndex][KBH.Z(4753)]);
                        }

                        if (!LT4Row.NP())
                        {
                            if (IMX(LT4Row.Q))
                            {
                                if (LT4Row.GP() || !HOX(LT4Row.U.ToString()).Equals(KBH.Z(1256)))
                                {
                                    LBox17NonQC = true;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            if (LBox81Missing)
            {
                LVResult.Add(GSB.S(WSB.T4L81Missing));
            }
            if (LBox14Extra)
            {
                LVResult.Add(GSB.S(WSB.T4C11L14Extra));
            }
            // Reported only when EOX holds for the KBH.Z(5395) pair and its FMX value is LMX.
            if (LBox18Set)
            {
                if (EOX(KBH.Z(5395), KBH.Z(5404)))
                {
                    if (LMX(FMX(KBH.Z(5395), KBH.Z(5415))))
                    {
                        LVResult.Add(GSB.S(WSB.F5355Missing));
                    }
                }
            }
            if (!LProvinceSet)
            {
                LVResult.Add(GSB.S(WSB.F5548_5549_Prov));
            }
            if (LBox17NonQC)
            {
                LVResult.Add(GSB.S(WSB.Box17SetNonQC));
            }

            GDO LT1032Row = this.A.XM.T1032.Rows[V] as GDO;
            if (IMX(XX.L))
            {
                if (IMX(N.Q))
                {
                    LVResult.Add(GSB.W(WSB.LINES_MISSMATCH, KBH.Z(4481), KBH.Z(5430), KBH.Z(5441)));
                }
            }

            if (this.A.JP)
            {
                int LLinkedIndex = this.A.NP;
                int LLinkedValue = 0;
                // The linked value is parsed from YO's string form, and a value that does not
                // parse is treated as 0.
                if (!int.TryParse(this.A.YO(LLinkedIndex, KBH.Z(4481), KBH.Z(5452)).ToString(), out LLinkedValue))
                {
                    LLinkedValue = 0;
                }
                if (LT1032Row.BX != LLinkedValue)
                {
                    LVResult.Add(GSB.S(WSB.Linked_L6803));
                }
            }

            // Returns here, so the dependent-form messages, T2017, slip and T2091 checks are never
            // added when GP is set.
            if (this.A.GP)
            {
                return LVResult;
            }

            /// Messages of the dependent forms
            int LFormsCount = ZBX;
            bool LSubFormErrors = false;
            bool LFirstFormErrors = false;
            // ZBX above 6 adds ERROR_57 with the count.
            if (LFormsCount > 6)
            {
                LVResult.Add(GSB.R(WSB.ERROR_57, Convert.ToString(LFormsCount)));
            }

            BXM LEngine;
            // Checks the first 24 engines of this kind. Only this loop sets LFirstFormErrors, and
            // that flag decides the T4box81SfdError check later.
            for (int LIndex = 0; LIndex < 24; LIndex++)
            {
                LEngine = this.A.FB(KBH.Z(146), LIndex);
                if (LEngine != null && LEngine.GD)
                {
                    LSubFormErrors = true;
                    LFirstFormErrors = true;
                    foreach (string LMessage in LEngine.YD)
                    {
                        LVResult.Add(LMessage);
                    }
                }
            }

            for (int LIndex = 0; LIndex < 6; LIndex++)
            {
                LEngine = this.A.FB(KBH.Z(161), LIndex);
                if (LEngine != null && LEngine.GD)
                {
                    LSubFormErrors = true;
                    foreach (string LMessage in LEngine.YD)
                    {
                        LVResult.Add(LMessage);
                    }
                }
            }

            LEngine = this.A.FB(KBH.Z(120), 0);
            if (LEngine != null && LEngine.GD)
            {
                LSubFormErrors = true;
                foreach (string LMessage in LEngine.YD)
                {
                    LVResult.Add(LMessage);
                }
            }

            // Messages from these engines are copied but do not set LSubFormErrors.
            for (int LIndex = 0; LIndex < ROH.TC; LIndex++)
            {
                LEngine = this.A.FB(KBH.Z(176), LIndex);
                if (LEngine != null && LEngine.GD)
                {
                    foreach (string LMessage in LEngine.YD)
                    {
                        LVResult.Add(LMessage);
                    }
                }
            }

            // These three engines are copied whenever they exist, without checking GD.
            for (int LIndex = 0; LIndex < 3; LIndex++)
            {
                LEngine = this.A.FB(KBH.Z(189), LIndex);
                if (LEngine != null)
                {
                    foreach (string LMessage in LEngine.YD)
                    {
                        LVResult.Add(LMessage);
                    }
                }
            }

            // When any of the first three engine groups reported errors, the KX field read through
            // KBH.Z(4654) must be non-empty.
            if (LSubFormErrors)
            {
                if (QMX(KX, KBH.Z(4654)).Length == 0)
                {
                    LVResult.Add(GSB.S(WSB.SelfProvMissing));
                }
            }

            if (!LFirstFormErrors && LBox81Set)
            {
                LVResult.Add(GSB.S(WSB.T4box81SfdError));
            }

            /// T2017
            YEO LT2017Row = this.A.XM.T2017.Rows[V] as YEO;
            // The Schedule3 row V is read again into the same variable before the T2017 checks.
            LSchedule3Row = this.A.XM.UserSchedule3.Rows[V] as GKB;
            // The test U > 0 and U > B is repeated in three checks, each with a different
            // condition and message. The MX > ZX test is repeated the same way.
            if (LT2017Row.U > 0d && LT2017Row.U > LT2017Row.B)
            {
                if (LMX(LSchedule3Row.NX))
                {
                    LVResult.Add(GSB.S(WSB.T2017Error1));
                }
            }
            if (LT2017Row.MX > 0d && LT2017Row.MX > LT2017Row.ZX)
            {
                if (LMX(LSchedule3Row.KX))
                {
                    LVResult.Add(GSB.S(WSB.T2017Error2));
                }
            }
            if (LT2017Row.UX > LT2017Row.U)
            {
                LVResult.Add(GSB.S(WSB.T2017Error3));
            }
            if (LT2017Row.SX > LT2017Row.MX)
            {
                LVResult.Add(GSB.S(WSB.T2017Error4));
            }
            if (LT2017Row.U > 0d && LT2017Row.U > LT2017Row.B)
            {
                if (IMX(LSchedule3Row.NX) && LMX(LT2017Row.UX))
                {
                    LVResult.Add(GSB.S(WSB.T2017Error5));
                }
            }
            if (LT2017Row.MX > 0d && LT2017Row.MX > LT2017Row.ZX)
            {
                if (IMX(LSchedule3Row.KX) && LMX(LT2017Row.SX))
                {
                    LVResult.Add(GSB.S(WSB.T2017Error6));
                }
            }
            if (LT2017Row.U > 0d && LT2017Row.U > LT2017Row.B)
            {
                if (LMX(LT2017Row.UX))
                {
                    LVResult.Add(GSB.S(WSB.T2017Error7));
                }
            }
            if (LT2017Row.MX > 0d && LT2017Row.MX > LT2017Row.ZX)
            {
                if (LMX(LT2017Row.SX))
                {
                    LVResult.Add(GSB.S(WSB.T2017Error8));
                }
            }
            if (LT2017Row.Q > 0d)
            {
                if (LMX(LSchedule3Row.VX))
                {
                    LVResult.Add(GSB.S(WSB.T2017Error9));
                }
            }

            if (!AMX(N.NX))
            {
                if (AMX(XX.W))
                {
                    LVResult.Add(GSB.S(WSB.F5363F114));
                }
            }

            try
            {
                T5DataTable LT5Table = this.A.XM.T5;
                bool LFound = false;
                string LSlipMessage = "";
                // Searches T5, then UserT3, then T5013, and stops at the first row where SZX
                // reports a hit. At most one slip message is added.
                foreach (DataRow LRow in LT5Table.Rows)
                {
                    // The second SZX call runs only when the first returns false, and it
                    // overwrites LSlipMessage.
                    if ((LFound = SZX(LRow, KBH.Z(5463), KBH.Z(4230), KBH.Z(3550), KBH.Z(5476), KBH.Z(357), out LSlipMessage)) || (LFound = SZX(LRow, KBH.Z(3109), KBH.Z(3665), KBH.Z(3550), KBH.Z(4206), KBH.Z(5481), out LSlipMessage)))
                    {
                        break;
                    }
                }

                if (!LFound)
                {
                    foreach (DataRow LRow in this.A.XM.UserT3.Rows)
                    {
                        if ((LFound = SZX(LRow, KBH.Z(4699), KBH.Z(5486), KBH.Z(3691), KBH.Z(5499), KBH.Z(5504), out LSlipMessage)) || (LFound = SZX(LRow, KBH.Z(5509), KBH.Z(5522), KBH.Z(3691), KBH.Z(5535), KBH.Z(5540), out LSlipMessage)))
                        {
                            break;
                        }
                    }
                }

                if (!LFound)
                {
                    foreach (DataRow LRow in this.A.XM.T5013.Rows)
                    {
                        if (LFound = SZX(LRow, KBH.Z(1379), KBH.Z(5545), KBH.Z(135), KBH.Z(5558), KBH.Z(5565), out LSlipMessage))
                        {
                            break;
                        }
                    }
                }

                if (LFound)
                {
                    LVResult.Add(LSlipMessage);
                }
            }
            catch (Exception)
            {
            }

            foreach (DataRow LDataRow in this.A.XM.T5013.Rows)
            {
                WTO LT5013Row = LDataRow as WTO;
                // Rows where KP is LMX and WP compares under CMX with 0 are skipped.
                if (LMX(LT5013Row.KP) && CMX(LT5013Row.WP, 0d))
                {
                    continue;
                }
                // Compares magnitudes. For example, WP = -300 with KP = 200 fires. Only the first
                // such row adds a message.
                if (Math.Abs(LT5013Row.WP) > Math.Abs(LT5013Row.KP))
                {
                    LVResult.Add(GSB.S(WSB.T5013L156));
                    break;
                }
            }

            /// T2091
            int LT2091Count = 0;
            for (int LIndex = 0; LIndex < this.A.XM.T2091.Rows.Count; LIndex++)
            {
                TEO LT2091Row = this.A.XM.T2091.Rows[LIndex] as TEO;
                if (LT2091Row == null)
                {
                    continue;
                }

                // A row counts as used when W is not LMX, when Q trimmed is 4 characters, or when
                // N is non-zero. Only counted rows are checked.
                if (!LMX(LT2091Row.W) || (!LT2091Row.VZ() && LT2091Row.Q.Trim().Length == 4) || LT2091Row.N != 0)
                {
                    LT2091Count++;
                    // Any one missing or empty field, or a B that is not exactly 2 characters,
                    // adds a single T2091Error1 for that row.
                    if (LT2091Row.SZ() || LT2091Row.O.Length == 0 || LT2091Row.FZ() || LT2091Row.B.Length != 2 || LT2091Row.GZ() || LT2091Row.S.Length == 0 || LT2091Row.AZ() || LT2091Row.R.Length == 0 || LT2091Row.WZ() || LT2091Row.U.Length == 0)
                    {
                        LVResult.Add(GSB.R(WSB.T2091Error1, Convert.ToString(LIndex + 1)));
                    }

                    // When R is absent the code is empty, so Error3 is always added for that row.
                    string LProvinceCode = !LT2091Row.AZ() ? IHX(LT2091Row.R) : "";
                    if (LProvinceCode.Length != 3)
                    {
                        LVResult.Add(GSB.Q(WSB.T2091Error3, Convert.ToString(LIndex + 1), LProvinceCode));
                    }

                    if (!SafeValidate)
                    {
                        // In full mode, Error2 fires when W is LMX, Q is absent or not 4
                        // characters, or N is 0.
                        if (LMX(LT2091Row.W) || LT2091Row.VZ() || LT2091Row.Q.Length != 4 || LT2091Row.N == 0)
                        {
                            LVResult.Add(GSB.R(WSB.T2091Error2, Convert.ToString(LIndex + 1)));
                        }
                    }
                }
            }

            // Reads row 0 of UserSchedule3. A missing or non-numeric YB leaves LLine179 at 0,
            // because TryParse sets its out value to 0 on failure.
            GKB LSchedule3First = this.A.XM.UserSchedule3.Rows[0] as GKB;
            int LLine179 = 0;
            if (!LSchedule3First.XJ())
            {
                if (LSchedule3First.YB.Length != 0)
                {
                    int.TryParse(LSchedule3First.YB, out LLine179);
                }
            }

            // These rules compare the row count with LLine179 and can add more than one message.
            // For example, LLine179 = 0 with 2 rows adds L179T2091_2 and L179T2091_3, and LLine179
            // = 3 with 1 row adds L179T2091_4.
            if (LT2091Count > 0 && LLine179 == 0)
            {
                LVResult.Add(GSB.S(WSB.L179T2091_2));
            }
            if (LT2091Count == 0 && LLine179 > 0)
            {
                LVResult.Add(GSB.S(WSB.L179T2091_1));
            }
            if (LLine179 <= 2 && LT2091Count > 1)
            {
                LVResult.Add(GSB.S(WSB.L179T2091_3));
            }
            if (LLine179 == 3 && LT2091Count == 1)
            {
                LVResult.Add(GSB.S(WSB.L179T2091_4));
            }

            return LVResult;
        }
        #endregion
    }
}
