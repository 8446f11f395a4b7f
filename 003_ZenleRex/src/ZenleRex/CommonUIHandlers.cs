/*
 * Keeps the loaded federal and provincial forms in step with the print lists the tax engine
 * reports, and builds an HTML table of the filing history for the current SIN. OpenUsedForms adds
 * unloaded forms whose names are in a print list, plus forms required by certain engine answers.
 * CloseUnusedForms removes loaded optional forms whose names are not in the list. Both handle the
 * federal collection first and then the provincial one. For Quebec, the provincial step takes its
 * list from GetPrintForms, clears the engine's exclude list and scans only the first
 * QC_MAX_PUB_FORMID slots.
 */
using System;
using System.Collections.Specialized;
using ZenleRex.Forms;
using ZenleRex.TaxEngine;
namespace ZenleRex
{
    class CommonUIHandlers
    {
        /// <summary>
        /// Processor handed to the print-list queries of both form collections.
        /// </summary>
        private TaxProcessor taxProcessor;
        public CommonUIHandlers(TaxProcessor proc)
        {
            taxProcessor = proc;
        }
        public void OpenUsedForms(ZenleRexForms federalForms, ZenleRexForms provincialForms)
        {
            StringCollection printCollection = new StringCollection();
            ZenleRexForm[] formsArray = federalForms.AllForms;
            printCollection = federalForms.GetNonCondensedPrintForms(taxProcessor);
            int arrayBound;
            foreach (String printForm in printCollection)
            {
                foreach (ZenleRexForm form in formsArray)
                {
                    // Only unloaded forms are added, so a form that is already open is not added
                    // twice. The break stops the search at the first match for each print name.
                    if ((form != null) && (!form.loaded) && (form.name.Equals(printForm)))
                    {
                        // The form is flagged as changed before it is added to the collection.
                        form.changed = true;
                        federalForms.AddForm(printForm);
                        break;
                    }
                }
            }

            // open the form "FT1135" if foreign property is declared
            if (TaxApplication.CurrentEngineManager.GetData("UserIncome", "ForeignProperty").ToString().Equals("ForeignPropYes"))
            {
                federalForms.AddForm("FT1135");
            }

            // open the T2091 and FS3 form if requested
            if (TaxApplication.CurrentEngineManager.GetString("T2091", "Reqd").Equals("Yes"))
            {
                federalForms.AddForm("T2091(1)");
                federalForms.AddForm("FS3");
            }

            // If subject matches T777S condition we open form for filing
            if (TaxApplication.CurrentEngineManager.GetString("T777S", "Use").StartsWith("Y"))
            {
                federalForms.AddForm("FT777S");
                // for Quebec also open form TP59S
                if (TaxApplication.CurrentEngineManager.ProvSymbol.Equals("QC"))
                {
                    provincialForms.AddForm("TP59S");
                }
            }

            // The provincial pass uses the plain PrintForms list and scans the whole array unless
            // the province is Quebec.
            formsArray = provincialForms.AllForms;
            printCollection = provincialForms.PrintForms;
            arrayBound = formsArray.Length;

            // For Quebec the list comes from GetPrintForms, and the exclude list is cleared only
            // after that call.
            if (TaxApplication.CurrentEngineManager.ProvSymbol.Equals("QC"))
            {
                printCollection = provincialForms.GetPrintForms(taxProcessor);
                TaxApplication.CurrentEngineManager.ClearExcludeList();
                // Quebec scans are limited to indexes 0 through QC_MAX_PUB_FORMID - 1, so forms at
                // later slots are never opened here.
                arrayBound = ZenleRexQCForms.QC_MAX_PUB_FORMID;
            }
            foreach (String printForm in printCollection)
            {
                // An indexed loop is used instead of foreach so that the scan can stop at
                // arrayBound.
                for (int j = 0; j < arrayBound; j++)
                {
                    ZenleRexForm form = (ZenleRexForm)formsArray[j];
                    if ((form != null) && (!form.loaded) && (form.name.Equals(printForm)))
                    {
                        form.changed = true;
                        provincialForms.AddForm(printForm);
                        break;
                    }
                }
            }
        }

        public void CloseUnusedForms(ZenleRexForms federalForms, ZenleRexForms provincialForms)
        {
            StringCollection printCollection = new StringCollection();
            ZenleRexForm[] formsArray = federalForms.AllForms;

            printCollection = federalForms.GetNonCondensedPrintForms(taxProcessor);
            foreach (ZenleRexForm form in formsArray)
            {
                // Null slots pass this test but are stopped by the null checks below. Only loaded
                // optional forms can be removed. For example, a loaded optional form named "X"
                // that is missing from the print list gets changed = true and RemoveForm("X").
                if ((form == null) || (form.loaded && form.optional))
                {
                    Boolean found = false;
                    foreach (String printForm in printCollection)
                    {
                        if ((form != null) && (form.name.Equals(printForm)))
                        {
                            found = true;
                            break;
                        }
                    }
                    // A form is removed only when no print name matched it.
                    if ((form != null) && (!found))
                    {
                        form.changed = true;
                        federalForms.RemoveForm(form.name);
                    }
                }
            }
            // The provincial pass applies the same Quebec list and scan bound as OpenUsedForms.
            formsArray = provincialForms.AllForms;
            printCollection = provincialForms.PrintForms;
            int arrayBound = formsArray.Length;
            if (TaxApplication.CurrentEngineManager.ProvSymbol.Equals("QC"))
            {
                printCollection = provincialForms.GetPrintForms(taxProcessor);
                TaxApplication.CurrentEngineManager.ClearExcludeList();
                arrayBound = ZenleRexQCForms.QC_MAX_PUB_FORMID;
            }
            for (int i = 0; i < arrayBound; i++)
            {
                ZenleRexForm form = (ZenleRexForm)formsArray[i];
                if ((form == null) || (form.loaded && form.optional))
                {
                    Boolean found = false;
                    foreach (String printForm in printCollection)
                    {
                        if ((form != null) && (form.name.Equals(printForm)))
                        {
                            found = true;
                            break;
                        }
                    }
                    if ((form != null) && (!found))
                    {
                        form.changed = true;
                        provincialForms.RemoveForm(form.name);
                    }
                }

            }
        }

        /// <summary>
        /// The header and tail wrap both the history table and the empty-history message.
        /// </summary>
        private static String HTMLmessageHeader
        {
            get { return CRAWebServiceHandler.HTMLmessageHeader; }
        }

        private static String HTMLmessageTail
        {
            get { return CRAWebServiceHandler.HTMLmessageTail; }
        }

        public static String GetHistoryHTMLString()
        {
            // Any language other than LANG_EN gets the French headings and the French empty
            // message.
            Boolean isEnglish = (TaxApplication.taxFormLanguage == TaxFormLanguage.LANG_EN);

            // This stays true unless at least one row is read, and that decides which result is
            // returned.
            bool isEmpty = true;
            try
            {
                // The engine's database connection is opened lazily if it does not exist yet.
                if (TaxApplication.CurrentEngineManager.DBDriver.Connection == null)
                {
                    TaxApplication.CurrentEngineManager.DBDriver.Open();
                }
                string msg = "";
                System.Data.IDbConnection connection = (System.Data.IDbConnection)TaxApplication.CurrentEngineManager.DBDriver.Connection;
                // The SIN is bound as a parameter instead of being pasted into the SQL text.
                string cmdText = "select FileDtTm, Form, MSG from FileHistory where SIN = @SIN";
                using (System.Data.IDbCommand cmd = connection.CreateCommand())
                {
                cmd.CommandText = cmdText;
                System.Data.IDbDataParameter sinParameter = cmd.CreateParameter();
                sinParameter.ParameterName = "@SIN";
                sinParameter.Value = Convert.ToString(TaxApplication.CurrentEngineManager.SIN);
                cmd.Parameters.Add(sinParameter);
                using (System.Data.IDataReader dataReader = cmd.ExecuteReader())
                {
                msg += "<table border=\"1\" cellpadding=\"5\" cellspacing=\"5\">";
                msg += "<colgroup><col span=\"1\" style=\"width: 15%;\"><col span=\"1\" style=\"width: 10%;\"><col span=\"1\" style=\"width: 75%;\"></colgroup>";
                if (isEnglish)
                {
                    msg += "<tr><th>Date and Time</th><th>Filing type</th><th>Response</th></tr>";
                }
                else
                {
                    msg += "<tr><th>Date et l'heure</th><th>Type de dépôt</th><th>Réponse</th></tr>";
                }
                string fmtString = "<tr><td>{0}</td><td>{1}</td><td>{2}</td></tr>";
                // Each history row becomes one table row, with the date/time, form and message
                // columns read as strings in query order.
                while (dataReader.Read())
                {
                    isEmpty = false;
                    string dtTm = dataReader.GetString(0);
                    string form = dataReader.GetString(1);
                    string m = dataReader.GetString(2);
                    msg += (string.Format(fmtString, dtTm, form, m));
                }
                msg += "</table>";
                }
                }

                // With zero rows, the table built above is discarded.
                if (!isEmpty)
                {
                    return HTMLmessageHeader + msg + HTMLmessageTail;
                }
            }
            catch (Exception)
            {
            }
            // This line is reached when there are no rows or when any exception was swallowed, so
            // a database failure also shows as an empty history.
            return HTMLmessageHeader + (isEnglish ? "The filing history is empty" : "L'histoire de dépôt est vide") + HTMLmessageTail;
        }
    }
}
