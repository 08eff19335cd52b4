/*
 * Keeps a single in-memory list of BACnet address bindings, each holding a type, device ID,
 * address and port, kept sorted by device ID. DataLoad rebuilds the list from the
 * "BACnetAddressBind" table of a DataSet, and GetDataTable writes it back under the same table and
 * column names, so the two round-trip. Add, Mod and Del edit the list, enforce uniqueness rules
 * and bump the revision counter held by BacSerMgr. Reset empties the list without touching that
 * counter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SYLETIX;

namespace PELNOZA
{
    public class BacAddrMgr
    {
        /// <summary>
        /// Created on the first GetInstance call and reused on every later call, so all callers
        /// share one lstAddr.
        /// </summary>
        private static BacAddrMgr uniqueInstance;
        private List<BAddrUnit> lstAddr = new List<BAddrUnit>();//存放地址列表
        private BacAddrMgr()
        {
        }
        public static BacAddrMgr GetInstance()
        {
            if (uniqueInstance == null)
            {
                uniqueInstance = new BacAddrMgr();
            }
            return uniqueInstance;
        }

        #region 数据加载与存储

        public void DataLoad(DataSet dataSet)
        {
            // A null DataSet leaves the current list untouched, but a missing table still clears
            // it first and leaves it empty.
            if (dataSet == null)
                return;
            lstAddr.Clear();
            DataTable dt1 = dataSet.Tables["BACnetAddressBind"];
            if (dt1 == null)
                return;
            foreach (DataRow dr in dt1.Rows)
            {
                RowLoad(dr, dt1);
            }
        }

        public DataTable GetDataTable()
        {
            // The table name and the typed int columns match what DataLoad and RowLoad read back.
            DataTable dt = new DataTable("BACnetAddressBind");
            dt.Columns.Add("BacnetType", typeof(int));
            dt.Columns.Add("DeviceId", typeof(int));
            dt.Columns.Add("BacnetAddress");
            dt.Columns.Add("BacnetPort", typeof(int));
            for (int i = 0; i < lstAddr.Count; i++)
            {
                BAddrUnit bu = lstAddr[i];
                dt.Rows.Add(bu.BacType, bu.DevID, bu.Addr, bu.Port);
            }
            return dt;
        }

        public DataTable GetShowTable()
        {
            DataTable dt = new DataTable();
            // Unlike GetDataTable, this table is unnamed and BacnetType is an untyped string
            // column.
            dt.Columns.Add("BacnetType");
            dt.Columns.Add("DeviceId", typeof(int));
            dt.Columns.Add("BacnetAddress");
            dt.Columns.Add("BacnetPort", typeof(int));
            for (int i = 0; i < lstAddr.Count; i++)
            {
                BAddrUnit bu = lstAddr[i];
                dt.Rows.Add(bu.BacType, bu.DevID, bu.Addr, bu.Port);
            }
            return dt;
        }

        #endregion 数据加载与存储

        #region 地址维护

        public void Add(int BacType, int Devid, string strAddr, int Port)
        {
            // An empty or null address is ignored silently, with no exception and no revision
            // change.
            if (string.IsNullOrEmpty(strAddr))
                return;

            foreach (BAddrUnit unit in lstAddr)
            {
                // A clash is a matching type with either the same device ID or the same address
                // and port; for example, type 1 with device 5 rejects a second type 1 entry for
                // device 5 on any address.
                if ((unit.BacType == BacType && unit.DevID == Devid) || (unit.BacType == BacType && unit.Addr == strAddr && unit.Port == Port))
                    throw new ApplicationException(LanguageHelper.Globalization("Device ID/Address has been occupied, Please retry!!!"));
            }
            BAddrUnit newUnit = new BAddrUnit();
            newUnit.BacType = BacType;
            newUnit.DevID = Devid;
            newUnit.Addr = strAddr;
            newUnit.Port = Port;
            lstAddr.Add(newUnit);
            BacSerMgr.GetInstance().Database_Revision_Inc();
            // Re-sorting by DevID keeps the list ordered; devices 5, 2 and 9 become 2, 5, 9.
            lstAddr.Sort(delegate(BAddrUnit l1, BAddrUnit l2)
            {
                return l1.DevID.CompareTo(l2.DevID);
            });
        }

        public void Mod(int BacType, int Devid, string strAddr, int Port)
        {
            if (string.IsNullOrEmpty(strAddr))
                return;

            // Only address and port change, and each matching unit bumps the revision. If no unit
            // matches, nothing happens and no exception is thrown.
            foreach (BAddrUnit unit in lstAddr)
            {
                if (unit.BacType == BacType && unit.DevID == Devid)
                {
                    foreach (BAddrUnit unit1 in lstAddr)
                    {
                        if (unit1 != unit)
                        {
                            // The address clash is checked against every other unit of any
                            // BacType, unlike Add, which compares only within the same type.
                            if (unit1.Addr == strAddr && unit1.Port == Port)
                                throw new ApplicationException(LanguageHelper.Globalization("Address has been occupied ,Please retry!!!"));
                        }
                    }
                    unit.Addr = strAddr;
                    unit.Port = Port;
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                }
            }
        }

        public void Del(int BacType, int Devid)
        {
            // Only the first matching unit is removed, with one revision bump; if none matches,
            // the list and revision stay unchanged.
            for (int i = 0; i < lstAddr.Count; i++)
            {
                BAddrUnit unit = lstAddr[i];
                if (unit.BacType == BacType && unit.DevID == Devid)
                {
                    lstAddr.RemoveAt(i);
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                    break;
                }
            }
        }
        #endregion //地址维护

        #region 私用函数
        /// <summary>
        /// Values are read through ToString, so an empty or non-numeric cell makes Convert.ToInt32
        /// throw a FormatException. The list is re-sorted after each row.
        /// </summary>
        private bool RowLoad(DataRow dr, DataTable dataTable)
        {
            if (dr == null || dataTable == null)
                return false;
            BAddrUnit unit = new BAddrUnit();
            unit.BacType = Convert.ToInt32(dr["BacnetType"].ToString());
            unit.DevID = Convert.ToInt32(dr["DeviceId"].ToString());
            unit.Addr = dr["BacnetAddress"].ToString();
            unit.Port = Convert.ToInt32(dr["BacnetPort"].ToString());
            lstAddr.Add(unit);
            lstAddr.Sort(delegate(BAddrUnit l1, BAddrUnit l2)
            {
                return l1.DevID.CompareTo(l2.DevID);
            });
            return true;
        }

        #endregion

        public void Reset()
        {
            // No revision increment here, unlike Add, Mod and Del.
            lstAddr.Clear();
        }
    }

    /// <summary>
    /// Plain data holder for one binding. The uniqueness rules live in BacAddrMgr, not here.
    /// </summary>
    public class BAddrUnit
    {
        private int iBacType;
        public int BacType
        {
            get { return iBacType; }
            set { iBacType = value; }
        }
        private int iDevID;//设备号
        public int DevID
        {
            get { return iDevID; }
            set { iDevID = value; }
        }

        private string strAddr;
        public string Addr
        {
            get { return strAddr; }
            set { strAddr = value; }
        }
        private int iPort;

        public int Port
        {
            get { return iPort; }
            set { iPort = value; }
        }
    }
}
