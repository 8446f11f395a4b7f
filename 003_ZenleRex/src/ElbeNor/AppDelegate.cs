/*
 * Acts as the application delegate: on launch it creates the main window controller, shows its
 * window, opens any file the system asked to open before the window existed, and trims the Edit
 * menu. Menu actions arrive through exported selectors, read the sender's Tag and forward to a
 * method on the MainWindow. Menu-state methods enable, disable or rebuild menu items through the
 * outlets. Quitting is decided by the window's DoExit, and the help items open a page in the
 * default browser. The action handlers use mainWindowController without a null check, so they rely
 * on DidFinishLaunching having run first.
 */
using Foundation;
using AppKit;
using ZenleRex;
using ElbeNor;
using ZenleRex.TaxEngine;

using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace ElbeNor
{
    /// <summary>
    /// Registered under the Objective-C name AppDelegate so the interface file can create it; the
    /// outlet properties below are filled from that file when it loads.
    /// </summary>
    [Register("AppDelegate")]
    public class AppDelegate : NSApplicationDelegate
    {
        /// <summary>
        /// Created once in DidFinishLaunching and null until then; OpenFile checks it to tell
        /// whether the window is ready to take a file.
        /// </summary>
        MainWindowController mainWindowController;
        /// <summary>
        /// Holds a file the system asked to open before launch finished; DidFinishLaunching opens
        /// it once the window is on screen.
        /// </summary>
        string _fileToOpen;

        public AppDelegate()
        {
        }

        public override void DidFinishLaunching(NSNotification notification)
        {
            // The controller's parameterless constructor loads the window from the MainWindow nib,
            // so every later cast of Window to MainWindow depends on this line having run.
            mainWindowController = new MainWindowController();
            mainWindowController.Window.MakeKeyAndOrderFront(this);

            // A file handed to OpenFile before this point is opened only now, after the window
            // exists and has been made key.
            if (!string.IsNullOrEmpty(_fileToOpen))
            {
                ((MainWindow)mainWindowController.Window).OpenRecentReturn(_fileToOpen);
            }
            try
            {
                // Removes the last two entries of the Edit submenu; if there is no Edit item or
                // too few entries, the exception is caught and dropped.
                var editmenu = NSApplication.SharedApplication.MainMenu.ItemWithTitle("Edit").Submenu;
                editmenu.RemoveItemAt(editmenu.Count - 1);  // The two leading to crashes on 10.14
                editmenu.RemoveItemAt(editmenu.Count - 1);
                // WindowDidLoad is called by hand after the menu edits and sits in the same try
                // block, so it runs only when both removals succeed.
                mainWindowController.Window.WindowDidLoad();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AppKit asks this before quitting; DoExit on the window decides, and a false answer
        /// cancels termination so the app keeps running.
        /// </summary>
        public override NSApplicationTerminateReply ApplicationShouldTerminate(NSApplication sender)
        {
            if (mainWindowController.Window.DoExit())
                return NSApplicationTerminateReply.Now;
            else
                return NSApplicationTerminateReply.Cancel;
        }

        /// <summary>
        /// Called for a single document. Before launch finishes the window does not exist yet, so
        /// the name is stored in _fileToOpen and opened later by DidFinishLaunching. True is
        /// returned in both cases, meaning the request was taken, not that the file has been
        /// opened.
        /// </summary>
        public override bool OpenFile(NSApplication sender, string filename)
        {
            if (mainWindowController != null && mainWindowController.Window != null)
            {
                ((MainWindow)mainWindowController.Window).OpenRecentReturn(filename);
            }
            else
            {
                _fileToOpen = filename;
            }
            return true;
        }

        /// <summary>
        /// Only the first file is used; it is opened at once, or kept as pending until launch
        /// finishes.
        /// </summary>
        public override void OpenFiles(NSApplication sender, string[] filenames)
        {
            if (filenames.Length > 0)
            {
                OpenFile(sender, filenames[0]);
            }
            // The reply is sent on every call, including an empty array, and always reports
            // Success.
            sender.ReplyToOpenOrPrint(NSApplicationDelegateReply.Success);
        }
        #region Menu-Item
        /// <summary>
        /// Turns off AutoEnablesItems on the File submenu first, because with it on AppKit
        /// recomputes each item's enabled state through menu validation and the Enabled values set
        /// here would not stick. It then disables _menuCRA, Save, Save As, Print, Close and the
        /// View and Tools menus.
        /// </summary>
        public void MenuNoReturns()
        {
            _menuFile.Submenu.AutoEnablesItems = false;
            _menuCRA.Enabled = _menuFileSave.Enabled = _menuFileSaveAs.Enabled = _menuFilePrint.Enabled = _menuFileClose.Enabled = _viewMenu.Enabled = _toolsMenu.Enabled = false;
        }

        /// <summary>
        /// Re-enables the same seven items that MenuNoReturns disables; AutoEnablesItems is left
        /// off, so their state stays whatever these two methods last set.
        /// </summary>
        public void ReturnOpen()
        {
            _menuCRA.Enabled = _menuFileSave.Enabled = _menuFileSaveAs.Enabled = _menuFilePrint.Enabled = _menuFileClose.Enabled = _viewMenu.Enabled = _toolsMenu.Enabled = true;
        }

        /// <summary>
        /// Clears every entry of the Open Recent submenu, including items added by SetRencentTitle,
        /// so the list can be rebuilt from empty.
        /// </summary>
        public void DisableRecentReturns()
        {
            _openRecentMenu.RemoveAllItems();
        }

        /// <summary>
        /// Appends one recent-return entry. Ids outside 1 to 4 are ignored, and calling twice with
        /// the same id adds a second item with that id.
        /// </summary>
        public void SetRencentTitle(int id, string title)
        {
            if (id >= 1 && id <= 4)
            {
                NSMenuItem mitem = new NSMenuItem(title);
                mitem.Enabled = true;
                // The Tag mirrors the id; the click handler below does not read it, because it
                // captures id directly.
                mitem.Tag = id;
                // The handler captures id and calls the integer overload of OpenRecentReturn,
                // whereas OpenFile passes a file name.
                mitem.Activated += delegate {
                    ((MainWindow)mainWindowController.Window).OpenRecentReturn(id);
                };

                _openRecentMenu.AddItem(mitem);
            }
        }
        #endregion

        #region Action
        [Export("AboutZenleRex:")]
        void AboutZenleRex(NSObject sender)
        {
            ((MainWindow)mainWindowController.Window).ShowAboutPanel();
        }

        /// <summary>
        /// Shared action for the _menuCRA items: tags 1 to 5 map, in order, to the five window
        /// calls below. Any other tag, or a sender that is not a menu item, does nothing.
        /// </summary>
        [Export("MenuCRA:")]
        void MenuCRA(NSObject sender)
        {
            var menuItem = sender as NSMenuItem;
            if (menuItem == null)
                return;
            // NSMenuItem.Tag is an nint in Xamarin.Mac, so it is cast to int for the switch; the
            // other menu actions do the same.
            switch ((int)menuItem.Tag)
            {
                case 1:
                    ((MainWindow)mainWindowController.Window).StartNetfile();
                    break;
                case 2:
                    ((MainWindow)mainWindowController.Window).InvokeTDDWindow();
                    break;
                case 3:
                    ((MainWindow)mainWindowController.Window).FileT1135Form();
                    break;
                case 4:
                    ((MainWindow)mainWindowController.Window).InvokeNOAWindow();
                    break;
                case 5:
                    ((MainWindow)mainWindowController.Window).InvokeReFile();
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Tags 0 to 4 map to new, open, close, save and save as, and tag 6 maps to print. Tag 5
        /// and any other value fall to default and do nothing. NewReturn always receives true from
        /// this menu.
        /// </summary>
        [Export("MenuFile:")]
        void MenuFile(NSObject sender)
        {
            var menuItem = sender as NSMenuItem;
            if (menuItem == null)
                return;
            switch ((int)menuItem.Tag)
            {
                case 0:
                    ((MainWindow)mainWindowController.Window).NewReturn(true);
                    break;
                case 1:
                    ((MainWindow)mainWindowController.Window).OpenReturn();
                    break;
                case 2:
                    ((MainWindow)mainWindowController.Window).CloseReturn();
                    break;
                case 3:
                    ((MainWindow)mainWindowController.Window).SaveReturn();
                    break;
                case 4:
                    ((MainWindow)mainWindowController.Window).SaveAsReturn();
                    break;
                case 6:
                    ((MainWindow)mainWindowController.Window).PrintReturn();
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Tags 0 to 11 pick one of the twelve tool commands in the order listed; StartWizard
        /// always receives false from this menu.
        /// </summary>
        [Export("MenuTools:")]
        void MenuTools(NSObject sender)
        {
            var menuItem = sender as NSMenuItem;
            if (menuItem == null)
                return;
            switch ((int)menuItem.Tag)
            {
                case 0:
                    ((MainWindow)mainWindowController.Window).StartWizard(false);
                    break;
                case 1:
                    ((MainWindow)mainWindowController.Window).RRSP();
                    break;
                case 2:
                    ((MainWindow)mainWindowController.Window).MedicalExpenses();
                    break;
                case 3:
                    ((MainWindow)mainWindowController.Window).CharitableDonations();
                    break;
                case 4:
                    ((MainWindow)mainWindowController.Window).Validate();
                    break;
                case 5:
                    ((MainWindow)mainWindowController.Window).LinkReturn();
                    break;
                case 6:
                    ((MainWindow)mainWindowController.Window).UnLinkReturn();
                    break;
                case 7:
                    ((MainWindow)mainWindowController.Window).OpenUsedForms();
                    break;
                case 8:
                    ((MainWindow)mainWindowController.Window).CloseUnusedForms();
                    break;
                case 9:
                    ((MainWindow)mainWindowController.Window).SetPassword();
                    break;
                case 10:
                    ((MainWindow)mainWindowController.Window).SetOptions();
                    break;
                case 11:
                    ((MainWindow)mainWindowController.Window).ShowFilingHistory();
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Tags 0 to 4 map to zoom levels 50, 100, 150, 200 and 400, which are passed to Zoom as
        /// they are; for example, tag 2 calls Zoom(150).
        /// </summary>
        [Export("MenuView:")]
        void MenuView(NSObject sender)
        {
            var menuItem = sender as NSMenuItem;
            if (menuItem == null)
                return;
            switch ((int)menuItem.Tag)
            {
                case 0:
                    ((MainWindow)mainWindowController.Window).Zoom(50);
                    break;
                case 1:
                    ((MainWindow)mainWindowController.Window).Zoom(100);
                    break;
                case 2:
                    ((MainWindow)mainWindowController.Window).Zoom(150);
                    break;
                case 3:
                    ((MainWindow)mainWindowController.Window).Zoom(200);
                    break;

                case 4:
                    ((MainWindow)mainWindowController.Window).Zoom(400);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Help, How To and Tutorial all open the same page. OpenBrowser is not awaited, so the
        /// action returns before the browser opens and errors never reach the menu.
        /// </summary>
        [Export("ShowHelp:")]
        void ShowHelp(NSObject sender)
        {
            OpenBrowser(new Uri("https://help.example/WebHelp/Mac/index.htm"));
        }

        [Export("ShowHowTo:")]
        void ShowHowTo(NSObject sender)
        {
            OpenBrowser(new Uri("https://help.example/WebHelp/Mac/index.htm"));
        }

        [Export("ShowSoftwareActivation:")]
        void ShowSoftwareActivation(NSObject sender)
        {
            ((MainWindow)mainWindowController.Window).ShowSoftwareActivationPanel();
        }

        [Export("ShowTutorial:")]
        void ShowTutorial(NSObject sender)
        {
            OpenBrowser(new Uri("https://help.example/WebHelp/Mac/index.htm"));
        }
        #endregion
        #region Open Platform Default Browser
        /// <summary>
        /// Asks Xamarin.Essentials' Launcher whether the URI can be opened and opens it in the
        /// default browser only if so. A false answer does nothing, and any exception from either
        /// call is caught and dropped, so the returned Task does not fault from them.
        /// </summary>
        public async Task OpenBrowser(Uri uri)
        {
            try
            {
                if (await Launcher.CanOpenAsync(uri))
                {
                    await Launcher.OpenAsync(uri);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Outlets
        /// <summary>
        /// The interface loader assigns each outlet by property name. The methods above use
        /// _menuFile, _menuCRA, the File save, print and close items, _viewMenu, _toolsMenu and
        /// _openRecentMenu, and would throw if those were not connected.
        /// </summary>
        [Outlet]
        NSMenuItem _AFRmenu { get; set; }

        [Outlet]
        NSMenuItem _menuCRA { get; set; }

        [Outlet]
        NSMenuItem _menuFile { get; set; }

        [Outlet]
        NSMenuItem _menuFileClose { get; set; }

        [Outlet]
        NSMenuItem _menuFileNetfile { get; set; }

        [Outlet]
        NSMenuItem _menuFileNew { get; set; }

        [Outlet]
        NSMenuItem _menuFileOpen { get; set; }

        [Outlet]
        NSMenuItem _menuFileOpenRecent { get; set; }

        [Outlet]
        NSMenuItem _menuFilePrint { get; set; }

        [Outlet]
        NSMenuItem _menuFileSave { get; set; }

        [Outlet]
        NSMenuItem _menuFileSaveAs { get; set; }

        [Outlet]
        NSMenuItem _menuToolsCloseUnusedFrms { get; set; }

        [Outlet]
        NSMenuItem _menuToolsDonations { get; set; }

        [Outlet]
        NSMenuItem _menuToolsLink { get; set; }

        [Outlet]
        NSMenuItem _menuToolsMedical { get; set; }

        [Outlet]
        NSMenuItem _menuToolsModify { get; set; }

        [Outlet]
        NSMenuItem _menuToolsOpenUsedFrms { get; set; }

        [Outlet]
        NSMenuItem _menuToolsOptions { get; set; }

        [Outlet]
        NSMenuItem _menuToolsPassword { get; set; }

        [Outlet]
        NSMenuItem _menuToolsRRSP { get; set; }

        [Outlet]
        NSMenuItem _menuToolsUnlink { get; set; }

        [Outlet]
        NSMenuItem _menuToolsUpdates { get; set; }

        [Outlet]
        NSMenuItem _menuToolsValidate { get; set; }

        [Outlet]
        NSMenuItem _menuViewZoom100 { get; set; }

        [Outlet]
        NSMenuItem _menuViewZoom150 { get; set; }

        [Outlet]
        NSMenuItem _menuViewZoom200 { get; set; }

        [Outlet]
        NSMenuItem _NOAmenu { get; set; }

        [Outlet]
        NSMenuItem _openRecent { get; set; }

        /// <summary>
        /// Unlike the other outlets this is an NSMenu, not an NSMenuItem: it is the submenu whose
        /// entries DisableRecentReturns clears and SetRencentTitle fills.
        /// </summary>
        [Outlet]
        NSMenu _openRecentMenu { get; set; }

        [Outlet]
        NSMenuItem _openRecentRet1 { get; set; }

        [Outlet]
        NSMenuItem _openRecentRet2 { get; set; }

        [Outlet]
        NSMenuItem _openRecentRet3 { get; set; }

        [Outlet]
        NSMenuItem _openRecentRet4 { get; set; }

        [Outlet]
        NSMenuItem _toolsMenu { get; set; }

        [Outlet]
        NSMenuItem _viewMenu { get; set; }
        #endregion

        /// <summary>
        /// Disposes each outlet's managed wrapper and sets it to null, in declaration order; the
        /// null checks make a repeat call skip outlets that were already released.
        /// </summary>
        void ReleaseDesignerOutlets()
        {
            if (_AFRmenu != null)
            {
                _AFRmenu.Dispose();
                _AFRmenu = null;
            }
            if (_menuCRA != null)
            {
                _menuCRA.Dispose();
                _menuCRA = null;
            }
            if (_menuFile != null)
            {
                _menuFile.Dispose();
                _menuFile = null;
            }
            if (_menuFileClose != null)
            {
                _menuFileClose.Dispose();
                _menuFileClose = null;
            }
            if (_menuFileNetfile != null)
            {
                _menuFileNetfile.Dispose();
                _menuFileNetfile = null;
            }
            if (_menuFileNew != null)
            {
                _menuFileNew.Dispose();
                _menuFileNew = null;
            }
            if (_menuFileOpen != null)
            {
                _menuFileOpen.Dispose();
                _menuFileOpen = null;
            }
            if (_menuFileOpenRecent != null)
            {
                _menuFileOpenRecent.Dispose();
                _menuFileOpenRecent = null;
            }
            if (_menuFilePrint != null)
            {
                _menuFilePrint.Dispose();
                _menuFilePrint = null;
            }
            if (_menuFileSave != null)
            {
                _menuFileSave.Dispose();
                _menuFileSave = null;
            }
            if (_menuFileSaveAs != null)
            {
                _menuFileSaveAs.Dispose();
                _menuFileSaveAs = null;
            }
            if (_menuToolsCloseUnusedFrms != null)
            {
                _menuToolsCloseUnusedFrms.Dispose();
                _menuToolsCloseUnusedFrms = null;
            }
            if (_menuToolsDonations != null)
            {
                _menuToolsDonations.Dispose();
                _menuToolsDonations = null;
            }
            if (_menuToolsLink != null)
            {
                _menuToolsLink.Dispose();
                _menuToolsLink = null;
            }
            if (_menuToolsMedical != null)
            {
                _menuToolsMedical.Dispose();
                _menuToolsMedical = null;
            }
            if (_menuToolsModify != null)
            {
                _menuToolsModify.Dispose();
                _menuToolsModify = null;
            }
            if (_menuToolsOpenUsedFrms != null)
            {
                _menuToolsOpenUsedFrms.Dispose();
                _menuToolsOpenUsedFrms = null;
            }
            if (_menuToolsOptions != null)
            {
                _menuToolsOptions.Dispose();
                _menuToolsOptions = null;
            }
            if (_menuToolsPassword != null)
            {
                _menuToolsPassword.Dispose();
                _menuToolsPassword = null;
            }
            if (_menuToolsRRSP != null)
            {
                _menuToolsRRSP.Dispose();
                _menuToolsRRSP = null;
            }
            if (_menuToolsUnlink != null)
            {
                _menuToolsUnlink.Dispose();
                _menuToolsUnlink = null;
            }
            if (_menuToolsUpdates != null)
            {
                _menuToolsUpdates.Dispose();
                _menuToolsUpdates = null;
            }
            if (_menuToolsValidate != null)
            {
                _menuToolsValidate.Dispose();
                _menuToolsValidate = null;
            }
            if (_menuViewZoom100 != null)
            {
                _menuViewZoom100.Dispose();
                _menuViewZoom100 = null;
            }
            if (_menuViewZoom150 != null)
            {
                _menuViewZoom150.Dispose();
                _menuViewZoom150 = null;
            }
            if (_menuViewZoom200 != null)
            {
                _menuViewZoom200.Dispose();
                _menuViewZoom200 = null;
            }
            if (_NOAmenu != null)
            {
                _NOAmenu.Dispose();
                _NOAmenu = null;
            }
            if (_openRecent != null)
            {
                _openRecent.Dispose();
                _openRecent = null;
            }
            if (_openRecentMenu != null)
            {
                _openRecentMenu.Dispose();
                _openRecentMenu = null;
            }
            if (_openRecentRet1 != null)
            {
                _openRecentRet1.Dispose();
                _openRecentRet1 = null;
            }
            if (_openRecentRet2 != null)
            {
                _openRecentRet2.Dispose();
                _openRecentRet2 = null;
            }
            if (_openRecentRet3 != null)
            {
                _openRecentRet3.Dispose();
                _openRecentRet3 = null;
            }
            if (_openRecentRet4 != null)
            {
                _openRecentRet4.Dispose();
                _openRecentRet4 = null;
            }
            if (_toolsMenu != null)
            {
                _toolsMenu.Dispose();
                _toolsMenu = null;
            }
            if (_viewMenu != null)
            {
                _viewMenu.Dispose();
                _viewMenu = null;
            }
        }
    }
}
