/*
 * Keeps one in-memory list of BACnet devices, each holding its read and write maps, and moves that
 * list between DataSet tables and memory. DataLoad clears the list and rebuilds it from three
 * named tables, the device list first and then the read and write messages. GetDataTable writes
 * the same three tables back out, and GetShowTable and GetTreeSet build display tables from the
 * same list. AddDev, ModDev, DelDev, ModObjId and SetDevEnable edit the list, create or remove
 * objects through ObjMgr, and call BacSerMgr's Database_Revision_Inc after their changes. A device
 * is identified by the triple of driver id, net number and device id, and lookups, duplicate
 * checks and deletes all match on that triple.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SYLETIX;
using static SYLETIX.ObjHelper;

namespace PELNOZA
{
    // 管理Bacnet设备以及读写点
    public class BacnetMgr
    {
        /// <summary>
        /// Column name that GetTreeSet fills with each map's read/write option cast to uint, so a
        /// caller can tell read rows from write rows in a device table.
        /// </summary>
        public const string STR_COL_WR = "R/W";
        /// <summary>
        /// Created on the first GetInstance call; every caller then shares this one instance and
        /// its device list.
        /// </summary>
        private static BacnetMgr uniqueInstance;
        /// <summary>
        /// Stays at this starting value until DataLoad is called with a DataSet that is not null;
        /// no other shown method assigns it.
        /// </summary>
        private HLDTYPE mDevType = HLDTYPE.TALNOTIX_POINT_TYPE_255;
 
        /// <summary>
        /// The single device list that every method reads or writes: DataLoad clears it, AddDev and
        /// RowLoad append to it, DelDev removes from it, and ModDev edits entries in place.
        /// </summary>
        List<BNDevice> lstDevs = new List<BNDevice>();
        /// <summary>
        /// Private so that instances come only from GetInstance.
        /// </summary>
        private BacnetMgr() { }
        public static BacnetMgr GetInstance()
        {
            if(uniqueInstance == null )
            {
                uniqueInstance = new BacnetMgr();
            }
            return uniqueInstance;
        }

        /// <summary>
        /// Replaces the whole device list from the DataSet. A null DataSet returns at once and
        /// leaves both the list and the stored device type unchanged, and missing tables are
        /// skipped. The table order matters: device-list rows run first, so a device gets its saved
        /// name, status and COV settings before its read and write rows attach to it. This method
        /// does not bump the revision.
        /// </summary>
        public void DataLoad(DataSet dataSet, HLDTYPE devType)
        {
            if (dataSet == null) return;
            string[] strTabs = { "BACnetDevList", "BACnetMasterReadMsg", "BACnetMasterWriteMsg" };
            // Clearing first means a second DataLoad does not merge with the first; the list holds
            // only what this DataSet contains.
            lstDevs.Clear();
            // Saved because AddDev later uses it to limit TALNOTIX_POINT_TYPE_17 to a single
            // device.
            this.mDevType = devType;
            foreach (string strTabName in strTabs)
            {
                DataTable dataTable = dataSet.Tables[strTabName];
                if (dataTable == null) { continue; }
                foreach (DataRow dataRow in dataTable.Rows) this.RowLoad(dataRow);
            }
            return;
        }

        /// <summary>
        /// Maps each of the three table names that DataLoad reads to the builder that writes it
        /// back, using the column names RowLoad looks for. An empty or unknown name gives null.
        /// </summary>
        public DataTable GetDataTable(string tabName)
        {
            if (string.IsNullOrEmpty(tabName)) return null;
            switch (tabName)
            {
                case "BACnetDevList": return this.GetDevList();
                case "BACnetMasterReadMsg": return this.GetReadList();
                case "BACnetMasterWriteMsg": return this.GetWriteList();
                default: return null;
            }
        }

        /// <summary>
        /// 合并模式下的数据表
        /// </summary>
        public DataTable GetShowTable(bool showModel = true, bool showCOV = false)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("DevName");
            dt.Columns.Add("DeviceId", typeof(int));
            dt.Columns.Add("NetNumber", typeof(uint));
            dt.Columns.Add("DriverId");
            dt.Columns.Add("ObjectIdentifier");
            if (showModel) { dt.Columns.Add("Model"); }
            if (showCOV)
            {
                dt.Columns.Add("COVEnable", typeof(bool));
                dt.Columns.Add("COVCycle", typeof(uint));
                dt.Columns.Add("COVPoll", typeof(uint));
                dt.Columns.Add("COVAck", typeof(bool));
            }
            // DefaultValueEnable and Timeout are added only when both flags are true. For plain
            // bools the non-short-circuit & gives the same result as &&.
            if (showModel & showCOV)
            {
                dt.Columns.Add("DefaultValueEnable", typeof(int));
                dt.Columns.Add("Timeout", typeof(int));
            }
            foreach (BNDevice dev in this.lstDevs)
            {
                // Rows.Add fills columns by position, so each branch must list values in the order
                // the columns were added above. With the defaults (showModel true, showCOV false)
                // the table has six columns, and the second branch supplies six values ending with
                // DevType.
                if (showModel & showCOV) dt.Rows.Add(dev.Name, dev.DevNum, dev.NetNum, dev.DrvId, dev.ObjectIdentifier, dev.DevType,
                 dev.COVEnable, dev.COVCycle, dev.COVPoll, dev.COVAck, dev.DefEnable, dev.DefTimeout);
                else if (showModel) dt.Rows.Add(dev.Name, dev.DevNum, dev.NetNum, dev.DrvId, dev.ObjectIdentifier, dev.DevType);
                else if (showCOV) dt.Rows.Add(dev.Name, dev.DevNum, dev.NetNum, dev.DrvId, dev.ObjectIdentifier,
                 dev.COVEnable, dev.COVCycle, dev.COVPoll, dev.COVAck);
                else dt.Rows.Add(dev.Name, dev.DevNum, dev.NetNum, dev.DrvId, dev.ObjectIdentifier);

            }
            return dt;
        }
        
        /// <summary>
        /// 用于显示树节点下的数据表集合
        /// </summary>
        public DataSet GetTreeSet(string strName = "")
        {
            // Returns one table per device, named after the device and holding its maps. An empty
            // strName takes every device; otherwise only devices whose Name equals it exactly are
            // included.
            DataSet dataSet = new DataSet("Models");
            foreach (BNDevice dev in this.lstDevs)
            {
                if (!string.IsNullOrEmpty(strName) && dev.Name != strName) { continue; }
                DataTable dataTable = new DataTable(dev.Name);
                dataTable.Columns.Add("DevName");
                dataTable.Columns.Add("DriverId", typeof(uint));
                dataTable.Columns.Add("NetNumber", typeof(uint));
                dataTable.Columns.Add("DeviceId", typeof(uint));
                dataTable.Columns.Add(BacnetMgr.STR_COL_WR, typeof(uint));
                dataTable.Columns.Add("ObjectIdentifier", typeof(uint));
                dataTable.Columns.Add("MasterObjectIdentifier", typeof(uint));
                dataTable.Columns.Add("TableId", typeof(int));
                dataTable.Columns.Add("Offset1", typeof(double));
                dataTable.Columns.Add("Offset2", typeof(double));
                dataTable.Columns.Add("WritePriority", typeof(uint));

                // Two passes put all read rows before all write rows, whatever order the maps have
                // in lstMaps. Read rows pass ten values, so WritePriority stays empty for them,
                // while write rows add Priority as the eleventh.
                foreach (BNRWDataMap map in dev.lstMaps)
                {
                    if(map.opt == BNRWDataMap.RWOpt.O_READ) dataTable.Rows.Add(dev.Name, dev.DrvId, dev.NetNum, dev.DevNum, (uint)map.opt,
                        map.OptObjId, map.LocObjId, map.TableId, map.offset1, map.offset2);
                }
                foreach (BNRWDataMap map in dev.lstMaps)
                {
                    if (map.opt == BNRWDataMap.RWOpt.O_WRITE) dataTable.Rows.Add(dev.Name, dev.DrvId, dev.NetNum, dev.DevNum, (uint)map.opt,
                         map.OptObjId, map.LocObjId, map.TableId, map.offset1, map.offset2, map.Priority);
                }

                // A device with no read or write maps produces an empty table that is left out, so
                // the DataSet can hold fewer tables than there are devices, or none.
                if (dataTable.Rows.Count > 0) dataSet.Tables.Add( dataTable );
               
            }
            return dataSet;
        }

        /// <summary>
        /// Adds a new device; null is ignored. A key triple already in the list throws
        /// ApplicationException, as does the single-device rule below. Both checks run before any
        /// object is created, so a rejected device leaves ObjMgr and the list unchanged.
        /// </summary>
        public void AddDev(BNDevice dev, List<BacMSI> lst = null)
        {
            if (dev == null) return;
            if (DevExist(dev)) throw new System.ApplicationException(LanguageHelper.Globalization("The device is already exists, please check!"));
            // For device type TALNOTIX_POINT_TYPE_17 only one device is allowed, counted across all
            // BACnet types.
            if(this.mDevType == HLDTYPE.TALNOTIX_POINT_TYPE_17 && GetDevCount(BACNET_TYPE.ALL) >= 1) throw new System.ApplicationException(LanguageHelper.Globalization("At most one device can be connected, please confirm and add again!"));
            // A device without a state object identifier first gets a binary-value status object,
            // so its ObjectIdentifier is set before the maps are built. lst may be null:
            // AddStateObj then names the object from the device, and AddMapdata adds no maps.
            if (dev.ObjectIdentifier == DBNull.Value) AddStateObj(dev, lst);
            AddMapdata(dev, lst);
            // The device is appended only after its state object and map objects have been
            // created.
            this.lstDevs.Add(dev);

            BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        /// <summary>
        /// Looks up the device by its old key and copies the new values onto that same instance, so
        /// its read and write maps stay attached. Returns silently if dev is null or the old key is
        /// not found.
        /// </summary>
        public void ModDev(BNDevice dev, uint onetNum, uint odevNum, uint odrvId)
        {
            if (dev == null) return;
            BNDevice devsrc = this.GetDevById(odrvId, onetNum, odevNum);
            if (devsrc == null) return;

            // The new key may equal the device's own old key but must not match any other device.
            // The throw comes before any field is copied, so a conflict leaves the device
            // unchanged. Example: changing device 5 to device 6 on the same driver and net throws
            // if device 6 already exists.
            foreach (BNDevice dev1 in lstDevs)
            {
                if(dev1 != devsrc)
                {
                    if (dev1.NetNum == dev.NetNum && dev1.DevNum == dev.DevNum && dev1.DrvId == dev.DrvId)
                        throw new System.ApplicationException(LanguageHelper.Globalization("Conflict with the original equipment, please check!"));
                }
            }
            // Enable and lstMaps are not copied, so the device keeps its enabled state and its
            // maps.
            devsrc.Name = dev.Name;
            devsrc.NetNum = dev.NetNum;
            devsrc.DevNum = dev.DevNum;
            devsrc.DrvId = dev.DrvId;
            devsrc.DevType = dev.DevType;
            devsrc.COVEnable = dev.COVEnable;
            devsrc.COVAck = dev.COVAck;
            devsrc.COVCycle = dev.COVCycle;
            devsrc.COVPoll = dev.COVPoll;
            devsrc.ObjectIdentifier = dev.ObjectIdentifier;
            devsrc.DefEnable = dev.DefEnable;
            devsrc.DefTimeout = dev.DefTimeout;
            BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        /// <summary>
        /// Removes the device with the given key; an unknown key does nothing. With withObj false
        /// or no CfgInfo, only the list entry is removed. Otherwise the state object and each map's
        /// local object are checked with GetObjBindCount and removed from ObjMgr only when the
        /// count is exactly 1, so objects that are still bound elsewhere stay in place.
        /// </summary>
        public void DelDev(uint drvid, uint netnum, uint devnum, CfgInfo ci, bool withObj = true)
        {
            BNDevice dev = this.GetDevById(drvid, netnum, devnum);
            if (dev == null) return;
            if (!withObj || ci == null)
            {
                this.lstDevs.Remove(dev);
                BacSerMgr.GetInstance().Database_Revision_Inc();
                return;
            }
            bool withoutSvr = false;
            // ObjectIdentifier holds either DBNull or an id. Both null and DBNull become an empty
            // string, which skips the state-object step.
            string stateObjid = dev.ObjectIdentifier == null || dev.ObjectIdentifier.Equals(DBNull.Value) ? "" : dev.ObjectIdentifier.ToString();
            if (!string.IsNullOrEmpty(stateObjid))
            {
                uint state_id = Convert.ToUInt32(stateObjid);
                int nCount = ci.GetObjBindCount(state_id, withoutSvr);
                if (nCount == 1) ObjMgr.GetInstance().Remove(ObjHelper.GetObjType(state_id), state_id);
                // The withoutSvr value passed to the next GetObjBindCount call is false after a
                // count of 1 and true after any other count.
                withoutSvr = nCount == 1 ? false : true;
            }
            foreach (BNRWDataMap map in dev.lstMaps)
            {
                int nCount = ci.GetObjBindCount(map.LocObjId, withoutSvr);
                if (nCount == 1) ObjMgr.GetInstance().Remove(ObjHelper.GetObjType(map.LocObjId), map.LocObjId);
                withoutSvr = nCount == 1 ? false : true;

            }
            this.lstDevs.Remove(dev);
            BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        /// <summary>
        /// Replaces object id orgid with newid wherever this list refers to it. It updates each
        /// device's state ObjectIdentifier here and passes the pair to every device's own ModObjId
        /// for its maps. The revision is bumped here only when a state identifier changes.
        /// </summary>
        public void ModObjId(uint orgid, uint newid)
        {
            foreach (BNDevice dev in this.lstDevs)
            {
                // DBNull means the device has no state object, so the cast below runs only for
                // stored ids.
                if (dev.ObjectIdentifier != DBNull.Value)
                {
                    if ((uint)dev.ObjectIdentifier == orgid)
                    {
                        dev.ObjectIdentifier = newid;
                        BacSerMgr.GetInstance().Database_Revision_Inc();
                    }
                }
                dev.ModObjId(orgid, newid);
            }
        }

        /// <summary>
        /// DevInfo.Type is used as the driver id in the key. A null DevInfo or an unknown device
        /// reads as disabled.
        /// </summary>
        public bool GetDevEnable(DevInfo di)
        {
            if (di == null) return false;
            BNDevice dev = GetDevById((uint)di.Type, (uint)di.NetNum, (uint)di.DevNum);
            if (dev != null) return dev.Enable;
            return false;
        }

        public void SetDevEnable(DevInfo di, bool enable)
        {
            if (di == null) return;
            BNDevice dev = GetDevById((uint)di.Type, (uint)di.NetNum, (uint)di.DevNum);
            if (dev != null) dev.Enable = enable;
            // The revision is bumped whenever di is not null, even if no device matches.
            BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        /// <summary>
        /// BACNET_TYPE.ALL counts every device; any other value counts only devices whose BType
        /// equals it.
        /// </summary>
        public int GetDevCount(BACNET_TYPE type)
        {
            int nCount = 0;
            foreach (BNDevice dev in this.lstDevs)
            {
                if (type == BACNET_TYPE.ALL || type == dev.BType) nCount++;
            }
            return nCount;
        }

        /// <summary>
        /// Uses the same type filter as GetDevCount, but a device counts only when it is enabled
        /// and has at least one read or write map.
        /// </summary>
        public int GetValidDevCount(BACNET_TYPE type)
        {
            int nCount = 0;
            foreach (BNDevice dev in this.lstDevs)
            {
                if (type == BACNET_TYPE.ALL || type == dev.BType)
                {
                    if (dev.Enable && dev.lstMaps.Count > 0)
                        nCount++;
                }
            }
            return nCount;
        }

        /// <summary>
        /// Counts devices whose DevType DevTypeMgr.IsPriIOM accepts, across all BACnet types.
        /// </summary>
        public int GetPriModCount()
        {
            int nCount = 0;
            foreach (BNDevice dev in this.lstDevs)
            {
                if (DevTypeMgr.IsPriIOM(dev.DevType)) nCount++;
            }
            return nCount;
        }
       
        /// <summary>
        /// Writes the device list in the shape RowLoad reads back, with the boolean fields stored
        /// as 1 or 0.
        /// </summary>
        private DataTable GetDevList()
        {
            DataTable dataTable = new DataTable("BACnetDevList");
            dataTable.Columns.Add("DriverId", typeof(uint));
            dataTable.Columns.Add("DevName");
            dataTable.Columns.Add("NetNumber", typeof(uint));
            dataTable.Columns.Add("DeviceId", typeof(uint));
            dataTable.Columns.Add("Model", typeof(uint));
            dataTable.Columns.Add("DeviceStatus", typeof(uint));
            dataTable.Columns.Add("ObjectIdentifier", typeof(uint));
            dataTable.Columns.Add("COVEnable", typeof(uint));
            dataTable.Columns.Add("COVCycle", typeof(uint));
            dataTable.Columns.Add("COVPoll", typeof(uint));
            dataTable.Columns.Add("COVAck", typeof(uint));
            dataTable.Columns.Add("DefaultValueEnable", typeof(int));
            dataTable.Columns.Add("Timeout", typeof(int));
            foreach (BNDevice dev in this.lstDevs)
            {
                // Any name containing the localized placeholder text is written as empty, and on
                // reload RowLoad turns an empty name back into the placeholder built from the key.
                // Placeholder names are therefore rebuilt, not stored, and a user name that
                // happens to contain that text is treated the same way.
                dataTable.Rows.Add(dev.DrvId, (dev.Name.IndexOf(ObjHelper.Localize("User-Define")) >= 0 ? "" : dev.Name),
                    dev.NetNum, dev.DevNum, dev.DevType, dev.Enable ? 1 : 0,
                    dev.ObjectIdentifier, dev.COVEnable ? 1 : 0, dev.COVCycle, dev.COVPoll, dev.COVAck ? 1 : 0, dev.DefEnable, dev.DefTimeout
                    );
            }
            return dataTable;
        }

        /// <summary>
        /// Lists every read map of every device, in device order and then map order. OptObjId,
        /// OptProp and OptIdx fill ObjectIdentifier, Property and Index, and LocObjId, LocProp and
        /// LocIdx fill the Master columns.
        /// </summary>
        private DataTable GetReadList()
        {
            DataTable dataTable = new DataTable("BACnetMasterReadMsg");
            dataTable.Columns.Add("DriverId", typeof(uint));
            dataTable.Columns.Add("NetNumber", typeof(uint));
            dataTable.Columns.Add("DeviceId", typeof(uint));
            dataTable.Columns.Add("ObjectIdentifier", typeof(uint));
            dataTable.Columns.Add("Property", typeof(uint));
            dataTable.Columns.Add("Index", typeof(uint));
            dataTable.Columns.Add("MasterObjectIdentifier", typeof(uint));
            dataTable.Columns.Add("MasterProperty", typeof(uint));
            dataTable.Columns.Add("MasterIndex", typeof(uint));
            dataTable.Columns.Add("IoCollectType", typeof(uint));
            dataTable.Columns.Add("TableId", typeof(int));
            dataTable.Columns.Add("Offset1", typeof(double));
            dataTable.Columns.Add("Offset2", typeof(double));
            dataTable.Columns.Add("COVIncrement");
            dataTable.Columns.Add("FuncDescription");
            dataTable.Columns.Add("number", typeof(uint));

            // The number column is a running count across all devices that starts at 1 because of
            // the pre-increment. Example: two devices with 2 and 3 read maps give numbers 1 to 5.
            // GetWriteList keeps its own counter, so its rows also start at 1.
            int nNumber = 0;
            foreach (BNDevice dev in this.lstDevs)
            {
                foreach (BNRWDataMap map in dev.lstMaps)
                {
                    if (map.opt == BNRWDataMap.RWOpt.O_READ)
                    {
                        // An IOCollectType of uint.MaxValue is written as DBNull, which leaves
                        // IoCollectType empty; any other value is written as is.
                        if (map.IOCollectType == uint.MaxValue) dataTable.Rows.Add(dev.DrvId, dev.NetNum, dev.DevNum, map.OptObjId, map.OptProp, map.OptIdx, map.LocObjId,
                           map.LocProp, map.LocIdx, DBNull.Value, map.TableId, map.offset1, map.offset2, map.CovInc, map.FuncDesc, ++nNumber
                           );
                        else dataTable.Rows.Add(dev.DrvId, dev.NetNum, dev.DevNum, map.OptObjId, map.OptProp, map.OptIdx, map.LocObjId,
                           map.LocProp, map.LocIdx, map.IOCollectType, map.TableId, map.offset1, map.offset2, map.CovInc, map.FuncDesc, ++nNumber
                       );
                    }
                }
            }
            return dataTable;
        }

        /// <summary>
        /// Uses the read-list layout plus WriteTags and WritePriority, with write maps only, and
        /// the local object fills the Write columns.
        /// </summary>
        private DataTable GetWriteList()
        {
            DataTable dataTable = new DataTable("BACnetMasterWriteMsg");
            dataTable.Columns.Add("DriverId", typeof(uint));
            dataTable.Columns.Add("NetNumber", typeof(uint));
            dataTable.Columns.Add("DeviceId", typeof(uint));
            dataTable.Columns.Add("ObjectIdentifier", typeof(uint));
            dataTable.Columns.Add("Property", typeof(uint));
            dataTable.Columns.Add("Index", typeof(uint));
            dataTable.Columns.Add("WriteObjectIdentifier", typeof(uint));
            dataTable.Columns.Add("WriteProperty", typeof(uint));
            dataTable.Columns.Add("WriteIndex", typeof(uint));
            dataTable.Columns.Add("WriteTags", typeof(uint));
            dataTable.Columns.Add("IoCollectType", typeof(uint));
            dataTable.Columns.Add("TableId", typeof(int));
            dataTable.Columns.Add("Offset1", typeof(double));
            dataTable.Columns.Add("Offset2", typeof(double));
            dataTable.Columns.Add("WritePriority", typeof(uint));
            dataTable.Columns.Add("COVIncrement");
            dataTable.Columns.Add("FuncDescription");
            dataTable.Columns.Add("number", typeof(uint));

            int nNumber = 0;
            foreach (BNDevice dev in this.lstDevs)
            {
                foreach (BNRWDataMap map in dev.lstMaps)
                {
                    if (map.opt == BNRWDataMap.RWOpt.O_WRITE)
                    {
                        // As in the read list, uint.MaxValue in IOCollectType becomes DBNull. Each
                        // branch passes 18 values, matching the 18 columns above in order.
                        if (map.IOCollectType == uint.MaxValue) dataTable.Rows.Add(dev.DrvId, dev.NetNum, dev.DevNum, map.OptObjId, map.OptProp, map.OptIdx, map.LocObjId,
                            map.LocProp, map.LocIdx, map.WriteTags, DBNull.Value, map.TableId, map.offset1, map.offset2, map.Priority, map.CovInc, map.FuncDesc, ++nNumber
                            );
                        else dataTable.Rows.Add(dev.DrvId, dev.NetNum, dev.DevNum, map.OptObjId, map.OptProp, map.OptIdx, map.LocObjId,
                            map.LocProp, map.LocIdx, map.WriteTags, map.IOCollectType, map.TableId, map.offset1, map.offset2, map.Priority, map.CovInc, map.FuncDesc, ++nNumber
                        );
                    }
                }
            }
            return dataTable;
        }

        /// <summary>
        /// Returns the first device whose Name matches exactly; a later device with the same name
        /// is not returned. An empty name gives null.
        /// </summary>
        public BNDevice GetDevByName(string strName)
        {
            if (string.IsNullOrEmpty(strName)) return null;
            foreach (BNDevice dev in this.lstDevs)
            {
                if (dev.Name == strName) return dev;
            }
            return null;
        }

        /// <summary>
        /// Linear search on the key triple. RowLoad, AddDev and ModDev each check the triple before
        /// adding or rekeying a device, so the first match is the only one.
        /// </summary>
        public BNDevice GetDevById(uint drvid, uint netnum, uint devnum)
        {
            foreach (BNDevice dev in this.lstDevs)
            {
                if (dev.DrvId == drvid && dev.NetNum == netnum && dev.DevNum == devnum) return dev;
            }
            return null;
        }

        /// <summary>
        /// A null device is reported as not existing.
        /// </summary>
        private bool DevExist(BNDevice dev)
        {
            if (dev == null) return false;
            return this.GetDevById(dev.DrvId, dev.NetNum, dev.DevNum) != null;
        }

        /// <summary>
        /// Any nonzero modNum returns false without a lookup; otherwise the check is by name.
        /// </summary>
        private  bool DevExist(string strName, uint modNum = 0)
        {
            if (string.IsNullOrEmpty(strName)) return false;
            if (modNum != 0) return false;
            return this.GetDevByName(strName) != null;
        }

        /// <summary>
        /// Loads one row from any of the three tables. The three key columns are required:
        /// Convert.ToUInt32 throws on an empty or non-numeric value, and that exception propagates
        /// out of DataLoad.
        /// </summary>
        private bool RowLoad(DataRow dataRow)
        {
            if (dataRow == null) return false;
            uint driverId = Convert.ToUInt32(dataRow["DriverId"].ToString());
            uint netNumber = Convert.ToUInt32(dataRow["NetNumber"].ToString());
            uint deviceId = Convert.ToUInt32(dataRow["DeviceId"].ToString());
            // The placeholder name is built from the key. For example, driver 3, net 1, device 5
            // gives "User-Define[I1-5]", and any other driver uses M. The net number and device id
            // are joined with a hyphen, so net 1 device 15 gives "[I1-15]" and net 11 device 5
            // gives "[I11-5]".
            string strName = ObjHelper.Localize("User-Define") + "[" + (driverId == 3 ? "I" : "M") + netNumber.ToString() + "-" + deviceId.ToString() + "]";
            if (dataRow.Table.TableName == "BACnetDevList")//BACnetDevList
            {
                // A missing DevName column or a blank name falls back to the placeholder.
                string strDevName = dataRow.Table.Columns.Contains("DevName") ? dataRow["DevName"].ToString() : strName;
                if (string.IsNullOrEmpty(strDevName.Trim())) strDevName = strName;
                // If the key is already in the list the row is ignored, so among duplicate
                // device-list rows the first one wins.
                BNDevice dev = this.GetDevById(driverId, netNumber, deviceId);
                if (dev == null)
                {
                    dev = new BNDevice(true);
                    dev.Name = strDevName;
                    dev.DrvId = driverId;
                    dev.NetNum = netNumber;
                    dev.DevNum = deviceId;
                    // Each optional column is used only when it is present, not blank and accepted
                    // by LibHelper.IsUnsign; otherwise the field keeps its default. Flags pass
                    // through Convert.ToInt32 and then Convert.ToBoolean, so "0" gives false and
                    // any other accepted number gives true.
                    if (dataRow.Table.Columns.Contains("DeviceStatus"))
                    {
                        string strV = dataRow["DeviceStatus"].ToString().Trim();
                        if (!(string.IsNullOrEmpty(strV)) && LibHelper.IsUnsign(strV)) dev.Enable = Convert.ToBoolean(Convert.ToInt32(strV));
                    }

                    if (dataRow.Table.Columns.Contains("Model"))
                    {
                        string strV = dataRow["Model"].ToString().Trim();
                        if (!(string.IsNullOrEmpty(strV)) && LibHelper.IsUnsign(strV)) dev.DevType = Convert.ToUInt32(Convert.ToInt32(strV));
                    }
                    // A missing or rejected ObjectIdentifier stays DBNull, the value that AddDev
                    // and DelDev treat as having no state object.
                    dev.ObjectIdentifier = DBNull.Value;
                    if (dataRow.Table.Columns.Contains("ObjectIdentifier"))
                    {
                        string strV = dataRow["ObjectIdentifier"].ToString().Trim();
                        if (!(string.IsNullOrEmpty(strV)) && LibHelper.IsUnsign(strV)) dev.ObjectIdentifier = Convert.ToUInt32(Convert.ToInt32(strV));
                    }
                    if (dataRow.Table.Columns.Contains("COVEnable"))
                    {
                        string strV = dataRow["COVEnable"].ToString().Trim();
                        if (!(string.IsNullOrEmpty(strV)) && LibHelper.IsUnsign(strV)) dev.COVEnable = Convert.ToBoolean(Convert.ToInt32(strV));
                    }
                    // These are the defaults used when the column is absent or its value is
                    // rejected: 600 for COVCycle and 60 for COVPoll.
                    dev.COVCycle = 600;
                    if (dataRow.Table.Columns.Contains("COVCycle"))
                    {
                        string strV = dataRow["COVCycle"].ToString().Trim();
                        if (!(string.IsNullOrEmpty(strV)) && LibHelper.IsUnsign(strV)) dev.COVCycle = Convert.ToUInt32(Convert.ToInt32(strV));
                    }
                    dev.COVPoll = 60;
                    if (dataRow.Table.Columns.Contains("COVPoll"))
                    {
                        string strV = dataRow["COVPoll"].ToString().Trim();
                        if (!(string.IsNullOrEmpty(strV)) && LibHelper.IsUnsign(strV)) dev.COVPoll = Convert.ToUInt32(Convert.ToInt32(strV));
                    }

                    if (dataRow.Table.Columns.Contains("COVAck"))
                    {
                        string strV = dataRow["COVAck"].ToString().Trim();
                        if (!(string.IsNullOrEmpty(strV)) && LibHelper.IsUnsign(strV)) dev.COVAck = Convert.ToBoolean(Convert.ToInt32(strV));
                    }

                    // These two columns skip the IsUnsign test and only check for an empty string,
                    // so a value such as "-1" is converted as is.
                    if (dataRow.Table.Columns.Contains("DefaultValueEnable") && !string.IsNullOrEmpty(dataRow["DefaultValueEnable"].ToString()))
                    {
                        dev.DefEnable = Convert.ToInt32(dataRow["DefaultValueEnable"].ToString());
                    }
                    if (dataRow.Table.Columns.Contains("Timeout") && !string.IsNullOrEmpty(dataRow["Timeout"].ToString()))
                    {
                        dev.DefTimeout = Convert.ToInt32(dataRow["Timeout"].ToString());
                    }
                    this.lstDevs.Add(dev);
                }
            }
            else//BACnetMasterReadMsg 或者 BACnetMasterWriteMsg
            {
                // Read and write rows attach to the device with the same key. If no device-list
                // row had that key, the device is created here first. BNDevice.RowLoad receives
                // the placeholder name in both cases.
                BNDevice dev = this.GetDevById(driverId, netNumber, deviceId);
                if (dev == null)
                {
                    dev = new BNDevice(true);
                    dev.RowLoad(dataRow, strName);
                    this.lstDevs.Add(dev);
                }
                else dev.RowLoad(dataRow, strName);
            }
            return true;
        }

        /// <summary>
        /// Creates a binary-value object for the device's status and stores its id in
        /// dev.ObjectIdentifier. With no MSI list the name comes from the device; otherwise it
        /// comes from the first MSI's Name through the isState branch of GenObjName.
        /// </summary>
        private void AddStateObj(BNDevice dev, List<BacMSI> lstMSI)
        {
            if (dev == null)  return;
            // uint.MaxValue marks that ObjMgr gave back no id, and in that case ObjectIdentifier
            // is left as it was.
            uint objid = uint.MaxValue;
            string strName = lstMSI == null || lstMSI.Count <= 0 ? GenObjName(dev) : GenObjName(dev, lstMSI[0],true);
            Dictionary<string, string> infoBinVal = new Dictionary<string, string>();
            infoBinVal.Add("ObjectName", strName);
            infoBinVal.Add("Description", LanguageHelper.Globalization("Device")+"[" + dev.DevName+"] "+ LanguageHelper.Globalization("Status"));
            infoBinVal.Add("OutOfService", "0");
            infoBinVal.Add("MinimumOnTime", "0");
            infoBinVal.Add("MinimumOffTime", "0");
            infoBinVal.Add("ActiveText", LanguageHelper.Globalization("on"));
            infoBinVal.Add("InactiveText", LanguageHelper.Globalization("off"));
            infoBinVal.Add("Polarity", "0");
            infoBinVal.Add("RelinquishDefault", "0");
            ObjMgr.GetInstance().Add(OBJECT_TYPE.BINARY_VALUE, infoBinVal, ref objid, true, false);
            if (objid != uint.MaxValue) dev.ObjectIdentifier = objid;
        }

        /// <summary>
        /// Builds the object name from the key plus msi.Name when isState is true, or
        /// msi.ObjectName otherwise. MSTP slave devices start with the port number and others start
        /// with an underscore. Example: net 1, device 5 and ObjectName "Temp" give "2_1_5_Temp" for
        /// an MSTP slave on port 2 and "_1_5_Temp" otherwise.
        /// </summary>
        private string GenObjName(BNDevice dev, BacMSI msi, bool isState = false)
        {
            if (dev == null || msi == null) throw new System.ApplicationException(LanguageHelper.Globalization("Parameter is empty, please check"));
            if (dev.BType == BACNET_TYPE.MSTPSlave)
            {
                return dev.PortNum.ToString() + "_" + dev.NetNum.ToString() +
                    "_" + dev.DevNum.ToString() + "_" + (isState ? msi.Name : msi.ObjectName);
            }
            else return "_" + dev.NetNum.ToString() + "_" + dev.DevNum.ToString() + "_" + (isState ? msi.Name : msi.ObjectName);
        }

        /// <summary>
        /// Uses the same scheme as the overload above but ends with the device name. Example: a
        /// device named "AHU" on net 1, device 5 gets "_1_5_AHU" unless it is an MSTP slave.
        /// </summary>
        private string GenObjName(BNDevice dev)
        {
            if (dev == null) throw new System.ApplicationException(LanguageHelper.Globalization("Parameter is empty, please check"));
            if (dev.BType == BACNET_TYPE.MSTPSlave)
            {
                return dev.PortNum.ToString() + "_" + dev.NetNum.ToString() +
                    "_" + dev.DevNum.ToString() + "_" + dev.Name;
            }
            else return "_" + dev.NetNum.ToString() + "_" + dev.DevNum.ToString() + "_" + dev.Name;
        }

        /// <summary>
        /// Finds or creates the object for one MSI entry and returns its id through objid. The name
        /// is looked up first, and an id other than uint.MaxValue means an object with that name
        /// exists; it is reused and reported as success without creating anything. Otherwise a
        /// property dictionary is built by object type, and ObjMgr.Add's result is returned.
        /// </summary>
        private bool CreateObjectByMSI(BacMSI msi, BNDevice dev, ref uint objid)
        {
            if (msi == null) throw new System.ApplicationException(LanguageHelper.Globalization("Parameter is empty, please check"));
            string strName = GenObjName(dev, msi);
            objid = ObjMgr.GetInstance().GetIdByName(strName, OBJECT_TYPE.MULTISTATE_VALUE, false);
            if (objid != uint.MaxValue) return true;
            Dictionary<string, string> info = new Dictionary<string, string>();
            info.Add("ObjectName", strName);
            info.Add("Description", msi.ObjectDesc);
            info.Add("OutOfService", "0");
            info.Add("DeviceType", DevTypeMgr.GetDevTypeName(msi.Type));
            // Every type gets ObjectName, Description, OutOfService and DeviceType; a type with no
            // case here gets only those four.
            switch (msi.ObjectType)
            {
                case OBJECT_TYPE.ANALOG_INPUT:
                    info.Add("MaxPresValue", msi.MaxPresValue.ToString());
                    info.Add("MinPresValue", msi.MinPresValue.ToString());
                    info.Add("Resolution", msi.Resolution.ToString());
                    info.Add("Units", msi.Unit.ToString());
                    info.Add("COVIncrement", msi.CovInc.ToString());
                    break;
                case OBJECT_TYPE.ANALOG_VALUE:
                    info.Add("MaxPresValue", msi.MaxPresValue.ToString());
                    info.Add("MinPresValue", msi.MinPresValue.ToString());
                    info.Add("Resolution", msi.Resolution.ToString());
                    info.Add("Units", msi.Unit.ToString());
                    info.Add("RelinquishDefault", msi.ReDft.ToString());
                    info.Add("COVIncrement", msi.CovInc.ToString());
                    break;
                case OBJECT_TYPE.ANALOG_OUTPUT:
                    info.Add("Units", msi.Unit.ToString());
                    info.Add("RelinquishDefault", msi.ReDft.ToString());
                    info.Add("PriorityList", (0x8000).ToString());
                    info.Add("COVIncrement", msi.CovInc.ToString());
                    break;
                case OBJECT_TYPE.BINARY_INPUT:
                case OBJECT_TYPE.BINARY_OUTPUT:
                case OBJECT_TYPE.BINARY_VALUE:
                    info.Add("MinimumOnTime", msi.MinOnTime.ToString());
                    info.Add("MinimumOffTime", msi.MinOffTime.ToString());
                    info.Add("ActiveText", msi.ActiveText);
                    info.Add("InactiveText", msi.InactiveText);
                    info.Add("Polarity", (msi.Polarity ? 1 : 0).ToString());
                    info.Add("RelinquishDefault", msi.ReDft.ToString());
                    break;
                case OBJECT_TYPE.MULTISTATE_OUTPUT:
                    info.Add("RelinquishDefault", msi.ReDft.ToString());
                    info.Add("PriorityList", (0x8000).ToString());
                    break;
                case OBJECT_TYPE.INTEGER_VALUE:
                    info.Add("MaxPresValue", msi.MaxPresValue.ToString());
                    info.Add("Units", msi.Unit.ToString());
                    info.Add("Scale", "0");
                    break;
            }
            return ObjMgr.GetInstance().Add(msi.ObjectType, info, ref objid, true, false);
        }

        /// <summary>
        /// For each MSI entry, finds or creates its object and adds a map on the device with that
        /// object id plus the MSI's option, id, priority, collect type, COV increment and
        /// description. An entry whose object is not created gets no map, and a null device or list
        /// does nothing.
        /// </summary>
        private void AddMapdata(BNDevice dev, List<BacMSI> lstMSI) 
        {
            if (dev == null || lstMSI == null) return;
            foreach (BacMSI msi in lstMSI)
            {
                uint objid = 0;
                if (this.CreateObjectByMSI(msi, dev, ref objid))
                {
                    dev.Add(msi.RWOpt, msi.OptId, objid, msi.Priority, msi.IOCollectType, 0, 0, 0, msi.CovInc, msi.FuncDesc);
                    // The revision is bumped once for each map added, not once per call.
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                }
            }
        }
    }
}
