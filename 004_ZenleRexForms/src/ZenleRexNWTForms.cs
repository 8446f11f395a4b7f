/*
 * Supplies the Northwest Territories forms: a form table from page files under an NWT folder, a
 * federal first page and a territorial second page of the return, the page-1 bar code areas, and
 * print selection. The constructor sets the English and French T1GenID values. PrintForms always
 * lists PF428 and PF479. GetNonCondensedPrintForms adds nothing for this territory.
 */
using System.Collections.Specialized;
using ZenleRex.TaxEngine;
using ZenleRex.Graphics;


namespace ZenleRex.Forms
{
	public class ZenleRexNWTForms : ZenleRexProvForms
	{
		/// <summary>
		/// Only the English and French T1GenID values are set here; T1GenID_Value_PROV is not
		/// written and keeps whatever value it already holds.
		/// </summary>
		public ZenleRexNWTForms(TaxEngineManager taxEngine, TabPageColInterface tabG, int deviceWidth, int deviceHeight) : base(taxEngine, tabG, deviceWidth, deviceHeight)
		{
			TaxFormBaseLabel.T1GenID_Value_EN = "5012-R E (20)";
			TaxFormBaseLabel.T1GenID_Value_FR = "5012-R F (20)";
		}
		static string provPath = "NWT" + System.IO.Path.DirectorySeparatorChar;
		static string[] nt428 = { provPath + "5012-c-p1.tfd", provPath + "5012-c-p2.tfd", provPath + "5012-c-p3.tfd" };
		static string[] pws = { provPath + "5012-d-p1.tfd", provPath + "5012-d-p2.tfd", provPath + "5012-d-p3.tfd" };
		/// <summary>
		/// An instance field built from the static page arrays, which are initialized before any
		/// instance field.
		/// </summary>
		private ZenleRexForm[] _NWTForms = new ZenleRexForm[] 
		{
							new ZenleRexForm(20, "PF428", -1, nt428, "NT428: Northwest Territories Tax",  "NT428: Impôt des Territoires du Nord-Ouest", false),
							new ZenleRexForm(21, "PF479", provPath + "5012-tc.tfd", "NT479: Northwest Territories Credits",  "NT479: Crédits des Territoires du Nord-Ouest", false),
							new ZenleRexForm(22,"PS2",provPath +"5012-s2.tfd",s2Enlabel,s2Frlabel, true), 
							new ZenleRexForm(23, "PS11", provPath +"5012-s11-p1.tfd", provPath +"5012-s11-p2.tfd", s11Enlabel, s11Frlabel, true), 
							new ZenleRexForm(24, "PWS", -1, pws, ZenleRexProvForms.wrkEnLabel, ZenleRexProvForms.wrkFrLabel, true)
			};

		public override ZenleRexForm[] AllForms
		{
			get
			{	
				return _NWTForms;
			}
		}

		public override void ReplaceFedForms(ZenleRexForms forms)
		{
			// The base replacement runs first, so the first page set below is the one that
			// remains.
			base.ReplaceFedForms(forms);
			ZenleRexForm t1gen = forms.FindForm("t1gen");
			// Index 0 is the first page of t1gen; if t1gen is not found, the list is left as the
			// base class made it.
			if  (t1gen != null)	t1gen.TaxForms[0] = "Federal" + System.IO.Path.DirectorySeparatorChar.ToString() + "5012-r-p1.tfd"; 
		}

		public override BarCodeSpace[] BarCodeOffsetP1
		{
			get
			{
				// A new four-entry array is built on each read, and each entry is a rectangle from
				// a top-left to a bottom-right point.
				BarCodeSpace[] barCodes = new BarCodeSpace[4];
				STPoint topLeft, botRight;
				topLeft = new STPoint(50, 970); botRight = new STPoint(1260, 1530);
				barCodes[0] = new BarCodeSpace(topLeft, botRight);
				barCodes[1] = new BarCodeSpace(new STPoint(56, 35), new STPoint(1223, 137));
				barCodes[2] = new BarCodeSpace(new STPoint(51, 592), new STPoint(675, 967));
				barCodes[3] = new BarCodeSpace(new STPoint(51, 498), new STPoint(675, 914));
				return barCodes;
			}
		}

		public override StringCollection PrintForms
		{
			get
			{	
				StringCollection col = new StringCollection();
				col.Add("PF428");
				col.Add("PF479");
				// PrintAll lists PS2 and PS11 here; otherwise each needs a nonzero value on one of
				// its checked lines.
				if  (PrintAll || GetValue("PS2", "Line12") != 0) col.Add("PS2");
				if  (PrintAll || Nzero(GetValue("PS11", "Line13"))  || Nzero(GetValue("PS11", "Line1")) || GetValue("PS11", "Line2") != 0 || GetValue("PS11", "Line3") != 0 || GetValue("PS11", "Line4") != 0) col.Add("PS11");
				return col;
			}
		}

		public override StringCollection GetNonCondensedPrintForms(TaxProcessor  processor)
		{	
			// Always empty, so no form from this territory goes into the non-condensed set.
			StringCollection col = new StringCollection();
			return col;
		}

		public override string T1P2
		{
			// Page 2 of the return is taken from the NWT folder, while page 1 is swapped in from
			// Federal by ReplaceFedForms.
			get{return provPath + "5012-r-p2.tfd";}
		}
	}
}
