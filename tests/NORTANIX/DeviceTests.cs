using CALTATIA;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using NORTANIX;
using SYLETIX;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests.NORTANIX
{
    /// <summary>
    /// The stand-in controller on a free loopback port, loaded from a ddc.db with AV1, AV2, BI1,
    /// MV1 (with states), BV1, ACC1, a loop, a schedule, a trend log and a program whose ProjectMsg
    /// holds the download/upload passwords "down1"/"up1", whose DeviceMsg names the model, with an
    /// HM0704 I/O module at port 2 address 3, a LoRa master and a Modbus master on port 2 that reads
    /// 10 registers from 100 of slave 17.
    /// </summary>
    public class ControllerFixture : IDisposable
    {
        public const uint DevId = 4377;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "nxdev-" + Guid.NewGuid().ToString("N"));
        public readonly DDCDevice.Device Device;

        public ControllerFixture()
        {
            new Tests.ALSADEX.Workspace();
            Directory.CreateDirectory(Folder);
            string db = Path.Combine(Folder, "ddc.db");
            Tests.CALTATIA.DeviceFixture.WriteConfig(db);
            // the device table of a real configuration, which ObjShow's binding view reads
            string tpl = Path.Combine(Folder, "templet.db");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "templet.db"), tpl);
            SQLiteHelper.ConnectionString = tpl;
            DataSet ds = SQLiteHelper.GetAll2DataSet("");
            SQLiteHelper.ConnectionString = null;
            File.Delete(tpl);
            foreach (DataTable t in ds.Tables.Cast<DataTable>().Where(t => !new[] { "BACServerMsg", "SCHEDULEMsg", "TRENDLOGMsg", "ProgramMsg",
                "LoopMsg", "FileMsg", "BVMsg", "ACCMsg", "MVMsg", "StatesList", "ModbusMasterMsg", "ModbusReadList" }.Contains(t.TableName)).ToList()) ds.Tables.Remove(t);
            DataTable srv = ds.Tables["BACServerMsg"];
            if (srv.Rows.Count == 0) srv.Rows.Add(srv.NewRow());
            srv.Rows[0]["ObjectName"] = "Plant";
            srv.Rows[0]["DeviceId"] = DevId;
            srv.Rows[0]["UTCOffset"] = -300;
            srv.Rows[0]["DaylightSavingsStatus"] = 1;
            DataTable pro = ds.Tables.Add("ProjectMsg");
            foreach (string c in new[] { "ProjectName", "DDCDBDownloadPwd", "DDCDBUploadPwd" }) pro.Columns.Add(c);
            pro.Rows.Add("p1", "down1", "up1");
            ds.Tables.Add("DeviceMsg").Columns.Add("Version");
            ds.Tables["DeviceMsg"].Rows.Add(((int)ObjHelper.HLDTYPE.TALNOTIX17).ToString());
            DataTable mods = ds.Tables.Add("ModbusSlaveDevList");
            foreach (string c in new[] { "Port", "SlaveAddr", "DevType", "DeviceStatus" }) mods.Columns.Add(c);
            mods.Rows.Add(2, "3", (int)global::PELNOZA.DevTypeMgr.PRIOM_TYPE.PITYPE_0704, 1);
            mods.Rows.Add(2, "17", 0, 1);
            ds.Tables.Add("LoraMasterMsg").Columns.Add("PortName");
            ds.Tables["LoraMasterMsg"].Rows.Add(3);
            // two local Modbus slaves, on ports 1 and 2, serving AV1 and AV2
            DataTable sl = ds.Tables.Add("ModbusSlaveMsg"), info = ds.Tables.Add("ModbusSlaveInfo");
            foreach (string c in new[] { "PortName", "SlaveId", "ModbusType" }) sl.Columns.Add(c);
            foreach (string c in new[] { "PortName", "ObjectIdentifier" }) info.Columns.Add(c);
            sl.Rows.Add(1, 1, 0); sl.Rows.Add(2, 1, 0);
            info.Rows.Add(1, Tests.CALTATIA.DeviceFixture.AV1); info.Rows.Add(2, ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE, 2));
            // a schedule and a trend log of AV1 and a program, as SchEdit and ObjEdit store them
            Action<string, object[]> add = (table, cells) =>
            {
                DataRow r = ds.Tables[table].NewRow();
                for (int i = 0; i < cells.Length; i += 2) r[(string)cells[i]] = cells[i + 1];
                ds.Tables[table].Rows.Add(r);
            };
            add("SCHEDULEMsg", new object[] { "ObjectIdentifier", DeviceTests.SCH1, "ObjectName", "SCH1", "PriorityForWriting", 8, "DefaultValue", 18.5,
                "EffectivePeriod", global::PELNOZA.ObjParse.epDate2Json(new DateTime(2024, 1, 1), new DateTime(2099, 12, 31)),
                "WeeklySchedule", global::PELNOZA.ObjParse.wkLst2Json(Enumerable.Repeat(new List<string> { "08:00:00 21.5" }, 7).ToList(), 1),
                "ListOfObjectPropertyReferences", "{\"list_reference\":[{\"objid\":" + DeviceTests.AV1 + ",\"propid\":85,\"proparrayid\":88}]}" });
            add("TRENDLOGMsg", new object[] { "ObjectIdentifier", DeviceTests.TL1, "ObjectName", "TL1", "LogInterval", 60, "BufferSize", 500, "StartTime", "2025-01-01 00:00:00",
                "StopTime", "2099-12-31 00:00:00", "TrendlogEnable", 1, "AlignInterval", 0, "StopWhenFull", 1, "LogObjectIdentifier", DeviceTests.AV1 });
            add("ProgramMsg", new object[] { "ObjectIdentifier", DeviceTests.PGM1, "ObjectName", "PGM1", "Description", "pump logic", "ProgramChange", "3" });
            add("ModbusMasterMsg", new object[] { "PortName", 2, "ModbusType", 0, "MinRtuTime", 100, "PduTimeout", 1000, "SamplePeriod", 1000 });
            add("ModbusReadList", new object[] { "CommandIndex", 1, "Port", 2, "SlaveAddr", 17, "Function", 3, "RegAddr", 100, "RegCount", 10, "RWType", 1 });
            // a loop (ObjEdit holds its update interval in microseconds), runlog read only and archived, MV1's states
            add("LoopMsg", new object[] { "ObjectIdentifier", DeviceTests.LOOP1, "ObjectName", "LOOP1", "UpdateInterval", 5000000, "Action", "1", "SetpointValue", "21",
                "ProportionalConstant", "16", "IntegralConstant", "720", "DerivativeConstant", "0", "ControlledVariableRefId", DeviceTests.AV1.ToString() });
            add("FileMsg", new object[] { "ObjectIdentifier", ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_FILE, 1), "ObjectName", "runlog", "FileType", "0", "Archive", 1 });
            add("MVMsg", new object[] { "ObjectIdentifier", DeviceTests.mv1Id, "ObjectName", "MV1", "RelinquishDefault", "2", "StateId", 1 });
            foreach (string st in new[] { "low", "mid", "high" }) add("StatesList", new object[] { "StateId", 1, "StateValue", ds.Tables["StatesList"].Rows.Count + 1, "StateName", st });
            add("BVMsg", new object[] { "ObjectIdentifier", DeviceTests.BV1, "ObjectName", "BV1", "ActiveText", "on", "InactiveText", "off", "RelinquishDefault", 0 });
            add("ACCMsg", new object[] { "ObjectIdentifier", DeviceTests.ACC1, "ObjectName", "ACC1", "Scale", 10 });
            SQLiteHelper.ConnectionString = db;
            SQLiteHelper.UpdateDataSet2DB(ds);
            SQLiteHelper.ConnectionString = null;
            Device = Tests.CALTATIA.DeviceFixture.Start(DevId, Folder);
            // The link settings of the parameter panel, which discovery reads.
            global::ALSADEX.SysInfo.GetInstance().FoundIP = "127.0.0.1";
            global::ALSADEX.SysInfo.GetInstance().BacIPPort = Device.Port;
            DevMgr.GetInstance().RefreshDevList("127.0.0.1", Device.Port, -1, -1);
        }

        public void Dispose()
        {
            Device.Stop();
            try { Directory.Delete(Folder, true); } catch (Exception) { }
        }
    }

    public class DeviceTests : IClassFixture<ControllerFixture>
    {
        readonly ControllerFixture fx;
        internal static readonly uint AV1 = Tests.CALTATIA.DeviceFixture.AV1, AV2 = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE, 2),
            mv1Id = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE, 1), SCH1 = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE, 1),
            TL1 = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_TRENDLOG, 1), PGM1 = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM, 1),
            LOOP1 = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_LOOP, 1), BV1 = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE, 1),
            ACC1 = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_ACCUMULATOR, 1);

        public DeviceTests(ControllerFixture fx) { this.fx = fx; }

        [Fact]
        public void DevListDiscoversTheController()
        {
            using (Dialogs dlg = new Dialogs())
            using (DevList list = new DevList())
            {
                list.RefreshAll(null);
                Assert.Empty(dlg.Texts);
                string num = list.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_DEVNUM];
                List<TreeListNode> nodes = list.treeListDevs.Nodes.SelectMany(n => n.Nodes).ToList();
                Assert.Contains(nodes, n => n[num].ToString() == ControllerFixture.DevId.ToString());
            }
        }

        [Fact]
        public void ObjShowListsTheControllersObjects()
        {
            using (DevExpress.XtraBars.Docking.DockPanel panel = new DevExpress.XtraBars.Docking.DockPanel())
            {
                ObjShow show = new ObjShow(null, ControllerFixture.DevId, false);
                panel.Controls.Add(show);
                show.RefreshAll(true);
                TreeList tree = (TreeList)Dialogs.Field(show, "treeListObjs");
                List<string> names = tree.Nodes.SelectMany(n => n.Nodes).Select(n => n.GetDisplayText((int)ObjShow.TREECOLIDX.TREECOLIDX_OBJNAME)).ToList();
                Assert.Subset(new HashSet<string>(names), new HashSet<string> { "AV1", "AV2", "BI1", "MV1" });
            }
        }

        [Fact]
        public void ObjShowsDeviceViewGroupsTheObjectsByLinkedDevice()
        {
            using (DevExpress.XtraBars.Docking.DockPanel panel = new DevExpress.XtraBars.Docking.DockPanel())
            {
                ObjShow show = new ObjShow(null, ControllerFixture.DevId, true);
                panel.Controls.Add(show);
                show.RefreshAll(true);
                Dialogs.Call(show, "simpleButtonTD_Click");
                TreeList tree = (TreeList)Dialogs.Field(show, "treeListObjs");
                List<string> groups = tree.Nodes.Select(n => n.GetDisplayText(0)).ToList();
                Assert.Equal(2, groups.Count(g => g.Contains("Modbus")));
            }
        }

        [Fact]
        public void ObjShowsDeviceViewTakesTheDownloadedConfigurationOverAnOlderCopy()
        {
            // the copy an earlier refresh left, of a configuration without the linked devices
            string cache = global::ALSADEX.SysInfo.GetInstance().GetTmpPath(DevMgr.GetInstance().IsDevMstpMode(ControllerFixture.DevId)) + @"\ddc" + ControllerFixture.DevId;
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "templet.db"), cache, true);
            using (DevExpress.XtraBars.Docking.DockPanel panel = new DevExpress.XtraBars.Docking.DockPanel())
            {
                ObjShow show = new ObjShow(null, ControllerFixture.DevId, true);
                panel.Controls.Add(show);
                show.RefreshAll(true);
                Dialogs.Call(show, "simpleButtonTD_Click");
                TreeList tree = (TreeList)Dialogs.Field(show, "treeListObjs");
                Assert.Equal(2, tree.Nodes.Count(n => n.GetDisplayText(0).Contains("Modbus")));
            }
        }

        [Fact]
        public void ObjAVWritesAValueAtAPriorityAndReadsItBack()
        {
            using (Dialogs dlg = new Dialogs())
            using (ObjAV av = new ObjAV(ControllerFixture.DevId, AV2, AV2, ""))
            {
                ComboBoxEdit outSer = (ComboBoxEdit)Dialogs.Field(av, "comboBoxEditOutSer");
                outSer.SelectedIndex = 1;               // out of service: the value becomes editable
                ((ComboBoxEdit)Dialogs.Field(av, "comboBoxEditPresValue")).Text = "42.5";
                ((ComboBoxEdit)Dialogs.Field(av, "comboBoxEditPriority")).SelectedIndex = 7;
                Dialogs.Call(av, "simpleButtonSave_Click");
                Assert.Equal("42.5", DevMgr.GetInstance().GetPresValue(ControllerFixture.DevId, AV2));
                Assert.Equal("42.5", ((ComboBoxEdit)Dialogs.Field(av, "comboBoxEditPresValue")).Text);
                DevMgr.GetInstance().SetPresValueNull(ControllerFixture.DevId, AV2, (BacEnum.BACNET_OBJECT_PRIORITY)8);
                outSer.SelectedIndex = 0;
            }
        }


        /// <summary>Pumps the UI thread until cond holds or ms have passed.</summary>
        internal static bool Until(Func<bool> cond, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!cond() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            return cond();
        }

        [Fact]
        public void LogPrintShowsTheControllersLogThroughTheTunnel()
        {
            using (Form host = new Form())
            {
                LogPrint log = new LogPrint(ControllerFixture.DevId, ObjHelper.HLDTYPE.DRWX, 9.0);
                host.Controls.Add(log);
                IntPtr h = log.Handle;
                ((TextEdit)Dialogs.Field(log, "textEditTag")).Text = "ddc";
                Dialogs.Call(log, "simpleButtonStart_Click");
                DevMgr.GetInstance().SetPresValue(ControllerFixture.DevId, AV2, 3, (BacEnum.BACNET_OBJECT_PRIORITY)9);
                MemoEdit memo = (MemoEdit)Dialogs.Field(log, "memoEditData");
                bool seen = Until(() => memo.Text.Contains("WriteProperty"));
                log.TelnetClose();
                DevMgr.GetInstance().SetPresValueNull(ControllerFixture.DevId, AV2, (BacEnum.BACNET_OBJECT_PRIORITY)9);
                Assert.True(seen, memo.Text);
            }
        }

        [Fact]
        public void LogPrintSetsATelnetPasswordThatIsNotTheDate()
        {
            string before = LibHelper.GetTelnetPwd(), key = LibHelper.GetTelnetAesPwd();
            LibHelper.SetTelnetAesPwd("0123456789abcdef");       // the key the admin-auth file gives
            try
            {
                // an older controller: telnet on port 23, which nothing serves here
                try { new LogPrint(ControllerFixture.DevId, ObjHelper.HLDTYPE.TALNOTIX17, 7.0); }
                catch (System.Net.Sockets.SocketException) { }
                Assert.Matches(@"^\?\d{8}\?$", LibHelper.GetTelnetPwd());
                Assert.NotEqual("?" + DateTime.Now.ToString("yyyyMMdd") + "?", LibHelper.GetTelnetPwd());
            }
            finally { LibHelper.SetTelnetPwd(before); LibHelper.SetTelnetAesPwd(key); }
        }

        [Fact]
        public void DevListWithoutALinkSettingSaysSo()
        {
            string iface = Environment.GetEnvironmentVariable("BACNET_IFACE");
            Environment.SetEnvironmentVariable("BACNET_IFACE", null);
            try
            {
                using (Dialogs dlg = new Dialogs())
                using (DevList list = new DevList())
                {
                    list.RefreshAll(null);
                    Assert.Equal(new[] { "Please check IP configuration!" }, dlg.Texts);
                }
            }
            finally { Environment.SetEnvironmentVariable("BACNET_IFACE", iface); }
        }

        [Fact]
        public void DevListSetsTheControllersClock()
        {
            uint dev = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, ControllerFixture.DevId);
            Func<DateTime> clock = () =>
            {
                DateTime d = (DateTime)BacdllUtil.bacrp(ControllerFixture.DevId, dev, BacEnum.BACNET_PROPERTY_ID.PROP_LOCAL_DATE, uint.MaxValue)[0].Value;
                DateTime t = (DateTime)BacdllUtil.bacrp(ControllerFixture.DevId, dev, BacEnum.BACNET_PROPERTY_ID.PROP_LOCAL_TIME, uint.MaxValue)[0].Value;
                return d.Date + t.TimeOfDay;
            };
            BacdllUtil.bactimesync(ControllerFixture.DevId, DateTime.Now.AddHours(-5));
            Assert.True(Until(() => Math.Abs((clock() - DateTime.Now).TotalHours + 5) < 0.1, 2000));
            using (Dialogs dlg = new Dialogs())
            using (DevList list = new DevList())
            {
                list.RefreshAll(null);
                Assert.True(Until(() => Math.Abs((clock() - DateTime.Now).TotalMinutes) < 1, 2000));
            }
        }

        [Fact]
        public void ObjShowSeesACovChange()
        {
            using (Dialogs dlg = new Dialogs())
            using (DevExpress.XtraBars.Docking.DockPanel panel = new DevExpress.XtraBars.Docking.DockPanel())
            {
                ObjShow show = new ObjShow(null, ControllerFixture.DevId, true);
                panel.Controls.Add(show);
                IntPtr h = show.Handle;
                show.RefreshAll(true);
                TreeList tree = (TreeList)Dialogs.Field(show, "treeListObjs");
                Func<IEnumerable<TreeListNode>, IEnumerable<TreeListNode>> all = null;
                all = ns => ns.SelectMany(n => new[] { n }.Concat(all(n.Nodes)));
                TreeListNode av2 = all(tree.Nodes).Single(n => n.GetDisplayText((int)ObjShow.TREECOLIDX.TREECOLIDX_OBJNAME) == "AV2");
                typeof(ObjShow).GetField("mUpdateNode", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(show, av2);     // the row right-clicked
                typeof(ObjShow).GetMethod("barButtonItemCOVSub_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(show, new object[] { show, null });
                Assert.IsType<BacdllUtil.Subscription>(av2.Tag);
                DevMgr.GetInstance().SetPresValue(ControllerFixture.DevId, AV2, 7.5, (BacEnum.BACNET_OBJECT_PRIORITY)9);
                bool seen = Until(() => av2.GetDisplayText((int)ObjShow.TREECOLIDX.TREECOLIDX_PRESVALUE).StartsWith("7.5"));
                show.closeFromHandle();
                DevMgr.GetInstance().SetPresValueNull(ControllerFixture.DevId, AV2, (BacEnum.BACNET_OBJECT_PRIORITY)9);
                Assert.True(seen, av2.GetDisplayText((int)ObjShow.TREECOLIDX.TREECOLIDX_PRESVALUE));
                Assert.Empty(dlg.Texts);
            }
        }

        [Fact]
        public void ObjShowPollsANodeWatchedInPlaceOfAnother()
        {
            using (Dialogs dlg = new Dialogs())
            using (DevExpress.XtraBars.Docking.DockPanel panel = new DevExpress.XtraBars.Docking.DockPanel())
            {
                ObjShow show = new ObjShow(null, ControllerFixture.DevId, false);
                panel.Controls.Add(show);
                IntPtr h = show.Handle;
                show.RefreshAll(true);
                TreeList tree = (TreeList)Dialogs.Field(show, "treeListObjs");
                Func<string, TreeListNode> row = name => tree.Nodes.SelectMany(n => n.Nodes).Single(n => n.GetDisplayText((int)ObjShow.TREECOLIDX.TREECOLIDX_OBJNAME) == name);
                FieldInfo clicked = typeof(ObjShow).GetField("mUpdateNode", BindingFlags.Instance | BindingFlags.NonPublic);
                Action<string> watch = name => { clicked.SetValue(show, row(name)); typeof(ObjShow).GetMethod("barButtonItemUpdate_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(show, new object[] { show, null }); };
                watch("AV1");
                Assert.True(Until(() => ((Dictionary<uint, TreeListNode>)Dialogs.Field(show, "dicTempUpNodes")).ContainsKey(AV1)));
                watch("AV1");           // unwatched, and AV2 watched before the worker's next pass
                watch("AV2");
                DevMgr.GetInstance().SetPresValue(ControllerFixture.DevId, AV2, 6.5, (BacEnum.BACNET_OBJECT_PRIORITY)9);
                bool seen = Until(() => row("AV2").GetDisplayText((int)ObjShow.TREECOLIDX.TREECOLIDX_PRESVALUE).StartsWith("6.5"), 6000);
                show.closeFromHandle();
                DevMgr.GetInstance().SetPresValueNull(ControllerFixture.DevId, AV2, (BacEnum.BACNET_OBJECT_PRIORITY)9);
                Assert.True(seen, row("AV2").GetDisplayText((int)ObjShow.TREECOLIDX.TREECOLIDX_PRESVALUE));
                Assert.Empty(dlg.Texts);
            }
        }

        [Fact]
        public void FileLoadSendsAndFetchesALibraryFile()
        {
            string dir = Path.Combine(fx.Folder, "pc");
            Directory.CreateDirectory(Path.Combine(dir, "back"));
            string sent = Path.Combine(dir, "PUBLIC.lua"), got = Path.Combine(dir, "back", "PUBLIC.lua");
            File.WriteAllText(sent, "function f() return 42 end\n");
            DataSet objs = DevMgr.GetInstance().RefreshObjList(ControllerFixture.DevId, null, false);
            using (Dialogs dlg = new Dialogs())
            {
                using (FileLoad fl = new FileLoad(ControllerFixture.DevId, DevMgr.GetFileID(objs, "ddc.db"), DevMgr.GetFileID(objs, "PUBLIC.lua"), objs))
                {
                    ((ButtonEdit)Dialogs.Field(fl, "buttonEditLuaPath")).Text = sent;
                    Dialogs.Call(fl, "simpleButtonLuaUpload_Click");
                }
                Assert.Equal(File.ReadAllText(sent), File.ReadAllText(Path.Combine(fx.Folder, "PUBLIC.lua")));
                using (FileLoad fl = new FileLoad(ControllerFixture.DevId, DevMgr.GetFileID(objs, "ddc.db"), DevMgr.GetFileID(objs, "PUBLIC.lua"), objs))
                {
                    ((ButtonEdit)Dialogs.Field(fl, "buttonEditLuaPath")).Text = got;
                    Dialogs.Call(fl, "simpleButtonLuaDownload_Click");
                }
                Assert.Equal(new[] { "Library file imported successfully", "Library file Exporting complete" }, dlg.Texts);
                Assert.Equal(File.ReadAllText(sent), File.ReadAllText(got));
            }
        }

        [Fact]
        public void TheDevicePasswordsGuardTheConfiguration()
        {
            DataSet objs = DevMgr.GetInstance().RefreshObjList(ControllerFixture.DevId, null, false);
            uint db = DevMgr.GetFileID(objs, "ddc.db");
            using (AuthCheck down = new AuthCheck("", global::ALSADEX.PermissionEnum.PermissionPorjectDownload, ControllerFixture.DevId, db))
            using (AuthCheck up = new AuthCheck("", global::ALSADEX.PermissionEnum.PermissionProjectUpload, ControllerFixture.DevId, db))
            {
                down.Password = "up1";
                Assert.False(down.Check());
                Assert.Equal("Wrong Password", ((Control)Dialogs.Field(down, "labelError")).Text);
                down.Password = "down1";
                Assert.True(down.Check());
                up.Password = "up1";
                Assert.True(up.Check());
            }
        }

        [Fact]
        public void ObjTileShowsTheValueOfItsObject()
        {
            using (Dialogs dlg = new Dialogs())
            using (ObjUpdate upd = new ObjUpdate())
            using (ObjTile tile = new ObjTile(ControllerFixture.DevId, AV1, AV1, "AV1", upd))
            {
                Assert.True(Until(() => tile.labelControlValue.Text.StartsWith("20.5")), tile.labelControlValue.Text);
            }
        }

        [Fact]
        public void ObjUpdateStopsReadingTheControllerOnceClosed()
        {
            ObjUpdate upd = new ObjUpdate();
            System.ComponentModel.BackgroundWorker worker = (System.ComponentModel.BackgroundWorker)Dialogs.Field(upd, "bgWorker");
            upd.Dispose();
            Assert.True(Until(() => !worker.IsBusy, global::ALSADEX.SysInfo.GetInstance().RFInterval * 1000 + 5000));
        }

        [Fact]
        public void ObjCurvePlotsTheValuesOfADroppedObject()
        {
            using (Dialogs dlg = new Dialogs())
            using (Form host = new Form())
            using (DevExpress.XtraBars.Docking.DockPanel panel = new DevExpress.XtraBars.Docking.DockPanel())
            {
                ObjShow show = new ObjShow(null, ControllerFixture.DevId, false);
                panel.Controls.Add(show);
                show.RefreshAll(true);
                TreeList tree = (TreeList)Dialogs.Field(show, "treeListObjs");
                TreeListNode mv1 = tree.Nodes.SelectMany(n => n.Nodes).Single(n => n.GetDisplayText((int)ObjShow.TREECOLIDX.TREECOLIDX_OBJNAME) == "MV1");
                ObjCurve curve = new ObjCurve();
                host.Controls.Add(curve);
                IntPtr h = curve.Handle;
                DragEventArgs drop = new DragEventArgs(new DataObject(mv1), 0, 0, 0, DragDropEffects.Move, DragDropEffects.None);
                typeof(ObjCurve).GetMethod("comboBoxEditObjList_DragEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(curve, new object[] { curve, drop });
                // an analog value is plotted too, without "Incompatible object!"
                TreeListNode av1 = tree.Nodes.SelectMany(n => n.Nodes).Single(n => n.GetDisplayText((int)ObjShow.TREECOLIDX.TREECOLIDX_OBJNAME) == "AV1");
                typeof(ObjCurve).GetMethod("comboBoxEditObjList_DragEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(curve, new object[] { curve, new DragEventArgs(new DataObject(av1), 0, 0, 0, DragDropEffects.Move, DragDropEffects.None) });
                DevExpress.XtraCharts.Series series = ((DevExpress.XtraCharts.ChartControl)Dialogs.Field(curve, "chartControlData")).Series["MV1"];
                bool first = Until(() => series.Points.Any(p => p.Values[0] == 2));
                DevMgr.GetInstance().SetPresValue(ControllerFixture.DevId, mv1Id, 3, (BacEnum.BACNET_OBJECT_PRIORITY)9);
                bool then = Until(() => series.Points.Any(p => p.Values[0] == 3));
                Dialogs.Call(curve, "simpleButtonReset_Click");
                DevMgr.GetInstance().SetPresValueNull(ControllerFixture.DevId, mv1Id, (BacEnum.BACNET_OBJECT_PRIORITY)9);
                Assert.True(first && then, string.Join(" ", series.Points.Select(p => p.Argument + ":" + p.Values[0])));
                Assert.Empty(dlg.Texts);
            }
        }

        [Fact]
        public void ObjCurveShowsItsObjectDropBoxInItsParameterPanel()
        {
            using (Form host = new Form())
            {
                ObjCurve curve = new ObjCurve();
                host.ClientSize = curve.Size;
                curve.Dock = DockStyle.Fill;
                host.Controls.Add(curve);
                host.Show();
                Application.DoEvents();
                Control box = (Control)Dialogs.Field(curve, "comboBoxEditObjList");
                SplitGroupPanel panel = ((SplitContainerControl)Dialogs.Field(curve, "splitContainerControl")).Panel2;
                Assert.True(panel.ClientRectangle.Contains(panel.RectangleToClient(box.RectangleToScreen(box.ClientRectangle))), panel.Size.ToString());
            }
        }

        [Fact]
        public void DevInfoShowsTheControllersStatus()
        {
            using (DevInfo info = new DevInfo(ControllerFixture.DevId))
            {
                DevExpress.XtraNavBar.NavBarGroup basic = ((DevExpress.XtraNavBar.NavBarControl)Dialogs.Field(info, "navBarControlInfo")).Groups[0];
                List<string> lines = basic.Items.Select(i => i.Caption).ToList();
                Assert.Equal(new[] { "CPU", "SRAM1", "SRAM2", "SDRAM", "FLASH", "NET" }, lines.Select(l => l.Split(':')[0]));
                Assert.Matches(@"^NET: TX [1-9]\d*packs  RX [1-9]\d*packs$", lines[5]);
            }
        }

        [Fact]
        public void PDevListAndIOMListShowTheControllersPeripheralsAndModules()
        {
            using (PDevList pdev = new PDevList(ControllerFixture.DevId, null))
            using (IOMList iom = new IOMList(ControllerFixture.DevId, null))
            {
                DataTable p = (DataTable)((TreeList)Dialogs.Field(pdev, "treeListDevs")).DataSource;
                Assert.Equal(new[] { "LORA16S|1.0|Online|Run Normally" }, p.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
                DataTable m = (DataTable)((TreeList)Dialogs.Field(iom, "treeListDevs")).DataSource;
                Assert.Equal(new[] { "2|3|HM0704|1.0|Online|Run Normally" }, m.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
            }
        }

        static string[] Texts(Control panel, params string[] fields) { return fields.Select(f => ((Control)Dialogs.Field(panel, f)).Text).ToArray(); }

        [Fact]
        public void ObjSCHShowsTheSchedulesValuesAndWritesItsPriority()
        {
            using (Dialogs dlg = new Dialogs())
            using (ObjSCH sch = new ObjSCH(ControllerFixture.DevId, SCH1, SCH1))
            {
                Assert.Equal(new[] { "2024/01/01", "2099/12/31", "18.5", "False", "Priority 8", "AV1[AV1]Present Value" },
                    Texts(sch, "dateEditStart", "dateEditEnd", "textEditDftValue", "comboBoxEditOutSer", "comboBoxEditPriority", "comboBoxEditRefer"));
                Assert.Equal("08:00:00 21.5", ((DataTable)((DevExpress.XtraGrid.GridControl)Dialogs.Field(sch, "gridControlWeek")).DataSource).Rows[0][1]);
                ((ComboBoxEdit)Dialogs.Field(sch, "comboBoxEditPriority")).SelectedIndex = 9;
                Assert.Equal("10", DevMgr.GetInstance().GetSchProps(ControllerFixture.DevId, SCH1)[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRIORITY_FOR_WRITING)]);
                Assert.Empty(dlg.Texts);
            }
        }

        [Fact]
        public void ObjTrendLogShowsTheLogsValuesAndSavesItsRecordCount()
        {
            using (Dialogs dlg = new Dialogs())
            using (ObjTrendLog tl = new ObjTrendLog(ControllerFixture.DevId, TL1, TL1))
            {
                Assert.Equal(new[] { "TL1", "500", "60", "True", "True", "False", "False", "AV1[AV1]" }, Texts(tl, "textEditName", "textEditBufferSize", "textEditLogInterval",
                    "comboBoxEditEnable", "comboBoxEditStopWhenFull", "comboBoxEditAlignIntervals", "comboBoxEditTrigger", "textEditLinkObject"));
                ((TextEdit)Dialogs.Field(tl, "textEditRecordCount")).Text = "7";
                Dialogs.Call(tl, "simpleButtonSave_Click");
                Assert.Equal("7", DevMgr.GetInstance().GetTrendLogProps(ControllerFixture.DevId, TL1)[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_RECORD_COUNT)]);
                Assert.Empty(dlg.Texts);
            }
        }

        [Fact]
        public void ObjPGMShowsTheProgramsValuesAndWritesARequest()
        {
            using (Dialogs dlg = new Dialogs())
            using (ObjPGM pgm = new ObjPGM(null, ControllerFixture.DevId, PGM1, PGM1, 0, false))
            {
                Assert.Equal(new[] { "PGM1", "pump logic", "Halt", "False" }, Texts(pgm, "textEditName", "memoEditDesc", "comboBoxEditChange", "comboBoxEditOutSer"));
                ((ComboBoxEdit)Dialogs.Field(pgm, "comboBoxEditChange")).SelectedIndex = 2;
                Assert.Equal("2", DevMgr.GetInstance().GetPgmProps(ControllerFixture.DevId, PGM1)[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PROGRAM_CHANGE)]);
                Assert.Equal("Run", ((ComboBoxEdit)Dialogs.Field(pgm, "comboBoxEditChange")).Text);
                Assert.Empty(dlg.Texts);
            }
        }

        [Fact]
        public void ObjFILEShowsTheFilesFlags()
        {
            using (ErrorLog errors = new ErrorLog())
            using (ObjFILE file = new ObjFILE(ControllerFixture.DevId, ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_FILE, 1), ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_FILE, 1), "runlog"))
            {
                Assert.Empty(errors);
                Assert.Equal(new[] { "True", "True", "Stream" }, Texts(file, "comboBoxEditReadOnly", "comboBoxEditArchive", "textEditAccess"));
            }
        }

        [Fact]
        public void ObjLOOPShowsTheLoopsValuesAndWritesItsAction()
        {
            using (Dialogs dlg = new Dialogs())
            using (ObjLOOP loop = new ObjLOOP(ControllerFixture.DevId, LOOP1, LOOP1))
            {
                Assert.Equal(new[] { "Reverse", "5", "21", "16", "720", "0", "AV1[AV1]", "20.5" },
                    Texts(loop, "comboBoxEditAction", "textEditUpInter", "textEditSetValue", "textEditP", "textEditI", "textEditD", "textEditIn", "textEditInValue"));
                ((ComboBoxEdit)Dialogs.Field(loop, "comboBoxEditAction")).SelectedIndex = 0;
                Assert.Equal("Direct", ((ComboBoxEdit)Dialogs.Field(loop, "comboBoxEditAction")).Text);
                Assert.Empty(dlg.Texts);
            }
        }

        [Fact]
        public void ObjDevShowsTheUtcOffsetAndDaylightSaving()
        {
            using (ObjDev dev = new ObjDev(ControllerFixture.DevId, ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, ControllerFixture.DevId)))
                Assert.Equal(new[] { "-300", "True" }, Texts(dev, "textEditUTC", "comboBoxEditDST"));
        }

        [Fact]
        public void ObjBVCountsItsChangesOfState()
        {
            using (ObjBV bv = new ObjBV(ControllerFixture.DevId, BV1, BV1, ""))
            {
                Assert.Equal(new[] { "", "0", "0" }, Texts(bv, "textEditDevType", "textEditChgeCount", "textEditActiveMin"));
                DevMgr.GetInstance().SetPresValue(ControllerFixture.DevId, BV1, 1, (BacEnum.BACNET_OBJECT_PRIORITY)9);
                Dialogs.Call(bv, "simpleButtonReflash_Click");
                DevMgr.GetInstance().SetPresValueNull(ControllerFixture.DevId, BV1, (BacEnum.BACNET_OBJECT_PRIORITY)9);
                Assert.Equal("1", ((Control)Dialogs.Field(bv, "textEditChgeCount")).Text);
            }
        }

        [Fact]
        public void ObjMVShowsItsStates()
        {
            using (ObjMV mv = new ObjMV(ControllerFixture.DevId, mv1Id, mv1Id, ""))
                Assert.Equal(new[] { "3", "low", "mid" }, Texts(mv, "textEditStateNum", "comboBoxEditStateText", "comboBoxEditPresValue"));
        }

        [Fact]
        public void ObjACCShowsItsScale()
        {
            using (ObjACC acc = new ObjACC(ControllerFixture.DevId, ACC1, ACC1, ""))
                Assert.Equal("10", ((Control)Dialogs.Field(acc, "textEditScale")).Text);
        }

        [Fact]
        public void MBSDataStartShowsTheFramesTheControllerSendsTheSlave()
        {
            // the Modbus slave group of ObjShow's device view, as ObjUpdate makes its tile's maximised control
            TreeList tree = new TreeList();
            DataTable t = new DataTable();
            t.Columns.Add(tree.KeyFieldName, typeof(int));
            t.Columns.Add(tree.ParentFieldName, typeof(int));
            foreach (string c in new[] { "idx", "name", "value", "dev" }) t.Columns.Add(c);
            t.Rows.Add(1, DBNull.Value, global::PELNOZA.DevInfo.GenMBDevName("2:17", "m1"), "", "", ControllerFixture.DevId.ToString());
            t.Rows.Add(2, 1, "AV1", "", "", ControllerFixture.DevId.ToString());
            tree.DataSource = t;
            tree.Nodes[0].Tag = new global::PELNOZA.DevInfo(tree.Nodes[0].GetDisplayText(0));
            using (Form host = new Form())
            {
                MBSData mbs = new MBSData(tree.Nodes[0]);
                host.Controls.Add(mbs);
                IntPtr h = mbs.Handle;
                mbs.TelnetOpen();
                Dialogs.Call(mbs, "simpleButtonStart_Click");
                MemoEdit memo = (MemoEdit)Dialogs.Field(mbs, "memoEditData");
                bool seen = Until(() => memo.Text.Contains("[TX] 11 03 00 64 00 0A 86 82"));
                mbs.TelnetClose();
                Assert.True(seen, memo.Text);
            }
        }
    }
}

namespace Tests.NORTANIX
{
    /// <summary>
    /// A configuration of the workspace (from templet.db, for a TALNOTIX20 numbered 4378 with an
    /// AV "T1") and a second stand-in controller with that number that has no passwords, holding
    /// at first only its model: configuration download and sync through CfgUpload, upload back
    /// through FileLoad.
    /// </summary>
    [Collection("PELNOZA singletons")]
    public class DeviceTestsCfgTransfer : IClassFixture<Tests.ALSADEX.Workspace>, IDisposable
    {
        const uint DevId = 4378;
        readonly string folder;
        readonly DDCDevice.Device device;
        readonly TreeListNode cfgNode;
        readonly uint t1;
        static global::ALSADEX.SysInfo si { get { return global::ALSADEX.SysInfo.GetInstance(); } }

        public DeviceTestsCfgTransfer(Tests.ALSADEX.Workspace ws)
        {
            folder = ws.NewDir();
            DataSet ds = new DataSet();
            ds.Tables.Add("DeviceMsg").Columns.Add("Version");
            ds.Tables["DeviceMsg"].Rows.Add(((int)ObjHelper.HLDTYPE.TALNOTIX20).ToString());
            SQLiteHelper.ConnectionString = Path.Combine(folder, "ddc.db");
            SQLiteHelper.UpdateDataSet2DB(ds);
            SQLiteHelper.ConnectionString = null;
            device = new DDCDevice.Device(DevId, 0, folder, "ddc.db");
            device.Start();
            if (Environment.GetEnvironmentVariable("BACNET_IFACE") == null) Environment.SetEnvironmentVariable("BACNET_IFACE", "127.0.0.1");
            DevMgr.GetInstance().RefreshDevList("127.0.0.1", device.Port, -1, -1);

            si.SetCurCfg("");       // none current: the one an earlier class left is gone with its folder
            string pro = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
            ws.Project(pro, "c1");
            si.SetCurCfg(pro, "c1");
            si.CurCfg.CfgModel = ObjHelper.HLDTYPE.TALNOTIX20;
            global::PELNOZA.BacSerMgr.GetInstance().DevNum = (int)DevId;
            Assert.True(global::PELNOZA.ObjMgr.GetInstance().Add(ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE,
                new Dictionary<string, string> { { "ObjectName", "T1" }, { "RelinquishDefault", "12.5" } }, ref t1));
            si.Save();
            // the configuration's row in the project tree
            TreeList proTree = new TreeList();
            proTree.Columns.AddVisible(ObjHelper.Localize("名称"));
            cfgNode = proTree.AppendNode(new object[] { "c1" }, proTree.AppendNode(new object[] { pro }, null));
        }

        public void Dispose()
        {
            device.Stop();
            si.SetCurCfg("");
        }

        /// <summary>The device list as the program shows it, discovering the second controller.</summary>
        DevList Discover()
        {
            string ip = si.FoundIP;
            int port = si.BacIPPort;
            si.FoundIP = "127.0.0.1";
            si.BacIPPort = device.Port;
            DevList list = new DevList();
            try { list.RefreshAll(null, true); }
            finally { si.FoundIP = ip; si.BacIPPort = port; }
            return list;
        }

        [Fact]
        public void CfgUploadDownloadsTheConfigurationAndFileLoadFetchesItBack()
        {
            string back = Path.Combine(folder, "back.db");
            using (Dialogs dlg = new Dialogs())
            using (DevList list = Discover())
            {
                using (CfgUpload up = new CfgUpload(list, cfgNode))
                    Dialogs.Call(up, "simpleButtonUpload_Click");
                Assert.Equal("12.5", DevMgr.GetInstance().GetPresValue(DevId, t1));
                DataSet objs = DevMgr.GetInstance().RefreshObjList(DevId, null, false);
                using (FileLoad fl = new FileLoad(DevId, DevMgr.GetFileID(objs, "ddc.db"), DevMgr.GetFileID(objs, "PUBLIC.lua"), objs))
                {
                    ((ButtonEdit)Dialogs.Field(fl, "buttonEditCfgPath")).Text = back;
                    Dialogs.Call(fl, "simpleButtonCfgDownload_Click");
                }
                Assert.Equal(new[] { "Configuration file is download successfully", "Exporting complete" }, dlg.Texts);
                Assert.Equal(File.ReadAllBytes(si.GetCurCfgFullPath()), File.ReadAllBytes(back));
            }
        }

        [Fact]
        public void CfgUploadSyncKeepsTheControllersValuesInTheConfiguration()
        {
            File.Copy(si.GetCurCfgFullPath(), Path.Combine(folder, "ddc.db"), true);
            DevMgr.GetInstance().SetDevReset(DevId, (int)ObjHelper.RESET_TYPE.COLDBOOT);
            DevMgr.GetInstance().SetPresValue(DevId, t1, 30, (BacEnum.BACNET_OBJECT_PRIORITY)9);
            using (Dialogs dlg = new Dialogs())
            using (DevList list = Discover())
            using (CfgUpload sync = new CfgUpload(list, cfgNode, true))
            {
                Dialogs.Call(sync, "simpleButtonUpload_Click");
                Assert.Equal("Data synchronization completed\nAV: Success 1, Failed 0\nBV: Success 0, Failed 0\nMSV: Success 0, Failed 0", string.Join("|", dlg.Texts));
                Assert.Equal("30", global::PELNOZA.ObjMgr.GetInstance().GetObjValue(t1, "RelinquishDefault").ToString());
            }
        }

        [Fact]
        public void ObjUpdateMakesATileOfAnObjectDraggedFromTheConfigurationsObjectList()
        {
            File.Copy(si.GetCurCfgFullPath(), Path.Combine(folder, "ddc.db"), true);
            DevMgr.GetInstance().SetDevReset(DevId, (int)ObjHelper.RESET_TYPE.COLDBOOT);
            // "Object List 2" as FormMain.UpdateObjList fills it
            TreeList objList = new TreeList();
            objList.DataSource = si.GetObjList(objList.KeyFieldName, objList.ParentFieldName);
            TreeListNode node = objList.Nodes.SelectMany(n => n.Nodes).Single(n => n[ObjHelper.Localize("名称")].ToString() == "T1");
            using (Dialogs dlg = new Dialogs())
            using (ObjUpdate upd = new ObjUpdate())
            {
                Dialogs.Call(upd, "ObjUpdate_DragDrop", new DragEventArgs(new DataObject(node), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
                ObjTile tile = (ObjTile)((DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView)Dialogs.Field(upd, "widgetViewTiles")).Documents[0].Control;
                Assert.True(DeviceTests.Until(() => tile.labelControlValue.Text.StartsWith("12.5")), tile.labelControlValue.Text);
                Assert.Empty(dlg.Texts);
            }
        }

        [Fact]
        public void DevListShowsTheUpgradeStateOfAControllerWithANewerListedVersion()
        {
            // the controller reports "26.20": model TALNOTIX20 leads its version
            using (UpdateServerFixture upd = new UpdateServerFixture())
            {
                upd.Put("app/TALNOTIX20/gw_img_fw_" + (int)ObjHelper.HLDTYPE.TALNOTIX20 + ".30.bin", 10);
                File.WriteAllBytes(Path.Combine(folder, "PUBLIC.lua"), new byte[300]);     // the server's library size: no library hint
                DevList.FlushDDCUpgradeInfo();
                using (DevList list = Discover())
                {
                    TreeListNode node = list.treeListDevs.Nodes.SelectMany(n => n.Nodes).Single(n => n[list.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_DEVNUM]].ToString() == DevId.ToString());
                    Assert.Equal("New Version is available", node[list.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_CSTATE]].ToString());
                }
            }
        }

        [Fact]
        public void UpdateOnlineRefusesAnImageOfAnotherModelForAControllerWhoseVersionNamesNoModel()
        {
            // without its configuration the controller reports "V9.0.0(stand-in)", a version naming no model
            File.Delete(Path.Combine(folder, "ddc.db"));
            DevMgr.GetInstance().SetDevReset(DevId, (int)ObjHelper.RESET_TYPE.COLDBOOT);
            string img = Path.Combine(folder, "gw_img_fw_" + (int)ObjHelper.HLDTYPE.EC + ".10.bin");
            File.WriteAllBytes(img, new byte[10]);
            bool show = si.DevUnkonwShow;
            si.DevUnkonwShow = true;
            try
            {
                using (Dialogs dlg = new Dialogs())
                using (DevList list = Discover())
                using (UpdateOnline upd = new UpdateOnline(list))
                {
                    TreeListNode node = list.treeListDevs.Nodes.SelectMany(n => n.Nodes).Single(n => n[list.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_DEVNUM]].ToString() == DevId.ToString());
                    node.CheckState = CheckState.Checked;
                    ((ButtonEdit)Dialogs.Field(upd, "buttonEditUpImg")).Text = img;
                    Dialogs.Call(upd, "simpleButtonUpImg_Click");
                    Assert.Contains("Firmware version is incompatible, please try again", dlg.Texts);
                }
            }
            finally { si.DevUnkonwShow = show; }
        }
    }
}
