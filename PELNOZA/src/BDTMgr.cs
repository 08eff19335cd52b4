/*
 * Keeps one shared, in-memory table of entries, each made of an address, a mask and a port, and
 * converts it to and from a DataTable with the columns BacnetAddress, Mask and BacnetPort. BDTMgr
 * is a lazily created single instance: DataLoad fills it from a DataSet, and GetDataTable writes
 * it back under the same table name, so the two round-trip. Add, Mod and Del edit the list and
 * call Database_Revision_Inc on BacSerMgr each time an entry actually changes. BDTRcd offers the
 * same editing on a public list but leaves the revision alone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SYLETIX;

namespace PELNOZA
{
    public class BDTMgr
    {
        /// <summary>
        /// Created on the first GetInstance call; because the constructor is private, this is the
        /// only way to obtain an instance.
        /// </summary>
        private static BDTMgr uniqueInstance;
        /// <summary>
        /// Add treats Addr plus Port as the identity of an entry and rejects repeats. RowLoad
        /// appends rows without that check.
        /// </summary>
        private List<BDTUnit> lstAddr = new List<BDTUnit>();
        private BDTMgr()
        {
        }

        public static BDTMgr GetInstance()
        {
            if (uniqueInstance == null)
            {
                uniqueInstance = new BDTMgr();
            }
            return uniqueInstance;
        }

        //用以装载数据
        public void DataLoad(DataSet dataSet)
        {
            // A null DataSet leaves the current list untouched. A DataSet without the table clears
            // the list first, so the list ends up empty.
            if (dataSet == null) return;

            lstAddr.Clear();
            DataTable dt = dataSet.Tables["BACnetBDTable"];
            if (dt == null) return;
            
            foreach (DataRow dr in dt.Rows)
            {
                RowLoad(dr, dt);
            }
        }

        /// <summary>
        /// The table is named "BACnetBDTable" and its column names match the ones RowLoad reads, so
        /// DataLoad can read this output back.
        /// </summary>
        public DataTable GetDataTable()
        {
            DataTable dataTable = new DataTable("BACnetBDTable");
            dataTable.Columns.Add("BacnetAddress");
            dataTable.Columns.Add("Mask");
            dataTable.Columns.Add("BacnetPort", typeof(int));

            for (int i = 0; i < lstAddr.Count; i++)
            {
                BDTUnit addr = lstAddr[i];
                dataTable.Rows.Add(new object[] { addr.Addr, addr.Mask, addr.Port });   
            }
            return dataTable;
        }

        /// <summary>
        /// Holds the same rows as GetDataTable, but the table has no name.
        /// </summary>
        public DataTable GetShowTable()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("BacnetAddress");
            dataTable.Columns.Add("Mask");
            dataTable.Columns.Add("BacnetPort", typeof(int));

            for (int i = 0; i < lstAddr.Count; i++)
            {
                BDTUnit addr = lstAddr[i];
                dataTable.Rows.Add(new object[] { addr.Addr, addr.Mask, addr.Port });
            }
            return dataTable;

        }

        /// <summary>
        /// A null or empty address is ignored without an error. Mask is stored as given, even when
        /// it is empty.
        /// </summary>
        public void Add(string strAddr, string strMask, int Port)
        {
            if (string.IsNullOrEmpty(strAddr)) return;

            foreach (BDTUnit addrUnit in lstAddr)
            { 
                if(addrUnit.Addr == strAddr && addrUnit.Port == Port)
                    throw new ApplicationException(LanguageHelper.Globalization("Address/Port has been occupied, Please retry!!!"));
            }

            BDTUnit addr = new BDTUnit();
            addr.Addr = strAddr;
            addr.Mask = strMask;
            addr.Port = Port;
            lstAddr.Add(addr);
            // The revision is bumped only after the entry has been added. Rejected or ignored
            // calls leave it unchanged.
            BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        /// <summary>
        /// The entry is found by its old address and port, and only the first match is changed in
        /// place. The revision rises only when a match is found.
        /// </summary>
        public void Mod(string strAddr, string strMask, int Port, string strOrgAddr, int OrgPort)
        {
            if (string.IsNullOrEmpty(strAddr) || string.IsNullOrEmpty(strMask)) return;
            foreach (BDTUnit addr in lstAddr)
            {
                if (addr.Addr == strOrgAddr && addr.Port == OrgPort)
                {
                    addr.Addr = strAddr;
                    addr.Mask = strMask;
                    addr.Port = Port;
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                    break;
                }
            }
        }

        /// <summary>
        /// Removes only the first entry whose address and port both match. An unknown pair does
        /// nothing and leaves the revision unchanged.
        /// </summary>
        public void Del(string addr, int port)
        {
            for (int i = 0; i < lstAddr.Count; i++)
            {
                BDTUnit BDT = lstAddr[i];
                if (BDT.Addr == addr && BDT.Port == port)
                {
                    lstAddr.RemoveAt(i);
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                    return;
                }
            }
        }

        /// <summary>
        /// Rebuilds the list through Add, so empty addresses are skipped and every entry added
        /// bumps the revision. A repeated address/port in the input throws partway through, leaving
        /// only the entries added before it.
        /// </summary>
        public void SetList(List<BDTUnit> lstUnit)
        {
            lstAddr.Clear();
            foreach (BDTUnit bdt in lstUnit)
            {
                Add(bdt.Addr, bdt.Mask, bdt.Port);
            }
        }

        private bool RowLoad(DataRow dr, DataTable dataTable)
        {
            if (dr == null || dataTable == null) return false;

            BDTUnit BDT = new BDTUnit();
            BDT.Addr = dr["BacnetAddress"].ToString();
            BDT.Mask = dr["Mask"].ToString();
            // A non-numeric value, including an empty cell, makes Convert.ToInt32 throw a
            // FormatException and stops DataLoad.
            BDT.Port = Convert.ToInt32(dr["BacnetPort"].ToString());

            lstAddr.Add(BDT);
            return true;
        }

        public void Reset()
        {
            lstAddr.Clear();
        }
    }

    /// <summary>
    /// Works on its own list, which callers can reach directly, for example to hand it to
    /// BDTMgr.SetList.
    /// </summary>
    public class BDTRcd
    {
        public List<BDTUnit> lstAddr = new List<BDTUnit>();
        public BDTRcd()
        {

        }

        public DataTable GetShowTable()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("BacnetAddress");
            dataTable.Columns.Add("Mask");
            dataTable.Columns.Add("BacnetPort", typeof(int));

            for (int i = 0; i < lstAddr.Count; i++)
            {
                BDTUnit addr = lstAddr[i];
                dataTable.Rows.Add(new object[] { addr.Addr, addr.Mask, addr.Port });
            }
            return dataTable;
        }

        public void Add(string strAddr, string strMask, int Port)
        {
            if (string.IsNullOrEmpty(strAddr)) return;

            foreach (BDTUnit addrUnit in lstAddr)
            {
                if (addrUnit.Addr == strAddr && addrUnit.Port == Port)
                    throw new ApplicationException(LanguageHelper.Globalization("Address/Port has been occupied, Please retry!!!"));
            }

            BDTUnit addr = new BDTUnit();
            addr.Addr = strAddr;
            addr.Mask = strMask;
            addr.Port = Port;
            lstAddr.Add(addr);
        }

        public void Mod(string strAddr, string strMask, int Port, string strOrgAddr, int OrgPort)
        {
            if (string.IsNullOrEmpty(strAddr) || string.IsNullOrEmpty(strMask)) return;
            foreach (BDTUnit addr in lstAddr)
            {
                if (addr.Addr == strOrgAddr && addr.Port == OrgPort)
                {
                    addr.Addr = strAddr;
                    addr.Mask = strMask;
                    addr.Port = Port;
                    break;
                }
            }
        }

        public void Del(string addr, int port)
        {
            for (int i = 0; i < lstAddr.Count; i++)
            {
                BDTUnit BDT = lstAddr[i];
                if (BDT.Addr == addr && BDT.Port == port)
                {
                    lstAddr.RemoveAt(i);
                    return;
                }
            }
        }
    }

    public class BDTUnit
    {
        public string Addr { get; set; }
        public string Mask { get; set; }
        public int Port { get; set; }
    }
}
