/*
 * Computes derived fields on the first rows of several BK tables and writes some results back to
 * RK. CRY fills the TP1029_BF row in stages: it may exit early through IRY, totals two columns of
 * amounts, caps and combines them, and runs one of two parallel chains depending on UEY. It then
 * stores the final difference in both worksheet.ZF and RK.YS. ARY does a similar calculation for
 * the TP1029_8_66_2 row, using VRY to turn an amount into a rate that is later divided by 100.
 * When NV is set, several steps read the matching rows held in UK and replace or raise local
 * values with them.
 */
namespace A
{
    public partial class FYA : WFL
    {
        private void CRY()
        {
            // Each of these tables needs at least one row, because Rows[0] throws on an empty
            // DataTable.
            ZenleRex.TaxEngine2019.TaxQCDataRep.ANW worksheet = (ZenleRex.TaxEngine2019.TaxQCDataRep.ANW)BK.TP1029_BF.Rows[0];
            ZenleRex.TaxEngine2019.TaxQCDataRep.MRW d154Row = (ZenleRex.TaxEngine2019.TaxQCDataRep.MRW)BK.TP_D154.Rows[0];
            ZenleRex.TaxEngine2019.TaxQCDataRep.BZW lRow = (ZenleRex.TaxEngine2019.TaxQCDataRep.BZW)BK.TP_L.Rows[0];
            ZenleRex.TaxEngine2019.TaxQCDataRep.GRW cRow = (ZenleRex.TaxEngine2019.TaxQCDataRep.GRW)BK.TP_C.Rows[0];
            bool cRowNil = NAY(cRow.PY);
            bool p1RowNil = NAY(EK.LY);
            // When NV is set, both flags are taken from UK's rows instead, but only when both
            // local checks were true.
            if (cRowNil && p1RowNil)
            {
                if (NV)
                {
                    ZenleRex.TaxEngine2019.TaxQCDataRep.GRW otherCRow = (ZenleRex.TaxEngine2019.TaxQCDataRep.GRW)UK.TP_C.Rows[0];
                    ZenleRex.TaxEngine2019.TaxQCDataRep.NZW otherP1Row = (ZenleRex.TaxEngine2019.TaxQCDataRep.NZW)UK.TP_P1.Rows[0];
                    cRowNil = NAY(otherCRow.PY);
                    p1RowNil = NAY(otherP1Row.LY);
                }
            }
            bool includeSecond = UEY;
            bool keepEnteredValues = false;
            // keepEnteredValues can only become true when UEY is set and NV is not. When it is
            // true, later steps keep the worksheet's own OY, KC, FF, PF and QF instead of
            // reloading them.
            if (includeSecond && !NV)
            {
                keepEnteredValues = !worksheet.YS() && OVY(worksheet.AF);
            }
            // There are two ways out through IRY. The first is when QA() is false and OVY(V)
            // holds. The second is when both nil flags are set, LTY is false, and either entered
            // values are not kept or FF passes NAY.
            if (
                (!worksheet.QA() && OVY(worksheet.V)) ||
                (cRowNil && p1RowNil && !LTY && (!keepEnteredValues || (keepEnteredValues && NAY(worksheet.FF))))
            )
            {
                IRY();
                return;
            }

            worksheet.L = ZVY(RK.EY + RK.OY + RK.TY, SVY((System.Data.DataTable)Z.PA.RL1, JVL.V(16635)));
            worksheet.P = d154Row.W;
            worksheet.K = d154Row.P;
            worksheet.S = d154Row.M;
            // A negative CY counts as 0, so Q never lowers the total B.
            worksheet.Q = lRow.CY < 0 ? 0 : lRow.CY;
            worksheet.B = worksheet.L + worksheet.P + worksheet.K + worksheet.S + worksheet.Q;
            worksheet.D = worksheet.U + worksheet.R + worksheet.Z + worksheet.N + worksheet.E;
            worksheet.M = ZVY(worksheet.B, worksheet.D);
            // When UEY is set, the second column (T through ZY) is copied from UK's rows only if
            // NV is set. Otherwise it keeps whatever values the worksheet already holds.
            if (includeSecond)
            {
                if (NV)
                {
                    ZenleRex.TaxEngine2019.TaxQCDataRep.MRW secondD154Row = (ZenleRex.TaxEngine2019.TaxQCDataRep.MRW)UK.TP_D154.Rows[0];
                    ZenleRex.TaxEngine2019.TaxQCDataRep.BZW secondLRow = (ZenleRex.TaxEngine2019.TaxQCDataRep.BZW)UK.TP_L.Rows[0];
                    ZenleRex.TaxEngine2019.TaxQCDataRep.ANW secondWorksheet = (ZenleRex.TaxEngine2019.TaxQCDataRep.ANW)UK.TP1029_BF.Rows[0];
                    worksheet.T = ZVY(ZK.EY + ZK.OY + ZK.TY, SVY((System.Data.DataTable)Z.YF.PA.RL1, JVL.V(16635)));
                    worksheet.O = secondD154Row.W;
                    worksheet.IY = secondD154Row.P;
                    worksheet.YY = secondD154Row.M;
                    worksheet.CY = secondLRow.CY < 0 ? 0 : secondLRow.CY;
                    worksheet.AY = secondWorksheet.U;
                    worksheet.VY = secondWorksheet.R;
                    worksheet.WY = secondWorksheet.Z;
                    worksheet.LY = secondWorksheet.N;
                    worksheet.PY = secondWorksheet.E;
                    worksheet.ZY = secondWorksheet.RY;
                }
                worksheet.FY = worksheet.T + worksheet.O + worksheet.IY + worksheet.YY + worksheet.CY;
                worksheet.KY = worksheet.AY + worksheet.VY + worksheet.WY + worksheet.LY + worksheet.PY;
                worksheet.SY = ZVY(worksheet.FY, worksheet.KY);
            }
            else
            {
                // When UEY is clear, every second-column field is zeroed. UY is overwritten again
                // from RK.AY further on if the method does not exit first.
                worksheet.FY = worksheet.KY = worksheet.SY = worksheet.UY = worksheet.ZY = 0;
                worksheet.T = worksheet.O = worksheet.IY = worksheet.YY = worksheet.CY = 0;
                worksheet.AY = worksheet.VY = worksheet.WY = worksheet.LY = worksheet.PY = 0;
            }

            worksheet.QY = worksheet.M + worksheet.SY;
            // Both NAY exits clear RK.YS and ZF before IRY runs, so no earlier result survives.
            if (NAY(worksheet.QY))
            {
                RK.YS = worksheet.ZF = 0;
                IRY();
                return;
            }
            worksheet.BY = RK.KV;
            worksheet.UY = RK.AY;

            worksheet.XY = worksheet.BY + worksheet.UY;
            worksheet.NY = worksheet.RY + worksheet.ZY;
            worksheet.GY = ZVY(worksheet.XY, worksheet.NY);
            if (NAY(worksheet.GY))
            {
                RK.YS = worksheet.ZF = 0;
                IRY();
                return;
            }

            // Each column is capped separately (M at RL, SY at ZL), and GY is then capped at their
            // sum. For example, with M=8000, RL=5000, SY=0 and GY=6000: EY=5000, JY=5000, MY=5000.
            worksheet.EY = worksheet.M;
            if (worksheet.EY > RL)
            {
                worksheet.EY = RL;
            }
            worksheet.DY = worksheet.SY;
            if (worksheet.DY > ZL)
            {
                worksheet.DY = ZL;
            }
            worksheet.JY = worksheet.EY + worksheet.DY;
            worksheet.MY = worksheet.GY;
            if (worksheet.MY > worksheet.JY)
            {
                worksheet.MY = worksheet.JY;
            }
            worksheet.TY = NVY(worksheet.MY, GL);

            worksheet.HY = worksheet.XY - worksheet.TY;


            bool based65up = OVY((System.Data.DataTable)Z.PA.UserFedWorkSheet, JVL.V(12883)) || OVY((System.Data.DataRow)GK, JVL.V(16644));
            // The branch fields are reset first, so a branch that is not taken leaves zeros. It
            // also means RC and IF are 0 in the max comparisons below when based65up is false.
            worksheet.MF = worksheet.TF = worksheet.DF = worksheet.HF = worksheet.OF = worksheet.IA = 0;
            worksheet.YA = worksheet.CA = worksheet.JF = worksheet.FA = worksheet.AA = worksheet.VA = worksheet.RC = worksheet.IF = 0;
            if (includeSecond)
            {
                // Unless entered values are kept, OY is reloaded from EK. With NV set, the larger
                // of OY and UK's P1 Q is stored in both MF and OY.
                if (!keepEnteredValues)
                {
                    worksheet.OY = EK.Q;
                }
                worksheet.MF = worksheet.OY;
                if (NV)
                {
                    ZenleRex.TaxEngine2019.TaxQCDataRep.NZW EqCompDataRow = (ZenleRex.TaxEngine2019.TaxQCDataRep.NZW)UK.TP_P1.Rows[0];
                    if (EqCompDataRow.Q > worksheet.MF) { worksheet.MF = worksheet.OY = EqCompDataRow.Q; }
                }
                worksheet.TF = worksheet.YC = EL;
                worksheet.DF = worksheet.HY;
                worksheet.HF = worksheet.CC = ZVY(worksheet.DF, worksheet.YC);
                worksheet.OF = worksheet.FC = NVY(worksheet.CC, 0.1);
                worksheet.IA = worksheet.VC = ZVY(worksheet.OY, worksheet.FC);
                if (based65up)
                {
                    if (!keepEnteredValues)
                    {
                        worksheet.KC = EK.YY;
                    }
                    worksheet.YA = worksheet.KC;
                    worksheet.CA = worksheet.SC = DL;
                    worksheet.JF = worksheet.HY;
                    worksheet.FA = worksheet.UC = ZVY(worksheet.JF, worksheet.SC);
                    worksheet.AA = worksheet.XC = NVY(worksheet.UC, 0.1);
                    worksheet.VA = worksheet.RC = ZVY(worksheet.KC, worksheet.XC);
                }
                // WA and ZC take the larger of the base chain (VC) and the based65up chain (RC).
                // Because RC was reset, a negative VC is raised to 0 when based65up is false.
                worksheet.WA = worksheet.ZC = worksheet.VC;
                if (worksheet.ZC < worksheet.RC)
                {
                    worksheet.WA = worksheet.ZC = worksheet.RC;
                }
                worksheet.CF = worksheet.ZC;
            }
            else
            {
                worksheet.MF = worksheet.NC = EK.NY;
                worksheet.TF = worksheet.GC = JL;
                worksheet.DF = worksheet.HY;
                worksheet.HF = worksheet.EC = ZVY(worksheet.DF, worksheet.GC);
                worksheet.OF = worksheet.DC = NVY(worksheet.EC, 0.1);
                worksheet.IA = worksheet.JC = ZVY(worksheet.NC, worksheet.DC);
                if (based65up)
                {
                    worksheet.YA = worksheet.MC = EK.VC;
                    worksheet.CA = worksheet.TC = ML;
                    worksheet.JF = worksheet.HY;
                    worksheet.FA = worksheet.HC = ZVY(worksheet.JF, worksheet.TC);
                    worksheet.AA = worksheet.OC = NVY(worksheet.HC, 0.1);
                    worksheet.VA = worksheet.IF = ZVY(worksheet.MC, worksheet.OC);
                }
                // This mirrors the UEY branch. The result is the larger of JC and IF, and IF was
                // reset to 0 above.
                worksheet.WA = worksheet.YF = worksheet.JC;
                if (worksheet.YF < worksheet.IF)
                {
                    worksheet.WA = worksheet.YF = worksheet.IF;
                }
                worksheet.CF = worksheet.YF;
            }
            if (includeSecond)
            {
                if (!keepEnteredValues)
                {
                    worksheet.FF = EK.LY;
                }
                // With NV set, FF is raised to at least the amount EPY.JV returns. It is never
                // lowered.
                if (NV)
                {
                    double COAmount = EPY.JV(JVL.V(16657), JVL.V(16668));
                    if (worksheet.FF < COAmount)
                    {
                        worksheet.FF = COAmount;
                    }
                }
            }
            else
            {
                worksheet.FF = EK.RC;
            }
            worksheet.WF = ZVY(worksheet.CF, worksheet.FF);
            double limit;
            if (includeSecond)
            {
                limit = HL;
            }
            else
            {
                limit = TL;
            }
            // WF is capped at HL when UEY is set and at TL otherwise.
            if (worksheet.WF > limit)
            {
                worksheet.WF = limit;
            }
            // PF and QF come from the first TP_C row unless entered values are kept. With NV set,
            // each is then raised to at least its EPY.JV amount.
            if (!keepEnteredValues)
            {
                worksheet.PF = cRow.WY;
                worksheet.QF = cRow.PY;
            }
            if (NV)
            {
                double COAmount = EPY.JV(JVL.V(15183), JVL.V(16689));
                if (worksheet.PF < COAmount)
                {
                    worksheet.PF = COAmount;
                }
                COAmount = EPY.JV(JVL.V(15183), JVL.V(16696));
                if (worksheet.QF < COAmount)
                {
                    worksheet.QF = COAmount;
                }
            }
            // KF is recalculated only when PF is positive. Otherwise it keeps its previous value,
            // which still feeds SF through NVY.
            if (worksheet.PF > 0)
            {
                worksheet.KF = UJY(worksheet.HY);
            }
            worksheet.SF = NVY(worksheet.PF, worksheet.KF / 100d);
            worksheet.BF = ZVY(worksheet.SF, worksheet.QF);
            worksheet.UF = worksheet.WF + worksheet.BF;
            // XF is capped at UF unless Z.WA is set.
            if (worksheet.XF > worksheet.UF && !Z.WA)
            {
                worksheet.XF = worksheet.UF;
            }
            if (NV)
            {
                ZenleRex.TaxEngine2019.TaxQCDataRep.ANW B6566Row = (ZenleRex.TaxEngine2019.TaxQCDataRep.ANW)UK.TP1029_BF.Rows[0];
                // When Z.XA matches the first key, worksheet.RF is pushed through EPY.AV. This
                // happens if UK's row reports HS() or if its RF differs.
                if (Z.XA.Equals(JVL.V(16703)))
                {
                    if (B6566Row.HS() || !B6566Row.RF.Equals(worksheet.RF))
                    {
                        EPY.AV(JVL.V(16720), JVL.V(16703), (object)worksheet.RF);
                    }
                }
                // If HS() is true or RF fails OVY, XF is forced to 0 when YRY holds and to UF
                // otherwise. Only when neither is true and Z.XA matches the second key is XF
                // capped at UF, even with Z.WA set, with the remaining difference sent through
                // EPY.AV.
                if (worksheet.HS() || !OVY(worksheet.RF))
                {
                    if (YRY)
                    {
                        worksheet.XF = 0;
                    }
                    else
                    {
                        worksheet.XF = worksheet.UF;
                    }
                }
                else if (Z.XA.Equals(JVL.V(16739)))
                {
                    if (worksheet.XF > worksheet.UF)
                    {
                        worksheet.XF = worksheet.UF;
                    }
                    EPY.AV(JVL.V(16720), JVL.V(16739), (object)ZVY(worksheet.UF, worksheet.XF));
                }
            }
            // On this path, ZF and RK.YS always end up with the same value.
            worksheet.ZF = ZVY(worksheet.UF, worksheet.XF);
            RK.YS = worksheet.ZF;
        }

        /// <summary>
        /// Reports RAY applied to PY of the first TP1029_8_66_2 row, which ARY writes.
        /// </summary>
        public bool FRY
        {
            get
            {
                ZenleRex.TaxEngine2019.TaxQCDataRep.INW B666Row = (ZenleRex.TaxEngine2019.TaxQCDataRep.INW)BK.TP1029_8_66_2.Rows[0];
                return RAY(B666Row.PY);
            }
        }
        /// <summary>
        /// Totals U through E into D, asks VRY for a rate only when D is positive, and caps the
        /// amount at 20000 before applying the rate as a percentage. It returns the stored PY. For
        /// example, with D=25000 and a rate of 80, O=20000 and FY=NVY(20000, 0.8).
        /// </summary>
        private double ARY()
        {
            ZenleRex.TaxEngine2019.TaxQCDataRep.INW _8_66_2_Row = (ZenleRex.TaxEngine2019.TaxQCDataRep.INW)BK.TP1029_8_66_2.Rows[0];
            // B is cleared on every call, whatever it held before.
            _8_66_2_Row.W = RK.KV + RK.AY;
            _8_66_2_Row.B = 0;
            _8_66_2_Row.D = _8_66_2_Row.U + _8_66_2_Row.R + _8_66_2_Row.Z + _8_66_2_Row.N + _8_66_2_Row.E;
            if (_8_66_2_Row.D > 0)
            {
                _8_66_2_Row.CY = VRY(_8_66_2_Row.W);
            }
            else
            {
                _8_66_2_Row.CY = 0;
            }
            _8_66_2_Row.O = _8_66_2_Row.D;
            if (_8_66_2_Row.O > 20000)
            {
                _8_66_2_Row.O = 20000;
            }
            _8_66_2_Row.FY = NVY(_8_66_2_Row.O, _8_66_2_Row.CY / 100d);

            // With NV set, LY is copied from UK's PY only when BF() is false and WY fails OVY.
            if (NV)
            {
                if (!_8_66_2_Row.BF())
                {
                    if (!OVY(_8_66_2_Row.WY))
                    {
                        ZenleRex.TaxEngine2019.TaxQCDataRep.INW EqCompDataRow = (ZenleRex.TaxEngine2019.TaxQCDataRep.INW)UK.TP1029_8_66_2.Rows[0];
                        _8_66_2_Row.LY = EqCompDataRow.PY;
                    }
                }
            }
            _8_66_2_Row.PY = ZVY(_8_66_2_Row.FY, _8_66_2_Row.LY);

            return _8_66_2_Row.PY;
        }
        /// <summary>
        /// Returns 80 at or below the lower threshold and 20 above the upper one. Between them, the
        /// rate starts at 79 and drops by 1 for each bracket boundary the income exceeds, with
        /// bracket widths alternating 1238, 1240, 1238 and so on. When DVY is false, C is doubled
        /// first.
        /// </summary>
        private int VRY(double C)
        {
            double lowerThreshold = 52215;
            double upperThreshold = 125315;
            double firstStep = 1238;
            double secondStep = 1240;
            double income = C;

            if (!DVY)
            {
                income = C * 2;
            }

            if (income <= lowerThreshold)
            {
                return 80;
            }
            if (income > upperThreshold)
            {
                return 20;
            }
            int rate = 79;
            double step = firstStep;
            double bracketEnd = lowerThreshold + step;
            bool useSecondStep = true;
            // The test is strict, so an income exactly on a boundary stays in the lower bracket.
            // For 53453 the result is 79. For 54000 it is 78, since 53453 < 54000 and the next
            // end, 54693, is not.
            while (bracketEnd < income)
            {
                rate--;
                step = useSecondStep ? secondStep : firstStep;
                bracketEnd += step;
                useSecondStep = !useSecondStep;
            }

            return rate;
        }

        /// <summary>
        /// Finds the TP1029_AE rows whose V is 0 or 10; if several match, the last one wins. It
        /// passes the row chosen by C (0 or 1) to BRY. Any other C edits nothing, and KRY runs only
        /// after a reported edit.
        /// </summary>
        public bool WRY(int C)
        {
            bool edited = false;
            ZenleRex.TaxEngine2019.TaxQCDataRep.CNW _8_66_1_row = null;
            ZenleRex.TaxEngine2019.TaxQCDataRep.CNW _8_66_1_row10 = null;
            foreach (ZenleRex.TaxEngine2019.TaxQCDataRep.CNW dataRow in BK.TP1029_AE.Rows)
            {
                if (dataRow.V == 0)
                {
                    _8_66_1_row = dataRow;
                }
                if (dataRow.V == 10)
                {
                    _8_66_1_row10 = dataRow;
                }
            }


            if (C == 0)
            {
                // If no row with V equal to 0 exists, BRY receives null; with C equal to 1, the
                // same holds for V equal to 10.
                edited = BRY(_8_66_1_row);
            }
            else if (C == 1)
            {
                edited = BRY(_8_66_1_row10);
            }
            if (edited)
            {
                KRY();
            }
            return edited;

        }
        /// <summary>
        /// Returns true at the first TP1029_AE1 row that holds data in one of three V ranges: 0–3,
        /// 5–8 and 5–9 when C is 0, or 10–13, 15–18 and 15–19 for any other C. It returns false if
        /// no row qualifies or the table is empty.
        /// </summary>
        public bool LRY(int C)
        {
            int first = 0;
            int last = 0;

            foreach (System.Data.DataRow row in BK.TP1029_AE1.Rows)
            {
                if (C == 0)
                {
                    first = 0;
                    last = 3;
                }
                else
                {
                    first = 10;
                    last = 13;
                }
                ZenleRex.TaxEngine2019.TaxQCDataRep.FNW _8_66_1_WorksheetRow = (ZenleRex.TaxEngine2019.TaxQCDataRep.FNW)row as ZenleRex.TaxEngine2019.TaxQCDataRep.FNW;
                if (_8_66_1_WorksheetRow.V >= first && _8_66_1_WorksheetRow.V <= last)
                {
                    // In the first range, a row counts only if DY() and MY() are both false and W
                    // and L are both non-empty.
                    if (
                        !_8_66_1_WorksheetRow.DY() &&
                        _8_66_1_WorksheetRow.W.Length > 0 &&
                        !_8_66_1_WorksheetRow.MY() &&
                        _8_66_1_WorksheetRow.L.Length > 0
                    )
                    {
                        return true;
                    }
                }

                if (C == 0)
                {
                    first = 5;
                    last = 8;
                }
                else
                {
                    first = 15;
                    last = 18;
                }
                if (_8_66_1_WorksheetRow.V >= first && _8_66_1_WorksheetRow.V <= last)
                {
                    // In the 5–8 or 15–18 range, a positive E or D is enough.
                    if (_8_66_1_WorksheetRow.E > 0 || _8_66_1_WorksheetRow.D > 0)
                    {
                        return true;
                    }
                }

                if (C == 0)
                {
                    first = 5;
                    last = 9;
                }
                else
                {
                    first = 15;
                    last = 19;
                }
                if (_8_66_1_WorksheetRow.V >= first && _8_66_1_WorksheetRow.V <= last)
                {
                    // The wider 5–9 or 15–19 range also checks PY and KY, so V equal to 9 or 19
                    // can qualify only through these two fields.
                    if (_8_66_1_WorksheetRow.PY > 0 || _8_66_1_WorksheetRow.KY > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

    }
}
