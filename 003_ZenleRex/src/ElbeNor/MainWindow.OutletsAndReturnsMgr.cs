/*
 * Releases the window's designer-created outlets and implements the ITaxReturnsMgr callbacks that
 * take the user to tax slips and forms. ReleaseDesignerOutlets walks a fixed list of outlet
 * fields, disposing each one that is set and then clearing it to null. The interface methods route
 * requests into the window's tab groups. gotoTSlip turns an index into a slip code, and
 * ShowTslipForm switches the main tab group to the T-slip view and opens that slip. AddTaxForm
 * tries the federal form set before the provincial one and activates the matching tab, while the
 * other members ask yes/no questions through Utilities.ShowMessage or open modal dialogs owned by
 * _ZenleRexEditor.
 */
using System.Windows.Forms;
using AppKit;
using Foundation;
using ZenleRex;
using ZenleRex.Forms;
using ZenleRex.TaxEngine;

#pragma warning disable RECS0165
#pragma warning disable RECS0027
#pragma warning disable RECS0083
#pragma warning disable RECS0029

namespace ElbeNor
{
        public partial class MainWindow : NSWindow, ITaxReturnsMgr, IFormLinkDriver
    {
        #region Designer outlets
        //===============================================================
        private void ReleaseDesignerOutlets ()
        {
            // Every outlet below is handled with the same guard: dispose only when the field is
            // set, then assign null. Because of the null check, a second call skips every field
            // that is already cleared. Because of the null assignment, later code that reads a
            // field finds null rather than an object that has already been disposed.
            if (_softActBnt2 != null) {
                _softActBnt2.Dispose ();
                _softActBnt2 = null;
            }

            if (_aboutImage != null) {
                _aboutImage.Dispose ();
                _aboutImage = null;
            }

            if (_aboutPanel != null) {
                _aboutPanel.Dispose ();
                _aboutPanel = null;
            }

            if (_AFRPanel != null) {
                _AFRPanel.Dispose ();
                _AFRPanel = null;
            }

            if (_AFRView != null) {
                _AFRView.Dispose ();
                _AFRView = null;
            }

            if (_AFRWinView != null) {
                _AFRWinView.Dispose ();
                _AFRWinView = null;
            }

            if (_backgroundImage != null) {
                _backgroundImage.Dispose ();
                _backgroundImage = null;
            }

            if (_buildDate != null) {
                _buildDate.Dispose ();
                _buildDate = null;
            }

            if (_certifiedImg != null) {
                _certifiedImg.Dispose ();
                _certifiedImg = null;
            }

            // The _cheqInv fields, and further down the _etran, _pass and _payPal groups, use the
            // same dispose-then-null guard. Each block reads and writes only its own field and
            // does not depend on any other block. A new outlet can therefore be released by adding
            // one more block of the same shape anywhere in the list.
            if (_cheqInvAmount != null) {
                _cheqInvAmount.Dispose ();
                _cheqInvAmount = null;
            }

            if (_cheqInvEmail != null) {
                _cheqInvEmail.Dispose ();
                _cheqInvEmail = null;
            }

            if (_cheqInvGen != null) {
                _cheqInvGen.Dispose ();
                _cheqInvGen = null;
            }

            if (_cheqInvName != null) {
                _cheqInvName.Dispose ();
                _cheqInvName = null;
            }

            if (_cheqInvNumber != null) {
                _cheqInvNumber.Dispose ();
                _cheqInvNumber = null;
            }

            if (_cheqInvPanel != null) {
                _cheqInvPanel.Dispose ();
                _cheqInvPanel = null;
            }

            if (_cheqInvProv != null) {
                _cheqInvProv.Dispose ();
                _cheqInvProv = null;
            }
            if (_donateBnt != null) {
                _donateBnt.Dispose ();
                _donateBnt = null;
            }

            if (_donateImg != null) {
                _donateImg.Dispose ();
                _donateImg = null;
            }

            if (_donateLbl != null) {
                _donateLbl.Dispose ();
                _donateLbl = null;
            }

            if (_etranInfoAmount != null) {
                _etranInfoAmount.Dispose ();
                _etranInfoAmount = null;
            }

            if (_etranInfoPanel != null) {
                _etranInfoPanel.Dispose ();
                _etranInfoPanel = null;
            }

            if (_etranInfoProv != null) {
                _etranInfoProv.Dispose ();
                _etranInfoProv = null;
            }

            if (_etranRegEmail != null) {
                _etranRegEmail.Dispose ();
                _etranRegEmail = null;
            }

            if (_etranRegName != null) {
                _etranRegName.Dispose ();
                _etranRegName = null;
            }

            if (_etranRegProv != null) {
                _etranRegProv.Dispose ();
                _etranRegProv = null;
            }

            if (_etranTBGetLicBnt != null) {
                _etranTBGetLicBnt.Dispose ();
                _etranTBGetLicBnt = null;
            }

            if (_etranTBNumbTxt != null) {
                _etranTBNumbTxt.Dispose ();
                _etranTBNumbTxt = null;
            }

            if (_explorerView != null) {
                _explorerView.Dispose ();
                _explorerView = null;
            }

            if (_facebookBnt != null) {
                _facebookBnt.Dispose ();
                _facebookBnt = null;
            }

            if (_facebookImg != null) {
                _facebookImg.Dispose ();
                _facebookImg = null;
            }

            if (_facebookLbl != null) {
                _facebookLbl.Dispose ();
                _facebookLbl = null;
            }

            if (_federalFormsTabGroup != null) {
                _federalFormsTabGroup.Dispose ();
                _federalFormsTabGroup = null;
            }

            // _fedTabView is the view that AddTaxForm selects in the main tab group when the
            // federal set accepts a form.
            if (_fedTabView != null) {
                _fedTabView.Dispose ();
                _fedTabView = null;
            }

            if (_fedTslipSplitView != null) {
                _fedTslipSplitView.Dispose ();
                _fedTslipSplitView = null;
            }

            if (_fedTslipTab != null) {
                _fedTslipTab.Dispose ();
                _fedTslipTab = null;
            }

            if (_fedTslipView != null) {
                _fedTslipView.Dispose ();
                _fedTslipView = null;
            }

            if (_formsListSplitView != null) {
                _formsListSplitView.Dispose ();
                _formsListSplitView = null;
            }

            if (_formsSplitView != null) {
                _formsSplitView.Dispose ();
                _formsSplitView = null;
            }

            if (_formsView != null) {
                _formsView.Dispose ();
                _formsView = null;
            }
            if (_helpBnt != null) {
                _helpBnt.Dispose ();
                _helpBnt = null;
            }

            if (_howToBnt != null) {
                _howToBnt.Dispose ();
                _howToBnt = null;
            }
            if (_importBnt != null) {
                _importBnt.Dispose ();
                _importBnt = null;
            }

            if (_infoSplitView != null) {
                _infoSplitView.Dispose ();
                _infoSplitView = null;
            }

            if (_invActivateEmail != null) {
                _invActivateEmail.Dispose ();
                _invActivateEmail = null;
            }

            if (_invActivateNumber != null) {
                _invActivateNumber.Dispose ();
                _invActivateNumber = null;
            }

            if (_invActivatePanel != null) {
                _invActivatePanel.Dispose ();
                _invActivatePanel = null;
            }

            if (_logoImage != null) {
                _logoImage.Dispose ();
                _logoImage = null;
            }

            // _mainTabGroup is the tab group on which ShowTslipForm and AddTaxForm call Select.
            // Once it is cleared here, those methods would throw NullReferenceException, so they
            // must not run after the outlets are released.
            if (_mainTabGroup != null) {
                _mainTabGroup.Dispose ();
                _mainTabGroup = null;
            }

            if (_messagesTextView != null) {
                _messagesTextView.Dispose ();
                _messagesTextView = null;
            }
            if (_netfileTreeImage != null) {
                _netfileTreeImage.Dispose ();
                _netfileTreeImage = null;
            }

            if (_newBnt != null) {
                _newBnt.Dispose ();
                _newBnt = null;
            }

            if (_openBnt != null) {
                _openBnt.Dispose ();
                _openBnt = null;
            }

            if (_outputTextView != null) {
                _outputTextView.Dispose ();
                _outputTextView = null;
            }

            if (_passCheckReset != null) {
                _passCheckReset.Dispose ();
                _passCheckReset = null;
            }

            if (_passGetMsg != null) {
                _passGetMsg.Dispose ();
                _passGetMsg = null;
            }

            if (_passGetText != null) {
                _passGetText.Dispose ();
                _passGetText = null;
            }

            if (_passText1 != null) {
                _passText1.Dispose ();
                _passText1 = null;
            }

            if (_passText2 != null) {
                _passText2.Dispose ();
                _passText2 = null;
            }

            if (_passwordGetPanel != null) {
                _passwordGetPanel.Dispose ();
                _passwordGetPanel = null;
            }

            if (_passwordSetPanel != null) {
                _passwordSetPanel.Dispose ();
                _passwordSetPanel = null;
            }

            if (_payPalBnt != null) {
                _payPalBnt.Dispose ();
                _payPalBnt = null;
            }

            if (_payPalEmail != null) {
                _payPalEmail.Dispose ();
                _payPalEmail = null;
            }

            if (_payPalLicId != null) {
                _payPalLicId.Dispose ();
                _payPalLicId = null;
            }

            if (_printHelperView != null) {
                _printHelperView.Dispose ();
                _printHelperView = null;
            }

            if (_provincialTabGroup != null) {
                _provincialTabGroup.Dispose ();
                _provincialTabGroup = null;
            }

            // _provTabView is the view that AddTaxForm selects when the form is found in the
            // provincial set instead.
            if (_provTabView != null) {
                _provTabView.Dispose ();
                _provTabView = null;
            }

            if (_qcReleveList != null) {
                _qcReleveList.Dispose ();
                _qcReleveList = null;
            }

            if (_qcReleveListSplitView != null) {
                _qcReleveListSplitView.Dispose ();
                _qcReleveListSplitView = null;
            }

            if (_qcReleveSplitView != null) {
                _qcReleveSplitView.Dispose ();
                _qcReleveSplitView = null;
            }

            if (_qcReleveView != null) {
                _qcReleveView.Dispose ();
                _qcReleveView = null;
            }
            if (_rc62SlipBnt != null) {
                _rc62SlipBnt.Dispose ();
                _rc62SlipBnt = null;
            }

            if (_RefileConfBox1 != null) {
                _RefileConfBox1.Dispose ();
                _RefileConfBox1 = null;
            }

            if (_RefileConfBox2 != null) {
                _RefileConfBox2.Dispose ();
                _RefileConfBox2 = null;
            }

            if (_ReFileConfTxt != null) {
                _ReFileConfTxt.Dispose ();
                _ReFileConfTxt = null;
            }

            if (_ReFileDateTxt != null) {
                _ReFileDateTxt.Dispose ();
                _ReFileDateTxt = null;
            }

            if (_RefileOKbnt != null) {
                _RefileOKbnt.Dispose ();
                _RefileOKbnt = null;
            }

            if (_ReFilePanel != null) {
                _ReFilePanel.Dispose ();
                _ReFilePanel = null;
            }

            if (_ReFileTextView != null) {
                _ReFileTextView.Dispose ();
                _ReFileTextView = null;
            }
            if (_return1Bnt != null) {
                _return1Bnt.Dispose ();
                _return1Bnt = null;
            }

            if (_return2Bnt != null) {
                _return2Bnt.Dispose ();
                _return2Bnt = null;
            }

            if (_return3Bnt != null) {
                _return3Bnt.Dispose ();
                _return3Bnt = null;
            }

            if (_return4Bnt != null) {
                _return4Bnt.Dispose ();
                _return4Bnt = null;
            }

            if (_returnsSplitView != null) {
                _returnsSplitView.Dispose ();
                _returnsSplitView = null;
            }
            if (_sofActivationKey != null) {
                _sofActivationKey.Dispose ();
                _sofActivationKey = null;
            }

            if (_softActivateLicText != null) {
                _softActivateLicText.Dispose ();
                _softActivateLicText = null;
            }

            if (_softActivatePanel != null) {
                _softActivatePanel.Dispose ();
                _softActivatePanel = null;
            }

            if (_softActManualLink != null) {
                _softActManualLink.Dispose ();
                _softActManualLink = null;
            }

            if (_softwareVersion != null) {
                _softwareVersion.Dispose ();
                _softwareVersion = null;
            }
            if (_spinner != null) {
                _spinner.Dispose ();
                _spinner = null;
            }

            if (_spinnerEdt != null) {
                _spinnerEdt.Dispose ();
                _spinnerEdt = null;
            }

            if (_spinnerR != null) {
                _spinnerR.Dispose ();
                _spinnerR = null;
            }

            // The interface methods below pass _ZenleRexEditor to ShowModal as the owner of their
            // dialogs. After this block clears it, those methods would hand a null owner to their
            // dialogs.
            if (_ZenleRexEditor != null) {
                _ZenleRexEditor.Dispose ();
                _ZenleRexEditor = null;
            }

            if (_summarySplitView != null) {
                _summarySplitView.Dispose ();
                _summarySplitView = null;
            }

            if (_t10SlipBnt != null) {
                _t10SlipBnt.Dispose ();
                _t10SlipBnt = null;
            }
            if (_t1TabView != null) {
                _t1TabView.Dispose ();
                _t1TabView = null;
            }

            if (_t3SlipBnt != null) {
                _t3SlipBnt.Dispose ();
                _t3SlipBnt = null;
            }

            if (_t4a_rcaSlipBNt != null) {
                _t4a_rcaSlipBNt.Dispose ();
                _t4a_rcaSlipBNt = null;
            }

            if (_t4aoasSlipBNt != null) {
                _t4aoasSlipBNt.Dispose ();
                _t4aoasSlipBNt = null;
            }

            if (_t4apSlipBnt != null) {
                _t4apSlipBnt.Dispose ();
                _t4apSlipBnt = null;
            }

            if (_t4aSlipBnt != null) {
                _t4aSlipBnt.Dispose ();
                _t4aSlipBnt = null;
            }
            if (_t4eSlipBnt != null) {
                _t4eSlipBnt.Dispose ();
                _t4eSlipBnt = null;
            }

            if (_t4psSlipBnt != null) {
                _t4psSlipBnt.Dispose ();
                _t4psSlipBnt = null;
            }

            if (_t4rifSlipBnt != null) {
                _t4rifSlipBnt.Dispose ();
                _t4rifSlipBnt = null;
            }

            if (_t4rspSlipBnt != null) {
                _t4rspSlipBnt.Dispose ();
                _t4rspSlipBnt = null;
            }
            if (_t4SlipBnt != null) {
                _t4SlipBnt.Dispose ();
                _t4SlipBnt = null;
            }
            if (_t5007SlipBnt != null) {
                _t5007SlipBnt.Dispose ();
                _t5007SlipBnt = null;
            }

            if (_T5008SlipBnt != null) {
                _T5008SlipBnt.Dispose ();
                _T5008SlipBnt = null;
            }
            if (_t5013SlipBnt != null) {
                _t5013SlipBnt.Dispose ();
                _t5013SlipBnt = null;
            }

            if (_t5SlipBnt != null) {
                _t5SlipBnt.Dispose ();
                _t5SlipBnt = null;
            }
            if (_taxExplorerBgrnd != null) {
                _taxExplorerBgrnd.Dispose ();
                _taxExplorerBgrnd = null;
            }
            if (_toolBarDepend != null) {
                _toolBarDepend.Dispose ();
                _toolBarDepend = null;
            }

            if (_toolBarForms != null) {
                _toolBarForms.Dispose ();
                _toolBarForms = null;
            }

            if (_toolBarHelp != null) {
                _toolBarHelp.Dispose ();
                _toolBarHelp = null;
            }

            if (_toolBarImage != null) {
                _toolBarImage.Dispose ();
                _toolBarImage = null;
            }
            if (_toolbarImport != null) {
                _toolbarImport.Dispose ();
                _toolbarImport = null;
            }

            if (_toolBarNetfile != null) {
                _toolBarNetfile.Dispose ();
                _toolBarNetfile = null;
            }

            if (_toolBarNew != null) {
                _toolBarNew.Dispose ();
                _toolBarNew = null;
            }

            if (_toolBarOpen != null) {
                _toolBarOpen.Dispose ();
                _toolBarOpen = null;
            }

            if (_toolBarOptimizer != null) {
                _toolBarOptimizer.Dispose ();
                _toolBarOptimizer = null;
            }

            if (_toolBarPrint != null) {
                _toolBarPrint.Dispose ();
                _toolBarPrint = null;
            }

            if (_toolBarRRSP != null) {
                _toolBarRRSP.Dispose ();
                _toolBarRRSP = null;
            }

            if (_toolBarSave != null) {
                _toolBarSave.Dispose ();
                _toolBarSave = null;
            }

            if (_toolBarSoftwareActivate != null) {
                _toolBarSoftwareActivate.Dispose ();
                _toolBarSoftwareActivate = null;
            }

            if (_toolBarValidate != null) {
                _toolBarValidate.Dispose ();
                _toolBarValidate = null;
            }

            if (_toolBarWizard != null) {
                _toolBarWizard.Dispose ();
                _toolBarWizard = null;
            }
            if (_toolBnt1New != null) {
                _toolBnt1New.Dispose ();
                _toolBnt1New = null;
            }

            if (_toolBnt1Open != null) {
                _toolBnt1Open.Dispose ();
                _toolBnt1Open = null;
            }

            if (_toolImage1 != null) {
                _toolImage1.Dispose ();
                _toolImage1 = null;
            }
            if (_tslipCountryIdPanel != null) {
                _tslipCountryIdPanel.Dispose ();
                _tslipCountryIdPanel = null;
            }

            if (_tslipCountryList != null) {
                _tslipCountryList.Dispose ();
                _tslipCountryList = null;
            }

            if (_tslipFedBox != null) {
                _tslipFedBox.Dispose ();
                _tslipFedBox = null;
            }

            if (_tslipIdList != null) {
                _tslipIdList.Dispose ();
                _tslipIdList = null;
            }
            if (_tslipNavNext != null) {
                _tslipNavNext.Dispose ();
                _tslipNavNext = null;
            }

            if (_tslipsNavNum != null) {
                _tslipsNavNum.Dispose ();
                _tslipsNavNum = null;
            }

            if (_tslipsNavPrev != null) {
                _tslipsNavPrev.Dispose ();
                _tslipsNavPrev = null;
            }

            if (_tslipsNavRefresh != null) {
                _tslipsNavRefresh.Dispose ();
                _tslipsNavRefresh = null;
            }

            if (_tslipsTabGroup != null) {
                _tslipsTabGroup.Dispose ();
                _tslipsTabGroup = null;
            }
            if (_tslipT4ProvList != null) {
                _tslipT4ProvList.Dispose ();
                _tslipT4ProvList = null;
            }

            if (_tslipT4ProvPanel != null) {
                _tslipT4ProvPanel.Dispose ();
                _tslipT4ProvPanel = null;
            }

            // _tslipTabView is the view that ShowTslipForm selects before it opens a slip, so
            // every gotoTSlip request also depends on this field.
            if (_tslipTabView != null) {
                _tslipTabView.Dispose ();
                _tslipTabView = null;
            }

            if (_tslipTitle != null) {
                _tslipTitle.Dispose ();
                _tslipTitle = null;
            }

            if (_tslipYesNo_No != null) {
                _tslipYesNo_No.Dispose ();
                _tslipYesNo_No = null;
            }

            if (_tslipYesNo_Yes != null) {
                _tslipYesNo_Yes.Dispose ();
                _tslipYesNo_Yes = null;
            }

            if (_tslipYesNoPanel != null) {
                _tslipYesNoPanel.Dispose ();
                _tslipYesNoPanel = null;
            }
            if (_tutorielsBnt != null) {
                _tutorielsBnt.Dispose ();
                _tutorielsBnt = null;
            }

            // From here on, the outlet fields have no leading underscore. They are still released
            // with the same dispose-then-null guard as the fields above.
            if (EtranRegPanel != null) {
                EtranRegPanel.Dispose ();
                EtranRegPanel = null;
            }

            if (HTMLTextView != null) {
                HTMLTextView.Dispose ();
                HTMLTextView = null;
            }

            if (HTMLViewClose != null) {
                HTMLViewClose.Dispose ();
                HTMLViewClose = null;
            }

            if (HTMLViewerPanel != null) {
                HTMLViewerPanel.Dispose ();
                HTMLViewerPanel = null;
            }

            if (HTMLViewerTextView != null) {
                HTMLViewerTextView.Dispose ();
                HTMLViewerTextView = null;
            }

            if (HTMLViewerView != null) {
                HTMLViewerView.Dispose ();
                HTMLViewerView = null;
            }

            if (HTMLViewPrint != null) {
                HTMLViewPrint.Dispose ();
                HTMLViewPrint = null;
            }
            if (L229Cancel != null) {
                L229Cancel.Dispose ();
                L229Cancel = null;
            }

            if (L229OK != null) {
                L229OK.Dispose ();
                L229OK = null;
            }

            if (L229Panel != null) {
                L229Panel.Dispose ();
                L229Panel = null;
            }

            if (L229RadioT777 != null) {
                L229RadioT777.Dispose ();
                L229RadioT777 = null;
            }

            if (L229RadioT777S != null) {
                L229RadioT777S.Dispose ();
                L229RadioT777S = null;
            }

            if (L229RadioTL2 != null) {
                L229RadioTL2.Dispose ();
                L229RadioTL2 = null;
            }
            if (LicenseRequiredPanel != null) {
                LicenseRequiredPanel.Dispose ();
                LicenseRequiredPanel = null;
            }

            if (LicReqErrorMsg != null) {
                LicReqErrorMsg.Dispose ();
                LicReqErrorMsg = null;
            }

            if (LicReqFindLicLink != null) {
                LicReqFindLicLink.Dispose ();
                LicReqFindLicLink = null;
            }

            if (LicReqPaymentLink != null) {
                LicReqPaymentLink.Dispose ();
                LicReqPaymentLink = null;
            }

            if (LicReqSofActLink != null) {
                LicReqSofActLink.Dispose ();
                LicReqSofActLink = null;
            }
            if (Line229Panel != null) {
                Line229Panel.Dispose ();
                Line229Panel = null;
            }

            if (Line229T777 != null) {
                Line229T777.Dispose ();
                Line229T777 = null;
            }

            if (Line229T777S != null) {
                Line229T777S.Dispose ();
                Line229T777S = null;
            }

            if (Line229TL2 != null) {
                Line229TL2.Dispose ();
                Line229TL2 = null;
            }
            if (sofActivationKeyBnt != null) {
                sofActivationKeyBnt.Dispose ();
                sofActivationKeyBnt = null;
            }

            if (softActEtransTab != null) {
                softActEtransTab.Dispose ();
                softActEtransTab = null;
            }

            if (SoftActLinkWithCheque != null) {
                SoftActLinkWithCheque.Dispose ();
                SoftActLinkWithCheque = null;
            }

            if (SoftActLinkWithEtransfer != null) {
                SoftActLinkWithEtransfer.Dispose ();
                SoftActLinkWithEtransfer = null;
            }

            if (SoftActLinkWithIdEmail != null) {
                SoftActLinkWithIdEmail.Dispose ();
                SoftActLinkWithIdEmail = null;
            }

            if (SoftActLinkWithKey != null) {
                SoftActLinkWithKey.Dispose ();
                SoftActLinkWithKey = null;
            }

            if (softActTabView != null) {
                softActTabView.Dispose ();
                softActTabView = null;
            }
            if (taxExplorerFormsTree != null) {
                taxExplorerFormsTree.Dispose ();
                taxExplorerFormsTree = null;
            }

            if (taxExplorerRetTreeView != null) {
                taxExplorerRetTreeView.Dispose ();
                taxExplorerRetTreeView = null;
            }

            if (taxExplorerSummaryView != null) {
                taxExplorerSummaryView.Dispose ();
                taxExplorerSummaryView = null;
            }

            if (TslipsBatchBox != null) {
                TslipsBatchBox.Dispose ();
                TslipsBatchBox = null;
            }

            // TSlipsWindow is the last outlet in the list. After its block, every field named in
            // this method is null, whether or not it was set on entry.
            if (TSlipsWindow != null) {
                TSlipsWindow.Dispose ();
                TSlipsWindow = null;
            }
        }
        //===============================================================
#endregion Designer outlets
        #region Methods required by the ITaxReturnsMgr interface

        public void gotoTSlip(int indx)
        {
            // The switch sets the index order, not the slip numbers: 1 is RC62 and 14 is T3. Any
            // list that produces these indices must keep exactly this order. An index outside 0 to
            // 17 matches no case, so the method returns without changing any tab. Example: indx 13
            // selects "T5008", which ShowTslipForm then opens in the T-slip view.
            switch (indx)
            {
                case 0:
                    ShowTslipForm("T4");
                    break;
                case 1:
                    ShowTslipForm("RC62");
                    break;
                case 2:
                    ShowTslipForm("T4A");
                    break;
                case 3:
                    ShowTslipForm("T4E");
                    break;
                case 4:
                    ShowTslipForm("T4RSP");
                    break;
                case 5:
                    ShowTslipForm("T4RIF");
                    break;
                case 6:
                    ShowTslipForm("T4PS");
                    break;
                case 7:
                    ShowTslipForm("T4AOAS");
                    break;
                case 8:
                    ShowTslipForm("T4AP");
                    break;
                case 9:
                    ShowTslipForm("T4ARCA");
                    break;
                case 10:
                    ShowTslipForm("T5");
                    break;
                case 11:
                    ShowTslipForm("T5006");
                    break;
                case 12:
                    ShowTslipForm("T5007");
                    break;
                case 13:
                    ShowTslipForm("T5008");
                    break;
                case 14:
                    ShowTslipForm("T3");
                    break;
                case 15:
                    ShowTslipForm("T5013");
                    break;
                case 16:
                    ShowTslipForm("T10");
                    break;
                // 17 is the highest index handled here. A further slip needs its own case with the
                // next index, and any source of indices must be updated to match.
                case 17:
                    ShowTslipForm("T2202");
                    break;
            }
        }

        public void gotoRL(int indx)
        {
        }

        public void ShowLRCodes()
        {
        }
        public void T1Page(int index)
        {
        }
        public bool ConfirmCopy(string form)
        {
            // When returns are not linked, the method returns false at once and shows no dialog.
            // The copy prompt is therefore shown only when the engine reports linked returns.
            if (!taxEngine.IsLinkedReturns)
                return false;
            // The text comes from message 326, formatted with the form name, and the prompt has
            // Yes and No buttons. Only a Yes result gives true; No or any other result counts as a
            // refusal.
            return Utilities.ShowMessage(MainWindow.ActiveWindow, TaxEngineNLS.ErrorMessage1((MSGID)326, form), "ZenleRex 2020", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public bool ConfirmClear(string form)
        {
            // Unlike ConfirmCopy, there is no linked-returns check here. The prompt built from
            // message 327 and the form name is always shown, and only Yes returns true.
            return Utilities.ShowMessage(MainWindow.ActiveWindow, TaxEngineNLS.ErrorMessage1((MSGID)327, form), "ZenleRex 2020", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public void ShowFS12Att()
        {
            // Each of these attachment helpers passes a fixed form name to AddTaxForm. The
            // federal-then-provincial lookup, the tab activation and the explorer refresh in that
            // method therefore apply to them as well.
            AddTaxForm("FS12Att");
        }

        public void ShowPS12Att()
        {
            AddTaxForm("PS12Att");
        }
        public void ShowFS3Att()
        {
            // The name passed here is "FS3Attach", not "FS3Att". It has to match exactly the name
            // the form sets use for this attachment, or GoToForms will not accept it.
            AddTaxForm("FS3Attach");
        }
        public void ShowDetailedAmount(string table, string msgE, string msgF)
        {
            // The amount list is built for the given table with true as its second argument. Its
            // window is fetched first so the title can be set before the list is shown.
            EditAmountList list = new EditAmountList(table, true);
            NSWindow window = list.Window;
            // The title follows the current form language: ENG picks msgE, and any other language
            // picks msgF. Example: with taxFormLanguage set to ENG, calling ShowDetailedAmount(t,
            // "Other income", "Autres revenus") titles the window "Other income".
            window.Title = (TaxApplication.taxFormLanguage == TaxFormLanguage.ENG ? msgE : msgF);
            // The list is shown modally, with _ZenleRexEditor as its owner.
            list.ShowModal(_ZenleRexEditor);
        }
        public void ShowT1Line104()
        {
            // A new T1Line104 instance is created on every call, so no dialog object is reused
            // between calls. It is shown modally over _ZenleRexEditor.
            T1Line104 form = new T1Line104();
            form.ShowModal(_ZenleRexEditor);
        }
        public void ShowTslipForm(string form)
        {
            // The main tab group is switched to the T-slip view first. ShowTSlip is then called
            // with the slip code and 0 as its second argument. Every slip opened through gotoTSlip
            // takes this path, so this 0 applies to all of them.
            _mainTabGroup.Select(_tslipTabView);
            ShowTSlip(form, 0);
        }
        public void ShowT1Line130()
        {
            // Follows the same pattern as ShowT1Line104: a new T1Line130 dialog, shown modally
            // over _ZenleRexEditor.
            T1Line130 form = new T1Line130();
            form.ShowModal(_ZenleRexEditor);
        }
        public void ShowT1Line115()
        {
            // Follows the same pattern again, creating a new T1Line115 dialog for each call.
            T1Line115 form = new T1Line115();
            form.ShowModal(_ZenleRexEditor);
        }
        public void AddTaxForm(string toForm)
        {
            // inReturnsWindow starts as false, but each GoToForms call assigns it through its out
            // parameter. When the federal call returns false, the provincial call runs and its
            // value replaces the federal one. The refresh at the end therefore depends on
            // whichever GoToForms call ran last, even if both returned false.
            bool inReturnsWindow = false;
            // The federal set is asked first. When it accepts the form, the provincial set is
            // never consulted, so a name known to both sets always opens the federal form.
            if (federalForms.GoToForms(toForm, out inReturnsWindow))
            {
                // The main tab group moves to the federal view before the schedule tab group
                // activates the tab for toForm.
                _mainTabGroup.Select(_fedTabView);
                ZenleRexForm form2 = federalForms.FindForm(toForm);
                if (form2 != null)
                {
                    string shortDesc = form2.ShortDesc;
                }
                // ActivateTab receives toForm unchanged, the same name that GoToForms and FindForm
                // were given.
                _fedSchedTG.ActivateTab(toForm);
            }
            else if (((ZenleRexForms)provincialForms).GoToForms(toForm, out inReturnsWindow))
            {
                // Reached only when the federal set did not take the form. provincialForms is cast
                // to ZenleRexForms for both calls here, so if it holds another type the cast
                // throws InvalidCastException.
                _mainTabGroup.Select(_provTabView);
                ZenleRexForm form3 = ((ZenleRexForms)provincialForms).FindForm(toForm);
                if (form3 != null)
                {
                    string shortDesc2 = form3.ShortDesc;
                }
                // As in the federal branch, the provincial tab group receives the form name
                // exactly as it was passed in. If neither set accepts the name, neither tab group
                // is touched.
                _provFormsTG.ActivateTab(toForm);
            }
            // This check sits outside both branches. The tax explorer is refreshed on the federal
            // and the provincial path alike, and also when neither set took the form but the
            // provincial call left the flag set to true.
            if (inReturnsWindow)
            {
                _taxExplorer.Refresh();
            }
        }
        public void ShowT1Line6802()
        {
            // T1Lin6802 is opened the same way as the other line dialogs: a new instance, shown
            // modally over _ZenleRexEditor.
            T1Lin6802 form = new T1Lin6802();
            form.ShowModal(_ZenleRexEditor);
        }

        public void ShowFormHelp(string tab, string col)
        {
        }
        #endregion // Methods required by the ITaxReturnsMgr interface
    }
}
