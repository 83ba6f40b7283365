/*
 * A tab page holding one web browser that fills the page, plus a read-only shortcut to that
 * browser's current address.
 */
using System;
using System.Windows.Forms;

namespace Quechua
{
    public class QuechuaWebTabPage : TabPage
    {
        public System.Windows.Forms.WebBrowser ThisWebBrowser;

        public QuechuaWebTabPage()
        {
            InitializeComponent();
        }

        public Uri Url
        {
            get { return this.ThisWebBrowser.Url; }
        }

        private void InitializeComponent()
        {
            this.ThisWebBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // ThisWebBrowser
            // 
            this.ThisWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ThisWebBrowser.Name = "ThisWebBrowser";
            // 
            // QuechuaWebTabPage
            // 
            this.Controls.Add(this.ThisWebBrowser);
            this.UseVisualStyleBackColor = true;
            this.ResumeLayout(false);
        }
    }
}
