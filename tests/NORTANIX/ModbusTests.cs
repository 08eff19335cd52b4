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
using static Tests.NORTANIX.Dialogs;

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
        private readonly ErrorLog errors;
        private static SysInfo si { get { return SysInfo.GetInstance(); } }

        public ModbusTests(Tests.ALSADEX.Workspace ws)
        {
            this.ws = ws;
            pro = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
            dir = ws.Project(pro, "c1");
            si.SetCurCfg(pro, "c1");
            si.CurCfg.CfgModel = ObjHelper.HLDTYPE.TYPE_IOU;
            si.Save();
            errors = new ErrorLog();
        }

        public void Dispose() { errors.Dispose(); }

        /// <summary>The configuration read again from its file, as the program opens it.</summary>
        private void Reload(string cfg = "c1")
        {
            new CfgInfo(cfg, Path.GetDirectoryName(si.GetCurCfgFullPath()));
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
            Dialogs answer = new Dialogs();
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
            Focus(bna, "gridViewBN", 0);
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

        private static string Rows(DataTable dt)
        {
            return string.Join(";", dt.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
        }

        [Fact]
        public void AddrBind_and_BDTable_keep_their_rows_through_save_and_reload()
        {
            Dialogs answer = new Dialogs();
            AddrBind ab = Docked(new AddrBind());
            // without AB Reset the type is BACnet/IP; the third device is MS/TP
            foreach (var a in new[] { new[] { "11", "127.0.0.11" }, new[] { "12", "127.0.0.12" }, new[] { "13", "127.0.0.13" } })
            {
                if (a[0] == "13") ((ComboBoxEdit)Field(ab, "comboBoxEditABType")).SelectedIndex = 1;
                Set(ab, "textEditABDevid", a[0]);
                Set(ab, "textEditABAddr", a[1]);
                Set(ab, "textEditABPort", "47808");
                Call(ab, "simpleButtonABAction_Click");
            }
            // an address that is no IP is refused
            Set(ab, "textEditABAddr", "127.0.0");
            Call(ab, "simpleButtonABAction_Click");
            Assert.Equal(new[] { LanguageHelper.Globalization("Please enter the correct address") }, errors);
            // device 12 moves to port 47809, device 11 is deleted
            Focus(ab, "gridViewAB", 1);
            Call(ab, "gridViewAB_RowClick", Click(1, 1));
            Call(ab, "gridViewAB_RowClick", Click(2, 1));
            Set(ab, "textEditABAddr", "127.0.0.12");
            Set(ab, "textEditABPort", "47809");
            Call(ab, "simpleButtonABAction_Click");
            Focus(ab, "gridViewAB", 0);
            Call(ab, "simpleButtonABDelete_Click");
            Call(ab, "simpleButtonABSave_Click");

            BDTable bdt = Docked(new BDTable(null));
            foreach (string addr in new[] { "127.0.0.21", "127.0.0.22" })
            {
                Set(bdt, "textEditAddr", addr);
                Set(bdt, "textEditMask", "255.0.0.0");
                Set(bdt, "textEditPort", "47808");
                Call(bdt, "simpleButtonABAction_Click");
            }
            Focus(bdt, "gridViewAB", 0);
            Call(bdt, "gridViewAB_RowClick", Click(1, 0));
            Call(bdt, "gridViewAB_RowClick", Click(2, 0));
            Set(bdt, "textEditMask", "255.255.0.0");
            Call(bdt, "simpleButtonABAction_Click");
            Focus(bdt, "gridViewAB", 1);
            Call(bdt, "simpleButtonABDelete_Click");
            Call(bdt, "simpleButtonABSave_Click");
            answer.Dispose();
            Assert.Single(errors);

            Reload();
            Assert.Equal("0,12,127.0.0.12,47809;1,13,127.0.0.13,47808", Rows(BacAddrMgr.GetInstance().GetShowTable()));
            Assert.Equal("127.0.0.21,255.255.0.0,47808", Rows(BDTMgr.GetInstance().GetShowTable()));
        }

        /// <summary>A Modbus master port 1, as the configuration's port page leaves it.</summary>
        private static void MasterPort()
        {
            DataSet ports = new DataSet();
            DataTable t = ports.Tables.Add("ModbusMasterMsg");
            foreach (string c in new[] { "DriverId", "ModbusType", "PortName", "Baud" }) t.Columns.Add(c, typeof(int));
            t.Rows.Add((int)ObjHelper.DRIVER_TYPE.MODBUS_M2S, 0, 1, 9600);
            PortMgr.GetInstance().DataLoad(ports, si.CurCfg.CfgModel);
            si.Save("ModbusMasterMsg");
        }

        [Fact]
        public void MBAsso_maps_registers_to_objects()
        {
            si.CurCfg.CfgModel = ObjHelper.HLDTYPE.TYPE_IOU;
            MasterPort();
            // slave 1:7 with a command reading holding registers 100..109, as DevModel1 adds it
            MSDevice dev = new MSDevice { Port = 1, SlaveAddr = 7, IP = "", ObjectIdentifier = DBNull.Value };
            MSlaveMgr.GetInstance().AddDevice(dev, null);
            MSlaveMgr.GetInstance().AddReadCmd(dev, 3, 100, 10, (uint)ObjHelper.RWTYPE.RW_RW);
            si.Save("ModbusSlaveDevList", false);
            si.Save("ModbusReadList", false);

            Dialogs answer = new Dialogs();
            MBAsso mba = Docked(new MBAsso(dev, null));
            // 3-Read Holding Registers at 100 and 101 to two new AOs; each offers its write companion 06
            foreach (string name in new[] { "mb_ao1", "mb_ao2" })
            {
                Set(mba, "textEditObjAsso", name);
                Call(mba, "simpleButtonAdd_Click");
            }
            // mb_ao1's read link is modified to priority 8
            Focus(mba, "gridViewMB", 0);
            Call(mba, "gridViewMB_RowClick", Click(1, 0));
            Call(mba, "gridViewMB_RowClick", Click(2, 0));
            ((ComboBoxEdit)Field(mba, "comboBoxEditPriority")).SelectedIndex = 7;
            Call(mba, "simpleButtonAdd_Click");
            // mb_ao2's write link (rows: 3/100, 3/101, 6/100, 6/101) is deleted
            Focus(mba, "gridViewMB", 3);
            Call(mba, "simpleButtonDel_Click");
            // a link without an object is refused
            Call(mba, "simpleButtonReset_Click");
            Call(mba, "simpleButtonAdd_Click");
            Call(mba, "simpleButtonSave_Click");
            answer.Dispose();
            Assert.Equal(new[] { LanguageHelper.Globalization("Empty linked object is not legal, please check") }, errors);
            Assert.Equal(2, answer.Texts.Count(t => t == LanguageHelper.Globalization("Do you want to enable Write-Single-Register (06) automatically?")));

            si.Save();      // F4 Save keeps the objects the map made
            Reload();
            uint ao1 = ObjMgr.GetInstance().GetIdByName("mb_ao1", ObjHelper.OBJECT_TYPE.OBJECT_NULL, false), ao2 = ObjMgr.GetInstance().GetIdByName("mb_ao2", ObjHelper.OBJECT_TYPE.OBJECT_NULL, false);
            dev = MSlaveMgr.GetInstance().GetDevByPortAndSAddr("", 1, 7);
            Assert.Equal(string.Format("3,100,1,{0},8,;3,101,1,{1},16,;6,100,1,{0},,", ao1, ao2), Rows(MSlaveMgr.GetInstance().GetRWShowTable(dev, false)));
        }

        [Fact]
        public void MBAsso_maps_coils_to_a_binary_object_on_a_controller()
        {
            si.CurCfg.CfgModel = ObjHelper.HLDTYPE.HD1407;
            MasterPort();
            MSDevice dev = new MSDevice { Port = 1, SlaveAddr = 8, IP = "", ObjectIdentifier = DBNull.Value };
            MSlaveMgr.GetInstance().AddDevice(dev, null);
            MSlaveMgr.GetInstance().AddReadCmd(dev, 1, 0, 8, (uint)ObjHelper.RWTYPE.RW_RW);

            // 1-Read Coils at 0 to a new BO (mask 0x0000), with its write companion 05
            Dialogs answer = new Dialogs();
            MBAsso mba = Docked(new MBAsso(dev, null));
            Set(mba, "textEditObjAsso", "mb_bo");
            Call(mba, "simpleButtonAdd_Click");
            answer.Dispose();
            Assert.Empty(errors);
            uint bo = ObjMgr.GetInstance().GetIdByName("mb_bo", ObjHelper.OBJECT_TYPE.OBJECT_NULL, false);
            Assert.Equal(string.Format("1,0,1,{0},16,;5,0,1,{0},,", bo), Rows(MSlaveMgr.GetInstance().GetRWShowTable(dev, false)));
        }

        [Fact]
        public void Edit_Modbus_opens_for_a_Modbus_master_port_only()
        {
            // a local slave on network port 502 alone is no Modbus master
            DataSet ports = new DataSet();
            DataTable t = ports.Tables.Add("ModbusSlaveMsg");
            foreach (string c in new[] { "DriverId", "SlaveId", "ModbusType", "PortName" }) t.Columns.Add(c, typeof(int));
            t.Rows.Add((int)ObjHelper.DRIVER_TYPE.DRIVER_MBSL, 1, (int)Port.PortType.PT_TCP, 502);
            PortMgr.GetInstance().DataLoad(ports, si.CurCfg.CfgModel);
            FormMain fm = new FormMain();
            try
            {
                fm.Show();
                Application.DoEvents();
                MethodInfo item = typeof(FormMain).GetMethod("barButtonItemEditModbus_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance);
                MethodInfo panel = typeof(FormMain).GetMethod("getUserControl", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Type), typeof(string) }, null);
                item.Invoke(fm, new object[] { null, null });
                Assert.Equal(new[] { LanguageHelper.Globalization("Please select the port associated with the Modbus device first") }, errors);
                Assert.Null(panel.Invoke(fm, new object[] { typeof(ModbusEdit), LanguageHelper.Globalization("Modbus Slave Device Edit") }));

                MasterPort();       // an RS485 master on Port1
                item.Invoke(fm, new object[] { null, null });
                Assert.Single(errors);
                Assert.NotNull(panel.Invoke(fm, new object[] { typeof(ModbusEdit), LanguageHelper.Globalization("Modbus Slave Device Edit") }));
            }
            finally
            {
                using (new Dialogs()) fm.Close();
                fm.Dispose();
            }
        }

        [Fact]
        public void ModbusEdit_adds_a_slave_and_DevModel1_its_read_commands()
        {
            si.CurCfg.CfgModel = ObjHelper.HLDTYPE.TYPE_IOU;
            MasterPort();
            Dialogs answer = new Dialogs();
            ModbusEdit me = Docked(new ModbusEdit(null));
            // added as the form opens, without Reset
            Set(me, "textEditMBAddr", "5");
            Call(me, "simpleButtonMBAction_Click");
            Call(me, "simpleButtonMBSave_Click");
            Assert.Empty(errors.Concat(answer.Texts));
            MSDevice dev = MSlaveMgr.GetInstance().GetDevByPortAndSAddr("", 1, 5);
            Assert.Equal(MSDevice.MSDFloatConvert.MSDFC_NONE, dev.FloatConvert);

            DevModel1 dm = Docked(new DevModel1(dev));
            ((ComboBoxEdit)Field(dm, "comboBoxEditRFunc")).SelectedIndex = 2;     // 3-Read Holding Registers
            Set(dm, "textEditRegAddr", "100");
            Set(dm, "textEditRegCount", "126");
            Call(dm, "simpleButtonAction_Click");
            Assert.Equal(new[] { LanguageHelper.Globalization("The number of register should not be larger than 125, please check") }, errors);
            Set(dm, "textEditRegCount", "10");
            Call(dm, "simpleButtonAction_Click");
            Set(dm, "textEditRegAddr", "200");
            Call(dm, "simpleButtonAction_Click");
            // the command at 200 reads 20 registers, the one at 100 is deleted
            Focus(dm, "gridViewModel", 1);
            Call(dm, "gridViewModel_RowClick", Click(1, 1));
            Call(dm, "gridViewModel_RowClick", Click(2, 1));
            Set(dm, "textEditRegCount", "20");
            Call(dm, "simpleButtonAction_Click");
            Focus(dm, "gridViewModel", 0);
            Call(dm, "simpleButtonDelete_Click");
            Call(dm, "simpleButtonSave_Click");
            answer.Dispose();
            Assert.Single(errors);

            Reload();
            dev = MSlaveMgr.GetInstance().GetDevByPortAndSAddr("", 1, 5);
            Assert.Equal(new[] { "3 200 20" }, dev.ReadCmdList.Select(c => c.RFunc + " " + c.RegAddr + " " + c.RegCount));
        }

        [Fact]
        public void DevModel_and_DevInst_export_mcf_and_icf_files_that_import_into_another_configuration()
        {
            si.CurCfg.CfgModel = ObjHelper.HLDTYPE.TYPE_IOU;
            Dialogs answer = new Dialogs();
            DevModel dm = Docked(new DevModel(null));
            ((ComboBoxEdit)Field(dm, "comboBoxEditDevName")).Text = "pump";
            ((ComboBoxEdit)Field(dm, "comboBoxEditRFunc")).SelectedIndex = 2;     // 3-Read Holding Registers
            Set(dm, "textEditRegAddr", "100");
            Set(dm, "textEditRegCount", "10");
            // a new template's type must be above 100
            Set(dm, "textEditDevType", "100");
            Call(dm, "simpleButtonAction_Click");
            Assert.Equal(new[] { LanguageHelper.Globalization("The model type cannot be less than 100, please check") }, errors);
            Set(dm, "textEditDevType", "150");
            Call(dm, "simpleButtonAction_Click");
            Call(dm, "simpleButtonSave_Click");
            var model = DevModelMgr.GetInstance().GetDevByName("pump[150]");
            Assert.Equal(new[] { "3 100 10" }, model.Value.Select(m => m.RFunc + " " + m.RegAddr + " " + m.RegCount));

            // an instance pump1 of it, its AV at register 100 (DevModel's Inst button opens DevInst on the template)
            DevInst di = Docked(new DevInst(model));
            ((ComboBoxEdit)Field(di, "comboBoxEditDevName")).Text = "pump1";
            ((ComboBoxEdit)Field(di, "comboBoxEditObjType")).SelectedIndex = 2;     // AV
            Set(di, "textEditAObjName", "pump1_flow");
            Set(di, "textEditAReDft", "0");
            Call(di, "simpleButtonAction_Click");
            Call(di, "simpleButtonSave_Click");
            Assert.Single(errors);

            // the Outport handlers' files: the template alone, and template + instance
            string mcf = Path.Combine(dir, "pump." + si.GetModelSuffix(false)), icf = Path.Combine(dir, "pump1." + si.GetInstSuffix());
            XmlHelper.SaveSetToFile(DevModelMgr.GetInstance().GetTreeSet("pump[150]"), mcf);
            DataSet inst = new DataSet("pump1");
            inst.Tables.Add(LibHelper.CloneFull(DevModelMgr.GetInstance().GetTreeSetByType(150).Tables[0]));
            inst.Tables.Add(LibHelper.CloneFull(DevInstMgr.GetInstance().GetInstTable("pump1", 150)));
            XmlHelper.SaveSetToFile(inst, icf);

            // both import into a second configuration through the forms' Import code
            string db2 = Path.Combine(dir, "c2.db");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "templet.db"), db2, true);
            Assert.Equal("c2", si.AddNewCfg(pro, db2));
            si.SetCurCfg(pro, "c2");
            si.CurCfg.CfgModel = ObjHelper.HLDTYPE.TYPE_IOU;
            Assert.Empty(DevModelMgr.GetInstance().GetDevNameList(""));
            DevModel.files_Open(new[] { mcf });
            si.Save("ModbusDevCmd", false);
            di = Docked(new DevInst(new KeyValuePair<string, List<DevMS>>("pump[150]", new List<DevMS>())));
            di.GetType().GetMethod("files_Open", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(di, new object[] { new[] { icf } });
            si.Save("ModbusDevInst", false);
            si.Save("ProgramInst", false);
            answer.Dispose();
            Assert.Single(errors);

            Reload("c2");
            Assert.Equal(new[] { "pump[150] 3 100 10" }, DevModelMgr.GetInstance().GetDevNameList("")
                .SelectMany(n => DevModelMgr.GetInstance().GetDevByName(n).Value.Select(m => n + " " + m.RFunc + " " + m.RegAddr + " " + m.RegCount)));
            var back = DevInstMgr.GetInstance().GetDevByName("pump1", 150);
            Assert.Equal(new[] { "3 100 pump1_flow" }, back.Value.Select(m => m.Func + " " + m.RegAddr + " " + m.ObjectName));
        }

        [Fact]
        public void MLSAsso_maps_the_local_slave_and_exports_its_xls_and_csv_point_tables()
        {
            si.CurCfg.CfgModel = ObjHelper.HLDTYPE.SLAVE_230;
            // a Modbus RTU slave port 2 with slave id 1, as the configuration's port page leaves it
            DataSet ports = new DataSet();
            DataTable t = ports.Tables.Add("ModbusSlaveMsg");
            foreach (string c in new[] { "DriverId", "SlaveId", "ModbusType", "PortName", "Baud" }) t.Columns.Add(c, typeof(int));
            t.Rows.Add((int)ObjHelper.DRIVER_TYPE.DRIVER_MBSL, 1, 0, 2, 9600);
            PortMgr.GetInstance().DataLoad(ports, si.CurCfg.CfgModel);
            si.Save("ModbusSlaveMsg");
            uint av = AddObj(ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE, "mls_av");
            AddObj(ObjHelper.OBJECT_TYPE.OT_BINARY_VALUE, "mls_bv");
            si.Save();

            Dialogs answer = new Dialogs();
            MLSAsso mls = Docked(new MLSAsso(2));
            // 3 / 10 -> mls_av, 1 / 5 -> mls_bv
            foreach (var m in new[] { new { f = 2, a = "10", o = "mls_av" }, new { f = 0, a = "5", o = "mls_bv" } })
            {
                ((ComboBoxEdit)Field(mls, "comboBoxEditFunc")).SelectedIndex = m.f;
                Set(mls, "textEditRegAddr", m.a);
                Set(mls, "textEditObjAsso", m.o);
                Call(mls, "simpleButtonAdd_Click");
            }
            // a map without an object is refused
            Call(mls, "simpleButtonReset_Click");
            Set(mls, "textEditRegAddr", "7");
            Call(mls, "simpleButtonAdd_Click");
            Assert.Equal(new[] { LanguageHelper.Globalization("Empty linked object is not legal, please check") }, errors);
            // mls_av moves to register 12 with ratio 10; the coil map (row 0: sorted by function) is deleted
            Focus(mls, "gridViewMLS", 1);
            Call(mls, "gridViewMLS_RowClick", Click(1, 1));
            Call(mls, "gridViewMLS_RowClick", Click(2, 1));
            Set(mls, "textEditRegAddr", "12");
            Set(mls, "textEditRatio", "10");
            Call(mls, "simpleButtonAdd_Click");
            Focus(mls, "gridViewMLS", 0);
            Call(mls, "simpleButtonDel_Click");
            Call(mls, "simpleButtonSave_Click");
            answer.Dispose();
            Assert.Single(errors);

            Reload();
            Assert.Equal(new[] { "2 3 12 " + av + " 10" }, MLSlaveMgr.GetInstance().MapList.Select(m => m.Port + " " + m.Func + " " + m.RegAddr + " " + m.ObjectIdentifier + " " + m.Ratio));

            // F6 OutInst / OutCsv on the tree's local slave node
            string devName = MLSlaveMgr.GetInstance().DevName;
            global::PELNOZA.DevInfo device = new global::PELNOZA.DevInfo(devName);
            string xls = Path.Combine(dir, "slave.xls"), csv = Path.Combine(dir, "slave.csv");
            MLSlaveMgr.GetInstance().GenExcelFile(xls, (uint)device.Port);
            MLSlaveMgr.GetInstance().GenCSVFile(csv, device);
            using (FileStream fs = File.OpenRead(xls))
            {
                NPOI.SS.UserModel.IRow row = new NPOI.HSSF.UserModel.HSSFWorkbook(fs).GetSheetAt(0).GetRow(1);
                Assert.Equal("3 12 mls_av int16 10", string.Join(" ", row.Cells.Select(c => c.ToString())));
            }
            string[] lines = File.ReadAllLines(csv);
            Assert.Equal(2, lines.Length);
            Assert.StartsWith(",mls_av,Device1:[LocalCOM2:Modbus RTU],4X,Word,1,FALSE,12,", lines[1]);
        }

        [Fact]
        public void MLSAsso_keeps_a_maps_byte_order_when_it_is_modified()
        {
            si.CurCfg.CfgModel = ObjHelper.HLDTYPE.SLAVE_230;
            AddObj(ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE, "mls_flow");
            AddObj(ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE, "mls_temp");
            MLSAsso mls = Docked(new MLSAsso(2));
            ComboBoxEdit func = (ComboBoxEdit)Field(mls, "comboBoxEditFunc"), type = (ComboBoxEdit)Field(mls, "comboBoxEditDataType"), endian = (ComboBoxEdit)Field(mls, "comboBoxEditMLSAEndian");
            // FLOAT holding registers: mls_flow big endian low byte last (stored 2), mls_temp the first order (1)
            foreach (var m in new[] { new { a = "20", o = "mls_flow", e = 1 }, new { a = "30", o = "mls_temp", e = 0 } })
            {
                func.SelectedIndex = 2;
                type.SelectedIndex = 6;
                endian.SelectedIndex = m.e;
                Set(mls, "textEditRegAddr", m.a);
                Set(mls, "textEditObjAsso", m.o);
                Call(mls, "simpleButtonAdd_Click");
            }
            // mls_flow moves to register 22
            Focus(mls, "gridViewMLS", 0);
            Call(mls, "gridViewMLS_RowClick", Click(1, 0));
            Call(mls, "gridViewMLS_RowClick", Click(2, 0));
            Set(mls, "textEditRegAddr", "22");
            Call(mls, "simpleButtonAdd_Click");
            Assert.Empty(errors);
            Assert.Equal(new[] { "22 2", "30 1" }, MLSlaveMgr.GetInstance().MapList.Where(m => m.Port == 2).OrderBy(m => m.RegAddr).Select(m => m.RegAddr + " " + m.Endian));
        }

        [Fact]
        public void LocalIO_binds_objects_to_the_ports_of_the_model()
        {
            si.CurCfg.CfgModel = ObjHelper.HLDTYPE.HD2;      // a model with local I/O ports
            Dialogs answer = new Dialogs();
            LocalIO io = Docked(new LocalIO(null));
            ComboBoxEdit port = (ComboBoxEdit)Field(io, "comboBoxEditIOPort"), type = (ComboBoxEdit)Field(io, "comboBoxEditIOType");
            Assert.Equal(8 + 4 + 14 + 4, port.Properties.Items.Count);
            // t_room on the first analog input, fan_cmd on the first binary output
            foreach (var b in new[] { new { p = "AI1", o = "t_room" }, new { p = "BO1", o = "fan_cmd" } })
            {
                port.SelectedIndex = port.Properties.Items.IndexOf(b.p);
                Set(io, "textEditIOObj", b.o);
                Call(io, "simpleButtonIOAction_Click");
            }
            // an empty name is refused
            Call(io, "simpleButtonIOReset_Click");
            port.SelectedIndex = 0;
            Set(io, "textEditIOObj", "");
            Call(io, "simpleButtonIOAction_Click");
            Assert.Equal(new[] { LanguageHelper.Globalization("Empty object name is not legal, please check") }, errors);
            DataTable grid = Grid(io, "gridControlIO");
            int room = grid.Rows.IndexOf(grid.Rows.Cast<DataRow>().Single(r => r[ObjHelper.Localize("ObjectIdentifier")].ToString().StartsWith("t_room")));
            // t_room gets offset 1.5, fan_cmd is deleted
            Focus(io, "gridViewIO", room);
            Call(io, "gridViewIO_RowClick", Click(1, room));
            Call(io, "gridViewIO_RowClick", Click(2, room));
            Set(io, "textEditIOffset1", "1.5");
            Call(io, "simpleButtonIOAction_Click");
            Focus(io, "gridViewIO", 1 - room);
            Call(io, "simpleButtonIODelete_Click");
            Call(io, "simpleButtonIOSave_Click");
            si.Save();      // F4 Save keeps the objects the binding made
            answer.Dispose();
            Assert.Single(errors);

            Reload();
            DataTable dt = IOMgr.GetInstance().GetShowTable(si.CurCfg.CfgModel);
            Assert.Equal(new[] { ObjMgr.GetInstance().GetIdByName("t_room") + " AI1 1.5" },
                dt.Rows.Cast<DataRow>().Select(r => r["ObjectIdentifier"] + " " + r["IoTypeIdentifier"] + " " + r["Offset1"]));

            // a TALNOTIX20 port takes a collect type as its signal: "Dry contact" on DI1 makes a binary input
            si.CurCfg.CfgModel = ObjHelper.HLDTYPE.TALNOTIX20;
            io = Docked(new LocalIO(null));
            port = (ComboBoxEdit)Field(io, "comboBoxEditIOPort");
            port.SelectedIndex = port.Properties.Items.IndexOf("DI1");
            Set(io, "textEditIOObj", "door");
            Call(io, "simpleButtonIOAction_Click");
            Assert.Single(errors);
            Assert.Equal(ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT, ObjHelper.GetObjType(ObjMgr.GetInstance().GetIdByName("door")));
            Assert.Contains("DI1 " + LanguageHelper.Globalization("Dry contact"), IOMgr.GetInstance().GetShowTable(si.CurCfg.CfgModel).Rows.Cast<DataRow>().Select(r => r["IoTypeIdentifier"] + " " + r["IoCollectType"]));
        }

        [Fact]
        public void PgmInst_refuses_an_empty_name_and_renames_the_instance_program()
        {
            // an instance "fan1" of model type 70 with one point, as DevInst adds it
            DevMSI msi = new DevMSI();
            foreach (var kv in new Dictionary<string, string> { { "DevName", "fan1" }, { "DeviceType", "70" }, { "Function", "3" },
                { "RegAddr", "10" }, { "BitMask", "65535" }, { "ObjectType", "2" }, { "ObjectName", "fan1_av" } })
                msi.SetValue(kv.Key, kv.Value);
            DevInstMgr.GetInstance().AddMSI(msi);
            PgmInstUnit unit = DevInstMgr.GetInstance().GetPgmByName("fan1", ObjHelper.PGM_TYPE.K_PT_CTRL);

            using (PgmInst dlg = new PgmInst(unit))
            {
                Set(dlg, "textEditName", " ");
                Call(dlg, "simpleButtonOK_Click");
                Assert.Equal(new[] { LanguageHelper.Globalization("Empty object name is not legal, please check") }, errors);
                Assert.Equal(DialogResult.None, dlg.DialogResult);
                Set(dlg, "textEditName", "fan1_ctrl");
                Set(dlg, "textEditInterval", "5");
                Call(dlg, "simpleButtonOK_Click");
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
            si.Save("ModbusDevInst", false);
            si.Save("ProgramInst", false);

            Reload();
            PgmInstUnit back = DevInstMgr.GetInstance().GetPgmByName("fan1", ObjHelper.PGM_TYPE.K_PT_CTRL);
            Assert.Equal("fan1_ctrl 5", back.Name + " " + back.Interval);
            Assert.StartsWith("function init_lua_main()", back.Instance);
        }

        [Fact]
        public void BacInst_exports_an_instance_to_a_bcf_file_that_imports_back()
        {
            si.CurCfg.CfgModel = ObjHelper.HLDTYPE.TYPE_IOU;
            Dialogs answer = new Dialogs();
            BacInst bi = Docked(new BacInst(null, ""));
            ((ComboBoxEdit)Field(bi, "comboBoxEditDevName")).Text = "vav1";
            ((ComboBoxEdit)Field(bi, "comboBoxEditObjType")).SelectedIndex = 2;       // AV
            Set(bi, "textEditAObjName", "vav1_sp");
            Set(bi, "textEditCOVInc", "0.5");
            Set(bi, "textEditAReDft", "21");
            ((ComboBoxEdit)Field(bi, "comboBoxEditBNObjType")).Text = "AV";
            Set(bi, "textEditBNObjIdx", "7");
            Call(bi, "simpleButtonAction_Click");
            Call(bi, "simpleButtonSave_Click");
            Assert.Empty(errors.Concat(answer.Texts));

            // the export writes the instance's table as the Outport handler does; the import
            // reads it back through the form after the instance is gone
            string bcf = Path.Combine(dir, "vav1." + si.GetBacInstSuffix(false));
            DataSet dsOut = new DataSet("vav1");
            dsOut.Tables.Add(LibHelper.CloneFull(BacInstMgr.GetInstance().GetInstTable("vav1")));
            XmlHelper.SaveSetToFile(dsOut, bcf);
            BacInstMgr.GetInstance().DelMSI("vav1");
            Assert.False(BacInstMgr.GetInstance().IsNameExist("vav1"));
            bi.GetType().GetMethod("files_Open", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bi, new object[] { new[] { bcf } });
            si.Save("BACnetDevInst", false);
            answer.Dispose();

            Reload();
            var inst = BacInstMgr.GetInstance().GetDevByName("vav1", (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_NONE);
            Assert.Equal(new[] { "vav1_sp AV7" }, inst.Value.Select(m => m.ObjectName + " " + ObjHelper.ObjId2Str(m.OptId)));
        }

        [Fact]
        public void BacInst_adds_an_analog_instance_by_hand_on_HD1407()
        {
            // HD1407 hides the COV increment field, which the add still checks
            si.CurCfg.CfgModel = ObjHelper.HLDTYPE.HD1407;
            BacInst bi = Docked(new BacInst(null, ""));
            ((ComboBoxEdit)Field(bi, "comboBoxEditDevName")).Text = "vav2";
            ((ComboBoxEdit)Field(bi, "comboBoxEditObjType")).SelectedIndex = 2;       // AV
            Set(bi, "textEditAObjName", "vav2_sp");
            Set(bi, "textEditAReDft", "21");
            ((ComboBoxEdit)Field(bi, "comboBoxEditBNObjType")).Text = "AV";
            Set(bi, "textEditBNObjIdx", "3");
            Call(bi, "simpleButtonAction_Click");
            Assert.Empty(errors);
            Assert.Equal(new[] { "vav2_sp AV3" }, BacInstMgr.GetInstance().GetDevByName("vav2", (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_NONE).Value.Select(m => m.ObjectName + " " + ObjHelper.ObjId2Str(m.OptId)));
        }

        [Fact]
        public void The_editors_open_on_a_new_configuration()
        {
            Docked(new ModbusEdit(null));
            Docked(new DevModel(null));
            Docked(new BacnetEdit1(null));
            Docked(new BacInst(null, ""));
            // a model without local I/O ports (TYPE_IOU, past LocalIO's port tables) opens with none
            Assert.Empty(((ComboBoxEdit)Field(Docked(new LocalIO(null)), "comboBoxEditIOPort")).Properties.Items.Cast<object>());
            Docked(new AddrBind());
            Docked(new BDTable(null));
            Docked(new MLSAsso(502));
            new MUart().Dispose();
            using (NodeTable nt = new NodeTable()) { nt.Show(); }
            Assert.Empty(errors);
        }
    }
}
