/*
 * Holds one shared set of HTTP server settings and moves it to and from a DataTable named
 * "HTTPServer". DataLoad fills the properties from rows, and GetDataTable writes them back as at
 * most one row. Each setter calls BacSerMgr.GetInstance().Database_Revision_Inc() only when the
 * value actually changes. GetInstance creates the single instance on first use.
 */
using System;
using System.Data;
using SYLETIX;

namespace PELNOZA
{
    public class SrvMgr
    {
        #region --private variant--
        private static SrvMgr uniqueInstance;
        private string mServerAddr = "";
        private int mIntervalTime = 0;
        private int mTimeout = 0;
        private bool mEnable = false;
        #endregion

        #region --Constructor Method--
        private SrvMgr()
        {
            
        }
        #endregion

        #region --public method--
        public static SrvMgr GetInstance()
        {
            if (uniqueInstance == null)
            {
                uniqueInstance = new SrvMgr();
            }
            return uniqueInstance;
        }
        /// <summary>
        /// The address is cleared before reading. A dataset without an HTTPServer table therefore
        /// leaves the address empty, and GetDataTable then writes no row, while interval and
        /// timeout keep their old values. With several rows the last one wins, and a null dataset
        /// changes nothing.
        /// </summary>
        public void DataLoad(DataSet dataSet)
        {
            if (dataSet == null) return;
            ServerAddr = "";
            DataTable dataTable = dataSet.Tables["HTTPServer"];
            if (dataTable == null) return;
            foreach (DataRow row in dataTable.Rows)
                RowLoad(row, dataTable);
        }
        /// <summary>
        /// Only a non-empty ServerAddr produces a row, with "number" fixed at 1; Enable is not part
        /// of the table.
        /// </summary>
        public DataTable GetDataTable()
        {
            DataTable dataTable = new DataTable("HTTPServer");
            dataTable.Columns.Add("DriverId", typeof(int));
            dataTable.Columns.Add("ServerAddr");
            dataTable.Columns.Add("IntervalTime", typeof(int));
            dataTable.Columns.Add("TimeOut", typeof(int));
            dataTable.Columns.Add("number", typeof(int));
            if (!string.IsNullOrEmpty(ServerAddr))
                dataTable.Rows.Add(new object[]{(int)DrvId, ServerAddr, IntervalTime, Timeout,1});

            return dataTable;
        }
        #endregion

        #region  --private method--
        /// <summary>
        /// Each changed field goes through its setter and makes its own revision call. A DBNull
        /// IntervalTime or TimeOut makes Convert.ToInt32 throw.
        /// </summary>
        private bool RowLoad(DataRow dr, DataTable dataTable)
        {
            if (dr == null || dataTable == null) return false;
            ServerAddr = dr["ServerAddr"].ToString();
            IntervalTime = Convert.ToInt32(dr["IntervalTime"]);
            Timeout = Convert.ToInt32(dr["TimeOut"]);
            return true;
        }
        #endregion

        #region --public property--

        public ObjHelper.DRIVER_TYPE DrvId => ObjHelper.DRIVER_TYPE.DRV_HTTP_POST;
        public string ServerAddr 
        {
            get { return mServerAddr; }
            set
            {
                if (mServerAddr != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                mServerAddr = value;
            } 
        }
        public int IntervalTime 
        {
            get { return mIntervalTime; }
            set
            {
                if (mIntervalTime != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                mIntervalTime = value;
            }
        }
        public int Timeout 
        {
            get { return mTimeout; }
            set
            {
                if (mTimeout != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                mTimeout = value;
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
