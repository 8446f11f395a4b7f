/*
 * Supplies the Nunavut territorial forms: a form table from page files under a Nunavut folder, a
 * four-page federal Schedule 6, and print selection. PrintForms always lists PF428 and PF479 and
 * adds the others from PrintAll or from nonzero values. GetNonCondensedPrintForms adds nothing for
 * this territory.
 */
using System.Collections.Specialized;
using ZenleRex.TaxEngine;
using ZenleRex.Graphics;


namespace ZenleRex.Forms
{
	public class ZenleRexNUForms : ZenleRexProvForms
	{
		public ZenleRexNUForms(TaxEngineManager taxEngine, TabPageColInterface tabG, int deviceWidth, int deviceHeight) : base(taxEngine, tabG, deviceWidth, deviceHeight)
		{
			// The English, French and province T1GenID values are written on each construction,
			// replacing the earlier values in TaxFormBaseLabel.
			TaxFormBaseLabel.T1GenID_Value_EN = "5014-R E (20)";
			TaxFormBaseLabel.T1GenID_Value_FR = "5014-R F (20)";
			TaxFormBaseLabel.T1GenID_Value_PROV = "NU";
		}
		static string provPath = "Nunavut" + System.IO.Path.DirectorySeparatorChar;
		/// <summary>
		/// The worksheet has two pages here.
		/// </summary>
		static string[] pws= { provPath + "5014-d-p1.tfd", provPath + "5014-d-p2.tfd" };
		static string[] nu428 = { provPath + "5014-c-p1.tfd", provPath + "5014-c-p2.tfd", provPath + "5014-c-p3.tfd" };
		/// <summary>
		/// An instance field built from the static page arrays, so each object has its own form
		/// objects.
		/// </summary>
		private ZenleRexForm[] _NunavutForms = new ZenleRexForm[] 
		{
							new ZenleRexForm(20, "PF428", -1, nu428, "NU428: Nunavut Tax",  "NU428: Impôt du Nunavut", false),
							new ZenleRexForm(21, "PF479", provPath + "5014-tc-p1.tfd", provPath + "5014-tc-p2.tfd", "NU479: Nunavut Credits",  "NU479: Crédits du Nunavut", false),
							new ZenleRexForm(23,"PS2",provPath +"5014-s2.tfd",s2Enlabel,s2Frlabel, true),
							new ZenleRexForm(24, "PS11", provPath +"5014-s11-p1.tfd", provPath +"5014-s11-p2.tfd", s11Enlabel, s11Frlabel, true), 
							new ZenleRexForm(25, "PWS", -1, pws, ZenleRexProvForms.wrkEnLabel, ZenleRexProvForms.wrkFrLabel, true)
			};

		public override ZenleRexForm[] AllForms
		{
			get
			{	
				return _NunavutForms;
			}
		}

		public override StringCollection PrintForms
		{
			get
			{	
				StringCollection col = new StringCollection();
				col.Add("PF428");
				col.Add("PF479");
				// With no early return, PrintAll lists every conditional form here: PS2, PS11 and
				// NUT1317.
				if  (PrintAll || GetValue("PS2", "Line12") != 0) col.Add("PS2");
				if  (PrintAll || Nzero(GetValue("PS11", "Line13"))  || Nzero(GetValue("PS11", "Line1")) || GetValue("PS11", "Line2") != 0 || GetValue("PS11", "Line3") != 0 || GetValue("PS11", "Line4") != 0) col.Add("PS11");
				if  (PrintAll || GetValue("NUT1317", "Line24") != 0) col.Add("NUT1317");
				return col;
			}
		}
		public override StringCollection GetNonCondensedPrintForms(TaxProcessor  processor)
		{	
			// Always empty, so no Nunavut form goes into the non-condensed set.
			StringCollection col = new StringCollection();
			return col;
		}

		public override void ReplaceFedForms(ZenleRexForms forms)
		{
			// The base replacement runs first, so the FS6 pages set below are the ones left in
			// place.
			base.ReplaceFedForms(forms);
			string fedPath = "Federal" + System.IO.Path.DirectorySeparatorChar.ToString();
			ZenleRexForm fs6 = forms.FindForm("FS6");
			if  (fs6 != null)	
			{
				// The whole page array is replaced rather than one entry, so FS6 ends with exactly
				// these four federal pages whatever count it had before; a missing FS6 is skipped.
				fs6.TaxForms = new string[] {fedPath + "5014-s6-p1.tfd", fedPath + "5014-s6-p2.tfd", fedPath + "5014-s6-p3.tfd", fedPath + "5014-s6-p4.tfd" };
			}
		}
	}
}
