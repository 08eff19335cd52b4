using CALTATIA;
using SYLETIX;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.BACnet;
using System.Linq;
using System.Threading;
using Xunit;

namespace Tests.CALTATIA
{
    /// <summary>
    /// The stand-in device (stubs/DDCDevice) on a free port of 127.0.0.1, loaded from a ddc.db with
    /// AV1 (relinquish default 20.5), AV2, BI1 and MV1 (2); the BACNET_* variables point BacdllUtil at it.
    /// </summary>
    public class DeviceFixture : IDisposable
    {
        public const uint DevId = 4321;
        public static readonly uint AV1 = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE, 1);
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "ddcdev-" + Guid.NewGuid().ToString("N"));
        public readonly DDCDevice.Device Device;

        public DeviceFixture()
        {
            Directory.CreateDirectory(Folder);
            WriteConfig(Path.Combine(Folder, "ddc.db"));
            Device = Start(DevId, Folder);
        }

        /// <summary>Starts the stand-in device on folder's ddc.db and points BacdllUtil at it.</summary>
        public static DDCDevice.Device Start(uint devId, string folder)
        {
            DDCDevice.Device device = new DDCDevice.Device(devId, 0, folder, "ddc.db");
            device.Start();
            Environment.SetEnvironmentVariable("BACNET_IFACE", "127.0.0.1");
            Environment.SetEnvironmentVariable("BACNET_IP_PORT", device.Port.ToString());
            Environment.SetEnvironmentVariable("BACNET_APDU_TIMEOUT", "2000");
            BacdllUtil.bacflush(true);
            return device;
        }

        public static void WriteConfig(string path)
        {
            DataSet ds = new DataSet();
            DataTable srv = ds.Tables.Add("BACServerMsg");
            srv.Columns.Add("ObjectName");
            srv.Columns.Add("Description");
            srv.Rows.Add("Plant", "boiler room");
            DataTable av = ds.Tables.Add("AVMsg");
            foreach (string c in new[] { "ObjectIdentifier", "ObjectName", "Description", "OutOfService", "RelinquishDefault" }) av.Columns.Add(c);
            av.Rows.Add(AV1, "AV1", "supply temp", 0, 20.5);
            av.Rows.Add(ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE, 2), "AV2", "return temp", 0, 0);
            DataTable bi = ds.Tables.Add("BIMsg");
            foreach (string c in new[] { "ObjectIdentifier", "ObjectName", "ActiveText", "InactiveText" }) bi.Columns.Add(c);
            bi.Rows.Add(ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT, 1), "BI1", "open", "closed");
            DataTable mv = ds.Tables.Add("MVMsg");     // listed after the file objects
            foreach (string c in new[] { "ObjectIdentifier", "ObjectName", "RelinquishDefault" }) mv.Columns.Add(c);
            mv.Rows.Add(ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE, 1), "MV1", 2);
            SQLiteHelper.ConnectionString = path;
            SQLiteHelper.UpdateDataSet2DB(ds);
            SQLiteHelper.ConnectionString = null;
        }

        public void Dispose()
        {
            Device.Stop();
            Directory.Delete(Folder, true);
        }
    }

    public class DevMgrTests : IClassFixture<DeviceFixture>
    {
        readonly DeviceFixture fx;
        readonly DevMgr mgr = DevMgr.GetInstance();

        public DevMgrTests(DeviceFixture fx) { this.fx = fx; }

        [Fact]
        public void RefreshDevListFindsTheDeviceAndRefreshObjListListsItsObjects()
        {
            DataTable devs = mgr.RefreshDevList("127.0.0.1", fx.Device.Port, -1, -1);
            DataRow row = devs.Rows.Cast<DataRow>().Single(r => r["device"].ToString() == DeviceFixture.DevId.ToString());
            Assert.Equal("Plant", row["devname"]);

            DataSet objs = mgr.RefreshObjList(DeviceFixture.DevId);
            DataTable av = objs.Tables[ObjHelper.ObjType2Str(ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE)];
            string name = ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME), pv = ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE);
            Assert.Equal(new[] { "AV1:20.5", "AV2:0" }, av.Rows.Cast<DataRow>().Select(r => r[name] + ":" + r[pv]).OrderBy(s => s));
            Assert.Contains(objs.Tables[ObjHelper.ObjType2Str(ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT)].Rows.Cast<DataRow>(), r => r[name].ToString() == "BI1");
            DataRow mv = objs.Tables[ObjHelper.ObjType2Str(ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE)].Rows[0];
            Assert.Equal("MV1:2", mv[name] + ":" + mv[pv]);
        }

        [Fact]
        public void SetPresValueTakesTheHighestPriorityAndRelinquishingFallsBack()
        {
            uint av2 = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE, 2);
            Assert.True(mgr.SetPresValue(DeviceFixture.DevId, av2, 30, (BacEnum.BACNET_OBJECT_PRIORITY)8));
            Assert.True(mgr.SetPresValue(DeviceFixture.DevId, av2, 10, BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY));
            Assert.Equal(new[] { "30" }, mgr.GetPresvalue(DeviceFixture.DevId, new[] { av2 }));
            Assert.True(mgr.SetPresValueNull(DeviceFixture.DevId, av2, (BacEnum.BACNET_OBJECT_PRIORITY)8));
            Assert.Equal("10", mgr.GetPresValue(DeviceFixture.DevId, av2));
            Assert.True(mgr.SetPresValueNull(DeviceFixture.DevId, av2, BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY));
            Assert.Equal("0", mgr.GetPresValue(DeviceFixture.DevId, av2));
        }

        [Fact]
        public void SetFileThenGetFileMovesTheFile()
        {
            string up = Path.Combine(fx.Folder, "up.lua"), down = Path.Combine(fx.Folder, "down.lua");
            File.WriteAllText(up, string.Concat(Enumerable.Range(0, 500).Select(i => "print(" + i + ")\n")));   // several chunks
            uint file = mgr.GetFileId(DeviceFixture.DevId, "PUBLIC.lua");
            Assert.True(mgr.SetFile(DeviceFixture.DevId, file, up));
            Assert.True(mgr.GetFile(DeviceFixture.DevId, file, down));
            Assert.Equal(File.ReadAllText(up), File.ReadAllText(down));
            Assert.Equal((uint)new FileInfo(up).Length, mgr.GetFileSize(DeviceFixture.DevId, file));
        }

        [Fact]
        public void CovSubscriptionDeliversAWrittenValue()
        {
            BacdllUtil.Subscription sid = BacdllUtil.CreateSubscription(DeviceFixture.DevId, DeviceFixture.AV1, 7, false, 90, true);
            Assert.NotNull(sid);
            try
            {
                mgr.SetPresValue(DeviceFixture.DevId, DeviceFixture.AV1, 42.5, (BacEnum.BACNET_OBJECT_PRIORITY)8);
                string pv = null;
                for (int i = 0; i < 50 && pv != "42.5"; i++, Thread.Sleep(20))
                {
                    ICollection<BacnetPropertyValue> values = BacdllUtil.GetCovValueFromCache(sid);
                    if (values != null) pv = values.Single(v => v.property.propertyIdentifier == (uint)BacnetPropertyIds.PROP_PRESENT_VALUE).value[0].ToString();
                }
                Assert.Equal("42.5", pv);
            }
            finally
            {
                Assert.True(BacdllUtil.DeleteSubscription(DeviceFixture.DevId, sid, true));
                mgr.SetPresValueNull(DeviceFixture.DevId, DeviceFixture.AV1, (BacEnum.BACNET_OBJECT_PRIORITY)8);
            }
        }

        [Fact]
        public void TerminalTunnelCarriesTheDeviceLog()
        {
            byte key = (byte)(DeviceFixture.DevId & 0xff);
            Assert.True(mgr.SetTelnet(DeviceFixture.DevId, true, true, ""));
            BacdllUtil.bactelnetwrite_XOR("logcat -m d\r\n", key, true);
            BacdllUtil.bactelnetclean();
            mgr.SetObjOutSer(DeviceFixture.DevId, DeviceFixture.AV1, false);
            Assert.Contains("WriteProperty", BacdllUtil.bactelnetread_XOR(key, 1000));
            Assert.True(mgr.SetTelnet(DeviceFixture.DevId, false, true, ""));
        }

        [Fact]
        public void RefreshDevListThrowsWhenNothingAnswers()
        {
            Assert.Throws<ApplicationException>(() => mgr.RefreshDevList("127.0.0.1", LibHelper.FindAvailableUDPPort(), 1, 1));
        }

        [Fact]
        public void SimuMgrStartsReadsAndStopsTheSimulatedDevice()
        {
            string vm = Path.Combine(fx.Folder, "DDC_VM"), cfg = Path.Combine(fx.Folder, "cfg.db");
            Directory.CreateDirectory(vm);
            DeviceFixture.WriteConfig(cfg);
            Environment.SetEnvironmentVariable("BACNET_SIMU_IP_PORT", LibHelper.FindAvailableUDPPort().ToString());
            Environment.SetEnvironmentVariable("DDCVM_EXE", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DDCDevice.exe"));
            SimuMgr simu = SimuMgr.GetInstance();
            try
            {
                Assert.True(simu.StartSimu(vm, "", cfg));
                Assert.True(simu.SetSimuState(ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, simu.DevId), BacEnum.BACNET_CCT_DEBUG_SETUP.START));
                Assert.Equal(BacEnum.BACNET_CCT_DEBUG_SETUP.START, simu.GetSimuState());
                Assert.Equal(new[] { "false" }, simu.GetOutOfService(new[] { DeviceFixture.AV1 }));
                Assert.True(simu.SetObjOutSer(DeviceFixture.AV1, true));
                Assert.Equal(new[] { "true" }, simu.GetOutOfService(new[] { DeviceFixture.AV1 }));
            }
            finally
            {
                simu.StopSimu();
            }
            Assert.Equal(0u, simu.DevId);
            Assert.Equal("", BacdllUtil.bacwi("", 0, 199, 199, false));
        }

        [Fact]
        public void SimuMgrStartsOnceItsFolderExistsAfterAStartWithoutIt()
        {
            string vm = Path.Combine(fx.Folder, "DDC_VM_later"), cfg = Path.Combine(fx.Folder, "cfg_later.db");
            DeviceFixture.WriteConfig(cfg);
            Environment.SetEnvironmentVariable("BACNET_SIMU_IP_PORT", LibHelper.FindAvailableUDPPort().ToString());
            Environment.SetEnvironmentVariable("DDCVM_EXE", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DDCDevice.exe"));
            SimuMgr simu = SimuMgr.GetInstance();
            try
            {
                Assert.False(simu.StartSimu(vm, "", cfg));
                Directory.CreateDirectory(vm);
                Assert.True(simu.StartSimu(vm, "", cfg));
                Assert.True(simu.SetSimuState(ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, simu.DevId), BacEnum.BACNET_CCT_DEBUG_SETUP.START));
            }
            finally
            {
                simu.StopSimu();
            }
        }
    }
}
