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
    /// The stand-in controller on a free loopback port, loaded from a ddc.db with AV1, AV2, BI1
    /// and MV1 whose ProjectMsg holds the download/upload passwords "down1"/"up1" and whose
    /// DeviceMsg names the model.
    /// </summary>
    public class ControllerFixture : IDisposable
    {
        public const uint DevId = 4377;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "nxdev-" + Guid.NewGuid().ToString("N"));
        public readonly DDCDevice.Device Device;

        public ControllerFixture()
        {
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
            foreach (DataTable t in ds.Tables.Cast<DataTable>().Where(t => t.TableName != "BACServerMsg").ToList()) ds.Tables.Remove(t);
            DataTable srv = ds.Tables["BACServerMsg"];
            if (srv.Rows.Count == 0) srv.Rows.Add(srv.NewRow());
            srv.Rows[0]["ObjectName"] = "Plant";
            srv.Rows[0]["DeviceId"] = DevId;
            DataTable pro = ds.Tables.Add("ProjectMsg");
            foreach (string c in new[] { "ProjectName", "DDCDBDownloadPwd", "DDCDBUploadPwd" }) pro.Columns.Add(c);
            pro.Rows.Add("p1", "down1", "up1");
            ds.Tables.Add("DeviceMsg").Columns.Add("Version");
            ds.Tables["DeviceMsg"].Rows.Add(((int)ObjHelper.HLDTYPE.TALNOTIX17).ToString());
            SQLiteHelper.ConnectionString = db;
            SQLiteHelper.UpdateDataSet2DB(ds);
            SQLiteHelper.ConnectionString = null;
            Device = new DDCDevice.Device(DevId, 0, Folder, "ddc.db");
            Device.Start();
            Environment.SetEnvironmentVariable("BACNET_IFACE", "127.0.0.1");
            Environment.SetEnvironmentVariable("BACNET_IP_PORT", Device.Port.ToString());
            Environment.SetEnvironmentVariable("BACNET_APDU_TIMEOUT", "2000");
            BacdllUtil.bacflush(true);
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

    /// <summary>
    /// Answers the message boxes the forms show while an action runs (Yes, else OK) and records
    /// their texts.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Texts = new List<string>();

        public Dialogs()
        {
            XtraMessageBox.Answer = (text, caption, buttons) =>
            {
                Texts.Add(text);
                return buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
            };
        }

        public void Dispose() { XtraMessageBox.Answer = null; }

        public static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static void Call(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, EventArgs.Empty });
        }
    }

    public class DeviceTests : IClassFixture<ControllerFixture>
    {
        readonly ControllerFixture fx;
        static readonly uint AV1 = Tests.CALTATIA.DeviceFixture.AV1, AV2 = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE, 2);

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
        static bool Until(Func<bool> cond, int ms = 5000)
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
    }
}
