using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using PELNOZA;
using SYLETIX;
using Xunit;

namespace Tests.PELNOZA
{
    [Collection("PELNOZA singletons")]
    public class CfgInfoTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "cfg_" + Guid.NewGuid().ToString("N"));

        public CfgInfoTests()
        {
            Directory.CreateDirectory(dir);
            LogHelper.ErrorGen += OnError;
        }

        private string errors = "";
        private void OnError(string error, string caption, Exception ex) { errors += (ex == null ? error : ex.ToString().Substring(0, Math.Min(1500, ex.ToString().Length))) + "\n"; }

        public void Dispose()
        {
            LogHelper.ErrorGen -= OnError;
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// A new configuration as NewConfig makes it: templet.db copied, opened, the dialog's settings set, saved.
        /// </summary>
        internal static CfgInfo NewCfg(string dir, string name, ObjHelper.HLDTYPE model)
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "templet.db"), Path.Combine(dir, name + ".db"), true);
            CfgInfo ci = new CfgInfo(name, dir);
            ci.CfgName = "dev1";
            ci.CfgLoc = "room 1";
            ci.CfgModel = model;
            NetMgr.GetInstance().IP = "127.0.0.1";
            BacSerMgr.GetInstance().DevNum = 1001;
            BacSerMgr.GetInstance().Port = 47808;
            ci.SaveDataBase();
            return ci;
        }

        private static uint AddAV(string name)
        {
            uint id = 0;
            ObjMgr.GetInstance().Add(ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE, new Dictionary<string, string> { { "ObjectName", name }, { "Description", "d" } }, ref id);
            return id;
        }

        [Theory]
        [InlineData(ObjHelper.HLDTYPE.HD1, ".ddc", ".db")]
        [InlineData(ObjHelper.HLDTYPE.HD2, ".db", ".ddc")]
        public void Creates_changes_and_saves_a_configuration(ObjHelper.HLDTYPE model, string ext, string other)
        {
            CfgInfo ci = NewCfg(dir, "c1", model);
            Assert.True(File.Exists(Path.Combine(dir, "c1" + ext)));
            Assert.False(File.Exists(Path.Combine(dir, "c1" + other)));

            uint id = AddAV("av_temp");
            ci.CfgLoc = "room 2";
            Assert.True(ci.dataChaged());
            Assert.True(ci.SaveDataBase());

            ObjMgr.GetInstance().Remove(ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE, id);
            NetMgr.GetInstance().IP = "";
            CfgInfo back = new CfgInfo("c1", dir);
            Assert.Equal("", errors);
            Assert.Equal("dev1", back.CfgName);
            Assert.Equal("room 2", back.CfgLoc);
            Assert.Equal(model, back.CfgModel);
            Assert.Equal("127.0.0.1", NetMgr.GetInstance().IP);
            Assert.Equal(1001, BacSerMgr.GetInstance().DevNum);
            Assert.Equal(id, ObjMgr.GetInstance().GetIdByName("av_temp"));
            Assert.NotEqual(0, back.CfgRandomId);
            Assert.False(back.dataChaged());
            Assert.False(back.SaveDataBase());
        }

        [Fact]
        public void A_configuration_that_fails_to_load_is_not_saved_over_with_another_ones_objects()
        {
            CfgInfo c1 = NewCfg(dir, "c1", ObjHelper.HLDTYPE.HD2);
            AddAV("av_one");
            c1.SaveDataBase();
            CfgInfo c2 = NewCfg(dir, "c2", ObjHelper.HLDTYPE.HD2);
            AddAV("av_two");
            c2.SaveDataBase();
            // c2's project row with an empty random id, which its load cannot parse.
            SQLiteHelper.ConnectionString = c2.FullPath;
            DataTable prj = SQLiteHelper.GetAll2DataSet("ProjectMsg").Tables["ProjectMsg"];
            prj.Rows[0]["LogInedex"] = "";
            SQLiteHelper.UpdateDataTable2DB(prj);
            SQLiteHelper.ResetDataSet();
            SQLiteHelper.ConnectionString = null;

            new CfgInfo("c1", dir);
            CfgInfo back = new CfgInfo("c2", dir);
            Assert.NotEqual("", errors);
            back.SaveDataBase();
            SQLiteHelper.ConnectionString = c2.FullPath;
            DataTable avs = SQLiteHelper.GetAll2DataSet("AVMsg").Tables["AVMsg"];
            SQLiteHelper.ResetDataSet();
            SQLiteHelper.ConnectionString = null;
            Assert.Equal(new[] { "av_two" }, avs.Rows.Cast<DataRow>().Select(r => r["ObjectName"].ToString()));

            // A good configuration still opens and saves after it.
            CfgInfo good = new CfgInfo("c1", dir);
            Assert.NotEqual(0u, ObjMgr.GetInstance().GetIdByName("av_one"));
            AddAV("av_three");
            Assert.True(good.SaveDataBase());
        }

        [Fact]
        public void A_file_table_built_after_the_files_were_deleted_holds_the_default_files_added_back()
        {
            CfgInfo ci = NewCfg(dir, "c1", ObjHelper.HLDTYPE.HD2);
            var file = ObjHelper.OBJECT_TYPE.OT_FILE;
            for (int n = ObjMgr.GetInstance().GetObjCount(file); n > 0; n--)
                ObjMgr.GetInstance().Remove(file, ObjMgr.GetInstance().GetObjValue(file, 0, "ObjectName").ToString());
            DataTable files = ci.GetNewDataSet().Tables["FileMsg"];
            Assert.Contains(files.Rows.Cast<DataRow>(), r => r["ObjectName"].ToString() == "runlog");
            Assert.Equal(ObjMgr.GetInstance().GetObjCount(file), files.Rows.Count);
        }
    

        [Fact]
        public void ObjMgr_adds_modifies_removes_and_sorts_objects()
        {
            NewCfg(dir, "c1", ObjHelper.HLDTYPE.HD2);
            ObjMgr om = ObjMgr.GetInstance();
            var av = ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE;
            uint id = 0;
            foreach (uint inst in new uint[] { 5, 2, 9 })
                om.Add(av, new Dictionary<string, string> { { "ObjectName", "av" + inst }, { "ObjectIdentifier", ObjHelper.GetObjId(av, inst).ToString() } }, ref id);
            Assert.Throws<ApplicationException>(() => om.Add(av, new Dictionary<string, string> { { "ObjectName", "av5" } }, ref id));
            Assert.Throws<ApplicationException>(() => om.Add(av, new Dictionary<string, string> { { "ObjectName", "a b" } }, ref id));

            om.Mod(av, 2, new Dictionary<string, string> { { "ObjectName", "av_nine" }, { "Description", "nine" } });
            Assert.Throws<ApplicationException>(() => om.Mod(av, 0, new Dictionary<string, string> { { "ObjectName", "av2" } }));
            Assert.Equal("av5", om.GetObjValue(av, 0, "ObjectName"));
            om.Remove(av, "av2");
            om.Add(av, new Dictionary<string, string> { { "ObjectName", "av1" }, { "ObjectIdentifier", ObjHelper.GetObjId(av, 1).ToString() } }, ref id);
            om.Sort();
            Assert.Equal(new[] { "av1", "av5", "av_nine" }, new[] { 0, 1, 2 }.Select(i => om.GetObjValue(av, i, "ObjectName")));
            Assert.Equal("nine", om.GetObjValue(ObjHelper.GetObjId(av, 9), "Description"));
        }

        [Fact]
        public void ObjMgr_refuses_an_object_id_already_in_use()
        {
            NewCfg(dir, "c1", ObjHelper.HLDTYPE.HD2);
            ObjMgr om = ObjMgr.GetInstance();
            var av = ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE;
            uint id = 0;
            foreach (uint inst in new uint[] { 1, 2 })
                om.Add(av, new Dictionary<string, string> { { "ObjectName", "av" + inst }, { "ObjectIdentifier", ObjHelper.GetObjId(av, inst).ToString() } }, ref id);
            string used = ObjHelper.GetObjId(av, 1).ToString();
            Assert.Throws<ApplicationException>(() => om.Add(av, new Dictionary<string, string> { { "ObjectName", "av_new" }, { "ObjectIdentifier", used } }, ref id));
            Assert.Throws<ApplicationException>(() => om.Mod(av, 1, new Dictionary<string, string> { { "ObjectName", "av_two" }, { "ObjectIdentifier", used } }));
            Assert.Equal(2, om.GetObjCount(av));
            Assert.Equal("av2", om.GetObjValue(av, 1, "ObjectName"));
        }

        [Fact]
        public void A_bacnet_link_moved_onto_a_remote_object_already_linked_is_refused()
        {
            var av = ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE;
            uint r1 = ObjHelper.GetObjId(av, 1), r2 = ObjHelper.GetObjId(av, 2);
            BNDevice dev = new BNDevice();
            dev.Add(BNRWDataMap.RWOpt.O_READ, r1, ObjHelper.GetObjId(av, 11), 0, 0, 0, 0, 0, 0, "");
            dev.Add(BNRWDataMap.RWOpt.O_READ, r2, ObjHelper.GetObjId(av, 12), 0, 0, 0, 0, 0, 0, "");
            Assert.Throws<ApplicationException>(() => dev.Mod(BNRWDataMap.RWOpt.O_READ, r2, ObjHelper.GetObjId(av, 13), 0, 0, 0, 0, 0, 0, "", r1));
            Assert.Equal(new[] { r1, r2 }, dev.lstMaps.Select(m => m.OptObjId));
        }

        [Fact]
        public void DevModelMgr_refuses_a_command_moved_onto_another_commands_registers()
        {
            NewCfg(dir, "c1", ObjHelper.HLDTYPE.HD2);
            DevModelMgr dm = DevModelMgr.GetInstance();
            uint first = CmdIdxMgr.GetInstance().GetNewCmdIdx();
            dm.AddMS(new Dictionary<string, string> { { "DevName", "M1" }, { "DeviceType", "101" }, { "Function", "3" }, { "RegAddr", "0" }, { "RegCount", "4" }, { "CommandIndex", first.ToString() } });
            uint second = CmdIdxMgr.GetInstance().GetNewCmdIdx();
            dm.AddMS(new Dictionary<string, string> { { "DevName", "M1" }, { "DeviceType", "101" }, { "Function", "3" }, { "RegAddr", "10" }, { "RegCount", "4" }, { "CommandIndex", second.ToString() } });
            dm.ModMS(new Dictionary<string, string> { { "DevName", "M1" }, { "DeviceType", "101" }, { "Function", "3" }, { "RegAddr", "11" }, { "RegCount", "4" } }, second);
            Assert.Throws<ApplicationException>(() => dm.ModMS(new Dictionary<string, string> { { "DevName", "M1" }, { "DeviceType", "101" }, { "Function", "3" }, { "RegAddr", "2" }, { "RegCount", "4" } }, second));
            Assert.Equal(new uint[] { 0, 11 }, dm.GetModelByType(101).Select(m => m.RegAddr));
        }

        [Fact]
        public void A_linear_table_reads_its_fractional_values_back_under_a_comma_decimal_culture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                CfgInfo ci = NewCfg(dir, "c1", ObjHelper.HLDTYPE.HD2);
                LinearTabMgr.GetInstance().Add("NTC", 1.5, 20.25);
                ci.SaveDataBase();

                new CfgInfo("c1", dir);
                DataRow row = LinearTabMgr.GetInstance().GetDataTable().Select("tablename = 'NTC'")[0];
                Assert.Equal(1.5, Convert.ToDouble(row["CollectValue"]));
                Assert.Equal(20.25, Convert.ToDouble(row["ConvertValue"]));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Theory]
        [InlineData("c1-EDE.csv")]
        [InlineData("c1-HF1.xls")]
        [InlineData("c1-HF2.xls")]
        public void Exports_and_imports_the_object_list(string file)
        {
            CfgInfo ci = NewCfg(dir, "c1", ObjHelper.HLDTYPE.HD2);
            uint av = AddAV("av_temp"), bv = 0;
            ObjMgr.GetInstance().Add(ObjHelper.OBJECT_TYPE.OT_BINARY_VALUE, new Dictionary<string, string> { { "ObjectName", "bv_pump" }, { "ActiveText", "on" } }, ref bv);
            ci.SaveDataBase();
            string path = Path.Combine(dir, file);
            if (file.Contains("EDE")) ci.GenEDEFile(path, "p1"); else if (file.Contains("HF1")) ci.GenExcelFileH1(path); else ci.GenExcelFileH2(path);

            ObjMgr.GetInstance().Remove(ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE, av);
            ObjMgr.GetInstance().Remove(ObjHelper.OBJECT_TYPE.OT_BINARY_VALUE, bv);
            if (file.Contains("EDE")) ci.ImportEDEFile(path); else if (file.Contains("HF1")) ci.ImportExcelFileH1(path); else ci.ImportExcelFileH2(path);
            Assert.Equal("", errors);
            Assert.Equal(av, ObjMgr.GetInstance().GetIdByName("av_temp"));
            Assert.Equal(bv, ObjMgr.GetInstance().GetIdByName("bv_pump"));
            Assert.Equal("on", ObjMgr.GetInstance().GetObjValue(bv, "ActiveText"));
        }

        [Theory]
        [InlineData(ObjHelper.HLDTYPE.HD1)]
        [InlineData(ObjHelper.HLDTYPE.HD2)]
        public void Managers_save_and_load_their_tables(ObjHelper.HLDTYPE model)
        {
            CfgInfo ci = NewCfg(dir, "c1", model);
            uint ai = 0, av = AddAV("av_sp");
            ObjMgr.GetInstance().Add(ObjHelper.OBJECT_TYPE.OT_ANALOG_INPUT, new Dictionary<string, string> { { "ObjectName", "ai_t" }, { "Units", "62" } }, ref ai);
            LinearTabMgr.GetInstance().Add("NTC", 10, 100);
            LinearTabMgr.GetInstance().Add("NTC", 0, 0);
            StatesMgr.GetInstance().Add("Fan", 1, "Off");
            StatesMgr.GetInstance().Add("Fan", 2, "On");
            IOMgr.GetInstance().Add(model, new Dictionary<string, string> { { "ObjectIdentifier", ai.ToString() }, { "IoTypeIdentifier", "AI1" }, { "IoCollectType", "Resistance" },
                { "IoStatus", "1" }, { "TableId", LinearTabMgr.GetInstance().GetIdByName("NTC").ToString() }, { "Offset1", "0,5" }, { "Offset2", "0" } });
            MSDevice md = new MSDevice { IP = "127.0.0.1", Port = 1, SlaveAddr = 3, ObjectIdentifier = DBNull.Value };
            MSlaveMgr.GetInstance().AddDevice(md, null);
            MSlaveMgr.GetInstance().AddReadCmd(md, 3, 100, 10, 0);
            MSlaveMgr.GetInstance().AddMapData(md, 3, 102, av, 16, 1, 0, 0, 0, 0, 0, "sp");
            MLSlaveMgr.GetInstance().Add(new Dictionary<string, uint> { { "PortName", 1 }, { "Function", 3 }, { "RegAddr", 7 }, { "ObjectIdentifier", av },
                { "Ratio", 1 }, { "WritePriority", 16 }, { "DataType", 1 }, { "ByteOrder", 1 } });
            DevModelMgr.GetInstance().AddMS(new Dictionary<string, string> { { "DevName", "M1" }, { "DeviceType", "101" }, { "Function", "3" }, { "RegAddr", "0" },
                { "RegCount", "4" }, { "RWType", "0" }, { "CommandIndex", CmdIdxMgr.GetInstance().GetNewCmdIdx().ToString() } });
            BacnetMgr.GetInstance().AddDev(new BNDevice { Name = "bn1", DrvId = 3, NetNum = 0, DevNum = 2001, ObjectIdentifier = DBNull.Value });
            ci.SaveDataBase();

            new CfgInfo("c1", dir);
            Assert.Equal("", errors);
            Assert.Equal(new List<string> { "Off", "On" }, StatesMgr.GetInstance().GetStatesList("Fan"));
            Assert.Equal(2, LinearTabMgr.GetInstance().GetDataTable().Select("tablename = 'NTC'").Length);
            DataRow ior = IOMgr.GetInstance().GetDataTable().Rows[0];
            Assert.Equal(ai, Convert.ToUInt32(ior["ObjectIdentifier"]));
            Assert.Equal(0.5, Convert.ToDouble(ior["Offset1"]));
            Assert.Equal((int)ObjHelper.DRIVER_TYPE.IOMGR, Convert.ToInt32(ObjMgr.GetInstance().GetObjValue(ai, "DriverId")));
            Assert.Equal(UnitMgr.GetInstance().Id2Name(62), UnitMgr.GetInstance().Id2Name(Convert.ToUInt32(ObjMgr.GetInstance().GetObjValue(ai, "Units"))));
            MSDevice back = MSlaveMgr.GetInstance().GetDevByPortAndSAddr("127.0.0.1", 1, 3);
            Assert.Equal(av, back.ReadCmdList[0].RecvMapList[0].ObjectIdentifier);
            Assert.Equal(1, MLSlaveMgr.GetInstance().GetDataTable().Rows.Count);
            Assert.True(DevModelMgr.GetInstance().DevExist("M1", 101));
            Assert.NotNull(BacnetMgr.GetInstance().GetDevById(3, 0, 2001));
        }

        [Fact]
        public void A_Modbus_device_moved_to_another_IP_keeps_its_read_commands_through_save_and_reload()
        {
            CfgInfo ci = NewCfg(dir, "c1", ObjHelper.HLDTYPE.HD2);
            uint av = AddAV("av_sp");
            MSDevice md = new MSDevice { IP = "127.0.0.1", Port = 1, SlaveAddr = 3, ObjectIdentifier = DBNull.Value };
            MSlaveMgr.GetInstance().AddDevice(md, null);
            MSlaveMgr.GetInstance().AddReadCmd(md, 3, 100, 10, 0);
            MSlaveMgr.GetInstance().AddMapData(md, 3, 102, av, 16, 1, 0, 0, 0, 0, 0, "sp");
            MSlaveMgr.GetInstance().ModDevice(new MSDevice { IP = "127.0.0.2", Port = 1, SlaveAddr = 3, ObjectIdentifier = DBNull.Value }, "127.0.0.1", 1, 3);
            ci.SaveDataBase();

            new CfgInfo("c1", dir);
            Assert.Equal("", errors);
            MSDevice back = MSlaveMgr.GetInstance().GetDevByPortAndSAddr("127.0.0.2", 1, 3);
            Assert.Equal(1, back.ReadCmdList.Count);
            Assert.Equal(av, back.ReadCmdList[0].RecvMapList[0].ObjectIdentifier);
        }

        [Fact]
        public void MSlaveMgr_renames_an_object_on_a_device_from_a_table_without_its_ObjectIdentifier_column()
        {
            DataSet ds = new DataSet();
            DataTable t = ds.Tables.Add("ModbusSlaveDevList");
            foreach (string c in new[] { "SlaveAddr", "Port", "ByteOrder", "FloatConvert", "ConvertName" }) t.Columns.Add(c);
            t.Rows.Add("3", "1", "1", "0", "");
            MSlaveMgr.GetInstance().DataLoad(ds, ObjHelper.HLDTYPE.HD2);
            MSDevice md = MSlaveMgr.GetInstance().GetDevByPortAndSAddr("", 1, 3);
            MSlaveMgr.GetInstance().AddReadCmd(md, 3, 100, 10, 0);
            uint av = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE, 5);
            MSlaveMgr.GetInstance().AddMapData(md, 3, 102, av, 16, 1, 0, 0, 0, 0, 0, "sp");

            MSlaveMgr.GetInstance().ModObjId(av, av + 1);
            Assert.Equal(av + 1, md.ReadCmdList[0].RecvMapList[0].ObjectIdentifier);
        }

        [Fact]
        public void MSlaveMgr_shows_an_empty_map_table_without_a_device()
        {
            DataTable dt = MSlaveMgr.GetInstance().GetRWShowTable(null);
            Assert.Empty(dt.Rows);
            Assert.Equal("Function,RegAddr,BitMask,DataType,TableId,Offset1,Offset2,ObjectIdentifier,WritePriority,FuncDescription",
                string.Join(",", dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
        }
    }
}
