using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;

// The other items of a form page: texts (GHJ, GGJ, DHJ), buttons (XHJ) and pictures (MHJ, JGJ); and the checks and
// colours the program shares with them (VGJ, PHJ).

/// <summary>Text on a form page: TG, or, when the item names a table and column, the return's text there (row DQ).</summary>
public class GHJ : EGJ {
   /// <summary>Set while the print dialog is open: texts are drawn in black, whatever their colour.</summary>
   public static bool AS;
   internal const string Family = "Arial";

   public string TG = "";
   /// <summary>Font size in points, colour, bold.</summary>
   public float S = 8F;
   public Color W = Color.Black;
   public bool B;

   public override AGJ NH() {
      return ( AGJ ) MemberwiseClone();
   }

   public override PGJ TT { get { return PGJ.T; } }

   /// <summary>Takes the return's text when the item names a column.</summary>
   public void Read( VIR data ) {
      if ( XT.Length != 0 && VT.Length != 0 ) {
         TG = data.JK( XT, VT, DQ );
      }
   }

   /// <summary>The text as drawn.</summary>
   protected virtual string Text() {
      return TG ?? "";
   }

   /// <summary>Writes the text at the top left of its box; a paragraph wraps it in the box.</summary>
   protected virtual void Write( Graphics g, string text, Font font, Brush brush, RectangleF box ) {
      g.DrawString( text, font, brush, box.Location );
   }

   protected virtual void Write( XGraphics g, string text, XFont font, XBrush brush, XRect box ) {
      g.DrawString( text, font, brush, box.TopLeft, XStringFormats.TopLeft );
   }

   private bool Skip( RGJ context, string text ) {
      return text.Length == 0 || ( ZN != VFR.All && ZN != context.R );
   }

   public override void QH( RGJ context ) {
      ZH( context, 0, 0 );
   }

   public override void ZH( RGJ context, int left, int top ) {
      string text = Text();
      if ( Skip( context, text ) ) {
         return;
      }
      using ( Font font = new Font( FontFamily.GenericSansSerif, this.S * context.U, B ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point ) )
      using ( SolidBrush brush = new SolidBrush( AS ? Color.Black : W ) ) {
         Write( ( ( DGJ ) context ).W, text, font, brush, new RectangleF( C.S * context.S + left, C.U * context.U + top, Q.Width * context.S, Q.Height * context.U ) );
      }
   }

   public override void DH( RGJ context, int left, int top ) {
      string text = Text();
      if ( Skip( context, text ) ) {
         return;
      }
      XFont font = new XFont( Family, this.S * context.U, B ? XFontStyleEx.Bold : XFontStyleEx.Regular );
      Color ink = AS ? Color.Black : W;
      XSolidBrush brush = new XSolidBrush( XColor.FromArgb( ink.A, ink.R, ink.G, ink.B ) );
      Write( ( ( DGJ ) context ).C, text, font, brush, new XRect( C.S * context.S + left, C.U * context.U + top, Q.Width * context.S, Q.Height * context.U ) );
   }
}

/// <summary>A paragraph: text wrapped in the item's box.</summary>
public class GGJ : GHJ {
   protected override void Write( Graphics g, string text, Font font, Brush brush, RectangleF box ) {
      g.DrawString( text, font, brush, box );
   }

   protected override void Write( XGraphics g, string text, XFont font, XBrush brush, XRect box ) {
      new XTextFormatter( g ).DrawString( text, font, brush, box, XStringFormats.TopLeft );
   }
}

/// <summary>A social insurance number, written 123 456 789.</summary>
public class DHJ : GHJ {
   /// <summary>Set while printing with the numbers masked: all but the last three digits are hidden.</summary>
   public static bool KA;

   protected override string Text() {
      string digits = new string( base.Text().Where( char.IsDigit ).ToArray() );
      if ( digits.Length != 9 ) {
         return digits;
      }
      if ( KA ) {
         digits = "******" + digits.Substring( 6 );
      }
      return digits.Substring( 0, 3 ) + " " + digits.Substring( 3, 3 ) + " " + digits.Substring( 6 );
   }
}

/// <summary>The check of a social insurance number: nine digits whose Luhn sum (every second digit doubled) ends in 0.</summary>
public static class VGJ {
   public static bool TQ( int sin ) {
      return sin > 0 && TQ( sin.ToString( "D9" ) );
   }

   public static bool TQ( string sin ) {
      if ( sin == null || sin.Length != 9 || !sin.All( char.IsDigit ) ) {
         return false;
      }
      int sum = 0;
      for ( int i = 0; i < 9; i++ ) {
         int d = ( sin[ i ] - '0' ) * ( i % 2 + 1 );
         sum += d > 9 ? d - 9 : d;
      }
      return sum % 10 == 0;
   }
}

/// <summary>A button on a form view: a click sends the command R with the button to the program (JIR.D).
/// N is the caption; XT and VT name the data the command works on. Buttons are not printed.</summary>
public class XHJ : EGJ {
   public string N = "", R = "";
   private Button button;

   public override AGJ NH() {
      XHJ copy = ( XHJ ) MemberwiseClone();
      copy.button = null;
      return copy;
   }

   public override PGJ TT { get { return PGJ.B; } }

   public override Control DG {
      get {
         if ( button == null ) {
            button = new Button { Text = N, FlatStyle = FlatStyle.Flat };
            button.Click += ( s, e ) => A.YAL.FC( this, R );
         }
         return button;
      }
   }

   public override void QH( RGJ context ) {
      DG.Visible = ZN == VFR.All || ZN == context.R;
      DG.Bounds = new Rectangle( ( int ) ( C.S * context.S ), ( int ) ( C.U * context.U ), ( int ) ( Q.Width * context.S ), ( int ) ( Q.Height * context.U ) );
   }

   public override void GT() {
      if ( button != null ) {
         button.Dispose();
      }
      button = null;
   }
}

/// <summary>A picture on a form page: the image stored under the name N (IO), drawn in the item's box.</summary>
public class MHJ : AGJ {
   private static readonly Dictionary<string, Bitmap> images = new Dictionary<string, Bitmap>();

   public string N = "";

   /// <summary>Stores an image under a name (a signature, say), for the pictures that name it.</summary>
   public static void IO( string name, Bitmap image ) {
      lock ( images ) {
         images[ name ] = image;
      }
   }

   /// <summary>A bitmap as a PDF image.</summary>
   internal static XImage Pdf( Bitmap image ) {
      MemoryStream png = new MemoryStream();
      image.Save( png, System.Drawing.Imaging.ImageFormat.Png );
      png.Position = 0;
      return XImage.FromStream( png );
   }

   public override AGJ NH() {
      return ( AGJ ) MemberwiseClone();
   }

   public override PGJ TT { get { return PGJ.I; } }

   /// <summary>The image drawn, or null.</summary>
   protected virtual Bitmap Picture() {
      Bitmap image;
      lock ( images ) {
         return images.TryGetValue( N, out image ) ? image : null;
      }
   }

   public override void QH( RGJ context ) {
      ZH( context, 0, 0 );
   }

   public override void ZH( RGJ context, int left, int top ) {
      Bitmap image = Picture();
      if ( image != null && ( ZN == VFR.All || ZN == context.R ) ) {
         ( ( DGJ ) context ).W.DrawImage( image, C.S * context.S + left, C.U * context.U + top, Q.Width * context.S, Q.Height * context.U );
      }
   }

   public override void DH( RGJ context, int left, int top ) {
      Bitmap image = Picture();
      if ( image != null && ( ZN == VFR.All || ZN == context.R ) ) {
         using ( XImage picture = Pdf( image ) ) {
            ( ( DGJ ) context ).C.DrawImage( picture, C.S * context.S + left, C.U * context.U + top, Q.Width * context.S, Q.Height * context.U );
         }
      }
   }
}

/// <summary>A data matrix symbol of the return: slot N (from 1) of VK.</summary>
public class JGJ : MHJ {
   /// <summary>The symbols printed with the return, one a slot; blank until the print dialog encodes them.</summary>
   public static Bitmap[] VK = Enumerable.Range( 0, 11 ).Select( i => new Bitmap( 1, 1 ) ).ToArray();

   protected override Bitmap Picture() {
      int slot;
      return int.TryParse( N, out slot ) && slot >= 1 && slot <= VK.Length ? VK[ slot - 1 ] : null;
   }
}

/// <summary>Row colours of the lists: B a highlighted row, D a plain row (the others alternate with them).</summary>
public static class PHJ {
   public static readonly Color B = Color.FromArgb( 255, 232, 238 ), D = Color.White;
}
