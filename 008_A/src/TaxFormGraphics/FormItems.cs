using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

// The items drawn on a form page: AGJ (anything on the page), EGJ (an item bound to a table and column of the return),
// THJ (a data field with its own control on the form view). Coordinates are form units; a renderer (RGJ) scales them.

/// <summary>A point in form units: S is x, U is y.</summary>
public struct FTJ {
   public float S, U;

   public FTJ( float s, float u ) {
      S = s;
      U = u;
   }
}

/// <summary>A whole-unit point: S is x, U is y.</summary>
public struct ITJ {
   public int S, U;

   public ITJ( int s, int u ) {
      S = s;
      U = u;
   }
}

/// <summary>Kind of field, for its colour and tooltip; a T field answers a double-click (LM).</summary>
public enum BGJ { K, T, R }

/// <summary>Type of a form item: U an amount, T a text, B a button, I a picture.</summary>
public enum PGJ { U, T, B, I }

public abstract class AGJ {
   /// <summary>Set while the print dialog prints the generated forms: amounts then use the output language's decimal mark.</summary>
   public static bool XA;
   /// <summary>Zoom of the form views, in percent.</summary>
   public static int WK = 100;

   public FTJ C;
   public Size Q;
   /// <summary>Language this item is drawn in; All draws it in every output.</summary>
   public VFR ZN = VFR.All;

   /// <summary>A copy of the item, placed and sized as this one.</summary>
   public abstract AGJ NH();
   public abstract PGJ TT { get; }
   /// <summary>The control that stands for the item on a form view.</summary>
   public virtual Control DG { get { return null; } }
   public virtual string OH { get; set; }
   /// <summary>Whether the item's editor has the focus.</summary>
   public virtual bool PG { get { return false; } }
   /// <summary>Whether the item takes input.</summary>
   public virtual bool BH { get { return false; } }
   protected virtual ITJ PH { get { return new ITJ( ( int ) C.S, ( int ) C.U ); } }

   /// <summary>Draws on a form view.</summary>
   public virtual void QH( RGJ context ) { }
   /// <summary>Prints on context.W, shifted by left and top.</summary>
   public virtual void ZH( RGJ context, int left, int top ) { }
   /// <summary>Draws on a PDF page, context.C, shifted by left and top.</summary>
   public virtual void DH( RGJ context, int left, int top ) { }

   /// <summary>Moves right, left, down, up.</summary>
   public virtual void RG( float distance ) { C = new FTJ( C.S + distance, C.U ); }
   public virtual void AG( float distance ) { C = new FTJ( C.S - distance, C.U ); }
   public virtual void KG( float distance ) { C = new FTJ( C.S, C.U + distance ); }
   public virtual void JG( float distance ) { C = new FTJ( C.S, C.U - distance ); }

   /// <summary>Top-left and bottom-right corners.</summary>
   public virtual void TH( ref ITJ topLeft, ref ITJ bottomRight ) {
      topLeft = new ITJ( ( int ) C.S, ( int ) C.U );
      bottomRight = new ITJ( topLeft.S + Q.Width, topLeft.U + Q.Height );
   }

   /// <summary>Whether the item's position lies in the box from topLeft to bottomRight.</summary>
   public virtual bool MH( ITJ topLeft, ITJ bottomRight ) {
      return C.S >= topLeft.S && C.S <= bottomRight.S && C.U >= topLeft.U && C.U <= bottomRight.U;
   }

   /// <summary>Releases the item's controls.</summary>
   public virtual void GT() { }
   /// <summary>Opens the item's editor.</summary>
   public virtual void EG() { }
   /// <summary>A key combination typed on the item.</summary>
   public virtual void MG( string S, bool U, bool R ) { }
   public virtual void EH() { }
   public virtual void FG() { }
   public virtual void IG() { }
   public virtual void SG() { }
}

public abstract class EGJ : AGJ {
   /// <summary>Table and column of the return the item shows.</summary>
   public string XT = "", VT = "";
   /// <summary>DQ: the row (copy) of a repeated section; BQ: the line number.</summary>
   public int DQ, BQ;

   /// <summary>Whole dollars with thousands grouped: "1,234,567" in English, "1 234 567" in French.</summary>
   public static string LQ( int amount ) {
      NumberFormatInfo format = new NumberFormatInfo();
      format.NumberGroupSeparator = JIR.O == VFR.French ? " " : ",";
      return amount.ToString( "#,0", format );
   }
}

/// <summary>A data field: a value read from and written to the return, shown in its control YS on a form view.</summary>
public abstract class THJ : EGJ {
   /// <summary>Default width and height of a field.</summary>
   public const int GS = 100, TS = 14;
   /// <summary>Font size in the print layout (KU).</summary>
   public const float QS = 10F;
   /// <summary>Tooltip shared by all fields.</summary>
   public static readonly ToolTip LS = new ToolTip();

   public RTJ YS;
   /// <summary>The editor while one is open.</summary>
   public TextBox HU;
   /// <summary>The return the field reads and writes.</summary>
   public VIR SW;
   /// <summary>Name given to the editor.</summary>
   public string b = "";
   /// <summary>Font size in points.</summary>
   public float S = 8F;
   /// <summary>Last x and y scale the field was drawn with.</summary>
   public float BS, PS;
   /// <summary>ES: the value; FU: the value IU and SU were built from.</summary>
   public double ES, FU;
   /// <summary>Dollars and cents as drawn.</summary>
   public string IU, SU;
   /// <summary>Language IU and SU were built in.</summary>
   public VFR GU;
   /// <summary>Ends of the cursor line.</summary>
   public ITJ CS, VS;
   /// <summary>Page format: 85 and 65 narrow the amount.</summary>
   public int ZS;
   public BGJ ZQ;
   /// <summary>AU negatives allowed; KU print layout; IW editable; JU whole dollars; MU no cents; TU printed even when empty;
   /// UU the stored value is not a plain amount; RU the value could not be read.</summary>
   public bool AU, KU, IW, JU, MU, TU, UU, RU;

   /// <summary>Places the field at position and reads its value from the return.</summary>
   public void Place( FTJ position ) {
      C = position;
      JH( position );
   }

   protected abstract void JH( FTJ position );

   /// <summary>Stores a value in the return.</summary>
   public virtual void WH( object value ) {
      SW.GA( XT, VT, value );
   }

   /// <summary>The value stored in the return.</summary>
   public object IT() {
      return SW.MK( XT, VT );
   }

   /// <summary>Double-click on the field: no action unless a kind of field gives one.</summary>
   protected virtual void LM() { }
}

/// <summary>A field's control on a form view. While U is set it paints no background, so the page drawn under it shows.</summary>
public class RTJ : Panel {
   public bool U { get; set; }

   protected override void OnPaintBackground( PaintEventArgs e ) {
      if ( !U ) {
         base.OnPaintBackground( e );
      }
   }
}
