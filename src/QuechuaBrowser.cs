/*
 * Runs a tabbed browser window whose behavior comes from a settings object read from and written
 * to an XML file. Addresses from the address bar, favorites, the Home button and links inside
 * pages all go through validatePrefix and validateURL, which apply the file, block-list and
 * allow-list rules before the browser navigates. Each tab's browser reports navigation, progress
 * and status back to this form, which shows only the selected tab's values in the address bar and
 * status strip. The constructor has to load settings before it builds the tabs, and the admin
 * object is created last, once the form is complete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Quechua
{
    public class QuechuaBrowser : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem administrationToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStripMain;
        public System.Windows.Forms.ToolStripButton Back;
        public System.Windows.Forms.ToolStripButton Forward;
        public System.Windows.Forms.ToolStripButton Reload;
        public System.Windows.Forms.ToolStripButton Stop;
        public System.Windows.Forms.ToolStripButton Home;
        public System.Windows.Forms.ToolStripComboBox AddressBar;
        public System.Windows.Forms.ToolStripButton Go;
        public System.Windows.Forms.ToolStripButton Print;
        public System.Windows.Forms.ToolStripButton CleanUp;
        public System.Windows.Forms.ToolStripButton AddTab;
        private System.Windows.Forms.ToolStrip toolStripFavorits;
        private System.Windows.Forms.StatusStrip statusStripMain;
        public System.Windows.Forms.ToolStripStatusLabel StatusText;
        public System.Windows.Forms.ToolStripProgressBar ProgressBar;
        public System.Windows.Forms.SplitContainer TopContainer;
        public System.Windows.Forms.Label BannerLabel;
        public System.Windows.Forms.TabControl BrowserTabs;

        /// <summary>
        /// Loaded once in the constructor and written back by SaveSettings. AddWebTab reads the
        /// browser flags when it creates each tab, so changing a flag affects only tabs created
        /// afterwards.
        /// </summary>
        public QuechuaSettings Settings;
        /// <summary>
        /// This is a relative path, so the file is looked up in the process's current working
        /// directory.
        /// </summary>
        public String ConfigFilePath = "QuechuaSettings.xml";
        /// <summary>
        /// While this is true, FormClosing cancels every close attempt. QuitQuechua clears it so
        /// the window can close.
        /// </summary>
        public bool DisableFormClose;
        QuechuaAdmin Admin;

        public QuechuaBrowser()
        {
            // Settings must exist before OpenStartTabs runs, because AddWebTab reads the tab flags
            // and the home address from it.
            this.Settings = this.LoadSettings();
            InitializeComponent();
            // The controls must already exist here, because new tabs are added to BrowserTabs and
            // rejected addresses are written to StatusText.
            this.OpenStartTabs();

            // The admin object is built after the start tabs are open, and it is handed the
            // finished form.
            this.Admin = new QuechuaAdmin(this);
            this.Admin.InitSettings();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu, toolbar, favorites strip, status strip and split container. The banner
        /// panel starts collapsed with a minimum size of 0, so the tabs take the whole area.
        /// TopContainer is added to Controls first, so it fills whatever space the docked strips
        /// leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.administrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.Back = new System.Windows.Forms.ToolStripButton();
            this.Forward = new System.Windows.Forms.ToolStripButton();
            this.Reload = new System.Windows.Forms.ToolStripButton();
            this.Stop = new System.Windows.Forms.ToolStripButton();
            this.Home = new System.Windows.Forms.ToolStripButton();
            this.AddressBar = new System.Windows.Forms.ToolStripComboBox();
            this.Go = new System.Windows.Forms.ToolStripButton();
            this.Print = new System.Windows.Forms.ToolStripButton();
            this.CleanUp = new System.Windows.Forms.ToolStripButton();
            this.AddTab = new System.Windows.Forms.ToolStripButton();
            this.toolStripFavorits = new System.Windows.Forms.ToolStrip();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.StatusText = new System.Windows.Forms.ToolStripStatusLabel();
            this.ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.TopContainer = new System.Windows.Forms.SplitContainer();
            this.BannerLabel = new System.Windows.Forms.Label();
            this.BrowserTabs = new System.Windows.Forms.TabControl();
            this.menuStripMain.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.TopContainer.Panel1.SuspendLayout();
            this.TopContainer.Panel2.SuspendLayout();
            this.TopContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.administrationToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(1000, 24);
            this.menuStripMain.TabIndex = 0;
            // 
            // administrationToolStripMenuItem
            // 
            this.administrationToolStripMenuItem.Name = "administrationToolStripMenuItem";
            this.administrationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.A)));
            this.administrationToolStripMenuItem.Text = "Administration";
            this.administrationToolStripMenuItem.Click += new System.EventHandler(this.administrationToolStripMenuItem_Click);
            // 
            // toolStripMain
            // 
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Back,
            this.Forward,
            this.Reload,
            this.Stop,
            this.Home,
            this.AddressBar,
            this.Go,
            this.Print,
            this.CleanUp,
            this.AddTab});
            this.toolStripMain.Location = new System.Drawing.Point(0, 24);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(1000, 25);
            this.toolStripMain.TabIndex = 1;
            // 
            // Back
            // 
            this.Back.Name = "Back";
            this.Back.Text = "Back";
            this.Back.Click += new System.EventHandler(this.Back_Click);
            // 
            // Forward
            // 
            this.Forward.Name = "Forward";
            this.Forward.Text = "Forward";
            this.Forward.Click += new System.EventHandler(this.Forward_Click);
            // 
            // Reload
            // 
            this.Reload.Name = "Reload";
            this.Reload.Text = "Reload";
            this.Reload.Click += new System.EventHandler(this.Reload_Click);
            // 
            // Stop
            // 
            this.Stop.Name = "Stop";
            this.Stop.Text = "Stop";
            this.Stop.Click += new System.EventHandler(this.Stop_Click);
            // 
            // Home
            // 
            this.Home.Name = "Home";
            this.Home.Text = "Home";
            this.Home.Click += new System.EventHandler(this.Home_Click);
            // 
            // AddressBar
            // 
            this.AddressBar.Name = "AddressBar";
            this.AddressBar.Size = new System.Drawing.Size(450, 25);
            this.AddressBar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddressBar_KeyDown);
            // 
            // Go
            // 
            this.Go.Name = "Go";
            this.Go.Text = "Go";
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Print
            // 
            this.Print.Name = "Print";
            this.Print.Text = "Print";
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // CleanUp
            // 
            this.CleanUp.Name = "CleanUp";
            this.CleanUp.Text = "Clean up";
            this.CleanUp.Click += new System.EventHandler(this.CleanUp_Click);
            // 
            // AddTab
            // 
            this.AddTab.Name = "AddTab";
            this.AddTab.Text = "Add Tab";
            this.AddTab.Click += new System.EventHandler(this.AddTab_Click);
            // 
            // toolStripFavorits
            // 
            this.toolStripFavorits.Location = new System.Drawing.Point(0, 49);
            this.toolStripFavorits.Name = "toolStripFavorits";
            this.toolStripFavorits.Size = new System.Drawing.Size(1000, 25);
            this.toolStripFavorits.TabIndex = 2;
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusText,
            this.ProgressBar});
            this.statusStripMain.Location = new System.Drawing.Point(0, 678);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(1000, 22);
            this.statusStripMain.TabIndex = 4;
            // 
            // StatusText
            // 
            this.StatusText.Name = "StatusText";
            this.StatusText.Spring = true;
            this.StatusText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProgressBar
            // 
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(150, 16);
            // 
            // TopContainer
            // 
            this.TopContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.TopContainer.IsSplitterFixed = true;
            this.TopContainer.Location = new System.Drawing.Point(0, 74);
            this.TopContainer.Name = "TopContainer";
            this.TopContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TopContainer.Panel1.Controls.Add(this.BannerLabel);
            this.TopContainer.Panel1Collapsed = true;
            this.TopContainer.Panel1MinSize = 0;
            this.TopContainer.Panel2.Controls.Add(this.BrowserTabs);
            this.TopContainer.Size = new System.Drawing.Size(1000, 604);
            this.TopContainer.TabIndex = 3;
            // 
            // BannerLabel
            // 
            this.BannerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BannerLabel.Name = "BannerLabel";
            this.BannerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BrowserTabs
            // 
            this.BrowserTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BrowserTabs.Location = new System.Drawing.Point(0, 0);
            this.BrowserTabs.Name = "BrowserTabs";
            this.BrowserTabs.SelectedIndex = 0;
            this.BrowserTabs.Size = new System.Drawing.Size(1000, 604);
            this.BrowserTabs.TabIndex = 0;
            this.BrowserTabs.SelectedIndexChanged += new System.EventHandler(this.BrowserTabs_SelectedIndexChanged);
            this.BrowserTabs.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.BrowserTabs_MouseDoubleClick);
            // 
            // QuechuaBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.TopContainer);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.toolStripFavorits);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.menuStripMain);
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "QuechuaBrowser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Quechua";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.QuechuaBrowser_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.QuechuaBrowser_FormClosed);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.TopContainer.Panel1.ResumeLayout(false);
            this.TopContainer.Panel2.ResumeLayout(false);
            this.TopContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public WebBrowser Browser
        {
            // This throws NullReferenceException when no tab is selected. Every caller assumes a
            // tab is selected.
            get { return this.SelectedWebTabPage.ThisWebBrowser; }
        }

        public QuechuaWebTabPage SelectedWebTabPage
        {
            // The cast assumes every page is a QuechuaWebTabPage. In this class, AddWebTab is the
            // only place that adds pages.
            get { return (QuechuaWebTabPage)this.BrowserTabs.SelectedTab; }
        }

        // -- settings file --

        private QuechuaSettings LoadSettings()
        {
            // A missing file gives the constructor defaults, and no file is created here.
            if (!File.Exists(this.ConfigFilePath))
            {
                return new QuechuaSettings();
            }

            using (FileStream file = File.OpenRead(this.ConfigFilePath))
            {
                // XmlSerializer builds the object through its parameterless constructor, so
                // elements missing from the file keep their defaults. A malformed file throws, and
                // the exception propagates out of the form's constructor.
                return (QuechuaSettings)new XmlSerializer(typeof(QuechuaSettings)).Deserialize(file);
            }
        }

        public void SaveSettings()
        {
            // File.Create replaces any existing file, so the whole settings object is rewritten on
            // every save.
            using (FileStream file = File.Create(this.ConfigFilePath))
            {
                new XmlSerializer(typeof(QuechuaSettings)).Serialize(file, this.Settings);
            }
        }

        // -- addresses --

        public String validatePrefix(String url)
        {
            if (url.Contains("://") || url.StartsWith("about:"))
            {
                return url;
            }
            return "http://" + url;
        }

        public bool validateURL(String url)
        {
            Uri uri;
            // Rejects strings that don't parse as absolute URIs. It also rejects file URIs
            // whenever FileBrowsing is set.
            if (!System.Uri.TryCreate(url, System.UriKind.Absolute, out uri)
                || (this.Settings.FileBrowsing && uri.IsFile))
            {
                return false;
            }

            // The block list is checked before the allow list, so a host that appears in both is
            // rejected.
            if (this.Settings.NOTAllowedHosts.Exists(delegate(String host) { return this.IsHost(host, uri); }))
            {
                return false;
            }

            return this.Settings.AllowedHosts.Count == 0
                || this.Settings.AllowedHosts.Exists(delegate(String host) { return this.IsHost(host, uri); });
        }

        private bool IsHost(String entry, Uri uri)
        {
            Uri entryUri;
            return System.Uri.TryCreate(this.validatePrefix(entry), System.UriKind.Absolute, out entryUri)
                && String.Equals(entryUri.Host, uri.Host, StringComparison.OrdinalIgnoreCase);
        }

        private void NavigateTo(WebBrowser browser, String url)
        {
            // The prefix is added before validation, so a typed bare host can pass. A rejected
            // address only produces a status message.
            url = this.validatePrefix(url);
            if (this.validateURL(url))
            {
                browser.Navigate(url);
            }
            else
            {
                this.StatusText.Text = "Not allowed: " + url;
            }
        }

        // -- tabs --

        private QuechuaWebTabPage AddWebTab(String url)
        {
            QuechuaWebTabPage page = new QuechuaWebTabPage();
            // Each flag is inverted: a true setting turns the matching browser feature off for
            // this tab.
            page.ThisWebBrowser.IsWebBrowserContextMenuEnabled = !this.Settings.DefaultBrowserContextMenu;
            page.ThisWebBrowser.ScriptErrorsSuppressed = !this.Settings.ScriptDebugging;
            page.ThisWebBrowser.AllowNavigation = !this.Settings.DisableNavigation;
            page.ThisWebBrowser.WebBrowserShortcutsEnabled = !this.Settings.Shortkeys;
            // Handlers are attached before the first Navigate, so the initial load updates the tab
            // caption, progress and status.
            page.ThisWebBrowser.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.ThisWebBrowser_Navigating);
            page.ThisWebBrowser.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.ThisWebBrowser_Navigated);
            page.ThisWebBrowser.ProgressChanged += new System.Windows.Forms.WebBrowserProgressChangedEventHandler(this.ThisWebBrowser_ProgressChanged);
            page.ThisWebBrowser.StatusTextChanged += new System.EventHandler(this.ThisWebBrowser_StatusTextChanged);
            // The page joins the tab control before it navigates. It is not selected here;
            // AddTab_Click does that.
            this.BrowserTabs.TabPages.Add(page);

            this.NavigateTo(page.ThisWebBrowser, url);
            return page;
        }

        private void OpenStartTabs()
        {
            // Start tabs open in list order. A rejected address still gets a tab, with no page
            // loaded and a status message.
            foreach (String url in this.Settings.WebPageTabs)
            {
                this.AddWebTab(url);
            }

            // When the list is empty this falls back to one home tab, so at least one tab exists
            // after this method.
            if (this.BrowserTabs.TabCount == 0)
            {
                this.AddWebTab(this.Settings.UriHome);
            }
        }

        private void ThisWebBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // Runs for each navigation of a tab's browser, including links followed inside a page,
            // and cancels the ones validateURL rejects.
            if (!this.validateURL(e.Url.ToString()))
            {
                e.Cancel = true;
                this.StatusText.Text = "Not allowed: " + e.Url;
            }
        }

        private void ThisWebBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            WebBrowser browser = (WebBrowser)sender;
            // The tab caption uses the page title, then the host, then the whole URL. For example,
            // about:blank has no host, so its caption is "about:blank".
            if (browser.DocumentTitle != "")
            {
                browser.Parent.Text = browser.DocumentTitle;
            }
            else
            {
                browser.Parent.Text = e.Url.Host != "" ? e.Url.Host : e.Url.ToString();
            }

            // Only the selected tab may rewrite the address bar, so a tab loading in the
            // background doesn't overwrite it.
            if (browser == this.Browser)
            {
                this.AddressBar.Text = e.Url.ToString();
            }
        }

        private void ThisWebBrowser_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            // The range check keeps Value within 0 to Maximum. Maximum is set first, so a report
            // of 50 of 100 fits even if the previous maximum was smaller.
            if (sender == this.Browser && e.CurrentProgress >= 0 && e.CurrentProgress <= e.MaximumProgress)
            {
                this.ProgressBar.Maximum = (int)e.MaximumProgress;
                this.ProgressBar.Value = (int)e.CurrentProgress;
            }
        }

        private void ThisWebBrowser_StatusTextChanged(object sender, EventArgs e)
        {
            if (sender == this.Browser)
            {
                this.StatusText.Text = this.Browser.StatusText;
            }
        }

        private void BrowserTabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedTab can be null, for example once every tab has been removed.
            // Convert.ToString turns a null Url into an empty string.
            if (this.BrowserTabs.SelectedTab != null)
            {
                this.AddressBar.Text = Convert.ToString(this.Browser.Url);
            }
        }

        private void BrowserTabs_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A tab closes only if the setting allows it, at least one other tab remains, and the
            // double-click lands on the selected tab's header.
            if (!this.Settings.TabCloseDisable && this.BrowserTabs.TabCount > 1
                && this.BrowserTabs.GetTabRect(this.BrowserTabs.SelectedIndex).Contains(e.Location))
            {
                this.SelectedWebTabPage.Dispose();
            }
        }

        // -- tool bar --

        private void Back_Click(object sender, EventArgs e)
        {
            // Each toolbar action targets the selected tab's browser through Browser.
            this.Browser.GoBack();
        }

        private void Forward_Click(object sender, EventArgs e)
        {
            this.Browser.GoForward();
        }

        private void Reload_Click(object sender, EventArgs e)
        {
            this.Browser.Refresh();
        }

        private void Stop_Click(object sender, EventArgs e)
        {
            this.Browser.Stop();
        }

        private void Home_Click(object sender, EventArgs e)
        {
            // Home goes through NavigateTo, so the home address is checked against the same host
            // rules as any other address.
            this.NavigateTo(this.Browser, this.Settings.UriHome);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            this.NavigateTo(this.Browser, this.AddressBar.Text);
        }

        private void AddressBar_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the address bar takes the same path as the Go button.
            if (e.KeyCode == Keys.Enter)
            {
                this.Go_Click(sender, e);
            }
        }

        private void Print_Click(object sender, EventArgs e)
        {
            this.Browser.ShowPrintDialog();
        }

        private void CleanUp_Click(object sender, EventArgs e)
        {
            // Disposing a page removes it from the collection, which lowers TabCount and ends the
            // loop. The start tabs are then reopened from settings.
            while (this.BrowserTabs.TabCount > 0)
            {
                this.BrowserTabs.TabPages[0].Dispose();
            }
            this.OpenStartTabs();
        }

        private void AddTab_Click(object sender, EventArgs e)
        {
            this.BrowserTabs.SelectedTab = this.AddWebTab(this.Settings.UriHome);
        }

        // -- bars --

        public void ViewMainMenuStrip(bool view)
        {
            this.menuStripMain.Visible = view;
        }

        public void ViewToolStrip(bool view)
        {
            this.toolStripMain.Visible = view;
        }

        public void ViewStatusStrip(bool view)
        {
            this.statusStripMain.Visible = view;
        }

        public void ViewFavoritStrip(bool view)
        {
            this.toolStripFavorits.Visible = view;
        }

        public void AddFavoritToBar(String url)
        {
            // The button text is the URL itself, and Favorit_Click reads it back to navigate the
            // selected tab.
            ToolStripButton favorit = new ToolStripButton(url);
            favorit.Click += new System.EventHandler(this.Favorit_Click);
            this.toolStripFavorits.Items.Add(favorit);
        }

        public void ClearFavoritBar()
        {
            this.toolStripFavorits.Items.Clear();
        }

        private void Favorit_Click(object sender, EventArgs e)
        {
            this.NavigateTo(this.Browser, ((ToolStripItem)sender).Text);
        }

        // -- administration and closing --

        private void administrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty password skips the prompt. Otherwise Cancel or any mismatch returns without
            // showing the panel, and the comparison is exact and case-sensitive.
            if (!String.IsNullOrEmpty(this.Settings.QuechuaAdminPassword))
            {
                using (QuechuaPassword passwordDialog = new QuechuaPassword())
                {
                    if (passwordDialog.ShowDialog(this) != DialogResult.OK
                        || passwordDialog.maskedTextBoxPassword.Text != this.Settings.QuechuaAdminPassword)
                    {
                        return;
                    }
                }
            }
            // The existing Admin instance is shown and brought to the front rather than recreated.
            this.Admin.Visible = true;
            this.Admin.BringToFront();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Catches the menu item's own shortcut at form level and fires it with PerformClick.
            // Returning true consumes the key.
            if (keyData == this.administrationToolStripMenuItem.ShortcutKeys)
            {
                this.administrationToolStripMenuItem.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void QuitQuechua()
        {
            this.DisableFormClose = false;
            this.Close();
        }

        private void QuechuaBrowser_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = this.DisableFormClose;
        }

        private void QuechuaBrowser_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed fires only for a close that wasn't cancelled, so Admin.CleanUp runs once,
            // when the window actually closes.
            this.Admin.CleanUp();
        }
    }
}
