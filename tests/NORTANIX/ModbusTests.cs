using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSADEX;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using NORTANIX;
using PELNOZA;
using SYLETIX;
using Xunit;

namespace Tests.NORTANIX
{
    /// <summary>
    /// The Modbus, BACnet and I/O editors on a configuration made for the test: a project with
    /// one configuration from templet.db, current as after F3 NewConfig.
    /// </summary>
    [Collection("PELNOZA singletons")]
    public class ModbusTests : IClassFixture<Tests.ALSADEX.Workspace>, IDisposable
    {
        private readonly Tests.ALSADEX.Workspace ws;
        private readonly string dir;
        private readonly string pro;
        private readonly List<string> errors = new List<string>();
        private static SysInfo si { get { return SysInfo.GetInstance(); } }

        public ModbusTests(Tests.ALSADEX.Workspace ws)
        {
            this.ws = ws;
            dir = ws.NewDir();
            pro = "P" + Path.GetFileName(dir);
            si.CreateNewPro(pro, dir).AddProInfo("alice", "street 1", "", "note", "", false, true, null);
            string db = Path.Combine(dir, "c1.db");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "templet.db"), db, true);
            Assert.Equal("c1", si.AddNewCfg(pro, db));
            si.SetCurCfg(pro, "c1");
            si.CurCfg.CfgModel = ObjHelper.HLDTYPE.TYPE_IOU;
            si.Save();
            LogHelper.ErrorGen += OnError;
        }

        public void Dispose() { LogHelper.ErrorGen -= OnError; }

        private void OnError(string error, string caption, Exception ex) { errors.Add(ex == null ? error : ex.ToString()); }

        /// <summary>The configuration read again from its file, as the program opens it.</summary>
        private void Reload()
        {
            new CfgInfo("c1", Path.GetDirectoryName(si.GetCurCfgFullPath()));
        }

        private static T Docked<T>(T ctrl) where T : Control
        {
            // hosted as FormMain.showDockPanel hosts it: in a dock panel's container
            DockPanel panel = new DockPanel();
            panel.ControlContainer.Controls.Add(ctrl);
            ctrl.BindingContext = new BindingContext();
            // the Load a shown panel raises
            typeof(UserControl).GetMethod("OnLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctrl, new object[] { EventArgs.Empty });
            return ctrl;
        }

        /// <summary>Answers the confirmation boxes an action opens with their first button (Yes/OK).</summary>
        private sealed class Answer : IDisposable
        {
            private readonly Timer timer = new Timer { Interval = 100 };
            public readonly List<string> Texts = new List<string>();
            public Answer()
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        File.AppendAllText("/tmp/nxmb_forms.log", f.GetType() + " " + f.Visible + " " + f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) + string.Join(",", ((Button[])f.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) ?? new Button[0]).Select(b => b == null ? "null" : b.DialogResult.ToString())) + "\n");
                        FieldInfo buttons = f.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (buttons != null && f.Visible)
                        {
                            Texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                            f.DialogResult = ((Button[])buttons.GetValue(f)).First(b => b != null).DialogResult;
                        }
                    }
                };
                timer.Start();
            }
            public void Dispose() { timer.Dispose(); }
        }

        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static void Call(object o, string handler, EventArgs e = null)
        {
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, e ?? EventArgs.Empty });
        }

        private static void Set(object o, string name, string text) { ((Control)Field(o, name)).Text = text; }

        private static uint AddObj(ObjHelper.OBJECT_TYPE type, string name)
        {
            uint id = 0;
            Assert.True(ObjMgr.GetInstance().Add(type, new Dictionary<string, string> { { "ObjectName", name } }, ref id));
            return id;
        }

        private static DevExpress.XtraGrid.Views.Grid.RowClickEventArgs Click(int clicks, int row)
        {
            return new DevExpress.XtraGrid.Views.Grid.RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, clicks, 0, 0, 0),
                new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo { RowHandle = row });
        }

        /// <summary>Selects just the given row, as a click on it does.</summary>
        private static void Focus(object ctrl, string view, int row)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)Field(ctrl, view);
            gv.ClearSelection();
            gv.FocusedRowHandle = row;
        }

        private static DataTable Grid(object ctrl, string grid)
        {
            return (DataTable)((DevExpress.XtraGrid.GridControl)Field(ctrl, grid)).DataSource;
        }

        [Fact]
        public void BacnetEdit1_adds_a_device_and_BNAsso_maps_its_points()
        {
            si.CurCfg.CfgModel = ObjHelper.HLDTYPE.TYPE_IOU;
            uint av = AddObj(ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE, "av_link"), bv = AddObj(ObjHelper.OBJECT_TYPE.OT_BINARY_VALUE, "bv_link");
            Answer answer = new Answer();
            BacnetEdit1 be = Docked(new BacnetEdit1(null));
            Set(be, "textEditDevName", "ahu1");
            Set(be, "textEditBNDevNum", "3001");
            Set(be, "textEditBNNetNum", "0");
            Call(be, "simpleButtonBNAction_Click");
            Call(be, "simpleButtonBNSave_Click");
            Assert.Empty(errors.Concat(answer.Texts));
            BNDevice dev = BacnetMgr.GetInstance().GetDevByName("ahu1");
            Assert.NotNull(dev);

            BNAsso bna = Docked(new BNAsso(dev, null));
            // a read link AI:2 -> av_link, then a write link BO:1 -> bv_link at priority 8
            Set(bna, "textEditObjAsso", "av_link");
            ((ComboBoxEdit)Field(bna, "comboBoxEditBNObjType")).Text = "AI";
            Set(bna, "textEditBNObjIdx", "2");
            Call(bna, "simpleButtonAction_Click");
            Set(bna, "textEditObjAsso", "bv_link");
            ((ComboBoxEdit)Field(bna, "comboBoxEditRW")).SelectedIndex = 1;
            ((ComboBoxEdit)Field(bna, "comboBoxEditBNObjType")).Text = "BO";
            Set(bna, "textEditBNObjIdx", "1");
            ((ComboBoxEdit)Field(bna, "comboBoxEditPriority")).SelectedIndex = 7;
            Call(bna, "simpleButtonAction_Click");
            Assert.Equal(2, Grid(bna, "gridControlBN").Rows.Count);
            // change the read link's remote object to AI:5 (row 0 after sorting: reads first)
            Call(bna, "gridViewBN_RowClick", Click(2, 0));
            Set(bna, "textEditObjAsso", "av_link");
            ((ComboBoxEdit)Field(bna, "comboBoxEditRW")).SelectedIndex = 0;
            ((ComboBoxEdit)Field(bna, "comboBoxEditBNObjType")).Text = "AI";
            Set(bna, "textEditBNObjIdx", "5");
            Call(bna, "simpleButtonAction_Click");
            // a remote index beyond the 22 bits of an instance number is refused
            Set(bna, "textEditBNObjIdx", "4194304");
            Call(bna, "simpleButtonAction_Click");
            Assert.Single(errors, e => e.Contains("out of range"));
            Call(bna, "simpleButtonSave_Click");
            Assert.Single(errors);

            Reload();
            dev = BacnetMgr.GetInstance().GetDevByName("ahu1");
            Assert.Equal(3001u, dev.DevNum);
            Assert.Equal(new[] { "O_READ AI5 " + av, "O_WRITE BO1 " + bv + " 8" },
                dev.lstMaps.Select(m => m.opt + " " + ObjHelper.ObjId2Str(m.OptObjId) + " " + m.LocObjId + (m.opt == BNRWDataMap.RWOpt.O_WRITE ? " " + m.Priority : "")).OrderBy(x => x));

            // delete the write link (row 1) and save: the configuration read again holds only the read link
            bna = Docked(new BNAsso(dev, null));
            Focus(bna, "gridViewBN", 1);
            Call(bna, "simpleButtonDelete_Click");
            Call(bna, "simpleButtonSave_Click");
            Reload();
            Assert.Equal(new[] { ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OT_ANALOG_INPUT, 5) },
                BacnetMgr.GetInstance().GetDevByName("ahu1").lstMaps.Select(m => m.OptObjId));
            answer.Dispose();
            Assert.Equal(new[] { LanguageHelper.Globalization("Do you want to delete all rows (yes / no)?") }, answer.Texts);
        }

        [Fact]
        public void The_editors_open_on_a_new_configuration()
        {
            Docked(new ModbusEdit(null));
            Docked(new DevModel(null));
            Docked(new BacnetEdit1(null));
            Docked(new BacInst(null, ""));
            si.CurCfg.CfgModel = ObjHelper.HLDTYPE.TALNOTIX20;      // a model with local I/O ports
            Docked(new LocalIO(null));
            Docked(new AddrBind());
            Docked(new BDTable(null));
            Docked(new MLSAsso(502));
            new MUart().Dispose();
            using (NodeTable nt = new NodeTable()) { nt.Show(); }
            Assert.Empty(errors);
        }
    }
}
