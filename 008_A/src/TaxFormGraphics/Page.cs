using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using PdfSharp.Drawing;

// A form page: its items (VHJ), read from a page file or built in code, and the control that lays them out
// on a return and draws them on screen, on a printer or on a PDF page (NGJ). Items sit on an 850 x 1100 grid.

/// <summary>The items of one form page. GI: the page is landscape (turned 90 degrees when printed).</summary>
public class VHJ : List<AGJ> {
   /// <summary>Called before a page is drawn on print or PDF (a watermark, say): the target and whether it is the form's first copy.</summary>
   public delegate void CHJ( DGJ target, bool firstCopy );
   public static event CHJ S;
   /// <summary>Set while the filing copy is printed: items of the filing copy only (F) are drawn then.</summary>
   public static bool U;

   public bool GI;
   /// <summary>Items drawn only on the filing copy.</summary>
   public readonly HashSet<AGJ> F = new HashSet<AGJ>();

   internal static void Before( DGJ target, bool first ) {
      S?.Invoke( target, first );
   }

   /// <summary>Reads a page file: one item a line, tab-separated:
   /// kind, x, y, width, height, language (A all, E, F), table, column, text[, command or font size]. Kinds: T text, P paragraph,
   /// N social insurance number, A amount, B button (text is the caption), I image (text names an MHJ image),
   /// M data matrix symbol (text is its JGJ.VK slot, from 1); a leading * keeps the item to the filing copy.
   /// Texts take a font size in points after the text, with b for bold ("12b").
   /// A line "landscape" turns the page; empty lines and lines starting with # are skipped.</summary>
   public static VHJ Load( string path ) {
      VHJ page = new VHJ();
      foreach ( string line in File.ReadAllLines( path ) ) {
         if ( line.Trim().Length == 0 || line.StartsWith( "#" ) ) {
            continue;
         }
         if ( line.Trim() == "landscape" ) {
            page.GI = true;
            continue;
         }
         string[] f = line.Split( '\t' );
         if ( f.Length < 9 ) {
            throw new FormatException( path + ": " + line );
         }
         bool filing = f[ 0 ].StartsWith( "*" );
         AGJ item = Item( f[ 0 ].TrimStart( '*' ), f );
         item.C = new FTJ( Num( f[ 1 ] ), Num( f[ 2 ] ) );
         item.Q = new Size( ( int ) Num( f[ 3 ] ), ( int ) Num( f[ 4 ] ) );
         item.ZN = f[ 5 ] == "E" ? VFR.English : f[ 5 ] == "F" ? VFR.French : VFR.All;
         GHJ text = item as GHJ;
         if ( text != null && f.Length > 9 ) {
            text.B = f[ 9 ].EndsWith( "b" );
            text.S = Num( f[ 9 ].TrimEnd( 'b' ) );
         }
         if ( item is EGJ ) {
            ( ( EGJ ) item ).XT = f[ 6 ];
            ( ( EGJ ) item ).VT = f[ 7 ];
         }
         page.Add( item );
         if ( filing ) {
            page.F.Add( item );
         }
      }
      return page;
   }

   private static float Num( string s ) {
      return float.Parse( s, CultureInfo.InvariantCulture );
   }

   private static AGJ Item( string kind, string[] f ) {
      string text = f[ 8 ];
      switch ( kind ) {
         case "T": return new GHJ { TG = text };
         case "P": return new GGJ { TG = text };
         case "N": return new DHJ();
         case "A": return new TaxFormGraphics.HGJ();
         case "B": return new XHJ { N = text, R = f.Length > 9 ? f[ 9 ] : text };
         case "I": return new MHJ { N = text };
         case "M": return new JGJ { N = text };
      }
      throw new FormatException( kind );
   }
}

/// <summary>A form page on a return: the items of a page file or of a generated page, laid out on the return by IS()
/// and drawn at the page size given (the 850 x 1100 grid scaled to it): on screen as a control, on a printer (BI) or a PDF page (FS).</summary>
public class NGJ : UserControl {
   private readonly VIR data;
   private readonly int row, width, height;
   private readonly float top;
   private readonly bool print;

   /// <summary>taxReturn: the return; copy: the copy (row) of a repeated form the page shows, or -1 for the rows the items name;
   /// width and height: the page size; top: added to every item's y; print: fields take the print layout, else they take input.</summary>
   public NGJ( VIR taxReturn, int copy, int width, int height, float top, string file, bool print ) : this( taxReturn, copy, width, height, top, VHJ.Load( file ), print ) {
   }

   public NGJ( VIR taxReturn, int copy, int width, int height, float top, VHJ page, bool print ) {
      data = taxReturn;
      row = copy;
      this.width = width;
      this.height = height;
      this.top = top;
      this.print = print;
      E = page ?? new VHJ();
      Size = new Size( width, height );
      BackColor = Color.White;
      DoubleBuffered = ResizeRedraw = true;
   }

   /// <summary>The page's items.</summary>
   public VHJ E { get; private set; }

   /// <summary>The page is landscape.</summary>
   public bool GI { get { return E.GI; } }

   /// <summary>Lays the items out on the return: the copy shown, the return's values, and the items' controls.</summary>
   public void IS() {
      foreach ( AGJ item in E ) {
         EGJ bound = item as EGJ;
         if ( bound != null && row >= 0 ) {
            bound.DQ = row;
         }
         if ( item is THJ ) {
            THJ field = ( THJ ) item;
            field.SW = data;
            field.KU = print;
            field.IW = !print;
            field.Place( field.C );
         }
         else if ( item is GHJ ) {
            ( ( GHJ ) item ).Read( data );
         }
         if ( item.DG != null && !Controls.Contains( item.DG ) ) {
            Controls.Add( item.DG );
         }
      }
   }

   private DGJ Target() {
      return new DGJ { R = JIR.O, S = width / 850F, U = height / 1100F };
   }

   private bool Drawn( AGJ item ) {
      return VHJ.U || !E.F.Contains( item );
   }

   /// <summary>Prints the page on graphics (a printer page, scaled by the caller to the 850 x 1100 grid), moved by x and y.</summary>
   public void BI( Graphics graphics, int x = 0, int y = 0 ) {
      DGJ target = Target();
      target.W = graphics;
      VHJ.Before( target, row <= 0 );
      foreach ( AGJ item in E ) {
         if ( Drawn( item ) ) {
            item.ZH( target, x, y + ( int ) top );
         }
      }
   }

   /// <summary>Draws the page on a PDF page, moved by x and y; image, when given, fills the page under the items,
   /// and footer is written at its foot.</summary>
   public void FS( XGraphics graphics, int x = 0, int y = 0, string footer = null, Bitmap image = null ) {
      DGJ target = Target();
      target.C = graphics;
      if ( image != null ) {
         using ( XImage picture = MHJ.Pdf( image ) ) {
            graphics.DrawImage( picture, x, y, width, height );
         }
      }
      VHJ.Before( target, row <= 0 );
      foreach ( AGJ item in E ) {
         if ( Drawn( item ) ) {
            item.DH( target, x, y + ( int ) top );
         }
      }
      if ( footer != null ) {
         graphics.DrawString( footer, new XFont( GHJ.Family, 8 ), XBrushes.Black, new XPoint( x + 40 * target.S, y + height - 10 ) );
      }
   }

   /// <summary>On screen the page fills the control: the zoom is the control's size.</summary>
   protected override void OnPaint( PaintEventArgs e ) {
      base.OnPaint( e );
      DGJ target = new DGJ { W = e.Graphics, R = JIR.O, L = DGJ.T, S = ClientSize.Width / 850F, U = ClientSize.Height / 1100F };
      foreach ( AGJ item in E ) {
         item.QH( target );
      }
   }

   protected override void Dispose( bool disposing ) {
      if ( disposing ) {
         // The items keep their controls (a generated page is drawn again); GT releases them.
         Controls.Clear();
      }
      base.Dispose( disposing );
   }
}
