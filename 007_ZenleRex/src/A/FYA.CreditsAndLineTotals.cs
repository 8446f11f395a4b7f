/*
 * Computes a set of credit and line amounts for the return. It reads the first rows of typed
 * tables held in BK, keeps intermediate figures in NK and in the form row fields, and writes
 * results into RK fields such as QP, SL, OL, LP, WS and FS. Most methods copy inputs, pass them
 * through the helpers ZVY, EVY and NVY with constants, clamp the result against upper limits, and
 * store it. Some results feed others: ZDY reads RK.OL, which NDY writes, and HDY fills an AZW row
 * before calling ODY and MDY on it. Where an override may exist, the code checks OVY first and
 * sets Z.HA to true around the write, then restores the earlier value.
 */
using System;
using System.Data;
using ZenleRex.TaxEngine2019;

namespace A
{
  public partial class FYA : WFL
  {
    /// <summary>
    /// Getter with side effects. It refreshes five fields of the first D276 row from other tables,
    /// sums nine fields, and stores in RK.QV which field RAY flagged: 1 to 9 when exactly one is
    /// flagged, 28 when two or more are, and 0 when none is. For example, with W and R flagged,
    /// source becomes 1 at W and then 28 at R.
    /// </summary>
    private double QDY
    {
      get
      {
        // Each of these tables must hold at least one row, because indexing row 0 of an empty
        // table throws.
        TaxQCDataRep.IZW izw = (TaxQCDataRep.IZW) this.BK.TP_D276.Rows[0];
        TaxQCDataRep.ORW orw = (TaxQCDataRep.ORW) this.BK.TP_D250.Rows[0];
        TaxQCDataRep.HRW hrw = (TaxQCDataRep.HRW) this.BK.TP_D246.Rows[0];
        // The total is taken from the row's values after the assignments below overwrite W, L, P,
        // K and R, so it reflects the freshly loaded amounts.
        izw.W = this.SVY(this.BK.RL5, JVL.V(1315));
        izw.L = hrw.P + hrw.E;
        izw.P = hrw.Q;
        izw.K = orw.M;
        izw.R = this.BAY(this.BK.TP_N, JVL.V(25411));
        double total = izw.W + izw.L + izw.P + izw.K + izw.S + izw.Q + izw.B + izw.U + izw.R;
        int source = 0;
        if (this.RAY(izw.W))
          source = 1;
        if (this.RAY(izw.L))
          source = source == 0 ? 2 : 28;
        if (this.RAY(izw.P))
          source = source == 0 ? 3 : 28;
        if (this.RAY(izw.K))
          source = source == 0 ? 4 : 28;
        if (this.RAY(izw.S))
          source = source == 0 ? 5 : 28;
        if (this.RAY(izw.Q))
          source = source == 0 ? 6 : 28;
        if (this.RAY(izw.B))
          source = source == 0 ? 7 : 28;
        if (this.RAY(izw.U))
          source = source == 0 ? 8 : 28;
        if (this.RAY(izw.R))
          source = source == 0 ? 9 : 28;
        this.RK.QV = source;
        return total;
      }
    }

    /// <summary>
    /// Gives RK.QP zero at age 65 or more, as VAY reports it. Otherwise it sorts the RL10 rows into
    /// two buckets, applies one rate to each bucket, and caps the sum at 1250.
    /// </summary>
    private void BDY()
    {
      double baseAmount = 0.0;
      double extraAmount = 0.0;
      double upperAmount = 0.0;
      if (this.VAY() >= 65)
      {
        this.RK.QP = 0.0;
      }
      else
      {
        DataTable rl10 = this.BK.RL10;
        for (int index = 0; index < rl10.Rows.Count; ++index)
        {
          TaxQCDataRep.NXW row = (TaxQCDataRep.NXW) rl10.Rows[index];
          // Null-tested columns count as 0 here, so a missing R or Z cannot push a row into the
          // upper bucket.
          double valueR = !row.JY() ? row.R : 0.0;
          double valueZ = !row.TY() ? row.Z : 0.0;
          // Each row adds to exactly one bucket. A row with R or Z above 1.0 adds R and Z to the
          // upper bucket, and its L and P are not added to anything.
          if (valueR > 1.0 || valueZ > 1.0)
          {
            upperAmount += valueR;
            upperAmount += valueZ;
          }
          else
          {
            double valueL = !row.LY() ? row.L : 0.0;
            baseAmount += valueL;
            double valueP = !row.KY() ? row.P : 0.0;
            baseAmount += valueP;
          }
        }
        // Each bucket is first limited to 5000 on its own. The combined limit is applied next.
        if (upperAmount > 5000.0)
          upperAmount = 5000.0;
        if (extraAmount > 5000.0)
          extraAmount = 5000.0;
        if (baseAmount > 5000.0)
          baseAmount = 5000.0;
        // When the buckets together pass 5000, extraAmount keeps its share first, then upperAmount
        // takes what ZVY gives from 5000 and extraAmount, and baseAmount gets ZVY of 5000 and the
        // other two.
        if (baseAmount + upperAmount + extraAmount > 5000.0)
        {
          upperAmount = Math.Min(upperAmount, this.ZVY(5000.0, extraAmount));
          baseAmount = this.ZVY(5000.0, extraAmount + upperAmount);
        }
        // The buckets use EVY with rates 0.15, 0.2 and 0.25. A sum of 1250 or less returns
        // unchanged, and anything larger is set to 1250.
        this.RK.QP = this.EVY(baseAmount, 0.15) + this.EVY(upperAmount, 0.2) + this.EVY(extraAmount, 0.25);
        if (this.RK.QP <= 1250.0)
          return;
        this.RK.QP = 1250.0;
      }
    }

    private void UDY()
    {
      this.NK.P = this.YY.KY;
      this.NK.Q = this.NK.K + this.NK.S;
      // B has no floor here, so it goes negative when Q exceeds P.
      this.NK.B = this.NK.P - this.NK.Q;
    }

    /// <summary>
    /// Replaces NK.AY with E.YY when EAY reports that they differ and OVY finds no override under
    /// the given key. It then derives LY and PY from the resulting AY.
    /// </summary>
    private void XDY()
    {
      if (!this.EAY(this.NK.AY, this.E.YY))
      {
        if (!this.OVY((DataRow) this.NK, JVL.V(25424)))
        {
          // Z.HA is set to true only for the assignment and then put back, so the caller's setting
          // survives.
          bool oldFlag = this.Z.HA;
          this.Z.HA = true;
          this.NK.AY = this.E.YY;
          this.Z.HA = oldFlag;
        }
      }
      this.NK.LY = this.NK.VY + this.NK.WY;
      this.NK.PY = this.ZVY(this.NK.AY, this.NK.LY);
    }

    private void RDY()
    {
      this.NK.ZY = QS;
      this.NK.GY = BS;
      this.NK.EY = this.ZVY(this.NK.ZY, this.NK.NY);
      this.NK.DY = this.EVY(this.NK.EY, XS);
      this.NK.JY = this.ZVY(this.NK.ZY, this.NK.DY);
      // MY takes the smaller of NY and JY. JY comes from the constant QS through EY and DY at rate
      // XS.
      if (this.NK.NY > this.NK.JY)
        this.NK.MY = this.NK.JY;
      else
        this.NK.MY = this.NK.NY;
    }

    /// <summary>
    /// Runs the age-dependent chain that ends in RK.SL. Below 60, WC, SC and GC are zeroed and RC
    /// is 0. Ages 60 to 65 cap RC at OS, and 66 and up cap it at HS. Only age 65 takes the longer
    /// path to CF. All other ages use RC as CF and zero that path's fields.
    /// </summary>
    private void ZDY()
    {
      int age = this.VAY();
      this.NK.XC = ES;
      this.NK.DC = JS;
      this.NK.XC = ES;
      this.NK.VF = FQ;
      if (age < 60)
        this.NK.WC = this.NK.SC = this.NK.GC = 0.0;
      // TY carries NK.O only when age is 60 or more and XEY is true. In every other case it is 0,
      // which then flows into KC and UC.
      if (age >= 60 && this.XEY)
        this.NK.TY = this.NK.O;
      else
        this.NK.TY = 0.0;
      this.NK.KC = this.ZVY(this.NK.TY, this.NK.WC);
      this.NK.UC = this.ZVY(this.NK.KC, this.NK.SC);
      // HY is set only at exactly age 60. At other ages it keeps its earlier value unless a later
      // step resets it.
      if (age == 60)
        this.NK.HY = this.NK.UC;
      this.NK.RC = this.ZVY(this.NK.UC, this.NK.XC);
      if (age >= 66)
      {
        if (this.NK.RC > HS)
          this.NK.RC = HS;
      }
      else if (age >= 60)
      {
        if (this.NK.RC > OS)
          this.NK.RC = OS;
      }
      else
        this.NK.RC = 0.0;
      // In this branch, CC, FC, OY, YC and HY are cleared and EC lands in YC. IF is capped at IQ
      // and YF at YQ before YF becomes CF.
      if (age == 65)
      {
        this.NK.NC = this.NK.UC;
        this.NK.EC = this.ZVY(this.NK.NC, this.NK.GC);
        this.NK.CC = this.NK.FC = this.NK.OY = this.NK.YC = this.NK.HY = 0.0;
        if (age == 64)
          this.NK.OY = this.NK.EC;
        else if (age == 65)
          this.NK.YC = this.NK.EC;
        if (age == 62)
          this.NK.CC = this.NK.EC;
        if (age == 63)
          this.NK.FC = this.NK.EC;
        this.NK.JC = this.NK.GC;
        this.NK.MC = this.ZVY(this.NK.DC, this.NK.JC);
        this.NK.TC = this.ZVY(this.NK.EC, this.NK.MC);
        this.NK.HC = this.NK.GC;
        this.NK.OC = MS;
        this.NK.IF = this.ZVY(this.NK.HC, this.NK.OC);
        if (this.NK.IF > IQ)
          this.NK.IF = IQ;
        this.NK.YF = this.NK.TC + this.NK.IF;
        if (this.NK.YF > YQ)
          this.NK.YF = YQ;
        this.NK.CF = this.NK.YF;
      }
      else
      {
        this.NK.CF = this.NK.RC;
        this.NK.NC = this.NK.GC = this.NK.EC = this.NK.JC = this.NK.MC = this.NK.TC = this.NK.HC = this.NK.OC = this.NK.IF = this.NK.YF = 0.0;
      }
      this.NK.FF = this.EVY(this.NK.CF, RS);
      // Above age 68, an FF below CQ is used directly as SF. In all other cases SF comes from ZVY
      // of FF and PF, and above 68 it is raised to at least CQ.
      if (age > 68 && this.NK.FF < CQ)
      {
        this.NK.SF = this.NK.FF;
      }
      else
      {
        this.NK.AF = this.NK.KC;
        this.NK.WF = this.ZVY(this.NK.KC, this.NK.VF);
        this.NK.PF = this.EVY(this.NK.WF, ZS);
        this.NK.KF = this.ZVY(this.NK.FF, this.NK.PF);
        this.NK.SF = this.NK.KF;
        if (age > 68 && this.NK.SF < CQ)
          this.NK.SF = CQ;
      }
      // RF starts as SF and is then limited by XF, which is built from RK.OL and from RK.EW, DW
      // and JW at rate GS. It is also limited by AQ, and set to 0 when OAY(KC, TS) holds.
      this.NK.QF = this.RK.OL;
      this.NK.BF = this.RK.EW + this.RK.DW + this.RK.JW;
      this.NK.UF = this.EVY(this.NK.BF, GS);
      this.NK.XF = this.ZVY(this.NK.QF, this.NK.UF);
      this.NK.RF = this.NK.SF;
      if (this.NK.RF > this.NK.XF)
        this.NK.RF = this.NK.XF;
      if (this.NK.RF > AQ)
        this.NK.RF = AQ;
      if (this.OAY(this.NK.KC, TS))
        this.NK.RF = 0.0;
      this.RK.SL = this.NK.RF;
      // When NAY holds for SL, OY, YC and HY are also reset to 0.
      if (!this.NAY(this.RK.SL))
        return;
      this.NK.OY = this.NK.YC = this.NK.HY = 0.0;
    }

    /// <summary>
    /// Clears every bracket field, then picks one branch by comparing RK.ZW with LQ, WQ and VQ in
    /// that order. The tests are strict, so a ZW exactly equal to LQ is checked against WQ next.
    /// Each branch takes ZVY against its bracket start, applies a rate, adds a fixed amount and
    /// stores the total in RK.OL.
    /// </summary>
    private void NDY()
    {
      this.NK.FV = 0.0;
      this.NK.AV = LQ;
      this.NK.VV = 0.0;
      this.NK.WV = 0.0;
      this.NK.PV = RQ;
      this.NK.KV = 0.0;
      this.NK.TA = 0.0;
      this.NK.HA = WQ;
      this.NK.OA = 0.0;
      this.NK.IV = 0.0;
      this.NK.YV = XQ;
      this.NK.CV = 0.0;
      this.NK.ZA = 0.0;
      this.NK.NA = VQ;
      this.NK.GA = 0.0;
      this.NK.EA = 0.0;
      this.NK.DA = UQ;
      this.NK.JA = 0.0;
      this.NK.PA = 0.0;
      this.NK.KA = 0.0;
      this.NK.QA = 0.0;
      this.NK.BA = 0.0;
      this.NK.XA = 0.0;
      this.NK.RA = 0.0;
      this.NK.WA = this.RK.ZW;
      if (this.NK.WA > LQ)
      {
        this.NK.FV = this.NK.WA;
        this.NK.VV = this.ZVY(this.NK.FV, this.NK.AV);
        // This top bracket uses NVY with BQ, where the other brackets use EVY.
        this.NK.WV = this.NVY(this.NK.VV, BQ);
        this.NK.KV = this.NK.WV + this.NK.PV;
        this.RK.OL = this.NK.KV;
      }
      else if (this.NK.WA > WQ)
      {
        this.NK.TA = this.NK.WA;
        this.NK.OA = this.ZVY(this.NK.TA, this.NK.HA);
        this.NK.IV = this.EVY(this.NK.OA, QQ);
        this.NK.CV = this.NK.IV + this.NK.YV;
        this.RK.OL = this.NK.CV;
      }
      else if (this.NK.WA > VQ)
      {
        this.NK.ZA = this.NK.WA;
        this.NK.GA = this.ZVY(this.NK.ZA, this.NK.NA);
        this.NK.EA = this.EVY(this.NK.GA, SQ);
        this.NK.JA = this.NK.EA + this.NK.DA;
        this.RK.OL = this.NK.JA;
      }
      else
      {
        this.NK.PA = this.NK.WA;
        // KA and XA are still 0 from the reset above, so the lowest bracket has no start offset
        // and no fixed amount.
        this.NK.QA = this.ZVY(this.NK.PA, this.NK.KA);
        this.NK.BA = this.EVY(this.NK.QA, KQ);
        this.NK.RA = this.NK.BA + this.NK.XA;
        this.RK.OL = this.NK.RA;
      }
      // IP receives the JVL string 513 when NAY holds for OL, and an empty string otherwise.
      if (this.NAY(this.RK.OL))
        this.RK.IP = JVL.V(513);
      else
        this.RK.IP = "";
    }

    /// <summary>
    /// Splits SV into two tiers. QV is SV capped at NQ, and BV is ZVY of SV and QV. Each tier gets
    /// its own rate, GQ or EQ. The sum is capped at DQ and written to RK.LP.
    /// </summary>
    private void GDY()
    {
      // SV is replaced by ZQ whenever HAY(SV, ZQ) holds. This happens before the split, so both
      // tiers see the clamped value.
      if (this.HAY(this.NK.SV, ZQ))
        this.NK.SV = ZQ;
      this.NK.QV = this.NK.SV;
      if (this.NK.QV > NQ)
        this.NK.QV = NQ;
      this.NK.BV = this.ZVY(this.NK.SV, this.NK.QV);
      this.NK.ZV = this.EVY(this.NK.QV, GQ);
      this.NK.NV = this.EVY(this.NK.BV, EQ);
      this.NK.DV = this.NK.ZV + this.NK.NV;
      if (this.NK.DV > DQ)
        this.NK.DV = DQ;
      this.RK.LP = this.NK.DV;
    }

    /// <summary>
    /// Builds VW from eight terms and UW from four, reduces VW by UW through ZVY, applies rate HQ,
    /// and ends with TW = EW - MW, which may be negative. HV, FW and QW are read from NK as they
    /// stand, because this method does not set them.
    /// </summary>
    private void EDY()
    {
      TaxQCDataRep.ORW orw = (TaxQCDataRep.ORW) this.BK.TP_D250.Rows[0];
      TaxQCDataRep.FZW fzw = (TaxQCDataRep.FZW) this.BK.TP_D297.Rows[0];
      this.NK.JV = this.RK.QF;
      this.NK.MV = this.EVY(this.NK.JV, JQ);
      this.NK.OV = this.RK.DA;
      this.NK.IW = orw.Z;
      this.NK.YW = this.ZVY(this.RK.RV, this.RK.GV);
      this.NK.CW = fzw.V + fzw.T;
      this.NK.AW = this.RK.HL;
      this.NK.VW = this.NK.MV + this.NK.HV + this.NK.OV + this.NK.IW + this.NK.YW + this.NK.CW + this.NK.FW + this.NK.AW;
      this.NK.WW = this.RK.JC;
      this.NK.LW = this.RK.EC + this.RK.DC;
      this.NK.PW = this.ZVY(this.NK.WW, this.NK.LW);
      this.NK.SW = this.EVY(this.RK.GA, MQ);
      this.NK.BW = TQ;
      this.NK.UW = this.NK.PW + this.NK.SW + this.NK.QW + this.NK.BW;
      this.NK.XW = this.ZVY(this.NK.VW, this.NK.UW);
      this.NK.RW = this.EVY(this.NK.XW, HQ);
      this.NK.ZW = this.RK.HL;
      this.NK.NW = this.RK.TL;
      this.NK.GW = this.ZVY(this.NK.ZW, this.NK.NW);
      this.NK.EW = this.ZVY(this.NK.RW, this.NK.GW);
      this.NK.DW = this.RK.UP;
      this.NK.JW = this.RK.XP;
      this.NK.MW = this.ZVY(this.NK.DW, this.NK.JW);
      this.NK.TW = this.NK.EW - this.NK.MW;
    }

    private void DDY()
    {
      TaxQCDataRep.SXW sxw = (TaxQCDataRep.SXW) this.BK.LE35.Rows[0];
      TaxQCDataRep.BZW bzw = (TaxQCDataRep.BZW) this.BK.TP_L.Rows[0];
      TaxDataRep.HMV hmv = (TaxDataRep.HMV) this.Z.PA.RC381.Rows[this.N];
      TaxDataRep.ZDV zdv = (TaxDataRep.ZDV) this.Z.PA.FS8Q.Rows[this.N];
      if (this.KQY)
        return;
      // When both are positive, the FS8Q month count overrides the RC381 one. When neither is
      // positive, months stays 0, and so HW is 0.
      double months = 0.0;
      if (hmv.W > 0)
        months = hmv.W;
      if (zdv.V > 0)
        months = zdv.V;
      // The month count becomes a fraction of the year, so 6 months passes 0.5 to EVY with CY.
      this.NK.HW = this.EVY(bzw.CY, months / 12.0);
      if (this.NK.HW < 0.0)
        this.NK.HW = 0.0;
      this.NK.IL = sxw.O;
      this.NK.YL = this.RK.BY;
      this.NK.FL = this.EVY(this.NK.YL, OQ);
      this.NK.VL = IB;
      this.NK.WL = this.NK.FL + this.NK.VL;
      this.NK.PL = this.RK.UY;
      // RL is 0 when NAY holds for both BY and UY. Otherwise it is UY, capped at WL, which is
      // built from BY at rate OQ plus IB.
      if (this.NAY(this.RK.BY) && this.NAY(this.RK.UY))
      {
        this.NK.RL = 0.0;
      }
      else
      {
        this.NK.RL = this.NK.PL;
        if (this.NK.RL > this.NK.WL)
          this.NK.RL = this.NK.WL;
      }
      this.NK.ZL = this.NK.HW + bzw.PY + this.NK.IL + this.NK.RL;
      if (this.HAY(this.NK.ZL, YB))
        this.NK.ZL = YB;
      this.NK.GL = CB;
      this.NK.EL = this.ZVY(this.NK.ZL, this.NK.GL);
      this.NK.DL = this.EVY(this.NK.EL, FB);
      if (this.NK.DL > VB)
        this.NK.DL = VB;
      this.NK.JL = this.EVY(this.NK.YL, WB);
      this.NK.ML = this.ZVY(this.NK.DL, this.NK.JL);
      if (this.NK.ML <= KB)
        this.NK.ML = 0.0;
      // When NAY holds for bzw.PY, the reduction is ML. Otherwise it is recomputed the same way
      // from HW, IL and RL without PY, and a result at or below KB becomes 0.
      double reduction = this.NK.ML;
      if (this.NAY(bzw.PY))
      {
        this.NK.TL = this.EVY(this.NK.ML, PB);
      }
      else
      {
        double income = this.NK.HW + this.NK.IL + this.NK.RL;
        if (this.HAY(income, YB))
          income = YB;
        double amount = this.EVY(this.ZVY(income, this.NK.GL), FB);
        if (amount > VB)
          amount = VB;
        reduction = this.ZVY(amount, this.EVY(this.NK.YL, WB));
        if (reduction <= KB)
          reduction = 0.0;
        this.NK.TL = this.EVY(reduction, PB);
      }
      // VK receives the JVL string 513 only when RAY flags OW and ML exceeds KB, and the string
      // 590 in all other cases.
      if (this.RAY(this.NK.OW) && this.NK.ML > KB)
        this.RK.VK = JVL.V(513);
      else
        this.RK.VK = JVL.V(590);
      this.NK.HL = reduction;
      this.NK.OL = this.NVY(this.NK.HL, DP);
      this.NK.IP = this.NK.YL;
      this.NK.YP = this.NVY(this.NK.IP, DP);
      this.NK.FP = this.NK.EL;
      this.NK.AP = this.NVY(this.NK.FP, JP);
      // VP is YP limited by AP. WP then adds TL, OL and VP.
      this.NK.VP = this.NK.YP;
      if (this.NK.VP > this.NK.AP)
        this.NK.VP = this.NK.AP;
      this.NK.WP = this.NK.TL + this.NK.OL + this.NK.VP;
      // BQY runs only when NAY holds for ZY.NY or ZY.ZY and IL equals the JVL string 14534.
      if (this.NAY(this.ZY.NY) || this.NAY(this.ZY.ZY))
      {
        if (this.IL.Equals(JVL.V(14534)))
          this.BQY();
      }
    }

    /// <summary>
    /// Per-dependant cap used by LYY, taken from LVL.S.
    /// </summary>
    protected override double WYY => (double) LVL.S;

    /// <summary>
    /// Returns 0 when RAY flags none of the six RK fields, 1 to 6 when exactly one is flagged, and
    /// 55 when more than one is.
    /// </summary>
    private int JDY
    {
      get
      {
        int code = 0;
        if (this.RAY(this.RK.OP))
          code = 1;
        if (this.RAY(this.RK.IK))
          code = code == 0 ? 2 : 55;
        if (this.RAY(this.RK.YK))
          code = code == 0 ? 3 : 55;
        if (this.RAY(this.RK.CK))
          code = code == 0 ? 4 : 55;
        if (this.RAY(this.RK.FK))
          code = code == 0 ? 5 : 55;
        if (this.RAY(this.RK.AK))
          code = code == 0 ? 6 : 55;
        return code;
      }
    }

    /// <summary>
    /// A flagged MY returns 99 at once. Otherwise each flagged field sets its own code, and the
    /// codes skip some numbers. A second flagged field turns the result into 99, so flagged V and Q
    /// give 1 and then 99.
    /// </summary>
    private int MDY(TaxQCDataRep.AZW row)
    {
      int code = 0;
      if (this.RAY(row.MY))
        return 99;
      if (this.RAY(row.V))
        code = 1;
      if (this.RAY(row.W))
        code = code == 0 ? 2 : 99;
      if (this.RAY(row.L))
        code = code == 0 ? 3 : 99;
      if (this.RAY(row.Q))
        code = code == 0 ? 5 : 99;
      if (this.RAY(row.U))
        code = code == 0 ? 6 : 99;
      if (this.RAY(row.Z))
        code = code == 0 ? 7 : 99;
      if (this.RAY(row.D))
        code = code == 0 ? 8 : 99;
      if (this.RAY(row.M))
        code = code == 0 ? 9 : 99;
      if (this.RAY(row.T))
        code = code == 0 ? 10 : 99;
      if (this.RAY(row.O))
        code = code == 0 ? 11 : 99;
      if (this.RAY(row.YY))
        code = code == 0 ? 15 : 99;
      if (this.RAY(row.CY))
        code = code == 0 ? 18 : 99;
      if (this.RAY(row.FY))
        code = code == 0 ? 19 : 99;
      if (this.RAY(row.AY))
        code = code == 0 ? 20 : 99;
      if (this.RAY(row.VY))
        code = code == 0 ? 21 : 99;
      if (this.RAY(row.LY))
        code = code == 0 ? 24 : 99;
      if (this.RAY(row.PY))
        code = code == 0 ? 25 : 99;
      if (this.RAY(row.QY))
        code = code == 0 ? 28 : 99;
      if (this.RAY(row.BY))
        code = code == 0 ? 29 : 99;
      if (this.RAY(row.UY))
        code = code == 0 ? 30 : 99;
      if (this.RAY(row.DY))
        code = code == 0 ? 32 : 99;
      if (this.RAY(row.JY))
        code = code == 0 ? 33 : 99;
      return code;
    }

    /// <summary>
    /// Adds E for every dependant whose SF() is false.
    /// </summary>
    private double TDY()
    {
      double total = 0.0;
      foreach (TaxDataRep.OEV row in this.Z.PA.Dependant.Rows)
      {
        if (!row.SF())
          total += row.E;
      }
      return total;
    }

    /// <summary>
    /// Each dependant with SF() false contributes EVY(E, 0.5), limited to WYY before it is added.
    /// </summary>
    protected override double LYY()
    {
      double total = 0.0;
      foreach (TaxDataRep.OEV row in this.Z.PA.Dependant.Rows)
      {
        if (!row.SF())
        {
          double half = this.EVY(row.E, 0.5);
          total = half <= this.WYY ? total + half : total + this.WYY;
        }
      }
      return total;
    }

    /// <summary>
    /// Getter with side effects. It calls QJY, LMY, MJY, WTY, ORY and ZXY, fills the first D462
    /// row, returns a total and stores MDY's code in RK.FS. Each helper runs before its outputs are
    /// read. V, W, Q, O and VY are added as they are set. LY and the fields filled later are added
    /// in the final sum.
    /// </summary>
    private double HDY
    {
      get
      {
        TaxQCDataRep.AZW azw = (TaxQCDataRep.AZW) this.BK.TP_D462.Rows[0];
        double total = 0.0;
        this.QJY();
        azw.V = this.MK.YC;
        total += azw.V;
        azw.LY = this.MK.SC;
        this.LMY();
        azw.W = this.YS.NA + this.YS.AY + this.YS.JL;
        total += azw.W;
        this.MJY();
        azw.Q = this.TK.OY;
        total += azw.Q;
        bool oldFlag = this.Z.HA;
        this.Z.HA = true;
        // The finally block restores Z.HA even if LYY or OVY throws.
        try
        {
          double limit = this.LYY();
          // When OVY finds an override, U is only lowered to the limit, and not even that when
          // Z.WA is set. Without an override, U is set to the limit whenever EAY reports a
          // difference.
          if (this.OVY((DataRow) azw, JVL.V(25441)))
          {
            if (azw.U > limit && !this.Z.WA)
              azw.U = limit;
          }
          else if (!this.EAY(azw.U, limit))
            azw.U = limit;
          // R is filled from TDY only when EAY reports that U differs from 0.
          if (!this.EAY(azw.U, 0.0))
            azw.R = this.TDY();
        }
        finally
        {
          this.Z.HA = oldFlag;
        }
        azw.O = this.ARY();
        total += azw.O;
        this.WTY();
        azw.VY = this.IS.YY;
        total += azw.VY;
        azw.DY = this.ZRY();
        azw.JY = this.PRY();
        this.ODY(azw);
        // At age 70 or more with KV at most PK, QY takes EVY(XY + RY, 0.2), capped at KK. It is
        // then split into ZY and NY in proportion to XY and RY.
        if (this.VAY() >= 70 && this.RK.KV <= PK)
        {
          double combined = azw.XY + azw.RY;
          azw.QY = this.EVY(combined, 0.2);
          if (azw.QY > KK)
            azw.QY = KK;
          // This split divides by XY + RY; when both are zero the parts are zero.
          azw.ZY = combined == 0.0 ? 0.0 : this.EVY(azw.QY, azw.XY / combined);
          azw.NY = combined == 0.0 ? 0.0 : this.EVY(azw.QY, azw.RY / combined);
        }
        else
        {
          azw.QY = 0.0;
          azw.ZY = 0.0;
          azw.NY = 0.0;
        }
        azw.BY = this.TXY();
        this.ORY();
        this.ZXY();
        total += azw.L + azw.S + azw.U + azw.Z + azw.D + azw.M + azw.T + azw.YY + azw.CY + azw.FY + azw.AY + azw.LY + azw.PY + azw.QY + azw.BY + azw.UY + azw.DY + azw.JY + azw.MY;
        this.RK.FS = this.MDY(azw);
        return total;
      }
    }

    /// <summary>
    /// Computes the dependant credit into row.PY and splits it between GY and EY. When KV + AY
    /// exceeds FK, all three are 0. When JVY and Z.OC hold, the credit applies only if KV exceeds
    /// AY.
    /// </summary>
    private void ODY(TaxQCDataRep.AZW row)
    {
      if (this.RK.KV + this.RK.AY > FK)
      {
        row.PY = row.GY = row.EY = 0.0;
        return;
      }
      bool eligible = true;
      if (this.JVY && this.Z.OC)
        eligible = this.RK.KV > this.RK.AY;
      double total = 0.0;
      row.GY = 0.0;
      row.EY = 0.0;
      foreach (TaxDataRep.OEV dependant in this.Z.PA.Dependant.Rows)
      {
        if (!dependant.RC() && dependant.L.Length == 8)
        {
          // Only dependants with RC() false and an eight-character L reach this line.
          // Convert.ToInt32 throws if its first four characters are not a number.
          int birthYear = Convert.ToInt32(dependant.L.Substring(0, 4));
          int age = XAL.A - birthYear;
          double childTotal = 0.0;
          double youngTotal = 0.0;
          double limit = AK;
          double maxPerChild = VK;
          // Ages 6 to 18 with FF() false and R equal to the JVL string 492 take this path. Each of
          // CY and FY is capped at AK, gains another AK when the capped value exceeds WK, and the
          // child's total is limited to VK.
          if (!dependant.FF() && dependant.R.Equals(JVL.V(492)) && age <= 18 && age >= 6)
          {
            if (!dependant.IA())
            {
              double capped = dependant.CY <= limit ? dependant.CY : limit;
              double amount = capped > WK ? capped + limit : capped;
              row.GY += amount;
              childTotal += amount;
            }
            if (!dependant.CA())
            {
              double capped = dependant.FY <= limit ? dependant.FY : limit;
              double amount = capped > WK ? capped + limit : capped;
              row.EY += amount;
              childTotal += amount;
            }
            total = childTotal <= maxPerChild ? total + childTotal : total + maxPerChild;
          }
          else if (age <= 16 && age >= 6)
          {
            if (!dependant.IA())
            {
              double capped = dependant.CY <= limit ? dependant.CY : limit;
              row.GY += capped;
              youngTotal += capped;
            }
            if (!dependant.CA())
            {
              double capped = dependant.FY <= limit ? dependant.FY : limit;
              row.EY += capped;
              youngTotal += capped;
            }
            total = youngTotal <= limit ? total + youngTotal : total + limit;
          }
        }
      }
      double credit = this.EVY(total, 0.2);
      // When Z.OC holds, ZVY reduces the credit by the PY already on the UK return's D462 row.
      if (this.Z.OC)
      {
        TaxQCDataRep.AZW spouseRow = (TaxQCDataRep.AZW) this.UK.TP_D462.Rows[0];
        credit = this.ZVY(credit, spouseRow.PY);
      }
      if (!this.OVY((DataRow) row, JVL.V(25452)))
      {
        if (!eligible)
          credit = 0.0;
        bool oldFlag = this.Z.HA;
        this.Z.HA = true;
        if (!this.EAY(row.PY, credit))
          row.PY = credit;
        this.Z.HA = oldFlag;
      }
      // Whether or not an override exists, PY never stays above the computed credit.
      if (row.PY > credit)
        row.PY = credit;
      if (this.NAY(row.PY))
      {
        row.GY = 0.0;
        row.EY = 0.0;
      }
      else
      {
        // GY and EY are rescaled so that together they carry PY in their earlier proportions.
        double sum = row.GY + row.EY;
        row.GY = this.EVY(row.PY, row.GY / sum);
        row.EY = this.EVY(row.PY, row.EY / sum);
      }
    }

    /// <summary>
    /// Runs two parallel chains from the first J row that share PP, which is EVY(KP, 1/12). One
    /// chain ends in GP and the other in IK, and their sum goes to RK.WS. BP falls back to EV when
    /// NAY holds for JA. NP, DP and OP are read from NK, not set here.
    /// </summary>
    private void IJY()
    {
      TaxQCDataRep.SZW szw = (TaxQCDataRep.SZW) this.BK.TP_J.Rows[0];
      this.NK.LP = this.SVY(this.BK.RL19, JVL.V(5227));
      this.NK.KP = szw.JW;
      this.NK.PP = this.EVY(this.NK.KP, 1.0 / 12.0);
      this.NK.QP = this.ZVY(this.NK.LP, this.NK.PP);
      this.NK.BP = szw.JA;
      if (this.NAY(this.NK.BP))
        this.NK.BP = szw.EV;
      this.NK.UP = this.EVY(this.NK.BP, 0.35);
      this.NK.XP = this.NK.PP;
      this.NK.RP = this.ZVY(this.NK.UP, this.NK.XP);
      this.NK.ZP = this.ZVY(this.NK.QP, this.NK.RP);
      this.NK.GP = this.EVY(this.NK.ZP, this.NK.NP);
      this.NK.EP = this.NK.QP;
      this.NK.JP = this.EVY(this.NK.DP, 0.35);
      this.NK.MP = this.NK.PP;
      this.NK.TP = this.ZVY(this.NK.JP, this.NK.MP);
      this.NK.HP = this.ZVY(this.NK.EP, this.NK.TP);
      this.NK.IK = this.EVY(this.NK.HP, this.NK.OP);
      this.NK.YK = this.NK.GP;
      this.NK.CK = this.NK.IK;
      this.NK.FK = this.NK.YK + this.NK.CK;
      this.RK.WS = this.NK.FK;
    }

    private bool YJY
    {
      get
      {
        foreach (TaxDataRep.OEV row in this.Z.PA.Dependant.Rows)
        {
          // The && order makes sure the year is parsed only for an eight-character L. The first
          // qualifying dependant returns true.
          if (!row.RC() && row.L.Length == 8 && XAL.A - Convert.ToInt32(row.L.Substring(0, 4)) <= 18 && (row.OC() || row.B.Length == 0) && !row.PF() && this.PUY(row.N))
            return true;
        }
        return false;
      }
    }

    private void CJY()
    {
      // The loop starts at 1, so column 0 is never touched. EK is indexed by TP_P1's column
      // positions.
      for (int index = 1; index < this.BK.TP_P1.Columns.Count; ++index)
      {
        // Double columns other than the one named by the JVL string 24401 get 0, and string
        // columns get an empty string. The named column and columns of other types keep their
        // values.
        if (!this.BK.TP_P1.Columns[index].ColumnName.Equals(JVL.V(24401)) && this.BK.TP_P1.Columns[index].DataType == typeof (double))
          this.EK[index] = 0.0;
        else if (this.BK.TP_P1.Columns[index].DataType == typeof (string))
          this.EK[index] = "";
      }
    }
  }
}
