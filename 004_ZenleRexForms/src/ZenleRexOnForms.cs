/*
 * Supplies the Ontario provincial form set: a fixed table of ten forms with their page file lists,
 * a patch that swaps Ontario summary pages into the federal set, the rule for which forms print
 * for a return, and an extra dynamic OnBen form built from data rows. The constructor writes
 * provincial identifier values into static label fields, so creating an instance changes them for
 * every label that reads them. PrintForms queries the tax engine again on each read, so its result
 * follows the current return data.
 */
using System.Data;
using System.IO;
using System.Collections.Specialized;

using ZenleRex.TaxEngine;

namespace ZenleRex.Forms {
    public class ZenleRexOnForms : ZenleRexProvForms {
        /// <summary>
        /// Static initializers run in textual order, so provPath must stay above every array that
        /// uses it; moved below, it would still be null there, and since concatenating null yields
        /// an empty string, the Ontario folder and separator would drop out of each path.
        /// </summary>
        private static string provPath = "Ontario" + Path.DirectorySeparatorChar;
        
        private static string[] summary = {
            "Federal" + Path.DirectorySeparatorChar + "summary_p1.tfd",
            "Federal" + Path.DirectorySeparatorChar + "summary_p2.tfd",
            provPath + "summary_p3.tfd" };
        private static string[] summary_s = {
            provPath + "summary-s.tfd" };
        
        private static string[] on428 = {
            provPath + "5006-c-p1.tfd",
            provPath + "5006-c-p2.tfd",
            provPath + "5006-c-p3.tfd",
            provPath + "5006-c-p4.tfd" };
        private static string[] wks = {
            provPath + "5006-d-p1.tfd",
            provPath + "5006-d-p2.tfd",
            provPath + "5006-d-p3.tfd" };
        private static string[] tg = {
            provPath + "5006-tg-p1.tfd",
            provPath + "5006-tg-p2.tfd"};
        
        /// <summary>
        /// Must be declared before onForms: each entry reads and then increments it, giving indices
        /// 20 through 29 in list order (PF428 is 20, P479WS is 29). Placed after onForms, it would
        /// still be 0 while the array is initialized, so the indices would start at 0.
        /// </summary>
        private static int frmIdx = 20;
        
        /// <summary>
        /// Inserting or reordering entries shifts the index of every later form, because indices
        /// come from frmIdx rather than being written out.
        /// </summary>
        private static ZenleRexForm[] onForms = new ZenleRexForm[] {
            new ZenleRexForm (frmIdx++, "PF428", -1, on428, "ON428: Ontario Tax", "ON428: Impôt de l'Ontario", false),
            new ZenleRexForm (frmIdx++, "OnBen", -1, tg, "ON-BEN: Ontario OSHPTG, OEPTC and NOEC credits", "ON-BEN: Crédits SPAPIFO, CIOCEIF et CCENO de l'ontario", false),
            new ZenleRexForm (frmIdx++, "PF479", provPath + "5006-tc-p1.tfd", provPath + "5006-tc-p2.tfd", "ON479: Ontario Credits", "ON479: Crédits de l'Ontario", false),
            new ZenleRexForm (frmIdx++, "TCA", provPath + "5006-tca-p1.tfd", provPath + "5006-tca-p2.tfd", "ON479-A: Childcare Access and Relief from Expenses tax credit", "ON479-A: Crédits d'impôt pour l'accès aux services de garde d'enfants et l'allègement des dépenses", false),
            new ZenleRexForm (frmIdx++, "ON428A", provPath + "5006-a-p1.tfd", provPath + "5006-a-p2.tfd", "ON428-A: Low-income Individuals and Families Tax Credit ", "ON428-A: Crédit d'impôt pour les personnes et les familles à faible revenu", true),
            new ZenleRexForm (frmIdx++, "PS2", provPath + "5006-s2.tfd", s2Enlabel, s2Frlabel, true),
            new ZenleRexForm (frmIdx++, "PS11", provPath + "5006-s11.tfd", s11Enlabel, s11Frlabel, true),
            new ZenleRexForm (frmIdx++, "OTB", provPath + "OnTRp1.tfd", provPath + "OnTRp2.tfd", "OTB: Ontario Trillium benefit estimate", "PTO: Montant estimatif du Prestation Trillium de l'Ontario", true),
            new ZenleRexForm (frmIdx++, "PWS", -1, wks, wrkEnLabel, wrkFrLabel, true),
            new ZenleRexForm (frmIdx++, "P479WS", provPath + "5006-d1-p1.tfd", provPath + "5006-d1-p2.tfd", "5006-D1: Worksheet ON479", "5106-D1: Grilles de calcul ON479", false)
    };

        public override ZenleRexForm[] AllForms {
            get {
                return onForms;
            }
        }
        public ZenleRexOnForms (ZenleRex.TaxEngine.TaxEngineManager taxEngine, TabPageColInterface tabG, int deviceWidth, int deviceHeight)
            :base (taxEngine, tabG, deviceWidth, deviceHeight) {
            // These are static fields, so the values stay set after this instance is gone and
            // apply to every user of the label class.
            ZenleRex.Graphics.TaxFormBaseLabel.T1GenID_Value_EN = "5006-R E (20)";
            ZenleRex.Graphics.TaxFormBaseLabel.T1GenID_Value_FR = "5006-R F (20)";
            ZenleRex.Graphics.TaxFormBaseLabel.T1GenID_Value_PROV = "ON";
        }
        
        public override void ReplaceFedForms(ZenleRexForms forms) {
            // The base replacement runs first. Each lookup below is null-checked, so a form
            // missing from the set is skipped.
            base.ReplaceFedForms(forms);
            ZenleRexForm f = forms.FindForm("SUM");
            if (f != null) {
                f.TaxForms = summary;
            }
            f = forms.FindForm("SUM2");
            if (f != null) {
                f.TaxForms = summary_s;
            }
            f = forms.FindForm("t1gen");
            if (f != null) {
                // Only the eighth page entry is replaced, in place. The list must have at least
                // eight entries, or the assignment throws.
                f.TaxForms[7] = "Federal" + Path.DirectorySeparatorChar + "5006-r-p8.tfd";
            }
        }

        /// <summary>
        /// Always false, whatever the return's data.
        /// </summary>
        protected override bool PrintCondS11 {
            get {
                return false;
            }
        }
        
        public override StringCollection PrintForms {
            get {
                // A new collection is built on each read, in fixed order. PF428 and PF479 are
                // always added, OnBen sits between them, and the optional schedules follow. For
                // example, if only the P428 Line71 test passes, the result is PF428, PF479,
                // ON428A.
                StringCollection frm = new StringCollection();
                frm.Add("PF428");
                // OnBen is added if any of four IsChecked tests or any of four Nzero tests on its
                // lines succeeds. The || chain stops at the first success.
                if (taxEngine.IsChecked ("OnBen", "L6113") || taxEngine.IsChecked ("OnBen", "L6118") ||
                    taxEngine.IsChecked ("OnBen", "L6119") || Nzero(GetValue("OnBen", "L6110")) ||
                    Nzero(GetValue("OnBen", "L6112")) || Nzero(GetValue("OnBen", "L6121")) ||
                    taxEngine.IsChecked ("OnBen", "L6114") || Nzero(GetValue("OnBen", "L6123")))
                    {
                    frm.Add("OnBen");
                    }
                frm.Add ("PF479");
                if (Nzero(GetValue("PS2", "Line12"))) {
                    frm.Add("PS2");
                }
                if (Nzero(GetValue("PS11", "Line13")) || Nzero(GetValue("PS11", "Line1"))) {
                    frm.Add("PS11");
                }
                // ON428A and TCA are keyed off lines of the P428 and P479 tables, not off tables
                // named after those forms.
                if (Nzero(GetValue("P428", "Line71"))) {
                    frm.Add("ON428A");
                }
                if (Nzero(GetValue("P479", "Line1"))) {
                    frm.Add("TCA");
                }
                return frm;
            }
        }
        
        public override StringCollection GetNonCondensedPrintForms(TaxProcessor processor){
            // Returns a new empty collection on each call; the processor argument is not used.
            return new StringCollection();
        }
        
        protected override bool AddSpecificForms (ZenleRexDynamicFormMgr frm, DataTable tab, string title) {
            // Picks rows whose Table or TabOv column is OnBen, sorted by Field ascending, so rows
            // owned by another table but shown on OnBen are included.
            DataRow[] rows = tab.Select ("Table = 'OnBen' or TabOv = 'OnBen'", "Field ASC");
            // Returns true only when a form was added. If PrintIt rejects the rows, nothing is
            // created and false is returned.
            if (PrintIt (rows)) {
                DataTable t = frm.EmptyTable ("OnBen");
                AddRows (t, rows, frm);
                frm.AddFormFromDT (t, title, "OnBen");
                return true;
            }
            return false;
        }
    }
}
