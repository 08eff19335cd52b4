/*
 * Keeps the serial, Modbus and LoRa port settings of the loaded configuration, grouped by driver
 * type, and converts them between DataSet tables and Port objects. DataLoad clears the store and
 * turns each row of four named tables into a Port through RowLoad and Port.SetValue. GetDataTable
 * goes the other way through Port.AddTableRow and Port.GetValue. Reload replaces the whole store
 * from an array, and the lookup methods search it by driver type or by port number. Switch edits
 * the stored Port objects in place, so later GetDataTable calls see its changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SYLETIX;
using static SYLETIX.ObjHelper;

namespace PELNOZA
{
    public class PortMgr
    {
        #region --private variant--
        private static PortMgr uniqueInstance;
        /// <summary>
        /// Set by DataLoad and passed to every SetValue call, where it raises RS485 port numbers by
        /// one.
        /// </summary>
        private bool isOldConfig = false;
        /// <summary>
        /// Starts as HLDTYPE.BAC_MAX until the first DataLoad. GetDataTable checks it to decide how
        /// many BACnet MS/TP rows to write.
        /// </summary>
        private HLDTYPE mDevType = HLDTYPE.BAC_MAX;
        /// <summary>
        /// Holds the ports of each driver type in load order. A key exists only once a port of that
        /// type has been added, so lookups check ContainsKey first.
        /// </summary>
        private Dictionary<DRIVER_TYPE, List<Port>> dicPort = new Dictionary<DRIVER_TYPE, List<Port>>();
        /// <summary>
        /// These are the column lists for GetDataTable. MS/TP uses this one, Modbus master uses
        /// lstModbusSlaveDft, Modbus slave uses lstModbusLocalDft and LoRa uses lstLoraDft. Each
        /// name needs a matching case in Port.GetValue, or its column gets 0.
        /// </summary>
        private List<string> lstMSTPDft = new List<string> { "DriverId", "MAC", "PortName", "Baud", "Parity", "MaxMaster", "MaxInfoFrame", "IfForceOpen" };
        private List<string> lstModbusSlaveDft = new List<string> { "DriverId", "ModbusType", "PortName", "MinRtuTime", "PduTimeout", "SamplePeriod", "Baud", "DataBits", "Stop", "Parity", "MaxRtuLength" };
        private List<string> lstModbusLocalDft = new List<string> { "DriverId", "SlaveId", "ModbusType", "PortName", "Baud", "DataBits", "Stop", "Parity" };//新增SlaveId
        private List<string> lstLoraDft = new List<string> { "DriverId", "PortName", "channel", "spreadfactor", "bandWidth", "netId", "reportTime", "relinkTime", "loraMode" };
        #endregion

        #region --Constructor Method--
        private PortMgr()
        {

        }
        #endregion

        #region --public method--
        public static PortMgr GetInstance()
        {
            if (uniqueInstance == null)
            {
                uniqueInstance = new PortMgr();
            }
            return uniqueInstance;
        }
        /// <summary>
        /// Clearing first keeps repeated loads from piling up ports. isOldConfig is set before any
        /// row is read because RowLoad passes it on. Modbus slave rows start as PT_MAX and get a
        /// type only from a ModbusType column. A missing table is skipped, and its driver type ends
        /// up with no key.
        /// </summary>
        public void DataLoad(DataSet dataSet, HLDTYPE devType)
        {
            if (dataSet == null) return;
            mDevType = devType;
            int unitlen;
            isOldConfig = ObjHelper.IsModbusOldConfig(dataSet, out unitlen);
            dicPort.Clear();
            #region MSTP
            DataTable dataTable = dataSet.Tables["BACnetMSTPMsg"];
            if (dataTable != null)
            {
                foreach (DataRow row in dataTable.Rows)
                    RowLoad(row, dataTable, DRIVER_TYPE.DRV_BAC_MSTP, Port.PortType.PT_RS485);
            }
            #endregion
            #region Modbus Master
            dataTable = dataSet.Tables["ModbusMasterMsg"];
            if (dataTable != null)
            {
                foreach (DataRow row in dataTable.Rows)
                    RowLoad(row, dataTable, DRIVER_TYPE.DRV_MOD_MST, Port.PortType.PT_RS485);
            }
            #endregion
            #region Modbus Slave
            dataTable = dataSet.Tables["ModbusSlaveMsg"];
            if (dataTable != null)
            {
                foreach (DataRow row in dataTable.Rows)
                    RowLoad(row, dataTable, DRIVER_TYPE.DRV_MOD_SLV, Port.PortType.PT_MAX);
            }
            #endregion
            #region LoraMaster
            dataTable = dataSet.Tables["LoraMasterMsg"];
            if (dataTable != null)
            {
                foreach (DataRow row in dataTable.Rows)
                    RowLoad(row, dataTable, DRIVER_TYPE.DRV_LORA_MST, Port.PortType.PT_LORA);
            }
            #endregion
        }
        /// <summary>
        /// Picks a column list and a driver type by table name, and types every column as int. An
        /// unknown name leaves the list empty and the type DRV_NULL, giving a table with no
        /// columns.
        /// </summary>
        public DataTable GetDataTable(string tabName)
        {
            if (string.IsNullOrEmpty(tabName)) return null;
            DRIVER_TYPE dType = DRIVER_TYPE.DRV_NULL;
            List<string> lstColName = new List<string>();
            DataTable dataTable = new DataTable(tabName);
            if (tabName == "ModbusMasterMsg")
            {
                lstColName = lstModbusSlaveDft;
                dType = DRIVER_TYPE.DRV_MOD_MST;
            }
            if (tabName == "ModbusSlaveMsg")
            {
                lstColName = lstModbusLocalDft;
                dType = DRIVER_TYPE.DRV_MOD_SLV;
            }
            if (tabName == "BACnetMSTPMsg")
            {
                lstColName = lstMSTPDft;
                dType = DRIVER_TYPE.DRV_BAC_MSTP;
            }
            if (tabName == "LoraMasterMsg")
            {
                lstColName = lstLoraDft;
                dType = DRIVER_TYPE.DRV_LORA_MST;
            }
            foreach (string tmp in lstColName)
            {
                dataTable.Columns.Add(tmp, typeof(int));
            }
            if (dicPort.ContainsKey(dType))
            {
                List<Port> lstPort = dicPort[dType];
                for (int i = 0; i < lstPort.Count; ++i)
                {
                    Port pt = lstPort[i];
                    pt.AddTableRow(dataTable, (i + 1));
                    // MS/TP writes every stored port only on HLDTYPE.PID_MTG. On any other device
                    // type, two MS/TP ports give just one row.
                    if (mDevType != HLDTYPE.PID_MTG && dType == DRIVER_TYPE.DRV_BAC_MSTP)
                    {
                        break;
                    }
                    // LoRa writes only its first stored port.
                    if (dType == DRIVER_TYPE.DRV_LORA_MST)
                    {
                        break;
                    }
                }
            }
            return dataTable;
        }
        /// <summary>
        /// The default PT_MAX returns every port of the driver type. PT_RS485 keeps RS485 ports,
        /// and PT_NET keeps TCP and UDP ports. Any other ptype, such as PT_TCP, matches nothing and
        /// gives an empty list.
        /// </summary>
        public List<string> GetPortNameByType(DRIVER_TYPE dtype, Port.PortType ptype = Port.PortType.PT_MAX)
        {
            List<string> lstName = new List<string>();
            if (dicPort.ContainsKey(dtype))
            {
                List<Port> lstPort = dicPort[dtype];
                foreach (Port tmp in lstPort)
                {
                    if (ptype != Port.PortType.PT_MAX && !(ptype == Port.PortType.PT_RS485 && tmp.portType == Port.PortType.PT_RS485) && !(ptype == Port.PortType.PT_NET && (tmp.portType == Port.PortType.PT_TCP || tmp.portType == Port.PortType.PT_UDP))) continue;
                    lstName.Add(tmp.portName);
                }
            }
            return lstName;
        }
        /// <summary>
        /// With the default DRV_MAX, the list starts with 1, 2, 3 and 502 and then gains each
        /// stored number not already in it, across all driver types. For a single type, it lists
        /// that type's numbers in stored order, duplicates included, without the fixed four.
        /// </summary>
        public List<uint> GetPortNumByType(DRIVER_TYPE dtype = DRIVER_TYPE.DRV_MAX)
        {
            List<uint> lstNum = new List<uint>();
            if (dtype == DRIVER_TYPE.DRV_MAX)
            {
                lstNum.AddRange(new uint[]{1U,2U,3U,502U});
                foreach (var kvp in dicPort)
                {
                    List<Port> lstPort = kvp.Value;
                    foreach (Port tmp in lstPort)
                    {
                        if(!lstNum.Contains(tmp.portNum)) lstNum.Add(tmp.portNum);
                    }
                }
            }
            else
            {
                if (dicPort.ContainsKey(dtype))
                {
                    List<Port> lstPort = dicPort[dtype];
                    foreach (Port tmp in lstPort)
                    {
                        lstNum.Add(tmp.portNum);
                    }
                }
            }
            return lstNum;
        }
        /// <summary>
        /// Out-of-range indexes are clamped: with two ports, index 5 returns the second and -1
        /// returns the first. Null comes back only when the type has no key or an empty list.
        /// </summary>
        public Port GetPortByType(DRIVER_TYPE dtype, int index = 0)
        {
            if (dicPort.ContainsKey(dtype))
            {
                List<Port> lstPort = dicPort[dtype];
                if (lstPort.Count > 0)
                {
                    if (index < 0) index = 0;
                    if (index >= lstPort.Count) index = lstPort.Count - 1;
                    return lstPort[index];
                }
            }
            return null;
        }
        /// <summary>
        /// Searches the four driver types in this order and returns the first match, so a number
        /// used twice resolves to the Modbus master port first. With no match, it returns a new
        /// PT_MAX port that is not stored in dicPort.
        /// </summary>
        public Port GetPortByNum(uint portNum)
        {
            List<DRIVER_TYPE> lstDriver = new List<DRIVER_TYPE>() { DRIVER_TYPE.DRV_MOD_MST, DRIVER_TYPE.DRV_MOD_SLV, DRIVER_TYPE.DRV_BAC_MSTP, DRIVER_TYPE.DRV_LORA_MST };
            foreach (DRIVER_TYPE dtype in lstDriver)
            {
                if (dicPort.ContainsKey(dtype))
                {
                    List<Port> lstPort = dicPort[dtype];
                    foreach (Port tmp in lstPort)
                    {
                        if (tmp.portNum == portNum) return tmp;
                    }
                }
            }
            return new Port(Port.PortType.PT_MAX,portNum);
        }
        /// <summary>
        /// Swaps the numbers of the two ports and then, if either new number is above 3, moves
        /// RS485 ports above 3 to TCP and moves TCP or UDP ports at 3 or below to RS485. For
        /// example, port 2 RS485 and port 502 TCP become port 502 TCP and port 2 RS485. When both
        /// numbers are 3 or below, the types stay as they were. LoRa and PT_MAX types are never
        /// changed.
        /// </summary>
        public void Switch(uint p1,uint p2)
        {
            Port port1 = GetPortByNum(p1);
            Port port2 = GetPortByNum(p2);
            uint tmp = port1.portNum;
            port1.portNum = port2.portNum;
            port2.portNum = tmp;
            if (port1.portNum > 3 || port2.portNum > 3)
            {
                if (port1.portNum > 3 && port1.portType == Port.PortType.PT_RS485)
                {
                    port1.portType = Port.PortType.PT_TCP;
                }
                if (port2.portNum > 3 && port2.portType == Port.PortType.PT_RS485)
                {
                    port2.portType = Port.PortType.PT_TCP;
                }
                if (port1.portNum <= 3 && (port1.portType == Port.PortType.PT_TCP || port1.portType == Port.PortType.PT_UDP))
                {
                    port1.portType = Port.PortType.PT_RS485;
                }
                if (port2.portNum <= 3 && (port2.portType == Port.PortType.PT_TCP || port2.portType == Port.PortType.PT_UDP))
                {
                    port2.portType = Port.PortType.PT_RS485;
                }
            }
            
        }
        public void Reset()
        {
            dicPort.Clear();
        }
        /// <summary>
        /// Empties the store, then groups the given ports by drvType in array order and drops any
        /// PT_MAX port. The Port objects themselves are stored, so the caller's array and the store
        /// share them.
        /// </summary>
        public void Reload(Port[] ports)
        {
            Reset();
            foreach (Port tmp in ports)
            {
                if (tmp.portType == Port.PortType.PT_MAX)
                {
                    continue;
                }
                #region New 
                List<Port> lstPort = new List<Port>();
                if (dicPort.ContainsKey(tmp.drvType)) lstPort = dicPort[tmp.drvType];
                else dicPort.Add(tmp.drvType,lstPort);

                lstPort.Add(tmp);
                #endregion
            }
        }
        #endregion

        #region  --private method--
        /// <summary>
        /// Builds a port with the given type and number 0, then passes each column's value as text
        /// to SetValue in the table's column order. The order matters: a ModbusType column placed
        /// before PortName changes portType first, and so decides whether the old-config +1
        /// applies. Unknown columns and rejected values leave the defaults in place.
        /// </summary>
        private bool RowLoad(DataRow dataRow, DataTable dataTable, DRIVER_TYPE dtype, Port.PortType ptype)
        {
            if (dataRow == null || dataTable == null) return false;
            Port port = new Port(ptype, 0);
            foreach (DataColumn dCol in dataTable.Columns)
            {
                port.SetValue(dCol.ColumnName, dataRow[dCol].ToString(),isOldConfig);
            }
            #region New
            List<Port> lstPort = new List<Port>();
            if (dicPort.ContainsKey(dtype)) lstPort = dicPort[dtype];
            else dicPort.Add(dtype, lstPort);
            lstPort.Add(port);
            #endregion

            return true;
        }
        #endregion
    }

    /// <summary>
    /// Holds one port's settings for any driver type. Settings a driver does not use keep the
    /// defaults set by the parameterless constructor.
    /// </summary>
    public class Port
    {
        #region 内部枚举类型
        /// <summary>
        /// PT_NET serves as a filter in GetPortNameByType that stands for TCP or UDP. PT_MAX marks
        /// a port with no type, which Reload drops.
        /// </summary>
        public enum PortType : int
        {
            PT_RS485 = 0,
            PT_TCP,
            PT_UDP,
            PT_LORA,
            PT_NET,
            PT_MAX
        }
        public enum BitBaud : int
        {
            BB_300 = 300,
            BB_600 = 600,
            BB_1200 = 1200,
            BB_2400 = 2400,
            BB_4800 = 4800,
            BB_9600 = 9600,
            BB_19200 = 19200,
            BB_38400 = 38400,
            BB_57600 = 57600,
            BB_115200 = 115200,
        }
        public enum DataBit : int
        {
            DB_7BITS = 7,
            DB_8BITS = 8
        }
        public enum StopBit : int
        {
            SB_1BIT = 1,
            SB_2BIT = 2
        }
        public enum ParityCheck : int
        {
            PC_NONE = 0,
            PC_ODD = 1,
            PC_EVEN = 2
        }
        #endregion

        #region --Constructor Method--
        /// <summary>
        /// portNum and dftRateSet are not set here, so they stay at 0 and false.
        /// </summary>
        public Port()
        {
            portType = PortType.PT_MAX;
            bitBaud = BitBaud.BB_9600;
            dataBit = DataBit.DB_8BITS;
            stopBit = StopBit.SB_1BIT;
            parityCheck = ParityCheck.PC_NONE;
            drvType = DRIVER_TYPE.DRV_NULL;
            mac = 1;
            maxMaster = 127;
            maxInfoFrame = 2;
            forceOpen = false;
            minRtuTime = 100;
            pduTimeout = 1000;
            sampPeriod = 0;
            maxRtuLen = 256;
            slaveID = 1;
            channel = 0;
            spreadFactor = 7;
            bandWidth = 125;
            netID = (uint)0x1234;
            relinkTime = 10;
            reportTime = 60;
            loraMode = 0;
        }
        public Port(PortType type, uint pNum=0) : this()
        {
            portType = type;
            portNum = pNum;
        }
        #endregion

        #region --public method--
        /// <summary>
        /// Numbers above 3 are shown as plain digits, so 502 gives "502". Numbers from 0 to 3 are
        /// preceded by the text LanguageHelper.Globalization returns for "Port".
        /// </summary>
        public string portName
        {
            get
            {
                if (portNum > 3) return portNum.ToString();
                return SYLETIX.LanguageHelper.Globalization("Port") + portNum.ToString();
            }
        }
        /// <summary>
        /// Empty names or values, values LibHelper.IsInt rejects and names with no case below are
        /// all ignored, and the property keeps its current value. The enum cases store the number
        /// as given, so a Baud of 14400 is kept although BitBaud names no such value.
        /// </summary>
        public void SetValue(string name, string value, bool isOldCfg)
        {
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(value)) return;
            if (!LibHelper.IsInt(value)) return;
            switch (name)
            {
                case "DriverId":
                    drvType = (DRIVER_TYPE)Convert.ToUInt32(value);
                    break;
                case "MAC":
                    mac = Convert.ToUInt32(value);
                    break;
                case "PortName":
                    portNum = Convert.ToUInt32(value);
                    // Under the old configuration an RS485 number read as 0 becomes 1. This
                    // applies only if portType is already RS485 at this point.
                    if (isOldCfg && portType == PortType.PT_RS485) portNum += 1;//新的配置中rs232映射为485通道
                    break;
                case "Baud":
                    bitBaud = (BitBaud)Convert.ToUInt32(value);
                    break;
                case "MaxMaster":
                    maxMaster = Convert.ToUInt32(value);
                    break;
                case "MaxInfoFrame":
                    maxInfoFrame = Convert.ToUInt32(value);
                    break;
                case "IfForceOpen":
                    // Only 1 gives true; 0, 2 or any other number gives false.
                    forceOpen = Convert.ToUInt32(value)==1?true:false;
                    break;
                case "MinRtuTime":
                    minRtuTime = Convert.ToUInt32(value);
                    break;
                case "PduTimeout":
                    pduTimeout = Convert.ToUInt32(value);
                    break;
                case "SamplePeriod":
                    // Stored as whole thousands by integer division and multiplied back in
                    // GetValue. So 5000 round-trips as 5000, while 1500 is stored as 1 and read
                    // back as 1000.
                    sampPeriod = Convert.ToUInt32(value)/1000;
                    break;
                case "DataBits":
                    dataBit = (DataBit)Convert.ToUInt32(value);
                    break;
                case "Stop":
                    stopBit = (StopBit)Convert.ToUInt32(value);
                    break;
                case "Parity":
                    parityCheck = (ParityCheck)Convert.ToUInt32(value);
                    break;
                case "MaxRtuLength":
                    maxRtuLen = Convert.ToUInt32(value);
                    break;
                case "SlaveId":
                    slaveID = Convert.ToUInt32(value);
                    break;
                case "ModbusType":
                    portType = (PortType)Convert.ToUInt32(value);
                    break;
                case "channel":
                    channel = Convert.ToUInt32(value);
                    break;
                case "spreadfactor":
                    spreadFactor = Convert.ToUInt32(value);
                    break;
                case "netId":
                    netID = Convert.ToUInt32(value);
                    break;
                case "bandWidth":
                    bandWidth = Convert.ToUInt32(value);
                    break;
                case "reportTime":
                    reportTime = Convert.ToUInt32(value);
                    break;
                case "relinkTime":
                    relinkTime = Convert.ToUInt32(value);
                    break;
                case "loraMode":
                    loraMode = Convert.ToUInt32(value);
                    break;
            }
        }
        /// <summary>
        /// Reverses SetValue for each column name, and unknown names, including "number", return 0.
        /// The old-config +1 is not undone, so a PortName of 0 raised to 1 reads back as 1.
        /// </summary>
        public UInt32 GetValue(string name)
        {
            switch (name)
            {
                case "DriverId":
                    return (uint)drvType;
                case "MAC":
                    return mac;
                case "PortName":
                    return portNum;
                case "Baud":
                    return (uint)bitBaud;
                case "MaxMaster":
                    return maxMaster;
                case "MaxInfoFrame":
                    return maxInfoFrame;
                case "IfForceOpen":
                    return (uint)(forceOpen?1:0);
                case "MinRtuTime":
                    return minRtuTime;
                case "PduTimeout":
                    return pduTimeout;
                case "SamplePeriod":
                    return sampPeriod*1000;
                case "DataBits":
                    return (uint)dataBit;
                case "Stop":
                    return (uint)stopBit;
                case "Parity":
                    return (uint)parityCheck;
                case "MaxRtuLength":
                    return maxRtuLen;
                case "SlaveId":
                    return slaveID;
                case "ModbusType":
                    return (uint)portType;
                case "channel":
                    return channel;
                case "spreadfactor":
                    return spreadFactor;
                case "bandWidth":
                    return bandWidth;
                case "netId":
                    return netID;
                case "reportTime" :
                    return reportTime;
                case "relinkTime" :
                    return relinkTime;
                case "loraMode" :
                    return loraMode;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Writes num into a column named "number" and a GetValue result into every other column,
        /// then adds the row to dt. A null num becomes DBNull. Any exception, such as a null dt or
        /// a value a column cannot take, is logged and makes the method return null.
        /// </summary>
        public DataRow AddTableRow(DataTable dt, object num=null)
        {
            try
            {
                // Create new DataRow objects and add to DataTable.
                if (num == null) num = DBNull.Value;
                DataRow row = dt.NewRow();
                foreach (DataColumn dCol in dt.Columns)
                {
                    row[dCol] = (dCol.ColumnName == "number") ? num : GetValue(dCol.ColumnName);
                }
                dt.Rows.Add(row);
                return row;
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(Port), ex, "", "Error");
                return null;
            }
        }
        #endregion

        #region --public property--
        public ObjHelper.DRIVER_TYPE drvType { get; set; }
        public PortType portType { get; set; }
        public UInt32 portNum { get; set; }
        public BitBaud bitBaud { get; set; }
        public DataBit dataBit { get; set; }
        public StopBit stopBit { get; set; }
        public ParityCheck parityCheck { get; set; }
        public UInt32 mac { get; set; }
        public UInt32 maxMaster { get; set; }
        public UInt32 maxInfoFrame { get; set; }
        public bool forceOpen { get; set; }
        public bool dftRateSet { get; set; }
        //Modbus Master
        public UInt32 minRtuTime { get; set; }
        public UInt32 pduTimeout { get; set; }
        public UInt32 sampPeriod { get; set; }
        //Modbus Slave
        public UInt32 maxRtuLen { get; set; }
        public UInt32 slaveID { get; set; }
        //Lora Master
        public UInt32 channel { get; set; }
        public UInt32 spreadFactor { get; set; }
        public UInt32 bandWidth { get; set; }
        public UInt32 netID { get; set; }
        public UInt32 relinkTime { get; set; }
        public UInt32 reportTime { get; set; }
        public UInt32 loraMode { get; set; }
        #endregion
    }
}
