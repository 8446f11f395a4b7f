/*
 * Computes rows of the federal worksheet and related schedule tables. Most methods take the BKB
 * row at index V of UserFedWorkSheet, read amounts through FMX, SOX, RMX and HMX, and combine them
 * with GOX and LOX. AXX fills a few totals on that row, then runs GRX, SRX, FRX, BRX, QRX, WRX and
 * IRX in that fixed order, each writing more fields on the same row. LRX drives the Schedule2 row
 * through KPX and YRX. KPX reads JX and IX from row 0 of the worksheet, so it depends on what SRX
 * wrote there. JRX fills the Schedule4 row, and the dependant helpers write values out through
 * A.NM.
 */
namespace A
{
using System;
using static ZenleRex.TaxEngine2019.TaxDataRep;
using System.Collections;
using System.Data;
using System.Linq;

using System.Collections.Generic;

    public abstract partial class HXM : YZH
    {
        // Methods
        private void SRX()
        {
            // A missing row makes the as-cast yield null, and the first field write below would
            // then throw.
            BKB sheet = this.A.XM.UserFedWorkSheet.Rows[this.V] as BKB;
            int age = this.MMX();
            bool eligible = true;
            string dateText;
            int limitValue;
            int dateValue;
            // The date test runs only when MMX() returns exactly 65; for any other value eligible
            // stays true.
            if ((age == 65))
            {
                if (this.KX.BO())
                {
                    dateText = "";
                }
                else
                {
                    dateText = this.KX.SX;
                }
                // The date must have eight characters and start with VMH.Z to be compared;
                // otherwise eligibility is left true.
                if ((dateText.Length == 8))
                {
                    if (dateText.Substring(0, 4).Equals(VMH.Z))
                    {
                        limitValue = 0;
                        dateValue = 0;
                        // A failed TryParse leaves the value at 0, so the comparison then runs
                        // against zero.
                        Int32.TryParse(dateText.Substring(4), out dateValue);
                        Int32.TryParse(this.KX.OX.Substring(4), out limitValue);
                        // Compares the part after the first four characters of each string as
                        // integers; a date on or after KX.OX's remainder stays eligible.
                        eligible = (dateValue >= limitValue);
                    }
                }
            }
            if (((age >= 65) & eligible))
            {
                // Only positive amounts are added, then the sum is halved. Example: 900 and -100
                // give 900, then 450; with a limit of 400 the claim becomes 400.
                double claim = 0;
                double amount = this.FMX(this.A.XM.UserSchedule3, KBH.Z(13842));
                if ((amount > 0))
                {
                    claim += amount;
                }
                amount = this.FMX(this.A.XM.UserSchedule3, KBH.Z(13857));
                if ((amount > 0))
                {
                    claim += amount;
                }
                claim *= 0.5;
                double limit = this.XX.UX;
                // The claim is zeroed when LMX accepts the limit or the sum went negative, then
                // capped at the limit.
                if ((this.LMX(limit) || (claim < 0)))
                {
                    claim = 0;
                }
                if ((limit < claim))
                {
                    claim = limit;
                }
                double provinceFactor = 1;
                double creditFactor = 1;
                // With A.GP the credit factor is SSX and IX/LX take OM/BM as they are. Otherwise
                // RSX scales OM and BM, but only when FSX is set; when it is not, the scale is 1.
                if (this.A.GP)
                {
                    creditFactor = this.SSX;
                    sheet.IX = OM;
                    sheet.LX = BM;
                }
                else
                {
                    provinceFactor = this.RSX;
                    sheet.IX = this.LOX(OM, !FSX ? 1 : provinceFactor);
                    sheet.LX = this.LOX(BM, !FSX ? 1 : provinceFactor);
                }
                this.RRX(sheet, claim, creditFactor);
                // JX keeps a copy of the final VX, and KPX later reads it from row 0.
                sheet.JX = sheet.VX;
            }
            else
            {
                double value;
                // The chained assignment zeroes VX, JX, YX, AX and GX, so a row computed on an
                // earlier pass leaves no stale values.
                sheet.VX = (value = sheet.JX = 0);
                sheet.YX = value;
                sheet.AX = value;
                sheet.GX = value;
            }
        }

        /// <summary>
        /// Builds a chain on the row. GX comes from N.MP plus KX.FX against the claim, AX from GX
        /// against LX, and YX is 15% of AX. VX comes from IX against YX and is then scaled by the
        /// factor, so each step reads the field written just before it.
        /// </summary>
        private void RRX(BKB sheet, double claim, double factor)
        {
            sheet.GX = this.GOX((N.MP + this.KX.FX), claim);
            sheet.AX = this.GOX(sheet.GX, sheet.LX);
            sheet.YX = (sheet.AX * 0.1500);
            sheet.VX = this.GOX(sheet.IX, sheet.YX);
            sheet.VX = this.LOX(sheet.VX, factor);
        }

        private void FRX()
        {
            // The first row of the OM(KBH.Z(13872)) table picks whose deduction value is used
            // below; an empty table makes Rows[0] throw, and the outer catch does not cover this
            // line.
            BKB sheet = this.A.XM.UserFedWorkSheet.Rows[this.V] as BKB;
            string claimant = this.A.OM(KBH.Z(13872)).Rows[0][KBH.Z(13891)].ToString();
            sheet.NX = this.FMX(this.A.XM.UserIncome, KBH.Z(13908));
            // CX weights its inputs: 15% of the first UserT1Line115 amount, plus half of the
            // second, plus the UserTaxableIncome amount in full.
            sheet.CX = ((this.FMX(this.A.XM.UserT1Line115, KBH.Z(4641)) * 0.15) + (this.FMX(this.A.XM.UserT1Line115, KBH.Z(13363)) * 0.5) + this.FMX(this.A.XM.UserTaxableIncome, KBH.Z(5804)));
            // XP starts at 0, so a branch that finds nothing leaves it at zero.
            sheet.XP = 0;
            try
            {
                if ((this.MMX() < 65))
                {
                    try
                    {
                        string deduction = "";
                        // When the claimant value matches, row 0 supplies the deduction; otherwise
                        // row 1 is used only if the table has a second row.
                        if (claimant.Equals(KBH.Z(1009)))
                        {
                            deduction = this.A.OM(KBH.Z(13872)).Rows[0][KBH.Z(3726)].ToString();
                        }
                        else if ((this.A.OM(KBH.Z(13872)).Rows.Count > 1))
                        {
                            deduction = this.A.OM(KBH.Z(13872)).Rows[1][KBH.Z(3726)].ToString();
                        }
                        if ((deduction.Length != 0))
                        {
                            sheet.XP = Convert.ToDouble(deduction);
                        }
                    }
                    catch (Exception)
                    {
                        sheet.XP = 0;
                    }
                }
                else
                {
                    // When MMX() is 65 or more, XP is the SOX total of the UserT4RSP column
                    // instead.
                    sheet.XP = this.SOX(this.A.XM.UserT4RSP, KBH.Z(3726));
                }
                // If anything in the try throws, the outer catch swallows it and TX, KP and PP
                // keep whatever they held before.
                sheet.TX = ((sheet.CX + sheet.DX) + sheet.EX);
                sheet.KP = this.GOX(sheet.NX, sheet.TX);
                // PP is KP plus XP.
                sheet.PP = (sheet.KP + sheet.XP);
            }
            catch (Exception)
            {
            }
        }

        private void QRX()
        {
            BKB sheet = this.A.XM.UserFedWorkSheet.Rows[this.V] as BKB;
            try
            {
                double value;
                // The computation runs only when GU() is false and ZP equals the KBH.Z(1009)
                // value; otherwise RP, FP, QP and BP are all zeroed.
                if (!sheet.GU() && sheet.ZP.Equals(KBH.Z(1009)))
                {
                    // When MMX() is under 18, QP adds FP to MP and is capped at LM. For 18 or
                    // more, RP, FP and BP are zeroed and QP is just MP.
                    if ((this.MMX() < 18))
                    {
                        sheet.RP = this.GOX(sheet.BP, sheet.UP);
                        sheet.FP = this.GOX(sheet.OP, sheet.RP);
                        sheet.QP = (sheet.MP + sheet.FP);
                        if ((sheet.QP > LM))
                        {
                            sheet.QP = LM;
                        }
                    }
                    else
                    {
                        sheet.RP = (value = sheet.FP = 0);
                        sheet.BP = value;
                        sheet.QP = sheet.MP;
                    }
                    // Both branches end by scaling QP with SSX.
                    sheet.QP = this.LOX(sheet.QP, SSX);
                }
                else
                {
                    sheet.RP = (value = sheet.FP = sheet.QP = 0);
                    sheet.BP = value;
                }
            }
            catch (Exception)
            {
            }
        }

        private void WRX()
        {
            BKB sheet = this.A.XM.UserFedWorkSheet.Rows[this.V] as BKB;
            // When the shared IP flag is set the method leaves at once, and the row and D.T keep
            // their previous values.
            if (IP)
            {
                return;
            }
            double amount;
            for (int column = 1; (column < 4); column++)
            {
                for (int line = 1; (line < 8); line++)
                {
                    if ((line != 4))
                    {
                        sheet[(KBH.Z(13923) + column.ToString() + KBH.Z(12921) + line.ToString())] = (double) 0;
                    }
                }
            }
            // The thresholds are set on the row each time so the tier arithmetic below reads them
            // from there.
            sheet.LZ = (double) 400;
            sheet.VZ = (double) 300;
            sheet.CZ = (double) 750;
            sheet.TZ = (double) 475;
            amount = this.D.E;
            // 0x4fb is 1275. Amounts in the open range (0, 1275) go through the three tiers. 1275
            // or more sets D.T to 650, and zero or below sets it to 0.
            if (((amount > 0) && (amount < 0x4fb)))
            {
                // First tier, up to LZ (400): the amount goes to FZ and SZ, and LOX with 0.75
                // gives IZ and QZ; IZ becomes D.T.
                if ((amount <= sheet.LZ))
                {
                    sheet.SZ = (sheet.FZ = amount);
                    sheet.QZ = (sheet.IZ = this.LOX(sheet.FZ, 0.7500));
                    this.D.T = sheet.IZ;
                    return;
                }
                if ((amount > sheet.LZ))
                {
                    // Second tier, above 400 up to CZ (750). Example: 500 gives AZ = 100, YZ =
                    // LOX(100, 0.5) and JZ = YZ + 300.
                    if ((amount <= sheet.CZ))
                    {
                        sheet.GZ = amount;
                        sheet.AZ = (sheet.GZ - sheet.LZ);
                        sheet.YZ = this.LOX(sheet.AZ, 0.5000);
                        sheet.JZ = (sheet.YZ + sheet.VZ);
                        this.D.T = sheet.JZ;
                        return;
                    }
                }
                // Third tier, above 750: the excess over CZ goes through LOX with 0.3333 and TZ
                // (475) is added.
                sheet.NZ = amount;
                sheet.DZ = (sheet.NZ - sheet.CZ);
                sheet.EZ = this.LOX(sheet.DZ, 0.3333);
                sheet.KM = (sheet.EZ + sheet.TZ);
                this.D.T = sheet.KM;
            }
            else
            {
                if ((amount >= 0x4fb))
                {
                    this.D.T = (double) 650;
                }
                else
                {
                    this.D.T = 0;
                }
            }
        }

        private void IRX()
        {
            double value;
            BKB sheet = this.A.XM.UserFedWorkSheet.Rows[this.V] as BKB;
            // Starts from XX.O plus XX.R and subtracts the UserT4A amount and four N values. A
            // negative result is floored at 0 before the optional additions.
            double income = ((((this.XX.O + this.XX.R) - this.SOX(this.A.XM.UserT4A, KBH.Z(7655))) - this.N.O) - this.N.W - this.N.UX) - this.N.RX;
            if ((income < 0))
            {
                income = 0;
            }
            // Each of these XX amounts is added only when positive, so a negative entry never
            // lowers the income.
            if ((this.XX.GX > 0))
            {
                income += this.XX.GX;
            }
            if ((this.XX.JX > 0))
            {
                income += this.XX.JX;
            }
            if ((this.XX.CX > 0))
            {
                income += this.XX.CX;
            }
            if ((this.XX.EX > 0))
            {
                income += this.XX.EX;
            }
            if ((this.XX.PP > 0))
            {
                income += this.XX.PP;
            }
            if (((this.N.D + this.C.PM) > 0) || (this.N.D > 0))
            {
                // The calculation needs MMX() of 18 or more and income at or above CM; otherwise
                // the fallthrough below zeroes every field.
                if (((this.MMX() >= 18) && (income >= CM)))
                {
                    sheet.XM = this.GOX(this.N.MP, this.HRX);
                    // When EOX matches LX with the KBH.Z(13940) key, PM is forced to 0 instead of
                    // being taken from DUX against LX.GP.
                    if (this.EOX(this.LX, KBH.Z(13940)))
                    {
                        sheet.PM = 0;
                    }
                    else
                    {
                        sheet.PM = this.GOX(this.DUX, this.LX.GP);
                    }
                    sheet.ZM = (sheet.XM + sheet.PM);
                    // OM takes the smaller of XM and XX.N. When LMX accepts XX.N, OM becomes the
                    // smaller of KX.DX and PM instead.
                    double deduction = this.XX.N;
                    if ((sheet.XM < this.XX.N))
                    {
                        deduction = sheet.XM;
                    }
                    if (this.LMX(this.XX.N))
                    {
                        deduction = this.KX.DX;
                        if ((sheet.PM < deduction))
                        {
                            deduction = sheet.PM;
                        }
                    }
                    sheet.OM = deduction;
                    sheet.BM = (this.XX.OX + this.KX.TX);
                    sheet.HM = (sheet.OM + sheet.BM);
                    sheet.UM = this.GOX(sheet.ZM, sheet.HM);
                    sheet.SM = (this.KX.EX + this.N.N);
                    sheet.RM = (this.KX.KP + this.N.CX);
                    sheet.FM = (sheet.SM + sheet.RM);
                    sheet.QM = (sheet.UM + sheet.FM);
                    sheet.IM = this.GOX(sheet.QM, sheet.WM);
                    // GM is LOX of N.D plus C.PM with 0.25, capped at NM.
                    sheet.GM = this.LOX(this.N.D + this.C.PM, 0.2500);
                    if ((sheet.GM > NM))
                    {
                        sheet.GM = NM;
                    }
                    // LM is LOX of IM with 0.05, and AM is GM against LM.
                    sheet.LM = this.LOX(sheet.IM, 0.0500);
                    sheet.AM = this.GOX(sheet.GM, sheet.LM);
                    // The return skips the zeroing below, which only runs when the conditions
                    // fail.
                    return;
                }
            }
            sheet.BM = (value = sheet.UM = 0);
            sheet.OM = value;
            sheet.ZM = value;
            sheet.PM = value;
            sheet.XM = value;
            sheet.GM = (value = sheet.LM = sheet.AM = 0);
            sheet.IM = value;
            sheet.QM = value;
            sheet.FM = value;
            sheet.RM = value;
        }

        private void GRX()
        {
            BKB sheet = this.A.XM.UserFedWorkSheet.Rows[this.V] as BKB;
            // pensionAge is not reset per row, so a row with a null cell is tested with the value
            // from an earlier row.
            double pensionAge = 0;
            DataTable table = this.A.XM.UserT4E;
            for (int index = 0; (index < table.Rows.Count); index++)
            {
                try
                {
                    if (!table.Rows[index].IsNull(table.Columns[KBH.Z(4925)]))
                    {
                        pensionAge = (double) table.Rows[index][KBH.Z(4925)];
                    }
                    // The loop stops at the first row where YMX accepts the value against 30. A
                    // row that throws is skipped by the empty catch.
                    if (this.YMX(pensionAge, 30))
                    {
                        break;
                    }
                }
                catch (Exception)
                {
                }
            }
            double netIncome = this.N.KP;
            // When DMX holds, V from row 0 of T1206 is added to the net income; that table needs
            // at least one row here.
            if (this.DMX(this.N.MP, this.N.PP))
            {
                OEO row = this.A.XM.T1206.Rows[0] as OEO;
                netIncome += row.V;
            }
            // All three tests must pass: the pension test, IMX on the UserT4E amount, and the
            // adjusted income exceeding MZ.
            if ((this.YMX(pensionAge, 30) && this.IMX(this.SOX(this.A.XM.UserT4E, KBH.Z(3713))) && ((netIncome - this.XX.N - this.XX.OX + this.N.N + this.N.CX) > MZ)))
            {
                sheet.RX = this.GOX(this.SOX(this.A.XM.UserT4E, KBH.Z(3713)), this.SOX(this.A.XM.UserT4E, KBH.Z(13246)));
                sheet.FX = this.GOX(netIncome, MZ);
                sheet.FX = this.GOX(sheet.FX, this.XX.N);
                sheet.FX = this.GOX(sheet.FX, this.XX.OX);
                // QX is the smaller of RX and FX, and WX is 30% of it.
                sheet.QX = sheet.RX;
                if ((sheet.QX > sheet.FX))
                {
                    sheet.QX = sheet.FX;
                }
                sheet.WX = (sheet.QX * 0.3000);
            }
            else
            {
                double value;
                sheet.QX = (value = sheet.WX = 0);
                sheet.FX = value;
                sheet.RX = value;
            }
            sheet.R = this.XX.Q;
            sheet.Q = this.XX.BP;
            sheet.W = (sheet.R + sheet.Q);
            sheet.L = (this.SOX(this.A.XM.UserT4AOAS, KBH.Z(4182)) + this.N.JX);
            sheet.A = this.GOX(sheet.W, sheet.L);
            sheet.V = this.GOX(netIncome, this.HRX);
            sheet.N = sheet.WX;
            sheet.C = this.XX.N;
            sheet.D = this.XX.OX;
            sheet.E = ((sheet.N + sheet.C) + sheet.D);
            sheet.T = this.GOX(sheet.V, sheet.E);
            sheet.KX = this.N.N;
            sheet.XX = this.N.CX;
            sheet.PX = (sheet.KX + sheet.XX);
            sheet.ZX = (sheet.T + sheet.PX);
            sheet.OX = this.GOX(sheet.ZX, sheet.MX);
            sheet.BX = this.LOX(sheet.OX, 0.1500);
            // HX is the smaller of BX and A, and SX adds UX (a copy of N) on top.
            sheet.HX = ((sheet.BX > sheet.A) ? sheet.A : sheet.BX);
            sheet.UX = sheet.N;
            sheet.SX = (sheet.HX + sheet.UX);
        }

        private void AXX()
        {
            BKB sheet = this.A.XM.UserFedWorkSheet.Rows[this.V] as BKB;
            // Only this method checks for a missing row; the methods it calls repeat the lookup
            // and rely on the row being there.
            if ((sheet == null))
            {
                return;
            }
            double difference = 0;
            sheet.M = this.E.R;
            sheet.O = this.E.GX;
            sheet.B = ((this.E.T + this.E.XX) + this.E.RX + this.E.WX);
            // U is O minus B floored at 0, and S is M minus U floored at 0. Example: M = 1000, O =
            // 300, B = 500 gives U = 0 and S = 1000.
            difference = (sheet.O - sheet.B);
            sheet.U = ((difference > 0) ? difference : 0);
            difference = (sheet.M - sheet.U);
            sheet.S = ((difference > 0) ? difference : 0);
            // These calls fill the rest of the same row in a fixed order, each reading the row
            // again through V.
            this.GRX();
            this.SRX();
            this.FRX();
            this.BRX(sheet);
            this.QRX();
            this.WRX();
            this.IRX();
        }

        private void KPX(IKB schedule, bool calculate)
        {
            // With calculate false, or when EOX matches the KBH.Z(13955) key, every output field
            // on the schedule is zeroed instead.
            if (calculate && !this.EOX(schedule, KBH.Z(13955)))
            {
                // Reads row 0 of VUX's worksheet, not row V, so it sees the JX and IX that SRX
                // left on that row.
                BKB sheet = this.VUX.XM.UserFedWorkSheet.Rows[0] as BKB;
                double factor = 1;
                if (!this.A.GP)
                {
                    factor = this.RSX;
                }
                schedule.Z = sheet.JX;
                // Z and L are rescaled by the factor only when YMX accepts IX against OM;
                // otherwise Z stays the raw JX.
                if (this.YMX(sheet.IX, OM))
                {
                    schedule.Z = this.LOX(sheet.JX, !FSX ? 1 : factor);
                }
                schedule.M = YX.YP;
                schedule.O = YX.VP;
                schedule.L = YX.KP;
                if (this.YMX(sheet.IX, OM))
                {
                    schedule.L = this.LOX(schedule.L, !FSX ? 1 : factor);
                }
                // B is filled from Schedule11 only when its KBH.Z(3122) value equals the
                // KBH.Z(1009) value; otherwise it is 0.
                if (this.VUX.GO(this.VUX.XM.UserSchedule11, KBH.Z(3122)).Equals(KBH.Z(1009)))
                {
                    schedule.B = this.VUX.FO(this.VUX.XM.UserSchedule11, KBH.Z(3109));
                }
                else
                {
                    schedule.B = 0;
                }
                double tuition = this.VX.FX;
                // When VX.FX exceeds C.L, the amount is replaced with LOX of YX.M and the 6.666…
                // constant.
                if ((tuition > this.C.L))
                {
                    tuition = this.LOX(YX.M, 6.6666666666666670);
                }
                schedule.S = (tuition + this.VX.WX);
                schedule.R = ((((((((((((YX.GX + YX.PP) + YX.MP) + YX.BP) + YX.HP) + YX.UP) + YX.FP) + YX.WP) + YX.GP) + YX.QM) + YX.AP) + this.VUX.FO(this.VUX.XM.UserSchedule11, KBH.Z(4727))) + this.VUX.FO(this.VUX.XM.RC269, KBH.Z(13214)));
                // When PO is set, three more YX amounts are added to R.
                if (this.PO)
                {
                    schedule.R = (schedule.R + ((YX.SM + YX.RM) + YX.FM));
                }
            }
            else
            {
                schedule.Z = 0;
                schedule.M = 0;
                schedule.O = 0;
                schedule.B = 0;
                schedule.S = 0;
                schedule.R = 0;
                schedule.L = 0;
            }
        }

        protected virtual double GT
        {
            get
            {
                return this.FMX(this.A.XM.PS2, KBH.Z(7592));
            }
        }

        private void LRX()
        {
            // A missing row ends the method. KPX fills the row only when A.JP is set, while YRX
            // checks and totals it either way.
            IKB schedule = this.A.XM.UserSchedule2.Rows[this.V] as IKB;
            if ((schedule == null))
            {
                return;
            }
            if (this.A.JP)
            {
                this.KPX(schedule, true);
            }
            this.YRX(schedule);
        }

        private bool ARX
        {
            get
            {
                // True only when JOX and DOX are both false and WX differs from its KBH value or
                // QMX on LX differs from its KBH value.
                if (!this.JOX)
                {
                    if (!this.KX.WX.Equals(KBH.Z(495)) || !this.QMX(this.LX, KBH.Z(1195)).Equals(KBH.Z(513)))
                    {
                        return !this.DOX;
                    }
                }
                return false;
            }
        }

        private void YRX(IKB schedule)
        {
            if (this.ARX)
            {
                // When ARX holds and A.KM is false, the method clears KX.DX and KX.EX and zeroes
                // W, Q and U if IMX accepts W.
                if (!this.A.KM)
                {
                    this.KX.DX = 0;
                    this.KX.EX = 0;
                    double value;
                    if (this.IMX(schedule.W))
                    {
                        schedule.W = (value = 0);
                        schedule.Q = value;
                        schedule.U = value;
                    }
                    // If any claim amounts are present, it posts a message (only when JB equals
                    // the KBH.Z(5193) value) and zeroes them, then returns before the limit
                    // checks.
                    if ((this.IMX((((schedule.Z + schedule.M) + schedule.O) + schedule.B)) || this.IMX((schedule.S + schedule.R))))
                    {
                        string message = KBH.Z(13966);
                        if (GSB.M)
                        {
                            message = KBH.Z(14003);
                        }
                        if (this.JB.Equals(KBH.Z(5193)))
                        {
                            this.A.QB(QSB.Z, WSB.NotMarried, message);
                        }
                        // A.GM is set to true while the fields are cleared and then restored to
                        // its earlier value, so the flag is unchanged afterwards.
                        bool previous = this.A.GM;
                        this.A.GM = true;
                        schedule.S = (value = (schedule.R = 0));
                        schedule.B = value;
                        schedule.O = value;
                        schedule.M = value;
                        schedule.Z = value;
                        this.A.GM = previous;
                    }
                    return;
                }
            }
            // Z is kept only when OMX() is 65 or more or the QMX value on KX is empty; otherwise
            // it is zeroed.
            if ((this.OMX() >= 65) || (this.QMX(this.KX, KBH.Z(14038)).Length == 0))
            {
                // The 1E-4 tolerance lets Z equal OM despite rounding. An amount over the limit is
                // zeroed, not cut down to the limit.
                if ((schedule.Z > OM + 1E-4))
                {
                    if (this.JB.Equals(KBH.Z(5193)))
                    {
                        this.A.WB(QSB.Z, WSB.Min_To_Max, KBH.Z(208), Convert.ToString((int) OM));
                    }
                    bool previous = this.A.GM;
                    this.A.GM = true;
                    schedule.Z = 0;
                    this.A.GM = previous;
                }
            }
            else
            {
                schedule.Z = 0;
            }
            if (schedule.M > NP)
            {
                if (this.JB.Equals(KBH.Z(5193)))
                {
                    this.A.WB(QSB.Z, WSB.Min_To_Max, KBH.Z(208), Convert.ToString((int) NP));
                }
                schedule.M = 0;
            }
            // O is checked against MX.MP when OMX() is 18 or more, and against LM when it is under
            // 18; an amount over the applicable limit is zeroed.
            if (((schedule.O > MX.MP) && (this.OMX() >= 18)))
            {
                if (this.JB.Equals(KBH.Z(5193)))
                {
                    this.A.WB(QSB.Z, WSB.Min_To_Max, KBH.Z(208), Convert.ToString((int) MX.MP));
                }
                schedule.O = 0;
            }
            else if ((schedule.O > LM))
            {
                if ((this.OMX() < 18))
                {
                    if (this.JB.Equals(KBH.Z(5193)))
                    {
                        this.A.WB(QSB.Z, WSB.Min_To_Max, KBH.Z(208), Convert.ToString((int) LM));
                    }
                    schedule.O = 0;
                }
            }
            if ((schedule.B > OZ))
            {
                if (this.JB.Equals(KBH.Z(5193)))
                {
                    this.A.WB(QSB.Z, WSB.Min_To_Max, KBH.Z(208), Convert.ToString((int) OZ));
                }
                schedule.B = 0;
            }
            // U sums Z, M, O, B and L, Q is S against R, and W is U against Q.
            schedule.U = ((((schedule.Z + schedule.M) + schedule.O) + schedule.B) + schedule.L);
            schedule.Q = this.GOX(schedule.S, schedule.R);
            schedule.W = this.GOX(schedule.U, schedule.Q);
        }

        public double VRX()
        {
            // A null T5008 table yields 0 without looping.
            if (this.A.XM.T5008 == null)
            {
                return 0;
            }
            double total = 0;
            double costs = 0;
            double expenses = 0;
            IEnumerator enumerator = this.A.XM.T5008.Rows.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    QTO row = ((DataRow) enumerator.Current) as QTO;
                    try
                    {
                        if (!row.SX())
                        {
                            // Only rows whose S contains the first KBH value or starts with the
                            // second are counted.
                            if ((row.S.Contains(KBH.Z(14057)) || row.S.StartsWith(KBH.Z(3930))))
                            {
                                double proceeds;
                                double units;
                                double share;
                                if (row.ZX())
                                {
                                    share = 1;
                                }
                                else
                                {
                                    // The O percentage becomes a fraction: 50 gives 0.5. When NMX
                                    // matches it against 0 the share becomes 1, and a negative
                                    // share becomes 0.
                                    share = (row.O / 100d);
                                }
                                if (this.NMX(share, 0))
                                {
                                    share = 1;
                                }
                                if ((share < 0))
                                {
                                    share = 0;
                                }
                                if (row.OX())
                                {
                                    units = 1;
                                }
                                else
                                {
                                    units = row.B;
                                }
                                // A units count that NMX matches against 0, or that is negative,
                                // becomes 1.
                                if (this.NMX(units, 0))
                                {
                                    units = 1;
                                }
                                if ((units < 0))
                                {
                                    units = 1;
                                }
                                // Proceeds, cost and expenses are each scaled by share times units
                                // before GOX compares proceeds with cost plus expenses.
                                proceeds = this.LOX(row.N, (share * units));
                                double cost = this.LOX(row.V, (share * units));
                                expenses = this.LOX(row.C, (share * units));
                                costs = (cost + expenses);
                                // A row that throws is skipped by the empty catch, so one bad row
                                // does not stop the total.
                                total += this.GOX(proceeds, costs);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            finally
            {
                // The finally block disposes the enumerator even when the loop exits by an
                // exception.
                if ((enumerator is IDisposable))
                {
                    (enumerator as IDisposable).Dispose();
                }
            }
            return total;
        }

        private void JRX()
        {
            LKB schedule = this.A.XM.UserSchedule4.Rows[this.V] as LKB;
            if ((schedule == null))
            {
                return;
            }
            // The shared IP flag skips all of the work here, leaving the schedule and the shared
            // totals as they were.
            if (HXM.IP)
            {
                return;
            }
            schedule.Z = (((this.RMX(KBH.Z(4230)) + this.SOX(this.A.XM.UserT4PS, KBH.Z(3665))) + this.SOX(this.A.XM.T5013, KBH.Z(14078))) + this.HMX(KBH.Z(5486)));
            schedule.Q = (((this.RMX(KBH.Z(3665)) + this.SOX(this.A.XM.UserT4PS, KBH.Z(13570))) + this.SOX(this.A.XM.T5013, KBH.Z(5545))) + this.HMX(KBH.Z(5522)));
            // R adds Z to the O and U values already on the row and is copied to XX.PX. C then
            // adds Q, L and V to it.
            schedule.R = ((schedule.Z + schedule.O) + schedule.U);
            this.XX.PX = schedule.R;
            schedule.C = (((schedule.R + schedule.Q) + schedule.L) + schedule.V);
            this.LX.A = this.HMX(KBH.Z(3665));
            this.LX.E = 0;
            // E starts as the UserT3 amount against LX.A, and later gains the T5 slip totals
            // against the reported sum.
            this.LX.E = this.GOX(this.SOX(this.A.XM.UserT3, KBH.Z(3665)), this.LX.A);
            this.LX.R = this.RMX(KBH.Z(4936));
            this.LX.W = (this.LX.R + this.LX.Q);
            this.LX.L = this.RMX(KBH.Z(14091));
            this.LX.V = this.RMX(KBH.Z(14108));
            double reported = (((((this.LX.R + this.LX.L) + this.LX.V) + this.RMX(KBH.Z(4686))) + this.RMX(KBH.Z(4727))) + this.RMX(KBH.Z(3713))) + this.RMX(KBH.Z(13246));
            double slips = (this.SOX(this.A.XM.T5, KBH.Z(4936)) + this.SOX(this.A.XM.T5, KBH.Z(14091))) + this.SOX(this.A.XM.T5, KBH.Z(14108));
            this.LX.E = (this.LX.E + this.GOX(((slips + this.SOX(this.A.XM.T5, KBH.Z(4686))) + this.SOX(this.A.XM.T5, KBH.Z(3713))), reported));
            // D also includes the VRX total over T5008. The RMX amount for KBH.Z(4766) is added
            // only when NSX() is false.
            schedule.D = ((((((reported + this.LX.A) + this.HMX(KBH.Z(3696))) + this.SOX(this.A.XM.T5013, KBH.Z(5522))) + this.SOX(this.A.XM.T5013, KBH.Z(3774))) + this.SOX(this.A.XM.T5013, KBH.Z(14125))) + this.VRX());
            if (!this.NSX())
            {
                schedule.D += this.RMX(KBH.Z(4766));
            }
            schedule.HX = ((((schedule.D + schedule.T) + schedule.XX) + schedule.ZX) + schedule.OX);
            XX.ZX = schedule.HX;
            // When YMX does not accept LX.S against the new HX, LX.U is set to the KBH.Z(590)
            // value and LX.S stores HX.
            if (!this.YMX(this.LX.S, schedule.HX))
            {
                this.LX.U = KBH.Z(590);
                this.LX.S = schedule.HX;
            }
            schedule.QX = this.SOX(this.A.XM.T5013, KBH.Z(14138)) + this.SOX(this.A.XM.T5013, KBH.Z(14151));
            schedule.RX = this.QOX(this.A.XM.L221_2Items);
            schedule.WX = ((schedule.UX + schedule.RX) + schedule.QX);
            // WX adds the existing UX to RX (from L221_2Items) and QX, and is copied to N.PX.
            N.PX = schedule.WX;
        }

        private int NRX(int index)
        {
            // index is 1-based; anything below 1 returns 0, and index 1 reads row 0.
            if ((index < 1))
            {
                return 0;
            }
            XJO dependant = this.A.XM.Dependant.Rows[(index - 1)] as XJO;
            if (!dependant.RP())
            {
                // Returns VMH.P minus the first four characters of O as an integer. An O that is
                // not eight characters long, or whose prefix does not parse, returns 0.
                if ((dependant.O.Length == 8))
                {
                    try
                    {
                        return (VMH.P - Convert.ToInt32(dependant.O.Substring(0, 4)));
                    }
                    catch (Exception)
                    {
                        return 0;
                    }
                }
            }
            return 0;
        }

        private void CRX(string prefix, int number, int dependant)
        {
            if (HXM.IP)
            {
                return;
            }
            // dependant is 1-based, so it is converted to a row index once for all the YO lookups
            // below.
            int row = (dependant - 1);
            string suffix = "";
            // A number of 0 or less leaves the suffix empty, so the field names carry no number.
            if ((number > 0))
            {
                suffix = Convert.ToString(number);
            }
            this.A.NM(KBH.Z(4062), ((prefix + KBH.Z(14164)) + suffix), 0, this.A.YO(this.A.XM.Dependant, KBH.Z(6107), row));
            this.A.NM(KBH.Z(4062), ((prefix + KBH.Z(14169)) + suffix), 0, this.A.YO(this.A.XM.Dependant, KBH.Z(6114), row));
            this.A.NM(KBH.Z(4062), ((prefix + KBH.Z(14174)) + suffix), 0, this.A.YO(this.A.XM.Dependant, KBH.Z(3487), row));
            this.A.NM(KBH.Z(4062), ((prefix + KBH.Z(14179)) + suffix), 0, this.A.YO(this.A.XM.Dependant, KBH.Z(14184), row));
            string address = this.A.YO(this.A.XM.Dependant, KBH.Z(14199), row).ToString();
            // Addresses over 25 characters are split at the first separator found from index 20
            // on. Example: a 30-character address with the separator at 22 splits into characters
            // 0–21 and 22–29, and the second part keeps the separator.
            int split = (address.Length > 25) ? address.IndexOf(KBH.Z(224), 20, (address.Length - 20)) : -1;
            if ((split >= 0))
            {
                this.A.NM(KBH.Z(4062), ((prefix + KBH.Z(14208)) + suffix), 0, address.Substring(0, split));
                this.A.NM(KBH.Z(4062), ((prefix + KBH.Z(14215)) + suffix), 0, address.Substring(split));
            }
            else
            {
                // Short addresses, or ones with no separator after index 20, go whole into the
                // first field.
                this.A.NM(KBH.Z(4062), ((prefix + KBH.Z(14208)) + suffix), 0, address);
            }
        }

        private void DRX(int index, int dependant)
        {
            int row = (dependant - 1);
            if (HXM.IP)
            {
                return;
            }
            this.A.NM(KBH.Z(14222), KBH.Z(14237), index, this.A.YO(this.A.XM.Dependant, KBH.Z(6114), row));
            string text = this.A.YO(this.A.XM.Dependant, KBH.Z(6107), row).ToString();
            // An eight-character value is cut to its first four characters; any other length is
            // written as it is.
            if ((text.Length == 8))
            {
                text = text.Substring(0, 4);
            }
            this.A.NM(KBH.Z(14222), KBH.Z(14250), index, text);
            text = this.A.YO(this.A.XM.Dependant, KBH.Z(14199), row).ToString();
            int split = (text.Length > 25) ? text.IndexOf(KBH.Z(224), 20, (text.Length - 20)) : -1;
            if ((split >= 0))
            {
                this.A.NM(KBH.Z(14222), KBH.Z(14267), index, text.Substring(0, split));
                this.A.NM(KBH.Z(14222), KBH.Z(14282), index, text.Substring(split));
            }
            else
            {
                // Unlike CRX, the unsplit address goes to the field that takes the second half
                // when split.
                this.A.NM(KBH.Z(14222), KBH.Z(14282), index, text);
            }
        }

        protected virtual bool LT
        {
            get
            {
                // Returns the ZB value cached by the last VT call, so it is only current after VT
                // has run.
                return this.ZB;
            }
        }

        protected virtual bool VT(string date)
        {
            // date must have at least four characters, or Substring throws.
            bool sameYear = ((LX.FX == 1) && !date.Substring(0, 4).Equals(VMH.Z));
            // ZB requires OB. It is then true when LX.FX is 1 and the date's first four characters
            // differ from VMH.Z, or when KX.WX equals neither KBH value.
            this.ZB = (this.OB && (sameYear || (!this.KX.WX.Equals(KBH.Z(489)) && !this.KX.WX.Equals(KBH.Z(492)))));
            return this.ZB;
        }

        private bool ERX(int[] values, int value)
        {
            // A linear scan that returns true at the first match; an empty array returns false.
            int[] items = values;
            int position = 0;
            while ((position < items.Length))
            {
                int item = items[position];
                if ((item == value))
                {
                    return true;
                }
                position++;
            }
            return false;
        }

        protected void TRX()
        {
            // Any row count other than three, including zero, appends two new rows with Z set to 1
            // and 2, both carrying A.YX in P.
            if ((this.A.XM.PWS.Rows.Count != 3))
            {
                JCO firstRow = this.A.XM.PWS.S();
                firstRow.P = this.A.YX;
                firstRow.Z = 1;
                this.A.XM.PWS.Rows.Add(firstRow);
                JCO secondRow = this.A.XM.PWS.S();
                secondRow.P = this.A.YX;
                secondRow.Z = 2;
                this.A.XM.PWS.Rows.Add(secondRow);
            }
        }
    }
}
