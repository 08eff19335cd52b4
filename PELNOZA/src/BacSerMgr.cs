/*
 * Keeps the local BACnet server settings in one lazily created shared instance, loaded from the
 * first row of the BACServerMsg table. A database revision counter is raised by each setter whose
 * value actually changes, and by link edits in BNDevice. It counts only between ResetComplete and
 * the next Reset, so settings loaded before ResetComplete are not counted. GetDatabaseRevision
 * reads the stored revision straight from a DataSet without touching the instance.
 */
using SYLETIX;
using System;
using System.Data;

namespace PELNOZA
{
    public class BacSerMgr
    {
        private static BacSerMgr uniqueInstance;

        private int mNetNum = 0;
        private int mDevNum = 0;
        private int mPort = 0;
        private int mUTCOffset = 0;
        private int mDST = 0;
        private int mAPDUInterval = 0;
        private int mAPDUTimeout = 0;
        /// <summary>
        /// Defaults used until RowLoad overwrites them; optional columns that are missing leave
        /// these values in place.
        /// </summary>
        private int mRetryTimes = 3;
        private string mBBMDIP = "";
        private string mBBMDIPv6 = "";
        private uint mBBMDPort = 47808;
        private uint mBBMDTtl = 60;
        private bool mBBMDEnable = false;

        private bool mRouterEnable = false;
        private uint mRouterIPNum = 10;
        private uint mRouterMSTPNum1 = 101;
        private uint mRouterMSTPNum = 102;

        private bool mBSrvEnable = false;
        private uint mDatabaseRevision = 0;
        /// <summary>
        /// Gate for the revision counter: set by ResetComplete and cleared by Reset.
        /// </summary>
        private bool rstCpt = false;

        private BacSerMgr()
        {
        }

        /// <summary>
        /// Creates the instance on the first call; later calls return the same object, so the
        /// revision and settings are shared by all callers.
        /// </summary>
        public static BacSerMgr GetInstance()
        {
            if (uniqueInstance == null)
            {
                uniqueInstance = new BacSerMgr();
            }
            return uniqueInstance;
        }

        /// <summary>
        /// A missing DataSet, table or row is ignored and the current settings stay; only the first
        /// row is read.
        /// </summary>
        public void DataLoad(DataSet dataSet)
        {
            if (dataSet == null)
                return;

            DataTable table = dataSet.Tables["BACServerMsg"];
            if (table == null)
                return;

            if (table.Rows.Count > 0)
                RowLoad(table.Rows[0], table);
        }

        /// <summary>
        /// Returns 0 when the DataSet, table, first row or DatabaseRevision column is missing.
        /// </summary>
        public static uint GetDatabaseRevision(DataSet dataSet)
        {
            if (dataSet == null)
                return 0;

            DataTable table = dataSet.Tables["BACServerMsg"];
            if (table == null)
                return 0;

            if (table.Rows.Count > 0)
            {
                DataRow dataRow = table.Rows[0];

                if (dataRow.Table.Columns.Contains("DatabaseRevision"))
                    return Convert.ToUInt32(dataRow["DatabaseRevision"]);
            }

            return 0;
        }

        /// <summary>
        /// Required columns are converted without checks, so a missing column or a DBNull cell
        /// throws from the indexer or Convert. Optional columns are read only when present.
        /// </summary>
        private bool RowLoad(DataRow dr, DataTable dataTable)
        {
            if (dr == null || dataTable == null)
                return false;

            NetNum = Convert.ToInt32(dr["NetNumber"]);
            DevNum = Convert.ToInt32(dr["DeviceId"]);
            Port = Convert.ToInt32(dr["Port"]);
            // A stored port of zero or below falls back to 47808.
            if (Port <= 0)
                Port = 47808;
            UTCOffset = Convert.ToInt32(dr["UTCOffset"]);
            APDUInterval = Convert.ToInt32(dr["APDUSegmentTimeout"]);
            APDUTimeout = Convert.ToInt32(dr["APDUTimeout"]);
            RetryTimes = Convert.ToInt32(dr["NumberOfAPDURetries"]);

            // The loaded revision replaces whatever the setters above added. Setters further down
            // can still raise it while the counter is active.
            if (dr.Table.Columns.Contains("DatabaseRevision"))
                mDatabaseRevision = Convert.ToUInt32(dr["DatabaseRevision"]);

            // Flags are stored as numbers, and only 1 means true.
            if (dr.Table.Columns.Contains("BBMDEnable"))
                BBMDEnable = Convert.ToUInt32(dr["BBMDEnable"]) == 1;
            if (dr.Table.Columns.Contains("BBMDSrvEnable"))
                BSvrEnable = Convert.ToUInt32(dr["BBMDSrvEnable"]) == 1;
            if (dr.Table.Columns.Contains("BBMDIp"))
                BBMDIP = dr["BBMDIp"].ToString();
            if (dr.Table.Columns.Contains("BBMDIpv6"))
                BBMDIPv6 = dr["BBMDIpv6"].ToString();
            if (dr.Table.Columns.Contains("BBMDPort"))
                BBMDPort = Convert.ToUInt32(dr["BBMDPort"]);
            if (dr.Table.Columns.Contains("BBMDTtl"))
                BBMDTtl = Convert.ToUInt32(dr["BBMDTtl"]);

            if (dr.Table.Columns.Contains("RouterEnable"))
                RouterEnable = Convert.ToUInt32(dr["RouterEnable"]) == 1;
            if (dr.Table.Columns.Contains("RouterIPNetNum"))
                RouterIPNum = Convert.ToUInt32(dr["RouterIPNetNum"]);
            if (dr.Table.Columns.Contains("RouterMSTPNetNum1"))
                RouterMSTPNum1 = Convert.ToUInt32(dr["RouterMSTPNetNum1"]);
            if (dr.Table.Columns.Contains("RouterMSTPNetNum"))
                RouterMSTPNum = Convert.ToUInt32(dr["RouterMSTPNetNum"]);

            return true;
        }

        /// <summary>
        /// Does nothing until ResetComplete has been called, so edits made while loading are not
        /// counted.
        /// </summary>
        public void Database_Revision_Inc()
        {
            if (rstCpt)
                mDatabaseRevision++;
        }

        /// <summary>
        /// Stops counting and zeroes the revision; ResetComplete must follow before changes count
        /// again.
        /// </summary>
        public void Reset()
        {
            rstCpt = false;
            mDatabaseRevision = 0;
        }

        public void ResetComplete()
        {
            rstCpt = true;
        }

        public ObjHelper.DRIVER_TYPE DrvId { get { return (ObjHelper.DRIVER_TYPE)ObjHelper.BACNET_TYPE.BAC_MSTP; } }

        public int NetNum
        {
            get { return mNetNum; }
            // Like every setter below, it raises the revision only when the value differs, so
            // assigning the same value again counts nothing.
            set 
            {
                if (mNetNum != value) Database_Revision_Inc();
                mNetNum = value; 
            }
        }

        public int DevNum
        {
            get { return mDevNum; }
            set
            {
                if (mDevNum != value) Database_Revision_Inc();
                mDevNum = value;
            }
        }

        public int Port
        {
            get { return mPort; }
            set
            {
                if (mPort != value) Database_Revision_Inc();
                mPort = value;
            }
        }

        public int UTCOffset
        {
            get { return mUTCOffset; }
            set
            {
                if (mUTCOffset != value) Database_Revision_Inc();
                mUTCOffset = value;
            }
        }

        public int DST
        {
            get { return mDST; }
            set
            {
                if (mDST != value) Database_Revision_Inc();
                mDST = value;
            }
        }

        public int APDUInterval
        {
            get { return mAPDUInterval; }
            set
            {
                if (mAPDUInterval != value) Database_Revision_Inc();
                mAPDUInterval = value;
            }
        }

        public int APDUTimeout
        {
            get { return mAPDUTimeout; }
            set
            {
                if (mAPDUTimeout != value) Database_Revision_Inc();
                mAPDUTimeout = value;
            }
        }

        public int RetryTimes
        {
            get { return mRetryTimes; }
            set
            {
                if (mRetryTimes != value) Database_Revision_Inc();
                mRetryTimes = value;
            }
        }

        public string BBMDIP
        {
            get { return mBBMDIP; }
            set
            {
                if (mBBMDIP != value) Database_Revision_Inc();
                mBBMDIP = value;
            }
        }

        public string BBMDIPv6
        {
            get { return mBBMDIPv6; }
            set
            {
                if (mBBMDIPv6 != value) Database_Revision_Inc();
                mBBMDIPv6 = value;
            }
        }

        public uint BBMDPort
        {
            get { return mBBMDPort; }
            set
            {
                if (mBBMDPort != value) Database_Revision_Inc();
                mBBMDPort = value;
            }
        }

        public uint BBMDTtl
        {
            get { return mBBMDTtl; }
            set
            {
                if (mBBMDTtl != value) Database_Revision_Inc();
                mBBMDTtl = value;
            }
        }

        public bool BBMDEnable
        {
            get { return mBBMDEnable; }
            set
            {
                if (mBBMDEnable != value) Database_Revision_Inc();
                mBBMDEnable = value;
            }
        }

        public bool RouterEnable
        {
            get { return mRouterEnable; }
            set
            {
                // GetInstance returns this same object, since the private constructor is called
                // only from GetInstance.
                if (mRouterEnable != value) GetInstance().Database_Revision_Inc();
                mRouterEnable = value;
            }
        }

        public uint RouterIPNum
        {
            get { return mRouterIPNum; }
            set
            {
                if (mRouterIPNum != value) GetInstance().Database_Revision_Inc();
                mRouterIPNum = value;
            }
        }

        public uint RouterMSTPNum1
        {
            get { return mRouterMSTPNum1; }
            set
            {
                if (mRouterMSTPNum1 != value) GetInstance().Database_Revision_Inc();
                mRouterMSTPNum1 = value;
            }
        }

        public uint RouterMSTPNum
        {
            get { return mRouterMSTPNum; }
            set
            {
                if (mRouterMSTPNum != value) GetInstance().Database_Revision_Inc();
                mRouterMSTPNum = value;
            }
        }

        public bool BSvrEnable
        {
            get { return mBSrvEnable; }
            set
            {
                if (mBSrvEnable != value) Database_Revision_Inc();
                mBSrvEnable = value;
            }
        }

        /// <summary>
        /// Changes only through Database_Revision_Inc, Reset and RowLoad.
        /// </summary>
        public uint DatabaseRevision { get { return mDatabaseRevision; } }
    }
}
