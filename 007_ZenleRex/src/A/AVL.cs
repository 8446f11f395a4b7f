/*
 * Fills one row of a tax worksheet: MT reads row N of tables T691 and T1206, then derives each
 * field of the ZOV row from earlier fields, from values on E, O, D, M and YY, and from BAY and SVY
 * lookups, combining them through ZVY. Three private helpers compute sub-blocks, and MT calls them
 * only after the fields they read are set. ComputeLineBW calls ComputeLineIW and runs twice,
 * because some of its inputs are set only late in MT. MT returns an empty string or a fixed
 * message string.
 */
using System;
using ZenleRex.TaxEngine2019;

namespace A
{
  public class AVL : YYA
  {
    public AVL(XAL C)
      : base(C)
    {
    }

    /// <summary>
    /// TV is MV scaled by GA over HV. For example, MV=300, GA=50 and HV=150 give TV=100.
    /// </summary>
    private void ComputeLineIW(TaxDataRep.ZOV row)
    {
      var info = Z.PA.T1206.Rows[N] as TaxDataRep.FHV;
      row.ZV = row.JA;
      row.NV = row.JF;
      row.GV = info.YY;
      row.EV = ZVY(row.NV, row.GV);
      row.DV = row.DA;
      row.JV = row.OF;
      row.MV = row.DV - row.JV;
      // HV must be positive before dividing. Zero or a negative HV gives TV=0 instead.
      if (row.HV > 0)
      {
        row.TV = row.MV * row.GA / row.HV;
      }
      else
      {
        row.TV = 0;
      }
      row.OV = row.EV + row.TV;
      row.IW = ZVY(row.ZV, row.OV);
    }
    /// <summary>
    /// LW is YW capped at WW, and PW is the part of YW left over. For example, YW=500 and WW=300
    /// give LW=300 and PW=200. ComputeLineIW runs here so that IW is current before KW copies it.
    /// </summary>
    private void ComputeLineBW(TaxDataRep.ZOV row)
    {
      var info = Z.PA.T1206.Rows[N] as TaxDataRep.FHV;
      row.CW = row.GF;
      row.FW = info.YY;
      row.AW = row.CW - row.FW;
      row.VW = row.QF;
      row.WW = ZVY(row.AW, row.VW);
      row.LW = row.YW;
      if (row.LW > row.WW)
      {
        row.LW = row.WW;
      }
      row.PW = row.YW - row.LW;
      ComputeLineIW(row);
      row.KW = row.IW;
      row.SW = row.PW + row.KW;
      row.BW = row.SW - row.QW;
    }
    /// <summary>
    /// Builds two weighted sums, IL and GL, using factors 2, 3/2 and 4/3. YL is RW capped at IL,
    /// and JL is EL capped at the room left, IL minus YL. TL is 80 percent of JL, limited to 2000.
    /// For example, JL=3000 gives ML=2400 and TL=2000.
    /// </summary>
    private void ComputeLineYP(TaxDataRep.ZOV row)
    {
      row.UW = row.SY;
      if (NAY(row.VL))
      {
        row.TL = 0;
      }
      row.XW = O.O;
      row.RW = row.UW - row.XW;
      row.ZW = row.JW * 2;
      // The d suffix keeps the factor at 1.5 in double arithmetic; integer 3 / 2 would give 1.
      row.NW = row.MW * 3d / 2;
      row.GW = row.TW * 4d / 3;
      row.DW = row.OW * 2;
      row.IL = row.ZW + row.NW + row.GW + row.EW + row.DW;
      row.YL = row.RW;
      if (row.YL > row.IL)
      {
        row.YL = row.IL;
      }
      row.FL = row.VL * 2;
      row.WL = row.BL * 2;
      row.KL = row.XL * 4d / 3;
      row.SL = row.RL * 3d / 2;
      row.QL = row.ZL * 2;
      row.GL = row.WL + row.KL + row.SL + row.QL;
      row.EL = ZVY(row.FL, row.GL);
      row.DL = row.IL - row.YL;
      row.JL = row.EL;
      if (row.JL > row.DL)
      {
        row.JL = row.DL;
      }
      row.ML = row.JL * 0.8;
      row.TL = row.ML;
      if (row.TL > 2000)
      {
        row.TL = 2000.0;
      }
      row.HL = row.YL * 0.8;
      row.OL = row.TL + row.HL;
      row.IP = O.T;
      row.YP = ZVY(row.OL, row.IP);
    }
    /// <summary>
    /// Returns the message at once when row N of T691 is missing, before any field is written.
    /// </summary>
    public override string MT()
    {
      var info = Z.PA.T1206.Rows[N] as TaxDataRep.FHV;
      bool wasEmpty;
      var row = Z.PA.T691.Rows[N] as TaxDataRep.ZOV;
      if (row == null)
      {
        return "Error: Tables sheet is not ready!";
      }
      // CV's state is captured before CV is recomputed, so the result can be compared against it
      // at the end.
      wasEmpty = NAY(row.CV);
      row.V = E.YC - E.CC - O.SY;
      row.P = ZVY(row.W, row.L);
      row.Q = ZVY(row.K, row.S);
      row.Z = row.B + row.U + row.R;
      row.E = row.V + row.P + row.Q + row.Z;
      row.IY = row.D + row.M + row.T;
      row.YY = ZVY(row.N, row.IY);
      row.CY = row.E + row.YY;
      row.FY = BAY("N.I/D.I", "A.T.O.1265");
      row.LY = BAY("C.215", "P.I.213") + BAY("C.215", "P.I.214");

      // A negative FY sets KY, UY, SY and QY to zero and skips the share computation.
      if (row.FY < 0)
      {
        row.KY = 0;
        row.UY = 0;
        row.SY = 0;
        row.BY = YY.PY;
        row.QY = 0;
      }
      else
      {
        row.KY = row.AY + row.VY + row.LY + row.PY;
        row.SY = row.FY - row.KY;
        // For example, SY=1000 gives QY=300, which is then held to BY when BY is smaller.
        row.QY = row.SY * 0.3;
        row.BY = YY.PY;
        // Only a positive SY has its 30 percent share UY held to BY.
        if (row.SY <= 0)
        {
          row.UY = row.QY;
        }
        else
        {
          row.UY = row.QY;
          if (row.UY > row.BY)
          {
            row.UY = row.BY;
          }
        }
      }
      row.GY = row.CY + row.UY;
      row.NY = SVY("N.I", "P.I.207") + BAY("P.I.209", "P.I.211") * 0.5;
      row.DY = row.NY;
      row.JY = row.EY;
      row.MY = ZVY(row.DY, row.JY);
      row.TY = row.MY * 0.4;
      row.HY = row.EY + row.TY;
      row.OY = ZVY(row.NY, row.HY);
      row.YC = SVY("N.I", "F.N.58");
      row.VC = row.YC + row.CC + row.FC;
      row.WC = row.VC * 0.6;
      row.RC = row.UC + row.XC;
      row.ZC = row.GY + row.OY + row.WC + row.RC;
      row.TC = YY.IY;
      row.EC = YY.CY;
      row.DC = row.EC * 0.130435;
      row.MC = ZVY(row.TC, row.EC);
      row.JC = row.MC * 0.275362;
      row.NC = row.DC + row.JC;
      row.HC = E.O;
      row.GC = row.HC * 0.6;
      // ComputeLineYP reads SY, so it must run after the block above.
      ComputeLineYP(row);
      row.OC = row.YP;
      row.IF = row.NC + row.GC + row.OC;
      row.YF = ZVY(row.ZC, row.IF);
      row.CF = 40000.00;
      row.FF = ZVY(row.YF, row.CF);
      row.AF = row.FF;
      row.VF = row.AF * 0.15;
      row.WF = D.ZA;
      row.PF = D.TC + D.IF + D.PF + D.KF;
      row.KF = row.PF * 0.15;
      row.SF = row.WF - row.KF + M.E;
      row.QF = ZVY(row.VF, row.SF);
      row.BF = M.W;
      row.UF = D.ZA;
      row.XF = M.P;
      row.RF = M.K;
      row.ZF = row.UF + row.XF + row.RF;
      row.GF = ZVY(row.BF, row.ZF);
      // This first pass uses GF and QF from above, and DF takes the LW it produces.
      ComputeLineBW(row);
      row.DF = row.LW;
      row.JF = row.GF - row.DF;
      row.OF = BAY("TA.L", "F.114.127");
      row.TF = BAY("A.T.O.1262", "A.T.O.1265");
      row.HF = row.JF + row.MF + row.TF;
      row.YA = row.OF + row.IA;
      row.CA = ZVY(row.HF, row.YA);
      row.FA = M.O;
      if (IY.CY.Equals("N"))
      {
        row.AA = 0;
      }
      else
      {
        row.AA = BAY("A.T.O.1262", "D.47");
      }
      row.VA = M.CY;
      row.WA = row.FA + row.AA + row.VA;
      row.PA = ZVY(row.CA, row.WA);
      row.KA = BAY("TA.L", "P.I.222");
      row.QA = BAY("TA.L", "P.I.208");
      row.BA = row.KA + row.QA;
      row.XA = row.BA * 0.15;
      row.ZA = BAY("TA.L", "P.I.213");
      row.RA = row.ZA * 0.666666;
      row.GA = row.RA + row.NA;
      row.EA = row.XA;
      if (row.EA > row.GA)
      {
        row.EA = row.GA;
      }
      row.DA = row.EA;
      // EA is XA capped at GA, and DA then takes that value raised to at least OF.
      if (row.DA < row.OF)
      {
        row.DA = row.OF;
      }
      row.JA = row.QF;
      // JA, JF, DA, OF and GA are set only now, so ComputeLineBW runs again for IW, KW, SW and BW.
      ComputeLineBW(row);
      row.TA = row.DA;
      row.HA = ZVY(row.JA, row.TA);
      row.OA = row.PA;
      row.IV = row.MF;
      row.YV = ZVY(row.OA, row.IV);
      row.CV = ZVY(row.HA, row.YV);
      // When Z.NC is set, CV is forced to zero, which leads into the branch below.
      if (Z.NC)
      {
        row.CV = 0;
      }

      if (NAY(row.CV))
      {
        // Clears the twelve keyed fields "F.96" through "F.107" by name through the row indexer.
        for (int i = 96; i <= 107; i++)
        {
          row["F." + Convert.ToString(i)] = 0.0;
        }
        row.AV = info.XY;
        row.KV = info.XY;
        row.XV = info.NY;
        // The message is returned only when CV meets NAY now but did not before the recompute.
        if (!wasEmpty)
        {
          return "Error: Tables sheet is not ready!";
        }
      }
      else
      {
        row.FV = row.JF;
        row.WV = row.JA;
        row.QV = row.HA;

        row.AV = info.XY;
        row.VV = ZVY(row.FV, row.AV);
        row.PV = row.VV;
        // PV is VV raised to at least WV, and RV below is likewise UV raised to at least XV.
        if (row.PV < row.WV)
        {
          row.PV = row.WV;
        }

        row.KV = info.XY;
        row.SV = row.PV + row.KV;

        row.UV = row.QV + row.BV;
        row.XV = info.NY;
        row.RV = row.UV;
        if (row.RV < row.XV)
        {
          row.RV = row.XV;
        }
        // When RAY holds, RV is stored on M.VY before the message is returned.
        if (RAY(row.CV))
        {
          M.VY = row.RV;
          return "Error: Tables sheet is not ready!";
        }
      }

      // An empty string is returned when none of the message paths above were taken.
      return "";
    }
  }
}
