/*
 * Holds one shared manager that launches an external simulator process, tracks it by a device id,
 * and reads and writes properties of that simulated device through BacdllUtil. StartSimu copies
 * the configuration and the optional library into the simulator folder, passes settings as escaped
 * JSON on the command line, and sets mDevId. The property methods address mDevId as their target
 * device, and some also treat a nonzero mDevId as the running flag. StopSimu clears mDevId before
 * killing processes, and the Exited handler marks the device abnormal only while mDevId is
 * nonzero, so DevNormal stays true after a deliberate stop.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.BACnet;

namespace CALTATIA
{
    /// <summary>
    /// 设备管理单例
    /// </summary>
    public class SimuMgr
    {
        /// <summary>
        /// Created lazily by GetInstance; the private constructor leaves that method as the only
        /// way to obtain an instance.
        /// </summary>
        private static SimuMgr uniqueInstance;  // 单例


        /// <summary>
        /// 构造函数
        /// </summary>
        private SimuMgr()
        {
        }

        /// <summary>
        /// 获取设备管理单例
        /// </summary>
        /// <returns></returns>
        public static SimuMgr GetInstance()
        {
            if (uniqueInstance == null)
            {
                uniqueInstance = new SimuMgr();
            }

            return uniqueInstance;
        }

        /// <summary>
        /// Nonzero while a simulator is registered: StartSimu sets it before checking paths and
        /// resets it to 0 on failure, and StopSimu clears it; every property read and write
        /// addresses this id.
        /// </summary>
        private UInt32 mDevId = 0;
        /// <summary>
        /// Set false only by Process_Exited, and set back to true by the next start or stop.
        /// </summary>
        private Boolean mDevNormal = true;
        /// <summary>
        /// The simulator process started last, stopped by StopSimu.
        /// </summary>
        private Process mProc;

        /// <summary>
        /// 启动模拟设备
        /// </summary>
        /// <returns>是否成功</returns>
        public Boolean StartSimu(string strVMPath, string strDllPath, string strCfgPath, SYLETIX.ObjHelper.HLDTYPE type = SYLETIX.ObjHelper.HLDTYPE.OEMCTHCCT, Boolean debug = true)
        {
            try
            {
                // A second start while an id is held reports success without copying files or
                // applying the new arguments, so StopSimu must run first to restart with other
                // settings.
                if (mDevId != 0) return true;  // 已在运行

                // 设备编号
                mDevId = 199;

                // The id was set just above, so it is reset here to leave the manager stopped when
                // the folder or the configuration file is missing; the library file is optional.
                if (!System.IO.Directory.Exists(strVMPath) || !File.Exists(strCfgPath))
                {
                    mDevId = 0;
                    return false;
                }

                // 将cfg文件复制到路径下，放到HDT.dll 和 DDC.dll 同一目录
                File.Copy(strCfgPath, strVMPath + "\\ddc.db", true);

                // 将dll文件复制到路径下，放到HDT.dll 和 DDC.dll 同一目录
                if (File.Exists(strDllPath))
                    File.Copy(strDllPath, strVMPath + "\\libHDT.dll", true);

                // 启动DDC.dll
                BacdllUtil.bacflush(false);

                //加载HDT类型
                string strct = SYLETIX.ObjHelper.talnotix2Str(type, false);
                // The property names become the JSON keys; data is empty when no library was
                // copied, and port serializes as null when the environment variable is unset.
                var simuArgs = new
                {
                    type = strct,
                    id = mDevId.ToString(),
                    port = Environment.GetEnvironmentVariable("BACNET_SIMU_IP_PORT"),  // simutor IP adr and UDP port.
                    data = File.Exists(strDllPath)?"libHDT.dll":"",
                    debug = debug,
                    backup = "ddc.db"
                };
                // Indented output is flattened and its quotes escaped so it fits inside one quoted
                // argument: for example {\r\n  "id": "199"\r\n} becomes {"id":"199"} and then
                // {\"id\":\"199\"}.
                string jsoninfo = Newtonsoft.Json.JsonConvert.SerializeObject(simuArgs, Newtonsoft.Json.Formatting.Indented);
                jsoninfo = jsoninfo.Replace(" ", "");            // 去空格
                jsoninfo = jsoninfo.Replace("\r\n", "");            // 去换行
                jsoninfo = jsoninfo.Replace("\"", "\\\"");      // “ 要转义


                Process p = new Process();
                p.StartInfo.WorkingDirectory = strVMPath;
                // DDCVM_EXE, when set, names the simulator to start instead (the stand-in device).
                // FileName is a path of its own, so a folder path containing spaces needs no quotes.
                p.StartInfo.FileName = Environment.GetEnvironmentVariable("DDCVM_EXE") ?? strVMPath + "\\DDCVM.exe";
                p.StartInfo.Arguments = "\"" + jsoninfo + "\"";  // 模拟设备配置参数
                // Shell execution must be off for the standard streams to be redirected and for
                // CreateNoWindow to take effect.
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.CreateNoWindow = true;
                p.Start();
                // Stored right after Start and before the steps that can throw, so the catch block
                // can see that a process is running and keep the id.
                mProc = p;
                // Asynchronous reading keeps the redirected output and error pipes drained; no
                // line handlers are attached here, so the text is not used.
                p.BeginOutputReadLine();
                p.BeginErrorReadLine();
                p.EnableRaisingEvents = true; //允许Exited事件启动
                p.PriorityClass = ProcessPriorityClass.RealTime;
                p.Exited += new EventHandler(Process_Exited);

                mDevNormal = true;
                BacdllUtil.bacwi("", 0, (int)mDevId, (int)mDevId, false);
            }
            catch (Exception)
            {
                // A simulator process already started (Mono refuses the real-time priority to a
                // user without the right) keeps the id, so later calls reach it.
                if (mProc == null || mProc.HasExited) mDevId = 0;
                return false;
            }

            return true;
        }

        // Exited 事件处理函数
        void Process_Exited(object sender, EventArgs e)
        {
            // An exit while an id is held marks the device abnormal; the flag stays false until
            // the next start or stop.
            if (mDevId != 0)
                mDevNormal = false;
        }

        /// <summary>
        /// 停止模拟设备
        /// </summary>
        public void StopSimu()
        {
            // Clearing the id before the kills below means the Exited event they raise finds
            // mDevId zero and leaves DevNormal true.
            if (mDevId != 0)
            {
                mDevId = 0;
                mDevNormal = true;
            }


            // 关闭相应模拟设备进程
            try
            {
                // The process started here is killed, then every process named DDCVM, including
                // ones this instance did not start. Failures are ignored.
                if (mProc != null && !mProc.HasExited) mProc.Kill();
                Process[] ddcProc = Process.GetProcessesByName("DDCVM");
                foreach (var aProc in ddcProc)
                {
                    aProc.Kill();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 取得模拟器状态
        /// </summary>
        /// <returns></returns>
        public SYLETIX.BacEnum.BACNET_CCT_DEBUG_SETUP GetSimuState()
        {
            if (mDevId != 0)
            {
                // The device object's instance number is the device id itself.
                var retList = BacdllUtil.bacrp(mDevId, SYLETIX.ObjHelper.GetObjId(SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, mDevId), SYLETIX.BacEnum.BACNET_PROPERTY_ID.PROP_DEBUG_SETUP);

                // A null result counts as idle; otherwise the first value is converted to an
                // integer and cast, and a number outside the enum's members still casts without
                // error.
                if (retList == null) return SYLETIX.BacEnum.BACNET_CCT_DEBUG_SETUP.SETUP_IDLE;
                return (SYLETIX.BacEnum.BACNET_CCT_DEBUG_SETUP)Convert.ToInt32(retList[0].Value);
            }

            return SYLETIX.BacEnum.BACNET_CCT_DEBUG_SETUP.SETUP_IDLE;
        }

        public uint GetHDTProgramVer(uint index)
        {
            // index selects one element of the program-version property; unlike GetSimuState, this
            // method does not check for a registered id.
            var retList = BacdllUtil.bacrp(mDevId, SYLETIX.ObjHelper.GetObjId(SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, mDevId), SYLETIX.BacEnum.BACNET_PROPERTY_ID.PROP_PROGRAM_VER,index);
            // Zero is returned when the read gives nothing or the first value is not tagged
            // unsigned integer, so a failed read looks the same as version 0.
            if (retList != null && retList.Count>0 && retList[0].Tag == BacnetApplicationTags.BACNET_APPLICATION_TAG_UNSIGNED_INT)
            {
                return Convert.ToUInt32(retList[0].Value);
            }
            return 0;
        }
        public Dictionary<string,string> GetDevAppVer()
        {
            List<SYLETIX.BacEnum.BACNET_PROPERTY_ID> plist = new List<SYLETIX.BacEnum.BACNET_PROPERTY_ID>();
            plist.Add(SYLETIX.BacEnum.BACNET_PROPERTY_ID.PROP_FIRMWARE_REVISION);
            plist.Add(SYLETIX.BacEnum.BACNET_PROPERTY_ID.PROP_APPLICATION_SOFTWARE_VERSION);
            // Both properties are read from the device object in one DevMgr call, which builds the
            // returned dictionary.
            return DevMgr.GetInstance().GetTypeProps(mDevId, SYLETIX.ObjHelper.GetObjId(SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, mDevId),plist);
        }


        /// <summary>
        /// 设置模拟器状态
        /// </summary>
        /// <returns></returns>
        public Boolean SetSimuState(UInt32 objid, SYLETIX.BacEnum.BACNET_CCT_DEBUG_SETUP dbgState)
        {
            // objid is used as given, so the caller chooses which object's debug setup changes;
            // without a registered id nothing is sent and false is returned.
            if (mDevId != 0)
                return BacdllUtil.bacwp(mDevId, objid, SYLETIX.BacEnum.BACNET_PROPERTY_ID.PROP_DEBUG_SETUP, SYLETIX.BacEnum.BACNET_OBJECT_PRIORITY.WRITE_PRIORITY_ESC_EVAC, -1, SYLETIX.BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_ENUMERATED, dbgState);

            return false;
        }


        /// <summary>
        /// 设置测试模式触发值
        /// </summary>
        /// <returns></returns>
        public Boolean LogicSetTrakValue(UInt32 objid, Double objval, SYLETIX.BacEnum.BACNET_OBJECT_PRIORITY priority, int index)
        {
            // REAL stays unless a later test matches, so analog types and all unlisted types are
            // written as REAL; binary types and multi-state outputs use ENUMERATED, and
            // accumulators use UNSIGNED_INT.
            SYLETIX.BacEnum.BACNET_APPLICATION_TAG taType = SYLETIX.BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_REAL;
            SYLETIX.ObjHelper.OBJECT_TYPE objType = SYLETIX.ObjHelper.GetObjType(objid);
            if (objType == SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_AI || objType == SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_AO || objType == SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_AV)
                taType = SYLETIX.BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_REAL;
            if (objType == SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_BI || objType == SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_BO || objType == SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_BV || objType == SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_OUTPUT)
                taType = SYLETIX.BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_ENUMERATED;
            if (objType == SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_ACCUMULATOR)
                taType = SYLETIX.BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_UNSIGNED_INT;
            // Negative values for a multi-state output are clamped, so -3 is written as enumerated
            // 0, while a binary output given 1.0 is written with the ENUMERATED tag unchanged.
            if (objType == SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_OUTPUT && objval < 0) objval = 0;

            // priority and index are passed through unchanged, whereas SetSimuState and
            // SetObjOutSer use a fixed priority and an index of -1.
            return BacdllUtil.bacwp(mDevId, objid, SYLETIX.BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE, priority, index, taType, objval);
        }


        /// <summary>
        /// 请求设备脱机
        /// </summary>
        /// <param name="objids"></param>
        /// <returns></returns>
        public string[] GetOutOfService(UInt32[] objids)
        {
            List<string> retPropList = new List<string>();
            // All objects are read in one multiple-property request for the out-of-service flag.
            var retList = BacdllUtil.bacrpm(mDevId, SYLETIX.BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE, objids);
            if (retList != null)
            {
                foreach (var obj in retList)
                {
                    var retValue = BacdllUtil.bacAnalysisBacnetReadAccessResult(obj, SYLETIX.BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE);
                    // Results with no parsed value are skipped, so the array can be shorter than
                    // objids and its positions then no longer line up with the input.
                    if (retValue != null && retValue.Count > 0)
                    {
                        // The first value's text is lower-cased, then mapped by str2ShowText using
                        // that object's type.
                        retPropList.Add(DevMgr.str2ShowText((SYLETIX.ObjHelper.OBJECT_TYPE)obj.objectIdentifier.Type, retValue[0].ToString().ToLower()));

                    }
                }
            }

            return retPropList.ToArray();
        }

        public Boolean SetObjOutSer(UInt32 objid, Boolean outser)
        {
            // Uses the same fixed priority and -1 index as SetSimuState, but writes without
            // checking for a registered id.
            return BacdllUtil.bacwp(mDevId, objid, SYLETIX.BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE, SYLETIX.BacEnum.BACNET_OBJECT_PRIORITY.WRITE_PRIORITY_ESC_EVAC, -1, SYLETIX.BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_BOOLEAN, outser);
        }

        /// <summary>
        /// Zero when no simulator is registered.
        /// </summary>
        public UInt32 DevId  // 设备编号
        {
            get { return this.mDevId; }
        }

        public Boolean DevNormal  // 设备是否运行
        {
            get { return this.mDevNormal; }
        }

    }
}
