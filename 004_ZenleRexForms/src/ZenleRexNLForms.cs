/*
 * Supplies the Newfoundland and Labrador provincial forms: a form table from page files under the
 * NewfoundlandLabrator folder, the federal first page and provincial second page of the return,
 * the bar code areas for page 1, and print selection. PrintForms picks form names from PrintAll
 * and from values read through GetValue. GetNonCondensedPrintForms adds nothing for this province.
 */
using System.Collections.Specialized;
using ZenleRex.TaxEngine;
using ZenleRex.Graphics;

namespace ZenleRex.Forms
{
	public class ZenleRexNLForms : ZenleRexProvForms
	{
		public ZenleRexNLForms(TaxEngineManager taxEngine, TabPageColInterface tabG, int deviceWidth, int deviceHeight) : base(taxEngine, tabG, deviceWidth, deviceHeight)
		{
			// The English, French and province T1GenID values are set on construction and replace
			// the earlier values in TaxFormBaseLabel.
			TaxFormBaseLabel.T1GenID_Value_EN = "5001-R E (20)";
			TaxFormBaseLabel.T1GenID_Value_FR = "5001-R F (20)";
			TaxFormBaseLabel.T1GenID_Value_PROV = "NL";
		}
		/// <summary>
		/// Must stay above the static page arrays, because static initializers run in textual
		/// order.
		/// </summary>
		static string provPath = "NewfoundlandLabrator" + System.IO.Path.DirectorySeparatorChar;
		static string[] pws= { provPath + "5001-d-p1.tfd", provPath + "5001-d-p2.tfd", provPath + "5001-d-p3.tfd" };
		static string[] nl428 = { provPath + "5001-c-p1.tfd", provPath + "5001-c-p2.tfd", provPath + "5001-c-p3.tfd", provPath + "5001-c-p4.tfd" };

		/// <summary>
		/// An instance field, so each object builds its own ZenleRexForm objects from the static
		/// page arrays.
		/// </summary>
		private ZenleRexForm[] _NewfoundlandLabratorForms = new ZenleRexForm[] 
		{						new ZenleRexForm(20, "PF428", -1, nl428, "NL428: Newfoundland and Labrador Tax and Credits",  "NL428: Impôt et crédits de Terre-Neuve-et-Labrador", false),
							new ZenleRexForm(21, "PS2", provPath + "5001-s2.tfd", s2Enlabel, s2Frlabel, true), 
							new ZenleRexForm(22, "PS11", provPath + "5001-s11-p1.tfd", provPath + "5001-s11-p2.tfd", s11Enlabel, s11Frlabel, true), 
							new ZenleRexForm(23,"NLT1129",provPath +"T1129.tfd","T1129: Newfoundland and labrador research and development tax credit (individuals)","T1129: Crédit d'impôt de terre-neuve-et-labrador pour la recherche et le développement (particuliers)", true),
							new ZenleRexForm(24,"NLT1272",provPath +"T1272.tfd","T1272: Newfoundland and Labrador Direct Equity Tax Credit","T1272: Crédit d'impôt de Terre-Neuve-et-Labrador pour placements directs en capital de risque", true),
							new ZenleRexForm(25, "NLT1297", provPath +"T1297.tfd","T1297: Newfoundland and Labrador Resort Property Investment Tax Credit","T1297: Crédit d'impôt de Terre-Neuve-et-Labrador pour investissement dans un centre de villégiature", true),
							new ZenleRexForm(26, "PWS", -1, pws, ZenleRexProvForms.wrkEnLabel, ZenleRexProvForms.wrkFrLabel, true)
			};

		public override ZenleRexForm[] AllForms
		{
			get
			{	
				return _NewfoundlandLabratorForms;
			}
		}

		public override void ReplaceFedForms(ZenleRexForms forms)
		{
			// The base replacement runs first, so the first page set here is the one that remains.
			base.ReplaceFedForms(forms);
			ZenleRexForm t1gen = forms.FindForm("t1gen");
			// Index 0 is the first page of t1gen; if t1gen is not found, the federal list is left
			// as the base class made it.
			if  (t1gen != null)	t1gen.TaxForms[0] = "Federal" + System.IO.Path.DirectorySeparatorChar.ToString() + "5001-r-p1.tfd"; 
		}

		public override BarCodeSpace[] BarCodeOffsetP1
		{
			get
			{
				// A new four-entry array is built on each read, so a caller that changes an entry
				// does not affect later reads.
				BarCodeSpace[] barCodes = new BarCodeSpace[4];
				STPoint topLeft, botRight;
				// Each BarCodeSpace is a rectangle given by a top-left and a bottom-right point;
				// the first is built through the locals and the other three inline.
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
				// PF428 is always listed; PS2 and PS11 are also listed when PrintAll is set.
				StringCollection col = new StringCollection();
				col.Add("PF428");
				if  (PrintAll || GetValue("PS2", "Line12") != 0) col.Add("PS2");
				if  (PrintAll || Nzero(GetValue("PS11", "Line13")) ||
					Nzero(GetValue("PS11", "Line1")) ||
					GetValue("PS11", "Line2") != 0 ||
					GetValue("PS11", "Line3") != 0 ||
					GetValue("PS11", "Line4") != 0 ||
					GetValue("PS11", "Line21") != 0 ||
					GetValue("PS11", "Line20") != 0
					) 
					col.Add("PS11");
				// With PrintAll set, the list ends here, so the three credit forms below are added
				// only when their own lines hold values.
				if  (PrintAll) return col;
				// Each credit form is listed when any of its checked lines is nonzero; because the
				// tests use != 0, a negative amount also counts.
				if  (GetValue("NLT1272", "Line6") != 0 ||  GetValue("NLT1272", "Line14") != 0 ||
					GetValue("NLT1272", "Line1") != 0 ||  GetValue("NLT1272", "Line10") != 0 ||
					GetValue("NLT1272", "Line11") != 0 ||  GetValue("NLT1272", "Line12") != 0
					) col.Add("NLT1272");
				if  (GetValue("NLT1297", "L6174") != 0 || GetValue("NLT1297", "Line2") != 0 ||
					GetValue("NLT1297", "L6183") != 0 || GetValue("NLT1297", "L6184") != 0
					) col.Add("NLT1297");
				if  (GetValue("NLT1129", "Line1") != 0 || GetValue("NLT1129", "Line3") != 0 ||
					GetValue("NLT1129", "Line4") != 0) col.Add("NLT1129");
				return col;
			}
		}
		public override StringCollection GetNonCondensedPrintForms(TaxProcessor  processor)
		{	
			// Always empty, so no Newfoundland and Labrador form goes into the non-condensed set.
			StringCollection col = new StringCollection();
			return col;
		}
		public override string T1P2
		{
			// Page 2 of the return comes from the provincial folder, while page 1 is swapped in
			// from Federal by ReplaceFedForms.
			get{return provPath + "5001-r-p2.tfd";}
		}
	}
}
