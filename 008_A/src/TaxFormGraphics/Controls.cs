using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

// The program's own controls: the gradient button (AHJ), the captioned gradient panel (WGJ) and the date dialog (ZHJ).

/// <summary>A button drawn as a rounded box (corner radius HS) filled with RS, shaded from CS at the top (over the
/// upper half, or all of it when LS is Flat), edged with AS, or ZS under the mouse; YS fills it while pressed.
/// The text is VS when set, else KS unless transparent, else ForeColor. GS is the tooltip; TS ends text that does
/// not fit with an ellipsis; ZI draws the box only under the mouse (a toolbar button).</summary>
public class AHJ : Button {
   public enum UHJ { Default, Flat }

   private static readonly ToolTip tips = new ToolTip();
   private Color rs = SystemColors.Control, ks = Color.Transparent, cs = Color.FromArgb( 128, Color.White ), @as = SystemColors.ControlDark,
      zs = SystemColors.Highlight, vs = Color.Empty, ys = Color.Empty;
   private int hs = 3;
   private bool ts, zi, over, down;
   private UHJ ls;
   private string gs;

   public AHJ() {
      SetStyle( ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true );
      BackColor = Color.Transparent;
   }

   private void Set<T>( ref T field, T value ) {
      field = value;
      Invalidate();
   }

   public Color RS { get { return rs; } set { Set( ref rs, value ); } }
   public Color KS { get { return ks; } set { Set( ref ks, value ); } }
   public Color CS { get { return cs; } set { Set( ref cs, value ); } }
   public Color AS { get { return @as; } set { Set( ref @as, value ); } }
   public Color ZS { get { return zs; } set { Set( ref zs, value ); } }
   public Color VS { get { return vs; } set { Set( ref vs, value ); } }
   public Color YS { get { return ys; } set { Set( ref ys, value ); } }
   public int HS { get { return hs; } set { Set( ref hs, value ); } }
   public bool TS { get { return ts; } set { Set( ref ts, value ); } }
   public bool ZI { get { return zi; } set { Set( ref zi, value ); } }
   public UHJ LS { get { return ls; } set { Set( ref ls, value ); } }
   public string GS { get { return gs; } set { gs = value; tips.SetToolTip( this, value ); } }

   protected override void OnMouseEnter( EventArgs e ) {
      over = true;
      Invalidate();
      base.OnMouseEnter( e );
   }

   protected override void OnMouseLeave( EventArgs e ) {
      over = down = false;
      Invalidate();
      base.OnMouseLeave( e );
   }

   protected override void OnMouseDown( MouseEventArgs e ) {
      down = true;
      Invalidate();
      base.OnMouseDown( e );
   }

   protected override void OnMouseUp( MouseEventArgs e ) {
      down = false;
      Invalidate();
      base.OnMouseUp( e );
   }

   /// <summary>A box with round corners of radius r (square when r is under 1).</summary>
   internal static GraphicsPath Box( Rectangle b, int r ) {
      GraphicsPath path = new GraphicsPath();
      int d = Math.Min( 2 * r, Math.Min( b.Width, b.Height ) );
      if ( d < 2 ) {
         path.AddRectangle( b );
         return path;
      }
      path.AddArc( b.X, b.Y, d, d, 180, 90 );
      path.AddArc( b.Right - d, b.Y, d, d, 270, 90 );
      path.AddArc( b.Right - d, b.Bottom - d, d, d, 0, 90 );
      path.AddArc( b.X, b.Bottom - d, d, d, 90, 90 );
      path.CloseFigure();
      return path;
   }

   internal static Rectangle Place( Rectangle box, Size size, ContentAlignment align ) {
      int x = box.X, y = box.Y;
      if ( ( align & ( ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter ) ) != 0 ) {
         x += ( box.Width - size.Width ) / 2;
      }
      else if ( ( align & ( ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight ) ) != 0 ) {
         x = box.Right - size.Width;
      }
      if ( ( align & ( ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight ) ) != 0 ) {
         y += ( box.Height - size.Height ) / 2;
      }
      else if ( ( align & ( ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight ) ) != 0 ) {
         y = box.Bottom - size.Height;
      }
      return new Rectangle( new Point( x, y ), size );
   }

   protected override void OnPaint( PaintEventArgs e ) {
      Graphics g = e.Graphics;
      g.SmoothingMode = SmoothingMode.AntiAlias;
      Rectangle b = new Rectangle( 0, 0, Width - 1, Height - 1 );
      if ( b.Width < 2 || b.Height < 2 ) {
         return;
      }
      bool lit = over || Focused && !zi;
      using ( GraphicsPath path = Box( b, hs ) ) {
         if ( !zi || over ) {
            Color fill = down && !ys.IsEmpty ? ys : rs;
            using ( SolidBrush brush = new SolidBrush( Enabled ? fill : ControlPaint.Light( fill ) ) ) {
               g.FillPath( brush, path );
            }
            Rectangle shade = ls == UHJ.Flat ? b : new Rectangle( b.X, b.Y, b.Width, b.Height / 2 + 1 );
            using ( LinearGradientBrush brush = new LinearGradientBrush( shade, cs, Color.FromArgb( 0, cs ), LinearGradientMode.Vertical ) ) {
               g.SetClip( path );
               g.FillRectangle( brush, shade );
               g.ResetClip();
            }
            using ( Pen pen = new Pen( lit ? zs : @as ) ) {
               g.DrawPath( pen, path );
            }
         }
      }
      Rectangle inner = Rectangle.Inflate( b, -3, -2 );
      if ( Image != null ) {
         g.DrawImage( Image, Place( inner, Image.Size, ImageAlign ) );
      }
      using ( StringFormat format = new StringFormat() ) {
         int align = ( int ) TextAlign;
         format.Alignment = ( align & 0x444 ) != 0 ? StringAlignment.Far : ( align & 0x222 ) != 0 ? StringAlignment.Center : StringAlignment.Near;
         format.LineAlignment = align >= 0x100 ? StringAlignment.Far : align >= 0x10 ? StringAlignment.Center : StringAlignment.Near;
         if ( ts ) {
            format.Trimming = StringTrimming.EllipsisCharacter;
            format.FormatFlags = StringFormatFlags.NoWrap;
         }
         using ( SolidBrush brush = new SolidBrush( !Enabled ? SystemColors.GrayText : !vs.IsEmpty ? vs : ks.A != 0 ? ks : ForeColor ) ) {
            g.DrawString( Text, Font, brush, inner, format );
         }
      }
   }
}

/// <summary>Edge of a WGJ panel.</summary>
public enum QGJ { None, Raised, Sunken }

/// <summary>A panel with a caption bar (shown when TI): MI in XI, aligned HI, bold when OI, with the picture YI,
/// NI high, shaded from QI to WI along GI. The body is BackColor, or shaded from II to FI along UI when CI.
/// KI draws a border in JI, with corners of radius AI; RI the 3-D edge.</summary>
public class WGJ : Panel {
   private bool ki, oi, ci, ti = true;
   private Color ji = Color.Black, qi = SystemColors.ActiveCaption, wi = SystemColors.GradientActiveCaption, xi = SystemColors.ActiveCaptionText,
      ii = Color.White, fi = Color.White;
   private int ai, ni = 24;
   private string mi = "";
   private StringAlignment hi;
   private LinearGradientMode gi, ui;
   private Image yi;
   private QGJ ri;

   public WGJ() {
      SetStyle( ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true );
   }

   private void Set<T>( ref T field, T value ) {
      field = value;
      PerformLayout();
      Invalidate();
   }

   public bool KI { get { return ki; } set { Set( ref ki, value ); } }
   public bool OI { get { return oi; } set { Set( ref oi, value ); } }
   public bool CI { get { return ci; } set { Set( ref ci, value ); } }
   public bool TI { get { return ti; } set { Set( ref ti, value ); } }
   public Color JI { get { return ji; } set { Set( ref ji, value ); } }
   public Color QI { get { return qi; } set { Set( ref qi, value ); } }
   public Color WI { get { return wi; } set { Set( ref wi, value ); } }
   public Color XI { get { return xi; } set { Set( ref xi, value ); } }
   public Color II { get { return ii; } set { Set( ref ii, value ); } }
   public Color FI { get { return fi; } set { Set( ref fi, value ); } }
   public int AI { get { return ai; } set { Set( ref ai, value ); } }
   public int NI { get { return ni; } set { Set( ref ni, value ); } }
   public string MI { get { return mi; } set { Set( ref mi, value ?? "" ); } }
   public StringAlignment HI { get { return hi; } set { Set( ref hi, value ); } }
   public LinearGradientMode GI { get { return gi; } set { Set( ref gi, value ); } }
   public LinearGradientMode UI { get { return ui; } set { Set( ref ui, value ); } }
   public Image YI { get { return yi; } set { Set( ref yi, value ); } }
   public QGJ RI { get { return ri; } set { Set( ref ri, value ); } }

   /// <summary>Docked controls stay under the caption.</summary>
   public override Rectangle DisplayRectangle {
      get {
         Rectangle r = base.DisplayRectangle;
         if ( ti ) {
            r.Y += ni;
            r.Height -= ni;
         }
         return r;
      }
   }

   protected override void OnPaintBackground( PaintEventArgs e ) {
      Graphics g = e.Graphics;
      Rectangle all = ClientRectangle;
      if ( all.Width < 1 || all.Height < 1 ) {
         return;
      }
      Rectangle body = ti ? new Rectangle( 0, ni, all.Width, Math.Max( 1, all.Height - ni ) ) : all;
      Brush back = ci ? ( Brush ) new LinearGradientBrush( body, ii, fi, ui ) : new SolidBrush( BackColor );
      using ( back ) {
         g.FillRectangle( back, all );
      }
      if ( ti && ni > 0 ) {
         Rectangle bar = new Rectangle( 0, 0, all.Width, ni );
         using ( LinearGradientBrush brush = new LinearGradientBrush( bar, qi, wi, gi ) ) {
            g.FillRectangle( brush, bar );
         }
         int left = 4;
         if ( yi != null ) {
            g.DrawImage( yi, 4, ( ni - yi.Height ) / 2, yi.Width, yi.Height );
            left += yi.Width + 4;
         }
         using ( Font font = new Font( Font, oi ? FontStyle.Bold : FontStyle.Regular ) )
         using ( SolidBrush brush = new SolidBrush( xi ) )
         using ( StringFormat format = new StringFormat { Alignment = hi, LineAlignment = StringAlignment.Center } ) {
            g.DrawString( mi, font, brush, new RectangleF( left, 0, all.Width - left - 4, ni ), format );
         }
      }
      if ( ki ) {
         g.SmoothingMode = SmoothingMode.AntiAlias;
         using ( GraphicsPath path = AHJ.Box( new Rectangle( 0, 0, all.Width - 1, all.Height - 1 ), ai ) )
         using ( Pen pen = new Pen( ji ) ) {
            g.DrawPath( pen, path );
         }
      }
      if ( ri != QGJ.None ) {
         ControlPaint.DrawBorder3D( g, all, ri == QGJ.Raised ? Border3DStyle.Raised : Border3DStyle.Sunken );
      }
   }
}

/// <summary>The date dialog: W the latest date allowed, Q the date shown and, after OK, the date chosen;
/// N is set when the user cleared the date.</summary>
public class ZHJ : Form {
   public DateTime W, Q;
   public bool N;
   private readonly MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1, Location = new Point( 8, 8 ) };

   public ZHJ() {
      bool french = JIR.O == VFR.French;
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = MinimizeBox = ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterParent;
      ClientSize = new Size( calendar.Size.Width + 16, calendar.Size.Height + 48 );
      Controls.Add( calendar );
      int y = calendar.Bottom + 10, x = 8;
      foreach ( string text in new[] { "OK", french ? "Effacer" : "Clear", french ? "Annuler" : "Cancel" } ) {
         Button button = new Button { Text = text, Location = new Point( x, y ), Width = ( calendar.Width - 16 ) / 3 };
         x += button.Width + 8;
         Controls.Add( button );
         button.Click += Done;
      }
      AcceptButton = ( IButtonControl ) Controls[ 1 ];
      CancelButton = ( IButtonControl ) Controls[ 3 ];
   }

   protected override void OnLoad( EventArgs e ) {
      base.OnLoad( e );
      if ( W > calendar.MinDate ) {
         calendar.MaxDate = W;
      }
      if ( Q >= calendar.MinDate && Q <= calendar.MaxDate ) {
         calendar.SetDate( Q );
      }
   }

   private void Done( object sender, EventArgs e ) {
      int which = Controls.IndexOf( ( Control ) sender );
      N = which == 2;
      if ( which == 1 ) {
         Q = calendar.SelectionStart;
      }
      DialogResult = which == 3 ? DialogResult.Cancel : DialogResult.OK;
   }
}
