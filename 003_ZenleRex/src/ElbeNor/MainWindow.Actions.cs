/*
 * Handles the main window's button and menu actions for license activation, password protection,
 * refiling, the HTML viewer, relevé slips and toolbar dialogs, and declares the outlets that the
 * interface file connects to this partial window class. Each panel opened here is shown as a sheet
 * on _softActivatePanel with BeginSheet and then RunModalForWindow, which blocks until a closing
 * action calls StopModal, EndSheet and OrderOut. Activation actions pass the user's input to
 * LicenseManager and hand its returned message to ReportResult. The invoice number and email move
 * between panels through the ApplicationStorage keys "Invoice" and "InvEmail".
 */
using System;
using AppKit;
using Foundation;
using System.IO;
using System.Net.Http;
using Tax_Data;
using BarCode;
using Xamarin.Essentials;
using CoreGraphics;

#pragma warning disable CS0618

using ZenleRex;
using ZenleRex.TaxEngine;

namespace ElbeNor {
    public partial class MainWindow : NSWindow, ITaxReturnsMgr, IFormLinkDriver {

        #region actions
        /// <summary>
        /// Most close actions repeat this order: StopModal ends the RunModalForWindow loop so the
        /// call that opened the panel returns, EndSheet detaches the sheet from its parent, and
        /// OrderOut hides it; skipping StopModal would leave the opener blocked in the modal loop.
        /// </summary>
        [Action ("_etranInfoClose:")]
        void _etranInfoClose (NSObject sender)
        {
            NSApplication.SharedApplication.StopModal ();
            NSApplication.SharedApplication.EndSheet (_etranInfoPanel);
            _etranInfoPanel.OrderOut (sender);
        }

        [Action ("AFRWinBntClose:")]
        void AFRWinBntClose (NSObject sender)
        {
            // When _noaView is set, the panel is hidden and that view is detached, with no modal
            // session ended; only when it is null is the panel closed as a modal sheet.
            if (_noaView != null) {
                _AFRPanel.IsVisible = false;
                _noaView.RemoveFromSuperview ();
            } else {
                NSApplication.SharedApplication.StopModal ();
                NSApplication.SharedApplication.EndSheet (_AFRPanel);
                _AFRPanel.OrderOut (sender);
            }
        }

        [Action ("CheqInvClose:")]
        void CheqInvClose (NSObject sender)
        {
            NSApplication.SharedApplication.StopModal ();
            NSApplication.SharedApplication.EndSheet (_cheqInvPanel);
            _cheqInvPanel.OrderOut (sender);
        }
        
        [Action ("CheqInvGenBnt:")]
        void CheqInvGenBnt (NSObject sender)
        {
            string invoice = "";
            // GetAnInvoice returns an error text and gives the invoice through the out parameter;
            // an empty text means success, which is why Length == 0 is tested rather than the
            // invoice.
            string errorMess = LicenseManager.GetAnInvoice (_cheqInvName.StringValue, 
                _cheqInvEmail.StringValue, 
                GetActivationProv ((int)_cheqInvProv.SelectedIndex), out invoice);
            if (errorMess.Length == 0) {
                _cheqInvNumber.StringValue = invoice;
                // The invoice and email are stored so EtranCKGetLicBntClick can later prefill the
                // invoice activation panel with them.
                ApplicationStorage.SetProperty ("Invoice", invoice);
                ApplicationStorage.SetProperty ("InvEmail", _cheqInvEmail.StringValue);
            }
            else {
                ReportResult (errorMess);
            }
        }
        
        [Action("CheqInvProvList:")]
        void CheqInvProvList(NSObject sender)
        {
            // SelectedIndex is -1 when no province is chosen, so invoice generation stays disabled
            // until one is picked; the amount field is still refreshed from GetPaymentForProv with
            // whatever index is current.
            _cheqInvGen.Enabled = _cheqInvProv.SelectedIndex != -1;
            _cheqInvAmount.StringValue = GetPaymentForProv((int)_cheqInvProv.SelectedIndex);
        }
        
        [Action ("CloseAboutBox:")]
        void CloseAboutBox (NSObject sender)
        {
            NSApplication.SharedApplication.StopModal ();
            NSApplication.SharedApplication.EndSheet (_aboutPanel);
            _aboutPanel.OrderOut (sender);
        }

        [Action("Donate:")]
        void Donate(NSObject sender)
        {
            System.Diagnostics.Process.Start("http://www.taxapp-vendor.example/en/?page=4");
        }

        [Action ("EtranCKGetLicBntClick:")]
        void EtranCKGetLicBntClick (NSObject sender)
        {
            // Prefills the activation fields from the values saved by CheqInvGenBnt or
            // InvActivateOKClicked, then opens the panel as a sheet on the activation panel.
            _invActivateNumber.StringValue = ApplicationStorage.GetProperty ("Invoice");
            _invActivateEmail.StringValue = ApplicationStorage.GetProperty ("InvEmail");
            NSApplication.SharedApplication.BeginSheet (_invActivatePanel, _softActivatePanel);
            NSApplication.SharedApplication.RunModalForWindow (_invActivatePanel);
        }

        /// <summary>
        /// Aborting refile
        /// </summary>
        [Action("ReFileCancel:")]
        void ReFileCancel(NSObject sender)
        {
            NSApplication.SharedApplication.StopModal();
            NSApplication.SharedApplication.EndSheet(_ReFilePanel);
            _ReFilePanel.OrderOut(sender);
        }

        [Action("RefileConfBoxChecked:")]
        void RefileConfBoxChecked(NSObject sender)
        {
            // Refiling is allowed only while both confirmation boxes are checked; unchecking
            // either one disables OK again.
            _RefileOKbnt.Enabled = _RefileConfBox1.State == NSCellStateValue.On && _RefileConfBox2.State == NSCellStateValue.On;
        }

        [Action ("EtranCKInvBntClick:")]
        void EtranCKInvBntClick (NSObject sender)
        {
            // Opens the invoice panel as a sheet on the activation panel; RunModalForWindow does
            // not return until CheqInvClose calls StopModal.
            NSApplication.SharedApplication.BeginSheet (_cheqInvPanel, _softActivatePanel);
            NSApplication.SharedApplication.RunModalForWindow (_cheqInvPanel);
        }
        
        [Action ("EtranInfoProvSelected:")]
        void EtranInfoProvSelected (NSObject sender)
        {
            // The amount shown tracks the province popup; as in CheqInvProvList, the index is
            // passed on even when it is -1.
            _etranInfoAmount.StringValue = GetPaymentForProv ((int)_etranInfoProv.SelectedIndex);
        }
        
        [Action ("EtranRegCancel:")]
        void EtranRegCancel(NSObject sender)
        {
            NSApplication.SharedApplication.StopModal();
            NSApplication.SharedApplication.EndSheet(EtranRegPanel);
            EtranRegPanel.OrderOut(sender);
        }
        
        [Action ("EtranRegOK:")]
        void EtranRegOK (NSObject sender)
        {
            // The province stays an empty string when nothing is selected in the registration
            // popup; the activation is still attempted with it.
            string prov = "";
            if (_etranRegProv.SelectedIndex != -1) {
                prov = GetActivationProv ((int)_etranRegProv.SelectedIndex);
            }
            // The transfer number is trimmed only at its end, and the panel closes after the
            // result is reported, whether the activation worked or not.
            ReportResult (LicenseManager.ActivateWithEtransfer (_manager, _etranTBNumbTxt.StringValue.TrimEnd (),
                                                                _etranRegName.StringValue, _etranRegEmail.StringValue, prov));
            NSApplication.SharedApplication.StopModal ();
            NSApplication.SharedApplication.EndSheet (EtranRegPanel);
            EtranRegPanel.OrderOut (sender);
        }

        [Action ("EtranTBGetLicClick:")]
        void EtranTBGetLicClick (NSObject sender)
        {
            // Carries the province already picked on the info panel over to the registration
            // panel, so the user does not choose it twice.
            if (_etranInfoProv.SelectedIndex != -1) {
                _etranRegProv.SelectItem (_etranInfoProv.SelectedIndex);
            }
            NSApplication.SharedApplication.BeginSheet (EtranRegPanel, _softActivatePanel);
            NSApplication.SharedApplication.RunModalForWindow (EtranRegPanel);
        }

        [Action ("EtranTBInfoBntClick:")]
        void EtranTBInfoBntClick (NSObject sender)
        {
            NSApplication.SharedApplication.BeginSheet (_etranInfoPanel, _softActivatePanel);
            NSApplication.SharedApplication.RunModalForWindow (_etranInfoPanel);
        }
        
        [Action ("EtranTBNumbChange:")]
        void EtranTBNumbChange (NSObject sender)
        {
            // The get-license button needs more than 3 characters: "1234" enables it, "123" does
            // not.
            _etranTBGetLicBnt.Enabled = _etranTBNumbTxt.StringValue.Length > 3;
        }
        

        [Action ("FaceBook:")]
        void FaceBook (NSObject sender)
        {
            System.Diagnostics.Process.Start ("https://www.facebook.com/TaxAppPage");
        }

        [Action ("HelpBnt:")]
        void HelpBnt (NSObject sender)
        {
            System.Diagnostics.Process.Start("https://www.taxapp-help.example/WebHelp/Mac/index.htm");
        }

        [Action ("HowToBnt:")]
        void HowToBnt (NSObject sender)
        {
            System.Diagnostics.Process.Start("https://www.taxapp-help.example/WebHelp/Mac/scr/How_to_....htm");
        }

        [Action("HTMLViewerCloseBnt:")]
        void HTMLViewerCloseBnt(NSObject sender)
        {
            NSApplication.SharedApplication.StopModal();
            NSApplication.SharedApplication.EndSheet(HTMLViewerPanel);
            HTMLViewerPanel.OrderOut(sender);
        }

        [Action("HTMLViewerPrintBnt:")]
        void HTMLViewerPrintBnt(NSObject sender)
        {
            // Prints the viewer's text view, with the page size and fit pagination set before
            // RunOperation.
            NSPrintOperation prtOp = NSPrintOperation.FromView(HTMLViewerTextView);
            // Paper size is in points at 72 per inch, so 576 by 792 is an 8 by 11 inch page.
            prtOp.PrintInfo.PaperSize = new CGSize(576, 792);
            // Fit pagination in both directions scales the content onto the page instead of
            // splitting it across pages.
            prtOp.PrintInfo.HorizontalPagination = NSPrintingPaginationMode.Fit;
            prtOp.PrintInfo.VerticalPagination = NSPrintingPaginationMode.Fit;
            prtOp.PrintInfo.TopMargin = 10;
            prtOp.PrintInfo.RightMargin = 10;
            prtOp.PrintInfo.BottomMargin = 10;
            prtOp.PrintInfo.LeftMargin = 10;
            prtOp.PrintInfo.ScalingFactor = 1.0f;
            prtOp.RunOperation();
        }

		[Action ("ImportBnt:")]
		void ImportBnt (NSObject sender)
		{
			// Import goes through the same path as creating a new return, told apart only by the
			// true argument.
			NewReturn (true);
		}

        /// <summary>
        /// SotwareActivationPanel actions
        /// </summary>
        [Action ("InvActivateCancelClicked:")]
        void InvActivateCancelClicked (NSObject sender)
        {
            NSApplication.SharedApplication.StopModal ();
            NSApplication.SharedApplication.EndSheet (_invActivatePanel);
            _invActivatePanel.OrderOut (sender);
        }
        
        [Action ("InvActivateOKClicked:")]
        void InvActivateOKClicked (NSObject sender)
        {
            // save the invoice and email
            ApplicationStorage.SetProperty ("Invoice", _invActivateNumber.StringValue);
            // Both values are saved before the length check, so they are kept even when the
            // activation below is skipped.
            ApplicationStorage.SetProperty ("InvEmail", _invActivateEmail.StringValue);
            // Activation needs an invoice of at least 5 characters and an email of at least 6;
            // shorter input closes the panel with no activation and no message.
            if (_invActivateNumber.StringValue.Length > 4 && _invActivateEmail.StringValue.Length > 5) {
                ReportResult (LicenseManager.ActivateWithCheque (_manager, _invActivateNumber.StringValue,
                                                                 _invActivateEmail.StringValue));
            }
            
            NSApplication.SharedApplication.StopModal ();
            NSApplication.SharedApplication.EndSheet (_invActivatePanel);
            _invActivatePanel.OrderOut (sender);
        }

        /// <summary>
        /// LicReq actions
        /// </summary>
        [Action ("LicReqClose:")]
        void LicReqClose (NSObject sender)
        {
            NSApplication.SharedApplication.StopModal ();
            NSApplication.SharedApplication.EndSheet (LicenseRequiredPanel);
            LicenseRequiredPanel.OrderOut (sender);
        }

        [Action ("Line229CancelPressed:")]
        void Line229CancelPressed (NSObject sender)
        {
            NSApplication.SharedApplication.StopModal ();
            NSApplication.SharedApplication.EndSheet (Line229Panel);
            Line229Panel.OrderOut (sender);
        }

        [Action ("Line229OKpressed:")]
        void Line229OKpressed (NSObject sender)
        {
            // The radio cells are checked in order T777, T777S, TL2 and at most one form is added;
            // with none selected the panel just closes.
            if (Line229T777.State == NSCellStateValue.On) {
                AddTaxForm ("FT777(1)");
            }
            else if (Line229T777S.State == NSCellStateValue.On) {
                AddTaxForm ("FT777S");
            }
            else if (Line229TL2.State == NSCellStateValue.On) {
                AddTaxForm ("FTL2(1)");
            }
            NSApplication.SharedApplication.StopModal ();
            NSApplication.SharedApplication.EndSheet (Line229Panel);
            Line229Panel.OrderOut (sender);
        }

		#region passwordPanel control
		/// <summary>
		/// Cancel password entry or de-encryption
		/// </summary>
		[Action ("PassCancelClicked:")]
		void PassCancelClicked (NSObject sender)
		{
			NSApplication.SharedApplication.StopModal ();
			NSApplication.SharedApplication.EndSheet (_passwordSetPanel);
			_passwordSetPanel.OrderOut (sender);
		}

		/// <summary>
		/// Sets a password OK ClickeD
		/// </summary>
		[Action ("PassOKClicked:")]
		void PassOKClicked (NSObject sender)
		{
			// The backup path sits next to the return file; it is used to restore the file if
			// re-encryption fails and is deleted in the finally block in every case.
			string bakFileName = _fileName + ".bak";
			string originalPassword = taxEngine.Password;
			bool fileDeleted = false;
			// These two checks return before the try block, so the finally block does not run and
			// the panel stays open with both fields cleared for a new attempt.
			if (_passText1.StringValue.Length != 0 && _passText2.StringValue.Length == 0) {
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.English) {
					ShowMessage ("Password error", "You need to re-type your password");
				}
				else {
					ShowMessage ("Erreur", "Vous devez retaper votre mot de passe");
				}
				_passText1.StringValue = "";
				_passText2.StringValue = "";
				return;
			}
			if (!_passText1.StringValue.Equals (_passText2.StringValue)) {
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.English) {
					ShowMessage ("Password error", "Entered passwords are not identical; please make sure to re-type the same password");
				}
				else {
					ShowMessage ("Erreur", "Les mots de passe ne sont pas identiques ; veillez svp retaper le même mot de passe");
				}
				_passText1.StringValue = "";
				_passText2.StringValue = "";
				return;
			}
			try {
				bool passwordChanged = false;
				// Checking the reset box clears the password only if one was set; otherwise a
				// non-empty new password that differs from the current one replaces it, and any
				// other input changes nothing.
				if (_passCheckReset.State == NSCellStateValue.On && originalPassword.Length != 0) {
					taxEngine.Password = "";
					passwordChanged = true;
				}
				else if (_passText1.StringValue.Length != 0 && !_passText1.StringValue.Equals (originalPassword)) {
					taxEngine.Password = _passText1.StringValue;
					passwordChanged = true;
				}
				if (passwordChanged) {
                    // With no file name or no file on disk, the new password is kept only on the
                    // engine in memory and nothing is rewritten.
                    if (!string.IsNullOrEmpty(_fileName)) {
						if (File.Exists (_fileName)) {
							// set a backup copy first
							taxEngine.Save ();
							taxEngine.CloseDb ();
							File.Copy (_fileName, bakFileName, true);
							File.Delete (_fileName);
							fileDeleted = true;
							SQLiteDbDriver db = new SQLiteDbDriver (_fileName, taxEngine.Password);
							db.CreateNewDb ();
							taxEngine.SaveAsToDb (db);

							taxEngine.CloseDriverDb ();
							// For linked returns the spouse's return is written into the same new
							// database and given the same password, so both stay readable with it.
							if (taxEngine.IsLinkedReturns) {
								int spouseId = taxEngine.SpouseReturnId;
								if (spouseId != -1) {
									TaxEngineManager spouseEngine = TaxApplication.EngineForId (spouseId);
									spouseEngine.SaveAsToDb (db);
									spouseEngine.CloseDriverDb ();
									spouseEngine.Password = taxEngine.Password;
								}
							}
						}
					}
				}
			} catch (Exception ex) {
				// On failure the engine's password is reset, and the backup is copied back only if
				// the original file was already deleted; before that point the file on disk is
				// unchanged.
				taxEngine.Password = originalPassword;
				// on occurrence restore the original file
				if (fileDeleted && File.Exists (bakFileName)) {
					File.Copy (bakFileName, _fileName, true);
				}
				ShowMessage ("Unexpected error", ex.Message);
			} finally {
				// remove the temp file
				if (bakFileName != null && bakFileName.Length > 0 && File.Exists (bakFileName)) {
					File.Delete (bakFileName);
				}
				NSApplication.SharedApplication.StopModal ();
				NSApplication.SharedApplication.EndSheet (_passwordSetPanel);
				_passwordSetPanel.OrderOut (sender);
			}
		}

		/// <summary>
		/// the password getting panel buttons actions
		/// </summary>
		/// <param name="sender">Sender.</param>
		[Action ("PassGetCancelClicked:")]
		void PassGetCancelClicked (NSObject sender)
		{
            // The flag records which button ended the password prompt, so it can be read once the
            // modal loop has returned.
            _getPassResult = false;
			NSApplication.SharedApplication.StopModal ();
			NSApplication.SharedApplication.EndSheet (_passwordGetPanel);
			_passwordGetPanel.OrderOut (sender);
		}
		[Action ("PassGetOKClicked:")]
		void PassGetOKClicked (NSObject sender)
		{
            _getPassResult = true;
			NSApplication.SharedApplication.StopModal ();
			NSApplication.SharedApplication.EndSheet (_passwordGetPanel);
			_passwordGetPanel.OrderOut (sender);
		}
		#endregion

        /// <summary>
        /// License activation actions
        /// </summary>
        [Action("PayPalBntClick:")]
        void PayPalBntClick(NSObject sender)
        {
            int val = 0;
            // The license id must parse as a 32-bit integer after trimming: "12345" passes, while
            // "12a45" shows an error and stops before any activation.
            if (!Int32.TryParse (_payPalLicId.StringValue.Trim (), out val)) {
                Utilities.ShowMessage (ParentWindow, "Invalid license id. If you paid using Interact e-Transfer, then use the Interact e-Transfer tab to activate Studioatx.", "ZenleRex 2020", 
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ReportResult (LicenseManager.ActivateWithIdAndEmail (_manager, _payPalLicId.StringValue.Trim (),
                                                                 _payPalEmail.StringValue.Trim ()));
        }

        [Action ("PayPalEntryEvnt:")]
        void PayPalEntryEvnt (NSObject sender)
        {
            // Both the email and the license id need at least 5 characters before the activation
            // button is enabled.
            _payPalBnt.Enabled = _payPalEmail.StringValue.Length > 4 && _payPalLicId.StringValue.Length > 4;
        }

        [Action("RecentReturnClick:")]
        void RecentReturnClick(NSObject sender)
        {
            // The button's Tag is the index passed to OpenRecentReturn; senders that are not
            // buttons are ignored.
            if (sender is NSButton btn) {
                OpenRecentReturn((int)btn.Tag);
            }
        }

        /// <summary>
        /// Finalizing Refile process
        /// </summary>
        [Action("ReFileOK:")]
        void ReFileOK(NSObject sender)
        {
            // The refile panel is closed first so the wizard can run its own modal session over
            // the editor.
            NSApplication.SharedApplication.StopModal();
            NSApplication.SharedApplication.EndSheet(_ReFilePanel);
            _ReFilePanel.OrderOut(sender);
            NetfileWizard wizard = new NetfileWizard(false);
            try {
                wizard.IsRefile = true;
                wizard.SurveyCodes = _surveyCodes;
                // _clientErrorWindow points to the wizard's window only while it is shown; the
                // finally block clears it even if the wizard throws.
                _clientErrorWindow = wizard.Window;
                wizard.ShowModal(_ZenleRexEditor);
            }
            finally {
                _clientErrorWindow = null;
            }
        }

        [Action("ReleveButton:")]
        void ReleveButton (NSObject sender)
        {
            string slipName = "";
            // A button with Tag 1 selects "RL1"; any other sender leaves slipName as the empty
            // string it was given.
            if (sender as NSButton is NSButton but && but.Tag == 0x1) {
                slipName = "RL1";
            }
            // The first slip, index 0, is shown, and its name is remembered so ReleveIdList can
            // show another slip of the same kind.
            ShowRLlip (slipName, 0);
            _currentRLslip = slipName;
        }
        [Action ("ReleveIdList:")]
        void ReleveIdList (NSObject sender)
        {
            if (sender as NSPopUpButton is NSPopUpButton box) {
                // Shows the slip picked in the popup for the kind chosen last in ReleveButton.
                ShowRLlip (_currentRLslip, (int)box.IndexOfSelectedItem);
            }
        }
        [Action ("SofActivateLicActivateBnt:")]
        void SofActivateLicActivateBnt (NSObject sender)
        {
            // The message from ActivateWithKey is trimmed before it is reported.
            ReportResult (LicenseManager.ActivateWithKey (_manager, _softActivateLicText.StringValue).Trim ());
        }

        [Action("SofActivationKeyBntClicked:")]
        void SofActivationKeyBntClicked(NSObject sender)
        {
            // The key button is enabled once the key has more than 12 characters, so 13 is the
            // shortest that enables it.
            sofActivationKeyBnt.Enabled = _sofActivationKey.StringValue.Length > 12;
        }

        [Action("SofActivationKeyChged:")]
        void SofActivationKeyChged(NSObject sender)
        {
            // Sends the text in _sofActivationKey to LicenseManager.ActivateKey and reports what
            // it returns.
            ReportResult (LicenseManager.ActivateKey (_manager, _sofActivationKey.StringValue));
        }

        /// <summary>
        /// Closes the software activation panel
        /// </summary>
        [Action ("SoftActivateClose:")]
        void SoftActivateClose (NSObject sender)
        {
            NSApplication.SharedApplication.StopModal ();
            NSApplication.SharedApplication.EndSheet (_softActivatePanel);
            _softActivatePanel.OrderOut (sender);
            // After the panel is dismissed, the activation state is written to storage and the
            // activation button is updated with a null sender.
            ApplicationStorage.SetIsActivated ();
            SetActivationButton (null);
        }

        [Action ("ToolBarDependants:")]
        void ToolBarDependants (NSObject sender)
        {
            // A new DependantInfo is handed to a generic dialog, which is shown modally over the
            // editor.
            DependantInfo dependant = new DependantInfo ();
            GenericDialog dlg = new GenericDialog ();
            dlg.SetClient (dependant);
            try {
                dlg.ShowModal (_ZenleRexEditor);
            }finally {
                // As in ReFileOK, _clientErrorWindow is cleared once the dialog closes, even if it
                // throws.
                _clientErrorWindow = null;
            }
        }
        
        #endregion
        #region Connected fields
        /// <summary>
        /// Outlet properties are filled in by the interface file when the window loads; the actions
        /// above use them, so they are null until then.
        /// </summary>
        [Outlet]
		NSButton _toolBarNetfile { get; set; }

		[Outlet]
		NSButton _toolBarNew { get; set; }

		[Outlet]
		NSButton _toolBarOpen { get; set; }

		[Outlet]
		NSButton _toolBarOptimizer { get; set; }

		[Outlet]
		NSButton _toolBarPrint { get; set; }

		[Outlet]
		NSButton _toolBarRRSP { get; set; }

		[Outlet]
		NSButton _toolBarSave { get; set; }

		[Outlet]
		NSButton _toolBarSoftwareActivate { get; set; }

		[Outlet]
		NSButton _toolBarValidate { get; set; }

		[Outlet]
		NSButton _toolBarWizard { get; set; }

		[Outlet]
		NSButton _toolBnt1New { get; set; }

		[Outlet]
		NSButton _toolBnt1Open { get; set; }

		[Outlet]
		NSImageView _toolImage1 { get; set; }

        [Outlet]
        NSButton _tutorielsBnt { get; set; }

        /// <summary>
        /// The HTML viewer outlets: the panel is closed by HTMLViewerCloseBnt, and its text view is
        /// what HTMLViewerPrintBnt prints.
        /// </summary>
        [Outlet]
		AppKit.NSClipView HTMLTextView { get; set; }

        [Outlet]
		AppKit.NSButton HTMLViewClose { get; set; }

		[Outlet]
		AppKit.NSPanel HTMLViewerPanel { get; set; }

		[Outlet]
		AppKit.NSTextView HTMLViewerTextView { get; set; }

		[Outlet]
		AppKit.NSScrollView HTMLViewerView { get; set; }

		[Outlet]
		AppKit.NSButton HTMLViewPrint { get; set; }

		[Outlet]
		AppKit.NSButton L229Cancel { get; set; }

		[Outlet]
		AppKit.NSButton L229OK { get; set; }

		[Outlet]
		AppKit.NSPanel L229Panel { get; set; }

		[Outlet]
		AppKit.NSButton L229RadioT777 { get; set; }

		[Outlet]
		AppKit.NSButton L229RadioT777S { get; set; }

		[Outlet]
		AppKit.NSButton L229RadioTL2 { get; set; }

		[Outlet]
		AppKit.NSPanel LicenseRequiredPanel { get; set; }

		[Outlet]
		AppKit.NSTextField LicReqErrorMsg { get; set; }

		[Outlet]
		AppKit.NSTextField LicReqFindLicLink { get; set; }

		[Outlet]
		AppKit.NSTextField LicReqPaymentLink { get; set; }

		[Outlet]
		AppKit.NSTextField LicReqSofActLink { get; set; }

		/// <summary>
		/// Line229Panel and the three Line229 cells are the ones Line229OKpressed reads and closes.
		/// </summary>
		[Outlet]
		AppKit.NSPanel Line229Panel { get; set; }

		[Outlet]
		AppKit.NSButtonCell Line229T777 { get; set; }

		[Outlet]
		AppKit.NSButtonCell Line229T777S { get; set; }

		[Outlet]
		AppKit.NSButtonCell Line229TL2 { get; set; }

		/// <summary>
		/// The e-transfer registration panel, opened by EtranTBGetLicClick and closed by EtranRegOK
		/// or EtranRegCancel.
		/// </summary>
		[Outlet]
		NSPanel EtranRegPanel { get; set; }
        
        /// <summary>
        /// Enabled by SofActivationKeyBntClicked once the key in _sofActivationKey is longer than
        /// 12 characters.
        /// </summary>
        [Outlet]
        NSButton sofActivationKeyBnt { get; set; }

		[Outlet]
		AppKit.NSTabViewItem softActEtransTab { get; set; }
		
        [Outlet]
		AppKit.NSTextField SoftActLinkWithCheque { get; set; }
        
        [Outlet]
		AppKit.NSTextField SoftActLinkWithEtransfer { get; set; }
        
        [Outlet]
		AppKit.NSTextField SoftActLinkWithIdEmail { get; set; }
        
        [Outlet]
		AppKit.NSTextField SoftActLinkWithKey { get; set; }

		[Outlet]
		AppKit.NSTabView softActTabView { get; set; }

		[Outlet]
		AppKit.NSOutlineView taxExplorerFormsTree { get; set; }

		[Outlet]
		AppKit.NSOutlineView taxExplorerRetTreeView { get; set; }

		[Outlet]
		AppKit.NSView taxExplorerSummaryView { get; set; }

        /// <summary>
        /// The T-slip outlets hold the slip panels with their navigation buttons, id and province
        /// lists, and the yes-no panel.
        /// </summary>
        [Outlet]
        NSBox TslipsBatchBox { get; set; }

        [Outlet]
        NSPanel TSlipsWindow { get; set; }

        [Outlet]
        NSPanel _tslipCountryIdPanel { get; set; }

        [Outlet]
        NSPopUpButton _tslipCountryList { get; set; }

        [Outlet]
        NSBox _tslipFedBox { get; set; }

        [Outlet]
        NSPopUpButton _tslipIdList { get; set; }

        [Outlet]
        NSButton _tslipNavNext { get; set; }

        [Outlet]
        NSTextField _tslipsNavNum { get; set; }

        [Outlet]
        NSButton _tslipsNavPrev { get; set; }

        [Outlet]
        NSButton _tslipsNavRefresh { get; set; }

        [Outlet]
        NSTabView _tslipsTabGroup { get; set; }

        [Outlet]
        NSTabViewItem _tslipTabView { get; set; }

        [Outlet]
        NSPopUpButton _tslipT4ProvList { get; set; }

        [Outlet]
        NSPanel _tslipT4ProvPanel { get; set; }

        [Outlet]
        NSTextField _tslipTitle { get; set; }

        [Outlet]
        NSButtonCell _tslipYesNo_No { get; set; }

        [Outlet]
        NSButtonCell _tslipYesNo_Yes { get; set; }

        [Outlet]
        NSPanel _tslipYesNoPanel { get; set; }

        #endregion
    }
}
