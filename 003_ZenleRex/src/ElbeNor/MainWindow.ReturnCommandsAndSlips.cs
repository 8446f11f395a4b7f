/*
 * Handles the window's return-level commands: netfile validation and its message pane, the setup
 * wizard for new or existing returns, linking spouse returns, modal dialogs and password sheets,
 * and previews of tax slips and relevés. Validation switches engine notifications off, runs the
 * netfile handler's map, validate and post-process steps, then renders the errors or warnings into
 * _messagesTextView. The wizard paths record SIN, marital status, province and T777 usage before
 * the modal dialog and compare them afterwards. They rebuild processors, explorer entries or forms
 * as needed. Slip previews build a form page from TSlipDefinitions and localize the values shown
 * on its buttons.
 */
using System;
using System.Collections.Specialized;
using System.Text;
using System.Drawing;

using AppKit;
using Foundation;
using CoreGraphics;

using ZenleRex;
using ZenleRex.TaxEngine;
using ZenleRex.Graphics;
using ZenleRex.Forms;

namespace ElbeNor
{
	public partial class MainWindow : NSWindow, ITaxReturnsMgr, IFormLinkDriver
	{
		#region Generic

		/// <summary>
		/// Errors are shown as errors and stop here. With no errors, netfile warnings are fetched
		/// and shown as warnings. With neither, execution falls through to the final call with an
		/// empty collection, which displays the "validation OK" message.
		/// </summary>
		public void Validate()
		{
			StringCollection errors = new StringCollection();

			NetfileEfileHandlerInterface handler = taxEngine.NetfileEfileHandler;

			// Tracks whether ProcessNetfileOnlyLines has run without a matching
			// PostProcessNetfile. If validation throws in between, the finally block still
			// post-processes, so the line mapping is undone exactly once.
			bool ntPostProc = false;
			try
			{
				// Notifications stay off while the netfile-only lines are mapped and validated.
				// The finally block turns them back on if an exception skipped the reset below.
				taxEngine.DisableNotification = true;

				// Do the line mapping for netfile
				handler.ProcessNetfileOnlyLines();
				ntPostProc = true;

				// Do the netfile validation
				bool isQuebec = ((TaxFormProcessor)taxProcessor).ProvSymbol.Equals("QC") ? true : false;
				errors = handler.ValidateForNetfile(isQuebec);

				// Post processr netfile
				handler.PostProcessNetfile();
				ntPostProc = false;

				taxEngine.DisableNotification = false;

				// show dlg
				if(errors.Count != 0)
				{
					ShowReturnMessages( errors, true );
					return;
				}
				else
				{
					TaxFormProcessor tf = (TaxFormProcessor)taxProcessor;

					errors = tf.GetNetfileWarnings();

					if(errors.Count != 0)
					{
						ShowReturnMessages( errors, false );
						return;
					}
				}
			}
			catch(System.Exception ex)
			{
				// Any exception, including one thrown from the handler, is appended as a message
				// and shown as an error list.
				errors.Add(ex.Message);
				ShowReturnMessages( errors, true );
				return;
			}
			finally
			{
				if (ntPostProc)
				{
					// Post process netfile
					handler.PostProcessNetfile();
				}
				if (taxEngine.DisableNotification)
					taxEngine.DisableNotification = false;
			}

			// show errors
			ShowReturnMessages( errors, false );
		}
		/// <summary>
		/// Clears the text view, inserts a bold 12-point header whose text and colour depend on the
		/// outcome, then adds one bulleted line per message in the normal control-text colour. Any
		/// exception is swallowed, so a failure only leaves the pane partly filled.
		/// </summary>
		private void ShowReturnMessages(StringCollection errors, bool isError)
		{
			try
			{
				string osV = NSProcessInfo.ProcessInfo.OperatingSystemVersionString;
				// Checks the OS version string for three older releases and uses the fixed Blue
				// and Red colours there. On other versions it uses the system colour variants.
				bool isOsBeforeYosemite = osV.Contains("10.9") || osV.Contains("10.8") || osV.Contains("10.7");
				string message = "";
				NSColor errorMessageColor =!isOsBeforeYosemite ? NSColor.SystemBlueColor : NSColor.Blue;
				((NSMutableAttributedString)_messagesTextView.TextStorage).SetString(new NSMutableAttributedString(""));

				// An empty collection produces only the OK line, prefixed with a newline. The loop
				// below then adds nothing.
				if (errors.Count == 0)
					message = "\n" + TaxEngineNLS.ErrorMessage(MSGID.ValidationMsgOk);
				else if (isError)
				{
					message = TaxEngineNLS.ErrorMessage(MSGID.ValidationMsgErrorSingleHead);
					errorMessageColor = !isOsBeforeYosemite ? NSColor.SystemRedColor : NSColor.Red;
				}
				else
				{
					message = TaxEngineNLS.ErrorMessage(MSGID.ValidationMsgWarningSingleHead);
				}

				NSMutableAttributedString messageH = new NSMutableAttributedString( message );
				int len = message.Length;
				messageH.AddAttribute(NSStringAttributeKey.ForegroundColor, errorMessageColor, new NSRange(0, len));
				// Every header character gets the colour and font through a range covering the
				// whole string, from 0 to its length.
				NSFont ft = NSFontManager.SharedFontManager.FontWithFamily("Arial", NSFontTraitMask.Bold, 2, 12);
				messageH.AddAttribute(NSStringAttributeKey.Font, ft, new NSRange(0, len));
				_messagesTextView.InsertText(messageH);

				errorMessageColor = NSColor.ControlText;
				foreach(string s in errors) 
				{
					// Each message becomes a separate attributed string ending in a newline, so
					// messages stack one per line under the header.
					message = "▪  " + s + "\n";
					messageH = new NSMutableAttributedString( message );
					len = message.Length;
					messageH.AddAttribute(NSStringAttributeKey.ForegroundColor, errorMessageColor, new NSRange(0, len));
					NSFont ft2 = NSFontManager.SharedFontManager.FontWithFamily("Arial", NSFontTraitMask.Unbold, 2, 12);
					messageH.AddAttribute(NSStringAttributeKey.Font, ft2, new NSRange(0, len));
					_messagesTextView.InsertText(messageH);
				}
			}
			catch(Exception)
			{
				// do nothing
			}
		}
		#endregion

		public void StartWizard()
		{
			StartWizard(true);
		}

		/// <summary>
		/// The values captured before the modal wizard are compared with the values afterwards.
		/// Only real changes trigger work such as SIN folder updates, clearing spouse fields,
		/// rebuilding for a new province, or adding T777 forms.
		/// </summary>
		public void StartWizard( bool isNew )
		{
			string oldProv = taxEngine.GetData("UserInfo", "ResDec31").ToString();
			int prevSIN = Convert.ToInt32(taxEngine.GetData("UserInfo", "SIN"));
			bool prevIsMarried = taxEngine.IsMaried;
			// Stays -1 unless the returns are linked, so the spouse-swap check below can only
			// match a linked spouse's SIN.
			int prevSpouseSIN = -1;
			bool isUsingT777 = taxEngine.GetString("T777S", "Use").StartsWith("Y");

			if(taxEngine.IsLinkedReturns)
			{
				prevSpouseSIN = Convert.ToInt32(taxEngine.GetData(taxEngine.SpouseReturnId, "UserInfo", "SIN"));
			}

			// The wizard controller is created once and reused. Later calls only reapply its
			// theme.
			if (wizard == null)
			{
				wizard = new WizardController(isNew);
			}
			else
			{
				wizard.SetTheme();
			}
			wizard.IsNewReturn = isNew;

			try
			{
				NSWindow targetWindow = ActiveWindow;
				// _clientErrorWindow points at the wizard window only while it is modal. The
				// finally block resets it even if ShowModal throws.
				_clientErrorWindow = wizard.Window;
				wizard.ShowModal(targetWindow);
				SetColorTheme();
			}
			finally
			{
				_clientErrorWindow = null;
			}

			// This is the first thing to do
			int newSIN = Convert.ToInt32(taxEngine.GetData("UserInfo", "SIN"));
			if(prevSIN != newSIN)
			{
				taxProcessor.SinChanged = true;

				// Create a folder if does not exist
				_taxExplorer.UpdateCurrentReturnSin( newSIN );

				// If the user entered the spouse's former SIN as their own, the two SINs have
				// swapped. The spouse's processor is flagged with its old SIN and the explorer
				// entries are exchanged.
				if(newSIN == prevSpouseSIN)
				{
					TaxProcessor tf = _taxExplorer.TPforSIN(prevSpouseSIN).Processor;
					tf.SinChanged = true;
					tf.OldSIN = prevSpouseSIN;

					_taxExplorer.UpdateSin(prevSpouseSIN, prevSIN);
				}

			}

			// If user changed the marital status
			if(prevIsMarried && !taxEngine.IsMaried)
			{
				taxEngine.SetData("UserInfo", "SpouceNetIncome", 0.0);
				taxEngine.SetData("UserInfo", "SpouceUCCB", 0.0);
				taxEngine.SetData("UserInfo", "SpouceUCCR", 0.0);

				taxEngine.SetData("UserInfo", "SpouseFirstName", "");
				taxEngine.SetData("UserInfo", "SpouseLastName", "");
				taxEngine.SetData("UserInfo", "SpouseSIN", "");
			}

			// This means province and/or supplemental form management selections has changed
			if(wizard.RequiresRefresh)
			{
				GC.Collect();
				try
				{
					// Refresh basic address info - province affects title
					taxEngine.RefreshTable("T1206");

					// Provence changed - See if is the same but written in different language
					if(!ProvIsTheSame(oldProv, taxEngine.GetData("UserInfo", "ResDec31").ToString()))
					{
						// Inform user
						ShowMessage("ZenleRex 2020", TaxEngineNLS.ErrorMessage(MSGID.ProvinceChanged));

						SetCursor(true);

						// Clear all the old data
						taxProcessor.Deactivate();
						// A province change throws away every processor. The current one is
						// rebuilt by ReSetProvince after the optional spouse rebuild.
						taxEngine.ClearProcessors();
						taxProcessor = null;

						// If is linked, prepare and rebuild the spouse one too
						if(taxEngine.IsLinkedReturns)
						{
							int tempId = taxEngine.SpouseReturnId;

							// The spouse return is rebuilt first, with the spouse's engine
							// activated. Its Line236 net income is read while that return is
							// current. The user's own SIN is then reactivated, so the income is
							// written into this return's SpouceNetIncome field.
							int prevSpouceSin = Convert.ToInt32(taxEngine.GetData(tempId, "UserInfo", "SIN"));

							TaxProcessor dTax = _taxExplorer.GetProcessor(prevSpouceSin);
							if(dTax != null){
								dTax.Deactivate();
							}

							taxEngine.Activate(prevSpouceSin);

							TaxReturnsMgr mgr = new TaxReturnsMgr(this);
							taxProcessor = mgr.CreateTaxProcessorForId(true, tempId, true);

							taxEngine.DisableNotification = true;
							taxEngine.ReInitIODbFromMemory();
							taxEngine.DisableNotification = false;
							
							_taxExplorer.UpdateCurrentReturn( prevSpouceSin, taxProcessor );
							ActivateReturn( prevSpouceSin, taxProcessor );

							// set the spouse net income
							double val = taxEngine.GetValue("UserNetIncome", "Line236");

							// "ReInitIODbFromMemory" needs the tp4020 for CQ
							taxEngine.Activate(newSIN);

							taxEngine.SetData("UserInfo", "SpouceNetIncome", val);
						}

						ReSetProvince();
					}
					else{
						taxEngine.RefreshTable("UserIncome");	
					}
				}
				finally{
					SetCursor(false);
				}
			}

			else
				GC.Collect();

			// Forms are added only when T777 usage changed from not used to used during this
			// wizard session. A return that already used it before is left as is.
			if(!isUsingT777 && taxEngine.GetString("T777S", "Use").StartsWith("Y"))
			{
				AddTaxForm("FT777S");
				AddTaxForm("t1gen");
			}

			ZenleRex.Graphics.TaxFormScrollableCanves.NeedsRefresh();
		}

		/// <summary>
		/// Clears the cached native forms, creates a fresh processor for currentReturnId, takes its
		/// provincial netfile table as the print mapping, and reloads the IO data with
		/// notifications off. It then registers and activates the processor under the return's
		/// current SIN.
		/// </summary>
		private void ReSetProvince()
		{
			ZenleRexFedForms.ClearFormsCache();
			TaxReturnsMgr mgr = new TaxReturnsMgr(this);
			taxProcessor = mgr.CreateTaxProcessorForId(true, currentReturnId, true);
			taxEngine.PrintMappingTable = ((TaxFormProcessor)taxProcessor).GetProvNetFileTable();

			taxEngine.DisableNotification = true;
			taxEngine.ReInitIODbFromMemory();
			taxEngine.DisableNotification = false;

			int newSIN = Convert.ToInt32(taxEngine.GetData("UserInfo", "SIN"));

			_taxExplorer.UpdateCurrentReturn( newSIN, taxProcessor );
			ActivateReturn( newSIN, taxProcessor );
		}

		/// <summary>
		/// Returns true for identical strings or for a known English and French pair of the same
		/// province, in either direction. Any other pair returns false, including names that only
		/// differ in case.
		/// </summary>
		private bool ProvIsTheSame(String prov1, String prov2)
		{
			if(prov1.Equals(prov2)) 
				return true;
		
			switch(prov1)
			{
				case "Colombie-Britannique":
					return prov2.Equals("British Columbia");
				case "Terre-Neuve-et-Labrador":
					return prov2.Equals("Newfoundland and Labrador");
				case "Île-du-Prince-Édouard":
					return prov2.Equals("Prince Edward Island");
				case "Nouvelle-Écosse":
					return prov2.Equals("Nova Scotia");
				case "Nouveau-Brunswick":
					return prov2.Equals("New Brunswick");
				case "Territoires du Nord-Ouest":
					return prov2.Equals("Northwest Territories");
				case "British Columbia":
					return prov2.Equals("Colombie-Britannique");
				case "Newfoundland and Labrador":
					return prov2.Equals("Terre-Neuve-et-Labrador");
				case "Prince Edward Island":
					return prov2.Equals("Île-du-Prince-Édouard");
				case "Nova Scotia":
					return prov2.Equals("Nouvelle-Écosse");
				case "New Brunswick":
					return prov2.Equals("Nouveau-Brunswick");
				case "Northwest Territories":
					return prov2.Equals("Territoires du Nord-Ouest");
				default:
					return false;
			}
		}

		/// <summary>
		/// Refuses to start when _retCounter is zero or below, and stops when the save prompt is
		/// cancelled. Otherwise it creates a new engine and runs the wizard on it. Cancelling the
		/// wizard deletes the new return and restores the previously active one.
		/// </summary>
		public void NewReturn(bool import)
		{
			if (_retCounter <= 0)
			{
				string maxNb = Convert.ToString(20);
				ReportError(this, "The maximum number of allowed returns(" + maxNb + ") is reached",
					"Le nombre maximum des déclarations(" + maxNb + ") est atteint", TaxEngineSeverity.Error);
				return;
			}

			if (ConfirmSave() == ConfirmSave_btn.CANCEL)
				return;

			// clear the caches of the native forms
			ZenleRexFedForms.ClearFormsCache();

			TaxReturnsMgr mgr = new TaxReturnsMgr(this);

			int prevId = -1;
			int prevSIN = 0;
			// The previous return is remembered only if one exists. On a first return, prevId
			// stays -1 and prevSIN stays 0, so the cancel path below restores nothing.
			if (taxEngine.NumberOfReturns() != 0)
			{
				prevId = currentReturnId; 
				prevSIN = Convert.ToInt32(taxEngine.GetData("UserInfo", "SIN"));
			}

			TaxEngineManager engine = TaxApplication.NewReturn(true);
			currentReturnId = engine.ID;

			if (wizard == null)
			{
				wizard = new WizardController(true);
			}
			else
			{
				wizard.SetTheme();
			}

			wizard.IsNewReturn = true;

			if (import == true)
			{
				wizard.ImportReturn();
			}

			try
			{
				NSWindow targetWindow = ActiveWindow;
				_clientErrorWindow = wizard.Window;
				wizard.ShowModal(targetWindow);
				SetColorTheme();
			}
			finally
			{
				_clientErrorWindow = null;
			}

			if (wizard.CancelPressed)
			{
				// delete the newly created data
				TaxApplication.RemoveReturnById(currentReturnId);

				// revert back to the old one
				if (prevSIN != 0 && prevId != -1)
				{
					taxEngine.Activate(prevSIN);
					currentReturnId = prevId;
					// After a cancel, the first explorer entry is selected rather than the
					// previous return's own entry.
					if (taxEngine.NumberOfReturns() != 0 && TaxFileExplorer != null && TaxFileExplorer.ReturnsCount > 0)
					{
						// select the previous return
						TaxFileExplorer.Select(0);
					} 
				}
				GC.Collect();
				return;
			}

			GC.Collect();

			// On the first return the editor window is hidden, so this window is hidden, the
			// editor is shown, and the app delegate is told that a return is open.
			if(!_ZenleRexEditor.IsVisible){
				this.IsVisible = false;
					_ZenleRexEditor.IsVisible = true;

				AppDelegate appDelegate = NSApplication.SharedApplication.WeakDelegate as AppDelegate;
				if (appDelegate != null)
				{
					appDelegate.ReturnOpen();
				}
			}

			// The manager works on copies of this window's state. The values it changes are copied
			// back after NewReturn, so the window and the manager agree on return id, processor,
			// file path and loaded files.
			mgr.CurrentReturnId = currentReturnId;
			mgr.taxProcessor = taxProcessor;
			mgr.FileName = filePath;
			mgr.LoadedFiles = LoadedFiles;
			mgr.NewReturn();

			//set it back after mgr.NewReturn() is done
			currentReturnId = mgr.CurrentReturnId;
			taxProcessor = mgr.taxProcessor;
			filePath = mgr.FileName;
			LoadedFiles = mgr.LoadedFiles;

			taxEngine.RefreshTable("UserInfo");
			
			// An empty file name marks the new return as not yet saved to any file.
			_fileName = "";

			// Check the requirement of T777 so that it can add the necessary forms to manage them
			if(taxEngine.GetString("T777S", "Use").StartsWith("Y")) 
			{
				AddTaxForm("FT777S");
				AddTaxForm("t1gen");
			}
		}

		public void MedicalExpenses()
		{
			MedicalExpense	expenses;

			expenses = new MedicalExpense();
		
			GenericDialog form = new GenericDialog();
			form.SetClient(expenses);
			try
			{
			// As with the wizard, the dialog window is the error window only while it is modal.
			_clientErrorWindow = form.Window;
			form.ShowModal(_ZenleRexEditor);
			}
			finally
			{
				_clientErrorWindow = null;
			}
		}

		public void CharitableDonations()
		{
			CharitableDonations don;

			don = new CharitableDonations();
		
			//Note: Does not have a save button, so cant use generic dialog !
			don.ShowModal(_ZenleRexEditor);
		}

		//	This routine is called from the menu.
		public void LinkReturn()		
		{	
			if (!taxEngine.IsMaried)
			{
				return;
			}

			if(taxEngine.IsLinkedReturns)
			{
				ReportError(this, "The returns are already linked", "The returns are already linked", TaxEngineSeverity.Error);
				return;
			}

			int spouseSIN = Convert.ToInt32(taxEngine.GetData("UserInfo", "SpouseSIN"));
			if (spouseSIN == 0)
				return;

			//	try to find the spouse return
			TaxEngineManager linkEngine = TaxApplication.Engine(spouseSIN);
			// An ID of -1 is treated the same as a missing engine, so the spouse return counts as
			// not open.
			if (linkEngine == null || linkEngine.ID == -1)
			{
				ReportError(this, 
				            "Your spouse return is not open. Please open your spouse's return and try again.\n" +
				            "If you did not create a return for your spouse, then create a new UNLINKED return for your spouse and use the Link returns again.", 
				            "La déclaration de votre conjoint n'est pas ouvert.",
				            TaxEngineSeverity.Error);
				return;
			}

			//	make sure the taxing provinces are the same
			if (!taxEngine.ProvSymbol.Equals(linkEngine.ProvSymbol))
			{
				ReportError(this, "The taxing province of your spouse is different from your taxing province", "Votre province de résidence et celle de votre conjoint ne sont pas les mêmes", TaxEngineSeverity.Error);
				return;
			}

			int ts = linkEngine.GetNumber("UserInfo", "SpouseSIN");
			// The link must be mutual: the other return must be married and its SpouseSIN must
			// equal this return's SIN.
			if (!linkEngine.IsMaried || ts != taxEngine.SIN)
			{
				ReportError(this, "Please ensure that the second return has all the spouse information set including marital status and SIN", "Veuillez s'assurer que la deuxième déclaration a tout l'information du conjoint incluant l'état civil et le NAS", TaxEngineSeverity.Error);
				return;
			}

			//	link the engines
			taxEngine.LinkReturns(spouseSIN);

			linkEngine.LinkReturns(taxEngine.SIN);

			//	update the explorer
			_taxExplorer.LinkReturn(linkEngine.ReturnName, spouseSIN);

			linkEngine.RefreshTable("UserIncome");	

			taxEngine.RefreshTable("UserIncome");	
			
			_fileName = "";
			_ZenleRexEditor.Title = "ZenleRex 2020 - ";

			// check if the depandant list is empty in both prepared returns 
            int cnt1 = linkEngine.RowCount("Dependant");
            int cnt2 = taxEngine.RowCount("Dependant");

            // The warning appears whenever either return has dependant rows, not only when both
            // do.
            if (cnt1 != 0 || cnt2 != 0)
            {
				ShowMessage("", "Please ensure that the dependants info is initialized on both returns.\n" +
				            "Clear the dependants list from one returns, select the second return, click on the Dependants button and click OK to re-initialize the first return's dependants list.");
            }
		}

		/// <summary>
		/// Unlinks the explorer first and then the engine, refreshes this return's income table,
		/// and clears the file name and title.
		/// </summary>
		public void UnLinkReturn()		
		{	
			if (!taxEngine.IsLinkedReturns)
			{
				ReportError(this, "The returns are not linked", "The returns are not linked", TaxEngineSeverity.Error);
				return;
			}
			
			//	Unlink in the explorer
			_taxExplorer.UnlinkReturns();

			//	unlink the engines
			taxEngine.UnlinkReturns();
			taxEngine.RefreshTable("UserIncome");	
			_fileName = "";
			_ZenleRexEditor.Title = "ZenleRex 2020 - ";
		}

		#region Password
		/// <summary>
		/// The message label is replaced only for a non-empty msg, so an empty msg keeps the
		/// label's previous text. The sheet is attached to ActiveWindow and a modal loop runs for
		/// that window. When the loop ends, the method returns _getPassResult and the entered text.
		/// </summary>
		private bool ShowGetPAssword(String msg, out string passTxt)
		{
			if(msg.Length > 0) {
				_passGetMsg.StringValue = msg;
			}
			NSApplication.SharedApplication.BeginSheet(_passwordGetPanel, ActiveWindow);
			NSApplication.SharedApplication.RunModalForWindow(ActiveWindow);
			passTxt = _passGetText.StringValue;
			return _getPassResult;
		}

		/// <summary>
		/// Same sheet and modal pattern as the get-password panel, but always attached to the
		/// editor window.
		/// </summary>
		private void ShowSetPAssword()
		{
			NSApplication.SharedApplication.BeginSheet(_passwordSetPanel, _ZenleRexEditor);
			NSApplication.SharedApplication.RunModalForWindow(_ZenleRexEditor);
		}

		public void SetPassword()
		{
			ShowSetPAssword();
		}
		#endregion

		#region Supporting Forms

		/// <summary>
		/// Each call wraps the current taxProcessor in a new CommonUIHandlers, so it always acts on
		/// whichever return is active at that moment.
		/// </summary>
		public void OpenUsedForms()
		{
			CommonUIHandlers handler = new CommonUIHandlers(taxProcessor);
			handler.OpenUsedForms(federalForms, provincialForms);
		}

		public void CloseUnusedForms()
		{
			CommonUIHandlers handler = new CommonUIHandlers(taxProcessor);

			handler.CloseUnusedForms(federalForms, provincialForms);
		}

		#endregion

		#region Preview - Releves
		/// <summary>
		/// Does nothing if the same slip and index are already shown. If no form definition is
		/// produced, the current view and the stored slip and index are left unchanged.
		/// </summary>
		private void ShowRLlip(String tslip, int index)
		{
			if (_currentRLslip.Equals(tslip) && index == _lastRLslipIndex)
				return;

			ZenleRexDynamicFormMgr dynamicFormMgr = new ZenleRexDynamicFormMgr(taxEngine, true);

			TSlipDefinitions.AddTslipDisplayInfo(dynamicFormMgr, taxEngine, tslip, index);
			if (dynamicFormMgr.FormList.Count >= 1)
			{
				_lastRLslipIndex = index;
				if(_lastQCView != null)
					_lastQCView.RemoveFromSuperview();
				// The relevé picker is refilled only when the slip type changes. It gets 20
				// entries, from tslip[1] to tslip[20], and switching instances within the same
				// slip keeps the list.
				if (!_currentRLslip.Equals(tslip))
				{
					_qcReleveList.RemoveAllItems();
					for (int i = 1; i <= 20; i++)
					{
						_qcReleveList.AddItem(tslip + "[" + i.ToString() + "]");
					}
					_qcReleveList.Enabled = true;
				}
				TaxComponentWinCollection impList = dynamicFormMgr.FormList[0] as TaxComponentWinCollection;
				impList.isTransparent = true;
				TaxFormPage taxView = new TaxFormPage(taxEngine, index, paperWidth, paperHeight, 0 , impList, true);
				_lastQCView = new TaxFormScrollableCanves(taxView);

			// The relevé view is sized from _tslipFedBox, 20 points narrower and 10 shorter, and
			// placed 5 points up. It resizes with its container.
			_lastQCView.SetFrameSize(new CGSize(_tslipFedBox.Frame.Width - 20, _tslipFedBox.Frame.Height - 10));
				_lastQCView.SetFrameOrigin(new CGPoint(0, 5));
				_lastQCView.AutoresizingMask = NSViewResizingMask.HeightSizable | NSViewResizingMask.WidthSizable;
				_qcReleveView.AddSubview(_lastQCView);
				InitTslipButtons(impList);
				_currentRLslip = tslip;
			}
		}
		#endregion

		#region Preview - TSLIPS

		/// <summary>
		/// Setting _lastTslipIndex to -1 defeats the same-slip guard in ShowTSlip, so the current
		/// slip is rebuilt at index 0.
		/// </summary>
		private void ReloadTSlip()
		{
			if (_currentTslip == null || _currentTslip.Length == 0)
				return;

			_lastTslipIndex = -1;
			ShowTSlip(_currentTslip, 0);
		}

		private void ShowTSlip(String tslip, int index)
		{
			// The navigation controls are updated before the form check. The number shown is
			// 1-based, so index 0 displays "1", and the previous button is hidden on the first
			// instance.
			if (_currentTslip.Equals(tslip) && index == _lastTslipIndex)
				return;

			_tslipIdList.RemoveAllItems();
			_tslipsNavRefresh.Enabled = _tslipNavNext.Enabled = true;
			_tslipsNavPrev.Hidden = index == 0;
			_tslipsNavNum.StringValue = Convert.ToString(index + 1);

			ZenleRexDynamicFormMgr dynamicFormMgr = new ZenleRexDynamicFormMgr(taxEngine, true);

			TSlipDefinitions.AddTslipDisplayInfo(dynamicFormMgr, taxEngine, tslip, index);
			if (dynamicFormMgr.FormList.Count >= 1)
			{
				_lastTslipIndex = index;
				if(_lastView != null)
					_lastView.RemoveFromSuperview();
				if(_lastView2 != null)
					_lastView2.RemoveFromSuperview();
				TaxComponentWinCollection impList = dynamicFormMgr.FormList[0] as TaxComponentWinCollection;
				TaxFormLabel tflAccount = null;

				// Labels containing "privacy notice" are dropped from the preview. A copy of the
				// label whose text is "136" is kept for the T5013 hint below.
				for (int i = 0; i < impList.Count; i++)
				{
					if (impList[i] is TaxFormLabel)
					{
						TaxFormLabel tfl3 = impList[i] as TaxFormLabel;
						if (tfl3.Label.Contains("privacy notice"))
							impList.RemoveAt(i);
						if (tfl3.Label.Trim().Equals("136"))
							tflAccount = (tfl3.Clone() as TaxFormLabel);
					}
				}
				// For T5013 only, the copied label is turned into a black hint 40 units below the
				// original, pointing to T5013-1.
				if (tslip.Equals("T5013") && tflAccount != null)
				{
					tflAccount.FormColor = "Black";
					tflAccount.Location = new STPointF(tflAccount.Location.X, tflAccount.Location.Y + 40);
					tflAccount.Label = "Use T5013-1 to access more T5013 entry boxes";
					impList.Add(tflAccount);
				}

				impList.isTransparent = true;
				TaxFormPage taxView = new TaxFormPage(taxEngine, index, paperWidth, paperHeight, 0 , impList, true);
				_lastView = new TaxFormScrollableCanves(taxView);

		// The T-slip view is 20 points narrower and 50 shorter than _tslipFedBox, which leaves
		// room below it. Its scroller value is set to 0.
		_lastView.SetFrameSize(new CGSize(_tslipFedBox.Frame.Width - 20, _tslipFedBox.Frame.Height - 50));
		
				_lastView.SetFrameOrigin(new CGPoint(0, 0));
				_lastView.AutoresizingMask = NSViewResizingMask.HeightSizable | NSViewResizingMask.WidthSizable;
				_fedTslipView.AddSubview(_lastView);
				_lastView.VerticalScroller.FloatValue = 0;
				InitTslipButtons(impList);
				_currentTslip = tslip;
			}
		}

		/// <summary>
		/// Fills in the title of each form button with its stored value, localized by function.
		/// Empty values are skipped, so those buttons keep their default title.
		/// </summary>
		private void InitTslipButtons(TaxComponentWinCollection impList)
		{
			foreach(TaxFormComponent c in impList){
				if(c is TaxFormButton){
					TaxFormButton bnt = c as TaxFormButton;
					String val = taxEngine.GetString(bnt.TableName, bnt.ColumnName, bnt.Row);
					if(val.Length <= 0)
						continue;
					switch(bnt.FunctionName)
					{
					case "BNT:PROV":
						bnt.Title = GetProvForLang(val);
						break;
					case "BNT:YN":
						// Yes/no titles are set only for stored values shorter than four
						// characters starting with Y or N. For example, "Y" becomes "Oui" in
						// French and "Yes" otherwise.
						if(val.Length < 4)
						{
							if(val.StartsWith("Y"))
								bnt.Title = TaxApplication.taxFormLanguage == TaxFormLanguage.Frccais ? "Oui" : "Yes";
							else if(val.StartsWith("N"))
								bnt.Title = TaxApplication.taxFormLanguage == TaxFormLanguage.Frccais ? "Non" : "No";
						}
						break;
					case "BNT:NM":
						bnt.Title = GetCountryForLang(val);
						break;
					case "BNT:NAICS":
						bnt.Title = val;
						break;
					default:
						break;
					}
				}
			}
		}

		/// <summary>
		/// Dispatches a clicked slip button to the picker that matches its function name. Senders
		/// that are not TaxFormButton, and unknown function names, are ignored.
		/// </summary>
		public void HandleTSLIPButton(object sender)
		{
			TaxFormButton bnt = sender as TaxFormButton;
			if(bnt == null)return;
			switch(bnt.FunctionName)
			{
			case "BNT:PROV":
				ShowT4ProvList(bnt);
				break;
			case "BNT:YN":
				ShowYesNoList(bnt);
				break;
			case "BNT:NM":
				ShowCountryList(bnt);
				break;
			case "BNT:NAICS":
				ListNAICS(bnt);
				break;
			default:
				break;
			}
		}
				
		/// <summary>
		/// Fourteen entries in the same order in both languages. Only the names with English and
		/// French forms differ, and "ZZ" is the last entry in both.
		/// </summary>
		private string[] ProvList
		{	get{
				if(TaxApplication.taxFormLanguage == TaxFormLanguage.English) {
					return new string[] 
					{   "Newfoundland and Labrador", "Prince Edward Island", "Nova Scotia", "New Brunswick", 
						"Québec" , "Ontario", "Manitoba", "Saskatchewan", "Alberta",
						"British Columbia", "Northwest Territories", "Yukon", "Nunavut", "ZZ"
					};
				}
				return new string[] 
				{   "Terre-Neuve-et-Labrador", "Île-du-Prince-Édouard", "Nouvelle-Écosse", "Nouveau-Brunswick", 
					"Québec" , "Ontario", "Manitoba", "Saskatchewan", "Alberta",
					"Colombie-Britannique", "Territoires du Nord-Ouest", "Yukon", "Nunavut", "ZZ"
				};
			}
		}
		/// <summary>
		/// The first three entries match codes CN1 to CN3 in GetCountryForLang, followed by an
		/// empty entry.
		/// </summary>
		private string[] CountryList
		{
			get{
				if(TaxApplication.taxFormLanguage == TaxFormLanguage.English) {
					return new string[] 
					{   "USA", "Country2/Unknown", "Country3", ""
					};
				}
				return  new string[] 
				{   "EUA", "Pays2/Inconnue", "Pays3", ""
				};
			}
		}

		/// <summary>
		/// Maps a stored CN1 to CN3 code to its display name in the form language. Any other value,
		/// including the empty string, returns "".
		/// </summary>
		private string GetCountryForLang(String enumTYpe)
		{
			if (TaxApplication.taxFormLanguage == TaxFormLanguage.English) {
				switch(enumTYpe)
				{
				case "CN1":
					return "USA";
				case "CN2":
					return "Country2/Unknown";
				case "CN3":
					return "Country3";
				default:
					return "";
				}
			}
			switch(enumTYpe)
			{
			case "CN1":
				return "EUA";
			case "CN2":
				return "Pays2/Inconnue";
			case "CN3":
				return "Pays3";
			default:
				return "";
			}
		}
		/// <summary>
		/// Reverses GetCountryForLang for the current language. Unrecognized text is returned
		/// unchanged, so "" stays "".
		/// </summary>
		private string GetCNIdForCountry(String val)
		{
			if (TaxApplication.taxFormLanguage == TaxFormLanguage.English) {
				switch(val)
				{
				case "USA":
					return "CN1";
				case "Country2/Unknown":
					return "CN2";
				case "Country3":
					return "CN3";
				}
			}
			else
			{
				switch(val)
				{
				case "EUA":
					return "CN1";
				case "Pays2/Inconnue":
					return "CN2";
				case "Pays3":
					return "CN3";
				}
			}
			return val;
		}
		/// <summary>
		/// Converts a province name into the current form language. Names that are already in that
		/// language, or that are the same in both, such as "Ontario", come back unchanged.
		/// </summary>
		private string GetProvForLang(String provName)
		{
			if (TaxApplication.taxFormLanguage == TaxFormLanguage.English) {
				switch(provName)
				{
				case "Colombie-Britannique":
					return "British Columbia";
				case "Terre-Neuve-et-Labrador":
					return "Newfoundland and Labrador";
				case "Île-du-Prince-Édouard":
					return "Prince Edward Island";
				case "Nouvelle-Écosse":
					return "Nova Scotia";
				case "Nouveau-Brunswick":
					return "New Brunswick";
				case "Territoires du Nord-Ouest":
					return "Northwest Territories";
				}
			}
			else
			{
				switch(provName)
				{
				case "British Columbia":
					return "Colombie-Britannique";
				case "Newfoundland and Labrador":
					return "Terre-Neuve-et-Labrador";
				case "Prince Edward Island":
					return "Île-du-Prince-Édouard";
				case "Nova Scotia":
					return "Nouvelle-Écosse";
				case "New Brunswick":
					return "Nouveau-Brunswick";
				case "Northwest Territories":
					return "Territoires du Nord-Ouest";
				}
			}
			return provName;
		}
		/// <summary>
		/// Fills the province list in the current language and selects the stored province after
		/// translating it. An empty value selects nothing. The button is stored in _currentTslipBnt
		/// before the panel's modal loop starts.
		/// </summary>
		private void ShowT4ProvList(TaxFormButton bnt)
		{
			_tslipT4ProvList.RemoveAllItems();
			_tslipT4ProvList.AddItems (ProvList);
			String val = taxEngine.GetString(bnt.TableName, bnt.ColumnName, bnt.Row);
			val = GetProvForLang(val);
			if (val.Length != 0)
			{
				_tslipT4ProvList.SelectItem(val);
			}
			else
			{
				_tslipT4ProvList.SelectItem(-1);
			}
			_currentTslipBnt = bnt;
			NSApplication.SharedApplication.BeginSheet(_tslipT4ProvPanel, _ZenleRexEditor);
			NSApplication.SharedApplication.RunModalForWindow(_tslipT4ProvPanel);
		}
		#endregion
	}
}
