using System;
using System.Data;

// What the form graphics read from the engine side: the language, the review mode, the test flag and the return's data.
// The program uses the same names (JIR.O, VFR.*); its fuller JIR, VIR and XAU derive from these (class VIR : global::VIR),
// so every part reads one language and one return.

/// <summary>Language of the program (JIR.O) and of form items, All marking an item drawn in every language; the other names are the program's.</summary>
public enum VFR {
   English, French, All, Alternate, Business, C, CP, CY, E, ED, EN, Exp, F, FI, FederalReturn, Fiscal, KP, MW, NA, NB, O,
   Personal, PersonalUse, Production, ProfessionalOffering, Russian, S, SD, Standard, StandardOffering, StateReturn, Stu, T,
   Tablette, TaxForm, Test, U, V16, VO, XGE_FRENCH, YE, nALL
}

public class JIR {
   /// <summary>The program's language.</summary>
   public static VFR O;

   /// <summary>A command from a form (a button's), with the item that sent it.</summary>
   public static event Action<object, string> D;

   internal static void Send( object item, string command ) {
      D?.Invoke( item, command );
   }
}

public class XAU {
   /// <summary>Set when the program runs for real; the field tooltips have a second set of texts for the other case.</summary>
   public static bool A;
}

/// <summary>A return's data: values by table and column in the return's DataSet (first row of the table).</summary>
public class VIR {
   /// <summary>Review mode: fields are marked instead of edited.</summary>
   public static bool S;

   private readonly DataSet data;

   public VIR( DataSet data ) {
      this.data = data;
   }

   /// <summary>Linked with a spouse's return.</summary>
   public bool LS { get; set; }

   private DataTable Table( string table, string column ) {
      DataTable t = data == null ? null : data.Tables[ table ];
      return t != null && t.Columns.Contains( column ) ? t : null;
   }

   /// <summary>The value at table, column; DBNull when the return has none.</summary>
   public virtual object MK( string table, string column ) {
      DataTable t = Table( table, column );
      return t == null || t.Rows.Count == 0 ? DBNull.Value : t.Rows[ 0 ][ column ];
   }

   /// <summary>The text at table, column in the given row (the first by default); empty when the return has none.</summary>
   public virtual string JK( string table, string column, int row = 0 ) {
      DataTable t = Table( table, column );
      return t == null || row < 0 || row >= t.Rows.Count ? "" : Convert.ToString( t.Rows[ row ][ column ] );
   }

   /// <summary>Stores value at table, column, adding the table's first row when it has none.</summary>
   public virtual void GA( string table, string column, object value ) {
      DataTable t = Table( table, column );
      if ( t == null ) {
         throw new ArgumentException( table + "." + column );
      }
      if ( t.Rows.Count == 0 ) {
         t.Rows.Add( t.NewRow() );
      }
      t.Rows[ 0 ][ column ] = value ?? DBNull.Value;
   }

   /// <summary>Whether the column takes negative amounts: its type is a signed number.</summary>
   public virtual bool HA( string table, string column ) {
      DataTable t = Table( table, column );
      if ( t == null ) {
         return false;
      }
      switch ( Type.GetTypeCode( t.Columns[ column ].DataType ) ) {
         case TypeCode.Double: case TypeCode.Decimal: case TypeCode.Single: case TypeCode.Int16: case TypeCode.Int32: case TypeCode.Int64:
            return true;
      }
      return false;
   }
}
