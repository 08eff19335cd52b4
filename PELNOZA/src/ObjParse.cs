using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using SYLETIX;

namespace PELNOZA
{
    /// <summary>
    /// Every member is static, so the three fields below form one process-wide cache shared by all
    /// callers of GetPGMBindString and ResetBindInfo.
    /// </summary>
    public class ObjParse
    {
        /// <summary>
        /// Copy of the ProgramMsg table taken at the end of the last full scan in GetPGMBindString.
        /// It is the baseline that LibHelper.CompareDataTable checks the current table against
        /// before dicLastPgmBind is reused.
        /// </summary>
        public static DataTable dtLastPgm;
        /// <summary>
        /// Object id to program-binding text produced by that scan. On a cache hit,
        /// GetPGMBindString hands back this same instance.
        /// </summary>
        public static Dictionary<uint, string> dicLastPgmBind;
        /// <summary>
        /// The isOrder value the cached map was built with. A request with the other value rescans,
        /// because translated and untranslated ids are different keys. ResetBindInfo leaves this
        /// field alone; clearing the other two fields is enough to force a rescan.
        /// </summary>
        private static bool lastPgmIsOrder;

        #region 数据解析相关
        /// <summary>
        /// 获取DataSet对应的绑定关系字符串
        /// </summary>
        /// <param name="dbSet"></param>
        /// <param name="isMerge"></param>
        /// <param name="isOrder"></param>
        /// <returns></returns>
        public static Dictionary<UInt32, string> GetObjBindString(DataSet dbSet, bool isOrder = true, bool isMerge = true)
        {
            // Object id to ';'-joined binding text, filled by every source method below when a
            // data set is given.
            Dictionary<UInt32, string> objBindStrs = new Dictionary<uint, string>();
            // A null data set skips every source, so the result is an empty map.
            if (dbSet != null)
            {
                // Sources are merged into one map in a fixed order. The order of each object's
                // ';'-joined entries follows the order of these calls.
                LibHelper.DicMerge(objBindStrs,GetLocalBindString(dbSet,isOrder),false);
                LibHelper.DicMerge(objBindStrs, GetBacDevBindString(dbSet, isOrder), false);
                LibHelper.DicMerge(objBindStrs, GetMMDevBindString(dbSet, isOrder), false);
                LibHelper.DicMerge(objBindStrs, GetMSDevBindString(dbSet, isOrder), false);
                // The program source is public and can return its cached dictionary. Here that
                // dictionary is only read by DicMerge into objBindStrs.
                LibHelper.DicMerge(objBindStrs, GetPGMBindString(dbSet, isOrder), false);
                LibHelper.DicMerge(objBindStrs, GetPIDBindString(dbSet, isOrder), false);
                LibHelper.DicMerge(objBindStrs, GetSCHBindString(dbSet, isOrder), false);
                LibHelper.DicMerge(objBindStrs, GetHDTPGMObjBindString(dbSet, isOrder), false);
                LibHelper.DicMerge(objBindStrs, GetTRENDLOGBindString(dbSet, isOrder), false);
            }
            // This step also runs when dbSet is null, in which case it works on an empty map.
            if(isMerge)
            {
                // The condensed strings go into a fresh map, so objBindStrs is not changed while
                // it is being enumerated.
                Dictionary<UInt32, string> dicTs = new Dictionary<uint, string>();
                foreach (var item in objBindStrs)
                {
                    // With isMerge set, each value is condensed by DevBindStringMerge1. The keys
                    // stay unchanged.
                    dicTs.Add(item.Key, LibHelper.DevBindStringMerge1(item.Value));
                }
                // Returns the condensed map, and objBindStrs itself is discarded.
                return dicTs;
            }
            // With isMerge false, the raw ';'-joined text is returned, with one segment per
            // binding.
            return objBindStrs;
        }

        /// <summary>
        /// 获取对象绑定设备列表
        /// </summary>
        /// <param name="dbSet"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static Dictionary<string, List<uint>> GetObjList(DataSet dbSet, ObjHelper.DRIVER_TYPE type,bool isOrder)
        {
            // Returns device name to object ids for one driver kind. A null data set falls through
            // to the empty map at the end.
            if(dbSet != null)
            {
                switch (type)
                {
                    case ObjHelper.DRIVER_TYPE.DRIVER_BACNET_MSTP:
                        // MS/TP and IP share one BACnet reader, and the BACNET_TYPE argument
                        // filters its rows by DriverId.
                        return GetBacDevObjList(dbSet, isOrder, ObjHelper.BACNET_TYPE.BACNET_MSTP);
                    case ObjHelper.DRIVER_TYPE.DRIVER_BACNET_IP:
                        return GetBacDevObjList(dbSet, isOrder, ObjHelper.BACNET_TYPE.BACNET_IP);
                    case ObjHelper.DRIVER_TYPE.DRIVER_MODBUS_M:
                        return GetMMDevObjList(dbSet, isOrder);
                    case ObjHelper.DRIVER_TYPE.DRIVER_MODBUS_S:
                        return GetMSDevObjList(dbSet, isOrder);
                    case ObjHelper.DRIVER_TYPE.DRIVER_BACNET_SERVER:
                        // The BACnet server driver groups local objects, which here covers only
                        // IOMsg objects under the Local(IO) name.
                        return GetLocalObjList(dbSet, isOrder);
                }
            }
            // Any driver type not listed above, or a null data set, yields an empty map, so
            // callers can iterate the result without a null check.
            return new Dictionary<string, List<uint>>();
        }

        /// <summary>
        /// 根据绑定关系生成 按设备分类的对象配置
        /// </summary>
        /// <param name="objSet">对象配置</param>
        /// <param name="dbSet">绑定关系</param>
        /// <returns></returns>
        public static DataSet GetObjByDevice(DataSet objSet, DataSet dbSet)
        {
            // If either input is null, the caller's objSet itself is returned, neither copied nor
            // grouped.
            if (objSet == null||dbSet==null)
                return objSet;
            // The caller's set is copied because ShiftObjByDevice removes rows from it.
            DataSet objDevSet = objSet.Copy();
            // Receives one table per device, named by the device, followed by the leftover type
            // tables.
            DataSet lstObjSet = new DataSet();
            // Drivers are processed in this order: BACnet MS/TP, BACnet IP, Modbus master, Modbus
            // slave, local. An object claimed by two drivers appears only under the earlier one.
            ShiftObjByDevice(lstObjSet,GetObjList(dbSet, ObjHelper.DRIVER_TYPE.DRIVER_BACNET_MSTP, true), objDevSet);
            ShiftObjByDevice(lstObjSet, GetObjList(dbSet, ObjHelper.DRIVER_TYPE.DRIVER_BACNET_IP, true), objDevSet);
            ShiftObjByDevice(lstObjSet, GetObjList(dbSet, ObjHelper.DRIVER_TYPE.DRIVER_MODBUS_M, true), objDevSet);
            ShiftObjByDevice(lstObjSet, GetObjList(dbSet, ObjHelper.DRIVER_TYPE.DRIVER_MODBUS_S, true), objDevSet);
            ShiftObjByDevice(lstObjSet, GetObjList(dbSet, ObjHelper.DRIVER_TYPE.DRIVER_BACNET_SERVER, true), objDevSet);
            // Only tables that still hold rows after the shifts are kept. These are the objects no
            // device claimed, and they are copied under their original type-table names.
            foreach (DataTable item in objDevSet.Tables)
            {
                // Empty tables are left out of the result, including those emptied by the shifts.
                if (item.Rows.Count > 0)
                    lstObjSet.Tables.Add(item.Copy());
            }
            // Each device table has the column layout of the first object table; see
            // ShiftObjByDevice.
            return lstObjSet;
        }

        /// <summary>
        /// 获取一个绑定字符串对应的有效绑定列表
        /// </summary>
        /// <param name="strBind"></param>
        /// <returns></returns>
        public static List<string> GetValidObjBind(string strBind)
        {
            // Returns null for empty input. Entries that mention PID, Program or Schedule are
            // removed, so only device and IO bindings count as valid.
            if (string.IsNullOrEmpty(strBind))
                return null;
            // Split keeps empty entries. A string such as "a;;b" therefore gives an empty entry
            // that passes every filter and is counted.
            List<string> binds = strBind.Split(';').ToList<string>();
            // Walks backwards, so RemoveAt only shifts entries that have already been checked.
            for (int i = binds.Count - 1;i>=0;i--)
            {
                // PID is matched as literal text because GetPIDBindString writes a literal PID
                // prefix, while Program and Schedule labels are written localized and so are
                // matched localized. For example, "Local(IO):AI1;PID:Loop1(Input Object)" keeps
                // only its first entry.
                if (binds[i].IndexOf("PID") >= 0)
                    binds.RemoveAt(i);
                else if (binds[i].IndexOf(LanguageHelper.Globalization("Program")) >= 0)
                    binds.RemoveAt(i);
                else if (binds[i].IndexOf(LanguageHelper.Globalization("Schedule")) >= 0)
                    binds.RemoveAt(i);
            }
            // Can return an empty list when every entry was filtered out.
            return binds;
        }

        /// <summary>
        /// 获取一个绑定字符串中有效绑定个数
        /// </summary>
        /// <param name="strBind"></param>
        /// <returns></returns>
        public static int GetValidObjBindCount(string strBind)
        {
            // Returns -1 for empty input, as distinct from 0 when every binding was filtered out.
            if (string.IsNullOrEmpty(strBind))
                return -1;
            List<string> hisBind = GetValidObjBind(strBind);
            if (hisBind == null)
                return -1;
            // For example, "Local(IO):AI1;Schedule:S1" counts 1.
            return hisBind.Count;
        }
        #region 解析绑定关系
        /// <summary>
        /// 获取本地对象绑定关系
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="isOrder"></param>
        /// <returns></returns>
        private static Dictionary<uint, string> GetLocalBindString(DataSet dataSet, bool isOrder)
        {
            // The controller version is taken from the last DeviceMsg row. When that is missing,
            // Ver stays UNKNOWN.
            ObjHelper.HLDTYPE Ver = ObjHelper.HLDTYPE.UNKNOWN;
            // Object id to binding text for local IO channels and local objects.
            Dictionary<uint, string> objBindStrs = new Dictionary<uint, string>();
            // The version pass runs over all tables first, because the IO labels built in the
            // second pass depend on Ver wherever DeviceMsg sits in the set.
            foreach (DataTable dt in dataSet.Tables)
            {
                if (dt.TableName == "DeviceMsg")
                {
                    if (dt != null && dt.Rows.Count > 0 && dt.Columns.Contains("Version"))
                    {
                        // When there are several DeviceMsg rows, the last one sets the version.
                        DataRow dev = dt.Rows[dt.Rows.Count - 1];
                        Ver = ObjHelper.str2hld(dev["Version"].ToString());
                    }
                }
            }
            // The second pass builds the bindings, checking each table against three groups of
            // table names.
            foreach (DataTable dt in dataSet.Tables)
            {
                if (dt.TableName == "IOMsg")
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        try
                        {
                            // A DBNull or non-numeric id makes Convert throw. The catch logs the
                            // row and moves on.
                            uint objID = Convert.ToUInt32(row["ObjectIdentifier"]);
                            int portTypeID = Convert.ToInt32(row["IoPassageType"]);
                            if (isOrder)
                                objID = ObjHelper.ObjIdTransOrder(dataSet, objID);
                            ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(objID);
                            int strTypeID = Convert.ToInt32(row["IoTypeIdentifier"]) +1;
                            // Configurations older than HLDDC_V6 label an IO binding by object
                            // type. Newer ones label it by the IO passage port type. The
                            // IoTypeIdentifier value is shown 1-based, so 0 becomes 1.
                            string strBind = LanguageHelper.Globalization("Local(IO)") + ":" +((int)Ver<(int)ObjHelper.HLDTYPE.HLDDC_V6?ObjHelper.ObjType2Str(type, true): IOUnit.PortType2Str((IOUnit.IOPORTTYPE)portTypeID))+ strTypeID.ToString();
                            // An object with several IO rows gets each label appended after a ';'.
                            if (!objBindStrs.ContainsKey(objID))
                                objBindStrs.Add(objID, strBind);
                            else
                                objBindStrs[objID] += ";" + strBind;
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(typeof(ObjParse), ex);
                        }
                    }
                }
                if (dt.TableName == "BACServerMsg")// 获取本地设备对象绑定信息
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        uint devID = Convert.ToUInt32(row["DeviceId"]);
                        // DeviceId becomes a device object id through GetObjId with the device
                        // type, so the device itself is listed as a local object.
                        uint DevObjID = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devID);
                        // Only the first BACServerMsg row is read. Add throws if the device object
                        // id is already a key, and no try block surrounds this call.
                        objBindStrs.Add(DevObjID, ObjHelper.Localize("本地对象"));
                        break;
                    }
                }
                if (dt.TableName == "FileMsg"
                    || dt.TableName == "LoopMsg"
                    || dt.TableName == "ProgramMsg"
                    || dt.TableName == "SCHEDULEMsg")// 获取本地其他类型的对象绑定信息
                {
                    // Every row marks its object with the same localized local-object label.
                    foreach (DataRow row in dt.Rows)
                    {
                        try
                        {
                            uint objID = Convert.ToUInt32(row["ObjectIdentifier"]);
                            if (isOrder)
                                objID = ObjHelper.ObjIdTransOrder(dataSet, objID);
                            // When several rows name the same object, the label is appended again,
                            // once per row.
                            if (!objBindStrs.ContainsKey(objID))
                                objBindStrs.Add(objID, ObjHelper.Localize("本地对象"));
                            else
                                objBindStrs[objID] += ";" + ObjHelper.Localize("本地对象");
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(typeof(ObjParse), ex);
                        }
                    }
                }
            }
            return objBindStrs;
        }
        private static Dictionary<string,List<uint>> GetLocalObjList(DataSet dataSet,bool isOrder)
        {
            // Device name to object ids. Only the Local(IO) group is ever added here.
            Dictionary<string, List<uint>> objBindStrs = new Dictionary<string, List<uint>>();
            // A single list collects IO objects from the IOMsg table, with duplicates removed
            // through Contains.
            List<uint> lstIOObj = new List<uint>();
            foreach (DataTable dt in dataSet.Tables)
            {
                if (dt.TableName == "IOMsg")
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        try
                        {
                            uint objID = Convert.ToUInt32(row["ObjectIdentifier"]);
                            if (isOrder)
                                objID = ObjHelper.ObjIdTransOrder(dataSet, objID);
                            // An object bound to several IO channels is listed once.
                            if (!lstIOObj.Contains(objID))
                                lstIOObj.Add(objID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(typeof(ObjParse), ex);
                        }
                    }
                    // The group is added only when at least one IO object was read, so a set
                    // without IO objects yields an empty map.
                    if (lstIOObj.Count > 0)
                        objBindStrs.Add(LanguageHelper.Globalization("Local(IO)"), lstIOObj);
                }
            }
            // Ordering goes by the Sort key that DevInfo builds from the device name. ToDictionary
            // keeps that order for enumeration in practice.
            return objBindStrs.OrderBy(p => new DevInfo(p.Key).Sort).ToDictionary(p => p.Key, o => o.Value);
        }
        /// <summary>
        /// 获取解析出来的BacDev绑定信息对应的字符串
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        private static Dictionary<uint, string> GetBacDevBindString(DataSet dataSet,bool isOrder)
        {
            // Collects read, write and status bindings, in that order, into one map.
            Dictionary<uint, string> objBindStrs = new Dictionary<uint, string>();
            // 获取读绑定对象信息
            List<BNDevice> lstDevs = getBacDevList(dataSet);
            // isAddr false keeps the Read:, Write: and Status suffixes for display. The device
            // list is built once and passed to all three calls, so names resolve the same way in
            // each.
            LibHelper.DicMerge(objBindStrs, GetBacDevReadObjs(dataSet, false, isOrder,lstDevs, ObjHelper.BACNET_TYPE.BACNET_ALL),false);
            LibHelper.DicMerge(objBindStrs, GetBacDevWriteObjs(dataSet, false, isOrder, lstDevs, ObjHelper.BACNET_TYPE.BACNET_ALL), false);
            LibHelper.DicMerge(objBindStrs, GetBacDevStateObjs(dataSet, false, isOrder, lstDevs, ObjHelper.BACNET_TYPE.BACNET_ALL), false);
            return objBindStrs;
        }
        /// <summary>
        /// 获取解析出来的BacDev绑定关系列表
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        private static Dictionary<string,List<uint>> GetBacDevObjList(DataSet dataSet, bool isOrder,ObjHelper.BACNET_TYPE type= ObjHelper.BACNET_TYPE.BACNET_ALL)
        {
            // Device name to object ids for the BACnet drivers selected by type.
            Dictionary<string, List<uint>> objList = new Dictionary<string, List<uint>>();
            // 获取绑定设备列表
            List<BNDevice> lstDevs = getBacDevList(dataSet);
            // lstDevs is the same list used to resolve names in the three reads below.
            if (lstDevs != null)
            {
                foreach (var item in lstDevs)
                {
                    // When a driver kind is requested, only devices whose DrvId equals the numeric
                    // value of that BACNET_TYPE are kept.
                    if ((type != ObjHelper.BACNET_TYPE.BACNET_ALL) && ((uint)((int)type) != item.DrvId))
                        continue;
                    // Each device is seeded with an empty list so that devices without any bound
                    // objects still appear. Add throws if two devices share a DevName.
                    objList.Add(item.DevName, new List<uint>());
                }
            }
            // isAddr true makes each value a bare device name, or several names joined by ';',
            // which DevObjClassify splits into groups. A device that has bindings but no
            // BACnetDevList row arrives under the User-Define name and is added as a new group.
            DevObjClassify(objList, GetBacDevReadObjs(dataSet, true,isOrder,lstDevs,type));
            DevObjClassify(objList, GetBacDevWriteObjs(dataSet, true, isOrder, lstDevs, type));
            DevObjClassify(objList, GetBacDevStateObjs(dataSet, true, isOrder, lstDevs, type));
            // Groups are sorted by the Sort key that DevInfo derives from each name.
            return objList.OrderBy(p => new DevInfo(p.Key).Sort).ToDictionary(p => p.Key, o => o.Value);
        }
        /// <summary>
        /// 解析出Bac设备读取的对象绑定关系
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="isAddr"></param>
        /// <returns></returns>
        private static Dictionary<uint, string> GetBacDevReadObjs(DataSet dataSet, bool isAddr,bool isOrder, List<BNDevice> lstDevs=null, ObjHelper.BACNET_TYPE type = ObjHelper.BACNET_TYPE.BACNET_ALL)
        {
            // Local object id to remote-read text.
            Dictionary<uint, string> objBindStrs = new Dictionary<uint,string>();
            int portName = -1;
            if (dataSet == null)
                return objBindStrs;
            DataTable dt = dataSet.Tables["BACnetMSTPMsg"];
            // The MS/TP port is taken from the first BACnetMSTPMsg row. When there is no such row,
            // it stays -1.
            if (dt != null && dt.Rows.Count > 0)
                portName = Convert.ToInt32(dt.Rows[0]["PortName"]);
            // Without a BACnetMasterReadMsg table there are no read bindings.
            dt = dataSet.Tables["BACnetMasterReadMsg"];
            if (dt == null)
                return objBindStrs;
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    // A row with a missing or non-numeric field throws here or below, and is only
                    // logged.
                    UInt32 drvId = Convert.ToUInt32(dr["DriverId"]);
                    if ((type != ObjHelper.BACNET_TYPE.BACNET_ALL)&&((uint)((int)type) != drvId))
                        continue;
                    UInt32 netNum = Convert.ToUInt32(dr["NetNumber"]);
                    UInt32 devNum = Convert.ToUInt32(dr["DeviceId"]);
                    // The net and device numbers form the address text. For example, NetNumber 1
                    // and DeviceId 100 give "1:100".
                    string strNetDev = netNum.ToString() + ":" + devNum.ToString();
                    // ObjectIdentifier is the remote object being read. MasterObjectIdentifier is
                    // the local object that receives it, and it is used as the key.
                    UInt32 objID = Convert.ToUInt32(dr["ObjectIdentifier"]);
                    UInt32 masObjID = Convert.ToUInt32(dr["MasterObjectIdentifier"]);
                    // Only the local key is translated. The remote objID is shown as stored.
                    if(isOrder)
                        masObjID = ObjHelper.ObjIdTransOrder(dataSet, masObjID);
                    // With isAddr set, only the device name is produced. That name becomes the
                    // grouping key used in DevObjClassify. Otherwise the remote object is appended
                    // for display.
                    string strBind = DevInfo.GenBacDevName((ObjHelper.DRIVER_TYPE)(int)drvId,portName,strNetDev,GetBNameByList(netNum,devNum,drvId,lstDevs))+(isAddr?"":LanguageHelper.Globalization(" Read:")+ObjHelper.ObjId2Str(objID));
                    // A local object fed from several remote points gets each text appended after
                    // a ';'.
                    if (!objBindStrs.ContainsKey(masObjID))
                        objBindStrs.Add(masObjID, strBind);
                    else
                        objBindStrs[masObjID] += ";" + strBind;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(typeof(ObjParse), ex);
                }
            }
            return objBindStrs;
        }
        /// <summary>
        /// 解析出Bac设备写入的对象绑定关系
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="isAddr"></param>
        /// <returns></returns>
        private static Dictionary<uint, string> GetBacDevWriteObjs(DataSet dataSet, bool isAddr,bool isOrder, List<BNDevice> lstDevs = null, ObjHelper.BACNET_TYPE type = ObjHelper.BACNET_TYPE.BACNET_ALL)
        {
            // Local object id to remote-write text, built the same way as the read bindings.
            Dictionary<uint, string> objBindStrs = new Dictionary<uint, string>();
            int portName = -1;
            if (dataSet == null)
                return objBindStrs;
            DataTable dt = dataSet.Tables["BACnetMSTPMsg"];
            if (dt != null && dt.Rows.Count > 0)
                portName = Convert.ToInt32(dt.Rows[0]["PortName"]);
            // Write bindings come from BACnetMasterWriteMsg.
            dt = dataSet.Tables["BACnetMasterWriteMsg"];
            if (dt == null)
                return objBindStrs;
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    UInt32 drvId = Convert.ToUInt32(dr["DriverId"]);
                    if ((type != ObjHelper.BACNET_TYPE.BACNET_ALL) && ((uint)((int)type) != drvId))
                        continue;
                    UInt32 netNum = Convert.ToUInt32(dr["NetNumber"]);
                    UInt32 devNum = Convert.ToUInt32(dr["DeviceId"]);
                    string strNetDev = netNum.ToString() + ":" + devNum.ToString();
                    UInt32 objID = Convert.ToUInt32(dr["ObjectIdentifier"]);
                    // WriteObjectIdentifier is the local object whose value is written out, and it
                    // becomes the key. ObjectIdentifier is the remote target.
                    UInt32 masObjID = Convert.ToUInt32(dr["WriteObjectIdentifier"]);
                    if (isOrder)
                        masObjID = ObjHelper.ObjIdTransOrder(dataSet, masObjID);
                    // With isAddr false, the generated device name is followed by the localized
                    // Write: label and the remote object's text.
                    string strBind = DevInfo.GenBacDevName((ObjHelper.DRIVER_TYPE)(int)drvId, portName, strNetDev, GetBNameByList(netNum, devNum, drvId, lstDevs)) + (isAddr ? "" : LanguageHelper.Globalization(" Write:")+ObjHelper.ObjId2Str(objID));
                    if (!objBindStrs.ContainsKey(masObjID))
                        objBindStrs.Add(masObjID, strBind);
                    else
                        objBindStrs[masObjID] += ";" + strBind;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(typeof(ObjParse), ex);
                }
            }
            return objBindStrs;
        }

        /// <summary>
        /// 获取Bac设备列表
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        private static List<BNDevice> getBacDevList(DataSet dataSet)
        {
            // Builds one BNDevice for each distinct combination of net, device and driver found in
            // BACnetDevList.
            List<BNDevice> lstDevs = new List<BNDevice>();
            int portName = -1;
            if (dataSet == null)
                return lstDevs;
            // Every device gets the port of the first BACnetMSTPMsg row, whatever its driver.
            DataTable dt = dataSet.Tables["BACnetMSTPMsg"];
            if (dt != null && dt.Rows.Count > 0)
                portName = Convert.ToInt32(dt.Rows[0]["PortName"]);
            if (dataSet == null)
                return lstDevs;
            dt = dataSet.Tables["BACnetDevList"];
            if (dt == null)
                return lstDevs;
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                // The fields are parsed from text with no try block, so a single non-numeric value
                // throws out of this method.
                UInt32 drvId = Convert.ToUInt32(dr["DriverId"].ToString());
                UInt32 netNum = Convert.ToUInt32(dr["NetNumber"].ToString());
                UInt32 devNum = Convert.ToUInt32(dr["DeviceId"].ToString());
                // Older device lists have no DevName column. An empty or missing name falls back
                // to the localized User-Define label.
                string bindName = dr.Table.Columns.Contains("DevName") ? dr["DevName"].ToString() : ObjHelper.Localize("User-Define");
                if (string.IsNullOrEmpty(bindName.Trim()))
                    bindName = ObjHelper.Localize("User-Define");
                BNDevice bndev = new BNDevice(false);
                bndev.Name = bindName;
                bndev.DrvId = drvId;
                bndev.NetNum = netNum;
                bndev.DevNum = devNum;
                // When there is no MS/TP row, portName -1 is cast to uint, which in the default
                // unchecked context gives 4294967295.
                bndev.PortNum = (uint)portName;
                // Duplicate rows with the same net, device and driver id are dropped, and the
                // first name wins.
                if (GetBNDevByList(netNum,devNum,drvId,lstDevs)== null)
                    lstDevs.Add(bndev);
            }
            return lstDevs;
        }
        private static BNDevice GetBNDevByList(uint netNum, uint devNum, uint drvId, List<BNDevice> lstDevs)
        {
            // A null list finds nothing.
            if (lstDevs == null)
                return null;
            foreach (var item in lstDevs)
            {
                // All three numbers must match. The same net and device under another driver
                // counts as a different device.
                if (item.NetNum == netNum && item.DevNum == devNum && item.DrvId == drvId)
                    return item;
            }
            return null;
        }
        private static string GetBNameByList(uint netNum, uint devNum, uint drvId, List<BNDevice> lstDevs)
        {
            // Rows whose device is not in BACnetDevList are labelled User-Define.
            BNDevice bnd = GetBNDevByList(netNum,devNum,drvId,lstDevs);
            if (bnd == null)
                return ObjHelper.Localize("User-Define");
            else
                return bnd.Name;
        }
        /// <summary>
        /// 解析出Bac设备状态的对象绑定关系
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="isAddr"></param>
        /// <returns></returns>
        private static Dictionary<uint, string> GetBacDevStateObjs(DataSet dataSet, bool isAddr,bool isOrder, List<BNDevice> lstDevs = null, ObjHelper.BACNET_TYPE type = ObjHelper.BACNET_TYPE.BACNET_ALL)
        {
            // Object id to status text, taken from the ObjectIdentifier column of BACnetDevList.
            Dictionary<uint, string> objBindStrs = new Dictionary<uint, string>();
            int portName = -1;
            if (dataSet == null)
                return objBindStrs;
            DataTable dt = dataSet.Tables["BACnetMSTPMsg"];
            if (dt != null && dt.Rows.Count > 0)
                portName = Convert.ToInt32(dt.Rows[0]["PortName"]);
            // Status bindings come from the device list itself, not from a read or write table.
            dt = dataSet.Tables["BACnetDevList"];
            if (dt == null)
                return objBindStrs;
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    // Only device lists that carry an ObjectIdentifier column bind a status
                    // object. The id must be an unsigned number. DBNull or text ids are skipped.
                    if (!dt.Columns.Contains("ObjectIdentifier"))
                        continue;
                    UInt32 drvId = Convert.ToUInt32(dr["DriverId"]);
                    if ((type != ObjHelper.BACNET_TYPE.BACNET_ALL) && ((uint)((int)type) != drvId))
                        continue;
                    UInt32 netNum = Convert.ToUInt32(dr["NetNumber"]);
                    UInt32 devNum = Convert.ToUInt32(dr["DeviceId"]);
                    // The address text is built before the id check, in the same "net:dev" form as
                    // the read and write paths.
                    string strNetDev = netNum.ToString() + ":" + devNum.ToString();
                    if (!object.Equals(dr["ObjectIdentifier"], System.DBNull.Value))
                    {
                        string strObjID = dr["ObjectIdentifier"].ToString();
                        if (LibHelper.IsUnsign(strObjID))
                        {
                            UInt32 objID = Convert.ToUInt32(strObjID);
                            if(isOrder)
                                objID = ObjHelper.ObjIdTransOrder(dataSet, objID);
                            // With isAddr false, a space and the localized Status label follow the
                            // device name.
                            string strBind = DevInfo.GenBacDevName((ObjHelper.DRIVER_TYPE)(int)drvId, portName, strNetDev, GetBNameByList(netNum, devNum, drvId, lstDevs))+(isAddr?"":" "+LanguageHelper.Globalization("Status"));
                            if (!objBindStrs.ContainsKey(objID))
                                objBindStrs.Add(objID, strBind);
                            else
                                objBindStrs[objID] += ";" + strBind;
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(typeof(ObjParse), ex);
                }
            }
            return objBindStrs;
        }
        /// <summary>
        /// 获取modbus master绑定关系对应的字符串
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        private static Dictionary<uint, string> GetMMDevBindString(DataSet dataSet,bool isOrder)
        {
            // Read, write and status bindings are merged in that order, so their texts appear in
            // that order for each object.
            Dictionary<uint, string> objBindStrs = new Dictionary<uint, string>();
            LibHelper.DicMerge(objBindStrs, GetMMDevReadObjs(dataSet,false,isOrder), false);
            LibHelper.DicMerge(objBindStrs, GetMMDevWriteObjs(dataSet, false, isOrder), false);
            LibHelper.DicMerge(objBindStrs, GetMMDevStateObjs(dataSet, false, isOrder), false);
            return objBindStrs;
        }
        /// <summary>
        /// 获取modbus master绑定关系列表
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="isOrder"></param>
        /// <returns></returns>
        private static Dictionary<string, List<uint>> GetMMDevObjList(DataSet dataSet, bool isOrder)
        {
            // Device name to object ids for the slaves that the Modbus master polls.
            Dictionary<string, List<uint>> objList = new Dictionary<string, List<uint>>();
            Dictionary<string, string> dicDevs = GetMMSDevList(dataSet);// 获取绑定设备列表
            foreach (var item in dicDevs)
            {
                // Every slave address from ModbusSlaveDevList is seeded with an empty list, so
                // slaves with no bound objects still appear.
                objList.Add(DevInfo.GenMBDevName(item.Key, item.Value,false), new List<uint>());
            }
            // isAddr true makes each value the device name alone, so DevObjClassify groups objects
            // under the same names seeded above.
            DevObjClassify(objList, GetMMDevReadObjs(dataSet,true,isOrder));
            DevObjClassify(objList, GetMMDevWriteObjs(dataSet, true, isOrder));
            DevObjClassify(objList, GetMMDevStateObjs(dataSet, true, isOrder));
            return objList.OrderBy(p => new DevInfo(p.Key).Sort).ToDictionary(p => p.Key, o => o.Value);
        }
        /// <summary>
        /// 解析MM设备读取的对象绑定关系
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="isAddr"></param>
        /// <returns></returns>
        private static Dictionary<uint, string> GetMMDevReadObjs(DataSet dataSet, bool isAddr,bool isOrder)
        {
            // Local object id to Modbus read text.
            Dictionary<uint, string> objBindStrs = new Dictionary<uint,string>();
            // All lookup maps are built before the null check. This relies on each helper
            // tolerating a null data set.
            Dictionary<uint, string> dicCmdIdxs = GetMMDevCmdIdxList(dataSet);//获取命令索引
            Dictionary<string, string> dicDevs = GetMMSDevList(dataSet);// 获取绑定设备列表
            Dictionary<uint, uint> dicMCmdIdxs = GetMMDevMCmdIdxList(dataSet);// 获取命令索引对应的型号
            Dictionary<uint, string> dicModels = GetMMDevModelList(dataSet);// 获取型号对应的名称
            if (dataSet == null)
                return objBindStrs;
            // Read bindings come from ModbusRecvDataMsg.
            DataTable dt = dataSet.Tables["ModbusRecvDataMsg"];
            if (dt == null)
                return objBindStrs;
            int oldPort;
            // Old configurations store a single port elsewhere. That port is used for every row
            // instead of the per-row Port column.
            bool isOld = ObjHelper.IsModbusOldConfig(dataSet,out oldPort);
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    // The command index links a row to ModbusReadList and, through ModbusDevCmd,
                    // to a device model.
                    UInt32 cmdIdx = Convert.ToUInt32(dr["CommandIndex"]);
                    string Ip = "";
                    if(dt.Columns.Contains("Ip"))
                        Ip = dr["Ip"].ToString().Trim();
                    string port = isOld?oldPort.ToString():dr["Port"].ToString().Trim();
                    // Rows that have SlaveAddr build the "[ip:]port:slave" key themselves; for
                    // example, no Ip, Port 1 and SlaveAddr 3 give "1:3". Rows without it look the
                    // key up by command index, and an unknown index throws and is logged.
                    string devAddr = dt.Columns.Contains("SlaveAddr") ? (string.IsNullOrEmpty(Ip)?"":Ip+":")+port+":"+dr["SlaveAddr"].ToString().Trim() : dicCmdIdxs[cmdIdx];
                    UInt32 objID = Convert.ToUInt32(dr["ObjectIdentifier"]);
                    if(isOrder)
                        objID = ObjHelper.ObjIdTransOrder(dataSet, objID);
                    if (dicDevs.ContainsKey(devAddr))// 通过绑定设备判断对象绑定的设备
                    {
                        // strBind starts as the device name. The register suffix is added only
                        // when isAddr is false.
                        string strBind = DevInfo.GenMBDevName(devAddr, dicDevs[devAddr],false);
                        //针对旧配置文件需求：没有绑定信息，默认所有设备均可绑定
                        if ((dicDevs[devAddr] == ObjHelper.Localize("User-Define")) && dicCmdIdxs.ContainsKey(cmdIdx))
                        {//说明：用户自定义的设备表绑定信息没有命令索引，用此判断是不是新配置文件
                            strBind += isAddr?"":LanguageHelper.Globalization(" Read:R") + dr["RegAddr"].ToString().Trim();
                            if (!objBindStrs.ContainsKey(objID))
                                objBindStrs.Add(objID, strBind);
                            else
                                objBindStrs[objID] += ";" + strBind;
                        }
                        //2> 通过命令索引反查设备型号 再判断名称一致性
                        else if (dicDevs[devAddr] != ObjHelper.Localize("User-Define") && dicMCmdIdxs.ContainsKey(cmdIdx) && dicModels[dicMCmdIdxs[cmdIdx]] == dicDevs[devAddr])
                        {//说明：非用户自定义，
                            // Worked case: CommandIndex 5 maps to DeviceType 2 in ModbusDevCmd,
                            // DeviceType 2 is named model M, and the slave at "1:3" is shown as M,
                            // so the row is accepted. Any mismatch falls to the log below and adds
                            // no binding.
                            strBind += isAddr?"":LanguageHelper.Globalization(" Read:R") + dr["RegAddr"].ToString().Trim();
                            if (!objBindStrs.ContainsKey(objID))
                                objBindStrs.Add(objID, strBind);
                            else
                                objBindStrs[objID] += ";" + strBind;
                        }
                        else
                            LogHelper.Info(typeof(ObjParse), "对象" + ObjHelper.ObjId2Str(objID) + "的命令索引不在" + strBind + "中,请检查");
                    }
                    else
                    {
                        LogHelper.Info(typeof(ObjParse), "对象" + ObjHelper.ObjId2Str(objID) + "不属于任何一个Modbus从设备,请检查");
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(typeof(ObjParse), ex);
                }
            }
            return objBindStrs;
        }

        /// <summary>
        /// 解析MM设备写入的对象绑定关系
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="isAddr"></param>
        /// <returns></returns>
        private static Dictionary<uint, string> GetMMDevWriteObjs(DataSet dataSet, bool isAddr,bool isOrder)
        {
            // Local object id to Modbus write text, keyed by the object in ObjectIdentifier.
            Dictionary<uint, string> objBindStrs = new Dictionary<uint,string>();
            Dictionary<string, string> dicDevs = GetMMSDevList(dataSet);// 获取绑定设备列表
            if (dataSet == null)
                return objBindStrs;
            // Write bindings come from ModbusWriteList.
            DataTable dt = dataSet.Tables["ModbusWriteList"];
            if (dt == null)
                return objBindStrs;
            int oldPort;
            bool isOld = ObjHelper.IsModbusOldConfig(dataSet, out oldPort);
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    string Ip = "";
                    if (dt.Columns.Contains("Ip"))
                        Ip = dr["Ip"].ToString().Trim();
                    string slaveAddr =dr["SlaveAddr"].ToString().Trim();
                    string port = isOld ? oldPort.ToString() : dr["Port"].ToString().Trim();
                    // The key has the same "[ip:]port:slave" form as the keys from GetMMSDevList.
                    // For example, Port 502 and SlaveAddr 1 with no Ip give "502:1".
                    string key = (string.IsNullOrEmpty(Ip) ? "" : Ip + ":") + port + ":" + slaveAddr;
                    UInt32 objID = Convert.ToUInt32(dr["ObjectIdentifier"]);
                    if(isOrder)
                        objID = ObjHelper.ObjIdTransOrder(dataSet, objID);
                    // The missing-device case is only logged. The dicDevs[key] lookup that follows
                    // then throws, and the outer catch skips the row.
                    if (!dicDevs.ContainsKey(key))
                        LogHelper.Error(typeof(ObjParse), new ApplicationException(string.Format(LanguageHelper.Globalization("The device [{1}] associated with object {0} does not exist"), ObjHelper.ObjId2Str(objID), key)));
                    // The register address follows the localized Write:R label only when isAddr is
                    // false.
                    string strBind = DevInfo.GenMBDevName(key, dicDevs[key],false) + (isAddr?"":LanguageHelper.Globalization(" Write:R")+ dr["RegAddr"].ToString().Trim());
                    if (!objBindStrs.ContainsKey(objID))
                        objBindStrs.Add(objID, strBind);
                    else
                        objBindStrs[objID] += ";" + strBind;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(typeof(ObjParse), ex);
                }
            }
            return objBindStrs;
        }

        /// <summary>
        /// 解析MM设备状态的对象绑定关系
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="isAddr"></param>
        /// <returns></returns>
        private static Dictionary<uint, string> GetMMDevStateObjs(DataSet dataSet, bool isAddr, bool isOrder)
        {
            // Object id to Modbus slave status text, taken from ModbusSlaveDevList.
            Dictionary<uint, string> objBindStrs = new Dictionary<uint,string>();
            Dictionary<string, string> dicDevs = GetMMSDevList(dataSet);// 获取绑定设备列表
            if (dataSet == null)
                return objBindStrs;
            DataTable dt = dataSet.Tables["ModbusSlaveDevList"];
            if (dt == null)
                return objBindStrs;
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    // Without an ObjectIdentifier column, no row binds a status object.
                    if (!dt.Columns.Contains("ObjectIdentifier"))
                        continue;
                    string Ip = "";
                    if (dt.Columns.Contains("Ip"))
                        Ip = dr["Ip"].ToString().Trim();
                    string slaveAddr = dr["SlaveAddr"].ToString().Trim();
                    // The Port column is read directly here, with no old-configuration
                    // substitution as in the read and write paths.
                    string port = dr["Port"].ToString().Trim();
                    string key = (string.IsNullOrEmpty(Ip) ? "" : Ip + ":") + port + ":" + slaveAddr;
                    // DBNull or non-numeric ids are skipped without logging.
                    if (!object.Equals(dr["ObjectIdentifier"], System.DBNull.Value))
                    {
                        string strObjID = dr["ObjectIdentifier"].ToString();
                        if (LibHelper.IsUnsign(strObjID))
                        {
                            UInt32 objID = Convert.ToUInt32(strObjID);
                            if (isOrder)
                                objID = ObjHelper.ObjIdTransOrder(dataSet, objID);
                            // dicDevs[key] throws when the key is absent, and the catch logs and
                            // skips that row.
                            string strBind = DevInfo.GenMBDevName(key, dicDevs[key],false) + (isAddr?"":" "+ LanguageHelper.Globalization("Status"));
                            if (!objBindStrs.ContainsKey(objID))
                                objBindStrs.Add(objID, strBind);
                            else
                                objBindStrs[objID] += ";" + strBind;
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(typeof(ObjParse), ex);
                }
            }
            return objBindStrs;
        }

        /// <summary>
        /// 获取modbus slave绑定关系对应的字符串
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        private static Dictionary<uint, string> GetMSDevBindString(DataSet dataSet, bool isOrder)
        {
            // Object id to text for the objects listed in ModbusSlaveInfo, placed under each slave
            // defined in ModbusSlaveMsg.
            Dictionary<uint, string> objBindStrs = new Dictionary<uint, string>();
            if (dataSet == null)
                return objBindStrs;
            DataTable dtSlave = dataSet.Tables["ModbusSlaveMsg"];
            if (dtSlave == null)
                return objBindStrs;
            int slaveType = 0;
            string strPort = "";
            // Each slave row is matched against every ModbusSlaveInfo row. When that table has no
            // PortName column, all its objects go under every slave.
            foreach (DataRow dr2 in dtSlave.Rows)
            {
                // The type and address are read outside any try block, so a bad ModbusSlaveMsg row
                // throws out of the method.
                slaveType = Convert.ToInt32(dr2["ModbusType"]);
                 string slaveAddr = dr2["SlaveId"].ToString().Trim();
                 string portName = dr2["PortName"].ToString().Trim();
                 // For example, PortName 2 and SlaveId 1 give "2:1".
                 strPort = portName + ":" + slaveAddr;
                // The same ModbusSlaveInfo table is looked up again for each slave row.
                DataTable dt = dataSet.Tables["ModbusSlaveInfo"];
                if (dt == null || !(dt.Rows.Count > 0))
                    continue;
                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        if (!dr.Table.Columns.Contains("PortName") || (dr["PortName"].ToString().Trim() == portName))
                       {
                        UInt32 objID = Convert.ToUInt32(dr["ObjectIdentifier"]);
                        if (isOrder)
                            objID = ObjHelper.ObjIdTransOrder(dataSet, objID);
                        // For example, Function 3 and RegAddr 100 append " F3/R100" to the slave's
                        // generated name.
                        string objName = DevInfo.GenMBDevName(strPort, slaveType)+ " F" + dr["Function"].ToString().Trim() + "/R" + dr["RegAddr"].ToString().Trim();
                        // An object listed under several slaves or functions gets each text
                        // appended.
                        if (!objBindStrs.ContainsKey(objID))
                            objBindStrs.Add(objID, objName);
                        else
                            objBindStrs[objID] += ";" + objName;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(typeof(ObjParse), ex);
                    }
                }
            }
            return objBindStrs;
        }

        /// <summary>
        /// 获取modbus slave绑定关系列表
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        private static Dictionary<string,List<uint>> GetMSDevObjList(DataSet dataSet, bool isOrder)
        {
            Dictionary<string, List<uint>> objList = new Dictionary<string, List<uint>>();
            if (dataSet == null)
                return objList;
            DataTable dtSlave = dataSet.Tables["ModbusSlaveMsg"];
            if (dtSlave == null)
                return objList;
            int slaveType = 0;
            string strPort = "";
            // Each slave row yields one group, named by GenMBDevName, that holds the
            // ModbusSlaveInfo objects on its port.
            foreach (DataRow dr2 in dtSlave.Rows)
            {
                slaveType = Convert.ToInt32(dr2["ModbusType"]);
                string slaveAddr =dr2["SlaveId"].ToString().Trim();
                string portName = dr2["PortName"].ToString().Trim();
                strPort = portName+":"+slaveAddr;
                DataTable dt = dataSet.Tables["ModbusSlaveInfo"];
                if (dt == null || !(dt.Rows.Count > 0))
                    continue;
                // A slave with no matching objects is left out of the list.
                List<uint> devObjs = new List<uint>();
                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        if (!dr.Table.Columns.Contains("PortName") || (dr["PortName"].ToString().Trim() == portName))
                        {
                            UInt32 objID = Convert.ToUInt32(dr["ObjectIdentifier"]);
                            if (isOrder)
                                objID = ObjHelper.ObjIdTransOrder(dataSet, objID);
                            // An object listed twice for one slave is kept once.
                            if (!devObjs.Contains(objID))
                                devObjs.Add(objID);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(typeof(ObjParse), ex);
                    }
                }
                if (devObjs.Count > 0)
                    objList.Add(DevInfo.GenMBDevName(strPort, slaveType), devObjs);
            }
            return objList.OrderBy(p => new DevInfo(p.Key).Sort).ToDictionary(p => p.Key, o => o.Value);
        }

        /// <summary>
        /// 获取解析出来的SCHEDULE绑定信息对应的字符串
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        private static Dictionary<uint, string> GetSCHBindString(DataSet dataSet, bool isOrder)
        {
            // Object id to schedule labels, with one label for each schedule that references the
            // object.
            Dictionary<uint, string> objBindStrs = new Dictionary<uint,string>();
            if (dataSet == null)
                return objBindStrs;
            // Schedules come from SCHEDULEMsg, where each row's ListOfObjectPropertyReferences
            // column holds JSON.
            DataTable dt = dataSet.Tables["SCHEDULEMsg"];
            if (dt == null)
                return objBindStrs;
            foreach (DataRow dr in dt.Rows)
            {
                // A per-schedule map stops one object listed twice in the same schedule from being
                // added twice. Objects listed by several schedules are joined through DicMerge.
                Dictionary<uint, string> schBindStrs = new Dictionary<uint, string>();
                string schName = dr["ObjectName"].ToString().Trim();
                string strJson = dr["ListOfObjectPropertyReferences"].ToString().Trim();
                // A row whose JSON fails to parse throws out of this method, because the try block
                // covers only the per-reference loop.
                JObject o = JObject.Parse(strJson);
                // A missing or non-array list_reference is treated as empty, and that schedule
                // binds nothing.
                JArray list_objs = o["list_reference"] as JArray ?? new JArray();
                foreach (JObject obj in list_objs)
                {
                    try
                    {
                        // Each reference's objid is read as text and then parsed. A bad value is
                        // logged and only that reference is skipped.
                        UInt32 objID = Convert.ToUInt32(obj["objid"].ToString());
                        if (isOrder)
                            objID = ObjHelper.ObjIdTransOrder(dataSet, objID);
                        if (!schBindStrs.ContainsKey(objID))
                            schBindStrs.Add(objID, LanguageHelper.Globalization("Schedule") + ":" + schName);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(typeof(ObjParse), ex);
                    }
                }
                LibHelper.DicMerge(objBindStrs, schBindStrs, false);
            }
            return objBindStrs;
        }
        private static Dictionary<uint, string> GetHDTPGMObjBindString(DataSet dataSet, bool isOrder)
        {
            // Object id to HDT program labels, read from the HDTObjBind table.
            Dictionary<uint, string> objBindStrs = new Dictionary<uint, string>();
            if (dataSet == null)
                return objBindStrs;
            DataTable dt = dataSet.Tables["HDTObjBind"];
            if (dt == null)
                return objBindStrs;
            foreach (DataRow dr in dt.Rows)
            {
                // For example, program_name P1 gives "HDT(P1)".
                string bindName = ("HDT(" + dr["program_name"].ToString() + ")");
                // There is no try block here, so a DBNull or non-numeric id throws out to
                // GetObjBindString.
                UInt32 objID = Convert.ToUInt32(dr["ObjectIdentifier"]);
                // These ids are used as stored. The isOrder translation is never applied.
                if (!objBindStrs.ContainsKey(objID))
                    objBindStrs.Add(objID, bindName);
                else
                    objBindStrs[objID] += ";" + bindName;
            }
            return objBindStrs;
        }
        /// <summary>
        /// 获取解析出来的趋势对象绑定对象
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        private static Dictionary<uint, string> GetTRENDLOGBindString(DataSet dataSet, bool isOrder)
        {
            // Object id to trend-log labels, read from TRENDLOGMsg.
            Dictionary<uint, string> objBindStrs = new Dictionary<uint, string>();
            if (dataSet == null)
                return objBindStrs;
            DataTable dt = dataSet.Tables["TRENDLOGMsg"];
            if (dt == null)
                return objBindStrs;
            foreach (DataRow row in dt.Rows)
            {
                try
                {
                    string logName = row["ObjectName"].ToString().Trim();
                    // Rows without a LogObjectIdentifier column, or with an empty or non-numeric
                    // value in it, bind nothing.
                    if (row.Table.Columns.Contains("LogObjectIdentifier"))
                    {
                        string objid = row["LogObjectIdentifier"].ToString();
                        if (!string.IsNullOrEmpty(objid) && LibHelper.IsUnsign(objid))
                        {
                            UInt32 oid = Convert.ToUInt32(objid);
                            if (isOrder)
                                oid = ObjHelper.ObjIdTransOrder(dataSet, oid);
                            // For example, log L1 gives the localized TRENDLOGMsg label, a colon
                            // and L1.
                            string strBind = ObjHelper.Localize("TRENDLOGMsg") +":"+ logName;
                            // When several logs use one object, their labels are appended.
                            if (objBindStrs.ContainsKey(oid))
                                objBindStrs[oid] += ";" + strBind;
                            else
                                objBindStrs.Add(oid, strBind);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(typeof(ObjParse), ex);
                }
            }
            return objBindStrs;
        }
        /// <summary>
        /// 获取解析出来的PID绑定信息对应的字符串
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        private static Dictionary<uint, string> GetPIDBindString(DataSet dataSet, bool isOrder)
        {
            // Object id to PID role labels. One LoopMsg row can bind up to eight objects.
            Dictionary<uint, string> objBindStrs = new Dictionary<uint, string>();
            // The prefix is not localized, which GetValidObjBind relies on when it filters with
            // the literal text PID.
            string commStr = "PID";
            if (dataSet == null)
                return objBindStrs;
            DataTable dt = dataSet.Tables["LoopMsg"];
            if (dt == null)
                return objBindStrs;
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    string pidName = dr["ObjectName"].ToString().Trim();
                    // The output and input references are required. If either is missing, Convert
                    // throws and the rest of that loop's bindings are skipped through the catch.
                    UInt32 outObjID = Convert.ToUInt32(dr["ManipulatedVariableRefId"].ToString());
                    if (isOrder)
                        outObjID = ObjHelper.ObjIdTransOrder(dataSet, outObjID);
                    // For example, loop Loop1 gives "PID:Loop1" followed by the localized (Output
                    // Object) label.
                    string outObjBindStr =  commStr +":"+ pidName + LanguageHelper.Globalization("(Output Object)");
                    // The same object in two roles, or in two loops, gets each label appended.
                    if (objBindStrs.ContainsKey(outObjID))
                        objBindStrs[outObjID] += ";" + outObjBindStr;
                    else
                        objBindStrs.Add(outObjID, outObjBindStr);
                    UInt32 inObjID = Convert.ToUInt32(dr["ControlledVariableRefId"].ToString());
                    if (isOrder)
                        inObjID = ObjHelper.ObjIdTransOrder(dataSet, inObjID);
                    string inObjBindStr =  commStr +":"+pidName + LanguageHelper.Globalization("(Input Object)");
                    if (objBindStrs.ContainsKey(inObjID))
                        objBindStrs[inObjID] += ";" + inObjBindStr;
                    else
                        objBindStrs.Add(inObjID, inObjBindStr);
                    // The setpoint is optional. An empty or non-numeric value binds nothing for
                    // it.
                    string strSetID = dr["SetpointReferenceId"].ToString();
                    if (!string.IsNullOrEmpty(strSetID) && LibHelper.IsUnsign(strSetID))
                    {
                        UInt32 setObjID = Convert.ToUInt32(dr["SetpointReferenceId"].ToString());
                        if (isOrder)
                            setObjID = ObjHelper.ObjIdTransOrder(dataSet, setObjID);
                        string setObjBindStr =commStr +":"+ pidName + LanguageHelper.Globalization("(Set Object)");
                        if (objBindStrs.ContainsKey(setObjID))
                            objBindStrs[setObjID] += ";" + setObjBindStr;
                        else
                            objBindStrs.Add(setObjID, setObjBindStr);
                    }
                    // The remaining references are read only when their column exists and holds an
                    // unsigned number.
                    if (dr.Table.Columns.Contains("Enable"))
                    {
                        string strEnableID = dr["Enable"].ToString();
                        if (!string.IsNullOrEmpty(strEnableID) && LibHelper.IsUnsign(strEnableID))
                        {
                            UInt32 enableObjID = Convert.ToUInt32(strEnableID);
                            if (isOrder)
                                enableObjID = ObjHelper.ObjIdTransOrder(dataSet, enableObjID);
                            string enableObjBindStr = commStr +":"+ pidName + LanguageHelper.Globalization("(Enable)");
                            if (objBindStrs.ContainsKey(enableObjID))
                                objBindStrs[enableObjID] += ";" + enableObjBindStr;
                            else
                                objBindStrs.Add(enableObjID, enableObjBindStr);
                        }
                    }
                    if (dr.Table.Columns.Contains("ProportionalConstantRefId"))
                    {
                        string strEnableID = dr["ProportionalConstantRefId"].ToString();
                        if (!string.IsNullOrEmpty(strEnableID) && LibHelper.IsUnsign(strEnableID))
                        {
                            UInt32 enableObjID = Convert.ToUInt32(strEnableID);
                            if (isOrder)
                                enableObjID = ObjHelper.ObjIdTransOrder(dataSet, enableObjID);
                            string enableObjBindStr = commStr +":"+ pidName + LanguageHelper.Globalization("(P Object)");
                            if (objBindStrs.ContainsKey(enableObjID))
                                objBindStrs[enableObjID] += ";" + enableObjBindStr;
                            else
                                objBindStrs.Add(enableObjID, enableObjBindStr);
                        }
                    }
                    if (dr.Table.Columns.Contains("IntegralConstantRefId"))
                    {
                        string strEnableID = dr["IntegralConstantRefId"].ToString();
                        if (!string.IsNullOrEmpty(strEnableID) && LibHelper.IsUnsign(strEnableID))
                        {
                            UInt32 enableObjID = Convert.ToUInt32(strEnableID);
                            if (isOrder)
                                enableObjID = ObjHelper.ObjIdTransOrder(dataSet, enableObjID);
                            string enableObjBindStr = commStr +":"+ pidName + LanguageHelper.Globalization("(I Object)");
                            if (objBindStrs.ContainsKey(enableObjID))
                                objBindStrs[enableObjID] += ";" + enableObjBindStr;
                            else
                                objBindStrs.Add(enableObjID, enableObjBindStr);
                        }
                    }
                    if (dr.Table.Columns.Contains("DerivativeConstantRefId"))
                    {
                        string strEnableID = dr["DerivativeConstantRefId"].ToString();
                        if (!string.IsNullOrEmpty(strEnableID) && LibHelper.IsUnsign(strEnableID))
                        {
                            UInt32 enableObjID = Convert.ToUInt32(strEnableID);
                            if (isOrder)
                                enableObjID = ObjHelper.ObjIdTransOrder(dataSet, enableObjID);
                            string enableObjBindStr = commStr +":"+ pidName + LanguageHelper.Globalization("(D Object)");
                            if (objBindStrs.ContainsKey(enableObjID))
                                objBindStrs[enableObjID] += ";" + enableObjBindStr;
                            else
                                objBindStrs.Add(enableObjID, enableObjBindStr);
                        }
                    }
                    if (dr.Table.Columns.Contains("OriginalVariableRefId"))
                    {
                        string strEnableID = dr["OriginalVariableRefId"].ToString();
                        if (!string.IsNullOrEmpty(strEnableID) && LibHelper.IsUnsign(strEnableID))
                        {
                            UInt32 enableObjID = Convert.ToUInt32(strEnableID);
                            if (isOrder)
                                enableObjID = ObjHelper.ObjIdTransOrder(dataSet, enableObjID);
                            string enableObjBindStr = commStr +":"+ pidName + LanguageHelper.Globalization("(Org. Object)");
                            if (objBindStrs.ContainsKey(enableObjID))
                                objBindStrs[enableObjID] += ";" + enableObjBindStr;
                            else
                                objBindStrs.Add(enableObjID, enableObjBindStr);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(typeof(ObjParse), ex);
                }
            }
            return objBindStrs;
        }
        /// <summary>
        /// 获取解析出来的PROGRAM绑定信息对应的字符串
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="isOrder"></param>
        /// <returns></returns>
        public static Dictionary<uint, string> GetPGMBindString(DataSet dataSet, bool isOrder)
        {
            // Object id to program labels, found by scanning each program's text for quoted object
            // names.
            Dictionary<uint, string> objBindStrs = new Dictionary<uint, string>();
            if (dataSet == null)
                return objBindStrs;
            DataTable dt = dataSet.Tables["ProgramMsg"];
            if (dt == null)
                return objBindStrs;
            // The localized label already ends with the colon, so the program name is appended
            // directly.
            string commStr = LanguageHelper.Globalization("Program:");
            // Returns the cached map when the ProgramMsg table compares equal to the one seen last
            // time. Scanning every Instance text against every object name is the costly step this
            // avoids. The cached dictionary is returned by reference, so a caller that edits it
            // changes the cache.
            if (dtLastPgm != null && dicLastPgmBind != null && lastPgmIsOrder == isOrder && LibHelper.CompareDataTable(dt, dtLastPgm, true))
                return dicLastPgmBind;
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // A per-program map, so a name quoted several times in one program is bound
                    // only once for that program.
                    Dictionary<uint, string> dicPgmBindStrs = new Dictionary<uint, string>();
                    string pgmName = dr["ObjectName"].ToString().Trim();
                    // Instance holds the program text that is searched.
                    string strInstance = dr["Instance"].ToString().Trim();
                    // Quoted tokens in the program text are treated as candidate object names. For
                    // example, "AI_1" yields AI_1.
                    Regex regex = new Regex("\"[^\"]*\"");
                    MatchCollection matchCollection = regex.Matches(strInstance);
                    foreach (Match match in matchCollection)
                    {
                        try
                        {
                            string objName = match.Value.Replace("\"", "");
                            // The offset is the length without the quotes, so an empty "" match is
                            // skipped.
                            int offset = match.Length - 2;
                            if (offset <= 0)
                                continue;
                            uint objID = 0;
                            // Name lookup uses raw ids from the object tables. The order
                            // translation is applied afterwards, like the other sources.
                            if (IsObjName(objName, dataSet, ref objID))
                            {
                                if (isOrder)
                                    objID = ObjHelper.ObjIdTransOrder(dataSet, objID);
                                if (!dicPgmBindStrs.ContainsKey(objID))
                                    dicPgmBindStrs.Add(objID, commStr + pgmName);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(typeof(ObjParse), ex);
                        }
                    }
                    // Programs are merged one after another, so an object used by two programs
                    // carries both labels.
                    LibHelper.DicMerge(objBindStrs, dicPgmBindStrs, false);
                    // The trigger object is appended even when the same program already binds it
                    // by name. It can therefore appear twice for one program.
                    if (dr.Table.Columns.Contains("ProgramTriggerObject"))
                    {
                        string strObjID = dr["ProgramTriggerObject"].ToString();
                        if(!string.IsNullOrEmpty(strObjID)&&LibHelper.IsUnsign(strObjID))
                        {
                            // The trigger id is parsed only when it is an unsigned number.
                            UInt32 oid = Convert.ToUInt32(strObjID);
                            if(isOrder)
                                oid = ObjHelper.ObjIdTransOrder(dataSet, oid);
                            string strBind =commStr + pgmName;
                            if (objBindStrs.ContainsKey(oid))
                                objBindStrs[oid] += ";" + strBind;
                            else
                                objBindStrs.Add(oid, strBind);
                        }
                    }
                }
                // The cache is written only after every row has been processed. A throw part way
                // through leaves the previous cache in place.
                dtLastPgm = dt.Copy();
                lastPgmIsOrder = isOrder;
                dicLastPgmBind = objBindStrs;
            }
            catch (Exception)
            {
                // Rethrows unchanged, so a failure leaves the cache untouched.
                throw;
            }
            return objBindStrs;
        }
        /// <summary>
        /// Clears the program-binding cache so the next GetPGMBindString call rescans ProgramMsg.
        /// </summary>
        public static void ResetBindInfo()
        {
            // Clearing either field is enough, since the cache check needs both to be non-null.
            // lastPgmIsOrder is left as it is.
            dtLastPgm = null;
            dicLastPgmBind = null;
        }
        /// <summary>
        /// 获取modbus 从设备的地址及名称字典
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        private static Dictionary<string, string> GetMMSDevList(DataSet dataSet)
        {
            // Slave key "[ip:]port:addr" to display name. The name is either a model name from
            // ModbusDevCmd or the localized User-Define label.
            Dictionary<string, string> dicDevs = new Dictionary<string, string>();
            Dictionary<uint, string> dicModels = GetMMDevModelList(dataSet);// 获取型号对应的名称
            if (dataSet == null)
                return dicDevs;
            DataTable dt = dataSet.Tables["ModbusSlaveDevList"];
            if (dt == null)
                return dicDevs;
            int oldPort;
            // In old configurations, every slave uses the single stored port.
            bool isOld = ObjHelper.IsModbusOldConfig(dataSet,out oldPort);
            foreach (DataRow dr in dt.Rows)
            {
                string slaveAddr = dr["SlaveAddr"].ToString().Trim();
                string port = isOld ? oldPort.ToString() : dr["Port"].ToString().Trim();
                string Ip = "";
                if(dt.Columns.Contains("Ip"))
                    Ip = dr["Ip"].ToString().Trim();
                // A slave address field can expand to several addresses. Each one gets its own
                // "[ip:]port:addr" key, and the first row to claim a key wins.
                List<uint> addrs = ObjHelper.ParseAddr2Lst(slaveAddr);
                foreach (var i in addrs)
                {
                    string strAddr = (string.IsNullOrEmpty(Ip) ? "" : Ip + ":") + port + ":" + i.ToString();
                    if (dicDevs.ContainsKey(strAddr))
                        continue;
                    string showName = ObjHelper.Localize("User-Define");
                    // DevType is an optional model number. When it is present and known, its model
                    // name replaces User-Define.
                    if (dt.Columns.Contains("DevType") && !object.Equals(dr["DevType"], System.DBNull.Value))
                    {
                        string strTypeID = dr["DevType"].ToString();
                        if (!string.IsNullOrEmpty(strTypeID))
                        {
                            // A non-numeric DevType throws, and there is no try block in this
                            // method.
                            uint typeID = Convert.ToUInt32(strTypeID);
                            // An unknown model number keeps User-Define, which selects the
                            // User-Define branch in GetMMDevReadObjs.
                            if (dicModels.ContainsKey(typeID))
                                showName = dicModels[typeID];
                        }
                    }
                    dicDevs.Add(strAddr, showName);
                }
            }
            return dicDevs;
        }

        /// <summary>
        /// 通过MM读取的implanguageidx找出制定device_Type, 比如"485 1:1:1"
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        private static Dictionary<uint,uint> GetMMDevMCmdIdxList(DataSet dataSet)
        {
            Dictionary<uint, uint> dicMCmdIdxs = new Dictionary<uint, uint>();//获取命令索引对应的型号
            if (dataSet != null)
            {
                // Reads ModbusDevCmd, the same table GetMMDevModelList uses, so a command index
                // resolves to a model name in two lookups.
                DataTable dtCmds = dataSet.Tables["ModbusDevCmd"];
                if (dtCmds != null)
                {
                    foreach (DataRow dr in dtCmds.Rows)
                    {
                        // For example, rows (CommandIndex 5, DeviceType 2) and (5, 3) give {5: 2},
                        // since the first row for an index wins.
                        uint implanguageidx = Convert.ToUInt32(dr["CommandIndex"]);
                        // The first DeviceType seen for a command index is kept.
                        if (!dicMCmdIdxs.ContainsKey(implanguageidx))
                        {
                            uint deviceType = Convert.ToUInt32(dr["DeviceType"]);
                            dicMCmdIdxs.Add(implanguageidx, deviceType);
                        }
                    }
                }
            }
            return dicMCmdIdxs;
        }

        /// <summary>
        /// 获取型号对应的名称
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        private static Dictionary<uint, string> GetMMDevModelList(DataSet dataSet)
        {
            Dictionary<uint,string> dicModels = new Dictionary<uint, string>();// 获取型号对应的名称
            if (dataSet != null)
            {
                DataTable dtCmds = dataSet.Tables["ModbusDevCmd"];
                if (dtCmds != null)
                {
                    foreach (DataRow dr in dtCmds.Rows)
                    {
                        // The first DevName seen for a DeviceType is its model name. Later rows
                        // with the same type are ignored.
                        uint deviceType = Convert.ToUInt32(dr["DeviceType"]);
                        if (!dicModels.ContainsKey(deviceType))
                        {
                            string deviceName = dr["DevName"].ToString();
                            dicModels.Add(deviceType,deviceName);
                        }
                    }
                }
            }
            return dicModels;
        }

        /// <summary>
        /// 获取modbus 命令索引列表
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        private static Dictionary<uint, string> GetMMDevCmdIdxList(DataSet dataSet)
        {
            // Command index to "port:slave", read from ModbusReadList.
            Dictionary<uint, string> dicCmdIdxs = new Dictionary<uint, string>();//获取命令索引
            if (dataSet == null)
                return dicCmdIdxs;
            DataTable dt = dataSet.Tables["ModbusReadList"];
            if (dt == null)
                return dicCmdIdxs;
            int oldPort;
            bool isOld = ObjHelper.IsModbusOldConfig(dataSet, out oldPort);
            foreach (DataRow dr in dt.Rows)
            {
                uint cmdIdx = Convert.ToUInt32(dr["CommandIndex"]);
                // Only the first row for each index is kept.
                if (dicCmdIdxs.ContainsKey(cmdIdx))
                    continue;
                string slaveAddr = dr["SlaveAddr"].ToString().Trim();
                // For example, Port 1 and SlaveAddr 3 give "1:3".
                string port = isOld ? oldPort.ToString() : dr["Port"].ToString().Trim();
                // The key is built as "port:slave" without an IP. It matches GetMMSDevList keys
                // only when the IP is empty.
                dicCmdIdxs.Add(cmdIdx, port +":"+slaveAddr);
            }
            return dicCmdIdxs;
        }
        #endregion
        #endregion
        #region Json、串中的对象导入/导出转换
        /// <summary>
        /// Json转换成到处Excel的时间表段
        /// </summary>
        /// <param name="strJson"></param>
        /// <returns></returns>
        public static string epJson2Str(string strJson)
        {
            // Empty input gives an empty string. Malformed JSON makes JObject.Parse throw.
            if (string.IsNullOrEmpty(strJson))
                return "";
            JObject json = JObject.Parse(strJson);
           // Parts are joined without zero padding. For example, Year 2024, Month 1 and Day 2 give
           // "2024/1/2".
           string strStartDate = json["Startdate"]["Year"].ToString() + "/" + json["Startdate"]["Month"].ToString() + "/" + json["Startdate"]["Day"].ToString();
           string strEndDate = json["Enddate"]["Year"].ToString() + "/" + json["Enddate"]["Month"].ToString() + "/" + json["Enddate"]["Day"].ToString();
           // The result has the form "2024/1/2~2024/3/4".
           return strStartDate + "~" + strEndDate;
        }
        /// <summary>
        /// 改进后的根据编辑器中的日期生成json字符串
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static string epDate2Json(DateTime startDate, DateTime endDate)
        {
            JObject json = new JObject();
            // Only the year, month and day are stored. The time of day of each DateTime is
            // dropped.
            json["Startdate"] = new JObject(new JProperty("Year", startDate.Year), new JProperty("Month", startDate.Month), new JProperty("Day", startDate.Day));
            json["Enddate"] = new JObject(new JProperty("Year", endDate.Year), new JProperty("Month", endDate.Month), new JProperty("Day", endDate.Day));
            // All whitespace is stripped to give compact JSON. This would also strip spaces inside
            // any string value.
            return json.ToString().Replace("\n", "").Replace(" ", "").Replace("\t", "").Replace("\r", "");
        }
        /// <summary>
        /// 从Json获取星期列表[[mon1/value1/,mon2/value2]]
        /// </summary>
        /// <param name="strJson"></param>
        /// <returns></returns>
        public static List<List<string>> wkJson2Lst(string strJson)
        {
            List<List<string>> lstWeek = new List<List<string>>();
            if (string.IsNullOrEmpty(strJson))
                return lstWeek;
            JObject json = JObject.Parse(strJson);
            // Fewer than seven days yields an empty list instead of partial data.
            if (json["Weekly_schedule"].Count() < 7)
                return lstWeek;
            // Only the first seven entries are read, and any extra days are ignored.
            for (int i = 0; i < 7; i++)
            {
                List<string> day = new List<string>();
                // Each day's ArrayTimeValue holds its time-value pairs.
                foreach (JToken item in json["Weekly_schedule"][i]["ArrayTimeValue"])
                {
                    string strValue = "null";
                    // Choice picks which value field is shown.
                    int choice = Convert.ToInt32(item["Value"]["Choice"]);
                    // Today's date is used only so the time can be formatted. Only the HH:mm:ss
                    // part is kept.
                    DateTime time = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Convert.ToInt32(item["Time"]["Hour"]), Convert.ToInt32(item["Time"]["Min"]), Convert.ToInt32(item["Time"]["Sec"]));
                    // Choice 0 shows Int64 and choice 1 shows Real. Any other choice shows "null".
                    if (choice == 0)
                        strValue = item["Value"]["Int64"].ToString();
                    if (choice == 1)
                        strValue = item["Value"]["Real"].ToString();
                    // For example, Hour 8, Min 30 and Sec 0 with Choice 1 and Real 21.5 give
                    // "08:30:00 21.5".
                    day.Add(time.ToString("HH:mm:ss") + " " + strValue);
                }
                // The sort is ordinal on the "HH:mm:ss value" text. Zero-padded hours make that
                // chronological.
                day.Sort();
                lstWeek.Add(day);
            }
            return lstWeek;
        }

        /// <summary>
        /// 从列表星期获取Json
        /// </summary>
        /// <param name="lstWeek"></param>
        /// <returns></returns>
        public static string wkLst2Json(List<List<string>> lstWeek, int choice)
        {
            // The fallback {"Weekly_schedule": null} keeps the indentation of JObject.ToString,
            // unlike the compact output on success.
            string strJson = new JObject(new JProperty("Weekly_schedule", null)).ToString();
            // Anything other than exactly seven days returns {"Weekly_schedule": null}.
            if (lstWeek == null || lstWeek.Count != 7)
                return strJson;
            // isEmpty marks any day with no entries, and isNotEmpty marks any day with entries.
            bool isEmpty = false, isNotEmpty = false;
            foreach (var item in lstWeek)
            {
                if (item.Count <= 0)
                    isEmpty = true;
                if (item.Count > 0)
                    isNotEmpty = true;
            }
            // A mix of empty and non-empty days is rejected and returns the null schedule. Either
            // all seven days are filled or all are empty.
            if (isEmpty && isNotEmpty)//会导致后面编辑为空时无法发送
                return strJson;
            JObject o = new JObject();
            JArray week_sch = new JArray();
            foreach (var item in lstWeek)
            {
                // Each day becomes an object with one ArrayTimeValue array. An empty day gives an
                // empty array.
                JArray time_values = new JArray();
                JObject o2 = new JObject();
                foreach (var item2 in item)
                {
                    JObject o_TimeValue = new JObject();
                    // Each entry is "HH:mm:ss value". For example, "08:30:00 21.5" splits into 8,
                    // 30, 0 and "21.5".
                    string[] tmp = item2.Split(' ', ':');
                    // Hundredths is always 0. Each entry needs exactly one space and two colons,
                    // or an index below throws.
                    o_TimeValue["Time"] = new JObject(new JProperty("Hour", Convert.ToUInt32(tmp[0])),
                        new JProperty("Min", Convert.ToUInt32(tmp[1])),
                        new JProperty("Sec", Convert.ToUInt32(tmp[2])),
                        new JProperty("Hundredths", 0));
                    // A comma decimal is read as a point. The number is written to both Int64 and
                    // Real, and choice picks which one applies. "null" is written as Choice 2 with
                    // zeros.
                    if (tmp[3] != "null")
                        o_TimeValue["Value"] = new JObject(new JProperty("Int64", Convert.ToDouble(tmp[3].Replace(',', '.'), CultureInfo.InvariantCulture)), new JProperty("Real", Convert.ToDouble(tmp[3].Replace(',', '.'), CultureInfo.InvariantCulture)), new JProperty("Choice", choice));
                    else
                        o_TimeValue["Value"] = new JObject(new JProperty("Int64", 0), new JProperty("Real", 0.0), new JProperty("Choice", 2));
                    time_values.Add(o_TimeValue);
                }
                o2["ArrayTimeValue"] = time_values;
                week_sch.Add(o2);
            }
            // For example, seven empty days give {"Weekly_schedule":[{"ArrayTimeValue":[]},...]}
            // with seven entries.
            o.Add("Weekly_schedule", week_sch);
            return o.ToString().Replace("\n", "").Replace(" ", "").Replace("\t", "").Replace("\r", "");
        }

        /// <summary>
        /// 获取从Json获取 异常日程 Lst
        /// </summary>
        /// <param name="strJson"></param>
        /// <returns></returns>
        public static List<List<string>> expJson2Lst(string strJson)
        {
            List<List<string>> lstExcept = new List<List<string>>();
            if (string.IsNullOrEmpty(strJson))
                return lstExcept;
            JObject json = JObject.Parse(strJson);
            // An empty BACEx_T array gives an empty list.
            if (json["BACEx_T"].Count() <= 0)
                return lstExcept;
            // Each entry with Choice 0 becomes one list: the date text, the priority text, then
            // one "HH:mm:ss value" text per time-value pair. This is the shape expLst2Json reads
            // back.
            foreach (JToken item in json["BACEx_T"])
            {
                string strDate = "";
                List<string> wk = new List<string>();
                // Only entries with Choice 0 are listed, meaning an inline calendar entry. Other
                // entries are dropped.
                if (Convert.ToInt32(item["Choice"]) == 0)
                {
                    JToken CalendarEntry = item["CalendarEntry"];
                    // The calendar Choice selects a single date (0), a date range (1) or a
                    // week-and-day pattern (2).
                    int choice = Convert.ToInt32(CalendarEntry["Choice"]);
                    if (choice == 0)
                    {
                        JToken Date = CalendarEntry["Date"];
                        int Year = Convert.ToInt32(Date["Year"]);
                        // Years below 1900 are taken as offsets from 1900, so 124 becomes 2024.
                        if (Year < 1900)
                            Year += 1900;
                        // For example, Year 124, Month 5 and Day 1 give "2024/5/1".
                        strDate = Year.ToString() + "/" + Date["Month"].ToString() + "/" + Date["Day"].ToString();
                    }
                    if (choice == 1)
                    {
                        JToken Date_range = CalendarEntry["Date_range"];
                        int Startdate_Year = Convert.ToInt32(Date_range["Startdate"]["Year"]);
                        int Enddate_Year = Convert.ToInt32(Date_range["Enddate"]["Year"]);
                        if (Startdate_Year < 1900)
                            Startdate_Year += 1900;
                        if (Enddate_Year < 1900)
                            Enddate_Year += 1900;
                        // For example, a range from 2024/1/2 to 2024/3/4 gives
                        // "2024/1/2~2024/3/4".
                        strDate = Startdate_Year.ToString() + "/" + Date_range["Startdate"]["Month"] + "/" + Date_range["Startdate"]["Day"] + "~" + Enddate_Year.ToString() + "/" + Date_range["Enddate"]["Month"] + "/" + Date_range["Enddate"]["Day"];
                    }
                    if (choice == 2)
                    {
                        JToken WeekNday = CalendarEntry["WeekNday"];
                        // Month 255, the wildcard that expLst2Json writes, falls outside 1 to 12
                        // and shows "*". Week 255 also shows "*".
                        int Month = Convert.ToInt32(WeekNday["Month"]);
                        int Weekof_where = Convert.ToInt32(WeekNday["Weekof_where"]);
                        int Week = Convert.ToInt32(WeekNday["Week"]);
                        // Weekof_where indexes these labels from 1, so 2 picks "8~14" and 6 picks
                        // "Last 7 Days".
                        string[] tmpWeek = new string[] { "1~7", "8~14", "15~21", "22~28", "29~31", "Last 7 Days" };
                        string[] tmpDay = new string[] { "Mon", "Tue", "Wed", "Thur", "Fri", "Sat", "Sun" };
                        // Both Weekof_where and Week are 1-based. The day array starts at Mon, so
                        // (Week + 6) % 7 maps 1 to Mon and 7 to Sun. A month outside 1 to 12 shows
                        // "*".
                        strDate = (Month > 0 && Month <= 12 ? Month.ToString() : "*") + LanguageHelper.Globalization("months") + (Weekof_where > 0 && Weekof_where <= 6 ? LanguageHelper.Globalization(tmpWeek[Weekof_where - 1]) : "*") + LanguageHelper.Globalization("days") + (Week <= 7 ? LanguageHelper.Globalization(tmpDay[(Week + 7 - 1) % 7]) : "*");
                    }
                    // A CalendarEntry Choice outside 0 to 2 leaves the date text empty.
                    wk.Add(strDate);
                    // The priority is stored as its JSON text.
                    wk.Add(item["EventPriority"].ToString());
                    foreach (JToken item2 in item["Timevalue"])
                    {
                        string strValue = "null";
                        DateTime time = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Convert.ToInt32(item2["Time"]["Hour"]), Convert.ToInt32(item2["Time"]["Min"]), Convert.ToInt32(item2["Time"]["Sec"]));
                        // choice is reused for the value kind now that the calendar kind has been
                        // handled.
                        choice = Convert.ToInt32(item2["Value"]["Choice"]);
                        if (choice == 0)
                            strValue = item2["Value"]["Int64"].ToString();
                        // Choice 1 reads Real, as in the weekly parser.
                        if (choice == 1)
                            strValue = item2["Value"]["Real"].ToString();
                        // Pairs keep their JSON order. Unlike the weekly parser, they are not
                        // sorted.
                        wk.Add(time.ToString("HH:mm:ss") + " " + strValue);
                    }
                    lstExcept.Add(wk);
                }
            }
            return lstExcept;
        }
        /// <summary>
        /// 将日程列表转化成Json
        /// </summary>
        /// <param name="lstExp"></param>
        /// <returns></returns>
        public static string expLst2Json(List<List<string>> lstExp, int choice)
        {
            // Empty or null input returns {"BACEx_T": null}, indented.
            string strJson = new JObject(new JProperty("BACEx_T", null)).ToString();
            if (lstExp == null || lstExp.Count <= 0)
                return strJson;
            JObject o = new JObject();
            JArray arrayWK = new JArray();
            foreach (var item in lstExp)
            {
                // An entry needs at least a date, a priority and one time-value pair. Shorter
                // entries are skipped.
                if (item.Count <= 2)
                    continue;
                JObject ct = new JObject();
                JObject date = new JObject();
                JArray arrayTV;
                // The kind of date is recognised from its text. Text containing the months word is
                // week-and-day, "~" marks a range, and anything else is a single date.
                if (item[0].IndexOf(LanguageHelper.Globalization("months")) >= 0)//"月"
                {
                    date.Add(new JProperty("Choice", 2));
                    //months"月",days"日",   "1~7", "8~14", "15~21", "22~28", "29~31", "Last 7 Days", Mon"Mon",Tue"Tue", "Wed", "Thur", "Fri", "Sat", "Sun"
                    string[] strSplitRemoveEmpty = item[0].Split(new string[] { LanguageHelper.Globalization("months"), LanguageHelper.Globalization("days") }, StringSplitOptions.RemoveEmptyEntries);
                    string[] tmpWeek = new string[] { "1~7", "8~14", "15~21", "22~28", "29~31", LanguageHelper.Globalization("Last 7 Days") };
                    string[] tmpDay = new string[] { LanguageHelper.Globalization("Mon"), LanguageHelper.Globalization("Tue"), LanguageHelper.Globalization("Wed"), LanguageHelper.Globalization("Thur"), LanguageHelper.Globalization("Fri"), LanguageHelper.Globalization("Sat"), LanguageHelper.Globalization("Sun") };
                    if (item[0].IndexOf("Sun") >=0)
                    {
                        strSplitRemoveEmpty[2] = strSplitRemoveEmpty[2] + "days";
                    }
                    // The week-of-month label's index plus one is its position, so "8~14" gives 2.
                    int tmp = tmpWeek.ToList().IndexOf(strSplitRemoveEmpty[1]);
                    // The day name's index plus one gives Mon 1 through Sun 7, the mapping that
                    // expJson2Lst reverses.
                    int tmp2 = tmpDay.ToList().IndexOf(strSplitRemoveEmpty[2]);
                    // A part that cannot be recognised is written as 255, which is BACnet's "any"
                    // wildcard.
                    date["WeekNday"] = new JObject(new JProperty("Month", LibHelper.IsUnsign(strSplitRemoveEmpty[0]) ? Convert.ToInt32(strSplitRemoveEmpty[0]) : 255),//月份
                                                   new JProperty("Weekof_where", tmp >= 0 ? tmp + 1 : 255),//每月周
                                                   new JProperty("Week", tmp2 >= 0 ? tmp2 + 1 : 255));//每周
                }
                else if (item[0].IndexOf('~') >= 0)
                {
                    date.Add(new JProperty("Choice", 1));
                    // A range splits into six numbers. For example, "2024/1/2~2024/3/4" gives
                    // start 2024-1-2 and end 2024-3-4.
                    string[] tmp = item[0].Split(new char[] { '/', '-', '~' });
                    // An impossible date such as month 13 makes the DateTime constructor throw,
                    // and nothing here catches it.
                    DateTime Startdate = new DateTime(Convert.ToInt32(tmp[0]), Convert.ToInt32(tmp[1]), Convert.ToInt32(tmp[2]));
                    DateTime Enddate = new DateTime(Convert.ToInt32(tmp[3]), Convert.ToInt32(tmp[4]), Convert.ToInt32(tmp[5]));
                    // Wday is .NET DayOfWeek, where Sunday is 0.
                    JObject Startdate_Json = new JObject(new JProperty("Year", Startdate.Year), new JProperty("Month", Startdate.Month), new JProperty("Day", Startdate.Day), new JProperty("Wday", (int)Startdate.DayOfWeek));
                    JObject Enddate_Json = new JObject(new JProperty("Year", Enddate.Year), new JProperty("Month", Enddate.Month), new JProperty("Day", Enddate.Day), new JProperty("Wday", (int)Enddate.DayOfWeek));
                    date["Date_range"] = new JObject(new JProperty("Startdate", Startdate_Json), new JProperty("Enddate", Enddate_Json));
                }
                else
                {
                    date.Add(new JProperty("Choice", 0));
                    string[] tmp = item[0].Split(new char[] { '/', '-' });
                    // For example, "2024/5/1" gives Year 2024, Month 5, Day 1 and Wday 3, since
                    // that day is a Wednesday.
                    DateTime Date = new DateTime(Convert.ToInt32(tmp[0]), Convert.ToInt32(tmp[1]), Convert.ToInt32(tmp[2]));
                    date["Date"] = new JObject(new JProperty("Year", Date.Year), new JProperty("Month", Date.Month), new JProperty("Day", Date.Day), new JProperty("Wday", (int)Date.DayOfWeek));
                }
                // Outer Choice 0 marks an inline calendar entry, the only kind expJson2Lst reads.
                ct.Add(new JProperty("Choice", 0));
                ct.Add(new JProperty("CalendarEntry", date));
                ct.Add(new JProperty("CalendarReference", ""));
                // A non-numeric priority makes Convert throw.
                ct.Add(new JProperty("EventPriority", Convert.ToInt32(item[1])));
                arrayTV = new JArray();
                // Time-value pairs start at index 2. Index 0 is the date and index 1 is the
                // priority.
                for (int i = 2; i < item.Count; i++)
                {
                    JObject o_TimeValue = new JObject();
                    // Time-value text is parsed as in wkLst2Json. For example, "08:00:00 1" gives
                    // 8, 0, 0 and "1".
                    string[] tmp = item[i].Split(' ', ':');
                    o_TimeValue["Time"] = new JObject(new JProperty("Hour", Convert.ToUInt32(tmp[0])),
                        new JProperty("Min", Convert.ToUInt32(tmp[1])),
                        new JProperty("Sec", Convert.ToUInt32(tmp[2])),
                        new JProperty("Hundredths", 0));
                    if (tmp[3] != "null")
                        o_TimeValue["Value"] = new JObject(new JProperty("Int64", Convert.ToDouble(tmp[3].Replace(',', '.'), CultureInfo.InvariantCulture)), new JProperty("Real", Convert.ToDouble(tmp[3].Replace(',', '.'), CultureInfo.InvariantCulture)), new JProperty("Choice", choice));
                    else
                        o_TimeValue["Value"] = new JObject(new JProperty("Int64", 0), new JProperty("Real", 0.0), new JProperty("Choice", 2));
                    arrayTV.Add(o_TimeValue);
                }
                ct.Add(new JProperty("Timevalue", arrayTV));
                arrayWK.Add(ct);
            }
            o["BACEx_T"] = arrayWK;
            return o.ToString().Replace("\n", "").Replace(" ", "").Replace("\t", "").Replace("\r", "");
        }
        /// <summary>
        /// 将from json中的list_reference转换成列表
        /// </summary>
        /// <param name="strJson"></param>
        /// <returns></returns>
        public static List<string> refJson2Lst(string strJson, bool showName = true)
        {
            List<string> refs = new List<string>();
            if (string.IsNullOrEmpty(strJson))
                return refs;
            // Malformed JSON makes Parse throw. Empty input returns an empty list.
            JObject o = JObject.Parse(strJson);
            foreach (JToken item in o["list_reference"])
            {
                if (showName)
                {
                    UInt32 objid = Convert.ToUInt32(item["objid"]);
                    // With showName true, each id is replaced by the name that ObjMgr resolves for
                    // it.
                    refs.Add(ObjMgr.GetInstance().GetNameById(objid,true));
                }
                else
                    refs.Add(item["objid"].ToString());
            }
            return refs;
        }

        /// <summary>
        /// 将列表数据转换成from.json中的list_reference
        /// </summary>
        /// <param name="lstObjs"></param>
        /// <returns></returns>
        public static string refLst2Json(List<string> lstObjs)
        {
            // Null or empty input returns {"list_reference": null}, indented.
            string strJson = new JObject(new JProperty("list_reference", null)).ToString();
            if (lstObjs == null || lstObjs.Count <= 0)
                return strJson;
            JObject o = new JObject();
            JArray list_ref = new JArray();
            foreach (string item in lstObjs)
            {
                // Only the text before the first '/' is used as the object name. Names not found
                // come back as UInt32.MaxValue and are skipped.
                string objName = item.Trim().Split('/')[0];
                // ObjMgr resolves the name across all object types.
                UInt32 objid = ObjMgr.GetInstance().GetIdByName(objName, ObjHelper.OBJECT_TYPE.OT_UNKNOWN, false);
                if (objid == UInt32.MaxValue)
                    continue;
                // Fixed property and array-index ids are written for every reference.
                JObject obj = new JObject(new JProperty("objid", objid), new JProperty("propid", 85), new JProperty("proparrayid", 88));
                list_ref.Add(obj);
            }
            o.Add(new JProperty("list_reference", list_ref));
            // The result is compact JSON, with one objid, propid and proparrayid object per
            // resolved name.
            return o.ToString().Replace("\n", "").Replace(" ", "").Replace("\t", "").Replace("\r", "");
        }
        #endregion
        #region 用于显示的工具
        /// <summary>
        /// 将Weeks转换成用于显示的表格
        /// </summary>
        /// <param name="lstWeeks"></param>
        /// <returns></returns>
        public static DataTable GenSchShowWeekTable(List<List<string>> lstWeeks)
        {
            // Fewer than seven days gives null instead of a table.
            if (lstWeeks == null || lstWeeks.Count < 7)
                return null;
            // max is the largest number of pairs in any day.
            int max = 0;
            for (int i = 0; i < lstWeeks.Count; i++)
            {
                if (lstWeeks[i].Count > max)
                    max = lstWeeks[i].Count;
            }
            // There are at least four time-value columns, so short schedules still show a uniform
            // grid.
            if (max < 4)
                max = 4;
            DataTable newTable = new DataTable();
            // Column names come from ObjHelper.Localize, and the same calls name the cells below,
            // so the two must agree.
            newTable.Columns.Add(ObjHelper.Localize("星期"));
            for (int i = 1; i <= max; i++)
            {
                newTable.Columns.Add(ObjHelper.Localize("时值对")+i.ToString());
            }
            // Row i takes the i-th label, from Mon for row 0 through Sun for row 6.
            string[] sWeeks = new string[] { LanguageHelper.Globalization("Mon"), LanguageHelper.Globalization("Tue"), LanguageHelper.Globalization("Wed"), LanguageHelper.Globalization("Thur"), LanguageHelper.Globalization("Fri"), LanguageHelper.Globalization("Sat"), LanguageHelper.Globalization("Sun") };
            for (int i = 0; i < lstWeeks.Count; i++)
            {
                DataRow iDr = newTable.NewRow();
                List<string> iLt = lstWeeks[i];
                iDr[ObjHelper.Localize("星期")] = sWeeks[i];
                // This assumes exactly seven rows. An eighth list would index past the day-name
                // array.
                for (int j = 1; j <= iLt.Count; j++)
                {
                    // For example, a day with three pairs fills columns 1 to 3, and any columns
                    // beyond that stay DBNull.
                    iDr[ObjHelper.Localize("时值对")+j.ToString()] = iLt[j-1];
                }
                newTable.Rows.Add(iDr);
            }
            return newTable;
        }
        /// <summary>
        /// 将Week字符串转换成用于显示的表格
        /// </summary>
        /// <param name="strWeek"></param>
        /// <returns></returns>
        public static DataTable GenSchShowWeekTable(string strWeek)
        {
            if (string.IsNullOrEmpty(strWeek))
                return null;
            List<List<string>> lstWeeks = new List<List<string>>();
            // Lines are split on the newline character only, so text with carriage returns keeps
            // one at the end of each line's last word.
            string[] arrWeek = strWeek.Split(new char[] { '\n' });
            // Fewer than seven lines gives null.
            if (arrWeek.Count() < 7)
                return null;
            foreach (string item in arrWeek)
            {
                List<string> itemTmp = new List<string>();
                string[] tmp = item.Split(new char[] { ' ' });
                // Words are paired as "time value". An odd trailing word is dropped.
                for (int i = 0; i < tmp.Length / 2; i++)
                {
                    // For example, "08:00:00 1 12:00:00 0" gives the pairs "08:00:00 1" and
                    // "12:00:00 0".
                    itemTmp.Add(tmp[i * 2] + " " + tmp[i * 2 + 1]);
                }
                lstWeeks.Add(itemTmp);
            }
            return GenSchShowWeekTable(lstWeeks);
        }
        /// <summary>
        /// 将Expect转换成用于显示的表格
        /// </summary>
        /// <param name="lstExpect"></param>
        /// <returns></returns>
        public static DataTable GenSchShowExpectTable(List<List<string>> lstExpect)
        {
            // Null gives null. An empty list gives a table with headers only.
            if (lstExpect == null)
                return null;
            int max = 0;
            for (int i = 0; i < lstExpect.Count; i++)
            {
                if (lstExpect[i].Count > max)
                    max = lstExpect[i].Count;
            }
            // The first two items, period and priority, are not time-value columns.
            max = max - 2;
            if (max < 4)
                max = 4;
            DataTable newTable = new DataTable();
            newTable.Columns.Add(ObjHelper.Localize("周期"));
            newTable.Columns.Add(ObjHelper.Localize("写优先级"));
            for (int i = 1; i <= max; i++)
            {
                newTable.Columns.Add(ObjHelper.Localize("时值对") + i.ToString());
            }
            for (int i = 0; i < lstExpect.Count; i++)
            {
                DataRow iDr = newTable.NewRow();
                List<string> iLt = lstExpect[i];
                // Each entry must hold at least two items, or these indexes throw.
                iDr[ObjHelper.Localize("周期")] = iLt[0];
                iDr[ObjHelper.Localize("写优先级")] = iLt[1];
                // Column j takes item j + 1, so column 1 holds item 2, the first time-value pair.
                for (int j = 1; j <= max; j++)
                {
                    if (j + 1 >= iLt.Count)
                        break;
                    iDr[ObjHelper.Localize("时值对") + j.ToString()] = iLt[j + 1];
                }
                newTable.Rows.Add(iDr);
            }
            return newTable;
        }
        /// <summary>
        /// 将Expect字符串转换成用于显示的表格
        /// </summary>
        /// <param name="strExpect"></param>
        /// <returns></returns>
        public static DataTable GenSchShowExpectTable(string strExpect)
        {
            if (string.IsNullOrEmpty(strExpect))
                return null;
            List<List<string>> lstExpect = new List<List<string>>();
            // Each line is one exception entry, split on spaces.
            string[] arrExpect = strExpect.Split(new char[] { '\n' });
            foreach (string item in arrExpect)
            {
                List<string> itemTmp = new List<string>();
                string[] tmp = item.Split(new char[] { ' ' });
                // A line with a single word makes tmp[1] throw.
                itemTmp.Add(tmp[0]);
                itemTmp.Add(tmp[1]);
                // Pairing starts at word 2, because words 0 and 1 are the period and the priority.
                for (int i = 1; i < tmp.Length / 2; i++)
                {
                    // For example, "2024/5/1 16 08:00:00 1" gives the items 2024/5/1, 16 and
                    // "08:00:00 1".
                    itemTmp.Add(tmp[i * 2] + " " + tmp[i * 2 + 1]);
                }
                lstExpect.Add(itemTmp);
            }
            return GenSchShowExpectTable(lstExpect);
        }
        #endregion
        #region private method
        /// <summary>
        /// 是否目标名字
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="objTable"></param>
        /// <param name="objid"></param>
        /// <returns></returns>
        private static bool IsObjName(string strName, DataTable objTable, ref UInt32 objid)
        {
            // A null table or an empty name finds nothing and leaves objid unchanged.
            if (!string.IsNullOrEmpty(strName) && objTable != null)
            {
                foreach (DataRow dr in objTable.Rows)
                {
                    // The search name is trimmed but the stored name is not, and the comparison is
                    // case-sensitive.
                    if (dr["ObjectName"].ToString() == strName.Trim())
                    {
                        // The first matching row wins.
                        objid = Convert.ToUInt32(dr["ObjectIdentifier"]);
                        return true;
                    }
                }
            }
            return false;
        }

        private static bool IsObjid(DataTable objTable, UInt32 objid)
        {
            if (objTable != null)
            {
                foreach (DataRow dr in objTable.Rows)
                {
                    // Ids are compared as decimal text, so the stored value must format the same
                    // way as a uint.
                    if (dr["ObjectIdentifier"].ToString() == objid.ToString())
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 是否是目标名字
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="dataSet"></param>
        /// <param name="objid"></param>
        /// <returns></returns>
        private static bool IsObjName(string strName, DataSet dataSet, ref UInt32 objid, string strTable = "")
        {
            if (string.IsNullOrEmpty(strName) || dataSet == null)
                return false;
            if (string.IsNullOrEmpty(strTable))
            {
                // Tables are searched in this order: AI, AO, AV, BI, BO, BV, MSI, MSO, MSV,
                // accumulator, file. The first table that holds the name supplies the id.
                if (IsObjName(strName, dataSet.Tables[ObjHelper.ObjType2TabName(ObjHelper.OBJECT_TYPE.OBJECT_AI)], ref objid))
                    return true;
                if (IsObjName(strName, dataSet.Tables[ObjHelper.ObjType2TabName(ObjHelper.OBJECT_TYPE.OBJECT_AO)], ref objid))
                    return true;
                if (IsObjName(strName, dataSet.Tables[ObjHelper.ObjType2TabName(ObjHelper.OBJECT_TYPE.OBJECT_AV)], ref objid))
                    return true;
                if (IsObjName(strName, dataSet.Tables[ObjHelper.ObjType2TabName(ObjHelper.OBJECT_TYPE.OBJECT_BI)], ref objid))
                    return true;
                if (IsObjName(strName, dataSet.Tables[ObjHelper.ObjType2TabName(ObjHelper.OBJECT_TYPE.OBJECT_BO)], ref objid))
                    return true;
                if (IsObjName(strName, dataSet.Tables[ObjHelper.ObjType2TabName(ObjHelper.OBJECT_TYPE.OBJECT_BV)], ref objid))
                    return true;
                if (IsObjName(strName, dataSet.Tables[ObjHelper.ObjType2TabName(ObjHelper.OBJECT_TYPE.OBJECT_MSI)], ref objid))
                    return true;
                if (IsObjName(strName, dataSet.Tables[ObjHelper.ObjType2TabName(ObjHelper.OBJECT_TYPE.OBJECT_MSO)], ref objid))
                    return true;
                if (IsObjName(strName, dataSet.Tables[ObjHelper.ObjType2TabName(ObjHelper.OBJECT_TYPE.OBJECT_MSV)], ref objid))
                    return true;
                if (IsObjName(strName, dataSet.Tables[ObjHelper.ObjType2TabName(ObjHelper.OBJECT_TYPE.OBJECT_ACCUMULATOR)], ref objid))
                    return true;
                if (IsObjName(strName, dataSet.Tables[ObjHelper.ObjType2TabName(ObjHelper.OBJECT_TYPE.OBJECT_FILE)], ref objid))
                    return true;
            }
            else
                return IsObjName(strName, dataSet.Tables[strTable], ref objid);
            return false;
        }
        public static bool IsObjId(DataSet dataSet, UInt32 objid)
        {
            if (dataSet == null)
                return false;
            // The object type sits in bits 22 and up. For example, 0x00400001 >> 22 gives 1.
            if (((objid >> 22) >= 0 && (objid >> 22) <= 19) || (objid >> 22) <= 23)
            {
                // The type bits pick that type's table, which is then scanned for the id.
                if (IsObjid(dataSet.Tables[ObjHelper.ObjType2TabName((ObjHelper.OBJECT_TYPE)(objid >> 22))], objid))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// 根据对象列表给dicList归类设备
        /// </summary>
        /// <param name="dicList"></param>
        /// <param name="list"></param>
        private static void DevObjClassify(Dictionary<string, List<uint>> dicList, Dictionary<uint, string> list)
        {
            // Adds each object id to every device named in its binding text.
            if (dicList == null || list == null)
                return;
            foreach (var item in list)
            {
                // Each ';'-separated device name becomes a group. Names not pre-seeded are added
                // here.
                string[] strDevs = item.Value.Split(';');
                // For example, an object with the value "DevA;DevB" is listed under both DevA and
                // DevB.
                foreach (var i in strDevs)
                {
                    if (!dicList.ContainsKey(i))
                        dicList.Add(i, new List<uint>());
                    List<uint> objs = dicList[i];
                    // An object that appears in two reads of one device stays listed once.
                    if (!objs.Contains(item.Key))
                        objs.Add(item.Key);
                }
            }
        }
        private static void ShiftObjByDevice(DataSet devSet,Dictionary<string,List<uint>> dicList, DataSet tmpSet)
        {
            if (devSet == null || dicList == null || tmpSet == null)
                return;
            // An empty map adds no tables.
            if (dicList.Count <= 0)
                return;
            foreach (var item in dicList)
            {
                // Devices without objects get no table.
                if (item.Value.Count <= 0)
                    continue;
                // Every device table takes its columns from the first table of the working set.
                // This assumes all object tables share one column layout.
                DataTable newTable = tmpSet.Tables[0].Clone();
                newTable.TableName = item.Key;
                // Tables.Add throws if a table with this name is already in devSet.
                devSet.Tables.Add(newTable);
                List<uint> objIDs = item.Value;
                for (int i = 0; i < objIDs.Count; i++)
                {
                    // The object type's name selects its table in tmpSet. A type with no table is
                    // skipped.
                    string strType = ObjHelper.ObjType2Str(ObjHelper.GetObjType(objIDs[i]),false);
                    DataTable dt = tmpSet.Tables[strType];
                    if (dt == null)
                        continue;
                    // Sets the primary key on the object-identifier column so Rows.Find can look
                    // up a row by its id. The key stays on the table after this method returns.
                    dt.PrimaryKey = new DataColumn[] { dt.Columns[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_IDENTIFIER)] };
                    // An id that is not in the table, or that was already moved to an earlier
                    // device, finds no row and is skipped.
                    DataRow dr = dt.Rows.Find(objIDs[i]);
                    if (dr == null)
                        continue;
                    // The row is copied into the device table and then removed from the working
                    // copy. Each object therefore lands under the first device that claims it, and
                    // whatever is left over is added as an ordinary table afterwards by
                    // GetObjByDevice.
                    newTable.Rows.Add(dr.ItemArray);
                    dt.Rows.Remove(dr);
                }
            }
        }
        #endregion
    }
}
