using System;
using System.IO;
using System.Windows.Forms;
using Quechua;
using Xunit;

namespace Quechua.Tests
{
    // The parts of the panel that nothing joined before.
    public class AdminPanelMendTests
    {
        [Fact]
        public void UseAsShellWritesTheWinlogonShellAndCopiesTheSettingsAndResetRemovesIt()
        {
            String winlogon = "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Winlogon";
            // The shell button is expected to leave a copy of the settings three folders above the
            // temp folder. The test deletes it so a later run cannot pass on an old copy.
            String copy = Path.GetTempPath() + "\\..\\..\\..\\QuechuaSettings.xml";
            using (QuechuaWindow w = new QuechuaWindow())
            {
                // Saving first fills SettingsFile, so the copy has known content to be compared
                // with.
                w.Click("buttonSaveSettings");
                w.Click("buttonQuechuaShell");
                Assert.Equal(Application.ExecutablePath, QuechuaWindow.UserValue(winlogon, "Shell"));
                Assert.Equal(w.SettingsFile, File.ReadAllText(copy));
                File.Delete(copy);

                w.Click("buttonQuechuaShellReset");
                // Reset must remove the Shell value, not leave it empty.
                Assert.Null(QuechuaWindow.UserValue(winlogon, "Shell"));
            }
        }

        [Fact]
        public void ShellDefaultsLockTheWindowAndResetToDefaultsOpensItAgain()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                // One click locks all five things checked below. Reset must undo every one of
                // them, including the task manager box.
                w.Click("buttonShellDefaultSetings");
                Assert.Equal(FormBorderStyle.None, w.QB.FormBorderStyle);
                Assert.False(w.QB.MainMenuStrip.Visible);
                Assert.True(w.QB.TopMost);
                Assert.True(w.QB.DisableFormClose);
                Assert.True(w.Find<CheckBox>("checkBoxTaskManager").Checked);

                w.Click("buttonResetDefaultSettings");
                Assert.Equal(FormBorderStyle.Sizable, w.QB.FormBorderStyle);
                Assert.True(w.QB.MainMenuStrip.Visible);
                Assert.False(w.QB.TopMost);
                Assert.False(w.QB.DisableFormClose);
                Assert.False(w.Find<CheckBox>("checkBoxTaskManager").Checked);
            }
        }

        [Fact]
        public void ResetToDefaultsEmptiesTheListsTheBarAndTheSavedSettings()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                w.Type("textBoxTabURL", "start.example");
                w.Click("buttonAddTab");
                w.Type("textBoxAllowedSitesAdd", "http://start.example");
                w.Click("buttonAllowedSitesAdd");
                w.Type("textBoxNOTAllowedSitesAdd", "http://bad.example");
                w.Click("buttonNOTAllowedSitesAdd");
                w.Type("textBoxFavorit", "http://fav.example/");
                w.Click("buttonAddFavorit");
                // The entries are saved first, so the final check proves that reset cleared them
                // and not that they were never written.
                w.Click("buttonSaveSettings");
                Assert.Contains("bad.example", w.SettingsFile);

                w.Click("buttonResetDefaultSettings");
                // Reset alone does not rewrite the file. Saving again is what must leave no
                // .example entry in it.
                w.Click("buttonSaveSettings");
                Assert.Empty(w.List("listBoxAllowedSites"));
                Assert.Empty(w.List("listBoxNOTAllowedSites"));
                Assert.Empty(w.List("listBoxTabs"));
                Assert.Empty(w.List("listBoxFavorits"));
                // Reset also empties the favourites bar, not only the list behind it.
                Assert.Empty(w.Window<ToolStrip>("toolStripFavorits").Items);
                Assert.DoesNotContain(".example", w.SettingsFile);
            }
        }

        [Fact]
        public void FavoritesAddCurrentTabsListsTheOpenTabs()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                w.Browse("a.example");
                // The new tab is selected, so the second address goes to it. Both tabs must be
                // listed in tab order, in their full http form.
                w.QB.AddTab.PerformClick();
                w.Browse("b.example");
                w.Click("buttonAddCurrentFavorits");
                Assert.Equal(new object[] { "http://a.example/", "http://b.example/" }, w.List("listBoxFavorits"));
            }
        }

        [Fact]
        public void StatusTextIsShownOrHiddenAndStored()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                // Unchecking both hides the status text and clears the stored setting. After
                // checking again, only the visibility is checked.
                w.Check("checkBoxStatusText", false);
                Assert.False(w.QB.StatusText.Available);
                Assert.False(w.QB.Settings.StatusText);
                w.Check("checkBoxStatusText", true);
                Assert.True(w.QB.StatusText.Available);
            }
        }

        [Fact]
        public void FileBrowsingRefusesFileAddresses()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                // With the box off, file addresses are followed like any other.
                w.Browse("file:///tmp/");
                Assert.Equal("file:///tmp/", w.QB.Browser.Url.ToString());

                // Checking the box refuses file addresses. The tab stays where it was, and the
                // status text names the refused address.
                w.Check("checkBoxFileBrowsing", true);
                w.Browse("file:///etc/");
                Assert.Equal("file:///tmp/", w.QB.Browser.Url.ToString());
                Assert.Equal("Not allowed: file:///etc/", w.QB.StatusText.Text);
            }
        }

        [Fact]
        public void DisableNavigationAppliesAtOnceAndAfterARestart()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                w.Check("checkBoxBrowsable", true);
                Assert.False(w.QB.Browser.AllowNavigation);
                w.Click("buttonSaveSettings");

                // After a restart, the box and the navigation lock must both come back from what
                // was saved.
                w.Restart();
                Assert.True(w.Find<CheckBox>("checkBoxBrowsable").Checked);
                Assert.False(w.QB.Browser.AllowNavigation);
            }
        }

        [Fact]
        public void DisableContextMenuTurnsTheMenuOff()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                Assert.True(w.QB.Browser.IsWebBrowserContextMenuEnabled);
                w.Check("checkBoxContextMenu", true);
                Assert.False(w.QB.Browser.IsWebBrowserContextMenuEnabled);
                // The setting is true while the menu is off. The test pins this pairing.
                Assert.True(w.QB.Settings.DefaultBrowserContextMenu);
            }
        }

        [Fact]
        public void BannerTextShowsWhileTheWebBannerIsOff()
        {
            QuechuaSettings saved = new QuechuaSettings();
            // A saved banner height is set before the window opens.
            saved.BannerHeight = "30";
            using (QuechuaWindow w = new QuechuaWindow(saved))
            {
                Assert.Same(w.QB.TopContainer.Panel1, w.QB.BannerLabel.Parent);
                w.Type("textBoxBannerLable", "Welcome");
                Assert.Equal("Welcome", w.QB.BannerLabel.Text);

                // Turning the web banner on and off must leave only the label in the panel, not a
                // web banner beside it.
                w.Check("checkBoxBannerWebEnable", true);
                w.Check("checkBoxBannerWebEnable", false);
                Assert.Equal(1, w.QB.TopContainer.Panel1.Controls.Count);
                Assert.Same(w.QB.TopContainer.Panel1, w.QB.BannerLabel.Parent);
            }
        }
    }
}
