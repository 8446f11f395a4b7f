/*
 * Supplies the Nova Scotia provincial forms: a form table from page files under a NovaScotia
 * folder, the choice of Netfile or Efile page, and print selection. PrintForms reads values
 * through GetValue and has no early PrintAll return, so the credit forms are always tested.
 * GetNonCondensedPrintForms lists only the NST1285 equity credit. Form428Has6210 is overridden to
 * true.
 */
using System.Collections.Specialized;
using ZenleRex.TaxEngine;
using ZenleRex.Graphics;

namespace ZenleRex.Forms
{
	public class ZenleRexNSForms : ZenleRexProvForms
	{
		static string provPath = "NovaScotia" + System.IO.Path.DirectorySeparatorChar;
		/// <summary>
		/// The worksheet here has four pages.
		/// </summary>
		static string[] pws = { provPath + "5003-d-p1.tfd", provPath + "5003-d-p2.tfd", provPath + "5003-d-p3.tfd", provPath + "5003-d-p4.tfd" };
		static string[] ns428 = { provPath + "5003-c-p1.tfd", provPath + "5003-c-p2.tfd", provPath + "5003-c-p3.tfd", provPath + "5003-c-p4.tfd" };
		private ZenleRexForm[] _NovaScotiaForms = new ZenleRexForm[] 
		{
							new ZenleRexForm(20, "PF428", -1, ns428, "NS428: Nova Scotia Tax",  "NS428: Impôt de la Nouvelle-Écosse", false),
							new ZenleRexForm(21, "PS2", provPath + "5003-s2.tfd", s2Enlabel, s2Frlabel, true), 
							new ZenleRexForm(22, "PS11", provPath + "5003-s11-p1.tfd", provPath + "5003-s11-p2.tfd", s11Enlabel, s11Frlabel, true), 
							new ZenleRexForm(24, "NST224", provPath + "T224.tfd","T224: Nova Scotia Venture Capital Tax Credit","T224: Crédit d'impôt de la Nouvelle-Écosse pour le capital de risque", true),
							new ZenleRexForm(25, "NST225", provPath + "T225.tfd","T225: Nova Scotia Innovation Equity Tax Credit","T225: Crédit d'impôt de la Nouvelle-Écosse pour capital de risque lié à l'innovation", true),
							new ZenleRexForm(26, "NST1285", provPath + "T1285.tfd","T1285: Nova Scotia Equity Tax Credit","T1285: Crédit d'impôt de la Nouvelle-Écosse pour capital de risque", true),
							new ZenleRexForm(27, "PWS", -1, pws, ZenleRexProvForms.wrkEnLabel, ZenleRexProvForms.wrkFrLabel, true)
			};
		public ZenleRexNSForms(TaxEngineManager taxEngine, TabPageColInterface tabG, int deviceWidth, int deviceHeight) : base(taxEngine, tabG, deviceWidth, deviceHeight){}

		public override ZenleRexForm[] AllForms
		{
			get
			{	
				return _NovaScotiaForms;
			}
		}

		public override void ReplaceFedForms(ZenleRexForms forms)
		{
			// Runs before the swap below, so the Nova Scotia page chosen here replaces whatever
			// the base class set.
			base.ReplaceFedForms(forms);
			ZenleRexForm efile = forms.FindForm("Netfile");
			if  (efile != null)	
			{
				// The product version flag chooses the page: a Netfile build gets Netfile_NS, and
				// any other build gets Efile_NS. Both are under fedFrmPath, and only the first
				// page of the form changes.
				if  (TaxApplication.IsProductVersionNetfile) efile.TaxForms[0] = ZenleRexForms.fedFrmPath + "Netfile_NS.tfd"; else efile.TaxForms[0] = ZenleRexForms.fedFrmPath + "Efile_NS.tfd";
			}
		}

		public override StringCollection PrintForms
		{
			get
			{	
				StringCollection col = new StringCollection();
				col.Add("PF428");
				if  (PrintAll || GetValue("PS2", "Line12") != 0) col.Add("PS2");
				// PrintAll lists PS2 and PS11, but the three credit forms below depend only on
				// their values.
				if  (PrintAll || Nzero(GetValue("PS11", "Line13"))  || Nzero(GetValue("PS11", "Line1")) || GetValue("PS11", "Line2") != 0 || GetValue("PS11", "Line3") != 0 || GetValue("PS11", "Line4") != 0) col.Add("PS11");
				// These tests use > 0, so a negative amount on these lines does not list NST1285
				// here, while GetNonCondensedPrintForms tests != 0 and would list it.
				if  (GetValue("NST1285", "Line6") > 0 || GetValue("NST1285", "Line14") > 0 || GetValue("NST1285", "Line1") > 0 ||
					GetValue("NST1285", "Line10") > 0 || GetValue("NST1285", "Line11") > 0 || GetValue("NST1285", "Line12") > 0
					) col.Add("NST1285");
				// NST224 and NST225 each hinge on a single line; a value of 0 or below leaves them
				// out.
				if  (GetValue("NST224", "L62300") > 0) col.Add("NST224");
				if  (GetValue("NST225", "L62250") > 0) col.Add("NST225");
				return col;
			}
		}

		protected override bool Form428Has6210{	get {return true;} }

		public override StringCollection GetNonCondensedPrintForms(TaxProcessor  processor)
		{	
			StringCollection col = new StringCollection();
			// Uses the same six NST1285 lines as PrintForms but with != 0, so any nonzero amount
			// lists the form.
			if  (GetValue("NST1285", "Line6") != 0 ||  GetValue("NST1285", "Line14") != 0 ||
				GetValue("NST1285", "Line1") != 0 ||  GetValue("NST1285", "Line10") != 0 ||
				GetValue("NST1285", "Line11") != 0 ||  GetValue("NST1285", "Line12") != 0
				) col.Add("NST1285");
			return col;
		}
	}
}
