/*
 * Supplies the Saskatchewan provincial forms and decides which of them print. The instance array
 * lists each form with its id, name, page files under the Saskatchewan folder, and English and
 * French titles; AllForms returns that array. The constructor sets the provincial T1 identifier
 * text. ReplaceFedForms changes one federal T1 page after the base replacements run. PrintForms,
 * PrintS2 and GetNonCondensedPrintForms choose form names by passing engine values read through
 * GetValue to Nzero.
 */
using System.IO;
using System.Collections.Specialized;
using ZenleRex.TaxEngine;
using ZenleRex.Graphics;

namespace ZenleRex.Forms
{
	public class ZenleRexSKForms : ZenleRexProvForms
	{
		private static string provPath = "Saskatchewan" + Path.DirectorySeparatorChar;
		
		private static string[] p428 = { provPath + "5008-c-p1.tfd", provPath + "5008-c-p2.tfd", provPath + "5008-c-p3.tfd", provPath + "5008-c-p4.tfd"};
		private static string[] pws = { provPath + "5008-d-p1.tfd", provPath + "5008-d-p2.tfd", provPath + "5008-d-p3.tfd" };

		private ZenleRexForm[] _SaskatchewanForms = {
														 new ZenleRexForm(20, "PF428", -1, p428 , "SK428: Saskatchewan Income Tax and Credits", "SK428: Impôt sur le revenu et crédits de la Saskatchewan", false),
														 new ZenleRexForm(22, "RC360", provPath + "RC360.tfd", "RC360: Saskatchewan Graduate Retention Program", "RC360: Programme pour la rétention des diplômés de la Saskatchewan", false),
														 new ZenleRexForm(23, "PS2", provPath + "5008-s2.tfd", ZenleRexProvForms.s2Enlabel, ZenleRexProvForms.s2Frlabel, true),
			new ZenleRexForm(24, "PS11", provPath + "5008-s11.tfd", ZenleRexProvForms.s11Enlabel, ZenleRexProvForms.s11Frlabel, true),
			new ZenleRexForm(25, "SKT1237", provPath + "t1237-p1.tfd", provPath + "t1237-p2.tfd", "T1237: Saskatchewan farm and small business capital gains tax credit", "T1237: Crédit d’impôt de la saskatchewan pour gains en capital sur biens agricoles et actions de petites entreprises", true),
			new ZenleRexForm(27, "PWS", -1, pws, ZenleRexProvForms.wrkEnLabel, ZenleRexProvForms.wrkFrLabel, true),
		};

		public ZenleRexSKForms(TaxEngineManager taxEngine, TabPageColInterface tabG, int deviceWidth, int deviceHeight)
		: base(taxEngine, tabG, deviceWidth, deviceHeight)
		{
			// Sets the English and French T1 identifier text for this province.
			TaxFormBaseLabel.T1GenID_Value_EN = "5015-R E (20)";
			TaxFormBaseLabel.T1GenID_Value_FR = "5015-R F (20)";
		}

		// overriden forms initialisation
		public override void ReplaceFedForms(ZenleRexForms forms)
		{
			// Runs the base replacements first, then overrides index 7, the eighth page, of t1gen.
			// If FindForm returns null, nothing changes.
			base.ReplaceFedForms(forms);
			ZenleRexForm form = forms.FindForm("t1gen");
			if (form != null)
			{
				form.TaxForms[7] = "Federal" + Path.DirectorySeparatorChar + "5015-r-p8.tfd";
			}
		}

		public override ZenleRexForm[] AllForms
		{
			get
			{
				return _SaskatchewanForms;
			}
		}

		override protected bool PrintCondS11
		{
			get
			{
				// Always false, whatever the return values hold.
				return false;
			}
		}

		// this property is overriden so that we have more control on the forms to print
		public override StringCollection PrintForms
		{
			get
			{
				StringCollection col = new StringCollection();
				// PF428 is always listed. Every other name below is added only when Nzero reports
				// one of its tested lines.
				col.Add("PF428");

				if (Nzero(GetValue("SK479A", "Line10")) || Nzero(GetValue("SK479A", "Line11")))
				{
					col.Add("RC360");
				}


				if (Nzero(GetValue("PS2", "Line12")))
				{
					col.Add("PS2");
				}

				if (Nzero(GetValue("PS11", "Line13")) || Nzero(GetValue("PS11", "Line1")))
				{
					col.Add("PS11");
				}

				if (Nzero(GetValue("T1237", "Line32")))
				{
					col.Add("SKT1237");
				}
				if (Nzero(GetValue("T1284", "Line1")) || Nzero(GetValue("T1284", "Line2")))
				{
					col.Add("SKT1284");
				}

				return col;
			}
		}

		override protected bool PrintS2
		{
			get
			{
				return Nzero(GetValue("PS2", "Line1")) ||
					Nzero(GetValue("PS2", "Line2")) ||
					Nzero(GetValue("PS2", "Line3")) ||
					Nzero(GetValue("PS2", "Line4")) ||
					Nzero(GetValue("PS2", "Line5")) ||
					Nzero(GetValue("PS2", "Line6")) ||
					(Nzero(GetValue("PS2", "Line10")) && GetValue("PS2", "Line10") != 1);
			}
		}
		
		public override StringCollection GetNonCondensedPrintForms(TaxProcessor processor)
		{
			// Repeats the RC360, SKT1237 and SKT1284 tests from PrintForms, but leaves out PF428,
			// PS2 and PS11.
			StringCollection col = new StringCollection();
			if (Nzero(GetValue("SK479A", "Line10")) || Nzero(GetValue("SK479A", "Line11")))
			{
				col.Add("RC360");
			}

			if (Nzero(GetValue("T1237", "Line32")))
			{
				col.Add("SKT1237");
			}

			if (Nzero(GetValue("T1284", "Line1")) || Nzero(GetValue("T1284", "Line2")))
			{
				col.Add("SKT1284");
			}
			return col;
		}
	}
}
