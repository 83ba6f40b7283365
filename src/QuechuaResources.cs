using System;
using System.Drawing;

namespace Quechua
{
    // The images of the administration panel. Their art is missing: adminboxbg.png and Q.png
    // beside this file are blank placeholders, embedded in Quechua.exe.
    public class QuechuaResources
    {
        public static Image adminboxbg
        {
            get { return LoadImage("adminboxbg.png"); }
        }

        public static Image Q
        {
            get { return LoadImage("Q.png"); }
        }

        private static Image LoadImage(String name)
        {
            return Image.FromStream(typeof(QuechuaResources).Assembly.GetManifestResourceStream("Quechua." + name));
        }
    }
}
