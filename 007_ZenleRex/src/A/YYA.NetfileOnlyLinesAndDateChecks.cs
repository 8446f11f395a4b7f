/*
 * Derives form values in HT and supplies validation helpers for this partial class: date checks, a
 * fiscal-period check that appends messages, and yes/no properties over income lines and
 * dependants. HT reads and writes state shared across the partial class and tables reached through
 * Z.PA (rows picked by index N, plus fields on YY, ZY, E, D, WY, T and M). Its blocks run in a
 * fixed order, and several read values an earlier block has just written. VWY, WWY, LWY and PWY
 * parse eight-character strings as four-digit year, two-digit month and two-digit day. IH, YH, CH,
 * FH and AH are virtual and return false or an empty collection here, so derived forms can
 * override them.
 */
namespace A {
    using System;
    using System.Collections.Specialized;
    using System.Data;
    using ZenleRex;
    using ZenleRex.TaxEngine2019;
    using static ZenleRex.TaxEngine2019.TaxDataRep;
    
    public abstract partial class YYA : NFL {
        
        /// <summary>
        ///   Calculates the values of the fields based on the data that the user inputed.
        /// </summary>
        public void HT() {
            // Kept in a local because both the RL1 row loop and the later ZY.MY and ZY.YC branches
            // test the same QH comparison.
            bool isProvinceMatch = QH.Equals(JVL.V(1256));
            // When BAY gives zero for the JVL.V(4894)/JVL.V(5893) pair, RVY is passed 0 for the
            // 7549, 7556 and 7570 keys. The 7563 key gets 0 only when the 4997/5008 lookup and the
            // 1223/3752 sum are also zero.
            if ((int)BAY(JVL.V(4894), JVL.V(5893)) == 0) {
                RVY(JVL.V(4894), JVL.V(7549), 0);
                RVY(JVL.V(4894), JVL.V(7556), 0);
                if ((int)BAY(JVL.V(4997), JVL.V(5008)) == 0) {
                    if ((int)SVY(JVL.V(1223), JVL.V(3752)) == 0) {
                        RVY(JVL.V(4894), JVL.V(7563), 0);
                    }
                }
                RVY(JVL.V(4894), JVL.V(7570), 0);
            }
            // If either the 3953 or the 3940 value under JVL.V(3933) is non-zero and the 3966
            // value is zero, RVY is passed 1 for 3966. A 3966 value that is already non-zero is
            // left alone by this block.
            if ((int)BAY(JVL.V(3933), JVL.V(3953)) != 0 || (int)BAY(JVL.V(3933), JVL.V(3940)) != 0) {
                if ((int)BAY(JVL.V(3933), JVL.V(3966)) == 0) {
                    RVY(JVL.V(3933), JVL.V(3966), 1);
                }
            }
            if (isProvinceMatch) {
                // Each RL1 row's SY is rebuilt from zero. QY is added unless RA() is true, and BY
                // is added unless NA() is true. For example, QY 40 and BY 60 with both checks
                // false gives SY 100. Resetting first keeps repeated runs of HT from adding onto
                // an old total.
                foreach (FTV rl1Row in Z.PA.RL1.Rows) {
                    rl1Row.SY = 0;
                    if (!rl1Row.RA()) {
                        rl1Row.SY = (rl1Row.SY + rl1Row.QY);
                    }
                    if (!rl1Row.NA()) {
                        rl1Row.SY = (rl1Row.SY + rl1Row.BY);
                    }
                }
            }
            // isEligible holds when JVY is true, or when Z.HC reports the 7577 key but not the
            // 7448 key under JVL.V(7123). The same Z.HC pair decides ZY.PA further down.
            bool isEligible = (JVY || (Z.HC(JVL.V(7123), JVL.V(7577)) && !Z.HC(JVL.V(7123), JVL.V(7448))));
            if ((isEligible && ZAY(BAY(JVL.V(5193), JVL.V(7592))))) {
                if (GAY(BAY(JVL.V(5193), JVL.V(4914)))) {
                    RVY(JVL.V(5193), JVL.V(4914), 1);
                }
            }
            // Exactly one of this branch and the next runs, because they test opposite results of
            // the same QH comparison. In this branch the JVL.V(5175) keys are 4230 and 5463. In
            // both branches, eligible forms first get 1 for one key when GAY accepts it. Then two
            // mirrored checks copy a ZAY-accepted key onto its GAY-accepted partner under
            // JVL.V(5193).
            if (QH.Equals(JVL.V(5170))) {
                if (isEligible) {
                    if ((ZAY(BAY(JVL.V(5175), JVL.V(4230))) || ZAY(BAY(JVL.V(5193), JVL.V(7592))))) {
                        if (GAY(BAY(JVL.V(5175), JVL.V(5463)))) {
                            RVY(JVL.V(5175), JVL.V(5463), 1);
                        }
                    }
                }
                // The two mirrored checks run in this order, with the 5175 side feeding 5193/4914
                // first and then 5193/4914 feeding 5175/5463.
                if ((ZAY(BAY(JVL.V(5175), JVL.V(4230))) && GAY(BAY(JVL.V(5193), JVL.V(4914))))) {
                    RVY(JVL.V(5193), JVL.V(4914), 1);
                }
                if ((ZAY(BAY(JVL.V(5193), JVL.V(4914))) && GAY(BAY(JVL.V(5175), JVL.V(5463))))) {
                    RVY(JVL.V(5175), JVL.V(5463), 1);
                }
            }
            // Same pattern as the branch above, except that under JVL.V(5175) key 7592 replaces
            // 4230 and key 4914 replaces 5463.
            if (!QH.Equals(JVL.V(5170))) {
                if (isEligible) {
                    if ((ZAY(BAY(JVL.V(5175), JVL.V(7592))) || ZAY(BAY(JVL.V(5193), JVL.V(7592))))) {
                        if (GAY(BAY(JVL.V(5175), JVL.V(4914)))) {
                            RVY(JVL.V(5175), JVL.V(4914), 1);
                        }
                    }
                }
                if ((ZAY(BAY(JVL.V(5175), JVL.V(4914))) && GAY(BAY(JVL.V(5193), JVL.V(4914))))) {
                    RVY(JVL.V(5193), JVL.V(4914), 1);
                }
                if ((ZAY(BAY(JVL.V(5193), JVL.V(4914))) && GAY(BAY(JVL.V(5175), JVL.V(4914))))) {
                    RVY(JVL.V(5175), JVL.V(4914), 1);
                }
            }
            // Every run of HT writes ZY.UF. It is zeroed together with YY.GF and YY.ZF when DVY is
            // false, and otherwise takes ZY.BF.
            if (!DVY) {
                YY.GF = 0;
                YY.ZF = 0;
                ZY.UF = 0;
            }
            else {
                ZY.UF = ZY.BF;
            }
            // ZY.ZC is computed only when RAY accepts T.B and NAY accepts each of the nine values
            // tested in the nested conditions. If any test fails, ZY.ZC keeps the value it already
            // had.
            if (RAY(T.B)) {
                if (NAY(YY.L)) {
                    if (NAY(YY.B)) {
                        if (NAY(YY.U)) {
                            if (NAY(YY.Z)) {
                                if (NAY(YY.R)) {
                                    if (NAY(YY.D)) {
                                        if (NAY(YY.SY)) {
                                            if (NAY(ZY.ZC)) {
                                                if (NAY(ZY.NC)) {
                                                    double incomeTotal = 0;
                                                    // The UserT1Line130 amount under 7616 is added only
                                                    // when RAY accepts the UserT4RIF sum for 7603. The
                                                    // next block does the same for the UserT4A sum with
                                                    // keys 7629 and 7642.
                                                    if (RAY(SVY(((DataTable)(Z.PA.UserT4RIF)), JVL.V(7603)))) {
                                                        incomeTotal = (incomeTotal + BAY(((DataTable)(Z.PA.UserT1Line130)), JVL.V(7616)));
                                                    }
                                                    if (RAY(SVY(((DataTable)(Z.PA.UserT4A)), JVL.V(7629)))) {
                                                        incomeTotal = (incomeTotal + BAY(((DataTable)(Z.PA.UserT1Line130)), JVL.V(7642)));
                                                    }
                                                    // The UserT4A sum for 7655 is not added directly. It
                                                    // is first passed through ZVY together with the
                                                    // UserT1Line104 value for 7670.
                                                    double t4aAmount = SVY(((DataTable)(Z.PA.UserT4A)), JVL.V(7655));
                                                    t4aAmount = ZVY(t4aAmount, BAY(((DataTable)(Z.PA.UserT1Line104)), JVL.V(7670)));
                                                    incomeTotal = (incomeTotal + t4aAmount);
                                                    ZY.ZC = incomeTotal;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Runs only when IY.UY equals JVL.V(489) or JVL.V(492). RVY then gets 1 for the 7685
            // key under JVL.V(3979) when OVY passes for both 5377 and 5386 and GAY accepts the
            // current 7685 value.
            if ((IY.UY.Equals(JVL.V(489)) || IY.UY.Equals(JVL.V(492)))) {
                if ((OVY(JVL.V(3979), JVL.V(5377)) && GAY(BAY(JVL.V(3979), JVL.V(7685))))) {
                    if (OVY(JVL.V(3979), JVL.V(5386))) {
                        RVY(JVL.V(3979), JVL.V(7685), 1);
                    }
                }
            }
            // The 7694 key gets 1 when GAY accepts it and one of three conditions holds: YY.AY
            // truncates to a negative int, YY.HY is negative while ZY.FY is positive, or the
            // 7701/7712 value is positive. The (int) casts truncate toward zero, so YY.AY = -0.5
            // becomes 0 and does not count as negative.
            if (GAY(BAY(JVL.V(4894), JVL.V(7694)))) {
                if (((int)YY.AY < 0 || (((int)YY.HY < 0 && (int)ZY.FY > 0) 
                            || (int)BAY(JVL.V(7701), JVL.V(7712)) > 0))) {
                    RVY(JVL.V(4894), JVL.V(7694), 1);
                }
            }
            // The 1617 key gets 1 when YY.WY truncates below zero, or when ZAY accepts YY.ZC and
            // GAY accepts YY.WY, provided GAY also accepts the 1617 value itself.
            if (((int)YY.WY < 0 || (ZAY(YY.ZC) && GAY(YY.WY)))) {
                if (GAY(BAY(JVL.V(4894), JVL.V(1617)))) {
                    RVY(JVL.V(4894), JVL.V(1617), 1);
                }
            }
            // Here E.QY - (E.GY + E.MY) is passed to ZAY as a double with no truncation. For
            // example, 100 - (60 + 40) gives 0. The later 6292 and 1593 checks use int casts
            // instead.
            if ((ZAY(E.CY) || ZAY((E.QY 
                            - (E.GY + E.MY))))) {
                if (GAY(BAY(JVL.V(4894), JVL.V(1593)))) {
                    RVY(JVL.V(4894), JVL.V(1593), 1);
                }
                if (GAY(BAY(JVL.V(4894), JVL.V(6292)))) {
                    RVY(JVL.V(4894), JVL.V(6292), 1);
                }
            }
            // Row N of T691 gets KC = 1 when NY exceeds 1, O.R exceeds 1, or any of the ten other
            // listed fields is positive; otherwise KC = 0. For example, NY = 1 with every other
            // listed value 0 and O.R = 1 gives KC = 0.
            ZOV row691 = ((ZOV)(Z.PA.T691.Rows[N]));
            if ((row691.NY > 1 || row691.EY > 0 || row691.VC > 0 || row691.P > 0 || row691.Q > 0 || row691.Z > 0 
                        || row691.YY > 0 || row691.PY > 0 || row691.VY > 0 || row691.LY > 0 || row691.RV > 0 || O.R > 1)) {
                row691.KC = 1;
            }
            else {
                row691.KC = 0;
            }
            // Row N of T936 gets HY = 1 only when one of MY, TY, S, N or D is greater than 1. A
            // value of exactly 1 in each still gives 0.
            TOV row936 = ((TOV)(Z.PA.T936.Rows[N]));
            if ((row936.MY > 1 || row936.TY > 1 || row936.S > 1 || row936.N > 1 || row936.D > 1)) {
                row936.HY = 1;
            }
            else {
                row936.HY = 0;
            }
            // ZY.MF and ZY.TF copy ZY.DF and ZY.JF, except that the copy is 1 when EAY holds for
            // the value and 0.01. Near the end of HT, ZY.DF and ZY.JF can themselves be set to
            // 0.01, after these copies are taken, so MF and TF do not see that change in the same
            // run.
            ZY.MF = (EAY(ZY.DF, 0.01) ? 1 : ZY.DF);
            ZY.TF = (EAY(ZY.JF, 0.01) ? 1 : ZY.JF);
            // The 6292 key can be given 1 twice: first when ZAY accepts E.WY, then when (int)E.WY
            // + (int)E.QY - (int)(E.GY + E.MY) is positive. For example, WY 0.9, QY 10.5 and GY +
            // MY = 10.2 give 0 + 10 - 10 = 0, so the second check does not fire.
            if ((ZAY(E.WY) && GAY(BAY(JVL.V(4894), JVL.V(6292))))) {
                RVY(JVL.V(4894), JVL.V(6292), 1);
            }
            if (GAY(BAY(JVL.V(4894), JVL.V(6292)))) {
                if (((int)E.WY + (int)E.QY - (int)(E.GY + E.MY) > 0)) {
                    RVY(JVL.V(4894), JVL.V(6292), 1);
                }
            }
            // The 1593 key gets 1 only when GAY accepts both the 5893 and 1593 values and the
            // truncated E.QY minus the truncated (E.GY + E.MY) is positive.
            if (GAY(BAY(JVL.V(4894), JVL.V(5893)))) {
                if (GAY(BAY(JVL.V(4894), JVL.V(1593)))) {
                    if (((int)E.QY - (int)(E.GY + E.MY) > 0)) {
                        RVY(JVL.V(4894), JVL.V(1593), 1);
                    }
                }
            }
            // Row N of UserSchedule3 is handled as six field pairs: U/IY, BY/JY, KC/EC, KF/OF,
            // RA/OA and PV/NV.
            UIW schedule3 = ((UIW)(Z.PA.UserSchedule3.Rows[N]));
            if ((schedule3 != null)) {
                // All twelve copies are taken before any pair is adjusted. R, YY, UY, MY, SC, DC,
                // SF, IA, ZA, IV, KV and GV therefore hold the pair values as they stood on entry.
                schedule3.R = schedule3.U;
                schedule3.YY = schedule3.IY;
                schedule3.UY = schedule3.BY;
                schedule3.MY = schedule3.JY;
                schedule3.SC = schedule3.KC;
                schedule3.DC = schedule3.EC;
                schedule3.SF = schedule3.KF;
                schedule3.IA = schedule3.OF;
                schedule3.ZA = schedule3.RA;
                schedule3.IV = schedule3.OA;
                schedule3.KV = schedule3.PV;
                schedule3.GV = schedule3.NV;
                // First pass: when a pair's first field is 1 or more and GAY accepts its second
                // field, the second field becomes 1. For example, U = 2 with IY passing GAY gives
                // IY = 1.
                if ((schedule3.U >= 1)) {
                    if (GAY(schedule3.IY)) {
                        schedule3.IY = 1;
                    }
                }
                if ((schedule3.BY >= 1)) {
                    if (GAY(schedule3.JY)) {
                        schedule3.JY = 1;
                    }
                }
                if ((schedule3.KC >= 1)) {
                    if (GAY(schedule3.EC)) {
                        schedule3.EC = 1;
                    }
                }
                if ((schedule3.KF >= 1)) {
                    if (GAY(schedule3.OF)) {
                        schedule3.OF = 1;
                    }
                }
                if ((schedule3.RA >= 1)) {
                    if (GAY(schedule3.OA)) {
                        schedule3.OA = 1;
                    }
                }
                if ((schedule3.PV >= 1)) {
                    if (GAY(schedule3.NV)) {
                        schedule3.NV = 1;
                    }
                }
                // Second pass, run after the first, so ZAY sees any second field just set to 1.
                // When GAY accepts a first field and ZAY accepts its partner, the first field
                // becomes 1.
                if (GAY(schedule3.U)) {
                    if (ZAY(schedule3.IY)) {
                        schedule3.U = 1;
                    }
                }
                if (GAY(schedule3.BY)) {
                    if (ZAY(schedule3.JY)) {
                        schedule3.BY = 1;
                    }
                }
                if (GAY(schedule3.KC)) {
                    if (ZAY(schedule3.EC)) {
                        schedule3.KC = 1;
                    }
                }
                if (GAY(schedule3.KF)) {
                    if (ZAY(schedule3.OF)) {
                        schedule3.KF = 1;
                    }
                }
                if (GAY(schedule3.RA)) {
                    if (ZAY(schedule3.OA)) {
                        schedule3.RA = 1;
                    }
                }
                if (GAY(schedule3.PV)) {
                    if (ZAY(schedule3.NV)) {
                        schedule3.PV = 1;
                    }
                }
            }
            // Keeps the 1379 and 5046 keys under JVL.V(1348) in step. When exactly one of them
            // truncates to zero, RVY is passed 1 for the zero one. When both are zero, or both are
            // non-zero, nothing is passed.
            if (((int)BAY(JVL.V(1348), JVL.V(1379)) == 0 
                        && (int)BAY(JVL.V(1348), JVL.V(5046)) != 0)) {
                RVY(JVL.V(1348), JVL.V(1379), 1);
            }
            else if (((int)BAY(JVL.V(1348), JVL.V(1379)) != 0 
                        && (int)BAY(JVL.V(1348), JVL.V(5046)) == 0)) {
                RVY(JVL.V(1348), JVL.V(5046), 1);
            }
            ZY.AY = TVY;
            // ZY.UC is rebuilt from zero. It takes 15% of the UserT1Line115 value when RAY accepts
            // it, plus values from UserTaxableIncome, two UserFedWorkSheet keys and two UserT4RSP
            // sums. It also adds ZVY of YY.R with a T1032 value when RAY accepts YY.R. For
            // example, 1000 from UserT1Line115 and 200 from the rest give 150 + 200 = 350.
            ZY.UC = 0;
            if (RAY(BAY(((DataTable)(Z.PA.UserT1Line115)), JVL.V(4641)))) {
                ZY.UC = (ZY.UC 
                            + (BAY(((DataTable)(Z.PA.UserT1Line115)), JVL.V(4641)) * 0.15));
            }
            ZY.UC = (ZY.UC + BAY(((DataTable)(Z.PA.UserTaxableIncome)), JVL.V(5804)));
            ZY.UC = (ZY.UC + BAY(((DataTable)(Z.PA.UserFedWorkSheet)), JVL.V(7723)));
            ZY.UC = (ZY.UC + BAY(((DataTable)(Z.PA.UserFedWorkSheet)), JVL.V(7742)));
            ZY.UC = (ZY.UC + SVY(((DataTable)(Z.PA.UserT4RSP)), JVL.V(4182)));
            ZY.UC = (ZY.UC + SVY(((DataTable)(Z.PA.UserT4RSP)), JVL.V(7629)));
            if (RAY(YY.R)) {
                ZY.UC = (ZY.UC 
                            + ZVY(YY.R, BAY(((DataTable)(Z.PA.T1032)), JVL.V(7761))));
            }
            // Row N of T2209 has three pairs: XC/RC, ZC/NC and GC/EC. When a pair's first field
            // truncates to zero, its partner is cleared and MC and TC are passed through ZVY with
            // that pair.
            FOV row2209 = ((FOV)(Z.PA.T2209.Rows[N]));
            if ((((int)(row2209.XC)) == 0)) {
                row2209.RC = 0;
                row2209.MC = ZVY(row2209.MC, row2209.XC);
                row2209.TC = ZVY(row2209.TC, row2209.RC);
            }
            if ((((int)(row2209.ZC)) == 0)) {
                row2209.NC = 0;
                row2209.MC = ZVY(row2209.MC, row2209.ZC);
                row2209.TC = ZVY(row2209.TC, row2209.NC);
            }
            if ((((int)(row2209.GC)) == 0)) {
                row2209.EC = 0;
                row2209.MC = ZVY(row2209.MC, row2209.GC);
                row2209.TC = ZVY(row2209.TC, row2209.EC);
            }
            // When MC then truncates to zero, all seven pair fields and TC are cleared, whatever
            // the earlier steps left in them.
            if ((((int)(row2209.MC)) == 0)) {
                row2209.NC = 0;
                row2209.RC = 0;
                row2209.EC = 0;
                row2209.TC = 0;
                row2209.ZC = 0;
                row2209.GC = 0;
                row2209.XC = 0;
            }
            // Three pairs, KF/SF, QF/BF and UF/XF, each add a KAY result over UserT3 to a stored
            // base. The KAY calls use index 0, 1 or 2 and one of two selectors. After each pair,
            // NAY on the second field clears the first, and a first field that truncates to zero
            // clears the second.
            row2209.KF = (row2209.CF 
                        + KAY(Z.PA.UserT3, JVL.V(3109), JVL.V(3847), "", 0));
            row2209.SF = (row2209.FF 
                        + KAY(Z.PA.UserT3, JVL.V(3109), JVL.V(3847), JVL.V(7768), 0));
            if (NAY(row2209.SF)) {
                row2209.KF = 0;
            }
            if ((((int)(row2209.KF)) == 0)) {
                row2209.SF = 0;
            }
            row2209.QF = (row2209.AF 
                        + KAY(Z.PA.UserT3, JVL.V(3109), JVL.V(3847), "", 1));
            row2209.BF = (row2209.VF 
                        + KAY(Z.PA.UserT3, JVL.V(3109), JVL.V(3847), JVL.V(7768), 1));
            if (NAY(row2209.BF)) {
                row2209.QF = 0;
            }
            if ((((int)(row2209.QF)) == 0)) {
                row2209.BF = 0;
            }
            row2209.UF = (row2209.WF 
                        + KAY(Z.PA.UserT3, JVL.V(3109), JVL.V(3847), "", 2));
            row2209.XF = (row2209.PF 
                        + KAY(Z.PA.UserT3, JVL.V(3109), JVL.V(3847), JVL.V(7768), 2));
            if (NAY(row2209.XF)) {
                row2209.UF = 0;
            }
            if ((((int)(row2209.UF)) == 0)) {
                row2209.XF = 0;
            }
            // OC adds KF, QF and UF after truncating each to int, while HC adds SF, BF and XF with
            // no truncation. For example, KF 1.6, QF 2.6 and UF 0 give OC = 1 + 2 + 0 = 3.
            row2209.OC = ((int)(row2209.KF) + (int)(row2209.QF) + (int)(row2209.UF));
            row2209.HC = (row2209.SF + row2209.BF + row2209.XF);
            ZY.GY = CWY;
            // ZY.P stays 0 unless GAY rejects YY.Z and one of three conditions holds: VAY() is 65
            // or more, Z.DC is true, or the profile value equals JVL.V(1009). In that case ZY.P is
            // the sum of five SVY lookups.
            ZY.P = 0;
            // Expects the table Z.BA returns for JVL.V(7771) to have at least one row, since row 0
            // is read directly.
            string profileValue = Z.BA(JVL.V(7771)).Rows[0][JVL.V(7790)].ToString();
            if (!GAY(YY.Z)) {
                if (((VAY() >= 65) || (Z.DC || profileValue.Equals(JVL.V(1009))))) {
                    ZY.P = (SVY(JVL.V(4167), JVL.V(3109)) 
                                + SVY(JVL.V(4167), JVL.V(3122)) 
                                + SVY(JVL.V(7807), JVL.V(4766)) 
                                + SVY(JVL.V(7771), JVL.V(3726)) 
                                + SVY(JVL.V(7771), JVL.V(4182)));
                }
            }
            // ZY.M is 1 only when VAY() is 65 or more and NAY accepts YY.B. Every other case sets
            // it to 0.
            if ((VAY() >= 65)) {
                if (NAY(YY.B)) {
                    ZY.M = 1;
                }
                else {
                    ZY.M = 0;
                }
            }
            else {
                ZY.M = 0;
            }
            // ZY.PA is 1 in two cases. The first is the same Z.HC pair used for isEligible.
            // Failing that, Z.HC must report key 498 and the text from Z.YW must be exactly eight
            // characters long, with its first four characters converting to an int equal to XAL.A.
            ZY.PA = 0;
            if ((Z.HC(JVL.V(7123), JVL.V(7577)) && !Z.HC(JVL.V(7123), JVL.V(7448)))) {
                ZY.PA = 1;
            }
            else {
                if (Z.HC(JVL.V(7123), JVL.V(498))) {
                    string dateText = Z.YW(JVL.V(927), JVL.V(7820)).ToString();
                    if ((dateText.Length == 8)) {
                        int month = Convert.ToInt32(dateText.Substring(4, 2));
                        int day = Convert.ToInt32(dateText.Substring(6, 2));
                        if ((Convert.ToInt32(dateText.Substring(0, 4)) == XAL.A)) {
                            ZY.PA = 1;
                        }
                    }
                }
            }
            // When NAY accepts E.D, twelve Z.AV calls each pass a zero: 0d for the three
            // JVL.V(7123) keys and int 0 for the nine JVL.V(4849) keys.
            if (NAY(E.D)) {
                Z.AV(JVL.V(4849), JVL.V(7839), 0);
                Z.AV(JVL.V(7123), JVL.V(7856), 0d);
                Z.AV(JVL.V(4849), JVL.V(7867), 0);
                Z.AV(JVL.V(4849), JVL.V(7884), 0);
                Z.AV(JVL.V(7123), JVL.V(7901), 0d);
                Z.AV(JVL.V(7123), JVL.V(7912), 0d);
                Z.AV(JVL.V(4849), JVL.V(7923), 0);
                Z.AV(JVL.V(4849), JVL.V(7934), 0);
                Z.AV(JVL.V(4849), JVL.V(7945), 0);
                Z.AV(JVL.V(4849), JVL.V(7962), 0);
                Z.AV(JVL.V(4849), JVL.V(7979), 0);
                Z.AV(JVL.V(4849), JVL.V(7996), 0);
            }
            // ZY.MY takes D.FC and ZY.JY is zeroed when isProvinceMatch holds or RAY accepts the
            // 1223/4727 sum. Otherwise ZY.MY stays 0 and ZY.JY is not touched here.
            ZY.MY = 0;
            if ((isProvinceMatch || RAY(SVY(JVL.V(1223), JVL.V(4727))))) {
                ZY.MY = D.FC;
                ZY.JY = 0;
            }
            // D.WC goes to ZY.OY by default. When isProvinceMatch holds and RAY accepts D.WC, it
            // goes to ZY.YC instead and ZY.OY is cleared, so only one of the two holds it.
            ZY.OY = D.WC;
            ZY.YC = 0;
            if (isProvinceMatch) {
                if (RAY(D.WC)) {
                    ZY.YC = D.WC;
                    ZY.OY = 0;
                }
            }
            // ZY.O is 1 only when RAY accepts E.L and NAY accepts E.W.
            if ((RAY(E.L) && NAY(E.W))) {
                ZY.O = 1;
            }
            else {
                ZY.O = 0;
            }
            ZY.D = 0;
            // ZY.D is reset to 0 and can become 1 only under this QH value, when RAY accepts WY.WC
            // and NAY accepts WY.KC.
            if (QH.Equals(JVL.V(692))) {
                if ((RAY(WY.WC) && NAY(WY.KC))) {
                    ZY.D = 1;
                }
                if (Z.OC) {
                    NMV ps2Row = ((NMV)(Z.PA.PS2.Rows[N]));
                    // When OVY passes for KY and NAY accepts both ps2Row.U and D.KF, the chained
                    // assignment sets nine fields of PS2 row N to 0. It is evaluated from the
                    // innermost P outward.
                    if ((OVY(KY, JVL.V(8013)) 
                                && (NAY(ps2Row.U) 
                                    && NAY(D.KF)))) {
                        ps2Row.W = (ps2Row.V = (ps2Row.B = (ps2Row.U = (ps2Row.Q = (ps2Row.S = (ps2Row.K = (ps2Row.L = (ps2Row.P = 0))))))));
                    }
                }
            }
            // ZY.EY becomes 1, 2 or 0 depending on which JVL value the WY 8028 entry matches. Only
            // case 1 fills ZY.DY. The 8050 entry is left-padded with JVL.V(208) until its length
            // is at least 9, then prefixed with JVL.V(7063). For example, a seven-character entry
            // gets two pads if each pad is one character.
            if (QH.Equals(JVL.V(5292))) {
                if (UAY(WY, JVL.V(8028)).Equals(JVL.V(8039))) {
                    ZY.EY = 1;
                    ZY.DY = UAY(WY, JVL.V(8050));
                    while ((ZY.DY.Length < 9)) {
                        ZY.DY = JVL.V(208) + ZY.DY;
                    }
                    ZY.DY = JVL.V(7063) + ZY.DY;
                }
                else {
                    if (UAY(WY, JVL.V(8028)).Equals(JVL.V(8061))) {
                        ZY.EY = 2;
                        ZY.DY = "";
                    }
                    else {
                        ZY.EY = 0;
                        ZY.DY = "";
                    }
                }
                // Inside this QH branch only, T.JY is zeroed when NAY accepts T.DY.
                if (NAY(T.DY)) {
                    T.JY = 0;
                }
            }
            // ZY.CY is 1 only when QH matches JVL.V(989), DVY holds, RAY accepts WY.BY and NAY
            // accepts WY.NY. Every other path sets 0.
            if ((QH.Equals(JVL.V(989)) && DVY)) {
                if ((RAY(WY.BY) && NAY(WY.NY))) {
                    ZY.CY = 1;
                }
                else {
                    ZY.CY = 0;
                }
            }
            else {
                ZY.CY = 0;
            }
            // M.O is lowered to M.N only when it is larger and NAY accepts BAY for T691 and
            // JVL.V(5893). Otherwise M.O keeps its value, even if it exceeds M.N.
            if ((M.O > M.N)) {
                if (NAY(BAY(((DataTable)(Z.PA.T691)), JVL.V(5893)))) {
                    M.O = M.N;
                }
            }
            ZY.HC = (SVY(JVL.V(4254), JVL.V(4182)) + E.DY);
            // ZY.XF ends as 0, 1 or 2. Slips are examined only when ZAY accepts YY.AY and Z.BA
            // returns a table for JVL.V(135). The loop runs over that table's row count but reads
            // rows of Z.PA.T5013.
            ZY.XF = 0;
            DataTable slipTable = Z.BA(JVL.V(135));
            if ((ZAY(YY.AY) && (slipTable != null))) {
                for (int index = 0; (index < slipTable.Rows.Count); index = (index + 1)) {
                    try {
                        QOV slip = ((QOV)(Z.PA.T5013.Rows[index]));
                        // A slip sets XF to 1, if it is still 0, when TA() is false and E is
                        // non-empty, or when NAY accepts all eight amounts. Otherwise XF becomes 2
                        // when TA() is true or E is empty and RAY accepts any amount. A later slip
                        // can raise 1 to 2, but the first branch writes only when XF is 0, so a 2
                        // stays 2.
                        if (((!slip.TA() && (slip.E.Length != 0)) 
                                    || (NAY(slip.AY) && NAY(slip.VY) && NAY(slip.WY) && NAY(slip.LY) 
                                        && NAY(slip.XY) && NAY(slip.RY) && NAY(slip.NY) && NAY(slip.GY)))) {
                            if ((ZY.XF == 0)) {
                                ZY.XF = 1;
                            }
                        }
                        else {
                            if (((slip.TA() || (slip.E.Length == 0)) 
                                        && (RAY(slip.AY) || RAY(slip.VY) || RAY(slip.WY) || RAY(slip.LY) 
                                            || RAY(slip.XY) || RAY(slip.RY) || RAY(slip.NY) || RAY(slip.GY)))) {
                                ZY.XF = 2;
                            }
                        }
                    }
                    catch (Exception ) {
                    }
                }
            }
            // This block runs only while NAY accepts ZY.NY. ZY.NY becomes 1 when NAY accepts ZY.ZY
            // and RAY accepts YY.L, or when RAY accepts the T1212 value or ZY.NC. Each time it is
            // set to 1, a ZY.JF that NAY accepts is given 0.01.
            if (NAY(ZY.NY)) {
                if (((NAY(ZY.ZY) && RAY(YY.L)) 
                            || (RAY(BAY(((DataTable)(Z.PA.T1212)), JVL.V(5008))) 
                                || RAY(ZY.NC)))) {
                    ZY.NY = 1;
                    if (NAY(ZY.JF)) {
                        ZY.JF = 0.01;
                    }
                }
                // Rows from XVY are scanned. A ZAY-accepted amount on a row whose PVY result for
                // 5463 differs from JVL.V(1256) sets ZY.NY to 1 and stops the scan, keeping the
                // partial sum. Other ZAY-accepted amounts are added while ZY.ZY is NAY-accepted or
                // exactly 1. For example, amounts 30 and 20 with ZY.ZY = 1 give ZY.ZY = 50.
                DataRowCollection rows = XVY(JVL.V(1223));
                double sum = 0;
                foreach (DataRow row in rows) {
                    double amount = Convert.ToDouble(row[JVL.V(4686)]);
                    bool flagged = !PVY(row[JVL.V(5463)].ToString()).Equals(JVL.V(1256));
                    if (ZAY(amount)) {
                        if (flagged) {
                            ZY.NY = 1;
                            if (NAY(ZY.JF)) {
                                ZY.JF = 0.01;
                            }
                            break;
                        }
                        if ((NAY(ZY.ZY) 
                                    || (ZY.ZY == 1))) {
                            sum = (sum + amount);
                        }
                    }
                }
                if (RAY(sum)) {
                    ZY.ZY = sum;
                }
            }
            // When RAY accepts ZY.ZY and it is not exactly 1, a ZY.DF that NAY accepts becomes
            // 0.01, and in that case a NAY-accepted ZY.MY also becomes 0.01. This runs after ZY.MY
            // was set from D.FC above.
            if ((RAY(ZY.ZY) 
                        && (ZY.ZY != 1))) {
                if (NAY(ZY.DF)) {
                    ZY.DF = 0.01;
                    if (NAY(ZY.MY)) {
                        ZY.MY = 0.01;
                    }
                }
            }
            // Final pass, so a ZY.NY set anywhere earlier in HT leaves ZY.JF at 0.01 or above, as
            // judged by NAY.
            if ((RAY(ZY.NY) && NAY(ZY.JF))) {
                ZY.JF = 0.01;
            }
        }
        
        /// <summary>
        /// Base answer is false. FWY returns IH, so an override of IH changes both, and AWY counts
        /// forms by it.
        /// </summary>
        public virtual bool IH {
            get {
                return false;
            }
        }
        
        public bool FWY {
            get {
                return IH;
            }
        }
        
        /// <summary>
        /// Per-index check that AWY calls once for each row of the JVL.V(135) table. The base
        /// returns false, so only overrides can add to that count.
        /// </summary>
        protected virtual bool YH(int C) {
            return false;
        }
        
        /// <summary>
        /// The count adds four groups. The first is each index of the JVL.V(135) table where YH is
        /// true. The second is each non-null form from Z.EW whose IH is true, over fixed ranges: 24
        /// for key 146, 6 for 161, one for 120, VVL.WT for 176 and 3 for 189. The third is up to
        /// three TL2 rows with RAY on QA, BA or EA. The fourth is each non-null T2091 row with RAY
        /// on U, a non-zero E, or OF() false with a four-character B.
        /// </summary>
        private int AWY {
            get {
                int count = 0;
                YYA form;
                // Expects Z.BA to return a table for JVL.V(135), since its Rows is read without a
                // null check.
                DataTable slipTable = Z.BA(JVL.V(135));
                for (int index = 0; (index 
                            < slipTable.Rows.Count); index = (index + 1)) {
                    if (YH(index)) {
                        count = (count + 1);
                    }
                }
                for (int index = 0; (index < 24); index = (index + 1)) {
                    form = Z.EW(JVL.V(146), index);
                    if ((form != null)) {
                        if (form.IH) {
                            count = (count + 1);
                        }
                    }
                }
                for (int index = 0; (index < 6); index = (index + 1)) {
                    form = Z.EW(JVL.V(161), index);
                    if ((form != null)) {
                        if (form.IH) {
                            count = (count + 1);
                        }
                    }
                }
                form = Z.EW(JVL.V(120), 0);
                if ((form != null)) {
                    if (form.IH) {
                        count = (count + 1);
                    }
                }
                for (int index = 0; (index < VVL.WT); index = (index + 1)) {
                    form = Z.EW(JVL.V(176), index);
                    if ((form != null)) {
                        if (form.IH) {
                            count = (count + 1);
                        }
                    }
                }
                for (int index = 0; (index < 3); index = (index + 1)) {
                    form = Z.EW(JVL.V(189), index);
                    if ((form != null)) {
                        if (form.IH) {
                            count = (count + 1);
                        }
                    }
                }
                // The bound stops at 3 or the TL2 row count, whichever is smaller, so a short TL2
                // is not read past its end.
                for (int index = 0; ((index < 3) 
                            && (index < Z.PA.TL2.Rows.Count)); index = (index + 1)) {
                    HOV line = ((HOV)(Z.PA.TL2.Rows[index]));
                    if ((RAY(line.QA) 
                                || (RAY(line.BA) || RAY(line.EA)))) {
                        count = (count + 1);
                    }
                }
                for (int index = 0; (index 
                            < Z.PA.T2091.Rows.Count); index = (index + 1)) {
                    THV entry = ((THV)(Z.PA.T2091.Rows[index]));
                    if ((entry != null)) {
                        if ((RAY(entry.U) 
                                    || ((entry.E != 0) 
                                        || (!entry.OF() && (entry.B.Length == 4))))) {
                            count = (count + 1);
                        }
                    }
                }
                return count;
            }
        }
        
        /// <summary>
        ///   Used to check if a given year, month date is valid date
        /// </summary>
        /// <param name="C">Year</param>
        /// <param name="A">Month</param>
        /// <param name="V">Day</param>
        public bool VWY(int C, int A, int V) {
            // Validity is decided only by whether the DateTime constructor accepts the three
            // values. Month 13, or month 2 with day 30, throws in every year, so false is
            // returned.
            try {
                DateTime date = new DateTime(C, A, V);
            }
            catch (Exception ) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        ///   Used to check if a given string is a valid date in the format YYYYMMDD
        /// </summary>
        /// <param name="C">Date yyyymmdd</param>
        public bool VWY(string C) {
            // Substring throws for a null string or one shorter than eight characters, and
            // Convert.ToInt32 throws for non-numeric parts. All of these are caught and give
            // false. Characters after the eighth are ignored.
            try {
                int year = Convert.ToInt32(C.Substring(0, 4));
                int month = Convert.ToInt32(C.Substring(4, 2));
                int day = Convert.ToInt32(C.Substring(6, 2));
                DateTime date = new DateTime(year, month, day);
            }
            catch (Exception) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Appends messages to C instead of returning a result. Each message is built by BKW.Q from
        /// an SKW entry and L. A start or end string that is not exactly eight characters adds its
        /// message, and every later check is skipped.
        /// </summary>
        protected void WWY(StringCollection C, string A, string V, bool W, string L) {
            bool hasError = false;
            if ((A.Length != 8)) {
                C.Add(BKW.Q(SKW.FiscalYearStartError, L));
                hasError = true;
            }
            if ((V.Length != 8)) {
                C.Add(BKW.Q(SKW.MissFiscalYearEnd, L));
                hasError = true;
            }
            if (!hasError) {
                int startYear = -1;
                int startMonth = -1;
                int startDay = -1;
                int endYear = -1;
                int endMonth = -1;
                int endDay = -1;
                // If a part fails to convert, that variable and every one after it stay at -1. The
                // DateTime constructors below reject -1, which adds the matching day error.
                try {
                    startYear = Convert.ToInt32(A.Substring(0, 4));
                    startMonth = Convert.ToInt32(A.Substring(4, 2));
                    startDay = Convert.ToInt32(A.Substring(6, 2));
                    endYear = Convert.ToInt32(V.Substring(0, 4));
                    endMonth = Convert.ToInt32(V.Substring(4, 2));
                    endDay = Convert.ToInt32(V.Substring(6, 2));
                }
                catch (Exception) {
                }
                bool datesValid = true;
                // DateTime.Now only fills the variables in case a constructor fails. The
                // end-after-start comparison is made only when both dates were built.
                DateTime startDate = DateTime.Now;
                DateTime endDate = DateTime.Now;
                try {
                    startDate = new DateTime(startYear, startMonth, startDay);
                }
                catch (Exception) {
                    C.Add(BKW.Q(SKW.FiscalYearStartDayError, L));
                    datesValid = false;
                }
                try {
                    endDate = new DateTime(endYear, endMonth, endDay);
                }
                catch (Exception) {
                    C.Add(BKW.Q(SKW.FiscalYearEndDayError, L));
                    datesValid = false;
                }
                if ((datesValid && (endDate.CompareTo(startDate) <= 0))) {
                    C.Add(BKW.Q(SKW.FiscalYearEndStartError, L));
                }
                // The year checks run even when a date failed to build, so a start year left at -1
                // also adds FromDateYearError. The start year must be XAL.A or the one before it,
                // and the end year must be XAL.A or the one after it.
                if (((startYear != XAL.A) 
                            && (startYear != (XAL.A - 1)))) {
                    C.Add(BKW.Q(SKW.FromDateYearError, L));
                }
                if (((endYear != XAL.A) 
                            && (endYear != (XAL.A + 1)))) {
                    C.Add(BKW.Q(SKW.FiscalYearEndError, L));
                }
                // FiscalYearMoreThanOneYear is added when the end year is more than one past the
                // start, is earlier than the start, or the dates are over 366 days apart. For
                // example, a start at month 1 day 1 and an end at month 12 day 31 of the next year
                // passes the year test but spans over 700 days, so it is added.
                if ((((endYear 
                                - startYear) 
                            > 1) 
                            || (((endYear 
                                    - startYear) 
                                < 0) 
                                || ((endDate - startDate).TotalDays > 366)))) {
                    C.Add(BKW.Q(SKW.FiscalYearMoreThanOneYear, L));
                }
            }
        }
        
        /// <summary>
        /// Gives a new empty collection on each get. Derived classes can override it to supply
        /// messages.
        /// </summary>
        protected virtual StringCollection CH {
            get {
                StringCollection C = new StringCollection();
                return C;
            }
        }
        
        /// <summary>
        /// Gives a new empty collection on each get, like CH. Derived classes can override it.
        /// </summary>
        protected virtual StringCollection FH {
            get {
                StringCollection C = new StringCollection();
                return C;
            }
        }
        
        protected bool LWY {
            get {
                // Each number becomes part of a UserIncome column name. For 101 the name read is
                // JVL.V(8070) followed by "101".
                int[] lines = new int[] {
                        101,
                        102,
                        104,
                        113,
                        114,
                        115,
                        116,
                        117,
                        119,
                        120,
                        121,
                        122,
                        125,
                        126,
                        127,
                        128,
                        129,
                        130,
                        135,
                        137,
                        139,
                        141,
                        143,
                        147};
                // Returns false at the first line where RAY accepts the truncated value, and true
                // when none qualifies. An exception while reading a line is caught, and that line
                // is passed over.
                for (int index = 0; (index < lines.GetLength(0)); index = (index + 1)) {
                    try {
                        if (RAY((int)BAY(((DataTable)(Z.PA.UserIncome)), (JVL.V(8070) + Convert.ToString(lines[index]))))) {
                            return false;
                        }
                    }
                    catch (Exception ) {
                    }
                }
                return true;
            }
        }
        
        private bool PWY {
            get {
                // Returns false when RAY accepts YY.N or IY.TY, and true when YAL.BY holds.
                // Otherwise the dependant rows decide.
                if ((RAY(YY.N) || RAY(IY.TY))) {
                    return false;
                }
                if (YAL.BY) {
                    return true;
                }
                int count = 0;
                string matchFirst = UAY(JVL.V(4062), JVL.V(8079));
                string matchSecond = UAY(JVL.V(4062), JVL.V(8092));
                // A dependant counts when RC() is false, L has eight characters, and XAL.A minus
                // L's first four digits is at most 6. A negative difference also passes. The row
                // whose P and K match the two UAY values is skipped. For example, with XAL.A at
                // year Y, a first-four value of Y-6 counts and Y-7 does not.
                foreach (OEV dependant in Z.PA.Dependant.Rows) {
                    if (!dependant.RC()) {
                        if ((dependant.L.Length == 8)) {
                            int birthYear = Convert.ToInt32(dependant.L.Substring(0, 4));
                            if (((XAL.A 
                                            - birthYear) 
                                        <= 6)) {
                                if ((dependant.P.Equals(matchFirst) && dependant.K.Equals(matchSecond))) {
                                    continue;
                                }
                                count = (count + 1);
                            }
                        }
                    }
                }
                return (count > 0);
            }
        }
        
        /// <summary>
        /// Base answer is false. Derived forms can override it.
        /// </summary>
        protected virtual bool AH {
            get {
                return false;
            }
        }
    }
}
