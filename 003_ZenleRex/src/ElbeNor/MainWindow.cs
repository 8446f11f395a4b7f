/*
 * Main Cocoa window of a tax-return application. When it loads from the nib it connects the
 * explorer, tax-engine and Apple-event handlers, and it then handles opening, saving, activating
 * and closing returns. AwakeFromNib must run first: it works out the screen dpi and paper size,
 * restores the zoom scale and the remaining-save counter from ApplicationStorage, and subscribes
 * the handlers that send explorer selections to ActivateReturn or to the matching form tab.
 * OpenReturn, ActivateReturn, TaxFileSaveAs and CloseCurrent all read and update the current
 * return's state in taxProcessor, currentReturnId and _fileName. News pages are fetched over HTTP
 * and shown only when the download succeeds.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Collections.Specialized;
using CoreGraphics;
using System.Threading;
using System.Globalization;
using System.Net;
using Foundation;
using AppKit;

using ZenleRex;
using ZenleRex.Graphics;
using ZenleRex.Forms;
using ZenleRex.TaxEngine;
using MacFormsManager;
using TaxFormMacGraphics;
using System.Runtime.InteropServices;
using ObjCRuntime;

namespace ElbeNor
{
    [Register("MainWindow")]
    public partial class MainWindow : NSWindow, ITaxReturnsMgr, ZenleRex.IFormLinkDriver
    {
        /// <summary>
        /// Framework binary path that the DllImport below binds to, so CGDisplayScreenSize is
        /// resolved from CoreGraphics at run time.
        /// </summary>
        public const string CoreGraphicsLibrary = "/System/Library/Frameworks/ApplicationServices.framework/Versions/A/Frameworks/CoreGraphics.framework/CoreGraphics";

        /// <summary>
        /// Returns the physical size of a display in millimetres; AwakeFromNib uses it with the
        /// logical device size to estimate dots per inch.
        /// </summary>
        [DllImport(CoreGraphicsLibrary, EntryPoint = "CGDisplayScreenSize")]
        static extern CGSize CGDisplayScreenSize(uint id);

        /// <summary>
        /// Property names handed to ApplicationStorage in AwakeFromNib as the keys under which
        /// licence and activation values are stored.
        /// </summary>
        public const string LicKeyPropName = "LicKeyP";
        public const string ActKeyPropName = "ActKeyP";

        private string _fileName = "";
        /// <summary>
        /// Starts at 96 and is replaced in AwakeFromNib by the measured screen density, or reset to
        /// 96 when the measurement falls outside 72–140.
        /// </summary>
        private float dpi = 96;
        private TaxExplorer _taxExplorer;
        private FormsExplorer _formExplorer;
        private TaxProcessor taxProcessor;
        /// <summary>
        /// Pixel size of a letter page (8.5 by 11 inches) at the current dpi, computed once in
        /// AwakeFromNib.
        /// </summary>
        private int paperWidth, paperHeight;
        private bool _ReturnsCounterChanged;
        private string tfdFileRepository;
        private WizardController wizard;
        private int currentReturnId;
        private ZenleRexProvForms provincialForms;
        private ZenleRexForms federalForms;
        private AdditionInfo additionalInfoWindow;
        private SerialsManager _serialManager;
        private SerialsManager _manager;
        /// <summary>
        /// Number of saves still allowed. It is restored from the "Usage" property, is lowered on
        /// each first save of a return, and blocks Save As when it is zero or less.
        /// </summary>
        private int _retCounter;
        private string _return1Path = "", _return2Path = "", _return3Path = "", _return4Path = "";
        private int _lastTslipIndex = -1;
        private string _currentTslip = "";
        private int _lastRLslipIndex = -1;
        private string _currentRLslip = "";
        private FormTabPages _provFormsTG;
        private FormTabPages _fedSchedTG;
        /// <summary>
        /// Paths of the returns currently open. It stays null until the first save or open needs
        /// it, and it is handed to and taken back from TaxReturnsMgr by OpenReturn.
        /// </summary>
        private StringCollection LoadedFiles;
        private string filePath;
        /// <summary>
        /// When not null, this window takes priority over the others in ActiveWindow, so sheets and
        /// message boxes attach to it.
        /// </summary>
        private NSWindow _clientErrorWindow;
        private NSView _noaView;
        private int[] _surveyCodes;
        private bool _getPassResult;
        private TaxFormScrollableCanves _lastView, _lastView2, _lastQCView;
        private TaxFormButton _currentTslipBnt;

        #region Initializations

        #region Constructors

        //called from storyboard
        public MainWindow(IntPtr handle) : base(handle)
        {
            Initialize();
        }

        //called from storyboard
        [Export("initWithCoder:")]
        public MainWindow(NSCoder coder) : base(coder)
        {
            Initialize();
        }

        void Initialize()
        {
        }
        #endregion
        #endregion

        #region Frontend
        public void ShowAboutPanel()
        {
            string bVersionNumber = "8.7.2";
            string bDate = "18/12/2022  3:42 PM EST";
            _buildDate.StringValue = bDate;
            _softwareVersion.StringValue = bVersionNumber;

            // The panel is attached as a sheet to whichever window ActiveWindow picks, and then
            // run modally, so this call blocks until the panel ends the modal session.
            NSApplication.SharedApplication.BeginSheet(this._aboutPanel, this.ActiveWindow);
            NSApplication.SharedApplication.RunModalForWindow(this._aboutPanel);
        }
        #endregion

        #region Application Event handlers

        public override void AwakeFromNib()
        {
            try
            {
                base.AwakeFromNib();

                // Registers this window for URL Apple events, so a URL sent to the application
                // reaches HandleGetURLEvent below.
                var appleEventManager = NSAppleEventManager.SharedAppleEventManager;
                appleEventManager.SetEventHandler(this,
                                                            new Selector("handleGetURLEvent:withReplyEvent:"),
                                                            (AEEventClass)0x4755524c,   // GURL 
                                                            (AEEventID)0x4755524c);

                _taxExplorer = new TaxExplorer(taxExplorerRetTreeView);
                _formExplorer = new FormsExplorer(taxExplorerFormsTree);
                // Choosing a taxpayer in the returns tree makes that return current;
                // ActivateReturn ignores a null taxpayer or one without a processor.
                this._taxExplorer.SelectionChanged += (sender, tp) =>
                {
                    this.ActivateReturn(tp);
                };

                // Choosing a form switches to its main tab and then to the form's own tab. A TSLIP
                // form is shown starting at index 0, and any other form type changes no tab.
                this._formExplorer.SelectionChanged += (sender, frm) =>
                {
                    if (frm == null)
                    {
                        return;
                    }
                    switch (frm.Type)
                    {
                        case FormType.FEDERAL:
                            _mainTabGroup.Select(_fedTabView);
                            _fedSchedTG.ActivateTab(frm.FormName);
                            break;
                        case FormType.PROVINCIAL:
                            _mainTabGroup.Select(_provTabView);
                            _provFormsTG.ActivateTab(frm.FormName);
                            break;
                        case FormType.TSLIP:
                            _mainTabGroup.Select(_tslipTabView);
                            ShowTSlip(frm.FormName, 0);
                            break;
                    }
                    //For some reason mono replace the culture to cs now and the coma cause problems when saving, make sure we use the en version
                    CultureInfo cc = CultureInfo.CreateSpecificCulture("en-US");
                    Thread.CurrentThread.CurrentUICulture = cc;
                    Thread.CurrentThread.CurrentCulture = cc;                    
                };

                ZenleRex.TaxEngine.TaxApplication.ProcessError += (sender, msg, sev) =>
                {
                    ReportError(sender, msg, sev);
                };

                // Closing either the launch window or the editor ends the whole application, not
                // just that window.
                this.WillClose += (sender, e) =>
                {
                    NSApplication.SharedApplication.Terminate(this);
                };

                _ZenleRexEditor.WillClose += (sender, e) =>
                {
                    NSApplication.SharedApplication.Terminate(this);
                };

                // Estimates dpi from the device size divided by the physical width in millimetres,
                // times 25.4 mm per inch. Example: 1440 wide on a 286 mm screen gives 1440 / 286 *
                // 25.4 ≈ 127.9, which is inside 72–140 and kept, so the page becomes 1087 by 1406
                // pixels. At the fallback of 96 it is 816 by 1056.
                NSDictionary desc = NSScreen.MainScreen.DeviceDescription;
                CGSize res = ((NSValue)desc.ObjectForKey((NSString)"NSDeviceSize")).CGSizeValue;
                uint screenNumber = (uint)((NSValue)desc.ObjectForKey((NSString)"NSScreenNumber")).PointerValue.ToInt32();
                CGSize r = CGDisplayScreenSize(screenNumber);
                dpi = (float)res.Width / (float)r.Width * 25.4f;
                if (dpi < 72)
                {
                    dpi = 96;
                }
                else if (dpi > 140)
                {
                    dpi = 96;
                }

                paperWidth = (int)(8.5 * dpi);
                paperHeight = (int)(11 * dpi);

                // Restores the zoom saved by Zoom. A value that does not parse as an integer
                // leaves TaxFormComponent.ScaleFactor unchanged.
                string s = ApplicationStorage.GetProperty("Scale");
                if (!string.IsNullOrEmpty(s))
                {
                    int f = 100;
                    if (int.TryParse(s, out f))
                    {
                        TaxFormComponent.ScaleFactor = f;
                    }
                }

                tfdFileRepository = ApplicationStorage.InstallDir + @"Support\Forms\";
                _tslipIdList.RemoveAllItems();

                // The counter defaults to 20 saves. int.TryParse writes 0 into _retCounter when it
                // fails, so the reset back to 20 is needed to keep a bad stored value from using
                // up the allowance.
                _retCounter = 20;
                s = ApplicationStorage.GetProperty("Usage");
                if (!string.IsNullOrEmpty(s))
                {
                    if (!int.TryParse(s, out _retCounter))
                    {
                        _retCounter = 20;
                    }
                }
                this.InitializeEvents();

                // The platform flag and the licence property names are set before the serial
                // manager is created and activation is checked.
                TaxFormProcessor.IsMAC = true;

                ApplicationStorage.LicKey = LicKeyPropName;
                ApplicationStorage.ActKey = ActKeyPropName;
                _manager = new SerialsManager("GARLELOR IT Consulting", "");
                ApplicationStorage.SetIsActivated();

                // If the toolbar cannot be built, the application's run loop is stopped rather
                // than leaving a half-built window.
                try
                {
                    InitToolBar();
                }
                catch (Exception)
                {
                    NSApplication.SharedApplication.Stop(this);
                }

                InitFormsRefresh();
            }
            catch (Exception ex)
            {

                // Any failure during set-up is written, with its stack trace, to a text file in
                // the user's Documents folder. The file name joins day, hour, minute and second
                // without padding, so the 5th at 14:07:09 gives ZenleRexError2Report51479.txt.
                string messg = ex.Message + "\n\n";
                messg += ex.StackTrace;
                DateTime errorDate = DateTime.Now;
                StreamWriter writer = File.CreateText(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + Path.DirectorySeparatorChar + "ZenleRexError2Report" + errorDate.Day + errorDate.Hour + errorDate.Minute + errorDate.Second + ".txt");
                writer.Write(messg);
                writer.Close();
            }
        }

        /// <summary>
        /// On a build that has any of the listed test flags set, a notice is shown and both the
        /// announcement and the news check are skipped.
        /// </summary>
        public void WindowDidLoad()
        {
            if (ZenleRex.TaxEngine.ApplicationStorage.IsForCRAEnabled || CRAWebServiceHandler.IsForCRAEnabled || TaxProcessor.IsForCRAEnabled || PrintHelperView.IsForCRAEnabled || ZenleRex.TDD.LocalHTTPServer.IsForCRAEnabled)
            {
                ShowMessage("ZenleRex 2020", "This is a special ZenleRex build to be used for CRA testing only");
                return;
            }
            
            // The announcement is shown while the "NewInstall" property is empty or starts with
            // "Y". The flag becomes "No" only after a non-empty download, so a failed fetch is
            // retried on the next launch.
            string nAudistName = ZenleRex.TaxEngine.ApplicationStorage.GetProperty("NewInstall");
            if (string.IsNullOrEmpty(nAudistName) || nAudistName.StartsWith("Y"))
            {
                string data = GetServerData(TaxApplication.taxFormLanguage == TaxFormLanguage.FR ? "https://www.updates.example/ver20/news/annoucement_fr.html" : "https://www.updates.example/ver20/news/annoucement.html");
                if (!string.IsNullOrEmpty(data))
                {
                    ApplicationStorage.SetProperty("NewInstall", "No");
                    ShowHtml(data);
                }
            }
            CheckTheLatestNews();
        }

        #region ios code
        /// <summary>
        /// Handler selected in AwakeFromNib for URL events. It stores the string found under the
        /// given keyword in UtilityCtrl.AFR_TokenURL for other code to read.
        /// </summary>
        [Export("handleGetURLEvent:withReplyEvent:")]
        void HandleGetURLEvent(NSAppleEventDescriptor descriptor, NSAppleEventDescriptor replyEvent)
        {
            var event_class = "----";
            // Packs the four characters into one 32-bit value, first character in the top byte and
            // last in the bottom byte, which is the form the keyword lookup expects.
            uint event_int_class = ((uint)event_class[0] << 24 | (uint)event_class[1] << 16 | (uint)event_class[2] << 8 | event_class[3]);
            ZenleRex.UtilityCtrl.AFR_TokenURL = descriptor.ParamDescriptorForKeyword(event_int_class).StringValue;
        }
        #endregion

        #endregion

        #region WindowController related methods

        /// <summary>
        /// Window to which dialogs and sheets are attached: the client error window if one exists,
        /// otherwise the editor while it is visible, otherwise this window.
        /// </summary>
        private NSWindow ActiveWindow
        {
            get
            {
                if (this._clientErrorWindow != null)
                {
                    return this._clientErrorWindow;
                }
                else if (this._ZenleRexEditor.IsVisible)
                {
                    return this._ZenleRexEditor;
                }

                return this;
            }
        }

        /// <summary>
        /// Loads an image from the stream and forces it to the requested display size, whatever its
        /// own size.
        /// </summary>
        private NSImage ImageFromStream(Stream s, CGSize size)
        {
            NSImage img = NSImage.FromStream(s);
            img.Size = size;
            return img;
        }

        /// <summary>
        /// Gives the button a centred, coloured, bold Arial title. Each attribute covers the whole
        /// string, from 0 to title.Length.
        /// </summary>
        private void SetButtonTitle(NSButton button, string title, NSColor color, float size)
        {
            NSMutableParagraphStyle centerStyle = new NSMutableParagraphStyle();
            centerStyle.Alignment = NSTextAlignment.Center;
            NSMutableAttributedString str = new NSMutableAttributedString(title);
            int len = title.Length;
            str.AddAttribute(NSStringAttributeKey.ForegroundColor, color, new NSRange(0, len));
            str.AddAttribute(NSStringAttributeKey.ParagraphStyle, centerStyle, new NSRange(0, len));
            // If the font lookup throws, the user is told Arial is required and the exception is
            // rethrown, so the caller still sees the failure.
            try
            {
                NSFont font = NSFontManager.SharedFontManager.FontWithFamily("Arial", NSFontTraitMask.Bold, 2, size);
                str.AddAttribute(NSStringAttributeKey.Font, font, new NSRange(0, len));
            }
            catch (Exception)
            {
                ShowMessage("", "Unable to access the Arial font. ZenleRex requires the Arial font to function properly. Install or fix the Arial font and start again.");
                throw;
            }
            button.AttributedTitle = str;
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// Subscribes to engine-wide events: form-link requests go to FormLinkHandler, and each
        /// additional-info request opens a new AdditionInfo window as a modal over the editor,
        /// replacing the previous one in the field.
        /// </summary>
        private void InitializeEvents()
        {
            TaxApplication.ProcessChangeForm += (sender, toForm) =>
            {
                FormLinkHandler.GotoForm(this, sender, toForm);
            };

            T1AdditionalInputManager.ProcessShowInfo += (infoList) =>
            {
                additionalInfoWindow = new AdditionInfo();
                additionalInfoWindow.Initialize(infoList);
                additionalInfoWindow.ShowModal(this._ZenleRexEditor);
            };

            T1AdditionalInputManager.ProcessShowInfo2 += (infoList, row) =>
            {
                additionalInfoWindow = new AdditionInfo();
                additionalInfoWindow.Initialize(infoList, row);
                additionalInfoWindow.ShowModal(this._ZenleRexEditor);
            };
        }
        #endregion

        #region File action logic
        /// <summary>
        /// Returns Yes straight away when the data is saved. Otherwise it asks the user. Cancel is
        /// returned unchanged, Yes saves the return (Save As when no file name exists yet), and No
        /// returns without saving.
        /// </summary>
        public DialogResult ConfirmSave()
        {
            DialogResult dr = DialogResult.Yes;
            if (taxEngine.DataSaved == false)
            {
                string fName = taxEngine.GetData("UserInfo", "FirstName").ToString();
                string lName = taxEngine.GetData("UserInfo", "LastName").ToString();
                // When either name field reads as "0", no prompt is shown and Yes is returned, so
                // the caller goes on without saving.
                if (fName.Equals("0") || lName.Equals("0"))
                {
                    return dr;
                }
                dr = Utilities.ShowMessage(this.ActiveWindow, TaxEngineNLS.ErrorMessage(MSGID.MSG_RETURN_CHANGED), "ZenleRex 2020", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Cancel)
                {
                    return DialogResult.Cancel;
                }
                else if (dr == DialogResult.Yes)
                {
                    if (_fileName == null || _fileName.Length == 0)
                    {
                        SaveAsReturn();
                    }
                    else
                    {
                        SaveReturn();
                    }
                }
            }
            return dr;
        }

        /// <summary>
        /// Suggested file name built from the taxpayer's names and the last two digits of the tax
        /// year. Example: "Jean Luc", "Dupont-Roy" and year "2020" give "Jean_LucDupont_Roy.20t".
        /// For linked returns the spouse's first name takes the place of the last name.
        /// </summary>
        private string NewFileName
        {
            get
            {
                string fName = taxEngine.GetData("UserInfo", "FirstName").ToString();
                string lName = taxEngine.GetData("UserInfo", "LastName").ToString();
                if (taxEngine.IsLinkedReturns)
                {
                    lName = taxEngine.GetString("UserInfo", "SpouseFirstName");
                }
                string end = string.Format(".{0}t", TaxApplication.TaxYear.Substring(2));
                return (fName + lName + end).Replace(" ", "_").Replace("-", "_");
            }
        }

        private void TaxFileSaveAs(NSObject sender)
        {
            TaxFileSaveAs();
        }

        /// <summary>
        /// Save As flow: pick a path, refuse .TAX names and saves once the usage counter is spent,
        /// write the return (and a linked spouse's) into a new SQLite file, then update the
        /// counter, recent-file state and window title. fileName keeps "not set" until a path is
        /// accepted, so the error message shows how far the save got.
        /// </summary>
        private void TaxFileSaveAs()
        {
            string fileName = "not set";
            try
            {
                // The filter is set before the dot is added, because AllowedFileTypes takes
                // extensions without a leading dot, while the appended suffix needs one.
                string end = string.Format("{0}t", TaxApplication.TaxYear.Substring(2));
                NSSavePanel savePanel = NSSavePanel.SavePanel;
                savePanel.FloatingPanel = true;
                savePanel.AllowedFileTypes = new string[] { end };
                end = "." + end;
                string workingDir = ApplicationStorage.TaxFileSaveDir;
                // Failures while picking the start directory are ignored, so the panel simply
                // opens at its default location.
                try
                {
                    if (workingDir != null && Directory.Exists(workingDir))
                    {
                        savePanel.DirectoryUrl = new NSUrl(workingDir);
                    }
                }
                catch (Exception)
                {
                }
                savePanel.NameFieldStringValue = NewFileName;
                var result = savePanel.RunModal();
                // A RunModal result of 1 is the OK button; any other result leaves without saving.
                if (result == 1)
                {

                    string saveFileName = savePanel.Url.Path;

                    if (saveFileName != null && saveFileName.Length != 0)
                    {
                        // Compares the last four characters in upper case, so ".tax" and ".Tax"
                        // are refused too, before any file is touched.
                        string sufix = saveFileName.Substring(saveFileName.Length - 4);
                        if (sufix.ToUpper().Equals(".TAX"))
                        {
                            ReportError(this, "It appears that you are trying to save your return to a .TAX file.\nThe .TAX file type is reserved for CRA NETFILE files only.\nYou should save your file to a " + end + " ZenleRex file.\nIf you want to generate a NETFILE file, then use the Netfile button.\nPlease take a look at the tutorial that comes with the software, use the Help->Tutorial… menu",
                                "Il s'avère que vous essayez de sauvegarder votre déclaration à un fichier .TAX.\nLes fichiers .TAX sont réservés pour les fichiers de type IMPÔTNET d'ARC.\nVous devez sauvegarder à un fichier " + end + " de ZenleRex.\nSi vous voulez générer un fichier IMPÔTNET, alors appuyez sur le bouton Impôtnet.",
                                TaxEngineSeverity.ERROR);
                            savePanel.Dispose();
                            return;
                        }
                        // The ".NNt" extension is added only when the path has no dot at all and
                        // does not already end with it.
                        if (saveFileName.IndexOf(@".") == -1 && !saveFileName.EndsWith(end))
                        {
                            saveFileName += end;
                        }
                        bool retCounterChanged = false;
                        // The allowance is checked before the existing file is deleted, so a
                        // refused save leaves any earlier file as it was.
                        if (_retCounter <= 0)
                        {
                            string foo = TaxEngineNLS.ErrorMessage1(MSGID.MSG_FREE_USAGE, Convert.ToString(Utilities.MAX_RETURN_COUNT));
                            // ReportError takes an English text and then a French text. The
                            // localised message is moved into the French slot when the interface
                            // is French.
                            string bar = "";
                            if (TaxApplication.taxFormLanguage == TaxFormLanguage.FR)
                            {
                                bar = foo;
                                foo = "";
                            }
                            ReportError(this, foo, bar, TaxEngineSeverity.ERROR);
                            savePanel.Dispose();
                            return;
                        }
                        fileName = saveFileName;
                        // Any existing file at the path is deleted so CreateNewDb starts from an
                        // empty database protected by the engine's password.
                        if (File.Exists(saveFileName))
                        {
                            File.Delete(saveFileName);
                        }
                        SQLiteDbDriver driverDb = new SQLiteDbDriver(saveFileName, taxEngine.Password);
                        driverDb.CreateNewDb();
                        taxEngine.SaveAsToDb(driverDb);
                        // A save is counted only for a return never saved before or one whose SIN
                        // has changed. A linked pair costs two, so 20 becomes 18. The new value is
                        // written back to "Usage" at once.
                        if (string.IsNullOrEmpty(_fileName) || taxProcessor.SinChanged)
                        {
                            _retCounter--;
                            if (taxEngine.IsLinkedReturns)
                            {
                                _retCounter--;
                            }
                            ApplicationStorage.SetProperty("Usage", Convert.ToString(_retCounter));
                            taxProcessor.SinChanged = false;
                            retCounterChanged = true;
                        }
                        _fileName = saveFileName;
                        // The spouse's return is written into the same database file, and its
                        // driver is closed afterwards.
                        if (taxEngine.IsLinkedReturns)
                        {
                            int spouseReturnId = taxEngine.SpouseReturnId;
                            if (spouseReturnId != -1)
                            {
                                TaxEngineManager spouseEngine = ZenleRex.TaxEngine.TaxApplication.EngineForId(spouseReturnId);
                                spouseEngine.SaveAsToDb(driverDb);
                                spouseEngine.CloseDriverDb();
                            }
                        }
                        if (LoadedFiles == null)
                        {
                            LoadedFiles = new StringCollection();
                        }
                        LoadedFiles.Add(_fileName);
                        // Remembers the folder (everything before the last path separator) so the
                        // next Save As opens there.
                        ApplicationStorage.TaxFileSaveDir = _fileName.Substring(0, _fileName.LastIndexOf(Path.DirectorySeparatorChar));
                        string fName = taxEngine.GetData("UserInfo", "FirstName").ToString();
                        string lName = taxEngine.GetData("UserInfo", "LastName").ToString();
                        _ZenleRexEditor.Title = "ZenleRex 2020 - " + fName + " " + lName + " - " + _fileName;
                        taxEngine.AddFileToHistory(_fileName);
                        // After a counted save, the user is told how many saves remain, as an
                        // information message.
                        if (retCounterChanged)
                        {
                            int ret = 0;
                            ret = _retCounter;
                            string foo = TaxEngineNLS.ErrorMessage1(MSGID.MSG_USAGE_COUNTER, Convert.ToString(ret));
                            string bar = "";
                            if (TaxApplication.taxFormLanguage == TaxFormLanguage.FR)
                            {
                                bar = foo;
                                foo = "";
                            }
                            ReportError(this, foo, bar, TaxEngineSeverity.INFORMATION);
                        }
                    }
                    savePanel.Dispose();
                }
            }
            catch (Exception ex)
            {
                ReportError(this, "Unable to save the return to file name:" + fileName + ".\nError details: " + ex.Message + "\nZenleRex Version: " + TaxFormProcessor.CurrentVersion + "  Date: " + TaxFormProcessor.BuildDate + "\n.Net Framework version: " + Environment.Version.ToString(),
                    "Impossible d'enregistrer la declaration:" + fileName + ".\nErreur: " + ex.Message + "\nZenleRex Version: " + TaxFormProcessor.CurrentVersion + "  Date: " + TaxFormProcessor.BuildDate + "\n.Net Framework version: " + Environment.Version.ToString(),
                    TaxEngineSeverity.ERROR);
            }
        }

        /// <summary>
        /// Shows an open panel limited to this year's return extension. When a file is chosen it
        /// hands over to OpenReturn(string), and on success it swaps the launch window for the
        /// editor and notifies the app delegate. The busy cursor is reset in finally, even when
        /// opening throws.
        /// </summary>
        public void OpenReturn()
        {
            NSOpenPanel openFileDialog = NSOpenPanel.OpenPanel;


            openFileDialog.FloatingPanel = true;

            openFileDialog.AllowedFileTypes = new string[] { string.Format("{0}t", TaxApplication.TaxYear.Substring(2)) };
            openFileDialog.AllowsMultipleSelection = false;
            openFileDialog.HidesOnDeactivate = true;
            if (openFileDialog.RunModal() == 1)
            {
                _fileName = openFileDialog.Url.Path;
                openFileDialog.CanHide = true;
            }
            else
            {
                return;
            }
            // If the dialog is cancelled, nothing is opened and _fileName keeps the previous name.
            if (_fileName.Length != 0)
            {
                try
                {
                    this.SetCursor(true);
                    if (OpenReturn(_fileName))
                    {
                        this.IsVisible = false;
                        this._ZenleRexEditor.IsVisible = true;
                        AppDelegate appDelegate = NSApplication.SharedApplication.WeakDelegate as AppDelegate;
                        if (appDelegate != null)
                        {
                            appDelegate.ReturnOpen();
                        }
                    }

                }
                catch (Exception ex)
                {
                    ReportError(this, "Unable to open the return.\nError details: " + ex.Message + "\nZenleRex Version: " + TaxFormProcessor.CurrentVersion + "  Date: " + TaxFormProcessor.BuildDate + "\n.Net Framework version: " + Environment.Version.ToString(),
                        "Impossible d'ouvrir la declaration.\nErreur: " + ex.Message + "\nZenleRex Version: " + TaxFormProcessor.CurrentVersion + "  Date: " + TaxFormProcessor.BuildDate + "\n.Net Framework version: " + Environment.Version.ToString(),
                        TaxEngineSeverity.ERROR);
                }
                finally
                {
                    this.SetCursor(false);
                }
            }
        }

        /// <summary>
        /// Delegates loading to a TaxReturnsMgr that starts from this window's current state. Only
        /// after OpenFile succeeds are the form cache cleared and the manager's return id,
        /// processor, loaded files and file name copied back; on failure this window's state is
        /// left untouched.
        /// </summary>
        public bool OpenReturn(string filePath)
        {
            TaxReturnsMgr retMgr = new TaxReturnsMgr(this);
            retMgr.CurrentReturnId = currentReturnId;
            retMgr.taxProcessor = taxProcessor;
            retMgr.FileName = filePath;
            retMgr.LoadedFiles = this.LoadedFiles;

            if (!retMgr.OpenFile(filePath))
            {
                return false;
            }

            ZenleRex.Forms.ZenleRexFedForms.ClearFormsCache();
            currentReturnId = retMgr.CurrentReturnId;
            taxProcessor = retMgr.taxProcessor;
            filePath = retMgr.FileName;
            this.LoadedFiles = retMgr.LoadedFiles;
            _fileName = retMgr.FileName;
            return true;
        }

        /// <summary>
        /// Makes the chosen taxpayer's return current: switches the processor, activates the return
        /// in the engine by SIN, rebuilds the return UI and T-slips, selects the first federal tab,
        /// and refreshes the file name and title. Errors are shown and logged to a Documents file
        /// named like the one in AwakeFromNib.
        /// </summary>
        private void ActivateReturn(TaxPayer tp)
        {
            if (tp == null)
            {
                return;
            }
            if (tp.Processor == null)
            {
                return;
            }
            try
            {
                taxProcessor = tp.Processor;
                currentReturnId = taxEngine.Activate(tp.SIN);

                this.SetCursor(true);
                CreateReturnUI();
                ReloadTSlip();
                NSTabViewItem item = _federalFormsTabGroup.Items[0];
                if (item != null)
                {
                    _federalFormsTabGroup.Select(item);
                }
                _fileName = taxEngine.FileName(taxEngine.ReturnName);
                SetTitle();
            }
            catch (Exception ex)
            {
                this.ShowMessage("", "Unexpected Error: " + ex.Message);
                string messg = ex.Message + "\n\n";
                messg += ex.StackTrace;
                DateTime errorDate = DateTime.Now;
                StreamWriter writer = File.CreateText(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + Path.DirectorySeparatorChar + "ZenleRexErrorReport" + errorDate.Day + errorDate.Hour + errorDate.Minute + errorDate.Second + ".txt");
                writer.Write(messg);
                writer.Close();
            }
            finally
            {
                this.SetCursor(false);
            }
        }

        /// <summary>
        /// Shorter activation that only switches processor and engine and rebuilds the UI, with no
        /// cursor, tab, title or error handling.
        /// </summary>
        private void ActivateReturn(int sin, TaxProcessor proc)
        {
            taxProcessor = proc;
            currentReturnId = taxEngine.Activate(sin);
            CreateReturnUI();
        }

        /// <summary>
        /// Applies the theme colour to the editor background; any exception is shown to the user
        /// instead of being passed on.
        /// </summary>
        private void SetColorTheme()
        {
            try
            {
                this._ZenleRexEditor.BackgroundColor = Utilities.ThemeColor;
            }
            catch (Exception ex)
            {
                ShowMessage("", "Exception: " + ex.Message);
            }
        }
        #endregion

        #region Action methods
        /// <summary>
        /// Same as CloseCurrent, but the caller does not learn whether the user cancelled.
        /// </summary>
        public void CloseReturn()
        {
            CloseCurrent();
        }

        /// <summary>
        /// Closes the current return after ConfirmSave; a Cancel there stops the close and returns
        /// false. Otherwise it deactivates a linked spouse's processor and this return's processor,
        /// closes the engine, and removes the return from the explorer and LoadedFiles.
        /// </summary>
        public bool CloseCurrent()
        {
            if (ConfirmSave() == DialogResult.Cancel)
            {
                return false;
            }

            try
            {
                this.SetCursor(true);
                // The SIN is read before taxEngine.Close() and used afterwards to remove the
                // explorer entry.
                int sin = taxEngine.SIN;
                if (taxEngine.IsLinkedReturns)
                {
                    int spouseSIN = taxEngine.GetInt("UserInfo", "SpouseSIN");
                    TaxProcessor proc = this._taxExplorer.TPforSIN(spouseSIN).Processor;
                    if (proc != null)
                    {
                        proc.Deactivate();
                    }
                }
                taxEngine.Close();

                taxProcessor.Deactivate();
                _taxExplorer.RemoveReturn(sin);

                if (LoadedFiles != null)
                {
                    if (LoadedFiles.Contains(_fileName))
                    {
                        LoadedFiles.Remove(_fileName);
                    }
                }

                // When no returns remain, the editor is hidden, the launch window is restored, the
                // form sets are disposed and the menu is switched to its no-returns state.
                // Otherwise the first remaining return is selected.
                if (taxEngine.NumberOfReturns() == 0 || TaxFileExplorer.ReturnsCount == 0)
                {
                    _ZenleRexEditor.IsVisible = false;
                    this.IsVisible = true;
                    this.Title = "ZenleRex 2020";
                    _fileName = "";
                    if (federalForms != null)
                    {
                        federalForms.Dispose();
                    }
                    federalForms = null;
                    if (provincialForms != null)
                    {
                        provincialForms.Dispose();
                    }
                    provincialForms = null;
                    AppDelegate appDelegate = NSApplication.SharedApplication.WeakDelegate as AppDelegate;
                    if (appDelegate != null)
                    {
                        appDelegate.MenuNoReturns();
                    }
                }
                else
                {
                    TaxFileExplorer.Select(0);
                }
            }
            finally
            {
                this.SetCursor(false);
            }

            return true;
        }

        /// <summary>
        /// Closes returns one at a time until the explorer is empty. If the user cancels any save
        /// prompt it returns false at once, leaving the remaining returns open.
        /// </summary>
        public bool DoExit()
        {
            try
            {
                string suppresProp = ApplicationStorage.GetProperty("SuppressExitPrompt");
                string confirmation = taxEngine.GetString("UserInfo", "Confirmation");
            }
            catch (Exception)
            {
            }
            while (TaxFileExplorer != null && TaxFileExplorer.ReturnsCount != 0)
            {
                if (!CloseCurrent())
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Downloads a page as text. Any failure, network or otherwise, yields an empty string,
        /// which callers treat as nothing to show.
        /// </summary>
        private static string GetServerData(string link)
        {
            try
            {
                WebRequest request = WebRequest.Create(link);
                WebResponse response = request.GetResponse();
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// Fetches the full news page for the interface language and shows it only if something was
        /// downloaded; errors are swallowed.
        /// </summary>
        private void LatestNews()
        {
            try
            {
                string lastNews = GetServerData(ZenleRex.TaxEngine.TaxApplication.taxFormLanguage == TaxFormLanguage.FR ? "https://www.updates.example/ver20/news/all_mac_fr.html" : "https://www.updates.example/ver20/news/all_mac.html");
                if (!string.IsNullOrEmpty(lastNews))
                {
                    ShowHtml(lastNews);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shows the latest-news page only when the published version is new. It stops when the
        /// fetched version text contains the stored "LastNewsVer" value, or when it parses as an
        /// integer of 2 or less.
        /// </summary>
        private void CheckTheLatestNews()
        {
            try
            {
                string ver = "https://www.updates.example/ver20/news/version_mac.txt";
                string newsPage = TaxApplication.taxFormLanguage == TaxFormLanguage.FR ? "https://www.updates.example/ver20/news/latest_mac_fr.html" : "https://www.updates.example/ver20/news/latest_mac.html";
                string currentNewsVer = GetServerData(ver);
                string prevNews = ApplicationStorage.GetProperty("LastNewsVer");
                if (!string.IsNullOrEmpty(currentNewsVer) && !string.IsNullOrEmpty(prevNews) && currentNewsVer.Contains(prevNews))
                {
                    return;
                }
                int t;
                // An empty or non-numeric version skips this test, so the page is still fetched.
                if (int.TryParse(currentNewsVer.Trim(), out t))
                {
                    if (t <= 2)
                    {
                        return;
                    }
                }
                string lastNews = GetServerData(newsPage);
                if (!string.IsNullOrEmpty(lastNews))
                {
                    // The version is recorded only once the page has downloaded, so a failed page
                    // fetch does not mark those news as seen.
                    if (!string.IsNullOrEmpty(currentNewsVer))
                    {
                        ApplicationStorage.SetProperty("LastNewsVer", currentNewsVer);
                    }
                    ShowHtml(lastNews);
                }
            }
            catch (Exception)
            {

            }
        }

        public void SaveAsReturn()
        {
            TaxFileSaveAs();
        }

        /// <summary>
        /// Applies a zoom percentage to all form components, asks the canvases to redraw, and saves
        /// it as "Scale", which AwakeFromNib reads back at the next start (125 is stored as "125").
        /// </summary>
        public void Zoom(int factor)
        {
            TaxFormComponent.ScaleFactor = factor;
            TaxFormScrollableCanves.NeedsRefresh();
            ApplicationStorage.SetProperty("Scale", Convert.ToString(factor));
        }

        #endregion
    }
}
