/*
 * Part of the main window that opens small editing sheets for tax form buttons and runs the
 * software activation panel. Each list method reads the field's current value from the tax engine
 * by table, column and row, sets the sheet's controls, remembers the button in _currentTslipBnt,
 * and shows the panel as a sheet that runs modally. The activation code reads the stored license
 * and activation keys, reports activation results, and maps an index into LicenseManager's tables
 * to a code and a price.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Foundation;
using AppKit;
using CoreGraphics;
using ZenleRex;
using ZenleRex.Graphics;
using ZenleRex.TaxEngine;

namespace ElbeNor
{
	public partial class MainWindow : NSWindow, ITaxReturnsMgr, IFormLinkDriver
	{
        /// <summary>
        /// Never returns null: a missing or empty stored property becomes an empty string, so
        /// callers can assign the result straight to a text field.
        /// </summary>
        public static string LicenseKey
        {
            get
            {
                string v = ApplicationStorage.GetProperty(LicKeyPropName);
                if (v == null || v.Equals (String.Empty))
                    return "";
                return v;
            }
        }

        public static string ActiveKey
        {
            get
            {
                string v = ApplicationStorage.GetProperty(ActKeyPropName);
                if (v == null || v.Equals (String.Empty))
                    return "";
                return v;
            }
        }

        void ShowYesNoList(TaxFormButton bnt)
        {
            string currentValue = taxEngine.GetString(bnt.TableName, bnt.ColumnName, bnt.Row);
            // Only values shorter than four characters set the radio buttons, judged by their
            // first letter. A longer value leaves both buttons as they were the last time the
            // sheet was shown.
            if (currentValue.Length < 4)
            {
                if (currentValue.StartsWith ("Y"))
                {
                    _tslipYesNo_Yes.State = NSCellStateValue.On;
                }
                else if (currentValue.StartsWith ("N"))
                {
                    _tslipYesNo_No.State = NSCellStateValue.On;
                }
                else
                {
                    _tslipYesNo_Yes.State = NSCellStateValue.Off;
                    _tslipYesNo_No.State = NSCellStateValue.Off;
                }
            }
            _currentTslipBnt = bnt;
            NSApplication.SharedApplication.BeginSheet(_tslipYesNoPanel, _ZenleRexEditor);
            // RunModalForWindow blocks here until the panel's modal session is stopped elsewhere.
            NSApplication.SharedApplication.RunModalForWindow(_tslipYesNoPanel);
        }

        void ListNAICS(TaxFormButton bnt)
        {
            var sel = new ListSelection(ListSelectionType.NAICS, bnt.TableName, bnt.ColumnName, bnt.Row);
            sel.ShowModal(_ZenleRexEditor);
            // Runs after the modal list closes, so the button title shows whatever value the
            // engine now holds for the field.
            bnt.Title = taxEngine.GetString(bnt.TableName, bnt.ColumnName, bnt.Row);
        }

        void ShowCountryList(TaxFormButton bnt)
        {
            // The popup is refilled on each call so that items do not pile up. The stored value is
            // mapped through GetCountryForLang before a title is matched, and an empty result
            // selects index -1, so nothing shows as chosen.
            _tslipCountryList.RemoveAllItems();
            _tslipCountryList.AddItems(CountryList);
            string strCurValue = taxEngine.GetString(bnt.TableName, bnt.ColumnName, bnt.Row);
            strCurValue = GetCountryForLang(strCurValue);
            if (!strCurValue.Equals(""))
                _tslipCountryList.SelectItem(strCurValue);
            else
                _tslipCountryList.SelectItem(-1);
            _currentTslipBnt = bnt;
            NSApplication.SharedApplication.BeginSheet(_tslipCountryIdPanel, _ZenleRexEditor);
            NSApplication.SharedApplication.RunModalForWindow(_tslipCountryIdPanel);
        }

        #region Software Activation Panel
        public void ShowSoftwareActivationPanel()
        {
            _softActivateLicText.StringValue = LicenseKey;
            _sofActivationKey.StringValue = ActiveKey;
            Utilities.MakeLink(_softActManualLink, LicenseManager.ManualActivationLink(_manager, _softActivateLicText.StringValue));

            // With three tabs present, the tab at index 2 and softActEtransTab are removed. The
            // count is then below three, so later calls skip this step.
            if (softActTabView.Items.Length == 3)
            {
                softActTabView.Remove(softActTabView.Items[2]);
                softActTabView.Remove(softActEtransTab);
            }
            NSApplication.SharedApplication.BeginSheet(_softActivatePanel, ActiveWindow);
            NSApplication.SharedApplication.RunModalForWindow(_softActivatePanel);
        }

        private void ReportResult(string msg)
        {
            // An empty message means success: the fields are reloaded from storage and
            // IsMacOverrideTrial is set. Any other text is shown as an error.
            if (msg.Length == 0)
            {
                _softActivateLicText.StringValue = LicenseKey;
                _sofActivationKey.StringValue = ActiveKey;
                ApplicationStorage.IsMacOverrideTrial = true;
                Utilities.ShowMessage(
                    ParentWindow, 
                    "Your software is activated successfuly.\n\nThank you for using ZenleRex!", 
                    "ZenleRex 2020", 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                Utilities.ShowMessage(ParentWindow, msg, "ZenleRex 2020", MessageBoxButtons.Close, MessageBoxIcon.Error);
            }
        }

        private string GetActivationProv(int index)
        {
            // Indexes 0 to 12 read LicenseManager.ProvSymb; anything else, including -1, falls
            // back to ON.
            if (index >= 0 && index <= 12)
                return LicenseManager.ProvSymb[index];
            else
                return "ON";
        }

        private string GetPaymentForProv(int index)
        {
            // Adds to a base of 15 the product of 15 and the table rate, rounded to cents half
            // away from zero; out-of-range indexes use 0.75 instead. For example, a rate of 0.13
            // gives 1.95 and "$16.95", and index 20 gives "$15.75".
            float salesTax = 0.75f;
            if (index >= 0 && index <= 12)
                salesTax = (float)Math.Round(15.0 * LicenseManager.ProvSalestax[index], 2, MidpointRounding.AwayFromZero);

            return string.Format("${0:0.00}", 15f + salesTax);
        }
        #endregion

        /// <summary>
        /// Set once when MainWindow's static fields initialize; MainClass copies it into the tslip
        /// and additional-input resource namespaces.
        /// </summary>
        public static string assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
    }
}
