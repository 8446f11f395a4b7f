/*
 * Opens saved tax returns and sets up new ones against the current tax engine, with the
 * ITaxReturnsMgr callback handling the cursor, errors, passwords, title and file explorer.
 * OpenFile(string) opens a SQLite return file, trying it first without a password and then with a
 * prompted or stored one, and checks the schema. It then loads the first user and any linked
 * spouse, refuses returns whose SIN the explorer already holds, builds tax processors and lists
 * the returns in the explorer. OpenFile(driver, user) does the loading part for a driver the
 * caller already opened, and NewReturn sets up a freshly entered return. CreateTaxProcessorForId
 * picks a processor class from the province value and refreshes engine tables. CurrentReturnId,
 * FileName, taxProcessor and LoadedFiles are the state these steps share and update.
 */
using System;
using System.Collections.Specialized;
using ZenleRex.TaxEngine;
using ZenleRex.Forms;
using System.IO;

namespace ZenleRex
{
	public class TaxReturnsMgr
	{
		/// <summary>
		/// Engine id of the active return, reassigned by each Load or Activate during an open; a
		/// successful open ends by activating the primary return, so it refers to that return and
		/// not to the spouse.
		/// </summary>
		public int CurrentReturnId;
		/// <summary>
		/// Path of the last file opened through OpenFile(string); CreateBackup does nothing while
		/// it is null or empty, and neither NewReturn nor the driver overload sets it.
		/// </summary>
		public string FileName;
		/// <summary>
		/// Processor for the most recently built return, which is null when the province was not
		/// recognised; during a linked open it briefly holds the spouse's processor before the
		/// primary's replaces it.
		/// </summary>
		public TaxProcessor taxProcessor;
		/// <summary>
		/// Names opened successfully by OpenFile(string), created on first use; matching is exact
		/// string equality, so two spellings of one path count as different files.
		/// </summary>
		public StringCollection LoadedFiles;

		/// <summary>
		/// Callback for all UI work; it is dereferenced without null checks, so the constructor
		/// must be given a non-null instance.
		/// </summary>
		ITaxReturnsMgr ReturnMgrInt;

		public TaxReturnsMgr(ITaxReturnsMgr retMgrInt)
		{
			ReturnMgrInt = retMgrInt;
		}

		/// <summary>
		/// Reads TaxApplication.CurrentEngineManager on every access instead of caching it, so each
		/// call uses whichever manager is current at that moment.
		/// </summary>
		TaxEngineManager taxEngine { get { return TaxApplication.CurrentEngineManager; } }

		/// <summary>
		/// Create a backup file
		/// </summary>
		/// <param name="testLoad"></param>
		void CreateBackup(bool testLoad)
		{
			// No file has been opened yet, so there is nothing to copy.
			if( FileName == null || FileName.Length == 0 ){
				return;
			}
			try{
				// In test mode the file is first opened and closed, with the engine's password
				// when one is set, so a file that cannot be opened throws before any copy is made
				// and the error is reported below.
				if( testLoad ){
					SQLiteDbDriver drv;
					if (taxEngine.Password != null && taxEngine.Password.Length != 0 )
						drv = new SQLiteDbDriver(FileName, taxEngine.Password);
					else
						drv = new SQLiteDbDriver(FileName);
					drv.Open();
					drv.Close();
					drv = null;
					GC.Collect();
				}
				// The backup sits beside the file, e.g. "ret.20t" gives "ret.20t.backup"; an old
				// backup is deleted first because File.Copy without overwrite throws when the
				// target exists.
				var bakFname = FileName + ".backup";
				if(File.Exists( bakFname ) )
					File.Delete( bakFname );
				File.Copy( FileName, bakFname  );
			}
			catch( Exception exp ){
				// Errors are reported only in test mode; OpenFile calls this with false, so any
				// copy failure there is swallowed.
				if( testLoad ){
					ReturnMgrInt.ReportError( "Unable to properly save the return. Please use Save as to try save to a new file name and location. Error details: " + exp.Message,
					                         "Unable to properly save the return. Please use Save as to try save to a new file name and location. Error details: " + exp.Message,
					                         TaxEngineSeverity.TaxEngineSeverityError );
				}
			}
		}

		/// <summary>
		/// Rebuilds taxProcessor for CurrentReturnId and, when one was created, sets the engine's
		/// print mapping table from it; a null processor leaves the previous mapping in place.
		/// </summary>
		void CreateTaxProcessorForCurrentId( bool newRet, bool clearInputFields )
		{
			taxProcessor = CreateTaxProcessorForId(newRet, CurrentReturnId, clearInputFields);
			if (taxProcessor != null)
				taxEngine.PrintMappingTable = taxProcessor.GetProvNetFileTable();
		}

		/// <summary>
		/// Loading stays true from here until after the refreshes below, and those refreshes run
		/// even when no processor was created. They take no return id, so they act through the
		/// current engine manager rather than through retId.
		/// </summary>
		internal TaxProcessor CreateTaxProcessorForId(bool newRet, int retId, bool clearInputFields)
		{
			string province = taxEngine.GetData(retId, "UserInfo", "ResDec31").ToString ();

			taxEngine.Loading = true;

			TaxProcessor taxProc = null;
			//Fix ResDec31 Nouvelle-?cosse to Nova Scotia
			if (province.StartsWith ("Nouvelle-")) {
				province = "Nova Scotia";
			}
			// Any value containing this fragment is replaced by the English name, so it reaches
			// the Prince Edward Island case whatever its leading characters are.
			if (province.Contains ("le-du-Prince-")) {
				province = "Prince Edward Island";
			}

			// English and French spellings share a case, and newRet is passed only to the Quebec
			// processor.
			switch (province) {
			case "Ontario":
				taxProc = new OntarioTaxProcessor (taxEngine, retId);
				break;
			case "Alberta":
				taxProc = new AlbertaTaxProcessor (taxEngine, retId);
				break;
			case "British Columbia":
			case "Colombie-Britannique":
				taxProc = new BCTaxProcessor (taxEngine, retId);
				break;
			case "Newfoundland and Labrador":
			case "Terre-Neuve-et-Labrador":
				taxProc = new NewfoundlandTaxProcessor (taxEngine, retId);
				break;
			case "Prince Edward Island":
			case "?le-du-Prince-?douard":
				taxProc = new PEITaxProcessor (taxEngine, retId);
				break;
			case "Nova Scotia":
			case "Nouvelle-?cosse":
				taxProc = new NovascotiaTaxProcessor (taxEngine, retId);
				break;
			case "New Brunswick":
			case "Nouveau-Brunswick":
				taxProc = new NewBrunswickTaxProcessor (taxEngine, retId);
				break;
			case "Qu?bec":
				taxProc = new QuebecTaxProcessor (taxEngine, retId, newRet);
				break;
			case "Manitoba":
				taxProc = new ManitobaTaxProcessor (taxEngine, retId);
				break;
			case "Saskatchewan":
				taxProc = new SaskatchewanTaxProcessor (taxEngine, retId);
				break;
			case "Northwest Territories":
			case "Territoires du Nord-Ouest":
				taxProc = new NWTTaxProcessor (taxEngine, retId);
				break;
			case "Yukon":
				taxProc = new YukonTaxProcessor(taxEngine, retId);
				break;
			case "Nunavut":
				taxProc = new NunavutTaxProcessor(taxEngine, retId);
				break;
			default:
				// Values that start with "Qu" and end with "bec" go to Quebec whatever lies
				// between, so a spelling whose middle character differs from the case label still
				// matches.
				if (province.StartsWith ("Qu") && province.EndsWith ("bec")) {
					taxProc = new QuebecTaxProcessor (taxEngine, retId, newRet);
				} else {
					// After this error taxProc stays null and null is returned.
					ReturnMgrInt.ReportError ("An unexpected error was encountered. Unable to continue opening the return",
					    "Une erreur inattendue s'est produite. Impossible de continuer ? ouvrir la d?claration.",
					    TaxEngineSeverity.TaxEngineSeverityError);
				}
				break;
			}

			// Fields are cleared only on request and only when a processor exists; every call in
			// this class passes false.
			if (clearInputFields && taxProc != null)
				taxProc.ClearInputFields ();


			TaxApplication.InitListOfdependants(taxEngine);

			taxEngine.RefreshTable ("UserIncome");
			taxEngine.RefreshReturn ();
			taxEngine.RefreshTable ("NETFILE");

			// The T4 Line78 refresh runs only when that value is positive.
			if (taxEngine.GetValue("T4", "Line78") > 0) {
				taxEngine.RefreshTable ("T4", "Line78");
			}
			taxEngine.RefreshTable ("UserInfo");

			taxEngine.Loading = false;

			return taxProc;
		}

		/// <summary>
		/// Returns true only after the return and any linked spouse are loaded, listed and backed
		/// up. It returns false when the file is missing, when the name is already in LoadedFiles,
		/// when a password is cancelled or fails, when the file is from another year or is a .tax
		/// file, when the SIN is already open, or when anything in the inner try throws. The
		/// duplicate-name and password exits give no message. Exceptions after loading are not
		/// caught here and reach the caller after the cursor is reset.
		/// </summary>
		public bool OpenFile(string fname)
		{
			if (!File.Exists (fname)) {
				ReturnMgrInt.SetCursor (false);
				ReturnMgrInt.ReportError ("Tax file not found: " + fname, "Uncapable de trouver le fichier de tax: " + fname, TaxEngineSeverity.TaxEngineSeverityError);
				return false;
			}


			if (LoadedFiles == null)
				LoadedFiles = new StringCollection ();
			// A repeated name returns false without any message.
			foreach (String name in LoadedFiles) {
				if (name.Equals (fname))
					return false;
			}

			//Clear form cache to free some memory
			ZenleRexFedForms.ClearFormsCache();

			// passwd stays empty unless a prompt or ReturnMgrInt.Password supplies one; it becomes
			// the engine's Password, which CreateBackup uses for test loads.
			var passwd = "";
			var doTry = true;

			try {
				ReturnMgrInt.SetCursor (true);

				if (fname != null) {
					try {
						var sin = taxEngine.SIN;
						var prevRetId = CurrentReturnId;

						if (doTry) {
							var checkPassword = true;
							// The first attempt opens without a password, and checkPassword stays
							// true only if this Open itself throws; only that case, with the
							// message "PASSWORD", reaches the retry loop below.
							var drv = new SQLiteDbDriver (fname);
							var ptype = "";

							try {
								drv.Open ();
								checkPassword = false;
								ptype = drv.ProductType;

								// Check schema compatibility
								if (ReturnMgrInt.Enterprise && !ReturnMgrInt.DBServicesEnabled) {
									try {
										SchemaVersion.VersionCheck (drv, ProductVersionType.PRODUCTVERSIONTYPE_N);
									} catch {
										try {
											SchemaVersion.VersionCheck (drv, ProductVersionType.PRODUCTVERSIONTYPE_PRO);
										} catch {
											SchemaVersion.VersionCheck (drv, ProductVersionType.PRODUCTVERSIONTYPE_Enterprise);
										}
									}
								}else
									SchemaVersion.VersionCheck (drv, ProductVersionType.PRODUCTVERSIONTYPE_N);
							} catch (Exception exp) {
								var saveTaxFile = false;


								// The extension prefix comes from the year literal: "2019" gives
								// "19", then ".19", so lowercased names ending ".19t" or ".19f"
								// get the cross-year message whatever the exception was.
								var taxExt = string.Format (".{0}", Convert.ToString (2019).Substring (2));
								if (fname.ToLower ().EndsWith (taxExt + "t") || fname.ToLower ().EndsWith (taxExt + "f")) {
									ReturnMgrInt.SetCursor (false);

									ReturnMgrInt.ReportError ("You cannot open a " + 2019.ToString () + " file using the 2020 version. You can import the " + 2019.ToString () + " file to 2020 when you create a new return.",
										"Vous ne pouvez pas ouvrir un dossier " + 2019.ToString () 
										+ " avec la version 2020. Vous pouvez importer le dossier " + 2019.ToString () + " quand vous cr?ez une nouvelle d?claration",
										TaxEngineSeverity.TaxEngineSeverityError);
									return false;
								} else if (fname.ToLower ().EndsWith (".tax")) {
									ReturnMgrInt.ReportError ("It appears that you are trying to open a Netfile .TAX file.\nYou can only open a ZenleRex .xxt file where xx is the tax year as 20 for tax year 2020.\n",
										"Il s'avre que vous essayez d'ouvrir un fichier .TAX d'IMPTNET.\nVous pouvez seulement ouvrir un dossier .xxt de ZenleRex o? xx est l'ann?e d'imposition comme 20 pour l'ann?e d'imposition 2020.\n",
										TaxEngineSeverity.TaxEngineSeverityError);
									return false;
								}
								var msg = exp.Message;

								// Any exception other than a "PASSWORD" failure of the
								// password-less Open is rethrown to the outer catch, which reports
								// it.
								if (!saveTaxFile) {
									if (!checkPassword || !msg.Equals ("PASSWORD"))
										throw;
								}

								var msg1 = "";
								var fname1 = "";

								// Loops while the latest attempt failed with "PASSWORD". msg is
								// cleared first, so a successful Open ends the loop; a failure
								// with any other message also ends it, with checkPassword still
								// true.
								while (msg.Equals ("PASSWORD")) {
									msg = "";

									// Without an interactive prompt the password must come from
									// ReturnMgrInt.Password; when that is null or empty the open
									// ends with false and no message.
									if (!ReturnMgrInt.SupportsGetPassword){
										if (ReturnMgrInt.Password == "" || ReturnMgrInt.Password == null) {
											return false;
										}
										passwd = ReturnMgrInt.Password;
										// Opens the file itself; on failure OpeningBackupFile is
										// set when a ".backup" copy exists, which selects the
										// branch below on a later call, and false is returned
										// either way.
										if (!ReturnMgrInt.OpeningBackupFile) {
											try{
												drv = new SQLiteDbDriver (fname, passwd);
												drv.Open ();
												checkPassword = false;
												ptype = drv.ProductType;
											}catch( Exception exp1){
												msg = exp1.Message;
												var bakF = fname + ".backup";
												if( System.IO.File.Exists( bakF ) ){
													ReturnMgrInt.OpeningBackupFile = true;
													return false;
												}
												return false;
											}
										} else if (ReturnMgrInt.OpeningBackupFile) {
												// Opens the ".backup" copy with the same password
												// while fname stays unchanged, so the backup's data
												// is loaded but FileName, the history and
												// LoadedFiles record the original name.
												var backupFileName = fname + ".backup";

												try {
													drv = new SQLiteDbDriver(backupFileName, passwd);
													drv.Open ();
													checkPassword = false;
													ptype = drv.ProductType;
												} catch (System.Exception exp1) {
													msg = exp1.Message;
														return false;
												}
										}
									} else {
										// msg1 carries the previous failure text and fname1 an
										// offered backup path. A doneFlag of 0 cancels with false
										// and no message, 2 switches fname to fname1 so the backup
										// is opened and recorded under that name, and any other
										// value keeps fname.
										try {
											int doneFlag;
											passwd = ReturnMgrInt.GetPassword (msg1, fname1,  out doneFlag);
											if( doneFlag == 0)
												return false;
											if( doneFlag == 2 )
												fname = fname1;
											drv = new SQLiteDbDriver (fname, passwd);
											drv.Open ();
											checkPassword = false;
											ptype = drv.ProductType;
										} catch (Exception exp1) {
											// A failed attempt builds the retry text in the form
											// language and, when a ".backup" copy exists, offers
											// it through fname1 on the next prompt.
											msg = exp1.Message;

											if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
												msg1 = "Le mot de passe est incorrect ou non valide. Essayez encore ou pressez sur Annuler. Si vous n'avez pas un mot de passe, alors votre d?claration peut ?tre endommag?e.";
											else
												msg1 = "The password is incorrect or invalid. Try again or press Cancel. If you did not set a password, then the return file may be corrupt.";

											var backupFileName = fname + ".backup";

											if (System.IO.File.Exists (backupFileName)) {
												if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
													msg1 += "Dans ce cas vous pouvez essayer d'ouvrir le fichier de sauvegarde:";
												else
													msg1 += "If the file is corrupt, then you can try to load the backup file: ";
												fname1 = backupFileName;
											}
										}
									}
								}
							}



							// Still true only when the loop ended on a failure other than
							// "PASSWORD"; the file is opened once more with the current password
							// and must have schema N, and any failure goes to the outer catch.
							if (checkPassword) {
								drv = new SQLiteDbDriver (fname, passwd);
								drv.Open ();
								SchemaVersion.VersionCheck (drv, ProductVersionType.PRODUCTVERSIONTYPE_N);
								checkPassword = false;
								ptype = drv.ProductType;
							}

							// Only the first listed user becomes the primary return, and an empty
							// list is reported as a badly saved file.
							var usersList = drv.ListUsers (null);
							if (usersList.Count == 0)
								throw new Exception (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ? "Erreur inattendue lors de la lecture du fichier. Fichier n'a pas ?t? enregistr? correctement." : "Unexpected error while reading the file. File may not have been saved properly.");

							// If the explorer already holds the first user's SIN, the open stops
							// before anything is loaded and this driver is closed.
							if (ReturnMgrInt.TaxFileExplorer != null && ReturnMgrInt.TaxFileExplorer.SinExists (usersList [0].SIN)) {
								ReturnMgrInt.SetCursor (false);
								taxEngine.ReportError (TaxEngineSeverity.TaxEngineSeverityError, MSGID.MSGID_RETURN_ALREADY_OPEN);
								drv.Close ();
								return false;
							}

							CurrentReturnId = TaxApplication.Load (drv, usersList [0]);
							TaxApplication.Activate (usersList [0].SIN);
							// The password and product type found while opening are copied onto
							// the engine.
							taxEngine.Password = passwd;
							taxEngine.Loading = true;

							var isLinked = taxEngine.GetString ("UserInfo", "LinkedReturn");

							taxEngine.ProductType = ptype;
							// For a linked return the listed user whose SIN equals SpouseSIN is
							// also loaded, and each engine is linked to the other. If no such user
							// exists, the link is switched off and the file reported as damaged,
							// but the primary still opens.
							if (isLinked.Equals ("Yes")) {
								var spouseSIN = System.Convert.ToInt32 (taxEngine.GetData ("UserInfo", "SpouseSIN"));
								UserId spouseId = null;
								foreach (UserId user in usersList) {//load returns and take the one where SIN = spouseSIN
									if (user.SIN == spouseSIN) {
										spouseId = user;
										break;
									}
								}
								if (spouseId != null) {
									var returnId = TaxApplication.Load (drv, spouseId);
									var eng = TaxApplication.EngineForId (returnId);
									eng.Loading = true;
									eng.Password = passwd;

									eng.LinkReturns (taxEngine.SIN);
									taxEngine.LinkReturns (spouseId.SIN);

									taxEngine.ProductType = ptype;
								} else {
									taxEngine.SetData ("UserInfo", "LinkedReturn", "No");
									taxEngine.IsLinkedReturns = false;
									ReturnMgrInt.ReportError ("This return file appear to be corrupt. Not all the data was loaded.",
										"This return file appear to be corrupt. Not all the data was loaded",
										TaxEngineSeverity.TaxEngineSeverityError);
								}
							}
						}

						// This second already-open check also covers the spouse. On a hit the
						// explorer selects the existing return and the just-loaded engines are
						// closed, the database too unless the app is Enterprise with DB services,
						// and false is returned.
						var userSIN = Convert.ToInt32 (taxEngine.GetData ("UserInfo", "SIN"));
						var ReturnSIN = -1;

						if (taxEngine.IsLinkedReturns)
							ReturnSIN = Convert.ToInt32 (taxEngine.GetData ("UserInfo", "SpouseSIN"));

						if (ReturnMgrInt.TaxFileExplorer != null) {
							if (ReturnMgrInt.TaxFileExplorer.SinExists (userSIN) || (ReturnSIN != -1 && ReturnMgrInt.TaxFileExplorer.SinExists (ReturnSIN))) {
								ReturnMgrInt.SetCursor (false);
								taxEngine.ReportError (TaxEngineSeverity.TaxEngineSeverityError, MSGID.MSGID_RETURN_ALREADY_OPEN);

								ReturnMgrInt.ReturnSelected (userSIN, taxProcessor);
								if ( !ReturnMgrInt.Enterprise || !ReturnMgrInt.DBServicesEnabled)
									taxEngine.CloseDb ();
								taxEngine.Close ();

								if (ReturnSIN != -1) {
									TaxApplication.Engine (ReturnSIN).Close ();
								}
								return false;
							}
						}
					} catch (Exception exp) {
						ReturnMgrInt.SetCursor (false);

						// Errors are sorted by text: a name whose last four characters are ".TAX"
						// (compared uppercased) gets the Netfile message, "Could not load" gets
						// reinstall advice, "Unable to load" or the native driver DLL name gets
						// the quarantine advice, and anything else reports the raw message, with
						// the runtime version added to the English text.
						if( fname.Substring( fname.Length - 4 ).ToUpper().Equals( ".TAX" ) )
							ReturnMgrInt.ReportError ("It appears that you are trying to open a Netfile .TAX file.\nYou can only open a ZenleRex .xxt file where xx is the tax year as 20 for tax year 2020.",
								"Il s'avre que vous essayez d'ouvrir un fichier .TAX d'IMPTNET.\nVous pouvez seulement ouvrir un dossier .xxt de ZenleRexo? xx est l'ann?e d'imposition comme 20 pour l'ann?e d'imposition 2020.",
								TaxEngineSeverity.TaxEngineSeverityError);
						else if (exp.Message.Contains ("Could not load")) {
							ReturnMgrInt.ReportError ("Failed to open " + fname + LibMissingError (exp),
								"Echec d'ouvrir le fichier " + fname + LibMissingError (exp),
								TaxEngineSeverity.TaxEngineSeverityError);
						}else if (exp.Message.Contains ("Unable to load") || exp.Message.Contains ("NativeIODriver.dll")) {
							ReturnMgrInt.ReportError ("Failed to open " + fname + DLLQuarantineError (exp),
								"Echec d'ouvrir le fichier " + fname + DLLQuarantineError (exp),
								TaxEngineSeverity.TaxEngineSeverityError);
						} else {
							ReturnMgrInt.ReportError ("Failed to open " + fname + "; error details: " + exp.Message + "\nFramework version: " + Environment.Version.ToString(),
								"Echec d'ouvrir le fichier " + fname + "\nD?tails de l'erreur: " + exp.Message,
								TaxEngineSeverity.TaxEngineSeverityError);
						}
						return false;
					} finally {
						ReturnMgrInt.SetCursor (false);
					}
					// Failures from here on are not caught in this method; they reach the caller
					// after the outer finally resets the cursor.
					FileName = fname;
					ReturnMgrInt.CreateReturnUI ();
					// The null-conditional ToString turns a missing name part into an empty
					// string, e.g. "Ann" and null give "Ann ".
					var first = taxEngine.GetData ("UserInfo", "FirstName")?.ToString ();
					var last = taxEngine.GetData ("UserInfo", "LastName")?.ToString ();
					var name = first + " " + last;


					var title = "ZenleRex ";
					ReturnMgrInt.SetTitle (title + "2020 - " + name + " - " + FileName);

					taxEngine.AddFileToHistory (FileName);

					var newSIN = Convert.ToInt32 (taxEngine.GetData ("UserInfo", "SIN"));

					// In a linked pair the spouse is activated and gets its processor first, and
					// UserInfo SpouseSIN is set to the primary's SIN when it differs, so the
					// explorer lists the spouse before the primary.
					if (taxEngine.IsLinkedReturns) {
						var SpouseReturnId = taxEngine.SpouseReturnId;
						var spouseName = taxEngine.GetData (SpouseReturnId, "UserInfo", "FirstName")?.ToString () + " " +
						                 taxEngine.GetData (SpouseReturnId, "UserInfo", "LastName")?.ToString ();
						var ReturnSIN = Convert.ToInt32 (taxEngine.GetData (SpouseReturnId, "UserInfo", "SIN"));

						CurrentReturnId = taxEngine.Activate (ReturnSIN);

						if (Convert.ToInt32 (taxEngine.GetData ("UserInfo", "SpouseSIN")) != newSIN)
							taxEngine.SetData ("UserInfo", "SpouseSIN", newSIN);
						CreateTaxProcessorForCurrentId (false, false);
						if (ReturnMgrInt.TaxFileExplorer != null)
							ReturnMgrInt.TaxFileExplorer.AddReturn (spouseName, ReturnSIN, taxProcessor);
					}
					// The primary is activated last, so CurrentReturnId and taxProcessor end up
					// referring to it.
					CurrentReturnId = taxEngine.Activate (newSIN);
					CreateTaxProcessorForCurrentId (false, false);
					ReturnMgrInt.CreateReturnUI ();

					// A linked pair is shown as one linked entry; activating the spouse and then
					// the primary again leaves the primary current.
					if (taxEngine.IsLinkedReturns) {
						newSIN = taxEngine.SIN;

						if (ReturnMgrInt.TaxFileExplorer != null)
							ReturnMgrInt.TaxFileExplorer.LinkReturn (taxEngine.ReturnName, name, newSIN, taxProcessor);
						TaxApplication.Activate (Convert.ToInt32 (taxEngine.GetData ("UserInfo", "SpouseSIN")));
						TaxApplication.Activate (newSIN);
					} else
						if (ReturnMgrInt.TaxFileExplorer != null)
							ReturnMgrInt.TaxFileExplorer.AddReturn (name, newSIN, taxProcessor);

					ReturnMgrInt.ReturnLoaded (false);

					// Runs without a test load, so a failed copy is silent and the method still
					// returns true.
					CreateBackup (false);
				}
				// Added only on success; when the prompt chose the backup, this is the backup
				// path.
				LoadedFiles.Add(fname);
				ReturnMgrInt.InitT183();
				return true;
			}finally{
				ReturnMgrInt.SetCursor (false);
			}
		}

		/// <summary>
		/// Loads a user from a driver the caller has already opened, with no password, schema or
		/// backup handling, and FileName and LoadedFiles stay untouched. Only ArgumentException
		/// becomes false; other exceptions reach the caller after the cursor is reset.
		/// </summary>
		public bool OpenFile(DbDriverInterface driver, UserId user)
		{
			try {
				ReturnMgrInt.SetCursor (true);
				if (ReturnMgrInt.TaxFileExplorer != null && ReturnMgrInt.TaxFileExplorer.SinExists (user.SIN)) {
					ReturnMgrInt.SetCursor (false);
					taxEngine.ReportError (TaxEngineSeverity.TaxEngineSeverityError, MSGID.MSGID_RETURN_ALREADY_OPEN);
					return false;
				}
				//Clear form cache to free some memory
				ZenleRexFedForms.ClearFormsCache();

				CurrentReturnId = TaxApplication.Load (driver, user);

				// The engine is looked up by SIN because nothing is activated until the spouse has
				// been resolved.
				var eng = TaxApplication.Engine (user.SIN);

				if (eng.GetString ("UserInfo", "LinkedReturn").Equals ("Yes")) {
					var spouseSIN = System.Convert.ToInt32 (eng.GetData ("UserInfo", "SpouseSIN"));
					UserId spouseId = null;
					foreach (UserId user1 in driver.ListUsers (null)) {//load returns and take the one where SIN = spouseSIN
						if (user1.SIN == spouseSIN) {
							spouseId = user1;
							break;
						}
					}
					if (spouseId != null) {
						var returnId = TaxApplication.Load (driver, spouseId);
						var eng1 = TaxApplication.EngineForId (returnId);
						eng1.LinkReturns (eng.SIN);
						eng.LinkReturns (eng1.SIN);
					} else {
						// Without a matching spouse, the link is dropped silently and LinkedReturn
						// is stored as "No", unlike the file variant, which reports it.
						eng.IsLinkedReturns = false;
						eng.SetData ("UserInfo", "LinkedReturn", "No");
					}
				}	

				TaxApplication.Activate (user.SIN);

				ReturnMgrInt.CreateReturnUI ();



				var name = taxEngine.GetData ("UserInfo", "FirstName")?.ToString () + ' ' + taxEngine.GetData ("UserInfo", "LastName")?.ToString ();

				ReturnMgrInt.SetTitle ("ZenleRex Enterprise 2020 - " + name);

				var newSIN = Convert.ToInt32 (taxEngine.GetData ("UserInfo", "SIN"));
				if (taxEngine.IsLinkedReturns) {
					var SpouseReturnId = taxEngine.SpouseReturnId;
					// A SpouseReturnId of -1 means no spouse return is loaded; only
					// IsLinkedReturns is cleared, and the stored LinkedReturn value is left as it
					// is.
					if (SpouseReturnId != -1) {
						var spouseName = taxEngine.GetData (SpouseReturnId, "UserInfo", "FirstName")?.ToString () + ' ' +
						                 taxEngine.GetData (SpouseReturnId, "UserInfo", "LastName")?.ToString ();
						var spouseSIN = Convert.ToInt32 (taxEngine.GetData (SpouseReturnId, "UserInfo", "SIN"));

						CurrentReturnId = taxEngine.Activate (spouseSIN);

						if (Convert.ToInt32 (taxEngine.GetData ("UserInfo", "SpouseSIN")) != newSIN)
							taxEngine.SetData ("UserInfo", "SpouseSIN", newSIN);
						CreateTaxProcessorForCurrentId (false, false);
						if (ReturnMgrInt.TaxFileExplorer != null)
							ReturnMgrInt.TaxFileExplorer.AddReturn (spouseName, spouseSIN, taxProcessor);

						if (taxProcessor != null)
							taxProcessor.NewReturn = false;
					} else {
						taxEngine.IsLinkedReturns = false;
					}
				}
				CurrentReturnId = taxEngine.Activate (newSIN);
				CreateTaxProcessorForCurrentId (false, false);
				if (taxEngine.IsLinkedReturns) {
					newSIN = taxEngine.SIN;

					if (ReturnMgrInt.TaxFileExplorer != null)
						ReturnMgrInt.TaxFileExplorer.LinkReturn (taxEngine.ReturnName, name, newSIN, taxProcessor);
					TaxApplication.Activate (Convert.ToInt32 (taxEngine.GetData ("UserInfo", "SpouseSIN")));
					TaxApplication.Activate (newSIN);
				} else
				if (ReturnMgrInt.TaxFileExplorer != null)
					ReturnMgrInt.TaxFileExplorer.AddReturn (name, newSIN, taxProcessor);

				if (taxProcessor != null)
					taxProcessor.NewReturn = false;

				return true;
			} catch (System.ArgumentException) {
				//Failed...
			} finally {
				ReturnMgrInt.SetCursor (false);
			}
			return false;
		}

		/// <summary>
		/// Builds the reinstall advice added after "Failed to open"; any language other than
		/// English gets the French text, and both versions end with the exception message.
		/// </summary>
		internal static string LibMissingError(Exception exp)
		{
			if (TaxApplication.taxFormLanguage != TaxFormLanguage.ENGLISH)
				return "\n\nZenleRex n'est pas install? ou mis ? jour correctement. Vous devez d?sinstaller, t?l?charger et l'installer ? nouveau. Vous ne perdrez pas les d?clarations enregistr?s en r?installant le logiciel." +
				"\n\nD?tails de l'erreur: " + exp.Message;
			else
				return "\n\nZenleRex is not installed or updated properly. You need to uninstall, download and install it again. You will not lose any saved returns by reinstalling the software." +
				"\n\nerror details: " + exp.Message;
		}

		/// <summary>
		/// Builds the quarantine advice for the DLL load failures, in French for any language other
		/// than English, followed by the exception message.
		/// </summary>
		internal static string DLLQuarantineError(Exception exp)
		{
			if (TaxApplication.taxFormLanguage != TaxFormLanguage.ENGLISH)
				return "\n\nVotre antivirus a peut-?tre mis en quarantaine la DLL manquante. Vous devez la retirer de la quarantaine et essayer de sauver votre d?claration." +
				"\nCeci est particuli?rement vrai si vous utilisez Cylance comme outil antivirus." +
				"\n\nD?tails de l'erreur: " + exp.Message;
			else
				return "\n\nYour antivirus may have quarantined the missing DLL. You have to remove it from the quarantine and try to save your return." +
				"\nThis is particularly true if you are using Cylance for antivirus tool." +
				"\n\nerror details: " + exp.Message;
		}


		/// <summary>
		/// Sets up a return whose UserInfo has just been entered, and does nothing unless first
		/// name, last name and a nonzero SIN are present. Unlike an open, processors are built with
		/// newRet true, the history entry is removed and NETFILE Device is set to the current
		/// version.
		/// </summary>
		public void NewReturn()
		{
			var SINField = Convert.ToInt32 (taxEngine.GetData("UserInfo", "SIN"));
			if (taxEngine.GetData ("UserInfo", "FirstName").ToString ().Length == 0
			    || 
			    taxEngine.GetData ("UserInfo", "LastName").ToString ().Length == 0 
			    ||  
			    SINField == 0)
				return;
			try {
				//Clear form cache to free some memory
				ZenleRexFedForms.ClearFormsCache();


				ReturnMgrInt.SetCursor (true);
				ReturnMgrInt.CreateReturnUI ();

				// Holds the spouse's UserNetIncome Line236, read before the spouse's processor
				// claims credits.
				double spouseNIFloat = 0d;

				if (taxEngine.IsLinkedReturns) {
					var SpouseReturnId = taxEngine.SpouseReturnId;
					if (SpouseReturnId != -1) {
						var spouseName = taxEngine.GetData (SpouseReturnId, "UserInfo", "FirstName")?.ToString () + ' ' +
						                 taxEngine.GetData (SpouseReturnId, "UserInfo", "LastName")?.ToString ();
						var ReturnSIN = Convert.ToInt32 (taxEngine.GetData (SpouseReturnId, "UserInfo", "SIN"));
						taxEngine.Activate (ReturnSIN);
						// After the spouse is activated, a zero SpouseSIN is filled with the
						// primary's SIN, and a nonzero one is kept.
						if (Convert.ToInt32 (taxEngine.GetData ("UserInfo", "SpouseSIN")) == 0)
							taxEngine.SetData ("UserInfo", "SpouseSIN", SINField);
						taxProcessor = CreateTaxProcessorForId (true, SpouseReturnId, false);
						ReturnMgrInt.TaxFileExplorer.AddReturn (spouseName, ReturnSIN, taxProcessor);
						spouseNIFloat = taxEngine.GetValue("UserNetIncome", "Line236");
						taxProcessor?.ClaimCredits (true);
						taxEngine.SetData ("NETFILE", "Device", TaxProcessor.CurrentVersion);
					} else {
						// The return is marked linked but no spouse return is loaded, so the link
						// is removed.
						taxEngine.UnlinkReturns ();
					}
				} 
				taxEngine.Activate (SINField);

				if (taxEngine.IsLinkedReturns)
					taxEngine.SetData ("UserInfo", "SpouceNetIncome", spouseNIFloat);
				CreateTaxProcessorForCurrentId (true, false);

				var name = taxEngine.GetData ("UserInfo", "FirstName")?.ToString () + ' ' + taxEngine.GetData ("UserInfo", "LastName")?.ToString ();
				taxEngine.SetData ("NETFILE", "Device", TaxProcessor.CurrentVersion);				
				// Because + binds tighter than ?:, the name is added only to the non-Enterprise
				// title.
				ReturnMgrInt.SetTitle (ReturnMgrInt.Enterprise ? "ZenleRex Enterprise 2020 - " : 
					"ZenleRex 2020 - " + name);
				taxEngine.RemoveFileFromHistory ();				

				if (taxEngine.IsLinkedReturns) {
					taxEngine.SpouseEngineMgr.RemoveFileFromHistory ();
					ReturnMgrInt.TaxFileExplorer.LinkReturn (taxEngine.ReturnName, name, SINField, taxProcessor);
				} else
					ReturnMgrInt.TaxFileExplorer.AddReturn (name, SINField, taxProcessor);

				// Provincial credits are claimed here only when a processor exists and its
				// IsMaried is false.
				if (taxProcessor != null && !taxProcessor.IsMaried)
					taxProcessor.ClaimProvincialCredits(true);

				ReturnMgrInt.ReturnLoaded (true);

				// The primary's Line236 is written into the spouse's SpouceNetIncome. If the
				// spouse's Line236 now exceeds the earlier reading, e.g. 32000 against 30000,
				// credits are claimed again on the primary's processor.
				if (taxEngine.IsLinkedReturns) {
					var spouseNI = taxEngine.GetValue ("UserNetIncome", "Line236");
					taxEngine.SetData (taxEngine.SpouseReturnId, "UserInfo", "SpouceNetIncome", spouseNI);

					if (taxEngine.SpouseEngineMgr.GetValue ("UserNetIncome", "Line236") > spouseNIFloat)
						taxProcessor?.ClaimCredits (true);
				}

				// UserT4A is refreshed only when Line20 or Line48 has a positive value.
				if (taxEngine.GetMultiValue ("UserT4A", "Line20") > 0 || taxEngine.GetMultiValue ("UserT4A", "Line48") > 0) {
					taxEngine.RefreshTable ("UserT4A");
				}

				ReturnMgrInt.InitT183 ();
			}finally{
				ReturnMgrInt.SetCursor (false);
			}
		}
	}
}
