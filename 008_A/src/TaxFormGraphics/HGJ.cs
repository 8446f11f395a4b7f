/*
 * Shows and edits one numeric amount on a form, keeping the parsed value in ES and the last value
 * shown in FU, and splitting it into a whole-part text (IU) and a two-digit fraction text (SU). JH
 * reads the starting value through SW.MK using the keys XT and VT, and WH rebuilds both texts
 * whenever the value changes. QH paints the texts on screen, ZH draws them onto a GDI+ target and
 * DH onto a PdfSharp page, each at the scale the renderer supplies. A click on an editable field
 * puts a TextBox (HU) inside the host control YS; keys are filtered by IsAcceptedKey and the entry
 * is committed through base.WH on Enter, pointer leave or focus loss. GT unhooks every handler and
 * disposes both controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TaxFormGraphics {
   public class HGJ : THJ {
      /// <summary>
      /// Set only through the IQ setter; when true, ZH and DH keep the JTJ.R(639) separator even
      /// while AGJ.XA would replace it.
      /// </summary>
      private bool keepWordSeparator;

      /// <summary>
      /// Builds the borderless host YS and zeroes ES and FU, so that a later WH with zero returns
      /// early and leaves whatever texts JH put in place.
      /// </summary>
      public HGJ() {
         YS = new RTJ();
         YS.BorderStyle = BorderStyle.None;
         YS.TabIndex = 40;

         // Q is the unscaled field size; JH also uses its height as the length of the CS–VS line.
         Q = new Size( THJ.GS, THJ.TS );
         // BS and PS are the horizontal and vertical scale factors; QH, ZH and DH overwrite them
         // from the renderer, and hit testing, editor sizing and drawing multiply by them.
         BS = PS = 1.0F;
         ES = 0D;
         FU = 0D;
         AU = false;
         KU = false;
      } // public HGJ() 


      /// <summary>
      /// The parameter S hides the member of the same name, so the member is written this.S; that
      /// member serves as the font size in the drawing methods.
      /// </summary>
      protected override void JH( FTJ S ) {
         // Starts from the placeholder pair JTJ.R(508)/JTJ.R(503); DrawAmount, ZH and DH treat
         // exactly this pair as "no amount" when deciding whether to draw.
         IU = JTJ.R ( 508 );
         SU = JTJ.R ( 503 );

         if ( KU ) {
            this.S = THJ.QS;
         }

         // GT later removes these same handlers; removal works with fresh delegate instances
         // because delegates compare equal by target and method.
         YS.MouseHover += new EventHandler( OnMouseHover );
         YS.MouseDown += new MouseEventHandler( OnMouseDown );
         YS.MouseLeave += new EventHandler( OnMouseLeave );

         YS.TabStop = true;

         if ( IW ) {
            YS.Cursor = Cursors.IBeam;
         }


         // CS and VS are the two ends of a vertical line at x = ZS spanning the field height;
         // DrawCursorLine and the highlighted path of DrawAmount draw it.
         CS = new ITJ( ZS,  0 );
         VS = new ITJ( ZS, Q.Height );

         // Double-click is wired only for BGJ.T fields; GT removes it for every field, and
         // removing a handler that was never added does nothing.
         if ( ZQ == BGJ.T ) {
            YS.DoubleClick += new EventHandler( OnDoubleClick );
         }


         // UU and RU are reset before the lookup. UU later forces SU to JTJ.R(503) and makes the
         // editor round entries to whole numbers. RU makes QH draw a red marker to the field's
         // left.
         UU = RU = false;
         try {
            object value = 0D;
            value = SW.MK( XT, VT );
            // UU is set only when the looked-up value's type name differs from JTJ.R(4274) and XT
            // is not JTJ.R(4301).
            if ( !value.GetType().ToString().Equals ( JTJ.R ( 4274 ) ) ) {
               if ( !XT.Equals ( JTJ.R ( 4301 ) ) ) {
                  UU = true;
               }
            }

            // The value is parsed from its string form; any value that doesn't parse becomes 0.
            if ( !Double.TryParse( value.ToString(), out ES ) ) {
               ES = 0D;
            }

            // AU decides whether the editor accepts a minus key.
            AU = SW.HA( XT, VT );
         }
         catch ( Exception ) {
            ES = 0D;
            if ( XT.Length == 0 || VT.Length == 0 ) {
               RU = true;
            }
         }

         // FU is still 0 here, so a zero amount returns inside WH and the placeholder texts stay.
         WH( ES );
      } // protected override void JH( FTJ S )


      /// <summary>
      /// Tears the field down. HU and YS are set to null afterwards, so PG and CommitEditorValue
      /// then find no editor.
      /// </summary>
      public override void GT() {
         if ( YS != null ) {
            YS.MouseHover -= new EventHandler( OnMouseHover );
            YS.MouseDown -= new MouseEventHandler( OnMouseDown );
            YS.MouseLeave -= new EventHandler( OnMouseLeave );
            YS.DoubleClick -= new EventHandler( OnDoubleClick );
            YS.Dispose();
         }

         if ( HU != null ) {
            HU.MouseLeave -= new EventHandler( CommitEditorValue );
            HU.KeyPress -= new KeyPressEventHandler( OnEditorKeyPress );
            HU.Leave -= new EventHandler( OnEditorLeave );
            HU.Dispose();
         }

         HU = null;
         YS= null;
      } // public override void GT()


      /// <summary>
      /// Parses S into ES and rebuilds the texts only when the result differs from FU. For example,
      /// WH("12.5") with FU = 0 sets ES and FU to 12.5 and calls UpdateAmountText; a second
      /// WH("12.5") returns at the comparison. The timer and commit paths call base.WH to bypass
      /// this override.
      /// </summary>
      public override void WH( object S ) {
         try {
            if ( !Double.TryParse( S.ToString(), out ES ) ) {
               ES = 0D;
            }
         }
         catch ( Exception ) {
            // A null S throws at ToString and lands here with ES = 0; when a key is empty, IU
            // becomes JTJ.R(4312), which survives if FU is already 0 and the method returns early.
            ES = 0D;
            if ( XT.Length == 0 || VT.Length == 0 ) {
               IU = JTJ.R ( 4312 );
            }
         }


         if ( FU == ES ) {
            return;
         }

         FU = ES;
         UpdateAmountText();
      } // public override void WH( object S )


      /// <summary>
      /// Splits FU into sign, whole part and hundredths. Example: FU = -1234.567 with JU false
      /// gives negative = true and amount 1234.57; dollars is 1234 and cents 57, so IU is
      /// JTJ.R(500) followed by EGJ.LQ(1234), and SU is "57".
      /// </summary>
      private void UpdateAmountText() {
         bool negative = false;
         // Marks the texts as current; DrawAmount rebuilds them whenever GU differs from JIR.O.
         GU = JIR.O;

         double amount;
         if ( FU < 0 ) {
            negative= true;
            amount = -FU;
         }
         else {
            amount = FU;
         }


         if ( JU ) {
            amount = Math.Round( amount, 0 );
         }
         else {
            // AwayFromZero makes exact halves such as 2.345 go up rather than to the even digit.
            amount = Math.Round( amount, 2, MidpointRounding.AwayFromZero );
         }

         int dollars = ( int ) amount;
         // The inner rounding removes binary error from the subtraction before scaling. For
         // example, 1234.57 - 1234 is slightly below 0.57, which would truncate to 56 without it.
         int cents = ( int ) Math.Round( Math.Round( amount - dollars, 2 ) * 100 );

         IU = EGJ.LQ( dollars );
         if ( negative ) {
            IU = IU.Insert( 0, JTJ.R ( 500 ) );
         }
 
         // In whole-number mode (JU) the fraction text is empty; when UU is set it is fixed to
         // JTJ.R(503) whatever the hundredths are.
         if ( JU ) {
            SU = "";
         }
         else if ( UU ) {
            SU = JTJ.R ( 503 );
         }
         else if ( cents < 10 ) {
            SU = JTJ.R ( 508 ) + Convert.ToString( cents );
         }
         else {
            SU = Convert.ToString( cents );
         }

         // Repaints through the parent, since the text is drawn by the parent's render pass; this
         // is skipped while YS is not parented.
         if ( YS != null && YS.Parent != null ) {
            YS.Parent.Refresh();
         }
      } // private void UpdateAmountText()


      /// <summary>
      /// Copies FU into ES (rounded in JU mode) and stores it through base.WH, bypassing this
      /// class's WH so the texts are not rebuilt.
      /// </summary>
      private void OnTimerElapsed( object sender, System.Timers.ElapsedEventArgs e ) {
         if ( FU == ES ) {
            return;
         }
         
         ES = FU;

         if ( JU ) {
            ES = Math.Round( ES, 0 );
         }
         
         base.WH( ES );
      } // private void OnTimerElapsed( object sender, System.Timers.ElapsedEventArgs e )


      private void OnDoubleClick( object sender, EventArgs e ) {
         LM();
      } // private void OnDoubleClick( object sender, EventArgs e )


      public override void MG( String S, bool U, bool R ) {
      } // public override void MG( String S, bool U, bool R )


      /// <summary>
      /// Write-only switch for keepWordSeparator.
      /// </summary>
      public bool IQ {
         set {
            keepWordSeparator = value;
         }
      }


      /// <summary>
      /// Returns a fixed JTJ.R(511) text, not the amount.
      /// </summary>
      public override string ToString() {
         return JTJ.R ( 511 );
      } // public override string ToString()


      public override string OH {
         get {
            return YS.Name;
         }
         
         set {
            YS.Name = value;
         }
      } // public override string OH


      private void ParseConstantAmount() {

         try {
            string text = string.Copy( VT );
            int index = text.IndexOf( JTJ.R ( 597 ) );
            if ( index != -1 ) {
               text = text.Substring( 4 );
               if ( text.IndexOf( JTJ.R ( 606 ) ) != -1 ) {
                  text = text.Replace( JTJ.R ( 606 ), JTJ.R ( 494 ) );

                  WH( Convert.ToDouble( text ) );
               }
               else {
                  WH( Convert.ToDouble( text ) );
               }
            }
            else if ( text.StartsWith ( JTJ.R ( 609 ) ) ) {
               text = text.Substring( 1 );
               if ( text.IndexOf( JTJ.R ( 606 ) ) != -1 ) {
                  text = text.Replace( JTJ.R ( 606 ), JTJ.R ( 494 ) );

                  WH( Convert.ToDouble( text ) );
               }
               else {
                  WH( Convert.ToDouble( text ) );
               }
            }
            else {
               WH( 1.0 );
            }
         }
         catch ( Exception ) { }
      } // private void ParseConstantAmount()


      public override Control DG {
         get {
            return YS;
         }
      } // public override Control DG


      /// <summary>
      /// Tests only the field origin C against the inclusive box from corner S to corner U; for
      /// example, C = (10,20) inside (0,0)-(10,30) is true because the edges count.
      /// </summary>
      public override bool MH( ITJ S, ITJ U ) {
         if ( C.S < S.S ) {
            return false;
         }
         
         if ( C.S > U.S ) {
            return false;
         }
         
         if ( C.U < S.U ) { 
            return false; 
         }

         if ( C.U > U.U ) { 
            return false; 
         }

         return true;
      } // public override bool MH( ITJ S, ITJ U )


      /// <summary>
      /// Hit-tests a screen point against the scaled field. For example, C = (100,50), Q = 80x20
      /// and BS = PS = 1.5 accept x from 150 to 270 and y from 75 to 105, edges included.
      /// </summary>
      public bool MH( double x, double y ) {
         if ( x < C.S * BS ) { 
            return false; 
         }

         if ( x > ( C.S + Q.Width ) * BS ) { 
            return false; 
         }

         if ( y < C.U * PS ) { 
            return false; 
         }

         if ( y > ( C.U + Q.Height ) * PS ) { 
            return false; 
         }

         return true;
      } // public bool MH( double x, double y  )


      public override void EH() {
      } // public override void EH()


      public override void FG() {
      } // public override void FG()


      public override void IG() {
      } // public override void IG()


      public override void SG() {
      } // public override void SG()


      /// <summary>
      /// RG, AG, KG and JG shift C right, left, down and up by S and move YS with it.
      /// </summary>
      public override void RG( float S ) {
         C = new FTJ( C.S + S, C.U );
         // Adding .5 before the int cast rounds non-negative coordinates to the nearest pixel.
         YS.Location = new Point( ( int ) ( C.S + .5F ), ( int ) ( C.U + .5F ) );
      } // public override void RG( float S )


      public override void AG( float S ) {
         C = new FTJ( C.S - S, C.U );
         YS.Location = new Point( ( int ) ( C.S + .5F ), ( int ) ( C.U + .5F ) );
      } // public override void AG( float S )


      public override void KG( float S ) {
         C = new FTJ( C.S, C.U + S );
         YS.Location = new Point( ( int ) ( C.S + .5F ), ( int ) ( C.U + .5F ) );
      } // public override void KG( float S )


      public override void JG( float S ) {
         C = new FTJ( C.S, C.U - S );
         YS.Location = new Point( ( int ) ( C.S + .5F ), ( int ) ( C.U + .5F ) );
      } // public override void JG( float S )


      /// <summary>
      /// Returns the field's corners: the top-left is C truncated and moved down by 1, and the
      /// bottom-right adds Q. For example, C = (10.7,20.2) with Q = 80x20 gives (10,21) and
      /// (90,41).
      /// </summary>
      public override void TH( ref ITJ S, ref ITJ U ) {
         S = new ITJ( ( int ) C.S, ( int ) C.U + 1 );
         U = new ITJ( S.S + Q.Width, S.U + Q.Height );
      } // public override void TH( ref ITJ S, ref ITJ U )


      /// <summary>
      /// Paints the amount on screen: an optional background, colour chosen by state, text
      /// right-aligned by left padding, and a font scaled for DPI. The field width in characters is
      /// 27, 22 for ZS 85 and 19 for ZS 65; KU overrides the width and offsets.
      /// </summary>
      private void DrawAmount( Graphics g, bool highlighted ) {
         if ( GU != JIR.O ) {
            UpdateAmountText();
         }

         int leftPad = 5;
         int dropPad = 0;
         int up = 0;
         int fieldLength = 27;
         if ( ZS == 85 ) {
            fieldLength = 22;
         }

         if ( ZS == 65 ) {
            fieldLength = 19;
         }

         if ( KU ) {
            leftPad = 20;
            fieldLength = 23;
            dropPad = 12;
            up = -3;
         }

         PointF p1;
         SolidBrush foreBrush;
         string s;
         PointF p;
         int padLength;
         float ratio;
         Font font;
         // Editable fields get a DGJ.K background, filled as a closed four-corner polygon over the
         // scaled field.
         if ( IW ) {
            p1 = new PointF( ( int ) ( C.S * BS ), ( int ) ( C.U * PS + 1 + up ) );
            PointF p2 = new PointF( ( int ) ( ( C.S + Q.Width ) * BS ), ( int ) ( ( C.U + Q.Height ) * PS + up ) );
            PointF p3 = new PointF( p2.X, p1.Y );
            PointF p4 = new PointF( p1.X, p2.Y );

            PointF[] ps = new PointF[] { p1, p3, p2, p4, p1 };

            SolidBrush backBrush = new SolidBrush( DGJ.K );
            g.FillPolygon( backBrush, ps );
            backBrush.Dispose();
         }

         if ( IW ) {
            foreBrush = new SolidBrush( Color.Blue );
         }
         else if ( ZQ == BGJ.T ) {
            foreBrush = new SolidBrush( Color.FromArgb( 55, 100, 255 ) );
         }
         else {
            foreBrush = new SolidBrush( Color.Black );
         }

         // Highlighted text is red, with a black line at the CS–VS position shifted 2 pixels left.
         if ( highlighted ) {
            foreBrush = new SolidBrush( Color.Red );
            PointF p3 = new PointF( ( C.S + CS.S ) * BS - 2, ( C.U + CS.U ) * PS );
            PointF p4 = new PointF( ( C.S + VS.S ) * BS - 2, ( C.U + VS.U ) * PS );

            Pen pen = new Pen( Color.Black );
            g.DrawLine( pen, p3, p4 );
         }

         s = "";
         // The placeholder pair is not drawn at all on an editable field; otherwise it is drawn in
         // a lighter colour.
         if ( !highlighted ) {
            if ( IU.Equals ( JTJ.R ( 508 ) ) ) {
               if ( SU.Equals ( JTJ.R ( 503 ) ) ) {
                  if ( IW ) {
                     return;
                  }

                  if ( ZQ == BGJ.T ) {
                     foreBrush = new SolidBrush( Color.FromArgb( 130, 200, 255 ) );
                  }
                  else {
                     foreBrush = new SolidBrush( Color.Gray );
                  }
               }
            }
         }


         s = IU + JTJ.R ( 639 ) + SU;
         if ( s.Length >= 15 ) {
            leftPad -= 15;
         }
         
         p = new PointF( C.S + leftPad, C.U );

         p1 = new PointF( ( int ) ( ( p.X + dropPad ) * BS ), ( int ) ( p.Y * PS + 1 ) );
         // PadLeft pads to a total width, so it adds padLength minus the text length in spaces.
         // For example, a 10-character text in a 27 field, with ES positive and IU over 4
         // characters, gives padLength 17 and 7 leading spaces. No padding is added when padLength
         // is not positive.
         padLength = fieldLength - s.Length;
         if ( ES < 0 ) {
            padLength++;
         }

         if ( s.Length >= 12 ) {
            padLength++;
         }

         if ( IU.Length <= 4 ) {
            padLength--;
         }

         if ( padLength > 0 ) {
            s = s.PadLeft( padLength, ' ' );
         }

         // The font size is scaled by 96/DpiX; for example, S*PS = 10 at 120 DPI gives 8 points.
         ratio = 96F / g.DpiX;
         FontFamily fontFamily = new FontFamily( JTJ.R ( 1 ) );
         font = new Font( fontFamily, S * PS * ratio, FontStyle.Bold, GraphicsUnit.Point );

         g.DrawString( s, font, foreBrush, p1 );

         fontFamily.Dispose();
         font.Dispose();
         foreBrush.Dispose();
      } // private void DrawAmount( Graphics g, bool highlighted )


      public override PGJ TT {
         get {
            return PGJ.U;
         }
      } // public override PGJ TT {
   

      /// <summary>
      /// Draws the CS–VS line in YS's own coordinates, scaled but not offset by C.
      /// </summary>
      private void DrawCursorLine( Graphics g ) {
         Pen pen = new Pen( Color.Black, 1 );
         PointF p1 = new PointF( CS.S * BS, CS.U * PS );
         PointF p2 = new PointF( VS.S * BS, VS.U * PS );
         g.DrawLine( pen, p1, p2 );

         pen.Dispose();
      } // private void DrawCursorLine( Graphics g )


      /// <summary>
      /// Screen render pass. It is skipped unless ZN is VFR.All or matches the renderer's R. It is
      /// also skipped while the editor TextBox sits in YS, so text is not painted under it.
      /// </summary>
      public override void QH( RGJ S ) {
         if ( ZN != VFR.All && ZN != S.R ) {
            return;
         }

         if ( YS.Controls.Count != 0 ) {
            return;
         }

         DGJ renderer = ( DGJ ) S;

         bool highlighted = false;
         PointF p = new PointF( C.S * S.S, C.U * S.U );


         // Places and sizes YS at the renderer's scale and keeps that scale in BS and PS for hit
         // tests and the editor.
         YS.Location = new Point ( ( int ) ( C.S * S.S ), ( int ) ( C.U * S.U ) );
         YS.Size = new Size( ( int ) ( Q.Width * S.S ), ( int ) ( Q.Height * S.U ) );

         BS = S.S;
         PS = S.U;

         // In VIR.S mode with renderer L equal to DGJ.T or DGJ.M, the field is highlighted and the
         // cursor line is drawn on YS both before and after the amount.
         if ( VIR.S && ( renderer.L == DGJ.T || renderer.L == DGJ.M ) ) {
            highlighted = true;
            Graphics g = Graphics.FromHwnd( YS.Handle );
            DrawCursorLine( g );
         }
         else {
            YS.U = true;
         }

         // Marks a field whose lookup failed with a red 40-unit line ending at its left edge.
         if ( RU && VIR.S ) {
            PointF p1 = new PointF( p.X - 40, p.Y );
            Pen pen = new Pen( Color.Red, 2 );
            renderer.W.DrawLine( pen, p1, p );
            pen.Dispose();
         }

         DrawAmount( renderer.W, highlighted );
         if ( highlighted ) {
            Graphics g = Graphics.FromHwnd( YS.Handle );
            DrawCursorLine( g );
         }
      } // public override void QH( RGJ S )


      /// <summary>
      /// Draws the amount in black onto renderer W at offset (left, top). Any exception is
      /// swallowed, so a failing field is simply left out.
      /// </summary>
      public override void ZH( RGJ S, int left, int top ) {
         if ( ZN != VFR.All && ZN != S.R ) {
            return;
         }

         try {
            int topPad = 1;
            int leftPad = 1;
            int fieldLength = 27;

            if ( ZS == 85 ) {
               fieldLength = 22;
            }

            if ( KU ) {
               topPad = 15;
               fieldLength = 27;
            }

            BS = S.S;
            PS = S.U;

            // TU suppresses the placeholder check, except that for the VT JTJ.R(4329) and XT
            // JTJ.R(4342) pair, SW.LS decides instead.
            bool noDisplay = TU;
            if ( noDisplay ) {
               if ( VT.Equals ( JTJ.R ( 4329 ) ) ) {
                  if ( XT.Equals ( JTJ.R ( 4342 ) ) ) {
                     noDisplay = SW.LS;
                  }
               }
            }

            if ( IU == null || SU == null ) {
               return;
            }

            // Drawing happens when forced, or when the texts differ from the placeholder pair.
            if ( noDisplay == true || !IU.Equals( JTJ.R ( 508 ) ) || !SU.Equals( JTJ.R ( 503 ) ) ) {
               string s = JTJ.R ( 612 );
               string and = JTJ.R ( 639 );

               // Unless IQ kept it, AGJ.XA swaps the separator for JTJ.R(494) when the renderer's
               // R is 0 and for JTJ.R(4351) otherwise.
               if ( AGJ.XA && !keepWordSeparator ) {
                  and = S.R == 0 ? JTJ.R ( 494 ) : JTJ.R ( 4351 );
               }

               // MU replaces the separator and fraction with JTJ.R(4354).
               s =  IU + ( MU ? JTJ.R ( 4354 ) : and + SU );

               if ( s.Length >= 12 ) {
                  leftPad += 7;
               }

               int padLength = fieldLength - s.Length;
               if ( ES < 0 ) {
                  padLength++;
               }

               if ( IU.Length <= 4 ) {
                  padLength--;
               }

               // There is no guard for a negative width here: PadLeft then throws, and the catch
               // leaves the field undrawn. For example, a 30-character text in a 27 field with IU
               // over 4 characters gives width -3.
               s = s.PadLeft( padLength, ' ' );

               bool notBold = AGJ.XA && VT.Equals ( JTJ.R ( 4361 ) );
               // The font is regular only for AGJ.XA with VT equal to JTJ.R(4361). The size is
               // this.S*PS with no DPI ratio, and topPad is added unscaled.
               Font font = new Font( new FontFamily( JTJ.R ( 1 ) ), this.S * PS, notBold ? FontStyle.Regular : FontStyle.Bold, GraphicsUnit.Point );
               PointF p = new PointF(  ( C.S + leftPad ) * BS + left, C.U * PS + topPad + top );
               DGJ r = ( DGJ ) S;

               SolidBrush foreBrush = new SolidBrush( Color.Black );
               r.W.DrawString( s, font, foreBrush, p );

               font.Dispose();
               foreBrush.Dispose();
            }
         }
         catch ( Exception ) {
         }
      } // public override void ZH( RGJ S, int left, int top )


      /// <summary>
      /// Writes the same text as ZH into the PdfSharp graphics C of the renderer. Long texts move
      /// 15 units left here instead of 7 right.
      /// </summary>
      public override void DH( RGJ S, int left, int top ) {
         if ( ZN != VFR.All && ZN != S.R ) {
            return;
         }

         try {
            int leftPad = 5;
            int heightPad = 4;
            int fieldLength = 27;

            // The PDF font size is this.S times this factor; for example, this.S = 10 gives 6.7,
            // or 10 when KU sets the factor to 1.
            float factor = 0.67F;

            if ( ZS == 85 ) {
               fieldLength = 22;
            }

            if ( KU ) {
               heightPad = 4;
               leftPad = 18;
               fieldLength = 27;
               factor = 2F / 2F;
            }

            BS = S.S;
            PS = S.U;

            bool noDisplay = TU;
            if ( noDisplay ) {
               if ( VT.Equals ( JTJ.R ( 4329 ) ) ) {
                  if ( XT.Equals ( JTJ.R ( 4342 ) ) ) {
                     noDisplay = SW.LS;
                  }
               }
            }

            if ( IU == null || SU == null ) {
               return;
            }

            if ( noDisplay == true || !IU.Equals( JTJ.R ( 508 ) ) || !SU.Equals( JTJ.R ( 503 ) ) ) {
               string s = JTJ.R ( 612 );
               string and = JTJ.R ( 639 );

               if ( AGJ.XA && !keepWordSeparator ) {
                  and = S.R == 0 ? JTJ.R ( 494 ) : JTJ.R ( 4351 );
               }

               s = IU + ( MU ? JTJ.R ( 4354 ) : and + SU );

               if ( s.Length >= 12 ) {
                  leftPad -= 15;
               }

               int padLength = fieldLength - s.Length;
               if ( ES < 0 ) {
                  padLength++;
               }

               if ( IU.Length <= 4 ) {
                  padLength--;
               }

               s = s.PadLeft( padLength, ' ' );

               bool notBold = AGJ.XA && VT.Equals ( JTJ.R ( 4361 ) );
               PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont( JTJ.R ( 1 ), this.S * factor,
                  notBold ? PdfSharp.Drawing.XFontStyleEx.Regular : PdfSharp.Drawing.XFontStyleEx.Bold,
                  new PdfSharp.Drawing.XPdfFontOptions( PdfSharp.Pdf.PdfFontEncoding.Unicode ) );

               // The vertical position adds the font size this.S before scaling, unlike ZH.
               PointF p = new PointF( ( C.S + leftPad ) * BS + left, ( C.U + this.S + heightPad ) * PS + top );
               
               PdfSharp.Drawing.XSolidBrush foreBrush = new PdfSharp.Drawing.XSolidBrush( PdfSharp.Drawing.XColors.Black );
               ( ( DGJ ) S ).C.DrawString( s, font, foreBrush, new PdfSharp.Drawing.XPoint( p.X, p.Y ) );
            }
         }
         catch ( Exception ) {
         }
      } // public override void DH( RGJ S, int left, int top )


      /// <summary>
      /// Copies only the position, size, ZS, the keys XT and VT, and ZQ; value, flags and scale
      /// start from the constructor defaults.
      /// </summary>
      public override AGJ NH() {
         return new HGJ() { C = new FTJ( C.S, C.U ), 
                            Q = new Size( Q.Width, Q.Height ), 
                            ZS = this.ZS, 
                            XT = this.XT, 
                            VT = this.VT, 
                            ZQ = this.ZQ 
         };
      } // public override AGJ NH()


      /// <summary>
      /// Chooses the tooltip text from ZQ, with XAU.A deciding between two texts; other ZQ values
      /// leave it empty and no tooltip is set.
      /// </summary>
      private void OnMouseHover( object sender, EventArgs e ) {
         string tip = "";

         bool inTest = !XAU.A;
         switch ( ZQ ) {
            case BGJ.K:
               tip = inTest ? JTJ.R ( 689 ) : JTJ.R ( 644 );
               break;
            case BGJ.T:
               tip = inTest ? JTJ.R ( 980 ) : JTJ.R ( 738 );
               break;
            case BGJ.R:
               tip = inTest ? JTJ.R ( 1217 ) : JTJ.R ( 1150 );
               break;
         }

         if ( tip.Length != 0 ) {
            // THJ.LS is reached through the type, so it is one tooltip shared by every field;
            // OnMouseLeave clears all its tips.
            THJ.LS.InitialDelay = 0;
            THJ.LS.SetToolTip( YS, tip );
         }
      } // private void OnMouseHover( object sender, EventArgs e ) 


      /// <summary>
      /// True only while the editor exists and has focus.
      /// </summary>
      public override bool PG {
         get {
            if ( HU != null ) {
               return HU.Focused;
            }

            return false;
         }
      } // public override bool PG {


      public override bool BH {
         get {
            return true;
         }
      } // public override bool BH


      protected override ITJ PH {
         get {
            return new ITJ( ( int ) C.S, ( int ) C.U );
         }
      } // protected override ITJ PH 


      /// <summary>
      /// Opens the in-place editor on an editable field outside VIR.S mode. A second editor is
      /// refused while one already sits in YS.
      /// </summary>
      private void OnMouseDown( object sender, MouseEventArgs e ) {
         if ( !VIR.S ) {
            if ( IW ) {
               if ( YS.Controls.Count > 0 ) {
                  return;
               }

               HU = new TextBox();
               HU.Location = new Point( 0, 0 );
               // The editor takes at most 12 characters, and it is sized and given a font at the
               // current BS/PS scale.
               HU.MaxLength = 12;
               HU.Name = b;
               HU.Size = new Size( ( int ) ( Q.Width * BS ), ( int ) ( Q.Height * PS ) );
               HU.Font = new Font( new FontFamily( JTJ.R ( 1 ) ), this.S * PS, FontStyle.Regular, GraphicsUnit.Point );
               HU.TabIndex = YS.TabIndex;
               HU.Text = Convert.ToString( Math.Round( ES, 2 ) );
               HU.TextAlign = HorizontalAlignment.Right;
               HU.BorderStyle = BorderStyle.None;

               HU.MouseLeave += new EventHandler( CommitEditorValue );
               HU.KeyPress += new KeyPressEventHandler( OnEditorKeyPress );
               HU.Leave += new EventHandler( OnEditorLeave );

               // FU is reset to ES so that CommitEditorValue can tell whether the entry changed.
               FU = ES;

               // While the editor is a child of YS, QH stops painting the amount.
               YS.Controls.Add( HU );
               
               HU.Select();
               HU.SelectAll();

               bool focused = HU.Focus();
            }
         }
      } // private void OnMouseDown( object sender, MouseEventArgs e )


      /// <summary>
      /// Opens the editor in code; OnMouseDown never reads its sender or arguments, so nulls are
      /// fine.
      /// </summary>
      public override void EG() {
         OnMouseDown( null, null );
      } // public override void EG()


      private void OnMouseLeave( object sender, EventArgs e ) {
         THJ.LS.RemoveAll();
      } // private void OnMouseLeave( object sender, EventArgs e )


      /// <summary>
      /// Parses the editor text after removing JTJ.R(4351), JTJ.R(4376) and JTJ.R(3437); empty or
      /// unparsable text counts as 0. An unchanged value writes nothing. Otherwise the value is
      /// stored through base.WH and read back with IT(); if the stored value differs, the editor
      /// shows it, and WH updates FU so repeated commits stop at the comparison.
      /// </summary>
      private void CommitEditorValue( object sender, EventArgs e ) {
         if ( HU == null ) {
            return;
         }

         double value = 0D;
         if ( HU.Text.Length != 0 ) {
            try {
               if ( Double.TryParse( HU.Text.Replace( JTJ.R ( 4351 ), "" ).Replace( JTJ.R ( 4376 ), "" ).Replace( JTJ.R ( 3437 ), "" ), out value ) ) {
                  if ( UU ) {
                     value = Math.Round( value, 0 );
                  }
               }
            }
            catch ( Exception ) {
            }
         }

         if ( FU == value ) {
            return;
         }

         try {
            if ( JU ) {
               // In whole-number mode an entry of 12.6 is stored as 13.
               value = Math.Round( value, 0 );
            }

            base.WH( value );
            double dFU = Convert.ToDouble( IT() );
            if ( dFU != value ) {
               HU.Text = Convert.ToString( Math.Round( dFU, 2 ) );
            }

            WH( dFU );
         }
         catch ( Exception ) {
         }
      } // private void CommitEditorValue( object sender, EventArgs e )


      /// <summary>
      /// Commits, detaches and disposes the editor, then invalidates the parent so the normal text
      /// is painted again.
      /// </summary>
      private void OnEditorLeave( object sender, EventArgs e ) {
         if ( HU == null ) {
            return;
         }
         
         CommitEditorValue( sender, e );
         try {
            HU.Leave -= new EventHandler( OnEditorLeave );
            YS.Controls.Remove( HU );
         }
         catch ( Exception ) {
         }
         if ( HU != null ) {
            HU.Dispose();
         }
         HU = null;

         YS.Parent.Invalidate();
      } // private void OnEditorLeave( object sender, EventArgs e )


      /// <summary>
      /// Accepts digits and control keys such as backspace. A '.' is accepted only while the text
      /// lacks JTJ.R(494), and a '-' only when AU is set and the text lacks JTJ.R(500); every other
      /// key is rejected.
      /// </summary>
      private bool IsAcceptedKey( String text, char key ) {
         if ( !Char.IsDigit( key ) ) {
            if ( !Char.IsControl( key ) ) {
               if ( !key.Equals( '.' ) || text.IndexOf( JTJ.R ( 494 ) ) != -1 ) {
                  if ( !AU || !key.Equals( '-' ) ) {
                     return false;
                  }

                  if ( text.IndexOf( JTJ.R ( 500 ) ) != -1 ) {
                     return false;
                  }
               }
            }
         }

         return true;
      } // private bool IsAcceptedKey( String text, char key )


      private void OnEditorKeyPress( object sender, KeyPressEventArgs e ) {
         // Enter moves focus to the parent and commits. If that focus change has already removed
         // the editor through OnEditorLeave, the commit returns at its null check; setting Handled
         // keeps the key out of the box.
         if ( e.KeyChar.Equals( '\r' ) ) {
            bool focused = HU.Parent.Focus();
            CommitEditorValue( null, null );
            e.Handled = true;
            return;
         }

         // Setting Handled to true discards the keystroke, so rejected characters never reach the
         // text.
         if ( IsAcceptedKey ( HU.Text, e.KeyChar ) ) {
            e.Handled = false;
         }
         else {
            e.Handled = true;
         }
      } // private void OnEditorKeyPress( object sender, KeyPressEventArgs e )
   } // public class HGJ : THJ
} // namespace TaxFormGraphics 
