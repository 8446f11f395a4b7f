/*
 * Recalculates derived amounts, flags and text fields on typed DataRow objects in the data set
 * under this.A.XM, mostly on the row at index this.V or across whole tables. It works through
 * helpers defined elsewhere in the class, such as SOX, QMX, GOX, YMX, EOX and IMX. NKX is the
 * widest step: it rebuilds composite text on KX, copies values to the linked data set VUX when
 * there is one, and may trigger DWX and IT. The static MIX copies slip values from T4 and UserT4A
 * into RL1. Several protected virtual methods are empty bodies that derived classes may override.
 */
namespace A
{
    using static ZenleRex.TaxEngine2019.TaxDataRep;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;

    public abstract partial class HXM : YZH
    {
        /// <summary>
        /// Adds five components of XX and the SOX total of UserT4A unconditionally. Each of five
        /// further components is added only when it is positive, so a negative value there never
        /// lowers the result. Example: if the first group sums to 1000, GX = -50 and JX = 200, the
        /// result is 1200.
        /// </summary>
        private double GWX
        {
            get
            {
                double num = 0;
                num = (((XX.O + XX.R) + this.SOX((DataTable)this.A.XM.UserT4A, KBH.Z(15660))) + XX.YX) + XX.RP;
                if (XX.GX > 0)
                {
                    num += XX.GX;
                }
                if (XX.JX > 0)
                {
                    num += XX.JX;
                }
                if (XX.CX > 0)
                {
                    num += XX.CX;
                }
                if (XX.EX > 0)
                {
                    num += XX.EX;
                }
                if (XX.PP > 0)
                {
                    num += XX.PP;
                }
                return num;
            }
        }

        /// <summary>
        /// Same sum as GWX, but taken from the UserIncome row at index V of BO and from BO's
        /// UserT4A table. When A.NP is -1 or BO is null, it returns KX.CX instead and reads no row.
        /// </summary>
        private double LWX
        {
            get
            {
                double num = 0;
                if ((this.A.NP == -1) || (this.BO == null))
                {
                    return KX.CX;
                }
                HKB hkb = this.BO.XM.UserIncome.Rows[this.V] as HKB;
                num = (((hkb.O + hkb.R) + this.SOX((DataTable)this.BO.XM.UserT4A, KBH.Z(15660))) + hkb.YX) + hkb.RP;
                if (hkb.GX > 0)
                {
                    num += hkb.GX;
                }
                if (hkb.JX > 0)
                {
                    num += hkb.JX;
                }
                if (hkb.CX > 0)
                {
                    num += hkb.CX;
                }
                if (hkb.EX > 0)
                {
                    num += hkb.EX;
                }
                if (hkb.PP > 0)
                {
                    num += hkb.PP;
                }
                return num;
            }
        }

        /// <summary>
        /// NOX runs first so that VOX and the LX fields are current before they are tested and
        /// overwritten below.
        /// </summary>
        private void AWX()
        {
            this.NOX();
            // With VOX false, these five amounts are zeroed. AP, YP and LP then all being 0 makes
            // the capping below produce GP = 0.
            if (!this.VOX)
            {
                LX.AP = 0;
                LX.YP = 0;
                LX.LP = 0;
                KX.DX = 0;
                KX.EX = 0;
            }
            // GP is built from half of AP and half of YP and capped at LP.
            double num = LX.AP * 0.5;
            double num2 = LX.YP * 0.5;
            LX.GP = 0;
            // When BMH.QX is set, DZ is cleared. Otherwise a DZ that is empty or flagged by MQ
            // gets a default text.
            if (BMH.QX)
            {
                LX.DZ = "";
            }
            else if (LX.MQ() || (LX.DZ.Length == 0))
            {
                LX.DZ = KBH.Z(489);
            }
            // If only one half is positive, that half alone is capped at LP. Otherwise the two
            // halves are added and capped. Example: AP = 600, YP = 400 and LP = 450 give halves
            // 300 and 200 with sum 500, so GP = 450. With LP = 1000, GP would be 500.
            if ((num <= 0) && (num2 > 0))
            {
                if (num2 < LX.LP)
                {
                    LX.GP = num2;
                }
                else
                {
                    LX.GP = LX.LP;
                }
            }
            else if ((num > 0) && (num2 <= 0))
            {
                if (num < LX.LP)
                {
                    LX.GP = num;
                }
                else
                {
                    LX.GP = LX.LP;
                }
            }
            else if (LX.LP <= (num + num2))
            {
                LX.GP = LX.LP;
            }
            else
            {
                LX.GP = num + num2;
            }
            // Reached when both halves are zero or negative, or when LP is negative. GP is clamped
            // to 0.
            if (LX.GP < 0)
            {
                LX.GP = 0;
            }
            // An N above N.PX is reset to 0, and the code WSB.L9913 is recorded through A.SB.
            if (((int)LX.N) > ((int)N.PX))
            {
                LX.N = 0;
                this.A.SB(QSB.Z, WSB.L9913);
            }
            // MP becomes 5 or 0 from a QMX text. FX and IX become 1 or 0 from two other texts, and
            // both can be 1 only while VOX is true.
            if (this.QMX((DataRow)LX, KBH.Z(15675)).Equals(KBH.Z(1009)))
            {
                LX.MP = 5;
            }
            else
            {
                LX.MP = 0;
            }
            if (this.VOX && this.QMX((DataRow)LX, KBH.Z(4047)).Equals(KBH.Z(513)))
            {
                LX.FX = 1;
            }
            else
            {
                LX.FX = 0;
            }
            if (this.VOX && this.QMX((DataRow)LX, KBH.Z(14453)).Equals(KBH.Z(513)))
            {
                LX.IX = 1;
            }
            else
            {
                LX.IX = 0;
            }
            // MX remembers the previous state of a text field so that work runs only on a change.
            // Switching on calls KFX once. Switching off calls LRX, zeroes C.YX and then calls
            // KFX. Calls with an unchanged field skip all of these.
            if (this.QMX((DataRow)LX, KBH.Z(1195)).Equals(KBH.Z(513)))
            {
                if (LX.MX == 0)
                {
                    this.KFX();
                }
                LX.MX = 1;
            }
            else
            {
                if (LX.MX == 1)
                {
                    this.LRX();
                    C.YX = 0;
                    this.KFX();
                }
                LX.MX = 0;
            }
            // BM gets a fixed text when A.BM matches a given value, CQ() is false and EOX accepts
            // HM. Otherwise, when JQ() is false, a BM starting with one of two texts sets HM to
            // the other of the two.
            if (this.A.BM.Equals(KBH.Z(15690)) && !LX.CQ() && this.EOX(LX.HM))
            {
                LX.BM = KBH.Z(590);
            }
            else
            {
                if (!LX.JQ() && LX.BM.StartsWith(KBH.Z(1009)))
                {
                    LX.HM = KBH.Z(3930);
                }
                if (!LX.JQ() && LX.BM.StartsWith(KBH.Z(3930)))
                {
                    LX.HM = KBH.Z(1009);
                }
            }
        }

        private void YWX()
        {
            this.LRX();
            this.LFX();
        }

        /// <summary>
        /// N.KX is reset before summing, so repeated runs do not accumulate. It then holds the
        /// total of FKX(i) over every T1M row, after which JSX(false) runs.
        /// </summary>
        protected virtual void FKX()
        {
            N.KX = 0;
            int num = this.A.XM.T1M.Rows.Count;
            for (int i = 0; i < this.A.XM.T1M.Rows.Count; i++)
            {
                N.KX += this.FKX(i);
            }
            this.JSX(false);
        }

        /// <summary>
        /// Updates one T1M row and returns its contribution to N.KX. A row that is not an AEO
        /// contributes 0. A row whose BX is below 40 has WP and FP zeroed and also contributes 0.
        /// </summary>
        private double FKX(int K)
        {
            AEO aeo = this.A.XM.T1M.Rows[K] as AEO;
            if (aeo == null)
            {
                return 0;
            }
            aeo.M = KX.Z;
            aeo.O = KX.M;
            aeo.BX = this.GOX(aeo.MX, aeo.OX);
            if (aeo.BX < 40)
            {
                aeo.WP = 0;
                aeo.FP = 0;
                return 0;
            }
            double num = 0;
            // Adds fifteen numbered columns of row K, named by appending 1 to 15 to a base name,
            // and stores the total in UP.
            for (int i = 1; i <= 15; i++)
            {
                num += this.FMX((DataTable)this.A.XM.T1M, KBH.Z(8070) + i.ToString(), K);
            }
            aeo.UP = num;
            // WP starts at FP and is capped at QP, and IP comes from GOX of FP and QP. Example: FP
            // = 500 and QP = 300 give WP = 300.
            aeo.FP = this.GOX(aeo.UP, aeo.RP);
            aeo.WP = aeo.FP;
            if (aeo.WP > aeo.QP)
            {
                aeo.WP = aeo.QP;
            }
            aeo.IP = this.GOX(aeo.FP, aeo.QP);
            return aeo.WP;
        }

        /// <summary>
        /// Stores XO and the sum of nine amount fields in the T5004 row at index V. A missing row,
        /// or one of another type, is left unchanged.
        /// </summary>
        private void VWX()
        {
            FTO fto = this.A.XM.T5004.Rows[this.V] as FTO;
            if (fto == null)
            {
                return;
            }
            fto.Z = this.XO;
            fto.HP = ((((((fto.GX + fto.LX) + fto.AX) + fto.YX) + fto.VX) + fto.JX) + fto.NX) + fto.CX + fto.DX;
        }

        /// <summary>
        /// Empty by default. Being protected virtual, a derived class may supply a body here and in
        /// the eight hooks that follow.
        /// </summary>
        protected virtual void QKX()
        {
        }

        protected virtual void WKX()
        {
        }

        protected virtual void IKX()
        {
        }

        protected virtual void GKX()
        {
        }

        protected virtual void LKX()
        {
        }

        protected virtual void AKX()
        {
        }

        protected virtual void YKX()
        {
        }

        protected virtual void VKX()
        {
        }

        protected virtual void JKX()
        {
        }

        /// <summary>
        /// Scans every row of the table returned by A.OM. A value above 12 in either of two columns
        /// is reset to 0, and each reset records a WSB.Min_To_Max message through A.WB.
        /// </summary>
        private void JWX()
        {
            DataTable table = this.A.OM(KBH.Z(4669));
            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // Convert.ToInt32 throws on a value it cannot convert. The empty catch skips
                    // the rest of that row, so one bad row does not stop the scan.
                    try
                    {
                        if (Convert.ToInt32(table.Rows[i][KBH.Z(4275)]) > 12)
                        {
                            table.Rows[i][KBH.Z(4275)] = 0;
                            this.A.WB(QSB.Z, WSB.Min_To_Max, KBH.Z(208), KBH.Z(15705));
                        }
                        if (Convert.ToInt32(table.Rows[i][KBH.Z(4699)]) > 12)
                        {
                            table.Rows[i][KBH.Z(4699)] = 0;
                            this.A.WB(QSB.Z, WSB.Min_To_Max, KBH.Z(208), KBH.Z(15705));
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Calls FD on the object that A.FB returns for a fixed key and index 0x12 (18), when FB
        /// returns one.
        /// </summary>
        private void NWX()
        {
            BXM rxm1 = this.A.FB(KBH.Z(146), 0x12);
            if (rxm1 != null)
            {
                string a = rxm1.FD();
            }
        }

        /// <summary>
        /// Chooses the FB index from K: three keys map to 6, 0 and 12. The fourth key tests each of
        /// those three against a SOX total of UserT4A and calls FD for each positive one. Index 0
        /// is also chosen when a second, separate SOX total is positive.
        /// </summary>
        private void CWX(string K)
        {
            if (K.Equals(KBH.Z(4182)))
            {
                BXM rxm = this.A.FB(KBH.Z(146), 6);
                if (rxm != null)
                {
                    string a = rxm.FD();
                }
            }
            else if (K.Equals(KBH.Z(15710)))
            {
                BXM rxm2 = this.A.FB(KBH.Z(146), 0);
                if (rxm2 != null)
                {
                    string str2 = rxm2.FD();
                }
            }
            else if (K.Equals(KBH.Z(15723)))
            {
                BXM rxm3 = this.A.FB(KBH.Z(146), 12);
                if (rxm3 != null)
                {
                    string str3 = rxm3.FD();
                }
            }
            else if (K.Equals(KBH.Z(15738)))
            {
                if (this.SOX((DataTable)this.A.XM.UserT4A, KBH.Z(4182)) > 0)
                {
                    BXM rxm4 = this.A.FB(KBH.Z(146), 6);
                    if (rxm4 != null)
                    {
                        string str4 = rxm4.FD();
                    }
                }
                if ((this.SOX((DataTable)this.A.XM.UserT4A, KBH.Z(15710)) > 0) || (this.SOX(KBH.Z(4310), KBH.Z(3109)) > 0))
                {
                    BXM rxm5 = this.A.FB(KBH.Z(146), 0);
                    if (rxm5 != null)
                    {
                        string str5 = rxm5.FD();
                    }
                }
                if (this.SOX((DataTable)this.A.XM.UserT4A, KBH.Z(15723)) > 0)
                {
                    BXM rxm6 = this.A.FB(KBH.Z(146), 12);
                    if (rxm6 != null)
                    {
                        string str6 = rxm6.FD();
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the RC71 row at index V unless RX() is true on it. Nothing happens when that
        /// row or BMH.B is null.
        /// </summary>
        private void DWX()
        {
            ZDO zdo = this.A.XM.RC71.Rows[this.V] as ZDO;
            if ((zdo == null) || (BMH.B == null))
            {
                return;
            }
            if (!zdo.RX())
            {
                zdo.M = BMH.B.V;
                try
                {
                    zdo.B = KX.TZ() ? "" : KX.A;
                    // Substring(0, 3) and Substring(3, 3) need XX to be at least six characters
                    // long. Any exception is swallowed here, which leaves U unchanged while B may
                    // already have been set.
                    zdo.U = ((KX.T + KBH.Z(224)) + KX.KX) + KBH.Z(362) + KX.XX.Substring(0, 3) + KBH.Z(224) + KX.XX.Substring(3, 3);
                }
                catch (Exception)
                {
                }
                // V is replaced by E.YX when UP() holds or EOX rejects N. Otherwise it is capped
                // at E.YX unless A.KM is set.
                if (zdo.UP() || !this.EOX(zdo.N))
                {
                    zdo.V = E.YX;
                }
                if ((zdo.V > E.YX) && !this.A.KM)
                {
                    zdo.V = E.YX;
                }
                // W takes 85% of V when V is below 300 and is fixed at 255 otherwise, which is 85%
                // of 300. L takes 95% of GOX(V, 300), and A is W + L. Example: V = 200 gives W =
                // 170.
                double num = zdo.V;
                if (num < 300)
                {
                    zdo.W = num * 0.85;
                }
                else
                {
                    zdo.W = 255;
                }
                zdo.L = this.GOX(num, 300) * 0.95;
                zdo.A = zdo.W + zdo.L;
                // When EOX accepts the given field, C is raised to at least A unless A.KM is set.
                // Otherwise C is cleared.
                if (this.EOX((DataRow)zdo, KBH.Z(15745)))
                {
                    if ((zdo.C < zdo.A) && !this.A.KM)
                    {
                        zdo.C = zdo.A;
                    }
                }
                else
                {
                    zdo.C = 0;
                }
                // D, E and KX are capped at 1.5, 3.9 and 2.1 before they are summed with T and XX
                // into PX. PX and C then feed the two GOX results.
                if (zdo.D > 1.5)
                {
                    zdo.D = 1.5;
                }
                if (zdo.E > 3.9)
                {
                    zdo.E = 3.9;
                }
                if (zdo.KX > 2.1)
                {
                    zdo.KX = 2.1;
                }
                zdo.PX = (((zdo.D + zdo.E) + zdo.T) + zdo.KX) + zdo.XX;
                zdo.ZX = this.GOX(zdo.C, zdo.PX);
                zdo.MX = this.GOX(num, zdo.C);
            }
        }

        /// <summary>
        /// Both values come from GOX on the RC72 row at index V. B uses the M computed just before
        /// it, so the two lines must stay in this order.
        /// </summary>
        private void EWX()
        {
            MDO mdo = this.A.XM.RC72.Rows[this.V] as MDO;
            mdo.M = this.GOX(mdo.Z, E.YX);
            mdo.B = this.GOX(mdo.M, mdo.O);
        }

        /// <summary>
        /// Writes KX.M and KX.Z, joined by a separator, into the T1ADJ row at V. Then, for each
        /// T1ADJ_C row whose KX() is false, R becomes B + S or B − S depending on which of two
        /// texts U holds. Any other U leaves R untouched.
        /// </summary>
        private void TWX()
        {
            WEO weo = this.A.XM.T1ADJ.Rows[this.V] as WEO;
            weo.O = (KX.M + KBH.Z(224)) + KX.Z;
            foreach (DataRow row in this.A.XM.T1ADJ_C.Rows)
            {
                IEO ieo = row as IEO;
                if (ieo != null)
                {
                    if (!ieo.KX() && ieo.U.Equals(KBH.Z(15766)))
                    {
                        ieo.R = ieo.B + ieo.S;
                    }
                    else if (!ieo.KX() && ieo.U.Equals(KBH.Z(327)))
                    {
                        ieo.R = ieo.B - ieo.S;
                    }
                }
            }
        }

        /// <summary>
        /// Has an (object, args) signature and forwards the K, P and Z values of P to SIX, but only
        /// while KO is true.
        /// </summary>
        private void KIX(object K, VMH.RMH P)
        {
            if (this.KO)
            {
                this.SIX(P.K, P.P, P.Z);
            }
        }

        protected virtual void NKX(string K)
        {
            this.NOX();
            // Applies when KE matches a given text and the QMX text read from KX is non-empty. A
            // text equal to one of eleven listed values sets LP unless K is a particular column.
            // Any other text clears GP and records WSB.InvalidFirstNatID. A.YM runs in both cases,
            // including when the text is empty.
            if (this.KE.Equals(KBH.Z(917)))
            {
                string str = this.QMX((DataRow)KX, KBH.Z(957));
                if (str.Length != 0)
                {
                    if ((str == KBH.Z(6594)) || (str == KBH.Z(6605)) || (str == KBH.Z(6616)) || (str == KBH.Z(6627)) || (str == KBH.Z(6638)) || (str == KBH.Z(6649)) || (str == KBH.Z(6660)) || (str == KBH.Z(6671)) || (str == KBH.Z(6682)) || (str == KBH.Z(6693)) || (str == KBH.Z(6704)))
                    {
                        if (!K.Equals(KBH.Z(944)))
                        {
                            KX.LP = KBH.Z(513);
                        }
                    }
                    else
                    {
                        KX.GP = "";
                        this.A.SB(QSB.Z, WSB.InvalidFirstNatID);
                    }
                }
                this.A.YM(KBH.Z(15769));
            }
            KX.O = (KX.Z + KBH.Z(224)) + this.QMX((DataRow)KX, KBH.Z(15778));
            if (KX.BM())
            {
                KX.C = "";
            }
            if (KX.DZ())
            {
                KX.L = "";
            }
            // str2 is built in stages. W with a trailing separator and Q with one are added only
            // when their checks are false and they are non-empty, while L is always appended,
            // giving C. A prefixed N placed in front and trimmed gives A. T and KX appended give
            // V.
            string str2 = "";
            if (!KX.NZ() && (KX.W.Length > 0))
            {
                str2 = str2 + KX.W + KBH.Z(327);
            }
            if (!KX.VZ() && (KX.Q.Length > 0))
            {
                str2 = str2 + KX.Q + KBH.Z(224);
            }
            str2 = str2 + KX.L;
            KX.C = str2;
            if (!KX.ZM() && (KX.N.Length != 0))
            {
                str2 = KBH.Z(15793) + KX.N + KBH.Z(224) + str2;
            }
            KX.A = str2.Trim();
            if (!KX.QM() && (KX.T.Length != 0))
            {
                str2 = str2 + KBH.Z(224) + KX.T;
            }
            if (!KX.IM() && (KX.KX.Length != 0))
            {
                str2 = str2 + KBH.Z(224) + KX.KX;
            }
            KX.V = str2;
            // For a second KE value, builds a text from L, a formatted D and E, then writes it
            // through A.NM. D gets one of two prefixes, chosen by BMH.U, unless its uppercased
            // form already contains one of three markers.
            if (this.KE.Equals(KBH.Z(1256)))
            {
                string str3 = KX.L;
                if (!KX.UM() && (KX.D.Length != 0))
                {
                    string str4 = this.VBX(KX.D);
                    if (!str4.ToUpper().Contains(KBH.Z(556)) && (!str4.ToUpper().Contains(KBH.Z(563)) && !str4.ToUpper().Contains(KBH.Z(7071))))
                    {
                        if (BMH.U == VZH.P)
                        {
                            str4 = KBH.Z(568) + str4;
                        }
                        else
                        {
                            str4 = KBH.Z(575) + str4;
                        }
                    }
                    str3 = str3 + KBH.Z(362) + str4;
                }
                if (!KX.RM() && (KX.E.Length != 0))
                {
                    string str5 = KBH.Z(362);
                    // The separator before E is dropped when nothing precedes it, so an empty L
                    // with no D yields E alone.
                    if (str3.Length == 0)
                    {
                        str5 = "";
                    }
                    str3 = str3 + str5 + KX.E;
                }
                this.A.NM(KBH.Z(14501), KBH.Z(15802), str3);
            }
            // Runs only when A.JP is set and both VUX and its XM exist. It copies a fixed value
            // into VUX's UserInfo when both sides hold the same text, checks XX.N together with
            // KX.DX, and writes KX.DX into VUX's UserIncome.
            if ((this.A.JP && (this.VUX != null)) && (this.VUX.XM != null))
            {
                if (!KX.OH() && KX.BP.Equals(KBH.Z(12629)))
                {
                    if (this.VUX.GO(this.VUX.XM.UserInfo, KBH.Z(12692)).Equals(KBH.Z(12629)))
                    {
                        this.VUX.NM(KBH.Z(927), KBH.Z(12692), KBH.Z(15815));
                    }
                }
                if (this.IMX(XX.N) && this.IMX(KX.DX))
                {
                    // A.GM is forced to true around the YMX call and restored afterwards, so the
                    // setting does not leak out of this step.
                    bool gM = this.A.GM;
                    this.A.GM = true;
                    if (!this.YMX(XX.N, 0))
                    {
                        XX.N = 0;
                    }
                    this.A.GM = gM;
                    this.A.SB(QSB.Z, WSB.UCCBError);
                }
                this.VUX.NM(this.VUX.XM.UserIncome, KBH.Z(15826), KX.DX);
            }
            // A change to any of the five listed spouse columns, or to two further columns, runs
            // IT().
            if (K.Equals(this.A.XM.UserInfo.SpouceNetIncomeColumn.ColumnName) || (K.Equals(this.A.XM.UserInfo.SpouceUCCBColumn.ColumnName) || (K.Equals(this.A.XM.UserInfo.SpouceUCCRColumn.ColumnName) || (K.Equals(this.A.XM.UserInfo.SpouceRDSPIColumn.ColumnName) || (K.Equals(this.A.XM.UserInfo.SpouceRDSPRColumn.ColumnName) || (K.Equals(KBH.Z(8105)) || K.Equals(KBH.Z(3017))))))))
            {
                this.IT();
            }
            if (!KX.XH() && !KX.MP.Equals(KBH.Z(830)))
            {
                KX.OP = "";
            }
            // DWX runs only when BMH.WX is nonzero.
            if (BMH.WX != 0)
            {
                this.DWX();
            }
            // Without VOX, DX and EX are zeroed together whenever either of them passes IMX.
            if (!this.VOX)
            {
                if (this.IMX(KX.DX) || this.IMX(KX.EX))
                {
                    KX.DX = 0;
                    KX.EX = 0;
                }
            }
            // A 10-character BX, or failing that a 10-character HX, is split 3/3/4 into E.CX, E.DX
            // and E.EX. For example, 1234567890 gives 123, 456 and 7890. Values of any other
            // length leave those fields unchanged.
            if (!KX.KO() && (KX.BX.Length == 10))
            {
                E.CX = KX.BX.Substring(0, 3);
                E.DX = KX.BX.Substring(3, 3);
                E.EX = KX.BX.Substring(6, 4);
            }
            else if (!KX.PO() && (KX.HX.Length == 10))
            {
                E.CX = KX.HX.Substring(0, 3);
                E.DX = KX.HX.Substring(3, 3);
                E.EX = KX.HX.Substring(6, 4);
            }
            // When K is the same column name written to VUX above, IT() also runs.
            if (K.Equals(KBH.Z(12692)))
            {
                this.IT();
            }
        }

        /// <summary>
        /// Does nothing when CB matches any of three texts. Otherwise it may timestamp KR and then
        /// totals the seven child tables T1135_AT1 to T1135_AT7 into fields of the LDO row at V.
        /// </summary>
        private void XIX()
        {
            LDO ldo = this.A.XM.T1135.Rows[this.V] as LDO;
            if (!((this.CB.Equals(KBH.Z(6308)) || this.CB.Equals(KBH.Z(15841))) || this.CB.Equals(KBH.Z(15858))))
            {
                // KR gets the current local date in short form plus a custom-formatted time. This
                // happens only when KMX() is false and ES is longer than five characters.
                if (!ldo.KMX() && (ldo.ES.Length > 5))
                {
                    DateTime now = DateTime.Now;
                    string str = (now.ToShortDateString() + KBH.Z(224)) + now.ToString(KBH.Z(9186));
                    ldo.KR = str;
                }
                double num = 0.0;
                double num2 = 0.0;
                double num3 = 0.0;
                double num4 = 0.0;
                double num5 = num4 = (num3 = (num2 = (num = 0.0)));
                foreach (ADO ado in this.A.XM.T1135_AT1.Rows)
                {
                    if (!ado.PX())
                    {
                        num += ado.S;
                    }
                    if (!ado.MX())
                    {
                        num2 += ado.R;
                    }
                }
                // A flag is 0 only when every sum for the table passes YMX against 0, and 1
                // otherwise. Each table's flag follows the same rule.
                ldo.PP = (((this.YMX(num, 0) && this.YMX(num2, 0)) ? 0 : 1));
                // Each total adds four fixed LDO fields to the matching child-table sum. Example:
                // YX, VX, JX and NX of 100 each with a child sum of 50 give CX = 450.
                ldo.CX = (((((ldo.YX + ldo.VX) + ldo.JX) + ldo.NX) + num));
                ldo.XP = (((((ldo.DX + ldo.EX) + ldo.TX) + ldo.KP) + num2));
                // The accumulators are reset before each table so that its sums start from 0 and
                // never include the previous table's rows.
                num5 = num4 = (num3 = (num2 = (num = 0.0)));
                // In each loop an amount is added only when its row's own check for that column is
                // false.
                foreach (YDO ydo in this.A.XM.T1135_AT2.Rows)
                {
                    if (!ydo.ZX())
                    {
                        num += ydo.S;
                    }
                    if (!ydo.OX())
                    {
                        num2 += ydo.R;
                    }
                    if (!ydo.HX())
                    {
                        num3 += ydo.Q;
                    }
                }
                ldo.UZ = (((this.YMX(num, 0) && this.YMX(num2, 0)) && this.YMX(num3, 0)) ? 0 : 1);
                ldo.NP = ((((((((ldo.AP + ldo.YP) + ldo.VP) + ldo.JP) + num)))));
                ldo.XZ = ((((((((ldo.DP + ldo.EP) + ldo.TP) + ldo.KZ) + num2)))));
                ldo.HZ = ((((((((ldo.PZ + ldo.MZ) + ldo.OZ) + ldo.BZ) + num3)))));
                num5 = num4 = (num3 = (num2 = (num = 0.0)));
                foreach (VDO vdo in this.A.XM.T1135_AT3.Rows)
                {
                    if (!vdo.ZX())
                    {
                        num += vdo.S;
                    }
                    if (!vdo.OX())
                    {
                        num2 += vdo.R;
                    }
                    if (!vdo.HX())
                    {
                        num3 += vdo.Q;
                    }
                }
                ldo.QM = (((this.YMX(num, 0) && this.YMX(num2, 0)) && this.YMX(num3, 0)) ? 0 : 1);
                ldo.KM = ((((((((ldo.CZ + ldo.DZ) + ldo.EZ) + ldo.TZ) + num)))));
                ldo.BM = ((((((((ldo.XM + ldo.PM) + ldo.ZM) + ldo.OM) + num2)))));
                ldo.FM = ((((((((ldo.HM + ldo.UM) + ldo.SM) + ldo.RM) + num3)))));
                num5 = num4 = (num3 = (num2 = (num = 0.0)));
                foreach (JDO jdo in this.A.XM.T1135_AT4.Rows)
                {
                    if (!jdo.MX())
                    {
                        num += jdo.S;
                    }
                    if (!jdo.BX())
                    {
                        num2 += jdo.R;
                    }
                    if (!jdo.UX())
                    {
                        num3 += jdo.Q;
                    }
                    if (!jdo.RX())
                    {
                        num4 += jdo.W;
                    }
                }
                ldo.NO = (((this.YMX(num, 0) && this.YMX(num2, 0)) && this.YMX(num3, 0)) && this.YMX(num4, 0) ? 0 : 1);
                ldo.MO = ((((((((ldo.KO + ldo.XO) + ldo.PO) + ldo.ZO) + num)))));
                ldo.SO = ((((((((ldo.OO + ldo.BO) + ldo.HO) + ldo.UO) + num2)))));
                ldo.IO = ((((((((ldo.RO + ldo.FO) + ldo.QO) + ldo.WO) + num3)))));
                ldo.JO = ((((((((ldo.GO + ldo.AO) + ldo.YO) + ldo.VO) + num4)))));
                num5 = num4 = (num3 = (num2 = (num = 0.0)));
                foreach (NDO ndo in this.A.XM.T1135_AT5.Rows)
                {
                    if (!ndo.ZX())
                    {
                        num += ndo.S;
                    }
                    if (!ndo.OX())
                    {
                        num2 += ndo.R;
                    }
                    if (!ndo.HX())
                    {
                        num3 += ndo.Q;
                    }
                }
                ldo.PH = (((this.YMX(num, 0) && this.YMX(num2, 0)) && this.YMX(num3, 0)) ? 0 : 1);
                ldo.IB = ((((((((ldo.RB + ldo.FB) + ldo.QB) + ldo.WB) + num)))));
                ldo.CB = ((((((((ldo.GB + ldo.YB) + ldo.VB) + ldo.JB) + num2)))));
                ldo.XH = ((((((((ldo.DB + ldo.EB) + ldo.TB) + ldo.KH) + num3)))));
                num5 = num4 = (num3 = (num2 = (num = 0.0)));
                foreach (CDO cdo in this.A.XM.T1135_AT6.Rows)
                {
                    if (!cdo.ZX())
                    {
                        num += cdo.S;
                    }
                    if (!cdo.OX())
                    {
                        num2 += cdo.R;
                    }
                    if (!cdo.HX())
                    {
                        num3 += cdo.Q;
                    }
                }
                ldo.BU = (((this.YMX(num, 0) && this.YMX(num2, 0)) && this.YMX(num3, 0)) ? 0 : 1);
                ldo.NH = ((((((((ldo.AH + ldo.YH) + ldo.VH) + ldo.JH) + num)))));
                ldo.KU = ((((((((ldo.CH + ldo.DH) + ldo.EH) + ldo.TH) + num2)))));
                ldo.OU = ((((((((ldo.XU + ldo.PU) + ldo.ZU) + ldo.MU) + num3)))));
                num5 = num4 = (num3 = (num2 = (num = 0.0)));
                foreach (DDO ddo in this.A.XM.T1135_AT7.Rows)
                {
                    if (!ddo.ZX())
                    {
                        num += ddo.S;
                    }
                    if (!ddo.OX())
                    {
                        num2 += ddo.R;
                    }
                    if (!ddo.HX())
                    {
                        num3 += ddo.Q;
                    }
                }
                ldo.QS = (((this.YMX(num, 0) && this.YMX(num2, 0)) && this.YMX(num3, 0)) ? 0 : 1);
                ldo.KS = ((((((((ldo.CU + ldo.DU) + ldo.EU) + ldo.TU) + num)))));
                ldo.OS = ((((((((ldo.XS + ldo.PS) + ldo.ZS) + ldo.MS) + num2)))));
                ldo.FS = ((((((((ldo.BS + ldo.HS) + ldo.SS) + ldo.RS) + num3)))));
            }
        }

        /// <summary>
        /// GB is created and filled from IB only on first use, then reused.
        /// </summary>
        private void PIX()
        {
            if (GB == null)
            {
                GB = new StringCollection();
                GB.AddRange(IB);
            }
            // Requires HM to be non-empty and listed in GB, and FMX for HM, BM and UM to be
            // negative. Only then is IOX called with 0 for that same entry.
            if (((BMH.RP.HM.Length != 0) && GB.Contains(BMH.RP.HM)) && (this.FMX(BMH.RP.HM, BMH.RP.BM, BMH.RP.UM) < 0))
            {
                this.IOX(BMH.RP.HM, BMH.RP.BM, BMH.RP.UM, 0);
            }
        }

        private void ZIX()
        {
            MIX(this.A, this.KE);
        }

        /// <summary>
        /// Collects slip indexes: VO of every T4 row, then VO of each UserT4A row that is neither
        /// -1 nor already in the list. Nothing is copied when T4 or RL1 is null.
        /// </summary>
        public static void MIX(VMH K, string P)
        {
            List<int> list = new List<int>();
            DataTable t = K.XM.T4;
            DataTable userT4A = K.XM.UserT4A;
            DataTable rL1 = K.XM.RL1;
            if (t != null && rL1 != null)
            {
                for (int i = 0; i < t.Rows.Count; i++)
                {
                    list.Add(K.VO(K.XM.T4, i));
                }
                for (int i = 0; i < userT4A.Rows.Count; i++)
                {
                    int num2 = K.VO(K.XM.UserT4A, i);
                    if ((num2 != -1) && !list.Contains(num2))
                    {
                        list.Add(num2);
                    }
                }
                // An index is skipped unless P equals a given text or the OZ mapping of that T4
                // row's column equals it. For the rest, eight RL1 columns are set from T4, and two
                // of them add the UserT4A value at the same index.
                foreach (int i in list)
                {
                    // An exception for one index is swallowed, so the remaining indexes are still
                    // copied.
                    try
                    {
                        if (!P.Equals(KBH.Z(1256)) && !K.OZ(K.GO((DataTable)K.XM.T4, KBH.Z(5463), i)).Equals(KBH.Z(1256)))
                        {
                            continue;
                        }
                        K.NM(rL1, KBH.Z(15877), i, K.GO((DataTable)K.XM.T4, KBH.Z(15877), i));
                        K.NM(rL1, KBH.Z(14687), i, K.FO((DataTable)K.XM.T4, KBH.Z(4727), i));
                        K.NM(rL1, KBH.Z(14698), i, K.FO((DataTable)K.XM.T4, KBH.Z(4753), i));
                        K.NM(rL1, KBH.Z(15888), i, (K.FO((DataTable)K.XM.T4, KBH.Z(4182), i) + K.FO((DataTable)K.XM.UserT4A, KBH.Z(5486), i)));
                        K.NM(rL1, KBH.Z(15899), i, K.FO((DataTable)K.XM.T4, KBH.Z(13428), i));
                        K.NM(rL1, KBH.Z(15910), i, K.FO((DataTable)K.XM.T4, KBH.Z(6259), i));
                        K.NM(rL1, KBH.Z(15921), i, (K.FO((DataTable)K.XM.T4, KBH.Z(14550), i) + K.FO((DataTable)K.XM.UserT4A, KBH.Z(14550), i)));
                        K.NM(rL1, KBH.Z(15932), i, K.FO((DataTable)K.XM.T4, KBH.Z(3774), i));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Fills the T90 row at V: B = Z + M + O, then C = B + U + S + R + W + L − A + V + N,
        /// clamped to 0, and E comes from GOX of C and D. Example: B = 1000 with A = 1200 and the
        /// other terms 0 gives −200, so C is stored as 0.
        /// </summary>
        private void OIX()
        {
            DTO dto = this.A.XM.T90.Rows[this.V] as DTO;
            dto.Z = this.SOX(KBH.Z(1223), KBH.Z(13829));
            dto.B = (dto.Z + dto.M) + dto.O;
            dto.C = (((((dto.B + dto.U) + dto.S) + dto.R) + dto.W) + dto.L) - dto.A + dto.V + dto.N;
            if (dto.C < 0)
            {
                dto.C = 0;
            }
            dto.E = this.GOX(dto.C, dto.D);
        }
    }
}
