/*
 * Part of the abstract class BXM. WD runs a long, fixed sequence of conditional adjustments over
 * many tables and row objects, setting flag fields, copying values and zeroing related fields.
 * Several later blocks read values that earlier blocks wrote in the same call, including
 * haveSched28, bCEA and the paired fields, so the order of the blocks matters. The rest of the
 * class counts attached items (ZBX), checks eight-character year-month-day strings (MBX) and
 * validates a start/end period pair (OBX). Virtual members GD, AD, YD and VD return neutral
 * defaults that subclasses can override, and PBX and ZBX read them.
 */
namespace A
{
    using System;
    using System.Collections.Specialized;
    using System.Data;
    using static ZenleRex.TaxEngine2019.TaxDataRep;

    public abstract partial class BXM : CZH
    {
        public void WD()
        {
            // Computed once and reused by the RL1 row loop and by the LX.CX and LX.KP blocks
            // further down, so all three see the same KE comparison.
            bool haveSched28 = KE.Equals(KBH.Z(0x4e8));
            // The (int) cast truncates toward zero, so a stored 0.7 counts as zero here and lets
            // the three IOX writes below run.
            if (((int) FMX(KBH.Z(0x131e), KBH.Z(0x1705))) == 0)
            {
                IOX(KBH.Z(0x131e), KBH.Z(0x1d7d), 0.0);
                IOX(KBH.Z(0x131e), KBH.Z(0x1d84), 0.0);
                if (((int) FMX(KBH.Z(0x1385), KBH.Z(0x1390))) == 0)
                {
                    if (((int) SOX(KBH.Z(0x4c7), KBH.Z(0xea8))) == 0)
                    {
                        IOX(KBH.Z(0x131e), KBH.Z(0x1d8b), 0.0);
                    }
                }
                IOX(KBH.Z(0x131e), KBH.Z(0x1d92), 0.0);
            }
            // The field at 0xf7e is set to 1.0 only when it truncates to zero and at least one of
            // the two sibling fields does not. An existing non-zero value is left as it is.
            if ((((int) FMX(KBH.Z(0xf5d), KBH.Z(0xf71))) != 0) || (((int) FMX(KBH.Z(0xf5d), KBH.Z(0xf64))) != 0))
            {
                if (((int) FMX(KBH.Z(0xf5d), KBH.Z(0xf7e))) == 0)
                {
                    IOX(KBH.Z(0xf5d), KBH.Z(0xf7e), 1.0);
                }
            }
            if (haveSched28)
            {
                // Each row's RX is rebuilt from zero, so running WD again gives the same total
                // instead of adding to the last one. For example, FX = 100 and QX = 50, with HM()
                // false and SM() true, gives RX = 100.
                foreach (ODO dr in this.A.XM.RL1.Rows)
                {
                    dr.RX = 0.0;
                    if (!dr.HM())
                    {
                        dr.RX += dr.FX;
                    }
                    if (!dr.SM())
                    {
                        dr.RX += dr.QX;
                    }
                }
            }
            // bCEA is true when JOX holds, or when VP holds for 0x1d99 but not for 0x1d18. The
            // same VP pair decides LX.XM later in WD.
            bool bCEA = JOX || (this.A.VP(KBH.Z(0x1bd3), KBH.Z(0x1d99)) && !this.A.VP(KBH.Z(0x1bd3), KBH.Z(0x1d18)));
            if (bCEA && (GMX(FMX(KBH.Z(0x1449), KBH.Z(0x1da8))) && AMX(FMX(KBH.Z(0x1449), KBH.Z(0x1332)))))
            {
                IOX(KBH.Z(0x1449), KBH.Z(0x1332), 1.0);
            }
            // The two branches differ only in which fields on tables 0x1437 and 0x1449 they pair.
            // In each branch the field is copied to 1.0 in one direction and then the other, and
            // the later checks see what the earlier writes in this block stored.
            if (KE.Equals(KBH.Z(0x1432)))
            {
                if (bCEA)
                {
                    if (GMX(FMX(KBH.Z(0x1437), KBH.Z(0x1086))) || GMX(FMX(KBH.Z(0x1449), KBH.Z(0x1da8))))
                    {
                        if (AMX(FMX(KBH.Z(0x1437), KBH.Z(0x1557))))
                        {
                            IOX(KBH.Z(0x1437), KBH.Z(0x1557), 1.0);
                        }
                    }
                }
                if (GMX(FMX(KBH.Z(0x1437), KBH.Z(0x1086))) && AMX(FMX(KBH.Z(0x1449), KBH.Z(0x1332))))
                {
                    IOX(KBH.Z(0x1449), KBH.Z(0x1332), 1.0);
                }
                if (GMX(FMX(KBH.Z(0x1449), KBH.Z(0x1332))) && AMX(FMX(KBH.Z(0x1437), KBH.Z(0x1557))))
                {
                    IOX(KBH.Z(0x1437), KBH.Z(0x1557), 1.0);
                }
            }
            else
            {
                // When bCEA holds, the first step may set 0x1437/0x1332. The next two checks then
                // run against that new value, so a single call can carry the flag across to
                // 0x1449/0x1332 as well.
                if (bCEA)
                {
                    if (GMX(FMX(KBH.Z(0x1437), KBH.Z(0x1da8))) || GMX(FMX(KBH.Z(0x1449), KBH.Z(0x1da8))))
                    {
                        if (AMX(FMX(KBH.Z(0x1437), KBH.Z(0x1332))))
                        {
                            IOX(KBH.Z(0x1437), KBH.Z(0x1332), 1.0);
                        }
                    }
                }
                if (GMX(FMX(KBH.Z(0x1437), KBH.Z(0x1332))))
                {
                    if (AMX(FMX(KBH.Z(0x1449), KBH.Z(0x1332))))
                    {
                        IOX(KBH.Z(0x1449), KBH.Z(0x1332), 1.0);
                    }
                }
                if (GMX(FMX(KBH.Z(0x1449), KBH.Z(0x1332))))
                {
                    if (AMX(FMX(KBH.Z(0x1437), KBH.Z(0x1332))))
                    {
                        IOX(KBH.Z(0x1437), KBH.Z(0x1332), 1.0);
                    }
                }
            }
            // When VOX is false, three fields are cleared together. Otherwise only LX.SZ changes,
            // taking the value of LX.UZ.
            if (!VOX)
            {
                XX.QZ = XX.WZ = LX.SZ = 0.0;
            }
            else
            {
                LX.SZ = LX.UZ;
            }
            // The nine nested guards must all hold before LX.FP is rebuilt. One of the guards is
            // LMX on LX.FP itself, so this block writes LX.FP only when that check passes on its
            // current value. In every other case LX.FP keeps its value.
            if (IMX(E.Q))
            {
                if (LMX(XX.O))
                {
                    if (LMX(XX.Q))
                    {
                        if (LMX(XX.W))
                        {
                            if (LMX(XX.A))
                            {
                                if (LMX(XX.L))
                                {
                                    if (LMX(XX.C))
                                    {
                                        if (LMX(XX.RX))
                                        {
                                            if (LMX(LX.FP))
                                            {
                                                if (LMX(LX.QP))
                                                {
                                                    // ZVAR adds up to two FMX amounts, each included
                                                    // only when its IMX check passes. It then always
                                                    // adds the GOX combination of an SOX amount and an
                                                    // FMX amount.
                                                    double ZVAR = 0.0;
                                                    if (IMX(SOX((System.Data.DataTable) this.A.XM.UserT4RIF, (KBH.Z(0x1db3)).ToString())))
                                                    {
                                                        ZVAR += FMX((System.Data.DataTable) this.A.XM.UserT1Line130, (KBH.Z(0x1dc0)).ToString());
                                                    }
                                                    if (IMX(SOX((System.Data.DataTable) this.A.XM.UserT4A, (KBH.Z(0x1dcd)).ToString())))
                                                    {
                                                        ZVAR += FMX((System.Data.DataTable) this.A.XM.UserT1Line130, (KBH.Z(0x1dda)).ToString());
                                                    }
                                                    double LVAR2 = SOX((System.Data.DataTable) this.A.XM.UserT4A, (KBH.Z(0x1de7)).ToString());
                                                    LVAR2 = GOX(LVAR2, FMX((System.Data.DataTable) this.A.XM.UserT1Line104, (KBH.Z(0x1df6)).ToString()));
                                                    ZVAR += LVAR2;
                                                    LX.FP = ZVAR;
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
            // The check at 0xf8b/0x1e05 runs only when KX.WX matches one of the two strings, and
            // IOX is called only when both EOX checks pass and AMX holds on the current value.
            if (KX.WX.Equals(KBH.Z(0x1e9)) || KX.WX.Equals(KBH.Z(0x1ec)))
            {
                if (EOX(KBH.Z(0xf8b), KBH.Z(0x1501)) && AMX(FMX(KBH.Z(0xf8b), KBH.Z(0x1e05))))
                {
                    if (EOX(KBH.Z(0xf8b), KBH.Z(0x150a)))
                    {
                        IOX(KBH.Z(0xf8b), KBH.Z(0x1e05), 1.0);
                    }
                }
            }
            if (AMX(FMX(KBH.Z(0x131e), KBH.Z(0x1e0e))))
            {
                // The casts truncate toward zero, so an XX.MX of -0.5 becomes 0 and does not pass
                // the < 0 test. A value must reach -1.0 or lower to count.
                if ((((int) XX.MX) < 0) || (((((int) XX.EX) < 0) && (((int) LX.ZX) > 0)) || (((int) FMX(KBH.Z(0x1e15), KBH.Z(0x1e20))) > 0)))
                {
                    IOX(KBH.Z(0x131e), KBH.Z(0x1e0e), 1.0);
                }
            }
            // The flag at 0x131e/0x651 is raised for a truncated negative XX.BX, or when
            // GMX(XX.FP) and AMX(XX.BX) both hold, and in either case only if AMX holds on the
            // flag's current value.
            if ((((int) XX.BX) < 0) || (GMX(XX.FP) && AMX(XX.BX)))
            {
                if (AMX(FMX(KBH.Z(0x131e), KBH.Z(0x651)))) 
                    IOX(KBH.Z(0x131e), KBH.Z(0x651), 1.0);
            }
            // Either condition can raise both flags. Each flag is written only when AMX holds on
            // its own current value, so the two flags are checked independently.
            if (GMX(N.PX) || GMX(N.FX - (N.YX + N.CX)))
            {
                if (AMX(FMX(KBH.Z(0x131e), KBH.Z(0x639))))
                {
                    IOX(KBH.Z(0x131e), KBH.Z(0x639), 1.0);
                }
                if (AMX(FMX(KBH.Z(0x131e), KBH.Z(0x1894))))
                {
                    IOX(KBH.Z(0x131e), KBH.Z(0x1894), 1.0);
                }
            }
            YTO t691Row = this.A.XM.T691.Rows[V] as YTO;
            // OP is 0.0 only when every listed field is at or below its limit: AX and this.T.L at
            // most 1.0, and all the others at most 0.0. One field above its limit makes OP 1.0.
            if (((((t691Row.AX <= 1.0) && (t691Row.VX <= 0.0)) && ((t691Row.ZP <= 0.0) && (t691Row.B <= 0.0))) && ((t691Row.R <= 0.0) && (t691Row.A <= 0.0))) && (((t691Row.XX <= 0.0) && (t691Row.UX <= 0.0)) && ((t691Row.OX <= 0.0) && (t691Row.HX <= 0.0))) && ((t691Row.OO <= 0.0) && (this.T.L <= 1.0)))
            {
                t691Row.OP = 0.0;
            }
            else
            {
                t691Row.OP = 1.0;
            }
            TTO t936Row = this.A.XM.T936.Rows[V] as TTO;
            // All five fields share the limit 1.0. EX becomes 0.0 only when none of them goes
            // above it.
            if (((((t936Row.CX <= 1.0) && (t936Row.DX <= 1.0)) && ((t936Row.S <= 1.0) && (t936Row.V <= 1.0))) && (t936Row.C <= 1.0)))
            {
                t936Row.EX = 0.0;
            }
            else
            {
                t936Row.EX = 1.0;
            }
            // When YMX(value, 0.01) holds, LX.LZ or LX.AZ is forced to 1.0. Otherwise the source
            // value is copied unchanged.
            LX.LZ = YMX(LX.IZ, 0.01) ? 1.0 : LX.IZ;
            LX.AZ = YMX(LX.GZ, 0.01) ? 1.0 : LX.GZ;
            if (GMX(N.BX))
            {
                if (AMX(FMX(KBH.Z(0x131e), KBH.Z(0x1894))))
                {
                    IOX(KBH.Z(0x131e), KBH.Z(0x1894), 1.0);
                }
            }
            // Each operand is truncated separately before the sum. For example, N.BX = 0.6, N.FX =
            // 0.7 and YX + CX = 0 gives 0 + 0 - 0 = 0, which fails the > 0.0 test even though the
            // unrounded total is 1.3. The int result is widened to double for the comparison.
            if (AMX(FMX(KBH.Z(0x131e), KBH.Z(0x1894))))
            {
                if (((int) N.BX + (int) N.FX - (int) (N.YX + N.CX)) > 0.0)
                {
                    IOX(KBH.Z(0x131e), KBH.Z(0x1894), 1.0);
                }
            }
            // The flag at 0x639 is set here only when AMX holds for both 0x1705 and 0x639 on table
            // 0x131e, and the truncated difference of N.FX and N.YX + N.CX is positive.
            if (AMX(FMX(KBH.Z(0x131e), KBH.Z(0x1705))))
            {
                if (AMX(FMX(KBH.Z(0x131e), KBH.Z(0x639))))
                {
                    if (((int) N.FX - (int) (N.YX + N.CX)) > 0.0)
                    {
                        IOX(KBH.Z(0x131e), KBH.Z(0x639), 1.0);
                    }
                }
            }
            GKB schedule3 = this.A.XM.UserSchedule3.Rows[V] as GKB;
            // The as-cast yields null when the row is not a GKB, and then the whole Schedule 3
            // block is skipped.
            if (schedule3 != null)
            {
                // These twelve copies run before any pair below is changed, so the copy fields
                // keep the values each pair had before WD adjusted it.
                schedule3.L = schedule3.W;
                schedule3.XX = schedule3.KX;
                schedule3.WX = schedule3.QX;
                schedule3.CX = schedule3.NX;
                schedule3.BP = schedule3.OP;
                schedule3.GP = schedule3.IP;
                schedule3.BZ = schedule3.OZ;
                schedule3.JZ = schedule3.VZ;
                schedule3.UM = schedule3.HM;
                schedule3.AM = schedule3.LM;
                schedule3.TM = schedule3.EM;
                schedule3.UO = schedule3.HO;
                // Six field pairs are linked in both directions: (W, KX), (QX, NX), (OP, IP), (OZ,
                // VZ), (HM, LM), (EM, HO). This first round sets the second field of a pair to 1.0
                // when the first is at least 1.0 and AMX holds on the second.
                if ((schedule3.W >= 1.0) && AMX(schedule3.KX))
                {
                    schedule3.KX = 1.0;
                }
                if ((schedule3.QX >= 1.0) && AMX(schedule3.NX))
                {
                    schedule3.NX = 1.0;
                }
                if ((schedule3.OP >= 1.0) && AMX(schedule3.IP))
                {
                    schedule3.IP = 1.0;
                }
                if ((schedule3.OZ >= 1.0) && AMX(schedule3.VZ))
                {
                    schedule3.VZ = 1.0;
                }
                if ((schedule3.HM >= 1.0) && AMX(schedule3.LM))
                {
                    schedule3.LM = 1.0;
                }
                if ((schedule3.EM >= 1.0) && AMX(schedule3.HO))
                {
                    schedule3.HO = 1.0;
                }
                // The second round runs after the first, so a second field just set to 1.0 above
                // is already visible to GMX here.
                if (AMX(schedule3.W) && GMX(schedule3.KX))
                {
                    schedule3.W = 1.0;
                }
                if ((AMX(schedule3.QX) && GMX(schedule3.NX)))
                {
                    schedule3.QX = 1.0;
                }
                if (AMX(schedule3.OP) && GMX(schedule3.IP))
                {
                    schedule3.OP = 1.0;
                }
                if ((AMX(schedule3.OZ) && GMX(schedule3.VZ)))
                {
                    schedule3.OZ = 1.0;
                }
                if (AMX(schedule3.HM) && GMX(schedule3.LM))
                {
                    schedule3.HM = 1.0;
                }
                if (AMX(schedule3.EM) && GMX(schedule3.HO))
                {
                    schedule3.EM = 1.0;
                }
            }
            // Keeps the two fields on table 0x544 in step. When exactly one of them truncates to
            // zero, it is set to 1.0 to match the other. When both are zero or both are non-zero,
            // neither changes.
            if ((((int) FMX(KBH.Z(0x544), KBH.Z(0x563))) == 0) && (((int) FMX(KBH.Z(0x544), KBH.Z(0x13b6))) != 0))
            {
                IOX(KBH.Z(0x544), KBH.Z(0x563), 1.0);
            }
            else if ((((int) FMX(KBH.Z(0x544), KBH.Z(0x563))) != 0) && (((int) FMX(KBH.Z(0x544), KBH.Z(0x13b6))) == 0))
            {
                IOX(KBH.Z(0x544), KBH.Z(0x13b6), 1.0);
            }
            LX.MX = COX;
            // LX.HP is reset before it is built up, so repeated calls do not add onto the previous
            // total. The first term is 15 percent of an amount, for example 1000 gives 150, and it
            // is added only when IMX holds for that amount.
            LX.HP = 0.0;
            if (IMX(FMX((System.Data.DataTable) this.A.XM.UserT1Line115, (KBH.Z(0x1221)).ToString())))
            {
                LX.HP += FMX((System.Data.DataTable) this.A.XM.UserT1Line115, (KBH.Z(0x1221)).ToString()) * 0.15;
            }
            LX.HP += FMX((System.Data.DataTable) this.A.XM.UserTaxableIncome, (KBH.Z(0x16ac)).ToString());
            LX.HP += FMX((System.Data.DataTable) this.A.XM.UserFedWorkSheet, (KBH.Z(0x1e2b)).ToString());
            LX.HP += FMX((System.Data.DataTable) this.A.XM.UserFedWorkSheet, (KBH.Z(0x1e3e)).ToString());
            LX.HP += SOX((System.Data.DataTable) this.A.XM.UserT4RSP, (KBH.Z(0x1056)).ToString());
            LX.HP += SOX((System.Data.DataTable) this.A.XM.UserT4RSP, (KBH.Z(0x1dcd)).ToString());
            // The XX.L part, combined through GOX with a T1032 field, is added only when IMX holds
            // for XX.L.
            if (IMX(XX.L))
            {
                LX.HP += GOX(XX.L, FMX((System.Data.DataTable) this.A.XM.T1032, (KBH.Z(0x1e51)).ToString()));
            }
            OTO t2209 = this.A.XM.T2209.Rows[V] as OTO;
            // Three pairs are handled the same way: (UP, RP), (FP, QP) and (WP, IP). When the
            // first field of a pair truncates to zero, the second is zeroed, and AP and YP are
            // each passed through GOX with the pair's values.
            if ((int) t2209.UP == 0)
            {
                t2209.RP = 0.0;
                t2209.AP = GOX(t2209.AP, t2209.UP);
                t2209.YP = GOX(t2209.YP, t2209.RP);
            }
            if ((int) t2209.FP == 0)
            {
                t2209.QP = 0.0;
                t2209.AP = GOX(t2209.AP, t2209.FP);
                t2209.YP = GOX(t2209.YP, t2209.QP);
            }
            if ((int) t2209.WP == 0)
            {
                t2209.IP = 0.0;
                t2209.AP = GOX(t2209.AP, t2209.WP);
                t2209.YP = GOX(t2209.YP, t2209.IP);
            }
            // A zero AP, after truncation, clears all seven pair fields, whatever the three checks
            // above did.
            if ((int) t2209.AP == 0)
            {
                t2209.YP = t2209.RP = t2209.QP = t2209.IP = 0.0;
                t2209.UP = t2209.FP = t2209.WP = 0.0;
            }
            // OZ/BZ, HZ/UZ and SZ/RZ are each built from a stored base plus a UMX total taken over
            // UserT3. The last argument picks the group (0, 1 or 2). The fourth argument is empty
            // for the first field of a group and KBH.Z(0x1e58) for the second.
            t2209.OZ = t2209.EP + UMX(this.A.XM.UserT3, (KBH.Z(0xc25)).ToString(), (KBH.Z(0xf07)).ToString(), string.Empty, 0);
            t2209.BZ = t2209.TP + UMX(this.A.XM.UserT3, (KBH.Z(0xc25)).ToString(), (KBH.Z(0xf07)).ToString(), (KBH.Z(0x1e58)).ToString(), 0);
            // When LMX holds for the second field, the first is zeroed. That zero then makes the
            // next check zero the second field as well. When only the first is zero, the second is
            // cleared too.
            if (LMX(t2209.BZ))
            {
                t2209.OZ = 0.0;
            }
            if ((int) t2209.OZ == 0)
            {
                t2209.BZ = 0.0;
            }
            t2209.HZ = t2209.KZ + UMX(this.A.XM.UserT3, (KBH.Z(0xc25)).ToString(), (KBH.Z(0xf07)).ToString(), string.Empty, 1);
            t2209.UZ = t2209.XZ + UMX(this.A.XM.UserT3, (KBH.Z(0xc25)).ToString(), (KBH.Z(0xf07)).ToString(), (KBH.Z(0x1e58)).ToString(), 1);
            if (LMX(t2209.UZ))
            {
                t2209.HZ = 0.0;
            }
            if ((int) t2209.HZ == 0)
            {
                t2209.UZ = 0.0;
            }
            t2209.SZ = t2209.PZ + UMX(this.A.XM.UserT3, (KBH.Z(0xc25)).ToString(), (KBH.Z(0xf07)).ToString(), string.Empty, 2);
            t2209.RZ = t2209.MZ + UMX(this.A.XM.UserT3, (KBH.Z(0xc25)).ToString(), (KBH.Z(0xf07)).ToString(), (KBH.Z(0x1e58)).ToString(), 2);
            if (LMX(t2209.RZ))
            {
                t2209.SZ = 0.0;
            }
            if ((int) t2209.SZ == 0)
            {
                t2209.RZ = 0.0;
            }
            // JP adds truncated parts, so 1.9 + 2.9 + 0.5 gives 1 + 2 + 0 = 3. VP adds the
            // unrounded doubles.
            t2209.JP = (int) t2209.OZ + (int) t2209.HZ + (int) t2209.SZ;
            t2209.VP = (t2209.BZ + t2209.UZ) + t2209.RZ;
            LX.YX = XBX;
            LX.B = 0.0;
            // Row 0 is read directly, so the table returned by OM must have at least one row. An
            // empty table throws here.
            string infoText = this.A.OM(KBH.Z(0x1e5b)).Rows[0][KBH.Z(0x1e6e)].ToString();
            // 0x41 is 65. LX.B stays 0.0 unless AMX does not hold for XX.A and at least one of the
            // three conditions holds: MMX() is 65 or more, A.GP is true, or infoText matches.
            if (!AMX(XX.A) && ((MMX() >= 0x41) || (this.A.GP || infoText.Equals(KBH.Z(0x3f1)))))
            {
                LX.B = ((((SOX(KBH.Z(0x1047), KBH.Z(0xc25)) + SOX(KBH.Z(0x1047), KBH.Z(0xc32))) + SOX(KBH.Z(0x1e7f), KBH.Z(0x129e))) + SOX(KBH.Z(0x1e5b), KBH.Z(0xe8e))) + SOX(KBH.Z(0x1e5b), KBH.Z(0x1056)));
            }
            // LX.D is 1 only when MMX() is at least 65 and LMX holds for XX.Q. Every other
            // combination gives 0.
            if (MMX() >= 0x41)
            {
                if (LMX(XX.Q))
                {
                    LX.D = 1;
                }
                else
                {
                    LX.D = 0;
                }
            }
            else
            {
                LX.D = 0;
            }
            LX.XM = 0;
            // The first branch uses the same VP pair as bCEA. The date branch is tried only when
            // that pair does not apply.
            if (this.A.VP(KBH.Z(0x1bd3), KBH.Z(0x1d99)) && !this.A.VP(KBH.Z(0x1bd3), KBH.Z(0x1d18)))
            {
                LX.XM = 1;
            }
            else if (this.A.VP(KBH.Z(0x1bd3), KBH.Z(0x1f2)))
            {
                // The text is read as an eight-character year-month-day value. The two parses
                // whose results are discarded throw FormatException on non-digit month or day
                // text, and nothing in WD catches that. Only the four-digit year is compared with
                // VMH.P.
                string dateText = this.A.YO(KBH.Z(0x39f), (KBH.Z(0x1e8c)).ToString()).ToString();
                if (dateText.Length == 8)
                {
                    Convert.ToInt32(dateText.Substring(4, 2));
                    Convert.ToInt32(dateText.Substring(6, 2));
                    if (Convert.ToInt32(dateText.Substring(0, 4)) == VMH.P)
                    {
                        LX.XM = 1;
                    }
                }
            }
            // When LMX(N.C) holds, twelve NM calls store zero. They pass an int 0 for the fields
            // on table 0x12f1 and a double 0.0 for those on 0x1bd3.
            if (LMX(N.C))
            {
                this.A.NM(KBH.Z(0x12f1), (KBH.Z(0x1e9f)).ToString(), 0);
                this.A.NM(KBH.Z(0x1bd3), (KBH.Z(0x1eb0)).ToString(), 0.0);
                this.A.NM(KBH.Z(0x12f1), (KBH.Z(0x1ebb)).ToString(), 0);
                this.A.NM(KBH.Z(0x12f1), (KBH.Z(0x1ecc)).ToString(), 0);
                this.A.NM(KBH.Z(0x1bd3), (KBH.Z(0x1edd)).ToString(), 0.0);
                this.A.NM(KBH.Z(0x1bd3), (KBH.Z(0x1ee8)).ToString(), 0.0);
                this.A.NM(KBH.Z(0x12f1), (KBH.Z(0x1ef3)).ToString(), 0);
                this.A.NM(KBH.Z(0x12f1), (KBH.Z(0x1efe)).ToString(), 0);
                this.A.NM(KBH.Z(0x12f1), (KBH.Z(0x1f09)).ToString(), 0);
                this.A.NM(KBH.Z(0x12f1), (KBH.Z(0x1f1a)).ToString(), 0);
                this.A.NM(KBH.Z(0x12f1), (KBH.Z(0x1f2b)).ToString(), 0);
                this.A.NM(KBH.Z(0x12f1), (KBH.Z(0x1f3c)).ToString(), 0);
            }
            LX.CX = 0.0;
            // When the branch is taken, LX.CX takes C.PP and LX.NX is zeroed. Otherwise LX.CX
            // stays at the 0.0 set just above.
            if (haveSched28 || IMX(SOX(KBH.Z(0x4c7), KBH.Z(0x1277))))
            {
                LX.CX = C.PP;
                LX.NX = 0.0;
            }
            // C.MP goes to LX.TX by default. When haveSched28 holds and IMX holds for C.MP, the
            // amount is moved to LX.KP instead and LX.TX is zeroed, so the two never both carry it
            // from this block.
            LX.TX = C.MP;
            LX.KP = 0.0;
            if (haveSched28 && IMX(C.MP))
            {
                LX.KP = C.MP;
                LX.TX = 0.0;
            }
            if (IMX(N.O) && LMX(N.M))
            {
                LX.T = 1;
            }
            else
            {
                LX.T = 0;
            }
            LX.C = 0;
            if (KE.Equals((KBH.Z(0x2b4)).ToString()))
            {
                if (IMX(BX.MP) && LMX(BX.OP))
                {
                    LX.C = 1;
                }
                if (this.A.JP)
                {
                    // All nine PS2 amounts are zeroed together, and only when A.JP is set, EOX
                    // passes on SX, and LMX holds for both ps2Row.W and C.OZ.
                    VCO ps2Row = (this.A.XM.PS2.Rows[V] as VCO);
                    if (EOX((DataRow) SX, (KBH.Z(0x1f4d)).ToString()) && (LMX(ps2Row.W) && LMX(C.OZ)))
                    {
                        ps2Row.W = ps2Row.Q = ps2Row.R = ps2Row.S = ps2Row.U = ps2Row.O = ps2Row.B = ps2Row.M = ps2Row.Z = 0.0;
                    }
                }
            }
            if (KE.Equals((KBH.Z(0x14ac)).ToString()))
            {
                // LX.VX records which of two values the field holds: 1 for the first, 2 for the
                // second and 0 for anything else. LX.JX is filled only in case 1.
                if (QMX((DataRow) BX, (KBH.Z(0x1f5c)).ToString()).Equals((KBH.Z(0x1f67)).ToString()))
                {
                    LX.VX = 1;
                    LX.JX = QMX((DataRow) BX, (KBH.Z(0x1f72)).ToString());
                    // Each pass prepends KBH.Z(0xd0) until the length reaches at least 9. With a
                    // one-character pad, a five-character value gets four pads. The KBH.Z(0x1b97)
                    // prefix is added after padding, so it does not count toward the 9.
                    while (LX.JX.Length < 9)
                    {
                        LX.JX = (KBH.Z(0xd0)).ToString() + LX.JX;
                    }
                    LX.JX = (KBH.Z(0x1b97)).ToString() + LX.JX;
                }
                else if (QMX((DataRow) BX, (KBH.Z(0x1f5c)).ToString()).Equals((KBH.Z(0x1f7d)).ToString()))
                {
                    LX.VX = 2;
                    LX.JX = string.Empty;
                }
                else
                {
                    LX.VX = 0;
                    LX.JX = string.Empty;
                }
                if (LMX(E.JX))
                {
                    E.NX = 0.0;
                }
            }
            LX.PX = 0;
            if (KE.Equals((KBH.Z(0x3dd)).ToString()))
            {
                if (VOX)
                {
                    if (IMX(BX.QX) && LMX(BX.AX))
                    {
                        LX.PX = 1;
                    }
                }
            }
            // D.T is capped at D.V, but only when LMX holds for the T691 field. Otherwise a larger
            // D.T is kept.
            if (D.T > D.V)
            {
                if (LMX(FMX((System.Data.DataTable) this.A.XM.T691, (KBH.Z(0x1705)).ToString())))
                {
                    D.T = D.V;
                }
            }
            // LX.RZ ends up 0, 1 or 2. A value of 1 is written only while RZ is still 0, but 2 can
            // replace it at any later row, so one row that sets 2 decides the result even if other
            // rows would give 1.
            LX.VP = SOX(KBH.Z(0x109e), KBH.Z(0x1056)) + N.JX;
            LX.RZ = 0;
            DataTable slipTable = this.A.OM(KBH.Z(0x87));
            if (GMX(XX.MX) && (slipTable != null))
            {
                // The loop count comes from slipTable, but rows are read from T5013. Any exception
                // for a row, such as an index past T5013's end or a failed cast that leaves slip
                // null, is caught and that row is skipped.
                for (int index = 0; index < slipTable.Rows.Count; index++)
                {
                    try
                    {
                        WTO slip = this.A.XM.T5013.Rows[index] as WTO;
                        if ((!slip.IM() && (slip.N.Length != 0)) || (((((((LMX(slip.MX) && LMX(slip.OX)) && LMX(slip.BX)) && LMX(slip.HX)) && LMX(slip.IX)) && LMX(slip.GX)) && LMX(slip.AX)) && LMX(slip.YX)))
                        {
                            if (LX.RZ == 0)
                            {
                                LX.RZ = 1;
                            }
                        }
                        else if (slip.IM() || (slip.N.Length == 0))
                        {
                            if (IMX(slip.MX) || IMX(slip.OX) || IMX(slip.BX) || IMX(slip.HX) || IMX(slip.IX) || IMX(slip.GX) || IMX(slip.AX) || IMX(slip.YX))
                            {
                                LX.RZ = 2;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            if (LMX(LX.AX))
            {
                // LX.AX is set to 1.0 up front when any of the three conditions holds. LX.GZ is
                // raised to 0.01 only when LMX holds for it, so an existing value is kept.
                if ((LMX(LX.LX) && IMX(XX.O)) || IMX(FMX((System.Data.DataTable) this.A.XM.T1212, (KBH.Z(0x1390)).ToString())) || IMX(LX.QP))
                {
                    LX.AX = 1.0;
                    if (LMX(LX.GZ))
                    {
                        LX.GZ = 0.01;
                    }
                }
                DataRowCollection rows = WOX((KBH.Z(0x4c7)).ToString());
                double total = 0.0;
                // The loop stops at the first row with a GMX amount whose 0x1557 value, after HOX,
                // differs from KBH.Z(0x4e8), and sets the same LX.AX/GZ pair. Before that point,
                // matching rows add to total only while LX.LX passes LMX or equals 1.0.
                foreach (DataRow row in rows)
                {
                    double amount = Convert.ToDouble(row[(KBH.Z(0x124e)).ToString()]);
                    bool isOther = !HOX(row[(KBH.Z(0x1557)).ToString()].ToString()).Equals((KBH.Z(0x4e8)).ToString());
                    if (GMX(amount))
                    {
                        if (isOther)
                        {
                            LX.AX = 1.0;
                            if (LMX(LX.GZ))
                            {
                                LX.GZ = 0.01;
                            }
                            break;
                        }
                        if ((LMX(LX.LX) || (LX.LX == 1.0)))
                        {
                            total += amount;
                        }
                    }
                }
                // LX.LX is overwritten only when the summed total passes IMX, so a zero total
                // leaves the earlier LX.LX in place.
                if (IMX(total))
                {
                    LX.LX = total;
                }
            }
            // A value of exactly 1.0 in LX.LX is excluded, and only an amount that also passes IMX
            // raises LX.IZ to 0.01. LX.CX is raised alongside it only if LMX holds for it.
            if ((IMX(LX.LX) && (LX.LX != 1.0)) && LMX(LX.IZ))
            {
                LX.IZ = 0.01;
                if (LMX(LX.CX))
                {
                    LX.CX = 0.01;
                }
            }
            if (IMX(LX.AX) && LMX(LX.GZ))
            {
                LX.GZ = 0.01;
            }
        }

        /// <summary>
        /// Returns false here. Derived forms override it, and PBX and ZBX read it.
        /// </summary>
        public virtual bool GD
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Forwards to the virtual GD, so it reflects a derived override.
        /// </summary>
        public bool PBX
        {
            get
            {
                return this.GD;
            }
        }

        /// <summary>
        /// Base version rejects every index. ZBX calls it once per slip row, so an override decides
        /// which slips count.
        /// </summary>
        protected virtual bool AD( int K)
        {
            return false;
        }

        /// <summary>
        /// Each matched item adds exactly one, whatever its contents. The sources are slips
        /// accepted by AD, forms from A.FB with GD set across fixed ranges (24, 6, 1, ROH.TC and 3
        /// slots, with null slots skipped), the first three TL2 rows with any of three amounts, and
        /// T2091 rows that pass their test.
        /// </summary>
        private int ZBX
        {
            get
            {
                int count = 0;
                DataTable slipTable = this.A.OM((KBH.Z(0x87)).ToString());
                for (int index = 0; index < slipTable.Rows.Count; index++)
                {
                    if (this.AD(index))
                    {
                        count++;
                    }
                }
                for (int index = 0; index < 0x18; index++)
                {
                    BXM form = this.A.FB((KBH.Z(0x92)).ToString(), index);
                    if ((form != null) && form.GD)
                    {
                        count++;
                    }
                }
                for (int index = 0; index < 6; index++)
                {
                    BXM form = this.A.FB(KBH.Z(0xa1), index);
                    if ((form != null) && form.GD)
                    {
                        count++;
                    }
                }
                BXM singleForm = this.A.FB(KBH.Z(0x78), 0);
                if ((singleForm != null) && singleForm.GD)
                {
                    count++;
                }
                for (int index = 0; index < ROH.TC; index++)
                {
                    BXM form = this.A.FB(KBH.Z(0xb0), index);
                    if ((form != null) && form.GD)
                    {
                        count++;
                    }
                }
                for (int index = 0; index < 3; index++)
                {
                    BXM form = this.A.FB(KBH.Z(0xbd), index);
                    if ((form != null) && form.GD)
                    {
                        count++;
                    }
                }
                // At most three TL2 rows are examined, and fewer when the table holds fewer.
                for (int index = 0; (index < 3) && (index < this.A.XM.TL2.Rows.Count); index++)
                {
                    KKB tl2Row = this.A.XM.TL2.Rows[index] as KKB;
                    if (IMX(tl2Row.ZM) || IMX(tl2Row.OM) || IMX(tl2Row.FM))
                    {
                        count++;
                    }
                }
                for (int index = 0; index < this.A.XM.T2091.Rows.Count; index++)
                {
                    TEO t2091Row = this.A.XM.T2091.Rows[index] as TEO;
                    // A T2091 row counts when IMX holds for W, when N is non-zero, or when VZ() is
                    // false and Q is exactly four characters long.
                    if ((t2091Row != null) && (IMX(t2091Row.W) || (t2091Row.N != 0) || (!t2091Row.VZ() && (t2091Row.Q.Length == 4))))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Returns true only when the DateTime constructor accepts the three parts. Month 2 with
        /// day 30 fails in any year, and day 29 of month 2 passes only in leap years.
        /// </summary>
        public bool MBX(int K, int P, int Z)
        {
            try
            {
                new DateTime(K, P, Z);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A string shorter than 8 characters, a null, or non-digit text makes the parse throw and
        /// the method return false. Characters after the eighth are ignored.
        /// </summary>
        public bool MBX(string K)
        {
            try
            {
                int year = Convert.ToInt32(K.Substring(0, 4));
                int month = Convert.ToInt32(K.Substring(4, 2));
                int day = Convert.ToInt32(K.Substring(6, 2));
                new DateTime(year, month, day);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Appends one message to K for each check that fails, passing O through to each GSB.R
        /// call, and returns nothing. Several messages can be added in one call.
        /// </summary>
        protected void OBX(StringCollection K, string P, string Z, bool M, string O)
        {
            bool hasLengthError = false;
            if (P.Length != 8)
            {
                K.Add(GSB.R(WSB.FiscalYearStartError, O));
                hasLengthError = true;
            }
            if (Z.Length != 8)
            {
                K.Add(GSB.R(WSB.MissFiscalYearEnd, O));
                hasLengthError = true;
            }
            // The parse block swallows errors, so unparsed parts stay at -1. The DateTime
            // constructor then rejects them, giving the start or end day message, and a year of -1
            // also fails the year-range checks below.
            if (!hasLengthError)
            {
                int startYear = -1;
                int startMonth = -1;
                int startDay = -1;
                int endYear = -1;
                int endMonth = -1;
                int endDay = -1;
                try
                {
                    startYear = Convert.ToInt32(P.Substring(0, 4));
                    startMonth = Convert.ToInt32(P.Substring(4, 2));
                    startDay = Convert.ToInt32(P.Substring(6, 2));
                    endYear = Convert.ToInt32(Z.Substring(0, 4));
                    endMonth = Convert.ToInt32(Z.Substring(4, 2));
                    endDay = Convert.ToInt32(Z.Substring(6, 2));
                }
                catch (Exception)
                {
                }
                bool datesValid = true;
                // When a date cannot be built it stays at DateTime.Now, so the order and span
                // checks compare near-equal times. Only the order check is skipped, through
                // datesValid.
                DateTime startDate = DateTime.Now;
                DateTime endDate = DateTime.Now;
                try
                {
                    startDate = new DateTime(startYear, startMonth, startDay);
                }
                catch (Exception)
                {
                    K.Add(GSB.R(WSB.FiscalYearStartDayError, O));
                    datesValid = false;
                }
                try
                {
                    endDate = new DateTime(endYear, endMonth, endDay);
                }
                catch (Exception)
                {
                    K.Add(GSB.R(WSB.FiscalYearEndDayError, O));
                    datesValid = false;
                }
                if (datesValid && (DateTime.Compare(endDate, startDate) <= 0))
                {
                    K.Add(GSB.R(WSB.FiscalYearEndStartError, O));
                }
                // The start year must be VMH.P or the year before it, and the end year must be
                // VMH.P or the year after it.
                if ((startYear != VMH.P) && (startYear != (VMH.P - 1)))
                {
                    K.Add(GSB.R(WSB.FromDateYearError, O));
                }
                if ((endYear != VMH.P) && (endYear != (VMH.P + 1)))
                {
                    K.Add(GSB.R(WSB.FiscalYearEndError, O));
                }
                // Flags a span that crosses more than one year boundary, runs backwards, or covers
                // more than 366 days.
                if (((endYear - startYear) > 1) || ((endYear - startYear) < 0) || ((endDate - startDate).TotalDays > 366.0))
                {
                    K.Add(GSB.R(WSB.FiscalYearMoreThanOneYear, O));
                }
            }
        }

        /// <summary>
        /// Each get returns a new empty collection, so callers of the base version never share one
        /// instance.
        /// </summary>
        protected virtual StringCollection YD
        {
            get
            {
                return new StringCollection();
            }
        }

        protected virtual StringCollection VD
        {
            get
            {
                return new StringCollection();
            }
        }

        /// <summary>
        /// True unless some UserIncome field, named by the KBH.Z(0x1f86) prefix plus one of these
        /// 24 numbers, passes IMX after truncation. A value of 0.9 truncates to 0 and does not
        /// block. Exceptions for a single field are ignored, and checking moves on to the next
        /// number.
        /// </summary>
        protected bool BBX
        {
            get
            {
                int[] lineNumbers = new int[] { 
                0x65, 0x66, 0x68, 0x71, 0x72, 0x73, 0x74, 0x75, 0x77, 120, 
                0x79, 0x7a, 0x7d, 0x7e, 0x7f, 0x80, 0x81, 130, 0x87, 0x89, 
                0x8b, 0x8d, 0x8f, 0x93
             };
                for (int index = 0; index < lineNumbers.GetLength(0); index++)
                {
                    try
                    {
                        if (IMX((int) FMX((System.Data.DataTable) this.A.XM.UserIncome, (KBH.Z(0x1f86)).ToString() + Convert.ToString(lineNumbers[index]))))
                        {
                            return false;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                return true;
            }
        }
    }
}
