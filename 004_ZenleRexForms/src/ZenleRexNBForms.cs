/*
 * Supplies the New Brunswick provincial forms: a form table built from page paths under a
 * NewBrunswick folder, the rules that choose which forms print, and the Schedule 12 section of a
 * dynamic form. PrintForms reads values through GetValue to choose form names.
 * GetNonCondensedPrintForms lists only the small business investor credit. AddS12 moves the PS12
 * rows of a data table into a new form.
 */
using System.Data;
using System.Collections.Specialized;
using ZenleRex.TaxEngine;
using ZenleRex.Graphics;


namespace ZenleRex.Forms
{
	public class ZenleRexNBForms : ZenleRexProvForms
	{
		static string provPath = "NewBrunswick" + System.IO.Path.DirectorySeparatorChar;
		static string[] pws= { provPath + "5004-d-p1.tfd", provPath + "5004-d-p2.tfd", provPath + "5004-d-p3.tfd" };
		static string[] nb428 = { provPath + "5004-c-p1.tfd", provPath + "5004-c-p2.tfd", provPath + "5004-c-p3.tfd",  provPath + "5004-c-p4.tfd" };
		/// <summary>
		/// An instance field, unlike the static page arrays, so each object gets its own form
		/// objects; it can use provPath because static fields are set before any instance
		/// initializer runs.
		/// </summary>
		private ZenleRexForm[] _NewBrunswickForms = new ZenleRexForm[] 
		{
							new ZenleRexForm(20, "PF428", -1, nb428, "NB428: New Brunswick Tax and Credits",  "NB428: Impôt et crédits du Nouveau-Brunswick", false),
							new ZenleRexForm(21, "PS2", provPath + "5004-s2.tfd", s2Enlabel, s2Frlabel, true), 
							new ZenleRexForm(22, "PS11", provPath + "5004-s11.tfd", s11Enlabel, s11Frlabel, true), 
							new ZenleRexForm(23, "S12", provPath + "5004-s12.tfd","Schedule12: New Brunswick Seniors' Home Renovation Tax Credit","Annexe12: Crédit d'impôt du Nouveau-Brunswick pour la rénovation domiciliaire pour les personnes âgées", true),
							new ZenleRexS12AttachForm(24, true, true),
							new ZenleRexForm(25, "NB1258", provPath + "T1258.tfd", "T1258: New Brunswick Small Business Investor Tax Credit", "T1258: Crédit d'impôt du Nouveau-Brunswick pour les investisseurs dans les petites entreprises", true),
							new ZenleRexForm(26, "PWS", -1, pws, wrkEnLabel, wrkFrLabel, true)
			};
		public ZenleRexNBForms(TaxEngineManager taxEngine, TabPageColInterface tabG, int deviceWidth, int deviceHeight) : base(taxEngine, tabG, deviceWidth, deviceHeight){}

		public override ZenleRexForm[] AllForms
		{
			get
			{	
				return _NewBrunswickForms;
			}
		}

		public override StringCollection PrintForms
		{
			get
			{	
				StringCollection col = new StringCollection();
				col.Add("PF428");
				if  (PrintAll || GetValue("PS2", "Line12") != 0) col.Add("PS2");
				// S12Att is tested only inside this branch, so the attachment is never listed
				// without S12.
				if  (Nzero(GetValue("PS12", "Line5")))
				{
					col.Add("S12");
					if (Nzero(taxEngine.GetValue("PS12", "LineT"))) col.Add("S12Att");

				}
				// PS11 and NB1258 come after this early return, so a PrintAll run lists PF428, PS2
				// and, when Line5 is nonzero, the Schedule 12 forms, but not PS11.
				if  (PrintAll) return col;
				if  (GetValue("PS11", "Line1") != 0 ||
					Nzero(GetValue("PS11", "Line13")) ||
					GetValue("PS11", "Line5") != 0
					) 
					col.Add("PS11");
				if  (GetValue("NBT1258", "Line6") != 0 ||  GetValue("NBT1258", "Line12") != 0 || GetValue("NBT1258", "Line13") != 0) col.Add("NB1258");
				return col;
			}
		}

		public override StringCollection GetNonCondensedPrintForms(TaxProcessor  processor)
		{
			StringCollection col = new StringCollection();
			if  (GetValue("NBT1258", "Line6") != 0 ||  GetValue("NBT1258", "Line12") != 0 || GetValue("NBT1258", "Line13") != 0) col.Add("NB1258");
			return col;
		}

		protected override void AddS12(ZenleRexDynamicFormMgr frm, DataTable tab, string title)
		{
			// Rows whose Table or TabOv column is PS12 are taken in ascending Field order, and the
			// section is built only when PrintIt accepts them.
			DataRow[] rows = tab.Select("Table = 'PS12' or TabOv = 'PS12'", "Field ASC");
			if  (PrintIt(rows))
			{
				// The rows go into an empty PS12 table from frm, which is then added with the
				// given title and the caption Schedule 12.
				DataTable localTab = frm.EmptyTable("PS12");
				AddRows(localTab, rows, frm);
				frm.AddFormFromDT(localTab, title, "Schedule 12");
			}
		}

		protected override bool PrintCondS11
		{
			get{return false;}
		}
	}
}
