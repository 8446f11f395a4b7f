/*
 * Handles the form-link callbacks that tax forms use to open helper dialogs or add schedules,
 * along with this window's toolbar setup, the recent-returns list, NETFILE start, printing and
 * saving. Most link methods pass straight on to a toolbar handler, to T1AdditionalInputManager, or
 * to AddTaxForm with a fixed form id, and dialogs are shown modally over _ZenleRexEditor.
 * InitToolBar loads embedded images and then calls InitRecentReturns. That call fills the four
 * recent-return buttons and the stored paths that OpenRecentReturn later reads by id. StartNetfile
 * and PrintReturn both check certification, a trial-licence income threshold and a save
 * confirmation before running a NetfileWizard, though not in the same order. SaveReturn writes
 * this return and any linked spouse return, and uses ResaveFromMemory when both returns have a
 * changed SIN.
 */
using System;
using System.IO;

using Foundation;
using AppKit;
using CoreGraphics;
using ObjCRuntime;

using ZenleRex;
using ZenleRex.TaxEngine;

namespace ElbeNor
{
	public partial class MainWindow : NSWindow, ITaxReturnsMgr, IFormLinkDriver
	{
        public DateTime PickDate (DateTime maxDate, DateTime dateVal, out bool isClear)
        {
            isClear = true;
            return new DateTime ();
        }

        public void ShowT1Line207()
        {
            T1AdditionalInputManager.Show_Line207();
        }

        public void ShowT1Line256()
        {
            T1AdditionalInputManager.Show_Line256();
        }

        /// <summary>
        /// Goes through the same MedicalExpenses handler that the rest of the window uses, so form
        /// links and menus open the same dialog.
        /// </summary>
        public void ShowMedicaExp()
        {
            MedicalExpenses();
        }

        public void ShowRRSP()
        {
            RRSP();
        }

        /// <summary>
        /// Passes null as the sender, so the toolbar handler runs as if the dependants button had
        /// been clicked.
        /// </summary>
        public void ShowDEPS()
        {
            ToolBarDependants(null);
        }

        /// <summary>
        /// The form id string is passed unchanged to AddTaxForm, which adds or shows that schedule.
        /// The same applies to the other AddTaxForm links below.
        /// </summary>
        public void ShowMovingExpenses()
        {
            AddTaxForm("FT1M(1)");
        }

        public void ShowFT777()
        {
            AddTaxForm("FT777S");
        }

        public void ShowFT776()
        {
            AddTaxForm("FT776(1)");
        }

        public void ShowTP128()
        {
        }

        public void ShowFT2042()
        {
            AddTaxForm("FT2042(1)");
        }

        /// <summary>
        /// Picks a form by the numeric type code the form link supplies: 0 gives FT2124(1), 6 gives
        /// FT2124C(1), 12 gives FT2032(1) and 18 gives FT2121(1). Any other value, such as 3,
        /// matches no case, and no form is added.
        /// </summary>
        public void ShowFT2124(int type)
        {
            switch (type) {
            case 0:
                AddTaxForm("FT2124(1)");
                break;
            case 6:
                AddTaxForm("FT2124C(1)");
                break;
            case 12:
                AddTaxForm("FT2032(1)");
                break;
            case 18:
                AddTaxForm("FT2121(1)");
                break;
            }
        }

        /// <summary>
        /// Blocks on a modal DependantPicker over the editor window, then returns whatever
        /// T778Index the picker holds once it closes.
        /// </summary>
        public int PickDependantId() {
            DependantPicker dp = new DependantPicker();
            dp.ShowModal(_ZenleRexEditor);
            return dp.T778Index;
        }
        public void ShowDonations() {
            CharitableDonations();
        }

        /// <summary>
        /// The four arguments are passed unchanged to a new ListSelection dialog, which runs
        /// modally over the editor. Nothing is returned here, so results must come through that
        /// dialog itself.
        /// </summary>
        public void ListSelection(ListSelectionType type, string tab, string col, int row) {
            ListSelection ls = new ListSelection(type, tab, col, row);
            ls.ShowModal(_ZenleRexEditor);
        }
        /// <summary>
        /// Sets the dialog's starting status from the stored MaritalStatus code: "1" or "2" becomes
        /// 'M', "3" becomes 'W', and any other code, including an empty one, becomes 'S'.
        /// </summary>
        public void MaritalStatusChange() {
            MaritalStatusChange msc = new MaritalStatusChange();
            string sStatus = taxEngine.GetData("UserInfo", "MaritalStatus").ToString();
            if (sStatus.Equals("1") || sStatus.Equals("2")) {
                msc.MStatus = 'M';
            } else if (sStatus.Equals("3")) {
                msc.MStatus = 'W';
            } else {
                msc.MStatus = 'S';
            }
            // The status is read back only after the modal dialog closes, so the check below sees
            // the user's choice, not the starting value.
            msc.ShowModal(_ZenleRexEditor);
            // The spouse-income prompt runs only when the dialog leaves 'S' and the NETFILE field
            // L5522_1 is checked.
            if (msc.MStatus == 'S' && taxEngine.IsChecked("NETFILE", "L5522_1")) {
                T1AdditionalInputManager.Show_SpouceInc();
                double dSpoucceInc = taxEngine.GetValue("UserInfo","SpouceNetIncome");
                // Treats an income within 0.001 of zero as not entered. For example, 0.0005 keeps
                // the prompt looping, and 0.01 ends it. The loop also ends once SpouseNoInc starts
                // with "Y", so it repeats until the user gives either an income or that flag.
                while (dSpoucceInc-0.001 < 0 && dSpoucceInc+0.001 > 0 && !taxEngine.GetData("UserInfo","SpouseNoInc").ToString().StartsWith("Y")) {
                    ShowError(TaxEngineNLS.ErrorMessage(MSGID.MSG_BTL_SPOUCE_INC));
                    T1AdditionalInputManager.Show_SpouceInc();
                    dSpoucceInc = taxEngine.GetValue("UserInfo","SpouceNetIncome");
                }
            }
        }

        /// <summary>
        /// The single-message overload reports against this window with ERROR severity. The
        /// three-argument overload passes English and French text and a caller-chosen severity
        /// straight to ReportError.
        /// </summary>
        public void ShowError(string error) {
            ReportError(this, error, TaxEngineSeverity.ERROR);
        }
        public void ShowError(string enMsg, string frMsg, ZenleRex.TaxEngine.TaxEngineSeverity sev) {
            ReportError(enMsg, frMsg, sev);
        }

        public void ShowNLInsert() {
        }

        /// <summary>
        /// The logging-income input is shown only for the BC and QC province symbols. For every
        /// other province this link does nothing.
        /// </summary>
        public void ShowLogging() {
            if (taxProcessor.ProvSymbol.Equals("BC") || taxProcessor.ProvSymbol.Equals("QC")) {
                T1AdditionalInputManager.Show_LoggingInc();
            }
        }

        /// <summary>
        /// Creates a new MBL6130Info each time and shows it modally over the editor. ShowCPT30
        /// below follows the same pattern with CPT30Info.
        /// </summary>
        public void ShowMBL6130() {
            MBL6130Info bl6130 = new MBL6130Info();
            bl6130.ShowModal(_ZenleRexEditor);
        }

        public void ShowTP1Line128() {
        }

        public void FileT1013() {
        }
        /// <summary>
        /// Delegates to FileT1135Form, which does all the filing steps.
        /// </summary>
        public void FileT1135() {
            FileT1135Form();
        }
        public void ShowHTTPpage(string url) {
        }
        public void ShowOntarioONBENHelp() {
        }

        public void ShowCPT30() {
            CPT30Info cpt30 = new CPT30Info();
            cpt30.ShowModal(_ZenleRexEditor);
        }

        /// <summary>
        /// The isT10132 flag is not read; every call opens the same optimizer as the toolbar
        /// button.
        /// </summary>
        public void ShowPensionOptimizer(bool isT10132) {
            ToolBarOptimizer(null);
        }

        /// <summary>
        /// Printing of a single form is handled by _printHelperView, keyed by table and column
        /// name.
        /// </summary>
        public void PrintForm(string tabName, string colName) {
            _printHelperView.PrintForm(tabName, colName);
        }

        /// <summary>
        /// Builds the form id from the second character of tabName. A tab named "T2" gives
        /// "T1135A2". A name shorter than two characters makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void ShowT1135_AT(string tabName){
            string formId = tabName.Substring(1, 1);
            AddTaxForm("T1135A"+formId);
        }

        /// <summary>
        /// Static pass-through to Utilities.NotCertified, so callers without a window instance can
        /// read the flag.
        /// </summary>
        public static bool NotCertified {
            get { return Utilities.NotCertified; }
        }

        /// <summary>
        /// Each image is an embedded resource named assemblyName plus a dotted path. Paired
        /// controls, such as the two New buttons, get one shared image object through chained
        /// assignment. Each ImageFromStream call is given the size the control is drawn at.
        /// </summary>
        void InitToolBar() {
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Stream strm = assembly.GetManifestResourceStream(assemblyName+".ToolBar.ToolBar.png");
            // The toolbar background is scaled to the current bounds of _toolImage1, so those
            // bounds must already be laid out when this runs.
            _toolBarImage.Image = _toolImage1.Image = ImageFromStream(strm, new CGSize(_toolImage1.Bounds.Width, _toolImage1.Bounds.Height));

            strm = assembly.GetManifestResourceStream(assemblyName+".ToolBar.new.png");
            SetButtonTitle(_toolBnt1New, "New", NSColor.White, 12);
            SetButtonTitle(_toolBarNew, "New", NSColor.White, 12);
            _toolBarNew.Image = _toolBnt1New.Image = ImageFromStream(strm, new CGSize(60, 40));

            strm = assembly.GetManifestResourceStream(assemblyName+".ToolBar.open.png");
            SetButtonTitle(_toolBnt1Open, "Open", NSColor.White, 12);
            SetButtonTitle(_toolBarOpen, "Open", NSColor.White, 12);
            _toolBarOpen.Image = _toolBnt1Open.Image = ImageFromStream(strm, new CGSize(60, 40));

            strm = assembly.GetManifestResourceStream(assemblyName+".ToolBar.save.png");
            SetButtonTitle(_toolBarSave, "Save", NSColor.White, 12);
            _toolBarSave.Image = ImageFromStream(strm, new CGSize(60, 40));

            strm = assembly.GetManifestResourceStream(assemblyName+".ToolBar.printer.png");
            SetButtonTitle(_toolBarPrint, "Print", NSColor.White, 12);
            _toolBarPrint.Image = ImageFromStream(strm, new CGSize(60, 40));

            strm = assembly.GetManifestResourceStream(assemblyName+".ToolBar.wizard.png");
            SetButtonTitle(_toolBarWizard, "Wizard", NSColor.White, 12);
            _toolBarWizard.Image = ImageFromStream(strm, new CGSize(60, 40));

            strm = assembly.GetManifestResourceStream(assemblyName+".ToolBar.dependants.png");
            SetButtonTitle(_toolBarDepend, "Dependants", NSColor.White, 12);
            _toolBarDepend.Image = ImageFromStream(strm, new CGSize(60, 40));

            strm = assembly.GetManifestResourceStream(assemblyName+".ToolBar.rrsp.png");
            SetButtonTitle(_toolBarRRSP, "RRSP/PRPP/HBP/LLP", NSColor.White, 12);
            _toolBarRRSP.Image = ImageFromStream(strm, new CGSize(60, 40));

            strm = assembly.GetManifestResourceStream(assemblyName+".ToolBar.optimizer.png");
            SetButtonTitle(_toolBarOptimizer, "Optimizer", NSColor.White, 12);
            _toolBarOptimizer.Image = ImageFromStream(strm, new CGSize(60, 40));

            strm = assembly.GetManifestResourceStream(assemblyName+".ToolBar.validate.png");
            SetButtonTitle(_toolBarValidate, "Validate", NSColor.White, 12);
            _toolBarValidate.Image = ImageFromStream(strm, new CGSize(60, 40));

            strm = assembly.GetManifestResourceStream(assemblyName+".ToolBar.forms.png");
            SetButtonTitle(_toolBarForms, "Forms", NSColor.White, 12);
            _toolBarForms.Image = ImageFromStream(strm, new CGSize(60, 40));

            strm = assembly.GetManifestResourceStream(assemblyName+".ToolBar.netfile.png");
            SetButtonTitle(_toolBarNetfile, "NETFILE", NSColor.White, 12);
            _toolBarNetfile.Image = ImageFromStream(strm, new CGSize(60, 40));

            strm = assembly.GetManifestResourceStream(assemblyName+".ToolBar.help.png");
            SetButtonTitle(_toolBarHelp, "Help", NSColor.White, 12);
            _toolBarHelp.Image = ImageFromStream(strm, new CGSize(60, 40));

            
            strm = assembly.GetManifestResourceStream(assemblyName+".ToolBar.Upload.png");
            SetButtonTitle(_toolbarImport, "Import 2019 return", NSColor.White, 12);
            _toolbarImport.Image = ImageFromStream(strm, new CGSize(60, 40));

            // The activation button is set in its own method so that it can be called again later
            // to switch between trial and activated looks. The assembly is passed in to avoid
            // looking it up twice.
            SetActivationButton(assembly);

          
            strm = assembly.GetManifestResourceStream(assemblyName+".images.canada_bkgrnd.jpg");
            _backgroundImage.Image = ImageFromStream(strm, new CGSize(800, 810));

            strm = assembly.GetManifestResourceStream(assemblyName+".images.Help.png");
            SetButtonTitle(_helpBnt, "Help...", NSColor.White, 20);
            _helpBnt.Image = ImageFromStream(strm, new CGSize(100, 100));
            strm = assembly.GetManifestResourceStream(assemblyName+".images.Book library.png");
            SetButtonTitle(_tutorielsBnt, "Tutorials...", NSColor.White, 20);
            _tutorielsBnt.Image = ImageFromStream(strm, new CGSize(100, 100));
            strm = assembly.GetManifestResourceStream(assemblyName+".images.Options.png");
            SetButtonTitle(_howToBnt, "How to...", NSColor.White, 20);
            _howToBnt.Image = ImageFromStream(strm, new CGSize(100, 100));

            strm = assembly.GetManifestResourceStream(assemblyName+".images.About.png");
            _aboutImage.Image = ImageFromStream(strm, new CGSize(580, 96));

            strm = assembly.GetManifestResourceStream(assemblyName+".images.Open.png");
            _openBnt.Image = ImageFromStream(strm, new CGSize(420, 100));

            strm = assembly.GetManifestResourceStream(assemblyName+".images.New.png");
            _newBnt.Image = ImageFromStream(strm, new CGSize(420, 100));
            
            strm = assembly.GetManifestResourceStream(assemblyName+".images.Import.png");
            _importBnt.Image = ImageFromStream(strm, new CGSize(420, 100));
            
            strm = assembly.GetManifestResourceStream(assemblyName+".images.facebook.png");
            _facebookBnt.Image = ImageFromStream(strm, new CGSize(48, 48));
            strm = assembly.GetManifestResourceStream(assemblyName+".images.donate.png");
            _donateBnt.Image = ImageFromStream(strm, new CGSize(130, 55));

            // The certified badge is loaded only when the certification flag allows it. Otherwise
            // _certifiedImg keeps whatever image it had before.
            if (!Utilities.NotCertified) {
                strm = assembly.GetManifestResourceStream (assemblyName + ".images.certified.png");
                _certifiedImg.Image = ImageFromStream (strm, new CGSize (130, 55));
            }

            // These calls turn the labels into clickable links to fixed web pages, including the
            // activation, e-transfer and cheque pages.
            Utilities.MakeLink(_facebookLbl, "https://www.facebook.com/TaxSoftwareApp");
            Utilities.MakeLink (SoftActLinkWithKey, "https://www.taxsoftware.example/activation.html");
            Utilities.MakeLink (SoftActLinkWithIdEmail, "https://www.taxsoftware.example/activation.html");
            Utilities.MakeLink (SoftActLinkWithEtransfer, "https://www.taxsoftware.example/etransfer.html");
            Utilities.MakeLink (SoftActLinkWithCheque, "https://www.taxsoftware.example/cheque.html");

            // The donate label and button are loaded above but are always hidden here.
            _donateLbl.Hidden = _donateBnt.Hidden = true;
            
            // Recent returns are filled last, after all toolbar images are in place, and are reset
            // from scratch each time this runs.
            InitRecentReturns();
        }
        /// <summary>
        /// With a null assembly it falls back to the executing assembly, so it can be called
        /// without arguments. Trial storage picks the SoftAct image and the "Software Activation"
        /// title; an activated copy gets SoftActYes and "Activated". Both activation buttons share
        /// the image.
        /// </summary>
        void SetActivationButton(System.Reflection.Assembly aa) {
            var assembly = aa;
            if (aa == null) assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Stream strm;
            if (ApplicationStorage.IsTrial()) {
                strm = assembly.GetManifestResourceStream(assemblyName+".ToolBar.SoftAct.png");
                SetButtonTitle(_toolBarSoftwareActivate, "Software Activation", NSColor.White, 12);
                SetButtonTitle(_softActBnt2, "Software Activation", NSColor.White, 12);
            } else {
                strm = assembly.GetManifestResourceStream(assemblyName+".ToolBar.SoftActYes.png");
                SetButtonTitle(_toolBarSoftwareActivate, "Activated", NSColor.White, 12);
                SetButtonTitle(_softActBnt2, "Activated", NSColor.White, 12);
            }
            _toolBarSoftwareActivate.Image = _softActBnt2.Image = ImageFromStream(strm, new CGSize(60, 40));
        }

        /// <summary>
        /// Clears all four buttons and paths first, and disables the app delegate's recent-return
        /// menu items, so entries from an earlier call never linger. Those items are then turned
        /// back on one at a time below.
        /// </summary>
        void InitRecentReturns() {
            _return1Bnt.Hidden = true; _return2Bnt.Hidden = true; _return3Bnt.Hidden = true; _return4Bnt.Hidden = true;
            _return1Path = string.Empty;  _return2Path = string.Empty;  _return3Path = string.Empty;  _return4Path = string.Empty;
            AppDelegate mainAppDelegate = NSApplication.SharedApplication.WeakDelegate as AppDelegate;
            if (mainAppDelegate != null) {
                mainAppDelegate.DisableRecentReturns ();
                mainAppDelegate.MenuNoReturns ();
            }

            int seq = 1;
            // Each entry is expected as "name|path". An entry with no '|' makes IndexOf return -1,
            // so the first Substring throws.
            foreach (string nameAndPath in TaxApplication.RecentReturns) {
                string name = nameAndPath.Substring(0, nameAndPath.IndexOf("|"));
                string fileName = nameAndPath.Substring(nameAndPath.IndexOf("|")+1);
                // A '&' in the display name becomes " and " in English or " et " in French. For
                // example, "A&B" is shown as "A and B".
                if ( TaxApplication.taxFormLanguage == TaxFormLanguage.English) {
                    name = name.Replace("&"," and ");
                } else {
                    name = name.Replace("&"," et ");
                }
                // Entries whose file no longer exists are skipped before seq is incremented, so
                // the remaining returns fill the buttons in order with no gaps.
                if (!File.Exists(fileName)) {
                    continue;
                }
                // seq moves on only for files that exist. A fifth or later existing entry still
                // increments it but matches no case, so only four buttons are ever filled.
                switch (seq++) {
                case 1:
                    _return1Bnt.Hidden = false;
                    _return1Bnt.Title = name;
                    _return1Path = fileName;
                    _return1Bnt.ToolTip = fileName;
                    if (mainAppDelegate != null) {
                        mainAppDelegate.SetRencentTitle(1, name);
                    }
                    break;
                case 2:
                    _return2Bnt.Hidden = false;
                    _return2Bnt.Title = name;
                    _return2Path = fileName;
                    _return2Bnt.ToolTip = fileName;
                    if (mainAppDelegate != null) {
                        mainAppDelegate.SetRencentTitle(2, name);
                    }
                    break;
                case 3:
                    _return3Bnt.Hidden = false;
                    _return3Bnt.Title = name;
                    _return3Path = fileName;
                    _return3Bnt.ToolTip = fileName;
                    if (mainAppDelegate != null) {
                        mainAppDelegate.SetRencentTitle(3, name);
                    }
                    break;
                case 4:
                    _return4Bnt.Hidden = false;
                    _return4Bnt.Title = name;
                    _return4Path = fileName;
                    _return4Bnt.ToolTip = fileName;
                    if (mainAppDelegate != null) {
                        mainAppDelegate.SetRencentTitle(4, name);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Maps a button or menu id from 1 to 4 to the path stored by InitRecentReturns. Any other
        /// id does nothing, and a slot left empty leaves an empty path, which the string overload
        /// ignores.
        /// </summary>
        public void OpenRecentReturn(int id) {
            switch (id) {
            case 1:
                OpenRecentReturn(_return1Path);
                break;
            case 2:
                OpenRecentReturn(_return2Path);
                break;
            case 3:
                OpenRecentReturn(_return3Path);
                break;
            case 4:
                OpenRecentReturn(_return4Path);
                break;
            }
        }

        /// <summary>
        /// An empty path is ignored. SuspendUI and the busy cursor are set before opening and
        /// always reset in finally, even when OpenReturn throws.
        /// </summary>
        public void OpenRecentReturn(string fielName) {
            if (fielName.Length > 0) {
                try {
                    SetCursor(true);
                    TaxApplication.SuspendUI = true;
                    // The start window hides and the editor appears only when OpenReturn reports
                    // success. A false result leaves both windows as they were, with no error
                    // shown.
                    if (OpenReturn(fielName)) {
                        this.IsVisible = false;
                        this._ZenleRexEditor.IsVisible = true;
                        AppDelegate mainAppDelegate = NSApplication.SharedApplication.WeakDelegate as AppDelegate;
                        if (mainAppDelegate!=null) {
                            mainAppDelegate.ReturnOpen();
                        }
                    }
                } catch (Exception oe) {
                    // Any exception is turned into a bilingual error that includes the message,
                    // the processor version, the build date and the runtime version; it is not
                    // rethrown.
                    ReportError(this, "Unable to open the return.\nError details: " + oe.Message + "\nZenleRex Version: " + 
                                TaxFormProcessor.CurrentVersion + "  Date: " + 
                                TaxFormProcessor.BuildDate + "\n.Net Framework version: " + System.Environment.Version,
                                "Impossible d'ouvrir la declaration.\nErreur: " + oe.Message + "\nZenleRex Version: " + 
                                TaxFormProcessor.CurrentVersion + "  Date: " +
                                TaxFormProcessor.BuildDate + "\n.Net Framework version: " + System.Environment.Version,
                                TaxEngineSeverity.ERROR);
                } finally {
                    SetCursor(false);
                    TaxApplication.SuspendUI = false;
                }
            }
        }

        /// <summary>
        /// Shows a fixed information dialog over the active window explaining that NETFILE
        /// certification is still pending. StartNetfile calls it and then stops.
        /// </summary>
        void NotCertifiedYet() {
            Utilities.ShowMessage (this.ActiveWindow, 
                "We are seeking certification of this feature from CRA for Netfile. However at this time, ZenleRex 2020 is not Netfile certified yet by the Canada " +
                "\u00a0Revenue Agency (“CRA”).\n\nPlease consult www.taxsoftware.example to determine the status of our application for the Netfile certification." +
                " Or check for updates by choosing \"Check for updates...\" from the ElbeNor menu. \n\nPlease note that in previous years ZenleRex was " +
                "certified few days before the start of filing(Feb 22, 2020)",
                "ZenleRex 2020", MessageBoxButtons.Close, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Order matters here: certification first, then a save confirmation, then a check of prior
        /// filing, then the licence limits, and only then the wizard. Any failed step returns
        /// without filing.
        /// </summary>
        public void StartNetfile()
        {
            if (Utilities.NotCertified) {
                NotCertifiedYet (); return;
            }
            if (ConfirmSave() != DialogResult.Yes) {
                return;
            }
            // ConfirmSave may return Yes without the data being saved, so this second check stops
            // filing whenever the processor still reports unsaved data.
            if (!taxProcessor.DataSaved) return;
            var conformation = taxProcessor.GetString("UserInfo", "Confirmation");
            var fileTime = taxProcessor.GetString("UserInfo", "FileTmDt");
            var confirmQC = "";
            var fileTimeQC = "";
            var isFedOnly = true;
            // Only QC returns also need a Revenu Québec confirmation. For every other province,
            // isFedOnly stays true and just the federal confirmation is checked.
            if (taxProcessor.ProvSymbol.Equals ("QC")) {
                isFedOnly = false;
                confirmQC = taxProcessor.GetString ("EfileInfo", "ConfirmQC");
                fileTimeQC = taxProcessor.GetString ("EfileInfo", "FileTimeQC");
            }
            // A confirmation longer than four characters is taken as proof of an earlier filing.
            // For QC, both confirmations must pass that test before the duplicate-filing warning
            // appears.
            if (conformation.Length > 4) {
                if (isFedOnly || confirmQC.Length > 4) {
                    var msg = "";
                    var msgtt = "";
                    if (TaxApplication.taxFormLanguage == TaxFormLanguage.French) {
                        msgtt = "Deuxième dépôt";
                        if (isFedOnly) {
                            msg += "La déclaration a déjà été déposé:\r\n    date de dépôt: " + fileTime + "\r\n    Numéro de confirmation de l'ARC: " + conformation + "\r\n\r\nContinuer?";
                        } else {
                            msg += "La déclaration a déjà été déposé:\r\n    date de dépôt(ARC): " + fileTime + "\r\n    Numéro de confirmation(ARC): " + conformation +
                            "\r\n    date de dépôt(Revenu Québec): " + fileTimeQC + "\r\n    Numéro de confirmation(Revenu Québec): " + confirmQC + "\r\n\r\nContinuer?";
                        }
                    } else {
                        msgtt = "Duplicate filing";
                        if (isFedOnly) {
                            msg += "This return was already filed:\r\n    filing date: " + fileTime + "\r\n    CRA Confirmation number: " + conformation;
                        } else {
                            msg += "This return was already filed:\r\n    filing date(CRA): " + fileTime + "\r\n    Confirmation number(CRA): " + conformation +
                            "\r\n    filing date(Revenue Quebec): " + fileTimeQC + "\r\n    Confirmation number(Revenue Quebec): " + confirmQC;
                        }
                        msg += "\r\n\r\nIf you already filed the return, then you can use NETFILE to file it again. You need to file an adjustment using the CRA->ReFILE menu."+
                        "\r\n\r\nContinue anyway?";
                    }
                    // Answering anything but Yes cancels. The dialog title is the product name
                    // with the language-specific heading appended.
                    if (Utilities.ShowMessage(ActiveWindow, msg, "ZenleRex 2020"+msgtt, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                        return;
                    }
                }
            }
            bool shouldCount = false;
            double minIncome = 20000;
            // Income for the licence check is Line150 minus Line116. For example, 25000 minus 6000
            // gives 19000, which is under the 20000 threshold. Linked returns double the threshold
            // to 40000 and add the spouse's figure worked out the same way.
            double income = taxProcessor.GetValue("UserIncome", "Line150") - taxProcessor.GetValue("UserIncome", "Line116");
            if (taxProcessor.IsLinkedReturns) {
                minIncome *= 2; income += taxProcessor.SpouseEngineMgr.GetValue ("UserIncome", "Line150") 
                    - taxProcessor.SpouseEngineMgr.GetValue ("UserIncome", "Line116");
            }

            var provSym = taxProcessor.ProvSymbol;
            // The licence checks run only when the province symbol does not occur in the string
            // "YT,NT,NU".
            if (!"YT,NT,NU".Contains (provSym)) {
                // A trial copy above the threshold gets the licence-required panel, with its three
                // links set up, as a sheet on the active window run modally, and filing stops
                // there. At or below the threshold it continues.
                if (ApplicationStorage.IsTrial()) {
                    if (income > minIncome) {
                        LicReqErrorMsg.StringValue = $"The total income at line 15000(${income}) exceeds the " +
                            $"threshold amount(${minIncome}) required to file or print this return without a license.";
                        Utilities.MakeLink (LicReqSofActLink, "https://www.taxsoftware.example/activation.html");
                        Utilities.MakeLink (LicReqFindLicLink, "https://www.taxsoftware.example/Enteremail.php");
                        Utilities.MakeLink (LicReqPaymentLink, "https://www.taxsoftware.example/paymentpage.html");
                        // Configure modal dialog
                        NSApplication.SharedApplication.BeginSheet (LicenseRequiredPanel, this.ActiveWindow);
                        // Show modal dialog
                        NSApplication.SharedApplication.RunModalForWindow (LicenseRequiredPanel);
                        return;
                    }
                } else {
                    // A licensed copy marks this filing to be counted. It refuses once
                    // LicenseManager already reports 20 or more filings.
                    shouldCount = true;
                    if (LicenseManager.CurrentCount () >= 20) {
                        ReportError (this, "The license is already used to file the maximum number of returns(20 returns).\n\nPlease note that if you activated the license on 2 computers, then the maximum number of returns is still 20 per license.",
                            "La licence est déjà utilisée pour produire le nombre maximum de déclarations (20 déclarations)\n\nVeuillez noter que si vous avez activé la licence sur 2 ordinateurs, le nombre maximum de déclarations est toujours de 20 par licence.", TaxEngineSeverity.ERROR);
                        return;
                    }
                }
            }
            var nWizard = new NetfileWizard (false);
            try {
                // _clientErrorWindow points at the wizard window only while the wizard is open,
                // and finally clears it even when the wizard throws.
                _clientErrorWindow = nWizard.Window;
                nWizard.ShowModal(_ZenleRexEditor);

                // The count goes up only when the confirmation number changed during the wizard,
                // which shows that a new filing succeeded. Cancelling, or refiling with no new
                // confirmation, leaves the count alone.
                string con = taxProcessor.GetString("UserInfo", "Confirmation");
                if (shouldCount && !conformation.Equals (con)) {
                    LicenseManager.NewFiling ();
                }
            } finally {
                _clientErrorWindow = null;
            }
        }


        /// <summary>
        /// Uses the same certification gate and trial threshold as StartNetfile. The threshold here
        /// uses Line150 alone, without subtracting Line116, and is checked before the save prompt
        /// instead of after it.
        /// </summary>
        public void PrintReturn()
        {
            if (Utilities.NotCertified) {
                Utilities.ShowMessage (this.ActiveWindow,
                    "We are seeking approval of this product from CRA for printed forms. However at this time, the printed forms of this product is not approved yet by the Canada " +
                    "\u00a0Revenue Agency (“CRA”).\n\nPlease consult www.taxsoftware.example to determine the status of our application for approval." +
                    " Or check for updates by choosing \"Check for updates...\" from the ElbeNor menu. \n\nPlease note that in previous years ZenleRex was " +
                    "approved few days before the start of filing(mid-February)",
                    "ZenleRex 2020", MessageBoxButtons.Close, MessageBoxIcon.Information);
                return;
            }
            double minIncome = 20000;
            double income = taxProcessor.GetValue ("UserIncome", "Line150");
            if (taxProcessor.IsLinkedReturns) {
                minIncome *= 2; income += taxProcessor.SpouseEngineMgr.GetValue ("UserIncome", "Line150");
            }
            var provSym = taxProcessor.ProvSymbol;
            // Print limits apply only to trial copies. A licensed copy prints with no count and no
            // limit.
            if (!"YT,NT,NU".Contains (provSym) && ApplicationStorage.IsTrial ()) {
                if (income > minIncome) {
                    LicReqErrorMsg.StringValue = $"The total income at line 15000(${income}) exceeds the " +
                        $"threshold amount(${minIncome}) required to file or print this return without a license.";
                    Utilities.MakeLink (LicReqSofActLink, "https://www.taxsoftware.example/activation.html");
                    Utilities.MakeLink (LicReqFindLicLink, "https://www.taxsoftware.example/Enteremail.php");
                    Utilities.MakeLink (LicReqPaymentLink, "https://www.taxsoftware.example/paymentpage.html");
                    // Configure modal dialog
                    NSApplication.SharedApplication.BeginSheet(LicenseRequiredPanel, this.ActiveWindow);
                    // Show modal dialog
                    NSApplication.SharedApplication.RunModalForWindow(LicenseRequiredPanel);
                    return;
                }
            }
            if (ConfirmSave() != DialogResult.Yes) {
                return;
            }
            // Printing stops if the processor still reports unsaved data after the save prompt.
            if (!taxProcessor.DataSaved) return;
            // The print helper receives the current processor and form sets before the wizard
            // starts. It is set to a full return, not province-only and not partial.
            _printHelperView.taxProcessor = taxProcessor;
            _printHelperView.federalForms = federalForms;
            _printHelperView.provincialForms = provincialForms;

            _printHelperView.PrintProvOnly = false;
            _printHelperView.PartialReturn = false;
            // The true argument puts the wizard in print mode, and it shares this window's print
            // helper. As with filing, _clientErrorWindow is set only while the wizard is open.
            var nWizard = new NetfileWizard (true);
            try {
                nWizard._printHelperView = _printHelperView;
                _clientErrorWindow = nWizard.Window;
                nWizard.ShowModal(_ZenleRexEditor);
            } finally {
                _clientErrorWindow = null;
            }
        }


        /// <summary>
        /// Same toolbar handler with a null sender, used both here and by ShowRRSP.
        /// </summary>
        public void RRSP()
        {
            ToolBarRRSP(null);
        }

        /// <summary>
        /// With no file name yet, saving becomes Save As and returns, so none of the SIN or counter
        /// logic below runs.
        /// </summary>
        public void SaveReturn()
        {
            try {
                if (_fileName == null || _fileName.Length == 0) {
                    TaxFileSaveAs();
                    return;
                }

                bool deduct = false;
                TaxProcessor otherProcessor = null;
                // For linked returns, the spouse's processor is found through the explorer by the
                // spouse's SIN, so the SIN-change state of both returns can be compared.
                if (taxEngine.IsLinkedReturns) {
                    otherProcessor = _taxExplorer.TPforSIN(taxEngine.SpouseEngineMgr.SIN).Processor;
                }
                // A changed SIN normally uses up one entry of _retCounter. With none left, the
                // save is refused unless the spouse return also has a changed SIN, since that case
                // goes through ResaveFromMemory, which uses no count.
                if (taxProcessor.SinChanged && _retCounter <= 0) {
                    if (otherProcessor == null || !otherProcessor.SinChanged) {
                        // show error
                        String en = TaxEngineNLS.ErrorMessage1 (MSGID.MSG_PRE_LAST, "20");
                        string fr = "";
                        // ReportError takes English and French text separately. In French mode the
                        // message moves to the French slot and the English slot is left empty.
                        if (TaxApplication.taxFormLanguage == ZenleRex.TaxEngine.TaxFormLanguage.French) {
                            fr = en;
                            en = "";
                        }
                        ReportError (this, en, fr, TaxEngineSeverity.ERROR); 
                        return;
                    }
                }
                // When both linked returns have a changed SIN, the file is rebuilt from memory and
                // both flags are cleared. OldSIN is reset to -1 on both processors, and no usage
                // is taken off the counter.
                if (taxProcessor.SinChanged && otherProcessor != null && otherProcessor.SinChanged) {
                    ResaveFromMemory ();
                    taxProcessor.SinChanged = false;
                    otherProcessor.SinChanged = false;
                    taxProcessor.OldSIN = otherProcessor.OldSIN = -1;
                } else {
                    // The normal path saves this engine and closes its driver database before
                    // doing anything else, including saving the spouse engine.
                    taxEngine.Save ();
                    taxEngine.CloseDriverDb ();
                    if (taxProcessor.SinChanged) {
                        // One use is taken for the SIN change, and the new value is stored as the
                        // "Usage" property so it persists. For example, a counter of 5 becomes 4,
                        // and the OK-severity message below reports 4.
                        --_retCounter;
                        ApplicationStorage.SetProperty ("Usage", Convert.ToString (_retCounter));
                        taxProcessor.SinChanged = false;
                        _ReturnsCounterChanged = true;
                        deduct = true;
                    }
                    if (taxEngine.IsLinkedReturns) {
                        int id = taxEngine.SpouseReturnId;
                        // A spouse id of -1 means no spouse engine is loaded, so only this return
                        // is saved.
                        if (id != -1) {
                            TaxEngineManager tp = TaxApplication.EngineForId (id);
                            tp.Save ();
                            tp.CloseDriverDb ();
                        }
                    }
                    if (deduct) {
                        string en = TaxEngineNLS.ErrorMessage1 (MSGID.MSG_PRE_WARN, Convert.ToString (_retCounter));
                        string fr = "";
                        if (TaxApplication.taxFormLanguage == ZenleRex.TaxEngine.TaxFormLanguage.French) {
                            fr = en;
                            en = "";
                        }
                        ReportError (this, en, fr, TaxEngineSeverity.OK); 
                    }
                }
            } catch (Exception oe) {
                // Any failure, including one rethrown from ResaveFromMemory, ends as a bilingual
                // error dialog; the exception goes no further.
                ReportError(this, "Unable to save the return.\nError details: " + oe.Message + "\nZenleRex Version: " + 
                    TaxFormProcessor.CurrentVersion + "  Date: " + 
                    TaxFormProcessor.BuildDate + "\n.Net Framework version: " + System.Environment.Version,
                    "Impossible d'enregistrer la declaration.\nErreur: " + oe.Message + "\nZenleRex Version: " + 
                    TaxFormProcessor.CurrentVersion + "  Date: " +
                    TaxFormProcessor.BuildDate + "\n.Net Framework version: " + System.Environment.Version,
                    TaxEngineSeverity.ERROR);
            }
        }
        /// <summary>
        /// Rewrites the return file from the in-memory engines. It closes the open database, copies
        /// the file to a .bak, deletes the original and creates a fresh SQLite database under the
        /// same name with the same password. The spouse engine, if any, is then written into that
        /// same database and given this engine's password.
        /// </summary>
        void ResaveFromMemory() {
            string safeCopy = _fileName + ".bak";
            bool originalDeleted = false;
            try {
                taxEngine.CloseDb ();
                File.Copy (_fileName, safeCopy, true);
                File.Delete (_fileName);
                originalDeleted = true;

                // The new file uses taxEngine.Password, so the rewritten file opens with the same
                // password as before.
                var db = new SQLiteDbDriver (_fileName, taxEngine.Password);
                db.CreateNewDb ();
                taxEngine.SaveAsToDb (db);
                taxEngine.CloseDriverDb ();
                if (taxEngine.IsLinkedReturns) {
                    int id = taxEngine.SpouseReturnId;
                    if (id != -1) {
                        TaxEngineManager tp = TaxApplication.EngineForId (id);
                        tp.SaveAsToDb (db);
                        tp.CloseDriverDb ();
                        tp.Password = taxEngine.Password;
                    }
                }
            } catch (Exception) {
                // The backup is copied back once the original was deleted. A partly written new
                // file is replaced by it, and the error is passed on to the caller.
                if (originalDeleted && File.Exists (safeCopy)) {
                    // The backup is restored with overwrite, replacing any partly written new
                    // database before the exception is rethrown.
                    File.Copy (safeCopy, _fileName, true);
                }
                throw;
            } finally {
                // The .bak file is removed whether or not the rewrite succeeded, so a successful
                // save leaves only the rewritten file.
                if (safeCopy != null && safeCopy.Length > 0 && File.Exists (safeCopy)) {
                    File.Delete (safeCopy);
                }
            }
        }
    }
}
