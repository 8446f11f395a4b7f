using System.Collections;
using System.Data;
using ZenleRex.Graphics;
using ZenleRex.TaxEngine;

namespace ZenleRex.Forms
{
	/// <summary>
	/// Builds the pages made from the return rather than from a form: the condensed printout (a
	/// block per schedule or form: an optional group heading, a title, then one line per entry with
	/// its value) and the T-slip pages. FormList holds the pages in order: a template path for a
	/// fixed page, or the items of a built one (TaxComponentWinCollection).
	/// </summary>
	public class ZenleRexDynamicFormMgr
	{
		private const float Left = 50, ValueX = 1000, LineHeight = 20, PageEnd = 1500;
		private readonly TaxEngineManager taxEngine;
		/// <summary>True for pages shown on screen (one per slip), false for the printout (blocks follow on).</summary>
		private readonly bool forDisplay;
		private TaxComponentWinCollection page;
		private float y;
		public readonly ArrayList FormList = new ArrayList();

		public ZenleRexDynamicFormMgr(TaxEngineManager taxEngine, bool forDisplay)
		{
			this.taxEngine = taxEngine;
			this.forDisplay = forDisplay;
		}

		/// <summary>Adds a fixed page (full path of its template).</summary>
		public void AddForm(string tfdPath)
		{
			FormList.Add(tfdPath);
			page = null;
		}

		/// <summary>An empty block of entries: Field (the line's text), Table, Col and Type.</summary>
		public DataTable EmptyTable(string name)
		{
			DataTable dt = new DataTable(name);
			dt.Columns.Add("Field");
			dt.Columns.Add("Table");
			dt.Columns.Add("Col");
			dt.Columns.Add("Type");
			return dt;
		}

		public void AddRow(DataTable dt, string field, string table, string col, string type)
		{
			dt.Rows.Add(field, table, col, type);
		}

		/// <summary>Adds the block of the engine's table of that name, its rows shaped as EmptyTable's.</summary>
		public void AddFormFromDS(string name, string header, string title)
		{
			AddFormFromDT(taxEngine.FindTable(name), header, title);
		}

		public void AddFormFromDT(DataTable dt, string header, string title)
		{
			StartBlock(header, title);
			foreach (DataRow row in dt.Rows)
				AddLine(row["Field"].ToString(), row["Table"].ToString(), row["Col"].ToString(), row["Type"].ToString(), 0);
		}

		/// <summary>One slip of the printout: name heads the first slip of a kind, label titles each.</summary>
		public void AddTslipInfo(string name, string shortName, string label, TslipInfoCollection boxes)
		{
			StartBlock(name, label);
			foreach (TslipInfo info in boxes)
				AddLine(BoxText(info), info.tabName, info.colName, info.type, info.rowId);
		}

		/// <summary>
		/// The page of one slip on screen, every box with its value; a box whose value comes from a
		/// list (province, yes/no, country, industry code) gets a button that opens the list.
		/// </summary>
		public void AddTslipInfoForDisplay(string name, string shortName, string label, TslipInfoCollection boxes)
		{
			page = null;
			StartBlock(name, label);
			foreach (TslipInfo info in boxes)
			{
				string function = info.type == "PV" ? "BNT:PROV" : info.type == "b" ? "BNT:YN" : info.type == "NM" ? "BNT:NM" : info.type == "IC" ? "BNT:NAICS" : null;
				page.Add(new TaxFormLabel(Left, y, BoxText(info)));
				NextLine(function == null ? new TaxFormField(ValueX, y, info.tabName, info.colName, info.rowId, info.type)
					: new TaxFormButton(ValueX, y, info.tabName, info.colName, info.rowId, info.type, function));
			}
		}

		private static string BoxText(TslipInfo info)
		{
			return info.box + " " + (TaxApplication.taxFormLanguage == TaxFormLanguage.French ? info.desc_fr : info.desc_en);
		}

		private void StartBlock(string header, string title)
		{
			if (page == null || forDisplay || y > PageEnd)
			{
				page = new TaxComponentWinCollection();
				FormList.Add(page);
				y = LineHeight * 2;
			}
			if (!string.IsNullOrEmpty(header))
				NextLine(new TaxFormLabel(Left, y, header));
			NextLine(new TaxFormLabel(Left, y, title));
		}

		private void AddLine(string text, string table, string col, string type, int row)
		{
			page.Add(new TaxFormLabel(Left, y, text));
			NextLine(new TaxFormField(ValueX, y, table, col, row, type));
		}

		private void NextLine(TaxFormComponent c)
		{
			page.Add(c);
			y += LineHeight;
		}
	}
}
