/*
 * Computes row V of UserCapitalGain and of UserSchedule3 from other tables of XM, with the
 * capital-gain row captured once in the constructor and shared by all methods. Unless
 * pensionDataOnly is set, FD first runs JXP, which totals rows of a named table into that row and
 * calls VXP to total T5008 rows, and then NXP, which derives differences and sums on the schedule
 * row. FD then combines those results with UserT3 rows into net figures, sets XX.UX, and may
 * recalculate two other forms obtained through A.FB.
 */
using System;
using System.Data;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
  public class XOH : BXM
  {
    /// <summary>
    /// VXP, JXP and NXP all write to or read from this row; JXP reads d from the same table and
    /// index.
    /// </summary>
    ZKB rZKB;

    public XOH(VMH K) : base(K)
    {
      rZKB = (ZKB)A.XM.UserCapitalGain.Rows[V];
    }

    public void VXP()
    {
      double dTotalGLA = 0;
      double dTotalEER = 0;
      double dTotalCommissions = 0;
      double dTotalNetProceeds = 0;

      // With no T5008 rows, all the totals are reset to zero.
      if (A.XM.T5008 == null || A.XM.T5008.Rows == null || A.XM.T5008.Rows.Count == 0)
      {
        rZKB.FP = dTotalEER;
        rZKB.QP = dTotalCommissions;
        rZKB.RP = dTotalGLA;
        rZKB.WP = dTotalNetProceeds;
        return;
      }

      double dAdjustedGLA, dAdjustedEER, dAdjustedCommissions;
      foreach (DataRow rDataRow in A.XM.T5008.Rows)
      {
        try
        {
          QTO rQTO = (QTO)rDataRow;
          // A row counts when SX() is true, or when S is empty, contains a fixed text or starts
          // with a fixed text; any row that throws is skipped.
          if (rQTO.SX() || rQTO.S.Length == 0 || rQTO.S.Contains(KBH.Z(402969)) || rQTO.S.StartsWith(KBH.Z(1009)))
          {
            // dF is 1 when ZX() is true, and otherwise O divided by 100, kept within 0 to 1: O =
            // 150 gives 1, and a negative O gives 0.
            double dF = (rQTO.ZX() ? 1.0 : rQTO.O / 100);
            if (LMX(dF) || dF > 1) { dF = 1; }
            if (dF < 0) { dF = 0; }
            double dV11;
            if (rQTO.OX())
            {
              dV11 = 1;
            }
            else
            {
              dV11 = rQTO.B;
            }
            // A negative or LMX-flagged dV11 becomes 1 before it is scaled by dF; for example, B =
            // 0.5 with dF = 0.4 gives 0.2.
            if (LMX(dV11) || dV11 < 0) { dV11 = 1; }
            dV11 = dV11 * dF;
            dAdjustedGLA = LOX(rQTO.N, dV11);
            dAdjustedEER = LOX(rQTO.V, dV11);
            dAdjustedCommissions = LOX(rQTO.C, dV11);

            dTotalGLA += dAdjustedGLA;
            dTotalEER += dAdjustedEER;
            dTotalCommissions += dAdjustedCommissions;
            dTotalNetProceeds += (dAdjustedGLA - dAdjustedEER - dAdjustedCommissions);
          }
        }
        catch (Exception) { continue; }
      }

      rZKB.FP = dTotalEER;
      rZKB.QP = dTotalCommissions;
      rZKB.RP = dTotalGLA;
      rZKB.WP = dTotalNetProceeds;
    }

    private double JXP()
    {
      ZKB d = (ZKB)A.XM.UserCapitalGain.Rows[V];
      if (d == null) { return 0; }

      DataTable _DataTable = A.XM.Tables[KBH.Z(29338)];
      double dTotalSection1 = 0;
      double dTotalProceeds = 0, dTotalAdjustedCostBase = 0, dTotalOutlaysAndExpenses = 0;

      // Rows flagged by OX, XX or ZX are left out, and each other row gets Q = R - U - S, for
      // example 1000 - 600 - 50 = 350. The catch wraps the whole loop, so one failing row ends the
      // loop and keeps the totals gathered so far.
      if (_DataTable != null)
      { try { for (int i = 0; i < _DataTable.Rows.Count; i++) { VVO r = (VVO)_DataTable.Rows[i]; if (r.OX() || r.XX() || r.ZX() == true) { continue; } dTotalProceeds += r.R; dTotalAdjustedCostBase += r.U; dTotalOutlaysAndExpenses += r.S; r.Q = (r.R - r.U - r.S); dTotalSection1 += r.Q; } } catch (Exception) { } }

      // Gross Proceeds of Disposition.
      rZKB.AP = dTotalProceeds;
      // Adjusted Cost Base.
      rZKB.YP = dTotalAdjustedCostBase;
      // Outlays and Expenses.
      rZKB.VP = dTotalOutlaysAndExpenses;
      // Gain (Loss)
      rZKB.JP = dTotalSection1;

      VXP();
      for (int i = 1; i <= 8; i++)
      {
        string cstr = Convert.ToString(i);
        d[KBH.Z(402980) + cstr] = (Convert.ToDouble(d[KBH.Z(402997) + cstr]) - Convert.ToDouble(d[KBH.Z(403014) + cstr]) - Convert.ToDouble(d[KBH.Z(403021) + cstr]));
      }

      double sum = 0;
      // Both sums run to 10 while the loop above fills only columns 1 to 8, so columns 9 and 10
      // under the first prefix keep their stored values.
      for (int i = 1; i <= 10; i++) { sum += Convert.ToDouble(d[KBH.Z(402997) + Convert.ToString(i)]); }
      d[KBH.Z(5046)] = sum;

      sum = 0;
      for (int i = 1; i <= 10; i++) { sum += Convert.ToDouble(d[KBH.Z(402980) + Convert.ToString(i)]); }

      d[KBH.Z(1379)] = sum;

      if (d.MZ > 0 && LMX(d.OZ)) { d.OZ = .000005; }

      return sum;
    }

    private void NXP()
    {
      GKB r = (GKB)A.XM.UserSchedule3.Rows[V];
      if (r == null) { return; }
      r.W = r.R + r.Q;

      r.D = r.R - r.A - r.N;

      r.E = r.Q - r.V - r.C;

      r.T = HMX(KBH.Z(13246)) + SOX(KBH.Z(135), KBH.Z(1450));
      r.KX = r.D + r.E + r.T;

      r.QX = r.RX + r.FX;

      r.YX = r.RX - r.IX - r.LX;
      r.VX = r.FX - r.GX - r.AX;
      r.JX = HMX(KBH.Z(15048)) + SOX(KBH.Z(135), KBH.Z(403028));

      r.NX = r.YX + r.VX + r.JX;

      r.OP = r.ZP + r.MP;
      r.QP = r.ZP - r.HP - r.RP;
      r.WP = r.MP - r.UP - r.FP;

      r.IP = r.QP + r.WP;
      r.LP = r.KX + r.NX + r.IP;

      r.OZ = r.KZ + r.XZ + r.PZ + r.MZ;

      r.GZ = r.KZ - r.HZ - r.FZ;
      r.LZ = r.XZ - r.UZ - r.QZ;
      r.AZ = r.PZ - r.SZ - r.WZ;
      r.YZ = r.MZ - r.RZ - r.IZ;

      r.VZ = r.GZ + r.LZ + r.AZ + r.YZ;

      r.HM = r.ZM + r.OM + r.BM;
      r.WM = r.ZM - r.SM - r.FM;
      r.IM = r.OM - r.RM - r.QM;
      r.LM = r.WM + r.IM + r.GM;

      r.EM = r.CM + r.DM;
      r.MO = r.CM - r.KO - r.PO;
      r.OO = r.DM - r.XO - r.ZO;
      r.HO = r.MO + r.OO;

      r.IO = r.FO - r.QO - r.WO;
      r.AO = r.IO + r.GO;
      // AO and TO are floored at zero; for example, IO + GO = -20 leaves AO at 0.
      if (r.AO < 0) { r.AO = 0; }

      r.DO = r.JO - r.NO - r.CO;
      r.TO = r.DO - r.EO;
      if (r.TO < 0) { r.TO = 0; }

      // KB adds the group results to rZKB.OZ, which JXP may have set.
      r.KB = r.KX + r.NX + r.IP + rZKB.OZ + r.VZ + r.LM + r.HO + r.AO + r.TO;
    }

    public override string FD()
    {
      return FD(false);
    }

    /// <summary>
    /// With pensionDataOnly true, JXP and NXP are skipped and KB keeps its stored value.
    /// </summary>
    public string FD(bool pensionDataOnly)
    {
      GKB pSchedule11 = (GKB)A.XM.UserSchedule3.Rows[V];
      if (pSchedule11 == null) { return KBH.Z(5979); }

      if (!(pensionDataOnly))
      {
        double dV = JXP();
        NXP();
      }

      pSchedule11.XB = pSchedule11.KB - pSchedule11.PB;

      pSchedule11.HB = SOX(KBH.Z(135), KBH.Z(23730)) + RMX(KBH.Z(4753)) + SOX(KBH.Z(5590), KBH.Z(3678));

      double t0 = 0, t1 = 0, t2 = 0;
      bool bErrorStatus = false;
      DataTable dtSchedule4 = A.XM.UserT3;
      if (dtSchedule4 != null)
      {
        double v11 = 1, t10;
        foreach (DataRow rDataRow in dtSchedule4.Rows)
        {
          try
          {
            EKB rEKB = (EKB)rDataRow;
            // v11 is the row's B share as a fraction, forced to 1 when YX() is true, clamped to 0
            // to 1, and set to 1 when YMX matches it to 0.
            if (rEKB.YX()) { v11 = 1; } else { v11 = (rEKB.B / 100); }
            if (v11 < 0) { v11 = 0; }
            else if (YMX(v11, 0) || v11 > 1) { v11 = 1; }

            // U feeds t0, N and C feed t1, and XX feeds t2, each unless its flag is set;
            // bErrorStatus turns true the first time AMX rejects a product and then stays true.
            if (!rEKB.JX()) { t10 = (rEKB.U * v11); if (bErrorStatus == false) { bErrorStatus = !(AMX(t10)); } t0 += t10; }
            if (!rEKB.FP()) { t10 = (rEKB.N * v11); if (bErrorStatus == false) { bErrorStatus = !(AMX(t10)); } t1 += t10; }
            if (!rEKB.WP()) { t10 = (rEKB.C * v11); if (bErrorStatus == false) { bErrorStatus = !(AMX(t10)); } t1 += t10; }
            if (!rEKB.EP()) { t10 = (rEKB.XX * v11); if (bErrorStatus == false) { bErrorStatus = !(AMX(t10)); } t2 += t10; }
          }
          catch (Exception) { continue; }
        }
      }
      // For example, t0 = 1000, t1 = 300 and t2 = 200 give 500; SB becomes 1 instead when AMX
      // accepts UB and an error was seen.
      pSchedule11.SB = pSchedule11.UB = t0 - t1 - t2;
      if (AMX(pSchedule11.UB) & bErrorStatus == true) { pSchedule11.SB = 1; }

      pSchedule11.ZB = pSchedule11.XB + pSchedule11.HB + pSchedule11.UB;

      pSchedule11.QB = pSchedule11.ZB - pSchedule11.FB;
      pSchedule11.IB = pSchedule11.QB + pSchedule11.WB;
      pSchedule11.GB = LOX(pSchedule11.IB, 0.5) + LX.UM;
      // XX.UX takes GB when GB is positive or A.QP is set, and 0 otherwise.
      if (pSchedule11.GB > 0 || A.QP) { XX.UX = pSchedule11.GB; } else { XX.UX = 0; }

      QEO fXM = (QEO)(A.XM.T1A.Rows[V]);
      // When XX.UX doesn't match fXM.N by YMX, or a negative GB doesn't match -FP, the form found
      // by a fixed key is recalculated.
      if (!YMX(XX.UX, fXM.N) || (pSchedule11.GB < 0 && !YMX(pSchedule11.GB, -(fXM.FP)))) { BXM fForm = A.FB(KBH.Z(13395), 0); if (fForm != null) { string t4 = fForm.FD(); } }

      // When A.JP is set, three results are copied into NETFILE row V of A.DP.XM.
      if (A.JP == true)
      {
        YNO rYNO = (YNO)A.DP.XM.NETFILE.Rows[V];
        rYNO.LP = XX.UX;
        rYNO.AP = pSchedule11.IP;
        rYNO.YP = pSchedule11.HO;
      }

      // Another form, if A.FB finds it, is recalculated last, after all fields above are final.
      BXM _Form = A.FB(KBH.Z(15065), 0);
      if (_Form != null) { string s = _Form.FD(); }
      return KBH.Z(5979);
    }
  }
}
