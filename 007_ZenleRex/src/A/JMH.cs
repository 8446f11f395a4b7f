/*
 * Derives the figures of row V of GST370 in a fixed order, because each later field reads fields
 * set earlier in the same call. Numbered column pairs of that row, and of rows V in HST370_13 and
 * HST370_14, are subtracted line by line. The differences are summed into group totals, fixed
 * fractions are applied per group, and everything is combined into MX, which is also copied to
 * E.RX.
 */
using System;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
  public class JMH : BXM
  {
    public JMH(VMH K) : base(K)
    {
    }

    public override string FD()
    {
      VJO _VJO = (VJO)A.XM.GST370.Rows[V];
      System.Data.DataRow _DataRow = A.XM.HST370_12.Rows[V];
      XNO rXNO = (XNO)A.XM.HST370_13.Rows[V];
      PNO rPNO = (PNO)A.XM.HST370_14.Rows[V];

      _VJO.Z = KX.Z + KBH.Z(224) + QMX(KX, KBH.Z(15778));
      _VJO.M = VMH.Z;

      double dTotal = 0, dValue = 0;
      string istr;

      // Each pass stores the first column i minus the second column i in a third column and adds
      // it to the total; for example, 500 and 200 give 300.
      for (int i = 1; i <= 19; i++)
      {
        istr = Convert.ToString(i);
        dValue = (Convert.ToDouble(_VJO[KBH.Z(402886) + istr]) - Convert.ToDouble(_VJO[KBH.Z(402897) + istr]));
        _VJO[KBH.Z(402908) + istr] = dValue;
        dTotal += dValue;
      }
      _VJO.U = (_VJO.VM = dTotal);
      _VJO.S = (_VJO.JM = _VJO.NM - _VJO.CM);

      dTotal = 0;
      // The same three column prefixes are used below on rXNO and rPNO, so those rows must also
      // have columns numbered 1 to 20 under each prefix.
      for (int i = 1; i <= 20; i++)
      {
        istr = Convert.ToString(i);
        dValue = (Convert.ToDouble(_VJO[(KBH.Z(402919) + istr)]) - Convert.ToDouble(_VJO[(KBH.Z(402930) + istr)]));
        _VJO[(KBH.Z(402941) + istr)] = dValue;
        dTotal += dValue;
      }
      _VJO.WH = dTotal;
      _VJO.NH = _VJO.IH - _VJO.GH;

      // FH and YH are zeroed here and not set again before N is summed from them, so N and E come
      // out as zero.
      _VJO.FH = _VJO.YH = 0;
      dTotal = 0;
      for (int i = 1; i <= 20; i++)
      {
        istr = Convert.ToString(i);
        dValue = (Convert.ToDouble(rXNO[(KBH.Z(402919) + istr)]) - Convert.ToDouble(rXNO[(KBH.Z(402930) + istr)]));
        rXNO[(KBH.Z(402941) + istr)] = dValue;
        dTotal += dValue;
      }
      _VJO.RH = dTotal;
      _VJO.VH = GOX(rXNO.YP, rXNO.VP);
      dTotal = 0;
      for (int i = 1; i <= 20; i++)
      {
        istr = Convert.ToString(i);
        dValue = (Convert.ToDouble(rPNO[(KBH.Z(402919) + istr)]) - Convert.ToDouble(rPNO[(KBH.Z(402930) + istr)]));
        rPNO[(KBH.Z(402941) + istr)] = dValue;
        dTotal += dValue;
      }
      _VJO.QH = dTotal;
      _VJO.JH = GOX(rPNO.YP, rPNO.VP);
      _VJO.R = _VJO.U + _VJO.S;
      // Q is 5/105 of R; for example, R = 1050 gives Q = 50. The groups below use 12/112, 13/113,
      // 14/114 and 15/115 in the same way, so A = 230 gives XX = 30.
      _VJO.Q = (_VJO.R * 5) / 105.0;
      _VJO.N = _VJO.FH + _VJO.YH;
      _VJO.V = _VJO.RH + _VJO.VH;
      _VJO.C = _VJO.QH + _VJO.JH;
      _VJO.A = _VJO.WH + _VJO.NH;
      _VJO.D = _VJO.A + _VJO.V + _VJO.N + _VJO.C;
      _VJO.E = (_VJO.N * 12) / 112.0;
      _VJO.T = (_VJO.V * 13) / 113.0;
      _VJO.KX = (_VJO.C * 14) / 114.0;
      _VJO.XX = (_VJO.A * 15) / 115.0;
      _VJO.PX = _VJO.E + _VJO.T + _VJO.KX + _VJO.XX;
      _VJO.UX = _VJO.BX + _VJO.HX;
      _VJO.FX = _VJO.SX + _VJO.RX;
      _VJO.IX = _VJO.QX + _VJO.WX;
      _VJO.AX = _VJO.GX + _VJO.LX;
      _VJO.JX = _VJO.YX + _VJO.VX;
      _VJO.DX = _VJO.NX + _VJO.CX;
      _VJO.KP = _VJO.EX + _VJO.TX;
      _VJO.XP = _VJO.UX + _VJO.FX + _VJO.IX + _VJO.AX + _VJO.JX + _VJO.DX + _VJO.KP;
      // Each pair total is passed to LOX with a fraction n/(100+n), for n = 1, 2, 3, 7, 8, 9 and
      // 10.
      _VJO.PP = LOX(_VJO.UX, (1 / 101.0));
      _VJO.ZP = LOX(_VJO.FX, (2 / 102.0));
      _VJO.MP = LOX(_VJO.IX, (3 / 103.0));
      _VJO.OP = LOX(_VJO.AX, (7 / 107.0));
      _VJO.BP = LOX(_VJO.JX, (8 / 108.0));
      _VJO.HP = LOX(_VJO.DX, (9 / 109.0));
      _VJO.UP = LOX(_VJO.KP, (10 / 110.0));
      _VJO.RP = _VJO.PP + _VJO.ZP + _VJO.MP + _VJO.OP + _VJO.BP + _VJO.HP + _VJO.UP;
      _VJO.ZX = _VJO.RP;
      _VJO.MX = _VJO.Q + _VJO.PX + _VJO.ZX;

      E.RX = _VJO.MX;
      return KBH.Z(3226);
    }
  }
}
