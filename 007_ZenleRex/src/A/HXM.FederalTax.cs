/*
 * Computes a chain of federal tax figures and stores them in rows of the tables under this.A.XM,
 * each row picked by index V. JSX fills the RC267, RC268 and RC269 rows and the net income row,
 * then calls LSX. LSX fills the taxable income row and runs WSX twice, with YWX between the two
 * runs. WSX fills the federal tax row, and ISX builds the tax result row from those results. The
 * flags TO and NO are shared across calls and let JSX rerun IT or itself at most once before they
 * are reset.
 */
using System;
using ZenleRex.TaxEngine2019;
using System.Data;

namespace A
{
   public abstract partial class HXM : YZH
   {
      /// <summary>
      /// Fills the federal tax row: it clears part of a cell grid, sets the bracket figures,
      /// collects credit amounts from worksheets and slips, picks the bracket tax for Z, and ends
      /// with the credit base in OM and its 15% figure in BM.
      /// </summary>
      protected void WSX()
      {
         // The cast uses as, so a missing row or a row of another type gives null and the method
         // changes nothing.
         TaxDataRep.MKB federalTax = this.A.XM.UserFederalTax.Rows[V] as TaxDataRep.MKB;
         if (federalTax != null)
         {
            AWX();
            for (int line = 2; line < 9; line++)
            {
               for (int part = 1; part <= 5; part++)
               {
                  if (line != 5)
                  {
                     federalTax["K" + line.ToString() + "P" + part.ToString()] = 0d;
                  }
               }
            }
            federalTax.Z = T.FX;
            // L, E, MX and RX are rising bracket thresholds. N, XX, HX and WX are the fixed
            // amounts added in each higher bracket below. Each one matches the running tax at the
            // threshold below it: 47630 × 0.15 ≈ 7145, and 7145 + (95259 − 47630) × 0.205 ≈ 16908.
            federalTax.L = 47630;
            federalTax.E = 95259;
            federalTax.MX = 147667;
            federalTax.RX = 210371;
            federalTax.N = 7145;
            federalTax.XX = 16908;
            federalTax.HX = 30535;
            federalTax.WX = 48719;
            // Only one of the two rates is replaced, depending on this.A.GP. Later, FSX false
            // selects baseRate and FSX true selects quebecRate, so the chosen rate can stay 1.
            double quebecRate = 1;
            double baseRate = 1;
            if (this.A.GP)
            {
               baseRate = SSX;
            }
            else
            {
               quebecRate = RSX;
            }
            AXX();
            KFX();
            // The same FSX choice of rate is repeated for KP and for the USX call further down.
            federalTax.GX = (float)LOX(VP, (this.FSX == false) ? baseRate : quebecRate);

            federalTax.LX = FMX(this.A.XM.UserFedWorkSheet, KBH.Z(12924));
            federalTax.NX = FMX(this.A.XM.FS5, KBH.Z(12943));
            federalTax.ZP = FMX(this.A.XM.FS5, KBH.Z(12956));
            federalTax.XP = FMX(this.A.XM.FS5, KBH.Z(12967));

            double amount = SOX(this.A.XM.T4, "21");
            amount += SOX(this.A.XM.T4, "25");
            // PO selects VFX with LQX(true) or AFX with LQX(false). PO also decides later whether
            // SM, RM and FM count toward the total and which LX field receives PP.
            if (this.PO)
            {
               VFX();
               LQX(true);
            }
            else
            {
               AFX();
               LQX(false);
            }

            // AP is recomputed by BMX unless "coupling" is set and VOX holds. When this.A.JP is
            // true and WFX is false, AP is then forced to 0.
            if (!EOX(federalTax, "coupling") || !VOX)
            {
               federalTax.AP = BMX();

               if (this.A.JP)
               {
                  if (!WFX)
                     federalTax.AP = 0;
               }
            }

            UQX();
            federalTax.VP = FMX(this.A.XM.UserFedWorkSheet, KBH.Z(12999));
            // When "specializedCellules" is set, NP keeps the value it already had.
            if (!EOX(federalTax, "specializedCellules"))
            {
               federalTax.NP = XB;
            }
            BSX();
            // Exactly one of NX and YX is kept, so the two can never both enter the credit total
            // summed further down.
            if (EMX(federalTax.NX, federalTax.YX))
            {
               federalTax.YX = 0;
            }
            else
            {
               federalTax.NX = 0;
            }
            if (this.A.JP)
            {
               federalTax.CZ = VUX.FO(VUX.XM.UserFederalTax, KBH.Z(13018));
               federalTax.DZ = VUX.FO(VUX.XM.UserFederalTax, KBH.Z(13039));
            }
            // SZ and QZ are capped at firstLimit unless their matching veteran box is checked, in
            // which case the full amount counts. For example, SZ 5000 against a firstLimit of 3000
            // adds 3000, or 5000 when ChkVeteran10Years is set. RZ and WZ are capped at
            // secondLimit, and FZ and IZ at thirdLimit.
            double firstLimit = QOH.R;
            double secondLimit = QOH.Q;
            double thirdLimit = QOH.W;
            bool veteranClaimed = EOX(C, "ChkVeteran10Years");
            bool veteranAcquiringClaimed = EOX(C, "ChkVeteran10YearsAcquiring");
            federalTax.BZ =
               ((federalTax.SZ > firstLimit) ? (veteranClaimed ? federalTax.SZ : firstLimit) : federalTax.SZ)
               + ((federalTax.QZ > firstLimit) ? (veteranAcquiringClaimed ? federalTax.QZ : firstLimit) : federalTax.QZ);
            federalTax.BZ += ((federalTax.RZ > secondLimit) ? secondLimit : federalTax.RZ) + ((federalTax.WZ > secondLimit) ? secondLimit : federalTax.WZ);
            federalTax.BZ += ((federalTax.FZ > thirdLimit) ? thirdLimit : federalTax.FZ) + ((federalTax.IZ > thirdLimit) ? thirdLimit : federalTax.IZ);
            federalTax.EZ = QOX(this.A.XM.MedItems);
            federalTax.BZ += federalTax.EZ;
            federalTax.BZ += SOX(this.A.XM.T4, "84") + SOX(this.A.XM.UserT4A, "85");
            federalTax.BZ += federalTax.CZ;
            federalTax.BZ += federalTax.TZ;
            federalTax.BZ += federalTax.GZ;
            // JZ is cut down to BZ only when this.A.KM is false. With KM true, a larger JZ pushes
            // BZ below zero, and the floor below then brings it back to 0 while JZ keeps its
            // larger value.
            if (federalTax.JZ > federalTax.BZ && !this.A.KM)
            {
               federalTax.JZ = federalTax.BZ;
            }
            federalTax.BZ -= federalTax.JZ;
            if (federalTax.BZ < 0)
               federalTax.BZ = 0;
            // HZ is 3% of N.PP, after adding back the size of XX.UX when that value is negative,
            // and is capped at DP. For example, N.PP 40000 with XX.UX −2000 gives 42000 × 0.03 =
            // 1260, which is then compared with DP.
            amount = N.PP;
            if (XX.UX < 0)
            {
               amount -= XX.UX;
            }
            amount *= 0.03;
            federalTax.HZ = ((amount < DP) ? amount : DP);
            federalTax.UZ = GOX(federalTax.BZ, federalTax.HZ);
            federalTax.XM = FMX(this.A.XM.FS5, KBH.Z(13120));
            federalTax.PM = federalTax.UZ + federalTax.XM;

            // Exactly one branch runs, chosen by where Z, which was set from T.FX above, falls
            // among the rising thresholds. Each branch fills its own fields and copies its result
            // into M. For example, Z 60000 lies above L and at or below E, so A = 12370, V =
            // LOX(12370, 0.205) and C = V + 7145. The lowest branch subtracts B and adds R instead
            // of using a threshold.
            if (federalTax.Z <= federalTax.L)
            {
               federalTax.O = federalTax.Z;
               federalTax.U = federalTax.Z - federalTax.B;
               federalTax.S = LOX(federalTax.U, 0.15);
               federalTax.Q = federalTax.S + federalTax.R;
               federalTax.M = federalTax.Q;
            }
            else if (federalTax.Z <= federalTax.E)
            {
               if (federalTax.Z > federalTax.L)
               {
                  federalTax.W = federalTax.Z;
                  federalTax.A = federalTax.Z - federalTax.L;
                  federalTax.V = LOX(federalTax.A, 0.205);
                  federalTax.C = federalTax.V + federalTax.N;
                  federalTax.M = federalTax.C;
               }
            }
            else if (federalTax.Z <= federalTax.MX)
            {
               if (federalTax.Z > federalTax.E)
               {
                  federalTax.D = federalTax.Z;
                  federalTax.T = federalTax.Z - federalTax.E;
                  federalTax.KX = LOX(federalTax.T, 0.26);
                  federalTax.PX = federalTax.KX + federalTax.XX;
                  federalTax.M = federalTax.PX;
               }
            }
            else if (federalTax.Z <= federalTax.RX)
            {
               if (federalTax.Z > federalTax.MX)
               {
                  federalTax.ZX = federalTax.Z;
                  federalTax.OX = federalTax.Z - federalTax.MX;
                  federalTax.BX = LOX(federalTax.OX, 0.29);
                  federalTax.UX = federalTax.BX + federalTax.HX;
                  federalTax.M = federalTax.UX;
               }
            }
            else
            {
               federalTax.SX = federalTax.Z;
               federalTax.FX = federalTax.Z - federalTax.RX;
               federalTax.QX = LOX(federalTax.FX, 0.33);
               federalTax.IX = federalTax.QX + federalTax.WX;
               federalTax.M = federalTax.IX;
            }
            // When "married" is set, WP is only capped at XX.O + XX.R. Otherwise WP is replaced by
            // that sum. Either way, WP is then capped at TP.
            var combined = XX.O + XX.R;
            if (EOX(federalTax, "married"))
            {
               if (federalTax.WP > combined)
               {
                  federalTax.WP = combined;
               }
            }
            else
            {
               federalTax.WP = combined;
            }
            if (federalTax.WP > TP)
            {
               federalTax.WP = TP;
            }

            // Both LX fields are cleared first, so switching PO mode leaves no old PP value in the
            // field that is not used.
            LX.CX = LX.NX = 0;
            if (PO)
            {
               LX.CX = federalTax.PP;
            }
            else
            {
               LX.NX = federalTax.PP;
            }

            // DX is taken from RT only when "C" is unset and KM is false. A negative RT leaves DX
            // unchanged unless this.A.JP holds, which sets it to 0. The cap then applies, so DX 25
            // becomes 22 and TX = 22 × KZ.
            if (!EOX(federalTax, "C"))
            {
               if (!this.A.KM)
               {
                  int count = RT;
                  if (count >= 0)
                  {
                     federalTax.DX = count;
                  }
                  else if (this.A.JP)
                  {
                     federalTax.DX = 0;
                  }
               }
            }
            if (federalTax.DX > 22)
            {
               federalTax.DX = 22;
            }

            federalTax.TX = federalTax.DX * KZ;
            federalTax.KP = LOX(federalTax.TX, (this.FSX == false) ? baseRate : quebecRate);

            if (federalTax.GP > XZ)
            {
               federalTax.GP = XZ;
            }
            YFX();
            // "WFT" is checked before "disabled", so at most one of UP and FP holds 3000. QP is
            // set only in the "WFT" case.
            if (EOX(federalTax, "WFT"))
            {
               federalTax.UP = 3000;
               federalTax.FP = 0;
               federalTax.QP = "WFT";
            }
            else if (EOX(federalTax, "disabled"))
            {
               federalTax.UP = 0;
               federalTax.FP = 3000;
            }
            else
            {
               federalTax.UP = 0;
               federalTax.FP = 0;
            }

            // amount is reused from scratch here as the running sum of credit amounts. SM, RM and
            // FM count only in PO mode; otherwise they are zeroed so the row shows no stale
            // values.
            amount = 0;
            amount += federalTax.GX;
            amount += federalTax.LX;
            amount += federalTax.YX;
            amount += federalTax.XP;
            amount += federalTax.NX;
            amount += federalTax.ZP;
            amount += federalTax.KP;
            amount += federalTax.PP;
            amount += federalTax.MP;
            amount += federalTax.BP;
            amount += federalTax.HP;
            amount += federalTax.UP;
            amount += federalTax.FP;
            if (this.PO)
            {
               amount += federalTax.SM;
               amount += federalTax.RM;
               amount += federalTax.FM;
            }
            else
            {
               federalTax.SM = federalTax.RM = federalTax.FM = 0;
            }
            USX((this.FSX == false) ? baseRate : quebecRate);
            // OZ always uses baseRate, whatever FSX is.
            federalTax.OZ = LOX(FMX(this.A.XM.UserSchedule2, "39"), baseRate);
            JFX();
            federalTax.QM = NFX();
            amount += federalTax.WP;
            amount += federalTax.QM;
            amount += federalTax.GP;
            amount += federalTax.AP;
            amount += federalTax.YP;
            amount += federalTax.VP;
            amount += federalTax.NP;
            amount += federalTax.EP;
            amount += federalTax.TP;
            amount += federalTax.KZ;
            amount += federalTax.OZ;
            amount += federalTax.PM;
            amount += FMX(this.A.XM.RC269, "23");
            // OM holds the full credit base. BM is LOX of it at 0.15, and UM adds HM to BM.
            federalTax.OM = amount;
            federalTax.BM = LOX(amount, 0.15);
            federalTax.UM = federalTax.BM + federalTax.HM;
            MSX();
         }
      }

      /// <summary>
      /// Builds the tax result row. Q first sums slip boxes and T1032 adjustments, then the method
      /// branches on PO mode and finishes with the totals R and GX and the two values that come
      /// from their difference.
      /// </summary>
      protected void ISX()
      {
         TaxDataRep.FXB taxResult = this.A.XM.UserTaxResult.Rows[V] as TaxDataRep.FXB;
         if (taxResult == null) return;

         TaxDataRep.GDO t1032 = this.A.XM.T1032.Rows[V] as TaxDataRep.GDO;
         taxResult.O = FMX(this.A.XM.UserFedWorkSheet, "26");
         // Q adds box "71" from ten slip tables, together with T4E box "124" and T4RIF box "108".
         taxResult.Q = SOX(this.A.XM.T4, "71") + SOX(this.A.XM.UserT4AOAS, "71") + SOX(this.A.XM.UserT4RSP, "71") + SOX(this.A.XM.UserT4A, "71") + SOX(this.A.XM.UserT4E, "71") + SOX(this.A.XM.UserT4E, "124") + SOX(this.A.XM.UserT4RIF, "108") + SOX(this.A.XM.UserT4AP, "71") + SOX(this.A.XM.T5013, "71") + SOX(this.A.XM.T4ARCA, "71");

         // In non-PO mode, A records Q after the RL1 and box "39" amounts are added but before W
         // is added.
         if (!PO)
         {
            taxResult.Q += SOX(this.A.XM.RL1, "329");
            taxResult.Q += SOX(this.A.XM.UserT4E, "39");
            taxResult.Q += SOX(this.A.XM.UserT4AOAS, "39");
            taxResult.A = taxResult.Q;
            taxResult.Q += taxResult.W;
         }
         if (taxResult.Q < 0)
         {
            taxResult.Q = 0;
         }
         // V keeps Q as it stands before the T1032 changes. The other spouse's V is what the T1032
         // branches below read through spouseResult.
         taxResult.V = taxResult.Q;

         // This runs only when BZ() is false and A passes EOX. If UZ() is false and V passes EOX,
         // PP is added to this person's Q. Otherwise this person's Q is reduced by GOX with PP,
         // and the figures for the other side are rebuilt from the spouse row.
         if (!t1032.BZ() && EOX(t1032.A))
         {
            if (!t1032.UZ() && EOX(t1032.V))
            {
               t1032.OP = taxResult.V;
               taxResult.Q += t1032.PP;
               t1032.BP = taxResult.Q;
               if (HO)
               {
                  // The spouse row is read at index 0, not V.
                  TaxDataRep.FXB spouseResult = VUX.XM.UserTaxResult.Rows[0] as TaxDataRep.FXB;
                  t1032.ZP = spouseResult.V;
                  t1032.MP = GOX(t1032.ZP, t1032.PP);
               }
               else
               {
                  t1032.MP = GOX(t1032.ZP, t1032.PP);
               }
            }
            else
            {
               t1032.ZP = taxResult.Q;
               taxResult.Q = GOX(taxResult.Q, t1032.PP);
               t1032.MP = taxResult.Q;
               if (HO)
               {
                  TaxDataRep.FXB spouseResult = VUX.XM.UserTaxResult.Rows[0] as TaxDataRep.FXB;
                  t1032.OP = spouseResult.V;
                  t1032.BP = t1032.OP + t1032.PP;
               }
               else
               {
                  t1032.BP = t1032.OP + t1032.PP;
               }
            }
         }
         if (this.PO)
         {
            // limited records whether N was cut. When true, it triggers EE further down.
            bool limited = false;
            if (IMX(taxResult.N))
            {
               double eligibleIncome = 0;
               // Table "1" rows count only when column "71" is not null and HOX of column "34" is
               // not "8". Any exception on a row is swallowed, so that row simply adds nothing.
               System.Data.DataTable slips = this.A.OM("1");
               if (slips != null)
               {
                  for (int row = 0; row < slips.Rows.Count; row++)
                  {
                     try
                     {
                        if (!slips.Rows[row].IsNull(slips.Columns["71"]))
                        {
                           if (!HOX(slips.Rows[row]["34"].ToString())
                              .Equals("8"))
                           {
                              eligibleIncome += Convert.ToDouble(slips.Rows[row]["71"]);
                           }
                        }
                     }
                     catch (Exception)
                     {
                     }
                  }
               }
               eligibleIncome += SOX(this.A.XM.UserT4AOAS, "71");
               eligibleIncome += SOX(this.A.XM.UserT4RSP, "71");
               eligibleIncome += SOX(this.A.XM.UserT4A, "71");
               eligibleIncome += SOX(this.A.XM.UserT4E, "71");
               eligibleIncome += SOX(this.A.XM.UserT4E, "124");
               eligibleIncome += SOX(this.A.XM.UserT4RIF, "108");
               eligibleIncome += SOX(this.A.XM.UserT4AP, "71");
               eligibleIncome += SOX(this.A.XM.T5013, "71");
               // PP is added or subtracted here on the same UZ()/V test used in the T1032 branch
               // above.
               if (!t1032.BZ() && EOX(t1032.A))
               {
                  if (!t1032.UZ() && EOX(t1032.V))
                  {
                     eligibleIncome += t1032.PP;
                  }
                  else
                  {
                     eligibleIncome -= t1032.PP;
                  }
               }

               // N is capped at the eligible income after it is scaled by LOX with 0.45.
               eligibleIncome = LOX(eligibleIncome, 0.45);
               if (taxResult.N > eligibleIncome)
               {
                  limited = true;
                  taxResult.N = eligibleIncome;
               }
            }

            taxResult.C = GOX(taxResult.Q, taxResult.N);
            taxResult.MX = GOX(taxResult.XX, C.RM);
            taxResult.S = 0;
            taxResult.T = 0;
            taxResult.IX = 0;
            taxResult.E = 0;
            // D comes from T691 line "41" when line "24" passes IMX, and from D.W otherwise. Both
            // use 0.165.
            if (IMX(FMX(this.A.XM.T691, "24")))
            {
               taxResult.D = LOX(FMX(this.A.XM.T691, "41"), 0.165);
            }
            else
            {
               taxResult.D = LOX(D.W, 0.165);
            }

            LX.OZ = 0; LX.BZ = 0;
            // EE runs when N was capped or when CB matches the looked-up key.
            if (limited || CB.Equals(KBH.Z(13281)))
            {
               EE();
            }
         }

         else
         {
            taxResult.C = 0;
            taxResult.D = 0;
            taxResult.MX = 0;
            taxResult.N = 0;
            LX.OZ = SOX(this.A.XM.RL1, "329") + E.W;
            if (LMX(LX.OZ))
            {
               LX.BZ = 0;
            }
            else
            {
               LX.BZ = E.L;
               foreach (TaxDataRep.ODO slip in this.A.XM.RL1.Rows)
               {
                  if (!slip.YP()
                     && slip.L > 0
                     && !slip.HP())
                  {
                     LX.BZ += slip.U;
                  }
               }
            }
         }

         IRX();

         // OX is taken from worksheet line "30" only when GP is false. It is also zeroed when it
         // passes IMX and either KX code is 4 characters long with its matching check false.
         if (this.A.GP == false)
         {
            taxResult.OX = FMX(this.A.XM.UserFedWorkSheet, "30");
         }
         else
         {
            taxResult.OX = 0;
         }

         if (IMX(taxResult.OX))
         {
            if ((!KX.HH() && KX.HP.Length == 4) || (!KX.SH() && KX.UP.Length == 4))
            {
               taxResult.OX = 0;
            }
         }
         taxResult.SX = HMX("59");

         // E and S are kept only when KE is "4".
         if (!KE.Equals("4"))
         {
            taxResult.E = taxResult.S = 0;
         }

         // R sums the six amounts Z, M, O, B, U and S.
         double total = 0;
         total += taxResult.Z;
         total += taxResult.M;
         total += taxResult.O;
         total += taxResult.B;
         total += taxResult.U;
         total += taxResult.S;
         taxResult.R = total;
         // The second total starts from C in PO mode, which already reflects Q less N, or from Q
         // otherwise.
         if (this.PO)
         {
            total = taxResult.C;
         }
         else
         {
            total = taxResult.Q;
         }
         OFX();
         taxResult.KX = FT();
         taxResult.WX = QOX(this.A.XM.L476Items);

         // FX is capped at 1000, so QX is at most LOX(1000, 0.15).
         if (taxResult.FX > 1000)
         {
            taxResult.FX = 1000;
         }
         taxResult.QX = LOX(taxResult.FX, 0.15);
         total += taxResult.D;
         total += taxResult.MX;
         total += taxResult.OX;
         total += taxResult.BX;
         total += taxResult.UX;
         total += taxResult.SX;
         total += taxResult.RX;
         total += taxResult.QX;
         total += taxResult.WX;

         // T, KX, XX, IX and E count only in non-PO mode. In PO mode they were zeroed or are
         // simply left out.
         if (!this.PO)
         {
            total += taxResult.T;
            total += taxResult.KX;
            total += taxResult.XX;
            total += taxResult.IX;
            total += taxResult.E;
         }
         taxResult.GX = total;
         // A negative difference goes to YX as a positive value, and a non-negative one goes to
         // AX, so one of the two is always 0. For example, R 5000 and GX 6200 give LX −1200, YX
         // 1200 and AX 0.
         taxResult.LX = taxResult.R - taxResult.GX;
         if (taxResult.LX < 0)
         {
            taxResult.YX = -taxResult.LX;
            taxResult.AX = 0;
         }
         else
         {
            taxResult.AX = taxResult.LX;
            taxResult.YX = 0;
         }
         QT();
         // Exceptions from KUX or DWX are swallowed, so the row stays filled even if either one
         // fails.
         try
         {
            KUX();
            DWX();
         }
         catch (Exception)
         {
         }
      }

      /// <summary>
      /// The base version returns 0 for taxResult.KX; derived classes can override it.
      /// </summary>
      protected virtual double FT()
      {
         return 0;
      }

      /// <summary>
      /// The base version only clears E.JX and E.NX.
      /// </summary>
      protected virtual void QT()
      {
         E.JX = E.NX = 0;
      }

      /// <summary>
      /// Returns XX.HP when the N and XX income figure is at most PM or when XX.BP is not positive.
      /// Otherwise it returns GOX of XX.BP with a limit built by GOX from N.XP and XX.Q + AX.WX,
      /// plus XX.MP and XX.OP.
      /// </summary>
      private double GSX
      {
         get
         {
            if (N.KP - XX.N - XX.OX + N.N + N.CX <= PM || XX.BP <= 0)
            {
               return XX.HP;
            }
            else
            {
               if (XX.BP > 0)
               {
                  var limit = GOX(N.XP, XX.Q + AX.WX);
                  return GOX(XX.BP, limit) + XX.MP + XX.OP;
               }
               return 0;
            }
         }
      }

      /// <summary>
      /// Fills the taxable income row, sets FX from N.PP less the total of its lines floored at 0,
      /// and then runs WSX, YWX and WSX in that order.
      /// </summary>
      private void LSX()
      {
         TaxDataRep.RXB taxableIncome = this.A.XM.UserTaxableIncome.Rows[V] as TaxDataRep.RXB;
         if (taxableIncome == null) return;

         taxableIncome.Z = SOX(this.A.XM.T4, "22");
         // When PP() holds or R fails EOX, and KM is false, S is replaced by GSX unless YMX finds
         // them equal. Otherwise S is only capped at XX.HP.
         if ((taxableIncome.PP() || !EOX(taxableIncome.R)) && !this.A.KM)
         {
            double pensionLimit = GSX;
            if (!YMX(pensionLimit, taxableIncome.S))
               taxableIncome.S = pensionLimit;
         }
         else
         {
            if (taxableIncome.S > XX.HP)
            {
               taxableIncome.S = XX.HP;
            }
         }

         taxableIncome.B = SOX(this.A.XM.T4, "30") + SOX(this.A.XM.T4, "31");
         // U is half of T1212 line "329". ZX takes 15% of Line115 "35" plus half of Line115 "36".
         taxableIncome.U = FMX(this.A.XM.T1212, "329") * 0.5;
         taxableIncome.O = taxableIncome.B + taxableIncome.U + FMX(this.A.XM.T691, "27");

         taxableIncome.PX = SOX(this.A.XM.UserT4E, "19");
         taxableIncome.ZX = FMX(this.A.XM.UserT1Line115, "35") * 0.15 + FMX(this.A.XM.UserT1Line115, "36") * 0.5;
         taxableIncome.SX = SOX(this.A.XM.T5013, "152");

         taxableIncome.XX = taxableIncome.PX + taxableIncome.ZX + taxableIncome.MX + taxableIncome.OX + taxableIncome.BX + taxableIncome.HX + taxableIncome.UX + taxableIncome.SX;
         taxableIncome.Q = taxableIncome.W + taxableIncome.L + taxableIncome.A;

         double total = 0;
         total += taxableIncome.Z;
         total += taxableIncome.M;
         total += taxableIncome.O;
         total += taxableIncome.S;
         total += taxableIncome.Q;
         taxableIncome.V = taxableIncome.N + taxableIncome.D + taxableIncome.C;
         total += taxableIncome.V;
         total += taxableIncome.E;
         total += taxableIncome.T;
         // When T2222 line "28" passes IMX, the "CreditVendu" item at index 0 gets FD if it
         // exists. The same call appears in ASX and YSX.
         if (IMX(FMX(this.A.XM.T2222, "28")))
         {
            BXM credit = this.A.FB("CreditVendu", 0);
            if (credit != null)
            {
               credit.FD();
            }
         }
         total += taxableIncome.KX;
         total += taxableIncome.XX;

         taxableIncome.RX = total;

         // The old FX is kept so that ASX runs only on a change. For example, N.PP 80000 less a
         // total of 12000 gives FX 68000; if the old FX was 67000, ASX runs.
         double previous = taxableIncome.FX;
         double remaining = N.PP - total;
         taxableIncome.FX = (remaining < 0) ? 0 : remaining;

         if (!YMX(previous, taxableIncome.FX))
         {
            ASX();
         }
         // WSX runs both before and after YWX, so the federal tax row reflects whatever YWX
         // changes.
         WSX();
         YWX();
         WSX();
      }

      /// <summary>
      /// Calls FD on the "CreditVendu" item only when T.FX differs from the T1A row's O under YMX.
      /// </summary>
      private void ASX()
      {
         TaxDataRep.QEO t1a = this.A.XM.T1A.Rows[V] as TaxDataRep.QEO;
         if (!YMX(T.FX, t1a.O))
         {
            BXM credit = this.A.FB("CreditVendu", 0);
            if (credit != null)
            {
               credit.FD();
            }
         }
      }

      private void YSX()
      {
         BXM credit = this.A.FB("CreditVendu", 0);
         if (credit != null)
         {
            credit.FD();
         }
      }

      /// <summary>
      /// Sums column "18" over table "2" rows whose column "7" equals VMH.Z. Null cells are
      /// skipped, a failing row adds nothing, and a missing table gives 0.
      /// </summary>
      private Double VSX()
      {
         Double total = 0;
         System.Data.DataTable dt = this.A.OM("2");
         if (dt != null)
         {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
               try
               {
                  if (!dt.Rows[i].IsNull(dt.Columns["7"]))
                  {
                     if (dt.Rows[i]["7"].ToString().Equals(VMH.Z))
                     {
                        if (!dt.Rows[i].IsNull(dt.Columns["18"]))
                        {
                           total += Convert.ToDouble(dt.Rows[i]["18"]);
                        }
                     }
                  }
               }
               catch (Exception)
               {
               }
            }
         }
         return total;
      }

      /// <summary>
      /// Fills RC267, RC268, RC269 and the net income row, then calls LSX. When K is true it stops
      /// once PP is set, skipping the JP block, DQX and LSX.
      /// </summary>
      private void JSX(bool K)
      {
         TaxDataRep.NCO rc267 = this.A.XM.RC267.Rows[V] as TaxDataRep.NCO;
         TaxDataRep.CCO rc268 = this.A.XM.RC268.Rows[V] as TaxDataRep.CCO;
         TaxDataRep.RKB netIncome = this.A.XM.UserNetIncome.Rows[V] as TaxDataRep.RKB;

         if (netIncome == null || EB) return;

         double total = 0;
         // RC267: O is Z capped at M, and R is LOX(B, 0.18) capped at 27230.
         rc267.O = rc267.Z;
         if (rc267.O > rc267.M)
         {
            rc267.O = rc267.M;
         }
         rc267.U = LOX(rc267.B, 0.18);

         rc267.S = 27230;
         rc267.R = rc267.U;
         if (rc267.R > rc267.S)
         {
            rc267.R = rc267.S;
         }
         rc268.O = rc268.Z;
         if (rc268.O > rc268.M)
         {
            rc268.O = rc268.M;
         }
         // RC268: B is Schedule 7 line "115" plus VSX, reduced through GOX with N.Z. R is GOX(B,
         // U) capped at O.
         rc268.B = GOX(FMX(this.A.XM.UserSchedule7, "115") + VSX(), N.Z);
         rc268.U = FMX(this.A.XM.UserSchedule7, "71");
         rc268.S = GOX(rc268.B, rc268.U);
         rc268.R = rc268.S;
         if (rc268.R > rc268.O)
         {
            rc268.R = rc268.O;
         }

         // E stays 0 unless W, A or D passes IMX. Then it starts at 27230 and is lowered to each
         // of those three that passes IMX. D is the larger of N and V. For example, if only A
         // passes IMX and A is 5000, E becomes 5000.
         rc268.Q = 27230;
         rc268.A = LOX(rc268.L, 0.1);
         rc268.N = LOX(rc268.C, 0.1);
         rc268.D = rc268.N;
         if (rc268.D < rc268.V)
         {
            rc268.D = rc268.V;
         }

         rc268.E = 0;
         if (IMX(rc268.W) || (IMX(rc268.A) || IMX(rc268.D)))
         {
            rc268.E = rc268.Q;
            if (IMX(rc268.W))
            {
               if (rc268.E > rc268.W)
               {
                  rc268.E = rc268.W;
               }
            }
            if (IMX(rc268.A))
            {
               if (rc268.E > rc268.A)
               {
                  rc268.E = rc268.A;
               }
            }
            if (IMX(rc268.D))
            {
               if (rc268.E > rc268.D)
               {
                  rc268.E = rc268.D;
               }
            }
         }
         rc268.T = rc268.E;

         // T becomes 1 when O fails AMX but T passes it.
         if ((AMX(rc268.O) == false) && AMX(rc268.T))
         {
            rc268.T = 1;
         }

         // RC269: B is T4 box "46" plus O, capped at BZ. R is LOX of GOX(B, JZ) at 0.051, and N is
         // GOX(R, C.PP + N.MX) capped at V.
         TaxDataRep.DCO rc269 = this.A.XM.RC269.Rows[V] as TaxDataRep.DCO;
         rc269.M = SOX(this.A.XM.T4, "46");
         rc269.B = rc269.M + rc269.O;

         if (rc269.B > BZ)
         {
            rc269.B = BZ;
         }
         rc269.U = JZ;
         rc269.S = GOX(rc269.B, rc269.U);
         rc269.R = LOX(rc269.S, 0.051);
         rc269.Q = C.PP;

         rc269.W = N.MX;

         rc269.L = rc269.Q + rc269.W;
         rc269.A = GOX(rc269.R, rc269.L);
         rc269.N = rc269.A;

         if (rc269.N > rc269.V)
         {
            rc269.N = rc269.V;
         }
         rc269.D = GOX(rc269.V, rc269.N);


         rc269.E = rc269.C + rc269.D;
         rc269.KX = LOX(rc269.T, 0.09);
         rc269.XX = 13615;
         // PX is E capped by both LOX(T, 0.09) and 13615. BX is LOX(ZX, 0.18) capped at 27230.
         rc269.PX = rc269.E;
         if (rc269.PX > rc269.KX)
         {
            rc269.PX = rc269.KX;
         }
         if (rc269.PX > rc269.XX)
         {
            rc269.PX = rc269.XX;
         }
         rc269.MX = LOX(rc269.ZX, 0.18);
         rc269.OX = 27230;
         rc269.BX = rc269.MX;
         if (rc269.BX > rc269.OX)
         {
            rc269.BX = rc269.OX;
         }
         LX.VZ = rc267.B + rc269.T;
         LX.YZ = rc267.R + rc268.T + rc269.BX;

         netIncome.M = SOX(this.A.XM.T4, "24");
         netIncome.M += SOX(this.A.XM.UserT4A, "11");
         // This adds rc268.E, while LX.YZ above uses rc268.T, which can be 1 instead.
         netIncome.M += rc267.R + rc268.E + rc269.BX;

         // A negative T4A box "25" counts as 0.
         double t4aAmount = SOX(this.A.XM.UserT4A, "25");
         if (t4aAmount < 0)
         {
            t4aAmount = 0;
         }
         netIncome.B = SOX(this.A.XM.T4, "129") + t4aAmount;
         netIncome.O = GOX(netIncome.B + netIncome.U + rc267.O + rc268.R + rc269.PX, netIncome.S);

         netIncome.V = SOX(this.A.XM.T4, "19");
         netIncome.W = netIncome.V + netIncome.L;

         // These three run before UX is read; CSX writes the RC359 row and D.HX.
         IWX();
         QFX();
         CSX();
         netIncome.UX = FMX(this.A.XM.RC359, "55")
            + SOX(this.A.XM.TL2, "130")
            + SOX(this.A.XM.T777, "25")
            + SOX(this.A.XM.UserT4PS, "34")
            + SOX(this.A.XM.T4, "43");

         netIncome.LX = QOX(this.A.XM.L232Items);
         netIncome.WX = netIncome.IX + netIncome.GX;
         netIncome.FX = SOX(this.A.XM.UserT4AOAS, "129")
            + N.JX + SOX(this.A.XM.UserT4E, "19")
            + FMX(this.A.XM.T1206, "130")
            + netIncome.YX
            + netIncome.QX
            + netIncome.WX
            + netIncome.AX
            + netIncome.LX
            + netIncome.NX
            + netIncome.CX
            + netIncome.DX
            + netIncome.EX
            + FMX(this.A.XM.T1229, "130");

         LX.CZ = SOX(this.A.XM.UserT4E, "19") + netIncome.YX;

         netIncome.VX = SOX(this.A.XM.UserT4E, "19") + netIncome.YX;
         MT();

         // When XX exceeds HX, a Line1GTLine2 message is recorded for "3"/"32" and XX is set to 0
         // unless YMX already finds it 0. A.GM is held true only for that step and then restored.
         if (netIncome.XX > netIncome.HX)
         {
            this.A.WB(QSB.Z,
               WSB.Line1GTLine2,
               "3",
               "32");
            bool previousFlag = this.A.GM;
            this.A.GM = true;
            if (!YMX(netIncome.XX, 0))
            {
               netIncome.XX = 0;
            }
            this.A.GM = previousFlag;
         }
         netIncome.N = SOX(this.A.XM.RC62, "19");

         total = 0;
         total += netIncome.O;
         total += netIncome.R;
         total += netIncome.Q;

         total += netIncome.W;
         total += netIncome.N;
         total += netIncome.C;
         total += netIncome.T;
         total += netIncome.KX;
         total += netIncome.XX;
         total += netIncome.PX;
         // OX counts only in PO mode and is zeroed otherwise.
         if (PO)
         {
            total += netIncome.OX;
         }
         else
            netIncome.OX = 0;
         total += netIncome.ZX;
         total += netIncome.BX;
         total += netIncome.MX;
         total += netIncome.UX;
         total += netIncome.RX;
         total += netIncome.FX;
         netIncome.TX = total;
         // KP and PP are both floored at 0. For example, XX.UP 60000 less a total of 8000 gives KP
         // 52000, and an XP of 2000 then gives PP 50000.
         double remaining = XX.UP - total;
         netIncome.KP = (remaining < 0) ? 0 : remaining;
         GRX();
         netIncome.XP = FMX(this.A.XM.UserFedWorkSheet, "26");
         double net = netIncome.KP - netIncome.XP;
         netIncome.PP = (net < 0) ? 0 : net;


         if (K == true)
         {
            return;
         }


         // TO is true while IT runs, so a call back into this point during IT does not start IT
         // again.
         if (!this.TO && !NO && this.A.JP)
         {
            if (!YMX(KB, netIncome.PP))
            {
               this.TO = true;
               IT();
               this.TO = false;
            }
         }
         if (this.A.JP)
         {
            // Both old values are read before RX.CX is updated, so the comparison below sees the
            // state before this run.
            double previousAmount = CUX;
            double currentAmount = RX.CX;
            TaxDataRep.OEO t1206 = this.A.XM.T1206.Rows[V] as TaxDataRep.OEO;
            // The two NETFILE segments are written when t1206.V passes IMX; otherwise UZ and HZ
            // are zeroed.
            if (IMX(t1206.V))
            {
               VUX.NM(VUX.XM.NETFILE, "T7Segment4", GOX(netIncome.MP, netIncome.PP));
               VUX.NM(VUX.XM.NETFILE, "T7Segment32", T.WX);
            }
            else
            {
               TaxDataRep.YNO netFile = VUX.XM.NETFILE.Rows[V] as TaxDataRep.YNO;
               netFile.UZ = 0;
               netFile.HZ = 0;
            }

            if (YMX(previousAmount, netIncome.PP))
            {
               KX.CX = FX.PP;
            }
            // When PP changes and NO is false, JSX reruns once unless CUX is strictly below both
            // the old and new values or strictly above both. For example, CUX 100, old 120 and new
            // 90 trigger a rerun; old 120 and new 130 do not. The nested run sees NO true, so it
            // skips this and clears NO.
            if (!YMX(currentAmount, netIncome.PP))
            {
               RX.CX = netIncome.PP;
               if (!this.NO)
               {
                  if (!(previousAmount < currentAmount && previousAmount < netIncome.PP)
                     && !(previousAmount > currentAmount && previousAmount > netIncome.PP))
                  {
                     NO = true;
                     JSX(false);
                     return;
                  }
               }
            }
            this.NO = false;
            if (this.WFX)
            {
               TE(true);
            }
            else
            {
               TE(false);
            }
            // PP is truncated to int before LMX decides "T" or "F".
            string flag = LMX((int)netIncome.PP) ? "T" : "F";
            VUX.NM(VUX.XM.UserInfo, "90", flag);
         }
         DQX();
         // When netIncome.D passes IMX it is added to the running total, and KP and PP are
         // recomputed with the same floors as above.
         if (IMX(netIncome.D))
         {
            total += netIncome.D;
            netIncome.TX = total;
            remaining = XX.UP - total;
            netIncome.KP = (remaining < 0) ? 0 : remaining;
            net = netIncome.KP - netIncome.XP;
            netIncome.PP = (net < 0) ? 0 : net;
         }
         // LSX runs last, so taxable income and the federal tax row use the final PP.
         LSX();
      }

      /// <summary>
      /// Returns true when table "5" row 0 column "15" is "0", when GP is set, or when MMX() is at
      /// least 65.
      /// </summary>
      private bool NSX()
      {

         if (this.A.OM("5").Rows[0]["15"].ToString().Equals("0") == true || (this.A.GP == true))
         {
            return true;
         }
         if (MMX() >= 65)
         {
            return true;
         }
         return false;
      }

      /// <summary>
      /// Percentage used by CSX. The base version gives 47, and derived classes can override it.
      /// </summary>
      protected virtual double WT
      {
         get
         {
            return 47;
         }
      }
      /// <summary>
      /// R is GOX(O, S), Q is LOX(R, 0.2) and W is GOX(M, Q). L stores WT as text, and A applies WT
      /// / 100 to W, so the base value uses 0.47. The result is copied into D.HX for JSX.
      /// </summary>
      private void CSX()
      {
         TaxDataRep.TCO rc359 = this.A.XM.RC359.Rows[V] as TaxDataRep.TCO;
         rc359.R = GOX(rc359.O, rc359.S);
         rc359.Q = LOX(rc359.R, 0.2);
         rc359.W = GOX(rc359.M, rc359.Q);
         rc359.L = Convert.ToString(WT);
         rc359.A = LOX(rc359.W, WT / 100);
         D.HX = rc359.A;
      }



   }
}
