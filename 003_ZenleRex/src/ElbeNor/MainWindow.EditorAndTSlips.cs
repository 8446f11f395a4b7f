/*
 * Handles the main window's toolbar, button and T-slip panel actions, and most of them hand
 * straight off to return operations defined elsewhere in the class. The forms editor updates the
 * federal and provincial form sets once its modal dialog is accepted, then refreshes the form
 * explorer and jumps to the last added form. All T-slip navigation goes through ShowTSlip with a
 * zero-based index, while _currentTslip and _lastTslipIndex track the slip being viewed. The
 * province, yes/no and country sheets write the chosen value to the tax engine for the cell held
 * in _currentTslipBnt, then stop the modal session, end the sheet and hide the panel.
 */
using System;
using System.Linq;
using AppKit;
using CoreGraphics;
using Foundation;
using MacFormsManager;
using ZenleRex;
using ZenleRex.Forms;
using ZenleRex.TaxEngine;
using ZenleRex.Graphics;
using System.Resources;
using Windows.Shared;
using static ZenleRex.TaxManager;

namespace ElbeNor
{
	public partial class MainWindow : NSWindow, ITaxReturnsMgr, IFormLinkDriver
	{
		#region Editor functions

		/// <summary>
		/// Shows the forms selection dialog. When it is accepted, each form with its changed flag
		/// set is toggled: a form not yet loaded is added, and a loaded one is removed. The flag is
		/// then cleared so the same form is not toggled again.
		/// </summary>
		[Action("ToolBarForms:")]
		private void ToolBarForms(NSObject sender)
		{
			// Holds the name of the last form added across both loops. The provincial loop runs
			// second, so a provincial addition wins over a federal one. It stays empty when only
			// removals happen, which skips the navigation at the end.
			string MyForm = "";
			bool bReLoad = false;

			var myItem = new TaxForms(this.federalForms, this.provincialForms);
			try
			{
				// _clientErrorWindow names the dialog only while it is open, and the finally block
				// resets it to null even if ShowModal throws.
				_clientErrorWindow = myItem.Window;
				if (myItem.ShowModal(_ZenleRexEditor))
				{
					_clientErrorWindow = null;
					// Null entries in AllForms are skipped.
					foreach (ZenleRexForm myfrm in this.federalForms.AllForms)
					{
						if (myfrm != null)
						{
							if (myfrm.changed == true)
							{
								if (myfrm.loaded == false)
								{
									this.federalForms.AddForm(myfrm.name);
									MyForm = myfrm.name;
								}
								else
								{
									// A removed form is taken out of both the form set and the
									// explorer, because the explorer keeps its own entry per form.
									federalForms.RemoveForm(myfrm.name);
									_formExplorer.RemoveFedForm(myfrm.name);
								}
								myfrm.changed = false;
								bReLoad = true;
							}
						}
					}
					foreach (ZenleRexForm myfrm in this.provincialForms.AllForms)
					{
						if (myfrm != null)
						{
							if (myfrm.changed == true)
							{
								if (myfrm.loaded == false)
								{
									this.provincialForms.AddForm(myfrm.name);
									MyForm = myfrm.name;
								}
								else
								{
									this.provincialForms.RemoveForm(myfrm.name);
									_formExplorer.RemoveProvForm(myfrm.name);
								}
								myfrm.changed = false;
								bReLoad = true;
							}
						}
					}
				}
			}
			finally
			{
				_clientErrorWindow = null;
			}

			// The explorer is refreshed once, after both loops, rather than once per changed form.
			if (bReLoad == true)
			{
				_formExplorer.Refresh();
			}

			// For example, adding federal form X and removing another form leaves MyForm as X, so
			// the window goes to X after the refresh.
			if (MyForm.Length > 0)
			{
				ZenleRex.FormLinkHandler.GotoForm(this, sender, MyForm);
			}
		}

		[Action("ToolBarHelp:")]
		private void ToolBarHelp(NSObject sender)
		{
			System.Diagnostics.Process.Start("https://www.taxhelp.example/WebHelp/Mac/index.htm");
		}

		[Action("ToolBarNetfile:")]
		private void ToolBarNetfile(NSObject sender)
		{
			StartNetfile();
		}

		/// <summary>
		/// Behaves the same as ToolBarNetfile: but is registered under a second selector name.
		/// </summary>
		[Action("ToolBarNetile:")]
		private void ToolBarNetile(NSObject sender)
		{
			StartNetfile();
		}

		[Action("ToolBarNew:")]
		private void ToolBarNew(NSObject sender)
		{
			NewReturn(false);
		}

		[Action("ToolBarOpen:")]
		private void ToolBarOpen(NSObject sender)
		{
			OpenReturn();
		}

		[Action("ToolBarOptimizer:")]
		private void ToolBarOptimizer(NSObject sender)
		{
			// When Optimizer.CanInvoke is false, an information message is shown and no optimizer
			// window is created.
			if (!Optimizer.CanInvoke)
			{
				Utilities.ShowMessage(
					_ZenleRexEditor,
					TaxEngineNLS.ErrorMessage(MSGID.MSG0317CannotRunTheOptimizerTooManyInvocations), "ZenleRex 2020", MessageBoxButtons.OK, MessageBoxIcon.Information
				);
				return;
			}

			var myItem = new Optimizer();
			myItem.ShowModal(_ZenleRexEditor);
		}

		[Action("ToolBarPrint:")]
		private void ToolBarPrint(NSObject sender)
		{
			PrintReturn();
		}
	
		[Action("ToolBarRRSP:")]
		private void ToolBarRRSP(NSObject sender)
		{
			var myItem = new RRSPWindow();
			try
			{
				// Uses the same bracketing as the forms dialog, so _clientErrorWindow names the
				// RRSP window only while that window is modal.
				_clientErrorWindow = myItem.Window;
				myItem.ShowModal(_ZenleRexEditor);
			}
			finally
			{
				_clientErrorWindow = null;
			}
		}

		[Action("ToolBarSave:")]
		private void ToolBarSave(NSObject sender)
		{
			SaveReturn();
		}

		[Action("ToolBarSoftwareActivate:")]
		private void ToolBarSoftwareActivate(NSObject sender)
		{
			ShowSoftwareActivationPanel();
		}

		[Action("ToolBarValidate:")]
		private void ToolBarValidate(NSObject sender)
		{
			Validate();
		}

		[Action("ToolBarWizard:")]
		private void ToolBarWizard(NSObject sender)
		{
			StartWizard(false);
		}

		[Action("ToolButtonNew:")]
		private void ToolButtonNew(NSObject sender)
		{
			// Unlike ToolBarNew, this action catches any exception from NewReturn and shows it as
			// a message, so it does not propagate out of the action.
			try
			{
				NewReturn(false);
			}
			catch (System.Exception ex)
			{
				ShowMessage("Unexpected error", ex.Message);
			}
		}

		[Action("ToolButtonOpen:")]
		private void ToolButtonOpen(NSObject sender)
		{
			OpenReturn();
		}

		[Action("TutorielsBnt:")]
		private void TutorielsBnt(NSObject sender)
		{
			System.Diagnostics.Process.Start("https://www.taxhelp.example/WebHelp/Mac/scr/Tutorials.htm");
		}

		#endregion

		#region T-Slip Help Editor

		[Action("TslipButton:")]
		private void TslipButton(NSObject sender)
		{
			string slipName = "";

			// The sender's tag selects the slip type; for example, tag 7 gives T5013 and tag 71
			// gives T5013-1. The cast assumes the sender is an NSButton, and an unmatched tag
			// leaves slipName as it was initialised.
			switch ((sender as NSButton).Tag)
			{
				case 1:
					slipName = "T3";
					break;
				case 2:
					slipName = "T4";
					break;
				case 3:
					slipName = "T5";
					break;
				case 4:
					slipName = "T10";
					break;
				case 5:
					slipName = "T5007";
					break;
				case 6:
					slipName = "T5008";
					break;
				case 7:
					slipName = "T5013";
					break;
				case 71:
					slipName = "T5013-1";
					break;
				case 8:
					slipName = "T4A";
					break;
				case 9:
					slipName = "T4AP";
					break;
				case 10:
					slipName = "T4AOAS";
					break;
				case 11:
					slipName = "T4ARCA";
					break;
				case 12:
					slipName = "T4E";
					break;
				case 13:
					slipName = "T4RSP";
					break;
				case 14:
					slipName = "T4RIF";
					break;
				case 15:
					slipName = "T4PS";
					break;
				case 16:
					slipName = "RC62";
					break;
                case 17:
                    slipName = "T2202";
                    break;
            }

			// The page field is reset to 1 and index 0 is requested, so a newly chosen slip opens
			// at its first entry.
			_tslipsNavNum.StringValue = "1";

			ShowTSlip(slipName, 0);
        }

        [Action("TSlipsNavRefresh:")]
        private void TSlipsNavRefresh(NSObject sender)
        {
            // The popup is cleared first, so it stays empty if there are no filled entries or if
            // an exception occurs, and the catch block swallows any exception. The popup is
            // enabled here only when at least one entry is listed.
            this._tslipIdList.RemoveAllItems();
            try
            {
                ZenleRex.TslipFilledInfo info = ZenleRex.TSlipDefinitions.TslipFilledInfoList(_currentTslip);
                if (info != null)
                {
                    if (0 != info.indexList.Count)
                    {
                        foreach (int i in info.indexList)
                        {
                            // Each entry is labelled with a one-based number, so index 0 of T4
                            // becomes T4[1]; TslipIdList parses this format back.
                            this._tslipIdList.AddItem($"{_currentTslip}[{i + 1}]");
                        }
						this._tslipIdList.Enabled = true;
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        #region T4 Province

		[Action("TslipT4ProvCancel:")]
		private void TslipT4ProvCancel(NSObject sender)
		{
			// Closes the province sheet without writing any data and drops the reference to the
			// cell being edited.
			_currentTslipBnt = null;
			NSApplication.SharedApplication.StopModal();
			NSApplication.SharedApplication.EndSheet(_tslipT4ProvPanel );
            _tslipT4ProvPanel.OrderOut(sender);
		}

		[Action("TslipT4ProvOKPressed:")]
		private void TslipT4ProvOKPressed(NSObject sender)
		{
			// Nothing is written when no province is selected, but the panel still closes. The
			// popup's title, which is the selected item's text, is both stored as the data value
			// and shown on the cell button.
			if (_tslipT4ProvList.IndexOfSelectedItem != -1)
			{
				taxEngine.SetData(_currentTslipBnt.TableName, _currentTslipBnt.ColumnName, _currentTslipBnt.Row, _tslipT4ProvList.Title);
				_currentTslipBnt.Title = _tslipT4ProvList.Title;	
			}
			NSApplication.SharedApplication.StopModal();
			NSApplication.SharedApplication.EndSheet(_tslipT4ProvPanel);
            _tslipT4ProvPanel.OrderOut(sender);
		}

		#endregion

		#region T Slips navigation

		[Action("TslipsNavNext:")]
		private void TslipsNavNext(NSObject sender)
		{
			// Moves one entry forward from _lastTslipIndex, and the index is passed on without any
			// check here.
			ShowTSlip(_currentTslip, _lastTslipIndex + 1);
		}

		[Action("TslipsNavNumb:")]
		private void TslipsNavNumb(NSObject sender)
		{
			// Text that is not a number is ignored. Values below 1 are clamped so that index 0
			// is the lowest one passed.
			int index;
			// Input that is not a number is ignored. The one-based page number is converted to the
			// zero-based index, so entering 3 requests index 2.
			if (!int.TryParse(_tslipsNavNum.StringValue, out index)) return;
			if (index < 1) index = 1;
			ShowTSlip(_currentTslip, index - 1);
		}

		[Action("TslipsNavPrevious:")]
		private void TslipsNavPrevious(NSObject sender)
		{
			ShowTSlip(_currentTslip, _lastTslipIndex - 1);
		}

		[Action("TslipIdList:")]
		private void TslipIdList(NSObject sender)
		{
			// Expects a title in the T4[3] form built by TSlipsNavRefresh. T4[3] yields "3", which
			// becomes index 2, and non-numeric text between the brackets leaves the view
			// unchanged.
			string selText = (sender as NSPopUpButton).Title.Split(new string[] { "[" }, StringSplitOptions.None)[1].Split(new string[] { "]" }, StringSplitOptions.None)[0];
			int iText = 0;
			if (int.TryParse(selText, out iText))
			{
				ShowTSlip(_currentTslip, iText - 1);
			}
		}

		#endregion

		#region YES/NO

		[Action("TslipYesNo_Cancel:")]
		private void TslipYesNo_Cancel(NSObject sender)
		{
			NSApplication.SharedApplication.StopModal();
			NSApplication.SharedApplication.EndSheet(_tslipYesNoPanel);
            _tslipYesNoPanel.OrderOut(sender);
		}
		
		[Action("TslipYesNo_OK:")]
		private void TslipYesNo_OK(NSObject sender)
		{
			// The button text is localised to French or English, but the stored value is always Y
			// or N. If neither radio button is on, the title stays as it was and N is stored,
			// because the Yes check fails.
			if (_tslipYesNo_Yes.State == NSCellStateValue.On)
			{
				_currentTslipBnt.Title = TaxApplication.taxFormLanguage == TaxFormLanguage.French ? "Oui" : "Yes";
			}
			else if (_tslipYesNo_No.State == NSCellStateValue.On)
			{
				_currentTslipBnt.Title = TaxApplication.taxFormLanguage == TaxFormLanguage.French ? "Non" : "No";
			}
			taxEngine.SetData(_currentTslipBnt.TableName, _currentTslipBnt.ColumnName, _currentTslipBnt.Row, _tslipYesNo_Yes.State == NSCellStateValue.On ? "Y" : "N");
			NSApplication.SharedApplication.StopModal();
			NSApplication.SharedApplication.EndSheet(_tslipYesNoPanel);
            _tslipYesNoPanel.OrderOut(sender);
        }

		#endregion

		#region Country ID

		[Action("TslipCountryCancel:")]
		private void TslipCountryCancel(NSObject sender)
		{
			NSApplication.SharedApplication.StopModal();
			NSApplication.SharedApplication.EndSheet(_tslipCountryIdPanel);
			_tslipCountryIdPanel.OrderOut(sender);
		}

		[Action("TslipCountryOK:")]
		private void TslipCountryOK(NSObject sender)
		{
			if (_tslipCountryList.IndexOfSelectedItem != -1)
			{
				// The country name chosen in the popup is converted to its ID by GetCNIdForCountry
				// before it is stored, while the button keeps the readable name.
				taxEngine.SetData(_currentTslipBnt.TableName, _currentTslipBnt.ColumnName, _currentTslipBnt.Row, GetCNIdForCountry(_tslipCountryList.Title));
				_currentTslipBnt.Title = _tslipCountryList.Title;
			}
			NSApplication.SharedApplication.StopModal();
			NSApplication.SharedApplication.EndSheet(_tslipCountryIdPanel);
			_tslipCountryIdPanel.OrderOut(sender);
		}

		#endregion

		#endregion

	}
}
