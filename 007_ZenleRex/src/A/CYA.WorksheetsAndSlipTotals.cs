/*
 * Fills worksheet and schedule rows held in Z.PA at index N and folds slip tables into running
 * totals. Results go into row fields and into shared objects such as D, T, E and ZY.PF. Several
 * methods read what others leave there. DQY adds D.UC, which GQY sets, and D.NA, D.GA and D.EA,
 * which EQY sets; when BV is false, DQY zeroes those three instead. TQY, OQY, IBY and HQY add into
 * one FOV summary under category bits like those MQY gathers, and HQY's closing step works on
 * whatever that summary holds by then. The slip loops in EQY, TQY, HQY, OQY, IBY and YBY catch and
 * drop any exception per row.
 */
namespace A
{
  using System;
  using System.Data;
  using static ZenleRex.TaxEngine2019.TaxDataRep;

  public abstract partial class CYA : UFL
  {
    /// <summary>
    /// Fills the CPT20 row at N and returns its D field. The CPT20 row is read without a null
    /// check. Depending on RW, the RC381 row or the FS8 row is also read, so the rows used must
    /// exist as the cast types. K is capped at SF before the period scaling, so a part-year amount
    /// is scaled from the capped value.
    /// </summary>
    private double RQY(double income, int months, bool fullYear)
    {
      TEV cpt20Row = Z.PA.CPT20.Rows[N] as TEV;
      RDV fs8Row = Z.PA.FS8.Rows[N] as RDV;
      HMV rc381Row = Z.PA.RC381.Rows[N] as HMV;
      cpt20Row.FY = income;
      cpt20Row.QY = SVY(Z.PA.T4, JVL.V(3726));
      cpt20Row.V = cpt20Row.WY = cpt20Row.FY + cpt20Row.AY + cpt20Row.VY;
      cpt20Row.W = cpt20Row.SY = cpt20Row.LY + cpt20Row.PY + cpt20Row.KY;
      cpt20Row.XY = cpt20Row.QY + cpt20Row.BY + cpt20Row.UY;
      cpt20Row.L = cpt20Row.ZY;
      cpt20Row.P = cpt20Row.W + cpt20Row.L;
      cpt20Row.K = cpt20Row.V + cpt20Row.P;
      if (cpt20Row.K > SF)
      {
        cpt20Row.K = SF;
      }
      // For a part year the fraction is months / 12, so months 6 gives 0.5. fullYear gives 12 / 12
      // = 1 whatever months holds. months is not range-checked here, so 0 gives 0.
      cpt20Row.K = NVY(cpt20Row.K, (fullYear ? 12d : months) / 12d);
      // S comes from the RC381 row when RW is set and from the FS8 row otherwise; only the chosen
      // row is dereferenced. S is then capped at V.
      if (RW)
      {
        cpt20Row.S = rc381Row.M;
      }
      else
      {
        cpt20Row.S = fs8Row.LY;
      }
      if (cpt20Row.S > cpt20Row.V)
      {
        cpt20Row.S = cpt20Row.V;
      }
      cpt20Row.Q = ZVY(cpt20Row.K, cpt20Row.S);
      // R copies XY, which includes the T4 column 3726 total read into QY. That amount therefore
      // feeds both the K sum above and the B reduction that N subtracts.
      cpt20Row.R = cpt20Row.XY;
      cpt20Row.B = NVY(cpt20Row.R, 19.607843137254903);
      cpt20Row.Z = SVY(Z.PA.T4, JVL.V(4727));
      cpt20Row.U = NVY(cpt20Row.Z, 18.01801801801802);
      cpt20Row.N = ZVY(cpt20Row.Q, cpt20Row.B + cpt20Row.U);
      cpt20Row.D = ZVY(cpt20Row.N, cpt20Row.E);
      return cpt20Row.D;
    }

    /// <summary>
    /// Computes the schedule 9 row at N and writes its final FC through RVY; returns early when the
    /// row is missing. Outside Z.WA, XC and RC are each capped at the running total. D decides
    /// whether E is taken whole or the U and R amounts are brought in.
    /// </summary>
    private void ZQY()
    {
      ZIW schedule9Row = Z.PA.UserSchedule9.Rows[N] as ZIW;
      if (schedule9Row == null)
      {
        return;
      }
      double limit = E.FC;
      // A negative YY.PY raises the limit by its size: E.FC 1000 and YY.PY -300 give 1300. The
      // result is then floored at 0.
      if (YY.PY < 0.0)
      {
        limit -= YY.PY;
      }
      if (limit < 0.0)
      {
        limit = 0.0;
      }
      // When BV is false, ZC is cleared so it adds nothing to what UC subtracts below.
      if (!BV)
      {
        schedule9Row.ZC = 0.0;
      }
      schedule9Row.W = SVY(Z.PA.T4, JVL.V(14550)) + SVY(Z.PA.UserT4A, JVL.V(14550)) + SVY(Z.PA.T5013, JVL.V(14563));
      double total = UVY(Z.PA.S9Items);
      schedule9Row.L = total;
      total = schedule9Row.W + total + BAY(Z.PA.UserSchedule9, JVL.V(14578)) + BAY(Z.PA.UserSchedule9, JVL.V(14591));
      // Outside Z.WA the entered XC cannot exceed the running total; under Z.WA the entered value
      // stands, and RC below follows the same rule.
      if (schedule9Row.XC > total && !Z.WA)
      {
        schedule9Row.XC = total;
      }
      total = ZVY(total, schedule9Row.XC);
      if (schedule9Row.RC > total && !Z.WA)
      {
        schedule9Row.RC = total;
      }
      schedule9Row.UC = ZVY(total, schedule9Row.RC + schedule9Row.ZC);
      schedule9Row.V = schedule9Row.UC;
      // With Z.OC set, XC, capped or not, is written through EPY to UserSchedule9 column 14578,
      // the same column id the total above read through BAY.
      if (Z.OC)
      {
        EPY.AV(EPY.PA.UserSchedule9, JVL.V(14578), schedule9Row.XC);
      }
      // T, O and M are cleared first, so they stay zero when E is below D and the else branch does
      // not run.
      schedule9Row.T = schedule9Row.O = schedule9Row.M = 0.0;
      schedule9Row.E = schedule9Row.V + schedule9Row.S + schedule9Row.Q + schedule9Row.B;
      if (Z.GC)
      {
        schedule9Row.D = limit;
      }
      else
      {
        schedule9Row.D = NVY(limit, 0.75);
      }
      // When E reaches D, IY becomes O (T + D) capped at limit and then at E. IY therefore never
      // exceeds E on either branch.
      if (schedule9Row.E < schedule9Row.D)
      {
        schedule9Row.IY = schedule9Row.E;
      }
      else
      {
        schedule9Row.M = schedule9Row.U + schedule9Row.R;
        schedule9Row.T = NVY(schedule9Row.M, 0.25);
        schedule9Row.O = schedule9Row.T + schedule9Row.D;
        if (schedule9Row.O > limit)
        {
          schedule9Row.O = limit;
        }
        schedule9Row.IY = schedule9Row.O;
        if (schedule9Row.IY > schedule9Row.E)
        {
          schedule9Row.IY = schedule9Row.E;
        }
      }
      schedule9Row.BY = schedule9Row.IY + schedule9Row.YY;
      // UY is BY capped at 200, and the rest goes to RY and XY. BY 350 gives UY 200 and RY = XY =
      // 150; BY 120 gives UY 120 and RY = XY = 0.
      schedule9Row.UY = schedule9Row.BY < 200.0 ? schedule9Row.BY : 200.0;
      schedule9Row.RY = schedule9Row.XY = schedule9Row.BY - schedule9Row.UY;
      schedule9Row.ZY = ZVY(schedule9Row.RY, schedule9Row.KY);
      schedule9Row.NY = schedule9Row.UY;
      // NY takes UY but no more than KY.
      if (schedule9Row.NY > schedule9Row.KY)
      {
        schedule9Row.NY = schedule9Row.KY;
      }
      schedule9Row.GY = schedule9Row.ZY + schedule9Row.NY;
      schedule9Row.EY = O.QY;
      // DY is fixed at 210371.0, and JY is derived from O.QY and DY; MY is GY capped at JY.
      schedule9Row.DY = 210371.0;
      schedule9Row.JY = ZVY(schedule9Row.EY, schedule9Row.DY);
      schedule9Row.MY = schedule9Row.GY;
      if (schedule9Row.MY > schedule9Row.JY)
      {
        schedule9Row.MY = schedule9Row.JY;
      }
      // HY is derived from XY through ZVY only when MY is positive; otherwise XY is copied
      // unchanged.
      if (schedule9Row.MY > 0.0)
      {
        schedule9Row.HY = ZVY(schedule9Row.XY, schedule9Row.MY);
      }
      else
      {
        schedule9Row.HY = schedule9Row.XY;
      }
      schedule9Row.YC = schedule9Row.UY;
      // FC sums three parts: MY, HY and YC, each passed to NVY with 0.33, 0.29 and 0.15
      // respectively.
      schedule9Row.TY = NVY(schedule9Row.MY, 0.33);
      schedule9Row.OY = NVY(schedule9Row.HY, 0.29);
      schedule9Row.CC = NVY(schedule9Row.YC, 0.15);
      schedule9Row.FC = schedule9Row.TY + schedule9Row.OY + schedule9Row.CC;
      RVY(JVL.V(3036), JVL.V(14610), schedule9Row.FC);
    }

    /// <summary>
    /// Zeroes FS10 fields V, S, Q and CY and the shared D.NA, D.GA, D.EA and ZY.PF, all of which
    /// EQY writes. Nothing happens when the FS10 row is missing.
    /// </summary>
    private void NQY()
    {
      PDV fs10Row = Z.PA.FS10.Rows[N] as PDV;
      if (fs10Row == null)
      {
        return;
      }
      ZY.PF = 0;
      D.NA = 0.0;
      D.GA = 0.0;
      fs10Row.V = 0.0;
      fs10Row.S = 0.0;
      fs10Row.Q = 0.0;
      fs10Row.CY = 0.0;
      D.EA = 0.0;
    }

    /// <summary>
    /// Fills the FS13 row and sets D.UC and T.K to its E amount; every path past the early return
    /// ends with ZBY(useAltRates). If the OVY check on column 5404 fails, the amounts are zeroed.
    /// If the T2204 FY exceeds the threshold, only N, E, D.UC and T.K are zeroed, and P and Q keep
    /// the values just computed.
    /// </summary>
    private void GQY()
    {
      QDV fs13Row = Z.PA.FS13.Rows[N] as QDV;
      JIW t2204Row = Z.PA.UserT2204.Rows[N] as JIW;
      // The EC check comes before any use of the two rows. A missing FS13 row ends the pass, and
      // a missing T2204 row counts as no amount.
      if (EC || fs13Row == null)
      {
        return;
      }
      // useAltRates picks both the threshold, WA instead of AA, and the rate, VA instead of FA.
      bool useAltRates = QH.Equals(JVL.V(1256));
      if (!OVY(fs13Row, JVL.V(5404)))
      {
        fs13Row.P = 0.0;
        fs13Row.Q = 0.0;
        fs13Row.Z = 0.0;
        fs13Row.N = 0.0;
        fs13Row.E = 0.0;
        D.UC = 0.0;
        T.K = 0.0;
        fs13Row.K = fs13Row.S = 0.0;
        ZBY(useAltRates);
        return;
      }
      // B is set to YA and R is capped at YA, so both share that upper bound before Z is derived
      // from them.
      fs13Row.B = YA;
      double amount = 0.0;
      amount += YY.AY;
      amount += YY.RY;
      amount += YY.DY;
      amount += YY.MY;
      amount += YY.HY;
      amount += YY.FC;
      fs13Row.W = amount;
      fs13Row.P = ZVY(fs13Row.W, fs13Row.L);
      fs13Row.Q = fs13Row.P + fs13Row.K + fs13Row.S;
      amount = useAltRates ? WA : AA;
      // A missing T2204 row passes this check. The comparison is strict, so an FY equal to the
      // threshold still goes on to compute E.
      if (t2204Row != null && t2204Row.FY > amount)
      {
        fs13Row.N = 0.0;
        fs13Row.E = 0.0;
        D.UC = 0.0;
        T.K = 0.0;
        ZBY(useAltRates);
        return;
      }
      fs13Row.R = T.CY + fs13Row.U;
      if (fs13Row.R > YA)
      {
        fs13Row.R = YA;
      }
      fs13Row.Z = ZVY(fs13Row.B, fs13Row.R);
      // N is Q capped at Z before the selected rate is applied.
      fs13Row.N = fs13Row.Q;
      if (fs13Row.N > fs13Row.Z)
      {
        fs13Row.N = fs13Row.Z;
      }
      if (useAltRates)
      {
        fs13Row.E = NVY(fs13Row.N, VA);
      }
      else
      {
        fs13Row.E = NVY(fs13Row.N, FA);
      }
      D.UC = fs13Row.E;
      T.K = fs13Row.E;
      ZBY(useAltRates);
    }

    /// <summary>
    /// Builds the FS10 row from T4 slips and user entries and publishes results to D.NA, D.GA,
    /// D.EA, D.SC, E.VY, T.YY and ZY.PF. It returns with nothing changed when the row is missing,
    /// when BV is false or when EC is set. The 2000.0 threshold is tested on several different
    /// sums, and each test zeroes a different field.
    /// </summary>
    protected void EQY()
    {
      PDV fs10Row = Z.PA.FS10.Rows[N] as PDV;
      if (fs10Row == null || !BV)
      {
        return;
      }
      if (EC)
      {
        return;
      }
      // YA and WA cap the insurable amount E and its credit D near the end; PA seeds P and WY and
      // caps K.
      double maxEligible = YA;
      double maxCredit = WA;
      fs10Row.P = fs10Row.WY = PA;
      double otherEarnings = SVY(Z.PA.UserT1Line104, JVL.V(14625));
      double matchedEarnings = 0.0;
      double deductionTotal = 0.0;
      double insurableEarnings = 0.0;
      double pensionableEarnings = 0.0;
      // D.NA is rebuilt from the slips and capped at WF after each matching slip. Later it is
      // capped again at the premium derived from K.
      D.NA = 0.0;
      DataTable t4 = Z.PA.T4;
      if (t4 != null)
      {
        // A slip whose column 5463 is empty or does not match goes to otherEarnings. A matching
        // slip goes to matchedEarnings and D.NA. Every slip adds to deductionTotal,
        // insurableEarnings and pensionableEarnings. An exception ends that slip's work, and sums
        // already added from it stay.
        for (int i = 0; i < t4.Rows.Count; i++)
        {
          try
          {
            DataRow slip = t4.Rows[i];
            if (slip.IsNull(t4.Columns[JVL.V(5463)]) || !PVY(slip[JVL.V(5463)].ToString()).Equals(JVL.V(1256)))
            {
              if (!slip.IsNull(t4.Columns[JVL.V(4686)]))
              {
                otherEarnings += Convert.ToDouble(slip[JVL.V(4686)]);
              }
            }
            else
            {
              bool excluded = OVY(slip, JVL.V(14640));
              // Column 6333 is used when present and GAY on it is false; otherwise column 4686 is
              // used. The OVY flag on 14640 excludes the slip from both.
              if (!excluded && !slip.IsNull(t4.Columns[JVL.V(6333)]) && !GAY(Convert.ToDouble(slip[JVL.V(6333)])))
              {
                matchedEarnings += Convert.ToDouble(slip[JVL.V(6333)]);
              }
              else if (!excluded && !slip.IsNull(t4.Columns[JVL.V(4686)]))
              {
                matchedEarnings += Convert.ToDouble(slip[JVL.V(4686)]);
              }
              if (!slip.IsNull(t4.Columns[JVL.V(3774)]))
              {
                D.NA += Convert.ToDouble(slip[JVL.V(3774)]);
              }
              if (D.NA > WF)
              {
                D.NA = WF;
              }
            }
            if (!slip.IsNull(t4.Columns[JVL.V(4753)]))
            {
              deductionTotal += Convert.ToDouble(slip[JVL.V(4753)]);
            }
            // Insurable earnings fall back to column 4686 plus 1228 when 3109 is empty or GAY
            // holds on it, unless the OVY flag on 6376 excludes the slip.
            bool insurableExcluded = OVY(slip, JVL.V(6376));
            if (!insurableExcluded && !slip.IsNull(t4.Columns[JVL.V(3109)]) && !GAY(Convert.ToDouble(slip[JVL.V(3109)])))
            {
              insurableEarnings += Convert.ToDouble(slip[JVL.V(3109)]);
            }
            else if (!insurableExcluded && !slip.IsNull(t4.Columns[JVL.V(4686)]))
            {
              insurableEarnings += Convert.ToDouble(slip[JVL.V(4686)]);
              if (!slip.IsNull(t4.Columns[JVL.V(1228)]))
              {
                insurableEarnings += Convert.ToDouble(slip[JVL.V(1228)]);
              }
            }
            // Pensionable earnings follow the same rule as matchedEarnings, but over every slip,
            // not only matching ones.
            bool pensionExcluded = OVY(slip, JVL.V(14640));
            if (!pensionExcluded && !slip.IsNull(t4.Columns[JVL.V(6333)]) && !GAY(Convert.ToDouble(slip[JVL.V(6333)])))
            {
              pensionableEarnings += Convert.ToDouble(slip[JVL.V(6333)]);
            }
            else if (!pensionExcluded && !slip.IsNull(t4.Columns[JVL.V(4686)]))
            {
              pensionableEarnings += Convert.ToDouble(slip[JVL.V(4686)]);
            }
          }
          catch (Exception)
          {
          }
        }
      }
      // PF is 2 only when NAY holds for otherEarnings and RAY holds for YY.L. A later step sets it
      // back to 0 when RAY holds for D.GA.
      if (NAY(otherEarnings) && RAY(YY.L))
      {
        ZY.PF = 2;
      }
      else
      {
        ZY.PF = 0;
      }
      fs10Row.W = otherEarnings;
      fs10Row.B = matchedEarnings;
      fs10Row.T = deductionTotal;
      // K is matched earnings plus U, capped at PA.
      fs10Row.K = fs10Row.B + fs10Row.U;
      if (fs10Row.K > PA)
      {
        fs10Row.K = PA;
      }
      double selfEmployedEarnings = 0.0;
      bool belowThreshold = false;
      // Without the OVY flag on 14657, self-employed earnings come from BAY. They are kept only
      // when they, LY and W together reach 2000. LY still holds its value from before this call,
      // since it is recomputed below. With the flag, the entered VY is kept, and a sum under 2000
      // sets belowThreshold, which later forces Z to 0.
      if (!OVY(fs10Row, JVL.V(14657)))
      {
        selfEmployedEarnings = BAY(JVL.V(14525), JVL.V(14488));
        if (selfEmployedEarnings + fs10Row.LY + fs10Row.W >= 2000.0)
        {
          fs10Row.VY = selfEmployedEarnings;
          fs10Row.FY = "";
        }
        else
        {
          fs10Row.VY = 0.0;
          fs10Row.K = 0.0;
        }
        double businessIncome = 0.0;
        businessIncome += YY.ZY;
        businessIncome += YY.JY;
        businessIncome += YY.TY;
        businessIncome += YY.OY;
        businessIncome += YY.VC;
        // FY gets a code when the self-employed amount is negative or NAY holds for it, and RAY
        // holds for the summed business income. Otherwise FY keeps the empty string set above or
        // its earlier value.
        if ((selfEmployedEarnings < 0.0 || NAY(selfEmployedEarnings)) && RAY(businessIncome))
        {
          fs10Row.FY = JVL.V(513);
        }
      }
      else
      {
        selfEmployedEarnings = fs10Row.VY;
        if (fs10Row.VY + fs10Row.LY + fs10Row.W < 2000.0)
        {
          fs10Row.K = 0.0;
          belowThreshold = true;
        }
      }
      fs10Row.WY = PA;
      fs10Row.LY = pensionableEarnings + fs10Row.L + fs10Row.U;
      fs10Row.PY = ZVY(fs10Row.WY, fs10Row.LY);
      fs10Row.KY = fs10Row.VY;
      if (fs10Row.KY > fs10Row.PY)
      {
        fs10Row.KY = fs10Row.PY;
      }
      if (fs10Row.KY < 0.0)
      {
        fs10Row.KY = 0.0;
      }
      // SY is capped at 714.51. QY is derived from SY and copied to E.VY. XY becomes D.EA, capped
      // at WF.
      fs10Row.SY = NVY(fs10Row.KY, 0.00934);
      if (fs10Row.SY > 714.51)
      {
        fs10Row.SY = 714.51;
      }
      fs10Row.QY = NVY(fs10Row.SY, 0.43683);
      E.VY = fs10Row.QY;
      fs10Row.BY = fs10Row.SY;
      fs10Row.UY = fs10Row.QY;
      fs10Row.XY = ZVY(fs10Row.BY, fs10Row.UY);
      D.EA = fs10Row.XY;
      if (D.EA > WF)
      {
        D.EA = WF;
      }
      // This reads K, the value that Q is set from at the line that sets Q = K, so it sees the
      // amount computed in this run.
      if (fs10Row.K < 2000.0)
      {
        D.NA = 0.0;
      }
      fs10Row.S = fs10Row.V = fs10Row.W + fs10Row.L;
      // V is cleared when V, K and VY together fall under 2000, while S keeps the sum floored at
      // 0. W 500, L 300, K 0 and VY 1000 give V 0 and S 800.
      if (fs10Row.V + fs10Row.K + fs10Row.VY < 2000.0)
      {
        fs10Row.V = 0.0;
      }
      if (fs10Row.S < 0.0)
      {
        fs10Row.S = 0.0;
      }
      fs10Row.Q = fs10Row.K;
      // Q becomes 1.0 when NAY holds for K and RAY holds for YY.L. Likewise, CY becomes 1.0 for a
      // negative or GAY amount when the OVY flag on 14672 is set.
      if (NAY(fs10Row.Q) && RAY(YY.L))
      {
        fs10Row.Q = 1.0;
      }
      fs10Row.CY = selfEmployedEarnings;
      if ((fs10Row.CY < 0.0 || GAY(fs10Row.CY)) && OVY(fs10Row, JVL.V(14672)))
      {
        fs10Row.CY = 1.0;
      }
      // D.NA ends capped by both WF and maxPremium, the K-based premium that is itself capped at
      // WF.
      double maxPremium = NVY(fs10Row.K, 0.00526);
      if (maxPremium > WF)
      {
        maxPremium = WF;
      }
      if (D.NA > maxPremium)
      {
        D.NA = maxPremium;
      }
      fs10Row.M = fs10Row.T + fs10Row.O;
      // Z is V capped at R, then cleared if belowThreshold was set in the entered-VY branch. N is
      // derived from Z, capped at WF and copied to D.GA.
      fs10Row.R = ZVY(fs10Row.P, fs10Row.K);
      fs10Row.Z = fs10Row.V;
      if (fs10Row.Z > fs10Row.R)
      {
        fs10Row.Z = fs10Row.R;
      }
      if (belowThreshold)
      {
        fs10Row.Z = 0.0;
      }
      fs10Row.N = NVY(fs10Row.Z, 0.00526);
      if (fs10Row.N > WF)
      {
        fs10Row.N = WF;
      }
      D.GA = fs10Row.N;
      if (RAY(D.GA))
      {
        ZY.PF = 0;
      }
      // E is insurable earnings plus L and U, capped at YA, then zeroed if under 2000. A sum of
      // 1999 gives 0, so D is computed from 0.
      fs10Row.E = insurableEarnings + fs10Row.L + fs10Row.U;
      if (fs10Row.E > maxEligible)
      {
        fs10Row.E = maxEligible;
      }
      if (fs10Row.E < 2000.0)
      {
        fs10Row.E = 0.0;
      }
      fs10Row.D = NVY(fs10Row.E, VA);
      if (fs10Row.D > maxCredit)
      {
        fs10Row.D = maxCredit;
      }
      fs10Row.IY = fs10Row.D;
      fs10Row.YY = ZVY(fs10Row.M, fs10Row.IY);
      // T.YY gets YY, derived from M and IY, unless Z.DC is set, in which case it is 0. D.SC is D
      // capped at M.
      if (!Z.DC)
      {
        T.YY = fs10Row.YY;
      }
      else
      {
        T.YY = 0.0;
      }
      D.SC = fs10Row.D;
      if (D.SC > fs10Row.M)
      {
        D.SC = fs10Row.M;
      }
    }

    /// <summary>
    /// Fills the schedule 11 row. It clamps the two month counts, sums the D amounts into LY and
    /// works the chain down to JY, also setting D.FF. GYY runs just before the D fields are read.
    /// When BV is false, D.NA, D.GA and D.EA are zeroed here instead of being added.
    /// </summary>
    private void DQY()
    {
      QIW schedule11Row = Z.PA.UserSchedule11.Rows[N] as QIW;
      if (schedule11Row == null)
      {
        return;
      }
      double total;
      int maxMonths = 12;
      schedule11Row.Z = QVY(Z.PA.T2202, JVL.V(14687));
      schedule11Row.U = schedule11Row.R + schedule11Row.Z;
      schedule11Row.T = QVY(Z.PA.T2202, JVL.V(14698));
      schedule11Row.D = schedule11Row.M + schedule11Row.T;
      if (Z.DC)
      {
        // Under Z.DC the month limit is the integer in the two characters at index 4 of the UAY
        // result; characters "07" there give 7. A string shorter than six characters or a
        // non-numeric pair throws.
        maxMonths = Convert.ToInt32(UAY(JVL.V(927), JVL.V(8217)).Substring(4, 2));
      }
      // Each count is capped at the limit. Z.JW raises a message only when IL and YL match the
      // field being edited. Clearing YL also stops the combined check below from matching in this
      // pass.
      if (schedule11Row.U > maxMonths)
      {
        if ((IL.Equals(JVL.V(14709)) && YL.Equals(JVL.V(14687))) || (IL.Equals(JVL.V(3080)) && YL.Equals(JVL.V(14720))))
        {
          Z.JW(KKW.V, SKW.Min_To_Max, JVL.V(208), Convert.ToString(maxMonths));
          YL = "";
        }
        schedule11Row.U = maxMonths;
      }
      if (schedule11Row.D > maxMonths)
      {
        if ((IL.Equals(JVL.V(14709)) && YL.Equals(JVL.V(14698))) || (IL.Equals(JVL.V(3080)) && YL.Equals(JVL.V(14735))))
        {
          Z.JW(KKW.V, SKW.Min_To_Max, JVL.V(208), Convert.ToString(maxMonths));
          YL = "";
        }
        schedule11Row.D = maxMonths;
      }
      // If both counts together still exceed the limit, D keeps its value and U takes the
      // remainder: U 10, D 5 and a limit of 12 give U 7.
      if (schedule11Row.U + schedule11Row.D > maxMonths)
      {
        if ((IL.Equals(JVL.V(14709)) && YL.Equals(JVL.V(14687))) || (IL.Equals(JVL.V(3080)) && YL.Equals(JVL.V(14720))) || (IL.Equals(JVL.V(14709)) && YL.Equals(JVL.V(14698))) || (IL.Equals(JVL.V(3080)) && YL.Equals(JVL.V(14735))))
        {
          Z.DW(KKW.V, SKW.S11_C_B, Convert.ToString(maxMonths));
          YL = "";
        }
        schedule11Row.U = maxMonths - schedule11Row.D;
      }
      schedule11Row.K = SVY(Z.PA.T2202, JVL.V(5238));
      schedule11Row.W = schedule11Row.K + schedule11Row.S;
      // A W of 100 or less counts as 0: K + S = 100 gives 0, while 100.01 is kept.
      if (schedule11Row.W <= 100.0)
      {
        schedule11Row.W = 0.0;
      }
      schedule11Row.P = schedule11Row.W + schedule11Row.L;
      schedule11Row.B = schedule11Row.V + schedule11Row.W + schedule11Row.L;
      schedule11Row.WY = O.QY;
      // WY starts at O.QY but is replaced by an amount derived from D.W when it exceeds D.R.
      if (schedule11Row.WY > D.R)
      {
        schedule11Row.WY = NVY(D.W, 6.666666666666667);
      }
      GYY();
      // The total sums the D credit fields plus the RC269 amount. The three D amounts that EQY
      // sets join only when BV is true.
      total = D.RY + D.ZY + D.GY + D.CC + D.JY + D.VC + D.YC + D.FC + D.WC + D.SC + D.GC + D.DC + D.DA + D.MC + D.TC + D.HC + D.UC + D.XC + D.ZC + D.IF + BAY(Z.PA.RC269, JVL.V(13214));
      if (BV)
      {
        total += D.NA;
        total += D.GA;
        total += D.EA;
      }
      else
      {
        D.NA = 0.0;
        D.GA = 0.0;
        D.EA = 0.0;
      }
      schedule11Row.LY = total;
      schedule11Row.PY = ZVY(schedule11Row.WY, schedule11Row.LY) + O.UY;
      // KY is V capped at PY, and QY is SY capped at P. BY sums the two capped parts and is
      // written to D.FF.
      schedule11Row.KY = schedule11Row.V > schedule11Row.PY ? schedule11Row.PY : schedule11Row.V;
      schedule11Row.SY = ZVY(schedule11Row.PY, schedule11Row.KY);
      schedule11Row.QY = schedule11Row.SY > schedule11Row.P ? schedule11Row.P : schedule11Row.SY;
      schedule11Row.BY = schedule11Row.KY + schedule11Row.QY;
      D.FF = schedule11Row.BY;
      schedule11Row.UY = schedule11Row.B;
      schedule11Row.XY = schedule11Row.BY;
      schedule11Row.RY = ZVY(schedule11Row.UY, schedule11Row.XY);
      // ZY is P capped at KF. The DY cap, EY times KKY, applies only when Z.WA is false.
      schedule11Row.ZY = schedule11Row.P > KF ? KF : schedule11Row.P;
      schedule11Row.GY = schedule11Row.QY;
      schedule11Row.EY = ZVY(schedule11Row.ZY, schedule11Row.GY);
      total = schedule11Row.EY * KKY;
      if (!Z.WA && schedule11Row.DY > total)
      {
        schedule11Row.DY = total;
      }
      schedule11Row.JY = ZVY(schedule11Row.RY, schedule11Row.DY);
    }

    /// <summary>
    /// Sums S over every FS12Att row into W and L. Rows whose V exceeds 15, not equals it, also go
    /// into V. Returns 0 without touching anything when the FS12 row is missing. L is capped at
    /// 10000 and P at L; items 6000 with V 20 and 7000 with V 10 give W 13000, V 6000 and L 10000.
    /// </summary>
    private double JQY()
    {
      KDV fs12Row = Z.PA.FS12.Rows[N] as KDV;
      if (fs12Row == null)
      {
        return 0.0;
      }
      double total = 0.0;
      double qualifyingTotal = 0.0;
      foreach (SDV item in Z.PA.FS12Att.Rows)
      {
        total += item.S;
        if (item.V > 15)
        {
          qualifyingTotal += item.S;
        }
      }
      fs12Row.V = qualifyingTotal;
      fs12Row.L = fs12Row.W = total;
      if (fs12Row.L > 10000.0)
      {
        fs12Row.L = 10000.0;
      }
      if (fs12Row.P > fs12Row.L)
      {
        fs12Row.P = fs12Row.L;
      }
      fs12Row.K = ZVY(fs12Row.L, fs12Row.P);
      return fs12Row.K;
    }

    /// <summary>
    /// Both properties return 0.0 here; derived classes may override them.
    /// </summary>
    protected virtual double HO
    {
      get
      {
        return 0.0;
      }
    }

    protected virtual double OO
    {
      get
      {
        return 0.0;
      }
    }

    /// <summary>
    /// ORs ZW, NW or GW into flags for each row whose column 5579 holds one of the three codes.
    /// Other codes and empty cells add nothing, and a null table leaves flags as passed. Since
    /// flags is passed by ref and only gains bits, calls over several tables gather their union.
    /// </summary>
    private void MQY(DataTable table, ref uint flags)
    {
      if (table == null)
      {
        return;
      }
      foreach (DataRow row in table.Rows)
      {
        if (!row.IsNull(JVL.V(5579)))
        {
          string category = (string)row[JVL.V(5579)];
          if (category == JVL.V(7410))
          {
            flags |= ZW;
          }
          else if (category == JVL.V(7417))
          {
            flags |= NW;
          }
          else if (category == JVL.V(7424))
          {
            flags |= GW;
          }
        }
      }
    }

    /// <summary>
    /// Adds each UserT3 row's share-scaled gross and tax amounts into the summary pair for its
    /// category, but only when flags has that category's bit. A row with neither an amount nor a
    /// flagged category is skipped.
    /// </summary>
    private void TQY(FOV summary, uint flags)
    {
      double share = 1.0;
      double grossAmount = 0.0;
      double taxAmount = 0.0;
      DataTable userT3 = Z.PA.UserT3;
      if (userT3 == null)
      {
        return;
      }
      int lineNumber = 0;
      foreach (DataRow row in userT3.Rows)
      {
        try
        {
          lineNumber++;
          share = 1.0;
          if (!row.IsNull(JVL.V(5607)))
          {
            // The share column holds a percent. It is floored at 0, and a value above 1, or one
            // for which MAY(share, 0.0) holds, becomes 1. 150 gives 1.0, and an empty cell keeps
            // 1.0.
            share = (double)row[JVL.V(5607)] / 100.0;
          }
          if (share < 0.0)
          {
            share = 0.0;
          }
          else if (MAY(share, 0.0) || share > 1.0)
          {
            share = 1.0;
          }
          // A row with no code or an unknown code counts under ZW.
          uint category = ZW;
          if (!row.IsNull(JVL.V(5579)))
          {
            string categoryCode = (string)row[JVL.V(5579)];
            if (categoryCode.Equals(JVL.V(7417)))
            {
              category = NW;
            }
            else if (categoryCode.Equals(JVL.V(7424)))
            {
              category = GW;
            }
          }
          bool amountMissing = row.IsNull(JVL.V(3678));
          if (!amountMissing || (flags & category) != 0u)
          {
            grossAmount = 0.0;
            if (!amountMissing)
            {
              grossAmount = (double)row[JVL.V(3678)] * share;
            }
            if ((flags & category) != 0u)
            {
              taxAmount = 0.0;
              if (!row.IsNull(JVL.V(3665)))
              {
                taxAmount += (double)row[JVL.V(3665)] * share;
              }
              if (!row.IsNull(JVL.V(3696)))
              {
                taxAmount += (double)row[JVL.V(3696)] * share;
              }
              // A flagged row with zero tax but a nonzero gross sets CC to a message carrying its
              // 1-based row number. A later such row overwrites it, so CC names the last one.
              if (EAY(taxAmount, 0.0) && !EAY(grossAmount, 0.0))
              {
                CC = JVL.V(14750) + lineNumber.ToString() + JVL.V(1919);
              }
              if ((category & ZW) != 0u)
              {
                summary.XY += taxAmount;
                summary.RY += grossAmount;
              }
              else if ((category & NW) != 0u)
              {
                summary.TY += taxAmount;
                summary.HY += grossAmount;
              }
              else if ((category & GW) != 0u)
              {
                summary.WC += taxAmount;
                summary.KC += grossAmount;
              }
            }
          }
        }
        catch (Exception)
        {
        }
      }
    }

    /// <summary>
    /// Does what the T3 pass does over T5 rows, with amounts also multiplied by units. It then
    /// checks each category's summed gross against an amount derived from its summed tax.
    /// </summary>
    protected void HQY(FOV summary, uint flags)
    {
      double share = 1.0;
      double units = 1.0;
      double grossAmount = 0.0;
      double taxAmount = 0.0;
      int lineNumber = 0;
      DataTable t5 = Z.PA.T5;
      if (t5 == null)
      {
        return;
      }
      foreach (DataRow row in t5.Rows)
      {
        try
        {
          lineNumber++;
          share = 1.0;
          if (!row.IsNull(JVL.V(5607)))
          {
            share = (double)row[JVL.V(5607)] / 100.0;
          }
          if (share < 0.0)
          {
            share = 0.0;
          }
          else if (MAY(share, 0.0) || share > 1.0)
          {
            share = 1.0;
          }
          units = 1.0;
          if (!row.IsNull(JVL.V(14757)))
          {
            units = (double)row[JVL.V(14757)];
          }
          // Units default to 1, and a negative value or one for which MAY(units, 0.0) holds is
          // replaced by 1. Share 1.0 and units 3 triple both amounts.
          if (MAY(units, 0.0) || units < 0.0)
          {
            units = 1.0;
          }
          uint category = ZW;
          if (!row.IsNull(JVL.V(5579)))
          {
            string categoryCode = (string)row[JVL.V(5579)];
            if (categoryCode.Equals(JVL.V(7417)))
            {
              category = NW;
            }
            else if (categoryCode.Equals(JVL.V(7424)))
            {
              category = GW;
            }
          }
          bool amountMissing = row.IsNull(JVL.V(3726));
          if (!amountMissing || (flags & category) != 0u)
          {
            grossAmount = 0.0;
            if (!amountMissing)
            {
              grossAmount = (double)row[JVL.V(3726)] * share * units;
            }
            if ((flags & category) != 0u)
            {
              taxAmount = 0.0;
              if (!row.IsNull(JVL.V(3713)))
              {
                taxAmount = (double)row[JVL.V(3713)] * share * units;
              }
              if (EAY(taxAmount, 0.0) && !EAY(grossAmount, 0.0))
              {
                CC = JVL.V(3543) + lineNumber.ToString() + JVL.V(1919);
              }
              if ((category & ZW) != 0u)
              {
                summary.XY += taxAmount;
                summary.RY += grossAmount;
              }
              else if ((category & NW) != 0u)
              {
                summary.TY += taxAmount;
                summary.HY += grossAmount;
              }
              else if ((category & GW) != 0u)
              {
                summary.WC += taxAmount;
                summary.KC += grossAmount;
              }
            }
          }
        }
        catch (Exception)
        {
        }
      }
      // Runs on the summary totals as they stand, so amounts added earlier by the other slip
      // methods on the same summary count too. An excess counts only when strictly above 1.0, and
      // it is added to ZY, JY or FC rather than replacing them.
      if (summary.FW() || !OVY(summary.SY))
      {
        double limit = NVY(summary.XY, 0.15);
        double excess = ZVY(summary.RY, limit);
        if (excess > 1.0)
        {
          summary.ZY += excess;
        }
        limit = NVY(summary.TY, 0.15);
        excess = ZVY(summary.HY, limit);
        if (excess > 1.0)
        {
          summary.JY += excess;
        }
        limit = NVY(summary.WC, 0.15);
        excess = ZVY(summary.KC, limit);
        if (excess > 1.0)
        {
          summary.FC += excess;
        }
      }
    }

    /// <summary>
    /// Adds UserT4PS gross and tax into the summary per flagged category like the T3 pass, but
    /// without share or units scaling.
    /// </summary>
    protected void OQY(FOV summary, uint flags)
    {
      double grossAmount = 0.0;
      double taxAmount = 0.0;
      int lineNumber = 0;
      DataTable userT4PS = Z.PA.UserT4PS;
      if (userT4PS == null)
      {
        return;
      }
      foreach (DataRow row in userT4PS.Rows)
      {
        try
        {
          lineNumber++;
          uint category = ZW;
          if (!row.IsNull(JVL.V(5579)))
          {
            string categoryCode = (string)row[JVL.V(5579)];
            if (categoryCode.Equals(JVL.V(7417)))
            {
              category = NW;
            }
            else if (categoryCode.Equals(JVL.V(7424)))
            {
              category = GW;
            }
          }
          bool amountMissing = row.IsNull(JVL.V(3752));
          if (!amountMissing || (flags & category) != 0u)
          {
            grossAmount = 0.0;
            if (!amountMissing)
            {
              grossAmount = (double)row[JVL.V(3752)];
            }
            if ((flags & category) != 0u)
            {
              taxAmount = 0.0;
              if (!row.IsNull(JVL.V(3739)))
              {
                taxAmount = (double)row[JVL.V(3739)];
              }
              if (EAY(taxAmount, 0.0) && !EAY(grossAmount, 0.0))
              {
                CC = JVL.V(14770) + lineNumber.ToString() + JVL.V(1919);
              }
              if ((category & ZW) != 0u)
              {
                summary.XY += taxAmount;
                summary.RY += grossAmount;
              }
              else if ((category & NW) != 0u)
              {
                summary.TY += taxAmount;
                summary.HY += grossAmount;
              }
              else if ((category & GW) != 0u)
              {
                summary.WC += taxAmount;
                summary.KC += grossAmount;
              }
            }
          }
        }
        catch (Exception)
        {
        }
      }
    }

    /// <summary>
    /// Adds T5013 rows to the summary. Gross is column 1228, and tax is column 14781 plus the ZVY
    /// of column 3774 and the row's reduction from 13380.
    /// </summary>
    protected void IBY(FOV summary, uint flags)
    {
      double grossAmount = 0.0;
      double taxAmount = 0.0;
      int lineNumber = 0;
      DataTable t5013 = Z.PA.T5013;
      if (t5013 == null)
      {
        return;
      }
      foreach (DataRow row in t5013.Rows)
      {
        try
        {
          lineNumber++;
          uint category = ZW;
          if (!row.IsNull(JVL.V(5579)))
          {
            string categoryCode = (string)row[JVL.V(5579)];
            if (categoryCode.Equals(JVL.V(7417)))
            {
              category = NW;
            }
            else if (categoryCode.Equals(JVL.V(7424)))
            {
              category = GW;
            }
          }
          bool amountMissing = row.IsNull(JVL.V(1228));
          if (!amountMissing || (flags & category) != 0u)
          {
            grossAmount = 0.0;
            if (!amountMissing)
            {
              grossAmount = (double)row[JVL.V(1228)];
            }
            if ((flags & category) != 0u)
            {
              taxAmount = 0.0;
              double reduction = 0.0;
              if (!row.IsNull(JVL.V(13380)))
              {
                reduction = (double)row[JVL.V(13380)];
              }
              if (!row.IsNull(JVL.V(14781)))
              {
                taxAmount += (double)row[JVL.V(14781)];
              }
              if (!row.IsNull(JVL.V(3774)))
              {
                taxAmount += ZVY((double)row[JVL.V(3774)], reduction);
              }
              // An empty column 3774 is treated as zero here.
              if (EAY(taxAmount, 0.0) && !EAY(grossAmount, 0.0) && (row.IsNull(JVL.V(3774)) || EAY((double)row[JVL.V(3774)], 0.0)))
              {
                // Reached only when 3774 is also empty or zero, so a row whose 3774 amount is
                // offset by the reduction leaves CC alone.
                CC = JVL.V(14796) + lineNumber.ToString() + JVL.V(1919);
              }
              if ((category & ZW) != 0u)
              {
                summary.XY += taxAmount;
                summary.RY += grossAmount;
              }
              else if ((category & NW) != 0u)
              {
                summary.TY += taxAmount;
                summary.HY += grossAmount;
              }
              else if ((category & GW) != 0u)
              {
                summary.WC += taxAmount;
                summary.KC += grossAmount;
              }
            }
          }
        }
        catch (Exception)
        {
        }
      }
    }

    /// <summary>
    /// Returns the summed share-scaled tax from column 3109 over UserT3 rows and sets income to the
    /// matching column 3847 amounts. A row counts only when its amount is not zero per EAY and its
    /// tax is at least 1.0. A zero tax sets CC with the same prefix as the T3 pass; any other tax
    /// is skipped. income is set before the null check, so a missing table yields 0 for both.
    /// </summary>
    private double YBY(out double income)
    {
      double total = 0.0;
      double share = 1.0;
      double amount = 0.0;
      double taxAmount = 0.0;
      income = 0.0;
      DataTable userT3 = Z.PA.UserT3;
      if (userT3 == null)
      {
        return 0.0;
      }
      int lineNumber = 0;
      foreach (DataRow row in userT3.Rows)
      {
        try
        {
          lineNumber++;
          share = 1.0;
          if (!row.IsNull(JVL.V(5607)))
          {
            share = (double)row[JVL.V(5607)] / 100.0;
          }
          if (share < 0.0)
          {
            share = 0.0;
          }
          else if (MAY(share, 0.0) || share > 1.0)
          {
            share = 1.0;
          }
          if (!row.IsNull(JVL.V(3847)))
          {
            amount = (double)row[JVL.V(3847)] * share;
            if (!EAY(amount, 0.0))
            {
              taxAmount = 0.0;
              if (!row.IsNull(JVL.V(3109)))
              {
                taxAmount += (double)row[JVL.V(3109)] * share;
              }
              if (EAY(taxAmount, 0.0))
              {
                CC = JVL.V(14750) + lineNumber.ToString() + JVL.V(1919);
              }
              else if (taxAmount >= 1.0)
              {
                income += amount;
                total += taxAmount;
              }
            }
          }
        }
        catch (Exception)
        {
        }
      }
      return total;
    }
  }
}
