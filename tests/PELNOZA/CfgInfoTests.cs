using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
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
        /// A packed configuration with the device's settings only, as a new device starts.
        /// </summary>
        private void WriteNewDdc(string name, ObjHelper.HLDTYPE model)
        {
            DataSet ds = new DataSet(name);
            DataTable t = ds.Tables.Add("BACServerMsg");
            foreach (string c in new[] { "ObjectName", "Location", "Description" }) t.Columns.Add(c, typeof(string));
            foreach (string c in new[] { "NetNumber", "DeviceId", "Port", "UTCOffset", "APDUSegmentTimeout", "APDUTimeout", "NumberOfAPDURetries" }) t.Columns.Add(c, typeof(int));
            t.Rows.Add("dev1", "room 1", "test device", 1, 1001, 47808, 8, 2000, 3000, 3);
            t = ds.Tables.Add("DeviceMsg");
            t.Columns.Add("Version", typeof(string));
            t.Rows.Add(ObjHelper.hld2Str(model, true));
            t = ds.Tables.Add("ProjectMsg");
            t.Columns.Add("LogInedex", typeof(string));
            t.Rows.Add("1");
            File.WriteAllBytes(Path.Combine(dir, name + ".ddc"), new CfgConvert().Cfg2DDC(name, ds).ToArray());
        }

        private static uint AddAV(string name)
        {
            uint id = 0;
            ObjMgr.GetInstance().Add(ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE, new Dictionary<string, string> { { "ObjectName", name }, { "Description", "d" } }, ref id);
            return id;
        }

        [Theory]
        [InlineData(ObjHelper.HLDTYPE.HD1, ".ddc")]
        [InlineData(ObjHelper.HLDTYPE.HD2, ".db")]
        public void Opens_changes_and_saves_a_configuration(ObjHelper.HLDTYPE model, string ext)
        {
            WriteNewDdc("c1", model);
            CfgInfo ci = new CfgInfo("c1", dir);
            Assert.Equal("", errors);
            Assert.Equal("dev1", ci.CfgName);
            Assert.Equal(model, ci.CfgModel);
            uint id = AddAV("av_temp");
            ci.CfgLoc = "room 2";
            ci.SaveDataBase();
            Assert.True(File.Exists(Path.Combine(dir, "c1" + ext)));

            ObjMgr.GetInstance().Remove(ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE, id);
            CfgInfo back = new CfgInfo("c1", dir);
            Assert.Equal("room 2", back.CfgLoc);
            Assert.Equal(id, ObjMgr.GetInstance().GetIdByName("av_temp"));
            Assert.Equal(1, ObjMgr.GetInstance().GetObjCount(ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE));
        }
    }
}
