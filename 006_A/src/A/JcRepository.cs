//==============================================================================



/************************************************************************
* Summary description for JcRepository.
***********************************************************************/
namespace A {
    /// <summary>
    /// Marks entries of two KI objects (ki and jw) by setting Z, and calls PK to keep names or EK
    /// to discard them.
    /// </summary>
    internal class JcRepository {

        public JcRepository(WZ workspace) {
            this.workspace = workspace;
        }

        public void ExtractInstantValuesFrom(KI ki,
                                                   KI jw) {
            System.Collections.Specialized.StringCollection stringCollection = new System.Collections.Specialized.StringCollection();
            E[] taEntries = ki.TA;
            stringCollection = ki.QA(this.workspace);

            // For each name, only the first non-null entry with NI false and a matching C is
            // marked. The break stops the scan so a name adds at most one PK from this loop.
            foreach (string value in stringCollection) {
                foreach(E entry in taEntries) {
                    if(null != entry) {
                        if(!entry.NI && entry.C.Equals(value)) {
                            entry.Z = true;
                            ki.PK(value);
                            break;
                        } // End if
                    }
                } // End foreach
            } // End foreach

            // These names go to PK only when the workspace-wide checks hold, whatever TA contains.
            if(JIR.QS.MK(OZ.R(45180), OZ.R(134069)).ToString().Equals(OZ.R(134100))) {
                ki.PK(OZ.R(134129));
            } // End if
            if(JIR.QS.JK(OZ.R(36871), OZ.R(134142)).Equals(OZ.R(10859))) {
                ki.PK(OZ.R(134151));
                ki.PK(OZ.R(134168));
            } // End if

            if(JIR.QS.JK(OZ.R(72685), OZ.R(72696)).StartsWith(OZ.R(6189))) {
                ki.PK(OZ.R(72057));
                if(JIR.QS.HU.Equals(OZ.R(55759))) {
                    jw.PK(OZ.R(72070));
                }
            } // End if

            taEntries = jw.TA;
            stringCollection = jw.NA;
            int taLength = taEntries.Length;
            // When HU matches, the names come from ZA instead of NA, CK runs after ZA, and only
            // the first CI.WU entries are scanned. CI.WU must not exceed the length of TA, or the
            // indexing throws.
            if(JIR.QS.HU.Equals(OZ.R(55759))) { 
                // save values from copy
                stringCollection = jw.ZA(this.workspace);
                JIR.QS.CK();
                taLength = CI.WU;
            }
            foreach(string value in stringCollection) {
                for(int i = 0; i < taLength; ++i) {
                    E entry = taEntries[i];
                    if(null != entry && !entry.NI && entry.C.Equals(value)) {
                        entry.Z = true;
                        jw.PK(value);
                        break;
                    } // End if
                } // End for
            } // End foreach
        } // End ExtractInstantValuesFrom



        public void RemoveUnnecessaryComputedValuesFrom(KI ki,
                                                              KI jw) {
            System.Collections.Specialized.StringCollection stringCollection = new System.Collections.Specialized.StringCollection();
            E[] taEntries = ki.TA;
            stringCollection = ki.QA(this.workspace);

            foreach(E entry in taEntries) {
                // Only entries with both NI and B true are checked. Null entries get past this
                // test but are skipped by the null checks below.
                if((null != entry) && (!entry.NI || !entry.B)) {
                    continue;
                } // End if
                bool found = false;
                foreach(string value in stringCollection) {
                    if(null != entry && entry.C.Equals(value)) {
                        found = true;
                        break;
                    } // End if
                } // End foreach

                // A computed entry whose C is missing from the name list is marked and passed to
                // EK.
                if(null != entry && !found) {
                    entry.Z = true;
                    ki.EK(entry.C);
                } // End if
            } // End foreach

            taEntries = jw.TA;
            stringCollection = jw.NA;
            int taLength = taEntries.Length;
            if(JIR.QS.HU.Equals(OZ.R(55759))) { 
                // save values from copy
                stringCollection = jw.ZA(this.workspace);
                JIR.QS.CK();
                taLength = CI.WU;
            }
            for(int i = 0; i < taLength; ++i) {
                E entry = taEntries[i];
                // This applies the same rule to jw as the first loop does to ki, limited to
                // taLength entries.
                if((null == entry) || ((entry.NI && entry.B))) {
                    // get rid of checkboxes for ones not found in instant tax
                    bool found = false;
                    foreach(string value in stringCollection) {
                        if(entry != null) {
                            if(entry.C.Equals(value)) {
                                found = true;
                                break;
                            } // End if
                        } // End if
                    } // End foreach

                    if(entry != null && !found) {
                        entry.Z = true;
                        jw.EK(entry.C);
                    } // End if
                } // End if
            } // End for
        } // End RemoveUnnecessaryComputedValuesFrom



        //! Opening markup of the HTML page.
        private static string HtmlHeader {
            get {
                return YW.S;
            } // End get
        } // End HtmlHeader



        //! Closing markup of the HTML page.
        private static string HtmlFooter {
            get {
                return YW.U;
            } // End get
        } // End HtmlFooter


        //! Build an HTML table from the rows returned by the database query.
        /*!
         * \return an HTML representation of the table, or a fallback message when no rows are found.
         */
        public static string MakeAbbreviatedTablesHtmlTableString() {
            // v16 selects which heading and fallback text variants are used.
            bool v16 = (JIR.O == VFR.V16);

            try {
                // UI is called only when Z is null, so CreateCommand below has an object to work
                // on.
                if(null == JIR.QS.PI.Z) {
                    JIR.QS.PI.UI();
                }

                string ss = "";

                // The query text ends with DI converted to a string.
                string st = OZ.R(134175) +
                             System.Convert.ToString(JIR.QS.DI);

                System.Data.IDbCommand dbcmd = JIR.QS.PI.Z.CreateCommand();
                dbcmd.CommandText = st;

                using(dbcmd)
                using(System.Data.IDataReader reader = dbcmd.ExecuteReader()) {

                ss += OZ.R(134288);
                ss += OZ.R(134389);
                if(v16) {
                    ss += OZ.R(134637);
                } else {
                    ss += OZ.R(134775);
                } // End if

                string rowFormat = OZ.R(134919);

                //! If no rows are extracted, a fallback message is shown instead.
                bool noRows = true;
                while(reader.Read()) {
                    noRows = false;

                    // GetString throws on a non-string or null column. That lands in the catch,
                    // and the fallback page is returned.
                    string data = reader.GetString(0);
                    string data2 = reader.GetString(1);
                    string data3 = reader.GetString(2);

                    // Each row is formatted with its first three columns in order.
                    ss += string.Format(rowFormat, data, data2, data3);
                } // End while

                ss += OZ.R(50152);
                // When no row was read, the partial table is dropped and the fallback below is
                // used.
                if(!noRows) {
                    return HtmlHeader + ss + HtmlFooter;
                }
                } // End using
            } catch(System.Exception) { }

            // This is reached both for an empty result and after any exception, so both cases give
            // the same page.
            return HtmlHeader + (v16 ? OZ.R(135067) : OZ.R(135010)) + HtmlFooter;
        } // End MakeAbbreviatedTablesHtmlTableString

    
        // private fields
        private WZ workspace;
    } // End class JcRepository
} // End namespace A
