/*
 * Holds every option the browser reads, as public fields that XmlSerializer writes to and reads
 * from the settings file. The constructor applies SetDefaultValues. UseAsAShellDefualtSettings
 * starts from those defaults, then turns a group of flags on and hides the header and menu bar.
 */
using System;
using System.Collections.Generic;

namespace Quechua
{
    public class QuechuaSettings
    {
        //Security
        public bool FileBrowsing;
        /// <summary>
        /// When true, AddWebTab turns off the browser's keyboard shortcuts in tabs created
        /// afterwards.
        /// </summary>
        public bool Shortkeys;
        public bool ViewSource;
        public bool Printing;
        /// <summary>
        /// When false, new tabs suppress script error dialogs.
        /// </summary>
        public bool ScriptDebugging;
        public bool NewWindow;
        public bool Autorun;
        public bool StartMenu;
        public bool TopMost;
        /// <summary>
        /// When true, new tabs get no browser context menu.
        /// </summary>
        public bool DefaultBrowserContextMenu;
        public bool TaskManager;
        public bool PreventClosing;
        public bool WinKey;

        //Status bar
        public bool StatusText;
        public bool ProgressBar;

        //Tool bar
        public bool ButtonCleanUp;
        public bool ButtonAddTab;
        public bool ButtonPrint;
        public bool ButtonGo;
        public bool ShowAddressBar;
        public bool ButtonHome;
        public bool ButtonStop;
        public bool ButtonReload;
        public bool ButtonForward;
        public bool ButtonBack;

        //Window
        public bool ShowMaximize;
        public bool ShowMinimize;
        public bool MenuBar;
        public bool StatusBar;
        public bool ToolBar;
        public bool ShowHeader;
        public bool FavoritBar;
        public bool Fullscreen;

        //Tabs and navigation
        public bool TabCloseDisable;
        /// <summary>
        /// When true, new tabs are created with AllowNavigation off.
        /// </summary>
        public bool DisableNavigation;
        public String UriHome;
        /// <summary>
        /// Empty means every host that isn't blocked is allowed. Entries must match a host exactly,
        /// ignoring case.
        /// </summary>
        public List<String> AllowedHosts = new List<String>();
        /// <summary>
        /// Checked before AllowedHosts, so a host listed here is refused even if it is also
        /// allowed.
        /// </summary>
        public List<String> NOTAllowedHosts = new List<String>();
        /// <summary>
        /// Opened in order as the start tabs, both at launch and after Clean up.
        /// </summary>
        public List<String> WebPageTabs = new List<String>();
        public List<String> FavoritSites = new List<String>();

        //Banner
        public bool BannerWebEnable;
        public bool BannerWebNavigation;
        public bool BannerScrollBars;
        public String BannerWebPage;
        public String BannerHeight;
        public String BannerFont;

        /// <summary>
        /// When empty, the Administration menu opens without a password prompt. Otherwise the typed
        /// text must equal this value exactly.
        /// </summary>
        public String QuechuaAdminPassword;

        /// <summary>
        /// XmlSerializer calls this constructor before it fills the fields, so anything missing
        /// from the file keeps these defaults.
        /// </summary>
        public QuechuaSettings()
        {
            this.SetDefaultValues();
        }

        /// <summary>
        /// The lists are cleared in place rather than replaced, so the same list objects stay in
        /// use.
        /// </summary>
        public void SetDefaultValues()
        {
            this.FileBrowsing = false;
            this.Shortkeys = false;
            this.ViewSource = false;
            this.Printing = false;
            this.ScriptDebugging = false;
            this.NewWindow = false;
            this.Autorun = false;
            this.StartMenu = false;
            this.TopMost = false;
            this.DefaultBrowserContextMenu = false;
            this.TaskManager = false;
            this.PreventClosing = false;
            this.WinKey = false;

            this.StatusText = true;
            this.ProgressBar = true;

            this.ButtonCleanUp = true;
            this.ButtonAddTab = true;
            this.ButtonPrint = true;
            this.ButtonGo = true;
            this.ShowAddressBar = true;
            this.ButtonHome = true;
            this.ButtonStop = true;
            this.ButtonReload = true;
            this.ButtonForward = true;
            this.ButtonBack = true;

            this.ShowMaximize = true;
            this.ShowMinimize = true;
            this.MenuBar = true;
            this.StatusBar = true;
            this.ToolBar = true;
            this.ShowHeader = true;
            this.FavoritBar = true;
            this.Fullscreen = false;

            this.TabCloseDisable = false;
            this.DisableNavigation = false;
            this.UriHome = "about:blank";
            this.AllowedHosts.Clear();
            this.NOTAllowedHosts.Clear();
            this.WebPageTabs.Clear();
            this.FavoritSites.Clear();

            this.BannerWebEnable = false;
            this.BannerWebNavigation = false;
            this.BannerScrollBars = false;
            this.BannerWebPage = "";
            this.BannerHeight = "";
            this.BannerFont = "";

            this.QuechuaAdminPassword = "";
        }

        /// <summary>
        /// Resets to the defaults first, so fields not set below, such as the toolbar buttons and
        /// host lists, keep their default values.
        /// </summary>
        public void UseAsAShellDefualtSettings()
        {
            this.SetDefaultValues();

            this.FileBrowsing = true;
            this.Shortkeys = true;
            this.ViewSource = true;
            this.Printing = true;
            this.NewWindow = true;
            this.Autorun = true;
            this.StartMenu = true;
            this.DefaultBrowserContextMenu = true;
            this.TaskManager = true;
            this.WinKey = true;
            this.TabCloseDisable = true;
            this.PreventClosing = true;
            this.TopMost = true;
            this.Fullscreen = true;
            this.ShowHeader = false;
            this.MenuBar = false;
        }
    }
}
