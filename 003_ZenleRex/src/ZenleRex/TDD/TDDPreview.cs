/*
 * Turns a loaded TDDDataRep into a list of titled preview entries and renders each entry as an
 * HTML page in English or French. PreviewTaxData walks the tables in a fixed order and, mostly by
 * testing HasData, decides which rows deserve an entry. For each entry it asks NewItem for an id
 * and stores a TaxListItem holding a row type plus either one DataRow or a whole
 * DataRowCollection. PreviewItem later switches on that type, casts the data back and calls the
 * matching Preview method, which builds the page from HTMLmessageHeader to HTMLmessageTail. The
 * language is read from TaxApplication.taxFormLanguage on every call: EN gives English and any
 * other value gives French.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZenleRex.TaxEngine;
using ZenleRex.TDD.Schema;

using MacFormsManager;
using TaxFormMacGraphics;
using UtilityCtrl = ZenleRex.TDD.PreviewAmount;



namespace ZenleRex.TDD
{
    /// <summary>
    /// Everything here is static. The NewDataItem event, the _nextId counter and the two HTML page
    /// strings are shared by every caller. PreviewTaxData resets the counter at the start of each
    /// run, so ids from one run only stay meaningful until the next run starts.
    /// </summary>
    public class TDDPreview
    {
        /// <summary>
        /// Handlers receive the display title of a new preview entry and must assign id; assigning
        /// -1 asks NewItem to fall back to its own counter. When several handlers are attached, C#
        /// multicast invocation leaves id holding the value written by the last handler invoked.
        /// </summary>
        public delegate void NewDataItemEventHandler(string title, out int id);
        /// <summary>
        /// Because the event is static, subscribers stay attached across runs until they
        /// unsubscribe. Each PreviewTaxData call raises it once per entry, in the order the entries
        /// are built.
        /// </summary>
        public static event NewDataItemEventHandler NewDataItem;

        /// <summary>
        /// Gets the dictionary key for one preview entry. Example: with no subscribers and _nextId
        /// at 0, three calls return 0, 1 and 2 and leave _nextId at 3. If a handler returns 40,
        /// that id is used and _nextId does not move. PreviewTaxData adds each id to a
        /// SortedDictionary, so handler ids must not repeat or clash with counter values, or Add
        /// throws ArgumentException.
        /// </summary>
        private static int NewItem(string title)
        {
            // -1 is the sentinel for "no id supplied", and it is what remains when nothing is
            // subscribed.
            int id = -1;

            // The null check avoids invoking an event with no subscribers, which would throw
            // NullReferenceException.
            if (NewDataItem != null)
                NewDataItem(title, out id);

            // The post-increment hands out the current counter value and then advances it, so the
            // first fallback id after a reset is 0.
            if (id == -1)
                return _nextId++;
            else
                return id;
        }

        /// <summary>
        /// Builds the entry list for the preview. Tables are visited in a fixed order: slips,
        /// receipts, CarryOvers flags, tuition, capital items, client info, load logs, then RRSP
        /// history. With counter ids, that order is also the SortedDictionary key order, so it is
        /// the order in which callers enumerate the entries. Slip and receipt tables give one entry
        /// per qualifying row, while tuition, capital gains, losses, load logs and RRSP history
        /// each give a single entry carrying the whole DataRowCollection for their renderer to
        /// walk.
        /// </summary>
        public static SortedDictionary<int, TaxListItem> PreviewTaxData(TDDDataRep datarep)
        {
            // Keys are the ids from NewItem. The type tag in each value tells PreviewItem which
            // cast and which renderer to use.
            SortedDictionary<int, TaxListItem> taxListItems = new SortedDictionary<int, TaxListItem>();
            // Computed once and used for every title built in this run; any language other than EN
            // gets the French titles.
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;

            // Restarting the counter makes fallback ids begin at 0 in each run, so a run with no
            // subscribers numbers its entries 0, 1, 2 and so on in creation order.
            _nextId = 0;

            // Each table block is skipped outright when its table holds no rows.
            if (datarep.T4.Rows != null && datarep.T4.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.T4.Rows)
                {
                    // The typed row gives access to the generated IsXxxNull checks and typed
                    // properties used below.
                    TDDDataRep.T4Row t4row = row as TDDDataRep.T4Row;

                    // A row counts only when HasData is set and equals exactly 1. A null, 0 or any
                    // other value keeps the slip out of the preview. The same test recurs in most
                    // blocks below.
                    if (!t4row.IsHasDataNull() && t4row.HasData == 1)
                    {
                        string title = EN ? "T4 Statement" : "État T4";
                        // The title gains the employer name when one is present. Example: EmpNm
                        // "X" gives "T4 Statement - X", while a null or empty EmpNm leaves just
                        // "T4 Statement" (or "État T4").
                        int id = NewItem(!t4row.IsEmpNmNull() && t4row.EmpNm.Length > 0 ? title + " - " + t4row.EmpNm : title);
                        // The single typed row is stored, so PreviewItem casts it back to DataRow
                        // and renders it with the T4 slip definition.
                        taxListItems.Add(id, new TaxListItem(TaxRowType.T4, t4row));
                    }
                }
            }

            // T4A rows follow the T4 pattern, but the title suffix comes from Desc instead of the
            // employer name.
            if (datarep.T4A.Rows != null && datarep.T4A.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.T4A.Rows)
                {
                    TDDDataRep.T4ARow t4Arow = row as TDDDataRep.T4ARow;

                    if (!t4Arow.IsHasDataNull() && t4Arow.HasData == 1)
                    {
                        string title = EN ? "T4A Statement" : "État T4A";
                        // Like most slip blocks below, this one appends Desc when it is non-empty
                        // and otherwise uses the bare title.
                        int id = NewItem(!t4Arow.IsDescNull() && t4Arow.Desc.Length > 0 ? title + " - " + t4Arow.Desc : title);
                        taxListItems.Add(id, new TaxListItem(TaxRowType.T4A, t4Arow));
                    }
                }
            }

            // T4E rows use the Desc suffix rule and go to the generic slip renderer.
            if (datarep.T4E.Rows != null && datarep.T4E.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.T4E.Rows)
                {
                    TDDDataRep.T4ERow t4Erow = row as TDDDataRep.T4ERow;

                    if (!t4Erow.IsHasDataNull() && t4Erow.HasData == 1)
                    {
                        string title = EN ? "T4E Statement" : "État T4E";
                        int id = NewItem(!t4Erow.IsDescNull() && t4Erow.Desc.Length > 0 ? title + " - " + t4Erow.Desc : title);
                        taxListItems.Add(id, new TaxListItem(TaxRowType.T4E, t4Erow));
                    }
                }
            }

            // Old age security T4A rows follow the same Desc rule.
            if (datarep.T4AOAS.Rows != null && datarep.T4AOAS.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.T4AOAS.Rows)
                {
                    TDDDataRep.T4AOASRow t4AOASrow = row as TDDDataRep.T4AOASRow;

                    if (!t4AOASrow.IsHasDataNull() && t4AOASrow.HasData == 1)
                    {
                        string title = EN ? "T4A(OAS) Statement" : "État T4A(OAS)";
                        int id = NewItem(!t4AOASrow.IsDescNull() && t4AOASrow.Desc.Length > 0 ? title + " - " + t4AOASrow.Desc : title);
                        // The T4AOAS tag routes this row to PreviewTSLIP with the T4AOAS
                        // definition.
                        taxListItems.Add(id, new TaxListItem(TaxRowType.T4AOAS, t4AOASrow));
                    }
                }
            }

            // T4A(P) rows are tagged T4AP, which PreviewItem sends to PreviewT4AP so that the
            // box-18 note can be added.
            if (datarep.T4AP.Rows != null && datarep.T4AP.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.T4AP.Rows)
                {
                    TDDDataRep.T4APRow t4AProw = row as TDDDataRep.T4APRow;

                    if (!t4AProw.IsHasDataNull() && t4AProw.HasData == 1)
                    {
                        // This slip always uses a fixed title with no suffix, as do T1204, T2202,
                        // PRPP and the shelter allowance. Several such rows therefore show
                        // identical titles and differ only by id.
                        string title = (EN ? "T4A(P) Statement" : "État T4A(P)");
                        int id = NewItem(title);
                        taxListItems.Add(id, new TaxListItem(TaxRowType.T4AP, t4AProw));
                    }
                }
            }

            // T4RSP rows use the Desc suffix rule.
            if (datarep.T4RSP.Rows != null && datarep.T4RSP.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.T4RSP.Rows)
                {
                    TDDDataRep.T4RSPRow t4RSProw = row as TDDDataRep.T4RSPRow;

                    if (!t4RSProw.IsHasDataNull() && t4RSProw.HasData == 1)
                    {
                        string title = EN ? "T4RSP Statement" : "État T4RSP";
                        int id = NewItem(!t4RSProw.IsDescNull() && t4RSProw.Desc.Length > 0 ? title + " - " + t4RSProw.Desc : title);
                        taxListItems.Add(id, new TaxListItem(TaxRowType.T4RSP, t4RSProw));
                    }
                }
            }

            // T4RIF rows use the Desc suffix rule.
            if (datarep.T4RIF.Rows != null && datarep.T4RIF.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.T4RIF.Rows)
                {
                    TDDDataRep.T4RIFRow t4RIFrow = row as TDDDataRep.T4RIFRow;

                    if (!t4RIFrow.IsHasDataNull() && t4RIFrow.HasData == 1)
                    {
                        string title = EN ? "T4RIF Statement" : "État T4RIF";
                        int id = NewItem(!t4RIFrow.IsDescNull() && t4RIFrow.Desc.Length > 0 ? title + " - " + t4RIFrow.Desc : title);
                        taxListItems.Add(id, new TaxListItem(TaxRowType.T4RIF, t4RIFrow));
                    }
                }
            }

            // T5007 rows use the Desc suffix rule.
            if (datarep.T5007.Rows != null && datarep.T5007.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.T5007.Rows)
                {
                    TDDDataRep.T5007Row t5007row = row as TDDDataRep.T5007Row;

                    if (!t5007row.IsHasDataNull() && t5007row.HasData == 1)
                    {
                        string title = EN ? "T5007 Statement" : "État T5007";
                        int id = NewItem(!t5007row.IsDescNull() && t5007row.Desc.Length > 0 ? title + " - " + t5007row.Desc : title);
                        taxListItems.Add(id, new TaxListItem(TaxRowType.T5007, t5007row));
                    }
                }
            }

            // T3 rows use the Desc suffix rule.
            if (datarep.T3.Rows != null && datarep.T3.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.T3.Rows)
                {
                    TDDDataRep.T3Row t3row = row as TDDDataRep.T3Row;

                    if (!t3row.IsHasDataNull() && t3row.HasData == 1)
                    {
                        string title = EN ? "T3 Statement" : "État T3";
                        int id = NewItem(!t3row.IsDescNull() && t3row.Desc.Length > 0 ? title + " - " + t3row.Desc : title);
                        taxListItems.Add(id, new TaxListItem(TaxRowType.T3, t3row));
                    }
                }
            }

            // T5 rows use the Desc suffix rule.
            if (datarep.T5.Rows != null && datarep.T5.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.T5.Rows)
                {
                    TDDDataRep.T5Row t5row = row as TDDDataRep.T5Row;

                    if (!t5row.IsHasDataNull() && t5row.HasData == 1)
                    {
                        string title = EN ? "T5 Statement" : "État T5";
                        int id = NewItem(!t5row.IsDescNull() && t5row.Desc.Length > 0 ? title + " - " + t5row.Desc : title);
                        taxListItems.Add(id, new TaxListItem(TaxRowType.T5, t5row));
                    }
                }
            }

            // T5008 rows use the Desc suffix rule.
            if (datarep.T5008.Rows != null && datarep.T5008.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.T5008.Rows)
                {
                    TDDDataRep.T5008Row t5008row = row as TDDDataRep.T5008Row;

                    if (!t5008row.IsHasDataNull() && t5008row.HasData == 1)
                    {
                        string title = EN ? "T5008 Statement" : "État T5008";
                        int id = NewItem(!t5008row.IsDescNull() && t5008row.Desc.Length > 0 ? title + " - " + t5008row.Desc : title);
                        taxListItems.Add(id, new TaxListItem(TaxRowType.T5008, t5008row));
                    }
                }
            }

            // T1204 rows get one fixed bilingual title each.
            if (datarep.T1204.Rows != null && datarep.T1204.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.T1204.Rows)
                {
                    TDDDataRep.T1204Row t1204row = row as TDDDataRep.T1204Row;

                    if (!t1204row.IsHasDataNull() && t1204row.HasData == 1)
                    {
                        string title = EN ? "T1204 - Government Service Contract Payments" : "T1204 - Paiements contractuels de services du gouvernement";
                        int id = NewItem(title);
                        taxListItems.Add(id, new TaxListItem(TaxRowType.T1204, t1204row));
                    }
                }
            }

            // T2202 rows get a fixed title and are rendered by their own PreviewT2202 layout
            // rather than by a slip definition.
            if (datarep.T2202.Rows != null && datarep.T2202.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.T2202.Rows)
                {
                    TDDDataRep.T2202Row t2202row = row as TDDDataRep.T2202Row;

                    if (!t2202row.IsHasDataNull() && t2202row.HasData == 1)
                    {
                        string title = EN ? "T2202 - Tuition and Enrolment Certificate " : "T2202 - Certificat pour frais de scolarité et d’inscription";
                        int id = NewItem(title);
                        taxListItems.Add(id, new TaxListItem(TaxRowType.T2202, t2202row));
                    }
                }
            }

            // PRPP receipts are rendered through PreviewTSLIP with PRPPDef.
            if (datarep.PRPP.Rows != null && datarep.PRPP.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.PRPP.Rows)
                {
                    TDDDataRep.PRPPRow row1 = row as TDDDataRep.PRPPRow;

                    if (!row1.IsHasDataNull() && row1.HasData == 1)
                    {
                        string title = EN ? "PRPP contribution receipt" : "Reçu de cotisation RPAC";
                        int id = NewItem(title);
                        taxListItems.Add(id, new TaxListItem(TaxRowType.PRPP, row1));
                    }
                }
            }

            // RRSP receipts are rendered by PreviewRRSP rather than by a slip definition.
            if (datarep.RRSP.Rows != null && datarep.RRSP.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.RRSP.Rows)
                {
                    TDDDataRep.RRSPRow rrsprow = row as TDDDataRep.RRSPRow;

                    if (!rrsprow.IsHasDataNull() && rrsprow.HasData == 1)
                    {
                        string title = EN ? "RRSP contribution receipt" : "Reçu de cotisation REER";
                        // Receipts are told apart by IssuerName rather than by Desc.
                        int id = NewItem(!rrsprow.IsIssuerNameNull() && rrsprow.IssuerName.Length > 0 ? title + " - " + rrsprow.IssuerName : title);
                        taxListItems.Add(id, new TaxListItem(TaxRowType.RRSP, rrsprow));
                    }
                }
            }

            // Shelter allowance rows are tagged RENT_ASSIST, which PreviewItem renders with
            // RentAssitDef.
            if (datarep.RentAssist.Rows != null && datarep.RentAssist.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.RentAssist.Rows)
                {
                    TDDDataRep.RentAssistRow row1 = row as TDDDataRep.RentAssistRow;

                    if (!row1.IsHasDataNull() && row1.HasData == 1)
                    {
                        string title = EN ? "Shelter Allowance for Elderly Renters" : "Allocations-logement pour les personnes âgées";
                        int id = NewItem(title);
                        taxListItems.Add(id, new TaxListItem(TaxRowType.RENT_ASSIST, row1));
                    }
                }
            }

            // RC210 rows use the Desc suffix rule but are rendered by PreviewRC210 rather than by
            // the generic slip renderer.
            if (datarep.RC210.Rows != null && datarep.RC210.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.RC210.Rows)
                {
                    TDDDataRep.RC210Row row1 = row as TDDDataRep.RC210Row;

                    if (!row1.IsHasDataNull() && row1.HasData == 1)
                    {
                        string title = EN ? "RC210 Statement" : "État RC210";
                        int id = NewItem(!row1.IsDescNull() && row1.Desc.Length > 0 ? title + " - " + row1.Desc : title);
                        taxListItems.Add(id, new TaxListItem(TaxRowType.RC210, row1));
                    }
                }
            }

            // RC62 rows use the Desc suffix rule and the generic slip renderer.
            if (datarep.RC62.Rows != null && datarep.RC62.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.RC62.Rows)
                {
                    TDDDataRep.RC62Row row1 = row as TDDDataRep.RC62Row;

                    if (!row1.IsHasDataNull() && row1.HasData == 1)
                    {
                        string title = EN ? "RC62 Statement" : "État RC62";
                        int id = NewItem(!row1.IsDescNull() && row1.Desc.Length > 0 ? title + " - " + row1.Desc : title);
                        taxListItems.Add(id, new TaxListItem(TaxRowType.RC62, row1));
                    }
                }
            }


            // CarryOvers rows are not gated by HasData. Each field below is tested on its own, so
            // one row can produce up to twelve entries, all pointing at the same row. The type
            // tag, not the data, decides which field the entry shows.
            if (datarep.CarryOvers.Rows != null && datarep.CarryOvers.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.CarryOvers.Rows)
                {
                    TDDDataRep.CarryOversRow coRow = row as TDDDataRep.CarryOversRow;
                    int id = 0;

                    // Either a positive deduction limit or positive unused contributions is
                    // enough, and PreviewRRSPInfo then prints whichever of the two is positive.
                    // Example: RRSPLimit 0 with RRSPUnused 1500 creates the entry, and the page
                    // shows only the unused amount.
                    if ((!coRow.IsRRSPLimitNull() && coRow.RRSPLimit > 0) || (!coRow.IsRRSPUnusedNull() && coRow.RRSPUnused > 0))
                    {
                        id = NewItem(EN ? "RRSP info" : "Info REER");
                        taxListItems.Add(id, new TaxListItem(TaxRowType.RRSPInfo, coRow));
                    }
                    // Only the current repayment HBP triggers this entry. A positive
                    // HBPoutstanding with HBP at 0 or null produces no HBP entry, even though
                    // PreviewHBPInfo would print that balance.
                    if (!coRow.IsHBPNull() && coRow.HBP > 0)
                    {
                        id = NewItem(EN ? "HBP info" : "Info RAP");
                        taxListItems.Add(id, new TaxListItem(TaxRowType.HBPInfo, coRow));
                    }
                    // The same rule applies to LLP: LLPoutstanding alone creates no entry.
                    if (!coRow.IsLLPNull() && coRow.LLP > 0)
                    {
                        id = NewItem(EN ? "LLP info" : "Info REEP");
                        taxListItems.Add(id, new TaxListItem(TaxRowType.LLPInfo, coRow));
                    }
                   
                    // Only a positive instalment total creates the entry; zero or negative totals
                    // are ignored.
                    if (!coRow.IsInstalmentNull() && coRow.Instalment > 0)
                    {
                        id = NewItem(EN ? "Instalments" : "Acomptes provisionnels");
                        taxListItems.Add(id, new TaxListItem(TaxRowType.Instalment, coRow));
                    }
                    // Text fields count when non-empty; the province and the postal code are shown
                    // verbatim by their renderers.
                    if (!coRow.IsTuitionProvinceNull() && coRow.TuitionProvince.Length > 0)
                    {
                        id = NewItem(EN ? "Tuition Province of Residence" : "Province de résidence des frais de scolarité");
                        taxListItems.Add(id, new TaxListItem(TaxRowType.TuitProv, coRow));
                    }
                    
                    if (!coRow.IsPostalCodeNull() && coRow.PostalCode.Length > 0)
                    {
                        id = NewItem(EN ? "Postal Code on file" : "Code postal au dossier");
                        taxListItems.Add(id, new TaxListItem(TaxRowType.PostCode, coRow));
                    }
                    // Yes/no flags are strings. Anything starting with an uppercase "Y", such as
                    // "Y" or "Yes", counts. A lowercase "y" or an "N" does not, because StartsWith
                    // is case-sensitive.
                    if (!coRow.IsHasEmailNull() && coRow.HasEmail.StartsWith("Y"))
                    {
                        id = NewItem(EN ? "Online email" : "Email en ligne");
                        taxListItems.Add(id, new TaxListItem(TaxRowType.HasEmail, coRow));
                    }
                    if (!coRow.IsIsGSTHSTReturnNull() && coRow.IsGSTHSTReturn.StartsWith("Y"))
                    {
                        id = NewItem(EN ? "GST/HST returns" : "Déclarations de la TPS/TVH");
                        taxListItems.Add(id, new TaxListItem(TaxRowType.GSTHST, coRow));
                    }
                    if (!coRow.IsHasDDNull() && coRow.HasDD.StartsWith("Y"))
                    {
                        id = NewItem(EN ? "Direct deposit" : "Dépôt direct");
                        taxListItems.Add(id, new TaxListItem(TaxRowType.HasDD, coRow));
                    }
                    // Any non-empty UnfiledReturns text creates the entry, and
                    // PreviewUnfiledReturns shows that text as stored.
                    if (!coRow.IsUnfiledReturnsNull() && coRow.UnfiledReturns.Length > 0)
                    {
                        id = NewItem(EN ? "Unfiled Returns" : "Déclarations non produites");
                        taxListItems.Add(id, new TaxListItem(TaxRowType.HasUnfiledReturns, coRow));
                    }
                    // The HasEmail, GSTHST, HasDD, IsF266 and RetMail entries render fixed
                    // messages, so the flag test here is the only place their data is examined.
                    if (!coRow.IsIsF266Null() && coRow.IsF266.StartsWith("Y"))
                    {
                        id = NewItem(EN ? "Foreign property declaration" : "Déclaration de propriété étrangère");
                        taxListItems.Add(id, new TaxListItem(TaxRowType.IsF266, coRow));
                    }

                    if (!coRow.IsRetMailIndicatorNull() && coRow.RetMailIndicator.StartsWith("Y"))
                    {
                        id = NewItem(EN ? "Returned mail" : "Returned mail");
                        taxListItems.Add(id, new TaxListItem(TaxRowType.RetMailInc, coRow));
                    }
                }
            }

            // Tuition gets one entry for the whole table. The first row with a non-empty TaxYear
            // creates it, and the break stops the scan so later rows cannot add duplicates.
            if (datarep.TuitionEducationTextBook.Rows != null && datarep.TuitionEducationTextBook.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.TuitionEducationTextBook.Rows)
                {
                    TDDDataRep.TuitionEducationTextBookRow trow = row as TDDDataRep.TuitionEducationTextBookRow;

                    if (!trow.IsTaxYearNull() && trow.TaxYear.Length > 0)
                    {
                        int id = NewItem(EN ? "Tuition info" : "Info des frais de scolarité");
                        // The whole Rows collection is stored rather than trow, so PreviewTuition
                        // lists every row of the table, including rows with no TaxYear.
                        taxListItems.Add(id, new TaxListItem(TaxRowType.Tuition, datarep.TuitionEducationTextBook.Rows));
                        break ;
                    }
                }
            }

            // This block uses the same one-entry-per-table pattern, triggered by the first row
            // with HasData 1; the renderer applies the HasData filter again to each row.
            if (datarep.CapitalGainDeduction.Rows != null && datarep.CapitalGainDeduction.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.CapitalGainDeduction.Rows)
                {
                    TDDDataRep.CapitalGainDeductionRow cgdrow = row as TDDDataRep.CapitalGainDeductionRow;

                    if (!cgdrow.IsHasDataNull() && cgdrow.HasData == 1)
                    {
                        int id = NewItem(EN ? "Capital Gains Deduction" : "Déduction pour gains en capital");
                        // The stored collection is the table's own Rows object, so the page
                        // reflects the table's contents when it is rendered, not when the entry
                        // was made.
                        taxListItems.Add(id, new TaxListItem(TaxRowType.CapitalGainDeductions, datarep.CapitalGainDeduction.Rows));
                        break; 
                    }
                }
            }

            // Capital gains and losses follow the same single-entry rule.
            if (datarep.CapitalGainLoss.Rows != null && datarep.CapitalGainLoss.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.CapitalGainLoss.Rows)
                {
                    TDDDataRep.CapitalGainLossRow cglrow = row as TDDDataRep.CapitalGainLossRow;

                    if ((!cglrow.IsHasDataNull() && cglrow.HasData == 1))
                    {
                        int id = NewItem(EN ? "Capital gains and losses" : "Gains et pertes en capital");
                        taxListItems.Add(id, new TaxListItem(TaxRowType.CapitalGainLosses, datarep.CapitalGainLoss.Rows));
                        break; 
                    }
                }
            }

            // Non-capital losses follow the same single-entry rule.
            if (datarep.NonCapitalLoss.Rows != null && datarep.NonCapitalLoss.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.NonCapitalLoss.Rows)
                {
                    TDDDataRep.NonCapitalLossRow ncrow = row as TDDDataRep.NonCapitalLossRow;

                    if (!ncrow.IsHasDataNull() && ncrow.HasData == 1)
                    {
                        int id = NewItem(EN ? "Non-Capital Losses" : "Pertes autres que des pertes en capital");
                        taxListItems.Add(id, new TaxListItem(TaxRowType.NonCapitalLosses, datarep.NonCapitalLoss.Rows));
                        break;
                    }
                }
            }

            // Client info works differently. Only the first row with HasData 1 is kept, and that
            // single row is stored rather than the collection, so later client rows are never
            // shown.
            if (datarep.Client.Rows != null && datarep.Client.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.Client.Rows)
                {
                    TDDDataRep.ClientRow crow = row as TDDDataRep.ClientRow;

                    if (!crow.IsHasDataNull() && crow.HasData == 1)
                    {
                        int id = NewItem(EN ? "Additional Client's information" : "Information supplémentaires du client");
                        taxListItems.Add(id, new TaxListItem(TaxRowType.ClientInfo, crow));
                        break;
                    }
                }
            }

            // The load-log table has no HasData column test. Its entry depends only on the row
            // count and the first row's Tslip.
            if (datarep.LoadLogs.Rows != null && datarep.LoadLogs.Rows.Count > 0)
            {
                // The table gives an entry when it has two or more rows, or when its single row
                // has a Tslip value. Example: one row with a null Tslip gives no entry, while two
                // rows give one entry even if both Tslip values are null.
                if (datarep.LoadLogs.Rows.Count > 1 || !datarep.LoadLogs.Rows[0].IsNull("Tslip"))
                {
                    int id = NewItem(EN ? "Unhandled tax data" : "Données fiscales non gérée");
                    taxListItems.Add(id, new TaxListItem(TaxRowType.LoadLogs, datarep.LoadLogs.Rows));
                }
            }

            // The history item exists when any row has HasData 1. The preview then skips any row
            // whose HasData is not 1.
            if (datarep.RRSPInfo.Rows != null && datarep.RRSPInfo.Rows.Count > 0)
            {
                foreach (DataRow row in datarep.RRSPInfo.Rows)
                {
                    TDDDataRep.RRSPInfoRow rirow = row as TDDDataRep.RRSPInfoRow;

                    if (!rirow.IsHasDataNull() && rirow.HasData == 1)
                    {
                        // The entry carries the whole RRSPInfo collection, and PreviewRRSPHistory
                        // turns each qualifying row into one year column.
                        taxListItems.Add(NewItem(EN ? "RRSP Contribution History" : "Historique des cotisations à un REER"), new TaxListItem(TaxRowType.RRSPHistory, datarep.RRSPInfo.Rows));
                        break;
                    }
                }
            }

            // With counter ids, enumerating the result walks the entries in the creation order
            // above; ids supplied by NewDataItem handlers reorder them by key.
            return taxListItems;
        }

        /// <summary>
        /// Renders one entry as a complete HTML page. Each case casts the data back to the shape
        /// PreviewTaxData stored: a single DataRow for slips, receipts, CarryOvers flags and client
        /// info, and a DataRowCollection for tuition, capital items, load logs and RRSP history. A
        /// TaxListItem built with the other shape makes the cast throw InvalidCastException.
        /// </summary>
        public static string PreviewItem(TaxListItem taxItem)
        {
            // Every type that PreviewTaxData creates has a case here.
            switch (taxItem.type)
            {
                case TaxRowType.T4:
                    // Generic slips share PreviewTSLIP and differ only in the definition table
                    // passed in, which supplies the titles, box labels, column names and formats.
                    return PreviewTSLIP((DataRow)taxItem.data, TSlipDefinitions.T4Def);

                case TaxRowType.T4A:
                    return PreviewTSLIP((DataRow)taxItem.data, TSlipDefinitions.T4ADef);

                case TaxRowType.T4E:
                    return PreviewTSLIP((DataRow)taxItem.data, TSlipDefinitions.T4EDef);

                case TaxRowType.T4AOAS:
                    return PreviewTSLIP((DataRow)taxItem.data, TSlipDefinitions.T4AOASDef);

                case TaxRowType.T4AP:
                    // T4A(P) uses the same definition-driven table plus an extra note, so it calls
                    // a variant that leaves the page open for that note.
                    return PreviewT4AP((DataRow)taxItem.data, TSlipDefinitions.T4APDef);

                case TaxRowType.T4RSP:
                    return PreviewTSLIP((DataRow)taxItem.data, TSlipDefinitions.T4RSPDef);

                case TaxRowType.T4RIF:
                    return PreviewTSLIP((DataRow)taxItem.data, TSlipDefinitions.T4RIFDef);

                case TaxRowType.T5007:
                    return PreviewTSLIP((DataRow)taxItem.data, TSlipDefinitions.T5007Def);

                case TaxRowType.T3:
                    return PreviewTSLIP((DataRow)taxItem.data, TSlipDefinitions.T3Def);

                case TaxRowType.T5:
                    return PreviewTSLIP((DataRow)taxItem.data, TSlipDefinitions.T5Def);

                case TaxRowType.T5008:
                    return PreviewTSLIP((DataRow)taxItem.data, TSlipDefinitions.T5008Def);

                case TaxRowType.T1204:
                    return PreviewTSLIP((DataRow)taxItem.data, TSlipDefinitions.T1204Def);

                case TaxRowType.RRSP:
                    // RRSP receipts, T2202 and RC210 have their own layouts rather than a slip
                    // definition.
                    return PreviewRRSP((DataRow)taxItem.data);

                case TaxRowType.T2202:
                    return PreviewT2202((DataRow)taxItem.data);

                case TaxRowType.RENT_ASSIST:
                    return PreviewTSLIP((DataRow)taxItem.data, TSlipDefinitions.RentAssitDef);

                case TaxRowType.PRPP:
                    return PreviewTSLIP((DataRow)taxItem.data, TSlipDefinitions.PRPPDef);

                case TaxRowType.RC62:
                    return PreviewTSLIP((DataRow)taxItem.data, TSlipDefinitions.RC62Def);

                case TaxRowType.RC210:
                    return PreviewRC210((DataRow)taxItem.data);

                case TaxRowType.RRSPInfo:
                    // The CarryOvers entries all hold the same row; the case decides which of its
                    // fields to show.
                    return PreviewRRSPInfo((DataRow)taxItem.data);

                case TaxRowType.HBPInfo:
                    return PreviewHBPInfo((DataRow)taxItem.data);

                case TaxRowType.LLPInfo:
                    return PreviewLLPInfo((DataRow)taxItem.data);

                case TaxRowType.Instalment:
                    return PreviewInstalment((DataRow)taxItem.data);

                case TaxRowType.TuitProv:
                    return PreviewTuitProv((DataRow)taxItem.data);

                case TaxRowType.PostCode:
                    return PreviewPostalCode((DataRow)taxItem.data);

                case TaxRowType.HasEmail:
                    return PreviewOnlineEmail((DataRow)taxItem.data);

                case TaxRowType.HasDD:
                    return PreviewDD((DataRow)taxItem.data);

                case TaxRowType.GSTHST:
                    return PreviewGSTHST((DataRow)taxItem.data);

                case TaxRowType.HasUnfiledReturns:
                    return PreviewUnfiledReturns((DataRow)taxItem.data);

                case TaxRowType.Tuition:
                    // These entries are collections, and each renderer loops over the rows itself.
                    return PreviewTuition((DataRowCollection)taxItem.data);

                case TaxRowType.ClientInfo:
                    return PreviewClientInfo((DataRow)taxItem.data);

                case TaxRowType.CapitalGainDeductions:
                    return PreviewCapitalGainDeductions((DataRowCollection)taxItem.data);

                case TaxRowType.CapitalGainLosses:
                    return PreviewCapitalGainLosses((DataRowCollection)taxItem.data);

                case TaxRowType.NonCapitalLosses:
                    return PreviewNonCapitalLosses((DataRowCollection)taxItem.data);

                case TaxRowType.LoadLogs:
                    return PreviewLoadLogs((DataRowCollection)taxItem.data);

                case TaxRowType.RRSPHistory:
                    return PreviewRRSPHistory((DataRowCollection)taxItem.data);
                case TaxRowType.IsF266:
                    return PreviewF266((DataRow)taxItem.data);
                case TaxRowType.RetMailInc:
                    return PreviewRetrnedMail((DataRow)taxItem.data);
            }

            // Unhandled types yield an empty string rather than an HTML page.
            return "";
        }

        /// <summary>
        /// Builds a two-column table of the receipt's identifying fields and amounts. Each line is
        /// added only when its field is present and non-empty, so a receipt with only a tax year
        /// gives a one-line table.
        /// </summary>
        static string PreviewRRSP(DataRow row)
        {
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;

            // Every page starts with the shared header, which leaves a paragraph open for the
            // body; the tail closes it.
            string msg = HTMLmessageHeader;

            msg += "<table border=\"1\" cellpadding=\"5\" cellspacing=\"5\">";
            msg += "<colgroup><col span=\"1\" style=\"width: 60%;\"><col span=\"1\" style=\"width: 40%;\"></colgroup>";

            msg += string.Format("<thead><tr><td colspan=\"2\"><span class=\"style1\">{0}</span></td></tr></thead>", EN ? "RRSP contribution receipt" : "Reçu de cotisation  REER");

            if (EN)
                msg += "<tr><th>Description</th><th>Entry</th></tr>";
            else
                msg += "<tr><th>Description</th><th>Montant</th></tr>";

            // Every line of this table is filled through this two-cell template: label, then
            // value.
            string template = "<tr><td>{0}</td><td>{1}</td></tr>";

            TDDDataRep.RRSPRow recordRow = row as TDDDataRep.RRSPRow;

            // TaxYear is read through the untyped indexer and cast to string, so the column must
            // hold text.
            if (!row.IsNull("TaxYear"))
                msg += string.Format(template, EN ? "Tax Year" : "Année fiscale", (string)row["TaxYear"]);
            if (!recordRow.IsRRSPNumberNull() && recordRow.RRSPNumber.Length > 0)
                msg += string.Format(template, EN ? "RRSP Specimen Plan Number" : "Numéro de modèle du régime du REER", recordRow.RRSPNumber);
            if (!recordRow.IsContractNumberNull() && recordRow.ContractNumber.Length > 0)
                msg += string.Format(template, EN ? "Contract Number" : "Numéro de contrat", recordRow.ContractNumber);
            if (!recordRow.IsIssuerNameNull() && recordRow.IssuerName.Length > 0)
                msg += string.Format(template, EN ? "Payer’s Name" : "Nom du payeur ", recordRow.IssuerName);
            // Any non-empty IsSpouse prints a line. A value starting with "Y" shows Yes/Oui, and
            // anything else shows No/Non.
            if (!recordRow.IsIsSpouseNull() && recordRow.IsSpouse.Length > 0)
                msg += string.Format(template, EN ? "Spouse is the contributor" : "Conjoint est le contributeur", recordRow.IsSpouse.StartsWith("Y") ? EN? "Yes" : "Oui" : EN? "No" : "Non");
            // Null, zero and negative PriorYear and CurrentYear amounts are not printed.
            if (!recordRow.IsNull("PriorYear") && recordRow.PriorYear > 0)
                msg += string.Format(template, EN ? "Prior year's amount" : "Montant de l’année précédente", UtilityCtrl.AmountToString(recordRow.PriorYear));
            if (!recordRow.IsNull("CurrentYear") && recordRow.CurrentYear > 0)
                msg += string.Format(template, EN ? "Current year's amount" : "Montant de l’année courante", UtilityCtrl.AmountToString(recordRow.CurrentYear));
            

            // The table is closed before the tail, so the tail only has to close the paragraph and
            // the document.
            msg += "</table>";

            msg += HTMLmessageTail;


            return msg;
        }

        /// <summary>
        /// Shared HTML opening for every preview page. It defines the style classes the renderers
        /// use: style1 for bold blue headings and highlighted values, style2 for small body text,
        /// style3 for normal labels and style6 for bold list titles. It ends by opening the body
        /// paragraph. Because this is a public static field that is not readonly, any assignment
        /// changes all later previews.
        /// </summary>
        public static string HTMLmessageHeader = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 4.01 Transitional//EN\">" +
                                      "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\" /><title>Auto fill my return</title>" +
                                      "<style type=\"text/css\"><!--" +
                                      ".style1 {font-size: 14px;font-weight: bold;color: #0000CC;font-family: Verdana, Arial, Helvetica, sans-serif;}" +
                                      ".style2 {font-size: 10px;color: #000000;font-family: Verdana, Arial, Helvetica, sans-serif;}" +
                                      ".style3 {font-size: 14px;color: #000000;font-family: Verdana, Arial, Helvetica, sans-serif;}" +
                                      ".style4 {font-size: 16px;font-weight: bold;color: #FF0000;font-family: Verdana, Arial, Helvetica, sans-serif;}" +
                                      ".style5 {font-size: 12px;font-weight: bold;color: #000000;font-family: Verdana, Arial, Helvetica, sans-serif;}" +
                                      ".style6 {font-size: 14px;font-weight: bold;color: #000000;font-family: Verdana, Arial, Helvetica, sans-serif;}" +
                                      "--></style></head>" +
                                      "<body><p class=\"style2\">";


        /// <summary>
        /// Closes the paragraph, body and document opened by HTMLmessageHeader, so the two must be
        /// edited together.
        /// </summary>
        public static string HTMLmessageTail = "</p></body></html>";

        /// <summary>
        /// Builds two tables: the certificate's summary boxes, then up to four session rows. The
        /// printed box numbers are fixed labels tied to row fields (LineB to 24, LineC to 25, LineA
        /// to 26); they are not read from the data.
        /// </summary>
        static string PreviewT2202(DataRow row)
        {
   
            TDDDataRep.T2202Row t2202row = row as TDDDataRep.T2202Row;
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;

            string msg = HTMLmessageHeader;

            msg += "<table border=\"1\" cellpadding=\"5\" cellspacing=\"5\">";
            // This table has three columns: box, description and value.
            msg += "<colgroup><col span=\"1\" style=\"width: 10%;\"><col span=\"1\" style=\"width: 55%;\"><col span=\"1\" style=\"width: 35%;\"></colgroup>";

            msg += string.Format("<thead><tr><td colspan=\"2\"><span class=\"style1\">{0}</span></td></tr></thead>", (EN ? "Tuition and Enrolment Certificate" : "Certificat pour frais de scolarité et d’inscription"));

            if (EN)
                msg += "<tr><th>Box</th><th>Description</th><th>Value</th></tr>";
            else
                msg += "<tr><th>Case</th><th>Description</th><th>Valeur</th></tr>";

            string template = "<tr><td>{0}</td><td>{1}</td><td>{2}</td></tr>";

            // The box column shows the literal "Issuer Name" in both languages.
            if (!t2202row.IsIssuerNameNull())
                msg += string.Format(template, "Issuer Name", EN ? "Name of educational institution" : "Nom de l'établissement d'enseignement", t2202row.IssuerName);

            // Codes 1 to 5 map to institution types. Any other code leaves detail empty, but the
            // box-11 line is still printed with a blank value.
            if (!t2202row.IsLine11Null())
            {
                string detail = "";
                switch (t2202row.Line11)
                {
                    case 1:
                        detail = EN ? "University" : "Université";
                        break;
                    case 2:
                        detail = EN ? "College " : "collège";
                        break;
                    case 3:
                        detail = EN ? "Other education institution providing courses at a post-secondary school level" : "Autre établissement d'enseignement dispensant des cours au niveau postsecondaire";
                        break;
                    case 4:
                        detail = EN ? "Certified by the Minister of Employment and Social Development Canada" : "Certifié par le ministre de l'Emploi et du Développement social Canada";
                        break;
                    case 5:
                        detail = EN ? "Flying school or club" : "Ecole ou club de pilotage";
                        break;
                }
                msg += string.Format(template, "11", EN ? "School type" : "Type d'école", detail);
            }

            // Box 12 codes 1 to 6 map to flying-school qualifications, with the same blank detail
            // for unknown codes.
            if (!t2202row.IsLine12Null())
            {
                string detail = "";
                switch (t2202row.Line12)
                {
                    case 1:
                        detail = EN ? "Private pilot’s license" : "Licence de pilote privé";
                        break;
                    case 2:
                        detail = EN ? "Commercial pilot’s license" : "Licence de pilote professionnel";
                        break;
                    case 3:
                        detail = EN ? "Civil flying instructor rating" : "Qualification d'instructeur de vol civil";
                        break;
                    case 4:
                        detail = EN ? "Helicopter category rating" : "Qualification de catégorie d'hélicoptère";
                        break;
                    case 5:
                        detail = EN ? "Instrument rating" : "Qualification de vol aux instruments";
                        break;
                    case 6:
                        detail = EN ? "Other " : "Autre";
                        break;
                }
                msg += string.Format(template, "12", EN ? "Flying school or club" : "Ecole ou club de pilotage", detail);
            }

            // These boxes print whenever the field is non-null, including zero and empty values.
            // The value is formatted by string.Format with its default ToString.
            if (!t2202row.IsLine13Null())
                msg += string.Format(template, "13", EN ? "Name of program or course" : "Nom du programme ou du cours", t2202row.Line13);
            if (!t2202row.IsLine15Null())
                msg += string.Format(template, "15", EN ? "Filer Account Number" : "Numéro de compte du déposant", t2202row.Line15);
            if (!t2202row.IsLineBNull())
                msg += string.Format(template, "24", EN ? "Total - Number of months part-time" : "Total - Nombre de mois à temps partiel", t2202row.LineB);
            if (!t2202row.IsLineCNull())
                msg += string.Format(template, "25", EN ? "Total - Number of months full-time" : "Total - Nombre de mois à temps plein", t2202row.LineC);
            // The tuition amount is printed with default formatting rather than through
            // AmountToString.
            if (!t2202row.IsLineANull())
                msg += string.Format(template,"26", EN ? "Tuition fees amount" : "Frais de scolarité", t2202row.LineA);

            // The summary table ends here; the session table below is a separate table after two
            // line breaks.
            msg += "</table>";
            
            msg +=  "<BR><BR>";
            msg += "<table border=\"1\" cellpadding=\"5\" cellspacing=\"5\">";
            msg += "<colgroup><col span=\"1\" style=\"width: 20%;\"><col span=\"1\" style=\"width: 20%;\"><col span=\"1\" style=\"width: 20%;\"><col span=\"1\" style=\"width: 20%;\"><col span=\"1\" style=\"width: 20%;\"></colgroup>";

            // The second table has one line per session, with its own heading.
            msg += string.Format("<thead><tr><td colspan=\"2\"><span class=\"style1\">{0}</span></td></tr></thead>", EN ? "Sessions details" : "Détails des sessions");

            if (EN)
                msg += "<tr><th>[19] From</th><th>[20] To</th><th>[21] Nb months part-time</th><th>[22] Nb months full-time</th><th>[23] Tuition fees</th></tr>";
            else
                msg += "<tr><th>[19] De</th><th>[20] À</th><th>[21] Nb mois temps partiel</th><th>[22] Nb mois temps plein</th><th>[23] Frais de scolarité </th></tr>";

            string strFields = "<tr> <td>{0}</td> <td>{1}</td> <td>{2}</td> <td>{3}</td> <td>{4}</td> </tr>";
            // Sessions are stored in numbered columns L19_1 through L23_4. i + 1 builds the
            // suffix, so i runs from 0 to 3 for sessions 1 to 4.
            for (int i = 0; i < 4; i++)
            {
                string box19 = "", box20 = "", box21, box22, box23;
                box21 = box22 = box23 = "";
                // Absent values stay as empty strings so that the row test below can tell missing
                // fields from present ones.
                if (!t2202row.IsNull("L19_" + (i + 1)))
                    box19 = t2202row["L19_" + (i + 1)].ToString();
                if (!t2202row.IsNull("L20_" + (i + 1)))
                    box20 = t2202row["L20_" + (i + 1)].ToString();
                if (!t2202row.IsNull("L21_" + (i + 1)))
                    box21 = t2202row["L21_" + (i + 1)].ToString();
                if (!t2202row.IsNull("L22_" + (i + 1)))
                    box22 = t2202row["L22_" + (i + 1)].ToString();
                // The session fee must be stored as a double for the cast. A zero fee becomes
                // "&nbsp" through the local AmountToString.
                if (!t2202row.IsNull("L23_" + (i + 1)))
                    box23 = AmountToString((double)t2202row["L23_" + (i + 1)]);

                // A session line is printed when it has a start date, an end date, a non-zero fee
                // or a non-zero month count. Example: session 3 with only L21_3 = 0 and L23_3 = 0
                // gives box21 "0" and box23 "&nbsp", so nothing is printed. Adding L20_3 prints
                // the line, with the zeros shown as "0" and a blank cell.
                if (box19 != "" || box20 != "" || (box23 != "" && box23 != "&nbsp" || (box21 != "" && box21 != "0" || (box22 != "" && box22 != "0"))))
                    msg += string.Format(strFields, box19, box20, box21, box22, box23);
            }
            msg += "</table>";
            
            msg += HTMLmessageTail;

            return msg;
        }

        /// <summary>
        /// RC210 layout: a tax year line, then box 10 alone.
        /// </summary>
        static string PreviewRC210(DataRow row)
        {
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;
            TDDDataRep.RC210Row rc210row = row as TDDDataRep.RC210Row;
            

            string msg = HTMLmessageHeader;

            msg += "<table border=\"1\" cellpadding=\"5\" cellspacing=\"5\">";
            msg += "<colgroup><col span=\"1\" style=\"width: 15%;\"><col span=\"1\" style=\"width: 60%;\"><col span=\"1\" style=\"width: 30%;\"></colgroup>";

            msg += string.Format("<thead><tr><td colspan=\"3\"><span class=\"style1\">{0}</span></td></tr></thead>", EN ? "RC210 Slip" : "Feuillet RC210");

            if (EN)
                msg += "<tr><th>Box</th><th>Description</th><th>Entry</th></tr>";
            else
                msg += "<tr><th>Box</th><th>Description</th><th>Montant</th></tr>";

            string template = "<tr><td>{0}</td><td>{1}</td><td>{2}</td></tr>";

            // A " - " box label marks the tax year line, the same marker the generic slip table
            // uses.
            if (!row.IsNull("TaxYear"))
                msg += string.Format(template, " - ", EN ? "Tax Year" : "Année fiscale", (string)row["TaxYear"]);

            // Box 10 is printed unconditionally and goes straight to the shared formatter, so the
            // local zero-to-blank rule does not apply here.
            msg += string.Format(template, "10", EN ? "Canada Workers Benefit Advance Payment" : "Versements anticipés de l'allocation canadienne pour les travailleurs", UtilityCtrl.AmountToString(rc210row.Line10));
            

            msg += "</table>";
            
            msg += HTMLmessageTail;

            return msg;
        }

        /// <summary>
        /// Prints the deduction limit and the unused contributions as label/value spans, skipping
        /// either one when it is null or not positive.
        /// </summary>
        static string PreviewRRSPInfo(DataRow row)
        {
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;
            TDDDataRep.CarryOversRow coRow = row as TDDDataRep.CarryOversRow;

            string msg = HTMLmessageHeader;

            // The two line breaks follow the limit only, so when only the unused amount is
            // positive the page holds one line with no leading gap.
            if (!coRow.IsRRSPLimitNull() && coRow.RRSPLimit > 0)
                msg += "<span class=\"style3\">" + (EN ? "RRSP deduction limit: " : "Maximum déductible au titre des REER: ") + "</span>" +
                                                  "<span class=\"style1\">" + AmountToString(coRow.RRSPLimit) + "</span>" + "<br/><br/>";
            if (!coRow.IsRRSPUnusedNull() && coRow.RRSPUnused > 0)
                msg += "<span class=\"style3\">" + (EN ? "Unused RRSP contributions: " : "Cotisations inutilisées versées à un REER: ") + "</span>" +
                                                  "<span class=\"style1\">" + AmountToString(coRow.RRSPUnused) + "</span>";


            msg += HTMLmessageTail;

            return msg;
        }

        /// <summary>
        /// Same two-line layout for HBP: the required repayment, then the outstanding balance, each
        /// shown only when positive.
        /// </summary>
        static string PreviewHBPInfo(DataRow row)
        {
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;
            TDDDataRep.CarryOversRow coRow = row as TDDDataRep.CarryOversRow;

            string msg = HTMLmessageHeader;

            if (!coRow.IsHBPNull() && coRow.HBP > 0)
                msg += "<span class=\"style3\">" + (EN ? "Required HBP repayment amount for the current tax year: " : "Montant du remboursement requis du RAP pour l’année d’imposition  courante: ") + "</span>" +
                                                    "<span class=\"style1\">" + AmountToString(coRow.HBP) + "</span>" + "<br/><br/>";
            // This balance can show only on a page that exists, and the entry exists only when HBP
            // itself is positive.
            if (!coRow.IsHBPoutstandingNull() && coRow.HBPoutstanding > 0)
                msg += "<span class=\"style3\">" + (EN ? "HBP outstanding balance amount: " : "Montant du solde impayé du RAP: ") + "</span>" +
                                                    "<span class=\"style1\">" + AmountToString(coRow.HBPoutstanding) + "</span>";
            msg += HTMLmessageTail;

            return msg;
        }

        /// <summary>
        /// LLP counterpart of PreviewHBPInfo, with the same positive-only rule and the same break
        /// placement.
        /// </summary>
        static string PreviewLLPInfo(DataRow row)
        {
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;
            TDDDataRep.CarryOversRow coRow = row as TDDDataRep.CarryOversRow;

            string msg = HTMLmessageHeader;

            if (!coRow.IsLLPNull() && coRow.LLP > 0)
                msg += "<span class=\"style3\">" + (EN ? "LLP repayment amount for the current tax year: " : "Montant du remboursement requis du REEP pour l’année d’imposition  courante: ") + "</span>" +
                                                    "<span class=\"style1\">" + AmountToString(coRow.LLP) + "</span>" + "<br/><br/>";
            if (!coRow.IsLLPoutstandingNull() && coRow.LLPoutstanding > 0)
                msg += "<span class=\"style3\">" + (EN ? "LLP outstanding balance amount: " : "Montant du solde impayé du REEP: ") + "</span>" +
                                                    "<span class=\"style1\">" + AmountToString(coRow.LLPoutstanding) + "</span>";
            msg += HTMLmessageTail;

            return msg;
        }

        /// <summary>
        /// Builds a transposed table with one row per measure and one column per year. The seven
        /// row strings are built side by side, each opened with its label cell. For every row with
        /// HasData 1, a cell is appended to all seven, which keeps the columns aligned.
        /// </summary>
        static string PreviewRRSPHistory(DataRowCollection rows)
        {
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;

            string msg = HTMLmessageHeader;

            msg += "<table width=\"100%\" border=\"1\" cellpadding=\"5\" cellspacing=\"5\">";

            string htmlYears = "<tr><th align=\"left\">" + (EN ? "Tax year": "Année d'imposition") + "</th>";
            string htmlUndeductedContributions = "<tr><th align=\"left\">" + (EN ? "Undeducted Contributions" : "Contributions non déduites") + "</th>"; 
            string htmlCurrentYearContributions = "<tr><th align=\"left\">" + (EN ? "Current Year Contributions" : "Contributions de l'année en cours") + "</th>";
            string htmlTotalAvailableContributions = "<tr><th align=\"left\">" + (EN ? "Total Available Contributions" : "Total des contributions disponibles") + "</th>";
            string htmlRepaymentHBPorLLP = "<tr><th align=\"left\">" + (EN ? "Repayment to HBP/LLP" : "Remboursement à RAP/REEP") + "</th>";
            string htmlContributionsDeducted = "<tr><th align=\"left\">" + (EN ? "Contributions Deducted" : "Contributions déduites") + "</th>";
            string htmlTotalUnClaimedRRSPContributions = "<tr><th align=\"left\">" + (EN ? "Total Unclaimed RRSP Contributions" : "Total des cotisations REER non demandées") + "</th>";

            // colSpan starts at 1 for the label column and gains one per shown year, so the
            // heading spans the whole table. Example: three rows, two of them with HasData 1, give
            // colSpan 3.
            int colSpan = 1;
            foreach (DataRow row in rows)
            {
                TDDDataRep.RRSPInfoRow recordRow = row as TDDDataRep.RRSPInfoRow;

                if (!recordRow.IsHasDataNull() && recordRow.HasData == 1)
                {
                    colSpan++;

                    htmlYears += "<th>" + recordRow.TaxYear + "</th>";


                    // Null, zero or negative amounts appear as "N/A", so the local AmountToString
                    // only ever receives positive values here.
                    htmlUndeductedContributions += !recordRow.IsUndeductedNull()  && recordRow.Undeducted > 0 ? "<th align=\"right\">" + AmountToString(recordRow.Undeducted) + "</th>" : "<th>N/A</th>";
                    htmlCurrentYearContributions     += !recordRow.IsCurrentYearNull()  && recordRow.CurrentYear > 0 ? "<th align=\"right\">" + AmountToString(recordRow.CurrentYear) + "</th>" : "<th>N/A</th>";
                    htmlTotalAvailableContributions    += !recordRow.IsAvailableNull()  && recordRow.Available > 0 ? "<th align=\"right\">" + AmountToString(recordRow.Available) + "</th>" : "<th>N/A</th>";
                    htmlRepaymentHBPorLLP     += !recordRow.IsHBPorLLPNull()  && recordRow.HBPorLLP > 0 ? "<th align=\"right\">" + AmountToString(recordRow.HBPorLLP) + "</th>" : "<th>N/A</th>";
                    htmlContributionsDeducted     += !recordRow.IsDeductedNull()  && recordRow.Deducted > 0 ? "<th align=\"right\">" + AmountToString(recordRow.Deducted) + "</th>" : "<th>N/A</th>";
                    htmlTotalUnClaimedRRSPContributions     += !recordRow.IsUnclaimedNull()  && recordRow.Unclaimed > 0 ? "<th align=\"right\">" + AmountToString(recordRow.Unclaimed) + "</th>" : "<th>N/A</th>";
                }
            }


            // The heading is written after the loop because its colspan depends on how many years
            // were found.
            msg += string.Format("<thead><tr><td colspan=\"{0}\"><span class=\"style1\">{1}</span></td></tr></thead>", colSpan.ToString(), EN ? "RRSP Contribution History" : "Historique des cotisations à un REER");
            // Each row string was left open, so a "</tr>" follows each one.
            msg += htmlYears;
            msg += "</tr>";
            msg += htmlUndeductedContributions;
            msg += "</tr>";
            msg += htmlCurrentYearContributions;
            msg += "</tr>";
            msg += htmlTotalAvailableContributions;
            msg += "</tr>";
            msg += htmlRepaymentHBPorLLP;
            msg += "</tr>";
            msg += htmlContributionsDeducted;
            msg += "</tr>";
            msg += htmlTotalUnClaimedRRSPContributions;
            msg += "</tr>";

            msg += "</table>";

            msg += HTMLmessageTail;

            return msg;
        }

        /// <summary>
        /// Prints a single line with the instalment amount, shown only when positive; otherwise the
        /// page has no body text.
        /// </summary>
        static string PreviewInstalment(DataRow row)
        {
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;
            TDDDataRep.CarryOversRow coRow = row as TDDDataRep.CarryOversRow;

            string msg = HTMLmessageHeader;

            if (!coRow.IsInstalmentNull() && coRow.Instalment > 0)
                msg += "<span class=\"style3\">" + (EN ? "Instalment payments for the current tax year: " : "Les versements d’acomptes provisionnels pour l’année d’imposition  courante: ") + "</span>" +
                                                    "<span class=\"style1\">" + AmountToString(coRow.Instalment) + "</span>";
            msg += HTMLmessageTail;

            return msg;
        }

        /// <summary>
        /// Shows the stored province value as is, inside the highlighted style1 span.
        /// </summary>
        static string PreviewTuitProv(DataRow row)
        {
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;
            TDDDataRep.CarryOversRow coRow = row as TDDDataRep.CarryOversRow;

            string msg = HTMLmessageHeader;

            if (!coRow.IsTuitionProvinceNull() && coRow.TuitionProvince.Length > 0)
                msg += "<span class=\"style3\">" + (EN ? "Province of residence on CRA's file: " : "Province de résidence au dossier de l'ARC: ") + "</span>" +
                                                    "<span class=\"style1\">" + coRow.TuitionProvince + "</span>";
            msg += HTMLmessageTail;

            return msg;
        }

        /// <summary>
        /// Shows the stored postal code as is.
        /// </summary>
        static string PreviewPostalCode(DataRow row)
        {
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;
            TDDDataRep.CarryOversRow coRow = row as TDDDataRep.CarryOversRow;

            string msg = HTMLmessageHeader;

            if (!coRow.IsPostalCodeNull() && coRow.PostalCode.Length > 0)
                msg += "<span class=\"style3\">" + (EN ? "Postal Code on CRA's file: " : "Code postal au dossier de l'ARC: ") + "</span>" +
                                                    "<span class=\"style1\">" + coRow.PostalCode + "</span>";
            msg += HTMLmessageTail;

            return msg;
        }

        /// <summary>
        /// Prints a fixed message; the entry exists only because HasEmail began with "Y".
        /// </summary>
        static string PreviewOnlineEmail(DataRow row)
        {
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;

            string msg = HTMLmessageHeader;

            msg += "<span class=\"style3\">" + (EN ? "Registered for online email" : "Enregistré pour email en ligne") + "</span>";
            msg += HTMLmessageTail;

            return msg;
        }

        /// <summary>
        /// Prints a fixed notice: a heading span followed by a smaller explanatory span.
        /// </summary>
        static string PreviewGSTHST(DataRow row)
        {
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;

            string msg = HTMLmessageHeader;

            msg += "<span class=\"style3\">" + (EN ? "Client may have outstanding GST/HST returns." : "Ce client peut avoir des déclarations de la TPS/TVH en souffrance." ) + "</span>";
            // PreviewClientInfo appends the same explanatory text in English and French after its
            // reassessment list.
            msg += "<span class=\"style2\">" + (EN ? "All future refunds will be held until all outstanding returns have been filed. This may include, but is not limited to, any outstanding GST/HST returns. For information on how to file your business GST/HST returns, visit Canada.ca/gst-hst-filing." : "Tous les remboursements futurs de ce client seront retenus jusqu'à ce que toutes les déclarations en souffrance aient été produites. Ces déclarations peuvent inclure, sans s'y limiter, toute déclaration de la TPS/TVH en souffrance. Pour obtenir des renseignements concernant la manière de produire les déclarations de la TPS/TVH de votre entreprise, veuillez visiter canada.ca/production-declaration-tps-tvh.") + "</span>";
            msg += HTMLmessageTail;

            return msg;
        }

        /// <summary>
        /// Prints a fixed message; the entry is created only when HasDD starts with "Y".
        /// </summary>
        static string PreviewDD(DataRow row)
        {
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;

            string msg = HTMLmessageHeader;

            msg += "<span class=\"style3\">" + (EN ? "Registered for the direct deposit" : "Enregistré pour le dépôt direct") + "</span>";
            msg += HTMLmessageTail;

            return msg;
        }

        /// <summary>
        /// Prints a fixed message; the entry is created only when IsF266 starts with "Y".
        /// </summary>
        static string PreviewF266(DataRow row)
        {
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;

            string msg = HTMLmessageHeader;

            msg += "<span class=\"style3\">" + (EN ? "Field 26600 was completed on the previous year’s tax return" : "Le champ 26600 a été complété sur la déclaration de revenus de l'année précédente") + " </span>";
            msg += HTMLmessageTail;

            return msg;
        }

        /// <summary>
        /// Prints a fixed message for the returned-mail flag.
        /// </summary>
        static string PreviewRetrnedMail(DataRow row)
        {
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;

            string msg = HTMLmessageHeader;

            msg += "<span class=\"style3\">" + (EN ? "CRA mail was returned" : "Le courrier de l'ARC a été retourné.") + " </span>";
            msg += HTMLmessageTail;

            return msg;
        }

        /// <summary>
        /// Prints a label followed by the stored UnfiledReturns text inside the same span, as one
        /// line.
        /// </summary>
        static string PreviewUnfiledReturns(DataRow row)
        {

            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;
            TDDDataRep.CarryOversRow coRow = row as TDDDataRep.CarryOversRow;

            string msg = HTMLmessageHeader;

            // The stored text is inserted into the HTML unchanged, so any markup or separators it
            // contains reach the page as they are.
            msg += "<span class=\"style3\">" + (EN ? "The following prior-year returns have not been filed: " : "Les déclarations des années antérieures suivantes n’ont pas été produites: ") + coRow.UnfiledReturns + "</span>";
            msg += HTMLmessageTail;

            return msg;
        }

        /// <summary>
        /// Builds a three-column table of carry-forward amounts, with one line for every row of the
        /// table and no HasData filter.
        /// </summary>
        static string PreviewTuition(DataRowCollection rows)
        {



            string msg = HTMLmessageHeader;

            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;

            msg += "<table border=\"1\" cellpadding=\"5\" cellspacing=\"5\">";
            msg += "<colgroup><col span=\"1\" style=\"width: 20%;\"><col span=\"1\" style=\"width: 40%;\"><col span=\"1\" style=\"width: 40%;\"></colgroup>";

            msg += string.Format("<thead><tr><td colspan=\"3\"><span class=\"style1\">{0}</span></td></tr></thead>", EN ? "Tuition Carryover" : "Frais de scolarité pour une année future");

            if (EN)
                msg += "<tr><th>Year</th><th>Federal Tuition</th><th>Provincial Tuition</th></tr>";
            else
                msg += "<tr><th>Année</th><th>Frais de scolarité fédéral</th><th>Frais de scolarité provinciale</th></tr>";

            string template = "<tr><td>{0}</td><td>{1}</td><td>{2}</td></tr>";

            // Rows appear in table order; nothing is sorted by year.
            foreach (DataRow row in rows)
            {
                TDDDataRep.TuitionEducationTextBookRow tRow = row as TDDDataRep.TuitionEducationTextBookRow;

                // Nulls become an empty year or a 0 amount, and 0 then shows as "&nbsp" through
                // the local AmountToString. Every row therefore yields a line even when it holds
                // nothing.
                msg += string.Format(template, tRow.IsTaxYearNull() ? "" : tRow.TaxYear, AmountToString(tRow.IsFedCarryForwardNull() ? 0 : tRow.FedCarryForward), AmountToString(tRow.IsProvCarryForwardNull() ? 0 : tRow.ProvCarryForward));
            }
            msg += "</table>";
            

            msg += HTMLmessageTail;

            return msg;
        }

        /// <summary>
        /// Builds a bulleted list of account notes for the client. Each block tests one field and
        /// adds a list item through AddItem, and the order of the blocks is the order on the page.
        /// A client with no qualifying fields gets the title over an empty list.
        /// </summary>
        static string PreviewClientInfo(DataRow row)
        {
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;            
            TDDDataRep.ClientRow crow = row as TDDDataRep.ClientRow;

            string msg = HTMLmessageHeader;

            msg += "<p class=\"style2\">";
            msg += "<span class=\"style1\">" + (EN ? "Additional Client's information" : "Information supplémentaires du client") + "</span>";
            msg += "</p><ul>";

            // Only a positive balance is shown; a zero or negative amount owing adds nothing.
            if (!crow.IsBalancingOwingNull() && crow.BalancingOwing > 0)
            {
                msg += AddItem("The taxpayer has a debt owing to the CRA: ", 
                               "Le contribuable doit une somme à l'ARC: ",
                               AmountToString(crow.BalancingOwing));
            }

            // The field is a comma-separated list of codes. Example: "SELF,SPOUSE" becomes
            // "him/her self, the spouse" in English. Codes are matched exactly, with no trimming
            // or case folding, and unrecognised codes add no text.
            if (!crow.IsDisabilityAmountEligibilityNull() && crow.DisabilityAmountEligibility.Length > 0)
            {
                string[] items = crow.DisabilityAmountEligibility.Split(new char[] {','});
                string disabilityforWho = "";
                foreach (string who in items)
                {
                    // The separator goes before each code once some text has accumulated, so the
                    // list never starts with a comma.
                    if (!disabilityforWho.Equals(""))
                        disabilityforWho += ", ";
                    switch (who)
                    {
                        case "SELF":
                            disabilityforWho += EN? "him/her self" : "soi-même";
                            break;
                        case "DEP":
                            disabilityforWho += EN? "a dependant" : "une personne à charge";
                            break;
                        case "SPOUSE":
                            disabilityforWho += EN ? "the spouse" : "le conjoint";
                            break;
                    }
                }
                msg += AddItem("The client may be eligible for disablity amount for: " + disabilityforWho,
                               "Le client  peut être  admissible à un montant pour personnes handicapées pour: " + disabilityforWho,
                               "");
            }

            // Both the English program list and the English text must be non-empty; after that,
            // the language only chooses which text is displayed.
            if (!crow.IsRefundSetoffProg_enNull() && crow.RefundSetoffProg_en.Length > 0 && !crow.IsRefundSetoff_enNull() && crow.RefundSetoff_en.Length > 0)
            {
                msg += AddItem("Refund set off: <br/>",                               
                               "Compensation de dettes  par remboursement: <br/>", 
                               "");
                // The set-off text is placed after the list item, outside the li element.
                msg += (EN ? crow.RefundSetoff_en : crow.RefundSetoff_fr ) + "<br/>";
                
                // RefundSetoffProg_en holds comma-separated "code:amount" pairs. Example:
                // "X:125.5,Y:40" yields two lines, each with the formatted amount followed by the
                // program text that TDDparser returns for the code.
                string[] items = crow.RefundSetoffProg_en.Split(new char[] {','});
               
                foreach (string item in items)
                {
                    // item1[0] is the program code and item1[1] is the amount text; the parse
                    // below follows the current culture's number format.
                    string[] item1 = item.Split(new char[] {':'});
                    var val = 0.0;
                    // An amount that fails to parse is left at 0, which the local AmountToString
                    // shows as "&nbsp".
                    double.TryParse(item1[1].Trim(), out val);
                    string t = "$" + AmountToString(val);
                    
                    // French places the dollar sign after the amount instead of before it.
                    if (!EN)                    
                        t = AmountToString(val) + "$";
                    
                    // Four non-breaking spaces separate the amount from the program text on each
                    // line.
                    msg += "&nbsp;" + t + "&nbsp;&nbsp;&nbsp;&nbsp;" + TDDparser.GetRefundSetoffProgramCode(item1[0]) + "<br/>";
                }
            }
            // Any non-empty Reassessments text triggers this block.
            if (!crow.IsReassessmentsNull() && crow.Reassessments.Length > 0)
            {
                msg += AddItem("The CRA has reassessed one or more of this client’s prior-year returns in the last 12 months.<br/>",
                               "Une ou plusieurs déclarations des années antérieures de ce client ont fait l'objet d'une nouvelle cotisation par l’ARC au cours des 12 derniers mois.<br/>",
                               "");
                // This heading sits above the stored list; the data is expected to be laid out to
                // match it.
                msg +=( EN ? "Year&nbsp;&nbsp;&nbsp;&nbsp;Date Processed" : "Année&nbsp;&nbsp;&nbsp;Date de traitement");
                msg += "<br/><br/>";
                // The reassessment text is inserted exactly as stored.
                msg += crow.Reassessments;
                msg += "<br/><br/>";
                // The block closes with the same outstanding-returns notice that PreviewGSTHST
                // shows.
                msg += EN ? "All future refunds will be held until all outstanding returns have been filed. This may include, but is not limited to, any outstanding GST/HST returns. For information on how to file your business GST/HST returns, visit Canada.ca/gst-hst-filing." : "Tous les remboursements futurs de ce client seront retenus jusqu'à ce que toutes les déclarations en souffrance aient été produites. Ces déclarations peuvent inclure, sans s'y limiter, toute déclaration de la TPS/TVH en souffrance. Pour obtenir des renseignements concernant la manière de produire les déclarations de la TPS/TVH de votre entreprise, veuillez visiter canada.ca/production-declaration-tps-tvh.";
                
            }

            // The year text is placed into both language versions of the message.
            if (!crow.IsReassessmentInProgressNull() && crow.ReassessmentInProgress.Length > 0)
            {
                msg += AddItem(string.Format("A reassessment is in progress for the {0} tax year", crow.ReassessmentInProgress),
                               string.Format("Une nouvelle  cotisation  est établie pour l’année d’imposition  {0}",
                               crow.ReassessmentInProgress), "");
            }

            // From here on, most tests are yes/no flags that count only when the value begins with
            // an uppercase "Y".
            if (!crow.IsIsRefundExaminationNull() && crow.IsRefundExamination.StartsWith("Y"))
            {
                msg += AddItem("The CRA may review this taxpayer’s income tax and benefit return. ",
                               "L’ARC peut examiner la déclaration de revenus et de prestations de ce contribuable",
                               "");
            }

            // Each flag adds a fixed sentence with an empty value, so only the bold title part of
            // the item carries text.
            if (!crow.IsIsWorkingIncomeTaxBenefitNull() && crow.IsWorkingIncomeTaxBenefit.StartsWith("Y"))
            {
                msg += AddItem("A refundable tax credit for eligible working low-income individuals and families.",
                               "Un crédit d’impôt remboursable pour les travailleurs et les familles de travailleurs à faible revenu qui sont admissibles à la prestation.",
                               "");
            }

            if (!crow.IsIsCurrentYearReturnNull() && crow.IsCurrentYearReturn.StartsWith("Y"))
            {
                msg += AddItem("A return has been received by the CRA for the current tax year.",
                               "Une déclaration de revenus a déjà été produite pour l’année courante.", "");
            }

            if (!crow.IsIsBankruptNull() && crow.IsBankrupt.StartsWith("Y"))
            {
                msg += AddItem("Client may be bankrupt.",
                               "Ce client peut être en faillite.",
                               "");
            }

            // Dates are shown as stored text and are not parsed.
            if (!crow.IsEmigrationDateNull() && crow.EmigrationDate.Length > 0)            
            {
                msg += AddItem("The most recent emigration date on record: ",
                               "La date d’émigration la plus récente dans nos dossiers: ",
                               crow.EmigrationDate);
            }

            if (!crow.IsImmigrationDateNull() && crow.ImmigrationDate.Length > 0)
            {
                msg += AddItem("The client's immigration date on record: ",
                               "La date d’immigration du client dans nos dossiers: ",
                               crow.ImmigrationDate);
            }

            // Flags that say "not registered" or "no debt" are separate fields from the positive
            // ones above, so both kinds can appear in the same list.
            if (!crow.IsIsNoEfileNull() && crow.IsNoEfile.StartsWith("Y"))
            {
                msg += AddItem("This account is ineligible to file electronically",
                               "Ce compte est inéligible pour le dépôt électronique",
                               "");
            }

            if (!crow.IsNoCRAdebtNull() && crow.NoCRAdebt.StartsWith("Y"))
            {
                msg += AddItem("There is no outstanding balance with the CRA or with any other federal, provincial, territorial, agency, or Crown Corporation programs.",
                               "Il n'y a pas de solde impayé avec l'ARC ou avec d'autres programmes fédéraux, provinciaux, territoriaux, d'organismes ou de sociétés d'État.",
                               "");
            }

            if (!crow.IsIsNoDDNull() && crow.IsNoDD.StartsWith("Y"))
            {
                msg += AddItem("Not registered for direct deposit with the CRA",
                               "Non enregistré pour dépôt direct auprès de l'ARC",
                               "");
            }

            if (!crow.IsIsInsolvedNull() && crow.IsInsolved.StartsWith("Y"))
            {
                msg += AddItem("Taxpayer may be insolvent",
                               "Le contribuable peut être insolvable",
                               "");
            }

            if (!crow.IsEmailRegdNull() && crow.EmailRegd.StartsWith("Y"))
            {
                msg += AddItem("A valid email address is stored in CRA records",
                               "Une adresse e-mail valide est enregistrée dans les enregistrements de l'ARC",
                               "");
            }

            if (!crow.IsRecAccessNull() && crow.RecAccess.StartsWith("Y"))
            {
                msg += AddItem("CRA records show that information on this taxpayer’s account has previously been requested by another electronic filer since December 1,2020",
                               "Les dossiers de l'ARC montrent que les renseignements sur le compte de ce contribuable ont déjà été demandés par un autre préparateur depuis le 1er décembre 2020",
                               "");
            }

            if (!crow.IsColDebtNull() && crow.ColDebt.StartsWith("Y"))
            {
                msg += AddItem("Taxpayer has a debt in other CRA accounts.",
                               "Le contribuable a une dette dans d'autres comptes de l'ARC.",
                               "");
            }

            if (!crow.IsNoDebtIndNull() && crow.NoDebtInd.StartsWith("Y"))
            {
                msg += AddItem("There is no balance outstanding with the Canada Revenue Agency or with any other federal, provincial, territorial, agency, or Crown corporation programs.",
                               "Il n’existe aucun solde dû auprès del’Agence du revenu du Canada ni de tout autre programme fédéral, provincial, territorial, d’agence ou de société de la Couronne.",
                               "");
            }

            if (!crow.IsNonResSrcIndNull() && crow.NonResSrcInd.StartsWith("Y"))
            {
                msg += AddItem("Part XIII Non-Resident account is linked to this client.",
                               "Un compte non-résident de la Partie XIII peut-être liée à ce client.",
                               "");
            }

            // Closes the list opened after the title.
            msg += "</ul>";
            msg += HTMLmessageTail;

            return msg;
        }

        /// <summary>
        /// Builds one list item: the title, chosen by language, in a bold style6 span, followed by
        /// val in a small style2 span.
        /// </summary>
        static string AddItem(string title_en, string title_fr, string val)
        {
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;

            // The "</span><span class=\"style2\">" inserted between title and val closes the bold
            // span early and opens a second span, which the format string's own "</span>" then
            // closes. Example: title "A: " with val "12" gives <li><span class="style6">A:
            // </span><span class="style2">12</span></li>. An empty val leaves an empty second
            // span.
            return string.Format("<li><span class=\"style6\">{0}</span></li>", 
                                 (EN ? title_en : title_fr) + "</span><span class=\"style2\">" + val);
        }

        /// <summary>
        /// Builds a complete page for a definition-driven slip: the table, then the tail.
        /// </summary>
        static string PreviewTSLIP(DataRow row, string[,] TslipDef)
        {
            return PreviewTSLIP_NoTail(row, TslipDef) + HTMLmessageTail;
        }
        /// <summary>
        /// Works like PreviewTSLIP, but after the table it adds a note when the Line18 column holds
        /// a positive amount, and only then closes the page.
        /// </summary>
        static string PreviewT4AP(DataRow row, string[,] TslipDef)
        {
            string msg = PreviewTSLIP_NoTail(row, TslipDef);
            // Line18 must be stored as a double for the cast; a null or non-positive value skips
            // the note.
            if (!row.IsNull("Line18") && (double)row["Line18"] > 0 )
            {
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.EN)
                {
                    msg += "<STRONG>Note:</STRONG>&nbsp; A T4A(P) slip with an amount in <STRONG>box 18 - Death Benefits</STRONG> " +
                          "and the individual is deceased, this income should not be claimed on the deceased taxpayer’s T1 final return, but on either " +
                          "a T3 Estate return or the beneficiary’s T1 return.&nbsp;<BR>&nbsp;<BR>For further information, please visit " +
                          "<A target=\"_blank\" href =\"https://www.canada.ca/en/revenue-agency/services/forms-publications/publications/t4011/preparing-returns-deceased-persons-2016.html\">Preparing Returns for Deceased Persons</A>" +
                          " or how to prepare a <A target=\"_blank\" href=\"https://www.canada.ca/en/revenue-agency/services/tax/individuals/life-events/what-when-someone-died/final-return.html\">final return</A>";
                }
                else
                {
                    msg += "<P><STRONG>Remarque:</STRONG> </SPAN></SPAN>" + 
                          "Un montant de la prestation de décès est indiqué à la <STRONG>case 18 du Feuillet T4A(P).</STRONG> " +
                          "Ne déclarez pas ce montant dans la déclaration de revenus et de prestation finale de la personne décédée. " +
                          "Incluez-le plutôt dans la déclaration de succession T3 ou dans la déclaration T1 du bénéficiaire.</P> " +
                          "<P>Pour plus d'informations, veuillez consulter la section " +
                          "<A target=\"_blank\" href=\"https://www.canada.ca/fr/agence-revenu/services/formulaires-publications/publications/t4011/declarations-revenus-personnes-decedees-2016.html\">" +
                          " Préparation des déclarations des personnes décédées</A> ou la procédure de préparation d'une <A target=\"_blank\" href=\"https://www.canada.ca/fr/agence-revenu/services/impot/particuliers/evenements-vie/faire-lorsqu-personne-est-decedee/declaration-finale.html\">déclaration finale</A>.</P>";
                }
            }

            // The tail is added whether or not the note was written.
            msg += HTMLmessageTail;

            return msg;
        }
        /// <summary>
        /// Renders a slip from a definition table without closing the page, so callers can append
        /// more HTML. Row 0 of TslipDef holds the English and French titles in columns 0 and 1.
        /// Each later row describes one box: English text, French text, box label, data column name
        /// and a format code, in columns 0 to 4.
        /// </summary>
        static string PreviewTSLIP_NoTail(DataRow row, string[,] TslipDef)
        {
            // GetLength(0) counts the definition rows including the title row, which is why the
            // loop below starts at 1.
            int headRowCount = TslipDef.GetLength(0);
            string tsliporrc = TslipDef[0, 3];
            // The English title also decides whether the tax year line is written: titles
            // beginning with "RC" skip it.
            string title = TslipDef[0, 0];
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;

            
            string msg = HTMLmessageHeader;

            msg += "<table border=\"1\" cellpadding=\"5\" cellspacing=\"5\">";
            msg += "<colgroup><col span=\"1\" style=\"width: 15%;\"><col span=\"1\" style=\"width: 60%;\"><col span=\"1\" style=\"width: 30%;\"></colgroup>";

            // The heading shows the title for the current language, taken from column 0 or column
            // 1 of the title row.
            msg += string.Format("<thead><tr><td colspan=\"3\"><span class=\"style1\">{0} </span></td></tr></thead>", TslipDef[0, EN ? 0 : 1]);

            if (EN)
                msg += "<tr><th align=\"center\">Box</th><th>Description</th><th align=\"center\">Amount</th></tr>";
            else
                msg += "<tr><th align=\"center\">Box</th><th>Description</th><th align=\"center\">Montant</th></tr>";

            // Each line has three centred cells: the box label, the description in the current
            // language, and the value.
            string template = "<tr><td align=\"center\">{0}</td><td>{1}</td><td align=\"center\">{2}</td></tr>";

            // write the year with all the tslip entries
            if (!title.StartsWith("RC") && !row.IsNull("TaxYear"))
                msg += string.Format(template, " - ", EN ? "Tax Year" : "Année fiscale", (string)row["TaxYear"]);

            // Boxes appear in definition order. A box is shown only when its column is named, its
            // value is non-null and its format code produces output.
            for (int ri = 1; ri < headRowCount; ri++)
            {
                // A null column name marks a definition row with no data column, and that row is
                // skipped.
                if (TslipDef[ri, 3] != null)
                {
                    if (!row.IsNull(TslipDef[ri, 3]))
                    {
                        // The format code decides both the cast and whether the value is worth
                        // showing, and unknown codes print nothing. The stored type must match the
                        // cast, or an InvalidCastException is thrown: string for "T", "b" and
                        // "PV", double for "$", "d" and "%", and int for "i".
                        switch (TslipDef[ri, 4])
                        {
                            // "B$" entries are never printed here.
                            case "B$":
                                break;
                            // Text is hidden when it is empty or exactly "0".
                            case "T":
                                string s = (string)row[TslipDef[ri, 3]];
                                if (s.Length > 0  && !s.Equals("0"))
                                    msg += string.Format(template, TslipDef[ri, 2], EN ? TslipDef[ri, 0] : TslipDef[ri, 1], s);
                                break;
                            // "$" and "d" are both shown as formatted amounts and skipped only
                            // when the value is exactly zero, so negative amounts are printed.
                            case "$":
                            case "d":
                                double de = (double)row[TslipDef[ri, 3]];
                                if (de != 0)
                                    msg += string.Format(template, TslipDef[ri, 2], EN ? TslipDef[ri, 0] : TslipDef[ri, 1], UtilityCtrl.AmountToString(de));
                                break;
                            // Percentages reuse the amount formatter and add a "%" suffix.
                            // Example: 12.5 goes through UtilityCtrl.AmountToString and then has
                            // "%" appended.
                            case "%":
                                double percent = (double)row[TslipDef[ri, 3]];
                                if (percent != 0)
                                    msg += string.Format(template, TslipDef[ri, 2], EN ? TslipDef[ri, 0] : TslipDef[ri, 1], UtilityCtrl.AmountToString(percent) + "%");
                                break;
                            // Checkbox values print Yes/Oui when they begin with "Y"; anything
                            // else, including "N", prints no line.
                            case "b":
                                string scehckmark = (string)row[TslipDef[ri, 3]];
                                if (scehckmark.StartsWith("Y"))
                                    msg += string.Format(template, TslipDef[ri, 2], EN ? TslipDef[ri, 0] : TslipDef[ri, 1], EN ? "Yes" : "Oui");
                                break;

                            // Integers are printed with Convert.ToString when non-zero.
                            case "i":
                                int intString = (int)row[TslipDef[ri, 3]];
                                if (intString != 0)
                                    msg += string.Format(template, TslipDef[ri, 2], EN ? TslipDef[ri, 0] : TslipDef[ri, 1], Convert.ToString(intString));
                                break;
                            // "d*T" entries print nothing.
                            case "d*T":
                                break;
                            // "PV" text is printed even when empty, unlike "T".
                            case "PV":
                                string k = (string)row[TslipDef[ri, 3]];
                                msg += string.Format(template, TslipDef[ri, 2], EN ? TslipDef[ri, 0] : TslipDef[ri, 1], k);
                                break;
                        }
                    }
                }
            }

            // No tail is added here; PreviewTSLIP and PreviewT4AP add it.
            msg += "</table>";

            return msg;
        }

        /// <summary>
        /// One table row per record whose HasData is 1. Zero amounts appear as blank cells through
        /// the local AmountToString. A record with a null HasData is skipped.
        /// </summary>
        static string PreviewCapitalGainDeductions(DataRowCollection rows)
        {
            // This is the heading and cell layout for the capital gains deduction history.
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;
            string msg = HTMLmessageHeader;

            msg += "<table border=\"1\" cellpadding=\"5\" cellspacing=\"5\">";
            msg += "<colgroup><col span=\"1\" style=\"width: 10%;\"><col span=\"1\" style=\"width: 20%;\"><col span=\"1\" style=\"width: 20%;\"><col span=\"1\" style=\"width: 20%;\"><col span=\"1\" style=\"width: 20%;\"><col span=\"1\"></colgroup>";

            msg += string.Format("<thead><tr><td colspan=\"6\"><span class=\"style1\">{0}</span></td></tr></thead>", EN ? "Capital Gains Deduction" : "Déduction pour gains en capital");

            if (EN)
                msg += "<tr><th align=\"center\">Year</th><th align=\"center\">Capital Gains Deduction</th><th align=\"center\">Net investment gain</th><th align=\"center\">Farm Property</th><th align=\"center\">Small Business Shares</th></tr>";
            else
                msg += "<tr><th align=\"center\">Année</th><th align=\"center\">Déduction pour gains en capital</th><th align=\"center\">Perte nette sur placements</th><th align=\"center\">Biens agricoles</th><th align=\"center\">Actions de petite entreprise</th></tr>";

            string template = "<tr><td align=\"center\">{0}</td><td align=\"center\">{1}</td><td align=\"center\">{2}</td><td align=\"center\">{3}</td><td align=\"center\">{4}</td></tr>";
            
            // Rows are visited in table order, and TaxYear is written as stored.
            foreach (DataRow row in rows)
            {
                TDDDataRep.CapitalGainDeductionRow recordRow = row as TDDDataRep.CapitalGainDeductionRow;

                // The four amounts fill the cells in the same order as the heading row.
                if (!recordRow.IsHasDataNull() && recordRow.HasData == 1)
                    msg += string.Format(template, recordRow.TaxYear, AmountToString(recordRow.CapitalGainDeduction), AmountToString(recordRow.NetCapitalGainLoss), AmountToString(recordRow.NetFarmPropertyDisposition), AmountToString(recordRow.NetSmallBusinessShareDisposition));
            }
            msg += "</table>";
            
            msg += HTMLmessageTail;

            return msg;
        }

        /// <summary>
        /// Builds a six-column table of capital gain and loss history, with one line per row whose
        /// HasData is 1. The inclusion rate goes through PercentToString and the other four amounts
        /// through the local AmountToString, so zeros show as blank cells.
        /// </summary>
        static string PreviewCapitalGainLosses(DataRowCollection rows)
        {
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;
            string msg = HTMLmessageHeader;

            msg += "<table border=\"1\" cellpadding=\"5\" cellspacing=\"5\">";

            msg += "<colgroup><col span=\"1\" style=\"width: 10%;\"><col span=\"1\" style=\"width: 20%;\"><col span=\"1\" style=\"width: 10%;\"><col span=\"1\" style=\"width: 20%;\"><col span=\"1\" style=\"width: 20%;\"><col span=\"1\" style=\"width: 20%;\"></colgroup>";

            msg += string.Format("<thead><tr><td colspan=\"6\"><span class=\"style1\">{0}</<span></td></tr></thead>", EN ? "Capital gains and losses" : "Gains et pertes en capital");

            if (EN)
                msg += "<tr><th align=\"center\">Year</th><th align=\"center\">Inclusion Rate</th><th align=\"center\">Line 127</th><th align=\"center\">Unapplied Net Loss</th align=\"center\"><th align=\"center\">Net Loss Applied From Prior Year</th align=\"center\"><th>Net Loss Applied from Subsequent Year</th></tr>";
            else
                msg += "<tr><th align=\"center\">Année</th align=\"center\"><th align=\"center\">Taux d'inclusion</th><th align=\"center\">Ligne 127</th><th align=\"center\">Perte nette non appliquée</th><th align=\"center\">Perte nette appliquée d’une année précédente</th><th align=\"center\">Perte nette appliquée d’une année subséquente</th></tr>";

            string template = "<tr><td align=\"center\">{0}</td><td align=\"center\">{1}</td><td align=\"center\">{2}</td><td align=\"center\">{3}</td><td align=\"center\">{4}</td><td align=\"center\">{5}</td></tr>";

            foreach (DataRow row in rows)
            {
                TDDDataRep.CapitalGainLossRow recordRow = row as TDDDataRep.CapitalGainLossRow;

                // Example: an inclusion rate of 0.5 shows as "0.5000", and an unapplied net loss
                // of 0 shows as a blank cell.
                if (!recordRow.IsHasDataNull() && recordRow.HasData == 1)
                    msg += string.Format(template, recordRow.TaxYear, PercentToString(recordRow.InclusionRate), AmountToString(recordRow.TaxableCapitalGainAmount), AmountToString(recordRow.UnappliedNetLoss), AmountToString(recordRow.PriorYearNetLoss), AmountToString(recordRow.SubsequentYearNetLoss));
            }
            msg += "</table>";
            
            msg += HTMLmessageTail;

            return msg;
        }

        /// <summary>
        /// Local amount formatter for table cells. Zero becomes the "&amp;nbsp" filler so the cell
        /// looks empty. Any other value, including a negative one, goes to the shared UtilityCtrl
        /// formatter.
        /// </summary>
        static string AmountToString(double amt)
        {
            if (amt == 0) return "&nbsp";
            
            return UtilityCtrl.AmountToString(amt);
        }

        /// <summary>
        /// Formats a rate with exactly four decimals using the current culture, so 0.5 becomes
        /// "0.5000", or "0,5000" where the culture uses a decimal comma. Zero gives the same blank
        /// filler as AmountToString.
        /// </summary>
        static string PercentToString(double numb)
        {
            if (numb == 0) return "&nbsp";
            
            if (numb != 0)
                return string.Format("{0:0.0000}", numb);
            else
                return "";
        }

        /// <summary>
        /// Builds a four-column table of non-capital loss balances by year, with one line per row
        /// whose HasData is 1 and zero amounts shown blank.
        /// </summary>
        static string PreviewNonCapitalLosses(DataRowCollection rows)
        {
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;
            string msg = HTMLmessageHeader;

            msg += "<table border=\"1\" cellpadding=\"5\" cellspacing=\"5\">";
            msg += "<colgroup><col span=\"1\" style=\"width: 25%;\"><col span=\"1\" style=\"width: 25%;\"><col span=\"1\" style=\"width: 25%;\"><col span=\"1\" style=\"width: 25%;\"></colgroup>";

            msg += string.Format("<thead><tr><td colspan=\"4\"><span class=\"style1\">{0} </span></td></tr></thead>", EN ? "Non-Capital Losses" : "Pertes autres que des pertes en capital");

            if (EN)
                msg += "<tr><th align=\"center\">Year</th><th align=\"center\">Current Year</th><th align=\"center\">Prior Year</th><th align=\"center\">Subsequent Year</th></tr>";
            else
                msg += "<tr><th align=\"center\">Année</th><th align=\"center\">Année courante</th><th align=\"center\">Année précédente</th><th align=\"center\">Année suivante</th></tr>";

            string template = "<tr><td align=\"center\">{0}</td><td align=\"center\">{1}</td><td align=\"center\">{2}</td><td align=\"center\">{3}</td></tr>";

            foreach (DataRow row in rows)
            {
                TDDDataRep.NonCapitalLossRow recordRow = row as TDDDataRep.NonCapitalLossRow;

                // Rows with a null HasData are skipped here, just as in the capital tables.
                if (!recordRow.IsHasDataNull() && recordRow.HasData == 1)
                    msg += string.Format(template, recordRow.TaxYear, AmountToString(recordRow.CurrentYearNonCapitalLoss), AmountToString(recordRow.PriorYearNonCapitalLoss), AmountToString(recordRow.SubsequentYearNonCapitalLoss));
            }
            msg += "</table>";
            
            msg += HTMLmessageTail;

            return msg;
        }

        /// <summary>
        /// Lists every load-log row, with no filtering, regardless of the test PreviewTaxData used
        /// to create the entry.
        /// </summary>
        static string PreviewLoadLogs(DataRowCollection rows)
        {
            bool EN = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;
            string msg = HTMLmessageHeader;

            msg += "<table border=\"1\" cellpadding=\"5\" cellspacing=\"5\">";
            msg += "<colgroup><col span=\"1\" style=\"width: 15%;\"><col span=\"1\" style=\"width: 60%;\"><col span=\"1\" style=\"width: 30%;\"></colgroup>";

            msg += string.Format("<thead><tr><td colspan=\"3\">{0}</td></tr></thead>", EN ? "The following tax data is not handled by ZenleRex" : "Les données d'impôt suivants ne sont pas pris en charge par ZenleRex");
            if (EN)
                msg += "<tr><th>Source</th><th>Description</th><th>Amount</th></tr>";
            else
                msg += "<tr><th>Source</th><th>Description</th><th>Montant</th></tr>";

            string template = "<tr><td>{0}</td><td>{1}</td><td>{2}</td></tr>";

            // Each row becomes one three-cell line: source, description in the current language,
            // then the amount or text value.
            foreach (DataRow row in rows)
            {
                TDDDataRep.LoadLogsRow recordRow = row as TDDDataRep.LoadLogsRow;
                string msgAmt = "";
                // A non-empty StringVal takes the place of the amount. Otherwise Amount goes
                // through the shared formatter, so a zero amount is not blanked here.
                if (!recordRow.IsStringValNull() && recordRow.StringVal.Length > 0)
                    msgAmt = recordRow.StringVal;
                else
                    msgAmt = UtilityCtrl.AmountToString(recordRow.Amount);
                // The source cell is Tslip followed by a bracketed box. The Box value is shown
                // only when AdditionsCode is non-null, and a null Tslip leaves the brackets
                // without a slip name. Example: Tslip "T4" with a Box of "40" and a non-null
                // AdditionsCode gives "T4[40]".
                msg += string.Format(template, (recordRow.IsNull("Tslip") ? "" : recordRow.Tslip) + "[" + (recordRow.IsNull("AdditionsCode") ? "" : recordRow.Box) + "]", EN ? (recordRow.IsNull("Desc_en") ? "" : recordRow.Desc_en) : (recordRow.IsNull("Desc_fr") ? "" : recordRow.Desc_fr), msgAmt);
            }
            msg += "</table>";
            
            msg += HTMLmessageTail;

            return msg;
        }
        /// <summary>
        /// Fallback id counter for NewItem. It is reset to 0 at the start of each PreviewTaxData
        /// run and advanced only when no handler supplies an id.
        /// </summary>
        static int _nextId = 0;

    }
}
