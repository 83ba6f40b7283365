/*
 * Provides the administration window for the Quechua browser: a tabbed form whose controls read
 * from and write to the settings object of the QuechuaBrowser passed to the constructor.
 * InitSettings copies the stored settings into the controls and then runs each control's handler,
 * so the browser window, toolbar buttons and banner match them. After that, each checkbox handler
 * applies its change to the browser at once and records it in QB.Settings. List edits (allowed and
 * blocked hosts, start tabs, favorites) stay in the list boxes until Save Settings copies them
 * into the settings and calls QB.SaveSettings. Lock-down options work through registry values
 * under the current user or the local machine, through global hotkeys, and by showing or hiding
 * the taskbar window; CleanUp reverses most of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Quechua
{
    /// <summary>
    /// Each instance is bound to one QuechuaBrowser, and nearly every handler reaches into that
    /// browser's controls or QB.Settings, so the form cannot do anything useful without it.
    /// </summary>
    public class QuechuaAdmin : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageURL;
        private System.Windows.Forms.GroupBox groupBoxBrowsable;
        private System.Windows.Forms.Button buttonAllowedSitesRemove;
        private System.Windows.Forms.TextBox textBoxAllowedSitesAdd;
        private System.Windows.Forms.Button buttonAllowedSitesAdd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ListBox listBoxAllowedSites;
        private System.Windows.Forms.CheckBox checkBoxBrowsable;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonGetCurrent;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxHomeURL;
        private System.Windows.Forms.Button buttonSetURLPage;
        private System.Windows.Forms.TabPage tabPageSecurity;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxNewPassword;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonSetPassword;
        private System.Windows.Forms.TabPage tabPageWizards;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button buttonShellDefaultSetings;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button buttonResetDefaultSettings;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button buttonQuechuaShellReset;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonQuechuaShell;
        private System.Windows.Forms.TabPage tabPageAbout;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabPageSettings;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBoxMaximize;
        private System.Windows.Forms.CheckBox checkBoxMinimize;
        private System.Windows.Forms.CheckBox checkBoxMenuBar;
        private System.Windows.Forms.CheckBox checkBoxStatusBar;
        private System.Windows.Forms.CheckBox checkBoxToolBar;
        private System.Windows.Forms.CheckBox checkBoxHeader;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox checkBoxCleanUp;
        private System.Windows.Forms.CheckBox checkBoxPrint;
        private System.Windows.Forms.CheckBox checkBoxGo;
        private System.Windows.Forms.CheckBox checkBoxAddressBar;
        private System.Windows.Forms.CheckBox checkBoxHome;
        private System.Windows.Forms.CheckBox checkBoxStop;
        private System.Windows.Forms.CheckBox checkBoxReload;
        private System.Windows.Forms.CheckBox checkBoxForward;
        private System.Windows.Forms.CheckBox checkBoxBack;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox checkBoxStatusText;
        private System.Windows.Forms.CheckBox checkBoxProgressBar;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox checkBoxAutorun;
        private System.Windows.Forms.CheckBox checkBoxStartMenu;
        private System.Windows.Forms.CheckBox checkBoxTopMost;
        private System.Windows.Forms.CheckBox checkBoxContextMenu;
        private System.Windows.Forms.CheckBox checkBoxTaskManager;
        private System.Windows.Forms.CheckBox checkBoxPreventClosing;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox checkBoxViewSource;
        private System.Windows.Forms.CheckBox checkBoxPrinting;
        private System.Windows.Forms.CheckBox checkBoxScriptDebugging;
        private System.Windows.Forms.CheckBox checkBoxNewWindow;
        private System.Windows.Forms.CheckBox checkBoxFileBrowsing;
        private System.Windows.Forms.CheckBox checkBoxKeyboardShortkeys;
        private System.Windows.Forms.CheckBox checkBoxFullscreen;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage tabPageTabs;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox textBoxTabURL;
        private System.Windows.Forms.ListBox listBoxTabs;
        private System.Windows.Forms.Button buttonAddTab;
        private System.Windows.Forms.Button buttonRemoveTab;
        private System.Windows.Forms.CheckBox checkBoxWinKey;
        private System.Windows.Forms.Button buttonAddCurrentTabs;
        private System.Windows.Forms.CheckBox checkBoxDisableTabClose;
        private System.Windows.Forms.CheckBox checkBoxButtonAddTab;
        private System.Windows.Forms.TabPage tabPageBanner;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox checkBoxBannerWebEnable;
        private System.Windows.Forms.CheckBox checkBoxBannerScrollBars;
        private System.Windows.Forms.CheckBox checkBoxBannerNavigation;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button buttonBannerSetWebPage;
        private System.Windows.Forms.TextBox textBoxBannerWebPage;
        private System.Windows.Forms.TextBox textBoxBannerHeight;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button buttonSelectBannerFont;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBoxBannerLable;
        private System.Windows.Forms.FontDialog fontDialogBannerFont;
        private System.Windows.Forms.CheckBox checkBoxAddTab;
        private System.Windows.Forms.Button buttonNOTAllowedSitesRemove;
        private System.Windows.Forms.TextBox textBoxNOTAllowedSitesAdd;
        private System.Windows.Forms.Button buttonNOTAllowedSitesAdd;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ListBox listBoxNOTAllowedSites;
        private System.Windows.Forms.TabPage tabPageFavorits;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox checkBoxFavoritBar;
        private System.Windows.Forms.Button buttonAddCurrentFavorits;
        private System.Windows.Forms.TextBox textBoxFavorit;
        private System.Windows.Forms.ListBox listBoxFavorits;
        private System.Windows.Forms.Button buttonAddFavorit;
        private System.Windows.Forms.Button buttonRemoveFavorit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonSaveSettings;
        private System.Windows.Forms.Button buttonCloseAdminPanel;
        private System.Windows.Forms.Button buttonExitQuechua;

        /// <summary>
        /// Browser window this panel controls. It is assigned before InitializeComponent, so it is
        /// already set when any wired handler can first run.
        /// </summary>
        QuechuaBrowser QB;
        /// <summary>
        /// Banner web view. It is created the first time the banner is enabled and then kept:
        /// disabling only detaches it from QB.TopContainer.Panel1, and enabling again reuses the
        /// same instance.
        /// </summary>
        BannerWebBrowser BannerWeb;

        public QuechuaAdmin(QuechuaBrowser QB)
        {
            // Must come first, because control values set later in InitSettings fire handlers that
            // dereference QB.
            this.QB = QB;
            InitializeComponent();
            // Hooked here, after the designer setup; the handler turns user closes into hiding, so
            // the one panel instance lives as long as the browser.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.QuechuaAdmin_FormClosing);
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer components container, then the base class disposes the form and
            // its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: a split container with the logo and the Save, Close and Exit
        /// buttons on the left, and an eight-page TabControl on the right. It also wires every
        /// CheckedChanged and Click handler below, so later code that changes a control's value
        /// triggers the matching handler. Layout is suspended while children are added and resumed
        /// at the end. The form starts TopMost with a fixed dialog border, and the banner text and
        /// font controls start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuechuaAdmin));
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.buttonExitQuechua = new System.Windows.Forms.Button();
            this.buttonCloseAdminPanel = new System.Windows.Forms.Button();
            this.buttonSaveSettings = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBoxWinKey = new System.Windows.Forms.CheckBox();
            this.checkBoxFileBrowsing = new System.Windows.Forms.CheckBox();
            this.checkBoxKeyboardShortkeys = new System.Windows.Forms.CheckBox();
            this.checkBoxViewSource = new System.Windows.Forms.CheckBox();
            this.checkBoxPrinting = new System.Windows.Forms.CheckBox();
            this.checkBoxScriptDebugging = new System.Windows.Forms.CheckBox();
            this.checkBoxNewWindow = new System.Windows.Forms.CheckBox();
            this.checkBoxAutorun = new System.Windows.Forms.CheckBox();
            this.checkBoxStartMenu = new System.Windows.Forms.CheckBox();
            this.checkBoxTopMost = new System.Windows.Forms.CheckBox();
            this.checkBoxContextMenu = new System.Windows.Forms.CheckBox();
            this.checkBoxTaskManager = new System.Windows.Forms.CheckBox();
            this.checkBoxPreventClosing = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkBoxStatusText = new System.Windows.Forms.CheckBox();
            this.checkBoxProgressBar = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBoxAddTab = new System.Windows.Forms.CheckBox();
            this.checkBoxCleanUp = new System.Windows.Forms.CheckBox();
            this.checkBoxPrint = new System.Windows.Forms.CheckBox();
            this.checkBoxGo = new System.Windows.Forms.CheckBox();
            this.checkBoxAddressBar = new System.Windows.Forms.CheckBox();
            this.checkBoxHome = new System.Windows.Forms.CheckBox();
            this.checkBoxStop = new System.Windows.Forms.CheckBox();
            this.checkBoxReload = new System.Windows.Forms.CheckBox();
            this.checkBoxForward = new System.Windows.Forms.CheckBox();
            this.checkBoxBack = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBoxFullscreen = new System.Windows.Forms.CheckBox();
            this.checkBoxMaximize = new System.Windows.Forms.CheckBox();
            this.checkBoxMinimize = new System.Windows.Forms.CheckBox();
            this.checkBoxMenuBar = new System.Windows.Forms.CheckBox();
            this.checkBoxStatusBar = new System.Windows.Forms.CheckBox();
            this.checkBoxToolBar = new System.Windows.Forms.CheckBox();
            this.checkBoxHeader = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPageURL = new System.Windows.Forms.TabPage();
            this.groupBoxBrowsable = new System.Windows.Forms.GroupBox();
            this.buttonNOTAllowedSitesRemove = new System.Windows.Forms.Button();
            this.textBoxNOTAllowedSitesAdd = new System.Windows.Forms.TextBox();
            this.buttonNOTAllowedSitesAdd = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.listBoxNOTAllowedSites = new System.Windows.Forms.ListBox();
            this.buttonAllowedSitesRemove = new System.Windows.Forms.Button();
            this.textBoxAllowedSitesAdd = new System.Windows.Forms.TextBox();
            this.buttonAllowedSitesAdd = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.listBoxAllowedSites = new System.Windows.Forms.ListBox();
            this.checkBoxBrowsable = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonGetCurrent = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxHomeURL = new System.Windows.Forms.TextBox();
            this.buttonSetURLPage = new System.Windows.Forms.Button();
            this.tabPageTabs = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkBoxButtonAddTab = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableTabClose = new System.Windows.Forms.CheckBox();
            this.buttonAddCurrentTabs = new System.Windows.Forms.Button();
            this.textBoxTabURL = new System.Windows.Forms.TextBox();
            this.listBoxTabs = new System.Windows.Forms.ListBox();
            this.buttonAddTab = new System.Windows.Forms.Button();
            this.buttonRemoveTab = new System.Windows.Forms.Button();
            this.tabPageSecurity = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.maskedTextBoxNewPassword = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonSetPassword = new System.Windows.Forms.Button();
            this.tabPageFavorits = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkBoxFavoritBar = new System.Windows.Forms.CheckBox();
            this.buttonAddCurrentFavorits = new System.Windows.Forms.Button();
            this.textBoxFavorit = new System.Windows.Forms.TextBox();
            this.listBoxFavorits = new System.Windows.Forms.ListBox();
            this.buttonAddFavorit = new System.Windows.Forms.Button();
            this.buttonRemoveFavorit = new System.Windows.Forms.Button();
            this.tabPageBanner = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.buttonSelectBannerFont = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxBannerLable = new System.Windows.Forms.TextBox();
            this.checkBoxBannerWebEnable = new System.Windows.Forms.CheckBox();
            this.checkBoxBannerScrollBars = new System.Windows.Forms.CheckBox();
            this.checkBoxBannerNavigation = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.buttonBannerSetWebPage = new System.Windows.Forms.Button();
            this.textBoxBannerWebPage = new System.Windows.Forms.TextBox();
            this.textBoxBannerHeight = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tabPageAbout = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPageWizards = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonShellDefaultSetings = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonResetDefaultSettings = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonQuechuaShellReset = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonQuechuaShell = new System.Windows.Forms.Button();
            this.fontDialogBannerFont = new System.Windows.Forms.FontDialog();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPageURL.SuspendLayout();
            this.groupBoxBrowsable.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPageTabs.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPageSecurity.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageFavorits.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPageBanner.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabPageAbout.SuspendLayout();
            this.tabPageWizards.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.White;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer2.Panel1.BackgroundImage = QuechuaResources.adminboxbg;
            this.splitContainer2.Panel1.Controls.Add(this.buttonExitQuechua);
            this.splitContainer2.Panel1.Controls.Add(this.buttonCloseAdminPanel);
            this.splitContainer2.Panel1.Controls.Add(this.buttonSaveSettings);
            this.splitContainer2.Panel1.Controls.Add(this.pictureBox1);
            this.splitContainer2.Panel1.Controls.Add(this.label14);
            this.splitContainer2.Panel1.Controls.Add(this.label13);
            this.splitContainer2.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer2.Size = new System.Drawing.Size(643, 465);
            this.splitContainer2.SplitterDistance = 150;
            this.splitContainer2.TabIndex = 1;
            // 
            // buttonExitQuechua
            // 
            this.buttonExitQuechua.Location = new System.Drawing.Point(12, 414);
            this.buttonExitQuechua.Name = "buttonExitQuechua";
            this.buttonExitQuechua.Size = new System.Drawing.Size(92, 23);
            this.buttonExitQuechua.TabIndex = 11;
            this.buttonExitQuechua.Text = "Exit Quechua";
            this.buttonExitQuechua.UseVisualStyleBackColor = true;
            this.buttonExitQuechua.Click += new System.EventHandler(this.buttonExitQuechua_Click);
            // 
            // buttonCloseAdminPanel
            // 
            this.buttonCloseAdminPanel.Location = new System.Drawing.Point(12, 366);
            this.buttonCloseAdminPanel.Name = "buttonCloseAdminPanel";
            this.buttonCloseAdminPanel.Size = new System.Drawing.Size(92, 23);
            this.buttonCloseAdminPanel.TabIndex = 10;
            this.buttonCloseAdminPanel.Text = "Close Panel";
            this.buttonCloseAdminPanel.UseVisualStyleBackColor = true;
            this.buttonCloseAdminPanel.Click += new System.EventHandler(this.buttonCloseAdminPanel_Click);
            // 
            // buttonSaveSettings
            // 
            this.buttonSaveSettings.Location = new System.Drawing.Point(12, 337);
            this.buttonSaveSettings.Name = "buttonSaveSettings";
            this.buttonSaveSettings.Size = new System.Drawing.Size(92, 23);
            this.buttonSaveSettings.TabIndex = 9;
            this.buttonSaveSettings.Text = "Save Settings";
            this.buttonSaveSettings.UseVisualStyleBackColor = true;
            this.buttonSaveSettings.Click += new System.EventHandler(this.buttonSaveSettings_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = QuechuaResources.Q;
            this.pictureBox1.Location = new System.Drawing.Point(-28, 103);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(183, 208);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(12, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(124, 13);
            this.label14.TabIndex = 7;
            this.label14.Text = "Administration Panel";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(6, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(141, 35);
            this.label13.TabIndex = 6;
            this.label13.Text = "Quechua";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageSettings);
            this.tabControl1.Controls.Add(this.tabPageURL);
            this.tabControl1.Controls.Add(this.tabPageTabs);
            this.tabControl1.Controls.Add(this.tabPageSecurity);
            this.tabControl1.Controls.Add(this.tabPageFavorits);
            this.tabControl1.Controls.Add(this.tabPageBanner);
            this.tabControl1.Controls.Add(this.tabPageWizards);
            this.tabControl1.Controls.Add(this.tabPageAbout);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(489, 465);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.AutoScroll = true;
            this.tabPageSettings.BackColor = System.Drawing.Color.White;
            this.tabPageSettings.Controls.Add(this.panel4);
            this.tabPageSettings.Controls.Add(this.panel3);
            this.tabPageSettings.Controls.Add(this.panel2);
            this.tabPageSettings.Controls.Add(this.panel1);
            this.tabPageSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSettings.Size = new System.Drawing.Size(481, 439);
            this.tabPageSettings.TabIndex = 5;
            this.tabPageSettings.Text = "Settings";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.AliceBlue;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.checkBoxWinKey);
            this.panel4.Controls.Add(this.checkBoxFileBrowsing);
            this.panel4.Controls.Add(this.checkBoxKeyboardShortkeys);
            this.panel4.Controls.Add(this.checkBoxViewSource);
            this.panel4.Controls.Add(this.checkBoxPrinting);
            this.panel4.Controls.Add(this.checkBoxScriptDebugging);
            this.panel4.Controls.Add(this.checkBoxNewWindow);
            this.panel4.Controls.Add(this.checkBoxAutorun);
            this.panel4.Controls.Add(this.checkBoxStartMenu);
            this.panel4.Controls.Add(this.checkBoxTopMost);
            this.panel4.Controls.Add(this.checkBoxContextMenu);
            this.panel4.Controls.Add(this.checkBoxTaskManager);
            this.panel4.Controls.Add(this.checkBoxPreventClosing);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Location = new System.Drawing.Point(6, 447);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(447, 306);
            this.panel4.TabIndex = 16;
            // 
            // checkBoxWinKey
            // 
            this.checkBoxWinKey.AutoSize = true;
            this.checkBoxWinKey.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxWinKey.Location = new System.Drawing.Point(33, 260);
            this.checkBoxWinKey.Name = "checkBoxWinKey";
            this.checkBoxWinKey.Size = new System.Drawing.Size(240, 17);
            this.checkBoxWinKey.TabIndex = 22;
            this.checkBoxWinKey.Text = "Disable - Windows Key (need reboot)";
            this.checkBoxWinKey.UseVisualStyleBackColor = true;
            this.checkBoxWinKey.CheckedChanged += new System.EventHandler(this.checkBoxWinKey_CheckedChanged);
            // 
            // checkBoxFileBrowsing
            // 
            this.checkBoxFileBrowsing.AutoSize = true;
            this.checkBoxFileBrowsing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFileBrowsing.Location = new System.Drawing.Point(33, 121);
            this.checkBoxFileBrowsing.Name = "checkBoxFileBrowsing";
            this.checkBoxFileBrowsing.Size = new System.Drawing.Size(156, 17);
            this.checkBoxFileBrowsing.TabIndex = 21;
            this.checkBoxFileBrowsing.Text = "Disable - File Browsing";
            this.checkBoxFileBrowsing.UseVisualStyleBackColor = true;
            this.checkBoxFileBrowsing.CheckedChanged += new System.EventHandler(this.checkBoxFileBrowsing_CheckedChanged);
            // 
            // checkBoxKeyboardShortkeys
            // 
            this.checkBoxKeyboardShortkeys.AutoSize = true;
            this.checkBoxKeyboardShortkeys.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxKeyboardShortkeys.Location = new System.Drawing.Point(33, 214);
            this.checkBoxKeyboardShortkeys.Name = "checkBoxKeyboardShortkeys";
            this.checkBoxKeyboardShortkeys.Size = new System.Drawing.Size(253, 17);
            this.checkBoxKeyboardShortkeys.TabIndex = 20;
            this.checkBoxKeyboardShortkeys.Text = "Disable - Standard keyboard Shortkeys";
            this.checkBoxKeyboardShortkeys.UseVisualStyleBackColor = true;
            this.checkBoxKeyboardShortkeys.CheckedChanged += new System.EventHandler(this.checkBoxKeyboardShortkeys_CheckedChanged);
            // 
            // checkBoxViewSource
            // 
            this.checkBoxViewSource.AutoSize = true;
            this.checkBoxViewSource.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxViewSource.Location = new System.Drawing.Point(33, 167);
            this.checkBoxViewSource.Name = "checkBoxViewSource";
            this.checkBoxViewSource.Size = new System.Drawing.Size(152, 17);
            this.checkBoxViewSource.TabIndex = 19;
            this.checkBoxViewSource.Text = "Disable - View Source";
            this.checkBoxViewSource.UseVisualStyleBackColor = true;
            this.checkBoxViewSource.CheckedChanged += new System.EventHandler(this.checkBoxViewSource_CheckedChanged);
            // 
            // checkBoxPrinting
            // 
            this.checkBoxPrinting.AutoSize = true;
            this.checkBoxPrinting.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPrinting.Location = new System.Drawing.Point(33, 144);
            this.checkBoxPrinting.Name = "checkBoxPrinting";
            this.checkBoxPrinting.Size = new System.Drawing.Size(124, 17);
            this.checkBoxPrinting.TabIndex = 18;
            this.checkBoxPrinting.Text = "Disable - Printing";
            this.checkBoxPrinting.UseVisualStyleBackColor = true;
            this.checkBoxPrinting.CheckedChanged += new System.EventHandler(this.checkBoxPrinting_CheckedChanged);
            // 
            // checkBoxScriptDebugging
            // 
            this.checkBoxScriptDebugging.AutoSize = true;
            this.checkBoxScriptDebugging.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxScriptDebugging.Location = new System.Drawing.Point(254, 98);
            this.checkBoxScriptDebugging.Name = "checkBoxScriptDebugging";
            this.checkBoxScriptDebugging.Size = new System.Drawing.Size(131, 17);
            this.checkBoxScriptDebugging.TabIndex = 17;
            this.checkBoxScriptDebugging.Text = "Script Degbugging";
            this.checkBoxScriptDebugging.UseVisualStyleBackColor = true;
            this.checkBoxScriptDebugging.CheckedChanged += new System.EventHandler(this.checkBoxScriptDebugging_CheckedChanged);
            // 
            // checkBoxNewWindow
            // 
            this.checkBoxNewWindow.AutoSize = true;
            this.checkBoxNewWindow.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxNewWindow.Location = new System.Drawing.Point(33, 98);
            this.checkBoxNewWindow.Name = "checkBoxNewWindow";
            this.checkBoxNewWindow.Size = new System.Drawing.Size(153, 17);
            this.checkBoxNewWindow.TabIndex = 16;
            this.checkBoxNewWindow.Text = "Disable - New Window";
            this.checkBoxNewWindow.UseVisualStyleBackColor = true;
            this.checkBoxNewWindow.CheckedChanged += new System.EventHandler(this.checkBoxNewWindow_CheckedChanged);
            // 
            // checkBoxAutorun
            // 
            this.checkBoxAutorun.AutoSize = true;
            this.checkBoxAutorun.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAutorun.Location = new System.Drawing.Point(33, 76);
            this.checkBoxAutorun.Name = "checkBoxAutorun";
            this.checkBoxAutorun.Size = new System.Drawing.Size(202, 17);
            this.checkBoxAutorun.TabIndex = 15;
            this.checkBoxAutorun.Text = "Disable - Autorun (CD, USB...)";
            this.checkBoxAutorun.UseVisualStyleBackColor = true;
            this.checkBoxAutorun.CheckedChanged += new System.EventHandler(this.checkBoxAutorun_CheckedChanged);
            // 
            // checkBoxStartMenu
            // 
            this.checkBoxStartMenu.AutoSize = true;
            this.checkBoxStartMenu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxStartMenu.Location = new System.Drawing.Point(33, 52);
            this.checkBoxStartMenu.Name = "checkBoxStartMenu";
            this.checkBoxStartMenu.Size = new System.Drawing.Size(145, 17);
            this.checkBoxStartMenu.TabIndex = 14;
            this.checkBoxStartMenu.Text = "Disable - Start menu";
            this.checkBoxStartMenu.UseVisualStyleBackColor = true;
            this.checkBoxStartMenu.CheckedChanged += new System.EventHandler(this.checkBoxStartMenu_CheckedChanged);
            // 
            // checkBoxTopMost
            // 
            this.checkBoxTopMost.AutoSize = true;
            this.checkBoxTopMost.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTopMost.Location = new System.Drawing.Point(254, 75);
            this.checkBoxTopMost.Name = "checkBoxTopMost";
            this.checkBoxTopMost.Size = new System.Drawing.Size(79, 17);
            this.checkBoxTopMost.TabIndex = 12;
            this.checkBoxTopMost.Text = "Top most";
            this.checkBoxTopMost.UseVisualStyleBackColor = true;
            this.checkBoxTopMost.CheckedChanged += new System.EventHandler(this.checkBoxTopMost_CheckedChanged);
            // 
            // checkBoxContextMenu
            // 
            this.checkBoxContextMenu.AutoSize = true;
            this.checkBoxContextMenu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxContextMenu.Location = new System.Drawing.Point(33, 237);
            this.checkBoxContextMenu.Name = "checkBoxContextMenu";
            this.checkBoxContextMenu.Size = new System.Drawing.Size(254, 17);
            this.checkBoxContextMenu.TabIndex = 11;
            this.checkBoxContextMenu.Text = "Disable - Defualt browser context menu";
            this.checkBoxContextMenu.UseVisualStyleBackColor = true;
            this.checkBoxContextMenu.CheckedChanged += new System.EventHandler(this.checkBoxContextMenu_CheckedChanged);
            // 
            // checkBoxTaskManager
            // 
            this.checkBoxTaskManager.AutoSize = true;
            this.checkBoxTaskManager.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTaskManager.Location = new System.Drawing.Point(33, 191);
            this.checkBoxTaskManager.Name = "checkBoxTaskManager";
            this.checkBoxTaskManager.Size = new System.Drawing.Size(163, 17);
            this.checkBoxTaskManager.TabIndex = 10;
            this.checkBoxTaskManager.Text = "Disable - Task manager";
            this.checkBoxTaskManager.UseVisualStyleBackColor = true;
            this.checkBoxTaskManager.CheckedChanged += new System.EventHandler(this.checkBoxTaskManager_CheckedChanged);
            // 
            // checkBoxPreventClosing
            // 
            this.checkBoxPreventClosing.AutoSize = true;
            this.checkBoxPreventClosing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPreventClosing.Location = new System.Drawing.Point(254, 52);
            this.checkBoxPreventClosing.Name = "checkBoxPreventClosing";
            this.checkBoxPreventClosing.Size = new System.Drawing.Size(116, 17);
            this.checkBoxPreventClosing.TabIndex = 9;
            this.checkBoxPreventClosing.Text = "Prevent Closing";
            this.checkBoxPreventClosing.UseVisualStyleBackColor = true;
            this.checkBoxPreventClosing.CheckedChanged += new System.EventHandler(this.checkBoxPreventClosing_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(19, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 16);
            this.label12.TabIndex = 8;
            this.label12.Text = "Security";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.AliceBlue;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.checkBoxStatusText);
            this.panel3.Controls.Add(this.checkBoxProgressBar);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Location = new System.Drawing.Point(6, 346);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(447, 95);
            this.panel3.TabIndex = 16;
            // 
            // checkBoxStatusText
            // 
            this.checkBoxStatusText.AutoSize = true;
            this.checkBoxStatusText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxStatusText.Location = new System.Drawing.Point(180, 51);
            this.checkBoxStatusText.Name = "checkBoxStatusText";
            this.checkBoxStatusText.Size = new System.Drawing.Size(88, 17);
            this.checkBoxStatusText.TabIndex = 14;
            this.checkBoxStatusText.Text = "Status text";
            this.checkBoxStatusText.UseVisualStyleBackColor = true;
            this.checkBoxStatusText.CheckedChanged += new System.EventHandler(this.checkBoxStatusText_CheckedChanged);
            // 
            // checkBoxProgressBar
            // 
            this.checkBoxProgressBar.AutoSize = true;
            this.checkBoxProgressBar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxProgressBar.Location = new System.Drawing.Point(33, 51);
            this.checkBoxProgressBar.Name = "checkBoxProgressBar";
            this.checkBoxProgressBar.Size = new System.Drawing.Size(99, 17);
            this.checkBoxProgressBar.TabIndex = 9;
            this.checkBoxProgressBar.Text = "Progress bar";
            this.checkBoxProgressBar.UseVisualStyleBackColor = true;
            this.checkBoxProgressBar.CheckedChanged += new System.EventHandler(this.checkBoxProgressBar_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(19, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(78, 16);
            this.label11.TabIndex = 8;
            this.label11.Text = "Status bar";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.AliceBlue;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.checkBoxAddTab);
            this.panel2.Controls.Add(this.checkBoxCleanUp);
            this.panel2.Controls.Add(this.checkBoxPrint);
            this.panel2.Controls.Add(this.checkBoxGo);
            this.panel2.Controls.Add(this.checkBoxAddressBar);
            this.panel2.Controls.Add(this.checkBoxHome);
            this.panel2.Controls.Add(this.checkBoxStop);
            this.panel2.Controls.Add(this.checkBoxReload);
            this.panel2.Controls.Add(this.checkBoxForward);
            this.panel2.Controls.Add(this.checkBoxBack);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Location = new System.Drawing.Point(6, 176);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(447, 164);
            this.panel2.TabIndex = 16;
            // 
            // checkBoxAddTab
            // 
            this.checkBoxAddTab.AutoSize = true;
            this.checkBoxAddTab.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAddTab.Location = new System.Drawing.Point(325, 74);
            this.checkBoxAddTab.Name = "checkBoxAddTab";
            this.checkBoxAddTab.Size = new System.Drawing.Size(73, 17);
            this.checkBoxAddTab.TabIndex = 19;
            this.checkBoxAddTab.Text = "Add Tab";
            this.checkBoxAddTab.UseVisualStyleBackColor = true;
            this.checkBoxAddTab.CheckedChanged += new System.EventHandler(this.checkBoxAddTab_CheckedChanged);
            // 
            // checkBoxCleanUp
            // 
            this.checkBoxCleanUp.AutoSize = true;
            this.checkBoxCleanUp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxCleanUp.Location = new System.Drawing.Point(325, 51);
            this.checkBoxCleanUp.Name = "checkBoxCleanUp";
            this.checkBoxCleanUp.Size = new System.Drawing.Size(77, 17);
            this.checkBoxCleanUp.TabIndex = 18;
            this.checkBoxCleanUp.Text = "Clean up";
            this.checkBoxCleanUp.UseVisualStyleBackColor = true;
            this.checkBoxCleanUp.CheckedChanged += new System.EventHandler(this.checkBoxCleanUp_CheckedChanged);
            // 
            // checkBoxPrint
            // 
            this.checkBoxPrint.AutoSize = true;
            this.checkBoxPrint.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPrint.Location = new System.Drawing.Point(180, 120);
            this.checkBoxPrint.Name = "checkBoxPrint";
            this.checkBoxPrint.Size = new System.Drawing.Size(52, 17);
            this.checkBoxPrint.TabIndex = 17;
            this.checkBoxPrint.Text = "Print";
            this.checkBoxPrint.UseVisualStyleBackColor = true;
            this.checkBoxPrint.CheckedChanged += new System.EventHandler(this.checkBoxPrint_CheckedChanged);
            // 
            // checkBoxGo
            // 
            this.checkBoxGo.AutoSize = true;
            this.checkBoxGo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxGo.Location = new System.Drawing.Point(180, 97);
            this.checkBoxGo.Name = "checkBoxGo";
            this.checkBoxGo.Size = new System.Drawing.Size(42, 17);
            this.checkBoxGo.TabIndex = 16;
            this.checkBoxGo.Text = "Go";
            this.checkBoxGo.UseVisualStyleBackColor = true;
            this.checkBoxGo.CheckedChanged += new System.EventHandler(this.checkBoxGo_CheckedChanged);
            // 
            // checkBoxAddressBar
            // 
            this.checkBoxAddressBar.AutoSize = true;
            this.checkBoxAddressBar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAddressBar.Location = new System.Drawing.Point(180, 75);
            this.checkBoxAddressBar.Name = "checkBoxAddressBar";
            this.checkBoxAddressBar.Size = new System.Drawing.Size(95, 17);
            this.checkBoxAddressBar.TabIndex = 15;
            this.checkBoxAddressBar.Text = "Address bar";
            this.checkBoxAddressBar.UseVisualStyleBackColor = true;
            this.checkBoxAddressBar.CheckedChanged += new System.EventHandler(this.checkBoxAddressBar_CheckedChanged);
            // 
            // checkBoxHome
            // 
            this.checkBoxHome.AutoSize = true;
            this.checkBoxHome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxHome.Location = new System.Drawing.Point(180, 51);
            this.checkBoxHome.Name = "checkBoxHome";
            this.checkBoxHome.Size = new System.Drawing.Size(59, 17);
            this.checkBoxHome.TabIndex = 14;
            this.checkBoxHome.Text = "Home";
            this.checkBoxHome.UseVisualStyleBackColor = true;
            this.checkBoxHome.CheckedChanged += new System.EventHandler(this.checkBoxHome_CheckedChanged);
            // 
            // checkBoxStop
            // 
            this.checkBoxStop.AutoSize = true;
            this.checkBoxStop.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxStop.Location = new System.Drawing.Point(33, 74);
            this.checkBoxStop.Name = "checkBoxStop";
            this.checkBoxStop.Size = new System.Drawing.Size(52, 17);
            this.checkBoxStop.TabIndex = 12;
            this.checkBoxStop.Text = "Stop";
            this.checkBoxStop.UseVisualStyleBackColor = true;
            this.checkBoxStop.CheckedChanged += new System.EventHandler(this.checkBoxStop_CheckedChanged);
            // 
            // checkBoxReload
            // 
            this.checkBoxReload.AutoSize = true;
            this.checkBoxReload.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxReload.Location = new System.Drawing.Point(33, 120);
            this.checkBoxReload.Name = "checkBoxReload";
            this.checkBoxReload.Size = new System.Drawing.Size(65, 17);
            this.checkBoxReload.TabIndex = 11;
            this.checkBoxReload.Text = "Reload";
            this.checkBoxReload.UseVisualStyleBackColor = true;
            this.checkBoxReload.CheckedChanged += new System.EventHandler(this.checkBoxReload_CheckedChanged);
            // 
            // checkBoxForward
            // 
            this.checkBoxForward.AutoSize = true;
            this.checkBoxForward.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxForward.Location = new System.Drawing.Point(33, 97);
            this.checkBoxForward.Name = "checkBoxForward";
            this.checkBoxForward.Size = new System.Drawing.Size(72, 17);
            this.checkBoxForward.TabIndex = 10;
            this.checkBoxForward.Text = "Forward";
            this.checkBoxForward.UseVisualStyleBackColor = true;
            this.checkBoxForward.CheckedChanged += new System.EventHandler(this.checkBoxForward_CheckedChanged);
            // 
            // checkBoxBack
            // 
            this.checkBoxBack.AutoSize = true;
            this.checkBoxBack.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxBack.Location = new System.Drawing.Point(33, 51);
            this.checkBoxBack.Name = "checkBoxBack";
            this.checkBoxBack.Size = new System.Drawing.Size(54, 17);
            this.checkBoxBack.TabIndex = 9;
            this.checkBoxBack.Text = "Back";
            this.checkBoxBack.UseVisualStyleBackColor = true;
            this.checkBoxBack.CheckedChanged += new System.EventHandler(this.checkBoxBack_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(19, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 16);
            this.label10.TabIndex = 8;
            this.label10.Text = "Tool bar";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.AliceBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.checkBoxFullscreen);
            this.panel1.Controls.Add(this.checkBoxMaximize);
            this.panel1.Controls.Add(this.checkBoxMinimize);
            this.panel1.Controls.Add(this.checkBoxMenuBar);
            this.panel1.Controls.Add(this.checkBoxStatusBar);
            this.panel1.Controls.Add(this.checkBoxToolBar);
            this.panel1.Controls.Add(this.checkBoxHeader);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(447, 164);
            this.panel1.TabIndex = 0;
            // 
            // checkBoxFullscreen
            // 
            this.checkBoxFullscreen.AutoSize = true;
            this.checkBoxFullscreen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFullscreen.Location = new System.Drawing.Point(180, 97);
            this.checkBoxFullscreen.Name = "checkBoxFullscreen";
            this.checkBoxFullscreen.Size = new System.Drawing.Size(83, 17);
            this.checkBoxFullscreen.TabIndex = 16;
            this.checkBoxFullscreen.Text = "Fullscreen";
            this.checkBoxFullscreen.UseVisualStyleBackColor = true;
            this.checkBoxFullscreen.CheckedChanged += new System.EventHandler(this.checkBoxFullscreen_CheckedChanged);
            // 
            // checkBoxMaximize
            // 
            this.checkBoxMaximize.AutoSize = true;
            this.checkBoxMaximize.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxMaximize.Location = new System.Drawing.Point(180, 75);
            this.checkBoxMaximize.Name = "checkBoxMaximize";
            this.checkBoxMaximize.Size = new System.Drawing.Size(79, 17);
            this.checkBoxMaximize.TabIndex = 15;
            this.checkBoxMaximize.Text = "Maximize";
            this.checkBoxMaximize.UseVisualStyleBackColor = true;
            this.checkBoxMaximize.CheckedChanged += new System.EventHandler(this.checkBoxMaximize_CheckedChanged);
            // 
            // checkBoxMinimize
            // 
            this.checkBoxMinimize.AutoSize = true;
            this.checkBoxMinimize.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxMinimize.Location = new System.Drawing.Point(180, 51);
            this.checkBoxMinimize.Name = "checkBoxMinimize";
            this.checkBoxMinimize.Size = new System.Drawing.Size(75, 17);
            this.checkBoxMinimize.TabIndex = 14;
            this.checkBoxMinimize.Text = "Minimize";
            this.checkBoxMinimize.UseVisualStyleBackColor = true;
            this.checkBoxMinimize.CheckedChanged += new System.EventHandler(this.checkBoxMinimize_CheckedChanged);
            // 
            // checkBoxMenuBar
            // 
            this.checkBoxMenuBar.AutoSize = true;
            this.checkBoxMenuBar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxMenuBar.Location = new System.Drawing.Point(33, 74);
            this.checkBoxMenuBar.Name = "checkBoxMenuBar";
            this.checkBoxMenuBar.Size = new System.Drawing.Size(79, 17);
            this.checkBoxMenuBar.TabIndex = 12;
            this.checkBoxMenuBar.Text = "Menu bar";
            this.checkBoxMenuBar.UseVisualStyleBackColor = true;
            this.checkBoxMenuBar.CheckedChanged += new System.EventHandler(this.checkBoxMenuBar_CheckedChanged);
            // 
            // checkBoxStatusBar
            // 
            this.checkBoxStatusBar.AutoSize = true;
            this.checkBoxStatusBar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxStatusBar.Location = new System.Drawing.Point(33, 120);
            this.checkBoxStatusBar.Name = "checkBoxStatusBar";
            this.checkBoxStatusBar.Size = new System.Drawing.Size(85, 17);
            this.checkBoxStatusBar.TabIndex = 11;
            this.checkBoxStatusBar.Text = "Status bar";
            this.checkBoxStatusBar.UseVisualStyleBackColor = true;
            this.checkBoxStatusBar.CheckedChanged += new System.EventHandler(this.checkBoxStatusBar_CheckedChanged);
            // 
            // checkBoxToolBar
            // 
            this.checkBoxToolBar.AutoSize = true;
            this.checkBoxToolBar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxToolBar.Location = new System.Drawing.Point(33, 97);
            this.checkBoxToolBar.Name = "checkBoxToolBar";
            this.checkBoxToolBar.Size = new System.Drawing.Size(73, 17);
            this.checkBoxToolBar.TabIndex = 10;
            this.checkBoxToolBar.Text = "Tool bar";
            this.checkBoxToolBar.UseVisualStyleBackColor = true;
            this.checkBoxToolBar.CheckedChanged += new System.EventHandler(this.checkBoxToolBar_CheckedChanged);
            // 
            // checkBoxHeader
            // 
            this.checkBoxHeader.AutoSize = true;
            this.checkBoxHeader.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxHeader.Location = new System.Drawing.Point(33, 51);
            this.checkBoxHeader.Name = "checkBoxHeader";
            this.checkBoxHeader.Size = new System.Drawing.Size(67, 17);
            this.checkBoxHeader.TabIndex = 9;
            this.checkBoxHeader.Text = "Header";
            this.checkBoxHeader.UseVisualStyleBackColor = true;
            this.checkBoxHeader.CheckedChanged += new System.EventHandler(this.checkBoxHeader_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(19, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 16);
            this.label9.TabIndex = 8;
            this.label9.Text = "Window";
            // 
            // tabPageURL
            // 
            this.tabPageURL.Controls.Add(this.groupBoxBrowsable);
            this.tabPageURL.Controls.Add(this.groupBox2);
            this.tabPageURL.Location = new System.Drawing.Point(4, 22);
            this.tabPageURL.Name = "tabPageURL";
            this.tabPageURL.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageURL.Size = new System.Drawing.Size(481, 439);
            this.tabPageURL.TabIndex = 1;
            this.tabPageURL.Text = "URL";
            this.tabPageURL.UseVisualStyleBackColor = true;
            // 
            // groupBoxBrowsable
            // 
            this.groupBoxBrowsable.Controls.Add(this.buttonNOTAllowedSitesRemove);
            this.groupBoxBrowsable.Controls.Add(this.textBoxNOTAllowedSitesAdd);
            this.groupBoxBrowsable.Controls.Add(this.buttonNOTAllowedSitesAdd);
            this.groupBoxBrowsable.Controls.Add(this.label21);
            this.groupBoxBrowsable.Controls.Add(this.listBoxNOTAllowedSites);
            this.groupBoxBrowsable.Controls.Add(this.buttonAllowedSitesRemove);
            this.groupBoxBrowsable.Controls.Add(this.textBoxAllowedSitesAdd);
            this.groupBoxBrowsable.Controls.Add(this.buttonAllowedSitesAdd);
            this.groupBoxBrowsable.Controls.Add(this.label7);
            this.groupBoxBrowsable.Controls.Add(this.listBoxAllowedSites);
            this.groupBoxBrowsable.Controls.Add(this.checkBoxBrowsable);
            this.groupBoxBrowsable.Location = new System.Drawing.Point(9, 97);
            this.groupBoxBrowsable.Name = "groupBoxBrowsable";
            this.groupBoxBrowsable.Size = new System.Drawing.Size(441, 334);
            this.groupBoxBrowsable.TabIndex = 3;
            this.groupBoxBrowsable.TabStop = false;
            this.groupBoxBrowsable.Text = "Browsing";
            // 
            // buttonNOTAllowedSitesRemove
            // 
            this.buttonNOTAllowedSitesRemove.Location = new System.Drawing.Point(351, 220);
            this.buttonNOTAllowedSitesRemove.Name = "buttonNOTAllowedSitesRemove";
            this.buttonNOTAllowedSitesRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonNOTAllowedSitesRemove.TabIndex = 10;
            this.buttonNOTAllowedSitesRemove.Text = "Remove";
            this.buttonNOTAllowedSitesRemove.UseVisualStyleBackColor = true;
            this.buttonNOTAllowedSitesRemove.Click += new System.EventHandler(this.buttonNOTAllowedSitesRemove_Click);
            // 
            // textBoxNOTAllowedSitesAdd
            // 
            this.textBoxNOTAllowedSitesAdd.Location = new System.Drawing.Point(9, 310);
            this.textBoxNOTAllowedSitesAdd.Name = "textBoxNOTAllowedSitesAdd";
            this.textBoxNOTAllowedSitesAdd.Size = new System.Drawing.Size(341, 20);
            this.textBoxNOTAllowedSitesAdd.TabIndex = 9;
            this.textBoxNOTAllowedSitesAdd.Text = "http://";
            // 
            // buttonNOTAllowedSitesAdd
            // 
            this.buttonNOTAllowedSitesAdd.Location = new System.Drawing.Point(351, 307);
            this.buttonNOTAllowedSitesAdd.Name = "buttonNOTAllowedSitesAdd";
            this.buttonNOTAllowedSitesAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonNOTAllowedSitesAdd.TabIndex = 8;
            this.buttonNOTAllowedSitesAdd.Text = "Add";
            this.buttonNOTAllowedSitesAdd.UseVisualStyleBackColor = true;
            this.buttonNOTAllowedSitesAdd.Click += new System.EventHandler(this.buttonNOTAllowedSitesAdd_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 204);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(101, 13);
            this.label21.TabIndex = 7;
            this.label21.Text = "NOT Allowed hosts:";
            // 
            // listBoxNOTAllowedSites
            // 
            this.listBoxNOTAllowedSites.FormattingEnabled = true;
            this.listBoxNOTAllowedSites.Location = new System.Drawing.Point(9, 222);
            this.listBoxNOTAllowedSites.Name = "listBoxNOTAllowedSites";
            this.listBoxNOTAllowedSites.Size = new System.Drawing.Size(341, 82);
            this.listBoxNOTAllowedSites.TabIndex = 6;
            // 
            // buttonAllowedSitesRemove
            // 
            this.buttonAllowedSitesRemove.Location = new System.Drawing.Point(351, 69);
            this.buttonAllowedSitesRemove.Name = "buttonAllowedSitesRemove";
            this.buttonAllowedSitesRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonAllowedSitesRemove.TabIndex = 5;
            this.buttonAllowedSitesRemove.Text = "Remove";
            this.buttonAllowedSitesRemove.UseVisualStyleBackColor = true;
            this.buttonAllowedSitesRemove.Click += new System.EventHandler(this.buttonAllowedSitesRemove_Click);
            // 
            // textBoxAllowedSitesAdd
            // 
            this.textBoxAllowedSitesAdd.Location = new System.Drawing.Point(9, 157);
            this.textBoxAllowedSitesAdd.Name = "textBoxAllowedSitesAdd";
            this.textBoxAllowedSitesAdd.Size = new System.Drawing.Size(341, 20);
            this.textBoxAllowedSitesAdd.TabIndex = 4;
            this.textBoxAllowedSitesAdd.Text = "http://";
            // 
            // buttonAllowedSitesAdd
            // 
            this.buttonAllowedSitesAdd.Location = new System.Drawing.Point(351, 155);
            this.buttonAllowedSitesAdd.Name = "buttonAllowedSitesAdd";
            this.buttonAllowedSitesAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAllowedSitesAdd.TabIndex = 3;
            this.buttonAllowedSitesAdd.Text = "Add";
            this.buttonAllowedSitesAdd.UseVisualStyleBackColor = true;
            this.buttonAllowedSitesAdd.Click += new System.EventHandler(this.buttonAllowedSitesAdd_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Allowed hosts:";
            // 
            // listBoxAllowedSites
            // 
            this.listBoxAllowedSites.FormattingEnabled = true;
            this.listBoxAllowedSites.Location = new System.Drawing.Point(9, 69);
            this.listBoxAllowedSites.Name = "listBoxAllowedSites";
            this.listBoxAllowedSites.Size = new System.Drawing.Size(341, 82);
            this.listBoxAllowedSites.TabIndex = 1;
            // 
            // checkBoxBrowsable
            // 
            this.checkBoxBrowsable.AutoSize = true;
            this.checkBoxBrowsable.Location = new System.Drawing.Point(6, 19);
            this.checkBoxBrowsable.Name = "checkBoxBrowsable";
            this.checkBoxBrowsable.Size = new System.Drawing.Size(113, 17);
            this.checkBoxBrowsable.TabIndex = 0;
            this.checkBoxBrowsable.Text = "Disable navigation";
            this.checkBoxBrowsable.UseVisualStyleBackColor = true;
            this.checkBoxBrowsable.CheckedChanged += new System.EventHandler(this.checkBoxBrowsable_CheckedChanged_1);
            this.checkBoxBrowsable.CheckedChanged += new System.EventHandler(this.checkBoxBrowsable_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonGetCurrent);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.textBoxHomeURL);
            this.groupBox2.Controls.Add(this.buttonSetURLPage);
            this.groupBox2.Location = new System.Drawing.Point(8, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(443, 84);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Home page";
            // 
            // buttonGetCurrent
            // 
            this.buttonGetCurrent.Location = new System.Drawing.Point(46, 48);
            this.buttonGetCurrent.Name = "buttonGetCurrent";
            this.buttonGetCurrent.Size = new System.Drawing.Size(75, 23);
            this.buttonGetCurrent.TabIndex = 3;
            this.buttonGetCurrent.Text = "Get current";
            this.buttonGetCurrent.UseVisualStyleBackColor = true;
            this.buttonGetCurrent.Click += new System.EventHandler(this.buttonGetCurrent_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Page:";
            // 
            // textBoxHomeURL
            // 
            this.textBoxHomeURL.Location = new System.Drawing.Point(46, 22);
            this.textBoxHomeURL.Name = "textBoxHomeURL";
            this.textBoxHomeURL.Size = new System.Drawing.Size(381, 20);
            this.textBoxHomeURL.TabIndex = 0;
            // 
            // buttonSetURLPage
            // 
            this.buttonSetURLPage.Location = new System.Drawing.Point(352, 48);
            this.buttonSetURLPage.Name = "buttonSetURLPage";
            this.buttonSetURLPage.Size = new System.Drawing.Size(75, 23);
            this.buttonSetURLPage.TabIndex = 1;
            this.buttonSetURLPage.Text = "Set home";
            this.buttonSetURLPage.UseVisualStyleBackColor = true;
            this.buttonSetURLPage.Click += new System.EventHandler(this.buttonSetURLPage_Click);
            // 
            // tabPageTabs
            // 
            this.tabPageTabs.Controls.Add(this.groupBox6);
            this.tabPageTabs.Location = new System.Drawing.Point(4, 22);
            this.tabPageTabs.Name = "tabPageTabs";
            this.tabPageTabs.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTabs.Size = new System.Drawing.Size(481, 439);
            this.tabPageTabs.TabIndex = 6;
            this.tabPageTabs.Text = "Tabs";
            this.tabPageTabs.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.checkBoxButtonAddTab);
            this.groupBox6.Controls.Add(this.checkBoxDisableTabClose);
            this.groupBox6.Controls.Add(this.buttonAddCurrentTabs);
            this.groupBox6.Controls.Add(this.textBoxTabURL);
            this.groupBox6.Controls.Add(this.listBoxTabs);
            this.groupBox6.Controls.Add(this.buttonAddTab);
            this.groupBox6.Controls.Add(this.buttonRemoveTab);
            this.groupBox6.Location = new System.Drawing.Point(6, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(467, 276);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Start Tabs Sites";
            // 
            // checkBoxButtonAddTab
            // 
            this.checkBoxButtonAddTab.AutoSize = true;
            this.checkBoxButtonAddTab.Location = new System.Drawing.Point(6, 207);
            this.checkBoxButtonAddTab.Name = "checkBoxButtonAddTab";
            this.checkBoxButtonAddTab.Size = new System.Drawing.Size(107, 17);
            this.checkBoxButtonAddTab.TabIndex = 6;
            this.checkBoxButtonAddTab.Text = "Button - Add Tab";
            this.checkBoxButtonAddTab.UseVisualStyleBackColor = true;
            this.checkBoxButtonAddTab.CheckedChanged += new System.EventHandler(this.checkBoxButtonAddTab_CheckedChanged);
            // 
            // checkBoxDisableTabClose
            // 
            this.checkBoxDisableTabClose.AutoSize = true;
            this.checkBoxDisableTabClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDisableTabClose.Location = new System.Drawing.Point(6, 183);
            this.checkBoxDisableTabClose.Name = "checkBoxDisableTabClose";
            this.checkBoxDisableTabClose.Size = new System.Drawing.Size(138, 17);
            this.checkBoxDisableTabClose.TabIndex = 5;
            this.checkBoxDisableTabClose.Text = "Disable - Tab Close";
            this.checkBoxDisableTabClose.UseVisualStyleBackColor = true;
            this.checkBoxDisableTabClose.CheckedChanged += new System.EventHandler(this.checkBoxDisableTabClose_CheckedChanged);
            // 
            // buttonAddCurrentTabs
            // 
            this.buttonAddCurrentTabs.Location = new System.Drawing.Point(362, 183);
            this.buttonAddCurrentTabs.Name = "buttonAddCurrentTabs";
            this.buttonAddCurrentTabs.Size = new System.Drawing.Size(99, 23);
            this.buttonAddCurrentTabs.TabIndex = 4;
            this.buttonAddCurrentTabs.Text = "Add Current Tabs";
            this.buttonAddCurrentTabs.UseVisualStyleBackColor = true;
            this.buttonAddCurrentTabs.Click += new System.EventHandler(this.buttonAddCurrentTabs_Click);
            // 
            // textBoxTabURL
            // 
            this.textBoxTabURL.Location = new System.Drawing.Point(6, 147);
            this.textBoxTabURL.Name = "textBoxTabURL";
            this.textBoxTabURL.Size = new System.Drawing.Size(374, 20);
            this.textBoxTabURL.TabIndex = 3;
            this.textBoxTabURL.Text = "http://";
            // 
            // listBoxTabs
            // 
            this.listBoxTabs.FormattingEnabled = true;
            this.listBoxTabs.Location = new System.Drawing.Point(6, 35);
            this.listBoxTabs.Name = "listBoxTabs";
            this.listBoxTabs.Size = new System.Drawing.Size(374, 95);
            this.listBoxTabs.TabIndex = 2;
            // 
            // buttonAddTab
            // 
            this.buttonAddTab.Location = new System.Drawing.Point(386, 144);
            this.buttonAddTab.Name = "buttonAddTab";
            this.buttonAddTab.Size = new System.Drawing.Size(75, 23);
            this.buttonAddTab.TabIndex = 1;
            this.buttonAddTab.Text = "Add";
            this.buttonAddTab.UseVisualStyleBackColor = true;
            this.buttonAddTab.Click += new System.EventHandler(this.buttonAddTab_Click);
            // 
            // buttonRemoveTab
            // 
            this.buttonRemoveTab.Location = new System.Drawing.Point(386, 35);
            this.buttonRemoveTab.Name = "buttonRemoveTab";
            this.buttonRemoveTab.Size = new System.Drawing.Size(75, 23);
            this.buttonRemoveTab.TabIndex = 0;
            this.buttonRemoveTab.Text = "Remove";
            this.buttonRemoveTab.UseVisualStyleBackColor = true;
            this.buttonRemoveTab.Click += new System.EventHandler(this.buttonRemoveTab_Click);
            // 
            // tabPageSecurity
            // 
            this.tabPageSecurity.Controls.Add(this.groupBox1);
            this.tabPageSecurity.Location = new System.Drawing.Point(4, 22);
            this.tabPageSecurity.Name = "tabPageSecurity";
            this.tabPageSecurity.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSecurity.Size = new System.Drawing.Size(481, 439);
            this.tabPageSecurity.TabIndex = 2;
            this.tabPageSecurity.Text = "Security";
            this.tabPageSecurity.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.maskedTextBoxNewPassword);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.buttonSetPassword);
            this.groupBox1.Location = new System.Drawing.Point(8, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(252, 123);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Administration password";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(86, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "* Settings will be saved";
            // 
            // maskedTextBoxNewPassword
            // 
            this.maskedTextBoxNewPassword.Location = new System.Drawing.Point(24, 41);
            this.maskedTextBoxNewPassword.Name = "maskedTextBoxNewPassword";
            this.maskedTextBoxNewPassword.PasswordChar = '*';
            this.maskedTextBoxNewPassword.Size = new System.Drawing.Size(178, 20);
            this.maskedTextBoxNewPassword.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "New password:";
            // 
            // buttonSetPassword
            // 
            this.buttonSetPassword.Location = new System.Drawing.Point(127, 67);
            this.buttonSetPassword.Name = "buttonSetPassword";
            this.buttonSetPassword.Size = new System.Drawing.Size(75, 23);
            this.buttonSetPassword.TabIndex = 0;
            this.buttonSetPassword.Text = "Set";
            this.buttonSetPassword.UseVisualStyleBackColor = true;
            this.buttonSetPassword.Click += new System.EventHandler(this.buttonSetPassword_Click);
            // 
            // tabPageFavorits
            // 
            this.tabPageFavorits.Controls.Add(this.groupBox7);
            this.tabPageFavorits.Location = new System.Drawing.Point(4, 22);
            this.tabPageFavorits.Name = "tabPageFavorits";
            this.tabPageFavorits.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFavorits.Size = new System.Drawing.Size(481, 439);
            this.tabPageFavorits.TabIndex = 8;
            this.tabPageFavorits.Text = "Favorites";
            this.tabPageFavorits.UseVisualStyleBackColor = true;
            this.tabPageFavorits.Click += new System.EventHandler(this.tabPageFavorits_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkBoxFavoritBar);
            this.groupBox7.Controls.Add(this.buttonAddCurrentFavorits);
            this.groupBox7.Controls.Add(this.textBoxFavorit);
            this.groupBox7.Controls.Add(this.listBoxFavorits);
            this.groupBox7.Controls.Add(this.buttonAddFavorit);
            this.groupBox7.Controls.Add(this.buttonRemoveFavorit);
            this.groupBox7.Location = new System.Drawing.Point(3, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(467, 276);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Favorit Sites";
            // 
            // checkBoxFavoritBar
            // 
            this.checkBoxFavoritBar.AutoSize = true;
            this.checkBoxFavoritBar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFavoritBar.Location = new System.Drawing.Point(6, 183);
            this.checkBoxFavoritBar.Name = "checkBoxFavoritBar";
            this.checkBoxFavoritBar.Size = new System.Drawing.Size(119, 17);
            this.checkBoxFavoritBar.TabIndex = 5;
            this.checkBoxFavoritBar.Text = "Show Favoritbar";
            this.checkBoxFavoritBar.UseVisualStyleBackColor = true;
            this.checkBoxFavoritBar.Click += new System.EventHandler(this.checkBoxFavoritBar_Click);
            // 
            // buttonAddCurrentFavorits
            // 
            this.buttonAddCurrentFavorits.Location = new System.Drawing.Point(362, 183);
            this.buttonAddCurrentFavorits.Name = "buttonAddCurrentFavorits";
            this.buttonAddCurrentFavorits.Size = new System.Drawing.Size(99, 23);
            this.buttonAddCurrentFavorits.TabIndex = 4;
            this.buttonAddCurrentFavorits.Text = "Add Current Tabs";
            this.buttonAddCurrentFavorits.UseVisualStyleBackColor = true;
            this.buttonAddCurrentFavorits.Click += new System.EventHandler(this.buttonAddCurrentFavorits_Click);
            // 
            // textBoxFavorit
            // 
            this.textBoxFavorit.Location = new System.Drawing.Point(6, 147);
            this.textBoxFavorit.Name = "textBoxFavorit";
            this.textBoxFavorit.Size = new System.Drawing.Size(374, 20);
            this.textBoxFavorit.TabIndex = 3;
            this.textBoxFavorit.Text = "http://";
            // 
            // listBoxFavorits
            // 
            this.listBoxFavorits.FormattingEnabled = true;
            this.listBoxFavorits.Location = new System.Drawing.Point(6, 35);
            this.listBoxFavorits.Name = "listBoxFavorits";
            this.listBoxFavorits.Size = new System.Drawing.Size(374, 95);
            this.listBoxFavorits.TabIndex = 2;
            // 
            // buttonAddFavorit
            // 
            this.buttonAddFavorit.Location = new System.Drawing.Point(386, 144);
            this.buttonAddFavorit.Name = "buttonAddFavorit";
            this.buttonAddFavorit.Size = new System.Drawing.Size(75, 23);
            this.buttonAddFavorit.TabIndex = 1;
            this.buttonAddFavorit.Text = "Add";
            this.buttonAddFavorit.UseVisualStyleBackColor = true;
            this.buttonAddFavorit.Click += new System.EventHandler(this.buttonAddFavorit_Click);
            // 
            // buttonRemoveFavorit
            // 
            this.buttonRemoveFavorit.Location = new System.Drawing.Point(386, 35);
            this.buttonRemoveFavorit.Name = "buttonRemoveFavorit";
            this.buttonRemoveFavorit.Size = new System.Drawing.Size(75, 23);
            this.buttonRemoveFavorit.TabIndex = 0;
            this.buttonRemoveFavorit.Text = "Remove";
            this.buttonRemoveFavorit.UseVisualStyleBackColor = true;
            this.buttonRemoveFavorit.Click += new System.EventHandler(this.buttonRemoveFavorit_Click);
            // 
            // tabPageBanner
            // 
            this.tabPageBanner.Controls.Add(this.panel5);
            this.tabPageBanner.Location = new System.Drawing.Point(4, 22);
            this.tabPageBanner.Name = "tabPageBanner";
            this.tabPageBanner.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBanner.Size = new System.Drawing.Size(481, 439);
            this.tabPageBanner.TabIndex = 7;
            this.tabPageBanner.Text = "Banner";
            this.tabPageBanner.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.AliceBlue;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.buttonSelectBannerFont);
            this.panel5.Controls.Add(this.label20);
            this.panel5.Controls.Add(this.label19);
            this.panel5.Controls.Add(this.textBoxBannerLable);
            this.panel5.Controls.Add(this.checkBoxBannerWebEnable);
            this.panel5.Controls.Add(this.checkBoxBannerScrollBars);
            this.panel5.Controls.Add(this.checkBoxBannerNavigation);
            this.panel5.Controls.Add(this.label18);
            this.panel5.Controls.Add(this.label17);
            this.panel5.Controls.Add(this.buttonBannerSetWebPage);
            this.panel5.Controls.Add(this.textBoxBannerWebPage);
            this.panel5.Controls.Add(this.textBoxBannerHeight);
            this.panel5.Controls.Add(this.label16);
            this.panel5.Controls.Add(this.label15);
            this.panel5.Location = new System.Drawing.Point(16, 6);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(447, 291);
            this.panel5.TabIndex = 1;
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
            // 
            // buttonSelectBannerFont
            // 
            this.buttonSelectBannerFont.Location = new System.Drawing.Point(108, 97);
            this.buttonSelectBannerFont.Name = "buttonSelectBannerFont";
            this.buttonSelectBannerFont.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectBannerFont.TabIndex = 29;
            this.buttonSelectBannerFont.Text = "Set Font";
            this.buttonSelectBannerFont.UseVisualStyleBackColor = true;
            this.buttonSelectBannerFont.Visible = false;
            this.buttonSelectBannerFont.Click += new System.EventHandler(this.buttonSelectBannerFont_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(33, 102);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(36, 13);
            this.label20.TabIndex = 28;
            this.label20.Text = "Font:";
            this.label20.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(30, 76);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(37, 13);
            this.label19.TabIndex = 27;
            this.label19.Text = "Text:";
            this.label19.Visible = false;
            // 
            // textBoxBannerLable
            // 
            this.textBoxBannerLable.Location = new System.Drawing.Point(108, 73);
            this.textBoxBannerLable.Name = "textBoxBannerLable";
            this.textBoxBannerLable.Size = new System.Drawing.Size(194, 20);
            this.textBoxBannerLable.TabIndex = 26;
            this.textBoxBannerLable.Visible = false;
            this.textBoxBannerLable.TextChanged += new System.EventHandler(this.textBoxBannerLable_TextChanged);
            // 
            // checkBoxBannerWebEnable
            // 
            this.checkBoxBannerWebEnable.AutoSize = true;
            this.checkBoxBannerWebEnable.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxBannerWebEnable.Location = new System.Drawing.Point(144, 134);
            this.checkBoxBannerWebEnable.Name = "checkBoxBannerWebEnable";
            this.checkBoxBannerWebEnable.Size = new System.Drawing.Size(64, 17);
            this.checkBoxBannerWebEnable.TabIndex = 25;
            this.checkBoxBannerWebEnable.Text = "Enable";
            this.checkBoxBannerWebEnable.UseVisualStyleBackColor = true;
            this.checkBoxBannerWebEnable.CheckedChanged += new System.EventHandler(this.checkBoxBannerWebEnable_CheckedChanged);
            // 
            // checkBoxBannerScrollBars
            // 
            this.checkBoxBannerScrollBars.AutoSize = true;
            this.checkBoxBannerScrollBars.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxBannerScrollBars.Location = new System.Drawing.Point(33, 227);
            this.checkBoxBannerScrollBars.Name = "checkBoxBannerScrollBars";
            this.checkBoxBannerScrollBars.Size = new System.Drawing.Size(87, 17);
            this.checkBoxBannerScrollBars.TabIndex = 24;
            this.checkBoxBannerScrollBars.Text = "Scroll bars";
            this.checkBoxBannerScrollBars.UseVisualStyleBackColor = true;
            this.checkBoxBannerScrollBars.CheckedChanged += new System.EventHandler(this.checkBoxBannerScrollBars_CheckedChanged);
            // 
            // checkBoxBannerNavigation
            // 
            this.checkBoxBannerNavigation.AutoSize = true;
            this.checkBoxBannerNavigation.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxBannerNavigation.Location = new System.Drawing.Point(33, 203);
            this.checkBoxBannerNavigation.Name = "checkBoxBannerNavigation";
            this.checkBoxBannerNavigation.Size = new System.Drawing.Size(86, 17);
            this.checkBoxBannerNavigation.TabIndex = 23;
            this.checkBoxBannerNavigation.Text = "Navigation";
            this.checkBoxBannerNavigation.UseVisualStyleBackColor = true;
            this.checkBoxBannerNavigation.CheckedChanged += new System.EventHandler(this.checkBoxBannerNavigation_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(19, 133);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(103, 16);
            this.label18.TabIndex = 22;
            this.label18.Text = "Use Web Page";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(30, 166);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 13);
            this.label17.TabIndex = 21;
            this.label17.Text = "Web Page:";
            // 
            // buttonBannerSetWebPage
            // 
            this.buttonBannerSetWebPage.Location = new System.Drawing.Point(354, 159);
            this.buttonBannerSetWebPage.Name = "buttonBannerSetWebPage";
            this.buttonBannerSetWebPage.Size = new System.Drawing.Size(75, 23);
            this.buttonBannerSetWebPage.TabIndex = 20;
            this.buttonBannerSetWebPage.Text = "Set";
            this.buttonBannerSetWebPage.UseVisualStyleBackColor = true;
            this.buttonBannerSetWebPage.Click += new System.EventHandler(this.buttonBannerSetWebPage_Click);
            // 
            // textBoxBannerWebPage
            // 
            this.textBoxBannerWebPage.Location = new System.Drawing.Point(105, 163);
            this.textBoxBannerWebPage.Name = "textBoxBannerWebPage";
            this.textBoxBannerWebPage.Size = new System.Drawing.Size(232, 20);
            this.textBoxBannerWebPage.TabIndex = 19;
            // 
            // textBoxBannerHeight
            // 
            this.textBoxBannerHeight.Location = new System.Drawing.Point(108, 46);
            this.textBoxBannerHeight.Name = "textBoxBannerHeight";
            this.textBoxBannerHeight.Size = new System.Drawing.Size(100, 20);
            this.textBoxBannerHeight.TabIndex = 18;
            this.textBoxBannerHeight.TextChanged += new System.EventHandler(this.textBoxBannerHeight_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(30, 51);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 13);
            this.label16.TabIndex = 17;
            this.label16.Text = "Height (px):";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(19, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 16);
            this.label15.TabIndex = 8;
            this.label15.Text = "Window";
            // 
            // tabPageAbout
            // 
            this.tabPageAbout.Controls.Add(this.label6);
            this.tabPageAbout.Controls.Add(this.label5);
            this.tabPageAbout.Controls.Add(this.label4);
            this.tabPageAbout.Location = new System.Drawing.Point(4, 22);
            this.tabPageAbout.Name = "tabPageAbout";
            this.tabPageAbout.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAbout.Size = new System.Drawing.Size(481, 439);
            this.tabPageAbout.TabIndex = 3;
            this.tabPageAbout.Text = "About";
            this.tabPageAbout.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(279, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "For more information please visit project-site.example";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(173, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Quechua is under the GPL License";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(357, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Quechua - 2008-2009 - devloped by Jane Doe (jane.doe@example.com)";
            // 
            // tabPageWizards
            // 
            this.tabPageWizards.Controls.Add(this.groupBox5);
            this.tabPageWizards.Controls.Add(this.groupBox4);
            this.tabPageWizards.Controls.Add(this.groupBox3);
            this.tabPageWizards.Location = new System.Drawing.Point(4, 22);
            this.tabPageWizards.Name = "tabPageWizards";
            this.tabPageWizards.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWizards.Size = new System.Drawing.Size(481, 439);
            this.tabPageWizards.TabIndex = 4;
            this.tabPageWizards.Text = "Wizards";
            this.tabPageWizards.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonShellDefaultSetings);
            this.groupBox5.Location = new System.Drawing.Point(8, 209);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(441, 54);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Default settings for use Quechua as shell";
            // 
            // buttonShellDefaultSetings
            // 
            this.buttonShellDefaultSetings.Location = new System.Drawing.Point(234, 25);
            this.buttonShellDefaultSetings.Name = "buttonShellDefaultSetings";
            this.buttonShellDefaultSetings.Size = new System.Drawing.Size(201, 23);
            this.buttonShellDefaultSetings.TabIndex = 0;
            this.buttonShellDefaultSetings.Text = "Enable \"Use as Shell\" Defualt Settings";
            this.buttonShellDefaultSetings.UseVisualStyleBackColor = true;
            this.buttonShellDefaultSetings.Click += new System.EventHandler(this.buttonShellDefaultSetings_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonResetDefaultSettings);
            this.groupBox4.Location = new System.Drawing.Point(7, 305);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(442, 49);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Default settings";
            // 
            // buttonResetDefaultSettings
            // 
            this.buttonResetDefaultSettings.Location = new System.Drawing.Point(298, 20);
            this.buttonResetDefaultSettings.Name = "buttonResetDefaultSettings";
            this.buttonResetDefaultSettings.Size = new System.Drawing.Size(138, 23);
            this.buttonResetDefaultSettings.TabIndex = 0;
            this.buttonResetDefaultSettings.Text = "Reset to Default Settings";
            this.buttonResetDefaultSettings.UseVisualStyleBackColor = true;
            this.buttonResetDefaultSettings.Click += new System.EventHandler(this.buttonResetDefaultSettings_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonQuechuaShellReset);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.buttonQuechuaShell);
            this.groupBox3.Location = new System.Drawing.Point(8, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(442, 197);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Use Quechua as shell";
            // 
            // buttonQuechuaShellReset
            // 
            this.buttonQuechuaShellReset.Location = new System.Drawing.Point(9, 164);
            this.buttonQuechuaShellReset.Name = "buttonQuechuaShellReset";
            this.buttonQuechuaShellReset.Size = new System.Drawing.Size(66, 23);
            this.buttonQuechuaShellReset.TabIndex = 2;
            this.buttonQuechuaShellReset.Text = "Reset";
            this.buttonQuechuaShellReset.UseVisualStyleBackColor = true;
            this.buttonQuechuaShellReset.Click += new System.EventHandler(this.buttonQuechuaShellReset_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(420, 117);
            this.label8.TabIndex = 1;
            this.label8.Text = resources.GetString("label8.Text");
            // 
            // buttonQuechuaShell
            // 
            this.buttonQuechuaShell.Location = new System.Drawing.Point(121, 164);
            this.buttonQuechuaShell.Name = "buttonQuechuaShell";
            this.buttonQuechuaShell.Size = new System.Drawing.Size(315, 23);
            this.buttonQuechuaShell.TabIndex = 0;
            this.buttonQuechuaShell.Text = "Enable the use for Quechua as Shell for the current account";
            this.buttonQuechuaShell.UseVisualStyleBackColor = true;
            this.buttonQuechuaShell.Click += new System.EventHandler(this.buttonQuechuaShell_Click);
            // 
            // fontDialogBannerFont
            // 
            this.fontDialogBannerFont.ShowApply = true;
            this.fontDialogBannerFont.ShowColor = true;
            this.fontDialogBannerFont.Apply += new System.EventHandler(this.fontDialogBannerFont_Apply);
            // 
            // QuechuaAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 465);
            this.Controls.Add(this.splitContainer2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "QuechuaAdmin";
            this.Text = "Quechua Administration";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.QuechuaAdmin_Load);
            this.VisibleChanged += new System.EventHandler(this.QuechuaAdmin_VisibleChanged);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageSettings.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPageURL.ResumeLayout(false);
            this.groupBoxBrowsable.ResumeLayout(false);
            this.groupBoxBrowsable.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPageTabs.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPageSecurity.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageFavorits.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPageBanner.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabPageAbout.ResumeLayout(false);
            this.tabPageAbout.PerformLayout();
            this.tabPageWizards.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        private void QuechuaAdmin_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // A close started by the user (title-bar button, Alt+F4) is cancelled, so the form
            // keeps its window handle and the hotkeys registered on it. For any other reason, such
            // as application exit or Windows shutdown, Cancel stays false and the form really
            // closes. The form is hidden in both cases.
            e.Cancel = e.CloseReason == System.Windows.Forms.CloseReason.UserClosing;
            this.Visible = false;
        }

        private void buttonSetURLPage_Click(object sender, EventArgs e)
        {
           // Stores the home URL in memory only, with no validation, so empty text is accepted
           // too. It reaches disk when Save Settings or Set password calls QB.SaveSettings.
           QB.Settings.UriHome = this.textBoxHomeURL.Text;
        }

        /// <summary>
        /// Loads every stored option into the controls and applies it to the browser. Each block
        /// sets Checked and then calls the handler directly, because CheckedChanged fires only when
        /// the value actually changes; an option whose stored value already equals the checkbox
        /// state would otherwise never reach the browser. The handlers write the value back into
        /// QB.Settings, which leaves it unchanged. The method is public and is also run by both
        /// reset buttons after they rewrite the settings.
        /// </summary>
        public void InitSettings()
        {
            //Fileopening
            this.checkBoxFileBrowsing.Checked = QB.Settings.FileBrowsing;
            this.checkBoxBrowsable_CheckedChanged(null, null);

            //Shortkeys
            this.checkBoxKeyboardShortkeys.Checked = QB.Settings.Shortkeys;
            this.checkBoxKeyboardShortkeys_CheckedChanged(null, null);

            //ViewSource
            this.checkBoxViewSource.Checked = QB.Settings.ViewSource;
            this.checkBoxViewSource_CheckedChanged(null, null);

            //Printing
            this.checkBoxPrinting.Checked = QB.Settings.Printing;
            this.checkBoxPrinting_CheckedChanged(null, null);

            //Script debugging
            this.checkBoxScriptDebugging.Checked = QB.Settings.ScriptDebugging;
            this.checkBoxScriptDebugging_CheckedChanged(null, null);

            //New Window
            this.checkBoxNewWindow.Checked = QB.Settings.NewWindow;
            this.checkBoxNewWindow_CheckedChanged(null, null);

            //Autorun
            this.checkBoxAutorun.Checked = QB.Settings.Autorun;
            this.checkBoxAutorun_CheckedChanged(null, null);

            //StartMenu
            this.checkBoxStartMenu.Checked = QB.Settings.StartMenu;
            this.checkBoxStartMenu_CheckedChanged(null, null);

            //TopMost
            this.checkBoxTopMost.Checked = QB.Settings.TopMost;
            // The TopMost handler applies to this form as well as to QB, so the panel is not left
            // behind a top-most browser window.
            this.checkBoxTopMost_CheckedChanged(null, null);

            //Default Browser Context Menu
            this.checkBoxContextMenu.Checked = QB.Settings.DefaultBrowserContextMenu;
            this.checkBoxContextMenu_CheckedChanged(null, null);

            //Task Manager
            this.checkBoxTaskManager.Checked = QB.Settings.TaskManager;
            this.checkBoxTaskManager_CheckedChanged(null, null);

            //Prevent Closing
            this.checkBoxPreventClosing.Checked = QB.Settings.PreventClosing;
            this.checkBoxPreventClosing_CheckedChanged(null, null);

            //Show Status Text
            this.checkBoxStatusText.Checked = QB.Settings.StatusText;
            this.checkBoxStatusText_CheckedChanged(null, null);

            //Show ProgressBar
            this.checkBoxProgressBar.Checked = QB.Settings.ProgressBar;
            this.checkBoxProgressBar_CheckedChanged(null, null);

            //Button CleanUp
            this.checkBoxCleanUp.Checked = QB.Settings.ButtonCleanUp;
            this.checkBoxCleanUp_CheckedChanged(null, null);

            //Button Add Tab
            this.checkBoxAddTab.Checked = QB.Settings.ButtonAddTab;
            // checkBoxAddTab and checkBoxButtonAddTab both toggle QB.AddTab and both store
            // ButtonAddTab. Both are loaded from that one value here, but toggling one later does
            // not update the other checkbox.
            this.checkBoxAddTab_CheckedChanged(null, null);

            //Button Print
            this.checkBoxPrint.Checked = QB.Settings.ButtonPrint;
            this.checkBoxPrint_CheckedChanged(null, null);

            //Button Go
            this.checkBoxGo.Checked = QB.Settings.ButtonGo;
            this.checkBoxGo_CheckedChanged(null, null);

            //Button AddressBar
            this.checkBoxAddressBar.Checked = QB.Settings.ShowAddressBar;
            this.checkBoxAddressBar_CheckedChanged(null, null);

            //Button Home
            this.checkBoxHome.Checked = QB.Settings.ButtonHome;
            this.checkBoxHome_CheckedChanged(null, null);

            //Button Stop
            this.checkBoxStop.Checked = QB.Settings.ButtonStop;
            this.checkBoxStop_CheckedChanged(null, null);

            //Button Reload
            this.checkBoxReload.Checked = QB.Settings.ButtonReload;
            this.checkBoxReload_CheckedChanged(null, null);

            //Button Forward
            this.checkBoxForward.Checked = QB.Settings.ButtonForward;
            this.checkBoxForward_CheckedChanged(null, null);

            //Button Back
            this.checkBoxBack.Checked = QB.Settings.ButtonBack;
            this.checkBoxBack_CheckedChanged(null, null);

            //Button Add Tab
            this.checkBoxButtonAddTab.Checked = QB.Settings.ButtonAddTab;
            this.checkBoxButtonAddTab_CheckedChanged(null, null);

            //Show Maximize 
            this.checkBoxMaximize.Checked = QB.Settings.ShowMaximize;
            this.checkBoxMaximize_CheckedChanged(null, null);

            //Show Minimize
            this.checkBoxMinimize.Checked = QB.Settings.ShowMinimize;
            this.checkBoxMinimize_CheckedChanged(null, null);

            //Show MenuBar
            this.checkBoxMenuBar.Checked = QB.Settings.MenuBar;
            this.checkBoxMenuBar_CheckedChanged(null, null);

            //Show StatusBar
            this.checkBoxStatusBar.Checked = QB.Settings.StatusBar;
            this.checkBoxStatusBar_CheckedChanged(null, null);

            //Show ToolBar
            this.checkBoxToolBar.Checked = QB.Settings.ToolBar;
            this.checkBoxToolBar_CheckedChanged(null, null);

            //Show Header
            this.checkBoxHeader.Checked = QB.Settings.ShowHeader;
            this.checkBoxHeader_CheckedChanged(null, null);

            //Show Favoritbar
            this.checkBoxFavoritBar.Checked = QB.Settings.FavoritBar;
            // The favorites bar checkbox is wired to Click, not CheckedChanged, so setting Checked
            // in code triggers nothing; this direct call is the only place the stored value is
            // applied.
            this.checkBoxFavoritBar_Click(null,null);

            //Disable Tab Close
            this.checkBoxDisableTabClose.Checked = QB.Settings.TabCloseDisable;

            // BANNER
            this.checkBoxBannerWebEnable.Checked = QB.Settings.BannerWebEnable;
            // Enabling creates and attaches BannerWeb and loads its page, navigation and scrollbar
            // options from settings. It therefore has to run before anything else touches
            // BannerWeb.
            this.checkBoxBannerWebEnable_CheckedChanged(null, null);
            // When the banner is enabled, its handler has already put the same page here; when it
            // is disabled, this still shows the stored page in the greyed-out box.
            this.textBoxBannerWebPage.Text = QB.Settings.BannerWebPage;
            this.textBoxBannerHeight.Text = QB.Settings.BannerHeight;
            // Setting Text fires TextChanged only if the text differs, so the handler is called
            // again to apply the height in every case; for example, a stored empty height
            // collapses the banner panel.
            this.textBoxBannerHeight_TextChanged(null, null);

            this.textBoxHomeURL.Text = QB.Settings.UriHome;

            //INIT allowed hosts
            this.listBoxAllowedSites.Items.Clear();
            // Stored hosts are listed exactly as saved, with no validation or removal of
            // duplicates.
            foreach (string host in QB.Settings.AllowedHosts)
            {
                this.listBoxAllowedSites.Items.Add(host);
            }

            //INIT NOT allowed hosts
            this.listBoxNOTAllowedSites.Items.Clear();
            foreach (string host in QB.Settings.NOTAllowedHosts)
            {
                this.listBoxNOTAllowedSites.Items.Add(host);
            }
            
            //INIT Favorit Sites
            this.listBoxFavorits.Items.Clear();
            // The favorites bar is emptied before the loop, and the loop adds every site to both
            // the list and the bar, so the two are filled from the same data.
            QB.ClearFavoritBar();
            foreach (string host in QB.Settings.FavoritSites)
            {
                //Add to list
                this.listBoxFavorits.Items.Add(host);
                // Add item to bar
                QB.AddFavoritToBar(host);
            }

            //INIT Webpage tab chooser
            string tab;
            this.listBoxTabs.Items.Clear();
            // A start tab is listed only if its QB.validatePrefix form passes QB.validateURL and
            // Uri.IsWellFormedUriString, and the list shows the prefixed form. Save Settings
            // writes back only the listed items, so a stored entry rejected here disappears at the
            // next save.
            foreach (string urltab in QB.Settings.WebPageTabs)
            {
                //Validate url
                tab = QB.validatePrefix(urltab);
                if (QB.validateURL(tab) && System.Uri.IsWellFormedUriString(tab, System.UriKind.RelativeOrAbsolute))
                {
                    this.listBoxTabs.Items.Add(tab);
                }

            }

            //INIT Disable Navigation Checkbox
            this.checkBoxBrowsable.Checked = QB.Settings.DisableNavigation;

            //INIT Fullscreen
            this.checkBoxFullscreen.Checked = QB.Settings.Fullscreen;
            // Runs after the header handler has set the border style, so the full-screen size and
            // position are applied to the window's final frame.
            this.checkBoxFullscreen_CheckedChanged(null, null);

        }
        private void buttonSetPassword_Click(object sender, EventArgs e)
        {
            // Stores the password exactly as typed, and an empty box stores an empty password. The
            // box is cleared so the text does not stay in the panel.
            QB.Settings.QuechuaAdminPassword = this.maskedTextBoxNewPassword.Text;
            this.maskedTextBoxNewPassword.Clear();

            // Saves every in-memory setting, including the home URL and checkbox changes. List-box
            // edits are not included, because only Save Settings copies them into the settings.
            QB.SaveSettings();
        }
        private bool SetFullscreen(bool fullscreen)
        {
            // With true, QB is sized to the primary monitor's full pixel size and moved to the
            // top-left corner. A 1920x1080 primary screen, for example, gives Size(1920,1080) at
            // (0,0), with no allowance for the taskbar. With false nothing changes, so the window
            // keeps whatever size it has, and the method returns false.
            if (fullscreen)
            {
                
                int h = SystemInformation.PrimaryMonitorSize.Height;
                int w = SystemInformation.PrimaryMonitorSize.Width;
                QB.Size = new System.Drawing.Size(w, h);

                QB.Location = new Point(0, 0);
                return true;
            }
            return false;
        }

      

        // -- registry functions --
        //

        public void ChangeRegKey(String editKey, String value, int data)
        {
            // Writes an integer under HKEY_CURRENT_USER; SetValue stores an int as a DWORD.
            // UnauthorizedAccessException and SecurityException are caught and dropped, so callers
            // get no sign of a failed write, and the checkbox still shows the option as applied.
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(editKey,
                                            RegistryKeyPermissionCheck.ReadWriteSubTree);

                // OpenSubKey returns null when the path does not exist; CreateSubKey then creates
                // every missing level of the path and opens it for writing.
                if (key == null)
                {
                    key = Registry.CurrentUser.CreateSubKey(editKey,
                                            RegistryKeyPermissionCheck.ReadWriteSubTree);
                }

                key.SetValue(value, data);

                key.Close();
            }
            catch (System.UnauthorizedAccessException) { }
            catch (System.Security.SecurityException) { }
        }

        /// <summary>
        /// Same as the integer overload, but the string is stored as REG_SZ. It is used for the
        /// script debugger flags and for the Winlogon Shell entry.
        /// </summary>
        public void ChangeRegKey(String editKey, String value, String data)
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(editKey,
                                            RegistryKeyPermissionCheck.ReadWriteSubTree);

                if (key == null)
                {
                    key = Registry.CurrentUser.CreateSubKey(editKey,
                                            RegistryKeyPermissionCheck.ReadWriteSubTree);
                }

                key.SetValue(value, data);

                key.Close();
            }
            catch (System.UnauthorizedAccessException) { }
            catch (System.Security.SecurityException) { }
        }

        /// <summary>
        /// Binary variant under HKEY_LOCAL_MACHINE, used only for the keyboard scancode map.
        /// Writing there needs administrator rights; without them the access exception is swallowed
        /// and nothing changes.
        /// </summary>
        public void ChangeRegKeyLMBinary(String editKey, String value, byte[] data)
        {
            try
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey(editKey,
                                            RegistryKeyPermissionCheck.ReadWriteSubTree);

                if (key == null)
                {
                    key = Registry.LocalMachine.CreateSubKey(editKey,
                                            RegistryKeyPermissionCheck.ReadWriteSubTree);
                }

                key.SetValue(value, data);

                key.Close();
            }
            catch (System.UnauthorizedAccessException) { }
            catch (System.Security.SecurityException) { }
        }

        /// <summary>
        /// Removes one value under HKEY_CURRENT_USER. A missing key is skipped and a missing value
        /// (ArgumentException) is ignored, so switching off an option twice, or one that was never
        /// on, does nothing further.
        /// </summary>
        public void DeleteRegKey(String editkey,
                                 String value)
        {
            try
            {
                RegistryKey editKey = Registry.CurrentUser.OpenSubKey(editkey,
                                            RegistryKeyPermissionCheck.ReadWriteSubTree);

                if (editKey != null)
                {
                    try
                    {
                        editKey.DeleteValue(value);
                    }
                    catch (System.ArgumentException) { }

                    editKey.Close();
                }
            }
            catch (System.UnauthorizedAccessException) { }
            catch (System.Security.SecurityException) { }
        }

        /// <summary>
        /// Local-machine counterpart of DeleteRegKey, used to remove the scancode map, with the
        /// same quiet handling of missing values and missing rights.
        /// </summary>
        public void DeleteRegKeyLM(String editkey,
                                 String value)
        {
            try
            {
                RegistryKey editKey = Registry.LocalMachine.OpenSubKey(editkey,
                                            RegistryKeyPermissionCheck.ReadWriteSubTree);

                if (editKey != null)
                {
                    try
                    {
                        editKey.DeleteValue(value);
                    }
                    catch (System.ArgumentException) { }

                    editKey.Close();
                }
            }
            catch (System.UnauthorizedAccessException) { }
            catch (System.Security.SecurityException) { }
        }

        // -- Functions for preventing actions --

        public void SetDisablePrinting(bool printing)
        {
            // True sets NoPrinting in the Internet Explorer restrictions policy key. It also
            // registers Ctrl+O and Ctrl+L as system-wide hotkeys on this window (modifier 2 is the
            // Control flag), which takes those keys from other programs while they are registered.
            if (printing)
            {
                this.ChangeRegKey("Software\\Policies\\Microsoft\\Internet Explorer\\Restrictions",
                                  "NoPrinting", 1);

                // Hotkey ids 1 and 2 must stay distinct from id 0, which is used for Ctrl+N in
                // checkBoxNewWindow_CheckedChanged, because UnregisterHotKey releases a hotkey by
                // this window and id.
                RegisterHotKey(this.Handle, 1, 2, Convert.ToInt16(Keys.O));//ctrl+o
                RegisterHotKey(this.Handle, 2, 2, Convert.ToInt16(Keys.L));//ctrl+l
            }
            else
            {
                // False deletes the value rather than writing 0, and releases both hotkeys. The
                // unregister results are ignored, so releasing ids that were never registered
                // raises nothing.
                this.DeleteRegKey("Software\\Policies\\Microsoft\\Internet Explorer\\Restrictions",
                                    "NoPrinting");

                UnregisterHotKey(this.Handle, 1);
                UnregisterHotKey(this.Handle, 2);
            }
        }

        public void SetDisableViewSource(bool viewsource)
        {
            if (viewsource)
            {
                // The checked state maps to the NoViewSource restriction being present, and
                // unchecked to its absence.
                this.ChangeRegKey("Software\\Policies\\Microsoft\\Internet Explorer\\Restrictions",
                                  "NoViewSource", 1);
            }
            else
            {
                this.DeleteRegKey("Software\\Policies\\Microsoft\\Internet Explorer\\Restrictions",
                                    "NoViewSource");
            }
        }

        public void SetDisableOpenInNewWindow(bool openinanewwindow)
        {
            // Called together with SetDisableFileNew from the New Window checkbox, so these two
            // restrictions always change as a pair.
            if (openinanewwindow)
            {
                this.ChangeRegKey("Software\\Policies\\Microsoft\\Internet Explorer\\Restrictions",
                                  "NoOpeninNewWnd", 1);
            }
            else
            {
                this.DeleteRegKey("Software\\Policies\\Microsoft\\Internet Explorer\\Restrictions",
                                    "NoOpeninNewWnd");
            }

        }

        public void SetDisableFileNew(bool filenew)
        {
            if (filenew)
            {
                this.ChangeRegKey("Software\\Policies\\Microsoft\\Internet Explorer\\Restrictions",
                                  "NoFileNew", 1);
            }
            else
            {
                this.DeleteRegKey("Software\\Policies\\Microsoft\\Internet Explorer\\Restrictions",
                                    "NoFileNew");
            }

        }

        public void SetDisableNoBrowserSaveAs(bool nobrowsersaveas)
        {
            // True writes NoBrowserSaveAs = 1 and false deletes it. CleanUp always passes false.
            if (nobrowsersaveas)
            {
                this.ChangeRegKey("Software\\Policies\\Microsoft\\Internet Explorer\\Restrictions",
                                  "NoBrowserSaveAs", 1);
            }
            else
            {
                this.DeleteRegKey("Software\\Policies\\Microsoft\\Internet Explorer\\Restrictions",
                                    "NoBrowserSaveAs");
            }

        }

        public void SetDisableTaskManager(bool taskmanager)
        {
            // Writes the DisableTaskMgr policy value under the current user's System policies key;
            // false deletes it.
            if (taskmanager)
            {
                this.ChangeRegKey("Software\\Microsoft\\Windows\\Currentversion\\Policies\\System",
                    "DisableTaskMgr", 1);
            }
            else
            {
                this.DeleteRegKey("Software\\Microsoft\\Windows\\Currentversion\\Policies\\System",
                    "DisableTaskMgr");
            }
        }

        private void SetDisableAutorun(bool autorun)
        {
            // Both branches write NoDriveTypeAutoRun and choose between two fixed numbers, so
            // switching the option off leaves the value in place with the other number instead of
            // removing it.
            if (autorun)
            {
                this.ChangeRegKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer",
                    "NoDriveTypeAutoRun", 149);
            }
            else
            {
                this.ChangeRegKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer",
                    "NoDriveTypeAutoRun", 145);
            }
        }

        private void SetDisableWinKeys(bool winkey)
        {

            // True writes the fixed binary table below as the machine-wide Scancode Map under
            // HKEY_LOCAL_MACHINE, and false deletes that value. The checkbox text says a reboot is
            // needed, and the write needs administrator rights.
            if (winkey)
            {
                //Byte data for disabling win-keys on key level
                byte[] keyscancode = { 0, 0, 0, 0,
                                       0, 0, 0, 0,
                                       3, 0, 0, 0,
                                       0, 0, 91, 224,
                                       0, 0, 92, 224,
                                       0, 0, 0, 0};

                this.ChangeRegKeyLMBinary("System\\CurrentControlSet\\Control\\Keyboard Layout", "Scancode Map", keyscancode);
            }
            else
            {
                this.DeleteRegKeyLM("System\\CurrentControlSet\\Control\\Keyboard Layout", "Scancode Map");
            }
        }


        private void SetScriptDebugging(bool debugging)
        {
            // Keeps two Internet Explorer Main settings and the browser's ScriptErrorsSuppressed
            // flag in step. Enabling writes "no" to both disable flags and lets script errors
            // surface; disabling writes "yes" and suppresses them. Both branches write values, so
            // CleanUp leaves both flags set to "yes".
            if (debugging)
            {
                this.ChangeRegKey("Software\\Microsoft\\Internet Explorer\\Main",
                                  "Disable Script Debugger", "no");
                this.ChangeRegKey("Software\\Microsoft\\Internet Explorer\\Main",
                                  "DisableScriptDebuggerIE", "no");

                QB.Browser.ScriptErrorsSuppressed = false;
            }
            else
            {

                this.ChangeRegKey("Software\\Microsoft\\Internet Explorer\\Main",
                                  "Disable Script Debugger", "yes");
                this.ChangeRegKey("Software\\Microsoft\\Internet Explorer\\Main",
                                  "DisableScriptDebuggerIE", "yes");

                QB.Browser.ScriptErrorsSuppressed = true;
            }

        }

       
        // Import Unmanaged DLL
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern int FindWindow(string cls, string wndwText);

        /// <summary>
        /// FindWindow and ShowWindow take and return window handles as int; they are used only in
        /// SetDisableStartMenuBar.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern int ShowWindow(int hwnd, int cmd);

        /// <summary>
        /// Registers a system-wide hotkey that is reported to hwnd. fsModifiers 2 is the Control
        /// flag, and vk is a virtual-key code, which is what the Keys values passed by the callers
        /// are.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern int RegisterHotKey(IntPtr hwnd, int id, int fsModifiers, int vk);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern int UnregisterHotKey(IntPtr hwnd, int id);

        private void SetDisableStartMenuBar(bool starmenu)
        {
            // Looks up the taskbar window by its class name Shell_TrayWnd and hides it (0) or
            // shows it (1). The Windows key is handled separately by SetDisableWinKeys.
            if (starmenu)
            {
                ShowWindow(FindWindow("Shell_TrayWnd", null), 0);//hide the taskbar
            }
            else
            {
                ShowWindow(FindWindow("Shell_TrayWnd", null), 1);//show the taskbar
            }
        }

        public void SetDisableFileDownload(bool filedownload)       
        {
        }

        private void checkBoxBrowsable_CheckedChanged(object sender, EventArgs e)
        {
            // Both this handler and checkBoxBrowsable_CheckedChanged_1 are subscribed to the same
            // event, and this one runs second. It applies the state to QB.Browser, where checked
            // means navigation is turned off.
            if (this.checkBoxBrowsable.Checked)
            {
                QB.Browser.AllowNavigation = false;
            }
            else
            {
                QB.Browser.AllowNavigation = true;
            }
        }




        public void CleanUp()
        {

            // Reverses the registry, hotkey and taskbar changes made by the lock-down options, but
            // leaves QB.Settings untouched, so a later InitSettings reapplies the stored choices.
            // Autorun and script debugging are set to their "off" values rather than deleted, and
            // the Save As restriction is removed even though no checkbox here sets it.
            SetDisableTaskManager(false);
            SetDisableAutorun(false);
            SetScriptDebugging(false);
            this.SetDisablePrinting(false);
            this.SetDisableNoBrowserSaveAs(false);
            this.SetDisableFileNew(false);
            this.SetDisableOpenInNewWindow(false);
            this.SetDisableViewSource(false);
            this.SetDisableStartMenuBar(false);
            //Enable Win Keys on exit
            if (!QB.Settings.WinKey)
            {
                // The machine-wide scancode map is removed only when WinKey is false; with WinKey
                // set, the Windows key block stays in place after exit.
                this.SetDisableWinKeys(false);
            }
        }

        private void QuechuaAdmin_Load(object sender, EventArgs e)
        {




        }

        private void buttonAllowedSitesAdd_Click(object sender, EventArgs e)
        {
            if (this.textBoxAllowedSitesAdd.Text != "")
            {
                this.listBoxAllowedSites.Items.Add(this.textBoxAllowedSitesAdd.Text);
                this.textBoxAllowedSitesAdd.Text = "http://";
            }
        }

        private void buttonAllowedSitesRemove_Click(object sender, EventArgs e)
        {
            // Removal goes by value, so with duplicate strings the first equal entry is removed,
            // which may not be the highlighted row.
            this.listBoxAllowedSites.Items.Remove(this.listBoxAllowedSites.SelectedItem);
        }

        private void QuechuaAdmin_VisibleChanged(object sender, EventArgs e)
        {
            // Runs each time the panel is shown or hidden and reloads only the allowed hosts from
            // settings. Unsaved edits to that list are lost, while the blocked hosts, tabs and
            // favorites lists keep their edits.
            this.listBoxAllowedSites.Items.Clear();
            //INIT allowed hosts
            foreach (string host in QB.Settings.AllowedHosts)
            {
                this.listBoxAllowedSites.Items.Add(host);
            }
        }

        private void buttonQuechuaShell_Click(object sender, EventArgs e)
        {
            // Sets the current user's Winlogon Shell value to this executable's path, so that
            // user's next logon starts the browser in place of the usual shell.
            ChangeRegKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Winlogon",
                                  "Shell", Application.ExecutablePath);

            String tmppath = System.IO.Path.GetTempPath() + "\\..\\..\\..";


            // Copies the config file there and overwrites any earlier copy. File.Copy exceptions
            // are not caught in this handler.
            System.IO.File.Copy(QB.ConfigFilePath,
                                 tmppath + "\\" + QB.ConfigFilePath, true);

        }

        private void buttonQuechuaShellReset_Click(object sender, EventArgs e)
        {
            // Deletes only the per-user Shell value; a missing value is ignored by DeleteRegKey.
            DeleteRegKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Winlogon",
                                  "Shell");
        }

        private void buttonResetDefaultSettings_Click(object sender, EventArgs e)
        {
            // SetDefaultValues rewrites QB.Settings, and InitSettings then applies the new values
            // to the controls and the browser at once. They reach disk only on the next save.
            this.QB.Settings.SetDefaultValues();

            this.InitSettings();
            this.Focus();
        }

        private void buttonShellDefaultSetings_Click(object sender, EventArgs e)
        {
            // Same flow as the reset button, but it starts from the settings object's shell
            // preset.
            this.QB.Settings.UseAsAShellDefualtSettings();

            this.InitSettings();
            this.Focus();
        }

        private void buttonGetCurrent_Click(object sender, EventArgs e)
        {
            // Only fills the box with the selected tab's current URL; the home page changes when
            // Set home is pressed.
            this.textBoxHomeURL.Text = QB.SelectedWebTabPage.Url.ToString();
        }

        private void linkLabelExitQuechua_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void linkLabelSaveSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void linkLabelCloseAdminPanel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void checkBoxHeader_CheckedChanged(object sender, EventArgs e)
        {
            // Checked gives QB a sizable border with a title bar; unchecked removes the border
            // entirely, which also removes the caption buttons.
            if (this.checkBoxHeader.Checked)
            {
                QB.FormBorderStyle = FormBorderStyle.Sizable;

                QB.Settings.ShowHeader = true;
            }
            else
            {
                QB.FormBorderStyle = FormBorderStyle.None;

                QB.Settings.ShowHeader = false;
            }
        }

        private void checkBoxMenuBar_CheckedChanged(object sender, EventArgs e)
        {
            // Like every view handler below, this applies the state to QB first and then records
            // it in QB.Settings.
            QB.ViewMainMenuStrip(this.checkBoxMenuBar.Checked);
            QB.Settings.MenuBar = this.checkBoxMenuBar.Checked;
        }

        private void checkBoxToolBar_CheckedChanged(object sender, EventArgs e)
        {
            QB.ViewToolStrip(this.checkBoxToolBar.Checked);

            QB.Settings.ToolBar = this.checkBoxToolBar.Checked;
        }

        private void checkBoxStatusBar_CheckedChanged(object sender, EventArgs e)
        {
            QB.ViewStatusStrip(this.checkBoxStatusBar.Checked);

            QB.Settings.StatusBar = this.checkBoxStatusBar.Checked;
        }

        private void checkBoxMinimize_CheckedChanged(object sender, EventArgs e)
        {
            // Controls only the title-bar button, so it has a visible effect only while the header
            // is shown.
            QB.MinimizeBox = this.checkBoxMinimize.Checked;
            QB.Settings.ShowMinimize = this.checkBoxMinimize.Checked;
        }

        private void checkBoxMaximize_CheckedChanged(object sender, EventArgs e)
        {
            QB.MaximizeBox = this.checkBoxMaximize.Checked;
            QB.Settings.ShowMaximize = this.checkBoxMaximize.Checked;
        }

        private void checkBoxFullscreen_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking does not restore an earlier size; SetFullscreen leaves the window as it
            // is when passed false.
            this.SetFullscreen(this.checkBoxFullscreen.Checked);

            QB.Settings.Fullscreen = this.checkBoxFullscreen.Checked;
        }

        private void checkBoxBack_CheckedChanged(object sender, EventArgs e)
        {
            // Each toolbar checkbox maps one-to-one to the visibility of the matching QB control
            // and to one Settings flag.
            QB.Back.Visible = this.checkBoxBack.Checked;

            QB.Settings.ButtonBack = this.checkBoxBack.Checked;
        }

        private void checkBoxStop_CheckedChanged(object sender, EventArgs e)
        {
            QB.Stop.Visible = this.checkBoxStop.Checked;
            QB.Settings.ButtonStop = this.checkBoxStop.Checked;
        }

        private void checkBoxForward_CheckedChanged(object sender, EventArgs e)
        {
            QB.Forward.Visible = this.checkBoxForward.Checked;
            QB.Settings.ButtonForward = this.checkBoxForward.Checked;
        }

        private void checkBoxReload_CheckedChanged(object sender, EventArgs e)
        {
            QB.Reload.Visible = this.checkBoxReload.Checked;
            QB.Settings.ButtonReload = this.checkBoxReload.Checked;
        }

        private void checkBoxHome_CheckedChanged(object sender, EventArgs e)
        {
            QB.Home.Visible = this.checkBoxHome.Checked;
            QB.Settings.ButtonHome = this.checkBoxHome.Checked;
        }

        private void checkBoxAddressBar_CheckedChanged(object sender, EventArgs e)
        {
            QB.AddressBar.Visible = this.checkBoxAddressBar.Checked;
            QB.Settings.ShowAddressBar = this.checkBoxAddressBar.Checked;
        }

        private void checkBoxGo_CheckedChanged(object sender, EventArgs e)
        {
            QB.Go.Visible = this.checkBoxGo.Checked;
            QB.Settings.ButtonGo = this.checkBoxGo.Checked;
        }

        private void checkBoxPrint_CheckedChanged(object sender, EventArgs e)
        {
            QB.Print.Visible = this.checkBoxPrint.Checked;
            QB.Settings.ButtonPrint = this.checkBoxPrint.Checked;
        }

        private void checkBoxCleanUp_CheckedChanged(object sender, EventArgs e)
        {
            QB.CleanUp.Visible = this.checkBoxCleanUp.Checked;
            QB.Settings.ButtonCleanUp = this.checkBoxCleanUp.Checked;
        }

        private void checkBoxProgressBar_CheckedChanged(object sender, EventArgs e)
        {
            QB.ProgressBar.Visible = this.checkBoxProgressBar.Checked;
            QB.Settings.ProgressBar = this.checkBoxProgressBar.Checked;
        }

        private void checkBoxStatusText_CheckedChanged(object sender, EventArgs e)
        {
            QB.StatusText.Visible = this.checkBoxStatusText.Checked;
            QB.Settings.StatusText = this.checkBoxStatusText.Checked;
        }

        private void checkBoxPreventClosing_CheckedChanged(object sender, EventArgs e)
        {
            // Only sets QB.DisableFormClose; how closing is then refused is decided by the browser
            // form.
            QB.DisableFormClose = this.checkBoxPreventClosing.Checked;
            QB.Settings.PreventClosing = this.checkBoxPreventClosing.Checked;
        }

        private void checkBoxStartMenu_CheckedChanged(object sender, EventArgs e)
        {
            // Hides or shows the taskbar immediately through the window API.
            this.SetDisableStartMenuBar(this.checkBoxStartMenu.Checked);
            QB.Settings.StartMenu = this.checkBoxStartMenu.Checked;
        }

        private void checkBoxTopMost_CheckedChanged(object sender, EventArgs e)
        {
            // Applies to this panel too, so both windows share top-most state and the panel stays
            // reachable.
            QB.TopMost = this.checkBoxTopMost.Checked;
            this.TopMost = this.checkBoxTopMost.Checked;
            QB.Settings.TopMost = this.checkBoxTopMost.Checked;
        }

        private void checkBoxAutorun_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the registry value first, then records the choice.
            this.SetDisableAutorun(this.checkBoxAutorun.Checked);
            QB.Settings.Autorun = this.checkBoxAutorun.Checked;
        }

        private void checkBoxTaskManager_CheckedChanged(object sender, EventArgs e)
        {
            this.SetDisableTaskManager(this.checkBoxTaskManager.Checked);
            QB.Settings.TaskManager = this.checkBoxTaskManager.Checked;
        }

        private void checkBoxNewWindow_CheckedChanged(object sender, EventArgs e)
        {
            // One checkbox drives two registry restrictions and the Ctrl+N hotkey, which uses id
            // 0.
            QB.Settings.NewWindow = this.checkBoxNewWindow.Checked;
            this.SetDisableOpenInNewWindow(this.checkBoxNewWindow.Checked);
            this.SetDisableFileNew(this.checkBoxNewWindow.Checked);

            if (this.checkBoxNewWindow.Checked)
            {
                // Ctrl+N is registered on this panel's handle, so it stays blocked while the panel
                // is only hidden.
                RegisterHotKey(this.Handle, 0, 2, Convert.ToInt16(Keys.N));//ctrl+n
            }
            else
            {
                UnregisterHotKey(this.Handle, 0);
            }

        }

        private void checkBoxViewSource_CheckedChanged(object sender, EventArgs e)
        {
            this.SetDisableViewSource(this.checkBoxViewSource.Checked);
            QB.Settings.ViewSource = this.checkBoxViewSource.Checked;
        }

        private void checkBoxFileBrowsing_CheckedChanged(object sender, EventArgs e)
        {
            // Only records the choice in QB.Settings; nothing in this handler changes browser
            // state.
            QB.Settings.FileBrowsing = this.checkBoxFileBrowsing.Checked;
        }

        private void checkBoxScriptDebugging_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the registry flags and switches ScriptErrorsSuppressed together through
            // SetScriptDebugging.
            this.SetScriptDebugging(this.checkBoxScriptDebugging.Checked);
            QB.Settings.ScriptDebugging = this.checkBoxScriptDebugging.Checked;
        }

        private void checkBoxPrinting_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the printing restriction and the Ctrl+O and Ctrl+L hotkeys before recording
            // the choice.
            this.SetDisablePrinting(this.checkBoxPrinting.Checked);
            QB.Settings.Printing = this.checkBoxPrinting.Checked;
        }

        private void checkBoxKeyboardShortkeys_CheckedChanged(object sender, EventArgs e)
        {
            // Only records the choice; no hotkeys are registered here.
            QB.Settings.Shortkeys = this.checkBoxKeyboardShortkeys.Checked;
        }

        private void checkBoxContextMenu_CheckedChanged(object sender, EventArgs e)
        {
            // The meaning is inverted: checked means the browser's own context menu is turned off.
            QB.Browser.IsWebBrowserContextMenuEnabled = !this.checkBoxContextMenu.Checked;
            QB.Settings.DefaultBrowserContextMenu = this.checkBoxContextMenu.Checked;

        }

        private void buttonRemoveTab_Click(object sender, EventArgs e)
        {
            // Removes by value, so with duplicate URLs the first equal entry goes.
            this.listBoxTabs.Items.Remove(this.listBoxTabs.SelectedItem);
        }

        private void buttonAddTab_Click(object sender, EventArgs e)
        {
            if (this.textBoxTabURL.Text != "")
            {
                //add tabpage
                String s = QB.validatePrefix(this.textBoxTabURL.Text);
                if (QB.validateURL(s) && System.Uri.IsWellFormedUriString(s, 
                                                                          System.UriKind.RelativeOrAbsolute))
                {
                    this.listBoxTabs.Items.Add(s);

                    this.textBoxTabURL.Text = "http://";
                }
            }
        }

        private void checkBoxWinKey_CheckedChanged(object sender, EventArgs e)
        {
            // Writes or deletes the machine-wide map at once, but the change takes effect only
            // after a reboot.
            this.SetDisableWinKeys(this.checkBoxWinKey.Checked);
            QB.Settings.WinKey = this.checkBoxWinKey.Checked;
        }

        private void buttonAddCurrentTabs_Click(object sender, EventArgs e)
        {
            // Adds the URL of every open browser tab that has one, using the same validation as
            // the Add button, without checking for entries already listed.
            String tab;
            foreach (QuechuaWebTabPage tp in QB.BrowserTabs.TabPages)
            {
                if (tp.ThisWebBrowser.Url != null)
                {
                    //add tabpage
                    tab = QB.validatePrefix(tp.ThisWebBrowser.Url.ToString());

                    if (QB.validateURL(tab) && System.Uri.IsWellFormedUriString(tab, 
                                                                      System.UriKind.RelativeOrAbsolute))
                    {
                        this.listBoxTabs.Items.Add(tab);
                    }
                }
            }
        }

        private void checkBoxDisableTabClose_CheckedChanged(object sender, EventArgs e)
        {
            // Only records the choice; open tabs are not changed here.
            QB.Settings.TabCloseDisable = this.checkBoxDisableTabClose.Checked;
        }

        private void checkBoxButtonAddTab_CheckedChanged(object sender, EventArgs e)
        {
            // Shares QB.AddTab and the ButtonAddTab setting with checkBoxAddTab on the Settings
            // page.
            QB.AddTab.Visible = this.checkBoxButtonAddTab.Checked;
            QB.Settings.ButtonAddTab = this.checkBoxButtonAddTab.Checked;
        }

        #region BANNER

        private void textBoxBannerHeight_TextChanged(object sender, EventArgs e)
        {
            int i;
            // Empty, non-numeric or negative text collapses the banner panel. For example, "80"
            // shows the panel with the splitter at 80, while "-5" or "abc" collapse it and use 0.
            if (this.textBoxBannerHeight.Text == "" || !int.TryParse(this.textBoxBannerHeight.Text, out i) || i < 0)
            {
                i = 0;
                QB.TopContainer.Panel1Collapsed = true;
            }
            else
            {
                QB.TopContainer.Panel1Collapsed = false;
            }

            // Runs in both branches, so invalid input still sets the splitter distance, to 0.
            QB.TopContainer.SplitterDistance = i;
            // The raw text is stored, even when invalid, so a bad value collapses the banner again
            // on the next InitSettings.
            QB.Settings.BannerHeight = this.textBoxBannerHeight.Text;
        }

        private void buttonBannerSetWebPage_Click(object sender, EventArgs e)
        {
            System.Uri bannerUri;
            // Navigates only when the banner setting is enabled and the text parses as an absolute
            // URI. Text without a scheme, such as "example.org", fails TryCreate, so neither the
            // view nor the setting changes. BannerWeb is created by the enable handler before this
            // can pass.
            if(QB.Settings.BannerWebEnable && this.textBoxBannerWebPage.Text != ""
               && System.Uri.TryCreate(this.textBoxBannerWebPage.Text, System.UriKind.Absolute, out bannerUri))
            {
                this.BannerWeb.Url = bannerUri;
                QB.Settings.BannerWebPage = this.textBoxBannerWebPage.Text;
            }

        }

        private void checkBoxBannerNavigation_CheckedChanged(object sender, EventArgs e)
        {
            // Uses BannerWeb, which exists once the banner has been enabled; this checkbox is
            // greyed out while the banner is off.
            BannerWeb.AllowNavigation = this.checkBoxBannerNavigation.Checked;
            QB.Settings.BannerWebNavigation = this.checkBoxBannerNavigation.Checked;
        }

        private void checkBoxBannerScrollBars_CheckedChanged(object sender, EventArgs e)
        {
            BannerWeb.ScrollBarsEnabled = this.checkBoxBannerScrollBars.Checked;
            QB.Settings.BannerScrollBars = this.checkBoxBannerScrollBars.Checked;
        }

        private void checkBoxBannerWebEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Stored before the branch, because buttonBannerSetWebPage_Click checks
            // QB.Settings.BannerWebEnable; reversing the order would make the page load be
            // skipped.
            QB.Settings.BannerWebEnable = this.checkBoxBannerWebEnable.Checked;

            if (QB.Settings.BannerWebEnable)
            {
                if (this.BannerWeb == null)
                {
                    this.BannerWeb = new BannerWebBrowser();
                }
                // Adding a control that is already in Panel1 keeps a single copy, so re-enabling
                // does not stack views.
                QB.TopContainer.Panel1.Controls.Add(this.BannerWeb);
                this.textBoxBannerWebPage.Text = QB.Settings.BannerWebPage;
                this.buttonBannerSetWebPage_Click(null,null);
                // Each option is set and then its handler is called, because the change event
                // fires only on an actual change.
                this.checkBoxBannerNavigation.Checked = QB.Settings.BannerWebNavigation;
                this.checkBoxBannerNavigation_CheckedChanged(null,null);
                this.checkBoxBannerScrollBars.Checked = QB.Settings.BannerScrollBars;
                this.checkBoxBannerScrollBars_CheckedChanged(null,null);
                // Loads the page a second time, after navigation and scrollbar options have been
                // applied to BannerWeb.
                this.buttonBannerSetWebPage_Click(null,null);


                this.textBoxBannerWebPage.Enabled =true;
                this.buttonBannerSetWebPage.Enabled = true;
                this.checkBoxBannerNavigation.Enabled = true;
                this.checkBoxBannerScrollBars.Enabled = true;
            }
            else
            {
                // The view is detached but kept, so its page stays loaded for the next time the
                // banner is enabled.
                QB.TopContainer.Panel1.Controls.Remove(this.BannerWeb);
                this.textBoxBannerWebPage.Enabled = false;
                this.buttonBannerSetWebPage.Enabled =false;
                this.checkBoxBannerNavigation.Enabled =false;
                this.checkBoxBannerScrollBars.Enabled=false;
            }
        }
        #endregion

        private void checkBoxBrowsable_CheckedChanged_1(object sender, EventArgs e)
        {
            // Runs first on each change and records the choice; the second handler applies it to
            // the browser.
            QB.Settings.DisableNavigation = this.checkBoxBrowsable.Checked;
        }

        private void buttonSelectBannerFont_Click(object sender, EventArgs e)
        {
            // The dialog's result is ignored, so only its Apply button stores a font. The Set Font
            // button starts hidden.
            this.fontDialogBannerFont.ShowDialog();

        }

        private void fontDialogBannerFont_Apply(object sender, EventArgs e)
        {
            // The invariant form gives the same text whatever the current culture, so the stored
            // font string can be converted back.
            QB.Settings.BannerFont = new FontConverter().ConvertToInvariantString(this.fontDialogBannerFont.Font);
            QB.BannerLabel.Font = this.fontDialogBannerFont.Font;
        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void textBoxBannerLable_TextChanged(object sender, EventArgs e)
        {
            // Changes the label immediately but stores nothing in settings.
            QB.BannerLabel.Text = this.textBoxBannerLable.Text;
        }




        private void checkBoxAddTab_CheckedChanged(object sender, EventArgs e)
        {
            // Shares QB.AddTab and the ButtonAddTab setting with checkBoxButtonAddTab on the Tabs
            // page.
            QB.AddTab.Visible = this.checkBoxAddTab.Checked;
            QB.Settings.ButtonAddTab = this.checkBoxAddTab.Checked;
        }

        private void buttonNOTAllowedSitesAdd_Click(object sender, EventArgs e)
        {
            if (this.textBoxNOTAllowedSitesAdd.Text != "")
            {
                this.listBoxNOTAllowedSites.Items.Add(this.textBoxNOTAllowedSitesAdd.Text);
                this.textBoxNOTAllowedSitesAdd.Text = "http://";
            }
        }

        private void buttonNOTAllowedSitesRemove_Click(object sender, EventArgs e)
        {
            this.listBoxNOTAllowedSites.Items.Remove(this.listBoxNOTAllowedSites.SelectedItem);
        }

        private void buttonQuechuaShell_Click_1(object sender, EventArgs e)
        {

        }

        private void buttonAddFavorit_Click(object sender, EventArgs e)
        {
            // Unlike start tabs, favorites are added as typed, without QB.validatePrefix or URL
            // validation.
            if(this.textBoxFavorit.Text != "")
            {
                this.listBoxFavorits.Items.Add(this.textBoxFavorit.Text);
                this.textBoxFavorit.Text = "http://";
            }
        }

        private void buttonAddCurrentFavorits_Click(object sender, EventArgs e)
        {
            // Adds the raw URL of every open tab that has one, without validation or a duplicate
            // check.
            foreach (QuechuaWebTabPage tp in QB.BrowserTabs.TabPages)
            {
                if (tp.ThisWebBrowser.Url != null)
                {
                    this.listBoxFavorits.Items.Add(tp.ThisWebBrowser.Url.ToString());
                }
            }
        }

        private void buttonRemoveFavorit_Click(object sender, EventArgs e)
        {
            // Removes by value, so with duplicates the first equal entry is removed.
            this.listBoxFavorits.Items.Remove(this.listBoxFavorits.SelectedItem);
        }

        private void tabPageFavorits_Click(object sender, EventArgs e)
        {

        }

        private void checkBoxFavoritBar_Click(object sender, EventArgs e)
        {
            // Wired to Click, so it runs on user clicks and on InitSettings' direct call, never on
            // changes made in code.
            QB.ViewFavoritStrip(this.checkBoxFavoritBar.Checked);
            QB.Settings.FavoritBar = this.checkBoxFavoritBar.Checked;
        }

        private void buttonSaveSettings_Click(object sender, EventArgs e)
        {
            // Each collection is cleared and refilled in list order, so the settings end up
            // exactly matching the list boxes, including an empty list.
            QB.Settings.AllowedHosts.Clear();
            foreach (string item in this.listBoxAllowedSites.Items)
            {
                QB.Settings.AllowedHosts.Add(item);
            }

            QB.Settings.NOTAllowedHosts.Clear();
            foreach (string item in this.listBoxNOTAllowedSites.Items)
            {
                QB.Settings.NOTAllowedHosts.Add(item);
            }

            QB.Settings.WebPageTabs.Clear();
            foreach (string item in this.listBoxTabs.Items)
            {
                QB.Settings.WebPageTabs.Add(item);
            }

            // The favorites bar is emptied and rebuilt in the same loop, so it matches the saved
            // list.
            QB.ClearFavoritBar();
            QB.Settings.FavoritSites.Clear();
            foreach (string item in this.listBoxFavorits.Items)
            {
                QB.Settings.FavoritSites.Add(item);
                QB.AddFavoritToBar(item);
            }

            // Writes everything to disk, including checkbox changes already held in QB.Settings.
            QB.SaveSettings();
        }

        private void buttonCloseAdminPanel_Click(object sender, EventArgs e)
        {
            // Hides the panel the same way a user close does, keeping the form and its hotkeys.
            this.Visible = false;
        }

        private void buttonExitQuechua_Click(object sender, EventArgs e)
        {
            // Leaves shutdown to the browser; the FormClosing handler lets non-user closes
            // through.
            QB.QuitQuechua();
        }
    }
}
