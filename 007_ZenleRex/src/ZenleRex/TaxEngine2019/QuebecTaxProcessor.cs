/*
 * Computes the Quebec TP1029_AE credit and builds its XML sections from rows of the _qcDataRep
 * tables TP1029_AE and TP1029_AE1, where a Seq of 0 marks the taxpayer and 10 the spouse, and AE1
 * detail rows use Seq below 10 for the taxpayer and 10 and up for the spouse. RequireTP1029_AE1
 * reports whether a person's detail rows hold any filled entry. ProcessTP1029_AE makes sure both
 * main rows exist, keeps the three RType flags exclusive, runs one of three line sections per
 * person and sums their results. FixLine30And40AE splits two long AE1 text lines into short parts,
 * and GenTP1029_AEXML1 copies taxpayer data into the declaration object.
 */
using System;
using System.Data;
using System.Globalization;
using ZenleRex;

namespace ZenleRex.TaxEngine2019
{
	#region QuebecTaxProcessor
	/// <summary>
	/// Processes Quebec taxes.
	/// </summary>

    public partial class QuebecTaxProcessor : ProvincialTaxProcessor
	{
        /// <summary>
        /// Returns true as soon as any AE1 row in the person's windows has a filled entry, and
        /// false when none does or the table is empty. Id 0 uses Seq windows 0–3, 5–8 and 5–9; any
        /// other id uses the same windows shifted by 10. For example, with id 10, a row with Seq 17
        /// and L44 = 3 falls in the 15–19 window and gives true.
        /// </summary>
        public bool RequireTP1029_AE1(int id)
		{
            int start=0, end=0;
            foreach (System.Data.DataRow r in _qcDataRep.TP1029_AE1.Rows)
            {
                // First window: the filled-name check on L22 and L23 applies only to Seq 0–3, or
                // 10–13 for the spouse.
                if (id == 0)
                {
                    start = 0; end = 3;
                }
                else
                {
                    start = 10; end = 13;
                }
                TaxQCDataRep.TP1029_AE1Row row = r as TaxQCDataRep.TP1029_AE1Row;
                if (row.Seq >= start && row.Seq <= end)
                {
                    if ((!row.IsL22Null() && row.L22.Length > 0) && (!row.IsL23Null() && row.L23.Length > 0))
                    {
                        return true;
                    }
                }
                // Second window: a positive L35 or L36 counts only for Seq 5–8, or 15–18.
                if (id == 0)
                {
                    start = 5; end = 8;
                }
                else
                {
                    start = 15; end = 18;
                }
                if (row.Seq >= start && row.Seq <= end)
                {
                    if (row.L35 > 0 || row.L36 > 0)
                    {
                        return true;
                    }
                }

                // Third window reaches one Seq further than the second, so a row with Seq 9 or 19
                // counts here for L43 or L44 but not for L35 or L36.
                if (id == 0)
                {
                    start = 5; end = 9;
                }
                else
                {
                    start = 15; end = 19;
                }
                if (row.Seq >= start && row.Seq <= end)
                {
                    if (row.L43 > 0 || row.L44 > 0)
                    {
                        return true;
                    }
                }
            }

            return false;
		}
        	
        /// <summary>
        /// Returns the sum of the final amounts (L121, L221 or L321) for the taxpayer and the
        /// spouse, writing every intermediate line back into their TP1029_AE rows as it goes.
        /// </summary>
        private double ProcessTP1029_AE()
		{
			TaxQCDataRep.TP1029_AERow taxPayerRow = null;
            TaxQCDataRep.TP1029_AERow spouseRow = null;
            TaxQCDataRep.TP1029_AERow taxProcessRow = null;
            double dolsQc = 0;
			

            // Finds the taxpayer row (Seq 0) and the spouse row (Seq 10); if a Seq appears twice,
            // the later row is the one kept.
            foreach (DataRow row in _qcDataRep.TP1029_AE.Rows)
            {
                TaxQCDataRep.TP1029_AERow aeRow = row as TaxQCDataRep.TP1029_AERow;
                if (aeRow.Seq == 0)
                    taxPayerRow = aeRow;
                if (aeRow.Seq == 10)
                    spouseRow = aeRow;
            }

            // For a missing row, SetData writes 1.0 into L101 for that row id; the table is then
            // scanned again so that any row this adds is picked up before the calculation.
            if (taxPayerRow == null)
            {
                engMgr.SetData("TP1029_AE", "L101", 0, 1.0);
            }

            if (spouseRow == null)
            {
                engMgr.SetData("TP1029_AE", "L101", 10, 1.0);
            }

            if (taxPayerRow == null || spouseRow == null)
            {
                foreach (DataRow row in _qcDataRep.TP1029_AE.Rows)
                {
                    TaxQCDataRep.TP1029_AERow aeRow = row as TaxQCDataRep.TP1029_AERow;
                    if (aeRow.Seq == 0)
                        taxPayerRow = aeRow;
                    if (aeRow.Seq == 10)
                        spouseRow = aeRow;
                }
            }

			// When the edit being processed is an RType column of this table, the other two RType
			// flags of the edited row are set to "N", so at most one type stays checked; flags
			// that are null are left null. ProcessingRowId 0 selects the taxpayer row and any
			// other id selects the spouse row.
			if(ProcessingTableName.Equals("TP1029_AE")&&ProcessingColName.StartsWith("RTy"))
			{
                TaxQCDataRep.TP1029_AERow edited = null;
			    if(ProcessingRowId == 0)
				    edited = taxPayerRow;
			    else
				    edited = spouseRow;

                // The notification setting is saved, forced on while the flags change and then
                // restored, so these edits raise in-memory notifications without changing the
                // caller's setting.
                bool hold = engMgr.EnableInMemDbNotification;
                engMgr.EnableInMemDbNotification = true;
                switch (ProcessingColName)
				{
					case "RType1":
                        if (!edited.IsRType2Null())
							edited.RType2 = "N";
                        if (!edited.IsRType3Null())
							edited.RType3 = "N";
						break;
					case "RType2":
                        if (!edited.IsRType1Null())
							edited.RType1 = "N";
                        if (!edited.IsRType3Null())
							edited.RType3 = "N";
						break;
					case "RType3":
						if (!edited.IsRType2Null())
							edited.RType2 = "N";
                        if (!edited.IsRType1Null())
							edited.RType1 = "N";
						break;
					default:
						break;
				}
                engMgr.EnableInMemDbNotification = hold;
			}

			dolsQc = 0;

            // Pass 0 handles the taxpayer and pass 1 the spouse; a pass whose row is missing is
            // skipped by continue and adds nothing.
            for (int loops = 0; loops < 2; loops++)
            {
                double l52 = 0;
                if (taxPayerRow != null && loops == 0)
                    taxProcessRow = taxPayerRow;
                else 
                if (spouseRow != null && loops == 1)
                    taxProcessRow = spouseRow;
                else
                    continue;

                // The fixed amounts 2500 and 5500 are written on every run, ahead of the section
                // 100 lines that read them. L12_1 becomes "QC" only when L10 equals "2", and is
                // empty otherwise.
                taxProcessRow.L104 = 2500;
                taxProcessRow.L112 = 5500;
                taxProcessRow.L12_1 = (!taxProcessRow.IsL10Null()&&taxProcessRow.L10.Equals("2")) ? "QC" : "";

                // Sums L36 and L44 of the AE1 rows that belong to the current person. For example,
                // a taxpayer row with Seq 5, L36 = 1000 and L44 = 200 adds 1200.
                foreach (DataRow row in _qcDataRep.TP1029_AE1.Rows)
                {
                    TaxQCDataRep.TP1029_AE1Row a1Row = row as TaxQCDataRep.TP1029_AE1Row;
                    if ((a1Row.Seq < 10 && loops == 0) ||
                        (a1Row.Seq >= 10 && loops == 1))
                    {
                        l52 += a1Row.L36;
                        l52 += a1Row.L44;
                    }
                }

                // Only the first checked flag is used: RType1 runs section 100, otherwise RType2
                // runs section 200, otherwise RType3 runs section 300, and with none checked
                // nothing is added. Each section first zeroes the other sections' lines when Nzero
                // holds for their first line.
                if (!taxProcessRow.IsRType1Null() && IsChecked(taxProcessRow.RType1))
                {
                    if (Nzero(taxProcessRow.L201))
                        taxProcessRow.L203 = taxProcessRow.L210 = taxProcessRow.L211 = taxProcessRow.L221 = taxProcessRow.L202N = taxProcessRow.L220N = taxProcessRow.L204_1N = taxProcessRow.L204 = taxProcessRow.L206 = taxProcessRow.L211_1 = taxProcessRow.L211_2 = taxProcessRow.L212 = taxProcessRow.L215 = taxProcessRow.L216 = taxProcessRow.L217 = taxProcessRow.L201 = taxProcessRow.L205N = taxProcessRow.L213N = taxProcessRow.L214N = 0;
                    if (Nzero(taxProcessRow.L301))
                        taxProcessRow.L303 = taxProcessRow.L310 = taxProcessRow.L311 = taxProcessRow.L321 = taxProcessRow.L302N = taxProcessRow.L320N = taxProcessRow.L304_1N = taxProcessRow.L304 = taxProcessRow.L306 = taxProcessRow.L311_1 = taxProcessRow.L311_2 = taxProcessRow.L312 = taxProcessRow.L315 = taxProcessRow.L316 = taxProcessRow.L317 = taxProcessRow.L301 = taxProcessRow.L305N = taxProcessRow.L313N = taxProcessRow.L314N = 0;

                    // Copies this section's input lines into their N-suffixed fields before the
                    // calculation.
                    taxProcessRow.L102N = taxProcessRow.L102;
                    taxProcessRow.L105N = taxProcessRow.L105;
                    taxProcessRow.L113N = taxProcessRow.L113;
                    taxProcessRow.L114N = taxProcessRow.L114;
                    taxProcessRow.L120N = taxProcessRow.L120;

                    // Worked example, reading Sub as a plain difference for these positive
                    // results: l52 = 4000 and L52 = 1000 give L101 = 5000; with L102 = 500, L103 =
                    // 4500; with L105 = 500, L106 = 2000; L110 = 2500; L111 = 20% of that = 500.
                    taxProcessRow.L101 = l52 + taxProcessRow.L52;
                    taxProcessRow.L103 = Sub(taxProcessRow.L101, taxProcessRow.L102);
                    taxProcessRow.L106 = Sub(taxProcessRow.L104, taxProcessRow.L105);
                    taxProcessRow.L110 = Sub(taxProcessRow.L103, taxProcessRow.L106);
                    taxProcessRow.L111 = DolMultiply(taxProcessRow.L110, 0.2);
                    // Continuing the example: L113 + L114 = 1000 gives L116 = 5500 − 1000 = 4500.
                    // L117 is the smaller of L116 and L111, here 500, and with L120 = 100, L121 =
                    // 400.
                    taxProcessRow.L115 = taxProcessRow.L113 + taxProcessRow.L114;
                    taxProcessRow.L116 = Sub(taxProcessRow.L112, taxProcessRow.L115);
                    taxProcessRow.L117 = taxProcessRow.L116;
                    if (taxProcessRow.L117 > taxProcessRow.L111)
                        taxProcessRow.L117 = taxProcessRow.L111;
                    taxProcessRow.L121 = Sub(taxProcessRow.L117, taxProcessRow.L120);
                    // Only section 100 caps its result at 5500; sections 200 and 300 have no such
                    // cap.
                    if (taxProcessRow.L121 > 5500)
                        taxProcessRow.L121 = 5500;

                        dolsQc += taxProcessRow.L121;
                }
                else
                    if (!taxProcessRow.IsRType2Null() && IsChecked(taxProcessRow.RType2))
                    {
                        // The RType2 branch zeroes the section 100 and section 300 lines before
                        // computing section 200.
                        if (Nzero(taxProcessRow.L101))
                            taxProcessRow.L103 = taxProcessRow.L106 = taxProcessRow.L110 = taxProcessRow.L111 = taxProcessRow.L121 = taxProcessRow.L102N = taxProcessRow.L120N = taxProcessRow.L105N = taxProcessRow.L113N = taxProcessRow.L114N = taxProcessRow.L117 = taxProcessRow.L116 = taxProcessRow.L115 = taxProcessRow.L101 = 0;
                        if (Nzero(taxProcessRow.L301))
                            taxProcessRow.L303 = taxProcessRow.L310 = taxProcessRow.L311 = taxProcessRow.L321 = taxProcessRow.L302N = taxProcessRow.L320N = taxProcessRow.L304_1N = taxProcessRow.L304 = taxProcessRow.L306 = taxProcessRow.L311_1 = taxProcessRow.L311_2 = taxProcessRow.L312 = taxProcessRow.L315 = taxProcessRow.L316 = taxProcessRow.L317 = taxProcessRow.L301 = taxProcessRow.L305N = taxProcessRow.L313N = taxProcessRow.L314N = 0;

                        // Copies the section 200 inputs into their N-suffixed fields, including
                        // the percentage L204_1.
                        taxProcessRow.L202N = taxProcessRow.L202;
                        taxProcessRow.L205N = taxProcessRow.L205;
                        taxProcessRow.L213N = taxProcessRow.L213;
                        taxProcessRow.L214N = taxProcessRow.L214;
                        taxProcessRow.L220N = taxProcessRow.L220;
                        taxProcessRow.L204_1N = taxProcessRow.L204_1;

                        taxProcessRow.L201 = l52 + taxProcessRow.L52;
                        taxProcessRow.L203 = Sub(taxProcessRow.L201, taxProcessRow.L202);
                        // The 2500 and 5500 amounts are scaled by the percentage in L204_1. For
                        // example, L204_1 = 50 gives L204 = DolMultiply(2500, 0.5) = 1250 and L212
                        // = 2750.
                        taxProcessRow.L204 = DolMultiply(2500, taxProcessRow.L204_1 / 100);
                        taxProcessRow.L206 = Sub(taxProcessRow.L204, taxProcessRow.L205);
                        taxProcessRow.L210 = Sub(taxProcessRow.L203, taxProcessRow.L206);
                        taxProcessRow.L211_1 = taxProcessRow.L204_1;
                        taxProcessRow.L211 = DolMultiply(taxProcessRow.L210, 0.2);
                        taxProcessRow.L211_1 = taxProcessRow.L204_1;
                        // L211_2 and L212 receive the same scaled amount; L212 is the one the next
                        // lines read.
                        taxProcessRow.L211_2 = taxProcessRow.L212 = DolMultiply(5500, taxProcessRow.L211_1 / 100); ;
                        taxProcessRow.L215 = taxProcessRow.L213 + taxProcessRow.L214;
                        taxProcessRow.L216 = Sub(taxProcessRow.L212, taxProcessRow.L215);
                        taxProcessRow.L217 = taxProcessRow.L216;
                        // As in section 100, L217 takes the smaller of the remaining amount L216
                        // and the 20% amount L211.
                        if (taxProcessRow.L217 > taxProcessRow.L211)
                            taxProcessRow.L217 = taxProcessRow.L211;
                        taxProcessRow.L221 = Sub(taxProcessRow.L217, taxProcessRow.L220);

                        dolsQc += taxProcessRow.L221;
                    }
                        else
                            if (!taxProcessRow.IsRType3Null() && IsChecked(taxProcessRow.RType3))
                            {
                                // The RType3 branch zeroes the section 200 lines and a subset of
                                // the section 100 lines before computing section 300.
                                if (Nzero(taxProcessRow.L201))
                                    taxProcessRow.L203 = taxProcessRow.L210 = taxProcessRow.L211 = taxProcessRow.L221 = taxProcessRow.L202N = taxProcessRow.L220N = taxProcessRow.L204_1N = taxProcessRow.L204 = taxProcessRow.L206 = taxProcessRow.L211_1 = taxProcessRow.L211_2 = taxProcessRow.L212 = taxProcessRow.L215 = taxProcessRow.L216 = taxProcessRow.L217 = taxProcessRow.L201 = taxProcessRow.L205N = taxProcessRow.L213N = taxProcessRow.L214N = 0;
                                if (Nzero(taxProcessRow.L101))
                                    taxProcessRow.L103 = taxProcessRow.L110 = taxProcessRow.L111 = taxProcessRow.L121 = taxProcessRow.L102N = taxProcessRow.L120N = taxProcessRow.L101 = 0;

                                // Copies the section 300 inputs into their N-suffixed fields.
                                taxProcessRow.L302N = taxProcessRow.L302;
                                taxProcessRow.L305N = taxProcessRow.L305;
                                taxProcessRow.L313N = taxProcessRow.L313;
                                taxProcessRow.L314N = taxProcessRow.L314;
                                taxProcessRow.L320N = taxProcessRow.L320;
                                taxProcessRow.L304_1N = taxProcessRow.L304_1;

                                // Repeats the section 200 scheme on the 300 lines, with percentage
                                // L304_1 scaling the 2500 and 5500 amounts.
                                taxProcessRow.L301 = l52 + taxProcessRow.L52;
                                taxProcessRow.L303 = Sub(taxProcessRow.L301, taxProcessRow.L302);
                                taxProcessRow.L304 = DolMultiply(2500, taxProcessRow.L304_1 / 100);
                                taxProcessRow.L306 = Sub(taxProcessRow.L304, taxProcessRow.L305);
                                taxProcessRow.L310 = Sub(taxProcessRow.L303, taxProcessRow.L306);
                                taxProcessRow.L311 = DolMultiply(taxProcessRow.L310, 0.2);
                                taxProcessRow.L311_1 = taxProcessRow.L304_1;
                                taxProcessRow.L311_2 = taxProcessRow.L312 = DolMultiply(5500, taxProcessRow.L311_1 / 100); ;
                                taxProcessRow.L315 = taxProcessRow.L313 + taxProcessRow.L314;
                                taxProcessRow.L316 = Sub(taxProcessRow.L312, taxProcessRow.L315);
                                taxProcessRow.L317 = taxProcessRow.L316;
                                // L317 takes the smaller of L316 and the 20% amount L311.
                                if (taxProcessRow.L317 > taxProcessRow.L311)
                                    taxProcessRow.L317 = taxProcessRow.L311;
                                taxProcessRow.L321 = Sub(taxProcessRow.L317, taxProcessRow.L320);

                                dolsQc += taxProcessRow.L321;
                            }
            }


            // When neither row has a checked flag, the total is 0.
            return dolsQc;
		}

		/// <summary>
		/// Due to 18 char limit for line 30 and 41 in QC AE1
		/// Sets data_1 and data_2 for lines 30 & 41
		/// </summary>
		private void FixLine30And40AE()
		{
			// An exception anywhere in the loop ends the splitting silently, so rows after the
			// failing one keep their previous part values.
			try
			{
				foreach (DataRow row in _qcDataRep.TP1029_AE1.Rows)
				{
					TaxQCDataRep.TP1029_AE1Row ae1row = row as TaxQCDataRep.TP1029_AE1Row;

					// Text shorter than 18 characters goes whole into L30_1, and L30_2 is set to
					// empty. Longer text is cut at the last space within its first 18 characters,
					// and the rest after that space goes into L30_2, cut to 17 characters. For
					// example, "ABCDEFGHIJ KLMNOPQRSTUV" gives "ABCDEFGHIJ" and "KLMNOPQRSTUV".
					// Without a space, L30_1 keeps the first 18 characters and L30_2 starts at the
					// 19th.
					if (!ae1row.IsL30Null() && ae1row.L30.Length != 0)
					{
						// if space is at char 18, go back to first space before 18th char
						if (ae1row.L30.Length < 18)
						{
							ae1row.L30_1 = ae1row.L30;
							ae1row.L30_2 = "";
						}
						else
						{
							ae1row.L30_1 = ae1row.L30.Substring(0, 18);
							int index = ae1row.L30_1.LastIndexOf(" ");
							if (index != -1)
								ae1row.L30_1 = ae1row.L30.Substring(0, index);
							else
								index = 17;
							ae1row.L30_2 = ae1row.L30.Substring(index + 1);
							if (ae1row.L30_2.Length > 17)
								ae1row.L30_2 = ae1row.L30_2.Substring(0, 17);
						}
					}

					// Applies the same split rule to L41, filling L41_1 and L41_2.
					if (!ae1row.IsL41Null() && ae1row.L41.Length != 0)
					{
						if (ae1row.L41.Length < 18)
						{
							ae1row.L41_1 = ae1row.L41;
							ae1row.L41_2 = "";
						}
						else
						{
							ae1row.L41_1 = ae1row.L41.Substring(0, 18);
							int index = ae1row.L41_1.LastIndexOf(" ");
							if (index != -1)
								ae1row.L41_1 = ae1row.L41.Substring(0, index);
							else
								index = 17;
							ae1row.L41_2 = ae1row.L41.Substring(index + 1);
							if (ae1row.L41_2.Length > 17)
								ae1row.L41_2 = ae1row.L41_2.Substring(0, 17);
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

        /// <summary>
        /// Fills the co-owner array and the contractor and merchant arrays of formulaire_TP1D from
        /// taxpayer data only: row Seq 0 of TP1029_AE and the AE1 rows with Seq below 10.
        /// </summary>
        private void GenTP1029_AEXML1(MRQXML.TP1DDeclarationFormulaire_TP1D formulaire_TP1D)
        {
            TaxQCDataRep.TP1029_AERow taxPayerRow = null;

            // A row with Seq 0 is required, because taxPayerRow is read without a null check
            // below.
            foreach (DataRow row in _qcDataRep.TP1029_AE.Rows)
            {
                TaxQCDataRep.TP1029_AERow aeRow = row as TaxQCDataRep.TP1029_AERow;
                if (aeRow.Seq == 0)
                    taxPayerRow = aeRow;
            }

            #region Line 200s Eaux usees Formulaire 1
            // Counts the co-owners first, so the array can be created at its exact size: the two
            // name pairs on the main row, plus each taxpayer AE1 row with both L22 and L23 filled.
            int num = 0;
            
            if (!taxPayerRow.IsL21_1Null() && taxPayerRow.L21_1.Length > 0 &&
                !taxPayerRow.IsL22_1Null() && taxPayerRow.L22_1.Length > 0)
                num++;
            if (!taxPayerRow.IsL21_2Null() && taxPayerRow.L21_2.Length > 0 && 
                !taxPayerRow.IsL22_2Null() && taxPayerRow.L22_2.Length > 0)
                num++;

            foreach (DataRow row in _qcDataRep.TP1029_AE1.Rows)
            {
                TaxQCDataRep.TP1029_AE1Row a1Row = row as TaxQCDataRep.TP1029_AE1Row;
                if ((a1Row.Seq < 10) && !a1Row.IsL22Null() && a1Row.L22.Length > 0 && !a1Row.IsL23Null() && a1Row.L23.Length > 0)
                    num++;
            }

            // No co-owner array is created when the count is zero, so the property keeps its prior
            // value.
            if (num > 0)
            {
                MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1 prop = null;
                formulaire_TP1D.TP1D_Coproprietaires_EauxUsées_Formulaire_1 = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1[num];
                num = 0;
                // Get first proprietaire info
                if (!taxPayerRow.IsL21_1Null() && taxPayerRow.L21_1.Length > 0 &&
                    !taxPayerRow.IsL22_1Null() && taxPayerRow.L22_1.Length > 0)
                {
                    prop = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1();
                    // The first co-owner's names pass a limit of 30 to MakeQCValidName, while the
                    // second co-owner and the AE1 co-owners use the one-argument form.
                    prop.AE220 = MakeQCValidName(taxPayerRow.L21_1, 30);
                    prop.AE230 = MakeQCValidName(taxPayerRow.L22_1, 30);
                    if (!taxPayerRow.IsL23_1Null() && taxPayerRow.L23_1 > 0)
                    {
                        // The number is written to AE240 only when its decimal text has exactly 9
                        // digits; any other length leaves AE240 unset.
                        String sTps = Convert.ToString(taxPayerRow.L23_1);
						if (sTps.Length == 9)
							prop.AE240 = sTps;
                    }
                    formulaire_TP1D.TP1D_Coproprietaires_EauxUsées_Formulaire_1[num++] = prop;
                }

                // Get second proprietaire info
                if (!taxPayerRow.IsL21_2Null() && taxPayerRow.L21_2.Length > 0 &&
                    !taxPayerRow.IsL22_2Null() && taxPayerRow.L22_2.Length > 0)
                {
                    prop = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1();
                    prop.AE220 = MakeQCValidName(taxPayerRow.L21_2);
                    prop.AE230 = MakeQCValidName(taxPayerRow.L22_2);
                    if (!taxPayerRow.IsL23_2Null() && taxPayerRow.L23_2 > 0)
                    {
                        String sTps = Convert.ToString(taxPayerRow.L23_2);
						if (sTps.Length == 9)
							prop.AE240 = sTps;
                    }
                    formulaire_TP1D.TP1D_Coproprietaires_EauxUsées_Formulaire_1[num++] = prop;
                }

                // Adds the AE1 co-owners after the main-row ones, continuing from the same index
                // num.
                foreach (DataRow row in _qcDataRep.TP1029_AE1.Rows)
                {
                    TaxQCDataRep.TP1029_AE1Row a1Row = row as TaxQCDataRep.TP1029_AE1Row;
                    if ((a1Row.Seq < 10) && !a1Row.IsL22Null() && !a1Row.IsL23Null() && !a1Row.IsL23Null() && a1Row.L22.Trim().Length != 0 && a1Row.L23.Trim().Length != 0)
                    {
                        prop = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1();
                        prop.AE220 = MakeQCValidName(a1Row.L22);
                        prop.AE230 = MakeQCValidName(a1Row.L23);
                        if (!a1Row.IsL24Null() && a1Row.L24 > 0)
                        {
                            String sTps = Convert.ToString(a1Row.L24);
							if (sTps.Length == 9)
								prop.AE240 = sTps;
                        }
                        formulaire_TP1D.TP1D_Coproprietaires_EauxUsées_Formulaire_1[num++] = prop;
                    }
                }
            }
            #endregion

            #region Line 300s - Eaux usees Formulaire Entrepreneurs
            // The staging arrays hold at most 10 entries each; the entries are then copied into
            // arrays of exactly the used size.
            MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1[] tempEauxUE = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1[10];
            MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1[] tempEauxUC = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1[10];
            int itemp0 = 0;
            int itemp1 = 0;

            foreach (DataRow row in _qcDataRep.TP1029_AE1.Rows)
            {
                TaxQCDataRep.TP1029_AE1Row a1Row = row as TaxQCDataRep.TP1029_AE1Row;
                if (a1Row.Seq < 10)
                {
                    // A contractor entry is made only when L36 is positive. Amounts are written
                    // with the invariant culture and two decimals, so 1234.5 becomes "1234.50",
                    // and the matching Specified flag marks each one as present.
                    if (a1Row.L36 > 0)
                    {
                        MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1 usee = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1();
                        usee.AE360 = String.Format(CultureInfo.InvariantCulture, "{0:0.00}", a1Row.L36);
                        usee.AE360Specified = true;
                        if (a1Row.L35 > 0)
                        {
                            usee.AE350 = String.Format(CultureInfo.InvariantCulture, "{0:0.00}", a1Row.L35);
                            usee.AE350Specified = true;
                        }
                        // Each optional field is copied only when it has the length checked here;
                        // other values leave the field unset.
                        if (!a1Row.IsL30Null() && a1Row.L30.Length > 2)
							usee.AE300 = a1Row.L30;
                        if (!a1Row.IsL31Null() && a1Row.L31.Length == 10)
                        {
                            usee.AE310 = a1Row.L31;
                            usee.AE310Specified = true;
                        }
                        // AE320 joins the 10-character L32_1, "TQ" and the 4-character L32_2 into
                        // 16 characters.
                        if (!a1Row.IsL32_1Null() && a1Row.L32_1.Length == 10 && !a1Row.IsL32_2Null() && a1Row.L32_2.Length == 4)
                            usee.AE320 = a1Row.L32_1 + "TQ"  + a1Row.L32_2;
						if (!a1Row.IsL33Null() && a1Row.L33.Length > 5)
                            usee.AE330 = a1Row.L33;
                        // L34 is passed to ToQCDate only when it is exactly 8 characters long.
                        if (!a1Row.IsL34Null() && a1Row.L34.Length == 8)
                            usee.AE340 = ToQCDate(a1Row.L34);
                        tempEauxUE[itemp0++] = usee;
                    }

                    // A merchant entry is made only when L44 is positive, and L43 and the text
                    // fields are added under the same rules as the contractor entry.
                    if (a1Row.L44 > 0)
                    {
                        MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1 usee = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1();
                        usee.AE440 = String.Format(CultureInfo.InvariantCulture, "{0:0.00}", a1Row.L44);
                        usee.AE440Specified = true;
                        if (a1Row.L43 > 0)
                        {
                            usee.AE430 = String.Format(CultureInfo.InvariantCulture, "{0:0.00}", a1Row.L43);
                            usee.AE430Specified = true;
                        }
                        if (!a1Row.IsL41Null() && a1Row.L41.Length > 2)
							usee.AE410 = a1Row.L41;
                        if (!a1Row.IsL42_1Null() && a1Row.L42_1.Length == 10 && !a1Row.IsL42_2Null() && a1Row.L42_2.Length == 4)
                            usee.AE420 = a1Row.L42_1 + "TQ" + a1Row.L42_2;

                        tempEauxUC[itemp1++] = usee;
                    }
                }
            }

            // Each output array is created only when at least one entry was staged; otherwise that
            // property is left as it was.
            if (itemp0 > 0)
            {
                formulaire_TP1D.TP1D_Entrepreneurs_EauxUsées_Formulaire_1 = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1[itemp0];
                for (int i = 0; i < itemp0; i++)
                    formulaire_TP1D.TP1D_Entrepreneurs_EauxUsées_Formulaire_1[i] = tempEauxUE[i];
            }

            if (itemp1 > 0)
            {
                formulaire_TP1D.TP1D_Commercants_EauxUsées_Formulaire_1 = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1[itemp1];
                for (int i = 0; i < itemp1; i++)
                    formulaire_TP1D.TP1D_Commercants_EauxUsées_Formulaire_1[i] = tempEauxUC[i];
            }
            #endregion
        }

	}
	#endregion
}
