/*
 * A web browser control that fills its container and carries a fixed control name.
 */
using System;
using System.Windows.Forms;

namespace Quechua
{
    public class BannerWebBrowser : WebBrowser
    {
        public BannerWebBrowser()
        {
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "BannerWeb";
        }
    }
}
