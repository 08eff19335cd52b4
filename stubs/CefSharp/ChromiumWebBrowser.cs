// Stand-in for CefSharp.WinForms.ChromiumWebBrowser: a plain control that shows no page.
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    /// <summary>Holds the address and the bound objects; the area stays blank.</summary>
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        public ChromiumWebBrowser(string address)
        {
            Address = address;
        }

        public string Address { get; private set; }
        public IContextMenuHandler MenuHandler { get; set; }
        public IJavascriptObjectRepository JavascriptObjectRepository { get; } = new JavascriptObjectRepository();
    }
}
