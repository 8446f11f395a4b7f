/*
 * Builds and drives the return-editing interface of the main window. CreateReturnUI refreshes the
 * UserInfo table and clears the explorer and the federal forms cache. It then builds the
 * provincial form set chosen by the residence province, then the federal set, which the provincial
 * set may replace. Last, it adds a summary page and the slip entries. The same partial class
 * implements the return-manager callbacks (message and error dialogs, busy spinners, password
 * prompt) and runs the T1135, NOA, ReFILE and history flows through shared panels and modal
 * sheets. Every method reads the engine through the taxEngine property and shares the
 * provincialForms, federalForms and _printHelperView state.
 */
using System;
using AppKit;
using CoreGraphics;
using Foundation;

using ZenleRex;
using ZenleRex.Forms;
using ZenleRex.Graphics;
using ZenleRex.TaxEngine;

namespace ElbeNor
{
	public partial class MainWindow : NSWindow, ITaxReturnsMgr, IFormLinkDriver
	{
        #region TabGroups
        /// <summary>
        /// Must run before CreateFedSchedulesTabGroup, because the federal step hands its form set
        /// to whatever provincialForms holds at that moment.
        /// </summary>
        protected void CreateProvTabGroup()
		{
            // The residence value is matched against English and French province names. Names that
            // read the same in both languages have one case label each.
            string resProv = taxEngine.GetData("UserInfo", "ResDec31").ToString();
            // The provincial tab wrapper is built with false and the federal one with true, over
            // separate tab views that share one form explorer.
            _provFormsTG = new FormTabPages(this._provincialTabGroup, _formExplorer, false);

            switch (resProv)
            {
                case "Ontario":
                    provincialForms = new ZenleRexOnForms(taxEngine, _provFormsTG, paperWidth, paperHeight);
                    break;

                case "Alberta":
                    provincialForms = new ZenleRexABForms(taxEngine, _provFormsTG, paperWidth, paperHeight);
                    break;

                case "British Columbia":
                case "Colombie-Britannique":
                    provincialForms = new ZenleRexBCForms(taxEngine, _provFormsTG, paperWidth, paperHeight);
                    break;

                case "Newfoundland and Labrador":
                case "Terre-Neuve-et-Labrador":
                    provincialForms = new ZenleRexNLForms(taxEngine, _provFormsTG, paperWidth, paperHeight);
                    break;

                case "Prince Edward Island":
                case "Île-du-Prince-Édouard":
                    provincialForms = new ZenleRexPEIForms(taxEngine, _provFormsTG, paperWidth, paperHeight);
                    break;

                case "Nova Scotia":
                case "Nouvelle-Écosse":
                    provincialForms = new ZenleRexNSForms(taxEngine, _provFormsTG, paperWidth, paperHeight);
                    break;

                case "New Brunswick":
                case "Nouveau-Brunswick":
                    provincialForms = new ZenleRexNBForms(taxEngine, _provFormsTG, paperWidth, paperHeight);
                    break;

                case "Québec":
                    provincialForms = new ZenleRexQCForms(taxEngine, _provFormsTG, paperWidth, paperHeight);
                    break;

                case "Manitoba":
                    provincialForms = new ZenleRexMBForms(taxEngine, _provFormsTG, paperWidth, paperHeight);
                    break;

                case "Saskatchewan":
                    provincialForms = new ZenleRexSKForms(taxEngine, _provFormsTG, paperWidth, paperHeight);
                    break;

                case "Northwest Territories":
                case "Territoires du Nord-Ouest":
                    provincialForms = new ZenleRexNWTForms(taxEngine, _provFormsTG, paperWidth, paperHeight);
                    break;

                case "Yukon":
                    provincialForms = new ZenleRexYTForms(taxEngine, _provFormsTG, paperWidth, paperHeight);
                    break;

                case "Nunavut":
                    provincialForms = new ZenleRexNUForms(taxEngine, _provFormsTG, paperWidth, paperHeight);
                    break;

                default:
                    // Catches spellings that miss the exact "Québec" label. For example "Quebec"
                    // starts with "Qu" and ends with "bec", so it still gets the Quebec form set.
                    if (resProv.StartsWith("Qu") && resProv.EndsWith("bec"))
                    {                        
                        provincialForms = new ZenleRexQCForms(taxEngine, _provFormsTG, paperWidth, paperHeight);
                    }
                    else
                    {
                        // TAX_CRITICAL falls outside the INFO and WARNING cases of ReportError, so
                        // this message shows with the error icon and " Error" or " Erreur" in the
                        // title.
                        ReportError(this, "Province or territory " + resProv + " not supported yet",
                            "Province ou territoire " + resProv + " non traiter", TaxEngineSeverity.TAX_CRITICAL);
                    }
                    break;

            }

            // The form set is initialised and added only when the field holds one.
            if (provincialForms != null)
            {
                // InitForms comes before AddForms, the same order the federal set uses.
                provincialForms.InitForms();
                provincialForms.AddForms();
            }
        }

		/// <summary>
		/// Called by CreateReturnUI right after CreateProvTabGroup, so any provincial set built for
		/// this return is already in place.
		/// </summary>
		protected void CreateFedSchedulesTabGroup()
		{
            _fedSchedTG = new FormTabPages(this._federalFormsTabGroup, _formExplorer, true);
            federalForms = new ZenleRexFedForms(taxEngine, _fedSchedTG, paperWidth, paperHeight);
            federalForms.InitForms();
            var flist = federalForms.AllForms;
            federalForms.AddForms();
            // The provincial set receives the federal set only after it has been initialised and
            // added.
            if (provincialForms != null)
                provincialForms.ReplaceFedForms(federalForms);
        }
        #endregion

        /// <summary>
        /// Every severity other than INFO and WARNING, including TAX_CRITICAL, shows as an error.
        /// The title is the product name plus the type, for example "ZenleRex 2020 Warning". Any
        /// language other than ENGLISH gets the French message.
        /// </summary>
        void ReportError(object sender, string enMsg, string frMsg, TaxEngineSeverity sev)
        {
            MessageBoxIcon alerttype = MessageBoxIcon.Error;
            string enMsgType = " Error";
            string frMsgType = " Erreur";

            switch (sev)
            {
                case TaxEngineSeverity.TAX_INFO:
                    alerttype = MessageBoxIcon.Information;
                    enMsgType = " Information";
                    frMsgType = " Information";
                    break;

                case TaxEngineSeverity.TAX_WARNING:
                    alerttype = MessageBoxIcon.Warning;
                    enMsgType = " Warning";
                    frMsgType = " Avertissement";
                    break;
            }


            if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
            {
                Utilities.ShowMessage(ActiveWindow, enMsg, "ZenleRex 2020" + enMsgType, MessageBoxButtons.Close, alerttype);
            }
            else
            {
                Utilities.ShowMessage(ActiveWindow, frMsg, "ZenleRex 2020" + frMsgType, MessageBoxButtons.Close, alerttype);
            }
        }

        /// <summary>
        /// Only the type suffix of the title depends on the language. The message text is shown as
        /// given.
        /// </summary>
        void ReportError(object sender, string Msg, TaxEngineSeverity sev)
		{
            MessageBoxIcon alerttype = MessageBoxIcon.Error;
            string msgType = " Error";
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
            {
                msgType = " Erreur";
            }
            // This switch runs after the language check, so for INFO and WARNING it overwrites the
            // suffix set there. A French TAX_CRITICAL call keeps " Erreur" and gets the title
            // "ZenleRex 2020 Erreur".
            switch (sev)
            {
                case TaxEngineSeverity.TAX_INFO:
                    alerttype = MessageBoxIcon.Information;
                    msgType = " Information";
                    break;

                case TaxEngineSeverity.TAX_WARNING:
                    alerttype = MessageBoxIcon.Warning;
                    msgType = " Information";
                    break;
            }

            Utilities.ShowMessage(ActiveWindow, Msg, "ZenleRex 2020" + msgType, MessageBoxButtons.Close, alerttype);
        }

        public void SetOptions()
        {
            LatestNews();
        }

        /// <summary>
        /// Runs only for certified builds. It loads the shared print helper with the current
        /// processor and both form sets, then hands it to a modal File1035 dialog.
        /// </summary>
        public void FileT1135Form()
        {
            if(Utilities.NotCertified)
            {
                NotCertifiedYet();
                return;
            }

            File1035 cont = new File1035();

            // These settings stay on the shared print helper after the dialog closes, so any later
            // use of _printHelperView sees PrintProvOnly false and PartialReturn true until
            // something resets them.
            _printHelperView.taxProcessor = this.taxProcessor;
            _printHelperView.federalForms = federalForms;
            _printHelperView.provincialForms = provincialForms;
            _printHelperView.PrintProvOnly = false;
            _printHelperView.PartialReturn = true;

            cont._printHelperView = _printHelperView;
            cont.ShowModal(ActiveWindow);
        }

        /// <summary>
        /// Hosts a fresh wizard finish page inside _AFRPanel as a sheet on the active window.
        /// </summary>
        public void InvokeTDDWindow()
        {
            if (Utilities.NotCertified)
            {
                NotCertifiedYet();
                return;
            }

            // Clears the viewer reference that InvokeNOAWindow keeps.
            _noaView = null;
            var wfp = new WizardFinishPage();
            wfp.LoadView();
            wfp.Initialize();
            wfp.Parent = _AFRPanel;
            _AFRView.AddSubview(wfp.View);
            NSApplication.SharedApplication.BeginSheet(_AFRPanel, ActiveWindow);
            // RunModalForWindow blocks until the panel's modal session ends. Only then is the page
            // view removed, so _AFRView does not pile up old pages across calls.
            NSApplication.SharedApplication.RunModalForWindow(_AFRPanel);
            wfp.View.RemoveFromSuperview();
        }

        /// <summary>
        /// Unlike InvokeTDDWindow, this shows the panel without a modal session, and the viewer is
        /// left in place and remembered in _noaView.
        /// </summary>
        public void InvokeNOAWindow()
        {
            if (Utilities.NotCertified)
            {
                NotCertifiedYet();
                return;
            }
            var wfp = new WizardFinishPage();
            wfp.LoadView();
            wfp.Initialize();
            // During the disclaimer the page is parented to the active window. It moves to
            // _AFRPanel only once NOAReady is true.
            wfp.Parent = ActiveWindow;

            wfp.StartDisclaimer();

            // When the disclaimer step leaves NOAReady false, nothing is added and the panel is
            // not shown.
            if (!wfp.NOAReady)
                return;
            wfp.Parent = _AFRPanel;
            _AFRView.AddSubview(wfp.NOAViewer);
            _AFRPanel.IsVisible = true;

            _noaView = wfp.NOAViewer;
            return;
        }

        /// <summary>
        /// Runs several gates in order before the ReFILE sheet opens: certification, a prompt when
        /// no confirmation number is stored, the exclusions step, a save, netfile validation and a
        /// non-resident check. Any gate that fails returns early.
        /// </summary>
        public void InvokeReFile()
        {
            if (Utilities.NotCertified)
            {
                NotCertifiedYet();
                return;
            }

            // An empty Confirmation value means no filing by this program is recorded for the
            // return. The user must answer Yes to go on.
            if(taxEngine.GetString("UserInfo", "Confirmation").Length == 0)
            {
                string msg = "This return was not filed yet or was filed by another software.";
                msg += "\r\n\r\nIf you did not file this return yet, then you need to use the NETFILE to file it.";
                msg += "\r\n\r\nContinue anyway?";
                if (Utilities.ShowMessage(ActiveWindow, msg, "ZenleRex 2020Initial filing", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
            }

            // Cleared before the gates so that a flow that stops early leaves no survey codes from
            // an earlier diff.
            _surveyCodes = null;
            var wfp = new WizardFinishPage();
            wfp.LoadView();
            wfp.Initialize();
            wfp.Parent = ActiveWindow;

            wfp.StartReFILEExclusions();

            if (!wfp.NOAReady)
                return;

            var nfhi = taxEngine.NetfileEfileHandler;
            try
            {
                // Any answer from ConfirmSave other than Yes ends the flow without validating.
                if (ConfirmSave() != DialogResult.Yes)
                {
                    return;
                }
            }
            catch (Exception)
            {
                // When saving throws, the message is shown and the flow goes on to validation.
                ReportError(this, "Unable to properly save the return. Please use Save as to try save to a new file name and location. ", 
                    "Unable to properly save the return. Please use Save as to try save to a new file name and location.", TaxEngineSeverity.TAX_CRITICAL);

            }

            // Engine notifications are switched off for the three netfile steps and switched back
            // on after the post-processing step.
            taxEngine.DisableNotification = true;
            nfhi.ProcessNetfileOnlyLines();
            var coll = nfhi.ValidateForNetfile(false);
            nfhi.PostProcessNetfile();
            taxEngine.DisableNotification = false;

            // Any validation entry stops the flow, whatever its kind.
            if (coll.Count != 0)
            {
                ReportError(this, "The return contains errors. Please fix the errors and try again. ", 
                    "La déclaration contient des erreurs. Veuillez corriger les erreurs et réessayer.", TaxEngineSeverity.TAX_CRITICAL);
                return;
            }

            // A DepartureDate of four or more characters counts as a departure entry, and such a
            // return is turned away.
            if(taxEngine.GetString("UserInfo", "DepartureDate").Length >= 4)
            {
                ReportError(this, "A non-resident return is not elegible for ReFILE.", 
                    "Une déclaration de non-résident  n'est pas admissible pour ReTRANSMETTRE.", TaxEngineSeverity.TAX_CRITICAL);
                return;
            }    

            var diff = new RefileDiff();

            // Both confirmation boxes start unchecked and the OK button starts disabled each time
            // the sheet opens.
            _RefileConfBox2.State = _RefileConfBox1.State = NSCellStateValue.Off;
            _ReFileConfTxt.StringValue = diff.LastConfirmation;
            _ReFileDateTxt.StringValue = diff.LastFileDate;
            _surveyCodes = diff.SurveyCodes;
            var data = NSData.FromString(diff.DiffHTMLContent);
            // The text view is emptied first, so the diff HTML from an earlier run is not kept
            // when the new one is inserted.
            _ReFileTextView.TextStorage.SetString(new NSMutableAttributedString(""));
            // The HTML string is parsed into attributed text, with "/" given as the base URL.
            var nsAttr = new NSAttributedString(data, new NSUrl("/"), out NSDictionary attribs);
            _ReFileTextView.InsertText(nsAttr);
            _ReFileTextView.ScrollPoint(new CGPoint(0, 0));
            _RefileOKbnt.Enabled = false;
            NSApplication.SharedApplication.BeginSheet(_ReFilePanel, ActiveWindow);
            NSApplication.SharedApplication.RunModalForWindow(_ReFilePanel);

        }

        /// <summary>
        /// Parses the HTML into attributed text, inserts it into the viewer and scrolls to the top.
        /// It then runs the viewer panel modally, so the call returns only after that modal session
        /// ends.
        /// </summary>
        public void ShowHtml(string htmlStream)
        {
            var nsAttr = new NSAttributedString(NSData.FromString(htmlStream), new NSUrl("/"), out NSDictionary attribs);
            HTMLViewerTextView.InsertText(nsAttr);
            HTMLViewerTextView.ScrollPoint(new CGPoint(0, 0));
            NSApplication.SharedApplication.BeginSheet(HTMLViewerPanel, ActiveWindow);
            NSApplication.SharedApplication.RunModalForWindow(HTMLViewerPanel);
        }

        public void ShowFilingHistory()
        {
            var hstring = ZenleRex.CommonUIHandlers.GetHistoryHTMLString();
            ShowHtml(hstring);
        }

        /// <summary>
        /// The refresh option defaults to 2 and is replaced only by a stored "FormsRefresh" value
        /// that parses as an int. A stored "5" gives 5. A stored "abc" fails TryParse, and the
        /// option stays 2 even though spd has been set to 0.
        /// </summary>
        void InitFormsRefresh()
        {
            int spd = 2;
            TaxFormPage.FormsRefreshOption = spd;
            var fspd = ApplicationStorage.GetProperty("FormsRefresh");
            if (!string.IsNullOrEmpty(fspd))
            {
                if(int.TryParse(fspd, out spd))
                {
                    TaxFormPage.FormsRefreshOption = spd;
                }
            }
        }

        #region ITaxReturnMgrEngine Stuff
        #region Properties

        /// <summary>
        /// Returns the _taxExplorer field, which is not the _formExplorer that the form tab groups
        /// use.
        /// </summary>
        public ITaxExplorer TaxFileExplorer
		{
            get { return _taxExplorer; }
		}

		#region Feature Switches

		public bool Enterprise
		{
            get { return false; }
		} // Enterprise

		#endregion // Feature Switches

        public bool DBServicesEnabled
        { get { return false; } }

        public bool SupportsGetPassword { get { return true; } }

        public string Password { get { return ""; } }

        /// <summary>
        /// The setter discards its value, so the getter always returns false.
        /// </summary>
        public bool OpeningBackupFile { get { return false; } set { } }

        #endregion // Properties

        /// <summary>
        /// The editor's visibility at call time picks the spinner. A start and its later stop act
        /// on the same spinner only while that visibility stays the same between the two calls.
        /// </summary>
        public void SetCursor(bool busy)
        {
            if (busy)
            {
                if (_ZenleRexEditor.IsVisible)
                {
                    _spinnerEdt.StartAnimation(_ZenleRexEditor);
                }
                else
                {
                    _spinner.StartAnimation(this);
                }
            }
            else
            {
                if (_ZenleRexEditor.IsVisible)
                {
                    _spinnerEdt.StopAnimation(_ZenleRexEditor);
                }
                else
                {
                    _spinner.StopAnimation(this);
                }
                
            }
        }

        /// <summary>
        /// The severity does not change this dialog. Every call shows the error icon with a fixed
        /// title, in English only when the form language is ENGLISH.
        /// </summary>
        public void ReportError(string msgE, string msgF, TaxEngineSeverity sev)
        {
            if(TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
                Utilities.ShowMessage(ActiveWindow, msgE, "ZenleRex Error", MessageBoxButtons.Close, MessageBoxIcon.Error);
            else
                Utilities.ShowMessage(ActiveWindow, msgF, "Erreur ZenleRex", MessageBoxButtons.Close, MessageBoxIcon.Error);

        }

        /// <summary>
        /// Always returns true, whatever the user does in the dialog.
        /// </summary>
        public bool ShowMessage(string title, string message)
        {
            Utilities.ShowMessage(ActiveWindow, message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        public void ShowHelpMessage(string title, string msg)
        {
            ShowMessage(title, msg);
        }

        /// <summary>
        /// ret is 1 with the entered text when the password dialog reports success. Otherwise ret
        /// is 0 and the result is an empty string.
        /// </summary>
        public string GetPassword(string errMsg, string backupLink, out int ret)
		{
            string passw = "";
            if (ShowGetPAssword(errMsg, out passw))
            {
                ret = 1;
                return passw;
            }

            ret = 0;
            return "";
        }

        #endregion // ITaxReturnsMgr

        #region TaxMgr Stuff

        /// <summary>
        /// Read on each use, so every method here works on whichever engine manager TaxApplication
        /// holds at the time of the call.
        /// </summary>
        TaxEngineManager taxEngine
        {
            get { return TaxApplication.CurrentEngineManager; }
        }

        /// <summary>
        /// Rebuilds the whole return view in order. The refresh comes first so the residence
        /// province read by CreateProvTabGroup is current. The explorer and federal forms cache are
        /// cleared before the new tab groups add their forms. Any exception is shown as an
        /// "Unexpected error" message, and the steps after the failing one are skipped.
        /// </summary>
        public void CreateReturnUI()
        {
            try
            {
                taxEngine.RefreshTable("UserInfo");
                _formExplorer.Clear();
                ZenleRexFedForms.ClearFormsCache();
                CreateProvTabGroup();
                CreateFedSchedulesTabGroup();
                // The summary page is loaded from Summary.tfd under tfdFileRepository and placed
                // at a fixed offset inside the summary view.
                var taxSummary = new TaxFormPage(taxEngine, -1, 600, 770, 0, tfdFileRepository + "Federal\\Summary.tfd", false);
                taxSummary.SetAutoRefresh();
                taxSummary.SetFrameOrigin(new CGPoint(3, -475));
                taxExplorerSummaryView.AddSubview(taxSummary);
                AddTslipToTree();
                SetColorTheme();
            }
            catch (Exception ex)
            {
                ShowMessage("Unexpected error", ex.Message);
            }
        }

        /// <summary>
        /// Adds 17 slip entries in this order, each with a key and a display label. Three labels
        /// differ from their keys, for example key "T4AOAS" shows as "T4A(OAS)".
        /// </summary>
        void AddTslipToTree()
        {
            _formExplorer.AddTslip("T4", "T4");
            _formExplorer.AddTslip("RC62", "RC62");
            _formExplorer.AddTslip("T4A", "T4A");
            _formExplorer.AddTslip("T4E", "T4E");
            _formExplorer.AddTslip("T4RSP", "T4RSP");
            _formExplorer.AddTslip("T4RIF", "T4RIF");
            _formExplorer.AddTslip("T4PS", "T4PS");
            _formExplorer.AddTslip("T4AOAS", "T4A(OAS)");
            _formExplorer.AddTslip("T4AP", "T4A(P)");
            _formExplorer.AddTslip("T4ARCA", "T4A-RCA");
            _formExplorer.AddTslip("T5", "T5");
            _formExplorer.AddTslip("T5007", "T5007");
            _formExplorer.AddTslip("T5008", "T5008");
            _formExplorer.AddTslip("T3", "T3");
            _formExplorer.AddTslip("T5013", "T5013");
            _formExplorer.AddTslip("T10", "T10");
            _formExplorer.AddTslip("T2202", "T2202");
        }

        public void SetTitle(string title)
		{
            _ZenleRexEditor.Title = title;
		}

        public void SetTitle()
        {
            string fname = taxEngine.GetData("UserInfo", "FirstName").ToString();
            string lname = taxEngine.GetData("UserInfo", "LastName").ToString();
            string confirm = taxEngine.GetString("UserInfo", "Confirmation");
            string filed = taxEngine.GetString("UserInfo", "FileTmDt");
            string title = "ZenleRex 2020 - " + fname + " " + lname + " - " + _fileName;
            if (confirm.Length != 0)
            {
                title += " Conf# " + confirm + " Date: " + filed;
            }

            _ZenleRexEditor.Title = title;
        }

        public void ReturnLoaded(bool isNewRet)
		{
			
        }

        public void ReturnSelected(int sin, TaxProcessor proc)
		{
		}

        public void InitT183()
        {
  
        }

        #endregion

		/// <summary>
		/// Outlet properties are connected to interface objects when the window's interface file
		/// loads. Each holds a control that the window's code reads or drives.
		/// </summary>
		[global::Foundation.Outlet]
		AppKit.NSImageView _aboutImage { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSPanel _aboutPanel { get; set; }

		/// <summary>
		/// Shared host panel for the wizard pages of InvokeTDDWindow and InvokeNOAWindow, whose
		/// views are added to _AFRView.
		/// </summary>
		[global::Foundation.Outlet]
		AppKit.NSPanel _AFRPanel { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSView _AFRView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSView _AFRWinView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSImageView _backgroundImage { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _buildDate { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSImageView _certifiedImg { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _cheqInvAmount { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _cheqInvEmail { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _cheqInvGen { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _cheqInvName { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _cheqInvNumber { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSPanel _cheqInvPanel { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSComboBox _cheqInvProv { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _donateBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSImageView _donateImg { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _donateLbl { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _etranInfoAmount { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSPanel _etranInfoPanel { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSComboBox _etranInfoProv { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _etranRegEmail { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _etranRegName { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSComboBox _etranRegProv { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _etranTBGetLicBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _etranTBNumbTxt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSView _explorerView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _facebookBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSImageView _facebookImg { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _facebookLbl { get; set; }

		/// <summary>
		/// Wrapped by FormTabPages in CreateFedSchedulesTabGroup, as _provincialTabGroup is in
		/// CreateProvTabGroup.
		/// </summary>
		[global::Foundation.Outlet]
		AppKit.NSTabView _federalFormsTabGroup { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTabViewItem _fedTabView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSView _fedTslipSplitView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTabViewItem _fedTslipTab { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSView _fedTslipView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSView _formsListSplitView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSView _formsSplitView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSView _formsView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _helpBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _howToBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _importBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSView _infoSplitView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _invActivateEmail { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _invActivateNumber { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSPanel _invActivatePanel { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSImageView _logoImage { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTabView _mainTabGroup { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextView _messagesTextView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSImageView _netfileTreeImage { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _newBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _openBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSScrollView _outputTextView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _passCheckReset { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _passGetMsg { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSSecureTextField _passGetText { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSSecureTextField _passText1 { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSSecureTextField _passText2 { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSPanel _passwordGetPanel { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSPanel _passwordSetPanel { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _payPalBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _payPalEmail { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _payPalLicId { get; set; }

		/// <summary>
		/// Configured by FileT1135Form before it is passed to the File1035 dialog.
		/// </summary>
		[global::Foundation.Outlet]
		ElbeNor.PrintHelperView _printHelperView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTabView _provincialTabGroup { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTabViewItem _provTabView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSPopUpButton _qcReleveList { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSView _qcReleveListSplitView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSView _qcReleveSplitView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSView _qcReleveView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _rc62SlipBnt { get; set; }

		/// <summary>
		/// The two ReFILE confirmation boxes are reset to off by InvokeReFile each time the sheet
		/// opens.
		/// </summary>
		[global::Foundation.Outlet]
		AppKit.NSButton _RefileConfBox1 { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _RefileConfBox2 { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _ReFileConfTxt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _ReFileDateTxt { get; set; }

		/// <summary>
		/// Disabled by InvokeReFile whenever the ReFILE sheet opens.
		/// </summary>
		[global::Foundation.Outlet]
		AppKit.NSButton _RefileOKbnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSPanel _ReFilePanel { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextView _ReFileTextView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _return1Bnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _return2Bnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _return3Bnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _return4Bnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSView _returnsSplitView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _sofActivationKey { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _softActBnt2 { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _softActivateLicText { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSPanel _softActivatePanel { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _softActManualLink { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTextField _softwareVersion { get; set; }

		/// <summary>
		/// Used by SetCursor when the editor window is hidden.
		/// </summary>
		[global::Foundation.Outlet]
		AppKit.NSProgressIndicator _spinner { get; set; }

		/// <summary>
		/// Used by SetCursor when the editor window is visible.
		/// </summary>
		[global::Foundation.Outlet]
		AppKit.NSProgressIndicator _spinnerEdt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSProgressIndicator _spinnerR { get; set; }

		/// <summary>
		/// Its title is set by both SetTitle overloads, and its visibility picks the spinner in
		/// SetCursor.
		/// </summary>
		[global::Foundation.Outlet]
		AppKit.NSWindow _ZenleRexEditor { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSView _summarySplitView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _t10SlipBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSTabViewItem _t1TabView { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _t3SlipBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _t4a_rcaSlipBNt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _t4aoasSlipBNt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _t4apSlipBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _t4aSlipBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _t4eSlipBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _t4psSlipBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _t4rifSlipBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _t4rspSlipBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _t4SlipBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _t5007SlipBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _T5008SlipBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _t5013SlipBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _t5SlipBnt { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSScrollView _taxExplorerBgrnd { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _toolBarDepend { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _toolBarForms { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _toolBarHelp { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSImageView _toolBarImage { get; set; }

		[global::Foundation.Outlet]
		AppKit.NSButton _toolbarImport { get; set; }
    }
}
