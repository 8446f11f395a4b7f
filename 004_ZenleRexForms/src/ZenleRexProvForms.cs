/*
 * Abstract base for a province's form set. It resets the T1 labels and PrintAll, records
 * provincial forms in the tax engine as they are loaded or unloaded, and on AddForms reopens every
 * registered form this set defines while keeping the engine's current form unchanged.
 * ReplaceFedForms swaps the federal T1 pages, and virtual barcode-region lists describe page
 * layouts. BuildCondensedPrintForms reads the provincial net-file table, adds schedules 2 and 11,
 * the S12 and province-specific hooks, then forms 428 and 479, with each group heading passed only
 * to its first added form.
 */
using System;
using System.Data;
using System.Resources;
using ZenleRex.Graphics;
using ZenleRex.TaxEngine;
namespace ZenleRex.Forms
{
	public abstract class ZenleRexProvForms : ZenleRexForms
	{
		/// <summary>
		/// Starts false in the constructor; derived PrintForms overrides that read it list their
		/// optional forms unconditionally when it is true.
		/// </summary>
		protected bool PrintAll;
		public ZenleRexProvForms(TaxEngineManager taxEngine, TabPageColInterface tabG, int deviceWidth, int deviceHeight):base(taxEngine, tabG, deviceWidth, deviceHeight)
		{
			TaxFormBaseLabel.T1GenID_Value_EN = "5000-R E (20)";
			TaxFormBaseLabel.T1GenID_Value_FR = "5000-R F (20)";
			TaxFormBaseLabel.T1GenID_Value_PROV = "";
			PrintAll = false;
		}
		public override void SetFormAsLoaded(string name)
		{
			taxEngine.AddProvForm(name);
		}
		/// <summary>
		/// Writes t1gen pages 0 through 7, so the form's TaxForms array must have at least eight
		/// entries. Overrides call this first and then patch single pages.
		/// </summary>
		public virtual void ReplaceFedForms(ZenleRexForms forms)
		{
			ZenleRexForm form = forms.FindForm("t1gen");
			if (form != null)
			{
				form.TaxForms[0] = fedFrmPath + "5000-r-p1.tfd";
				form.TaxForms[1] = fedFrmPath + "5000-r-p2.tfd";
				form.TaxForms[2] = fedFrmPath + "5000-r-p3.tfd";
				form.TaxForms[3] = fedFrmPath + "5000-r-p4.tfd";
				form.TaxForms[4] = fedFrmPath + "5000-r-p5.tfd";
				form.TaxForms[5] = fedFrmPath + "5000-r-p6.tfd";
				form.TaxForms[6] = fedFrmPath + "5000-r-p7.tfd";
				form.TaxForms[7] = fedFrmPath + "5000-r-p8.tfd";
			}
		}
		public override string T1P2
		{
			get
			{
				return fedFrmPath + "5000-r-p2.tfd";
			}
		}
		public virtual BarCodeSpace[] BarCodeOffsetP1
		{
			get
			{
				return new BarCodeSpace[]{
					new BarCodeSpace(new STPoint(46,965),new STPoint(1260,1400)),
					 new BarCodeSpace(new STPoint(56,35),new STPoint(1223,137)),
					 new BarCodeSpace(new STPoint(51,592),new STPoint(675,967)),
					 new BarCodeSpace(new STPoint(51,498),new STPoint(675,914)) };
			}
		}
		public virtual BarCodeSpace[] BarCodeOffsetP1_nocond
		{
			get
			{
				return new BarCodeSpace[]{
											 new BarCodeSpace(new STPoint(46,965),new STPoint(1260,1400))};
			}
		}
		public virtual BarCodeSpace[] BarCodeOffsetP3
		{
			get
			{
				// The third constructor argument is the only difference between the first two
				// regions and the rest: 25, 25, -100 and -75.
				return new BarCodeSpace[]{new BarCodeSpace(new STPoint(42,28),new STPoint(796,162)),
											 new BarCodeSpace(new STPoint(32,1070),new STPoint(1279,1465),25),
											 new BarCodeSpace(new STPoint(32,1021),new STPoint(440,1095),25),
											 new BarCodeSpace(new STPoint(42,150),new STPoint(1279,1053),-100),
											 new BarCodeSpace(new STPoint(32,1007),new STPoint(1232,1590),-75)
										 };
			}
		}
		/// <summary>
		/// For condensed T1GenP1 pages, each region is either deleted or shifted vertically by its
		/// y_off according to its Delete flag, and the T1RC page is then appended. For condensed
		/// T1GenP4 pages, one SubstLabel call is made at (1190,47) with "4" and "3". Non-condensed
		/// pages and other page names are left unchanged.
		/// </summary>
		public virtual void TouchUpPage_NOTUSED(string pageName, TaxFormPage pt, bool isCondensed)
		{
			if (pageName.IndexOf("T1GenP1") != -1)
			{
				BarCodeSpace[] barCodeList = BarCodeOffsetP1;
				if (isCondensed)
				{
					for(int i = 0; i < barCodeList.Length; ++i)
					{
						if (barCodeList[i].Delete)
							pt.DeleteWhithin(barCodeList[i].pt1, barCodeList[i].pt2);
						else
							pt.ShiftY(barCodeList[i].pt1, barCodeList[i].pt2, barCodeList[i].y_off);
					}
                                        pt.AppendList(ApplicationStorage.InstallDir + "Support\\Forms\\Federal\\T1RC.tfd");
				}
			}
			else if (pageName.IndexOf("T1GenP4") != -1)
			{
				if (isCondensed)
				{
					pt.SubstLabel(new STPoint(1190,47), "4", "3");
				}
			}
		}
		public override void SetFormAsUnloaded(string name)
		{
			taxEngine.RemoveProvForm(name);
		}
		public override void AddForms()
		{
			// Adding forms can change the engine's current form, so it is saved here and restored
			// at the end.
			string save = TaxApplication.CurrentEngineManager.CurrentForm;

			base.AddForms();
			foreach(string form in taxEngine.GetProvForms())
			{
				// Names the engine has registered but that this set does not define are skipped.
				if (this.FindForm(form) != null)
 					AddForm(form);
			}
			if (this.pageCol.Count != 0)
				this.pageCol.Get(0).Selected = true;
			TaxApplication.CurrentEngineManager.CurrentForm = save;
		}
		/// <summary>
		/// Always returns true. The out flag reports whether a new tab had to be added because no
		/// tab named toForm existed.
		/// </summary>
		public override bool GoToForms(string toForm, out bool added)
		{
			bool present = false;
			added = false;
			TabPageInterface tabP = pageCol.Get(toForm);
			if (tabP != null)
			{
				tabP.Selected = true;
				present = true;
			}
			if (!present)
			{
				added = true;
				AddForm(toForm);
			}
			return true;
		}
		/// <summary>
		/// Returns true at the first row whose referenced value is set: a non-zero amount for "$"
		/// or "$/c", a non-zero integer for "N", or a checked box for "B". Rows missing Table, Col
		/// or Type, and any other Type, are ignored, so an empty array gives false.
		/// </summary>
		protected bool PrintIt(DataRow[] rows)
		{
			foreach(DataRow row in rows)
			{
				if (row.IsNull("Table") || row.IsNull("Col") || row.IsNull("Type"))
					continue;
				string table = (string)row["Table"];
				string col = (string)row["Col"];
				switch((string)row["Type"])
				{
					case "$":
					case "$/c":
						if (Nzero(GetValue(table, col)))
							return true;
						break;
					case "N":
						if (taxEngine.GetInt(table, col) != 0)
							return true;
						break;
					case "B":
						if (taxEngine.IsChecked(table, col))
							return true;
						break;
				}
			}
			return false;
		}
		/// <summary>
		/// Field, Table and Col are cast directly, so a DBNull in any of them throws
		/// InvalidCastException; only Type falls back to "".
		/// </summary>
		protected void AddRows(DataTable dt, DataRow[] rows, ZenleRexDynamicFormMgr frm)
		{
			foreach(DataRow row in rows)
			{
				if (row == null)
					continue;
				string field = (string)row["Field"];
				string table = (string)row["Table"];
				string col = (string)row["Col"];
				string type = (row.IsNull("Type") ? "" : (string)row["Type"]);
				frm.AddRow(dt, field, table, col, type);
			}
		}
		protected virtual bool PrintS2
		{
			get
			{
				if (Nzero(GetValue("PS2", "Line1"))
					||  Nzero(GetValue("PS2", "Line2"))
					||  Nzero(GetValue("PS2", "Line3"))
					||  Nzero(GetValue("PS2", "Line4")))
					return true;
				if (Nzero(GetValue("PS2", "Line8")) && GetValue("PS2", "Line8") != 1)
					return true;
				if (Nzero(GetValue("PS2", "Line9")))
					return true;
				return false;
			}
		}
		protected virtual bool PrintCondS11
		{
			get
			{
				return true;
			}
		}
		protected static string s2Enlabel = "Schedule 2: Amounts Transferred From Your Spouse or Common-law Partner";
		protected static string s2Frlabel = "Annexe 2: Montants transf?r?s de votre ?poux ou conjoint de fait";		
		protected static string s11Enlabel = "Schedule 11: Tuition and Education Amounts";
		protected static string s11Frlabel = "Annexe 11: Frais de scolarit? et montant relatif aux ?tudes";
		public override void BuildCondensedPrintForms(TaxProcessor processor, ZenleRexDynamicFormMgr frm)
		{
			DataTable dtProv = ((TaxFormProcessor)processor).GetProvNetFileTable();

			DataRow[] rows;
			DataTable dt;

			string schedule = "Schedule ";
			if (TaxApplication.taxFormLanguage == TaxFormLanguage.FR)
				schedule = "Annexe ";

			// The group heading goes to the first form added and is then cleared, so it appears
			// only once. If S2 is skipped, the heading moves on to S11, then to the S12 hook.
			string title = ScheduleTitle;

			if (PrintS2)
			{
				rows = dtProv.Select("Table = 'PS2'", "Field ASC");
				dt = frm.EmptyTable(schedule + "(S2)");
				AddRows(dt, rows, frm);
				frm.AddFormFromDT(dt, title, schedule + "(S2)");
				title = "";
			}
			if (PrintCondS11)
			{
				if (Nzero(GetValue("PS11", "Line2"))
					|| Nzero(GetValue("PS11", "Line3"))
					|| Nzero(GetValue("PS11", "Line4"))
					|| Nzero(GetValue("PS11", "Line20")))
				{
					rows = dtProv.Select("Table = 'PS11'", "Field ASC");
					dt = frm.EmptyTable(schedule + "(S11)");
					AddRows(dt, rows, frm);
					frm.AddFormFromDT(dt, title, schedule + "(S11)");
					title = "";
				}
			}
			AddS12(frm, dtProv, title);

			string formTitle = "Form ";
			if (TaxApplication.taxFormLanguage == TaxFormLanguage.FR)
				formTitle = "Formulaire ";

			title = FormTitle;

			// A true return from AddSpecificForms means the hook used the heading, so the 428 and
			// 479 forms are added without it.
			if (AddSpecificForms(frm, dtProv, title))
				title = "";

			// DataTable.Select throws when a filter names a column the table lacks, so TabOv is
			// created before the filters below refer to it.
			if (!dtProv.Columns.Contains("TabOv"))
				dtProv.Columns.Add(new DataColumn("TabOv"));
			// When false, rows with Col 'polit' are moved out of form 428 and into form 479, and
			// MB428A rows are included in 428.
			if (Form428Has6210)
				rows = dtProv.Select("Table = 'P428' or Table = 'UserFederalTax' or TabOv = 'P428'", "Field ASC");
			else
				rows = dtProv.Select("(Table = 'P428' and Col <> 'polit') or Table = 'UserFederalTax' or TabOv = 'P428' or Table = 'MB428A'", "Field ASC");
			// The 428 form is added only if at least one selected row holds a set value, according
			// to PrintIt.
			if (PrintIt(rows))
			{
				dt = frm.EmptyTable(formTitle + "428");
				AddRows(dt, rows, frm);
				frm.AddFormFromDT(dt, title, formTitle + "428");
				title = "";
			}
			if (Form428Has6210)
				rows = dtProv.Select("Table = 'P479' or TabOv = 'P479'", "Field ASC");
			else
				rows = dtProv.Select("Table = 'P479' or Col = 'polit' or TabOv = 'P479'", "Field ASC");
			if (PrintIt(rows))
			{
				dt = frm.EmptyTable(formTitle + "479");
				AddRows(dt, rows, frm);
				frm.AddFormFromDT(dt, title, formTitle + "479");
			}
		}

		protected virtual bool Form428Has6210
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Default adds nothing and leaves the title unused; overrides receive the current group
		/// heading.
		/// </summary>
		protected virtual void AddS12(ZenleRexDynamicFormMgr frm, DataTable tab, string title)
		{
		}
		/// <summary>
		/// Default adds nothing and returns false so that the form heading stays available for form
		/// 428.
		/// </summary>
		protected virtual bool AddSpecificForms(ZenleRexDynamicFormMgr frm, DataTable tab, string title)
		{
			return false;
		}
		
		static protected string wrkEnLabel = "Provincial Worksheet";
		static protected string wrkFrLabel = "Grilles de calcul provinciales";
		protected string ScheduleTitle
		{
			get 
			{
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.EN)
					return "Provincial and Territorial Schedules";
				else
					return "Annexes provinciales et territoriales";
			}
		}
		protected string FormTitle
		{
			get 
			{
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.EN)
					return "Provincial and Territorial forms";
				else
					return "Formulaires provinciaux et territoriaux";
			}
		}
	}
}
