/*
 * Computes and exports one form row: the class wraps a single EOV row from the return's T777
 * table. MT recalculates the row's derived amounts in dependency order and stores each result back
 * into the row. IH then reports, from the stored IY, whether the row has anything to export. QT,
 * RH and ZH emit the 15 amounts named in LineCodes as one delimited string, as
 * carriage-return-terminated lines on a StreamWriter, and as generic return lines inside an
 * EmploymentExpenseDataType; because they read stored values, they reflect current inputs only
 * after MT has run. The static FCC works from a return and row index, passing an empty value to AV
 * for the row's columns between JA(true) and TA().
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using ZenleRex.TaxEngine2019.CRAXML;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
  public class WVL : YYA
  {
    /// <summary>
    /// Holds the row at the constructor's index, or null when that row is not an EOV. MT checks for
    /// null; the other members read through form directly.
    /// </summary>
    private EOV form;
    /// <summary>
    /// Each of the 15 rows pairs an output code (column 0) with the name of the form column holding
    /// its amount (column 1). QT, RH and ZH walk the rows in this order and take the count from
    /// GetLength(0), so a row added here is picked up by all three.
    /// </summary>
    private static string[,] LineCodes = new string[15, 3]
            {
                {JVL.V(409488), JVL.V(409497), JVL.V(489)},
                {JVL.V(409508), JVL.V(409517), JVL.V(489)},
                {JVL.V(408744), JVL.V(392180), JVL.V(489)},
                {JVL.V(318), JVL.V(408733), JVL.V(489)},
                {JVL.V(339), JVL.V(392202), JVL.V(489)},
                {JVL.V(408822), JVL.V(408831), JVL.V(489)},
                {JVL.V(408753), JVL.V(392191), JVL.V(489)},
                {JVL.V(408882), JVL.V(408891), JVL.V(489)},
                {JVL.V(409528), JVL.V(409537), JVL.V(489)},
                {JVL.V(409548), JVL.V(409557), JVL.V(489)},
                {JVL.V(409568), JVL.V(409577), JVL.V(489)},
                {JVL.V(409588), JVL.V(409597), JVL.V(489)},
                {JVL.V(409608), JVL.V(409617), JVL.V(489)},
                {JVL.V(407946), JVL.V(392295), JVL.V(489)},
                {JVL.V(408902), JVL.V(13452), JVL.V(489)}
            };

    /// <summary>
    /// The row is looked up once, here. An out-of-range rowIndex throws from the Rows indexer,
    /// while a row of another type leaves form null.
    /// </summary>
    public WVL(
      XAL taxReturn,
      int rowIndex)
      : base(taxReturn) => this.form = this.Z.PA.T777.Rows[rowIndex] as EOV;

    /// <summary>
    /// Fills the derived fields in a fixed order, where each step reads entered values or fields
    /// set by earlier steps. Returns JVL.V(5979) at once when form is null, and JVL.V(6015) after a
    /// full pass.
    /// </summary>
    public override string MT()
    {
      if (this.form == null)
        return JVL.V(5979);
      // IF may not exceed GC. With XC = 1000, GC = 500, MC = 300 and IF = 700: IF becomes 500, AF
      // = 1000 + 500 - 300 = 1200, and GF = 300 - 500 + 500 = 300.
      if (this.form.IF > this.form.GC)
        this.form.IF = this.form.GC;
      this.form.AF = this.form.XC + this.form.GC - this.form.MC;
      if (this.form.AF < 0.0)
        this.form.AF = 0.0;
      this.form.GF = this.form.MC - this.form.GC + this.form.IF;
      if (this.form.GF < 0.0)
        this.form.GF = 0.0;
      this.form.TF = NVY(this.form.IF - this.form.GF, 0.5);
      if (this.form.TF < 0.0)
        this.form.TF = 0.0;
      // useMax reads the row field named by JVL.V(409398), the same field FCC passes to YV. In all
      // four blocks it decides whether CA, FA, AA and VA are overwritten with their limits.
      var useMax = OVY((DataRow) this.form, JVL.V(409398));
      this.form.KF = NVY(this.form.GC - this.form.IF - this.form.MC, 0.5);
      if (this.form.KF < 0.0)
        this.form.KF = 0.0;
      // UF can be negative because KF is subtracted. The limit is 20 percent of UF here, and 30,
      // 30 and 40 percent in the next three blocks.
      this.form.UF = this.form.AF + this.form.TF - this.form.KF;
      var limit = this.form.UF * 0.2;

      // HA is set to true only for this one write and then restored to its earlier value.
      if (!useMax)
      {
        var previous = Z.HA;
        Z.HA = true;
        this.form.CA = limit;
        Z.HA = previous;
      }
      // When useMax is true, CA keeps its stored value and is lowered to the limit only if it is
      // larger and Z.WA is false. With Z.WA true, no cap is applied.
      if (this.form.CA > limit && !Z.WA)
        this.form.CA = limit;
      this.form.WA = ZVY(this.form.AF, this.form.CA);
      // This block has the same shape as the first, with RC, EC, TC and YF in place of XC, GC, MC
      // and IF.
      this.form.VF = this.form.RC + this.form.EC - this.form.TC;
      if (this.form.VF < 0.0)
        this.form.VF = 0.0;
      this.form.DF = this.form.TC - this.form.EC + this.form.YF;
      if (this.form.DF < 0.0)
        this.form.DF = 0.0;
      this.form.HF = NVY(this.form.YF - this.form.DF, 0.5);
      if (this.form.HF < 0.0)
        this.form.HF = 0.0;
      this.form.SF = NVY(this.form.EC - this.form.YF - this.form.TC, 0.5);
      if (this.form.SF < 0.0)
        this.form.SF = 0.0;
      this.form.XF = this.form.VF + this.form.HF - this.form.SF;
      limit = this.form.XF * 0.3;

      if (!useMax)
      {
        var previous = Z.HA;
        Z.HA = true;
        this.form.FA = limit;
        Z.HA = previous;
      }
      if (this.form.FA > limit && !Z.WA)
        this.form.FA = limit;
      this.form.PA = ZVY(this.form.VF, this.form.FA);
      this.form.WF = this.form.ZC + this.form.DC - this.form.HC;
      if (this.form.WF < 0.0)
        this.form.WF = 0.0;
      this.form.JF = this.form.HC - this.form.DC + this.form.CF;
      if (this.form.JF < 0.0)
        this.form.JF = 0.0;
      // This block passes 7.0 / 3.0 to NVY at this step, where the other blocks pass 0.5 (first
      // and second) or 1.5 (fourth).
      this.form.OF = NVY(this.form.CF - this.form.JF, 7.0 / 3.0);
      if (this.form.OF < 0.0)
        this.form.OF = 0.0;
      this.form.QF = NVY(this.form.DC - this.form.CF - this.form.HC, 0.5);
      if (this.form.QF < 0.0)
        this.form.QF = 0.0;
      this.form.RF = this.form.WF + this.form.OF - this.form.QF;
      limit = this.form.RF * 0.3;

      if (!useMax)
      {
        var previous = Z.HA;
        Z.HA = true;
        this.form.AA = limit;
        Z.HA = previous;
      }
      if (this.form.AA > limit && !Z.WA)
        this.form.AA = limit;
      this.form.KA = ZVY(this.form.WF, this.form.AA);
      this.form.PF = this.form.NC + this.form.JC - this.form.OC;
      if (this.form.PF < 0.0)
        this.form.PF = 0.0;
      this.form.MF = this.form.OC - this.form.JC + this.form.FF;
      if (this.form.MF < 0.0)
        this.form.MF = 0.0;
      this.form.IA = NVY(this.form.FF - this.form.MF, 1.5);
      if (this.form.IA < 0.0)
        this.form.IA = 0.0;
      this.form.BF = NVY(this.form.JC - this.form.FF - this.form.OC, 0.5);
      if (this.form.BF < 0.0)
        this.form.BF = 0.0;
      this.form.ZF = this.form.PF + this.form.IA - this.form.BF;
      limit = this.form.ZF * 0.4;

      if (!useMax)
      {
        var previous = Z.HA;
        Z.HA = true;
        this.form.VA = limit;
        Z.HA = previous;
      }
      if (this.form.VA > limit && !Z.WA)
        this.form.VA = limit;
      this.form.QA = ZVY(this.form.PF, this.form.VA);
      // code stays empty when DU() is true and otherwise takes BA. An eight-character code is cut
      // to its first four characters before being compared with XAL.V.
      var code = "";
      var useAmount = false;

      if (!this.form.DU())
        code = this.form.BA;
      if (code.Length == 8)
        code = code.Substring(0, 4);
      // When keepEntered holds, FV, AV and VV keep their stored values in all three blocks below
      // and are not recomputed.
      var keepEntered = !this.form.MR() && OVY(this.form.XV);
      // useAmount is preset from TA even when recomputation is skipped, so it can still select TA
      // over EA for QV.
      useAmount = !NAY(this.form.TA);
      if (!keepEntered)
      {
        this.form.FV = 0.0;

        // When code matches XAL.V, this branch alone decides FV: half of TA (800 gives 400) if
        // NAY(TA) is false, otherwise the 0 set above. The EA branches are not tried.
        if (code.Equals(XAL.V))
        {
          if (!NAY(this.form.TA))
          {
            useAmount = true;
            this.form.FV = this.form.TA * 0.5;
          }
        }
        else if (NAY(this.form.IV))
          this.form.FV = this.form.EA;
        else if (RAY(this.form.EA))
        {
          // FV becomes half of EA only when RAY holds for both EA and IV; otherwise it stays 0.
          if (RAY(this.form.IV))
            this.form.FV = this.form.EA * 0.5;
        }
      }
      // WV is capped at 30 percent of FV: with FV = 400 the cap is 120, so a stored WV of 150
      // becomes 120.
      limit = this.form.FV * 0.3;

      if (this.form.WV > limit)
        this.form.WV = limit;
      // QV is 0 whenever RAY(IV) holds; otherwise ZVY receives TA or EA, chosen by useAmount,
      // together with the capped WV.
      if (RAY(this.form.IV))
        this.form.QV = 0.0;
      else if (useAmount)
        this.form.QV = ZVY(this.form.TA, this.form.WV);
      else
        this.form.QV = ZVY(this.form.EA, this.form.WV);
      code = "";

      // The second group repeats these steps, with XA, MU(), HA, YV, DA, AV, PV and BV in the
      // roles of BA, DU(), TA, IV, EA, FV, WV and QV.
      if (!this.form.MU())
        code = this.form.XA;
      if (code.Length == 8)
        code = code.Substring(0, 4);
      // As in the first block, useAmount starts from !NAY(HA), and the branch below tests
      // !NAY(HA) as well.
      useAmount = !NAY(this.form.HA);

      if (!keepEntered)
      {
        this.form.AV = 0.0;

        if (code.Equals(XAL.V))
        {
          if (!NAY(this.form.HA))
          {
            useAmount = true;
            this.form.AV = this.form.HA * 0.5;
          }
        }
        else if (NAY(this.form.YV))
          this.form.AV = this.form.DA;
        else if (RAY(this.form.DA))
        {
          if (RAY(this.form.YV))
            this.form.AV = this.form.DA * 0.5;
        }
      }
      limit = this.form.AV * 0.3;

      if (this.form.PV > limit)
        this.form.PV = limit;
      if (RAY(this.form.YV))
        this.form.BV = 0.0;
      else if (useAmount)
        this.form.BV = ZVY(this.form.HA, this.form.PV);
      else
        this.form.BV = ZVY(this.form.DA, this.form.PV);
      // The third group uses OA, RA, HU(), CV, JA, VV, KV and UV in the same roles. Its two RAY
      // tests are joined with &&, which matches the nested form above.
      useAmount = !NAY(this.form.OA);
      code = "";

      if (!this.form.HU())
        code = this.form.RA;
      if (code.Length == 8)
        code = code.Substring(0, 4);
      if (!keepEntered)
      {
        this.form.VV = 0.0;

        if (code.Equals(XAL.V))
        {
          if (!NAY(this.form.OA))
          {
            useAmount = true;
            this.form.VV = this.form.OA * 0.5;
          }
        }
        else if (NAY(this.form.CV))
          this.form.VV = this.form.JA;
        else if (RAY(this.form.JA) && RAY(this.form.CV))
          this.form.VV = this.form.JA * 0.5;
      }
      limit = this.form.VV * 0.3;

      if (this.form.KV > limit)
        this.form.KV = limit;
      if (RAY(this.form.CV))
        this.form.UV = 0.0;
      else if (useAmount)
        this.form.UV = ZVY(this.form.OA, this.form.KV);
      else
        this.form.UV = ZVY(this.form.JA, this.form.KV);
      // KY adds FA, AA and VA from the second to fourth blocks. CA, from the first block, reaches
      // the total through M instead.
      this.form.SV = this.form.WV + this.form.PV + this.form.KV;
      this.form.KY = this.form.FA + this.form.AA + this.form.VA + this.form.SV;
      this.form.XY = this.form.VY + this.form.WY + this.form.LY + this.form.PY + this.form.KY + this.form.SY + this.form.QY + this.form.BY;

      // The division runs only when RAY(AY) holds; otherwise RY is 0. For example, FY = 30, AY =
      // 60 and XY = 1000 give RY = 500.
      this.form.RY = RAY(this.form.AY) ? this.form.FY / this.form.AY * this.form.XY : 0.0;
      this.form.NY = ZVY(this.form.RY, this.form.ZY);
      this.form.HY = this.form.GY + this.form.EY + this.form.DY + this.form.JY + this.form.MY;
      this.form.YC = ZVY(this.form.HY, this.form.OY);
      this.form.FC = this.form.CC + this.form.YC;
      // P, K and M must be assigned before CY sums them with ten other fields. K is half of S, so
      // S = 900 puts 450 into CY.
      this.form.P = this.form.NY;
      this.form.K = this.form.S * 0.5;
      this.form.M = this.form.CA;
      this.form.CY = this.form.W + this.form.L + this.form.P + this.form.K + this.form.Q + this.form.B + this.form.U + this.form.R + this.form.N + this.form.E + this.form.D + this.form.M + this.form.T;
      this.form.SC = this.form.CY + this.form.KC;
      this.form.VC = ZVY(this.form.WC, this.form.SC);
      this.form.UC = ZVY(this.form.FC, this.form.VC);
      // O is FC held to at most VC: with FC = 700 and VC = 500, O = 500 and IY = CY + 500.
      this.form.O = this.form.FC;
      if (this.form.O > this.form.VC)
        this.form.O = this.form.VC;
      this.form.IY = this.form.CY + this.form.O;
      return JVL.V(6015);
    }

    /// <summary>
    /// Reads IY as stored by MT, so the result tracks current inputs only after MT has run. RH
    /// writes nothing when this is false.
    /// </summary>
    public override bool IH => ZAY(this.form.IY);

    /// <summary>
    /// Each access builds and returns a new, empty StringCollection.
    /// </summary>
    protected override StringCollection CH
    {
      get
      {
        var stringCollection = new StringCollection();
        var ih = IH;
        return stringCollection;
      }
    }

    public override string QT()
    {
      var header = JVL.V(409407) + JVL.V(203) + JVL.V(208) + JVL.V(211);
      var result = header + IY.A.ToString();
      result += NWY(JVL.V(224), 30);
      result += NWY(JVL.V(224), 30);
      result += JVL.V(227) + JVL.V(240) + JVL.V(240) + JVL.V(257) + JVL.V(276) + JVL.V(285) + JVL.V(208);
      result += NWY(JVL.V(224), 15);
      result += JVL.V(302);
      result += NWY(JVL.V(224), 96);
      result += NWY(JVL.V(224), 96);
      result += JVL.V(311);

      // The same four pieces are appended exactly three times, whatever the row holds.
      for (var index = 0; index < 3; ++index)
      {
        result += NWY(JVL.V(224), 30);
        result += NWY(JVL.V(224), 30);
        result += JVL.V(240);
        result += JVL.V(211);
      }

      // The first flag places the JVL.V(327) separator only between entries, never before the
      // first one.
      var first = true;
      for (var index = 0; index < LineCodes.GetLength(0); ++index)
      {
        var amount = IWY(this.form[LineCodes[index, 1]]);
        if (RAY(amount))
        {
          // Rounding happens before truncation. 1234.567 becomes 1234.57 and is written as 1234,
          // and 0.996 rounds to 1.0 and is written as 1, while 0.6 truncates to 0 and is skipped.
          amount = Math.Round(amount, 2);
          if ((int) amount != 0)
          {
            if (!first)
              result += JVL.V(327);
            else
              first = false;
            var text = Convert.ToString((int) Math.Abs(amount));
            // A negative amount is written as the JVL.V(9183) prefix followed by its absolute
            // integer part, so -45.9 gives the prefix and 45.
            result = result + LineCodes[index, 0] + (amount < 0.0 ? JVL.V(9183) : "") + text;
          }
        }
      }
      result += JVL.V(348);

      return result;
    }

    /// <summary>
    /// Each line ends in character 13 with no line feed. The return value is lineCount plus the
    /// lines written: 4 header lines plus one per non-zero amount, so 10 in with three amounts
    /// gives 17. When IH is false, nothing is written and lineCount comes back unchanged.
    /// </summary>
    public override int RH(
      StreamWriter writer,
      int lineCount,
      int formNumber)
    {
      var ch = Convert.ToChar(13);
      if (!IH)
        return lineCount;
      var number = Convert.ToString(formNumber);
      writer.Write(JVL.V(409412) + number + ch);
      ++lineCount;
      writer.Write(JVL.V(409441) + ch);
      ++lineCount;
      writer.Write(JVL.V(409454) + ch);
      ++lineCount;
      writer.Write(JVL.V(409475) + ch);
      ++lineCount;

      for (var index = 0; index < LineCodes.GetLength(0); ++index)
      {
        var amount = IWY(this.form[LineCodes[index, 1]]);
        // This zero test truncates the unrounded amount, so 0.999 and -0.7 are left out. A
        // negative amount keeps its minus sign in the text.
        if ((int) amount != 0)
        {
          amount = Math.Round(amount, 2);
          var str = Convert.ToString((int) amount);
          writer.Write(JVL.V(9148) + LineCodes[index, 0] + JVL.V(7063) + str + ch);
          ++lineCount;
        }
      }

      return lineCount;
    }

    /// <summary>
    /// The first pass counts non-zero amounts so the array is exactly that long, and the second
    /// fills it in LineCodes order. Both passes must use the same (int) amount != 0 test; otherwise
    /// the fill would overrun the array or leave null slots.
    /// </summary>
    public override void ZH(SelectedFinancialDataType data, int index)
    {
      EmploymentExpenseDataType employmentExpenseDataType = new EmploymentExpenseDataType();
      var count = 0;

      for (var line = 0; line < LineCodes.GetLength(0); ++line)
      {
        var amount = IWY(this.form[LineCodes[line, 1]]);
        if ((int) amount != 0)
          ++count;
      }

      var returnLineTypeArray = new GenericReturnLineType[count];
      var position = 0;

      for (var line = 0; line < LineCodes.GetLength(0); ++line)
      {
        var amount = IWY(this.form[LineCodes[line, 1]]);
        if ((int) amount != 0)
          returnLineTypeArray[position++] = this.KLY(LineCodes[line, 0], Math.Round(amount, 2), JVL.V(189), this.form.V);
      }

      // Item and ItemElementName are set together, since the choice enum names the element that
      // Item is serialized as.
      employmentExpenseDataType.ReturnLine = returnLineTypeArray;
      data.Item = employmentExpenseDataType;
      data.ItemElementName = ItemChoiceType.EmploymentExpenseData;
    }

    /// <summary>
    /// Returns false if anything inside the try throws, and true otherwise. JA(true) runs first,
    /// and TA() followed by YV run in the finally on both outcomes.
    /// </summary>
    public static bool FCC(XAL taxReturn, int rowIndex)
    {
      // This lookup is outside the try, so an out-of-range rowIndex throws to the caller before JA
      // is called. A row that is not an EOV gives null, which fails at row.Table inside the try
      // and returns false.
      var row = taxReturn.PA.T777.Rows[rowIndex] as EOV;

      try
      {
        taxReturn.JA(true);

        foreach (DataColumn column in row.Table.Columns)
        {
          // Every column except the two named here receives an empty value through AV for this row
          // index.
          if (!column.ColumnName.Equals(JVL.V(7441)) && !column.ColumnName.Equals(JVL.V(5572)))
            taxReturn.AV(JVL.V(189), column.ColumnName, rowIndex, "");
        }
      }
      catch (Exception)
      {
        return false;
      }
      finally
      {
        taxReturn.TA();
        // Resets, after TA(), the JVL.V(409398) field that MT reads as useMax.
        taxReturn.YV(JVL.V(189), JVL.V(409398), rowIndex, "");
      }

      return true;
    }
  }
}
