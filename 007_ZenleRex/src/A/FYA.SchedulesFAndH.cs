/*
 * Computes and checks amounts on worksheet rows held in BK. YMY builds a chain of amounts on the
 * first TP_F row from RK and the first TP_D250 row, and leaves its result in RK.PK. LMY fills four
 * parallel blocks on the YS row and totals them into NA and JL. Before that, it runs VMY, which in
 * turn runs WMY; both count inclusive day spans in three consecutive years through DaysInPeriod
 * and set flags from those counts. The CMY and KMY getters split long strings into paired fields
 * each time they are read. PMY appends messages to a caller's collection, and OJY, SMY and QMY
 * handle an annexe table copy, a per-row test and twelve capped column pairs.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using ZenleRex.TaxEngine2019;

using TAXREP = ZenleRex.TaxEngine2019.TaxQCDataRep;
using WZW = ZenleRex.TaxEngine2019.TaxQCDataRep.WZW;

namespace A {
  public partial class FYA : WFL {

    /// <summary>
    /// Works on a copy of C, so the table passed in is left unchanged. The blanking of K and S
    /// applies only to rows matched by the filter expression, and only when HAY holds for GY of the
    /// first TP_F row against DU.
    /// </summary>
    private System.Data.DataTable OJY(QCNetfileDS.AnnexeFDataTable C) {
      TAXREP.WZW F = BK.TP_F.Rows[0] as TAXREP.WZW;
      System.Data.DataTable A = C.Copy();
      if (HAY(F.GY, DU)) {
        foreach (System.Data.DataRow B in A.Select(JVL.V(26319))) {
          QCNetfileDS.IOW V = (QCNetfileDS.IOW)B;
          V.K = "";
          V.S = "";
        }
      }
      // Runs whether or not any row was edited, so the returned copy carries no pending row
      // states.
      A.AcceptChanges();
      return A;
    }

    /// <summary>
    /// Zeroes the ten derived fields of the given row. YMY calls it when its early test fails and
    /// then returns, so none of these fields keeps a value from an earlier run.
    /// </summary>
    private void IMY(WZW C) {
      C.UY = 0;
      C.XY = 0;
      C.RY = 0;
      C.NY = 0;
      C.GY = 0;
      C.DY = 0;
      C.JY = 0;
      C.TY = 0;
      C.HY = 0;
      C.YC = 0;
    }

    /// <summary>
    /// Fills the first TP_F row step by step, and the order matters: K must be set before S, S and
    /// IY before YY, and UY before XY. RK.PK ends as YC, as DY, or as zero, depending on which
    /// branch is taken.
    /// </summary>
    private void YMY() {
      TAXREP.WZW F = BK.TP_F.Rows[0] as TAXREP.WZW;
      TAXREP.ORW S = BK.TP_D250.Rows[0] as TAXREP.ORW;
      F.V = RK.MF;
      // When the OVY check fails, W is forced to RK.EY. When it passes, W is kept, but it is cut
      // back to RK.EY if it is larger and Z.WA is false. So a W above RK.EY survives only when
      // Z.WA is set.
      if (!OVY(F, JVL.V(26372))) {
        F.W = RK.EY;
      }
      else if (F.W > RK.EY) {
        if (!Z.WA) {
          F.W = RK.EY;
        }
      }
      F.P = RK.TY;
      F.K = F.W + F.P;
      F.S = ZVY(F.V, F.K);
      F.B = RK.RC;
      F.U = RK.JC;
      F.R = RK.EC + RK.DC;
      F.Z = ZVY(F.U, F.R);
      F.N = RK.BF;
      F.E = RK.UF;
      F.D = RK.XF;
      F.M = RK.KW;
      // Q, T and O are not set by this method, so IY includes whatever those fields already hold
      // on the row.
      F.IY = F.Q + F.B + F.Z + F.N + F.E + F.D + F.M + F.T + F.O;
      F.YY = ZVY(F.S, F.IY);
      // EY is reset to zero on every run, so DY in the second branch starts equal to GY.
      F.ZY = ZU;
      F.OY = EU;
      F.EY = 0;
      F.MY = GU;
      // If this test fails, WY and the later inputs are not filled, the results are cleared
      // through IMY, and RK.PK is zero.
      if (!HAY(F.YY, XU)) {
        RK.PK = 0;
        IMY(F);
        return;
      }
      F.WY = S.W + S.L + S.P + S.E + S.O + S.IY;
      F.LY = RK.HA;
      F.PY = RK.PA;
      F.KY = RK.QA;
      F.SY = RK.GA;
      // CY, FY, AY, VY, QY and BY are not set here and enter the sum as they stand on the row.
      F.UY = F.CY + F.FY + F.AY + F.VY + F.WY + F.LY + F.PY + F.KY + F.SY + F.QY + F.BY;
      F.XY = ZVY(F.YY, F.UY);
      // Three outcomes depend on XY. When both HAY tests hold, the JY to YC chain runs. When only
      // the XU test holds, the RY to DY chain runs. Otherwise all fields are zero. Each branch
      // zeroes the other chain, so at most one chain is nonzero.
      if (HAY(F.XY, XU)) {
        if (HAY(F.XY, RU)) {
          F.JY = F.XY;
          F.TY = ZVY(F.JY, F.MY);
          F.HY = NVY(F.TY, .01);
          F.YC = F.HY + F.OY;
          // YC is capped at JU when HAY holds for it against JU, and that capped value is what
          // RK.PK receives.
          if (HAY(F.YC, JU)) { F.YC = JU; }
          RK.PK = F.YC;
          F.RY = 0;
          F.NY = 0;
          F.GY = 0;
          F.DY = 0;
          return;
        }
        F.RY = F.XY;
        F.NY = ZVY(F.RY, F.ZY);
        F.GY = NVY(F.NY, .01);
        // GY and DY are both capped at DU. Because EY is zero, DY normally equals GY here.
        if (HAY(F.GY, DU)) { F.GY = DU; }
        F.DY = F.GY + F.EY;
        if (HAY(F.DY, DU)) { F.DY = DU; }
        RK.PK = F.DY;
        F.JY = 0;
        F.TY = 0;
        F.HY = 0;
        F.YC = 0;
        return;
      }
      F.RY = 0;
      F.NY = 0;
      F.GY = 0;
      F.DY = 0;
      F.JY = 0;
      F.TY = 0;
      F.HY = 0;
      F.YC = 0;
      RK.PK = 0;
    }

    /// <summary>
    /// Returns true when RAY holds for any of NA, AY or JL. Reading the property also splits eight
    /// source strings through NO_DEC: for each one whose guard returns false and which is
    /// non-empty, the first 11 characters go to one field and the rest to its partner. When a
    /// source is skipped, its target pair keeps its previous values.
    /// </summary>
    public bool CMY {
      get {                                                      // method PROCEDURE,BOOL
        bool localRet = false; // routine return value
        TAXREP.KZW G = YS;
        if (RAY(G.NA) || RAY(G.AY) || RAY(G.JL)) { localRet = true; }

        string T1 = "";
        if (!G.VS()) {
          if (G.SY.Length > 0) {
            G.QY = NO_DEC(G.SY, out T1);
            G.BY = T1;
          }
        }
        if (!G.QS()) {
          if (G.UY.Length > 0) {
            G.XY = NO_DEC(G.UY, out T1);
            G.RY = T1;
          }
        }
        if (!G.OQ()) {
          if (G.KC.Length > 0) {
            G.SC = NO_DEC(G.KC, out T1);
            G.UC = T1;
          }
        }
        if (!G.WB()) {
          if (G.XC.Length > 0) {
            G.RC = NO_DEC(G.XC, out T1);
            G.ZC = T1;
          }
        }
        if (!G.NZ()) {
          if (G.DA.Length > 0) {
            G.JA = NO_DEC(G.DA, out T1);
            G.TA = T1;
          }
        }
        if (!G.TZ()) {
          if (G.HA.Length > 0) {
            G.OA = NO_DEC(G.HA, out T1);
            G.IV = T1;
          }
        }
        if (!G.XG()) {
          if (G.NV.Length > 0) {
            G.GV = NO_DEC(G.NV, out T1);
            G.EV = T1;
          }
        }
        if (!G.JG()) {
          if (G.DV.Length > 0) {
            G.JV = NO_DEC(G.DV, out T1);
            G.MV = T1;
          }
        }
        return localRet;
      } // method PROCEDURE,BOOL
    }
    /// <summary>
    /// Returns the first 11 characters of S and puts the next 9 characters, at most, in T2.
    /// Anything past 20 characters is dropped. For example, a 25-character string returns
    /// characters 0 to 10, T2 gets 11 to 19, and 20 to 24 are lost. A string of 11 characters or
    /// fewer comes back whole, with T2 empty.
    /// </summary>
    private string NO_DEC(string S, out string T2) {
      string T1 = "";
      T2 = "";
      if (S.Length <= 11) {
        T1 = S;
      } else {
        T1 = S.Substring(0, 11);
        if (S.Length > 20) {
          T2 = S.Substring(11, 9);
        } else {
          T2 = S.Substring(11);
        }
      }
      return T1;
    }
    /// <summary>
    /// Reads columns F and T of the YS row as four-character MMDD text and builds both dates in
    /// year D. It returns the inclusive day count only when T falls after F; for example, 0101 to
    /// 0131 gives 30 + 1 = 31. Equal dates, a T earlier than F, a null column, a wrong length or
    /// non-numeric parts all give 0.
    /// </summary>
    private int DaysInPeriod(int D, string F, string T) {
      int fmDay = 0;
      int fmMon = 0;
      int toDay = 0;
      int toMon = 0;
      TAXREP.KZW G = YS;
      if (!G.IsNull(F)) {
        if (!G.IsNull(T)) {
          string fmDat = (string)G[F];
          string toDat = (string)G[T];
          if (fmDat.Length == 4 && toDat.Length == 4) {
            if (int.TryParse(fmDat.Substring(0, 2), out fmMon)) {
              if (int.TryParse(fmDat.Substring(2), out fmDay)) {
                if (int.TryParse(toDat.Substring(0, 2), out toMon)) {
                  if (int.TryParse(toDat.Substring(2), out toDay)) {
                    // Zero or negative month or day values pass this test, but the DateTime
                    // constructor throws for them, so the catch below turns them into 0.
                    if ((fmMon > 12) || (fmDay > 31) || (toMon > 12) || (toDay > 31)) return 0;

                    // Both dates use the same year, so a range cannot cross the year end, and a
                    // day such as 0229 in a non-leap year returns 0.
                    try { // if invalid, eg. 2 29 (1978); ignore valid check in report.
                      DateTime fmD = new DateTime(D, fmMon, fmDay);
                      DateTime toD = new DateTime(D, toMon, toDay);
                      if (toD > fmD) {
                        TimeSpan ts = toD - fmD;
                        return ts.Days + 1;
                      }
                    } catch (Exception) { return 0; }
                  }
                }
              }
            }
          }
        }
      }
      return 0;
    }

    /// <summary>
    /// Counts inclusive days in the previous, current and next year (relative to XAL.A) for three
    /// groups of date columns. Each count goes into two fields, and two flags are set per group
    /// from those counts. It finishes by calling WMY for two more groups.
    /// </summary>
    private void VMY() {
      int DailyOne = 0;
      int DailyTwo = 0;
      int DailyThr = 0;
      bool lXT = UEY;
      TAXREP.KZW G = YS;
      if (!lXT) {
        G.W = "";
      }
      // When UEY is false, or WAY() is below 70, the first group's counts stay zero, and the seven
      // fields whose guard returns false are blanked.
      if ((!(lXT)) || (WAY() < 70)) {
        if (!G.KP()) { G.S = ""; }
        if (!G.BP()) { G.Q = ""; }
        if (!G.GP()) { G.R = ""; }
        if (!G.DP()) { G.Z = ""; }

        if (!G.IK()) { G.D = ""; }
        if (!G.CK()) { G.M = ""; }
        if (!G.ZK()) { G.FY = ""; }
      } else {
        DailyOne = DaysInPeriod(XAL.A - 1, JVL.V(26383), JVL.V(26396));
        DailyTwo = DaysInPeriod(XAL.A, JVL.V(26409), JVL.V(26422));
        DailyThr = DaysInPeriod(XAL.A + 1, JVL.V(26435), JVL.V(26448));
      }

      // The chained assignment stores each count twice, but only the first copy is capped. A
      // leap-year count of 366 therefore becomes 365 in B while U keeps 366.
      G.B = G.U = DailyOne;
      G.N = G.E = DailyTwo;
      G.T = G.O = DailyThr;
      if (G.B > 365) { G.B = 365; }
      if (G.N > 365) { G.N = 365; }
      if (G.T > 365) { G.T = 365; }

      int D1 = 0;
      int D2 = 0;
      int D3 = 0;
      // The second group is counted only when VS returns false and SY is non-empty; otherwise its
      // counts stay zero.
      if (!G.VS()) {
        if (G.SY.Length != 0) {
          D1 = DaysInPeriod(XAL.A - 1, JVL.V(26461), JVL.V(26474));
          D2 = DaysInPeriod(XAL.A, JVL.V(26487), JVL.V(26500));
          D3 = DaysInPeriod(XAL.A + 1, JVL.V(26513), JVL.V(26526));
        }
      }
      G.DY = G.JY = D1;
      G.HY = G.OY = D2;
      G.FC = G.VC = D3;
      if (G.DY > 365) { G.DY = 365; }
      if (G.HY > 365) { G.HY = 365; }
      if (G.FC > 365) { G.FC = 365; }

      int P1 = 0;
      int P2 = 0;
      int P3 = 0;
      if (!G.OQ()) {
        if (G.KC.Length != 0) {
          P1 = DaysInPeriod(XAL.A - 1, JVL.V(26539), JVL.V(26552));
          P2 = DaysInPeriod(XAL.A, JVL.V(26565), JVL.V(26578));
          P3 = DaysInPeriod(XAL.A + 1, JVL.V(26591), JVL.V(26604));
        }
      }
      G.JC = G.MC = P1;
      G.OC = G.IF = P2;
      G.FF = G.AF = P3;
      if (G.JC > 365) { G.JC = 365; }
      if (G.OC > 365) { G.OC = 365; }
      if (G.FF > 365) { G.FF = 365; }

      // A full current year (365 or 366) sets YY and clears IY. More than 182 days sets IY and
      // clears YY; for example, 200 days sets IY. Anything else clears both.
      if (DailyTwo == 365 || DailyTwo == 366) {
        G.IY = "";
        G.YY = JVL.V(513);
      }
      else if (DailyTwo > 182) {
        G.IY = JVL.V(513);
        G.YY = "";
      }
      else {
        G.IY = "";
        G.YY = "";
      }

      // CY is set when either half holds. The first half needs the previous and current counts to
      // total at least 365 (for example 100 + 270), the current count not to be a full year, and Q
      // and R to match. The second half needs the current and next counts to total at least 365,
      // with Z and D matching, and does not exclude a full current year.
      if ((DailyOne + DailyTwo >= 365 && (DailyTwo != 365 && DailyTwo != 366) && !G.BP() && G.Q.Equals(JVL.V(16626)) && !G.GP() && G.R.Equals(JVL.V(14417))) || (DailyTwo + DailyThr >= 365 && !G.DP() && G.Z.Equals(JVL.V(16626)) && !G.IK() && G.D.Equals(JVL.V(14417)))) {
        G.CY = JVL.V(513);
      }
      else { G.CY = ""; }

      // Applies the same 365/366 and 182 rule to the second group's current-year count D2.
      if (D2 == 365 || D2 == 366) {
        G.VF = "";
        G.WF = JVL.V(513);
      }
      else if (D2 > 182) {
        G.VF = JVL.V(513);
        G.WF = "";
      }
      else {
        G.VF = "";
        G.WF = "";
      }

      if ((D1 + D2 >= 365 && (D2 != 365 && D2 != 366) && !G.IQ() && G.EY.Equals(JVL.V(16626)) && !G.WQ() && G.MY.Equals(JVL.V(14417))) || (D2 + D3 >= 365 && !G.KQ() && G.TY.Equals(JVL.V(16626)) && !G.RQ() && G.YC.Equals(JVL.V(14417)))) {
        G.PF = JVL.V(513);
      }
      else { G.PF = ""; }

      // Applies the same rule and the following two-year test to the third group's counts.
      if (P2 == 365 || P2 == 366) {
        G.SF = "";
        G.QF = JVL.V(513);
      }
      else if (P2 > 182) {
        G.SF = JVL.V(513);
        G.QF = "";
      }
      else {
        G.SF = "";
        G.QF = "";
      }
      if ((P1 + P2 >= 365 && (P2 != 365 && P2 != 366) && !G.DB() && G.DC.Equals(JVL.V(16626)) && !G.YU() && G.TC.Equals(JVL.V(14417))) || (P2 + P3 >= 365 && !G.FU() && G.HC.Equals(JVL.V(16626)) && !G.KU() && G.YF.Equals(JVL.V(14417)))) {
        G.BF = JVL.V(513);
      }
      else { G.BF = ""; }
      WMY();
    }

    /// <summary>
    /// Applies VMY's counting, capping and flag rules to two further groups, keyed on DA and NV.
    /// Unlike VMY, it blanks no fields based on UEY.
    /// </summary>
    private void WMY() {
      int DailyOne = 0;
      int DailyTwo = 0;
      int DailyThr = 0;
      TAXREP.KZW G = YS;

      if (!G.NZ()) {
        if (G.DA.Length != 0) {
          DailyOne = DaysInPeriod(XAL.A - 1, JVL.V(26617), JVL.V(26632));
          DailyTwo = DaysInPeriod(XAL.A, JVL.V(26647), JVL.V(26662));
          DailyThr = DaysInPeriod(XAL.A + 1, JVL.V(26677), JVL.V(26692));
        }
      }
      G.VV = G.WV = DailyOne;
      G.SV = G.QV = DailyTwo;
      G.XV = G.RV = DailyThr;
      if (G.VV > 365) { G.VV = 365; }
      if (G.SV > 365) { G.SV = 365; }
      if (G.XV > 365) { G.XV = 365; }

      int P1 = 0;
      int P2 = 0;
      int P3 = 0;
      if (!G.XG()) {
        if (G.NV.Length != 0) {
          P1 = DaysInPeriod(XAL.A - 1, JVL.V(26707), JVL.V(26722));
          P2 = DaysInPeriod(XAL.A, JVL.V(26737), JVL.V(26752));
          P3 = DaysInPeriod(XAL.A + 1, JVL.V(26767), JVL.V(26782));
        }
      }
      G.YW = G.CW = P1;
      G.VW = G.WW = P2;
      G.KW = G.SW = P3;
      if (G.YW > 365) { G.YW = 365; }
      if (G.VW > 365) { G.VW = 365; }
      if (G.KW > 365) { G.KW = 365; }

      if (DailyTwo == 365 || DailyTwo == 366) {
        G.QW = "";
        G.BW = JVL.V(513);
      } else if (DailyTwo > 182) {
        G.QW = JVL.V(513);
        G.BW = "";
      } else {
        G.QW = "";
        G.BW = "";
      }

      if ((DailyOne + DailyTwo >= 365 && (DailyTwo != 365 && DailyTwo != 366) && !G.QN() && G.AV.Equals(JVL.V(16626)) && !G.EN() && G.PV.Equals(JVL.V(14417))) || (DailyTwo + DailyThr >= 365 && !G.JN() && G.KV.Equals(JVL.V(16626)) && !G.CG() && G.BV.Equals(JVL.V(14417)))) {
        G.UW = JVL.V(513);
      } else { G.UW = ""; }

      if (P2 == 365 || P2 == 366) {
        G.RW = "";
        G.ZW = JVL.V(513);
      } else if (P2 > 182) {
        G.RW = JVL.V(513);
        G.ZW = "";
      } else {
        G.RW = "";
        G.ZW = "";
      }

      if ((P1 + P2 >= 365 && (P2 != 365 && P2 != 366) && !G.KE() && G.IW.Equals(JVL.V(16626)) && !G.RE() && G.FW.Equals(JVL.V(14417))) || (P2 + P3 >= 365 && !G.NE() && G.AW.Equals(JVL.V(16626)) && !G.TE() && G.LW.Equals(JVL.V(14417)))) {
        G.NW = JVL.V(513);
      } else { G.NW = ""; }
    }

    /// <summary>
    /// Seeds the inputs of the four blocks from TU, HU, YX and CX. All further work, including VMY,
    /// happens only when IL matches one of two values; otherwise the computed fields keep their
    /// previous contents.
    /// </summary>
    private void LMY() {
      YS.XF = TU;
      YS.ZF = HU;

      YS.CA = TU;
      YS.AA = HU;

      // The chained assignments give EW and PL the same YX value, and JW and SL the same CX value,
      // for the third and fourth blocks.
      YS.EW = YS.PL = YX;
      YS.JW = YS.SL = CX;

      if ((IL.Equals(JVL.V(21783))) ||
          (IL.Equals(JVL.V(927)))) {
        VMY();
        if (!OVY(YS, JVL.V(26797))) {
          if (!IY.PA()) { YS.WY = IY.N; }
          if (!IY.OA()) { YS.LY = IY.YY; }
        }

        // AY receives MU only when UEY is true, WAY() is at least 70, and one of four OVY checks
        // holds; in every other case it is zero.
        if ((UEY) && (WAY() >= 70)) {
          if (OVY(YS, JVL.V(26808)) || OVY(YS, JVL.V(26815)) || OVY(YS, JVL.V(26822)) || OVY(YS, JVL.V(26829))) { YS.AY = MU; }
          else { YS.AY = 0; }
        }
        else { YS.AY = 0; }

        int iM1 = 0;
        int iM2 = 0;

        // The first block runs only when both guards return false, both strings are non-empty, and
        // one of three OVY combinations holds; otherwise its seven fields are zeroed. Blocks two,
        // three and four repeat this pattern: the first two multiply by OU, the last two by FX.
        if ((!YS.VS()) && (!YS.QS()) && (YS.SY.Length > 0) && (YS.UY.Length > 0) &&
            (OVY(YS, JVL.V(22182)) || (OVY(YS, JVL.V(14468)) && OVY(YS, JVL.V(22171))) || OVY(YS, JVL.V(22193)))) {
          YS.GF = ZVY(YS.RF, YS.ZF);
          YS.DF = YS.GF * OU;
          // JF is DF capped at IX, and MF is then derived from XF and the capped value.
          if (YS.DF > IX) { YS.JF = IX; } else { YS.JF = YS.DF; }
          YS.MF = ZVY(YS.XF, YS.JF);
          YS.TF = 0;
          if (!YS.MS()) {
            // TF is nonzero only when NY has 8 characters, its first four parse to iM1, XAL.A -
            // iM1 is exactly 18, and characters 4 and 5 parse to a positive iM2. For example, MF
            // 1200 with iM2 of 3 gives TF = 100 * 3 = 300.
            if ((YS.NY.Length == 8) && (Int32.TryParse(YS.NY.Substring(0, 4), out iM1))) {
              if (((XAL.A - iM1) == 18) && (Int32.TryParse(YS.NY.Substring(4, 2), out iM2))) {
                if (iM2 > 0) {
                  YS.TF = (YS.MF / 12) * iM2;
                }
              }
            }
          }
          YS.OF = YS.HF + YS.TF;
          double dF = ZVY(YS.MF, YS.OF);

          // IA is replaced by dF when VR is true or the OVY check on YA fails. Otherwise an
          // entered IA is kept, but it is cut back to dF when it is larger and Z.WA is false. The
          // other three blocks apply the same rule.
          if ((YS.VR()) || (!OVY(YS.YA))) {
            YS.IA = dF;
          }
          if ((YS.IA > dF) && (!Z.WA)) {
            YS.IA = dF;
          }
        }

        else {
          YS.GF = 0;
          YS.DF = 0;
          YS.JF = 0;
          YS.MF = 0;
          YS.TF = 0;
          YS.OF = 0;
          YS.IA = 0;
        }

        if ((!YS.OQ()) && (!YS.WB()) && (YS.KC.Length > 0) && (YS.XC.Length > 0) &&
            (OVY(YS, JVL.V(22278)) || (OVY(YS, JVL.V(22289)) && OVY(YS, JVL.V(22267))) || OVY(YS, JVL.V(22300)))) {
          YS.VA = ZVY(YS.FA, YS.AA);
          YS.WA = YS.VA * OU;
          if (YS.WA > IX) { YS.PA = IX; } else { YS.PA = YS.WA; }
          YS.KA = ZVY(YS.CA, YS.PA);
          YS.QA = 0;
          if (!YS.RB()) {
            if ((YS.GC.Length == 8) && (Int32.TryParse(YS.GC.Substring(0, 4), out iM1))) {
              if (((XAL.A - iM1) == 18) && (Int32.TryParse(YS.GC.Substring(4, 2), out iM2))) {
                if (iM2 > 0) {
                  YS.QA = (YS.KA / 12) * iM2;
                }
              }
            }
          }
          YS.XA = YS.BA + YS.QA;
          double dA = ZVY(YS.KA, YS.XA);

          if ((YS.PZ()) || (!OVY(YS.ZA))) {
            YS.RA = dA;
          }
          if ((YS.RA > dA) && (!Z.WA)) {
            YS.RA = dA;
          }
        }

        else {
          YS.VA = 0;
          YS.WA = 0;
          YS.PA = 0;
          YS.KA = 0;
          YS.QA = 0;
          YS.XA = 0;
          YS.RA = 0;
        }

        if ((!YS.NZ()) && (!YS.TZ()) && (YS.DA.Length > 0) && (YS.HA.Length > 0) &&
            (OVY(YS, JVL.V(22324)) || (OVY(YS, JVL.V(22337)) && OVY(YS, JVL.V(22311))) || OVY(YS, JVL.V(22350)))) {
          YS.MW = ZVY(YS.DW, YS.JW);
          YS.TW = YS.MW * FX;
          if (YS.TW > IX) { YS.HW = IX; } else { YS.HW = YS.TW; }
          YS.OW = ZVY(YS.EW, YS.HW);
          YS.IL = 0;
          if (!YS.VN()) {
            if ((YS.CV.Length == 8) && (Int32.TryParse(YS.CV.Substring(0, 4), out iM1))) {
              if (((XAL.A - iM1) == 18) && (Int32.TryParse(YS.CV.Substring(4, 2), out iM2))) {
                if (iM2 > 0) {
                  YS.IL = (YS.OW / 12) * iM2;
                }
              }
            }
          }
          YS.FL = YS.YL + YS.IL;
          double dH = ZVY(YS.OW, YS.FL);

          if ((YS.JJ()) || (!OVY(YS.WL))) {
            YS.VL = dH;
          }
          if ((YS.VL > dH) && (!Z.WA)) {
            YS.VL = dH;
          }
        }

        else {
          YS.MW = 0;
          YS.TW = 0;
          YS.HW = 0;
          YS.OW = 0;
          YS.IL = 0;
          YS.FL = 0;
          YS.VL = 0;
        }

        if ((!YS.XG()) && (!YS.JG()) && (YS.NV.Length > 0) && (YS.DV.Length > 0) &&
            (OVY(YS, JVL.V(22376)) || (OVY(YS, JVL.V(22389)) && OVY(YS, JVL.V(22363))) || OVY(YS, JVL.V(22402)))) {
          YS.QL = ZVY(YS.KL, YS.SL);
          YS.BL = YS.QL * FX;
          if (YS.BL > IX) { YS.UL = IX; } else { YS.UL = YS.BL; }
          YS.XL = ZVY(YS.PL, YS.UL);
          YS.RL = 0;
          if (!YS.FE()) {
            if ((YS.HV.Length == 8) && (Int32.TryParse(YS.HV.Substring(0, 4), out iM1))) {
              if (((XAL.A - iM1) == 18) && (Int32.TryParse(YS.HV.Substring(4, 2), out iM2))) {
                if (iM2 > 0) {
                  YS.RL = (YS.XL / 12) * iM2;
                }
              }
            }
          }
          YS.GL = YS.ZL + YS.RL;
          double dE = ZVY(YS.XL, YS.GL);

          if ((YS.EM()) || (!OVY(YS.DL))) {
            YS.EL = dE;
          }
          if ((YS.EL > dE) && (!Z.WA)) {
            YS.EL = dE;
          }
        }

        else {
          YS.QL = 0;
          YS.BL = 0;
          YS.UL = 0;
          YS.XL = 0;
          YS.RL = 0;
          YS.GL = 0;
          YS.EL = 0;
        }

        // NA totals the first two blocks and JL the last two. CMY tests both of these totals.
        YS.NA = YS.IA + YS.RA;
        YS.JL = YS.VL + YS.EL;
      }
    }

    /// <summary>
    /// Adds messages to errors from the first TP_H and TP_SD rows. The checks are independent, so a
    /// single call can add up to four messages.
    /// </summary>
    private void PMY(StringCollection errors) {
      TAXREP.KZW G = BK.TP_H.Rows[0] as TAXREP.KZW;
      TAXREP.JZW T = BK.TP_SD.Rows[0] as TAXREP.JZW;
      // This message is added only when RAY holds for NA or AY and all five OVY checks fail.
      if (RAY(G.NA) || RAY(G.AY)) {
        if (!OVY(G, JVL.V(26836))) {
          if (!OVY(G, JVL.V(26845))) {
            if (!OVY(G, JVL.V(26854))) {
              if (!OVY(G, JVL.V(26863))) {
                if (!OVY(G, JVL.V(26872))) {
                  int ret = errors.Add(BKW.S(SKW.AnnexeH_Line2));
                }
              }
            }
          }
        }
      }
      if ((!G.KK() && G.IY.StartsWith(JVL.V(1009))) ||
          (!G.BK() && G.YY.StartsWith(JVL.V(1009))) ||
          (!G.XK() && G.CY.StartsWith(JVL.V(1009))) ||
          (!G.ZK() && G.FY.StartsWith(JVL.V(1009)))) {
        // Even when a field starts with the prefix, the message is added only when DVY is false or
        // WAY() is below 70.
        if ((!DVY) || (WAY() < 70)) {
          int ret = errors.Add(BKW.S(SKW.H00H84));
        }
      }
      // Inside this check, the IA/RA test and the AY test are separate, so both messages can be
      // added.
      if (!T.TY()) {
        if (T.S.StartsWith(JVL.V(1009))) {
          if ((RAY(G.IA)) || (RAY(G.RA))) {
            int ret = errors.Add(BKW.Q(SKW.H00H84_52, JVL.V(15604)));
          }
          if (RAY(G.AY)) {
            errors.Add(BKW.Q(SKW.H00H84_52, JVL.V(26881)));
          }
        }
      }

    }

    /// <summary>
    /// Returns RAY(RK.HK). When that is true, P.GL returns false and B is non-empty, reading the
    /// property strips every occurrence of a given text from B. The result is then split into U
    /// (the first 15 characters) and R (the next 15 at most); text past 30 characters is dropped.
    /// For example, 20 characters give U 15 and R 5. Unlike NO_DEC's caller, this clears R when the
    /// text fits in U.
    /// </summary>
    public bool KMY {
      get {                                                      // method PROCEDURE,BOOL,PROC
        TAXREP.SZW P = BK.TP_J.Rows[0] as TAXREP.SZW;
        Boolean localRet = RAY(RK.HK);
        if (localRet) {
          if (!P.GL()) {
            if (P.B.Length > 0) {
              string Tfn = P.B.Replace(JVL.V(21270), "");
              if (Tfn.Length <= 15) {
                P.U = Tfn;
                P.R = "";
              } else {
                P.U = Tfn.Substring(0, 15);
                if (Tfn.Length > 30) {
                  P.R = Tfn.Substring(15, 15);
                } else {
                  P.R = Tfn.Substring(15);
                }
              }
            }
          }
        }
        return localRet;
      }                                                         // method PROCEDURE,BOOL,PROC
    }

    /// <summary>
    /// Returns false when C is at or past the row count of TPZ1029MD5; otherwise returns RAY of O
    /// on row C.
    /// </summary>
    public bool SMY(int C) {
      if (BK.TPZ1029MD5.Rows.Count <= C) { return false; }
      TAXREP.QGW G = BK.TPZ1029MD5.Rows[C] as TAXREP.QGW;
      return RAY(G.O);
    }

    /// <summary>
    /// Runs only when YAL.RC.RA matches a given value. For each of the 12 column prefixes, when the
    /// second column's value exceeds 0.8 times the first, the second is rewritten with NVY(first,
    /// 0.8). For example, a first value of 1000 and a second of 900 exceeds 800, so the second is
    /// rewritten; a second value of exactly 800 is left as is.
    /// </summary>
    private void QMY(TAXREP.SZW G) {
      if (!YAL.RC.RA.Equals(JVL.V(21828))) { return; }

      string[] dm = { JVL.V(26886), JVL.V(26893), JVL.V(26900),
                 JVL.V(26907), JVL.V(26914), JVL.V(26921),
                 JVL.V(26928), JVL.V(26935), JVL.V(26942),
                 JVL.V(26949), JVL.V(26956), JVL.V(26963)
               };
      // The bound of 12 matches the 12 prefixes in dm.
      for (int iLpCnt = 0; iLpCnt < 12; iLpCnt++) {
        double dLabour = BAY(BK.TP_J, dm[iLpCnt] + JVL.V(489));
        if (BAY(BK.TP_J, dm[iLpCnt] + JVL.V(492)) > dLabour * 0.8) {
          RVY(BK.TP_J, dm[iLpCnt] + JVL.V(492), NVY(dLabour, 0.8));
        }
      }

    }
  }
}
