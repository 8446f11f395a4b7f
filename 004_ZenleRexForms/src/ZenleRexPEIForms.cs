/*
 * Supplies the Prince Edward Island form set: four forms with fixed indices 20 to 23 and their
 * page file lists, plus the rule for which of them print. PrintForms always lists PF428 and adds
 * PS2 and PS11 when PrintAll is set or their lines call for it.
 */
using System.IO;
using System.Collections.Specialized;

using ZenleRex.TaxEngine;

namespace ZenleRex.Forms {
	public class ZenleRexPEIForms:ZenleRexProvForms {
		/// <summary>
		/// Must stay above pws and p428, because static initializers run in textual order.
		/// </summary>
		private static string provPath = "PEI" + Path.DirectorySeparatorChar;
		private static string[] pws = { provPath + "5002-d-p1.tfd", provPath + "5002-d-p2.tfd", provPath + "5002-d-p3.tfd" };
        private static string[] p428 =  { provPath + "5002-c-p1.tfd",
            provPath + "5002-c-p2.tfd",
            provPath + "5002-c-p3.tfd",
            provPath + "5002-c-p4.tfd" };        
        
		/// <summary>
		/// An instance field, so each PEI forms object gets its own array. The indices are written
		/// out by hand rather than counted.
		/// </summary>
		private ZenleRexForm[] _PEIForms = new ZenleRexForm[] {
			new ZenleRexForm (20, "PF428", -1, p428, "PE428: Prince Edward Island Tax and Credits", "PE428: Impôt et crédits de l’Île-du-Prince-Édouard", false),
			new ZenleRexForm (21, "PS2", provPath + "5002-s2.tfd", s2Enlabel, s2Frlabel, true),
			new ZenleRexForm (22, "PS11", provPath + "5002-s11-p1.tfd", provPath + "5002-s11-p2.tfd", s11Enlabel, s11Frlabel, true),
			new ZenleRexForm (23, "PWS", -1, pws, wrkEnLabel, wrkFrLabel, true)
		};

		public ZenleRexPEIForms (ZenleRex.TaxEngine.TaxEngineManager taxEngine, TabPageColInterface tabG, int deviceWidth, int deviceHeight)
            :base (taxEngine, tabG, deviceWidth, deviceHeight) {
        }
        
		public override ZenleRexForm[] AllForms {
			get {
				return _PEIForms;
			}
        }
        
		public override StringCollection PrintForms {
			get {
				StringCollection frm = new StringCollection();
				frm.Add ("PF428");
                // PS2 prints on PrintAll or when Line12 differs from 0.
                if (PrintAll || GetValue ("PS2", "Line12") != 0){
					frm.Add("PS2");
				}
                // PS11 prints on PrintAll, when Nzero passes for Line13 or Line1, or when Line2,
                // Line3 or Line4 differs from 0.
                if (PrintAll || Nzero(GetValue("PS11", "Line13")) || Nzero(GetValue("PS11", "Line1"))
                    || GetValue("PS11", "Line2") != 0 || GetValue("PS11", "Line3") != 0 || GetValue("PS11", "Line4") != 0){ 
					frm.Add("PS11");
				}
				return frm;
			}
		}

		public override StringCollection GetNonCondensedPrintForms (TaxProcessor processor) {
			// Returns a new empty collection on each call; processor is unused.
			return new StringCollection();
		}
	}
}
