using System.Windows.Forms;

using PELNOZA;
using ALSADEX;
using SYLETIX;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using CefSharp.WinForms;
using CefSharp;
using static NORTANIX.LogicGP;

namespace NORTANIX
{
    public partial class LogicGP : MyXtraUserControl
    {
    }
}
