using System.Collections.Generic;
using ZenleRex.TaxEngine;

namespace ZenleRex.Graphics
{
	/// <summary>
	/// One page of a form for a return: drawn from template files (.tfd, under the forms folder)
	/// and from the items of Components, for the row a copy of the form shows, starting at
	/// RowOffset for the pages that continue a list. The template reader (a TaxFormWriterReader)
	/// and the drawing back end are the program's own and need the platform's graphics.
	/// </summary>
	public class TaxFormPage
	{
		public readonly TaxEngineManager Engine;
		public readonly int Row;
		public readonly int Width;
		public readonly int Height;
		public readonly int RowOffset;
		public readonly bool ForTslips;
		public readonly List<string> Templates = new List<string>();
		public readonly TaxComponentWinCollection Components;

		public TaxFormPage(TaxEngineManager engine, int row, int width, int height, int rowOffset, string tfdPath, bool forTslips)
			: this(engine, row, width, height, rowOffset, new TaxComponentWinCollection(), forTslips)
		{
			Templates.Add(tfdPath);
		}
		public TaxFormPage(TaxEngineManager engine, int row, int width, int height, int rowOffset, TaxComponentWinCollection components, bool forTslips)
		{
			Engine = engine;
			Row = row;
			Width = width;
			Height = height;
			RowOffset = rowOffset;
			Components = components;
			ForTslips = forTslips;
		}

		/// <summary>Draws a further template over the page.</summary>
		public void AppendList(string tfdPath)
		{
			Templates.Add(tfdPath);
		}

		private static bool Within(TaxFormComponent c, STPoint pt1, STPoint pt2)
		{
			return c.Location.X >= pt1.X && c.Location.X <= pt2.X && c.Location.Y >= pt1.Y && c.Location.Y <= pt2.Y;
		}
		/// <summary>Removes the items in the zone between the corners pt1 (top left) and pt2.</summary>
		public void DeleteWhithin(STPoint pt1, STPoint pt2)
		{
			for (int i = Components.Count - 1; i >= 0; i--)
			{
				if (Within(Components[i], pt1, pt2))
					Components.RemoveAt(i);
			}
		}
		/// <summary>Moves the items in the zone down by y_off (up when negative).</summary>
		public void ShiftY(STPoint pt1, STPoint pt2, int y_off)
		{
			foreach (TaxFormComponent c in Components)
			{
				if (Within(c, pt1, pt2))
					c.Location.Y += y_off;
			}
		}
		/// <summary>Changes the text oldText of the label at pt to newText.</summary>
		public void SubstLabel(STPoint pt, string oldText, string newText)
		{
			foreach (TaxFormComponent c in Components)
			{
				TaxFormLabel l = c as TaxFormLabel;
				if (l != null && l.Location.PT.X == pt.X && l.Location.PT.Y == pt.Y && l.Label == oldText)
					l.Label = newText;
			}
		}
	}
}
