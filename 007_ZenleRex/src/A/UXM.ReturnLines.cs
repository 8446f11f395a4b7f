/*
 * Fills the fields of OS, step by step, from slip tables under this.A.XM and PS, and writes some
 * results back into the first rows of PS tables. MXX sets the order: each step reads OS fields
 * that earlier steps or helper calls have set. MJX and OJX form a nested pass that builds OS.LZ
 * and OS.CM and, from them, OS.TM. MXX runs MJX twice around WLX, and MJX runs OJX twice around
 * HAX. BJX, SJX and RJX are getters with side effects: each writes fields into a table row, BJX
 * and RJX also set OS.OB and OS.VM, and then each returns a sum.
 */
using System;
using System.Data;
using ZenleRex.TaxEngine2019;

namespace A {
    public partial class UXM : FZH {
        /// <summary>
        /// Does nothing when OS is null. Otherwise it walks the fields in a fixed order, so moving
        /// a step can change what later steps read.
        /// </summary>
        protected override void MXX() {
            if (OS == null) {
                return;
            }

            // OS.SB is set here from the class member PU, not OS.PU, and is read much later when
            // OS.FB is derived.
            OS.SB = YOX(PU, RSX);

            GVX();

            // When MS is true, MX comes from BS.TM plus BS.C, and OX gets one of two strings
            // depending on whether LMX holds for that sum.
            if (MS) {
                OS.MX = BS.TM + BS.C;
                if (LMX(OS.MX)) {
                    OS.OX = KBH.Z(1009);
                }
                else {
                    OS.OX = "";
                }
                OS.WP = FMX(ZS.TP_Q, KBH.Z(7629));

                if (!this.A.KM) {
                    // MU is the negated BS.ZU when that is negative, else 0. The cap reads OS.ZU
                    // before OS.ZU is recomputed further down, so it uses the value held on entry.
                    if (BS.ZU < 0) { OS.MU = -BS.ZU; } else { OS.MU = 0; }

                    if (OS.MU > OS.ZU) OS.MU = OS.ZU;
                }

                OS.HS = FMX(ZS.TP_Q, KBH.Z(14125));
                OS.UR = BS.ZR;
            }
            else if (WVX == false) {
                OS.MX = 0;
                OS.WP = 0;
            }
            if (JB.Equals(KBH.Z(1223))) {
                // ZJX runs only when both JB and CB equal their given strings.
                if (CB.Equals(KBH.Z(5463))) ZJX();
            }

            OS.FX = SOX(this.A.XM.RL1, KBH.Z(15932));

            // Takes the FS10 value first and falls back to the T4 total when LMX holds for it. The
            // result passes through YOX with AU and is then capped at the member TH.
            double shortTermCapitalGain = FMX(this.A.XM.FS10, KBH.Z(1588));
            if (LMX(shortTermCapitalGain)) shortTermCapitalGain = SOX(this.A.XM.T4, KBH.Z(6333));
            double capitalGain = YOX(shortTermCapitalGain, AU);
            if (capitalGain > TH) capitalGain = TH;

            // IS takes GOX of FX and the capped gain only when DMX holds for the pair; otherwise
            // it is 0.
            if (DMX(OS.FX, capitalGain)) {
                OS.IS = GOX(OS.FX, capitalGain);
            }
            else {
                OS.IS = 0d;
            }

            OS.SX = SOX(this.A.XM.T4, KBH.Z(3726));
            OS.QX = SOX(this.A.XM.T4, KBH.Z(4727));

            // WX and RX are zeroed here because the loop below only adds into them.
            OS.WX = 0d; OS.RX = 0d;

            DataRowCollection returnRows = WOX(KBH.Z(1223));
            bool anyAmount = false;

            // Each row of the returned collection adds its amount into either OS.RX or OS.WX. A
            // row whose fetch throws is skipped.
            for (int rowIndex = 0; rowIndex < returnRows.Count; rowIndex++) {
                DataRow dr;
                try {
                    dr = returnRows[rowIndex];
                }
                catch (Exception) {
                    continue;
                }

                double amount = 0;
                var slip = dr as TaxDataRep.UTO;
                // A row counts as coming from RL1 when slip.GP() is false and HOX(slip.U) matches
                // the given string. Its amount is then read from the RL1 row at the same index, if
                // that index exists.
                bool fromRL1 = !slip.GP() && HOX(slip.U).Equals(KBH.Z(1256));
                if (fromRL1) {
                    if (rowIndex < this.A.XM.RL1.Rows.Count) {
                        try {
                            amount = (this.A.XM.RL1.Rows[rowIndex] as TaxDataRep.ODO).V;
                        }
                        catch (Exception) {
                        }
                    }
                }
                // If the RL1 lookup left the amount at zero by LMX, the slip's own V is used.
                if (LMX(amount)) amount = slip.V;
                // anyAmount latches true once IMX holds for any row's amount and is never reset
                // inside the loop.
                if (!anyAmount) anyAmount = IMX(amount);
                // With still no amount, a row without the flag takes slip.S plus slip.KP, but only
                // when MMX() returns 18 or more.
                if (LMX(amount) && EOX(dr, KBH.Z(6359)) == false) {
                    if (MMX() >= 18) {
                        amount = slip.S;
                        amount += slip.KP;
                    }
                }
                // The flag zeroes the amount whatever was found above, and every amount is then
                // capped at CF.
                if (EOX(dr, KBH.Z(6359))) amount = 0;
                if (amount > CF) amount = CF;

                double cc = slip.R;
                // Rows not from RL1, or whose R satisfies IMX, go to RX. The rest go to WX.
                if (!fromRL1 || IMX(cc)) {
                    OS.RX += amount;
                }
                else {
                    OS.WX += amount;
                }
            }

            if (anyAmount == false) {
                // When no row had an amount, totals under 3500 are dropped. For example, WX 1000
                // plus RX 2000 gives 3000, so both become 0.
                if (OS.WX + OS.RX < 3500) {
                    OS.WX = 0; OS.RX = 0;
                }
            }

            OS.IX = SOX(this.A.XM.RL1, KBH.Z(15910));

            DataRowCollection DfataRowCollF = this.A.XM.T4.Rows;
            DataRowCollection EfataRowCollF = this.A.XM.RL1.Rows;

            var NetFile_125 = PS.QC_NETFILE.Rows[0] as TaxQCDataRep.AIB;
            // Pairs T4 and RL1 rows by index up to the shorter count, and sets each RL1 row's C.
            // NetFile_125.O ends with the value from the last row that wrote it.
            for (int idx = 0; idx < DfataRowCollF.Count && idx < EfataRowCollF.Count; idx++) {
                var RL1_SSBen = this.A.XM.RL1.Rows[idx] as TaxDataRep.ODO;
                DataRow ReturnData = DfataRowCollF[idx];

                // The branches are tried in order: an own V wins, then U above JF for unflagged
                // rows (capped at CF), else C is 0.
                if (RL1_SSBen.DP() == false && IMX(RL1_SSBen.V)) {
                    RL1_SSBen.C = RL1_SSBen.V;
                    NetFile_125.O = "";
                }
                else if (EOX(ReturnData, KBH.Z(6359)) == false && RL1_SSBen.U > JF) {
                    RL1_SSBen.C = RL1_SSBen.U;
                    if (RL1_SSBen.C > CF) RL1_SSBen.C = CF;
                    NetFile_125.O = "";
                }
                else {
                    if (EOX(ReturnData, KBH.Z(6359))) {
                        if (YMX(RL1_SSBen.U, RL1_SSBen.XX) == false) { NetFile_125.O = KBH.Z(513); }
                    }
                    RL1_SSBen.C = 0;
                }
            }

            OS.IX = SOX(this.A.XM.RL1, KBH.Z(15910));
            OS.AX = PJX + SOX(this.A.XM.RL1, KBH.Z(5238)) + SOX(this.A.XM.RL1, KBH.Z(24537)) + GOX(SOX(PS.RL25, KBH.Z(15888)), SOX(PS.RL25, KBH.Z(25054)));

            // The T4 value is added to AX when C.UP or C.FP is positive.
            if (C.UP > 0.0 || C.FP > 0.0) {
                OS.AX = OS.AX + SOX(this.A.XM.T4, KBH.Z(5900));
            }

            double ZIUserT1Line104_4 = FMX(this.A.XM.UserT1Line104, KBH.Z(14625));
            if (IMX(ZIUserT1Line104_4)) {
                OS.GX = KBH.Z(513);
            }

            double ZIQC_NETFILE_Line_124 = FMX(PS.QC_NETFILE, KBH.Z(25261));
            // The line-124 value read here enters both VX and JX below.
            OS.VX = OS.AX + OS.YX + (double)ZIUserT1Line104_4 + ZIQC_NETFILE_Line_124;

            OS.NX = (double)HJX;
            OS.JX = OS.NX + OS.CX + ZIQC_NETFILE_Line_124;
            OS.DX = (double)VVX;

            // DX is captured now, so both MJX calls below receive this value even if OS.DX changes
            // in between.
            double Temp_L125 = OS.DX;

            OS.TX = EVX;
            OS.HP = SOX(PS.RL6, KBH.Z(5238));
            OS.UP = GOX(SOX(this.A.XM.UserT4E, KBH.Z(4686)), SOX(this.A.XM.UserT4E, KBH.Z(4740)));
            OS.RP = SOX(this.A.XM.UserT4AOAS, KBH.Z(4753));

            OS.FP = SOX(PS.RL2, KBH.Z(23920));

            // QP sums RL2, RL3 and RL16 slip totals with four UserT1Line115 values. When this.A.QP
            // is true, one more RL2 total is added.
            OS.QP = SOX(PS.RL2, KBH.Z(5238)) + SOX(PS.RL2, KBH.Z(25000)) + SOX(PS.RL2, KBH.Z(25013)) + SOX(PS.RL2, KBH.Z(25280)) + SOX(PS.RL3, KBH.Z(24526)) + SOX(PS.RL16, KBH.Z(15888)) + FMX(this.A.XM.UserT1Line115, KBH.Z(4641)) + FMX(this.A.XM.UserT1Line115, KBH.Z(13363)) + FMX(this.A.XM.UserT1Line115, KBH.Z(13626)) + FMX(this.A.XM.UserT1Line115, KBH.Z(5756));

            if (this.A.QP) {
                OS.QP = OS.QP + SOX(PS.RL2, KBH.Z(5227));
            }

            // Because / binds tighter than +, only the last SOX term is divided by WU (IU in the
            // next line). The whole sum is rounded to two places away from zero.
            double IA2015W9_Line23_24 = System.Math.Round(SOX(PS.RL3, KBH.Z(23060)) + SOX(PS.RL16, KBH.Z(23920)) + SOX(PS.RL25, KBH.Z(23060)) + SOX(KBH.Z(135), KBH.Z(5545)) / WU + OS.AP + OS.NP, 2, MidpointRounding.AwayFromZero);
            double IA2015W9_Line29_31 = System.Math.Round(SOX(PS.RL3, KBH.Z(24001)) + SOX(PS.RL16, KBH.Z(23948)) + SOX(PS.RL25, KBH.Z(24001)) + SOX(KBH.Z(135), KBH.Z(14078)) / IU + OS.YP + OS.EP, 2, MidpointRounding.AwayFromZero);

            OS.IP = IA2015W9_Line23_24;
            OS.GP = IA2015W9_Line29_31;

            // Each part is rounded before it is weighted, and the sum is rounded again. For
            // example, 2.125 rounds away from zero to 2.13, where banker's rounding would give
            // 2.12.
            double _a = System.Math.Round(OS.IP, 2, MidpointRounding.AwayFromZero) * WU + System.Math.Round(OS.GP, 2, MidpointRounding.AwayFromZero) * IU;
            OS.LP = System.Math.Round(_a, 2, MidpointRounding.AwayFromZero);

            OS.KZ = SOX(PS.RL3, KBH.Z(15888)) + SOX(PS.RL3, KBH.Z(5227)) + SOX(PS.RL3, KBH.Z(15899)) + SOX(PS.RL3, KBH.Z(15932)) + SOX(PS.RL16, KBH.Z(5227)) + SOX(PS.RL16, KBH.Z(15899)) + SOX(PS.RL16, KBH.Z(24550)) + SOX(PS.RL1O, KBH.Z(25293)) + SOX(PS.RL1O, KBH.Z(25306)) + VRX();
            // Reads the UserSchedule4 row at index V and adds four of its fields into PZ.
            var ZO25_S4_EDU = this.A.XM.UserSchedule4.Rows[V] as TaxDataRep.LKB;
            OS.PZ = ZO25_S4_EDU.T + ZO25_S4_EDU.XX + ZO25_S4_EDU.ZX + ZO25_S4_EDU.OX;

            OS.MZ = OS.KZ + OS.XZ + OS.PZ;
            DYX();
            WJX();

            // UZ takes HS.Q only when it is positive, else 0.
            if (HS.Q > 0d) {
                OS.UZ = HS.Q;
            }
            else {
                OS.UZ = 0d;
            }

            OS.SZ = SOX(PS.RL5, KBH.Z(5238)) + SOX(PS.RL5, KBH.Z(14687));
            var NetFile_289 = PS.TP_D289.Rows[0] as TaxQCDataRep.MLB;
            OS.WO = OS.FO + OS.QO + NetFile_289.Z + NetFile_289.M + NetFile_289.O;
            // ka holds the code of the single field that IMX flags: 1 for QO, 2 for Z, 3 for M, 4
            // for O, 5 for FO. It becomes 99 as soon as a second field is flagged, and stays 0
            // when none is.
            int ka = IMX(OS.QO) == true ? 1 : 0;
            if (IMX(NetFile_289.Z)) ka = ka == 0 ? 2 : 99;
            if (IMX(NetFile_289.M)) ka = ka == 0 ? 3 : 99;
            if (IMX(NetFile_289.O)) ka = ka == 0 ? 4 : 99;
            if (IMX(OS.FO)) ka = ka == 0 ? 5 : 99;
            OS.IO = ka;

            OS.RZ = DVX;
            var NetFile_207 = PS.TP_D207.Rows[0] as TaxQCDataRep.KLB;
            var NetFile_154 = PS.TP_D154.Rows[0] as DataRow;
            // R on the TP_D207 row is cleared before the MJX/WLX/MJX sequence.
            NetFile_207.R = 0;

            // MJX is run again after WLX, so the second pass sees whatever WLX changed.
            MJX(Temp_L125);
            WLX();
            MJX(Temp_L125);

            double adjustment = XX.V;
            // When JOX is true and YMX fails for TM and MX, a TM above MX zeroes the adjustment.
            // Otherwise, an adjustment at zero by LMX is replaced by KX.DX.
            if (JOX) {
                if (!YMX(OS.TM, OS.MX)) {
                    if (OS.TM > OS.MX) {
                        adjustment = 0d;
                    }
                    else if (LMX(adjustment)) {
                        adjustment = KX.DX;
                    }
                }
            }
            OS.PO = adjustment + SOX(ZR, KBH.Z(24957));
            OS.KO = FJX;
            OS.ZO = AOX(OS.TM) + AOX(OS.KO) + AOX(OS.PO);
            JLX();
            OS.OO = OS.BO + OS.HO + OS.UO;
            // Same pattern as ka, with codes 1, 3 and 4 and 80 for more than one flagged field. kb
            // never takes 2.
            int kb = IMX(OS.BO) ? 1 : 0;
            if (IMX(OS.HO)) kb = kb == 0 ? 3 : 80;
            if (IMX(OS.UO)) kb = kb == 0 ? 4 : 80;
            OS.MO = kb;
            AAX();
            OS.KB = FMX(PS.TP_D154, KBH.Z(4973));
            OS.PB = FMX(this.A.XM.T1206, KBH.Z(13476));
            OS.EO = OS.TO + OS.KB + OS.XB + OS.PB + OS.ZB;
            // Reading BJX also writes the TP_D297 row and sets OS.OB, so this line must stay
            // before anything that reads OS.OB.
            OS.BB = BJX;
            OS.HB = AOX(OS.OO) + AOX(OS.WO) + AOX(OS.GO) + AOX(OS.CO) + AOX(OS.DO) + AOX(OS.EO) + AOX(OS.BB);
            OS.UB = GOX(OS.ZO, OS.HB);
            YDX();
            OS.RB = SOX(PS.RL5, KBH.Z(15910)) + ELX();
            // RB is capped at XU when DMX holds for the pair.
            if (DMX(OS.RB, XU)) {
                OS.RB = XU;
            }
            OS.FB = GOX(OS.SB, OS.RB);
            SNX();
            // IB is 0 without the UserFedWorkSheet flag. It is reset from YU when the OS flag is
            // absent, or when it exceeds YU. Otherwise the existing value is kept.
            if (!EOX(this.A.XM.UserFedWorkSheet, KBH.Z(12883))) {
                OS.IB = 0d;
            }
            else if (!EOX(OS, KBH.Z(25319))) {
                OS.IB = YOX(YU, RSX);
            }
            else if (OS.IB > YU) {
                OS.IB = YOX(YU, RSX);
            }
            AJX();
            NDX();
            KDX();
            OS.YB = OS.FB + OS.QB + OS.WB + OS.IB;
            // VB, TB and QH each pass their sum through YOX with a fixed factor of 0.15, 0.2 and
            // 0.1.
            OS.VB = YOX(OS.YB, 0.15);
            OS.EB = OS.JB + OS.CB + OS.DB;
            OS.TB = YOX(OS.EB, 0.2);
            PLX();
            if (OS.KH > VU) {
                OS.KH = VU;
            }
            OS.XH = "";
            // Both NetFile_125 slots are cleared first, and KH then goes into at most one of them.
            // N gets it when C.UP is positive; C gets it when C.FP or XX.B is positive. In every
            // other case XH stays empty.
            NetFile_125.C = NetFile_125.N = 0d;
            if (IMX(OS.KH)) {
                if (C.UP > 0d) {
                    OS.XH = KBH.Z(399);
                    NetFile_125.N = OS.KH;
                }
                else if (C.FP > 0d || XX.B > 0d) {
                    OS.XH = KBH.Z(404);
                    NetFile_125.C = OS.KH;
                }
            }
            LJX();
            OS.RH = GOX(N.W + N.A, OS.SH);
            OS.QH = YOX(OS.RH, 0.1);
            DGX();
            VIX();
            OS.GH = OS.VB + OS.TB + OS.KH + OS.PH + OS.ZH + OS.HH + OS.UH + OS.QH + OS.WH + OS.IH;
            OS.CH = OS.GH;
            OS.DH = GOX(OS.AH, OS.CH);
            JNX();
            YJX();
            // Built like LP above, from the same two rounded intermediates but weighted by GU and
            // LU.
            OS.TH = System.Math.Round(IA2015W9_Line23_24, 2, MidpointRounding.AwayFromZero) * GU + System.Math.Round(IA2015W9_Line29_31, 2, MidpointRounding.AwayFromZero) * LU;
            OS.TH = System.Math.Round(OS.TH, 2, MidpointRounding.AwayFromZero);
            OS.KU = SOX(PS.RL26, KBH.Z(14687)) + SOX(PS.RL26, KBH.Z(15888));
            QJX();
            OS.PU = OS.EH + OS.TH + OS.KU + OS.XU;
            OS.ZU = OS.DH - OS.PU;
            // MU is zeroed when MS holds and ZU is negative, or when WVX is false. Otherwise it
            // keeps the value set in the MS block above.
            if (MS && OS.ZU < 0d) {
                OS.MU = 0d;
            }
            else if (WVX == false) {
                OS.MU = 0d;
            }
            NNX();
            // SU takes XS only when OS.YXX() is false, HU is non-empty and the OS flag is absent.
            if (!OS.YXX() && OS.HU.Length != 0 && !EOX(OS, KBH.Z(25332))) {
                OS.SU = XS;
            }
            else {
                OS.SU = 0d;
            }
            OS.FU = FMX(KBH.Z(21855), KBH.Z(3109)) + FMX(KBH.Z(21855), KBH.Z(13428));
            OS.WU = SOX(PS.RL19, KBH.Z(5238)) + SOX(PS.RL19, KBH.Z(14687)) + SOX(PS.RL19, KBH.Z(14698)) + SOX(PS.RL19, KBH.Z(15888)) + SOX(PS.RL19, KBH.Z(1289)) + SOX(PS.RL19, KBH.Z(15932));
            OS.GU = OS.LU + OS.AU + OS.YU + OS.VU + OS.JU + OS.CU;
            OS.IU = NJX;
            OS.EU = 0d;
            // EU comes from the LE35 row when SFX is true, else from HS.WH.
            if (SFX) {
                var NetFile_35 = PS.LE35.Rows[0] as TaxQCDataRep.WIB;
                OS.EU = NetFile_35.XM;
            }
            else {
                OS.EU = HS.WH;
            }
            XCX();
            LCX();

            OS.KS = GS.MO;
            OS.ZS = OS.OU + OS.SU + OS.FU + OS.WU + OS.GU + OS.EU + OS.TU + OS.KS;

            double temp_I = SOX(this.A.XM.UserT4E, KBH.Z(4699));
            double temp_I_2 = SOX(PS.RL6, KBH.Z(1289));
            // When YMX holds for the two values, temp_I is dropped, so only temp_I_2 enters MS.
            if (YMX(temp_I, temp_I_2)) {
                temp_I = 0;
            }

            OS.MS = SOX(this.A.XM.RL1, KBH.Z(5227)) + SOX(PS.RL2, KBH.Z(24526)) + temp_I_2 + SOX(PS.RL25, KBH.Z(1315)) + temp_I + SOX(this.A.XM.UserT4AOAS, KBH.Z(4699));
            OS.BS = GOX(OS.MS, OS.OS);

            if (SFX) {
                ZNX();
            }

            OS.FS = E.N;

            // OS.WS and OS.YS are captured at these points in the call sequence, so moving a call
            // across them can change the values read.
            GNX(); FDX(); OS.WS = SS.VX; QCX(); FAX(); OS.YS = EJX; PGX();
            OS.CS = OS.BS + OS.HS + OS.SS + OS.RS + OS.FS + OS.QS + OS.WS + OS.IS + OS.GS + OS.LS + OS.AS + OS.YS + OS.JS;

            KNX();

            OS.TS = OS.CS + OS.ES;
            OS.KR = OS.ZS - OS.TS;

            // Skipped entirely when this.A.KM is true, leaving these fields as they were.
            if (this.A.KM == false) {
                if (OS.KR < 0d) {
                    // A negative KR zeroes HR, FR, UR and QR and puts its magnitude in XR. ZR is
                    // then capped at XR, and when MS is true and VUX.KM is false, also at BS.HR.
                    // Each cap applies only when CB matches the given string.
                    OS.HR = 0d;
                    OS.FR = 0d;
                    OS.UR = 0d;
                    OS.QR = 0d;
                    OS.XR = -OS.KR;
                    // this.A.QM is cleared only for the ZR assignment and then restored, so its
                    // earlier value survives.
                    if (OS.ZR > OS.XR) { if (CB.Equals(KBH.Z(25351))) { bool v = this.A.QM; this.A.QM = false; OS.ZR = OS.XR; this.A.QM = v; } };
                    if (MS) {
                        if (VUX.KM == false) {
                            if (CB.Equals(KBH.Z(25351))) {
                                if (OS.ZR > BS.HR) {
                                    bool v = this.A.QM; this.A.QM = false; OS.ZR = BS.HR; this.A.QM = v;
                                }
                            }
                        }
                    }
                    OS.MR = GOX(OS.XR, OS.ZR);
                    // BR copies MR only when the OS flag is set, MR is at most 3000 and LMX holds
                    // for ZR. Otherwise it is 0.
                    if (EOX(OS, KBH.Z(25366)) && OS.MR <= 3000d && LMX(OS.ZR)) {
                        OS.BR = OS.MR;
                    }
                    else {
                        OS.BR = 0d;
                    }
                }
                else {
                    OS.XR = 0d;
                    OS.ZR = 0d;
                    OS.MR = 0d;
                    OS.BR = 0d;
                    OS.XR = OS.MR = 0d;
                    // A non-negative KR goes to HR. UR is capped at HR under a CB check, and FR is
                    // GOX of HR and UR.
                    OS.HR = OS.KR;
                    if (OS.UR > OS.HR) { if (CB.Equals(KBH.Z(25385))) { bool v = this.A.QM; this.A.QM = false; OS.UR = OS.HR; this.A.QM = v; } };
                    OS.FR = GOX(OS.HR, OS.UR);
                }

            }
            ONX();
        }

        /// <summary>
        /// K is the value MXX captured from OS.DX and enters LZ alongside the OS lines. Every LZ
        /// term goes through AOX before it is added.
        /// </summary>
        void MJX(double K) {
            var NetFile_125 = PS.QC_NETFILE.Rows[0] as TaxQCDataRep.AIB;
            OS.WZ = TVX;
            ECX();
            OS.GZ = FMX(KBH.Z(14525), KBH.Z(3678));
            OS.LZ = AOX(OS.VX) + AOX(K) + AOX(OS.TX) + AOX(OS.HP) + AOX(OS.UP) + AOX(OS.RP) + AOX(OS.FP) + AOX(OS.QP) + AOX(OS.WP) + AOX(OS.LP) + AOX(OS.MZ) + AOX(OS.BZ) + AOX(OS.HZ) + AOX(OS.UZ) + AOX(OS.SZ) + AOX(OS.RZ) + AOX(OS.WZ) + AOX(OS.GZ);
            OS.AZ = XJX;
            OS.YZ = SOX(this.A.XM.RL1, KBH.Z(15888));
            OS.JZ = OS.YZ + OS.VZ;
            OS.CZ = KJX;
            OS.EZ = FMX(this.A.XM.UserSchedule7, KBH.Z(5463));
            OS.DZ = FMX(this.A.XM.UserSchedule7, KBH.Z(4799)) + FMX(this.A.XM.UserSchedule7, KBH.Z(4925));
            IJX();
            OS.XM = HS.UX;
            OS.OM = SOX(PS.RL15, KBH.Z(3713));
            // HX on NetFile_125 is set to BM plus HM. ZM adds those two again together with the
            // row's MX, OX and BX, but not HX.
            NetFile_125.HX = OS.BM + OS.HM;
            OS.ZM = OS.OM + OS.BM + OS.HM + NetFile_125.MX + NetFile_125.OX + NetFile_125.BX;
            OLX();
            // FM is zeroed before OJX, which reads it into CM.
            OS.FM = 0d;
            // OJX runs before and after HAX, so CM, DM and TM are recomputed from whatever HAX
            // changed.
            OJX(NetFile_125);
            HAX();
            OJX(NetFile_125);
        }

        /// <summary>
        /// Chooses AM, YM and the TP_F row's MX through one of three branches. It then derives CM,
        /// DM = LZ - CM and TM, floored at 0.
        /// </summary>
        void OJX(TaxQCDataRep.AIB K) {
            var NetFile_229 = PS.TP_L.Rows[0] as TaxQCDataRep.GLB;
            OS.WM = N.BX;
            OS.QM = GOX(OS.WM + OS.IM, K.KX);
            var NetFile_D228 = PS.TP_F.Rows[0] as TaxQCDataRep.SLB;
            LDX(); JJX();
            if (SFX) {
                var NetFile_35 = PS.LE35.Rows[0] as TaxQCDataRep.WIB;
                // Under SFX, YM is 14 when either TP_L field is flagged, else 1. AM then adds JP
                // for YM 1 and UM otherwise.
                OS.YM = (IMX(NetFile_229.PX) || IMX(NetFile_229.UX)) ? 14 : 1;
                OS.AM = QS.N + ((OS.YM == 1) ? NetFile_35.JP : NetFile_35.UM);
                NetFile_D228.MX = NetFile_35.EZ + NetFile_35.ZM + QS.N;
            }
            else if (IMX(NetFile_229.PX) || IMX(NetFile_229.UX)) {
                OS.AM = QS.N + HS.DH;
                // When QX is flagged, YM is 14 for a flagged PX and 1 otherwise. When QX is not
                // flagged, YM is 2.
                OS.YM = IMX(OS.QX) ? (IMX(NetFile_229.PX) ? 14 : 1) : 2;
                NetFile_D228.MX = HS.IH + HS.AH + QS.N;
            }
            else {
                var NetFile_FS8 = this.A.XM.FS8Q.Rows[V] as TaxDataRep.YJO;
                // SX is QX capped at HXM.GZ plus HXM.QZ, and FX is WX capped at HXM.BZ. GX takes
                // RX, capped at IX, so it never exceeds either LOX result.
                HS.SX = OS.QX;
                { double maximum = HXM.GZ + HXM.QZ; if (HS.SX > maximum) { HS.SX = maximum; } }
                HS.RX = LOX(HS.SX, RU);
                HS.FX = OS.WX;
                if (HS.FX > HXM.BZ) { HS.FX = HXM.BZ; };
                HS.QX = NetFile_FS8.R;
                HS.WX = GOX(HS.FX, HS.QX);
                HS.IX = LOX(HS.WX, FU);
                HS.GX = HS.RX;
                if (HS.GX > HS.IX) { HS.GX = HS.IX; };
                OS.YM = (1);
                OS.AM = QS.N + HS.GX;
                NetFile_D228.MX = QS.N;
            }
            // An AM at zero by LMX forces YM to 0 whatever branch set it.
            if (LMX(OS.AM)) { OS.YM = ((0)); }
            WDX();
            OS.LM = SJX;
            OS.JM = RJX;
            PDX();
            OS.CM = AOX(OS.AZ) + AOX(OS.JZ) + AOX(OS.CZ) + AOX(OS.EZ) + AOX(OS.XM) + AOX(OS.PM) + AOX(OS.ZM) + AOX(OS.RM) + AOX(OS.FM) + AOX(OS.QM) + AOX(OS.GM) + AOX(OS.LM) + AOX(OS.AM) + AOX(OS.JM) + AOX(OS.NM);
            OS.DM = OS.LZ - OS.CM;
            OS.TM = AOX(OS.DM) + AOX(OS.EM);
            if (OS.TM < 0d) { OS.TM = 0d; }
            ONX();
        }

        /// <summary>
        /// Writes Z, O, R, D, XX, SX and RX into the TP_D297 row, calls GJX in between and returns
        /// the sum of many row fields. OS.OB gets the code of the single flagged field, or 88 when
        /// more than one is flagged. A flagged FX always gives 88.
        /// </summary>
        double BJX {
            get {
                TaxQCDataRep.BLB K = PS.TP_D297.Rows[0] as TaxQCDataRep.BLB;
                K.Z = YOX(T.O, 0.5);
                K.O = K.Z + K.M;
                K.R = K.O + K.B + K.U + K.S;
                GJX();
                K.D = T.ZX + T.BX + T.UX;
                K.XX = HS.CX;
                K.SX = N.N;
                K.RX = N.CX;
                double total = K.R + K.Q + K.W + K.L + K.A + K.V + K.N + K.C + K.D + K.E + K.T + K.XX + K.PX + K.MX + K.OX + K.BX + K.HX + K.UX + K.SX + K.RX + K.FX;
                int Result = 0;
                if (IMX(K.R)) Result = 2;
                if (IMX(K.Q)) Result = Result == 0 ? 3 : 88;
                if (IMX(K.W)) Result = Result == 0 ? 4 : 88;
                if (IMX(K.L)) Result = Result == 0 ? 5 : 88;
                if (IMX(K.A)) Result = Result == 0 ? 6 : 88;
                if (IMX(K.V)) Result = Result == 0 ? 7 : 88;
                if (IMX(K.N)) Result = Result == 0 ? 8 : 88;
                if (IMX(K.C)) Result = Result == 0 ? 9 : 88;
                if (IMX(K.D)) Result = Result == 0 ? 12 : 88;
                if (IMX(K.E)) Result = Result == 0 ? 13 : 88;
                if (IMX(K.T)) Result = Result == 0 ? 14 : 88;
                if (IMX(K.XX)) Result = Result == 0 ? 16 : 88;
                if (IMX(K.PX)) Result = Result == 0 ? 17 : 88;
                if (IMX(K.MX)) Result = Result == 0 ? 19 : 88;
                if (IMX(K.OX)) Result = Result == 0 ? 20 : 88;
                if (IMX(K.BX)) Result = Result == 0 ? 21 : 88;
                if (IMX(K.HX)) Result = Result == 0 ? 22 : 88;
                if (IMX(K.UX)) Result = Result == 0 ? 23 : 88;
                if (IMX(K.SX)) Result = Result == 0 ? 24 : 88;
                if (IMX(K.RX)) Result = Result == 0 ? 25 : 88;
                if (IMX(K.FX)) Result = 88;
                OS.OB = Result;
                return total;
            }
        }

        /// <summary>
        /// Adds D from every RL1 row, plus MX when OS.GO is positive. For example, rows with D 100
        /// and 200 and MX 10 and 20 give 330 when GO is positive and 300 otherwise.
        /// </summary>
        double HJX {
            get {
                double total = 0d;
                bool includeMX = OS.GO > 0d;
                foreach (TaxDataRep.ODO row in this.A.XM.RL1.Rows) {
                    total += row.D;
                    if (includeMX) {
                        total += row.MX;
                    }
                }
                return total;
            }
        }

        /// <summary>
        /// Returns 0 when no listed field is flagged by IMX, that field's code (3 to 17) when
        /// exactly one is, and 77 when two or more are.
        /// </summary>
        int UJX(TaxQCDataRep.PLB K) {
            int Result = 0;
            if (IMX(K.Z)) Result = 3;
            if (IMX(K.M)) Result = Result == 0 ? 4 : 77;
            if (IMX(K.O)) Result = Result == 0 ? 5 : 77;
            if (IMX(K.B)) Result = Result == 0 ? 6 : 77;
            if (IMX(K.U)) Result = Result == 0 ? 7 : 77;
            if (IMX(K.L)) Result = Result == 0 ? 8 : 77;
            if (IMX(K.A)) Result = Result == 0 ? 9 : 77;
            if (IMX(K.N)) Result = Result == 0 ? 11 : 77;
            if (IMX(K.C)) Result = Result == 0 ? 12 : 77;
            if (IMX(K.T)) Result = Result == 0 ? 14 : 77;
            if (IMX(K.KX)) Result = Result == 0 ? 15 : 77;
            if (IMX(K.XX)) Result = Result == 0 ? 16 : 77;
            if (IMX(K.MX)) Result = Result == 0 ? 17 : 77;

            return Result;
        }

        /// <summary>
        /// Writes Z, M, A, N and C into the TP_D246 row. The sum also includes fields not set here,
        /// with whatever the row already holds. The RL6 value A is both subtracted through GOX into
        /// K.A and stored as K.C.
        /// </summary>
        double SJX {
            get {
                TaxQCDataRep.XLB K = PS.TP_D246.Rows[0] as TaxQCDataRep.XLB;
                K.Z = SOX(this.A.XM.UserT4AOAS, KBH.Z(4182));
                K.M = SOX(PS.RL5, KBH.Z(15932));
                double A = SOX(PS.RL6, KBH.Z(15888));
                K.A = GOX(SOX(this.A.XM.UserT4E, KBH.Z(13246)), A);
                K.N = SOX(PS.RL5, KBH.Z(24805));
                K.C = A;
                return K.Z + K.M + K.O + K.B + K.U + K.S + K.R + K.Q + K.W + K.L + K.A + K.V + K.N + K.C + K.D + K.E;
            }
        }

        /// <summary>
        /// Fills the TP_D250 row. L and MX aggregate their parts, so those parts are not added
        /// separately to the sum.
        /// </summary>
        double RJX {
            get {
                TaxQCDataRep.PLB K = PS.TP_D250.Rows[0] as TaxQCDataRep.PLB;
                K.Z = N.XP;
                K.M = FMX(KBH.Z(5019), KBH.Z(4230)) + N.EX;
                K.O = SOX(PS.RL2, KBH.Z(1315));
                K.B = N.DX;
                K.L = K.S + K.R + K.Q + K.W;
                K.V = SOX(PS.RL20, KBH.Z(14687));
                K.MX = K.PX + K.ZX + K.V;
                // Without the flag, D takes C, and D is in every case capped at C.
                if (EOX(K, KBH.Z(25400)) == false) {
                    K.D = K.C;
                }
                if (K.D > K.C) K.D = K.C;
                // OS.VM gets the single-field code from UJX over the row as it stands after these
                // writes.
                OS.VM = UJX(K);
                return K.Z + K.M + K.O + K.B + K.U + K.L + K.A + K.N + K.C + K.T + K.KX + K.XX + K.MX;
            }
        }
    }
}
