/*
 * Runs a long chain of rule checks over one return's data and appends one message string to the
 * passed StringCollection for each rule that fails. The checks run top to bottom and do not depend
 * on one another, so C grows in check order and any number of messages, duplicates included, can
 * be added. Some blocks are wrapped in try/catch that discards the exception, which ends only that
 * block's remaining checks. Three properties at the end feed the checks: LEY and PEY are read
 * inside WEY, and KEY exposes the Part 3 test as a public property. After its own checks, WEY
 * passes C to eleven further validators in a fixed order.
 */
using System;
using System.Data;
using ZenleRex.TaxEngine2019;
namespace A
{
     public partial class FYA : WFL
    {
        /// <summary>
        /// Never clears or reads back C; each message is built through BKW.S, BKW.Q, BKW.B or BKW.U
        /// from an SKW key and appended with Add, so callers see the messages in the order the
        /// checks below run.
        /// </summary>
        void WEY(System.Collections.Specialized.StringCollection C)
        {
            // Rows of T4 are paired by position with rows of RL1 further down, so row i of one
            // table is checked against row i of the other.
            DataTable T4=Z.PA.T4;
            double s, t;
            if (T4 != null )
            {
                // An exception anywhere in the loop ends the T4 scan for the remaining rows, but
                // the method still goes on to the checks starting at the s/t sums.
                try
                {
                    for (int i = 0; i < T4.Rows.Count; i++)
                    {
                        DataRow dr = null;
                        try
                        {
                            dr = T4.Rows[i];
                        }
                        catch (Exception) { continue; }
                        // First rule: the 5463 column is null or blank and the 4686 amount passes
                        // RAY; the continue below then skips the RL1 check for that row.
                        if (T4.Rows[i].IsNull(T4.Columns[JVL.V(5463)]) || (T4.Rows[i][JVL.V(5463)].ToString().Length == 0))
                            if (!T4.Rows[i].IsNull(T4.Columns[JVL.V(4686)]))
                                if (RAY((double)(T4.Rows[i][JVL.V(4686)])))
                                {
                                    int itemId1 = C.Add(BKW.S(SKW.T4PROV));
                                    continue;
                                }
                        if (!T4.Rows[i].IsNull(T4.Columns[JVL.V(5463)]))
                            if (PVY(T4.Rows[i][JVL.V(5463)].ToString()).Equals(JVL.V(1256)))
                            {
                            DataTable RL1 = Z.PA.RL1;
                            // The row-count guard keeps T4 rows that have no RL1 row at the same
                            // position from being checked. The RL1 row fails when its 5238 value
                            // is null, or when that value passes NAY while the T4 4686 amount and
                            // either the 4727 or the 3774 amount pass RAY.
                            if (RL1.Rows.Count > i)
                                if (RL1.Rows[i].IsNull(RL1.Columns[JVL.V(5238)]) || (NAY((double)(RL1.Rows[i][JVL.V(5238)])) && !T4.Rows[i].IsNull(T4.Columns[JVL.V(4686)]) && RAY((double)(T4.Rows[i][JVL.V(4686)])) && ((!T4.Rows[i].IsNull(T4.Columns[JVL.V(4727)]) && RAY((double)(T4.Rows[i][JVL.V(4727)]))) || (!T4.Rows[i].IsNull(T4.Columns[JVL.V(3774)]) && RAY((double)(T4.Rows[i][JVL.V(3774)]))))))
                                {
                                    // The position in the message is one-based, so the third T4
                                    // row (i = 2) is reported as "3".
                                    int itemId2 = C.Add(BKW.Q(SKW.T4RL1PROV, Convert.ToString(i + 1)));
                                    continue;
                                } }
                       
                    }

                }
                catch (System.Exception) { }
            }
            // Four amounts from the same KW group are summed and compared with a fifth; the
            // message is added when exactly one side passes RAY and the other passes NAY.
            s = Z.KW(JVL.V(23911), JVL.V(23920)) + Z.KW(JVL.V(23911), JVL.V(23933)) + Z.KW(JVL.V(23911), JVL.V(23948)) + Z.KW(JVL.V(23911), JVL.V(23961));
            t = Z.KW(JVL.V(23911), JVL.V(1315));
            if (RAY(s) && NAY(t) || NAY(s) && RAY(t))
                C.Add(BKW.S(SKW.RL16DataMismatch));
            /*Address Info Validation*/

            if (IY.OF() || IY.B.Length == 0)
            { int itemId1 = C.Add(BKW.S(SKW.ADDR_STRNUM)); }
            // Builds the address line from up to three parts, R, then M, then T, each added only
            // when its presence test is false and it has text; JVL.V(224) is inserted after R only
            // when R produced something.
            string ADD = "";
            if (!IY.FA())
            {
                if (IY.R.Length != 0) { ADD = DWY(IY.R); }
            }
            if (ADD.Length != 0) { ADD = ADD + JVL.V(224); }
            if (!IY.ZA())
            {
                if (IY.M.Length != 0) { ADD = ADD + DWY(IY.M); }
            }
            if (!IY.GA())
            {
                if (IY.T.Length != 0) { ADD = ADD + DWY(IY.T); }
            }
            // Falls back to JVL.V(224) when no part was added, then cuts to the first 50
            // characters before trimming, so a 60-character line keeps characters 0 to 49 and then
            // loses any trailing spaces.
            if (ADD.Length == 0) { ADD = JVL.V(224); }
            if (ADD.Length > 50) { ADD = ADD.Substring(0, 50); }
            ADD = ADD.Trim();
            // ADDR_MISS and ADDR_CP_ONLY are exclusive: the prefix test runs only when the trimmed
            // line is non-empty.
            if (string.IsNullOrEmpty(ADD)) { int itemId1 = C.Add(BKW.S(SKW.ADDR_MISS)); }
            else if ((ADD.StartsWith(JVL.V(23976))) || (ADD.StartsWith(JVL.V(563))) || (ADD.StartsWith(JVL.V(23985))))
            { int itemId1 = C.Add(BKW.S(SKW.ADDR_CP_ONLY)); }

            if (string.IsNullOrEmpty(IY.O)) { int itemId1 = C.Add(BKW.S(SKW.ADDR_CITY)); }
            // YY must be exactly six characters; null, empty and any other length all add ADDR_CP.
            if (string.IsNullOrEmpty(IY.YY) || IY.YY.Length != 6) { C.Add(BKW.S(SKW.ADDR_CP)); }
            /*Address Info Validation end*/
            /* SIN  Validation*/

            string SIN = Convert.ToString(IY.A);
            // An eight-character value that starts with one of two prefixes gets JVL.V(208) put in
            // front, and the padded value is then put through the same length and prefix test as
            // every other value.
            if (SIN.Length == 8)
            {
                if ((SIN.StartsWith(JVL.V(489))) || (SIN.StartsWith(JVL.V(495))))
                { SIN = JVL.V(208) + SIN; }
            }
            if (SIN.Length != 9 || SIN.StartsWith(JVL.V(208)))
            { C.Add(BKW.S(SKW.SIN_ZERO)); }
            /* SIN Validation END*/
            /*QC Residency*/
            if (!IY.IY.Equals(JVL.V(1256)))
            {
                int itemId3 = C.Add(BKW.S(SKW.NOT_QC_RES));

            }

            /*Phone Number Check*/
            if (IY.SV() || IY.WY.Length != 10)
            {
                // PHONE_REQ is added only when both numbers fail: WY missing or not ten
                // characters, and LY missing or not ten characters.
                if (IY.BV() || IY.LY.Length != 10)
                {
                    int itemId2 = C.Add(BKW.S(SKW.PHONE_REQ));
                }
            }
            /*Phone Number Check END*/
            /* Email Address Check*/
            if ((int)YAL.UY == 0)
            {
                // Two rules share one message: with JS present and 7 to 69 characters long, it
                // fails if neither MS nor TS is set to JVL.V(513); it also fails if one of them is
                // set to it while JS is missing or shorter than 6. A JS of exactly 6 characters
                // triggers neither rule.
                if (!RK.RVY())
                    if (RK.JS.Length > 6)
                        if (RK.JS.Length < 70)
                            if (RK.NVY() || !RK.MS.Equals(JVL.V(513)))
                                if (RK.EVY() || !RK.TS.Equals(JVL.V(513)))
                                {
                                    int itemId3 = C.Add(BKW.S(SKW.Email_No551or550));
                                }
                // This second rule is checked even when the first one has already added the
                // message.
                if ((!RK.NVY() && RK.MS.Equals(JVL.V(513))) || (!RK.EVY() && RK.TS.Equals(JVL.V(513))))
                    if (RK.RVY() || (RK.JS.Length < 6))
                    {
                        int itemId3 = C.Add(BKW.S(SKW.Email_No551or550));
                    }
            }
            /* Email Address Check END*/
            /*QC Marital Status Change*/
            if (!RK.DQ())
                if (RK.B.Length == 8)
                {
                    int status = 0;
                    // Reads the first four characters of the eight-character B as a number;
                    // "12345678" gives 1234, which must equal XAL.A, and a failed parse also adds
                    // the message.
                    if (!int.TryParse(RK.B.Substring(0, 4), out status) || status != XAL.A)
                    {
                        C.Add(BKW.S(SKW.MART_ST_CHG_ERR));
                    }
                }
            /*QC Marital Status Change*/
            //Bankruptcy Validation
            if (Z.DC)
            { int itemId1 = C.Add(BKW.S(SKW.NETFILE_BANKRUP2)); }
            /*Emigrated or No Permanent Home Address*/
            if (!IY.RL())
            {
                // Applies only when the RL() test is false, and fires only for a UC value of
                // exactly four characters.
                if (IY.UC.Length == 4)
                    C.Add(BKW.S(SKW.EMIGRATED));

            }

            //****Spouse Fields****
            if (UEY)
            {
                // The spouse checks run only when UEY is true; the spouse DY must be eight
                // characters, and GY and EY need at least two characters each.
                if (IY.BW() || IY.DY.Length != 8)
                { C.Add(BKW.S(SKW.DOB_SP_REQ)); }
                if (IY.PW() || IY.SW() || IY.GY.Length < 2 || IY.EY.Length < 2)
                { int itemId1 = C.Add(BKW.S(SKW.NAME_SP_REQ)); }
                // INC_SP_NIL is added only when RK.AY passes NAY and the JVL.V(23992) field of RK
                // fails OVY.
                if (NAY((double)RK.AY))
                {
                    if (!OVY(RK, JVL.V(23992)))
                    { int itemId1 = C.Add(BKW.S(SKW.INC_SP_NIL)); }
                }
                // A zero NY skips the comparison, so an empty value never matches RK.WA.
                if (IY.NY != 0)
                {
                    if (IY.NY == RK.WA)
                    { int itemId1 = C.Add(BKW.S(SKW.SP_SIN_SUP_SIN)); }
                }

            }

            // Unlike the spouse check above, there is no zero guard here, so equal values, zero
            // included, add SIN_SUP_SIN.
            if (IY.A == RK.WA)
            { C.Add(BKW.S(SKW.SIN_SUP_SIN)); }
            // K must equal one of exactly two values, JVL.V(489) or JVL.V(492); a missing or empty
            // K fails as well.
            if (RK.XQ() || RK.K.Length == 0 || (!RK.K.Equals(JVL.V(489)) && !RK.K.Equals(JVL.V(492))))
            { int itemId1 = C.Add(BKW.S(SKW.QC_SEX)); }

            // RL3_ERR1 needs the 14687 amount to pass RAY while all four of the 23060, 24001,
            // 24014 and 24029 amounts pass NAY.
            if (RAY(SVY(JVL.V(22653), JVL.V(14687))))
            {
                if (NAY(SVY(JVL.V(22653), JVL.V(23060))))
                {
                    if (NAY(SVY(JVL.V(22653), JVL.V(24001))))
                    {
                        if (NAY(SVY(JVL.V(22653), JVL.V(24014)))){
                            if (NAY(SVY(JVL.V(22653), JVL.V(24029)))){
                               int itemId10 = C.Add(BKW.S(SKW.RL3_ERR1));
                        }
                    }
                }
                }

            }
            // Three nested conditions: the 24044 field is set, JK.M passes NAY, and RK.QY does not
            // equal PP; only then is the absence of the JK 24057 field reported.
            if (OVY(RK, JVL.V(24044)))
            {

                if (NAY(JK.M))
                {
                    if (!EAY(RK.QY, PP))
                    {
                        if (!OVY(JK, JVL.V(24057)))
                        { int itemId2 = C.Add(BKW.S(SKW.L94_L31)); }
                    }
                }

            }

            if (RAY(RK.QY))
            {
                if (NAY(RK.EY))
                { int itemId1 = C.Add(BKW.S(SKW.L97_L101)); }
            }
            // From here to the 28 and 80 checks the pattern repeats: a specific code value in an
            // RK field means a matching UAY field must be non-empty, and each pair reports its own
            // message.
            if (RK.HY == 5 || RK.HY == 9)
            {
                if (RK.WR() || RK.SC.Length == 0)
                {
                    int itemId10 = C.Add(BKW.S(SKW.Line1071));
                }

            }
            if (RK.RF == 19)
            {
                if (UAY(JVL.V(24068), JVL.V(24083)).Length == 0)
                {
                    int itemId2 = C.Add(BKW.S(SKW.Line1481));
                }
            }
            if (RK.ZF == 15 || RK.ZF == 66)
            {
                if (UAY(JVL.V(24100), JVL.V(24115)).Length == 0)
                {
                    int itemId3 = C.Add(BKW.S(SKW.L1541));
                }
            }
            if (RK.YA == 13 || RK.YA == 22)
            {
                if (UAY(JVL.V(24126), JVL.V(24141)).Length == 0)
                {
                    int itemId4 = C.Add(BKW.S(SKW.Line2071));
                }
            }
            if (RK.CV == 17 || RK.CV == 77)
            {

                if (UAY(JVL.V(24158), JVL.V(24173)).Length == 0)
                {
                    int itemId2 = C.Add(BKW.S(SKW.L2501));
                }
            }
            if (RK.QV == 28)
            {
                if (UAY(JVL.V(24184), JVL.V(24199)).Length == 0)
                {
                    int itemId2 = C.Add(BKW.S(SKW.L2761));
                }
            }
            if (RK.XV == 80)
            {
                if (UAY(JVL.V(14501), JVL.V(24210)).Length == 0)
                {
                    int itemId2 = C.Add(BKW.S(SKW.L2871));
                }
            }
            // Only when VW exceeds QF is the 24221 amount of TP_G tested; equal values skip the
            // check.
            if (RK.VW > RK.QF)
            {
                if (NAY(BAY(BK.TP_G, JVL.V(24221))))
                {
                    int itemId2 = C.Add(BKW.U(SKW.Line127_253, JVL.V(24234), JVL.V(24247), JVL.V(24254)));
                }
            }

            // The amount and the eight-character UAY value must agree: a RAY amount needs a length
            // of 8, and a NAY amount must not have one.
            if ((RAY(BAY(BK.TP_G, JVL.V(24261))) && UAY(JVL.V(21774), JVL.V(24274)).Length != 8) || (NAY(BAY(BK.TP_G, JVL.V(24261))) && UAY(JVL.V(21774), JVL.V(24274)).Length == 8))
            {
                int itemId3 = C.Add(BKW.U(SKW.EntriesMismatch, JVL.V(24287), JVL.V(24304), JVL.V(24309)));
            }

            if (RK.UW == 88)
            {
                if (UAY(JVL.V(24314), JVL.V(24329)).Length == 0)
                {
                    int itemId2 = C.Add(BKW.S(SKW.L2971));
                }
            }

            // These five UW codes always add C0296T; no other field is consulted.
            if (RK.UW == 7 || RK.UW == 11 || RK.UW == 15 || RK.UW == 18 || RK.UW == 20)
            {
                int itemId3 = C.Add(BKW.S(SKW.C0296T));
            }

            if (OVY(RK, JVL.V(24340)) || RAY(RK.EP))
                if (RK.EYY() || RK.NP.Length == 0)
                { C.Add(BKW.S(SKW.QCLine436)); }
            if (!RK.EYY())
                if (RK.NP.Length > 0)
                {
                    // The || short-circuits, so LEY is evaluated only for an eight-character NP
                    // that VVY accepts, which guarantees the Substring in LEY has a first
                    // character to read.
                    if (RK.NP.Length != 8 || (!VVY(RK.NP) || !LEY))
                    { int itemId1 = C.Add(BKW.S(SKW.QCLine437)); }
                }
            if (RK.QK == 20)
            {
                if (!UEY)
                { int itemId2 = C.Add(BKW.S(SKW.QLine449)); }
            }

            ///Line 461 Other Financial Info
            if (RK.FS == 99)
            {
                if (UAY(JVL.V(24355), JVL.V(24370)).Length == 0)
                    C.Add(BKW.S(SKW.L4611));
            }

            ///Line 461 END

            /* * * * * *  * Start Processing ANNEXE A**********************************************************/
            foreach (TaxQCDataRep.URW dr in BK.TP_A_A.Rows)
                if (HAY(dr.Q, (double)0))
                    if (!EAY(dr.Q, BB))
                        if (!EAY(dr.Q, UB))
                        { int itemId1 = C.Add(BKW.B(SKW.AnnexeALine7Error, Convert.ToString(UB), Convert.ToString(BB))); }


            // The row count from WV is taken once into i before the loop starts; only rows whose
            // 5182 amount passes ZAY are checked.
            for (int i = Z.WV(JVL.V(15950)), k = 0; k < i; k++)
            {
                double T = BAY(JVL.V(15950), JVL.V(5182), k);
                if (ZAY(T))
                {

                    int SIN1 = XAY(JVL.V(15950), JVL.V(22067), k);//SIN or Index for CPP & El
                    string DOB = Z.OV(JVL.V(15950), JVL.V(22045), k);
                    string LN = Z.OV(JVL.V(15950), JVL.V(22056), k);
                    // A zero SIN1 adds QCAlimony here and is skipped by the VVY test below, so a
                    // zero value never also adds QCAlimony2.
                    if (SIN1 == 0 || DOB.Length == 0 || LN.Length == 0)
                    { int itemId1 = C.Add(BKW.S(SKW.QCAlimony)); }
                    if (SIN1 != 0)
                        if (!VVY(SIN1))
                        { int itemId3 = C.Add(BKW.S(SKW.QCAlimony2)); }

                }
            }

            // Counts rows that have a 22432 value and a non-empty VEY result for their 22447
            // field. The first row whose result is empty adds QCT778List and ends the loop, so
            // depCount then covers only the rows before it.
            int count = Z.WV(JVL.V(22415));
            int depCount=0;
            for (int i = 0; i < count; i++)
            {
                if(Z.OV(JVL.V(22415),JVL.V(22432),i).Length!=0)
                    if (VEY(UAY(JVL.V(22415), JVL.V(22447), i)).Length == 0)
                    {
                        int itemId1 = C.Add(BKW.S(SKW.QCT778List));//incorrect Reciepiant SIN
                        break;
                    }else{depCount++;}
           }
            // Seven or more counted rows add QCDepsCNT; six is still accepted.
            if(depCount>6)
            {
                int itemId1 = C.Add(BKW.S(SKW.QCDepsCNT));
            }

            foreach (DataRow dr in Z.PA.Dependant.Rows)
            {
                // Only a nine-character S is checked by VVY; the message carries the S value and
                // the P and K fields joined by JVL.V(224).
                TaxDataRep.OEV ob = dr as TaxDataRep.OEV;
                if (!ob.JC())
                    if (ob.S.Length == 9)
                        if (!VVY(ob.S))
                        { C.Add(BKW.B(SKW.SIN_NOT_VALID2, ob.S, ob.P + JVL.V(224) + ob.K)); }
            }

            /* Part 3 * */
            TaxQCDataRep.QXW QAA = BK.LM_3_M.Rows[0] as TaxQCDataRep.QXW;
            // When the 5404 field is set, S must be five characters, Q three and B non-empty; when
            // it is not set, any of the three having content adds QCLM_L515 instead.
            if (OVY(QAA, JVL.V(5404)))
            {
                if (QAA.FY() || QAA.S.Length != 5 || QAA.VY() || QAA.Q.Length != 3 || QAA.LY() || QAA.B.Length == 0)
                { C.Add(BKW.S(SKW.QCLM_3_M)); }
            }
            else
            {
                if (!QAA.FY() && QAA.S.Length != 0 || !QAA.VY() && QAA.Q.Length != 0 || !QAA.LY() && QAA.B.Length != 0)
                { C.Add(BKW.S(SKW.QCLM_L515)); }

            }

            // CNY is read once, and the same string is used for both the emptiness test and the
            // Add below.
            string E = CNY;
            string E1 = E;

            // When WNY is true, a non-empty CNY result is added as it is and PEY is not consulted.
            if (WNY)
            {
                if (!E.Equals(string.Empty))
                { int itemId1 = C.Add(E1); }
            }
            else
            {
                // Otherwise ANN_D_NOT replaces the CNY message when OZY is true and PEY is false;
                // the two are never both added here.
                if (OZY && !PEY)
                {
                    int itemId1 = C.Add(BKW.S(SKW.ANN_D_NOT));
                }
                else if (!E.Equals(string.Empty))
                { int itemId2 = C.Add(E1); }
            }
                // Runs whenever OZY is true, whichever way the WNY branch went.
                if (OZY)
                    FNY(C);

            /* TP Sec 11 Validation */

            if (HAY(RK.SS, RK.KS))
            { int itemId1 = C.Add(BKW.S(SKW.TP_D476_GT_TPD474)); }
            if (HAY(RK.ZS, RK.RS))
            { int itemId1 = C.Add(BKW.S(SKW.TP_D477_GT_TPD475)); }

    
            // These checks compare the BK and UK tables crosswise with the ZK and RK values and
            // run only when XK is true.
            if (XK)
            {
                if (HAY(RK.SS, ZK.RS))
                { C.Add(BKW.S(SKW.TP_D476_GT_SPD475)); }
                if (!EAY(BAY(BK.TP_C, JVL.V(24381)), (double)ZK.JK))
                    C.Add(BKW.S(SKW.QC_AN_C_L96_1));
                else if (!EAY(BAY(UK.TP_C, JVL.V(24381)), (double)RK.JK)) { C.Add(BKW.S(SKW.QC_AN_C_L96_2)); }
                if (!EAY(BAY(BK.TP_B, JVL.V(3847)), (double)ZK.DW) || !EAY(BAY(UK.TP_B, JVL.V(3847)), (double)RK.DW))
                { int itemId1 = C.Add(BKW.S(SKW.QC_AN_B_L33_1)); }
                if (!EAY(BAY(UK.TP_P, JVL.V(24388)), BAY(BK.TP_P1, JVL.V(24401))))
                { C.Add(BKW.S(SKW.QC_AN_P_L86_89)); }

                // QC_AQ_DUPLICATE is added only when the 24422 field is set in both TP_Q tables.
                if (OVY(BK.TP_Q, JVL.V(24422)))
                { if (OVY(UK.TP_Q, JVL.V(24422))) { int itemId1 = C.Add(BKW.S(SKW.QC_AQ_DUPLICATE)); } }

            }

            // Fires when exactly one of UY and XY is present and positive while the other is
            // missing or zero; both present or both absent pass.
            if (!GK.NV() && GK.UY > 0 && (GK.EV() || GK.XY == 0) || !GK.EV() && GK.XY > 0 && (GK.NV() || GK.UY == 0))
            {
                int itemId1 = C.Add(BKW.S(SKW.TP_P_L57_58));
            }

            // A zero PY is skipped; the message shows the number and the VY and LY fields joined
            // by JVL.V(224).
            if (!GK.WV())
                if (GK.PY != 0)
                    if (!VVY(GK.PY))
                    { C.Add(BKW.B(SKW.SIN_NOT_VALID2, Convert.ToString(GK.PY), GK.VY + JVL.V(224) + GK.LY)); }
            // The first four characters of an eight-character PY must equal XAL.V; "12345678"
            // compares "1234".
            if (!RK.PU())
                if (RK.PY.Length == 8)
                    if (!RK.PY.Substring(0, 4).Equals(XAL.V))
                    { int itemId1 = C.Add(BKW.S(SKW.QC_SpouseDD)); }
            // Indexes 0 and 1 are handled the same way and tagged JVL.V(489) and JVL.V(492) in the
            // messages.
            if (BNY(0))
            {
                if(!UNY(0))
                {
                    C.Add(BKW.Q(SKW.TP59_TP64_3, JVL.V(489)));
                }
            }
            if (BNY(1))
            {
                if (!UNY(1))
                { int itemId1 = C.Add(BKW.Q(SKW.TP59_TP64_3, JVL.V(492))); }
            }
            if (UNY(0))
            {
                string DT1 = UAY(JVL.V(24433), JVL.V(24446), 0);
                string DT2 = UAY(JVL.V(24433), JVL.V(24459), 0);
                // A date shorter than three characters is not checked; longer ones must start with
                // XAL.V.
                if(DT1.Length>2)
                {
                    if (!DT1.StartsWith(XAL.V))
                    { int itemId1 = C.Add(BKW.B(SKW.TP64_3Date,DT1,JVL.V(489))); }
                }
                if (DT2.Length > 2)
                {
                    if (!DT2.StartsWith(XAL.V))
                    {  int itemId1 = C.Add(BKW.B(SKW.TP64_3Date, DT2, JVL.V(489))); }
                }
                // The 4973 field must start with JVL.V(1009); an empty value fails too, since it
                // cannot start with a non-empty prefix.
                if (!UAY(JVL.V(24433), JVL.V(4973), 0).StartsWith(JVL.V(1009)))
                { C.Add(BKW.Q(SKW.TP64_NotNeeded, JVL.V(489))); }
            }
            if (UNY(1))
            {
                string DT1 = UAY(JVL.V(24433), JVL.V(24446), 1);
                string DT2 = UAY(JVL.V(24433), JVL.V(24459), 1);
                if (DT1.Length > 2)
                {
                    if (!DT1.StartsWith(XAL.V))
                    { C.Add(BKW.B(SKW.TP64_3Date, DT1, JVL.V(492))); }
                }
                if (DT2.Length > 2)
                {
                    if (!DT2.StartsWith(XAL.V))
                    { C.Add(BKW.B(SKW.TP64_3Date, DT2, JVL.V(492))); }
                }
                if (!UAY(JVL.V(24433), JVL.V(4973), 1).StartsWith(JVL.V(1009)))
                { int itemId1 = C.Add(BKW.Q(SKW.TP64_NotNeeded, JVL.V(492))); }
            }
            if (SNY)
            {
                // Only row 0 of VD358 is checked, and only while SNY is true.
                TaxQCDataRep.BGW BGW = BK.VD358.Rows[0] as TaxQCDataRep.BGW;
                if (BGW.FA() || BGW.Q.Length == 0)
                { C.Add(BKW.S(SKW.VD358Error)); }
            }
            /************Schedule 11*************/
            if (XK)
            {
                // Row 0 of the matching table is taken from BK and from UK so that the two sides
                // can be compared field by field.
                TaxQCDataRep.ANW ANW_BF_TP1029L18 = BK.TP1029_BF.Rows[0] as TaxQCDataRep.ANW;
                TaxQCDataRep.ANW ANW_BF_TP1029L18_QC = UK.TP1029_BF.Rows[0] as TaxQCDataRep.ANW;
              
                TaxQCDataRep.LNW LNW_SA_EngLearnOrProsp = BK.TP1029_SA.Rows[0] as TaxQCDataRep.LNW;
                TaxQCDataRep.LNW LNW_SA_EngLearnOrProsp_QC = UK.TP1029_SA.Rows[0] as TaxQCDataRep.LNW;

                // Each side's UF, when it passes RAY, must equal the combined ZF of both sides;
                // for example ZF values of 100 and 50 require a UF of 150.
                double BFData = ANW_BF_TP1029L18.ZF + ANW_BF_TP1029L18_QC.ZF;
                if ((RAY(ANW_BF_TP1029L18.UF) && !EAY(BFData, ANW_BF_TP1029L18.UF)) || (RAY(ANW_BF_TP1029L18_QC.UF) && !EAY(BFData, ANW_BF_TP1029L18_QC.UF)))
                { C.Add(BKW.S(SKW.T1029BFL98)); }
                // When either side has GF set and its CQ test false, the two UF values must match.
                if ((!ANW_BF_TP1029L18.CQ() && OVY(ANW_BF_TP1029L18.GF) && !EAY(ANW_BF_TP1029L18.UF, ANW_BF_TP1029L18_QC.UF)) || (!ANW_BF_TP1029L18_QC.CQ() && OVY(ANW_BF_TP1029L18_QC.GF) && !EAY(ANW_BF_TP1029L18.UF, ANW_BF_TP1029L18_QC.UF)))
                { C.Add(BKW.S(SKW.T1029BFL96)); }
                // Fields are compared crosswise: BK's N against UK's D, and BK's FY against UK's
                // VY.
                if (!EAY(LNW_SA_EngLearnOrProsp.N, LNW_SA_EngLearnOrProsp_QC.D))
                { int itemId1 = C.Add(BKW.B(SKW.T1029SA_er, JVL.V(24472), JVL.V(5504))); }
                if (!EAY(LNW_SA_EngLearnOrProsp.FY, LNW_SA_EngLearnOrProsp_QC.VY))
                { int itemId1 = C.Add(BKW.B(SKW.T1029SA_er, JVL.V(24477), JVL.V(24482))); }
            }
            else
                if (!UEY)
                {
                    TaxQCDataRep.ANW ANW_BF_TP1029L18_3 = BK.TP1029_BF.Rows[0] as TaxQCDataRep.ANW;
                    // Used only when XK and UEY are both false; if either five-field sum of row 0
                    // passes RAY, T1029BFL38_48 is added.
                    double CC1 = ANW_BF_TP1029L18_3.T + ANW_BF_TP1029L18_3.O + ANW_BF_TP1029L18_3.IY + ANW_BF_TP1029L18_3.YY +
                                 ANW_BF_TP1029L18_3.CY;
                    double CC2 = ANW_BF_TP1029L18_3.AY + ANW_BF_TP1029L18_3.VY + ANW_BF_TP1029L18_3.WY + ANW_BF_TP1029L18_3.LY +
                                 ANW_BF_TP1029L18_3.PY;
                    if (RAY(CC1) || RAY(CC2))
                    { C.Add(BKW.S(SKW.T1029BFL38_48)); }
                }
            // Applies whichever way the XK branch above went.
            if (RAY(RK.YS))
            {
                if (!OVY(BK.TP1029_BF, JVL.V(24487)))
                { int itemId1 = C.Add(BKW.S(SKW.T1029BFError)); }
            }
            /************Schedule 11*************/
            int Y = VAY();
           
            // Y comes from a single VAY call and is reused by the range check near the end; 63 and
            // 65 are both inside this range.
            if (Y >= 63 && Y <= 65)
                if (RAY(RK.SL))
                {
                    if (!OVY(BK.TP_GR, JVL.V(24496)))
                    { C.Add(BKW.S(SKW.TP391Error)); }
                }
           
                if (RAY(BAY(JVL.V(21896), JVL.V(14550))))
                {
                    TaxQCDataRep.PNW PR = BK.TP1029_TM.Rows[0] as TaxQCDataRep.PNW;
                    // Z must start with JVL.V(1009) or JVL.V(3930); VY, WY and LY each need at
                    // least four characters.
                    if (PR.GC() || (!PR.Z.StartsWith(JVL.V(1009)) && !PR.Z.StartsWith(JVL.V(3930))))
                    { int itemId1 = C.Add(BKW.S(SKW.TP1029TML27)); }
                    if (PR.GF() || PR.VY.Length < 4 || PR.JF() || PR.WY.Length < 4 || PR.TF() || PR.LY.Length < 4)
                    { int itemId2 = C.Add(BKW.S(SKW.TP1029TML40)); }
                    // The date check runs only when DVY is false, and fires when either U or R has
                    // eight characters.
                    if(!DVY)
                    if (!PR.XC() && PR.U.Length == 8 || !PR.ZC() && PR.R.Length == 8)
                    { int itemId3 = C.Add(BKW.S(SKW.TP1029TML26)); }


                }
           
            // An exception while reading row 0 of TP_L ends this block without adding a message.
            // Both pairs add TPL_PIN with the same arguments, so two identical entries can appear.
            try
            {
                TaxQCDataRep.BZW BZW_TPL = BK.TP_L.Rows[0] as TaxQCDataRep.BZW;
                if (RAY(BZW_TPL.S) || RAY(BZW_TPL.K))
                    if (BZW_TPL.HF() || BZW_TPL.KY.Length < 15)
                    { int itemId1 = C.Add(BKW.B(SKW.TPL_PIN, JVL.V(23903), JVL.V(15705))); }
                if (RAY(BZW_TPL.O) || RAY(BZW_TPL.D))
                    if (BZW_TPL.CA() ||  BZW_TPL.QY.Length < 15)
                    { int itemId2 = C.Add(BKW.B(SKW.TPL_PIN, JVL.V(23903), JVL.V(15705))); }
            }catch(Exception){}
            if (RAY(RK.PL))
            {
                // The same RAY test on PL is split over two blocks; this one needs the 24513 value
                // of QC_NETFILE to be 200 or more.
                if (XAY(BK.QC_NETFILE, JVL.V(24513)) < 200)
                { int itemId1 = C.Add(BKW.S(SKW.TP_D_Line390)); }
            }
            if (RAY(RK.PL))
            {
                // TP_D_Line390_362_395 needs D.XC, D.ZC and YY.P all to pass NAY.
                if (NAY(D.XC))
                {
                    if (NAY(D.ZC))
                    {
                        if (NAY(YY.P))
                        { int itemId1 = C.Add(BKW.S(SKW.TP_D_Line390_362_395)); }
                    }
                }
            }

            try
            {
                // Y is outside 65 to 69; row N of FS8 is read, and any exception, such as a
                // missing row, adds nothing.
                if (Y < 65 || Y >= 70)
                {
                    TaxDataRep.RDV FS8 = Z.PA.FS8.Rows[N] as TaxDataRep.RDV;
                    if ((!FS8.PV() && FS8.YY.Length == 8 || !FS8.SV() && FS8.CY.Length == 8))
                    { int itemId1 = C.Add(BKW.S(SKW.CPT30DatesAgeError)); }
                }
            }
            catch (Exception) { }

            // These validators append to the same C after all the messages above, in this order.
            ETY(C); FZY(C); MTY(C); PMY(C); XMY(C); DMY(C); ZJY(C); DRY(C); URY(C); XZY(C); JXY(C);

        }
        /// <summary>
        /// Returns true only when the first character of NP parses as a digit from 4 to 9;
        /// "51234567" gives true, while "31234567" or a non-digit (tmp stays 0) gives false. It
        /// assumes a non-empty NP, which its only call site in WEY ensures.
        /// </summary>
        bool LEY
        {
            get
            {
                string ID = Convert.ToString(RK.NP);
                int tmp = 0;
                int.TryParse(ID.Substring(0, 1), out tmp);
                if (tmp < 4) { return false; }
                return true;
            }
        }
        bool PEY
        {
            get
            {
                string UserType = Convert.ToString(Z.PA.UserInfo.Rows[N][JVL.V(14900)]);

                try
                {
                    // When VAY() is below 18 and DVY is false the result is false, and any
                    // exception from these calls also gives false.
                    if (VAY() < 18)
                        if (!DVY) { return false; }
                }
                catch (Exception) { return false; }

                // Limit: (UU + ZB) times 2077, plus 57663 when UEY is true and 52976 otherwise;
                // with UU + ZB = 2 and UEY false the limit is 4154 + 52976 = 57130.
                double T = (UU + ZB) * 2077d;
                if (UEY) { T = T + 57663; }
                else { T = T + 52976; }
                // A KV + AY total above the limit gives false; a total equal to it still gives
                // true.
                if ((RK.KV + RK.AY) > T) { return false; }
                return true;
            }
        }
        public bool KEY
        {
            get
            {
                // Repeats the test on the 5404 field of row 0 of LM_3_M that selects between the
                // two Part 3 branches in WEY.
                TaxQCDataRep.QXW QAA = BK.LM_3_M.Rows[0] as TaxQCDataRep.QXW;
                return OVY(QAA, JVL.V(5404));
            }
        }
    }
}
