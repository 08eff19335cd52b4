using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using ALSADEX;
using PELNOZA;
using SYLETIX;
using Xunit;

namespace Tests.ALSADEX
{
    /// <summary>
    /// The workspace as the program starts it: TEMP and the working folder point into a temp folder,
    /// with a systemsetting.ini beside the program. SysInfo makes its workspace once per process and
    /// keeps both folders from then on, so every test class shares this one; it goes at exit.
    /// </summary>
    public class Workspace : IDisposable
    {
        private static readonly string root = Path.Combine(Path.GetTempPath(), "als_" + Guid.NewGuid().ToString("N"));
        private static bool made;
        public readonly string Root = root;

        public Workspace()
        {
            lock (root)
            {
                if (made) return;
                made = true;
                Directory.CreateDirectory(Path.Combine(Root, "app"));
                Directory.CreateDirectory(Path.Combine(Root, "temp"));
                File.WriteAllText(Path.Combine(Root, "app", "systemsetting.ini"), "[Other]\nLanguage=FR\n[ChangeLanguage]\n language = EN \n");
                string temp = Environment.GetEnvironmentVariable("TEMP"), cwd = Environment.CurrentDirectory;
                Environment.SetEnvironmentVariable("TEMP", Path.Combine(Root, "temp"));
                Environment.CurrentDirectory = Path.Combine(Root, "app");
                try
                {
                    SysInfo.GetInstance().GenSysInfo();
                }
                finally
                {
                    Environment.SetEnvironmentVariable("TEMP", temp);
                    Environment.CurrentDirectory = cwd;
                }
                AppDomain.CurrentDomain.ProcessExit += (s, e) =>
                {
                    // Its finalizer would pack the settings into the deleted folders at exit.
                    GC.SuppressFinalize(SysInfo.GetInstance());
                    try { Directory.Delete(root, true); } catch (Exception) { }
                };
            }
        }

        public string NewDir()
        {
            string dir = Path.Combine(Root, Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public void Dispose()
        {
        }
    }

    [Collection("PELNOZA singletons")]
    public class SysInfoTests : IClassFixture<Workspace>
    {
        private readonly Workspace ws;
        private static SysInfo si { get { return SysInfo.GetInstance(); } }

        public SysInfoTests(Workspace ws)
        {
            this.ws = ws;
        }

        /// <summary>
        /// A packed configuration of an HD2 (kept as .db once saved) with two Modbus master ports.
        /// </summary>
        private static string WriteDdc(string dir, string name)
        {
            DataSet ds = new DataSet(name);
            DataTable t = ds.Tables.Add("BACServerMsg");
            foreach (string c in new[] { "ObjectName", "Location", "Description" }) t.Columns.Add(c, typeof(string));
            foreach (string c in new[] { "NetNumber", "DeviceId", "Port", "UTCOffset", "APDUSegmentTimeout", "APDUTimeout", "NumberOfAPDURetries" }) t.Columns.Add(c, typeof(int));
            t.Rows.Add("dev1", "room 1", "test device", 1, 1001, 47808, 8, 2000, 3000, 3);
            t = ds.Tables.Add("DeviceMsg");
            foreach (string c in new[] { "Version", "Ip", "Mask", "Gateway", "Dns", "Dns2" }) t.Columns.Add(c, typeof(string));
            t.Rows.Add(ObjHelper.hld2Str(ObjHelper.HLDTYPE.HD2, true), "127.0.0.1", "255.0.0.0", "127.0.0.1", "", "");
            t = ds.Tables.Add("ProjectMsg");
            t.Columns.Add("LogInedex", typeof(string));
            t.Rows.Add("1");
            t = ds.Tables.Add("ModbusMasterMsg");
            foreach (string c in new[] { "DriverId", "ModbusType", "PortName", "Baud" }) t.Columns.Add(c, typeof(int));
            t.Rows.Add((int)ObjHelper.DRIVER_TYPE.MODBUS_M2S, 0, 1, 9600);
            t.Rows.Add((int)ObjHelper.DRIVER_TYPE.MODBUS_M2S, 0, 2, 9600);
            string path = Path.Combine(dir, name + ".ddc");
            File.WriteAllBytes(path, new CfgConvert().Cfg2DDC(name, ds).ToArray());
            return path;
        }

        private ProInfo NewProject(string name, string dir, Permission pms = null, params string[] cfgs)
        {
            ProInfo pi = si.CreateNewPro(name, dir);
            pi.AddProInfo("alice", "street 1", "", "note", "", false, true, pms);
            string src = ws.NewDir();
            foreach (string cfg in cfgs)
            {
                Assert.Equal(cfg, si.AddNewCfg(name, WriteDdc(src, cfg)));
            }
            return pi;
        }

        private static uint AddAV(string name)
        {
            uint id = 0;
            ObjMgr.GetInstance().Add(ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE, new Dictionary<string, string> { { "ObjectName", name } }, ref id);
            return id;
        }

        private static List<string> TreeNames(DataTable dt)
        {
            return dt.Rows.Cast<DataRow>().Select(r => r[2].ToString()).ToList();
        }

        [Fact]
        public void GenSysInfo_makes_the_workspace_and_reads_the_ini_language()
        {
            si.GenSysInfo();
            Assert.True(Directory.Exists(si.GetProPath()));
            Assert.True(File.Exists(si.GetTmpSIPath()));
            Assert.True(File.Exists(Path.Combine(ws.Root, "app", "config.dcf")));
            Assert.Equal("EN", si.Language);
        }

        [Fact]
        public void CreateNewPro_and_AddProInfo_make_a_project_archive_with_its_passwords()
        {
            string dir = ws.NewDir();
            Permission pms = new Permission("");
            pms.Set(PermissionEnum.PermissionPorjectDownload, true, "down1");
            NewProject("Plant", dir, pms);
            Assert.True(File.Exists(Path.Combine(dir, "Plant.pro")));
            Assert.Contains("Plant", si.GetProList());
            Assert.Throws<ApplicationException>(() => si.CreateNewPro("Plant", dir));

            ProInfo back = new ProInfo();
            back.Open("Plant", dir);
            Assert.Equal("alice", back.Creator);
            Assert.Equal("down1", back.GetConfigDBPwd());
        }

        [Fact]
        public void A_configuration_round_trips_through_Save_and_Open()
        {
            string dir = ws.NewDir();
            Permission pms = new Permission("");
            pms.Set(PermissionEnum.PermissionPorjectDownload, true, "d1");
            NewProject("RT", dir, pms, "ahu");
            si.SetCurCfg("RT", "ahu");
            Assert.Equal("ahu", si.GetCurConfig());
            uint id = AddAV("av_rt");
            si.CurCfg.CfgLoc = "room 9";
            si.Save();
            Assert.False(si.cfgChanged());

            ObjMgr.GetInstance().Remove(ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE, id);
            // Open as the program does, here from the archive under its other suffix (.pcf).
            si.DelProject("RT", "");
            Assert.DoesNotContain("RT", si.GetProList());
            File.Move(Path.Combine(dir, "RT.pro"), Path.Combine(dir, "RT.pcf"));
            si.AddStrangeFile(Path.Combine(dir, "RT.pcf"));
            si.SetCurCfg("RT", "ahu");
            Assert.Equal("room 9", si.CurCfg.CfgLoc);
            Assert.Equal(id, ObjMgr.GetInstance().GetIdByName("av_rt"));
            Assert.Equal("d1", si.CurCfg.GetOrgDataSet().Tables["ProjectMsg"].Rows[0]["DDCDBDownloadPwd"].ToString());
            Assert.Single(si.GetHistoryCfgList("RT", "ahu"));
        }

        [Fact]
        public void Projects_are_renamed_shifted_copied_and_deleted()
        {
            string dir = ws.NewDir();
            NewProject("P1", dir);
            NewProject("P0", dir);
            si.RenameProject("P2", "P1");
            Assert.True(File.Exists(Path.Combine(dir, "P2.pro")));
            Assert.False(File.Exists(Path.Combine(dir, "P1.pro")));

            List<string> list = si.GetProList();
            Assert.True(si.ShiftProject("P2", true));
            Assert.Equal(list.IndexOf("P0"), si.GetProList().IndexOf("P2"));

            si.CopyProject("P2");
            string copy = "P2" + LanguageHelper.Globalization("bak") + "1";
            Assert.True(File.Exists(Path.Combine(dir, copy + ".pro")));
            Assert.Contains(copy, si.GetProList());

            si.DelProject(copy, "", true);
            Assert.DoesNotContain(copy, si.GetProList());
            Assert.False(File.Exists(Path.Combine(dir, copy + ".pro")));
        }

        [Fact]
        public void Configurations_are_renamed_shifted_copied_and_deleted()
        {
            NewProject("Cfgs", ws.NewDir(), null, "c1", "c2");
            si.RenameConfig("c3", "c1", "Cfgs");
            Assert.Equal(new[] { "Cfgs", "c3", "c2" }, TreeNames(si.GetProList("ID", "PID")).SkipWhile(n => n != "Cfgs").Take(3));
            Assert.True(si.ShiftConfig("Cfgs", "c2", true));
            Assert.Equal(new[] { "Cfgs", "c2", "c3" }, TreeNames(si.GetProList("ID", "PID")).SkipWhile(n => n != "Cfgs").Take(3));

            si.CopyConfig("Cfgs", "Cfgs", "c3");
            string copy = "c3-" + LanguageHelper.Globalization("bak") + "1";
            Assert.True(File.Exists(si.GetCfgFullPath("Cfgs", copy)));

            string c2 = si.GetCfgFullPath("Cfgs", "c2");
            si.DelConfig("Cfgs", "c2");
            Assert.False(File.Exists(c2));
            Assert.DoesNotContain("c2", TreeNames(si.GetProList("ID", "PID")));
        }

        [Fact]
        public void GetProList_GetObjList_and_GetCurProInfo_show_the_current_configuration()
        {
            NewProject("Tree", ws.NewDir(), null, "t1");
            si.SetCurCfg("Tree", "t1");
            AddAV("av_tree");
            MSlaveMgr.GetInstance().AddDevice(new MSDevice { Port = 1, SlaveAddr = 5, IP = "" }, null);

            DataTable pro = si.GetProList("ID", "PID");
            DataRow dev = pro.Rows.Cast<DataRow>().Single(r => r[2].ToString().EndsWith("[1:5]"));
            DataRow grp = pro.Rows.Cast<DataRow>().Single(r => r[0].Equals(dev[1]));
            Assert.Equal(LanguageHelper.Globalization(DevInfo.STR_NAME_MBMS), grp[2]);
            Assert.Equal("t1*", pro.Rows.Cast<DataRow>().Single(r => r[0].Equals(grp[1]))[2]);

            // Only the ports the configuration has are listed, with their devices.
            List<string> info = si.GetCurProInfo();
            Assert.Contains(LanguageHelper.Globalization("Port") + "1:", string.Join("\n", info));
            Assert.DoesNotContain(LanguageHelper.Globalization("Port") + "3:", string.Join("\n", info));

            DataTable objs = si.GetObjList("ID", "PID");
            Assert.Contains("av_tree", objs.Rows.Cast<DataRow>().Select(r => r[3].ToString()));
        }

        [Fact]
        public void Excel_export_and_import_bring_back_the_objects()
        {
            NewProject("Xls", ws.NewDir(), null, "x1");
            si.SetCurCfg("Xls", "x1");
            uint id = AddAV("av_xls");
            si.Save();
            string file = Path.Combine(ws.NewDir(), "objs_HF1.xls");
            si.GenExcelFile(file);
            ObjMgr.GetInstance().Remove(ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE, id);
            Assert.NotEqual(id, ObjMgr.GetInstance().GetIdByName("av_xls"));

            si.ImportExcelFile(file);
            Assert.Equal(id, ObjMgr.GetInstance().GetIdByName("av_xls"));
        }

        [Fact]
        public void Excel_import_updates_an_existing_object_and_adds_a_new_one()
        {
            NewProject("XlsUpd", ws.NewDir(), null, "u1");
            si.SetCurCfg("XlsUpd", "u1");
            uint kept = AddAV("av_kept"), added = AddAV("av_added");
            ObjMgr.GetInstance().SetObjValue(kept, "Description", "from file");
            si.Save();
            string file = Path.Combine(ws.NewDir(), "objs-EDE.xls");
            si.GenExcelFile(file);
            // The file now holds av_kept with another description and av_added as a new object.
            ObjMgr.GetInstance().SetObjValue(kept, "Description", "edited");
            ObjMgr.GetInstance().Remove(ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE, added);

            using (var errors = new Tests.NORTANIX.ErrorLog())
            {
                si.ImportExcelFile(file);
                Assert.Empty(errors);
            }
            Assert.Equal("from file", ObjMgr.GetInstance().GetObjValue(kept, "Description"));
            Assert.Equal(added, ObjMgr.GetInstance().GetIdByName("av_added"));
        }

        [Fact]
        public void SwitchPort_moves_a_modbus_device_to_another_port()
        {
            NewProject("Ports", ws.NewDir(), null, "p1");
            si.SetCurCfg("Ports", "p1");
            MSDevice dev = new MSDevice { Port = 1, SlaveAddr = 5, IP = "" };
            MSlaveMgr.GetInstance().AddDevice(dev, null);
            DevInfo di = new DevInfo(dev.DevName);
            Assert.Contains(2u, si.GetSwitchPortList(di).Keys);

            si.SwitchPort(di, 2);
            Assert.False(MSlaveMgr.GetInstance().DevExist("", 1, 5));
            Assert.True(MSlaveMgr.GetInstance().DevExist("", 2, 5));
        }

        [Fact]
        public void AuthCheck_grants_the_right_password_and_refuses_a_wrong_one()
        {
            Permission pms = new Permission("");
            pms.Set(PermissionEnum.PermissionProjectWriteAndCopy, true, "pw");
            pms.Set(PermissionEnum.PermissionProjectUpload, false, "up");
            NewProject("Auth", ws.NewDir(), pms);

            Assert.False(si.AuthCheck("Auth", PermissionEnum.PermissionProjectWriteAndCopy, "bad"));
            Assert.True(si.AuthCheck("Auth", PermissionEnum.PermissionProjectWriteAndCopy, "pw"));
            // Once granted it stays granted, unless the check ignores that.
            Assert.True(si.AuthCheck("Auth", PermissionEnum.PermissionProjectWriteAndCopy, ""));
            Assert.Equal(PermissionError.PermissionError_INVALID_PWD, si.AuthCheck2("Auth", PermissionEnum.PermissionProjectWriteAndCopy, "", true));
            // A permission that is not allowed is refused even with its password.
            Assert.Equal(PermissionError.PermissionError_INVALID_AUTH, si.AuthCheck2("Auth", PermissionEnum.PermissionProjectUpload, "up"));
        }
    }
}
