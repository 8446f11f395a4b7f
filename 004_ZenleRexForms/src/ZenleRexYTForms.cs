/*
 * Supplies the Yukon provincial forms. The instance array, exposed by AllForms, lists each form
 * with its id, name, pages under the Yukon folder and two titles. The constructor sets the
 * provincial T1 identifier text. ReplaceFedForms swaps three federal T1 pages after the base
 * replacements, and T1P2 points T1 page 2 at a Yukon file. PrintForms and
 * GetNonCondensedPrintForms choose names from engine values. AddSpecificForms adds Schedule 14 to
 * a dynamic form manager only when a stored string starts with Y or N.
 */
using System;
using System.IO;
using System.Collections.Specialized;
using System.Data;
using ZenleRex.TaxEngine;
using ZenleRex.Graphics;

namespace ZenleRex.Forms
{
	public class ZenleRexYTForms : ZenleRexProvForms
	{
		private static string provPath = "Yukon" + Path.DirectorySeparatorChar;

		private static string[] yt428 = { provPath + "5011-c-p1.tfd", provPath + "5011-c-p2.tfd" };

		private ZenleRexForm[] _YukonForms = {
			new ZenleRexForm(20, "PF428", -1, yt428, "YT428: Yukon Tax", "YT428: Impôt du Yukon", false),
			new ZenleRexForm(21, "PF432", provPath + "5011-c1.tfd", "YT432: Yukon First Nations Tax", "YT432: Impôt des Premières nations du Yukon", false),
			new ZenleRexForm(22, "PF479", provPath + "5011-tc.tfd", "YT479: Yukon Credits", "YT479: Crédits du Yukon", false),
			new ZenleRexForm(23, "PS2", provPath + "5011-s2.tfd", ZenleRexProvForms.s2Enlabel, ZenleRexProvForms.s2Frlabel, true),
			new ZenleRexForm(24, "PS11", provPath + "5011-s11-p1.tfd", provPath + "5011-s11-p2.tfd", ZenleRexProvForms.s11Enlabel, ZenleRexProvForms.s11Frlabel, true),
			new ZenleRexForm(25, "YTS14", provPath + "5011-s14-p1.tfd", provPath + "5011-s14-p2.tfd", "Schedule 14: Yukon Government Carbon Price Rebate", "Annexe 14: Remboursement du prix du carbone par le Yukon", false),
			new ZenleRexForm(26, "PWS", provPath + "5011-d.tfd", ZenleRexProvForms.wrkEnLabel, ZenleRexProvForms.wrkFrLabel, true),
		};

		public ZenleRexYTForms(TaxEngineManager taxEngine, TabPageColInterface tabG, int deviceWidth, int deviceHeight)
		: base(taxEngine, tabG, deviceWidth, deviceHeight)
		{
			TaxFormBaseLabel.T1GenID_Value_EN = "5011-R E (20)";
			TaxFormBaseLabel.T1GenID_Value_FR = "5011-R F (20)";
		}

		public override ZenleRexForm[] AllForms
		{
			get
			{
				return _YukonForms;
			}
		}

		public override void ReplaceFedForms(ZenleRexForms forms)
		{
			base.ReplaceFedForms(forms);
			ZenleRexForm form = forms.FindForm("t1gen");
			if (form != null)
			{
				// Replaces indexes 0, 6 and 7, which are the first, seventh and eighth pages. If
				// FindForm returns null, nothing changes.
				form.TaxForms[0] = "Federal" + Path.DirectorySeparatorChar + "5011-r-p1.tfd";
				form.TaxForms[6] = "Federal" + Path.DirectorySeparatorChar + "5011-r-p7.tfd";
				form.TaxForms[7] = "Federal" + Path.DirectorySeparatorChar + "5011-r-p8.tfd";
			}
		}

		public override BarCodeSpace[] BarCodeOffsetP1
		{
			get
			{
				// Builds a new array on every read. Each space is a rectangle given by its
				// top-left and bottom-right points.
				BarCodeSpace[] spaces = new BarCodeSpace[4];
				STPoint topLeft = new STPoint(50, 970);
				STPoint bottomRight = new STPoint(1260, 1530);
				spaces[0] = new BarCodeSpace(topLeft, bottomRight);
				spaces[1] = new BarCodeSpace(new STPoint(56, 35), new STPoint(1223, 137));
				spaces[2] = new BarCodeSpace(new STPoint(51, 592), new STPoint(675, 967));
				spaces[3] = new BarCodeSpace(new STPoint(51, 498), new STPoint(675, 914));
				return spaces;
			}
		}

		public override StringCollection PrintForms
		{
			get
			{
				StringCollection col = new StringCollection();
				// The three main Yukon forms are always listed, and PrintAll also forces PS2 and
				// PS11.
				col.Add("PF428");
				col.Add("PF432");
				col.Add("PF479");

				if (PrintAll || GetValue("PS2", "Line12") != 0)
				{
					col.Add("PS2");
				}

				if (PrintAll || Nzero(GetValue("PS11", "Line13")) || Nzero(GetValue("PS11", "Line1")) || GetValue("PS11", "Line2") != 0 || GetValue("PS11", "Line20") != 0)
				{
					col.Add("PS11");
				}

				return col;
			}
		}

		public override StringCollection GetNonCondensedPrintForms(TaxProcessor processor)
		{
			StringCollection col = new StringCollection();
			// PF432 is returned here only when Nzero reports the result table's Line432.
			if (Nzero(GetValue("UserTaxResult", "Line432")))
			{
				col.Add("PF432");
			}
			return col;
		}

		protected override bool AddSpecificForms(ZenleRexDynamicFormMgr frm, DataTable tab, string title)
		{
			// Uses DataTable.Select filter and sort syntax to take the rows whose Table column
			// equals YTS14, ordered by Field ascending.
			DataRow[] rows = tab.Select("Table = 'YTS14'", "Field ASC");
			if (rows.Length == 0)
			{
				return false;
			}

			// Only the first row's Table and Col name the engine value that decides whether the
			// schedule is added.
			string table = (string)rows[0]["Table"];
			string column = (string)rows[0]["Col"];
			string value = taxEngine.GetString(table, column);
			// StartsWith is case sensitive here, so a value beginning with lowercase y or n, or an
			// empty value, returns false and no form is added.
			if (value.StartsWith("Y") || value.StartsWith("N"))
			{
				// Fills an empty YTS14 table from all the selected rows, then adds it as a form
				// with the caller's title and the label Schedule 14.
				DataTable dt = frm.EmptyTable("YTS14");
				AddRows(dt, rows, frm);
				frm.AddFormFromDT(dt, title, "Schedule 14");
				return true;
			}
			return false;
		}

		public override string T1P2
		{
			get
			{
				// Replaces the base T1 page 2 path with the copy in the Yukon folder.
				return provPath + "5011-r-p2.tfd";
			}
		}
	}
}
