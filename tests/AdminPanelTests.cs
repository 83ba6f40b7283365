/*
 * Drives the administration panel through QuechuaWindow, which starts QuechuaBrowser in a new
 * temporary working folder, opens the panel and sets its controls by name. Each fact then asserts
 * the result on the browser form, its Settings, the saved QuechuaSettings.xml or the registry.
 * Disposing the window quits the browser and deletes the folder, so no settings file passes from
 * one fact to the next, while registry values a fact writes stay. The Win32 imports read state the
 * browser changes outside its own form, and the libc import switches the effective user.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Quechua;
using Xunit;

namespace Quechua.Tests
{
    // The jobs of the administration panel, each against the real browser window.
    public class AdminPanelTests
    {
        [DllImport("user32.dll")]
        static extern int FindWindow(string cls, string wndwText);

        [DllImport("user32.dll")]
        static extern int ShowWindow(int hwnd, int cmd);

        [DllImport("user32.dll")]
        static extern int RegisterHotKey(IntPtr hwnd, int id, int fsModifiers, int vk);

        [DllImport("user32.dll")]
        static extern int UnregisterHotKey(IntPtr hwnd, int id);

        /// <summary>
        /// Setting the effective user back to 0 afterwards only succeeds when the process has a
        /// real or saved user id of 0, that is, when it runs as root.
        /// </summary>
        [DllImport("libc")]
        static extern int seteuid(int euid);

        [Fact]
        public void PanelOpensFromMenuAndShortcutAndAsksForItsPasswordOnceSet()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                // QuechuaWindow opened the panel from the menu without a password; closing it lets
                // the shortcut prove that it opens the panel again.
                w.Click("buttonCloseAdminPanel");
                Assert.False(w.Panel.Visible);
                w.Check("checkBoxMenuBar", false);
                // ProcessCmdKey is protected, so reflection calls it as a Ctrl+Shift+A key press
                // would; with the menu bar hidden just before, the shortcut is the only way left
                // to a user. The Message is empty, so only the key data counts.
                typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(w.QB, new object[] { new Message(), Keys.Control | Keys.Shift | Keys.A });
                Assert.True(w.Panel.Visible);

                w.Type("maskedTextBoxNewPassword", "secret");
                w.Click("buttonSetPassword");
                // The password is expected in the settings file as the plain text of its element.
                Assert.Contains("<QuechuaAdminPassword>secret</QuechuaAdminPassword>", w.SettingsFile);
                w.Click("buttonCloseAdminPanel");

                // With a password set, OpenPanel answers the dialog that appears; the wrong answer
                // must leave the panel hidden.
                w.OpenPanel("wrong");
                Assert.False(w.Panel.Visible);
                w.OpenPanel("secret");
                Assert.True(w.Panel.Visible);
            }
        }

        [Fact]
        public void WindowChoicesChangeTheWindow()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                w.Check("checkBoxHeader", false);
                w.Check("checkBoxToolBar", false);
                w.Check("checkBoxStatusBar", false);
                w.Check("checkBoxMenuBar", false);
                w.Check("checkBoxMinimize", false);
                w.Check("checkBoxMaximize", false);
                w.Check("checkBoxFullscreen", true);

                // Fullscreen is expected to remove the border and to place the form at the origin
                // with the size of the primary monitor.
                Assert.Equal(FormBorderStyle.None, w.QB.FormBorderStyle);
                Assert.False(w.Window<ToolStrip>("toolStripMain").Visible);
                Assert.False(w.Window<StatusStrip>("statusStripMain").Visible);
                Assert.False(w.QB.MainMenuStrip.Visible);
                Assert.False(w.QB.MinimizeBox);
                Assert.False(w.QB.MaximizeBox);
                Assert.Equal(new Point(0, 0), w.QB.Location);
                Assert.Equal(SystemInformation.PrimaryMonitorSize, w.QB.Size);
                // No choice above concerns the favorites bar, so it stays visible.
                Assert.True(w.Window<ToolStrip>("toolStripFavorits").Visible);
            }
        }

        [Fact]
        public void ToolBarAndStatusBarChoicesShowAndHideTheirItems()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                // items and boxes are parallel: index i pairs a check box with the item it shows
                // or hides. Entries 9 and 10 both hold AddTab, so both tab check boxes are tested
                // against that one item.
                ToolStripItem[] items = { w.QB.Back, w.QB.Forward, w.QB.Reload, w.QB.Stop, w.QB.Home, w.QB.AddressBar,
                                          w.QB.Go, w.QB.Print, w.QB.CleanUp, w.QB.AddTab, w.QB.AddTab, w.QB.ProgressBar };
                String[] boxes = { "checkBoxBack", "checkBoxForward", "checkBoxReload", "checkBoxStop", "checkBoxHome", "checkBoxAddressBar",
                                   "checkBoxGo", "checkBoxPrint", "checkBoxCleanUp", "checkBoxAddTab", "checkBoxButtonAddTab", "checkBoxProgressBar" };
                for (int i = 0; i < boxes.Length; i++)
                {
                    w.Check(boxes[i], false);
                    // Available is read, not Visible, since Visible also gives false whenever the
                    // strip holding the item is hidden; the box name labels a failing assert.
                    Assert.False(items[i].Available, boxes[i]);
                    w.Check(boxes[i], true);
                    Assert.True(items[i].Available, boxes[i]);
                }
            }
        }

        [Fact]
        public void DisableOptionsWriteTheirPoliciesAndClearingRemovesThem()
        {
            String restrictions = "Software\\Policies\\Microsoft\\Internet Explorer\\Restrictions";
            // Each row is a check box, a key under HKEY_CURRENT_USER and a value name;
            // checkBoxNewWindow has two rows because it sets two restrictions.
            String[,] policies = {
                { "checkBoxPrinting", restrictions, "NoPrinting" },
                { "checkBoxViewSource", restrictions, "NoViewSource" },
                { "checkBoxNewWindow", restrictions, "NoOpeninNewWnd" },
                { "checkBoxNewWindow", restrictions, "NoFileNew" },
                { "checkBoxTaskManager", "Software\\Microsoft\\Windows\\Currentversion\\Policies\\System", "DisableTaskMgr" } };
            String explorer = "Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer";
            String keyboard = "System\\CurrentControlSet\\Control\\Keyboard Layout";
            using (QuechuaWindow w = new QuechuaWindow())
            {
                for (int i = 0; i < policies.GetLength(0); i++)
                {
                    w.Check(policies[i, 0], true);
                    Assert.Equal(1, QuechuaWindow.UserValue(policies[i, 1], policies[i, 2]));
                    w.Check(policies[i, 0], false);
                    // Unchecking deletes the value, which UserValue reports as null, the same as
                    // for a missing key.
                    Assert.Null(QuechuaWindow.UserValue(policies[i, 1], policies[i, 2]));
                }

                // Autorun is not deleted on unchecking: the value is expected to be 149 when
                // checked and 145 when not.
                w.Check("checkBoxAutorun", true);
                Assert.Equal(149, QuechuaWindow.UserValue(explorer, "NoDriveTypeAutoRun"));
                w.Check("checkBoxAutorun", false);
                Assert.Equal(145, QuechuaWindow.UserValue(explorer, "NoDriveTypeAutoRun"));

                w.Check("checkBoxWinKey", true);
                // The Windows key choice writes a 24-byte Scancode Map value on the machine key.
                Assert.Equal(24, ((byte[])Registry.LocalMachine.OpenSubKey(keyboard).GetValue("Scancode Map")).Length);
                w.Check("checkBoxWinKey", false);
                Assert.Null(Registry.LocalMachine.OpenSubKey(keyboard).GetValue("Scancode Map"));

                // A user without admin rights: the machine key cannot be made, and the panel goes on.
                Registry.LocalMachine.DeleteSubKeyTree(keyboard);
                // Under user 65534 the call to Check must return without throwing; the finally
                // block gives user 0 back either way, so disposal and later facts keep their
                // rights.
                seteuid(65534);
                try
                {
                    w.Check("checkBoxWinKey", true);
                }
                finally
                {
                    seteuid(0);
                }
                // The missing key shows the call wrote nothing for the machine.
                Assert.Null(Registry.LocalMachine.OpenSubKey(keyboard));
            }
        }

        [Fact]
        public void ScriptDebuggingSetsTheBrowserAndTheInternetExplorerKeys()
        {
            String main = "Software\\Microsoft\\Internet Explorer\\Main";
            using (QuechuaWindow w = new QuechuaWindow())
            {
                Assert.True(w.QB.Browser.ScriptErrorsSuppressed);
                w.Check("checkBoxScriptDebugging", true);
                // A browser starts with script errors suppressed; the choice reverses that and
                // writes two Internet Explorer values, and unchecking writes yes back rather than
                // deleting the value.
                Assert.False(w.QB.Browser.ScriptErrorsSuppressed);
                Assert.Equal("no", QuechuaWindow.UserValue(main, "Disable Script Debugger"));
                Assert.Equal("no", QuechuaWindow.UserValue(main, "DisableScriptDebuggerIE"));
                w.Check("checkBoxScriptDebugging", false);
                Assert.Equal("yes", QuechuaWindow.UserValue(main, "Disable Script Debugger"));
            }
        }

        [Fact]
        public void LockDownChoicesActOnTheWindowTheTaskBarAndTheHotKeys()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                w.Check("checkBoxTopMost", true);
                Assert.True(w.QB.TopMost);
                // The panel turns top-most with the browser, so the browser cannot cover it.
                Assert.True(w.Panel.TopMost);

                int tray = FindWindow("Shell_TrayWnd", null);
                w.Check("checkBoxStartMenu", true);
                // ShowWindow returns zero when the window was already hidden before the call, so 0
                // on hiding shows the check box had hidden the taskbar, and 1 on showing shows
                // that unchecking brought it back.
                Assert.Equal(0, ShowWindow(tray, 0));
                w.Check("checkBoxStartMenu", false);
                Assert.Equal(1, ShowWindow(tray, 1));

                w.Check("checkBoxNewWindow", true);
                // Modifier 2 is MOD_CONTROL: registering Ctrl+N under id 99 fails with 0 while the
                // browser holds that hot key and succeeds with 1 once unchecking frees it; the
                // probe is then released.
                Assert.Equal(0, RegisterHotKey(IntPtr.Zero, 99, 2, (int)Keys.N));
                w.Check("checkBoxNewWindow", false);
                Assert.Equal(1, RegisterHotKey(IntPtr.Zero, 99, 2, (int)Keys.N));
                UnregisterHotKey(IntPtr.Zero, 99);

                w.Check("checkBoxKeyboardShortkeys", true);
                Assert.True(w.QB.Settings.Shortkeys);
            }
        }

        [Fact]
        public void HostListsAreEditedAndRuleNavigationOnceSaved()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                w.Type("textBoxNOTAllowedSitesAdd", "");
                w.Click("buttonNOTAllowedSitesAdd");
                Assert.Empty(w.List("listBoxNOTAllowedSites"));
                w.Type("textBoxNOTAllowedSitesAdd", "http://bad.example");
                w.Click("buttonNOTAllowedSitesAdd");
                Assert.Equal("http://", w.Find<TextBox>("textBoxNOTAllowedSitesAdd").Text);
                w.Type("textBoxAllowedSitesAdd", "good.example");
                w.Click("buttonAllowedSitesAdd");
                w.Type("textBoxAllowedSitesAdd", "http://other.example");
                w.Click("buttonAllowedSitesAdd");
                w.Find<ListBox>("listBoxAllowedSites").SelectedItem = "http://other.example";
                w.Click("buttonAllowedSitesRemove");
                // Entries stay as typed, so good.example has no scheme.
                Assert.Equal(new object[] { "good.example" }, w.List("listBoxAllowedSites"));
                // List edits do not rule navigation until saved: other.example, just removed from
                // the allowed list, still passes here. After saving it is refused, because the
                // allowed list is no longer empty and lacks it.
                Assert.True(w.QB.validateURL("http://other.example/"));

                w.Click("buttonSaveSettings");
                Assert.False(w.QB.validateURL("http://bad.example/"));
                Assert.False(w.QB.validateURL("http://other.example/"));
                Assert.True(w.QB.validateURL("http://good.example/"));
            }
        }

        [Fact]
        public void HomePageTakesTheCurrentAddressAndIsSet()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                w.Browse("home.example");
                w.Click("buttonGetCurrent");
                Assert.Equal("http://home.example/", w.Find<TextBox>("textBoxHomeURL").Text);
                w.Click("buttonSetURLPage");
                Assert.Equal("http://home.example/", w.QB.Settings.UriHome);
            }
        }

        [Fact]
        public void StartTabsAreEditedAndOpenAtTheNextStart()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                // bad.example is blocked and saved first so that adding it as a start tab is
                // refused.
                w.Type("textBoxNOTAllowedSitesAdd", "bad.example");
                w.Click("buttonNOTAllowedSitesAdd");
                w.Click("buttonSaveSettings");

                w.Browse("one.example");
                // AddTab selects the new tab, so two.example loads there and Add Current Tabs
                // lists both tabs in tab order.
                w.QB.AddTab.PerformClick();
                w.Browse("two.example");
                w.Click("buttonAddCurrentTabs");
                Assert.Equal(new object[] { "http://one.example/", "http://two.example/" }, w.List("listBoxTabs"));

                w.Type("textBoxTabURL", "bad.example");
                w.Click("buttonAddTab");
                w.Type("textBoxTabURL", "three.example");
                w.Click("buttonAddTab");
                w.Find<ListBox>("listBoxTabs").SelectedItem = "http://one.example/";
                w.Click("buttonRemoveTab");
                Assert.Equal(new object[] { "http://two.example/", "http://three.example" }, w.List("listBoxTabs"));
                w.Check("checkBoxDisableTabClose", true);
                w.Click("buttonSaveSettings");

                w.Restart();
                Assert.True(w.QB.Settings.TabCloseDisable);
                Assert.Equal(2, w.QB.BrowserTabs.TabCount);
                Assert.Equal("http://three.example/", ((QuechuaWebTabPage)w.QB.BrowserTabs.TabPages[1]).Url.ToString());
            }
        }

        [Fact]
        public void FavoritesAreEditedAndSavingPutsThemOnTheBar()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                ToolStrip bar = w.Window<ToolStrip>("toolStripFavorits");
                w.Type("textBoxFavorit", "");
                w.Click("buttonAddFavorit");
                w.Type("textBoxFavorit", "http://a.example");
                w.Click("buttonAddFavorit");
                w.Type("textBoxFavorit", "http://b.example");
                w.Click("buttonAddFavorit");
                w.Find<ListBox>("listBoxFavorits").SelectedItem = "http://a.example";
                w.Click("buttonRemoveFavorit");
                w.Click("buttonSaveSettings");
                // The empty text adds nothing and a.example is removed, so only b.example is saved
                // and the bar is rebuilt with one button.
                Assert.Equal(new[] { "http://b.example" }, w.QB.Settings.FavoritSites);
                Assert.Equal(1, bar.Items.Count);
                Assert.Equal("http://b.example", bar.Items[0].Text);

                // Toggle raises Click as a mouse click does; the box starts checked, since one
                // toggle hides the bar and stores false.
                w.Toggle("checkBoxFavoritBar");
                Assert.False(bar.Visible);
                Assert.False(w.QB.Settings.FavoritBar);
            }
        }

        [Fact]
        public void BannerTakesItsHeightFontAndWebPage()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                w.Type("textBoxBannerHeight", "50");
                Assert.False(w.QB.TopContainer.Panel1Collapsed);
                // A number sets the banner's height as the splitter distance; text that is not a
                // number collapses the banner panel.
                Assert.Equal(50, w.QB.TopContainer.SplitterDistance);
                w.Type("textBoxBannerHeight", "high");
                Assert.True(w.QB.TopContainer.Panel1Collapsed);
                // The height goes back to 50 so the later steps run with the banner shown.
                w.Type("textBoxBannerHeight", "50");

                FontDialog fonts = (FontDialog)w.PanelField("fontDialogBannerFont");
                fonts.Font = new Font(FontFamily.GenericSerif, 20f);
                // The dialog is a private field of the panel; its protected OnApply raises Apply
                // as the Apply button would, and the banner label takes the font.
                typeof(FontDialog).GetMethod("OnApply", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fonts, new object[] { EventArgs.Empty });
                Assert.Equal(20f, w.QB.BannerLabel.Font.Size);

                w.Check("checkBoxBannerWebEnable", true);
                w.Type("textBoxBannerWebPage", "http://banner.example/");
                w.Click("buttonBannerSetWebPage");
                w.Check("checkBoxBannerNavigation", true);
                w.Check("checkBoxBannerScrollBars", false);
                // The banner page lives in a BannerWebBrowser named BannerWeb in the top panel.
                BannerWebBrowser banner = (BannerWebBrowser)w.QB.TopContainer.Panel1.Controls["BannerWeb"];
                Assert.Equal("http://banner.example/", banner.Url.ToString());
                Assert.True(banner.AllowNavigation);
                Assert.False(banner.ScrollBarsEnabled);
                Assert.Equal("http://banner.example/", w.QB.Settings.BannerWebPage);
            }
        }
    }
}
