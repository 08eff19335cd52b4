/*
 * Holds one BACnet peer device and its list of links, each joining a remote object id to a local
 * object id. Links are built row by row from a DataSet through RowLoad, or changed through Add,
 * Mod, ModObjId and Del. Each change that goes through those four methods calls
 * Database_Revision_Inc on the shared BacSerMgr instance. The first RowLoad call fixes the device
 * identity (driver, network and device numbers), and every later row must match it. GetShowTable
 * flattens the links into a sorted DataTable whose columns depend on showTabId and the device
 * type.
 */
using SYLETIX;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace PELNOZA
{
    public class BNDevice
    {  
        public string Name { get; set; }
        public uint DrvId { get; set; }
        public uint NetNum { get; set; }
        public uint DevNum { get; set; }
        public uint DevType { get; set; }
        public bool COVEnable { get; set; }
        public bool COVAck { get; set; }
        public uint COVCycle { get; set; }
        public uint COVPoll { get; set; }
        public object ObjectIdentifier { get; set; }
        public int DefEnable { get; set; }
        public int DefTimeout { get; set; }

        /// <summary>
        /// Zero means no port has been picked yet; the getter below fills it in lazily for edited
        /// Ethernet devices.
        /// </summary>
        private uint mPortNum = 0;
        public uint PortNum
        {
            get
            {
                // Only edited devices look up a port, and only while the cached value is still
                // zero. A device built with isEdited false keeps whatever was assigned, including
                // zero.
                if(mIsEdited && mPortNum == 0)
                {
                    if(BType == ObjHelper.BACNET_TYPE.BAC_ETHERNET)
                    {
                        Port port = PortMgr.GetInstance().GetPortByType(ObjHelper.DRIVER_TYPE.DRVTP_NETIF_BACNET, 0);
                        // The driver type is checked again on the result, so a port of any other
                        // kind leaves the cached value at zero.
                        if (port != null && port.drvType == ObjHelper.DRIVER_TYPE.DRVTP_NETIF_BACNET)
                        {
                            mPortNum = port.portNum;
                        }
                    }
                }

                return mPortNum;
            }
            set { mPortNum = value; }
        }
        
        /// <summary>
        /// The address passed on is the network and device numbers joined by a colon, so NetNum 5
        /// and DevNum 12 give "5:12". The name passed on is the localized "User-Define" text alone
        /// when Name contains it, and Name as is otherwise.
        /// </summary>
        public string DevName
        {
            get
            {
                // MSTP devices always pass port 0 instead of PortNum.
                if (BType == ObjHelper.BACNET_TYPE.BAC_MSTP)
                    return DevInfo.GenBacDevName((ObjHelper.DRIVER_TYPE)DrvId, 0,
                        NetNum.ToString() + ":" + DevNum.ToString(),
                        (Name.IndexOf(ObjHelper.Localize("User-Define")) >= 0) ? ObjHelper.Localize("User-Define") : Name);
                else if (BType == ObjHelper.BACNET_TYPE.BAC_ETHERNET)
                {
                    // Unlike the PortNum getter, this refreshes the port on every read for edited
                    // devices, so a changed port number is picked up even when one was already
                    // cached.
                    if(mIsEdited)
                    {
                        Port port = PortMgr.GetInstance().GetPortByType(ObjHelper.DRIVER_TYPE.DRVTP_NETIF_BACNET, 0);
                        if (port != null && port.drvType == ObjHelper.DRIVER_TYPE.DRVTP_NETIF_BACNET)
                            PortNum = port.portNum;
                    }

                    return DevInfo.GenBacDevName((ObjHelper.DRIVER_TYPE)DrvId, (int)PortNum,
                        NetNum.ToString() + ":" + DevNum.ToString(),
                        (Name.IndexOf(ObjHelper.Localize("User-Define")) >= 0) ? ObjHelper.Localize("User-Define") : Name);
                }
                else
                    return "Unknown Device";
            }
        }

        /// <summary>
        /// Derived from DrvId alone: 3 maps to MSTP, 8 to Ethernet, and any other value to unknown,
        /// which makes DevName return "Unknown Device".
        /// </summary>
        public ObjHelper.BACNET_TYPE BType
        {
            get
            {
                switch (DrvId)
                {
                    case 3: return ObjHelper.BACNET_TYPE.BAC_MSTP;
                    case 8: return ObjHelper.BACNET_TYPE.BAC_ETHERNET;
                }

                return ObjHelper.BACNET_TYPE.BAC_UNKNOWN;
            }
        }

        private bool mEnable = true;
        public bool Enable
        {
            get { return mEnable; }
            set { mEnable = value; }
        }

        /// <summary>
        /// Add and Mod keep both remote ids and local ids unique within this list, while RowLoad
        /// appends without checking.
        /// </summary>
        public List<BNRWDataMap> lstMaps = new List<BNRWDataMap>();

        /// <summary>
        /// True by default. When it is false, the port lookups in PortNum and DevName are skipped
        /// and PortNum stays as set.
        /// </summary>
        private bool mIsEdited = true;

        public BNDevice(bool isEdited=true)
        {
            mIsEdited = isEdited;
        }

        /// <summary>
        /// Adds one link from a row. It returns false only for a null row or an empty name. A row
        /// whose driver, network or device number differs from the device's identity throws
        /// instead. Non-numeric cells also throw from Convert.
        /// </summary>
        public bool RowLoad(DataRow dataRow, string strName)
        {
            if (dataRow == null || string.IsNullOrEmpty(strName))
                return false;

            uint locDrvId = Convert.ToUInt32(dataRow["DriverId"].ToString());
            uint locNetNum = Convert.ToUInt32(dataRow["NetNumber"].ToString());
            uint locDevNum = Convert.ToUInt32(dataRow["DeviceId"].ToString());

            // An empty Name marks a fresh device, so the first row sets its name and identity.
            if(string.IsNullOrEmpty(Name))
            {
                Name = strName;
                DrvId = locDrvId;
                NetNum = locNetNum;
                DevNum = locDevNum;
            }
            else if (DrvId != locDrvId || NetNum != locNetNum || DevNum != locDevNum)
                throw new ApplicationException(LanguageHelper.Globalization("fail to read or write BACnet device, please check!"));

            BNRWDataMap map = new BNRWDataMap();
            // The presence of a WriteTags column decides the direction, not its value. Write
            // tables take the local id from WriteObjectIdentifier, and read tables take it from
            // MasterObjectIdentifier.
            map.opt = (dataRow.Table.Columns.Contains("WriteTags")) ? BNRWDataMap.RWOpt.O_WRITE : BNRWDataMap.RWOpt.O_READ;
            map.OptObjId = Convert.ToUInt32(dataRow["ObjectIdentifier"].ToString());

            map.LocObjId = (map.opt == BNRWDataMap.RWOpt.O_READ) ?
                Convert.ToUInt32(dataRow["MasterObjectIdentifier"].ToString()) :
                Convert.ToUInt32(dataRow["WriteObjectIdentifier"].ToString());

            // A null IoCollectType is stored as uint.MaxValue, the same value a new map starts
            // with, and GetShowTable shows it as an empty cell.
            if (dataRow.Table.Columns.Contains("IoCollectType"))
                map.IOCollectType = (dataRow["IoCollectType"] == DBNull.Value) ? 
                uint.MaxValue : Convert.ToUInt32(dataRow["IoCollectType"].ToString ());

            if (dataRow.Table.Columns.Contains("TableId"))
                map.TableId = Convert.ToInt32(dataRow["TableId"].ToString());
            if (dataRow.Table.Columns.Contains("WritePriority"))
                map.Priority = Convert.ToUInt32(dataRow["WritePriority"].ToString());

            map.offset1 = 0.0f;
            map.offset2 = 0.0f;

            // Full-width commas are turned into periods before parsing, so "1，5" is read as 1.5
            // where the current culture uses a period as the decimal separator.
            if (dataRow.Table.Columns.Contains("Offset1"))
                map.offset1 = Convert.ToDouble(dataRow["Offset1"].ToString().Replace("，", "."));
            if (dataRow.Table.Columns.Contains("Offset2"))
                map.offset2 = Convert.ToDouble(dataRow["Offset2"].ToString().Replace("，", "."));

            // CovInc defaults to 1 and the offsets to 0 when their columns are absent.
            map.CovInc = 1;
            if (dataRow.Table.Columns.Contains("COVIncrement"))
                map.CovInc = Convert.ToDouble(dataRow["COVIncrement"].ToString().Replace("，", "."));
            if (dataRow.Table.Columns.Contains("FuncDescription"))
                map.FuncDesc = dataRow["FuncDescription"].ToString();

            lstMaps.Add(map);

            return true;
        }

        /// <summary>
        /// Values are passed to Rows.Add in column order, so each branch below must supply exactly
        /// the columns created here for the same showTabId and device type. Read links show DBNull
        /// in WritePriority whatever their Priority holds.
        /// </summary>
        public DataTable GetShowTable(bool showTabId = true)
        {
            DataTable table = new DataTable();
            table.Columns.Add("R/W");
            table.Columns.Add("ObjectIdentifier");
            table.Columns.Add("MasterObjectIdentifier");

            // IoCollectType is shown only when showTabId is set and DevTypeMgr.IsPriIOM accepts
            // DevType; the same test picks the row layout below.
            if (showTabId && DevTypeMgr.IsPriIOM(DevType))
                table.Columns.Add("IoCollectType");

            if (showTabId)
            {
                table.Columns.Add("TableId");
                table.Columns.Add("COVIncrement");
                table.Columns.Add("Offset1");
                table.Columns.Add("Offset2");
            }

            table.Columns.Add("WritePriority", typeof(uint));
            table.Columns.Add("FuncDescription");

            foreach (BNRWDataMap map in lstMaps)
            {
                if(showTabId)
                {
                    if (DevTypeMgr.IsPriIOM(DevType))
                    {
                        if (map.opt == BNRWDataMap.RWOpt.O_READ)
                            table.Rows.Add((uint)map.opt, map.OptObjId, map.LocObjId, map.IOCollectType == uint.MaxValue ? ""
                                : map.IOCollectType.ToString(), map.TableId, map.CovInc,
                            map.offset1, map.offset2, DBNull.Value, map.FuncDesc);
                        else
                            table.Rows.Add((uint)map.opt, map.OptObjId, map.LocObjId, map.IOCollectType == uint.MaxValue ? ""
                                : map.IOCollectType.ToString(), map.TableId, map.CovInc,
                            map.offset1, map.offset2, map.Priority, map.FuncDesc);
                    }
                    else
                    {
                        if (map.opt == BNRWDataMap.RWOpt.O_READ)
                            table.Rows.Add((uint)map.opt, map.OptObjId, map.LocObjId,  map.TableId, map.CovInc,
                            map.offset1, map.offset2, DBNull.Value, map.FuncDesc);
                        else
                            table.Rows.Add((uint)map.opt, map.OptObjId, map.LocObjId,  map.TableId, map.CovInc,
                            map.offset1, map.offset2, map.Priority, map.FuncDesc);
                    }
                }
                else
                {
                    if(map.opt == BNRWDataMap.RWOpt.O_READ)
                        table.Rows.Add((uint)map.opt, map.OptObjId, map.LocObjId,DBNull.Value, map.FuncDesc);
                    else
                        table.Rows.Add((uint)map.opt, map.OptObjId, map.LocObjId, map.Priority, map.FuncDesc);
                }
            }

            DataTable dataTable;
            // CopyToDataTable throws on an empty sequence, so an empty table is returned as is.
            // Otherwise rows are ordered by direction (reads before writes, since O_READ is 0) and
            // then by remote object id.
            if(table.Rows.Count > 0)
            {
                dataTable = table.AsEnumerable().OrderBy(row => int.Parse(row["R/W"].ToString()))
                       .ThenBy(row => int.Parse(row["ObjectIdentifier"].ToString())).CopyToDataTable();
            }
            else
                dataTable = table;

            return dataTable;
        }

        /// <summary>
        /// Appends the link only if neither its remote id nor its local id is already in lstMaps.
        /// Otherwise it throws, and the list and the revision stay unchanged. Priority is kept only
        /// for write links and stays 0 for reads.
        /// </summary>
        public void Add(BNRWDataMap.RWOpt opt, uint optid, uint locid, uint priority, uint signalType, int tabid,
            double offset1, double offset2, double covinc, string desc)
        {
            BNRWDataMap map = new BNRWDataMap();
            map.opt = opt;
            map.OptObjId = optid;
            map.LocObjId = locid;
            map.TableId = tabid;
            map.offset1 = offset1;
            map.offset2 = offset2;
            map.CovInc = covinc;
            map.IOCollectType = signalType;
            map.FuncDesc = desc;
            if (opt == BNRWDataMap.RWOpt.O_WRITE)
                map.Priority = priority;

            if (MapExist(map))
                throw new ApplicationException(string.Format(LanguageHelper.Globalization("target object{0} has been linked already, please check"),
                    ObjHelper.ObjId2Str(optid)));

            if (MapLocalObj(map))
            {
                throw new ApplicationException(string.Format(LanguageHelper.Globalization("Local object has been linked already, please check")));
            }

            lstMaps.Add(map);

            BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        /// <summary>
        /// Finds the link by its old remote id, orgoptid, and overwrites it. sampMap is the link
        /// that already uses the new local id. The changed link itself is left out of the duplicate checks.
        /// </summary>
        public void Mod(BNRWDataMap.RWOpt opt, uint optid, uint locid, uint priority, uint signalType, int tabid,
            double offset1, double offset2, double covinc, string desc, uint orgoptid)
        {
            BNRWDataMap sampMap = null;
            foreach (BNRWDataMap map in lstMaps)
            {
                if(map.LocObjId == locid)
                {
                    sampMap = map;
                    break;
                }
            }

            // Only the first link whose remote id is orgoptid is changed. If none matches, the
            // call does nothing: no exception and no revision change.
            foreach (BNRWDataMap map in lstMaps)
            {
                if (map.OptObjId == orgoptid)
                {
                    BNRWDataMap newMap = new BNRWDataMap();
                    newMap.OptObjId = optid;
                    newMap.LocObjId = locid;

                    // Both checks skip the link being changed, so keeping the same remote or local
                    // id passes; for example, changing only the offsets of a link is allowed.
                    if (MapSameExist(map, newMap))
                        throw new ApplicationException(string.Format(LanguageHelper.Globalization("target object{0} has been linked already, please check"),
                        ObjHelper.ObjId2Str(optid)));
                    if (MapSameLocalObj(map, newMap))
                    {
                        throw new ApplicationException(string.Format(LanguageHelper.Globalization("Local object has been linked already, please check")));
                    }

                    map.opt = opt;
                    map.OptObjId = optid;
                    map.LocObjId = locid;
                    map.TableId = tabid;
                    map.offset1 = offset1;
                    map.offset2 = offset2;
                    map.CovInc = covinc;
                    map.FuncDesc = desc;
                    map.IOCollectType = signalType;

                    // Changing a link to read leaves its old Priority in place.
                    if (opt == BNRWDataMap.RWOpt.O_WRITE)
                        map.Priority = priority;

                    // The checks above run before the link is changed and the revision raised, so
                    // a throw leaves the link as it was.
                    BacSerMgr.GetInstance().Database_Revision_Inc();

                    break;
                }
            }
        }

        /// <summary>
        /// Replaces the local id in every link that uses orgid, raising the revision once per link
        /// changed. No uniqueness check is made against links that already use newid.
        /// </summary>
        public void ModObjId(uint orgid, uint newid)
        {
            foreach (BNRWDataMap map in lstMaps)
            {
                if(map.LocObjId == orgid)
                {
                    map.LocObjId = newid;

                    BacSerMgr.GetInstance().Database_Revision_Inc();
                }
            }
        }

        /// <summary>
        /// Removes the first link with the given remote id; unknown ids are ignored.
        /// </summary>
        public void Del(uint optid)
        {
            foreach (BNRWDataMap map in lstMaps)
            {
                if(map.OptObjId == optid)
                {
                    // The break after Remove is required, because continuing the foreach over a
                    // list just modified would throw InvalidOperationException.
                    lstMaps.Remove(map);
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                    break;
                }
            }
        }

        /// <summary>
        /// Matches on remote id only; a null map counts as absent.
        /// </summary>
        public bool MapExist(BNRWDataMap map)
        {
            if (map == null)
                return false;

            foreach (BNRWDataMap m in lstMaps)
            {
                if(m.OptObjId == map.OptObjId)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Same as MapExist, but compares local ids.
        /// </summary>
        public bool MapLocalObj(BNRWDataMap map)
        {
            if (map == null)
                return false;

            foreach (BNRWDataMap m in lstMaps)
            {
                if (m.LocObjId == map.LocObjId)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Like MapExist, but sampMap is compared by reference and skipped, so a link is not
        /// reported as clashing with itself.
        /// </summary>
        public bool MapSameExist(BNRWDataMap sampMap, BNRWDataMap map)
        {
            if (map == null)
                return false;

            foreach (BNRWDataMap m in lstMaps)
            {
                if (m == sampMap)
                    continue;
                if (m.OptObjId == map.OptObjId)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Local-id counterpart of MapSameExist, with the same reference skip of sampMap.
        /// </summary>
        public bool MapSameLocalObj(BNRWDataMap sampMap, BNRWDataMap map)
        {
            if (map == null)
                return false;

            foreach (BNRWDataMap m in lstMaps)
            {
                if (m == sampMap)
                    continue;
                if (m.LocObjId == map.LocObjId)
                    return true;
            }

            return false;
        }

    }
}
