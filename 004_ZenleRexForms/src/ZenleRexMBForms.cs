/*
 * Supplies the Manitoba provincial forms: a fixed table of form definitions built from page files
 * under a Manitoba folder, a federal page swap, and the rules that pick which forms print. The
 * constructor writes the Manitoba T1GenID values. ReplaceFedForms edits a federal form list after
 * the base class has made its own replacements. PrintForms and GetNonCondensedPrintForms each
 * build a new StringCollection of form names from values read through GetValue.
 */
using System.Collections.Specialized;
using ZenleRex.TaxEngine;
using ZenleRex.Graphics;

namespace ZenleRex.Forms
{
	public class ZenleRexMBForms : ZenleRexProvForms
	{
		public ZenleRexMBForms(TaxEngineManager taxEngine, TabPageColInterface tabG, int deviceWidth, int deviceHeight) : base(taxEngine, tabG, deviceWidth, deviceHeight)
		{
			// The English, French and province T1GenID values are all written on each
			// construction, replacing whatever TaxFormBaseLabel held before.
			TaxFormBaseLabel.T1GenID_Value_EN = "5015-R E (20)";
			TaxFormBaseLabel.T1GenID_Value_FR = "5015-R F (20)";
			TaxFormBaseLabel.T1GenID_Value_PROV = "MB";
		}
		/// <summary>
		/// Static initializers run in textual order, so provPath must stay above the arrays that
		/// concatenate it; placed below them, it would still be null and every path would lose its
		/// Manitoba folder prefix.
		/// </summary>
		static string provPath = "Manitoba" + System.IO.Path.DirectorySeparatorChar;
		static string[] mb428 = { provPath + "5007-c-p1.tfd", provPath + "5007-c-p2.tfd", provPath + "5007-c-p3.tfd" };
		static string[] pws= { provPath + "5007-d-p1.tfd", provPath + "5007-d-p2.tfd", provPath + "5007-d-p3.tfd" };
		static string[] mb479 = { provPath + "5007-tc-p1.tfd", provPath + "5007-tc-p2.tfd", provPath + "5007-tc-p3.tfd", provPath + "5007-tc-p4.tfd",provPath + "5007-tc-p5.tfd" };
		/// <summary>
		/// Static, so every instance returns the same array and the same ZenleRexForm objects
		/// through AllForms, and a change to one entry is seen by all instances.
		/// </summary>
		static ZenleRexForm[] _ManitobaForms = new ZenleRexForm[] 
		{
							new ZenleRexForm(20, "PF428", -1, mb428, "MB428: Manitoba Tax",  "MB428: Impôt du Manitoba", false),
							new ZenleRexForm(21, "PF479", -1, mb479, "MB479: Manitoba Credits",  "MB479: Crédits du Manitoba", false),
							new ZenleRexForm(22,"MB428A",provPath +"5007-a.tfd","MB428-A: Manitoba Family Tax Benefit","MB428-A: Prestation fiscale pour les familles du Manitoba", false),
							new ZenleRexForm(23,"PS2",provPath +"5007-s2.tfd",s2Enlabel,s2Frlabel, true), 
							new ZenleRexForm(24, "PS11", provPath +"5007-s11-p1.tfd", provPath +"5007-s11-p2.tfd", s11Enlabel, s11Frlabel, true), 
							new ZenleRexForm(26, "MBT1241", provPath +"T1241.tfd","T1241: Manitoba mineral exploration tax credit","T1241: Crédit d'impôt du manitoba pour exploration minière", true),
							new ZenleRexForm(27, "MBT1256", provPath +"T1256.tfd","T1256: Manitoba community enterprise development tax credit","T1256: Crédit d'impôt du manitoba pour l'expansion des entreprises dans les collectivités", true),
							new ZenleRexForm(28, "MBT1256_1", provPath +"T1256_1.tfd","T1256-1: Manitoba community enterprise investment tax credit","T1256-1: Crédit d'impôt du manitoba pour placement dans une entreprise communautaire", true),
							new ZenleRexForm(28, "MBT1256_2", provPath +"T1256_2.tfd","T1256-2: Manitoba Employee Share Purchase Tax Credit","T1256-2: Crédit d?impôt du Manitoba au titre de l'achat d'actions destiné aux employés", true),
							new ZenleRexForm(30, "PWS", -1, pws, wrkEnLabel, wrkFrLabel, false)
			};

		public override ZenleRexForm[] AllForms
		{
			get
			{	
				return _ManitobaForms;
			}
		}

		public override void ReplaceFedForms(ZenleRexForms forms)
		{
			// The base replacement runs first, so the page set below is the one left in place.
			base.ReplaceFedForms(forms);
			ZenleRexForm t1gen = forms.FindForm("t1gen");
			// Index 7 is the eighth page of t1gen, so this expects that form to have at least
			// eight pages; a t1gen that is not found is skipped.
			if  (t1gen != null)	t1gen.TaxForms[7] = "Federal" + System.IO.Path.DirectorySeparatorChar.ToString() + "5015-r-p8.tfd"; 
		}

		public override StringCollection PrintForms
		{
			get
			{	
				// PF428 and PF479 are always listed, and the other forms depend on PrintAll or on
				// nonzero values; with PrintAll false and PS2 Line12 equal to 150, the list starts
				// PF428, PF479, PS2.
				StringCollection col = new StringCollection();
				col.Add("PF428");
				col.Add("PF479");
				if  (PrintAll || GetValue("P428", "L6147") != 0)  col.Add("MB428A");
				if  (PrintAll || GetValue("PS2", "Line12") != 0) col.Add("PS2");
				if  (PrintAll || GetValue("PS11", "Line13") != 0 ||
					Nzero(GetValue("PS11", "Line1")) ||
					GetValue("PS11", "Line2") != 0 ||
					GetValue("PS11", "Line3") != 0 ||
					GetValue("PS11", "Line4") != 0 ||
					GetValue("PS11", "Line21") != 0 ||
					GetValue("PS11", "Line20") != 0
					) 
					col.Add("PS11");
				// With PrintAll set, the list ends here, so the four credit forms below are added
				// only by their own values and never by PrintAll alone.
				if  (PrintAll) return col;
				if  (GetValue("MBT1241", "Line8") != 0) col.Add("MBT1241");
				if  (GetValue("MBT1256", "Line6") != 0) col.Add("MBT1256");
				if  (GetValue("MBT1256_1", "L6093") != 0 || GetValue("MBT1256_1", "Line1") != 0) col.Add("MBT1256_1");
				if  (GetValue("MBT1256_2", "L6094") != 0) col.Add("MBT1256_2");
				return col;
			}
		}


		public override StringCollection GetNonCondensedPrintForms(TaxProcessor  processor)
		{
			StringCollection col = new StringCollection();
			// This list holds only the credit forms and uses wider tests than PrintForms: MBT1241
			// is listed when only Line15 is nonzero, while PrintForms checks Line8 alone.
			if  (GetValue("MBT1241", "Line8") != 0  || GetValue("MBT1241", "Line15") != 0) col.Add("MBT1241");
			if  (GetValue("MBT1256", "Line6") != 0 || GetValue("MBT1256", "Line14") != 0 || GetValue("MBT1256", "Line2") != 0) col.Add("MBT1256");
			if  (GetValue("MBT1256_1", "L6093") != 0 || GetValue("MBT1256_1", "Line3") != 0) col.Add("MBT1256_1");
			if  (GetValue("MBT1256_2", "L6094") != 0) col.Add("MBT1256_2");
			return col;
		}
	}
}
