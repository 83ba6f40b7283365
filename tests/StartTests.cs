/*
 * Tests the browser form through a QuechuaWindow harness: each test builds a window either from a
 * prepared QuechuaSettings object or with no argument, drives named controls with Check, Type and
 * Click, and then checks the form's visible state, its Settings and its URL helpers. Each harness
 * is disposed by its using block at the end of the test. The restart test saves first and asserts
 * only after Restart, so it checks what was stored. The lock-down test reads a per-user registry
 * value before and after quitting.
 */
using System;
using System.Windows.Forms;
using Quechua;
using Xunit;

namespace Quechua.Tests
{
    public class StartTests
    {
        [Fact]
        public void SavedSettingsFileIsAppliedAtStart()
        {
            QuechuaSettings saved = new QuechuaSettings();
            // Turning ToolBar off is expected to hide toolStripMain, and ButtonBack false hides
            // only Back while Forward stays available.
            saved.ToolBar = false;
            saved.ButtonBack = false;
            saved.MenuBar = false;
            saved.WebPageTabs.Add("http://one.example/");
            saved.WebPageTabs.Add("two.example");
            saved.FavoritSites.Add("http://fav.example/");
            // BannerHeight is a string, and the test expects "40" to become a SplitterDistance of
            // 40 with the top panel shown, not collapsed.
            saved.BannerHeight = "40";

            using (QuechuaWindow w = new QuechuaWindow(saved))
            {
                Assert.False(w.Window<ToolStrip>("toolStripMain").Visible);
                Assert.False(w.QB.MainMenuStrip.Visible);
                Assert.False(w.QB.Back.Available);
                Assert.True(w.QB.Forward.Available);
                Assert.Equal(2, w.QB.BrowserTabs.TabCount);
                Assert.Equal("http://one.example/", ((QuechuaWebTabPage)w.QB.BrowserTabs.TabPages[0]).Url.ToString());
                Assert.Equal("http://two.example/", ((QuechuaWebTabPage)w.QB.BrowserTabs.TabPages[1]).Url.ToString());
                Assert.Equal("http://fav.example/", w.Window<ToolStrip>("toolStripFavorits").Items[0].Text);
                Assert.False(w.QB.TopContainer.Panel1Collapsed);
                Assert.Equal(40, w.QB.TopContainer.SplitterDistance);
            }
        }

        [Fact]
        public void WithoutSettingsFileTheDefaultsOpenTheHomePage()
        {
            // With no settings passed, the test expects one tab at about:blank, a visible toolbar
            // and a collapsed top panel.
            using (QuechuaWindow w = new QuechuaWindow())
            {
                Assert.Equal(1, w.QB.BrowserTabs.TabCount);
                Assert.Equal("about:blank", w.QB.SelectedWebTabPage.Url.ToString());
                Assert.True(w.Window<ToolStrip>("toolStripMain").Visible);
                Assert.True(w.QB.TopContainer.Panel1Collapsed);
            }
        }

        [Fact]
        public void SavedSettingsComeBackAtTheNextStart()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                w.Check("checkBoxToolBar", false);
                w.Check("checkBoxTopMost", true);
                w.Type("textBoxAllowedSitesAdd", "http://allowed.example");
                w.Click("buttonAllowedSitesAdd");
                w.Click("buttonSaveSettings");

                // The asserts below read state after the restart, so they check the saved values
                // and not the controls set above.
                w.Restart();

                Assert.False(w.QB.Settings.ToolBar);
                Assert.True(w.QB.Settings.TopMost);
                Assert.Equal(new[] { "http://allowed.example" }, w.QB.Settings.AllowedHosts);
                Assert.False(w.Find<CheckBox>("checkBoxToolBar").Checked);
                Assert.False(w.Window<ToolStrip>("toolStripMain").Visible);
                Assert.True(w.QB.TopMost);
                // List returns objects, so the expected array is object[].
                Assert.Equal(new object[] { "http://allowed.example" }, w.List("listBoxAllowedSites"));
            }
        }

        [Fact]
        public void ValidateUrlFollowsTheHostLists()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                // With both host lists empty, any address passes.
                Assert.True(w.QB.validateURL("http://any.example/page"));

                w.QB.Settings.NOTAllowedHosts.Add("http://bad.example");
                w.QB.Settings.NOTAllowedHosts.Add("worse.example");
                Assert.False(w.QB.validateURL("http://bad.example/page"));
                // A blocked entry matches by host whether it is written with a scheme or without
                // one, and a request over https is still refused.
                Assert.False(w.QB.validateURL("https://worse.example/"));
                Assert.True(w.QB.validateURL("http://good.example/"));

                w.QB.Settings.AllowedHosts.Add("http://good.example");
                // Once AllowedHosts has an entry, only listed hosts pass, and text that is not an
                // address fails.
                Assert.True(w.QB.validateURL("http://good.example/page"));
                Assert.False(w.QB.validateURL("http://other.example/"));
                Assert.False(w.QB.validateURL("not an address"));
            }
        }

        [Fact]
        public void ValidatePrefixAddsHttpWhereNoSchemeIsNamed()
        {
            using (QuechuaWindow w = new QuechuaWindow())
            {
                Assert.Equal("http://example.com", w.QB.validatePrefix("example.com"));
                Assert.Equal("https://example.com", w.QB.validatePrefix("https://example.com"));
                Assert.Equal("about:blank", w.QB.validatePrefix("about:blank"));
            }
        }

        [Fact]
        public void PreventClosingRefusesCloseButQuitEndsAndUndoesTheLockDown()
        {
            // This is the policy key under which DisableTaskMgr is expected to appear while the
            // task manager lock is on.
            String policies = "Software\\Microsoft\\Windows\\Currentversion\\Policies\\System";
            using (QuechuaWindow w = new QuechuaWindow())
            {
                w.Check("checkBoxPreventClosing", true);
                w.Check("checkBoxTaskManager", true);
                Assert.Equal(1, QuechuaWindow.UserValue(policies, "DisableTaskMgr"));

                // With PreventClosing checked, Close must be refused, and DoEvents lets pending
                // messages run before the test checks that the form is still alive and visible.
                w.QB.Close();
                Application.DoEvents();
                Assert.False(w.QB.IsDisposed);
                Assert.True(w.QB.Visible);

                // The exit button is the path that does close the form, and the test expects it to
                // also remove DisableTaskMgr, which then reads back as null.
                w.Click("buttonExitQuechua");
                Assert.True(w.QB.IsDisposed);
                Assert.Null(QuechuaWindow.UserValue(policies, "DisableTaskMgr"));
            }
        }
    }
}
