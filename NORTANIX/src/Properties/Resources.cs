// Stands in for the designer-generated Properties.Resources: the images are blank placeholders.
using System.Drawing;

namespace NORTANIX.Properties
{
    internal static class Resources
    {
        private static Bitmap Blank(int size)
        {
            return new Bitmap(size, size);
        }

        internal static Icon hd
        {
            get { return Icon.FromHandle(Blank(32).GetHicon()); }
        }

        internal static Bitmap hd1 { get { return Blank(32); } }
        internal static Bitmap dock { get { return Blank(16); } }
        internal static Bitmap bg { get { return Blank(16); } }
        internal static Bitmap show_16x16 { get { return Blank(16); } }
        internal static Bitmap hide_16x16 { get { return Blank(16); } }
        internal static Bitmap editrangepermission_32x32 { get { return Blank(32); } }
    }
}
