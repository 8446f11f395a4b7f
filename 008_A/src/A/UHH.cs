using System;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using PdfSharp.Drawing;
using TaxEngine;

namespace A
{
  public class UHH : RBH
  {
    #region members and constructor
    private bool useComma;     // true to use comma in display.
    public UHH()
    {
      GP = new MUH();
      GP.BorderStyle = BorderStyle.None;
      GP.TabIndex = 40;
      Q = new Size(BP, HP);
      VP = JP = 1.0f;
      NP = 0.0;
      DP = 0.0;
      PZ = false;
      MZ = false;
    }
    #endregion
    #region methods

    protected override void DH(KUH K)
    {
      // set the values for printing  .
      EP = "..";  // em space.
      TP = ".";  // special space character.

      if (MZ) this.K = FP;

      GP.MouseHover += OnMouseHover;
      GP.MouseDown += OnMouseDown;
      GP.MouseLeave += OnMouseLeave;
      GP.TabStop = true;
      if (QI) GP.Cursor = Cursors.IBeam;
      LP = new XUH(YP, 0);
      AP = new XUH(YP, Q.Height);

      if (BI == DHH.B) GP.DoubleClick += OnDoubleClick;

      KZ = false;
      XZ = false;
      try
      {
        object o = WI.TO(OR, BR);
        // A null result throws here and lands in the catch, leaving NP at 0. KZ is set only for a
        // non-DBNull value outside "PYCode".
        if (!o.GetType().ToString().Equals("System.DBNull"))
          if (!OR.Equals("PYCode"))
            KZ = true;
        if (!Double.TryParse(o.ToString(), out NP)) // INPUTTEXT HAS DATABINDING.
          NP = 0.0;
        PZ = WI.EM (OR, BR);  // negative allowed.
      }
      catch (Exception)
      {
        NP = 0.0;
        if (OR.Length == 0 || BR.Length == 0) XZ = true;
      }
      // DP starts at 0 and OU returns early when the parsed value equals DP, so a bound value of 0
      // never reaches DisplayValue. EP and TP then keep the "..", "." placeholders, which
      // PaintValue treats as an empty field.
      OU(NP);  // make sure the object has a value even if data binding is off.
    }

    public override void ES()
    {
      if (GP != null)
      {
        GP.MouseHover -= OnMouseHover;
        GP.MouseDown -= OnMouseDown;
        GP.MouseLeave -= OnMouseLeave;
        // Removing a handler that was never added, such as DoubleClick when BI is not DHH.B, has
        // no effect.
        GP.DoubleClick -= OnDoubleClick;
        GP.Dispose();
      }
      if (BZ != null)
      {
        BZ.MouseLeave -= CommitEdit;
        BZ.KeyPress -= OnEditKeyPress;
        BZ.Leave -= OnEditLeave;
        BZ.Dispose();
      }
      BZ = null;
      GP = null;
    }


    public override void OU (object K)
    {
      // input from a calculating object.
      try
      {
        if (!Double.TryParse(K.ToString(), out NP))
          NP = 0.0;
      }
      catch (Exception)
      {
        NP = 0.0;
        if (OR.Length == 0 || BR.Length == 0) EP = "err";
      }

      // DP holds the value the display strings were built from. An unchanged value costs no
      // rebuild and no repaint.
      if (DP == NP) return;
      DP = NP;
      DisplayValue();
    }


    private void DisplayValue()
    {
      // display the value in the box.
      bool negative = false;
      HZ = UTZ.S;

      double amount;       // use to grab the cents value.
      // Rounding and the cents split work on the magnitude, and the sign is put back as a prefix.
      // -3.456 becomes amount 3.46, cents 46, and a "-" in front of the dollars.
      if (DP < 0.0)
      {
        negative = true;
        amount = -DP;
      }
      else amount = DP;

      // Math.Round without a mode rounds halves to even (2.5 gives 2, 3.5 gives 4). The
      // two-decimal branch rounds halves away from zero.
      if (OZ) amount = Math.Round(amount);  // no decimal.
      else amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);

      Int32 dollars = (Int32)amount;
      // The inner rounding clears the binary error of the subtraction: 12.34 - 12 gives 0.33999…,
      // which rounds to 0.34, times 100 to 34. The outer Round keeps the cast from truncating
      // 33.999… to 33.
      Int32 cents = (Int32)Math.Round(Math.Round(amount - dollars, 2) * 100.0);

      EP = THH.XI(dollars);
      if (negative) EP = EP.Insert(0, "-");
      if (OZ) TP = "";
      else if (KZ) TP = ".";
      else if (cents < 10) TP = "0" + Convert.ToString(cents);
      else TP = Convert.ToString(cents);

      // The repaint goes through the parent. It is skipped before the control is parented and
      // after ES has released GP.
      if (GP != null && GP.Parent != null) GP.Parent.Refresh();
    }


    private void OnTimerElapsed(object sender, ElapsedEventArgs e)
    {
      if (DP != NP)
      {
        NP = DP;
        if (OZ) NP = Math.Round(NP);
        base.OU(NP);
      }
    }


    private void OnDoubleClick(object sender, EventArgs e)
    {
      // called when the cursor is double clicked while hovering over this type.
      ZF();
    }


    public override void XS(string K, bool P, bool Z)
    {
      // called when user hits control key combinations.
    }

    #endregion


    #region properties

    public bool QW
    {
      set { useComma = value; } // true to use comma in display.
    }

    public override string ToString()
    {
      return "Money";
    }

    public override string PU
    {
      get { return GP.Name; }
      set { GP.Name = value; }
    }


    private void CalculateFromFormula()
    {
      // set the value from a formula string.
      try
      {
        string formula = string.Copy(BR);
        if (formula.IndexOf("FIELD") != -1)
        {
          formula = formula.Substring(4);
          if (formula.IndexOf(";") != -1)
          {
            formula = formula.Replace(";", "");
            OU(Convert.ToDouble(formula));
          }
          else
          {
            OU(Convert.ToDouble(formula));
          }
        }
        else if (formula.StartsWith("="))
        {
          // "=12.5;" becomes "12.5" and sets 12.5. A conversion failure is swallowed and leaves
          // the value unchanged.
          formula = formula.Substring(1);
          if (formula.IndexOf(";") != -1)
          {
            formula = formula.Replace(";", "");
            OU(Convert.ToDouble(formula));
          }
          else
          {
            OU(Convert.ToDouble(formula));
          }
        }
        else
        {
          OU(1.0);
        }
      }
      catch (Exception)
      {
      }
    }


    public override Control FS
    {
      get { return GP; }
    }

    public override bool XU(XUH K, XUH P)
    {
      // return true if the width and height of this type is contained
      // in the width and height of the types in the outer types provided.
      if (A.K >= K.K && A.K <= P.K && A.P >= K.P && A.P <= P.P)
        return true;
      return false;
    }


    /// <summary>
    /// Inclusive hit test of a point in scaled coordinates against this field's rectangle scaled by
    /// VP and JP.
    /// </summary>
    public bool XU (double K, double P)
    {
      // return true if the width and height of this type is contained
      // in the width and height of the types in the outer types provided.
      if (K >= A.K * VP && K <= (A.K + Q.Width) * VP && P >= A.P * JP && P <= (A.P + Q.Height) * JP)
        return true;
      return false;
    }
    #endregion


    public override void GU()
    {
    }

    public override void LU()
    {
    }

    public override void AU()
    {
    }

    public override void YU()
    {
    }

    public override void VU(float K)
    {
      // move right.
      A = new KUH(A.K + K, A.P);
      // Adding 0.5 before the int cast rounds non-negative coordinates to the nearest pixel: 10.6
      // goes to 11.
      GP.Location = new Point((int)(A.K + 0.5f), (int)(A.P + 0.5f));
    }

    public override void JU(float K)
    {
      // move left.
      A = new KUH(A.K - K, A.P);
      GP.Location = new Point((int)(A.K + 0.5f), (int)(A.P + 0.5f));
    }

    public override void CU(float K)
    {
      // move down.
      A = new KUH(A.K, A.P + K);
      GP.Location = new Point((int)(A.K + 0.5f), (int)(A.P+ 0.5f));
    }

    public override void DU(float K)
    {
      // move up.
      A = new KUH(A.K, A.P - K);
      GP.Location = new Point((int)(A.K + 0.5f), (int)(A.P + 0.5f));
    }

    public override void KU(ref XUH K, ref XUH P)
    {
      // get the corner locations for this type.
      K = new XUH((int)A.K, (int)A.P + 1);
      P = new XUH(K.K + Q.Width, K.P + Q.Height);
    }

    private void PaintValue(Graphics graphics, bool boxed)
    {
      // paint this type.
      if (HZ != UTZ.S) DisplayValue();
      Int32 left = 5;      // original left hand location.
      Int32 colonRight = 0;      // colon move right.
      Int32 colonUp = 0;      // colon move up.
      // space left hand side.
      Int32 width = 27;     // original value for screen.
      if (YP == 85) width = 22;   // US legal size.
      if (YP == 65) width = 19;   // portrait size.

      if (MZ)
      {
        left = 20;      // original left hand location for printing.
        width = 23;      // value for printing.
        colonRight = 12;      // colon move right.
        colonUp = -3;      // colon move up for printing.
      }

      PointF start;       // starting location of the text for the number.
      if (QI)
      {
        start = new PointF((float)(int)(A.K * VP), (float)(int)(A.P * JP + 1.0f + colonUp));
        PointF corner = new PointF((int)((A.K + Q.Width) * VP), (float)(int)((A.P + Q.Height) * JP + colonUp));
        PointF topRight = new PointF(corner.X, start.Y);
        PointF bottomLeft = new PointF(start.X, corner.Y);
        PointF[] points = { start, topRight, corner, bottomLeft, start };
        SolidBrush fill = new SolidBrush(CHH.O);
        graphics.FillPolygon(fill, points);
        fill.Dispose();
      }
      SolidBrush brush;
      if (QI) brush = new SolidBrush(Color.Blue);
      else if (BI == DHH.B) brush = new SolidBrush(Color.FromArgb(55, 100, 255));
      else brush = new SolidBrush(Color.Black);

      if (boxed)
      {
        brush = new SolidBrush(Color.Red);
        // mark spot at 40.
        PointF lineStart = new PointF((float)((A.K + LP.K) * VP - 2.0f), (float)((A.P + LP.P) * JP));
        PointF lineEnd = new PointF((float)((A.K + AP.K) * VP - 2.0f), (float)((A.P + AP.P) * JP));
        Pen pen = new Pen(Color.Black);
        graphics.DrawLine(pen, lineStart, lineEnd);
      }
      string text = "00000000000000000000000000000000";
      if (!boxed)
      {
        if (EP.Equals(".."))
        {
          if (TP.Equals("."))
          {
            if (QI) return;
            if (BI == DHH.B) brush = new SolidBrush(Color.FromArgb(130, 200, 255));
            // display the zero or blank image scaled to page size.
            else brush = new SolidBrush(Color.Gray);  // gray dash.
          }
        }
      }

      text = EP + " . " + TP;
      if (text.Length >= 15) left -= 15;
      PointF origin = new PointF(A.K + left, A.P);   // starting location of the text for the number.
      start = new PointF((int)((origin.X + colonRight) * VP), (float)(int)(origin.Y * JP + 1.0f));

      // fixed width number spaces left hand side.
      int padding = width - text.Length;
      // The "-" prefix lengthens text by one, so one more is added to keep the digits in the same
      // column as positive amounts.
      if (NP < 0.0) padding += 1;
      if (text.Length >= 12) padding += 1;
      if (EP.Length <= 4) padding -= 1;
      // A negative total length would make PadLeft throw.
      if (padding > 0) text = text.PadLeft(padding, ' ');

      // Font size in points is scaled to keep the screen pixel size seen at 96 DPI; at 120 DPI the
      // factor is 0.8.
      float scale = 96.0f / graphics.DpiX;
      System.Drawing.FontFamily family = new System.Drawing.FontFamily(RBH.B);
      System.Drawing.Font font = new Font(family, K * JP * scale, FontStyle.Bold, GraphicsUnit.Point);

      graphics.DrawString(text, font, brush, start);
      family.Dispose();
      font.Dispose();
      brush.Dispose();
    }

    public override EHH TS
    {
      get { return EHH.P; }
    }

    private void DrawBoxLine(Graphics graphics)
    {
      Pen pen = new Pen(Color.Black, 1.0f);
      PointF lineStart = new PointF((float)(LP.K * VP), (float)(LP.P * JP));
      PointF lineEnd = new PointF((float)(AP.K * VP), (float)(AP.P * JP));
      graphics.DrawLine(pen, lineStart, lineEnd);
      pen.Dispose();
    }


    public override void MU(MHH K)
    {
      // print to the graphics object provided.
      if (HW != NEZ.C)
        if (HW != K.Z)
          return;

      // While the edit TextBox is open inside GP, printing is skipped so the value is not drawn
      // under the box.
      if (GP.Controls.Count != 0) return;

      CHH printer = (CHH)K;

      bool boxed = false;
      // VP and JP keep the printer scale after this call. Later painting and hit tests use it
      // until something resets them.
      PointF location = new PointF(A.K * K.K, A.P * K.P);
      GP.Location = new Point((int)(A.K * K.K), (int)(A.P * K.P));
      GP.Size = new Size((int)(Q.Width * K.K), (int)(Q.Height * K.P));
      VP = K.K;
      JP = K.P;

      //  draw the number.
      if (NTZ.K && (printer.L == CHH.B || printer.L == CHH.U))
      {
        boxed = true;
        Graphics boxGraphics = Graphics.FromHwnd(GP.Handle);
        DrawBoxLine(boxGraphics);
      }
      else GP.P = true;
      // The red line ends at the field's left edge and starts 40 units further left.
      if (XZ && NTZ.K) // mark value as missing (clarifies which data goes here).
      {
        PointF lineStart = new PointF(location.X - 40, location.Y);
        Pen pen = new Pen(Color.Red, 2.0f);
        printer.W.DrawLine(pen, lineStart, location);   // make a long line near the number.
        pen.Dispose();
      }
      PaintValue(printer.W, boxed);
      if (boxed)
      {
        // paint the box line on top of the missing number gray dash.
        Graphics lineGraphics = Graphics.FromHwnd(GP.Handle);
        DrawBoxLine(lineGraphics);
      }
    }


    public override void RU (MHH K, int P, int Z)
    {
      // Any HW other than NEZ.C limits this field to output whose Z matches it.
      if (HW != NEZ.C)
        if (HW != K.Z)
          return;

      try
      {
        float offsetX = 1;
        float offsetY = 1;
        int width = 27;
        if (YP == 85) width = 22;  // US legal size.

        if (MZ)
        {
          offsetX = 15;      // X
          width = 27;
        }

        VP = K.K;
        JP = K.P;

        // this is a signature check.
        // we need to print the value.
        bool print = UZ;
        if (print)
          if (BR.Equals("#g1_SigLine_Text.Text1"))
            if (OR.Equals("signature"))
              print = WI.WP;

        // With the placeholders still in EP and TP, the field is output only when print is true,
        // which for the signature field depends on WI.WP.
        if (EP != null && TP != null)
          if (print || (!EP.Equals("..") || !TP.Equals(".")))
          {
            string text = "00000000000000000000000000000000";
            string separator = " , ";
            // Under OHH.OO without QW set, the cents separator is "." for NEZ.A output and "-"
            // otherwise. SZ replaces separator and cents with " . ".
            if (OHH.OO && !useComma) separator = K.Z == NEZ.A ? "." : "-";
            text = EP + (SZ ? " . " : separator + TP);
            if (text.Length >= 12) offsetX += 7;
            // fixed width number spaces left hand side.
            int padding = width - text.Length;
            if (NP < 0.0) padding += 1;
            if (EP.Length <= 4) padding -= 1;
            // There is no guard here. A negative total length makes PadLeft throw, and the catch
            // below drops the field from this output.
            text = text.PadLeft(padding, ' ');
            bool regular = OHH.OO && BR.Equals("Text3");
            System.Drawing.Font font = new System.Drawing.Font(new System.Drawing.FontFamily(RBH.B), this.K * JP, regular ? FontStyle.Regular : FontStyle.Bold, GraphicsUnit.Point);
            // starting location of the text for the number.
            PointF start = new PointF((A.K + offsetX) * VP + P, A.P * JP + offsetY + Z);
            CHH printer = (CHH)K;
            SolidBrush brush = new SolidBrush(Color.Black);
            printer.W.DrawString(text, font, brush, start);
            font.Dispose();
            brush.Dispose();
          }
      }
      catch (Exception)
      {
      }
    }


    public override void FU(MHH K, int P, int Z)
    {
      if (HW != NEZ.C)
        if (HW != K.Z)
          return;

      try
      {
        float offsetX = 5;
        float offsetY = 4;
        int width = 27;
        float fontScale = 0.67f;      // font size.
        if (YP == 85) width = 22;  // US legal size.

        if (MZ)
        {
          offsetY = 4;       // Y
          offsetX = 18;      // X
          width = 27;
          fontScale = 1.0f;    // font size.
        }
        VP = K.K;
        JP = K.P;

        // this is a signature check.
        // we need to print the value.
        bool print = UZ;
        if (print)
          if (BR.Equals("#g1_SigLine_Text.Text1"))
            if (OR.Equals("signature"))
              print = WI.WP;

        if (EP != null && TP != null)
          if (print || (!EP.Equals("..") || !TP.Equals(".")))
          {
            string text = "00000000000000000000000000000000";
            string separator = " , ";
            if (OHH.OO && !useComma) separator = K.Z == NEZ.A ? "." : "-";
            text = EP + (SZ ? " . " : separator + TP);
            if (text.Length >= 12) offsetX -= 15;
            // fixed width number spaces left hand side.
            int padding = width - text.Length;
            if (NP < 0.0) padding += 1;
            if (EP.Length <= 4) padding -= 1;
            text = text.PadLeft(padding, ' ');
            bool regular = OHH.OO && BR.Equals("Text3");
            PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont(RBH.B, this.K * fontScale, regular ? XFontStyle.Regular : XFontStyle.Bold, new PdfSharp.Drawing.XPdfFontOptions(PdfSharp.Pdf.PdfFontEncoding.Unicode));
            // starting location of the text for the number.
            PointF start = new PointF((A.K + offsetX) * VP + P, (A.P + this.K + offsetY) * JP + Z);
            PdfSharp.Drawing.XSolidBrush brush = new PdfSharp.Drawing.XSolidBrush(Color.Black);
            CHH printer = (CHH)K;
            printer.A.DrawString(text, font, brush, start);
          }
      }
      catch (Exception)
      {
      }
    }


    public override OHH ZU()
    {
      // make a copy of the control and return it.
      UHH copy = new UHH();
      // Only position, size, YP, OR, BR and BI are copied. The value, flags and display strings
      // start from the constructor defaults.
      copy.A = new KUH(A.K, A.P);
      copy.Q = new Size(Q.Width, Q.Height);
      copy.YP = YP;
      copy.OR = OR;
      copy.BR = BR;
      copy.BI = BI;
      return copy;
    }


    private void OnMouseHover(object sender, EventArgs e)
    {
      // update the tool tip based on what is displayed.
      string tip = "";
      switch (BI)
      {
        case DHH.O:
             tip = TaxEngine.YZZ.M ? "Add" : "Money";
             break;
        case DHH.B:
             tip = TaxEngine.YZZ.M ? "Subtract" : "Labels";
             break;
        case DHH.Z:
             tip = TaxEngine.YZZ.M ? "Missing line" : "Checkbox";
             break;
      }
      if (tip.Length > 0)
      {
        // RBH.WP is reached through the type, so the zero delay applies to every control using
        // that tooltip.
        RBH.WP.InitialDelay = 0;
        RBH.WP.SetToolTip(GP, tip);
      }
    }

    public override bool WS
    {
      get { return BZ != null && BZ.Focused; }
    }


    public override bool WU
    {
      get { return true; }
    }


    protected override XUH IU
    {
      get { return new XUH ((int)A.K, (int)A.P); }
    }

    private void OnMouseDown(object sender, MouseEventArgs e)
    {
      // called when the cursor is pressed down over this type.
      // make a TextBox.
      if (!NTZ.K) if (QI)
        {
          // One edit box at a time; a second mouse down while editing does nothing.
          if (GP.Controls.Count > 0) return;
          BZ = new TextBox();
          BZ.Location = new Point(0, 0);
          BZ.MaxLength = 12;
          BZ.Name = b;
          BZ.Size = new Size((int)(Q.Width * VP), (int)(Q.Height * JP));
          BZ.Font = new System.Drawing.Font(new System.Drawing.FontFamily(RBH.B), K * JP, FontStyle.Regular, GraphicsUnit.Point);
          BZ.TabIndex = GP.TabIndex;
          BZ.Text = Convert.ToString(Math.Round(NP, 2));
          BZ.TextAlign = HorizontalAlignment.Right;
          BZ.BorderStyle = BorderStyle.None;
          BZ.MouseLeave += CommitEdit;
          BZ.KeyPress += OnEditKeyPress;
          BZ.Leave += OnEditLeave;
          // DP is set to the current value so CommitEdit writes back only when the typed value
          // differs.
          DP = NP;
          GP.Controls.Add(BZ);
          BZ.Select();
          BZ.SelectAll();
          BZ.Focus();
        }
    }

    public override void IS()
    {
      // activate edit box.
      OnMouseDown(null, null);
    }

    private void OnMouseLeave(object sender, EventArgs e)
    {
      WP.RemoveAll();  // helps repaint toolbar if no tool tips while leaving form.
    }


    private void CommitEdit(object sender, EventArgs e)
    {
      if (BZ != null)
      {
        double value = 0.0;
        if (BZ.Text.Length != 0)
        {
          try
          {
            // Parentheses are removed before parsing, and minus signs too unless PZ allows
            // negatives. Text that does not parse leaves value at 0.
            if (Double.TryParse(PZ ? BZ.Text.Replace("(", "").Replace(")", "") : BZ.Text.Replace("-", "").Replace("(", "").Replace(")", ""), out value))
              if (KZ)
                value = Math.Round(value);
          }
          catch (Exception)
          {
          }
        }
        if (DP != value)
        {
          try
          {
            if (OZ) value = Math.Round(value);
            // After the value is stored, it is read back through LS(). If that differs from what
            // was typed, the box is updated to the stored value rounded to cents.
            base.OU(value);
            double result = Convert.ToDouble(LS());
            if (result != value) BZ.Text = Convert.ToString(Math.Round(result, 2));
            // do the next assignment in case the round function wasnt called for display.
            OU(result);
          }
          catch (Exception)
          {
          }
        }
      }
    }


    private void OnEditLeave(object sender, EventArgs e)
    {
      // clean up the text box.
      if (BZ != null)
      {
        // CommitEdit must run before the box is removed, because it reads BZ.Text.
        CommitEdit(sender, e);
        try
        {
          BZ.Leave -= OnEditLeave;
          GP.Controls.Remove(BZ);
        }
        catch (Exception)
        {
        }
        if (BZ != null) BZ.Dispose();
        BZ = null;
        GP.Parent.Invalidate();
      }
    }

    private bool IsAllowedKey(string text, char key)
    {
      bool allowed = true;
      // Digits and control keys such as backspace always pass. One '.' is allowed, and one '-'
      // only when PZ is set.
      if (!Char.IsDigit(key) && !Char.IsControl(key))
      {
        allowed = false;
        if (key.Equals('.') && text.IndexOf(".") == -1)
          allowed = true;
        if (PZ)
          if (key.Equals('-'))
            if (text.IndexOf("-") == -1)
              allowed = true;
      }
      return allowed;
    }


    private void OnEditKeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar.Equals('\r'))
      {
        // Moving focus to the parent can close the box through OnEditLeave. CommitEdit checks BZ
        // for null, so it does nothing in that case. Handled keeps the carriage return out of the
        // text.
        BZ.Parent.Focus();
        CommitEdit(null, null);
        e.Handled = true;
        return;
      }
      if (IsAllowedKey(BZ.Text, e.KeyChar))
      {
        e.Handled = false;
        return;
      }
      e.Handled = true;
    }
  }
}
