/*
 * Computes the derived lines of several worksheet rows in the A.XM data set. Each method reads row
 * V of its tables and builds each line from earlier lines, caps and fixed percentages. It writes
 * results back to the rows and to shared objects such as N, C, E, D and LX. The largest method
 * totals slip amounts, gets month counts from WQX, and splits a KDO worksheet result into C.MP,
 * N.ZX, E.M and E.T according to an alternate flag and an eligibility test. The shorter methods
 * each fill one row. They read values other code keeps, such as N.PP, N.PX, D.T and the XX totals,
 * so those must be current before the calls.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Windows.Forms;
using ZenleRex.TaxEngine2019;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
    public abstract partial class HXM : YZH
    {
        /// <summary>
        /// Fills the KDO worksheet row V and sets the shared outputs N.ZX, N.MX, C.MP, C.PP, E.M,
        /// E.T and the LX fields. When alternate is false, the split is based on netIncome and
        /// form.E. When it is true, it is based on worksheet.DM from FMX lookups. Both paths share
        /// the month counts, caps and eligibility computed first.
        /// </summary>
        private void NQX(bool alternate)
        {
            KDO worksheet = (this.A.XM.RC381.Rows[V] as KDO);
            AJO form = (this.A.XM.FS8.Rows[V] as AJO);

            // Returning here happens before the outputs below are reset, so they keep whatever
            // values they held before.
            if (IP)
            {
                return;
            }

            // Six XX totals are summed, and the KBH.Z(1228) amount from T4 is taken off below, so
            // netIncome can go negative.
            double netIncome = XX.MX + XX.GX + XX.JX + XX.CX + XX.EX + XX.PP;
            double exempt = SOX(this.A.XM.T4, KBH.Z(1228));

            netIncome -= exempt;

            bool eligible = OOX;
            if (eligible)
            {
                // On the normal path, eligibility is lost only when netIncome passes LMX or is
                // negative, LX.MP is not 5, and form.E also passes LMX.
                if (!alternate)
                {
                    if (LMX(netIncome) || (netIncome < 0))
                    {
                        if (LX.MP != 5)
                        {
                            if (LMX(form.E))
                            {
                                eligible = false;
                            }
                        }
                    }
                }
                else
                {
                    // worksheet.M here still holds the value stored by the previous run, because M
                    // is reset to 12 only further down.
                    worksheet.NM = LOX(FMX(KBH.Z(14525), KBH.Z(14488)) - exempt, (worksheet.M / 12.0));
                    worksheet.CM = FMX(KBH.Z(14534), KBH.Z(7790));
                    worksheet.DM = (worksheet.NM + worksheet.CM);
                    // A negative combined amount both clears eligibility and is floored at 0. For
                    // example, NM = -300 and CM = 100 give DM = -200, which becomes 0.
                    if (worksheet.DM < 0)
                    {
                        eligible = false;
                        worksheet.DM = 0;
                    }
                }
            }

            // These outputs are zeroed first, so any path that skips the split blocks below leaves
            // them at 0, apart from E.T, which is set later.
            N.ZX = 0;
            C.MP = 0;
            E.M = 0;
            E.T = 0;

            // The user-info setting is written only when it disagrees with eligibility: KBH.Z(775)
            // is stored when eligible and not yet set, and KBH.Z(14543) when not eligible and set.
            // In all other cases no write occurs.
            if (this.A.JP)
            {
                bool flagSet = VUX.GO(VUX.XM.UserInfo, KBH.Z(738)).Equals(KBH.Z(775));
                if (eligible && !flagSet)
                {
                    VUX.NM(VUX.XM.UserInfo, KBH.Z(738), KBH.Z(775));
                }
                else if (!eligible & flagSet)
                {
                    VUX.NM(VUX.XM.UserInfo, KBH.Z(738), KBH.Z(14543));
                }
            }

            // This widening happens after the user-info sync, so the stored setting reflects
            // eligibility before IMX(XX.MX) is taken into account.
            eligible |= IMX(XX.MX);
            double otherTotal = 0;
            double matchedTotal = 0;
            double amount = 0;
            double extraTotal = 0;
            LX.XP = 0;
            DataRowCollection rows = WOX(KBH.Z(1223));

            for (int index = 0; index < rows.Count; ++index)
            {
                DataRow row = null;
                // A row that cannot be fetched is skipped, so it adds nothing to any total.
                try
                {
                    row = rows[index];
                }
                catch (Exception)
                {
                    continue;
                }
                UTO slip = (row as UTO);
                amount = 0;
                // Rows whose HOX-mapped column equals KBH.Z(1256) are totalled in matchedTotal,
                // and all others in otherTotal.
                bool matches = HOX(row[KBH.Z(5463)].ToString()).Equals(KBH.Z(1256));
                if (matches)
                {
                    // The RL1 row is looked up by the same index as the slip row. A missing RL1
                    // row or a failed cast leaves amount at 0, so the slip's own V is used next.
                    if (index < this.A.XM.RL1.Rows.Count)
                    {
                        try
                        {
                            amount = (this.A.XM.RL1.Rows[index] as ODO).V;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                if (LMX(amount))
                {
                    amount = slip.V;
                }
                // As a last fallback, when EOX is false and the age from MMX is between 18 and 70
                // inclusive, the two row columns are added and capped at BZ.
                if (LMX(amount))
                {
                    if (!EOX(row, KBH.Z(6359)))
                    {
                        if ((MMX() >= 18) && (MMX() <= 70))
                        {
                            amount = Convert.ToDouble(row[KBH.Z(4686)]);
                            amount += Convert.ToDouble(row[KBH.Z(1228)]);
                            if (amount > BZ)
                            {
                                amount = BZ;
                            }
                        }
                    }
                }
                // extraTotal adds S when AP() is false and KP when VO() is false. Each test is
                // separate, so a slip can contribute both, one or neither.
                if (null != slip)
                {
                    if (!slip.AP())
                    {
                        extraTotal += slip.S;
                    }
                }
                if (null != slip)
                {
                    if (!slip.VO())
                    {
                        extraTotal += slip.KP;
                    }
                }
                // A row for which EOX is true contributes 0, even if an amount was found above.
                if (EOX(row, KBH.Z(6359)))
                {
                    amount = 0;
                }
                if (matches)
                {
                    matchedTotal += amount;
                }
                else
                {
                    otherTotal += amount;
                }
            }

            int age = MMX();
            bool flag = URX;
            bool adjusted = false;
            double exemption = JZ;
            int months = 12;
            bool partialYear = false;
            int altMonths = -1;
            // Because these are out parameters, WQX must assign all of them, so the initial values
            // above are replaced.
            int monthCount = WQX(false, alternate,
                out adjusted, out exemption,
                out months, out partialYear, out altMonths
                );

            // Both month counts default to 12 and change only when WQX returns a non-zero count or
            // sets adjusted.
            worksheet.Z = 12;
            worksheet.M = 12;

            if (monthCount != 0 || adjusted)
            {
                // altMonths is used only when it is not -1, otherTotal passes IMX and the taxpayer
                // is eligible. Otherwise the count WQX returned is used.
                if (IMX(otherTotal) && eligible && altMonths != -1)
                {
                    worksheet.Z = altMonths;
                }
                else
                {
                    worksheet.Z = monthCount;
                }
                worksheet.M = months;
            }

            // The month counts are divided by 12.0, so a partial year scales BZ by a fraction. For
            // example, Z = 7 passes about 0.583.
            worksheet.O = LOX(BZ, (worksheet.Z / 12.0));
            worksheet.B = LOX(BZ, (worksheet.M / 12.0));

            double firstShare = 0;
            double secondShare = 0;
            YQX(age, worksheet.Z, worksheet.M, out firstShare, out secondShare);
            worksheet.U = firstShare;
            worksheet.S = secondShare;

            if (matchedTotal > BZ)
            {
                matchedTotal = BZ;
            }
            if (otherTotal > BZ)
            {
                otherTotal = BZ;
            }

            // L is the share of U in the total U + S. For example, U = 600 and S = 400 give W =
            // 1000 and Q/W = 0.6, which is handed to JQX. A near-zero total gives 0 instead of
            // dividing.
            worksheet.R = (worksheet.U + worksheet.S);
            worksheet.Q = worksheet.U;
            worksheet.W = worksheet.R;
            if (worksheet.W > 0.0001)
            {
                worksheet.L = JQX(worksheet.Q / worksheet.W);
            }
            else
            {
                worksheet.L = 0;
            }
            worksheet.A = worksheet.O;
            worksheet.V = LOX(worksheet.A, worksheet.L);
            // N is U capped at V, the scaled BZ limit.
            worksheet.N = worksheet.U;
            if (worksheet.N > worksheet.V)
            {
                worksheet.N = worksheet.V;
            }

            worksheet.D = LOX(JZ, (worksheet.Z / 12.0));
            worksheet.E = LOX(worksheet.D, worksheet.L);
            worksheet.T = GOX(worksheet.N, worksheet.E);
            worksheet.KX = this.A.KB(this.A.XM.T4, KBH.Z(3726));
            worksheet.XX = LOX(worksheet.KX, SZ);
            worksheet.PX = GOX(worksheet.KX, worksheet.XX);
            // ZX and MX are each capped (at RZ and QZ), then added into OX. The same pattern is
            // used for AX and YX below.
            worksheet.ZX = LOX(worksheet.T, UZ);
            if (worksheet.ZX > RZ)
            {
                worksheet.ZX = RZ;
            }
            worksheet.MX = LOX(worksheet.T, FZ);
            if (worksheet.MX > QZ)
            {
                worksheet.MX = QZ;
            }
            worksheet.OX = worksheet.ZX + worksheet.MX;
            worksheet.BX = worksheet.B;
            worksheet.HX = worksheet.V;
            worksheet.UX = GOX(worksheet.BX, worksheet.HX);
            worksheet.SX = worksheet.S;
            // SX is S capped at UX, the GOX of B and V.
            if (worksheet.SX > worksheet.UX)
            {
                worksheet.SX = worksheet.UX;
            }
            worksheet.RX = LOX(JZ, (worksheet.M / 12.0));
            worksheet.FX = worksheet.E;
            worksheet.QX = GOX(worksheet.RX, worksheet.FX);
            worksheet.WX = GOX(worksheet.SX, worksheet.QX);
            worksheet.IX = this.A.KB(this.A.XM.T4, KBH.Z(4727));
            worksheet.GX = LOX(worksheet.IX, WZ);
            worksheet.LX = GOX(worksheet.IX, worksheet.GX);
            worksheet.AX = LOX(worksheet.WX, IZ);
            if (worksheet.AX > GZ)
            {
                worksheet.AX = GZ;
            }
            worksheet.YX = LOX(worksheet.WX, FZ);
            if (worksheet.YX > QZ)
            {
                worksheet.YX = QZ;
            }
            worksheet.VX = (worksheet.AX + worksheet.YX);
            worksheet.JX = worksheet.XX;
            worksheet.NX = worksheet.GX;
            worksheet.CX = (worksheet.JX + worksheet.NX);
            worksheet.DX = worksheet.PX;
            worksheet.EX = worksheet.LX;
            worksheet.TX = (worksheet.DX + worksheet.EX);
            worksheet.KP = (worksheet.CX + worksheet.TX);
            worksheet.XP = worksheet.ZX;
            worksheet.PP = worksheet.AX;
            worksheet.ZP = (worksheet.XP + worksheet.PP);
            worksheet.MP = worksheet.MX;
            worksheet.OP = worksheet.YX;
            worksheet.BP = (worksheet.MP + worksheet.OP);
            worksheet.HP = (worksheet.ZP + worksheet.BP);
            worksheet.UP = GOX(worksheet.KP, worksheet.HP);
            // The cap of C.PP at ZP applies here only when the taxpayer is not eligible or
            // netIncome is negative. Eligible cases with non-negative income keep the uncapped CX.
            C.PP = worksheet.CX;
            if (C.PP > worksheet.ZP)
            {
                if ((!eligible) || (netIncome < 0))
                {
                    C.PP = worksheet.ZP;
                }
            }
            N.MX = worksheet.TX;
            if (N.MX > worksheet.BP)
            {
                N.MX = worksheet.BP;
            }

            // E.T takes UP only when A.GP is false and the taxpayer is not eligible. Values below
            // 0.02 are treated as zero, so 0.015 gives 0.
            if (!this.A.GP && !eligible)
            {
                E.T = worksheet.UP;
            }
            else
            {
                E.T = 0;
            }
            if (E.T < 0.0200)
            {
                E.T = 0;
            }

            // On the alternate path, E.T is also stored through IOX under the two KBH.Z keys.
            if (alternate)
            {
                IOX(KBH.Z(14501), KBH.Z(14510), E.T);
            }

            if (!alternate)
            {
                LX.XP = 0;
                // LX.XP receives netIncome only when the exempt amount passes IMX and netIncome
                // exceeds 1. Otherwise it stays 0.
                if (IMX(exempt) && netIncome > 1)
                {
                    LX.XP = netIncome;
                }
                TVO credits = (this.A.XM.CPT20.Rows[V] as TVO);
                form.E = credits.N;
                worksheet.FP = LOX(netIncome, (worksheet.Z / 12.0));
                // GP comes from GFX only when LX.MP is 5. Otherwise GP is 0 and IFX is called.
                if (LX.MP == 5)
                {
                    worksheet.GP = GFX(extraTotal, worksheet.Z, flag);
                }
                else
                {
                    worksheet.GP = 0;
                    IFX();
                }

                LX.PP = form.E;
                LX.ZP = worksheet.GP;
                // AP adds the scaled income, the credit amount and GP, floored at 0. When AP then
                // passes LMX, the split below is skipped and the zeroed outputs stand.
                worksheet.AP = (worksheet.FP + form.E + worksheet.GP);
                if (worksheet.AP < 0)
                {
                    worksheet.AP = 0;
                }

                if (!LMX(worksheet.AP))
                {
                    worksheet.VP = worksheet.KX;
                    // When UP is not positive, the three intermediate lines are zeroed, so KZ is 0
                    // and XZ is computed from VP alone.
                    if (worksheet.UP > 0)
                    {
                        worksheet.NP = worksheet.VP;
                        worksheet.EP = worksheet.OX;
                        worksheet.KZ = GOX(worksheet.NP, worksheet.EP);
                    }
                    else
                    {
                        double zero = 0;
                        worksheet.EP = worksheet.KZ = worksheet.NP = zero;
                    }
                    worksheet.XZ = GOX(worksheet.VP, worksheet.KZ);
                    worksheet.PZ = LOX(worksheet.XZ, LZ);
                    worksheet.MZ = worksheet.IX;
                    if (worksheet.UP > 0)
                    {
                        worksheet.OZ = worksheet.MZ;
                        worksheet.BZ = worksheet.VX;
                        worksheet.HZ = GOX(worksheet.OZ, worksheet.BZ);
                    }
                    else
                    {
                        double zero = 0;
                        worksheet.BZ = worksheet.HZ = worksheet.OZ = zero;
                    }
                    worksheet.UZ = GOX(worksheet.MZ, worksheet.HZ);
                    worksheet.SZ = LOX(worksheet.UZ, AZ);
                    worksheet.RZ = (worksheet.PZ + worksheet.SZ);
                    worksheet.FZ = worksheet.O;
                    worksheet.QZ = worksheet.D;
                    worksheet.WZ = GOX(worksheet.FZ, worksheet.QZ);
                    worksheet.IZ = worksheet.RZ;
                    worksheet.GZ = GOX(worksheet.WZ, worksheet.IZ);
                    worksheet.LZ = worksheet.AP;
                    if (worksheet.LZ > worksheet.GZ)
                    {
                        worksheet.LZ = worksheet.GZ;
                    }
                    worksheet.YZ = GOX(worksheet.D, worksheet.R);
                    worksheet.VZ = worksheet.AP;
                    worksheet.JZ = worksheet.WZ;
                    worksheet.NZ = GOX(worksheet.VZ, worksheet.JZ);
                    worksheet.CZ = GOX(worksheet.YZ, worksheet.NZ);
                    worksheet.DZ = GOX(worksheet.LZ, worksheet.CZ);
                    worksheet.EZ = LOX(worksheet.DZ, YZ);
                    worksheet.TZ = LOX(worksheet.UP, 2);
                    // A negative difference is moved into UM and KM is set to 0, so at most one of
                    // them is positive. For example, EZ = 100 and TZ = 150 give KM = 0 and UM =
                    // 50.
                    worksheet.KM = (worksheet.EZ - worksheet.TZ);
                    worksheet.UM = 0;
                    if (worksheet.KM < 0)
                    {
                        worksheet.UM = -worksheet.KM;
                        worksheet.KM = 0;
                    }

                    worksheet.XM = worksheet.CX;
                    worksheet.PM = worksheet.ZP;
                    worksheet.ZM = GOX(worksheet.XM, worksheet.PM);
                    // On this path C.PP is capped at PM regardless of eligibility, replacing the
                    // conditional cap applied earlier.
                    C.PP = worksheet.XM;
                    if (C.PP > worksheet.PM)
                    {
                        C.PP = worksheet.PM;
                    }
                    worksheet.OM = worksheet.TX;
                    worksheet.BM = worksheet.BP;
                    worksheet.HM = GOX(worksheet.OM, worksheet.BM);
                    N.MX = worksheet.OM;
                    if (N.MX > worksheet.BM)
                    {
                        N.MX = worksheet.BM;
                    }

                    // When both KM and UM pass LMX, the plain GOX results are used. Otherwise the
                    // UM branch reduces C.MP and N.ZX by parts of half of UM and sets E.T, while
                    // the KM branch adds parts to them and sets E.M.
                    if (LMX(worksheet.KM) && LMX(worksheet.UM))
                    {
                        C.MP = worksheet.ZM;
                        N.ZX = worksheet.HM;
                    }
                    else
                    {
                        if (worksheet.UM > 0)
                        {
                            worksheet.SM = LOX(worksheet.UM, 0.5000);
                            E.T = worksheet.SM;
                            worksheet.RM = LOX(worksheet.SM, SZ);
                            worksheet.FM = GOX(worksheet.SM, worksheet.RM);
                            worksheet.QM = GOX(worksheet.ZM, worksheet.RM);
                            C.MP = worksheet.QM;
                            worksheet.WM = GOX(worksheet.HM, worksheet.FM);
                            N.ZX = worksheet.WM;
                        }
                        else
                        {
                            worksheet.IM = worksheet.KM;
                            E.M = worksheet.IM;
                            worksheet.GM = LOX(worksheet.IM, SZ);
                            worksheet.LM = GOX(worksheet.IM, worksheet.GM);
                            worksheet.AM = LOX(worksheet.GM, 0.5000);
                            worksheet.YM = (worksheet.LM + worksheet.AM);
                            worksheet.VM = (worksheet.ZM + worksheet.AM);
                            C.MP = worksheet.VM;
                            worksheet.JM = (worksheet.HM + worksheet.YM);
                            N.ZX = worksheet.JM;
                        }
                    }
                    // The return is the last step of this branch, so nothing runs after the
                    // outputs are set.
                    return;
                }
            }
            else
            {
                // The alternate split mirrors the normal one, but it starts from DM, uses the
                // full-year B and RX figures, and uses WZ and VZ in place of SZ and YZ. It is
                // skipped when DM passes LMX.
                if (!LMX(worksheet.DM))
                {
                    form.Z = worksheet.NM;
                    form.M = worksheet.CM;
                    LX.XP = form.Z;
                    LX.PP = worksheet.CM;
                    worksheet.EM = worksheet.KX;
                    if (worksheet.UP > 0)
                    {
                        worksheet.TM = worksheet.EM;
                        worksheet.KO = worksheet.OX;
                        worksheet.XO = GOX(worksheet.TM, worksheet.KO);
                    }
                    else
                    {
                        double zero = 0;
                        worksheet.KO = worksheet.XO = worksheet.TM = zero;
                    }
                    worksheet.PO = GOX(worksheet.EM, worksheet.XO);
                    worksheet.ZO = LOX(worksheet.PO, LZ);
                    worksheet.MO = worksheet.IX;
                    if (worksheet.UP > 0)
                    {
                        worksheet.OO = worksheet.MO;
                        worksheet.BO = worksheet.VX;
                        worksheet.HO = GOX(worksheet.OO, worksheet.BO);
                    }
                    else
                    {
                        double zero = 0;
                        worksheet.BO = worksheet.HO = worksheet.OO = zero;
                    }
                    worksheet.UO = GOX(worksheet.MO, worksheet.HO);
                    worksheet.SO = LOX(worksheet.UO, AZ);
                    worksheet.RO = (worksheet.ZO + worksheet.SO);
                    worksheet.FO = worksheet.B;
                    worksheet.QO = worksheet.RX;
                    worksheet.WO = GOX(worksheet.FO, worksheet.QO);
                    worksheet.IO = worksheet.RO;
                    worksheet.GO = GOX(worksheet.WO, worksheet.IO);
                    worksheet.AO = worksheet.DM;
                    if (worksheet.AO > worksheet.GO)
                    {
                        worksheet.AO = worksheet.GO;
                    }
                    worksheet.YO = worksheet.AO;
                    worksheet.VO = GOX(worksheet.RX, worksheet.R);
                    worksheet.JO = worksheet.DM;
                    worksheet.NO = worksheet.WO;
                    worksheet.CO = GOX(worksheet.JO, worksheet.NO);
                    worksheet.DO = GOX(worksheet.VO, worksheet.CO);
                    worksheet.EO = GOX(worksheet.YO, worksheet.DO);
                    worksheet.TO = LOX(worksheet.EO, VZ);
                    worksheet.KB = LOX(worksheet.UP, 2);
                    worksheet.XB = (worksheet.TO - worksheet.KB);

                    // As on the normal path, a negative XB is moved into SB and XB is set to 0.
                    worksheet.SB = 0;
                    if (worksheet.XB < 0)
                    {
                        worksheet.SB = -worksheet.XB;
                        worksheet.XB = 0;
                    }
                    worksheet.PB = worksheet.CX;
                    worksheet.ZB = worksheet.ZP;
                    worksheet.OB = GOX(worksheet.PB, worksheet.ZB);

                    C.PP = worksheet.PB;
                    if (C.PP > worksheet.ZB)
                    {
                        C.PP = worksheet.ZB;
                    }
                    worksheet.BB = worksheet.TX;
                    worksheet.HB = worksheet.BP;
                    worksheet.UB = GOX(worksheet.BB, worksheet.HB);
                    N.MX = worksheet.BB;
                    if (N.MX > worksheet.HB)
                    {
                        N.MX = worksheet.HB;
                    }

                    if (LMX(worksheet.SB) && LMX(worksheet.XB))
                    {
                        C.MP = worksheet.OB;
                        N.ZX = worksheet.UB;
                    }
                    else
                    {
                        // When SB is positive, half of SB is split by WZ and taken off C.MP and
                        // N.ZX. Otherwise half of the WZ part of XB is added to both.
                        if (worksheet.SB > 0)
                        {
                            worksheet.RB = LOX(worksheet.SB, 0.5000);
                            worksheet.FB = LOX(worksheet.RB, WZ);
                            worksheet.QB = GOX(worksheet.RB, worksheet.FB);
                            worksheet.WB = GOX(worksheet.OB, worksheet.FB);
                            C.MP = worksheet.WB;
                            worksheet.IB = GOX(worksheet.UB, worksheet.QB);
                            N.ZX = worksheet.IB;
                        }
                        else
                        {
                            worksheet.GB = worksheet.XB;
                            worksheet.YB = LOX(worksheet.GB, WZ);
                            worksheet.VB = GOX(worksheet.GB, worksheet.YB);
                            worksheet.JB = LOX(worksheet.YB, 0.5000);
                            worksheet.CB = (worksheet.VB + worksheet.JB);
                            worksheet.DB = (worksheet.OB + worksheet.JB);
                            C.MP = worksheet.DB;
                            worksheet.EB = (worksheet.UB + worksheet.CB);
                            N.ZX = worksheet.EB;
                        }
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Fills the VEO row V of T2038 using fixed percentages and caps, and adds the row total OP
        /// into D.V. It then limits the amounts RP and RZ using D and T691 figures, and sets D.KX
        /// and E.UX.
        /// </summary>
        private void CQX()
        {
            VEO row = (this.A.XM.T2038.Rows[V] as VEO);
            if (null == row)
            {
                return;
            }
            // The percentages are applied directly. For example, L = 1000 gives A = 150, and C =
            // 1000 gives D = 100.
            row.A = row.L * (15.0000 / 100);
            row.N = row.V * (15.0000 / 100);
            row.D = row.C * (10.0000 / 100);
            row.JP = row.NP * (5.0000 / 100);
            row.E = row.A + row.N + row.DP + row.D + row.JP;
            row.KX = row.T * (15.0000 / 100);
            // Each of the four amounts is capped at 20000 before it is counted.
            if (row.SX > 20000)
            {
                row.SX = 20000;
            }
            if (row.RX > 20000)
            {
                row.RX = 20000;
            }
            if (row.FX > 20000)
            {
                row.FX = 20000;
            }
            if (row.QX > 20000)
            {
                row.QX = 20000;
            }
            row.WX = 0;
            // An amount is added to WX only when its KBH.Z column is not null and the matching
            // string field is non-empty. So WX = 45000 when two entries qualify, at 20000 and
            // 25000 capped to 20000, giving 40000, plus a third at 5000.
            if (!row.IsNull(KBH.Z(14969)))
            {
                if (row.XX.Length != 0)
                {
                    row.WX += row.SX;
                }
            }
            if (!row.IsNull(KBH.Z(14976)))
            {
                if (row.PX.Length != 0)
                {
                    row.WX += row.RX;
                }
            }
            if (!row.IsNull(KBH.Z(14983)) && row.ZX.Length != 0)
            {
                row.WX += row.FX;
            }
            if (!row.IsNull(KBH.Z(14990)))
            {
                if (row.MX.Length != 0)
                {
                    row.WX += row.QX;
                }
            }
            row.IX = row.WX * (10.0000 / 100);
            // YX is multiplied by 40000. For example, YX = 2 gives AX = 80000 before LX is added.
            row.AX = row.YX * 40000;
            row.VX = row.LX + row.AX;
            row.JX = row.VX * (25.0000 / 100);

            // TX is DX capped at EX.
            row.TX = row.DX;
            if (row.TX > row.EX)
            {
                row.TX = row.EX;
            }
            row.KP = row.CX + row.TX;
            row.NX = row.KX + row.IX + row.JX;
            row.PP = row.EP * (15.0000 / 100);
            row.MP = row.ZP * (20.0000 / 100);
            row.BP = row.PP + row.MP;
            row.OP = row.KP + row.BP;

            // D.V is added to rather than assigned, so its result depends on what D.V held before
            // this call.
            D.V += row.OP;

            row.IZ = row.E;
            row.GZ = row.NX;
            row.AZ = GOX((row.WZ + row.IZ + row.GZ), row.LZ);

            row.QP = row.VZ = 0;
            row.HP = GOX(D.V, D.T);

            row.UP = GOX(row.HP, D.PX);

            // The limit is the smaller of AZ and UP.
            double limit = row.AZ;
            if (limit > row.UP)
            {
                limit = row.UP;
            }

            // YMX is called with A.GM set to true, and the caller's GM value is restored
            // afterwards. When YMX returns false, RP is set to the limit.
            if (!EOX(row, KBH.Z(14997)))
            {
                bool saved = this.A.GM;
                this.A.GM = true;
                if (!YMX(row.RP, limit))
                {
                    row.RP = limit;
                }
                this.A.GM = saved;
            }

            // An RP above the limit is brought down again unless A.KM is set, in which case the
            // larger value is kept.
            if (row.RP > limit)
            {
                if (!this.A.KM)
                {
                    bool previous = this.A.GM;
                    this.A.GM = true;
                    if (!YMX(row.RP, limit))
                    {
                        row.RP = limit;
                    }
                    this.A.GM = previous;
                }
            }
            row.YZ = row.RP;
            D.KX = row.RP;

            // The form's FD runs before T691 is read, so the lookup below sees whatever FD leaves
            // in T691.
            this.A.FB(KBH.Z(4894), 0).FD();
            limit = FMX(this.A.XM.T691, KBH.Z(5893));
            // When the T691 amount passes IMX, YZ is cleared, and VZ instead takes AZ capped at
            // QP, which is computed from D.A and UP. D.KX follows that value.
            if (IMX(limit))
            {
                row.YZ = 0;
                row.WP = D.A + row.UP;
                row.QP = GOX(row.WP, FMX(this.A.XM.T691, KBH.Z(15012)));

                limit = row.AZ;
                if (limit > row.QP)
                {
                    limit = row.QP;
                }
                row.VZ = limit;
                D.KX = limit;
            }

            row.IP = GOX(row.AZ, row.WZ);
            row.GP = GOX(row.YZ + row.VZ, row.WZ);
            row.LP = GOX(row.IP, row.GP);

            // TP, the sum of three amounts, is capped at LP, the room left after AZ, YZ and VZ are
            // taken into account.
            row.TP = row.AP + row.YP + row.VP;
            if (row.TP > row.LP)
            {
                row.TP = row.LP;
            }

            row.XZ = GOX(row.IZ, row.LZ);
            row.PZ = GOX(row.YZ + row.VZ, row.WZ);
            row.MZ = row.TP;
            row.OZ = (row.PZ + row.MZ);
            row.BZ = row.GZ;
            row.HZ = GOX(row.OZ, row.BZ);
            row.UZ = GOX(row.XZ, row.HZ);
            row.SZ = row.UZ;
            // RZ is limited in the same way as RP, using A.GM and YMX, with UZ as the limit.
            if (!EOX(row, KBH.Z(15019)))
            {
                bool saved = this.A.GM;
                this.A.GM = true;
                if (!YMX(row.RZ, row.UZ))
                {
                    row.RZ = row.UZ;
                }
                this.A.GM = saved;
            }

            if (row.RZ > row.UZ)
            {
                if (!this.A.KM)
                {
                    row.RZ = row.UZ;
                }
            }
            // 40 percent of RZ is applied. For example, RZ = 500 gives QZ = 200, which is also
            // published as E.UX.
            row.QZ = row.RZ * (40.0000 / 100);

            E.UX = row.QZ;
            row.JZ = row.TP + row.QZ;
            // NZ is what remains of AZ after YZ, VZ and JZ, floored at 0.
            row.NZ = row.AZ - row.YZ - row.VZ - row.JZ;
            if (row.NZ < 0)
            {
                row.NZ = 0;
            }
        }

        /// <summary>
        /// Fills the ETO row V of T929 and sets N.D to the allowed amount. N.D is zeroed along with
        /// the row's outputs when there is nothing to compute.
        /// </summary>
        private void DQX()
        {
            ETO row = (this.A.XM.T929.Rows[V] as ETO);
            if (null == row)
            {
                return;
            }

            row.N = (row.U + row.S + row.R + row.Q);
            row.C = (row.W + row.L + row.A + row.V);
            // The test reads D as stored by the previous computation, because D is recomputed only
            // below.
            if (LMX(row.N) && LMX(row.D))
            {
                N.D = 0;
                row.ZX = row.OX = row.XX = row.KX = row.E = row.D = row.BX = 0;
                return;
            }

            row.D = GOX(row.N, row.C);
            row.E = XX.O + XX.R + XX.MX + XX.AX + XX.GX + XX.JX + XX.CX + XX.EX + XX.PP;
            row.T = N.PP;
            row.KX = row.E;
            row.XX = GOX(row.T, row.KX);
            // The per-unit figure is MX times 375, and ZX is the smaller of XX and that figure,
            // capped at 15000. For example, MX = 10 gives PX = 3750, and XX = 5000 gives ZX =
            // 3750.
            row.PX = row.MX * 375;
            row.ZX = row.XX < row.PX ? row.XX : row.PX;
            if (row.ZX > 15000)
            {
                row.ZX = 15000;
            }
            row.OX = row.E + row.ZX;
            // N.D receives D capped at OX, which is the income total E plus ZX.
            row.BX = row.D;
            if (row.BX > row.OX)
            {
                row.BX = row.OX;
            }
            N.D = row.BX;
        }

        /// <summary>
        /// Fills the TTO row V of T936 from UserSchedule3 row V, XX totals, N, T and
        /// T2017/UserT1Line130 lookups. It then calls FD on the form FB returns, if there is one.
        /// </summary>
        private void EQX()
        {
            GKB schedule = (this.A.XM.UserSchedule3.Rows[V] as GKB);
            TTO row = (this.A.XM.T936.Rows[V] as TTO);
            if (null == row)
            {
                return;
            }

            row.HX = schedule.GB;
            row.UX = schedule.KX;
            row.SX = schedule.NX;
            row.RX = schedule.IP;

            row.FX = (row.UX + row.SX + row.RX);
            // QX adds the two T2017 amounts only when schedule.WB passes IMX. Otherwise it is 0.
            if (IMX(schedule.WB))
            {
                row.QX = FMX(this.A.XM.T2017, KBH.Z(15030)) + FMX(this.A.XM.T2017, KBH.Z(15041));
            }
            else
            {
                row.QX = 0;
            }
            // WX is floored at 0 before it is passed to LOX with factor 0.5.
            row.WX = (row.FX + row.QX);
            if (row.WX < 0)
            {
                row.WX = 0;
            }
            row.IX = LOX(row.WX, 0.5000);
            row.GX = GOX(row.HX, row.IX);

            row.AX = HMX(KBH.Z(4275));
            row.YX = HMX(KBH.Z(13246)) + HMX(KBH.Z(15048));
            row.VX = GOX(row.AX, row.YX);
            row.JX = LOX(row.VX, 0.5000);
            row.NX = GOX(row.GX, row.JX);

            row.Z = N.PX;
            // BX and MX are each split by sign: the negative part goes to M and O, and the
            // positive part to L and A below. For example, BX = -300 gives M = 300 and L = 0,
            // while BX = 200 gives M = 0 and L = 200.
            row.M = XX.BX < 0 ? -XX.BX : 0;
            row.O = XX.MX < 0 ? -XX.MX : 0;
            row.B = T.Q;
            row.U = LOX(N.BX, 0.5000);
            row.R = row.NX;
            // R is NX capped at T.E.
            if (row.R > T.E)
            {
                row.R = T.E;
            }
            row.W = row.Z + row.M + row.O + row.B + row.U + row.S + row.R;

            row.Q = XX.KX + XX.ZX;
            row.L = XX.BX > 0 ? XX.BX : 0;
            row.A = XX.MX > 0 ? XX.MX : 0;
            row.E = row.NX;
            row.C = FMX(this.A.XM.UserT1Line130, KBH.Z(4592)) + row.D;
            row.V = FMX(this.A.XM.UserT1Line130, KBH.Z(4603)) + row.N;
            row.T = row.Q + row.L + row.A + row.V + row.C + row.E;
            row.KX = row.W;
            row.PX = row.KX + row.XX;
            row.ZX = row.T;
            row.OX = row.ZX + row.MX;
            row.CX = row.AX;
            row.DX = row.VX;
            // DX is forced to 1 when AMX holds for DX and GMX holds for CX.
            if (AMX(row.DX) && GMX(row.CX))
            {
                row.DX = 1;
            }
            row.BX = GOX(row.PX, row.OX);
            // FB may return null here, so FD is called only when a form was found.
            BXM form = this.A.FB(KBH.Z(15065), 0);
            if (null != form)
            {
                form.FD();
            }
        }

        /// <summary>
        /// Makes TL2 hold a row for each TL2_1 row. It then fills up to three TL2 rows with
        /// seven-column sums from that row and from the TL2_1 row at the same index.
        /// </summary>
        private void TQX()
        {
            if (IP)
            {
                return;
            }

            // For each TL2_1 row beyond TL2's count, a row is appended that copies P and Z, with
            // the listed fields zeroed. Afterwards TL2 has at least as many rows as TL2_1.
            if (this.A.XM.TL2_1.Rows.Count > this.A.XM.TL2.Rows.Count)
            {
                for (int index = this.A.XM.TL2.Rows.Count; index < this.A.XM.TL2_1.Rows.Count; ++index)
                {
                    XKB prior = (this.A.XM.TL2_1.Rows[index] as XKB);
                    KKB added = (this.A.XM.TL2.NewRow() as KKB);
                    added.P = prior.P;
                    added.Z = prior.Z;
                    added.LM = added.AM = added.GM = added.WM = added.IM = added.QM = added.SM = added.RM = added.UM = added.VM = added.YM = 0;
                    this.A.XM.TL2.Rows.Add(added);
                }
            }

            // At most the first three rows are processed. A null row ends the whole method, not
            // just this row.
            for (int index = 0; index < 3 && index < this.A.XM.TL2.Rows.Count; ++index)
            {
                KKB row = (this.A.XM.TL2.Rows[index] as KKB);
                XKB prior = null;
                if (index < this.A.XM.TL2_1.Rows.Count)
                {
                    prior = (this.A.XM.TL2_1.Rows[index] as XKB);
                }
                if (null == row)
                {
                    return;
                }

                row.M = XO;

                double sum = 0;
                // The seven columns are named by KBH.Z(15078) followed by 1 to 7. The prior-year
                // columns add the KBH.Z(489) suffix.
                for (int i = 1; i <= 7; ++i)
                {
                    sum += TOX(row[KBH.Z(15078) + i.ToString()]);
                }
                row.BM = sum;

                sum = 0;
                // With no matching TL2_1 row, the prior sums stay 0.
                if (null != prior)
                {
                    for (int i = 1; i <= 7; ++i)
                    {
                        sum += TOX(prior[KBH.Z(15078) + i.ToString() + KBH.Z(489)]);
                    }
                }
                row.JM = sum;

                row.ZM = row.BM;
                row.FM = row.JM;

                sum = 0;
                for (int i = 1; i <= 7; ++i)
                {
                    sum += TOX(row[KBH.Z(15083) + i.ToString()]);
                }
                row.HM = row.GM = sum;

                sum = 0;
                if (null != prior)
                {
                    for (int i = 1; i <= 7; ++i)
                    {
                        sum += TOX(prior[KBH.Z(15083) + i.ToString() + KBH.Z(489)]);
                    }
                }
                row.NM = row.LM = sum;

                // The current and prior results use factors 0.5 and 0.8 respectively. VM then adds
                // both to OM, the GOX of AM and YM.
                row.SM = GOX(row.ZM, row.UM);
                row.RM = LOX(row.SM, 0.5000);
                row.WM = GOX(row.FM, row.QM);
                row.IM = LOX(row.WM, 0.8);

                row.AM = (row.GM + row.LM);
                row.OM = GOX(row.AM, row.YM);
                row.VM = (row.RM + row.IM + row.OM);
            }
        }

        /// <summary>
        /// Fills the YEO row V of T2017 with paired differences and their total, then stores IX
        /// through IOX under the two KBH.Z keys.
        /// </summary>
        private void KWX()
        {
            YEO row = (this.A.XM.T2017.Rows[V] as YEO);
            if (null == row)
            {
                return;
            }

            // UX is cleared when BM() is true or EOX fails for GX.
            if (row.BM() || !EOX(row.GX))
            {
                row.UX = 0;
            }

            row.S = (row.B - row.U);
            row.W = (row.R - row.Q);
            row.A = (row.S + row.W);

            row.XX = (row.ZX - row.MX);
            row.PX = (row.BX - row.HX);
            row.E = (row.RX - row.FX);
            // IX adds QX to the four differences. For example, S = 50, W = 20, XX = 0, PX = 10 and
            // E = 0 give WX = 80, and with QX = 5, IX = 85.
            row.WX = (row.A + row.XX + row.PX + row.E);
            row.IX = (row.WX + row.QX);

            IOX(KBH.Z(1423), KBH.Z(15088), row.IX);
        }
    }
}
