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
using DevExpress.XtraTreeList.Nodes;
using NORTANIX;
using PELNOZA;
using SYLETIX;
using Xunit;

namespace Tests.NORTANIX
{
    /// <summary>
    /// The workspace with the configuration template beside the program and one project, as the
    /// program has them when the user starts editing configurations.
    /// </summary>
    public class CfgWorkspace : Tests.ALSADEX.Workspace
    {
        public const string Pro = "CfgPro";
        public readonly List<string> Errors = new List<string>();

        public CfgWorkspace()
        {
            string app = SysInfo.GetInstance().GetCurDirectory();
            Directory.CreateDirectory(app);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "templet.db"), Path.Combine(app, "templet.db"), true);
            SysInfo.GetInstance().CreateNewPro(Pro, NewDir());
            // The program shows these in its error panel.
            LogHelper.ErrorGen += (msg, caption, ex) => Errors.Add(ex == null ? msg : ex.ToString());
        }
    }

    [Collection("PELNOZA singletons")]
    public class CfgTests : IClassFixture<CfgWorkspace>
    {
        private readonly CfgWorkspace ws;
        private static SysInfo si { get { return SysInfo.GetInstance(); } }

        public CfgTests(CfgWorkspace ws)
        {
            this.ws = ws;
        }

        private static T F<T>(object o, string name)
        {
            return (T)Dialogs.Field(o, name);
        }

        private static void Click(object o, string handler, object args = null)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, args ?? EventArgs.Empty });
        }

        /// <summary>
        /// A docked editor as FormMain.showDockPanel hosts it.
        /// </summary>
        private static T Docked<T>(T ctrl) where T : Control
        {
            DockPanel panel = new DockPanel();
            panel.Controls.Add(ctrl);
            return ctrl;
        }


        private static ObjEdit ObjEditOn(string page)
        {
            ObjEdit oe = new ObjEdit(null);
            // Shown in a window, as in its dock panel, so its grid binds its rows.
            Form f = new Form();
            f.Controls.Add(Docked(oe));
            f.Show();
            F<DevExpress.XtraBars.Navigation.TabPane>(oe, "tabPaneObjs").SelectedPage = F<DevExpress.XtraBars.Navigation.TabNavigationPage>(oe, "tabNavigationPage" + page);
            return oe;
        }

        /// <summary>
        /// F3 New Config: the dialog with its name filled in and OK pressed.
        /// </summary>
        private static string NewCfg(string name)
        {
            NewConfig nc = new NewConfig(null, CfgWorkspace.Pro, NewConfig.STR_PAGE_NONE);
            F<TextEdit>(nc, "textEditCfgName").Text = name;
            // A new configuration's network page starts empty and must hold valid addresses.
            foreach (string f in new[] { "textEditIPAddr", "textEditMask", "textEditGateway", "textEditDNS", "textEditDNS2" })
                F<TextEdit>(nc, f).Text = f == "textEditMask" ? "255.255.255.0" : "192.168.1.1";
            Click(nc, "simpleButtonOK_Click");
            Assert.Equal(DialogResult.OK, nc.DialogResult);
            si.Save("", true);
            return si.GetCurConfig();
        }

        /// <summary>
        /// The main window on the workspace, its message boxes answered Yes and their texts kept.
        /// </summary>
        private static void WithMain(Action<FormMain, List<string>> act)
        {
            Dialogs boxes = new Dialogs();
            // The window points the BACnet link at its stored adapter; the link is put back after.
            string iface = Environment.GetEnvironmentVariable("BACNET_IFACE"), link = Environment.GetEnvironmentVariable("BACNET_DATALINK");
            FormMain fm = new FormMain();
            try
            {
                fm.Show();
                Application.DoEvents();
                act(fm, boxes.Texts);
            }
            finally
            {
                fm.Close();
                fm.Dispose();
                boxes.Dispose();
                Environment.SetEnvironmentVariable("BACNET_IFACE", iface);
                Environment.SetEnvironmentVariable("BACNET_DATALINK", link);
            }
        }

        /// <summary>
        /// The control a ribbon item opened in its dock panel.
        /// </summary>
        private static T Tool<T>(FormMain fm, string caption) where T : MyXtraUserControl
        {
            object ctrl = typeof(FormMain).GetMethod("getUserControl", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Type), typeof(string) }, null)
                .Invoke(fm, new object[] { typeof(T), LanguageHelper.Globalization(caption) });
            Assert.NotNull(ctrl);
            return (T)ctrl;
        }

        /// <summary>
        /// The tables of two configuration files, as the comparison marks them.
        /// </summary>
        private static Dictionary<string, string> Compare(DBCmp cmp, string left, string right)
        {
            F<ButtonEdit>(cmp, "buttonEditLeft").Text = Path.GetFileName(left);
            F<ButtonEdit>(cmp, "buttonEditLeft").Tag = left;
            F<ButtonEdit>(cmp, "buttonEditRight").Text = Path.GetFileName(right);
            F<ButtonEdit>(cmp, "buttonEditRight").Tag = right;
            // "Compare data" chosen, then both files loaded as the file buttons do after their dialogs.
            F<RadioGroup>(cmp, "radioGroupChoose").SelectedIndex = 1;
            cmp.GetType().GetMethod("ResetDbCompare", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cmp, new object[] { true });
            System.Collections.IDictionary types = F<System.Collections.IDictionary>(cmp, "dicTabType");
            return types.Keys.Cast<string>().ToDictionary(k => k, k => types[k].ToString());
        }

        [Fact]
        public void The_tool_items_compare_two_configurations_convert_db_to_ddc_and_back_and_pack_a_folder()
        {
            NewCfg("cmpA");
            string a = si.GetCfgFullPath(CfgWorkspace.Pro, "cmpA");
            NewCfg("cmpB");
            uint id = 0;
            Assert.True(ObjMgr.GetInstance().Add(ObjHelper.OBJECT_TYPE.OT_AV, new Dictionary<string, string> { { "ObjectName", "only_b" } }, ref id));
            si.Save("", true);
            string b = si.GetCfgFullPath(CfgWorkspace.Pro, "cmpB");
            string dir = ws.NewDir();
            string db = Path.Combine(dir, "cmpA.db");
            File.Copy(a, db);
            WithMain((fm, boxes) =>
            {
                // Each tool opened by its ribbon item in a dock panel.
                Item(fm, "barButtonItemCfgCmp_ItemClick");
                DBCmp cmp = Tool<DBCmp>(fm, DBCmp.caption);
                Dictionary<string, string> diff = Compare(cmp, a, b);
                Assert.Equal("CmpType_Diff", diff["AVMsg"]);
                Assert.Equal("CmpType_Same", diff["BVMsg"]);

                // .db -> .ddc beside it, then that .ddc -> .db again; each loaded as the file button does.
                Item(fm, "barButtonItemSqliteConvert_ItemClick");
                SqliteConvert conv = Tool<SqliteConvert>(fm, SqliteConvert.caption);
                SetField(conv, "strPath", dir);
                SetField(conv, "strName", "cmpA");
                SetField(conv, "strSuff", si.GetDBSuffix(false));
                SQLiteHelper.ConnectionString = db;
                SetField(conv, "DBSet", SQLiteHelper.GetAll2DataSet(""));
                SQLiteHelper.ConnectionString = null;
                Click(conv, "simpleButtonConvert_Click");
                string ddc = Path.Combine(dir, "cmpA" + si.GetDDCSuffix(true));
                Assert.True(File.Exists(ddc), string.Join("|", ws.Errors));
                File.Delete(db);
                SetField(conv, "strSuff", si.GetDDCSuffix(false));
                SetField(conv, "DBSet", new CfgConvert().DDC2Cfg(File.ReadAllBytes(ddc).ToList()));
                Click(conv, "simpleButtonConvert_Click");
                Assert.True(File.Exists(db), string.Join("|", ws.Errors));
                Assert.Equal(2, boxes.Count(x => x == LanguageHelper.Globalization("Conversion successful!")));
                Dictionary<string, string> back = Compare(cmp, a, db);
                Assert.True(back["AVMsg"] == "CmpType_Same" && back["BVMsg"] == "CmpType_Same", string.Join(",", back.Select(kv => kv.Key + "=" + kv.Value)));

                // D Pack: the folder packed to a file beside it.
                Item(fm, "barButtonItemDPack_ItemClick");
                DPack pack = Tool<DPack>(fm, DPack.caption);
                string folder = Path.Combine(dir, "MOD_1001");
                Directory.CreateDirectory(folder);
                File.WriteAllText(Path.Combine(folder, "a.txt"), "packed");
                F<ButtonEdit>(pack, "buttonPackPath").Text = folder;
                Click(pack, "simpleButtonPack_Click");
                string packed = folder + si.GetHdtSuffix(true);
                Assert.True(File.Exists(packed), string.Join("|", ws.Errors));
                string unpacked = Path.Combine(dir, "out");
                LibHelper.UnpackFile2Path(unpacked, packed, si.GetTmpPath(false));
                Assert.Equal("packed", File.ReadAllText(Directory.GetFiles(unpacked, "a.txt", SearchOption.AllDirectories).Single()));
            });
        }

        /// <summary>
        /// A ribbon item of the main window pressed.
        /// </summary>
        private static void Item(FormMain fm, string handler)
        {
            typeof(FormMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fm, new object[] { null, null });
        }

        [Fact]
        public void ModUpdate_imports_a_module_pack_and_ParamSet_points_the_PC_link_at_an_address()
        {
            Dialogs boxes = new Dialogs();
            string iface = Environment.GetEnvironmentVariable("BACNET_IFACE"), port = Environment.GetEnvironmentVariable("BACNET_IP_PORT");
            int oldPort = si.BacIPPort;
            try
            {
                string dir = ws.NewDir();
                ModUpdate mu = new ModUpdate();
                F<ButtonEdit>(mu, "buttonEditUpPack").Text = Path.Combine(dir, "none.pack");
                Click(mu, "simpleButtonPackImport_Click");
                Assert.Contains(LanguageHelper.Globalization("Please select the correct update package file!"), boxes.Texts);

                string mod = Path.Combine(dir, "MOD_2002");
                Directory.CreateDirectory(mod);
                File.WriteAllText(Path.Combine(mod, "lib.txt"), "v2");
                LibHelper.PackPath2File(mod + si.GetHdtSuffix(true), mod, si.GetTmpPath(false));
                Directory.CreateDirectory(si.GetCurHdtPath());
                F<ButtonEdit>(mu, "buttonEditUpPack").Text = mod + si.GetHdtSuffix(true);
                Click(mu, "simpleButtonPackImport_Click");
                Assert.Equal("v2", File.ReadAllText(Directory.GetFiles(Path.Combine(si.GetHdtPath(), "MOD_2002"), "lib.txt", SearchOption.AllDirectories).Single()));

                ParamSet ps = new ParamSet();
                // On screen, so that the IP page counts as the one shown.
                ps.Show();
                LookUpEdit ip = F<LookUpEdit>(ps, "lookUpEditIPAddr");
                // One of this machine's addresses the list offers; nothing is sent to it.
                string addr = LibHelper.GetIPAddr().First(a => LibHelper.IsIP(a.Split('(')[0].Trim()));
                // The loopback link is offered too, so the link can point at this machine.
                Assert.Contains(LibHelper.GetIPAddr(), a => a.StartsWith("127.0.0.1 ("));
                ip.EditValue = addr;
                F<TextEdit>(ps, "textEditPortNum").Text = "47991";
                ws.Errors.Clear();
                Click(ps, "simpleButtonOK_Click");
                Assert.True(DialogResult.OK == ps.DialogResult, string.Join("|", ws.Errors));
                Assert.Equal(addr.Split('(')[0].Trim(), Environment.GetEnvironmentVariable("BACNET_IFACE"));
                Assert.Equal(addr.Split('(')[0].Trim(), LibHelper.GetLocalIPAddr(SysInfo.GetInstance().LocalLink));
                Assert.Equal("47991", Environment.GetEnvironmentVariable("BACNET_IP_PORT"));
                Assert.Equal("bip", Environment.GetEnvironmentVariable("BACNET_DATALINK"));
                Assert.Equal(47991, si.BacIPPort);
                ps.Close();
            }
            finally
            {
                boxes.Dispose();
                Environment.SetEnvironmentVariable("BACNET_IFACE", iface);
                Environment.SetEnvironmentVariable("BACNET_IP_PORT", port);
                si.BacIPPort = oldPort;
                global::CALTATIA.BacdllUtil.bacflush(true);
            }
        }

        [Fact]
        public void ParamSet_stores_the_MSTP_baud_rate_picked()
        {
            string[] vars = { "BACNET_DATALINK", "BACNET_IFACE", "BACNET_MSTP_BAUD", "BACNET_MSTP_MAC", "BACNET_MAX_MASTER", "BACNET_APDU_TIMEOUT" };
            string[] env = vars.Select(Environment.GetEnvironmentVariable).ToArray();
            string link = si.LocalLink;
            int baud = si.BacBaud, tmOut = si.APDUTmOut;
            try
            {
                ParamSet ps = new ParamSet();
                ps.Show();
                F<CheckEdit>(ps, "checkEditType").Checked = true;
                F<ComboBoxEdit>(ps, "comboBoxEditPortName").Text = "COM1";
                ComboBoxEdit rate = F<ComboBoxEdit>(ps, "comboBoxEditBaudrate");
                rate.SelectedIndex = 6;
                Click(ps, "simpleButtonOK_Click");
                Assert.Equal(DialogResult.OK, ps.DialogResult);
                Assert.Equal(rate.Text, si.BacBaud.ToString());
                Assert.Equal(rate.Text, Environment.GetEnvironmentVariable("BACNET_MSTP_BAUD"));
                ps.Close();
            }
            finally
            {
                for (int i = 0; i < vars.Length; i++) Environment.SetEnvironmentVariable(vars[i], env[i]);
                si.LocalLink = link;
                si.BacBaud = baud;
                si.APDUTmOut = tmOut;
                global::CALTATIA.BacdllUtil.bacflush(true);
            }
        }

        [Fact]
        public void The_title_bar_X_of_a_floating_panel_closes_it_as_its_own_x_does()
        {
            WithMain((fm, boxes) =>
            {
                Item(fm, "barButtonItemCurve_ItemClick");
                DockPanel panel = ((ControlContainer)Tool<ObjCurve>(fm, "Object change trend (Debug)").Parent).Panel;
                FloatForm window = panel.FloatForm;
                // Mono's title bar X closes the window, then goes on drawing it.
                window.Close();
                Assert.NotEqual(IntPtr.Zero, window.Handle);
                Application.DoEvents();
                Assert.True(panel.IsDisposed);
                Assert.Empty(boxes);
            });
        }

        [Fact]
        public void The_main_window_switches_language_and_encoding_resorts_and_clears_objects()
        {
            NewCfg("resort");
            ObjMgr om = ObjMgr.GetInstance();
            uint id = 0;
            foreach (string n in new[] { "r_0", "r_1", "loose" })
                Assert.True(om.Add(ObjHelper.OBJECT_TYPE.OT_AV, new Dictionary<string, string> { { "ObjectName", n } }, ref id));
            // An index left out of order, as versions before 7.11 left them.
            om.SetObjValue(ObjHelper.OBJECT_TYPE.OT_AV, 1, "ObjectIdentifier", ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OT_AV, 40));
            Assert.Equal(ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OT_AV, 40), om.GetIdByName("r_1", ObjHelper.OBJECT_TYPE.OT_AV, false));
            string lang = si.WLanguage, enc = si.SysEnCodeName;
            try
            {
                WithMain((fm, boxes) =>
                {
                    Item(fm, "barButtonItemResort_ItemClick");
                    Assert.Equal(ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OT_AV, 1), om.GetIdByName("r_1", ObjHelper.OBJECT_TYPE.OT_AV, false));

                    Item(fm, "barButtonItemClearObjects_ItemClick");
                    Assert.Equal(uint.MaxValue, om.GetIdByName("loose", ObjHelper.OBJECT_TYPE.OT_AV));

                    // The running language stays until the restart the box asks for.
                    boxes.Clear();
                    F<DevExpress.XtraBars.BarCheckItem>(fm, "barCheckItemRU").Checked = true;
                    Assert.Equal(new[] { LanguageHelper.Globalization("Please restart after langue switch") }, boxes);

                    F<DevExpress.XtraBars.BarCheckItem>(fm, "barCheckItemEFGB").Checked = true;
                    Assert.Equal("GB2312", si.SysEnCodeName);
                    Assert.Equal("GB2312", LibHelper.strEncodFormat);
                    Assert.False(F<DevExpress.XtraBars.BarCheckItem>(fm, "barCheckItemEFUTF8").Checked);
                });
            }
            finally
            {
                si.WLanguage = lang;
                si.SysEnCodeName = LibHelper.strEncodFormat = enc;
            }
        }

        [Fact]
        public void NewConfig_renames_the_checked_objects_in_bulk()
        {
            NewCfg("rename");
            uint id = 0;
            foreach (string n in new[] { "Rm1", "Rm2" })
                Assert.True(ObjMgr.GetInstance().Add(ObjHelper.OBJECT_TYPE.OT_BV, new Dictionary<string, string> { { "ObjectName", n } }, ref id));
            WithMain((fm, boxes) =>
            {
                NewConfig nc = new NewConfig(fm, CfgWorkspace.Pro, NewConfig.STR_PAGE_BASIC);
                // Every object starts checked; "Rm" becomes "Room".
                F<TextEdit>(nc, "textEditFind").Text = "Rm";
                F<TextEdit>(nc, "textEditReplace").Text = "Room";
                Click(nc, "simpleButtonReplace_Click");
                Assert.NotEqual(uint.MaxValue, ObjMgr.GetInstance().GetIdByName("Room2", ObjHelper.OBJECT_TYPE.OT_BV));
                Assert.Equal(uint.MaxValue, ObjMgr.GetInstance().GetIdByName("Rm1", ObjHelper.OBJECT_TYPE.OT_BV));

                // A find text with "*" inside is refused before anything is renamed.
                ws.Errors.Clear();
                F<TextEdit>(nc, "textEditFind").Text = "Ro*";
                Click(nc, "simpleButtonReplace_Click");
                Assert.Contains(LanguageHelper.Globalization("The format is incorrect, please check"), ws.Errors);
                Assert.NotEqual(uint.MaxValue, ObjMgr.GetInstance().GetIdByName("Room1", ObjHelper.OBJECT_TYPE.OT_BV));
            });
        }

        private static void SetField(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
        }

        [Fact]
        public void NewConfig_creates_a_configuration_and_its_pages_save_and_read_again()
        {
            Assert.Equal("ahu", NewCfg("ahu"));

            NewConfig net = new NewConfig(null, CfgWorkspace.Pro, NewConfig.STR_PAGE_NET);
            F<TextEdit>(net, "textEditIPAddr").Text = "192.168.5.20";
            F<SpinEdit>(net, "spinEditDevNum").Value = 4321;
            Click(net, "simpleButtonOK_Click");
            Assert.Equal(DialogResult.OK, net.DialogResult);
            si.Save("", true);

            si.SetCurCfg(CfgWorkspace.Pro, "ahu");
            NewConfig again = new NewConfig(null, CfgWorkspace.Pro, NewConfig.STR_PAGE_BASIC);
            Assert.Equal("ahu", F<TextEdit>(again, "textEditCfgName").Text);
            Assert.Equal("192.168.5.20", F<TextEdit>(again, "textEditIPAddr").Text);
            Assert.Equal(4321, (int)F<SpinEdit>(again, "spinEditDevNum").Value);
            // the model first offered is kept and shown again
            Assert.Equal(ObjHelper.HLDTYPE.HD1407, si.CurCfg.CfgModel);
            Assert.Equal(NewConfig.STR_DEVICE_HD1407, F<ComboBoxEdit>(again, "comboBoxEditDevVer").Text);
        }

        [Fact]
        public void NewConfig_shows_a_stored_TCP_Modbus_master_port_as_TCP_and_keeps_it()
        {
            using (new Dialogs())
            {
                NewConfig nc = new NewConfig(null, CfgWorkspace.Pro, NewConfig.STR_PAGE_NONE);
                Port p = F<List<Port>>(nc, "mPorts").Single(x => x.portNum == 502);
                p.portType = Port.PortType.PT_TCP;
                p.drvType = ObjHelper.DRIVER_TYPE.Modbus_Master;
                F<ComboBoxEdit>(nc, "comboBoxEditPort").Text = "502";
                Assert.Equal(1, F<ComboBoxEdit>(nc, "comboBoxEditDevice").SelectedIndex);
                Assert.Equal(Port.PortType.PT_TCP, p.portType);
                Assert.Equal((int)Port.PortType.PT_TCP, F<ComboBoxEdit>(nc, "comboBoxEditMMType").SelectedIndex);
            }
        }

        [Fact]
        public void NewConfig_unlocks_the_serial_boxes_when_a_LoRa_port_is_set_to_MSTP_or_none()
        {
            using (new Dialogs())
            {
                NewConfig nc = new NewConfig(null, CfgWorkspace.Pro, NewConfig.STR_PAGE_NONE);
                // Ports 2 and 3 stored with the LoRa gateway, whose serial boxes are locked.
                foreach (Port p in F<List<Port>>(nc, "mPorts").Where(x => x.portNum == 2 || x.portNum == 3))
                {
                    p.portType = Port.PortType.PT_LORA;
                    p.drvType = ObjHelper.DRIVER_TYPE.Lora_Gateway;
                }
                ComboBoxEdit port = F<ComboBoxEdit>(nc, "comboBoxEditPort"), device = F<ComboBoxEdit>(nc, "comboBoxEditDevice");
                ComboBoxEdit[] boxes = new[] { "BitRate", "DataBit", "StopBit", "ParityMode" }.Select(n => F<ComboBoxEdit>(nc, "comboBoxEdit" + n)).ToArray();
                port.Text = LanguageHelper.Globalization("Port2");
                Assert.False(boxes[0].Enabled);
                // MS/TP keeps the frame boxes read-only but the bit rate is chosen.
                device.SelectedIndex = 3;
                Assert.All(boxes, b => Assert.True(b.Enabled));
                Assert.False(boxes[0].ReadOnly);
                port.Text = LanguageHelper.Globalization("Port3");
                Assert.False(boxes[0].Enabled);
                device.SelectedIndex = 0;
                Assert.All(boxes, b => Assert.True(b.Enabled && !b.ReadOnly));
            }
        }

        [Fact]
        public void ObjEdit_adds_modifies_and_deletes_objects_refuses_an_empty_name_and_IDMod_renumbers()
        {
            NewCfg("objs");
            ws.Errors.Clear();
            ObjEdit av = ObjEditOn("AV");
            // The user fills the fields the form checks.
            foreach (var v in new[] { "ReDft=0", "COVInc=0.5", "COVTime=0", "Priority=FFFF" })
                F<TextEdit>(av, "textEditAV" + v.Split('=')[0]).Text = v.Split('=')[1];
            F<TextEdit>(av, "textEditAVName").Text = "av_[1-3]";
            Click(av, "simpleButtonAdd_Click");
            foreach (string n in new[] { "av_1", "av_2", "av_3" })
                Assert.True(uint.MaxValue != ObjMgr.GetInstance().GetIdByName(n, ObjHelper.OBJECT_TYPE.OT_AV), string.Join("|", ws.Errors));

            ObjEdit bv = ObjEditOn("BV");
            foreach (var v in new[] { "ReDft=0", "MinOn=0", "MinOff=0", "Active=on", "Inactive=off" })
                F<TextEdit>(bv, "textEditBV" + v.Split('=')[0]).Text = v.Split('=')[1];
            F<TextEdit>(bv, "textEditBVName").Text = "bv_1";
            Click(bv, "simpleButtonAdd_Click");
            uint bvId = ObjMgr.GetInstance().GetIdByName("bv_1", ObjHelper.OBJECT_TYPE.OT_BV);
            Assert.True(uint.MaxValue != bvId, string.Join("|", ws.Errors));

            ws.Errors.Clear();
            F<TextEdit>(bv, "textEditBVName").Text = "  ";
            Click(bv, "simpleButtonAdd_Click");
            Assert.Contains(LanguageHelper.Globalization("Empty object name is not legal, please check"), ws.Errors);

            // Modify: the row is selected and the button reads Modify.
            DevExpress.XtraGrid.Views.Grid.GridView grid = F<DevExpress.XtraGrid.Views.Grid.GridView>(bv, "gridViewObjs");
            grid.ClearSelection();
            grid.FocusedRowHandle = 0;
            F<SimpleButton>(bv, "simpleButtonAction").Text = LanguageHelper.Globalization(ObjEdit.STR_OPT_MOD);
            F<TextEdit>(bv, "textEditBVName").Text = "bv_fan";
            F<MemoExEdit>(bv, "memoExEditBVDesc").Text = "fan";
            Click(bv, "simpleButtonAdd_Click");
            Assert.Equal(bvId, ObjMgr.GetInstance().GetIdByName("bv_fan", ObjHelper.OBJECT_TYPE.OT_BV));

            // Instance number change.
            uint avId = ObjMgr.GetInstance().GetIdByName("av_2", ObjHelper.OBJECT_TYPE.OT_AV, false);
            IDMod idm = new IDMod(ObjHelper.GetObjIndex(ObjMgr.GetInstance().GetIdByName("av_2", ObjHelper.OBJECT_TYPE.OT_AV, true)), avId);
            F<TextEdit>(idm, "textEditObjIdx").Text = "77";
            Click(idm, "simpleButtonConfirm_Click");
            Assert.Equal(DialogResult.OK, idm.DialogResult);
            Assert.Equal(ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OT_AV, 77), ObjMgr.GetInstance().GetIdByName("av_2", ObjHelper.OBJECT_TYPE.OT_AV, false));

            // Delete the first AV row, confirming the question.
            av.ResetGridControl(ObjHelper.OBJECT_TYPE.OT_AV);
            grid = F<DevExpress.XtraGrid.Views.Grid.GridView>(av, "gridViewObjs");
            grid.ClearSelection();
            grid.FocusedRowHandle = 0;
            string gone = grid.GetDataRow(0)[ObjHelper.Localize("ObjectName")].ToString();
            using (new Dialogs()) Click(av, "simpleButtonDel_Click");
            Assert.Equal(uint.MaxValue, ObjMgr.GetInstance().GetIdByName(gone, ObjHelper.OBJECT_TYPE.OT_AV));
        }

        [Fact]
        public void SchEdit_saves_a_weekly_schedule_with_an_exception()
        {
            NewCfg("sch");
            ObjEdit bo = ObjEditOn("BV");
            foreach (var v in new[] { "ReDft=0", "MinOn=0", "MinOff=0", "Active=on", "Inactive=off" })
                F<TextEdit>(bo, "textEditBV" + v.Split('=')[0]).Text = v.Split('=')[1];
            F<TextEdit>(bo, "textEditBVName").Text = "pump";
            Click(bo, "simpleButtonAdd_Click");

            SchEdit se = Docked(new SchEdit(null, uint.MaxValue));
            F<TextEdit>(se, "textEditName").Text = "sch_week";
            F<MemoEdit>(se, "memoEditDesc").Text = "office hours";
            F<TextEdit>(se, "textEditDftValue").Text = "0";
            F<ComboBoxEdit>(se, "comboBoxEditWeek").SelectedIndex = 0;
            F<TimeEdit>(se, "timeEditWeekTime").Time = new DateTime(2024, 1, 1, 8, 0, 0);
            F<TextEdit>(se, "textEditWeekValue").Text = "1";
            Click(se, "simpleButtonWeekAction_Click");
            F<ComboBoxEdit>(se, "comboBoxEditDateType").SelectedIndex = 0;
            F<DateTimePicker>(se, "dateTime_exp_1").Value = new DateTime(2024, 12, 25);
            F<TimeEdit>(se, "timeEditExpectTime").Time = new DateTime(2024, 1, 1, 0, 0, 0);
            F<TextEdit>(se, "textEditExpectValue").Text = "0";
            Click(se, "simpleButtonExpAction_Click");
            F<ComboBoxEdit>(se, "comboBoxEditRefer").Properties.Items.Add("pump/" + ObjHelper.Localize("PresentValue"));
            F<DateTimePicker>(se, "dateTime_end").Value = DateTime.Now.AddYears(1);
            Click(se, "simpleButtonConfirm_Click");

            uint id = ObjMgr.GetInstance().GetIdByName("sch_week", ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE, false);
            Assert.NotEqual(uint.MaxValue, id);
            List<List<string>> week = ObjParse.wkJson2Lst(ObjMgr.GetInstance().GetObjValue(id, "WeeklySchedule").ToString());
            Assert.Contains("08:00:00 1", week[0]);
            List<List<string>> exceptions = ObjParse.expJson2Lst(ObjMgr.GetInstance().GetObjValue(id, "ExceptionSchedule").ToString());
            Assert.Equal("2024/12/25", exceptions.Single()[0]);
            Assert.Equal(ObjMgr.GetInstance().GetIdByName("pump").ToString(), ObjParse.refJson2Lst(ObjMgr.GetInstance().GetObjValue(id, "ListOfObjectPropertyReferences").ToString(), false).Single());
        }

        [Fact]
        public void StatesEdit_adds_a_table_exported_and_imported_back()
        {
            NewCfg("states");
            StatesEdit st = Docked(new StatesEdit());
            F<ComboBoxEdit>(st, "comboBoxEditStasName").Text = "fan_states";
            foreach (string n in new[] { "off", "low", "high" })
            {
                F<TextEdit>(st, "textEditStaValue").Text = (Array.IndexOf(new[] { "off", "low", "high" }, n) + 1).ToString();
                F<TextEdit>(st, "textEditStaName").Text = n;
                Click(st, "simpleButtonAction_Click");
            }
            Assert.True(StatesMgr.GetInstance().GetNameList(false).Contains("fan_states"), string.Join("|", ws.Errors));

            // Export writes the table's tree set as the form does after its save dialog.
            string file = Path.Combine(ws.NewDir(), "fan_states.scf");
            XmlHelper.SaveSetToFile(StatesMgr.GetInstance().GetTreeSet("fan_states"), file);
            Assert.Equal(3, StatesMgr.GetInstance().GetValueCountByName("fan_states"));
            StatesMgr.GetInstance().Del("fan_states");
            Assert.DoesNotContain("fan_states", StatesMgr.GetInstance().GetNameList(false));
            StatesEdit.files_Open(new[] { file });
            Assert.Contains("fan_states", StatesMgr.GetInstance().GetNameList(false));
            Assert.Equal(3, StatesMgr.GetInstance().GetValueCountByName("fan_states"));
        }

        [Fact]
        public void StatesEdit_save_writes_the_tables_to_the_configuration()
        {
            NewCfg("states_saved");
            StatesEdit st = Docked(new StatesEdit());
            F<ComboBoxEdit>(st, "comboBoxEditStasName").Text = "pump_states";
            F<TextEdit>(st, "textEditStaValue").Text = "1";
            F<TextEdit>(st, "textEditStaName").Text = "stopped";
            Click(st, "simpleButtonAction_Click");
            Click(st, "simpleButtonSave_Click");
            SQLiteHelper.ConnectionString = si.GetCurCfgFullPath();
            DataTable saved = SQLiteHelper.GetAll2DataSet("StatesList").Tables["StatesList"];
            SQLiteHelper.ConnectionString = null;
            Assert.Contains(saved.Rows.Cast<DataRow>(), r => r["StateName"].ToString() == "stopped");
        }

        [Fact]
        public void The_block_editors_list_sent_back_after_a_states_edit_gives_its_own_codes()
        {
            NewCfg("states_listed");
            StatesEdit st = Docked(new StatesEdit());
            foreach (string[] s in new[] { new[] { "pump_states", "stopped" }, new[] { "valve_states", "shut" } })
            {
                F<ComboBoxEdit>(st, "comboBoxEditStasName").Text = s[0];
                F<TextEdit>(st, "textEditStaValue").Text = "1";
                F<TextEdit>(st, "textEditStaName").Text = s[1];
                Click(st, "simpleButtonAction_Click");
            }
            CCTUnitMgr um = CCTUnitMgr.GetInstance();
            um.GetUnints();
            // Sent back with the sets swapped and a state added to the pump's.
            um.UpdateEnumUintList(@"[{""objectKey"":""ENUM Data"",""objectArray"":[""valve_states"",""pump_states""]},
 {""objectKey"":""valve_states"",""objectArray"":[""shut""]},{""objectKey"":""pump_states"",""objectArray"":[""stopped"",""running""]}]");
            Assert.Equal(2, um.GetType2Value(um.GetStrType2Unit("pump_states"), "running"));
            Assert.Equal(1, um.GetType2Value(um.GetStrType2Unit("valve_states"), "shut"));
            Assert.Equal(0, um.GetType2Value(um.GetStrType2Unit("Boolean"), "false"));
        }

        [Fact]
        public void LinearTable_adds_points_exported_and_imported_back()
        {
            NewCfg("linear");
            LinearTable lt = Docked(new LinearTable());
            F<ComboBoxEdit>(lt, "comboBoxEditTabName").Text = "ntc";
            foreach (var p in new[] { Tuple.Create("0", "-20"), Tuple.Create("100", "80") })
            {
                F<TextEdit>(lt, "textEditCollect").Text = p.Item1;
                F<TextEdit>(lt, "textEditTransfor").Text = p.Item2;
                Click(lt, "simpleButtonAction_Click");
            }
            Assert.True(LinearTabMgr.GetInstance().GetNameList().Contains("ntc"), string.Join("|", ws.Errors));
            Assert.True(2 == LinearTabMgr.GetInstance().GetTreeSet("ntc").Tables["ntc"].Rows.Count, string.Join("|", ws.Errors.Where(x => !x.Contains("files_Open"))));

            string file = Path.Combine(ws.NewDir(), "ntc.lcf");
            XmlHelper.SaveSetToFile(LinearTabMgr.GetInstance().GetTreeSet("ntc"), file);
            LinearTabMgr.GetInstance().Del("ntc");
            Assert.DoesNotContain("ntc", LinearTabMgr.GetInstance().GetNameList());
            LinearTable.files_Open(new[] { file });
            Assert.Contains("ntc", LinearTabMgr.GetInstance().GetNameList());
            Assert.Equal(2, LinearTabMgr.GetInstance().GetTreeSet("ntc").Tables["ntc"].Rows.Count);
        }

        [Fact]
        public void LinearTable_adds_and_deletes_fractional_points_under_a_comma_locale()
        {
            NewCfg("linear_de");
            LinearTable lt = Docked(new LinearTable());
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                F<ComboBoxEdit>(lt, "comboBoxEditTabName").Text = "pt1000";
                foreach (var p in new[] { Tuple.Create("0.5", "-20.5"), Tuple.Create("100,25", "80") })
                {
                    F<TextEdit>(lt, "textEditCollect").Text = p.Item1;
                    F<TextEdit>(lt, "textEditTransfor").Text = p.Item2;
                    Click(lt, "simpleButtonAction_Click");
                }
                Func<DataRow[]> points = () => LinearTabMgr.GetInstance().GetTreeSet("pt1000").Tables["pt1000"].Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new[] { 0.5, 100.25 }, points().Select(r => (double)r["CollectValue"]));
                Assert.Equal(new[] { -20.5, 80 }, points().Select(r => (double)r["ConvertValue"]));

                // the first point, as the tree shows it, is deleted
                DevExpress.XtraTreeList.TreeList tree = F<DevExpress.XtraTreeList.TreeList>(lt, "treeListTabs");
                tree.Selection.Set(tree.Nodes[0].Nodes[0]);
                using (new Dialogs()) Click(lt, "simpleButtonDelete_Click");
                Assert.Equal(new[] { 100.25 }, points().Select(r => (double)r["CollectValue"]));
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }
    }
}
