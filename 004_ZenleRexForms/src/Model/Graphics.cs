using System.Collections;

namespace ZenleRex.Graphics
{
	/// <summary>
	/// What a page draws on (screen or printer); each drawing back end derives its own
	/// (002's TaxFormMacDrawContext).
	/// </summary>
	public abstract class TaxFormDrawContext
	{
	}

	/// <summary>
	/// The return identification printed on the T1 pages (form number by language, province code);
	/// each form set sets it for its jurisdiction.
	/// </summary>
	public class TaxFormBaseLabel
	{
		public static string T1GenID_Value_EN = "";
		public static string T1GenID_Value_FR = "";
		public static string T1GenID_Value_PROV = "";
	}

	/// <summary>
	/// A zone of a page between two corners (pt1 top left, pt2 bottom right). In the condensed
	/// layout a zone built without a shift is deleted; one built with a shift moves by y_off.
	/// </summary>
	public class BarCodeSpace
	{
		public STPoint pt1;
		public STPoint pt2;
		public int y_off;
		public bool Delete;

		public BarCodeSpace(STPoint pt1, STPoint pt2)
		{
			this.pt1 = pt1;
			this.pt2 = pt2;
			Delete = true;
		}
		public BarCodeSpace(STPoint pt1, STPoint pt2, int y_off)
		{
			this.pt1 = pt1;
			this.pt2 = pt2;
			this.y_off = y_off;
		}
	}

	/// <summary>One item drawn on a page, placed at Location (page units).</summary>
	public class TaxFormComponent
	{
		public STPointF Location;
	}

	/// <summary>A text on a page.</summary>
	public class TaxFormLabel : TaxFormComponent
	{
		public string Label;

		public TaxFormLabel(float x, float y, string label)
		{
			Location = new STPointF(x, y);
			Label = label;
		}
	}

	/// <summary>A value of the return shown on a page: the column of a table row, and how it reads.</summary>
	public class TaxFormField : TaxFormComponent
	{
		public string TableName;
		public string ColumnName;
		public int Row;
		public string Type;

		public TaxFormField(float x, float y, string table, string column, int row, string type)
		{
			Location = new STPointF(x, y);
			TableName = table;
			ColumnName = column;
			Row = row;
			Type = type;
		}
	}

	/// <summary>
	/// A value picked from a list rather than typed (FunctionName: BNT:PROV province, BNT:YN yes/no,
	/// BNT:NM country, BNT:NAICS industry code); Title shows the value picked.
	/// </summary>
	public class TaxFormButton : TaxFormField
	{
		public string FunctionName;
		public string Title = "";

		public TaxFormButton(float x, float y, string table, string column, int row, string type, string functionName)
			: base(x, y, table, column, row, type)
		{
			FunctionName = functionName;
		}
	}

	/// <summary>The items of one page, in drawing order.</summary>
	public class TaxComponentWinCollection : CollectionBase
	{
		public void Add(TaxFormComponent c)
		{
			List.Add(c);
		}
		public TaxFormComponent this[int index]
		{
			get { return (TaxFormComponent)List[index]; }
		}
	}
}

// Namespaces the form sets import for the drawing engine and its controls; nothing from them is
// used by the plain .NET part (the Mac back end, TaxFormMacGraphics, needs AppKit).
namespace GraphicsInterface.Engine
{
}
namespace GraphicsInterface.Controls
{
}
// Namespace of the form sets' resources, imported by the Alberta and British Columbia sets; none is used.
namespace ZenleRex.Forms.resources.TaxForms
{
}
