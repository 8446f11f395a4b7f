/*
 * Computes a return's lines in one pass and writes each result into the RK row, reading slip and
 * worksheet tables from Z.PA and BK and calling many other members of FYA between the sums. VYY
 * drives the run from top to bottom. Order matters because later lines read RK fields set earlier,
 * such as UP feeding XP or NY feeding EY. ADY runs twice around UZY, and ADY in turn runs VDY
 * twice around LNY, so totals are refreshed after those calls change their inputs. The WDY and SDY
 * getters are not pure: they write into a worksheet row and set a code field on RK, and KDY also
 * writes its row. The first row of QC_NETFILE is shared by VYY, ADY and VDY.
 */
using System;
using System.Data;
using System.Management;
using static ZenleRex.TaxEngine2019.TaxDataRep;
using static ZenleRex.TaxEngine2019.TaxQCDataRep;

namespace A
{
    public partial class FYA : WFL
    {
        /// <summary>
        /// Returns at once when RK is null; otherwise every field written below lands in that one
        /// row, and later steps read fields set by earlier ones, so statements should not be
        /// reordered without checking which RK fields each one reads.
        /// </summary>
        protected override void VYY()
        {
            if (this.RK == null)
            {
                return;
            }

            this.RK.NW = this.EVY(FYA.BP, this.SKY);  
            this.REY();

            // With XK set, AY, GC, XP, NK and ZS come from ZK and the TP_Q table; otherwise AY and
            // GC are zeroed only when UEY is false, so with UEY true they keep their current
            // values.
            if (this.XK)
            {
                this.RK.AY = this.ZK.KV + this.ZK.D;
                if (this.NAY(this.RK.AY))
                {
                    this.RK.VY = JVL.V(1009);
                }
                else
                {
                    this.RK.VY = "";
                }
                this.RK.GC = this.BAY((DataTable)this.UK.TP_Q, JVL.V(7629));
                if (!this.Z.WA)
                {
                    // XP is the negation of a negative ZK.UP, else 0, then capped at RK.UP; for
                    // example ZK.UP = -500 and RK.UP = 300 gives XP = 300. RK.UP here is its value
                    // from before it is recomputed further down.
                    if (this.ZK.UP < 0.0)
                    {
                        this.RK.XP = -this.ZK.UP;
                    }
                    else
                    {
                        this.RK.XP = 0.0;
                    }

                    if (this.RK.XP > this.RK.UP)
                    {
                        this.RK.XP = this.RK.UP;
                    }
                }

                this.RK.NK = this.BAY((DataTable)this.UK.TP_Q, JVL.V(14125));
                this.RK.ZS = this.ZK.SS;
            }
            else if (!this.UEY)
            {
                this.RK.AY = 0.0;
                this.RK.GC = 0.0;
            }

            // FDY runs only when IL and YL both equal their keys.
            if (this.IL.Equals(JVL.V(1223)))
            {
                if (this.YL.Equals(JVL.V(5463)))
                {
                    this.FDY();
                }
            }

            this.RK.QY = this.SVY((DataTable)this.Z.PA.RL1, JVL.V(15932));
            // The FS10 amount is the base, and when NAY holds for it the T4 column is summed
            // instead; the limit derived from it is capped at PP, and TK takes ZVY of QY and the
            // limit only when HAY holds for that pair, else 0.
            double baseAmount = this.BAY((DataTable)this.Z.PA.FS10, JVL.V(1588));
            if (this.NAY(baseAmount))
            {
                baseAmount = this.SVY((DataTable)this.Z.PA.T4, JVL.V(6333));
            }

            double limitAmount = this.EVY(baseAmount, FYA.IK);
            if (limitAmount > FYA.PP)
            {
                limitAmount = FYA.PP;
            }

            if (this.HAY(this.RK.QY, limitAmount))
            {
                this.RK.TK = this.ZVY(this.RK.QY, limitAmount);
            }
            else
            {
                this.RK.TK = 0.0;
            }

            this.RK.KY = this.SVY((DataTable)this.Z.PA.T4, JVL.V(3726));
            this.RK.BY = this.SVY((DataTable)this.Z.PA.T4, JVL.V(4727));
            this.RK.UY = 0.0;
            this.RK.SY = 0.0;
            // UY and SY are reset and rebuilt from scratch on each run; a row whose indexer throws
            // is skipped rather than stopping the loop.
            DataRowCollection personRows = this.XVY(JVL.V(1223));
            bool hasAmount = false;
            for (int i = 0; i < personRows.Count; ++i)
            {
                DataRow row = null;
                try
                {
                    row = personRows[i];
                }
                catch (Exception)
                {
                    continue;
                }

                double amount = 0.0;
                WOV entry = row as WOV;
                // A row matches when DC() is false and PVY of its K equals a key; only then is the
                // RL1 row at the same index i read, so person rows and RL1 rows line up by
                // position, and an index past the RL1 count or a read that throws leaves amount at
                // 0.
                bool isMatch = !entry.DC() && this.PVY(entry.K).Equals(JVL.V(1256));
                if (isMatch)
                {
                    if (i < this.Z.PA.RL1.Rows.Count)
                    {
                        try
                        {
                            amount = (this.Z.PA.RL1.Rows[i] as FTV).N;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // Fallback chain: the RL1 amount, then entry.N, then, for rows not flagged by OVY
                // and when VAY() is at least 18, entry.S plus entry.YC; a flagged row is then
                // forced to 0 whatever was found, and the result is capped at YB.
                if (this.NAY(amount))
                {
                    amount = entry.N;
                }

                // hasAmount latches true once RAY holds for any row's amount as taken before the S
                // plus YC fallback, and it never goes back to false.
                if (!hasAmount)
                {
                    hasAmount = this.RAY(amount);
                }

                if (this.NAY(amount))
                {
                    if (!this.OVY(row, JVL.V(6359)))
                    {
                        if (this.VAY() >= 18)
                        {
                            amount = entry.S;
                            amount = amount + entry.YC;
                        }
                    }
                }

                if (this.OVY(row, JVL.V(6359)))
                {
                    amount = 0.0;
                }

                if (amount > YB)
                {
                    amount = YB;
                }

                double otherAmount = entry.Q;
                // Non-matching rows, and matching rows where RAY holds for entry.Q, add to SY;
                // only matching rows where RAY does not hold for Q add to UY.
                if (!isMatch || this.RAY(otherAmount))
                {
                    this.RK.SY = this.RK.SY + amount;
                }
                else
                {
                    this.RK.UY = this.RK.UY + amount;
                }
            }

            // When no row set hasAmount, small combined totals are dropped: UY 1000 plus SY 2000
            // is 3000, below 3500, so both become 0, while 1000 plus 3000 is kept.
            if (!hasAmount)
            {
                if (this.RK.UY + this.RK.SY < 3500.0)
                {
                    this.RK.UY = 0.0;
                    this.RK.SY = 0.0;
                }
            }

            this.RK.XY = this.SVY((DataTable)this.Z.PA.RL1, JVL.V(15910));
            DataRowCollection t4Rows = this.Z.PA.T4.Rows;
            DataRowCollection rl1Rows = this.Z.PA.RL1.Rows;
            XXW netFile = this.BK.QC_NETFILE.Rows[0] as XXW;
            // Pairs T4 and RL1 rows by index and stops at the shorter table. Each slip's D ends as
            // its N (YF false and RAY holding for N), its K capped at YB (T4 row not flagged and K
            // above IB), or 0.
            for (int j = 0; j < t4Rows.Count && j < rl1Rows.Count; j++)
            {
                FTV slip = this.Z.PA.RL1.Rows[j] as FTV;
                DataRow t4Row = t4Rows[j];
                if (!slip.YF())
                {
                    if (this.RAY(slip.N))
                    {
                        slip.D = slip.N;
                        // netFile.L is shared across iterations, so after the loop it reflects the
                        // slip that last assigned it: the two earlier branches clear it, a flagged
                        // T4 row where EAY fails on K and YY sets it to a key, and a flagged row
                        // where EAY holds leaves it unchanged.
                        netFile.L = "";
                        continue;
                    }
                }

                if (!this.OVY(t4Row, JVL.V(6359)))
                {
                    if (slip.K > IB)
                    {
                        slip.D = slip.K;
                        if (slip.D > YB)
                        {
                            slip.D = YB;
                        }

                        netFile.L = "";
                        continue;
                    }
                }

                if (this.OVY(t4Row, JVL.V(6359)))
                {
                    if (!this.EAY(slip.K, slip.YY))
                    {
                        netFile.L = JVL.V(513);
                    }
                }

                slip.D = 0.0;
            }

            // Read again after the loop has rewritten each slip's D, replacing the value read
            // before the loop.
            this.RK.XY = this.SVY((DataTable)this.Z.PA.RL1, JVL.V(15910));
            // NY sums CDY, two RL1 columns and ZVY of two RL25 columns; the T4 column is added
            // only when D.XC or D.ZC is positive.
            this.RK.NY = this.CDY + this.SVY((DataTable)this.Z.PA.RL1, JVL.V(5238)) + this.SVY((DataTable)this.Z.PA.RL1, JVL.V(24537)) + this.ZVY(this.SVY((DataTable)this.BK.RL25, JVL.V(15888)), this.SVY((DataTable)this.BK.RL25, JVL.V(25054)));
            if (this.D.XC > 0.0 || this.D.ZC > 0.0)
            {
                this.RK.NY = this.RK.NY + this.SVY((DataTable)this.Z.PA.T4, JVL.V(5900));
            }

            double line104Amount = this.BAY((DataTable)this.Z.PA.UserT1Line104, JVL.V(14625));
            if (this.RAY(line104Amount))
            {
                this.RK.RY = JVL.V(513);
            }

            // The same netFileAmount enters both EY and DY.
            double netFileAmount = this.BAY((DataTable)this.BK.QC_NETFILE, JVL.V(25261));
            this.RK.EY = this.RK.NY + this.RK.GY + line104Amount + netFileAmount;
            this.RK.JY = this.LDY;
            this.RK.DY = this.RK.JY + this.RK.MY + netFileAmount;
            this.RK.TY = this.EEY;
            // TY is captured here so that both ADY calls below receive this same value as their
            // amount.
            double reportedAmount = this.RK.TY;
            this.RK.OY = this.HEY;
            this.RK.UC = this.SVY((DataTable)this.BK.RL6, JVL.V(5238));
            this.RK.XC = this.ZVY(this.SVY((DataTable)this.Z.PA.UserT4E, JVL.V(4686)), this.SVY((DataTable)this.Z.PA.UserT4E, JVL.V(4740)));
            this.RK.RC = this.SVY((DataTable)this.Z.PA.UserT4AOAS, JVL.V(4753));
            this.RK.ZC = this.SVY((DataTable)this.BK.RL2, JVL.V(23920));
            this.RK.NC = this.SVY((DataTable)this.BK.RL2, JVL.V(5238)) + this.SVY((DataTable)this.BK.RL2, JVL.V(25000)) + this.SVY((DataTable)this.BK.RL2, JVL.V(25013)) + this.SVY((DataTable)this.BK.RL2, JVL.V(25280)) + this.SVY((DataTable)this.BK.RL3, JVL.V(24526)) + this.SVY((DataTable)this.BK.RL16, JVL.V(15888)) + this.BAY((DataTable)this.Z.PA.UserT1Line115, JVL.V(4641)) + this.BAY((DataTable)this.Z.PA.UserT1Line115, JVL.V(13363)) + this.BAY((DataTable)this.Z.PA.UserT1Line115, JVL.V(13626)) + this.BAY((DataTable)this.Z.PA.UserT1Line115, JVL.V(5756));
            if (this.Z.NC)
            {
                this.RK.NC = this.RK.NC + this.SVY((DataTable)this.BK.RL2, JVL.V(5227));
            }

            // Each group is rounded to two decimals with midpoints going away from zero rather
            // than to even, and one term is divided by MP before rounding. firstRounded and
            // secondRounded are kept in locals because PP further down reweights them with HP and
            // OP instead of MP and TP.
            double firstRounded = Math.Round(this.SVY((DataTable)this.BK.RL3, JVL.V(23060)) + this.SVY((DataTable)this.BK.RL16, JVL.V(23920)) + this.SVY((DataTable)this.BK.RL25, JVL.V(23060)) + this.SVY(JVL.V(135), JVL.V(5545)) / MP + this.RK.MC + this.RK.IF, 2, MidpointRounding.AwayFromZero);
            double secondRounded = Math.Round(this.SVY((DataTable)this.BK.RL3, JVL.V(24001)) + this.SVY((DataTable)this.BK.RL16, JVL.V(23948)) + this.SVY((DataTable)this.BK.RL25, JVL.V(24001)) + this.SVY(JVL.V(135), JVL.V(14078)) / TP + this.RK.TC + this.RK.CF, 2, MidpointRounding.AwayFromZero);
            this.RK.EC = firstRounded;
            this.RK.DC = secondRounded;
            // Each part is rounded again before being multiplied, and the weighted sum is rounded
            // once more; because EC and DC already hold two-decimal values, the inner rounds
            // repeat rounding that has already been applied.
            double combined = Math.Round(this.RK.EC, 2, MidpointRounding.AwayFromZero) * MP + Math.Round(this.RK.DC, 2, MidpointRounding.AwayFromZero) * TP;
            this.RK.JC = Math.Round(combined, 2, MidpointRounding.AwayFromZero);
            this.RK.AF = this.SVY((DataTable)this.BK.RL3, JVL.V(15888)) + this.SVY((DataTable)this.BK.RL3, JVL.V(5227)) + this.SVY((DataTable)this.BK.RL3, JVL.V(15899)) + this.SVY((DataTable)this.BK.RL3, JVL.V(15932)) + this.SVY((DataTable)this.BK.RL16, JVL.V(5227)) + this.SVY((DataTable)this.BK.RL16, JVL.V(15899)) + this.SVY((DataTable)this.BK.RL16, JVL.V(24550)) + this.SVY((DataTable)this.BK.RL1O, JVL.V(25293)) + this.SVY((DataTable)this.BK.RL1O, JVL.V(25306)) + this.ESY();
            // Reads the UserSchedule4 row at index N; WF is the sum of four of its fields and
            // feeds PF together with AF and VF.
            XIW schedule4 = this.Z.PA.UserSchedule4.Rows[N] as XIW;
            this.RK.WF = schedule4.O + schedule4.YY + schedule4.FY + schedule4.VY;
            this.RK.PF = this.RK.AF + this.RK.VF + this.RK.WF;
            this.TGY();
            this.UDY();
            // BF takes NK.B only when it is positive, so a zero or negative NK.B yields 0.
            if (this.NK.B > 0.0)
            {
                this.RK.BF = this.NK.B;
            }
            else
            {
                this.RK.BF = 0.0;
            }

            this.RK.UF = this.SVY((DataTable)this.BK.RL5, JVL.V(5238)) + this.SVY((DataTable)this.BK.RL5, JVL.V(14687));
            YZW d289Row = this.BK.TP_D289.Rows[0] as YZW;
            this.RK.TV = this.RK.JV + this.RK.MV + d289Row.V + d289Row.W + d289Row.L;
            // sourceCode records which of five amounts is set: only MV gives 1, only V 2, only W
            // 3, only L 4, only JV 5, and none 0, while any two or more give 99; for example, MV
            // and L both set gives 1 and then 99.
            int sourceCode = this.RAY(this.RK.MV) ? 1 : 0;
            if (this.RAY(d289Row.V))
            {
                sourceCode = ((sourceCode == 0) ? 2 : 99);
            }

            if (this.RAY(d289Row.W))
            {
                sourceCode = ((sourceCode == 0) ? 3 : 99);
            }

            if (this.RAY(d289Row.L))
            {
                sourceCode = ((sourceCode == 0) ? 4 : 99);
            }

            if (this.RAY(this.RK.JV))
            {
                sourceCode = ((sourceCode == 0) ? 5 : 99);
            }

            this.RK.HV = sourceCode;
            this.RK.XF = this.TEY;
            // d207Row.Q is reset to 0 before the first ADY; indexing row 0 of TP_D154 requires
            // that table to have a row, because the indexer throws otherwise.
            TRW d207Row = this.BK.TP_D207.Rows[0] as TRW;
            _ = this.BK.TP_D154.Rows[0];
            d207Row.Q = 0.0;
            // ADY runs, then UZY, then ADY again, so the totals ADY computes reflect whatever UZY
            // changed; the same captured amount is passed both times.
            this.ADY(reportedAmount);
            this.UZY();
            this.ADY(reportedAmount);
            double carryAmount = this.YY.N;
            // With JVY set and EAY not holding for KV and AY, a KV above AY zeroes the carried
            // amount, and a KV below AY replaces a carried amount for which NAY holds with IY.TY.
            if (this.JVY)
            {
                if (!this.EAY(this.RK.KV, this.RK.AY))
                {
                    if (this.RK.KV > this.RK.AY)
                    {
                        carryAmount = 0.0;
                    }
                    else if (this.NAY(carryAmount))
                    {
                        carryAmount = this.IY.TY;
                    }
                }
            }

            this.RK.BV = carryAmount + this.SVY(this.SS, JVL.V(24957));
            this.RK.SV = this.QDY;
            this.RK.UV = this.GVY(this.RK.KV) + this.GVY(this.RK.SV) + this.GVY(this.RK.BV);
            this.DZY();
            this.RK.RV = this.RK.ZV + this.RK.NV + this.RK.GV;
            // incomeCode: only ZV gives 1, only NV 3, only GV 4, none 0, and any two or more give
            // 80.
            int incomeCode = this.RAY(this.RK.ZV) ? 1 : 0;
            if (this.RAY(this.RK.NV))
            {
                incomeCode = ((incomeCode == 0) ? 3 : 80);
            }

            if (this.RAY(this.RK.GV))
            {
                incomeCode = ((incomeCode == 0) ? 4 : 80);
            }

            this.RK.XV = incomeCode;
            this.NNY();
            this.RK.KW = this.BAY((DataTable)this.BK.TP_D154, JVL.V(4973));
            this.RK.QW = this.BAY((DataTable)this.Z.PA.T1206, JVL.V(13476));
            this.RK.LW = this.RK.PW + this.RK.KW + this.RK.SW + this.RK.QW + this.RK.BW;
            this.RK.XW = this.WDY;
            // RW adds GVY of seven lines, including WDY, whose getter also writes the D297
            // worksheet row and sets RK.UW as it runs.
            this.RK.RW = this.GVY(this.RK.RV) + this.GVY(this.RK.TV) + this.GVY(this.RK.OV) + this.GVY(this.RK.VW) + this.GVY(this.RK.WW) + this.GVY(this.RK.LW) + this.GVY(this.RK.XW);
            this.RK.ZW = this.ZVY(this.RK.UV, this.RK.RW);
            this.GTY();
            this.RK.GW = this.SVY((DataTable)this.BK.RL5, JVL.V(15910)) + this.HZY();
            // GW is capped at QP when HAY holds for the pair.
            if (this.HAY(this.RK.GW, QP))
            {
                this.RK.GW = QP;
            }

            this.RK.EW = this.ZVY(this.RK.NW, this.RK.GW);
            this.KJY();
            // MW is 0 when the UserFedWorkSheet flag is off. When RK itself is not flagged on the
            // key, MW is recomputed from YK. When RK is flagged, MW keeps its entered value unless
            // that value exceeds YK, in which case it is recomputed the same way.
            if (!this.OVY((DataTable)this.Z.PA.UserFedWorkSheet, JVL.V(12883)))
            {
                this.RK.MW = 0.0;
            }
            else if (!this.OVY((DataRow)this.RK, JVL.V(25319)))
            {
                this.RK.MW = this.EVY(FYA.YK, this.SKY);
            }
            else if (this.RK.MW > FYA.YK)
            {
                this.RK.MW = this.EVY(FYA.YK, this.SKY);
            }

            this.NDY();
            this.JTY();
            this.ITY();
            this.RK.HW = this.RK.EW + this.RK.DW + this.RK.JW + this.RK.MW;
            this.RK.OW = this.EVY(this.RK.HW, 0.15);
            this.RK.VL = this.RK.IL + this.RK.YL + this.RK.FL;
            this.RK.WL = this.EVY(this.RK.VL, 0.2);
            this.CZY();
            if (this.RK.PL > FYA.CK)
            {
                this.RK.PL = FYA.CK;
            }

            // KL and both netFile amounts are cleared first, so a previous run's values do not
            // remain. When RAY holds for PL, a positive D.XC wins and sets E; otherwise a positive
            // D.ZC or YY.P sets D. If neither case applies, both stay at 0.
            this.RK.KL = "";
            netFile.D = (netFile.E = 0.0);
            if (this.RAY(this.RK.PL))
            {
                if (this.D.XC > 0.0)
                {
                    this.RK.KL = JVL.V(399);
                    netFile.E = this.RK.PL;
                }
                else if (this.D.ZC > 0.0 || this.YY.P > 0.0)
                {
                    this.RK.KL = JVL.V(404);
                    netFile.D = this.RK.PL;
                }
            }

            this.ZDY();
            this.RK.EL = this.ZVY(this.E.U + this.E.Z, this.RK.GL);
            this.RK.JL = this.EVY(this.RK.EL, 0.1);
            this.TRY();
            this.EXY();
            // HL sums ten lines; VP copies it, and WP applies ZVY to OL and VP.
            this.RK.HL = this.RK.OW + this.RK.WL + this.RK.PL + this.RK.SL + this.RK.QL + this.RK.RL + this.RK.ZL + this.RK.JL + this.RK.ML + this.RK.TL;
            this.RK.VP = this.RK.HL;
            this.RK.WP = this.ZVY(this.RK.OL, this.RK.VP);
            this.DJY();
            this.GDY();
            this.RK.PP = Math.Round(firstRounded, 2, MidpointRounding.AwayFromZero) * FYA.HP + Math.Round(secondRounded, 2, MidpointRounding.AwayFromZero) * FYA.OP;
            this.RK.PP = Math.Round(this.RK.PP, 2, MidpointRounding.AwayFromZero);
            this.RK.KP = this.SVY((DataTable)this.BK.RL26, JVL.V(14687)) + this.SVY((DataTable)this.BK.RL26, JVL.V(15888));
            this.BDY();
            this.RK.BP = this.RK.LP + this.RK.PP + this.RK.KP + this.RK.QP;
            // The sign of UP drives XP: with XK set, a negative UP zeroes XP, and with UEY false
            // XP is zeroed regardless; otherwise XP keeps the value set near the top.
            this.RK.UP = this.RK.WP - this.RK.BP;
            if (this.XK && this.RK.UP < 0.0)
            {
                this.RK.XP = 0.0;
            }
            else if (!this.UEY)
            {
                this.RK.XP = 0.0;
            }

            this.JJY();
            // EP gets QK only when EYY() is false, NP is non-empty and RK is not flagged on that
            // key; every other case gives 0.
            if (!this.RK.EYY() && this.RK.NP.Length != 0 && !this.OVY((DataRow)this.RK, JVL.V(25332))) {
                this.RK.EP = FYA.QK;
            }
            else
            {
                this.RK.EP = 0.0;
            }

            this.RK.JP = this.BAY(JVL.V(21855), JVL.V(3109)) + this.BAY(JVL.V(21855), JVL.V(13428));
            this.RK.MP = this.SVY((DataTable)this.BK.RL19, JVL.V(5238)) + this.SVY((DataTable)this.BK.RL19, JVL.V(14687)) + this.SVY((DataTable)this.BK.RL19, JVL.V(14698)) + this.SVY((DataTable)this.BK.RL19, JVL.V(15888)) + this.SVY((DataTable)this.BK.RL19, JVL.V(1289)) + this.SVY((DataTable)this.BK.RL19, JVL.V(15932));
            this.RK.HP = this.RK.OP + this.RK.IK + this.RK.YK + this.RK.CK + this.RK.FK + this.RK.AK;
            this.RK.TP = this.JDY;
            this.RK.WK = 0.0;
            // WK comes from the first LE35 row when KQY is set, otherwise from NK.ML.
            if (this.KQY) {
                SXW le35Row = this.BK.LE35.Rows[0] as SXW;
                this.RK.WK = le35Row.PA;
            }
            else {
                this.RK.WK = this.NK.ML;
            }

            this.YMY();
            this.ZMY();
            this.RK.KK = this.HK.XV;
            this.RK.UK = this.RK.RP + this.RK.EP + this.RK.JP + this.RK.MP + this.RK.HP + this.RK.WK + this.RK.PK + this.RK.KK;
            double t4eAmount = this.SVY((DataTable)this.Z.PA.UserT4E, JVL.V(4699));
            double rl6Amount = this.SVY((DataTable)this.BK.RL6, JVL.V(1289));
            // When EAY holds for the UserT4E amount and the RL6 amount, the UserT4E amount is
            // zeroed, so only rl6Amount enters XK.
            if (this.EAY(t4eAmount, rl6Amount))
            {
                t4eAmount = 0.0;
            }

            this.RK.XK = this.SVY((DataTable)this.Z.PA.RL1, JVL.V(5227)) + this.SVY((DataTable)this.BK.RL2, JVL.V(24526)) + rl6Amount + this.SVY((DataTable)this.BK.RL25, JVL.V(1315)) + t4eAmount + this.SVY((DataTable)this.Z.PA.UserT4AOAS, JVL.V(4699));
            this.RK.ZK = this.ZVY(this.RK.XK, this.RK.RK);
            if (this.KQY)
            {
                this.FJY();
            }

            this.RK.DK = this.T.E;
            this.RJY();
            this.QTY();
            this.RK.MK = this.GK.EY;
            this.BMY(); this.QNY();
            this.RK.CS = this.HDY;
            this.CRY();
            // VS sums thirteen lines; WS is added to form LS, and PS = UK - LS decides which side
            // of the balance block below is filled.
            this.RK.VS = this.RK.ZK + this.RK.NK + this.RK.GK + this.RK.EK + this.RK.DK + this.RK.JK + this.RK.MK + this.RK.TK + this.RK.HK + this.RK.IS + this.RK.YS + this.RK.CS + this.RK.AS;
            this.IJY();
            this.RK.LS = this.RK.VS + this.RK.WS;
            this.RK.PS = this.RK.UK - this.RK.LS;
            // The balance block runs only when Z.WA is false. A negative PS fills the KS side with
            // -PS and zeroes RS, GS, ZS and ES; otherwise the KS side is zeroed and RS takes PS.
            if (!this.Z.WA)
            {
                if (this.RK.PS < 0.0)
                {
                    this.RK.RS = 0.0;
                    this.RK.GS = 0.0;
                    this.RK.ZS = 0.0;
                    this.RK.ES = 0.0;
                    this.RK.KS = -this.RK.PS;
                    if (this.RK.SS > this.RK.KS &&
                        this.YL.Equals(JVL.V(25351)))
                    {
                        // Z.DA is held false only while RK.SS is written and is then restored, so
                        // the rest of the run sees its earlier value.
                        bool savedFlag = this.Z.DA;
                        this.Z.DA = false;
                        this.RK.SS = this.RK.KS;
                        this.Z.DA = savedFlag;
                    }

                    // SS is capped first at KS and then, with XK set, EPY.WA false and the same YL
                    // key, at ZK.RS; for example, KS 800, SS 1000 and ZK.RS 600 leave SS at 600.
                    if (this.XK && !this.EPY.WA && this.YL.Equals(JVL.V(25351)))
                    {
                        if (this.RK.SS > this.ZK.RS)
                        {
                            bool savedFlag = this.Z.DA;
                            this.Z.DA = false;
                            this.RK.SS = this.ZK.RS;
                            this.Z.DA = savedFlag;
                        }
                    }

                    this.RK.QS = this.ZVY(this.RK.KS, this.RK.SS);
                    // XS equals QS only when RK is flagged on the key, QS is at most 3000 and NAY
                    // holds for SS; otherwise it is 0.
                    if (this.OVY((DataRow)this.RK, JVL.V(25366)) && this.RK.QS <= 3000.0 && this.NAY(this.RK.SS)) {
                        this.RK.XS = this.RK.QS;
                    }
                    else {
                        this.RK.XS = 0.0;
                    }
                }
                else
                {
                    this.RK.KS = 0.0;
                    this.RK.SS = 0.0;
                    this.RK.QS = 0.0;
                    this.RK.XS = 0.0;
                    this.RK.KS = (this.RK.QS = 0.0);
                    this.RK.RS = this.RK.PS;
                    // ZS is capped at RS under its own YL key, with the same save and restore of
                    // Z.DA, and GS then takes ZVY of RS and ZS.
                    if (this.RK.ZS > this.RK.RS && this.YL.Equals(JVL.V(25385)))
                    {
                        bool savedFlag = this.Z.DA;
                        this.Z.DA = false;
                        this.RK.ZS = this.RK.RS;
                        this.Z.DA = savedFlag;
                    }
                    this.RK.GS = this.ZVY(this.RK.RS, this.RK.ZS);
                }
            }
            VJY();
        }

        /// <summary>
        /// Recomputes the totals from GF through KV. MF sums GVY of eighteen terms, with the amount
        /// argument as the second term. It writes netFile.LY from XA and RA, zeroes EA, and runs
        /// VDY twice around LNY, so KV reflects what LNY changed.
        /// </summary>
        private void ADY(double amount)
        {
            XXW netFile = this.BK.QC_NETFILE.Rows[0] as XXW;
            this.RK.GF = this.OEY;
            this.HMY();
            this.RK.JF = this.BAY(JVL.V(14525), JVL.V(3678));
            this.RK.MF = this.GVY(this.RK.EY) + this.GVY(amount) + this.GVY(this.RK.OY) + this.GVY(this.RK.UC) + this.GVY(this.RK.XC) + this.GVY(this.RK.RC) + this.GVY(this.RK.ZC) + this.GVY(this.RK.NC) + this.GVY(this.RK.GC) + this.GVY(this.RK.JC) + this.GVY(this.RK.PF) + this.GVY(this.RK.SF) + this.GVY(this.RK.QF) + this.GVY(this.RK.BF) + this.GVY(this.RK.UF) + this.GVY(this.RK.XF) + this.GVY(this.RK.GF) + this.GVY(this.RK.JF);
            this.RK.TF = this.YDY;
            this.RK.HF = this.SVY((DataTable)this.Z.PA.RL1, JVL.V(15888));
            this.RK.IA = this.RK.HF + this.RK.OF;
            this.RK.CA = this.IDY;
            this.RK.AA = this.BAY((DataTable)this.Z.PA.UserSchedule7, JVL.V(5463));
            this.RK.FA = this.BAY((DataTable)this.Z.PA.UserSchedule7, JVL.V(4799)) + this.BAY((DataTable)this.Z.PA.UserSchedule7, JVL.V(4925));
            this.XDY();
            this.RK.PA = this.NK.PY;
            this.RK.BA = this.SVY((DataTable)this.BK.RL15, JVL.V(3713));
            netFile.LY = this.RK.XA + this.RK.RA;
            // QA adds netFile.AY, VY and WY, which this method does not set, to BA, XA and RA.
            this.RK.QA = this.RK.BA + this.RK.XA + this.RK.RA + netFile.AY + netFile.VY + netFile.WY;
            this.VZY();
            this.RK.EA = 0.0;
            this.VDY(netFile);
            this.LNY();
            this.VDY(netFile);
        }

        /// <summary>
        /// Computes IV and its code YV in one of three ways, then totals VV and derives KV =
        /// GVY(WV) + GVY(PV), floored at 0.
        /// </summary>
        private void VDY(XXW netFile)
        {
            BZW lRow = this.BK.TP_L.Rows[0] as BZW;
            this.RK.JA = this.E.WY;
            // DA is ZVY of JA plus TA against IY of the netFile row passed in.
            this.RK.DA = this.ZVY(this.RK.JA + this.RK.TA, netFile.IY);
            WZW fRow = this.BK.TP_F.Rows[0] as WZW;
            this.ZTY();
            this.DDY();
            // With KQY set, YV is 1 when RAY holds for neither CY nor PY of the TP_L row, else 14,
            // and IV adds JK.E to LE35's OC for code 1 or to its ZA for code 14.
            if (this.KQY) {
                SXW le35Row = this.BK.LE35.Rows[0] as SXW;
                int lineCode;
                if (!this.RAY(lRow.CY) && !this.RAY(lRow.PY))
                {
                    lineCode = 1;
                }
                else
                {
                    lineCode = 14;
                }

                this.RK.YV = lineCode;
                this.RK.IV = this.JK.E + ((this.RK.YV == 1) ? le35Row.OC : le35Row.ZA);
                fRow.AY = le35Row.AA + le35Row.QA + this.JK.E;
            }
            else if (this.RAY(lRow.CY) || this.RAY(lRow.PY))
            {
                this.RK.IV = this.JK.E + this.NK.WP;
                // Reached when RAY holds for CY or PY: YV is 2 when RAY fails on RK.BY, else 14
                // when CY is set and 1 when only PY is set.
                this.RK.YV = (this.RAY(this.RK.BY) ? (this.RAY(lRow.CY) ? 14 : 1) : 2);
                fRow.AY = this.NK.TL + this.NK.OL + this.JK.E;
            }
            else
            {
                // KY is RK.BY capped at CYA.JF plus CYA.ZF, and QY is RK.UY capped at CYA.SF. RY
                // is the smaller of NVY(KY, DP) and NVY(ZVY(QY, fs8qRow.Q), JP), and IV then adds
                // JK.E to RY.
                ZDV fs8qRow = this.Z.PA.FS8Q.Rows[N] as ZDV;
                this.NK.KY = this.RK.BY;
                double limit = CYA.JF + CYA.ZF;
                if (this.NK.KY > limit)
                {
                    this.NK.KY = limit;
                }

                this.NK.SY = this.NVY(this.NK.KY, FYA.DP);
                this.NK.QY = this.RK.UY;
                if (this.NK.QY > CYA.SF)
                {
                    this.NK.QY = CYA.SF;
                }

                this.NK.BY = fs8qRow.Q;
                this.NK.UY = this.ZVY(this.NK.QY, this.NK.BY);
                this.NK.XY = this.NVY(this.NK.UY, FYA.JP);
                this.NK.RY = this.NK.SY;
                if (this.NK.RY > this.NK.XY)
                {
                    this.NK.RY = this.NK.XY;
                }

                this.RK.YV = 1;
                this.RK.IV = this.JK.E + this.NK.RY;
                fRow.AY = this.JK.E;
            }

            // Whichever branch ran, YV becomes 0 when NAY holds for IV.
            if (this.NAY(this.RK.IV))
            {
                this.RK.YV = 0;
            }

            this.UTY();
            this.RK.OA = this.KDY;
            this.RK.FV = this.SDY;
            this.CTY();
            // VV sums GVY of fifteen terms, including KDY and SDY read just above, whose getters
            // write the D246 and D250 rows.
            this.RK.VV = this.GVY(this.RK.TF) + this.GVY(this.RK.IA) + this.GVY(this.RK.CA) + this.GVY(this.RK.AA) + this.GVY(this.RK.PA) + this.GVY(this.RK.KA) + this.GVY(this.RK.QA) + this.GVY(this.RK.GA) + this.GVY(this.RK.EA) + this.GVY(this.RK.DA) + this.GVY(this.RK.HA) + this.GVY(this.RK.OA) + this.GVY(this.RK.IV) + this.GVY(this.RK.FV) + this.GVY(this.RK.AV);
            this.RK.WV = this.RK.MF - this.RK.VV;
            this.RK.KV = this.GVY(this.RK.WV) + this.GVY(this.RK.PV);
            if (this.RK.KV < 0.0)
            {
                this.RK.KV = 0.0;
            }

            VJY();
        }

        /// <summary>
        /// Fills the D297 worksheet row, sets RK.UW on every read and returns the sum of twenty-one
        /// fields. V is EVY of O.L and 0.5, and L and Q chain on it. RDY runs before M is set, so M
        /// reads the O fields as they stand after that call.
        /// </summary>
        private double WDY
        {
            get
            {
                FZW d297Row = this.BK.TP_D297.Rows[0] as FZW;
                d297Row.V = this.EVY(this.O.L, 0.5);
                d297Row.L = d297Row.V + d297Row.W;
                d297Row.Q = d297Row.L + d297Row.P + d297Row.K + d297Row.S;
                this.RDY();
                d297Row.M = this.O.FY + this.O.WY + this.O.PY;
                d297Row.YY = this.NK.MY;
                d297Row.KY = this.E.E;
                d297Row.SY = this.E.MY;
                double total = d297Row.Q + d297Row.B + d297Row.U + d297Row.R + d297Row.Z + d297Row.N + d297Row.E + d297Row.D + d297Row.M + d297Row.T + d297Row.O + d297Row.YY + d297Row.CY + d297Row.AY + d297Row.VY + d297Row.WY + d297Row.LY + d297Row.PY + d297Row.KY + d297Row.SY + d297Row.QY;
                // The code names which field is set: Q alone gives 2, B alone 3, and so on in
                // order. Any two or more give 88, and QY gives 88 whenever RAY holds for it, even
                // alone; none gives 0.
                int code = 0;
                if (this.RAY(d297Row.Q))
                {
                    code = 2;
                }

                if (this.RAY(d297Row.B))
                {
                    code = ((code == 0) ? 3 : 88);
                }

                if (this.RAY(d297Row.U))
                {
                    code = ((code == 0) ? 4 : 88);
                }

                if (this.RAY(d297Row.R))
                {
                    code = ((code == 0) ? 5 : 88);
                }

                if (this.RAY(d297Row.Z))
                {
                    code = ((code == 0) ? 6 : 88);
                }

                if (this.RAY(d297Row.N))
                {
                    code = ((code == 0) ? 7 : 88);
                }

                if (this.RAY(d297Row.E))
                {
                    code = ((code == 0) ? 8 : 88);
                }

                if (this.RAY(d297Row.D))
                {
                    code = ((code == 0) ? 9 : 88);
                }

                if (this.RAY(d297Row.M))
                {
                    code = ((code == 0) ? 12 : 88);
                }

                if (this.RAY(d297Row.T))
                {
                    code = ((code == 0) ? 13 : 88);
                }

                if (this.RAY(d297Row.O))
                {
                    code = ((code == 0) ? 14 : 88);
                }

                if (this.RAY(d297Row.YY))
                {
                    code = ((code == 0) ? 16 : 88);
                }

                if (this.RAY(d297Row.CY))
                {
                    code = ((code == 0) ? 17 : 88);
                }

                if (this.RAY(d297Row.AY))
                {
                    code = ((code == 0) ? 19 : 88);
                }

                if (this.RAY(d297Row.VY))
                {
                    code = ((code == 0) ? 20 : 88);
                }

                if (this.RAY(d297Row.WY))
                {
                    code = ((code == 0) ? 21 : 88);
                }

                if (this.RAY(d297Row.LY))
                {
                    code = ((code == 0) ? 22 : 88);
                }

                if (this.RAY(d297Row.PY))
                {
                    code = ((code == 0) ? 23 : 88);
                }

                if (this.RAY(d297Row.KY))
                {
                    code = ((code == 0) ? 24 : 88);
                }

                if (this.RAY(d297Row.SY))
                {
                    code = ((code == 0) ? 25 : 88);
                }

                if (this.RAY(d297Row.QY))
                {
                    code = 88;
                }

                this.RK.UW = code;
                return total;
            }
        }

        /// <summary>
        /// Sums M over all RL1 slips, also adding each slip's AY when RK.OV is positive at the
        /// moment of the read; an empty RL1 gives 0.
        /// </summary>
        private double LDY
        {
            get
            {
                double total = 0.0;
                bool includeOther = this.RK.OV > 0.0;
                foreach (FTV slip in this.Z.PA.RL1.Rows)
                {
                    total = total + slip.M;
                    if (includeOther)
                    {
                        total += slip.AY;
                    }
                }

                return total;
            }
        }
        /// <summary>
        /// Maps the thirteen fields that SDY sums to one code: V alone gives 3, W alone 4, and so
        /// on up to AY alone giving 17. Any two or more give 77 and none gives 0; for example, V
        /// and K both set gives 3 and then 77.
        /// </summary>
        private int PDY(ORW row)
        {
            int code = 0;
            if (this.RAY(row.V))
            {
                code = 3;
            }

            if (this.RAY(row.W))
            {
                code = ((code == 0) ? 4 : 77);
            }

            if (this.RAY(row.L))
            {
                code = ((code == 0) ? 5 : 77);
            }

            if (this.RAY(row.P))
            {
                code = ((code == 0) ? 6 : 77);
            }

            if (this.RAY(row.K))
            {
                code = ((code == 0) ? 7 : 77);
            }

            if (this.RAY(row.R))
            {
                code = ((code == 0) ? 8 : 77);
            }

            if (this.RAY(row.Z))
            {
                code = ((code == 0) ? 9 : 77);
            }

            if (this.RAY(row.E))
            {
                code = ((code == 0) ? 11 : 77);
            }

            if (this.RAY(row.D))
            {
                code = ((code == 0) ? 12 : 77);
            }

            if (this.RAY(row.O))
            {
                code = ((code == 0) ? 14 : 77);
            }

            if (this.RAY(row.IY))
            {
                code = ((code == 0) ? 15 : 77);
            }

            if (this.RAY(row.YY))
            {
                code = ((code == 0) ? 16 : 77);
            }

            if (this.RAY(row.AY))
            {
                code = ((code == 0) ? 17 : 77);
            }

            return code;
        }

        /// <summary>
        /// Writes V, W, Z, E and D into the D246 row and returns the sum of sixteen fields; the
        /// other eleven keep whatever values the row already holds. Z is ZVY of the UserT4E amount
        /// against rl6Amount, while D is rl6Amount itself.
        /// </summary>
        private double KDY
        {
            get
            {
                HRW d246Row = this.BK.TP_D246.Rows[0] as HRW;
                d246Row.V = this.SVY((DataTable)this.Z.PA.UserT4AOAS, JVL.V(4182));
                d246Row.W = this.SVY((DataTable)this.BK.RL5, JVL.V(15932));
                double rl6Amount = this.SVY((DataTable)this.BK.RL6, JVL.V(15888));
                d246Row.Z = this.ZVY(this.SVY((DataTable)this.Z.PA.UserT4E, JVL.V(13246)), rl6Amount);
                d246Row.E = this.SVY((DataTable)this.BK.RL5, JVL.V(24805));
                d246Row.D = rl6Amount;
                return d246Row.V + d246Row.W + d246Row.L + d246Row.P + d246Row.K + d246Row.S + d246Row.Q + d246Row.B + d246Row.U + d246Row.R + d246Row.Z + d246Row.N + d246Row.E + d246Row.D + d246Row.M + d246Row.T;
            }
        }

        /// <summary>
        /// Writes several D250 fields, folds S, Q, B and U into R and CY, FY and N into AY, then
        /// sets RK.CV from PDY and returns the sum of the thirteen fields PDY inspects; M is not
        /// part of that sum.
        /// </summary>
        private double SDY
        {
            get
            {
                ORW d250Row = this.BK.TP_D250.Rows[0] as ORW;
                d250Row.V = this.E.CC;
                d250Row.W = this.BAY(JVL.V(5019), JVL.V(4230)) + this.E.HY;
                d250Row.L = this.SVY((DataTable)this.BK.RL2, JVL.V(1315));
                d250Row.P = this.E.TY;
                d250Row.R = d250Row.S + d250Row.Q + d250Row.B + d250Row.U;
                d250Row.N = this.SVY((DataTable)this.BK.RL20, JVL.V(14687));
                d250Row.AY = d250Row.CY + d250Row.FY + d250Row.N;
                // M is set to D when the row is not flagged on the key and is capped at D in every
                // case, so M never ends above D.
                if (!this.OVY((DataRow)d250Row, JVL.V(25400)))
                {
                    d250Row.M = d250Row.D;
                }

                if (d250Row.M > d250Row.D)
                {
                    d250Row.M = d250Row.D;
                }

                this.RK.CV = this.PDY(d250Row);
                return d250Row.V + d250Row.W + d250Row.L + d250Row.P + d250Row.K + d250Row.R + d250Row.Z + d250Row.E + d250Row.D + d250Row.O + d250Row.IY + d250Row.YY + d250Row.AY;
            }
        }
    }
}
