using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSADEX;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using NORTANIX;
using PELNOZA;
using SYLETIX;
using Xunit;

namespace Tests.NORTANIX
{
    /// <summary>
    /// What the user does with the DevExpress controls of the program's forms: a click on a split
    /// container's splitter, text typed into a look-up, a click on a drop-down's row; what the
    /// stand-in controller's schedule panel and object list window show.
    /// </summary>
    [Collection("PELNOZA singletons")]
    public class StandInTests : IClassFixture<Tests.ALSADEX.Workspace>, IClassFixture<ControllerFixture>
    {
        private readonly Tests.ALSADEX.Workspace ws;
        private static SysInfo si { get { return SysInfo.GetInstance(); } }

        public StandInTests(Tests.ALSADEX.Workspace ws) { this.ws = ws; }

        /// <summary>A left click at (x, y) of c, on the control shown there.</summary>
        private static void ClickAt(Control c, int x, int y)
        {
            Point p = new Point(x, y);
            for (Control k; (k = c.GetChildAtPoint(p, GetChildAtPointSkip.Invisible)) != null; c = k) p = k.PointToClient(c.PointToScreen(p));
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0);
            foreach (string m in new[] { "OnMouseDown", "OnClick", "OnMouseClick", "OnMouseUp" })
                typeof(Control).GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
        }

        private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));

        [Fact]
        public void A_maximised_Modbus_tile_fills_the_view_and_a_click_on_its_splitter_expands_the_button_panel_showing_its_buttons()
        {
            // the Modbus slave group of ObjShow's device view, as dragged onto Real Time
            TreeList tree = new TreeList();
            DataTable t = new DataTable();
            t.Columns.Add(tree.KeyFieldName, typeof(int));
            t.Columns.Add(tree.ParentFieldName, typeof(int));
            foreach (string c in new[] { "idx", "name", "value", "dev" }) t.Columns.Add(c);
            t.Rows.Add(1, DBNull.Value, global::PELNOZA.DevInfo.GenMBDevName("2:3", "m1"), "", "", "4377");
            t.Rows.Add(2, 1, "AV1", "mb1", "", "4377");
            tree.DataSource = t;
            tree.Nodes[0].Tag = new global::PELNOZA.DevInfo(tree.Nodes[0].GetDisplayText(0));
            using (new Dialogs())
            using (Form host = new Form { ClientSize = new Size(800, 450) })
            using (ObjUpdate upd = new ObjUpdate { Dock = DockStyle.Fill })
            {
                host.Controls.Add(upd);
                host.Show();
                Dialogs.Call(upd, "ObjUpdate_DragDrop", new DragEventArgs(new DataObject(tree.Nodes[0]), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
                // the tile maximised by a double click on its caption
                Application.RaiseIdle(EventArgs.Empty);
                Label caption = All(upd).OfType<Label>().Single(l => l.Text.EndsWith("(4377)"));
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(caption, new object[] { EventArgs.Empty });
                MBSData mbs = All(upd).OfType<MBSData>().Single();
                Control start = (Control)Dialogs.Field(mbs, "simpleButtonStart");
                Assert.False(start.Visible);
                ClickAt(mbs, 1, 200);
                Assert.True(start.Visible && mbs.Width > 700, mbs.Width.ToString());
                // each button shows in the panel, on top at its middle
                SplitGroupPanel panel = ((SplitContainerControl)Dialogs.Field(mbs, "splitContainerControl")).Panel1;
                foreach (Control b in new[] { "Start", "Stop", "Add", "Del", "Clear" }.Select(n => (Control)Dialogs.Field(mbs, "simpleButton" + n)))
                    Assert.True(panel.ClientRectangle.Contains(b.Bounds) && panel.GetChildAtPoint(new Point(b.Left + b.Width / 2, b.Top + b.Height / 2)) == b, b.Name + " " + b.Bounds);
            }
        }

        [Fact]
        public void ParamSet_does_not_take_a_typed_address_that_is_not_listed()
        {
            string[] vars = { "BACNET_IFACE", "BACNET_IP_PORT", "BACNET_DATALINK", "BACNET_APDU_TIMEOUT" };
            string[] old = vars.Select(Environment.GetEnvironmentVariable).ToArray();
            Environment.SetEnvironmentVariable("BACNET_IFACE", "127.0.0.1");
            try
            {
                using (ErrorLog errors = new ErrorLog())
                using (ParamSet ps = new ParamSet())
                {
                    ps.Show();
                    LookUpEdit ip = (LookUpEdit)Dialogs.Field(ps, "lookUpEditIPAddr");
                    string listed = ip.Text;
                    ip.Controls.OfType<TextBox>().Single().Text = "127.0.0.1";
                    Dialogs.Call(ps, "simpleButtonOK_Click");
                    Assert.Empty(errors);
                    Assert.Equal(listed, ip.Text);
                }
            }
            finally
            {
                for (int i = 0; i < vars.Length; i++) Environment.SetEnvironmentVariable(vars[i], old[i]);
                global::CALTATIA.BacdllUtil.bacflush(true);
            }
        }

        [Fact]
        public void A_click_on_a_template_in_ModbusEdit_picks_it()
        {
            string pro = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
            ws.Project(pro, "c1");
            si.SetCurCfg(pro, "c1");
            si.CurCfg.CfgModel = ObjHelper.HLDTYPE.TYPE_IOU;
            // an RS485 master on Port1 and a template pump[150]
            DataSet ports = new DataSet();
            DataTable t = ports.Tables.Add("ModbusMasterMsg");
            foreach (string c in new[] { "DriverId", "ModbusType", "PortName", "Baud" }) t.Columns.Add(c, typeof(int));
            t.Rows.Add((int)ObjHelper.DRIVER_TYPE.MODBUS_M2S, 0, 1, 9600);
            PortMgr.GetInstance().DataLoad(ports, si.CurCfg.CfgModel);
            DevModelMgr.GetInstance().AddMS(new Dictionary<string, string> { { "DevName", "pump" }, { "DeviceType", "150" }, { "Function", "3" }, { "RegAddr", "100" }, { "RegCount", "10" } });
            using (Form host = new Form())
            {
                ModbusEdit me = new ModbusEdit(null);
                host.Controls.Add(me);
                host.Show();
                TreeListLookUpEdit lookup = (TreeListLookUpEdit)Dialogs.Field(me, "treeListLookUpEdit");
                lookup.ShowPopup();
                TreeList list = lookup.Properties.TreeList;
                int y = Enumerable.Range(0, list.Height).First(i => Equals(list.CalcHitInfo(new Point(40, i)).Node?["DevName"], "pump[150]"));
                ClickAt(list, 40, y);
                Assert.Equal("pump[150]", lookup.Text);
            }
        }

        [Fact]
        public void ObjSCH_shows_the_schedules_effective_period_in_its_date_edits()
        {
            using (new Dialogs())
            using (ObjSCH sch = new ObjSCH(ControllerFixture.DevId, DeviceTests.SCH1, DeviceTests.SCH1))
                Assert.Equal(new[] { new DateTime(2024, 1, 1), new DateTime(2099, 12, 31) },
                    new[] { "dateEditStart", "dateEditEnd" }.Select(f => ((Control)Dialogs.Field(sch, f)).Controls.OfType<DateTimePicker>().Single().Value.Date));
        }

        [Fact]
        public void The_object_list_window_stays_on_screen_and_keeps_the_users_height_when_a_property_panel_opens()
        {
            using (new Dialogs())
            using (FormMain fm = new FormMain())
            {
                fm.Show();
                Cursor.Position = new Point(1300, 100);     // the controller's row double-clicked near the screen's right edge
                fm.RefeshObjects(ControllerFixture.DevId);
                var f = Application.OpenForms.OfType<DevExpress.XtraBars.Docking.FloatForm>().Single();
                f.Height = 600;                             // sized by the user
                All(f).OfType<ObjShow>().Single().SetSplitControlCollapsed(false);
                Rectangle r = f.Bounds;
                f.FloatPanel.Close();
                fm.Close();
                Assert.True(Screen.GetWorkingArea(r).Contains(r) && r.Height == 600, r.ToString());
            }
        }
    }
}
