/*
 * Drives the main window as a user would, through QuechuaWindow: the address bar and Go, the
 * toolbar buttons by PerformClick, a tab header double-click and the favorites bar. Each fact
 * asserts on the selected tab's browser, the address bar or the tabs. Facts that pass a
 * QuechuaSettings have it written to QuechuaSettings.xml before the browser starts, so the browser
 * starts from those settings; some others change Settings directly on the running browser.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Quechua;
using Xunit;

namespace Quechua.Tests
{
    // The browser window's own jobs, as a user uses them.
    public class BrowserWindowTests
    {
        [Fact]
        public void AddressBarAndGoTakeTheTabOnlyToAllowedAddresses()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                w.QB.Settings.NOTAllowedHosts.Add("bad.example");
                w.Browse("good.example/page");
                Assert.Equal("http://good.example/page", w.QB.Browser.Url.ToString());
                Assert.Equal("http://good.example/page", w.QB.AddressBar.Text);
                // The tab is expected to take the host as its title.
                Assert.Equal("good.example", w.QB.SelectedWebTabPage.Text);
                Assert.Equal(100, w.QB.ProgressBar.Value);

                w.Browse("bad.example");
                // A refused address leaves the browser on the previous page and names the address,
                // scheme added, in the status bar.
                Assert.Equal("http://good.example/page", w.QB.Browser.Url.ToString());
                Assert.Equal("Not allowed: http://bad.example", w.QB.StatusText.Text);
            }
        }

        [Fact]
        public void BackForwardAndReloadWalkTheTabsHistory()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                w.Browse("one.example");
                w.Browse("two.example");
                w.QB.Back.PerformClick();
                Assert.Equal("http://one.example/", w.QB.AddressBar.Text);
                w.QB.Forward.PerformClick();
                Assert.Equal("http://two.example/", w.QB.Browser.Url.ToString());
                w.QB.Reload.PerformClick();
                // Reload and Stop keep the page and add no history, so two.example stays the last
                // entry and Forward is not possible.
                w.QB.Stop.PerformClick();
                Assert.Equal("http://two.example/", w.QB.Browser.Url.ToString());
                Assert.False(w.QB.Browser.CanGoForward);
            }
        }

        [Fact]
        public void HomeGoesToTheHomePage()
        {
            QuechuaSettings saved = new QuechuaSettings();
            // The home page is saved without a scheme, and Home is expected to add it.
            saved.UriHome = "home.example";
            using (QuechuaWindow w = new QuechuaWindow(saved))
            {
                w.Browse("elsewhere.example");
                w.QB.Home.PerformClick();
                Assert.Equal("http://home.example/", w.QB.Browser.Url.ToString());
            }
        }

        [Fact]
        public void AddTabOpensTheHomePageInANewSelectedTab()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                w.Browse("first.example");
                w.QB.AddTab.PerformClick();
                Assert.Equal(2, w.QB.BrowserTabs.TabCount);
                Assert.Equal(1, w.QB.BrowserTabs.SelectedIndex);
                // With no home page saved, the new tab shows about:blank; selecting the first tab
                // again puts its address back in the bar.
                Assert.Equal("about:blank", w.QB.AddressBar.Text);

                w.QB.BrowserTabs.SelectedIndex = 0;
                Assert.Equal("http://first.example/", w.QB.AddressBar.Text);
            }
        }

        [Fact]
        public void CleanUpClosesEveryTabAndOpensTheStartTabsAgain()
        {
            QuechuaSettings saved = new QuechuaSettings();
            saved.WebPageTabs.Add("http://start.example/");
            using (QuechuaWindow w = new QuechuaWindow(saved))
            {
                w.Browse("private.example");
                w.QB.AddTab.PerformClick();
                // CleanUp closes both tabs, including the one on private.example, and opens only
                // the saved start tab.
                w.QB.CleanUp.PerformClick();
                Assert.Equal(1, w.QB.BrowserTabs.TabCount);
                Assert.Equal("http://start.example/", w.QB.Browser.Url.ToString());
            }
        }

        [Fact]
        public void DoubleClickOnATabHeaderClosesItUnlessDisabledOrLast()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                w.QB.AddTab.PerformClick();
                w.QB.Settings.TabCloseDisable = true;
                DoubleClickSelectedTab(w.QB.BrowserTabs);
                Assert.Equal(2, w.QB.BrowserTabs.TabCount);

                w.QB.Settings.TabCloseDisable = false;
                // While closing is disabled the double-click leaves both tabs; once allowed it
                // closes one, and on the last tab it is expected to do nothing.
                DoubleClickSelectedTab(w.QB.BrowserTabs);
                Assert.Equal(1, w.QB.BrowserTabs.TabCount);
                DoubleClickSelectedTab(w.QB.BrowserTabs);
                Assert.Equal(1, w.QB.BrowserTabs.TabCount);
            }
        }

        private static void DoubleClickSelectedTab(TabControl tabs)
        {
            System.Drawing.Rectangle header = tabs.GetTabRect(tabs.SelectedIndex);
            // This builds a two-click left-button event 5 pixels inside the top-left corner of the
            // selected tab's header; for example, a header at (2, 2) gives the point (7, 7).
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 2, header.X + 5, header.Y + 5, 0);
            // OnMouseDoubleClick is protected, so reflection raises it, and DoEvents runs anything
            // it posted before the asserts.
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tabs, new object[] { click });
            Application.DoEvents();
        }

        [Fact]
        public void FavoritesBarButtonTakesTheSelectedTabToItsSite()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                w.QB.AddFavoritToBar("fav.example");
                w.Window<ToolStrip>("toolStripFavorits").Items[0].PerformClick();
                Assert.Equal("http://fav.example/", w.QB.Browser.Url.ToString());

                w.QB.ClearFavoritBar();
                Assert.Empty(w.Window<ToolStrip>("toolStripFavorits").Items);
            }
        }

        [Fact]
        public void NewTabTakesTheBrowserSettings()
        {
            QuechuaSettings saved = new QuechuaSettings();
            // All four settings are on; the new tab is expected to have its context menu,
            // navigation and shortcuts off and its script errors shown.
            saved.DefaultBrowserContextMenu = true;
            saved.ScriptDebugging = true;
            saved.DisableNavigation = true;
            saved.Shortkeys = true;
            using (QuechuaWindow w = new QuechuaWindow(saved))
            {
                w.QB.AddTab.PerformClick();
                Assert.False(w.QB.Browser.IsWebBrowserContextMenuEnabled);
                Assert.False(w.QB.Browser.ScriptErrorsSuppressed);
                Assert.False(w.QB.Browser.AllowNavigation);
                Assert.False(w.QB.Browser.WebBrowserShortcutsEnabled);
            }
        }
    }
}
