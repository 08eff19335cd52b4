/*
 * Holds the driver list that DataLoad reads from a DataSet's DriverMsg table and GetDataTable
 * writes back as a new table. Each row becomes a DrvMap whose fields are filled column by column
 * through SetValue. DataLoad then appends defaults for any of the twelve driver types the table
 * lacks. A DrvMap's status is not stored: reading DrvStatus asks other managers whether that
 * driver has anything to run, and writing it reaches only the server and MQTT enable flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using SYLETIX;

namespace PELNOZA
{
    public class DrvTypeMgr
    {
        private static DrvTypeMgr uniqueInstance;

        /// <summary>
        /// Loaded rows come first, followed by any default entries DataLoad adds.
        /// </summary>
        private List<DrvMap> lstDM = new List<DrvMap>();

        private DrvTypeMgr()
        {

        }

        public static DrvTypeMgr GetInstance()
        {
            if (uniqueInstance == null)
            {
                uniqueInstance = new DrvTypeMgr();
            }
            return uniqueInstance;
        }
        
        public void DataLoad(DataSet dataSet)
        {
            // A null DataSet leaves the current list untouched. A DataSet without a DriverMsg
            // table still clears the list and returns with it empty.
            if (dataSet == null) return;

            lstDM.Clear();

            DataTable dataTable = dataSet.Tables["DriverMsg"];
            if (dataTable == null) return;

            foreach (DataRow dataRow in dataTable.Rows)
                RowLoad(dataRow, dataTable);

            // 逐个检查，以防没加载进来
            List<string> driverList = new List<string>{
                                "DATA", "MBMS", "BACIP", "IO", "MBSL", "BACMM", "SERVER",
                                "BACMSTP", "GATEWAY", "CCT", "MQTT", "LORA"
};
            // Driver type i+1 belongs to driverList[i], so the names must stay in this order. For
            // example, if LibHelper.ContainsValue finds no DriverType "12", an entry named LORA
            // with id and type 12 and status 0 is added.
            for (int i = 0; i < driverList.Count; i++)
            {
                if (!LibHelper.ContainsValue(dataTable, "DriverType", (i + 1).ToString()))
                {
                    DrvMap drvMap = new DrvMap();
                    drvMap.SetValue("DriverId", (i + 1).ToString());
                    drvMap.SetValue("DriverName", driverList[i]);
                    drvMap.SetValue("DriverType", (i + 1).ToString());
                    // Setting the status after DriverType routes it through the setter for that
                    // type. For a missing SERVER or MQTT entry, this turns that manager's Enable
                    // off.
                    drvMap.SetValue("DriverStatus", "0");
                    // SetValue skips empty values and has no "number" case, so this call and the
                    // next leave DrvDesc null and store nothing.
                    drvMap.SetValue("DriverDescription", "");
                    drvMap.SetValue("number", (i+1).ToString());
                    lstDM.Add(drvMap);
                }
            }
        }

        /// <summary>
        /// Builds a fresh table on each call, reading DrvStatus live at this point. Each row gets
        /// only four values, so the DriverDescription column stays DBNull.
        /// </summary>
        public DataTable GetDataTable()
        {
            DataTable dataTable = new DataTable("DriverMsg");
            dataTable.Columns.Add("DriverId", typeof(uint));
            dataTable.Columns.Add("DriverName");
            dataTable.Columns.Add("DriverType", typeof(uint));
            dataTable.Columns.Add("DriverStatus", typeof(int));
            dataTable.Columns.Add("DriverDescription");

            for (int i = 0; i < lstDM.Count; i++)
            {
                DrvMap drvMap = lstDM[i];
                dataTable.Rows.Add(new object[] { drvMap.DrvId, drvMap.DrvName, (uint)drvMap.DrvType, drvMap.DrvStatus});
            }

            return dataTable;
        }

        /// <summary>
        /// Copies every cell into a new DrvMap by column name; DBNull cells become empty strings,
        /// which SetValue ignores. Status is routed by DrvType, so a DriverStatus column placed
        /// before DriverType reaches the setter under the default type.
        /// </summary>
        private bool RowLoad(DataRow dataRow, DataTable dataTable)
        {
            if (dataRow == null || dataTable == null)
                return false;

            DrvMap drvMap = new DrvMap();
            foreach (DataColumn dataColumn in dataTable.Columns)
            {
                drvMap.SetValue(dataColumn.ColumnName, dataRow[dataColumn].ToString());
            }
            lstDM.Add(drvMap);

            return true;
        }
    }

    public class DrvMap
    {
        /// <summary>
        /// Unknown names and empty values are ignored. The numeric fields go through Convert, which
        /// throws on text that is not a number.
        /// </summary>
        public void SetValue(string name, string value)
        {
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(value))
                return;

            switch (name)
            {
                case "DriverId":
                    DrvId = Convert.ToUInt32(value);
                    break;
                case "DriverName":
                    DrvName = value;
                    break;
                case "DriverType":
                    DrvType = (ObjHelper.DRIVER_TYPE)Convert.ToUInt32(value);
                    break;
                case "DriverStatus":
                    DrvStatus = Convert.ToInt32(value);
                    break;
                case "DriverDescription":
                    DrvDesc = value;
                    break;
            }
        }

        public uint DrvId { get; set; }

        public string DrvName { get; set; }
        public string DrvDesc { get; set; }
        public ObjHelper.DRIVER_TYPE DrvType { get; set; }
        /// <summary>
        /// The getter recomputes status from other managers on each read: 1 when the driver has
        /// work, 0 otherwise. DATA and BACIP always give 1; BACMM and unlisted types always give 0.
        /// </summary>
        public int DrvStatus 
        { 
            get 
            {
                switch (DrvType)
                {
                    case ObjHelper.DRIVER_TYPE.DRIVER_DATA:
                        return 1;
                    case ObjHelper.DRIVER_TYPE.DRIVER_MBMS:
                        return MSlaveMgr.GetInstance().ValidCount <= 0 ? 0 : 1;
                    case ObjHelper.DRIVER_TYPE.DRIVER_BACIP:
                        return 1;
                    case ObjHelper.DRIVER_TYPE.DRIVER_IO:
                        return IOMgr.GetInstance().ValidCount <= 0 ? 0 : 1;
                    case ObjHelper.DRIVER_TYPE.DRIVER_MBSL:
                        return MLSlaveMgr.GetInstance().Count <= 0 ? 0 : 1;
                    case ObjHelper.DRIVER_TYPE.DRIVER_BACMM:
                        return 0;
                    case ObjHelper.DRIVER_TYPE.DRIVER_SERVER:
                        return SrvMgr.GetInstance().Enable ? 1 : 0;
                    case ObjHelper.DRIVER_TYPE.DRIVER_MQTT:
                        return MqttMgr.GetInstance().Enable ? 1 : 0;
                    case ObjHelper.DRIVER_TYPE.DRIVER_BACMSTP:
                        Port port = PortMgr.GetInstance().GetPortByType(ObjHelper.DRIVER_TYPE.DRIVER_BACMSTP, 0);
                        bool forceOpen = port != null ? port.forceOpen : false;

                        // The > comparison binds before |, so the result is 1 when there is at
                        // least one valid MSTP device or the port is forced open.
                        return BacnetMgr.GetInstance().GetValidDevCount(ObjHelper.BACNET_TYPE.BACMSTP) > 0 | forceOpen ? 1 : 0;
                    case ObjHelper.DRIVER_TYPE.DRIVER_GATEWAY:
                        return MSlaveMgr.GetInstance().UploadCount <= 0 ? 0 : 1;
                    case ObjHelper.DRIVER_TYPE.DRIVER_CCT:
                        return PgmMgr.GetInstance().Count <= 0 ? 0 : 1;
                    case ObjHelper.DRIVER_TYPE.DRIVER_LORA:
                        // Without a LoRa port the driver reports 0; otherwise status depends on
                        // the count of slaves on that port's number.
                        Port port12 = PortMgr.GetInstance().GetPortByType(ObjHelper.DRIVER_TYPE.DRIVER_LORA, 0);
                        if (port12 == null) return 0;
                        return MSlaveMgr.GetInstance().portCount((int)port12.portNum) <= 0 ? 0 : 1;
                    default:
                        return 0;
                }
            }
            // Only the server and MQTT cases keep the value, through Convert.ToBoolean, so any
            // nonzero number turns them on. For every other type the value is dropped.
            set 
            {
                switch (DrvType)
                {
                    case ObjHelper.DRIVER_TYPE.DRIVER_DATA:
                        break;
                    case ObjHelper.DRIVER_TYPE.DRIVER_MBMS:
                        break;
                    case ObjHelper.DRIVER_TYPE.DRIVER_BACIP:
                        break;
                    case ObjHelper.DRIVER_TYPE.DRIVER_IO:
                        break;
                    case ObjHelper.DRIVER_TYPE.DRIVER_MBSL:
                        break;
                    case ObjHelper.DRIVER_TYPE.DRIVER_BACMM:
                        break;
                    case ObjHelper.DRIVER_TYPE.DRIVER_SERVER:
                        SrvMgr.GetInstance().Enable = Convert.ToBoolean(value);
                        break;
                    case ObjHelper.DRIVER_TYPE.DRIVER_MQTT:
                        MqttMgr.GetInstance().Enable = Convert.ToBoolean(value);
                        break;
                    case ObjHelper.DRIVER_TYPE.DRIVER_BACMSTP:
                        break;
                    case ObjHelper.DRIVER_TYPE.DRIVER_GATEWAY:
                        break;
                    case ObjHelper.DRIVER_TYPE.DRIVER_CCT:
                        break;
                    case ObjHelper.DRIVER_TYPE.DRIVER_LORA:
                        break;
                }
            }
        }
    }
}
