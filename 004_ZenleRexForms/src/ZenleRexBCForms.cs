/*
 * Supplies British Columbia's provincial forms: eleven entries under the "BC" folder, covering
 * BC428, BC479, schedules 2, 11 and 12, the S12 attachment, the T1231 and T1014 credit forms and a
 * worksheet. The constructor replaces the T1 identity labels. ReplaceFedForms and T1P2 swap
 * federal T1 pages 1 and 2 for BC versions. PrintForms always lists PF428 and PF479 and adds the
 * other forms when their key lines are non-zero. GetNonCondensedPrintForms repeats the S12, T1231
 * and T1014 rules. BarCodeOffsetP1 extends the first region's bottom edge to 1530.
 */
using ZenleRex.Forms.resources.TaxForms;
using ZenleRex.Graphics;
using ZenleRex.TaxEngine;
using System.Collections.Specialized;
namespace ZenleRex.Forms
{
	public class ZenleRexBCForms : ZenleRexProvForms
	{

		/// <summary>
		/// Declared before every static field that uses it because static initializers run in
		/// textual order.
		/// </summary>
		static private string provPath = "BC"+System.IO.Path.DirectorySeparatorChar.ToString();
		/// <summary>
		/// PWS is the only entry here that passes false as the last argument, unlike the Alberta
		/// worksheet. The S12 attachment uses the two-argument constructor, which selects the BC
		/// attachment page file.
		/// </summary>
		private ZenleRexForm[] bcForms = new ZenleRexForm[] {
																			new ZenleRexForm(20, "PF428", -1, bc428, 
																					"BC428: British Columbia Tax",
																					"BC428: Imp?t de la Colombie-Britannique", false),
																			new ZenleRexForm(21, "PF479", provPath + "5010-tc-p1.tfd", provPath + "5010-tc-p2.tfd",
																					"BC479: British Columbia Credits",
																					"BC479: Cr?dits de la Colombie-Britannique", false),
																			new ZenleRexForm(22, "PS2", provPath + "5010-s2.tfd", 
																					s2Enlabel, s2Frlabel, true),
																			new ZenleRexForm(23, "PS11", provPath + "5010-s11.tfd", 
				  s11Enlabel, s11Frlabel, true),
																  new ZenleRexForm(24, "BCT1231", provPath + "T1231p1.tfd", provPath + "T1231p2.tfd",
 "T1231: British Columbia mining flow-through share tax credit",
 "T1231: Cr?dit d?imp?t de la Colombie-Britannique pour actions accr?ditives de soci?t?s mini?res",true),
																  new ZenleRexForm(25, "BCT1014_1", provPath + "T1014_1.tfd", 
 "T1014-1: British columbia training tax credit (employers)",
 "T1014-1: Cr?dit d'imp?t de la colombie-britannique pour la formation (employeurs)",true),

																  new ZenleRexForm(26, "BCT1014_2", provPath + "T1014_2.tfd", 
 "T1014-2: British Columbia Shipbuilding and Ship Repair Industry Tax Credit (employers)",
 "T1014-2: Cr?dit d?imp?t de la Colombie-Britannique pour l?industrie de la construction et de la r?paration navales (employeurs)",true),

																  new ZenleRexForm(27, "BCT1014", provPath + "T1014p1.tfd", provPath + "T1014p2.tfd",
 "T1014: British columbia training tax credit (individuals)",
 "T1014: Cr?dit d'imp?t de la colombie-britannique pour la formation (particuliers)",true),
																  new ZenleRexForm(28, "S12", provPath + "5010-s12.tfd", 
 "Schedule12: British Columbia Seniors? Home Renovation Tax Credit",
 "Annexe12: Cr?dit d'imp?t de la Colombie-Britannique pour la r?novation domiciliaire pour les personnes ?g?es",true),
																  new ZenleRexS12AttachForm(29, true),
																  new ZenleRexForm(30, "PWS", -1, bcws, 
				  wrkEnLabel, wrkFrLabel, false)
															  };

		public ZenleRexBCForms(TaxEngineManager taxEngine, TabPageColInterface tabG, int deviceWidth, int deviceHeight)
			:base(taxEngine, tabG, deviceWidth, deviceHeight)
		{
			TaxFormBaseLabel.T1GenID_Value_EN = "5010-R E (20)";
			TaxFormBaseLabel.T1GenID_Value_FR = "5010-R F (20)";
			TaxFormBaseLabel.T1GenID_Value_PROV = "BC";
		}
		public override ZenleRexForm[] AllForms
		{
			get
			{
				return bcForms;
			}
		}


		static string[] bc428 = new string[]{provPath+"5010-c-p1.tfd", provPath+"5010-c-p2.tfd", provPath+"5010-c-p3.tfd" };
		static string[] bcws = new string[]{provPath+"5010-d-p1.tfd", provPath+"5010-d-p2.tfd",provPath+"5010-d-p3.tfd" };
		public override void ReplaceFedForms(ZenleRexForms forms)
		{
			// Runs the generic t1gen page swap first so that the BC page 1 replacement below is
			// not overwritten.
			base.ReplaceFedForms(forms);
			ZenleRexForm form = forms.FindForm("t1gen");
			if (form != null)
				form.TaxForms[0] = "Federal"+System.IO.Path.DirectorySeparatorChar.ToString()+"5010-r-p1.tfd";

		}
		/// <summary>
		/// Same four regions as the base list except the first, whose lower-right corner moves from
		/// (1260,1400) to (1260,1530).
		/// </summary>
		public override BarCodeSpace[] BarCodeOffsetP1
		{
			get
			{
				return new BarCodeSpace[]{
											 new BarCodeSpace(new STPoint(50,970),new STPoint(1260,1530)),
											 new BarCodeSpace(new STPoint(56,35),new STPoint(1223,137)),
											 new BarCodeSpace(new STPoint(51,592),new STPoint(675,967)),
											 new BarCodeSpace(new STPoint(51,498),new STPoint(675,914)) };
			}
		}

		public override StringCollection PrintForms
		{
			get
			{
				StringCollection strings = new StringCollection();
				strings.Add("PF428");
				strings.Add("PF479");
				// PS2 is tested on Line12 only, and unlike Alberta there is no PrintAll override.
				if (Nzero(GetValue("PS2", "Line12")))
					strings.Add("PS2");
				if (Nzero(GetValue("PS11", "Line13"))
					|| Nzero(GetValue("PS11", "Line1"))
					|| Nzero(GetValue("PS11", "Line2"))
					|| Nzero(GetValue("PS11", "Line3"))
					|| Nzero(GetValue("PS11", "Line4"))
					|| Nzero(GetValue("PS11", "Line21"))
					|| Nzero(GetValue("PS11", "Line20"))
					)
					strings.Add("PS11");
				// The attachment is checked only inside this block, so S12Att is listed only when
				// S12 itself is. For example, LineT non-zero with Line5 zero lists neither form.
				if (Nzero(GetValue("PS12", "Line5")))
				{
					strings.Add("S12");
					if (Nzero(taxEngine.GetValue("PS12", "LineT")))
						strings.Add("S12Att");
				}
				// The value is read from table "T1231", but the name added to the list is
				// "BCT1231".
				if (Nzero(GetValue("T1231", "Line9")))
					strings.Add("BCT1231");
				if (Nzero(GetValue("BCT1014_1", "Line4")))
					strings.Add("BCT1014_1");
				// Any one of the three lines being non-zero lists BCT1014.
				if (Nzero(GetValue("BCT1014", "L6343"))
					|| Nzero(GetValue("BCT1014", "Line6"))
					|| Nzero(GetValue("BCT1014", "L6346"))
					)
					strings.Add("BCT1014");
				return strings;
			}
		}

		/// <summary>
		/// Carries the same conditions as the matching part of PrintForms; a change to one rule has
		/// to be copied here so that both lists stay in step.
		/// </summary>
		public override StringCollection GetNonCondensedPrintForms(TaxProcessor processor)
		{
			StringCollection strings = new StringCollection();
			if (Nzero(GetValue("PS12", "Line5")))
			{
				strings.Add("S12");
				if (Nzero(taxEngine.GetValue("PS12", "LineT")))
					strings.Add("S12Att");
			}
			if (Nzero(GetValue("T1231", "Line9")))
				strings.Add("BCT1231");
			if (Nzero(GetValue("BCT1014_1", "Line4")))
				strings.Add("BCT1014_1");
			if (Nzero(GetValue("BCT1014", "L6343"))
				|| Nzero(GetValue("BCT1014", "Line6"))
				|| Nzero(GetValue("BCT1014", "L6346"))
				)
				strings.Add("BCT1014");
			return strings;
		}
		/// <summary>
		/// Page 2 of the T1 comes from the BC folder, while the base version returns the federal
		/// folder path.
		/// </summary>
		public override string T1P2
		{
			get 
			{
				return provPath+"5010-r-p2.tfd";
			}
		}
	}
}
