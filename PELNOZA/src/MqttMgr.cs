/*
 * Holds one process-wide set of MQTT connection settings and moves it to and from a DataTable
 * named "MQTTMsg". DataLoad reads rows into the properties, and GetDataTable writes them back as
 * at most one row. Each property setter calls BacSerMgr.GetInstance().Database_Revision_Inc() only
 * when the new value differs from the stored one. GetInstance creates the shared instance on first
 * use, so every caller reads and changes the same fields.
 */
using System;
using System.Data;
using SYLETIX;

namespace PELNOZA
{
    public class MqttMgr
    {
        #region --private variant--
        private static MqttMgr uniqueInstance;
        private string mHostAddr = "";
        private string mUserName = "";
        private string mPassword = "";
        private int mPort = 1883;
        private int mKeepAlive = 60;
        private bool mEnable = false;
        #endregion

        #region --Constructor Method--
        private MqttMgr()
        {
            
        }
        #endregion

        #region --public method--
        /// <summary>
        /// Creates the instance on the first call only; later calls return that same object.
        /// </summary>
        public static MqttMgr GetInstance()
        {
            if (uniqueInstance == null)
            {
                uniqueInstance = new MqttMgr();
            }
            return uniqueInstance;
        }
        /// <summary>
        /// Rows are read in order and each one overwrites the same properties, so with several rows
        /// the last one wins. A null dataset or a missing table returns without touching the
        /// current values.
        /// </summary>
        public void DataLoad(DataSet dataSet)
        {
            if (dataSet == null) return;
            DataTable dataTable = dataSet.Tables["MQTTMsg"];
            if (dataTable == null) return;
            foreach (DataRow row in dataTable.Rows)
                RowLoad(row, dataTable);
        }
        public DataTable GetDataTable()
        {
            DataTable dataTable = new DataTable("MQTTMsg");
            dataTable.Columns.Add("DriverId", typeof(int));
            dataTable.Columns.Add("HostAddr");
            dataTable.Columns.Add("Port", typeof(int));
            dataTable.Columns.Add("UserName");
            dataTable.Columns.Add("Password");
            dataTable.Columns.Add("KeepAlive", typeof(int));
            dataTable.Columns.Add("number", typeof(int));
            // A row is written only when HostAddr is non-empty, so an empty address gives a table
            // with columns and no rows. The "number" column is always 1, and Enable is not part of
            // the table.
            if (!string.IsNullOrEmpty(HostAddr))
                dataTable.Rows.Add(new object[]{(int)DrvId,HostAddr, Port, UserName, Password, KeepAlive,1 });

            return dataTable;
        }
        #endregion

        #region  --private method--
        /// <summary>
        /// Values go through the property setters, so each changed field makes its own revision
        /// call, up to five per row. A DBNull Port or KeepAlive makes Convert.ToInt32 throw.
        /// </summary>
        private bool RowLoad(DataRow dr, DataTable dataTable)
        {
            if (dr == null || dataTable == null) return false;
            HostAddr = dr["HostAddr"].ToString();
            Port = Convert.ToInt32(dr["Port"]);
            UserName = dr["UserName"].ToString();
            Password = dr["Password"].ToString();
            KeepAlive = Convert.ToInt32(dr["KeepAlive"]);
            return true;

        }
        #endregion

        #region --public property--

        public ObjHelper.DRIVER_TYPE DrvId => ObjHelper.DRIVER_TYPE.DRV_MQTT;
        public string HostAddr
        {
            get { return mHostAddr; }
            set 
            {
                // Comparing first means that reloading identical values makes no revision call.
                if (mHostAddr != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                mHostAddr = value;
            }
        }
        public string UserName
        {
            get { return mUserName; }
            set 
            {
                if (mUserName != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                mUserName = value; 
            }
        }
        public string Password
        {
            get { return mPassword; }
            set 
            {
                if (mPassword != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                mPassword = value; 
            }
        }
        public int Port
        {
            get { return mPort; }
            set 
            {
                if (mPort != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                mPort = value; 
            }
        }
        public int KeepAlive
        {
            get { return mKeepAlive; }
            set
            {
                if (mKeepAlive != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                mKeepAlive = value; 
            }
        }
        public bool Enable
        {
            get { return mEnable; }
            set
            {
                if (mEnable != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                mEnable = value; 
            }
        }
        #endregion
    }
}
