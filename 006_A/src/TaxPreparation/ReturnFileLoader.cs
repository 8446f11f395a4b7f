/*
 * Loads saved tax returns into the shared ReturnManager, either from a file on disk or from an
 * IReturnStore. When a return's coupled flag is set, it also loads the linked spouse return and
 * links the two. It builds the province-specific form set for each return and adds the returns to
 * the main form's return tree. OpenFile adds password retries, backup-file fallback and validation
 * before loading. RefreshReturn recalculates a return that is already open, together with its
 * spouse. Every method reads and writes through the Return property, so ReturnManager.Activate
 * decides which return is touched next. Return.Select feeds CurrentReturnIndex, which RefreshForms
 * uses to choose the return its forms are built for.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;

namespace TaxPreparation
{
	public class ReturnFileLoader
	{
		/// <summary>
		/// Only its last two digits feed the file-name check in OpenFile: 2019 becomes "2019", and
		/// Substring(2) gives "19".
		/// </summary>
		private const int TaxYear = 2019;

		/// <summary>
		/// Holds the index from ReturnManager.Load or Return.Select; RefreshForms passes it to
		/// CreateProvincialForms, so set it before calling RefreshForms.
		/// </summary>
		public int CurrentReturnIndex;
		public string FileName;
		/// <summary>
		/// The form set built most recently; the return tree receives whichever set is current when
		/// each node is added.
		/// </summary>
		public ProvincialForms Forms;
		/// <summary>
		/// Created lazily by OpenFile and appended only after a successful open; membership uses
		/// case-sensitive Equals, so the same path in other casing is not matched.
		/// </summary>
		public StringCollection OpenedFiles;
		private MainForm mainForm;

		public ReturnFileLoader(MainForm mainForm)
		{
			this.mainForm = mainForm;
		}

		/// <summary>
		/// Always the manager's current return, so this changes each time ReturnManager.Activate
		/// runs.
		/// </summary>
		private TaxReturn Return
		{
			get { return ReturnManager.Current; }
		}

		/// <summary>
		/// Copies FileName to FileName plus a backup suffix. With resave true, it first opens and
		/// closes the file, using the return's password when one is set, and shows any failure;
		/// with resave false, failures are dropped without a message.
		/// </summary>
		private void CreateBackup(bool resave)
		{
			// Returns loaded from a store never set FileName, so they skip the backup.
			if (FileName == null || FileName.Length == 0)
			{
				return;
			}
			try
			{
				if (resave)
				{
					ReturnFile file;
					if (Return.Password != null && Return.Password.Length != 0)
					{
						file = new ReturnFile(FileName, Return.Password);
					}
					else
					{
						file = new ReturnFile(FileName);
					}
					file.Open();
					file.Close();
					file = null;
					GC.Collect();
				}
				string backupFile = FileName + StringTable.Get(70205);
				// File.Copy without an overwrite flag throws if the target exists, so an older
				// backup is deleted first.
				if (File.Exists(backupFile))
				{
					File.Delete(backupFile);
				}
				File.Copy(FileName, backupFile);
			}
			catch (Exception ex)
			{
				if (resave)
				{
					mainForm.ShowMessage(StringTable.Get(70220) + ex.Message, StringTable.Get(70220) + ex.Message, MessageKind.Error);
				}
			}
		}

		/// <summary>
		/// Rebuilds Forms for CurrentReturnIndex and stores the forms' state on the active return.
		/// </summary>
		private void RefreshForms(bool recalculate, bool loadDefaults)
		{
			Forms = CreateProvincialForms(recalculate, CurrentReturnIndex, loadDefaults);
			Return.FormsState = ((ProvincialFormsBase)Forms).GetFormsState();
		}

		/// <summary>
		/// Reads the province code of the return at returnIndex and rewrites two special forms of
		/// it to canonical codes. It then maps the code to one of thirteen form classes; several
		/// codes share a class. ProvincialForms08 is reached from two branches and is the only
		/// class given the recalculate flag. IsLoading is set true at entry and false on both the
		/// success and the error exit.
		/// </summary>
		internal ProvincialForms CreateProvincialForms(bool recalculate, int returnIndex, bool loadDefaults)
		{
			string province = Return.GetValue(returnIndex, StringTable.Get(5918), StringTable.Get(68417)).ToString();
			Return.IsLoading = true;
			ProvincialForms forms = null;
			if (province.StartsWith(StringTable.Get(151307)))
			{
				province = StringTable.Get(68720);
			}
			// This test sees the value already rewritten by the StartsWith check above, so that
			// check's result can be rewritten again here.
			if (province.Contains(StringTable.Get(151326)))
			{
				province = StringTable.Get(68636);
			}

			if (province == StringTable.Get(68434))
			{
				forms = new ProvincialForms01(Return, returnIndex);
			}
			else if (province == StringTable.Get(68449))
			{
				forms = new ProvincialForms02(Return, returnIndex);
			}
			else if (province == StringTable.Get(68464) || province == StringTable.Get(68497))
			{
				forms = new ProvincialForms03(Return, returnIndex);
			}
			else if (province == StringTable.Get(68538) || province == StringTable.Get(68589))
			{
				forms = new ProvincialForms04(Return, returnIndex);
			}
			else if (province == StringTable.Get(68636) || province == StringTable.Get(151353))
			{
				forms = new ProvincialForms05(Return, returnIndex);
			}
			else if (province == StringTable.Get(68720) || province == StringTable.Get(151392))
			{
				forms = new ProvincialForms06(Return, returnIndex);
			}
			else if (province == StringTable.Get(68774) || province == StringTable.Get(68801))
			{
				forms = new ProvincialForms07(Return, returnIndex);
			}
			else if (province == StringTable.Get(151421))
			{
				forms = new ProvincialForms08(Return, returnIndex, recalculate);
			}
			else if (province == StringTable.Get(68849))
			{
				forms = new ProvincialForms09(Return, returnIndex);
			}
			else if (province == StringTable.Get(68866))
			{
				forms = new ProvincialForms10(Return, returnIndex);
			}
			else if (province == StringTable.Get(68891) || province == StringTable.Get(68934))
			{
				forms = new ProvincialForms11(Return, returnIndex);
			}
			else if (province == StringTable.Get(68985))
			{
				forms = new ProvincialForms12(Return, returnIndex);
			}
			else if (province == StringTable.Get(68996))
			{
				forms = new ProvincialForms13(Return, returnIndex);
			}
			else if (province.StartsWith(StringTable.Get(151432)) && province.EndsWith(StringTable.Get(151437)))
			{
				forms = new ProvincialForms08(Return, returnIndex, recalculate);
			}
			else
			{
				// When no code matches, an error is shown, no form set is built and loading ends; the
				// ArgumentException stops the caller (OpenReturn turns it into false).
				mainForm.ShowMessage(StringTable.Get(69011), StringTable.Get(151444), MessageKind.Error);
				Return.IsLoading = false;
				throw new ArgumentException(StringTable.Get(69011));
			}

			// Every call made from this class passes false, so defaults are never loaded through
			// this path.
			if (loadDefaults)
			{
				forms.LoadDefaults();
			}
			// The return is registered before the updates below run on it.
			ReturnManager.Register(Return);
			Return.Update(StringTable.Get(45180));
			Return.UpdateTotals();
			Return.Update(StringTable.Get(46331));
			// A positive amount in this field is reset to zero; zero or negative values are left
			// as they are.
			if (Return.GetAmount(StringTable.Get(68089), StringTable.Get(151618)) > 0d)
			{
				Return.Update(StringTable.Get(68089), StringTable.Get(151618), 0, "");
			}
			Return.Update(StringTable.Get(5918));
			Return.IsLoading = false;
			return forms;
		}

		/// <summary>
		/// Returns false when the file is missing, is already in OpenedFiles, the password step is
		/// cancelled or fails, loading throws (after showing a message), or the return is already
		/// in the tree. The file is first opened and validated without a password. Only a failure
		/// whose message is the password-required text leads into the password loop. The first
		/// entry is then loaded as the primary return and any linked spouse is attached.
		/// </summary>
		public bool OpenFile(string fileName)
		{
			if (!File.Exists(fileName))
			{
				mainForm.SetBusy(false);
				mainForm.ShowMessage(StringTable.Get(151631) + fileName, StringTable.Get(151672) + fileName, MessageKind.Error);
				return false;
			}
			if (OpenedFiles == null)
			{
				OpenedFiles = new StringCollection();
			}
			foreach (string openedFile in OpenedFiles)
			{
				if (openedFile.Equals(fileName))
				{
					return false;
				}
			}

			// Pending edits are committed before another return becomes current.
			FormsUi.CommitEdits();
			string password = "";
			try
			{
				mainForm.SetBusy(true);
				if (fileName != null)
				{
					try
					{
						bool notOpened = true;
						ReturnFile file = new ReturnFile(fileName);
						string header = "";
						try
						{
							file.Open();
							notOpened = false;
							header = file.Header;
							// In store mode without read-only, validation falls back from Strict
							// to Lenient to Repair, and only a Repair failure propagates;
							// otherwise a Strict failure propagates.
							if (mainForm.IsStoreMode && !mainForm.IsStoreReadOnly)
							{
								try
								{
									FileValidator.Validate(file, ValidationMode.Strict);
								}
								catch
								{
									try
									{
										FileValidator.Validate(file, ValidationMode.Lenient);
									}
									catch
									{
										FileValidator.Validate(file, ValidationMode.Repair);
									}
								}
							}
							else
							{
								FileValidator.Validate(file, ValidationMode.Strict);
							}
						}
						catch (Exception openError)
						{
							// With TaxYear 2019, the format string receives "19".
							string yearSuffix = string.Format(StringTable.Get(151753), Convert.ToString(TaxYear).Substring(2));
							// Names ending in the year suffix plus either ending get a
							// year-specific message and no password attempt.
							if (fileName.ToLower().EndsWith(yearSuffix + StringTable.Get(151762)) || fileName.ToLower().EndsWith(yearSuffix + StringTable.Get(151765)))
							{
								mainForm.SetBusy(false);
								mainForm.ShowMessage(
									StringTable.Get(151768) + TaxYear.ToString() + StringTable.Get(151805) + TaxYear.ToString() + StringTable.Get(151904),
									StringTable.Get(151991) + TaxYear.ToString() + StringTable.Get(152066) + TaxYear.ToString() + StringTable.Get(152177),
									MessageKind.Error);
								return false;
							}
							if (fileName.ToLower().EndsWith(StringTable.Get(152258)))
							{
								mainForm.ShowMessage(StringTable.Get(152267), StringTable.Get(152569), MessageKind.Error);
								return false;
							}
							string error = openError.Message;
							// Errors that happen after Open succeeded, such as validation
							// failures, and any other open error are rethrown to the outer catch.
							if (!notOpened || !error.Equals(StringTable.Get(152955)))
							{
								throw;
							}
							string prompt = "";
							string backupPath = "";
							// error is cleared on each pass and is set again only by a failed
							// attempt, so a success or a different failure message ends the loop.
							while (error.Equals(StringTable.Get(152955)))
							{
								error = "";
								// Without prompting, the password stored on mainForm is used, and
								// an empty or null value aborts.
								if (!mainForm.PromptsForPassword)
								{
									if (mainForm.Password == "" || mainForm.Password == null)
									{
										return false;
									}
									password = mainForm.Password;
									if (!mainForm.UseBackupFile)
									{
										try
										{
											file = new ReturnFile(fileName, password);
											file.Open();
											notOpened = false;
											header = file.Header;
										}
										catch (Exception retryError)
										{
											error = retryError.Message;
											// When the main file fails and a backup exists,
											// UseBackupFile is set and the call returns false.
											if (File.Exists(fileName + StringTable.Get(70205)))
											{
												mainForm.UseBackupFile = true;
												return false;
											}
										}
									}
									else
									{
										// fileName is unchanged on this branch, so FileName later
										// records the main path even though the backup was read.
										string backupFile = fileName + StringTable.Get(70205);
										try
										{
											file = new ReturnFile(backupFile, password);
											file.Open();
											notOpened = false;
											header = file.Header;
										}
										catch (Exception)
										{
											return false;
										}
									}
								}
								else
								{
									try
									{
										int choice;
										password = mainForm.PromptForPassword(prompt, backupPath, out choice);
										// Choice 0 cancels. Choice 2 switches to backupPath, which
										// is set only after an earlier failed attempt found a
										// backup. Any other choice retries fileName.
										if (choice == 0)
										{
											return false;
										}
										if (choice == 2)
										{
											fileName = backupPath;
										}
										file = new ReturnFile(fileName, password);
										file.Open();
										notOpened = false;
										header = file.Header;
									}
									catch (Exception promptError)
									{
										// The next prompt is rebuilt in the current language and
										// gets a backup notice when a backup file exists next to
										// fileName.
										error = promptError.Message;
										if (ReturnManager.Language == Language.French)
										{
											prompt = StringTable.Get(152972);
										}
										else
										{
											prompt = StringTable.Get(153302);
										}
										string backupFile = fileName + StringTable.Get(70205);
										if (File.Exists(backupFile))
										{
											if (ReturnManager.Language == Language.French)
											{
												prompt += StringTable.Get(153568);
											}
											else
											{
												prompt += StringTable.Get(153700);
											}
											backupPath = backupFile;
										}
									}
								}
							}
						}

						// Reached with notOpened still true only when the loop ended on a
						// different error. One last open with the current password is validated
						// Strict, and any failure goes to the outer catch.
						if (notOpened)
						{
							file = new ReturnFile(fileName, password);
							file.Open();
							FileValidator.Validate(file, ValidationMode.Strict);
							notOpened = false;
							header = file.Header;
						}

						List<ReturnEntry> entries = file.GetEntries(null);
						if (entries.Count == 0)
						{
							// A file with no entries is treated as a load error with a localized
							// message.
							throw new Exception(ReturnManager.Language == Language.French ? StringTable.Get(153994) : StringTable.Get(153834));
						}
						// The first entry is the primary return; if its Id is already in the tree,
						// the file is closed and nothing is loaded.
						if (mainForm.ReturnTree != null && mainForm.ReturnTree.Contains(entries[0].Id))
						{
							mainForm.SetBusy(false);
							Return.ShowMessage(MessageKind.Error, MessageCode.ReturnAlreadyOpen);
							file.Close();
							return false;
						}

						// Activate makes the Return property refer to the entry just loaded.
						CurrentReturnIndex = ReturnManager.Load(file, entries[0]);
						ReturnManager.Activate(entries[0].Id);
						Return.Password = password;
						Return.IsLoading = true;
						string coupled = Return.GetText(StringTable.Get(5918), StringTable.Get(57948));
						Return.FileHeader = header;
						// The linked return is looked up by id among entries of the same file. If
						// it is found, it is loaded with the same password and linked both ways.
						// Otherwise the coupled flag is reset, HasSpouse is cleared, an error is
						// shown and loading continues with a single return.
						if (coupled.Equals(StringTable.Get(10859)))
						{
							int linkedId = Convert.ToInt32(Return.GetValue(StringTable.Get(5918), StringTable.Get(57973)));
							ReturnEntry linkedEntry = null;
							foreach (ReturnEntry entry in entries)
							{
								if (entry.Id == linkedId)
								{
									linkedEntry = entry;
									break;
								}
							}
							if (linkedEntry != null)
							{
								TaxReturn linkedReturn = ReturnManager.GetAt(ReturnManager.Load(file, linkedEntry));
								linkedReturn.IsLoading = true;
								linkedReturn.Password = password;
								linkedReturn.LinkTo(Return.Id);
								Return.LinkTo(linkedEntry.Id);
								Return.FileHeader = header;
							}
							else
							{
								Return.SetValue(StringTable.Get(5918), StringTable.Get(57948), StringTable.Get(10866));
								Return.HasSpouse = false;
								mainForm.ShowMessage(StringTable.Get(154182), StringTable.Get(154318), MessageKind.Error);
							}
						}

						// A second duplicate check uses the ids stored in the return's own fields,
						// covering a spouse that is already open under its own node.
						int openedId = Convert.ToInt32(Return.GetValue(StringTable.Get(5918), StringTable.Get(27098)));
						int openedSpouseId = -1;
						if (Return.HasSpouse)
						{
							openedSpouseId = Convert.ToInt32(Return.GetValue(StringTable.Get(5918), StringTable.Get(57973)));
						}
						if (mainForm.ReturnTree != null)
						{
							if (mainForm.ReturnTree.Contains(openedId) || openedSpouseId != -1 && mainForm.ReturnTree.Contains(openedSpouseId))
							{
								mainForm.SetBusy(false);
								Return.ShowMessage(MessageKind.Error, MessageCode.ReturnAlreadyOpen);
								mainForm.SelectReturn(openedId, Forms);
								// Forms are closed except in read-only store mode; both loaded
								// returns are then unloaded.
								if (!mainForm.IsStoreMode || !mainForm.IsStoreReadOnly)
								{
									Return.CloseForms();
								}
								Return.Unload();
								if (openedSpouseId != -1)
								{
									ReturnManager.FindById(openedSpouseId).Unload();
								}
								return false;
							}
						}
					}
					catch (Exception loadError)
					{
						mainForm.SetBusy(false);
						// Message choice goes in order: first the extension test on the last four
						// characters, uppercased; then one message marker; then two others; then a
						// generic text that includes the runtime version.
						if (fileName.Substring(fileName.Length - 4).ToUpper().Equals(StringTable.Get(76186)))
						{
							mainForm.ShowMessage(StringTable.Get(154452), StringTable.Get(154752), MessageKind.Error);
						}
						else if (loadError.Message.Contains(StringTable.Get(58051)))
						{
							mainForm.ShowMessage(StringTable.Get(155134) + fileName + GetErrorHint(loadError), StringTable.Get(155165) + fileName + GetErrorHint(loadError), MessageKind.Error);
						}
						else if (loadError.Message.Contains(StringTable.Get(155218)) || loadError.Message.Contains(StringTable.Get(155247)))
						{
							mainForm.ShowMessage(StringTable.Get(155134) + fileName + GetAlternateErrorHint(loadError), StringTable.Get(155165) + fileName + GetAlternateErrorHint(loadError), MessageKind.Error);
						}
						else
						{
							mainForm.ShowMessage(
								StringTable.Get(155134) + fileName + StringTable.Get(155284) + loadError.Message + StringTable.Get(155319) + Environment.Version.ToString(),
								StringTable.Get(155165) + fileName + StringTable.Get(155360) + loadError.Message,
								MessageKind.Error);
						}
						return false;
					}
					finally
					{
						mainForm.SetBusy(false);
					}

					// FileName is set only after a successful load; CreateBackup below copies this
					// path.
					FileName = fileName;
					mainForm.UpdateMenus();
					// When a name field is null, the ?. operator and concatenation leave it as an
					// empty string.
					string name = Return.GetValue(StringTable.Get(5918), StringTable.Get(5935))?.ToString() + StringTable.Get(5954) + Return.GetValue(StringTable.Get(5918), StringTable.Get(5957))?.ToString();
					string title = StringTable.Get(78919);
					title += StringTable.Get(155405);
					mainForm.SetTitle(title + StringTable.Get(78983) + name + StringTable.Get(78998) + FileName);
					Return.SetFileName(FileName);
					int returnId = Convert.ToInt32(Return.GetValue(StringTable.Get(5918), StringTable.Get(27098)));
					// The spouse is handled first. It is selected, its link field is pointed at
					// the primary's id, and its forms are built and added. The primary is then
					// selected and rebuilt, so Forms ends as the primary's form set.
					if (Return.HasSpouse)
					{
						int spouseIndex = Return.SpouseIndex;
						string spouseName = Return.GetValue(spouseIndex, StringTable.Get(5918), StringTable.Get(5935))?.ToString() + StringTable.Get(5954) + Return.GetValue(spouseIndex, StringTable.Get(5918), StringTable.Get(5957))?.ToString();
						int spouseId = Convert.ToInt32(Return.GetValue(spouseIndex, StringTable.Get(5918), StringTable.Get(27098)));
						CurrentReturnIndex = Return.Select(spouseId);
						if (Convert.ToInt32(Return.GetValue(StringTable.Get(5918), StringTable.Get(57973))) != returnId)
						{
							Return.SetValue(StringTable.Get(5918), StringTable.Get(57973), returnId);
						}
						RefreshForms(false, false);
						if (mainForm.ReturnTree != null)
						{
							mainForm.ReturnTree.AddReturn(spouseName, spouseId, Forms);
						}
					}
					CurrentReturnIndex = Return.Select(returnId);
					RefreshForms(false, false);
					mainForm.UpdateMenus();
					// For a couple, the spouse is activated first and the primary last, so the
					// primary is current afterwards.
					if (Return.HasSpouse)
					{
						returnId = Return.Id;
						if (mainForm.ReturnTree != null)
						{
							mainForm.ReturnTree.AddCoupleReturn(Return.DisplayName, name, returnId, Forms);
						}
						ReturnManager.Activate(Convert.ToInt32(Return.GetValue(StringTable.Get(5918), StringTable.Get(57973))));
						ReturnManager.Activate(returnId);
					}
					else if (mainForm.ReturnTree != null)
					{
						mainForm.ReturnTree.AddReturn(name, returnId, Forms);
					}
					mainForm.RefreshView(false);
					CreateBackup(false);
				}
				OpenedFiles.Add(fileName);
				mainForm.UpdateRecentFiles();
				return true;
			}
			finally
			{
				mainForm.SetBusy(false);
			}
		}

		/// <summary>
		/// Store counterpart of OpenFile, with no password, validation or backup handling. It
		/// returns false for a return already in the tree or for an ArgumentException from
		/// CreateProvincialForms (unknown province); other exceptions propagate after busy is
		/// cleared.
		/// </summary>
		public bool OpenReturn(IReturnStore store, ReturnEntry entry)
		{
			try
			{
				mainForm.SetBusy(true);
				if (mainForm.ReturnTree != null && mainForm.ReturnTree.Contains(entry.Id))
				{
					mainForm.SetBusy(false);
					Return.ShowMessage(MessageKind.Error, MessageCode.ReturnAlreadyOpen);
					return false;
				}
				FormsUi.CommitEdits();
				CurrentReturnIndex = ReturnManager.Load(store, entry);
				// Looked up by id because Return does not point at this entry until Activate runs
				// below.
				TaxReturn taxReturn = ReturnManager.FindById(entry.Id);
				if (taxReturn.GetText(StringTable.Get(5918), StringTable.Get(57948)).Equals(StringTable.Get(10859)))
				{
					int linkedId = Convert.ToInt32(taxReturn.GetValue(StringTable.Get(5918), StringTable.Get(57973)));
					ReturnEntry linkedEntry = null;
					foreach (ReturnEntry candidate in store.GetEntries(null))
					{
						if (candidate.Id == linkedId)
						{
							linkedEntry = candidate;
							break;
						}
					}
					if (linkedEntry != null)
					{
						TaxReturn linkedReturn = ReturnManager.GetAt(ReturnManager.Load(store, linkedEntry));
						linkedReturn.LinkTo(taxReturn.Id);
						taxReturn.LinkTo(linkedReturn.Id);
					}
					else
					{
						taxReturn.HasSpouse = false;
						taxReturn.SetValue(StringTable.Get(5918), StringTable.Get(57948), StringTable.Get(10866));
					}
				}
				ReturnManager.Activate(entry.Id);
				mainForm.UpdateMenus();
				string name = Return.GetValue(StringTable.Get(5918), StringTable.Get(5935))?.ToString() + StringTable.Get(5954) + Return.GetValue(StringTable.Get(5918), StringTable.Get(5957))?.ToString();
				mainForm.SetTitle(StringTable.Get(55620) + name);
				int returnId = Convert.ToInt32(Return.GetValue(StringTable.Get(5918), StringTable.Get(27098)));
				if (Return.HasSpouse)
				{
					int spouseIndex = Return.SpouseIndex;
					// SpouseIndex -1 means no spouse was loaded, so the flag is cleared and the
					// return opens alone.
					if (spouseIndex != -1)
					{
						string spouseName = Return.GetValue(spouseIndex, StringTable.Get(5918), StringTable.Get(5935))?.ToString() + StringTable.Get(5954) + Return.GetValue(spouseIndex, StringTable.Get(5918), StringTable.Get(5957))?.ToString();
						int spouseId = Convert.ToInt32(Return.GetValue(spouseIndex, StringTable.Get(5918), StringTable.Get(27098)));
						CurrentReturnIndex = Return.Select(spouseId);
						if (Convert.ToInt32(Return.GetValue(StringTable.Get(5918), StringTable.Get(57973))) != returnId)
						{
							Return.SetValue(StringTable.Get(5918), StringTable.Get(57973), returnId);
						}
						RefreshForms(false, false);
						if (mainForm.ReturnTree != null)
						{
							mainForm.ReturnTree.AddReturn(spouseName, spouseId, Forms);
						}
						// Freshly built store forms start with no pending changes, for the spouse
						// here and for the primary below.
						Forms.HasPendingChanges = false;
					}
					else
					{
						Return.HasSpouse = false;
					}
				}
				CurrentReturnIndex = Return.Select(returnId);
				RefreshForms(false, false);
				if (Return.HasSpouse)
				{
					returnId = Return.Id;
					if (mainForm.ReturnTree != null)
					{
						mainForm.ReturnTree.AddCoupleReturn(Return.DisplayName, name, returnId, Forms);
					}
					ReturnManager.Activate(Convert.ToInt32(Return.GetValue(StringTable.Get(5918), StringTable.Get(57973))));
					ReturnManager.Activate(returnId);
				}
				else if (mainForm.ReturnTree != null)
				{
					mainForm.ReturnTree.AddReturn(name, returnId, Forms);
				}
				Forms.HasPendingChanges = false;
				return true;
			}
			catch (ArgumentException)
			{
				return false;
			}
			finally
			{
				mainForm.SetBusy(false);
			}
		}

		/// <summary>
		/// Every language other than English, not only French, gets the first text.
		/// </summary>
		internal static string GetErrorHint(Exception error)
		{
			if (ReturnManager.Language != Language.English)
			{
				return StringTable.Get(155428) + error.Message;
			}
			return StringTable.Get(155874) + error.Message;
		}

		internal static string GetAlternateErrorHint(Exception error)
		{
			if (ReturnManager.Language != Language.English)
			{
				return StringTable.Get(156248) + error.Message;
			}
			return StringTable.Get(156746) + error.Message;
		}

		/// <summary>
		/// Does nothing when either name field is empty or the id is 0. The spouse is recalculated
		/// first with recalculate true. The spouse amount is read before and after recalculation
		/// and copied across the couple. Engine version stamps are written on both returns.
		/// </summary>
		public void RefreshReturn()
		{
			int returnId = Convert.ToInt32(Return.GetValue(StringTable.Get(5918), StringTable.Get(27098)));
			if (Return.GetValue(StringTable.Get(5918), StringTable.Get(5935)).ToString().Length == 0 || Return.GetValue(StringTable.Get(5918), StringTable.Get(5957)).ToString().Length == 0 || returnId == 0)
			{
				return;
			}
			try
			{
				FormsUi.CommitEdits();
				mainForm.SetBusy(true);
				mainForm.UpdateMenus();
				double spouseAmount = 0d;
				if (Return.HasSpouse)
				{
					int spouseIndex = Return.SpouseIndex;
					if (spouseIndex != -1)
					{
						string spouseName = Return.GetValue(spouseIndex, StringTable.Get(5918), StringTable.Get(5935))?.ToString() + StringTable.Get(5954) + Return.GetValue(spouseIndex, StringTable.Get(5918), StringTable.Get(5957))?.ToString();
						int spouseId = Convert.ToInt32(Return.GetValue(spouseIndex, StringTable.Get(5918), StringTable.Get(27098)));
						// The index returned by Select is discarded here, so CurrentReturnIndex
						// keeps its earlier value for RefreshForms below.
						Return.Select(spouseId);
						if (Convert.ToInt32(Return.GetValue(StringTable.Get(5918), StringTable.Get(57973))) == 0)
						{
							Return.SetValue(StringTable.Get(5918), StringTable.Get(57973), returnId);
						}
						// The spouse's forms are built directly from spouseIndex with recalculate
						// true, instead of through RefreshForms.
						Forms = CreateProvincialForms(true, spouseIndex, false);
						mainForm.ReturnTree.AddReturn(spouseName, spouseId, Forms);
						spouseAmount = Return.GetAmount(StringTable.Get(45220), StringTable.Get(55526));
						Forms.MarkModified(true);
						Return.SetValue(StringTable.Get(46331), StringTable.Get(157174), ProvincialFormsBase.EngineVersion);
					}
					else
					{
						// HasSpouse was set but no spouse is loaded, so the spouse data is
						// cleared.
						Return.ClearSpouse();
					}
				}
				Return.Select(returnId);
				if (Return.HasSpouse)
				{
					// The spouse amount read before recalculation is copied to the primary before
					// its forms are rebuilt.
					Return.SetValue(StringTable.Get(5918), StringTable.Get(55554), spouseAmount);
				}
				RefreshForms(true, false);
				string name = Return.GetValue(StringTable.Get(5918), StringTable.Get(5935))?.ToString() + StringTable.Get(5954) + Return.GetValue(StringTable.Get(5918), StringTable.Get(5957))?.ToString();
				Return.SetValue(StringTable.Get(46331), StringTable.Get(157174), ProvincialFormsBase.EngineVersion);
				mainForm.SetTitle((mainForm.IsStoreMode ? StringTable.Get(55620) : StringTable.Get(55585)) + name);
				Return.Calculate();
				if (Return.HasSpouse)
				{
					Return.Spouse.Calculate();
					mainForm.ReturnTree.AddCoupleReturn(Return.DisplayName, name, returnId, Forms);
				}
				else
				{
					mainForm.ReturnTree.AddReturn(name, returnId, Forms);
				}
				// Forms are recalculated only when the set is not already flagged as calculated.
				if (!((ProvincialFormsBase)Forms).IsCalculated)
				{
					Forms.Recalculate(true);
				}
				mainForm.RefreshView(true);
				if (Return.HasSpouse)
				{
					// The amount is read again after calculation and written into the spouse's
					// field. For example, 1200 before and 1500 after marks the forms as modified.
					// Going from 1500 to 1200 writes the value without marking.
					double amount = Return.GetAmount(StringTable.Get(45220), StringTable.Get(55526));
					Return.SetValue(Return.SpouseIndex, StringTable.Get(5918), StringTable.Get(55554), amount);
					if (amount > spouseAmount)
					{
						Forms.MarkModified(true);
					}
				}
				// The section is updated only when either computed amount is positive.
				if (Return.GetComputedAmount(StringTable.Get(55677), StringTable.Get(55692)) > 0d || Return.GetComputedAmount(StringTable.Get(55677), StringTable.Get(55705)) > 0d)
				{
					Return.Update(StringTable.Get(55677));
				}
				mainForm.UpdateRecentFiles();
			}
			finally
			{
				mainForm.SetBusy(false);
			}
		}
	}
}
