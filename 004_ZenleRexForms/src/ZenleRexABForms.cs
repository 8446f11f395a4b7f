/*
 * Supplies Alberta's provincial forms: a fixed table of four entries returned by AllForms, built
 * from page-file lists under the "Alberta" folder, plus the T1 identity labels set at
 * construction. ReplaceFedForms runs the shared federal T1 page swap first, then points FS6 at
 * four federal pages and replaces t1gen page 8. PrintForms always lists PF428 and adds PS2 or PS11
 * when PrintAll is set or one of their lines is non-zero. Non-condensed printing adds no Alberta
 * forms.
 */
using ZenleRex.Forms.resources.TaxForms;
using ZenleRex.Graphics;
using ZenleRex.TaxEngine;
using System.Collections.Specialized;
namespace ZenleRex.Forms
{
	public class ZenleRexABForms: ZenleRexProvForms
	{
		/// <summary>
		/// PF428 and PWS pass -1 and a page array, while PS2 and PS11 pass one .tfd path; only PS2,
		/// PS11 and PWS pass true as the last argument.
		/// </summary>
		private ZenleRexForm[] abForms = new ZenleRexForm[] {
																  new ZenleRexForm(20, "PF428", -1, p428, 
																				  "AB428: Alberta Tax and Credits",
																				  "AB428: Imp?t et cr?dits de l?Alberta", false),
																  new ZenleRexForm(21, "PS2", provPath+ "5009-s2.tfd", 
																				  s2Enlabel, s2Frlabel, true),
																  new ZenleRexForm(22, "PS11", provPath + "5009-s11.tfd", 
																				  s11Enlabel, s11Frlabel, true),
																  new ZenleRexForm(23, "PWS", -1, worksheet, 
																				  wrkEnLabel, wrkFrLabel, true)
															  };

		/// <summary>
		/// The base constructor runs first and writes the generic "5000-R" labels, so these
		/// assignments must stay here to replace them with Alberta's.
		/// </summary>
		public ZenleRexABForms(TaxEngineManager taxEngine, TabPageColInterface tabG, int deviceWidth, int deviceHeight)
			:base(taxEngine, tabG, deviceWidth, deviceHeight)
		{
			TaxFormBaseLabel.T1GenID_Value_EN = "5015-R E (20)";
			TaxFormBaseLabel.T1GenID_Value_FR = "5015-R F (20)";
			TaxFormBaseLabel.T1GenID_Value_PROV = "AB";
		}
		public override ZenleRexForm[] AllForms
		{
			get
			{
				return this.abForms;
			}
		}

		/// <summary>
		/// Static initializers run in textual order, so provPath must stay above p428 and
		/// worksheet; below them it would still be null and their paths would lose the "Alberta"
		/// folder prefix.
		/// </summary>
		static string provPath = "Alberta"+System.IO.Path.DirectorySeparatorChar.ToString();
		static string[] p428 = new string[]{provPath+"5009-c-p1.tfd", provPath+"5009-c-p2.tfd",provPath+"5009-c-p3.tfd" };
		static string[] worksheet = new string[]{provPath+"5009-d-p1.tfd", provPath+"5009-d-p2.tfd",provPath+"5009-d-p3.tfd" };
		public override void ReplaceFedForms(ZenleRexForms forms)
		{
			string fedPath = "Federal" + System.IO.Path.DirectorySeparatorChar.ToString();
			// The base swap rewrites t1gen pages 0 to 7, so it must run before the Alberta page-8
			// override below or that override would be overwritten.
			base.ReplaceFedForms(forms);
			ZenleRexForm form = forms.FindForm("FS6");
			if (form != null)
				form.TaxForms = new string[] {
												 fedPath + "5009-s6-p1.tfd",
												 fedPath + "5009-s6-p2.tfd",
												 fedPath + "5009-s6-p3.tfd",
												 fedPath + "5009-s6-p4.tfd" };
			form = forms.FindForm("t1gen");
			// Assumes t1gen has at least eight page entries, the same precondition the base method
			// relies on.
			if (form != null)
				form.TaxForms[7] = fedPath + "5015-r-p8.tfd";
		}
		public override StringCollection PrintForms
		{
			get
			{
				StringCollection strings = new StringCollection();
				strings.Add("PF428");
				// PS2 depends on Line12 only; PS11 is listed when any one of its seven checked
				// lines is non-zero.
				if (PrintAll || GetValue("PS2", "Line12") != 0)
					strings.Add("PS2");
				if (PrintAll || GetValue("PS11", "Line13") != 0
					|| Nzero(GetValue("PS11", "Line1"))
					|| GetValue("PS11", "Line2") != 0
					|| GetValue("PS11", "Line3") != 0
					|| GetValue("PS11", "Line4") != 0
					|| GetValue("PS11", "Line21") != 0
					|| GetValue("PS11", "Line20") != 0
					)
					strings.Add("PS11");
				return strings;
			}
		}

		public override StringCollection GetNonCondensedPrintForms(TaxProcessor processor)
		{
			return new StringCollection();
		}
	}
}
