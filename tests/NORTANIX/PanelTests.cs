using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using NORTANIX;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests.NORTANIX
{
    /// <summary>The property panels ObjShow opens for the objects of the stand-in controller.</summary>
    public class PanelTests : IClassFixture<ControllerFixture>
    {
        public PanelTests(ControllerFixture fx) { }

        [Fact]
        public void ObjShowOpensTheDevicePanelWithTheDevicesValues()
        {
            using (Dialogs dlg = new Dialogs())
            using (Form host = new Form { ClientSize = new Size(1200, 800) })
            {
                DevExpress.XtraBars.Docking.DockPanel dock = new DevExpress.XtraBars.Docking.DockPanel { Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill };
                ObjShow show = new ObjShow(null, ControllerFixture.DevId, false) { Dock = DockStyle.Fill };
                dock.Controls.Add(show);
                host.Controls.Add(dock);
                host.Show();
                show.RefreshAll(true);
                TreeList tree = (TreeList)Dialogs.Field(show, "treeListObjs");
                TreeListNode dev = tree.Nodes.SelectMany(n => n.Nodes).Single(n => n.GetDisplayText((int)ObjShow.TREECOLIDX.TREECOLIDX_OBJNAME) == "Plant");
                dev.ParentNode.Expanded = true;
                tree.MakeNodeVisible(dev);
                Application.DoEvents();
                // the user double-clicks the device's row
                Point row = Enumerable.Range(0, tree.Height).Select(y => new Point(60, y)).First(p => tree.CalcHitInfo(p).Node == dev);
                Cursor.Position = tree.PointToScreen(row);
                typeof(ObjShow).GetMethod("treeListObjs_MouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(show, new object[] { tree, new MouseEventArgs(MouseButtons.Left, 2, row.X, row.Y, 0) });
                ObjDev panel = ((SplitContainerControl)Dialogs.Field(show, "splitContainerControl")).Panel2.Controls.OfType<ObjDev>().Single();
                Assert.Equal("Plant", ((TextEdit)Dialogs.Field(panel, "textEditName")).Text);
                Assert.Equal("DDCVM", ((TextEdit)Dialogs.Field(panel, "textEditModelName")).Text);
                Assert.Equal("3", ((TextEdit)Dialogs.Field(panel, "textEditAPDUTO")).Text);
                Assert.Empty(dlg.Texts);
            }
        }
    }
}
