/*
 * Fills the Coproprietaires, Entrepreneurs and Commercants arrays of a TP1D declaration object
 * from the TP1029_RV and TP1029_RV1 tables in _qcDataRep, split across a Formulaire_1 set and a
 * Formulaire_2 set by Seq. GenTP1029_RVXML1 reads the TP1029_RV row whose Seq is 0 and the
 * TP1029_RV1 rows with Seq below 10, while GenTP1029_RVXML2 reads the TP1029_RV row with Seq 10
 * and the TP1029_RV1 rows with Seq 10 or more, so each RV1 row feeds only one of them. Both
 * methods count the qualifying Coproprietaires entries first to size that array exactly, then fill
 * it in the same order. Entrepreneurs and Commercants items are gathered in ten-slot buffers and
 * then copied into arrays of exact length. Names pass through MakeQCValidName, other strings
 * through length checks, and amounts become two-decimal invariant-culture strings paired with
 * their Specified flags.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2019
{
    public partial class QuebecTaxProcessor : ProvincialTaxProcessor
    {
        /// <summary>
        /// Fills the Formulaire_1 arrays of formulaire_TP1D. It expects _qcDataRep.TP1029_RV to
        /// hold a row with Seq 0, because rowOther is read directly once the search ends.
        /// </summary>
        private void GenTP1029_RVXML1(ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1D formulaire_TP1D)
		{
			// Entrepreneurs
			TaxQCDataRep.TP1029_RVRow rowOther = null;
			// If several rows have Seq 0, the last one scanned is the one kept.
			foreach (System.Data.DataRow row in _qcDataRep.TP1029_RV.Rows)
			{
				TaxQCDataRep.TP1029_RVRow myrow = row as TaxQCDataRep.TP1029_RVRow;
				if (myrow.Seq == 0)
				{
					rowOther = myrow;
				}
			}

			// First pass: counts the entries the fill pass below will write, so the array can be
			// allocated at its exact length. Each of rowOther's two name pairs counts only when
			// both of its strings are non-null and non-empty.
			int nCount = 0;
			if (!rowOther.IsL21_1Null() && rowOther.L21_1.Length > 0 &&
				!rowOther.IsL22_1Null() && rowOther.L22_1.Length > 0)
				nCount++;
			if (!rowOther.IsL21_2Null() && rowOther.L21_2.Length > 0 &&
				!rowOther.IsL22_2Null() && rowOther.L22_2.Length > 0)
				nCount++;
            // TP1029_RV1 rows with Seq below 10 count when both L22 and L23 are non-empty. This
            // filter must stay identical to the one in the fill loop, or the write index and the
            // array length will disagree.
            foreach (System.Data.DataRow row in _qcDataRep.TP1029_RV1.Rows)
			{
                TaxQCDataRep.TP1029_RV1Row myrow = row as TaxQCDataRep.TP1029_RV1Row;
				if (myrow.Seq < 10  && !myrow.IsL22Null() && myrow.L22.Length > 0 && 
				    !myrow.IsL23Null() && myrow.L23.Length > 0)
					nCount++;
			}
			// When nothing qualifies, the Coproprietaires_RenoVert_Formulaire_1 property is not
			// assigned by this method.
			if (nCount != 0)
			{
                ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1 ff = null;
                formulaire_TP1D.TP1D_Coproprietaires_RenoVert_Formulaire_1 = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1[nCount];

				// From here nCount is reused as the next write index into the array just
				// allocated.
				nCount = 0;

                // Entries are written in a fixed order: rowOther's first pair, then its second
                // pair, then the qualifying TP1029_RV1 rows in table order.
                if(!rowOther.IsL21_1Null() && rowOther.L21_1.Length > 0 && 
                   !rowOther.IsL22_1Null() && rowOther.L22_1.Length > 0)
				{
                    ff = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1();
                    ff.RV220 =  MakeQCValidName(rowOther.L21_1);
                    ff.RV230 =  MakeQCValidName(rowOther.L22_1);
                    if(!rowOther.IsL23_1Null() && rowOther.L23_1 > 0)
					{
                        // RV240 is set only when the positive value's string form has exactly nine
                        // characters. A value that converts to 123456789 is kept, while 12345678
                        // gives eight characters and leaves RV240 unset.
                        string strTmp = Convert.ToString(rowOther.L23_1);
						if (strTmp.Length == 9)
                            ff.RV240 =  strTmp;
					}
                    formulaire_TP1D.TP1D_Coproprietaires_RenoVert_Formulaire_1[nCount++] = ff;
				}
                if (!rowOther.IsL21_2Null() && rowOther.L21_2.Length > 0 &&
                   !rowOther.IsL22_2Null() && rowOther.L22_2.Length > 0)
				{

                    ff = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1();
                    ff.RV220 =  MakeQCValidName(rowOther.L21_2);
                    ff.RV230 =  MakeQCValidName(rowOther.L22_2);
                    if(!rowOther.IsL23_2Null() && rowOther.L23_2 > 0)
					{
                        string strTmp = Convert.ToString(rowOther.L23_2);
						if (strTmp.Length == 9)
                            ff.RV240 =  strTmp;
					}
                    formulaire_TP1D.TP1D_Coproprietaires_RenoVert_Formulaire_1[nCount++] = ff;
				}
                // Applies the counting loop's filter row by row, so nCount ends equal to the array
                // length.
                foreach (System.Data.DataRow row in _qcDataRep.TP1029_RV1.Rows)
				{
                    TaxQCDataRep.TP1029_RV1Row myrow = row as TaxQCDataRep.TP1029_RV1Row;
                    if (myrow.Seq < 10 && !myrow.IsL22Null() && myrow.L22.Length > 0 &&
                        !myrow.IsL23Null() && myrow.L23.Length > 0)
					{
                        ff = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1();
                        ff.RV220 = MakeQCValidName(myrow.L22);
                        ff.RV230 = MakeQCValidName(myrow.L23);
                        if(!myrow.IsL24Null() && myrow.L24 > 0)
						{
                            string strTmp = Convert.ToString(myrow.L24);
							if (strTmp.Length == 9)
                                ff.RV240 = strTmp;
						}
                        formulaire_TP1D.TP1D_Coproprietaires_RenoVert_Formulaire_1[nCount++] = ff;
					}
				}
			}

            // Each buffer holds ten items, so at most ten Seq-below-10 rows may produce an entry
            // of each kind. Only the filled part is copied out at the end.
            ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1[] ents = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1[10];
            ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1[] coms = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1[10];
            int nCount1 = 0;
            int nCount2 = 0;
            // A single row can yield both an Entrepreneurs item (L36 positive) and a Commercants
            // item (L44 positive), and each kind has its own counter.
            foreach (System.Data.DataRow row in _qcDataRep.TP1029_RV1.Rows)
			{
                TaxQCDataRep.TP1029_RV1Row myrow = row as TaxQCDataRep.TP1029_RV1Row;
                if (myrow.Seq < 10)
				{
                    // L36 decides whether an item is made at all, so RV360 is present on every
                    // Entrepreneurs item built here. All the other fields are optional.
                    if (myrow.L36 > 0)
					{
                        ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1 item = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1();
                        // Two decimals with the invariant culture, so 1234.5 becomes "1234.50"
                        // with a period whatever the machine's locale.
                        item.RV360 =  string.Format(CultureInfo.InvariantCulture, "{0:0.00}", myrow.L36);
                        // XmlSerializer emits a member only when its paired Specified property is
                        // true, so each amount set here is flagged alongside it.
                        item.RV360Specified =  true;
                        if(myrow.L35 > 0)
						{
                            item.RV350 =  string.Format(CultureInfo.InvariantCulture, "{0:0.00}", myrow.L35);
                            item.RV350Specified =  true;
						}
                        // Strings of two characters or fewer are dropped, leaving RV300 unset.
                        if(!myrow.IsL30Null() && myrow.L30.Length > 2)
                            item.RV300 =  myrow.L30;
                        if(!myrow.IsL31Null() && myrow.L31.Length == 10)
						{
                            item.RV310 =  myrow.L31;
                            item.RV310Specified =  true;
						}
                        // Joins a ten-character part and a four-character part around "TQ" into
                        // sixteen characters. For example, "1234567890" and "0001" give
                        // "1234567890TQ0001". If either length is off, RV320 stays unset.
                        if(!myrow.IsL32_1Null() && myrow.L32_1.Length == 10 && !myrow.IsL32_2Null() && myrow.L32_2.Length == 4)
                            item.RV320 =  myrow.L32_1 + "TQ" + myrow.L32_2;
                        if(!myrow.IsL33Null() && myrow.L33.Length > 5)
                            item.RV330 =  myrow.L33;
                        // ToQCDate receives only eight-character strings, and any other length
                        // leaves RV340 unset.
                        if(!myrow.IsL34Null() && myrow.L34.Length == 8)
                            item.RV340 =  ToQCDate(myrow.L34);

                        // The six L37 strings map one-to-one onto RV3700 through RV3705, and each
                        // is copied only when non-empty.
                        if(!myrow.IsL37_1Null() && myrow.L37_1.Length > 0)
                            item.RV3700 =  myrow.L37_1;
                        if(!myrow.IsL37_2Null() && myrow.L37_2.Length > 0)
                            item.RV3701 =  myrow.L37_2;
                        if(!myrow.IsL37_3Null() && myrow.L37_3.Length > 0)
                            item.RV3702 =  myrow.L37_3;
                        if(!myrow.IsL37_4Null() && myrow.L37_4.Length > 0)
                            item.RV3703 =  myrow.L37_4;
                        if(!myrow.IsL37_5Null() && myrow.L37_5.Length > 0)
                            item.RV3704 =  myrow.L37_5;
                        if(!myrow.IsL37_6Null() && myrow.L37_6.Length > 0)
                            item.RV3705 =  myrow.L37_6;

                        // nCount1 counts the buffered items and becomes the length used when they
                        // are copied out.
                        ents[nCount1++] = item;
					}

                    // Commercants items follow the Entrepreneurs pattern: a positive L44 is
                    // required and always fills RV440, L43 is optional, RV410 needs more than two
                    // characters, and RV420 uses the same 10 + "TQ" + 4 join.
                    if (myrow.L44 > 0)
					{
                        ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1 item = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1();
                        item.RV440 =  string.Format(CultureInfo.InvariantCulture, "{0:0.00}", myrow.L44);
                        item.RV440Specified =  true;
                        if(myrow.L43 > 0)
						{
                            item.RV430 =  string.Format(CultureInfo.InvariantCulture, "{0:0.00}", myrow.L43);
                            item.RV430Specified =  true;
						}
                        if(!myrow.IsL41Null() && myrow.L41.Length > 2)
                            item.RV410 =  myrow.L41;
                        if(!myrow.IsL42_1Null() && myrow.L42_1.Length == 10 && !myrow.IsL42_2Null() && myrow.L42_2.Length == 4)
                            item.RV420 =  myrow.L42_1 + "TQ" + myrow.L42_2;
                        if(!myrow.IsL45_1Null() && myrow.L45_1.Length > 0)
                            item.RV4500 =  myrow.L45_1;
                        if(!myrow.IsL45_2Null() && myrow.L45_2.Length > 0)
                            item.RV4501 =  myrow.L45_2;
                        if(!myrow.IsL45_3Null() && myrow.L45_3.Length > 0)
                            item.RV4502 =  myrow.L45_3;
                        if(!myrow.IsL45_4Null() && myrow.L45_4.Length > 0)
                            item.RV4503 =  myrow.L45_4;
                        if(!myrow.IsL45_5Null() && myrow.L45_5.Length > 0)
                            item.RV4504 =  myrow.L45_5;
                        if(!myrow.IsL45_6Null() && myrow.L45_6.Length > 0)
                            item.RV4505 =  myrow.L45_6;

                        coms[nCount2++] = item;
					}
				}
			}

			// Copies the used part of each buffer into an array of exact length, so three items in
			// ents give a three-element array. With zero items the property is left unassigned.
			if(nCount1 > 0)
			{
                formulaire_TP1D.TP1D_Entrepreneurs_RenoVert_Formulaire_1 = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1[nCount1];
				for (int i1 = 0; i1 < nCount1; i1++)
				{
                    formulaire_TP1D.TP1D_Entrepreneurs_RenoVert_Formulaire_1[i1] = ents[i1];
				}
			}
			if(nCount2 > 0)
			{
                formulaire_TP1D.TP1D_Commercants_RenoVert_Formulaire_1 = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1[nCount2];
				for (int i1 = 0; i1 < nCount2; i1++)
				{
                    formulaire_TP1D.TP1D_Commercants_RenoVert_Formulaire_1[i1] = coms[i1];
				}
			}
        }

        /// <summary>
        /// Does the same work as GenTP1029_RVXML1 for the Formulaire_2 arrays, using the RV…1 field
        /// names. It takes the TP1029_RV row with Seq 10 and the TP1029_RV1 rows with Seq 10 or
        /// above, which is the exact complement of the first method's Seq-below-10 range.
        /// </summary>
        private void GenTP1029_RVXML2(ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1D formulaire_TP1D)
		{
			// Entrepreneurs
			TaxQCDataRep.TP1029_RVRow rowOther = null;
			foreach (System.Data.DataRow row in _qcDataRep.TP1029_RV.Rows)
			{
				TaxQCDataRep.TP1029_RVRow myrow = row as TaxQCDataRep.TP1029_RVRow;
				// A row with Seq 10 must exist, because the counting below reads rowOther
				// directly. If several match, the last one wins.
				if (myrow.Seq == 10)
				{
					rowOther = myrow;
				}
			}

			int nCount = 0;
			if (!rowOther.IsL21_1Null() && rowOther.L21_1.Length > 0 &&
				!rowOther.IsL22_1Null() && rowOther.L22_1.Length > 0)
				nCount++;
			if (!rowOther.IsL21_2Null() && rowOther.L21_2.Length > 0 &&
				!rowOther.IsL22_2Null() && rowOther.L22_2.Length > 0)
				nCount++;
			foreach (System.Data.DataRow row in _qcDataRep.TP1029_RV1.Rows)
			{
				TaxQCDataRep.TP1029_RV1Row myrow = row as TaxQCDataRep.TP1029_RV1Row;
				// Seq 10 or above here, against below 10 in GenTP1029_RVXML1, so no RV1 row is
				// written into both forms.
				if (myrow.Seq >= 10  && !myrow.IsL22Null() && myrow.L22.Length > 0 && 
				    !myrow.IsL23Null() && myrow.L23.Length > 0)
					nCount++;
			}
			if (nCount != 0)
			{
				ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2 ff = null;
                formulaire_TP1D.TP1D_Coproprietaires_RenoVert_Formulaire_2 = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2[nCount];

				// The count now becomes the write index. The fill conditions below mirror the
				// counting conditions exactly, so every slot is filled.
				nCount = 0;

				if(!rowOther.IsL21_1Null() && rowOther.L21_1.Length > 0 && 
					!rowOther.IsL22_1Null() && rowOther.L22_1.Length > 0)
				{
                    ff = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2();
                    ff.RV221 = MakeQCValidName(rowOther.L21_1);
                    ff.RV231 = MakeQCValidName(rowOther.L22_1);
					if(!rowOther.IsL23_1Null() && rowOther.L23_1 > 0)
					{
                        string strTmp = Convert.ToString(rowOther.L23_1);
						// Same nine-character rule as in the first form: any other length leaves
						// RV241 unset.
						if (strTmp.Length == 9)
                            ff.RV241 = strTmp;
					}
                    formulaire_TP1D.TP1D_Coproprietaires_RenoVert_Formulaire_2[nCount++] = ff;
				}
				if(!rowOther.IsL21_2Null() && rowOther.L21_2.Length > 0 && 
					!rowOther.IsL22_2Null() && rowOther.L22_2.Length > 0)
				{

                    ff = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2();
                    ff.RV221 = MakeQCValidName(rowOther.L21_2);
                    ff.RV231 = MakeQCValidName(rowOther.L22_2);
					if(!rowOther.IsL23_2Null() && rowOther.L23_2 > 0)
					{
                        string strTmp = Convert.ToString(rowOther.L23_2);
						if (strTmp.Length == 9)
                            ff.RV241 = strTmp;
					}
                    formulaire_TP1D.TP1D_Coproprietaires_RenoVert_Formulaire_2[nCount++] = ff;
				}

				// Same filter as the counting loop at the top of this method, which keeps writes
				// within the allocated length.
				foreach (System.Data.DataRow row in _qcDataRep.TP1029_RV1.Rows)
				{
					TaxQCDataRep.TP1029_RV1Row myrow = row as TaxQCDataRep.TP1029_RV1Row;
					if (myrow.Seq >= 10 && !myrow.IsL22Null() && myrow.L22.Length > 0 &&
					    !myrow.IsL23Null() && myrow.L23.Length > 0)
					{
						ff = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2();
                        ff.RV221 = MakeQCValidName(myrow.L22);
                        ff.RV231 = MakeQCValidName(myrow.L23);
						if(!myrow.IsL24Null() && myrow.L24 > 0)
						{
                            string strTmp = Convert.ToString(myrow.L24);
							if (strTmp.Length == 9)
                                ff.RV241 = strTmp;
						}
                        formulaire_TP1D.TP1D_Coproprietaires_RenoVert_Formulaire_2[nCount++] = ff;
					}
				}
			}

            // Ten-slot buffers again, which limits how many Seq 10-or-above rows may produce an
            // item of each kind.
            ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2[] ents = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2[10];
            ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2[] coms = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2[10];
			int nCount1 = 0;
			int nCount2 = 0;
			foreach (System.Data.DataRow row in _qcDataRep.TP1029_RV1.Rows)
			{
				TaxQCDataRep.TP1029_RV1Row myrow = row as TaxQCDataRep.TP1029_RV1Row;
				if (myrow.Seq >= 10)
				{
					if (myrow.L36 > 0)
					{
                        ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2 item = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2();
                        // RV361 is always set on items built here, because only rows with a
                        // positive L36 reach this point.
                        item.RV361 =  string.Format(CultureInfo.InvariantCulture, "{0:0.00}", myrow.L36);
                        item.RV361Specified =  true;
						if(myrow.L35 > 0)
						{
                            item.RV351 =  string.Format(CultureInfo.InvariantCulture, "{0:0.00}", myrow.L35);
                            item.RV351Specified =  true;
						}
						if(!myrow.IsL30Null() && myrow.L30.Length > 2)
                            item.RV301 =  myrow.L30;
						if(!myrow.IsL31Null() && myrow.L31.Length == 10)
						{
                            item.RV311 =  myrow.L31;
                            item.RV311Specified =  true;
						}
						// Same sixteen-character "TQ" join as RV320, stored in RV321.
						if(!myrow.IsL32_1Null() && myrow.L32_1.Length == 10 && !myrow.IsL32_2Null() && myrow.L32_2.Length == 4)
                            item.RV321 =  myrow.L32_1 + "TQ" + myrow.L32_2;
						if(!myrow.IsL33Null() && myrow.L33.Length > 5)
                            item.RV331 =  myrow.L33;
						if(!myrow.IsL34Null() && myrow.L34.Length == 8)
                            item.RV341 =  ToQCDate(myrow.L34);

						// In this form L37_1 to L37_6 go to RV3710 through RV3715 instead of
						// RV3700 through RV3705.
						if(!myrow.IsL37_1Null() && myrow.L37_1.Length > 0)
                            item.RV3710 =  myrow.L37_1;
						if(!myrow.IsL37_2Null() && myrow.L37_2.Length > 0)
                            item.RV3711 =  myrow.L37_2;
						if(!myrow.IsL37_3Null() && myrow.L37_3.Length > 0)
                            item.RV3712 =  myrow.L37_3;
						if(!myrow.IsL37_4Null() && myrow.L37_4.Length > 0)
                            item.RV3713 =  myrow.L37_4;
						if(!myrow.IsL37_5Null() && myrow.L37_5.Length > 0)
                            item.RV3714 =  myrow.L37_5;
						if(!myrow.IsL37_6Null() && myrow.L37_6.Length > 0)
                            item.RV3715 =  myrow.L37_6;

						ents[nCount1++] = item;
					}

					if (myrow.L44 > 0)
					{
                        ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2 item = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2();
                        item.RV441 =  string.Format(CultureInfo.InvariantCulture, "{0:0.00}", myrow.L44);
                        item.RV441Specified =  true;
						if(myrow.L43 > 0)
						{
                            item.RV431 =  string.Format(CultureInfo.InvariantCulture, "{0:0.00}", myrow.L43);
                            item.RV431Specified =  true;
						}
						if(!myrow.IsL41Null() && myrow.L41.Length > 2)
                            item.RV411 =  myrow.L41;
						if(!myrow.IsL42_1Null() && myrow.L42_1.Length == 10 && !myrow.IsL42_2Null() && myrow.L42_2.Length == 4)
                            item.RV421 =  myrow.L42_1 + "TQ" + myrow.L42_2;
						// L45_1 to L45_6 map onto RV4510 through RV4515, each copied only when
						// non-empty.
						if(!myrow.IsL45_1Null() && myrow.L45_1.Length > 0)
                            item.RV4510 =  myrow.L45_1;
						if(!myrow.IsL45_2Null() && myrow.L45_2.Length > 0)
                            item.RV4511 =  myrow.L45_2;
						if(!myrow.IsL45_3Null() && myrow.L45_3.Length > 0)
                            item.RV4512 =  myrow.L45_3;
						if(!myrow.IsL45_4Null() && myrow.L45_4.Length > 0)
                            item.RV4513 =  myrow.L45_4;
						if(!myrow.IsL45_5Null() && myrow.L45_5.Length > 0)
                            item.RV4514 =  myrow.L45_5;
						if(!myrow.IsL45_6Null() && myrow.L45_6.Length > 0)
                            item.RV4515 =  myrow.L45_6;

						coms[nCount2++] = item;
					}
				}
			}

			// Trims the buffers as in the first form. Nothing is assigned when a counter is zero.
			if(nCount1 > 0)
			{
                formulaire_TP1D.TP1D_Entrepreneurs_RenoVert_Formulaire_2 = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2[nCount1];
				for (int i1 = 0; i1 < nCount1; i1++)
				{
                    formulaire_TP1D.TP1D_Entrepreneurs_RenoVert_Formulaire_2[i1] = ents[i1];
				}
			}
			if(nCount2 > 0)
			{
                formulaire_TP1D.TP1D_Commercants_RenoVert_Formulaire_2 = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2[nCount2];
                for (int i1 = 0; i1 < nCount2; i1++)
				{
                    formulaire_TP1D.TP1D_Commercants_RenoVert_Formulaire_2[i1] = coms[i1];
				}
			}
        }

    }
}
