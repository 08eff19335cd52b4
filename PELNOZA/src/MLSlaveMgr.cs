/*
 * Manages Modbus slave mappings, each tying a port, function code and register address to an
 * object id, along with ratio, data type, write priority and byte order. DataLoad fills the list
 * from the "ModbusSlaveInfo" table, and GetDataTable writes it back with the same columns.
 * GenExcelFile exports one port's entries to an XLS sheet; GenCSVFile exports one device's port,
 * or every entry when no device is given. Add and Mod reject a port/function/address key or a
 * port/object pair already held by another entry, and edits bump the BacSerMgr database revision.
 * All access goes through the single GetInstance object, whose live list MapList exposes.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using SYLETIX;
using static SYLETIX.ObjHelper;

namespace PELNOZA
{
    /// <summary>
    /// 表单管理器
    /// </summary>
    public class MLSlaveMgr
    {
        /// <summary>
        /// 映射唯一单例
        /// </summary>
        private static MLSlaveMgr uniqueInstance;
        
        /// <summary>
        /// 映射
        /// </summary>
        private List<MLSDataMap> mMapList = new List<MLSDataMap>();

        /// <summary>
        /// 构造函数
        /// </summary>
        private MLSlaveMgr() { }

        /// <summary>
        /// 获取唯一实例
        /// </summary>
        /// <returns>单例</returns>
        public static MLSlaveMgr GetInstance()
        {
            // Created lazily on first use and shared by every caller afterwards.
            if (uniqueInstance == null) uniqueInstance = new MLSlaveMgr();
            return uniqueInstance;
        }

        #region 数据加载
        /// <summary>
        /// 数据加载
        /// </summary>
        /// <param name="dataSet">数据集</param>
        public void DataLoad(DataSet dataSet)
        {
            if (dataSet == null) return;
            // The list is cleared before the table lookup, so a DataSet without "ModbusSlaveInfo"
            // leaves no mappings, while a null DataSet keeps the current ones.
            mMapList.Clear();
            DataTable dataTable = dataSet.Tables["ModbusSlaveInfo"];
            if (dataTable == null) return;
            foreach (DataRow row in dataTable.Rows)
                RowLoad(row, dataSet);
        }
        #endregion
        #region 数据提取
        public DataTable GetDataTable()
        {
            // The column names match those RowLoad reads, so the table round-trips through
            // DataLoad. DriverId always holds the Modbus slave driver type taken from DrvId.
            DataTable dataTable = new DataTable("ModbusSlaveInfo");
            dataTable.Columns.Add("DriverId", typeof(UInt32));
            dataTable.Columns.Add("PortName", typeof(UInt32));
            dataTable.Columns.Add("Function", typeof(UInt32));
            dataTable.Columns.Add("RegAddr", typeof(UInt32));
            dataTable.Columns.Add("ObjectIdentifier", typeof(UInt32));
            dataTable.Columns.Add("Ratio", typeof(UInt32));
            dataTable.Columns.Add("DataType", typeof(UInt32));
            dataTable.Columns.Add("WritePriority", typeof(UInt32));
            dataTable.Columns.Add("ByteOrder", typeof(UInt32));
            for (int i = 0; i < this.mMapList.Count; i++)
            {
                MLSDataMap mMap = mMapList[i];
                dataTable.Rows.Add(mMap.DrvId, mMap.Port, mMap.Func, mMap.RegAddr, mMap.ObjectIdentifier, mMap.Ratio, mMap.DataType, mMap.Priority, mMap.Endian);
            }
            return dataTable;
        }
        
        /// <summary>
        /// 导出到Excel
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <param name="port">端口号</param>
        public void GenExcelFile(string path, uint port)
        {
            // Builds an XLS workbook in memory with one sheet named after the file name, a header
            // row, and then one row per mapping on the given port.
            HSSFWorkbook hssfworkbook = new HSSFWorkbook();            //创建Workbook
            ISheet sheet1 = hssfworkbook.CreateSheet(Path.GetFileName(path));            //创建Sheet
            sheet1.DefaultColumnWidth = 16;
            //添加首行
            IRow firstRow = sheet1.CreateRow(0);
            firstRow.CreateCell(0).SetCellValue(LanguageHelper.Globalization("Function Code"));
            firstRow.CreateCell(1).SetCellValue(LanguageHelper.Globalization("Register Address"));
            firstRow.CreateCell(2).SetCellValue(LanguageHelper.Globalization("Linked Object"));
            firstRow.CreateCell(3).SetCellValue(LanguageHelper.Globalization("DataType"));
            firstRow.CreateCell(4).SetCellValue(LanguageHelper.Globalization("Amplifier"));
            //排序
            IEnumerable<MLSDataMap> resList = mMapList.OrderBy(a => a.Func).ThenBy(b => b.RegAddr);
            // Rows are ordered by function code, then register address; the port filter applied in
            // the loop keeps that order.
            List<MLSDataMap> listRes = resList.ToList();
            
            //添加数据行
            foreach (MLSDataMap map in listRes)
            {
                if(port != map.Port) continue;
                // LastRowNum + 1 appends after the header and any rows already written, so data
                // starts at row 1.
                IRow rowInfo = sheet1.CreateRow(sheet1.LastRowNum + 1);
                rowInfo.CreateCell(0).SetCellValue(map.Func);
                rowInfo.CreateCell(1).SetCellValue(map.RegAddr);
                // The object column shows the object's name from ObjMgr rather than its numeric
                // id.
                rowInfo.CreateCell(2).SetCellValue(ObjMgr.GetInstance().GetNameById(map.ObjectIdentifier, false));
                rowInfo.CreateCell(3).SetCellValue(map.DataTypeName);
                rowInfo.CreateCell(4).SetCellValue(map.Ratio);
            }

            // The workbook is serialized to memory first and its bytes written in one go;
            // FileMode.Create replaces any existing file at the path.
            using (MemoryStream ms = new MemoryStream())
            {
                hssfworkbook.Write(ms);
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    byte[] data = ms.ToArray();
                    fs.Write(data, 0, data.Length);
                    fs.Flush();
                }
                hssfworkbook = null;
            }
        }

        public void GenCSVFile(string fPath, DevInfo di = null)
        {
            // Lists every CSV column in order. Each data row is produced by walking these same
            // names, so a column with no matching case below is written as an empty cell.
            string header = "Sn,LabelName,DeviceAlias,RegName,RegisterTypes,StationNo,IsUseStationNoIndex," + 
                "MainAddress,SubAddress,BlockAddress,IsUseBlockAddressIndex,UseWordAsBit,StationAddressDeviceAlias," + 
                "StationAddressRegName,StationAddressRegisterTypes,StationAddressStationNo,StationAddressMainAddress," + 
                "StationAddressBlockAddress,BlockAddressDeviceAlias,BlockAddressRegName,BlockAddressRegisterTypes," +
                "BlockAddressStationNo,BlockAddressMainAddress,BlockAddressBlockAddress,PlcId,StationAddressPlcId," +
                "BlockAddressPlcId,Version,Description,GroupName";
            List<string> sList = header.Split(',').ToList();
            List<string> strHList = new List<string>();
            List<string> strVList = new List<string>();
            
            IEnumerable<MLSDataMap> mMapShows = mMapList;
            foreach (MLSDataMap mMap in mMapShows)
            {
                // With no di every mapping is exported, and the DeviceAlias cell is left empty.
                if (di != null && mMap.Port != di.Port) continue;

                // strHList is reused for every mapping and must be cleared so cells from the
                // previous row don't carry into the next.
                strHList.Clear();
                
                foreach (string str in sList)
                {
                    switch (str)
                    {
                        // Every cell string carries its own trailing comma, so each row also ends
                        // with a comma after its last column.
                        case "LabelName":
                            strHList.Add(ObjMgr.GetInstance().GetNameById(mMap.ObjectIdentifier, false) + ",");
                            break;
                        case "DeviceAlias":
                            // Underscores in the device name become spaces; with no device the
                            // cell is left empty.
                            strHList.Add((di != null ? di.MLSName.Replace('_', ' ') : "") + ",");
                            break;
                        case "RegName":
                            // Function codes 1, 2, 3 and 4 are written as the 0X, 1X, 4X and 3X
                            // register areas. Example: Func 3 with RegAddr 100 gives RegName 4X
                            // and MainAddress 100.
                            switch (mMap.Func)
                            {
                                case 1:
                                    strHList.Add(0 + "X,");
                                    break;
                                case 2:
                                    strHList.Add(1 + "X,");
                                    break;
                                case 3:
                                    strHList.Add(4 + "X,");
                                    break;
                                case 4:
                                    strHList.Add(3 + "X,");
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case "RegisterTypes":
                            // Function codes 1 and 2 count as bit registers and every higher code
                            // as word registers.
                            strHList.Add(mMap.Func <= 2 ? "Bit,": "Word,");
                            break;
                        case "StationNo":
                            // StationNo, PlcId, Version and the flag columns get the same fixed
                            // text on every row.
                            strHList.Add("1,");
                            break;
                        case "IsUseStationNoIndex":
                            strHList.Add("FALSE,");
                            break;
                        case "MainAddress":
                            strHList.Add(mMap.RegAddr + ",");
                            break;
                        case "SubAddress":
                            strHList.Add("0,");
                            break;
                        case "BlockAddress":
                            strHList.Add("0,");
                            break;
                        case "IsUseBlockAddressIndex":
                            strHList.Add("FALSE,");
                            break;
                        case "UseWordAsBit":
                            strHList.Add("FALSE,");
                            break;
                        case "PlcId":
                            strHList.Add("400,");
                            break;
                        case "Version":
                            strHList.Add("1,");
                            break;
                        default:
                            strHList.Add(",");
                            break;
                    }
                }
                // Joins the comma-terminated cells into one line.
                string strV = "";
                foreach (string str in strHList)
                {
                    strV += str;
                }
                strVList.Add(strV);
            }
            // The header overwrites any existing file, then each row is appended with a CRLF
            // ending, reopening the file for every row.
            File.WriteAllText(fPath, header + "\r\n");
            foreach (string str in strVList)
            {
                File.AppendAllText(fPath, str + "\r\n");
            }
        }
        #endregion
        #region 行加载
        /// <summary>
        /// 加载行
        /// </summary>
        /// <param name="dataRow">行数据</param>
        /// <returns>是否加载成功</returns>
        private bool RowLoad(DataRow dataRow, DataSet dataSet)
        {
            if (dataRow == null || dataSet == null) return false;
            MLSDataMap mMap = new MLSDataMap();
            // PortName, Ratio, WritePriority, DataType and ByteOrder are optional columns.
            // Function, RegAddr and ObjectIdentifier must exist and parse as unsigned integers, or
            // Convert.ToUInt32 throws.
            if (dataRow.Table.Columns.Contains("PortName")) mMap.Port = Convert.ToUInt32(dataRow["PortName"].ToString());
            mMap.Func = Convert.ToUInt32(dataRow["Function"].ToString());
            mMap.RegAddr = Convert.ToUInt32(dataRow["RegAddr"].ToString());
            mMap.ObjectIdentifier = Convert.ToUInt32(dataRow["ObjectIdentifier"].ToString());
            // Missing optional columns default to ratio 10, priority 16 and data type 1; a missing
            // ByteOrder leaves Endian at 0.
            mMap.Ratio = dataRow.Table.Columns.Contains("Ratio") ? Convert.ToUInt32(dataRow["Ratio"].ToString()) : 10;
            mMap.Priority = dataRow.Table.Columns.Contains("WritePriority") ? Convert.ToUInt32(dataRow["WritePriority"].ToString()) : 16;
            mMap.DataType = dataRow.Table.Columns.Contains("DataType") ? Convert.ToUInt32(dataRow["DataType"].ToString()) : 1;
            if(dataRow.Table.Columns.Contains("ByteOrder")) mMap.Endian = Convert.ToUInt32(dataRow["ByteOrder"].ToString());

            // A port of 0, from a missing or zero PortName, takes the number of the port PortMgr
            // returns for the Modbus slave driver type and 0, when there is one; otherwise it
            // stays 0.
            if (mMap.Port == 0)
            {
                Port port = PortMgr.GetInstance().GetPortByType(DRIVER_TYPE.PT_MODBUS_SLAVE, 0);
                if(port != null) mMap.Port = port.portNum;
            }
            mMapList.Add(mMap);
            return true;
        }
        #endregion

        #region 增删改查
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="dicProps"></param>
        public void Add(Dictionary<string, uint> dicProps)
        {
            // A null or empty dictionary is ignored. Otherwise the eight keys PortName, Function,
            // RegAddr, ObjectIdentifier, Ratio, DataType, WritePriority and ByteOrder are read,
            // and a missing one throws KeyNotFoundException before the entry is added.
            if (dicProps == null || dicProps.Count <= 0) return;
            // Rejected when another entry on the same port has the same function code and address,
            // or already links the same object. The same object may still be mapped on a different
            // port.
            if (Exist(dicProps["PortName"], dicProps["Function"], dicProps["RegAddr"]))
                throw new ApplicationException(LanguageHelper.Globalization("This address is already exists, please check"));
            
            if (ExistObj(dicProps["PortName"], dicProps["ObjectIdentifier"]))
            {
                throw new ApplicationException(LanguageHelper.Globalization("This object is already linked, please check!"));
            }
            
            MLSDataMap mMap = new MLSDataMap();
            mMap.Port = dicProps["PortName"];
            mMap.Func = dicProps["Function"];
            mMap.RegAddr = dicProps["RegAddr"];
            mMap.ObjectIdentifier = dicProps["ObjectIdentifier"];
            // A ratio of 0 is stored as 1, so an entry never keeps a zero ratio.
            mMap.Ratio = dicProps["Ratio"] <= 0 ? 1 : dicProps["Ratio"];
            mMap.DataType = dicProps["DataType"];
            mMap.Priority = dicProps["WritePriority"];
            mMap.Endian = dicProps["ByteOrder"];
            this.mMapList.Add(mMap);
            BacSerMgr.GetInstance().Database_Revision_Inc();
        }
        
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="port">端口号</param>
        /// <param name="func">功能码</param>
        /// <param name="addr">寄存器地址</param>
        /// <param name="dicProps"></param>
        public void Mod(uint port, uint func, uint addr, Dictionary<string, uint> dicProps)
        {
            // The entry is found by its current port, function and address; an unknown key returns
            // without change.
            MLSDataMap mMap = GetMap(port, func, addr);
            if (mMap == null) return;
            // Both uniqueness checks skip the entry being edited, so keeping its own address or
            // object is not a conflict. They run before any field is written, so a rejected edit
            // leaves the entry intact.
            if (ExistSameRegAddr(mMap, dicProps["PortName"], dicProps["Function"], dicProps["RegAddr"]))
                throw new ApplicationException(LanguageHelper.Globalization("This address is already exists, please check"));
            
            if (ExistSameObj(mMap, dicProps["PortName"], dicProps["ObjectIdentifier"]))
            {
                throw new ApplicationException(LanguageHelper.Globalization("This object is already linked, please check!"));
            }

            mMap.Port = dicProps["PortName"];
            mMap.Func = dicProps["Function"];
            mMap.RegAddr = dicProps["RegAddr"];
            mMap.ObjectIdentifier = dicProps["ObjectIdentifier"];
            mMap.Ratio = dicProps["Ratio"] <= 0 ? 1: dicProps["Ratio"];
            mMap.DataType = dicProps["DataType"];
            mMap.Priority = dicProps["WritePriority"];
            mMap.Endian = dicProps["ByteOrder"];
            BacSerMgr.GetInstance().Database_Revision_Inc();
        }
        
        /// <summary>
        /// 修改对象id
        /// </summary>
        /// <param name="orgid">原id</param>
        /// <param name="newid">新id</param>
        public void ModObjId(uint orgid, uint newid)
        {
            // Every mapping linked to orgid is relinked to newid, and the revision is bumped once
            // per relinked mapping.
            foreach (MLSDataMap map in mMapList)
            {
                if (map.ObjectIdentifier == orgid)
                {
                    map.ObjectIdentifier = newid;
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                }
            }
        }

        /// <summary>
        /// 交换端口
        /// </summary>
        /// <param name="p1">端口号1</param>
        /// <param name="p2">端口号2</param>
        public void SwitchPort(uint p1, uint p2)
        {
            // Swaps two ports in one pass: entries on p1 move to p2 and entries on p2 move to p1.
            // The else-if matters, since a separate second if would send an entry just moved to p2
            // straight back to p1.
            foreach (MLSDataMap map in mMapList)
            {
                if (map.Port == p1)
                {
                    map.Port = p2;
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                }
                else if (map.Port == p2)
                {
                    map.Port = p1;
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                }
            }
        }

        /// <summary>
        /// 交换端口
        /// </summary>
        /// <param name="op">原端口</param>
        /// <param name="np">新端口</param>
        public void Switch2Port(uint op, uint np)
        {
            // Unlike SwitchPort this moves one way only: entries already on np stay there, so both
            // groups end up on np.
            foreach (MLSDataMap map in mMapList)
            {
                if (map.Port == op)
                {
                    map.Port = np;
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="port">端口号</param>
        /// <param name="func">功能码</param>
        /// <param name="addr">寄存器地址</param>
        public void Del(uint port ,uint func ,uint addr)
        {
            MLSDataMap mMap = GetMap(port, func, addr);
            if (mMap == null) return;
            // Only the entry with exactly this port, function and address is removed; a missing
            // one returns earlier without a revision bump.
            this.mMapList.Remove(mMap);
            BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        /// <summary>
        /// 删除指定端口的所有映射
        /// </summary>
        /// <param name="port">端口号</param>
        public void DelAll(uint port)
        {
            // Replaces the list with a filtered copy, so a list obtained earlier from MapList no
            // longer reflects the manager. The revision is bumped even when nothing was removed.
            this.mMapList = this.mMapList.Where(m2 => m2.Port != port).ToList();
            BacSerMgr.GetInstance().Database_Revision_Inc();
        }
        #endregion
        #region 私有函数
        /// <summary>
        /// 获取MDMap
        /// </summary>
        /// <param name="port">端口号</param>
        /// <param name="func">功能码</param>
        /// <param name="addr">寄存器地址</param>
        /// <returns></returns>
        private MLSDataMap GetMap(uint port, uint func, uint addr)
        {
            // Port, function code and register address together form the lookup key, and the first
            // match is returned.
            foreach (MLSDataMap mMap in this.mMapList)
            {
                if (mMap.Port == port && mMap.Func == func && mMap.RegAddr == addr)
                {
                    return mMap;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Uses the same key as GetMap but only reports whether a match exists; Add relies on it
        /// for the address check.
        /// </summary>
        private bool Exist(uint port, uint func, uint addr)
        {
            foreach (MLSDataMap mMap in this.mMapList)
            {
                if (mMap.Port == port && mMap.Func == func && mMap.RegAddr == addr)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Keeps one object linked at most once per port when Add checks a new entry.
        /// </summary>
        private bool ExistObj(uint port, uint obj)
        {
            foreach (MLSDataMap mMap in this.mMapList)
            {
                if (mMap.Port == port && mMap.ObjectIdentifier == obj)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A reference comparison with compMap excludes the entry under edit, so Mod only conflicts
        /// with other entries.
        /// </summary>
        private bool ExistSameObj(MLSDataMap compMap,uint port, uint obj)
        {
            foreach (MLSDataMap mMap in this.mMapList)
            {
                if(compMap == mMap) continue;
                if (mMap.Port == port && mMap.ObjectIdentifier == obj)
                {
                    return true;
                }
            }
            return false;
        }
        private bool ExistSameRegAddr(MLSDataMap compMap, uint port, uint func, uint addr)
        {
            foreach (MLSDataMap mMap in this.mMapList)
            {
                if (compMap == mMap) continue;
                if (mMap.Port == port && mMap.Func == func && mMap.RegAddr == addr)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
        
        /// <summary>
        /// Counts the mappings on a port. The int argument and unsigned Port are both widened to
        /// long for the comparison, so a negative port matches nothing.
        /// </summary>
        public int portCount(int port)
        {
            int count = 0;
            foreach (MLSDataMap map in mMapList)
            {
                if(map.Port == port) count++;
            }
            return count;
        }
        #region 变量-公有
        /// <summary>
        /// 映射数量
        /// </summary>
        public int Count
        {
            get
            {
                return mMapList.Count;
            }
        }

        /// <summary>
        /// 从站设备名称
        /// </summary>
        public string DevName
        {
            get
            {
                string[] mSBDType = new string[] { "RTU", "TCP", "UDP" };

                // Names the device from the port PortMgr returns for the Modbus slave driver type
                // and 0, passing "portNum:slaveID" and the port type to GenMBDevName. With no such
                // port, or a type of PT_MAX, the localized unknown-device label is returned.
                Port port = PortMgr.GetInstance().GetPortByType(DRIVER_TYPE.PT_MODBUS_SLAVE, 0);
                if(port == null || port.portType == Port.PortType.PT_MAX) return LanguageHelper.Globalization("Unknown Device");
                return DevInfo.GenMBDevName(port.portNum + ":" + port.slaveID, (int)port.portType);
            }
        }

        /// <summary>
        /// 从站设备名称列表
        /// </summary>
        public List<string> DevNameList
        {
            get
            {
                List<string> mDevNameList = new List<string>();
                // Walks the port numbers PortMgr returns for DRIVER_TYPE.PT_MAX and keeps only the
                // ports whose driver is the Modbus slave.
                uint[] masPort = PortMgr.GetInstance().GetPortNumByType(DRIVER_TYPE.PT_MAX).ToArray();
                foreach (uint port in masPort)
                {
                    Port mPort = PortMgr.GetInstance().GetPortByNum(port);
                    if (mPort.drvType == DRIVER_TYPE.PT_MODBUS_SLAVE)
                    {
                        string[] mSBDType = new string[] { "RTU", "TCP", "UDP" };
                        // The port type indexes the RTU/TCP/UDP names. Example: type 1 on port 2
                        // with slave id 5 gives "TCP[2:5]".
                        mDevNameList.Add(mSBDType[(int)mPort.portType] + "[" + mPort.portNum + ":" + mPort.slaveID + "]");
                    }
                }
                return mDevNameList;
            }
        }

        public List<MLSDataMap> MapList
        {
            get
            {
                // Returns the live list rather than a copy, so changes made through it alter the
                // manager without a revision bump.
                return mMapList;
            }
        }
        #endregion

        /// <summary>
        /// 映射表进制顺序-枚举
        /// </summary>
        public enum MLSDByteOrder
        {
            MLSDBO_LE_FRONT = 1, //小端顺序_前置
            MLSDBO_BE_POST = 2, //大端顺序_后置
            MLSDBO_LE_POST = 3, //小端顺序_后置
            MLSDBO_BE_FRONT = 4, //大端顺序_前置
            /// <summary>
            /// MLSDBO_MAX gets the value 5, one past the last real order.
            /// </summary>
            MLSDBO_MAX
        }
    }
    
    /// <summary>
    /// 映射表
    /// </summary>
    public class MLSDataMap
    {
        /// <summary>
        /// 端口
        /// </summary>
        public UInt32 Port { get; set; }

        /// <summary>
        /// 功能码
        /// </summary>
        public UInt32 Func { get; set; }

        /// <summary>
        /// 寄存器地址
        /// </summary>
        public UInt32 RegAddr { get; set; }

        /// <summary>
        /// 标识对象
        /// </summary>
        public UInt32 ObjectIdentifier { get; set; }

        /// <summary>
        /// 数据类型
        /// </summary>
        public UInt32 DataType { get; set; }

        /// <summary>
        /// 放大倍率
        /// </summary>
        public UInt32 Ratio { get; set; }

        /// <summary>
        /// 优先级
        /// </summary>
        public UInt32 Priority { get; set; }

        /// <summary>
        /// 字节顺序
        /// </summary>
        public UInt32 Endian { get; set; }

        /// <summary>
        /// 驱动类型
        /// </summary>
        public UInt32 DrvId { get { return (uint)DRIVER_TYPE.PT_MODBUS_SLAVE; } }

        /// <summary>
        /// 获取数据类型名称
        /// </summary>
        public string DataTypeName
        {
            get
            {
                // Maps the stored DataType code to the lowercase name shown in the Excel export;
                // any code not listed gets the localized unknown-type label.
                if (DataType == (uint)MDObjDataType.MDB_UINT16) return "uint16";
                else if (DataType == (uint)MDObjDataType.MDB_INT16) return "int16";
                else if (DataType == (uint)MDObjDataType.MDB_UINT32) return "uint32";
                else if (DataType == (uint)MDObjDataType.MDB_INT32) return "int32";
                else if (DataType == (uint)MDObjDataType.MDB_UINT64) return "uint64";
                else if (DataType == (uint)MDObjDataType.MDB_INT64) return "int64";
                else if (DataType == (uint)MDObjDataType.MDB_FLOAT) return "float";
                else if (DataType == (uint)MDObjDataType.MDB_DOUBLE) return "double";
                else return LanguageHelper.Globalization("未知类型");
            }
        }
    }
}
