/*
 * Keeps the in-memory list of Modbus slave devices, each holding read commands (each with its
 * received-data maps) and a list of write maps, and converts between that model and four DataSet
 * tables. DataLoad rebuilds the list from ModbusSlaveDevList; for each device, RowLoad either
 * builds read commands from a device model (nonzero DevType) or pulls matching rows from
 * ModbusReadList, then attaches ModbusRecvDataMsg and ModbusWriteList rows matched by IP, port and
 * slave address. The public entry methods add, edit and delete devices, commands and maps, and the
 * GetDT methods export the same tables. Most changes call BacSerMgr's Database_Revision_Inc, and
 * deletions can remove linked objects through ObjMgr depending on a CfgInfo bind count. All
 * callers share the one instance returned by GetInstance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using SYLETIX;
using System.Web.Script.Serialization;

namespace PELNOZA
{
    /// <summary>
    /// A device is identified by its IP string, port number and slave address taken together; every
    /// lookup, duplicate check and table match in this class compares that triple.
    /// </summary>
    public class MSlaveMgr
    {
        /// <summary>
        /// Created on the first GetInstance call and kept afterwards; DataLoad and Reset empty its
        /// device list but never replace the instance.
        /// </summary>
        private static MSlaveMgr uniqueInstance;
        /// <summary>
        /// Gateway type passed to the most recent DataLoad; only AddDevice reads it, to apply the
        /// GW_M20IOM device limits. Reset does not clear it.
        /// </summary>
        private ObjHelper.HLDTYPE mDevType = ObjHelper.HLDTYPE.UNKNOWN;
        /// <summary>
        /// Devices in load or add order; GetDevByIndex, the show tables and every exported table
        /// follow this order.
        /// </summary>
        private List<MSDevice> mLstDevs = new List<MSDevice>();
        private MSlaveMgr() { }
        /// <summary>
        /// Lazily creates the shared instance, so the first caller decides when it exists; later
        /// calls return the same object with whatever devices it currently holds.
        /// </summary>
        public static MSlaveMgr GetInstance()
        {
            if (uniqueInstance == null)
            {
                uniqueInstance = new MSlaveMgr();
            }
            return uniqueInstance;
        }

        /// <summary>
        /// A null DataSet returns before the list is cleared, so the previous devices stay in
        /// place; a DataSet without a ModbusSlaveDevList table clears the list and leaves it empty.
        /// Each row may produce several devices, as RowLoad explains.
        /// </summary>
        public void DataLoad(DataSet dataSet, ObjHelper.HLDTYPE devType)
        {
            if (dataSet == null) return;
            mLstDevs.Clear();
            mDevType = devType;
            DataTable dt = dataSet.Tables["ModbusSlaveDevList"];//gateway
            if (dt == null) return;
            foreach (DataRow row in dt.Rows)
                RowLoad(row, dataSet);
        }
        #region database load
        /// <summary>
        /// Builds one MSDevice per slave address listed in the row. Each device copies the row's
        /// settings, then gets its read commands, received-data maps and write maps from the same
        /// DataSet before it is appended to mLstDevs. Returns false only when the row or DataSet is
        /// null; a malformed numeric field throws from Convert and stops the load.
        /// </summary>
        private bool RowLoad(DataRow dataRow, DataSet dataSet)
        {
            if (dataRow == null || dataSet == null) return false;

            int iPort;
            // Asked once per row. When the DataSet is an old-style configuration, the port it
            // returns replaces the row's Port column for every device made from this row.
            bool bOldDB = ObjHelper.IsModbusOldConfig(dataSet, out iPort);

            string sSADDR = dataRow["SlaveAddr"].ToString().Trim();
            // The SlaveAddr text may expand to several addresses; each address becomes a separate
            // device with the same IP, port and options.
            List<uint> sAddrs = ObjHelper.ParseAddr2Lst(sSADDR);
            for (int i = 0; i < sAddrs.Count; i++)
            {
                MSDevice dev = new MSDevice();
                dev.SlaveAddr = (int)sAddrs[i];

                dev.IP = "";
                // IP stays "" when the table has no Ip column, which then matches the "" that the
                // read, receive and write loaders use when their tables lack the column.
                if (dataRow.Table.Columns.Contains("Ip")) dev.IP = dataRow["Ip"].ToString().Trim();//加入IP字段
                dev.Port = bOldDB ? iPort : Convert.ToInt32(dataRow["Port"].ToString());//合并IP地址到该字段中

                dev.ByteOrder = (MSDevice.MSDByteOrder)Convert.ToInt32(dataRow["ByteOrder"].ToString());
                // A stored value of 0 or below is replaced with MSDBO_LE_FRONT, so a row saved
                // without a byte order still gets a usable one.
                if (dev.ByteOrder <= 0) dev.ByteOrder = MSDevice.MSDByteOrder.MSDBO_LE_FRONT;

                dev.FloatConvert = (MSDevice.MSDFloatConvert)Convert.ToInt32(dataRow["FloatConvert"].ToString());
                dev.ConvertPGMName = dataRow["ConvertName"].ToString();

                if (dataRow.Table.Columns.Contains("DevType"))//加入DevType字段
                {
                    string sDT = dataRow["DevType"].ToString();
                    // Only digit-only text is converted; empty or other text leaves DevType at the
                    // MSDevice default, which decides below whether the model path or the table
                    // path builds the read commands.
                    if (!string.IsNullOrEmpty(sDT) && LibHelper.IsUnsign(sDT))
                        dev.DevType = Convert.ToUInt32(sDT);
                }

                if (dataRow.Table.Columns.Contains("IfSendToGw"))//加入IfSendToGW字段
                {
                    string ifStr = dataRow["IfSendToGw"].ToString().Trim();
                    if (!string.IsNullOrEmpty(ifStr) && LibHelper.IsUnsign(ifStr))
                        dev.IfSendToGW = Convert.ToBoolean(Convert.ToInt32(ifStr));
                }

                if (dataRow.Table.Columns.Contains("ObjectIdentifier"))//加入ObjID
                {
                    string val = dataRow["ObjectIdentifier"].ToString().Trim();
                    // uint.MaxValue, empty text and non-numeric text all become DBNull.Value, the
                    // marker AddDevice and GetDTSlaveList treat as "no linked object". For
                    // example, "4294967295" becomes DBNull, while "1234" is stored as the boxed
                    // uint 1234.
                    if (!string.IsNullOrEmpty(val) && LibHelper.IsUnsign(val))
                    {
                        uint objid = Convert.ToUInt32(val);
                        if (objid == uint.MaxValue) dev.ObjectIdentifier = DBNull.Value;
                        else dev.ObjectIdentifier = objid;
                    }
                    else dev.ObjectIdentifier = DBNull.Value;
                }

                if (dataRow.Table.Columns.Contains("DeviceStatus"))//加入Enable字段
                {
                    string str = dataRow["DeviceStatus"].ToString().Trim();
                    if (!string.IsNullOrEmpty(str) && LibHelper.IsUnsign(str))
                        dev.Enable = Convert.ToBoolean(Convert.ToInt32(str));
                }

                // For these four device types, an absent column or empty cell defaults the
                // amplifier to 1. Every other type gets -1, which GetDTSlaveList exports as
                // DBNull, so on the next load those types again fall into the else branch.
                if (dev.DevType == 12 || dev.DevType == 17 || dev.DevType == 522 || dev.DevType == 523) //如果是PriIOM SndIOM 电能表，加入电压电流精度
                {
                    if (dataRow.Table.Columns.Contains("VoltAmplifier") && !string.IsNullOrEmpty(dataRow["VoltAmplifier"].ToString()))
                    {
                        dev.VoltAccuracy = Convert.ToInt32(dataRow["VoltAmplifier"].ToString());
                    }
                    else dev.VoltAccuracy = 1;
                    if (dataRow.Table.Columns.Contains("CurrAmplifier") && !string.IsNullOrEmpty(dataRow["CurrAmplifier"].ToString()))
                    {
                        dev.CurrAccuracy = Convert.ToInt32(dataRow["CurrAmplifier"].ToString());
                    }
                    else dev.CurrAccuracy = 1;
                }
                else//否则为UART COM DIO，默认值无效
                {
                    dev.VoltAccuracy = -1;
                    dev.CurrAccuracy = -1;
                }
                // When either column is absent or empty, DefEnable and DefTimeout keep whatever
                // MSDevice initialises them to.
                if (dataRow.Table.Columns.Contains("DefaultValueEnable") && !string.IsNullOrEmpty(dataRow["DefaultValueEnable"].ToString()))
                {
                    dev.DefEnable = Convert.ToInt32(dataRow["DefaultValueEnable"].ToString());
                }
                if (dataRow.Table.Columns.Contains("Timeout") && !string.IsNullOrEmpty(dataRow["Timeout"].ToString()))
                {
                    dev.DefTimeout = Convert.ToInt32(dataRow["Timeout"].ToString());
                }

                // Commands must be built before write maps. The device is appended to mLstDevs
                // only afterwards, so lookups such as DevExist cannot see it while its own lists
                // are being filled.
                AddReadCmd(dev, dataSet);
                AddWriteData(dev, dataSet);
                mLstDevs.Add(dev);
            }
            return true;
        }
        /// <summary>
        /// Copies the device's IP, port and slave address and the model entry's command fields into
        /// a new read command, and appends it to the device. Returns null for a null argument or an
        /// entry whose IsValid is false; the callers then skip receive-map creation for that entry.
        /// </summary>
        private MSReadCmd AddMS(MSDevice dev, DevMS ms)//加入MAP中相应的命令头
        {
            if (dev == null || ms == null) return null;
            if (!ms.IsValid) return null;
            MSReadCmd readCmd = new MSReadCmd();
            readCmd.IP = dev.IP;
            readCmd.Port = dev.Port;
            readCmd.SlaveAddr = dev.SlaveAddr;
            readCmd.CmdIdx = ms.CmdIdx;
            readCmd.RFunc = ms.RFunc;
            readCmd.RegAddr = ms.RegAddr;
            readCmd.RegCount = ms.RegCount;
            readCmd.RegRWType = ms.RegRWType;
            dev.ReadCmdList.Add(readCmd);            
            // The revision counter is bumped for every command added, so loading a device with
            // several model commands bumps it several times.
            BacSerMgr.GetInstance().Database_Revision_Inc();
            return readCmd;
        }
        /// <summary>
        /// Creates one BINARY_VALUE object that represents the device's status, and links it as the
        /// device's ObjectIdentifier. Returns early for a device with DevType 0 or when both lists
        /// are null or empty. Its name comes from the first DevMS entry, or from the first DevMSI
        /// entry's Name when a DevMSI list is given.
        /// </summary>
        private void AddStateObj(MSDevice dev, List<DevMSI> lstMSI, List<DevMS> lstMS = null)
        {
            if (dev == null || dev.DevType == 0) return;
            if ((lstMSI == null || lstMSI.Count <= 0) && (lstMS == null || lstMS.Count <= 0)) return;
            // uint.MaxValue is the "not assigned" sentinel: if ObjMgr.Add leaves it unchanged, the
            // device keeps its DBNull identifier.
            uint objId = uint.MaxValue;
            // The name checks only whether lstMSI is null, not whether it is empty, so a DevMSI
            // list must have at least one entry when it is passed.
            string objName = lstMSI == null ? GenObjName(dev, lstMS[0]) : GenObjName(dev, lstMSI[0], true);//全名
            Dictionary<string, string> listValue = new Dictionary<string, string>();

            listValue.Add("ObjectName", objName);
            listValue.Add("Description", LanguageHelper.Globalization("Device") + "[" + dev.DevName + "] " + LanguageHelper.Globalization("Status"));
            listValue.Add("OutOfService", "0");
            listValue.Add("MinimumOnTime", "0");
            listValue.Add("MinimumOffTime", "0");
            listValue.Add("ActiveText", LanguageHelper.Globalization("on"));
            listValue.Add("InactiveText", LanguageHelper.Globalization("off"));
            listValue.Add("Polarity", "0");
            listValue.Add("RelinquishDefault", "0");
            // The two boolean arguments are passed exactly as in CreateObjectByMSI, so status
            // objects and mapped objects are added to ObjMgr the same way.
            ObjMgr.GetInstance().Add(ObjHelper.OBJECT_TYPE.BINARY_VALUE, listValue, ref objId, true, false);
            if (objId != uint.MaxValue) dev.ObjectIdentifier = objId;
        }
        /// <summary>
        /// Adds one command per model entry but no received-data maps. Entries rejected by AddMS
        /// (invalid or null) are skipped without notice.
        /// </summary>
        private void AddReadCmd(MSDevice dev, List<DevMS> lstMS)
        {
            if (dev == null || lstMS == null) return;
            foreach (DevMS iter in lstMS)
                AddMS(dev, iter);
        }
        /// <summary>
        /// Looks up the model from the first DevMSI's Type and uses it for the whole list. Every
        /// valid model command is added, and each one then receives maps for the DevMSI entries
        /// whose function and register fall inside it.
        /// </summary>
        private void AddReadCmd(MSDevice dev, List<DevMSI> lstMSI)
        {
            if (dev == null || lstMSI == null) return;
            if (lstMSI.Count <= 0) return;
            List<DevMS> lstMS = DevModelMgr.GetInstance().GetModelByType(lstMSI[0].Type);
            foreach (DevMS iter in lstMS)
            {
                MSReadCmd readCmd = AddMS(dev, iter);
                if (readCmd != null)
                    AddRecvData(dev, readCmd, lstMSI);
            }
        }
        /// <summary>
        /// A nonzero DevType builds commands from the device model; DevType 0 reads the custom
        /// commands from the ModbusReadList table. In both cases the received-data maps come from
        /// ModbusRecvDataMsg through AddRecvData(readCmd, dataSet).
        /// </summary>
        private void AddReadCmd(MSDevice dev, DataSet dataSet)
        {
            if (dev == null || dataSet == null) return;
            if (dev.DevType != 0)// 内置
            {
                List<DevMS> lstMS = DevModelMgr.GetInstance().GetModelByType(dev.DevType);
                // An unknown model type yields no commands, and the device then has no read
                // commands at all.
                if (lstMS == null) return;
                foreach (DevMS iter in lstMS)
                {
                    MSReadCmd readCmd = AddMS(dev, iter);
                    if (readCmd != null)
                        AddRecvData(readCmd, dataSet);
                }
            }
            else// 自定义
            {
                DataTable dt = dataSet.Tables["ModbusReadList"];//gateway
                if (dt == null) return;
                foreach (DataRow row in dt.Rows)
                {
                    // Rows whose IP, port or slave address text differs from the device are
                    // skipped, so each custom command is attached only to its own device.
                    if (row["SlaveAddr"] == null) continue;
                    string sip = "";
                    if (row.Table.Columns.Contains("Ip")) sip = row["Ip"].ToString().Trim();//加入ip字段
                    // When the table has no Port column, the device's own port is substituted, so
                    // only IP and slave address decide the match.
                    string sport = row.Table.Columns.Contains("Port") ? row["Port"].ToString().Trim() : dev.Port.ToString();//加入port字段
                    string ssaddr = row["SlaveAddr"].ToString().Trim();
                    if (string.IsNullOrEmpty(sport) || string.IsNullOrEmpty(ssaddr)) continue;
                    // The match compares text. For example, a device with IP "", port 2 and
                    // address 5 matches a row with Ip "", Port "2" and SlaveAddr "5"; a padded
                    // value such as "02" would not match, because only whitespace is trimmed.
                    if (sip != dev.IP || sport != dev.Port.ToString() || ssaddr != dev.SlaveAddr.ToString()) continue;

                    MSReadCmd readCmd = new MSReadCmd();
                    readCmd.IP = dev.IP;
                    readCmd.Port = dev.Port;
                    readCmd.SlaveAddr = dev.SlaveAddr;
                    // Convert.ToUInt32 throws on empty or non-numeric cells, and the exception
                    // ends the whole DataLoad.
                    readCmd.CmdIdx = Convert.ToUInt32(row["CommandIndex"].ToString());
                    readCmd.RFunc = Convert.ToUInt32(row["Function"].ToString());
                    readCmd.RegAddr = Convert.ToUInt32(row["RegAddr"].ToString());
                    readCmd.RegCount = Convert.ToUInt32(row["RegCount"].ToString());
                    // Rows from tables without an RWType column are loaded as read-only commands.
                    readCmd.RegRWType = ObjHelper.RWTYPE.RT_REG_RD_ONLY;
                    if (row.Table.Columns.Contains("RWType")) readCmd.RegRWType = (ObjHelper.RWTYPE)Convert.ToUInt32(row["RWType"].ToString());

                    // The loaded index is reported to CmdIdxMgr, the same manager AddReadCmd asks
                    // for a fresh index when it is given 0.
                    CmdIdxMgr.GetInstance().AddCmdIdx(readCmd.CmdIdx);

                    // Receive maps are attached before the command joins the device list;
                    // AddRecvData only reads the command's own fields, so this order makes no
                    // difference to the result.
                    AddRecvData(readCmd, dataSet);
                    dev.ReadCmdList.Add(readCmd);
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                }
            }
        }
        // 根据MSI生成对象名称
        private string GenObjName(MSDevice dev, DevMSI msi, bool isState = false)
        {
            if (dev == null || msi == null) throw new ApplicationException(LanguageHelper.Globalization("Parameter is empty, please check"));
            return string.IsNullOrEmpty(dev.IP) ? (dev.Port.ToString() + "_" + dev.SlaveAddr.ToString() + "_" + (isState ? msi.Name : msi.ObjectName))
                                                : (dev.IP + "_" + dev.Port.ToString() + "_" + dev.SlaveAddr.ToString() + "_" + (isState ? msi.Name : msi.ObjectName));
        }
        // 根据MS生成对象名称
        private string GenObjName(MSDevice dev, DevMS ms)
        {
            if (dev == null || ms == null) throw new ApplicationException(LanguageHelper.Globalization("Parameter is empty, please check"));
            return string.IsNullOrEmpty(dev.IP) ? (dev.Port.ToString() + "_" + dev.SlaveAddr.ToString() + "_" + ms.Name)
                                                : (dev.IP + "_" + dev.Port.ToString() + "_" + dev.SlaveAddr.ToString() + "_" + ms.Name);
        }

        // 根据MSI创建相应的对象
        private bool CreateObjectByMSI(DevMSI msi, MSDevice dev, ref uint objid)
        {
            if (msi == null) throw new ApplicationException(LanguageHelper.Globalization("Parameter is empty, please check"));
            // lstMS[0] is read below without a count check, so the MSI's Type must resolve to a
            // model with at least one entry.
            List<DevMS> lstMS = DevModelMgr.GetInstance().GetModelByType(msi.Type);
            string objName = GenObjName(dev, msi);
            objid = ObjMgr.GetInstance().GetIdByName(objName, ObjHelper.OBJECT_TYPE.OT_UNKNOWN, false);
            if (objid != uint.MaxValue) return true;// 对象已经存在
            Dictionary<string, string> listValue = new Dictionary<string, string>();
            listValue.Add("ObjectName", objName);
            listValue.Add("Description", msi.ObjectDesc);
            listValue.Add("OutOfService", "0");
            listValue.Add("DeviceType", lstMS[0].Name);
            // Object types not listed here are added with only the name, description, OutOfService
            // and DeviceType properties.
            switch (msi.ObjectType)
            {
                case ObjHelper.OBJECT_TYPE.ANALOG_INPUT:
                    listValue.Add("MaxPresValue", msi.MaxPresValue.ToString());
                    listValue.Add("MinPresValue", msi.MinPresValue.ToString());
                    listValue.Add("Resolution", msi.Resolution.ToString());
                    listValue.Add("Units", msi.Unit.ToString());
                    break;
                case ObjHelper.OBJECT_TYPE.ANALOG_OUTPUT:
                    listValue.Add("MaxPresValue", msi.MaxPresValue.ToString());
                    listValue.Add("MinPresValue", msi.MinPresValue.ToString());
                    listValue.Add("Resolution", msi.Resolution.ToString());
                    listValue.Add("Units", msi.Unit.ToString());
                    listValue.Add("RelinquishDefault", msi.ReDft.ToString());
                    break;
                case ObjHelper.OBJECT_TYPE.ANALOG_VALUE:
                    listValue.Add("Units", msi.Unit.ToString());
                    listValue.Add("RelinquishDefault", msi.ReDft.ToString());
                    listValue.Add("PriorityList", 32768.ToString());
                    break;
                case ObjHelper.OBJECT_TYPE.BINARY_INPUT:
                case ObjHelper.OBJECT_TYPE.BINARY_OUTPUT:
                case ObjHelper.OBJECT_TYPE.BINARY_VALUE:
                    listValue.Add("MinimumOnTime", msi.MinOnTime.ToString());
                    listValue.Add("MinimumOffTime", msi.MinOffTime.ToString());
                    listValue.Add("ActiveText", msi.ActiveText);
                    listValue.Add("InactiveText", msi.InactiveText);
                    listValue.Add("Polarity", (msi.Polarity ? 1 : 0).ToString());
                    listValue.Add("RelinquishDefault", msi.ReDft.ToString());
                    break;
            }
            return ObjMgr.GetInstance().Add(msi.ObjectType, listValue, ref objid, true, false);
        }
        // 根据MSI类型添加相应的映射表对象
        private void AddRecvData(MSDevice dev, MSReadCmd readCmd, List<DevMSI> lstMSI)
        {
            if (dev == null || readCmd == null || lstMSI == null) return;
            foreach (DevMSI iter in lstMSI)
            {
                if (iter.Func > 4) continue;
                // A register is inside the command when RegAddr <= reg < RegAddr + RegCount. For
                // example, a command at 100 with count 10 covers 100 to 109; register 110 falls
                // outside it.
                if (iter.Func == readCmd.RFunc && iter.RegAddr >= readCmd.RegAddr && iter.RegAddr < readCmd.RegAddr + readCmd.RegCount)
                {
                    // The map takes its CmdIdx from the model entry that covers this register, and
                    // entries with no covering entry are skipped.
                    DevMS ms = GetMSByMSI(iter);
                    if (ms == null) continue;
                    uint objid = 0;
                    // Maps are added only when the object exists or is created; if ObjMgr.Add
                    // fails, the register stays unmapped and no error is raised.
                    if (CreateObjectByMSI(iter, dev, ref objid))
                    {
                        MSRecvDataMap map = new MSRecvDataMap();
                        map.IP = dev.IP;
                        map.Port = dev.Port;
                        map.SlaveAddr = dev.SlaveAddr;
                        map.CmdIdx = ms.CmdIdx;
                        map.RegAddr = iter.RegAddr;
                        map.DataType = iter.DataType;
                        map.BitMask = iter.BitMask;
                        map.ObjectIdentifier = objid;
                        map.Priority = iter.Priority;
                        map.IOCollectType = iter.IOCollectType;
                        map.FuncDesc = iter.FuncDesc;//加数据说明
                        readCmd.RecvMapList.Add(map);
                        BacSerMgr.GetInstance().Database_Revision_Inc();
                    }
                }
            }
        }
        private void AddRecvData(MSReadCmd readCmd, DataSet dataSet)
        {
            if (readCmd == null || dataSet == null) return;
            DataTable dt = dataSet.Tables["ModbusRecvDataMsg"];//gateway
            if (dt == null) return;
            foreach (DataRow row in dt.Rows)
            {
                uint cmdid = Convert.ToUInt32(row["CommandIndex"].ToString());//加入cmdID字段
                // A nonzero CommandIndex must equal this command's index. CommandIndex 0 is a
                // wildcard that is resolved by address below.
                if (cmdid != 0 && cmdid != readCmd.CmdIdx) continue;
                // Rows with index 0, or with an index of 666 or more, must also match the
                // command's IP, port and slave address. Only index-0 rows additionally need their
                // register inside the command's range. Matching rows with a nonzero index below
                // 666 are accepted without any address check.
                if (cmdid == 0 || cmdid >= 666)
                {
                    string sip = "";
                    if (row.Table.Columns.Contains("Ip")) sip = row["Ip"].ToString().Trim();//加入Ip
                    string sport = row.Table.Columns.Contains("Port") ? row["Port"].ToString().Trim() : readCmd.Port.ToString();//加入port
                    string ssaddr = row.Table.Columns.Contains("SlaveAddr") ? row["SlaveAddr"].ToString().Trim() : readCmd.SlaveAddr.ToString();//加入saddr
                    if (string.IsNullOrEmpty(sport) || string.IsNullOrEmpty(ssaddr)) continue;
                    if (sip != readCmd.IP || sport != readCmd.Port.ToString() || ssaddr != readCmd.SlaveAddr.ToString()) continue;
                    // For example, for a command at register 100 with count 10, an index-0 row at
                    // register 105 is taken, and one at register 112 is skipped so it can match a
                    // later command of the same device.
                    if (cmdid == 0)
                    {
                        string sAddr = row["RegAddr"].ToString().Trim();
                        if (string.IsNullOrEmpty(sAddr) || !LibHelper.IsUnsign(sAddr)) continue;
                        uint regaddr = Convert.ToUInt32(sAddr);
                        if (regaddr < readCmd.RegAddr || regaddr >= readCmd.RegAddr + readCmd.RegCount) continue;
                    }
                }
                MSRecvDataMap map = new MSRecvDataMap();
                map.IP = readCmd.IP;
                map.Port = readCmd.Port;
                map.SlaveAddr = readCmd.SlaveAddr;
                // The map keeps the row's index, so index-0 rows stay 0 after loading and are
                // exported the same way.
                map.CmdIdx = cmdid;
                map.RegAddr = Convert.ToUInt32(row["RegAddr"].ToString());
                map.DataType = (MSDevice.MSDataType)Convert.ToInt32(row["DataType"].ToString());
                map.ObjectIdentifier = Convert.ToUInt32(row["ObjectIdentifier"].ToString());
                // Priority 16 is used when the table has no WritePriority column.
                map.Priority = 16;
                if (row.Table.Columns.Contains("WritePriority")) map.Priority = Convert.ToUInt32(row["WritePriority"].ToString());
                map.IOCollectType = 0;
                if (row.Table.Columns.Contains("IoCollectType")) map.IOCollectType = Convert.ToUInt32(row["IoCollectType"].ToString());
                map.TabId = 0;
                if (row.Table.Columns.Contains("TableId")) map.TabId = Convert.ToUInt32(row["TableId"].ToString());
                map.offset1 = map.offset2 = 0;
                // Commas are turned into dots so decimals written with a comma still parse;
                // the point is read as the decimal mark in any culture.
                if (row.Table.Columns.Contains("Offset1")) map.offset1 = Convert.ToDouble(row["Offset1"].ToString().Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                if (row.Table.Columns.Contains("Offset2")) map.offset2 = Convert.ToDouble(row["Offset2"].ToString().Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                ObjHelper.OBJECT_TYPE objType = ObjHelper.GetObjType(map.ObjectIdentifier);
                // The default mask is 0 for binary object types (BINARY_INPUT through BINARY_VALUE
                // by enum order) and for coil function codes, and 0xFFFF otherwise. Because ||
                // binds tighter than ?:, either condition alone selects 0. A BitMask column
                // overrides the default on the next line.
                map.BitMask = (UInt16)((objType >= ObjHelper.OBJECT_TYPE.BINARY_INPUT && objType <= ObjHelper.OBJECT_TYPE.BINARY_VALUE) || ObjHelper.IsModbusCoilFunc(readCmd.RFunc) ? 0 : 0xFFFF);
                if (row.Table.Columns.Contains("BitMask")) map.BitMask = Convert.ToUInt16(row["BitMask"].ToString());
                if (row.Table.Columns.Contains("FuncDescription")) map.FuncDesc = row["FuncDescription"].ToString();//加数据说明
                readCmd.RecvMapList.Add(map);
                BacSerMgr.GetInstance().Database_Revision_Inc();
            }
        }
        private void AddRecvData(MSDevice dev, UInt32 func, UInt32 regAddr, UInt32 objId, UInt32 priority, UInt32 dataType, UInt32 signalType, UInt32 tabId, double offset1, double offset2, UInt16 bitMask, string desc)
        {
            if (dev == null || func > 4) return;
            foreach (MSReadCmd readCmd in dev.ReadCmdList)
            {
                if (readCmd.RFunc != func) continue;
                // Only the first command with the same function that covers the register gets the
                // map, because of the break below. If no command covers it, nothing is added and
                // no error is raised.
                if (regAddr < readCmd.RegAddr || regAddr >= readCmd.RegAddr + readCmd.RegCount) continue;
                // Masks already used at the same register are summed, and any overlap with the new
                // mask throws. For example, with an existing 0x00FF, a new 0x0F00 passes (0x0F00 &
                // 0x00FF = 0), while 0x0010 throws. A new mask of 0 throws as soon as any map
                // exists at that register.
                UInt16 templeMask = 0;//判重
                foreach (MSRecvDataMap m in readCmd.RecvMapList)
                {
                    if (m.RegAddr == regAddr)
                    {
                        templeMask += m.BitMask;
                        if ((bitMask & templeMask) != 0 || bitMask == 0) throw new ApplicationException(LanguageHelper.Globalization("This address map is already exists, please check!"));
                    }
                    // One object may be linked to only one map within this command; a second link
                    // throws, even at a different register.
                    if (m.ObjectIdentifier == objId) throw new ApplicationException(LanguageHelper.Globalization("This object is already linked, please check!"));
                }
                MSRecvDataMap map = new MSRecvDataMap();
                map.IP = readCmd.IP;
                map.Port = readCmd.Port;
                map.SlaveAddr = readCmd.SlaveAddr;
                map.CmdIdx = readCmd.CmdIdx;
                map.RegAddr = regAddr;
                map.DataType = (MSDevice.MSDataType)dataType;
                map.ObjectIdentifier = objId;
                map.Priority = priority;
                map.IOCollectType = signalType;
                map.TabId = tabId;
                map.offset1 = offset1;
                map.offset2 = offset2;
                map.BitMask = bitMask;
                map.FuncDesc = desc;
                readCmd.RecvMapList.Add(map);
                BacSerMgr.GetInstance().Database_Revision_Inc();
                break;
            }
        }
        // 根据MSI类型添加相应的映射表对象
        private void AddWriteData(MSDevice dev, List<DevMSI> lstMSI)
        {
            if (dev == null || lstMSI == null) return;
            foreach (DevMSI iter in lstMSI)
            {
                // Entries with function codes 1 to 4 are read entries, already mapped by
                // AddRecvData through the read commands.
                if (iter.Func < 5) continue;
                // 根据MSI类型添加相应的映射表对象
                uint objid = 0;
                if (CreateObjectByMSI(iter, dev, ref objid))
                {
                    MSWriteDataMap map = new MSWriteDataMap();
                    map.IP = dev.IP;
                    map.Port = dev.Port;
                    map.SlaveAddr = dev.SlaveAddr;
                    map.WFunc = iter.Func;
                    map.RegAddr = iter.RegAddr;
                    map.DataType = iter.DataType;
                    map.BitMask = iter.BitMask;
                    map.ObjectIdentifier = objid;
                    map.IOCollectType = iter.IOCollectType;
                    map.FuncDesc = iter.FuncDesc;
                    dev.WriteMapList.Add(map);
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                }
            }
        }
        private void AddWriteData(MSDevice dev, DataSet dataSet)
        {
            if (dev == null || dataSet == null) return;
            DataTable dt = dataSet.Tables["ModbusWriteList"];//gateway
            if (dt == null) return;
            foreach (DataRow row in dt.Rows)
            {
                // The indexer returns DBNull.Value for an empty cell rather than null, so empty
                // cells are caught by the IsNullOrEmpty test below.
                if (row["Port"] == null || row["SlaveAddr"] == null) continue;
                string sip = "";
                if (row.Table.Columns.Contains("Ip")) sip = row["Ip"].ToString().Trim();//加入ip
                string sport = row["Port"].ToString().Trim();
                string ssaddr = row["SlaveAddr"].ToString().Trim();
                if (string.IsNullOrEmpty(sport) || string.IsNullOrEmpty(ssaddr)) continue;
                if (sip != dev.IP || sport != dev.Port.ToString() || ssaddr != dev.SlaveAddr.ToString()) continue;

                MSWriteDataMap map = new MSWriteDataMap();
                map.IP = dev.IP;
                map.Port = dev.Port;
                map.SlaveAddr = dev.SlaveAddr;
                // The table's CommandIndex column is not read: write maps have no index of their
                // own, and GetDTWriteList renumbers them on export.
                map.WFunc = Convert.ToUInt32(row["Function"].ToString());
                map.RegAddr = Convert.ToUInt32(row["RegAddr"].ToString());
                map.DataType = (MSDevice.MSDataType)Convert.ToInt32(row["DataType"].ToString());
                map.ObjectIdentifier = Convert.ToUInt32(row["ObjectIdentifier"].ToString());
                map.IOCollectType = 0;
                if (row.Table.Columns.Contains("IoCollectType")) map.IOCollectType = Convert.ToUInt32(row["IoCollectType"].ToString());//加入CollMode字段
                map.TabId = 0;
                if (row.Table.Columns.Contains("TableId")) map.TabId = Convert.ToUInt32(row["TableId"].ToString());//加入TabId字段
                map.offset1 = map.offset2 = 0;
                if (row.Table.Columns.Contains("Offset1")) map.offset1 = Convert.ToDouble(row["Offset1"].ToString().Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);//加入Offset1
                if (row.Table.Columns.Contains("Offset2")) map.offset2 = Convert.ToDouble(row["Offset2"].ToString().Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);//加入Offset2
                ObjHelper.OBJECT_TYPE objType = ObjHelper.GetObjType(map.ObjectIdentifier);
                // Same default-mask rule as for receive maps, using the write function code for
                // the coil test.
                map.BitMask = (UInt16)((objType >= ObjHelper.OBJECT_TYPE.BINARY_INPUT && objType <= ObjHelper.OBJECT_TYPE.BINARY_VALUE) || ObjHelper.IsModbusCoilFunc(map.WFunc) ? 0 : 0xFFFF);
                if (row.Table.Columns.Contains("BitMask")) map.BitMask = Convert.ToUInt16(row["BitMask"].ToString());//加入BitMask字段
                if (row.Table.Columns.Contains("FuncDescription")) map.FuncDesc = row["FuncDescription"].ToString();//加入数据说明
                dev.WriteMapList.Add(map);
                BacSerMgr.GetInstance().Database_Revision_Inc();
            }
        }
        private void AddWriteData(MSDevice dev, UInt32 func, UInt32 regAddr, UInt32 objId, UInt32 priority, UInt32 dataType, UInt32 signalType, UInt32 tabId, double offset1, double offset2, UInt16 bitMask, string desc)
        {
            if (dev == null || func <= 4) return;
            UInt16 templeMask = 0;//判重
            foreach (MSWriteDataMap m in dev.WriteMapList)
            {
                // For example, existing maps at function 6, register 40 with masks 0x00FF and
                // 0x0F00 sum to 0x0FFF, so a new 0xF000 is accepted and 0x0100 throws.
                if (m.WFunc == func && m.RegAddr == regAddr)
                {
                    templeMask += m.BitMask;
                    if ((bitMask & templeMask) != 0 || bitMask == 0) throw new ApplicationException(LanguageHelper.Globalization("This address map is already exists, please check!"));
                }
                if (m.ObjectIdentifier == objId) throw new ApplicationException(LanguageHelper.Globalization("This object is already linked, please check!"));
            }
            MSWriteDataMap map = new MSWriteDataMap();
            map.IP = dev.IP;
            map.Port = dev.Port;
            map.SlaveAddr = dev.SlaveAddr;
            map.WFunc = func;
            map.RegAddr = regAddr;
            map.DataType = (MSDevice.MSDataType)dataType;
            map.ObjectIdentifier = objId;
            map.IOCollectType = signalType;
            map.TabId = tabId;
            map.offset1 = offset1;
            map.offset2 = offset2;
            map.BitMask = bitMask;
            map.FuncDesc = desc;
            dev.WriteMapList.Add(map);
            BacSerMgr.GetInstance().Database_Revision_Inc();
        }
        private DevMS GetMSByMSI(DevMSI msi)
        {
            if (msi == null) return null;
            List<DevMS> lstMS = DevModelMgr.GetInstance().GetModelByType(msi.Type);
            foreach (DevMS iter in lstMS)
            {
                if (msi.Func == iter.RFunc && msi.RegAddr >= iter.RegAddr && msi.RegAddr < iter.RegAddr + iter.RegCount)
                    return iter;
            }
            return null;
        }
        #endregion

        #region entry interface

        /// <summary>
        /// Accepts either a List&lt;DevMS&gt; (model commands only) or a List&lt;DevMSI&gt;
        /// (commands, receive maps and write maps). Any other lst object adds a bare device. A
        /// device whose triple already exists is ignored without error. Rule violations throw
        /// ApplicationException before anything is changed.
        /// </summary>
        public void AddDevice(MSDevice dev, object lst)
        {
            if (dev == null) return;
            if (DevExist(dev.IP, dev.Port, dev.SlaveAddr)) return;
            // The device's chosen object must not already be the status object of another device.
            if (dev.ObjectIdentifier != null && !dev.ObjectIdentifier.Equals(System.DBNull.Value) && DevObjIdExist(dev.ObjectIdentifier))//已经连接按钮
                throw new System.ApplicationException(LanguageHelper.Globalization("This object is already linked, please check!"));
            // On a GW_M20IOM gateway, a model device that has write commands is refused once
            // wriCount, the number of devices with write maps or read-write commands, is already 1
            // or more.
            if (mDevType == ObjHelper.HLDTYPE.GW_M20IOM && dev.DevType != 0 && DevModelMgr.GetInstance().hasWriteCmd(dev.DevType) && wriCount >= 1)
                throw new System.ApplicationException(LanguageHelper.Globalization("IOM can only connect one at most, please confirm and add again!"));
            // For example, with one write-capable device and five others (Count 6), 6 - 1 = 5
            // refuses the next device. With no write-capable devices, the refusal starts once
            // Count reaches 6. The check uses the counts before the new device is added.
            if (mDevType == ObjHelper.HLDTYPE.GW_M20IOM && ((wriCount >= 1 && Count -wriCount >= 5) || (wriCount <= 0 && Count >= 6)))
                throw new System.ApplicationException(LanguageHelper.Globalization("The maximum number of sensors that can be connected is 5. Please confirm and add them again!"));
            if (lst is List<DevMS>)
            {
                AddReadCmd(dev, lst as List<DevMS>);
                // The comparison is by reference against the DBNull.Value singleton, so the status
                // object is created only when the caller explicitly set DBNull; a null
                // ObjectIdentifier skips it.
                if (dev.ObjectIdentifier == System.DBNull.Value) AddStateObj(dev, null, lst as List<DevMS>);//无连接对象
            }
            if (lst is List<DevMSI>)
            {
                // For DevMSI lists, the status object is created before the mapped objects, while
                // for DevMS lists it is created after the commands; neither step reads the other's
                // result.
                if (dev.ObjectIdentifier == System.DBNull.Value) AddStateObj(dev, lst as List<DevMSI>);//无连接对象
                AddReadCmd(dev, lst as List<DevMSI>);
                AddWriteData(dev, lst as List<DevMSI>);
            }

            mLstDevs.Add(dev);
            BacSerMgr.GetInstance().Database_Revision_Inc();
        }
        public void ModDevice(MSDevice dev, string ip, int port, int addr)
        {
            if (dev == null) return;
            MSDevice dev1 = GetDevByPortAndSAddr(ip, port, addr);
            // Another device may not already use the new object. Keeping the same object the
            // device already had is allowed by the empty branch.
            if (dev.ObjectIdentifier != null && !dev.ObjectIdentifier.Equals(System.DBNull.Value) && DevObjIdExist(dev.ObjectIdentifier))
            {
                if (dev1.ObjectIdentifier != null && !dev1.ObjectIdentifier.Equals(System.DBNull.Value) && Convert.ToUInt32(dev.ObjectIdentifier) == Convert.ToUInt32(dev1.ObjectIdentifier))
                { }
                else
                    throw new System.ApplicationException(LanguageHelper.Globalization("This object is already linked, please check!"));
            }

            dev1.IP = dev.IP;
            dev1.Port = dev.Port;
            dev1.SlaveAddr = dev.SlaveAddr;
            dev1.IfSendToGW = dev.IfSendToGW;
            dev1.ConvertPGMName = dev.ConvertPGMName;
            dev1.ByteOrder = dev.ByteOrder;
            dev1.FloatConvert = dev.FloatConvert;
            dev1.ObjectIdentifier = dev.ObjectIdentifier;
            dev1.VoltAccuracy = dev.VoltAccuracy;//加入VA
            dev1.CurrAccuracy = dev.CurrAccuracy;//加入CA
            dev1.DefEnable = dev.DefEnable;//加入默认值配置
            dev1.DefTimeout = dev.DefTimeout;//加入默认值超时
            BacSerMgr.GetInstance().Database_Revision_Inc();
            foreach (MSReadCmd readCmd in dev1.ReadCmdList)
            {
                foreach (MSRecvDataMap map in readCmd.RecvMapList)
                {
                    map.IP = dev.IP;
                    map.Port = dev.Port;
                    map.SlaveAddr = dev.SlaveAddr;
                }
                readCmd.IP = dev.IP;
                readCmd.Port = dev.Port;
                readCmd.SlaveAddr = dev.SlaveAddr;
            }
            foreach (MSWriteDataMap map in dev1.WriteMapList)
            {
                map.IP = dev.IP;
                map.Port = dev.Port;
                map.SlaveAddr = dev.SlaveAddr;
            }
        }
        public void SwitchPort(uint p1, uint p2)
        {
            // Swaps two ports across the whole list: devices on p1 move to p2 and devices on p2
            // move to p1, each together with its commands and maps.
            List<int> lstPorts = new List<int>() { (int)p1, (int)p2 };
            foreach (MSDevice dev in mLstDevs)
            {
                if (!lstPorts.Contains(dev.Port)) continue;
                // For example, with p1 = 1 and p2 = 4, a device on port 4 gets newport 1 and its
                // IP is blanked, because the new port is 3 or below; a device on port 1 moves to 4
                // and keeps its IP. If p1 equals p2, devices stay on that port.
                int newport = dev.Port == lstPorts[0] ? lstPorts[1] : lstPorts[0];
                foreach (MSReadCmd readCmd in dev.ReadCmdList)
                {
                    foreach (MSRecvDataMap map in readCmd.RecvMapList)
                    {
                        map.Port = newport;
                        if (newport <= 3) map.IP = "";//加ip字段功能时使用
                    }
                    readCmd.Port = newport;
                    if (newport <= 3) readCmd.IP = "";//加ip字段功能时使用
                }
                foreach (MSWriteDataMap map in dev.WriteMapList)
                {
                    map.Port = newport;
                    if (newport <= 3) map.IP = "";//加ip字段功能时使用
                }
                dev.Port = newport;
                if (newport <= 3) dev.IP = "";//加ip字段功能时使用
                BacSerMgr.GetInstance().Database_Revision_Inc();
            }
        }
        public void Switch2Port(uint op, uint np)
        {
            foreach (MSDevice dev in mLstDevs)
            {
                if (dev.Port != op) continue;
                {
                    foreach (MSReadCmd readCmd in dev.ReadCmdList)
                    {
                        foreach (MSRecvDataMap map in readCmd.RecvMapList)
                        {
                            map.Port = (int)np;
                            if (np <= 3) map.IP = "";//加ip字段功能时使用
                        }
                        readCmd.Port = (int)np;
                        if (np <= 3) readCmd.IP = "";//加ip字段功能时使用
                    }
                    foreach (MSWriteDataMap map in dev.WriteMapList)
                    {
                        map.Port = (int)np;
                        if (np <= 3) map.IP = "";//加ip字段功能时使用
                    }
                    dev.Port = (int)np;
                    if (np <= 3) dev.IP = "";//加ip字段功能时使用
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                }
            }
        }
        public void DelDevice(string ip, int port, int saddr, CfgInfo ci, bool withObj = true)
        {
            MSDevice dev = GetDevByPortAndSAddr(ip, port, saddr);
            if (dev == null || ci == null) return;
            if (withObj)
            {
                bool bProtect = false;
                string sobjid = dev.ObjectIdentifier != null && !dev.ObjectIdentifier.Equals(System.DBNull.Value) ? dev.ObjectIdentifier.ToString() : "";
                if (!string.IsNullOrEmpty(sobjid))
                {
                    uint objid = Convert.ToUInt32(sobjid);
                    // bProtect is passed on from one call to the next: it becomes false after an
                    // object whose count was 1, and true after any other result. Each
                    // GetObjBindCount call therefore depends on the result for the object checked
                    // before it.
                    int ibind = ci.GetObjBindCount(objid, bProtect);
                    if (ibind == 1) ObjMgr.GetInstance().Remove(ObjHelper.GetObjType(objid), objid);
                    bProtect = (ibind == 1 ? false : true);
                }
                foreach (MSReadCmd readCmd in dev.ReadCmdList)
                {
                    foreach (MSRecvDataMap map in readCmd.RecvMapList)
                    {
                        int ibind = ci.GetObjBindCount(map.ObjectIdentifier, bProtect);
                        if (ibind == 1) ObjMgr.GetInstance().Remove(ObjHelper.GetObjType(map.ObjectIdentifier), map.ObjectIdentifier);
                        bProtect = (ibind == 1 ? false : true);
                    }
                }
                foreach (MSWriteDataMap m in dev.WriteMapList)
                {
                    int ibind = ci.GetObjBindCount(m.ObjectIdentifier, bProtect);
                    if (ibind == 1) ObjMgr.GetInstance().Remove(ObjHelper.GetObjType(m.ObjectIdentifier), m.ObjectIdentifier);
                    bProtect = (ibind == 1 ? false : true);
                }
            }
            mLstDevs.Remove(dev);
            BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        public void AddReadCmd(MSDevice dev, UInt32 func, UInt32 regAddr, UInt32 regCount, UInt32 RWType, UInt32 cmdIdx = 0)
        {
            if (dev == null) return;
            foreach (MSReadCmd readCmd in dev.ReadCmdList)
            {
                if (readCmd.RFunc != func) continue;
                // Ranges are half-open. For example, an existing command at 100 with count 10
                // covers 100 to 109: a new command at 110 with count 5 passes, while one at 105
                // with count 10 (reaching 114) overlaps and throws.
                if (regAddr + regCount <= readCmd.RegAddr || regAddr >= (readCmd.RegAddr + readCmd.RegCount)) continue;
                throw new ApplicationException(LanguageHelper.Globalization("Duplicate Register addresses exist, please check!"));
            }
            MSReadCmd cmd = new MSReadCmd();
            cmd.IP = dev.IP;
            cmd.Port = dev.Port;
            cmd.SlaveAddr = dev.SlaveAddr;
            cmd.CmdIdx = (cmdIdx == 0) ? CmdIdxMgr.GetInstance().GetNewCmdIdx() : cmdIdx;
            cmd.RFunc = func;
            cmd.RegAddr = regAddr;
            cmd.RegCount = regCount;
            cmd.RegRWType = (ObjHelper.RWTYPE)RWType;
            dev.ReadCmdList.Add(cmd);           
            BacSerMgr.GetInstance().Database_Revision_Inc();
        }
        public void ModReadCmd(MSDevice dev, UInt32 func, UInt32 regAddr, UInt32 regCount, UInt32 RWType, UInt32 cmdIdx)
        {
            if (dev == null) return;
            foreach (MSReadCmd readCmd in dev.ReadCmdList)
            {
                if (readCmd.CmdIdx != cmdIdx)
                {
                    if (readCmd.RFunc != func) continue;
                    if (regAddr + regCount <= readCmd.RegAddr || regAddr >= (readCmd.RegAddr + readCmd.RegCount)) continue;
                    throw new ApplicationException(LanguageHelper.Globalization("Duplicate Register addresses exist, please check!"));
                }
                foreach (MSRecvDataMap m in readCmd.RecvMapList)
                {
                    // For example, shrinking a command from 100 with count 10 to 100 with count 5
                    // throws if a map exists at register 107.
                    if (m.RegAddr < regAddr || m.RegAddr >= regAddr + regCount) throw new ApplicationException(string.Format(LanguageHelper.Globalization("Address {0} has been mapped, please check!"), m.RegAddr));
                }
                readCmd.RFunc = func;
                readCmd.RegAddr = regAddr;
                readCmd.RegCount = regCount;
                readCmd.RegRWType = (ObjHelper.RWTYPE)RWType;
                BacSerMgr.GetInstance().Database_Revision_Inc();
            }
        }
        public void DelReadCmd(MSDevice dev, UInt32 cmdIdx, CfgInfo ci, bool withObj = true)
        {
            if (dev == null) return;
            foreach (MSReadCmd readCmd in dev.ReadCmdList)
            {
                if (readCmd.CmdIdx != cmdIdx) continue;
                // The list is changed inside its own foreach, which is allowed here only because
                // every path after the Remove returns without advancing the enumerator.
                dev.ReadCmdList.Remove(readCmd);
                BacSerMgr.GetInstance().Database_Revision_Inc();
                if (!withObj || ci == null) return;// 删除对象
                foreach (MSRecvDataMap map in readCmd.RecvMapList)
                {
                    if (ci.GetObjBindCount(map.ObjectIdentifier, false) == 1) ObjMgr.GetInstance().Remove(ObjHelper.GetObjType(map.ObjectIdentifier), map.ObjectIdentifier);
                }
                return;
            }
        }
        public void AddMapData(MSDevice dev, UInt32 func, UInt32 regAddr, UInt32 objId, UInt32 priority, UInt32 dataType, UInt32 signalType,
            UInt32 tabid, double offset1, double offset2, UInt16 bitMask, string desc)
        {
            AddRecvData(dev, func, regAddr, objId, priority, dataType, signalType, tabid, offset1, offset2, bitMask, desc);
            AddWriteData(dev, func, regAddr, objId, priority, dataType, signalType, tabid, offset1, offset2, bitMask, desc);
        }
        public void ModMapData(MSDevice dev, UInt32 func, UInt32 regAddr, UInt16 orgMask, UInt32 objId, UInt32 priority, UInt32 dataType, UInt32 signalType,
            UInt32 tabid, double offset1, double offset2, UInt16 bitMask, string desc)
        {
            if (dev == null) return;
            if (func > 4)
            {
                MSWriteDataMap self = null;//查找本身
                // self is the map already linked to objId, if any; when it is a different map from
                // the one being edited, the edit throws.
                foreach (MSWriteDataMap m in dev.WriteMapList)//obj必然存在与本身或对应空对象中
                {
                    if (objId == m.ObjectIdentifier) { self = m; break; }
                }
                UInt16 templeMask = 0;//判重
                foreach (MSWriteDataMap m in dev.WriteMapList)
                {
                    if (m.WFunc != func || m.RegAddr != regAddr) continue;
                    // The map being edited is left out of the mask sum, so changing its own mask
                    // is judged only against its neighbours. For example, editing 0x00FF to 0x000F
                    // beside 0xFF00 passes, because 0xFF00 & 0x000F = 0.
                    if (m.BitMask == orgMask) continue;
                    templeMask += m.BitMask;
                    if ((bitMask & templeMask) != 0 || bitMask == 0) throw new ApplicationException(LanguageHelper.Globalization("This address map is already exists, please check!"));
                }
                foreach (MSWriteDataMap m in dev.WriteMapList)
                {
                    if (m.WFunc != func || m.RegAddr != regAddr) continue;
                    if (m.BitMask != orgMask) continue;
                    if (self != null && !object.ReferenceEquals(self, m)) throw new ApplicationException(LanguageHelper.Globalization("This object is already linked, please check!"));//obj冲突
                    {
                        m.ObjectIdentifier = objId;
                        m.IOCollectType = signalType;
                        m.DataType = (MSDevice.MSDataType)dataType;
                        m.TabId = tabid;
                        m.offset1 = offset1;
                        m.offset2 = offset2;
                        m.BitMask = bitMask;
                        m.FuncDesc = desc;
                        BacSerMgr.GetInstance().Database_Revision_Inc();
                        break;
                    }
                }
            }
            else
            {
                // Only commands with the same function that cover the register are searched. The
                // first matching map is updated and the method returns; if no map has orgMask,
                // nothing changes and no error is raised.
                foreach (MSReadCmd readCmd in dev.ReadCmdList)
                {
                    if (readCmd.RFunc != func) continue;
                    if (regAddr < readCmd.RegAddr || regAddr >= readCmd.RegAddr + readCmd.RegCount) continue;
                    MSRecvDataMap self = null;
                    foreach (MSRecvDataMap m in readCmd.RecvMapList)
                    {
                        if (objId == m.ObjectIdentifier) { self = m; break; }
                    }
                    UInt16 templeMask = 0;//判重
                    foreach (MSRecvDataMap m in readCmd.RecvMapList)
                    {
                        if (m.RegAddr != regAddr || m.BitMask == orgMask) continue;
                        templeMask += m.BitMask;
                        if ((bitMask & templeMask) != 0 || bitMask == 0) throw new ApplicationException(LanguageHelper.Globalization("This address map is already exists, please check!"));
                    }
                    foreach (MSRecvDataMap m in readCmd.RecvMapList)
                    {
                        if (m.RegAddr != regAddr || m.BitMask != orgMask) continue;
                        if (self != null && !object.ReferenceEquals(self, m)) throw new ApplicationException(LanguageHelper.Globalization("This object is already linked, please check!"));
                        {
                            m.ObjectIdentifier = objId;
                            m.Priority = priority;
                            m.IOCollectType = signalType;
                            m.DataType = (MSDevice.MSDataType)dataType;
                            m.TabId = tabid;
                            m.offset1 = offset1;
                            m.offset2 = offset2;
                            m.BitMask = bitMask;
                            m.FuncDesc = desc;
                            BacSerMgr.GetInstance().Database_Revision_Inc();
                            return;
                        }
                    }
                }
            }
        }
        public void ModObjId(UInt32 orgid, UInt32 newid)
        {
            foreach (MSDevice dev in mLstDevs)
            {
                // The cast to UInt32 assumes the object is a boxed uint whenever it is not null or
                // DBNull.
                if (dev.ObjectIdentifier != null && dev.ObjectIdentifier != System.DBNull.Value && (UInt32)dev.ObjectIdentifier == orgid)
                {
                    dev.ObjectIdentifier = newid;
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                }
                foreach (MSReadCmd readCmd in dev.ReadCmdList)
                {
                    foreach (MSRecvDataMap m in readCmd.RecvMapList)
                    {
                        if (m.ObjectIdentifier == orgid)
                        {
                            m.ObjectIdentifier = newid;
                            BacSerMgr.GetInstance().Database_Revision_Inc();
                        }
                    }
                }
                foreach (MSWriteDataMap m in dev.WriteMapList)
                {
                    if (m.ObjectIdentifier == orgid)
                    {
                        m.ObjectIdentifier = newid;
                        BacSerMgr.GetInstance().Database_Revision_Inc();
                    }
                }
            }
        }
        public void DelMapData(MSDevice dev, UInt32 func, UInt32 regAddr, UInt16 bitMask, CfgInfo ci, bool withObj = true)
        {
            if (dev == null) return;
            if (func > 4)
            {
                foreach (MSWriteDataMap m in dev.WriteMapList)
                {
                    if (m.WFunc != func) continue;
                    if (m.RegAddr != regAddr || m.BitMask != bitMask) continue;
                    dev.WriteMapList.Remove(m);
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                    if (!withObj || ci == null) return;
                    if (ci.GetObjBindCount(m.ObjectIdentifier, false) == 1) ObjMgr.GetInstance().Remove(ObjHelper.GetObjType(m.ObjectIdentifier), m.ObjectIdentifier);
                    return;
                }
            }
            else
            {
                foreach (MSReadCmd readCmd in dev.ReadCmdList)
                {
                    if (readCmd.RFunc != func) continue;
                    if (regAddr < readCmd.RegAddr || regAddr >= readCmd.RegAddr + readCmd.RegCount) continue;
                    foreach (MSRecvDataMap m in readCmd.RecvMapList)
                    {
                        if (m.RegAddr != regAddr || m.BitMask != bitMask) continue;
                        readCmd.RecvMapList.Remove(m);
                        BacSerMgr.GetInstance().Database_Revision_Inc();
                        if (!withObj || ci == null) return;
                        if (ci.GetObjBindCount(m.ObjectIdentifier, false) == 1) ObjMgr.GetInstance().Remove(ObjHelper.GetObjType(m.ObjectIdentifier), m.ObjectIdentifier);
                        return;
                    }
                }
            }
        }
        public bool MapDataExist(MSDevice dev, UInt32 func, UInt32 regAddr, UInt16 bitMask)
        {
            if (dev == null) return false;
            if (func > 4)
            {
                foreach (MSWriteDataMap m in dev.WriteMapList)
                {
                    if (m.WFunc != func) continue;
                    if (m.RegAddr != regAddr || m.BitMask != bitMask) continue;
                    return true;
                }
            }
            else
            {
                foreach (MSReadCmd readCmd in dev.ReadCmdList)
                {
                    if (readCmd.RFunc != func) continue;
                    if (regAddr < readCmd.RegAddr || regAddr >= readCmd.RegAddr + readCmd.RegCount) continue;
                    foreach (MSRecvDataMap m in readCmd.RecvMapList)
                    {
                        if (m.RegAddr != regAddr || m.BitMask != bitMask) continue;
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        public DataTable GetDataTable(string tabName)
        {
            if (string.IsNullOrEmpty(tabName)) return null;
            switch (tabName)
            {
                case "ModbusSlaveDevList":
                    return GetDTSlaveList();
                case "ModbusReadList":
                    return GetDTReadList();
                case "ModbusRecvDataMsg":
                    return GetDTRecvList();
                case "ModbusWriteList":
                    return GetDTWriteList();
            }
            return null;
        }
        private DataTable GetDTSlaveList()
        {
            DataTable dt = new DataTable("ModbusSlaveDevList");
            dt.Columns.Add("DriverId", typeof(int));
            dt.Columns.Add("Ip");
            dt.Columns.Add("Port", typeof(int));
            dt.Columns.Add("SlaveAddr", typeof(int));
            dt.Columns.Add("ByteOrder", typeof(int));
            dt.Columns.Add("FloatConvert", typeof(int));
            dt.Columns.Add("ConvertName");
            dt.Columns.Add("DevType", typeof(int));
            dt.Columns.Add("IfSendToGw", typeof(int));
            dt.Columns.Add("ObjectIdentifier");
            dt.Columns.Add("DeviceStatus", typeof(int));
            dt.Columns.Add("VoltAmplifier", typeof(int));
            dt.Columns.Add("CurrAmplifier", typeof(int));
            dt.Columns.Add("DefaultValueEnable", typeof(int));
            dt.Columns.Add("Timeout", typeof(int));
            for (int i = 0; i < mLstDevs.Count(); i++)
            {
                MSDevice dev = mLstDevs[i];
                // A stored uint.MaxValue is turned into DBNull on the device itself, not only in
                // the exported row.
                if (dev.ObjectIdentifier != null && !dev.ObjectIdentifier.Equals(System.DBNull.Value)
                    && Convert.ToUInt32(dev.ObjectIdentifier) == uint.MaxValue) dev.ObjectIdentifier = DBNull.Value;
                object vol = DBNull.Value, curr = DBNull.Value;//加入VA
                // Negative accuracy values export as DBNull, which RowLoad reads back as 1 for the
                // four amplifier device types and as -1 for any other type.
                if (dev.VoltAccuracy >= 0) vol = dev.VoltAccuracy;
                if (dev.CurrAccuracy >= 0) curr = dev.CurrAccuracy;
                dt.Rows.Add(new object[]{dev.DrvId,
                    dev.IP,
                    dev.Port,
                    dev.SlaveAddr,
                    (int)dev.ByteOrder,
                    (int)dev.FloatConvert,
                    dev.ConvertPGMName,
                    dev.DevType,
                    dev.IfSendToGW ? 1 : 0,
                    dev.ObjectIdentifier,
                    dev.Enable ? 1 : 0,
                    vol,//加入VA
                    curr,//加入CA
                    dev.DefEnable,//加入默认值配置
                    dev.DefTimeout});//加入timeout
            }
            return dt;
        }
        public DataTable GetDTReadList()
        {
            DataTable dt = new DataTable("ModbusReadList");
            dt.Columns.Add("CommandIndex", typeof(uint));
            dt.Columns.Add("DriverId", typeof(uint));
            dt.Columns.Add("Ip");
            dt.Columns.Add("Port", typeof(int));
            dt.Columns.Add("SlaveAddr", typeof(int));
            dt.Columns.Add("Function", typeof(uint));
            dt.Columns.Add("RegAddr", typeof(uint));
            dt.Columns.Add("RegCount", typeof(uint));
            dt.Columns.Add("RWType", typeof(uint));

            foreach (MSDevice dev in mLstDevs)
            {
                if (dev.DevType != 0) continue;
                foreach (MSReadCmd readCmd in dev.ReadCmdList)
                {
                    dt.Rows.Add(new object[]
                    {
                        readCmd.CmdIdx,
                        readCmd.DrvId,                    
                        readCmd.IP,
                        readCmd.Port,
                        readCmd.SlaveAddr,
                        readCmd.RFunc,
                        readCmd.RegAddr,
                        readCmd.RegCount,
                        readCmd.RegRWType
                    });
                }
            }
            return dt;
        }
        public DataTable GetDTRecvList()
        {
            DataTable dt = new DataTable("ModbusRecvDataMsg");
            dt.Columns.Add("CommandIndex", typeof(uint));
            dt.Columns.Add("DriverId", typeof(uint));
            dt.Columns.Add("Ip");
            dt.Columns.Add("Port", typeof(int));
            dt.Columns.Add("RegAddr", typeof(uint));
            dt.Columns.Add("BitMask", typeof(uint));
            dt.Columns.Add("DataType", typeof(int));
            dt.Columns.Add("ObjectIdentifier", typeof(uint));
            dt.Columns.Add("SlaveAddr", typeof(int));
            dt.Columns.Add("WritePriority", typeof(uint));
            dt.Columns.Add("IoCollectType", typeof(uint));//加入CollMode字段
            dt.Columns.Add("TableId", typeof(uint));
            dt.Columns.Add("Offset1", typeof(double));
            dt.Columns.Add("Offset2", typeof(double));
            dt.Columns.Add("FuncDescription", typeof(string));//加入备注字段

            foreach (MSDevice dev in mLstDevs)
            {
                foreach (MSReadCmd readCmd in dev.ReadCmdList)
                {
                    foreach (MSRecvDataMap map in readCmd.RecvMapList)
                    {
                        dt.Rows.Add(new object[]
                        {
                            map.CmdIdx,
                            map.DrvId,
                            map.IP,
                            map.Port,
                            map.RegAddr,
                            map.BitMask,
                            (int)map.DataType,
                            map.ObjectIdentifier,
                            map.SlaveAddr,
                            map.Priority,
                            map.IOCollectType,
                            map.TabId,
                            map.offset1,
                            map.offset2,
                            map.FuncDesc//加入备注字段
                        });
                    }
                }
            }
            return dt;
        }
        public DataTable GetDTWriteList()
        {
            DataTable dt = new DataTable("ModbusWriteList");
            dt.Columns.Add("CommandIndex", typeof(int));
            dt.Columns.Add("DriverId", typeof(uint));
            dt.Columns.Add("Ip");
            dt.Columns.Add("Port", typeof(int));
            dt.Columns.Add("SlaveAddr", typeof(int));
            dt.Columns.Add("Function", typeof(uint));
            dt.Columns.Add("RegAddr", typeof(uint));
            dt.Columns.Add("BitMask", typeof(uint));
            dt.Columns.Add("DataType", typeof(int));
            dt.Columns.Add("ObjectIdentifier", typeof(uint));
            dt.Columns.Add("IoCollectType", typeof(uint));//加入CollMode字段
            dt.Columns.Add("TableId", typeof(uint));
            dt.Columns.Add("Offset1", typeof(double));
            dt.Columns.Add("Offset2", typeof(double));
            dt.Columns.Add("FuncDescription", typeof(string));//加入备注字段
            int icmdidx = 0;
            foreach (MSDevice dev in mLstDevs)
            {
                foreach (MSWriteDataMap map in dev.WriteMapList)
                {
                    dt.Rows.Add(new object[]
                        {
                            ++icmdidx,
                            map.DrvId,
                            map.IP,
                            map.Port,
                            map.SlaveAddr,
                            map.WFunc,
                            map.RegAddr,
                            map.BitMask,
                            (int)map.DataType,
                            map.ObjectIdentifier,
                            map.IOCollectType,
                            map.TabId,
                            map.offset1,
                            map.offset2,
                            map.FuncDesc//加入备注字段
                        });
                }
            }
            return dt;
        }

        public DataTable GetShowTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Port");
            dt.Columns.Add("SlaveAddr", typeof(int));
            dt.Columns.Add("DevType");
            dt.Columns.Add("ObjectIdentifier");
            dt.Columns.Add("ConvertName");
            dt.Columns.Add("ByteOrder");
            dt.Columns.Add("FloatConvert");
            dt.Columns.Add("VoltAmplifier");
            dt.Columns.Add("CurrAmplifier");
            dt.Columns.Add("DefaultValueEnable");
            dt.Columns.Add("Timeout");
            foreach (MSDevice dev in mLstDevs)
            {
                dt.Rows.Add(new object[]
                    {
                        string.IsNullOrEmpty(dev.IP)? dev.Port.ToString():(dev.IP+":"+dev.Port.ToString()),
                        dev.SlaveAddr,
                        dev.DevTypeName,
                        dev.ObjectIdentifier,
                        dev.ConvertPGMName,
                        (int)dev.ByteOrder,
                        (int)dev.FloatConvert,
                        dev.VoltAccuracy,//加入VA
                        dev.CurrAccuracy,//加入CA
                        dev.DefEnable,//加入默认值配置
                        dev.DefTimeout//加入默认值超时
                    });
            }
            return dt;
        }
        public DataTable GetRWShowTable(MSDevice dev, bool showTabId = true)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Function", typeof(uint));
            dt.Columns.Add("RegAddr", typeof(uint));
            if (showTabId)
            {
                if (dev != null && DevTypeMgr.IsPriIOM(dev.DevType)) dt.Columns.Add("IoCollectType");//加入CollMode字段
                else dt.Columns.Add("BitMask");//加入BitMask字段
            }
            dt.Columns.Add("DataType");
            if (showTabId)
            {
                dt.Columns.Add("TableId");//加入TabId字段
                dt.Columns.Add("Offset1");//加入Offset1
                dt.Columns.Add("Offset2");//加入Offset2
            }
            dt.Columns.Add("ObjectIdentifier");
            dt.Columns.Add("WritePriority");
            dt.Columns.Add("FuncDescription");//加入数据说明
            // A null device still gets the full empty schema, so callers can bind the table either
            // way.
            if (dev == null) return dt;
            foreach (MSReadCmd readCmd in dev.ReadCmdList)
            {
                foreach (MSRecvDataMap map in readCmd.RecvMapList)
                {
                    if (showTabId)
                    {
                        if (DevTypeMgr.IsPriIOM(dev.DevType))
                            dt.Rows.Add(new object[]
                            {
                                readCmd.RFunc,
                                map.RegAddr,
                                (int)map.IOCollectType,//加入CollMode
                                (int)map.DataType,
                                map.TabId,//加入Tableid
                                map.offset1,//加入offset1
                                map.offset2,//加入offset2
                                map.ObjectIdentifier,
                                map.Priority,
                                map.FuncDesc//加入数据说明
                            });
                        else//加入BitMask
                            dt.Rows.Add(new object[]
                            {
                                readCmd.RFunc,
                                map.RegAddr,
                                "0x" + map.BitMask.ToString("X4"),
                                (int)map.DataType,
                                map.TabId,//加入Tableid
                                map.offset1,//加入offset1
                                map.offset2,//加入offset2
                                map.ObjectIdentifier,
                                map.Priority,
                                map.FuncDesc//加入数据说明
                            });
                    }
                    else
                        dt.Rows.Add(new object[]
                        {
                            readCmd.RFunc,
                            map.RegAddr,
                            (int)map.DataType,
                            map.ObjectIdentifier,
                            map.Priority,
                            map.FuncDesc//加入数据说明
                        });
                }
            }
            // Write maps have no priority, so that column is filled with null.
            foreach (MSWriteDataMap map in dev.WriteMapList)
            {
                if (showTabId)
                {
                    if (DevTypeMgr.IsPriIOM(dev.DevType))
                        dt.Rows.Add(new object[]
                            {
                                map.WFunc,
                                map.RegAddr,
                                (int)map.IOCollectType,//加入CollMode
                                (int)map.DataType,
                                map.TabId,//加入Tableid
                                map.offset1,//加入offset1
                                map.offset2,//加入offset2
                                map.ObjectIdentifier,
                                null,
                                map.FuncDesc//加入数据说明
                            });
                    else//加入BitMask
                        dt.Rows.Add(new object[]
                            {
                                map.WFunc,
                                map.RegAddr,
                                "0x" + map.BitMask.ToString("X4"),
                                (int)map.DataType,
                                map.TabId,//加入Tableid
                                map.offset1,//加入offset1
                                map.offset2,//加入offset2
                                map.ObjectIdentifier,
                                null,
                                map.FuncDesc//加入数据说明
                            });
                }
                else
                    dt.Rows.Add(new object[]
                    {
                        map.WFunc,
                        map.RegAddr,
                        (int)map.DataType,
                        map.ObjectIdentifier,
                        null,
                        map.FuncDesc//加入数据说明
                    });
            }
            // CopyToDataTable throws on an empty sequence, so an empty table is returned unsorted.
            // The sort parses the text back to int; a value above int.MaxValue would throw.
            return dt.Rows.Count > 0 ? dt.AsEnumerable().OrderBy(row => int.Parse(row["Function"].ToString())).ThenBy(row => int.Parse(row["RegAddr"].ToString())).CopyToDataTable() : dt;
        }
        public DataTable GetModelShowTable(MSDevice dev)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Function", typeof(uint));
            dt.Columns.Add("RegAddr", typeof(uint));
            dt.Columns.Add("RegCount", typeof(uint));
            dt.Columns.Add("RWType");
			dt.Columns.Add("CommandIndex", typeof(uint));
            if (dev == null || dev.DevType != 0) return dt;
            foreach (MSReadCmd readCmd in dev.ReadCmdList)
            {
                dt.Rows.Add(new object[]
                    {
                        readCmd.RFunc,
                        readCmd.RegAddr,
                        readCmd.RegCount,
                        readCmd.RegRWType == ObjHelper.RWTYPE.RT_REG_RD_ONLY ? LanguageHelper.Globalization("Read Only") : LanguageHelper.Globalization("Read&Write"),
                        readCmd.CmdIdx
                    });
            }
            return dt;
        }
        public MSDevice GetDevByIndex(int index)
        {
            if (index < 0 || index >= mLstDevs.Count) return null;
            return mLstDevs[index];
        }
        public MSDevice GetDevByPortAndSAddr(string ip, int port, int addr)
        {
            if (port < 0 || addr < 0) return null;
            foreach (MSDevice dev in mLstDevs)
            {
                if (dev.IP == ip && dev.Port == port && dev.SlaveAddr == addr) return dev;
            }
            return null;
        }
        public List<MSDevice> GetDevListByType(uint type = 0)
        {
            List<MSDevice> lst = new List<MSDevice>();
            foreach (MSDevice dev in mLstDevs)
            {
                if (dev.DevType == type) lst.Add(dev);
            }
            return lst;
        }
        public List<MSDevice> GetWDevList(int type = -1)
        {
            List<MSDevice> lst = new List<MSDevice>();
            foreach (MSDevice dev in mLstDevs)
            {
                if (type != -1 && dev.DevType != type) continue;
                if (dev.WriteMapList.Count > 0) lst.Add(dev);
                else
                {
                    foreach (MSReadCmd readCmd in dev.ReadCmdList)
                    {
                        if (readCmd.RegRWType == ObjHelper.RWTYPE.RT_REG_RD_WR) { lst.Add(dev); break; }
                    }
                }
            }
            return lst;
        }

        public bool DevExist(string ip, int port, int addr)
        {
            if (port < 0 || addr < 0) return false;
            foreach (MSDevice dev in mLstDevs)
            {
                if (dev.IP == ip && dev.Port == port && dev.SlaveAddr == addr) return true;
            }
            return false;
        }
        public bool DevUDP_TCP_Exist(string ip, int addr, Port.PortType portType)
        {
            if (addr < 0) return false;
            foreach (MSDevice dev in mLstDevs)
            {
                if (dev.IP == ip && dev.SlaveAddr == addr)
                {
                    Port DevPort = PortMgr.GetInstance().GetPortByNum((UInt32)dev.Port);
                    if (DevPort.portType == portType) return true;
                }
            }
            return false;
        }
        public bool DevObjIdExist(object objId)
        {
            foreach (MSDevice dev in mLstDevs)
            {
                if (dev.ObjectIdentifier != null && !dev.ObjectIdentifier.Equals(System.DBNull.Value)
                    && Convert.ToUInt32(dev.ObjectIdentifier) == Convert.ToUInt32(objId))
                {
                    return true;
                }
            }
            return false;
        }
        public bool DevExist(uint devType)
        {
            foreach (MSDevice dev in mLstDevs)
            {
                if (dev.DevType == devType) return true;
            }
            return false;
        }
        public bool GetDevEnable(DevInfo di)
        {
            if (di == null) return false;
            MSDevice dev = GetDevByPortAndSAddr(di.IP, di.Port, di.Addr);
            if (dev == null) return false;
            return dev.Enable;
        }
        public void SetDevEnable(DevInfo di, bool enable)
        {
            if (di == null) return;
            MSDevice dev = GetDevByPortAndSAddr(di.IP, di.Port, di.Addr);
            if (dev != null)
            {
                dev.Enable = enable;
                BacSerMgr.GetInstance().Database_Revision_Inc();
            }
        }
        public void Reset()
        {
            mLstDevs.Clear();
        }

        public int Count
        {
            get { return mLstDevs.Count; }
        }
        public int ValidCount
        {
            get
            {
                int iCnt = 0;
                foreach (MSDevice dev in mLstDevs)
                {
                    if (!dev.Enable) continue;
                    if (dev.WriteMapList.Count > 0) iCnt++;
                    else
                    {
                        foreach (MSReadCmd readCmd in dev.ReadCmdList)
                        {
                            if (readCmd.RecvMapList.Count <= 0) continue;
                            iCnt++;
                            break;
                        }
                    }
                }
                return iCnt;
            }
        }
        public int portCount(int port)
        {
            int iCnt = 0;
            foreach (MSDevice dev in mLstDevs)
            {
                if (dev.Port == port) iCnt++;
            }
            return iCnt;
        }
        public int priCount
        {
            get
            {
                int iCnt = 0;
                foreach (MSDevice dev in mLstDevs)
                {
                    if (DevTypeMgr.IsPriIOM(dev.DevType)) iCnt++;
                }
                return iCnt;
            }
        }
        public int wriCount
        {
            get { return GetWDevList().Count; }
        }
        public int UploadCount
        {
            get
            {
                int iCnt = 0;
                foreach (MSDevice dev in mLstDevs)
                {
                    if (dev.IfSendToGW) iCnt++;
                }
                return iCnt;
            }
        }
    }
}
