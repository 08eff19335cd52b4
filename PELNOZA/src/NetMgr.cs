/*
 * Holds the network settings as a lazily created singleton: IP type, IPv4 and IPv6 addresses,
 * mask, gateway, IPv6 broadcast, two DNS servers and the cipher IP settings. Each setter compares
 * the new value with the current one and asks BacSerMgr to increment its database revision only
 * when they differ. DataLoad reads the DeviceMsg table of a DataSet row by row through RowLoad.
 * RowLoad assigns through those setters, so loading changed settings also bumps the revision.
 */
using System;
using System.Linq;
using System.Data;

using Newtonsoft.Json;

namespace PELNOZA
{
    public class NetMgr
    {
        /// <summary>
        /// Created on the first GetInstance call and kept for the rest of the process.
        /// </summary>
        private static NetMgr uniqueInstance = null;

        /// <summary>
        /// Values of IPType: 0 for IPv4, 1 for IPv6.
        /// </summary>
        public static class NetMgrErr
        {
            /// <summary>
            /// Only the IPv4 value has a constant here; the IPType setter accepts any int without
            /// checking it against these values.
            /// </summary>
            public const int IpType_Ipv4 = 0;
        }
       
        private int mIPType = 0;
        public int IPType 
        {
            get { return mIPType; }
            set 
            {
                // The revision is bumped before the assignment and only once per real change;
                // setting IPType to 1 when it is already 1 leaves the revision alone.
                if (mIPType != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();

                mIPType = value;
            }
        }
        /// IP 地址

        private string mIP = "";
        public string IP
        {
            get { return mIP; } 
            set 
            {
                // String != compares contents, so assigning an equal string, for example a freshly
                // loaded "" over the initial "", does not count as a change.
                if (mIP != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();

                mIP = value; 
            }
        }

        private string mIPv6 = "";
        public string IPv6
        {
            get { return mIPv6; }
            set
            {
                if (mIPv6 != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();

                mIPv6 = value;
            }
        }

        /// 子网掩码
        private string mMask = "";
        public string Mask
        {
            get { return mMask; } 
            set 
            {
                if (mMask != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();

                mMask = value; 
            }
        }
        
        /// 默认网关
        private string mGateway = "";
        public string Gateway
        {
            get { return mGateway; } 
            set 
            {
                if (mGateway != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();

                mGateway = value; 
            }
        }

        private string mBDCastv6 = "";
        public string BDCastv6
        {
            get { return mBDCastv6; }
            set
            {
                if (mBDCastv6 != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();

                mBDCastv6 = value;
            }
        }

        /// DNS
        private string mDns = "";
        public string Dns
        {
            get { return mDns; } 
            set 
            {
                if (mDns != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();

                mDns = value; 
            }
        }
       
        /// DNS2

        private string mDns2 = "";
        public string Dns2
        {
            get { return mDns2; } 
            set 
            {
                if (mDns2 != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();

                mDns2 = value; 
            }
        }

        /// <summary>
        /// 密文IP
        /// </summary>
        private string mCypherIP = "";
        public string CypherIP
        {
            get { return mCypherIP; }
            set
            {
                if (mCypherIP != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();

                mCypherIP = value;
            }
        }

        private bool mCypherEnable = false;
        public bool CypherEnable
        {
            get { return mCypherEnable; }
            set
            {
                if (mCypherEnable != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();

                mCypherEnable = value;
            }
        }

        private NetMgr()
        {
        }

        /// <summary>
        /// Checks and creates the instance without a lock; the first caller creates it.
        /// </summary>
        public static NetMgr GetInstance()
        {
            if (null == uniqueInstance)
            {
                uniqueInstance = new NetMgr();
            }
            return uniqueInstance;
        }

        // 从数据集加载
        public void DataLoad(DataSet dataSet)
        {
            // A null DataSet or a missing DeviceMsg table returns early and leaves every setting
            // and the revision unchanged.
            if (dataSet == null)
                return;

            DataTable dataTable = dataSet.Tables["DeviceMsg"];
            
            if (dataTable == null)
                return;

            // Every row writes to the same properties, so with several rows the last row's values
            // remain. RowLoad's result is not used.
            foreach (DataRow dr in dataTable.Rows)
                RowLoad(dr, dataTable);
        }

        private bool RowLoad(DataRow dr, DataTable dataTable)
        {
            if (dr == null || dataTable == null)
                return false;

            // IP类型
            IPType = 0;
            // IPType was just reset to 0, so a table without an IpType column yields IPv4. If it
            // was previously 1, that reset alone bumps the revision, and reading 1 back bumps it
            // again. When the column exists, its cell must hold integer text for Convert.ToInt32.
            if (dataTable.Columns.Contains("IpType"))
                IPType = Convert.ToInt32(dr["IpType"].ToString());
            // Ip, Mask, Gateway, Dns and Dns2 are read without a column check, so the table must
            // contain them; DataRow's indexer throws ArgumentException for an unknown column. The
            // checked columns Ipv6, BacnetIpv6Broadcast, CypherIP and CypherEnable keep their
            // previous values when absent.
            IP = dr["Ip"].ToString();
            if (dataTable.Columns.Contains("Ipv6"))
                IPv6 = dr["Ipv6"].ToString();
            Mask = dr["Mask"].ToString(); 
            Gateway = dr["Gateway"].ToString();
            if (dataTable.Columns.Contains("BacnetIpv6Broadcast"))
                BDCastv6 = dr["BacnetIpv6Broadcast"].ToString();
            Dns = dr["Dns"].ToString();
            Dns2 = dr["Dns2"].ToString();
            
            // 密文IP
            if (dataTable.Columns.Contains("CypherIP"))
                CypherIP = dr["CypherIP"].ToString();
            // 密文IP使能
            if (dataTable.Columns.Contains("CypherEnable"))
                CypherEnable = Convert.ToUInt32(dr["CypherEnable"].ToString()) == 1 ? true : false;

            // CypherEnable above becomes true only when its cell parses to exactly 1; both 0 and 2
            // give false, and text that is not an unsigned number makes Convert.ToUInt32 throw.
            // The method returns true whenever both arguments are non-null.
            return true;
        }
     
    }
}
