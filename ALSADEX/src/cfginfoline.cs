/*
 * Represents one configuration entry by name and directory, and loads its contents into a cached
 * DataSet that many device and project queries read. UpdateDB must run before the getters return
 * real data; while the cache is null, or a table is missing or empty, they return an empty string,
 * -1, 0, false or the unknown model. The database file at FullPath is read through SQLiteHelper
 * and wins over the DDC file at DDCFullPath, which is converted with CfgConvert. Single-value
 * getters read the last row of their table. CleanDB drops the cache so the next UpdateDB reloads.
 */
using PELNOZA;
using ALSADEX;
using SYLETIX;
using System;
using System.Data;
using System.IO;
using System.Linq;

namespace ALSADEX
{
    /**
    * DDC工程的配置线
    */
    public class CfgInfoLine{
        /// <summary>
        /// A null or empty name throws, but a name of only spaces passes and becomes empty after
        /// Trim. A null cfgPath fails at Trim.
        /// </summary>
        public CfgInfoLine(string cfgName, string cfgPath)
        {
            if (string.IsNullOrEmpty(cfgName))
            {
                throw new ApplicationException(LanguageHelper.Globalization("Empty file name is not legal, please check"));
            }

            mName = cfgName.Trim();
            mPath = cfgPath.Trim();
        }

        /// <summary>
        /// Without force, a cache that is already loaded is kept, so repeated calls cost nothing
        /// until CleanDB or a forced call.
        /// </summary>
        public void UpdateDB(bool force = false)
        {
            if (mOrgDBSet == null || force == true)
            {
                string sFileName = FullPath;
                string sDDCFileName = DDCFullPath;
                // GetRandomId reads the cache, so on a first load it returns 0 and the name ends
                // in "\ddc0". On a forced reload it uses the LogInedex of the set loaded before.
                string sTmpFileName = SysInfo.GetInstance().GetTmpPath(false) + "\\ddc" + GetRandomId().ToString();

                // Having neither file is an error, and the name in the message is the bare name
                // without the path.
                if (!System.IO.File.Exists(sFileName) && !System.IO.File.Exists(sDDCFileName))
                {
                    throw new ApplicationException(string.Format(LanguageHelper.Globalization(
							"Configuration file <{0}> does not exist, please check"), mName));
                }

                if (System.IO.File.Exists(sFileName))
                {
                    // The connection string is a static shared value, so it is set just before the
                    // read and cleared right after.
                    SQLiteHelper.ConnectionString = sFileName;
                    mOrgDBSet = SQLiteHelper.GetAll2DataSet("");
                    SQLiteHelper.ConnectionString = null;

                    // 创建缓存文件
                    if (!System.IO.File.Exists(sTmpFileName))
                    {
                        System.IO.File.Copy(sFileName, sTmpFileName);
                    }
                }
                else if (System.IO.File.Exists(sDDCFileName))
                {
                    var ddc = new PELNOZA.CfgConvert();
                    byte[] btRe = System.IO.File.ReadAllBytes(sDDCFileName);
                    mOrgDBSet = ddc.DDC2Cfg(btRe.ToList());

                    // 创建缓存文件
                    if (!System.IO.File.Exists(sTmpFileName))
                    {
                        System.IO.File.Copy(sDDCFileName, sTmpFileName);
                    }
                }
            }
        }

        public void CleanDB()
        {
            mOrgDBSet = null;
        }

        public bool IsUpdated()
        {
            return mOrgDBSet != null ? true : false;
        }

        /// <summary>
        /// Returns ObjectName from the last BACServerMsg row.
        /// </summary>
        public string GetDevName()
        {
            if (mOrgDBSet == null)
            {
                return "";
            }

            System.Data.DataTable dtDev = mOrgDBSet.Tables["BACServerMsg"];

            if (dtDev == null || dtDev.Rows.Count <= 0)
            {
                return "";
            }
            else
            {
                System.Data.DataRow drDev = dtDev.Rows[dtDev.Rows.Count - 1];
                return drDev["ObjectName"].ToString();
            }
        }

        /// <summary>
        /// Returns the Version of the last DeviceMsg row as converted by ObjHelper.str2hld.
        /// </summary>
        public ObjHelper.HLDTYPE GetModel()
        {
            if (mOrgDBSet == null)
            {
                return ObjHelper.HLDTYPE.HLD_TYPE_UNKNOW;
            }

            System.Data.DataTable dtDev = mOrgDBSet.Tables["DeviceMsg"];

            if (dtDev == null || dtDev.Rows.Count <= 0)
            {
                return ObjHelper.HLDTYPE.HLD_TYPE_UNKNOW;
            }
            else
            {
                System.Data.DataRow drDev = dtDev.Rows[dtDev.Rows.Count - 1];
                return ObjHelper.str2hld(drDev["Version"].ToString());
            }
        }

        public string GetMacAddr()
        {
            if (mOrgDBSet == null)
            {
                return "";
            }

            System.Data.DataTable dtDev = mOrgDBSet.Tables["BACnetMSTPMsg"];

            if (dtDev == null || dtDev.Rows.Count <= 0)
            {
                return "";
            }
            else
            {
                System.Data.DataRow drDev = dtDev.Rows[dtDev.Rows.Count - 1];
                return drDev["MAC"].ToString();
            }
        }

        /// <summary>
        /// Returns the Ipv6 value only when the IpType column exists, its value equals IP_IPV6 and
        /// an Ipv6 column exists; otherwise it returns Ip. A non-numeric IpType throws in
        /// Convert.ToInt32.
        /// </summary>
        public string GetIPAddr()
        {
            if (mOrgDBSet == null)
            {
                return "";
            }

            System.Data.DataTable dtDev = mOrgDBSet.Tables["DeviceMsg"];

            if (dtDev == null || dtDev.Rows.Count <= 0)
            {
                return "";
            }
            else
            {
                System.Data.DataRow drDev = dtDev.Rows[dtDev.Rows.Count - 1];
                string sIPv4 = drDev["Ip"].ToString();

                if (dtDev.Columns.Contains("IpType")
                    && Convert.ToInt32(drDev["IpType"].ToString()) == (int)DEVICE_MSG_NEW.IP_TYPE.IP_IPV6
                    && dtDev.Columns.Contains("Ipv6"))
                {
                    return drDev["Ipv6"].ToString();
                }

                return sIPv4;
            }
        }

        /// <summary>
        /// Here -1 means no data is loaded or the table has no row.
        /// </summary>
        public int GetNetNum()
        {
            if (mOrgDBSet == null)
            {
                return -1;
            }

            System.Data.DataTable dtDev = mOrgDBSet.Tables["BACServerMsg"];

            if (dtDev == null || dtDev.Rows.Count <= 0)
            {
                return -1;
            }
            else
            {
                System.Data.DataRow drDev = dtDev.Rows[dtDev.Rows.Count - 1];
                return Convert.ToInt32(drDev["NetNumber"]);
            }
        }

        public int GetDevId()
        {
            if (mOrgDBSet == null)
            {
                return -1;
            }

            System.Data.DataTable dtDev = mOrgDBSet.Tables["BACServerMsg"];

            if (dtDev == null || dtDev.Rows.Count <= 0)
            {
                return -1;
            }
            else
            {
                System.Data.DataRow drDev = dtDev.Rows[dtDev.Rows.Count - 1];
                return Convert.ToInt32(drDev["DeviceId"]);
            }
        }

        /// <summary>
        /// True only when the CypherEnable column exists and the last row holds 1; older sets
        /// without the column give false.
        /// </summary>
        public bool GetCypherEnable()
        {
            if (mOrgDBSet == null)
            {
                return false;
            }

            System.Data.DataTable dtDev = mOrgDBSet.Tables["DeviceMsg"];

            if (dtDev == null || dtDev.Rows.Count <= 0)
            {
                return false;
            }
            else
            {
                System.Data.DataRow drDev = dtDev.Rows[dtDev.Rows.Count - 1];

                if (dtDev.Columns.Contains("CypherEnable")
                    && Convert.ToUInt32(drDev["CypherEnable"].ToString()) == 1)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Any row in LoraMasterMsg counts as opened, whatever the row contains.
        /// </summary>
        public bool GetLoraOpened()
        {
            if (mOrgDBSet == null)
            {
                return false;
            }

            System.Data.DataTable dtDev = mOrgDBSet.Tables["LoraMasterMsg"];

            if (dtDev == null || dtDev.Rows.Count <= 0)
            {
                return false;
            }
            else
            {
                if (dtDev.Rows.Count > 0)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Checks the Modbus master rows first and then the slave rows, and returns true at the
        /// first PortName equal to PORT_TYPE_NET3.
        /// </summary>
        public bool GetThirdPortOpened()
        {
            if (mOrgDBSet == null)
            {
                return false;
            }

            System.Data.DataTable dtDev = mOrgDBSet.Tables["ModbusMasterMsg"];

            if (dtDev != null && dtDev.Rows.Count > 0)
            {
                foreach (System.Data.DataRow dr in dtDev.Rows)
                {
                    if (Convert.ToUInt32(dr["PortName"].ToString()) == (uint)ObjHelper.PORT_TYPE.PORT_TYPE_NET3)
                    {
                        return true;
                    }
                }
            }

            dtDev = mOrgDBSet.Tables["ModbusSlaveMsg"];

            if (dtDev != null && dtDev.Rows.Count > 0)
            {
                foreach (System.Data.DataRow dr in dtDev.Rows)
                {
                    if (Convert.ToUInt32(dr["PortName"].ToString()) == (uint)ObjHelper.PORT_TYPE.PORT_TYPE_NET3)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns false as soon as an AVMsg or MVMsg row has ObjectSave 1 and a PriorityList other
        /// than 0xFFFF. For example, ObjectSave 1 with PriorityList 255 gives false, and ObjectSave
        /// 0 with any value is ignored. No loaded data gives true.
        /// </summary>
        public bool IsPriListAll()
        {
            if (mOrgDBSet == null) { return true; }

            System.Data.DataTable dtDev = mOrgDBSet.Tables["AVMsg"];

            if (dtDev != null && dtDev.Rows.Count > 0)
            {
                // A table without the PriorityList column ends the check with true at once, so in
                // that case MVMsg is never examined.
                if (!dtDev.Columns.Contains("PriorityList")) { return true; }

                foreach (System.Data.DataRow drDev in dtDev.Rows)
                {
                    if (Convert.ToUInt32(drDev["ObjectSave"].ToString()) == 1
                        && Convert.ToUInt32(drDev["PriorityList"].ToString()) != 0xFFFF)
                    {
                        return false;
                    }
                }
            }

            dtDev = mOrgDBSet.Tables["MVMsg"];

            if (dtDev != null && dtDev.Rows.Count > 0)
            {
                if (!dtDev.Columns.Contains("PriorityList")) { return true; }

                foreach (System.Data.DataRow drDev in dtDev.Rows)
                {
                    if (Convert.ToUInt32(drDev["ObjectSave"].ToString()) == 1
                        && Convert.ToUInt32(drDev["PriorityList"].ToString()) != 0xFFFF)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        public string GetHdtLibVersion()
        {
            if (mOrgDBSet == null)
            {
                return "";
            }

            System.Data.DataTable dtDev = mOrgDBSet.Tables["DeviceMsg"];

            if (dtDev == null || dtDev.Rows.Count <= 0)
            {
                return "";
            }
            else
            {
                System.Data.DataRow drDev = dtDev.Rows[dtDev.Rows.Count - 1];

                if (dtDev.Columns.Contains("HdtComponentVersion"))
                {
                    // Every "HDT" in the text is replaced, so "HDT1.2" is returned as "MOD1.2".
                    return drDev["HdtComponentVersion"].ToString().Replace("HDT", "MOD");
                }

                return "";
            }
        }

        public string GetEditVersion()
        {
            if (mOrgDBSet == null)
            {
                return "";
            }

            System.Data.DataTable dtDev = mOrgDBSet.Tables["DeviceMsg"];

            if (dtDev == null || dtDev.Rows.Count <= 0)
            {
                return "";
            }
            else
            {
                System.Data.DataRow drDev = dtDev.Rows[dtDev.Rows.Count - 1];

                if (dtDev.Columns.Contains("EditVersion"))
                {
                    return drDev["EditVersion"].ToString();
                }

                return "";
            }
        }

        /// <summary>
        /// With no loaded data this gives an empty dictionary instead of calling ObjParse.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<uint>> GetObjListByType(
            ObjHelper.DRIVER_TYPE type,bool isOrder)
        {
            if (mOrgDBSet == null)
            {
                return new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<uint>>();
            }

            return ObjParse.GetObjList(mOrgDBSet, type, isOrder);
        }

        public System.Collections.Generic.Dictionary<ObjHelper.DRIVER_TYPE, System.Collections.Generic.Dictionary<string,System.Collections.Generic.List<uint>>> GetObjListByTypeList(
        System.Collections.Generic.List< ObjHelper.DRIVER_TYPE> types, bool isOrder)
        {
            var rt = new System.Collections.Generic.Dictionary<ObjHelper.DRIVER_TYPE, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<uint>>>();
            // A repeated driver type in the list makes Dictionary.Add throw. An empty result is
            // returned when the list is empty or nothing is loaded.
            if (types == null || types.Count <= 0) { return rt; }

            if (mOrgDBSet !=null)
            {
                foreach(var t in types)
                {
                    rt.Add(t, ObjParse.GetObjList(mOrgDBSet, t, isOrder));
                }
            }
            return rt;
        }

        /// <summary>
        /// Adds up the row counts of the listed object tables. If the AI table has 3 rows and the
        /// BO table 2, the short form is "5" and the long form is "5 (" then each type label with
        /// ":3" and ":2" then ")". When the total is 0, only "0" is returned.
        /// </summary>
        public string GetObjNum(bool isShort = true)
        {
            if (mOrgDBSet == null)
            {
                return "";
            }

            int nNum = 0;
            string sNum = "";
            var obj_list = new System.Collections.Generic.List<ObjHelper.OBJECT_TYPE>() {
					ObjHelper.OBJECT_TYPE.OBJ_TYPE_ANALOG_INPUT,
					ObjHelper.OBJECT_TYPE.OBJ_TYPE_ANALOG_OUTPUT,
					ObjHelper.OBJECT_TYPE.OBJ_TYPE_ANALOG_VALUE,
					ObjHelper.OBJECT_TYPE.OBJ_TYPE_BINARY_INPUT,
					ObjHelper.OBJECT_TYPE.OBJ_TYPE_BINARY_OUTPUT,
					ObjHelper.OBJECT_TYPE.OBJ_TYPE_BINARY_VALUE,
					ObjHelper.OBJECT_TYPE.OBJ_TYPE_MULTI_STATE_VALUE,		
					ObjHelper.OBJECT_TYPE.OBJ_TYPE_SYN_ANALOG_OUTPUT,
                    ObjHelper.OBJECT_TYPE.OBJ_TYPE_SYN_ANALOG_OUTPUT_ENHANCED,
                    ObjHelper.OBJECT_TYPE.OBJ_TYPE_SYN_DIGITAL_OUTPUT,
                    ObjHelper.OBJECT_TYPE.OBJ_TYPE_SYN_DIGITAL_OUTPUT_ENHANCED,
                    ObjHelper.OBJECT_TYPE.OBJ_TYPE_MATH
				};

            foreach (var type in obj_list)
            {
                // Types whose table is not in the set give null here and are skipped.
                System.Data.DataTable pTable = mOrgDBSet.Tables[ObjHelper.ObjType2TabName(type)];

                if (pTable != null && pTable.Rows.Count > 0)
                {
                    if (pTable.Rows.Count > 0)
                    {
                        sNum += ObjHelper.ObjType2Str(type, true) + ":" + pTable.Rows.Count.ToString() + " ";
                    }

                    nNum += pTable.Rows.Count;
                }
            }

            return nNum.ToString() + ((isShort || nNum <= 0) ? "" : " (" + sNum.Trim() + ")");
        }

        /// <summary>
        /// Each driver type is grouped separately, so the same name prefix under two drivers is
        /// listed twice and counted in both.
        /// </summary>
        public string GetDevNum(bool isShort = true)
        {
            if (mOrgDBSet == null)
            {
                return "";
            }

            // Devices counted by their group, e.g. "3 (Bacnet/IP Device:1 Modbus Slave Device:2)".
            int nNum = 0;
            string sNum = "";
            var dev_list = GetObjListByTypeList(new System.Collections.Generic.List<ObjHelper.DRIVER_TYPE>() {
                    ObjHelper.DRIVER_TYPE.DRIVER_BACNET_MSTP,
                    ObjHelper.DRIVER_TYPE.DRIVER_BACNET_IP,
                    ObjHelper.DRIVER_TYPE.DRIVER_MODBUS_M,
                    ObjHelper.DRIVER_TYPE.DRIVER_MODBUS_S
                }, false);

            foreach (var devs in dev_list.Values)
            {
                // The group key is the text before the first '(', and a key with no '(' forms its
                // own group.
                foreach (var group in devs.Keys.GroupBy(key => key.Split('(')[0]))
                {
                    sNum += group.Key + ":" + group.Count().ToString() + " ";
                    nNum += group.Count();
                }
            }

            return nNum.ToString() + ((isShort || nNum <= 0) ? "" : " (" + sNum.Trim() + ")");
        }

        /// <summary>
        /// Returns CreateDate from the last ProjectMsg row as text, with no date parsing.
        /// </summary>
        public String GetUpdateTime()
        {
            if (mOrgDBSet == null)
            {
                return "";
            }

            System.Data.DataTable dtDev = mOrgDBSet.Tables["ProjectMsg"];

            if (dtDev == null || dtDev.Rows.Count <= 0)
            {
                return "";
            }
            else
            {
                System.Data.DataRow drDev = dtDev.Rows[dtDev.Rows.Count - 1];
                return drDev["CreateDate"].ToString();
            }
        }

        /// <summary>
        /// Returns LogInedex of the last ProjectMsg row, or 0 when there is none. UpdateDB uses
        /// this value in the cache file name.
        /// </summary>
        public long GetRandomId()
        {
            if (mOrgDBSet == null)
            {
                return 0;
            }

            System.Data.DataTable dtDev = mOrgDBSet.Tables["ProjectMsg"];

            if (dtDev == null || dtDev.Rows.Count <= 0)
            {
                return 0;
            }
            else
            {
                System.Data.DataRow drDev = dtDev.Rows[dtDev.Rows.Count - 1];
                return Convert.ToInt64(drDev["LogInedex"]);
            }
        }

        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
            }
        }

        public string Path
        {
            get
            {
                return mPath;
            }
            set
            {
                mPath = value;
            }
        }

        public bool Visible
        {
            get
            {
                return mVisible;
            }
            set
            {
                mVisible = value;
            }
        }

        /// <summary>
        /// Joins the path, a backslash, the name and the database suffix from SysInfo. For a path
        /// "C:\cfg" and a name "a" this gives "C:\cfg\a" followed by that suffix.
        /// </summary>
        public string FullPath
        {
            get
            {
                return mPath + "\\" + mName + SysInfo.GetInstance().GetDBSuffix(true);
            }
        }

        public string DDCFullPath
        {
            get
            {
                return mPath + "\\" + mName + SysInfo.GetInstance().GetDDCSuffix(true);
            }
        }

        /// <summary>
        /// The disk is read on every access. The database file's size is preferred, then the DDC
        /// file's size, and -1 means neither file exists.
        /// </summary>
        public long Size
        {
            get
            {
                if (System.IO.File.Exists(FullPath))
                {
                    System.IO.FileInfo file = new System.IO.FileInfo(FullPath);
                    return file.Length;
                }
                else if (System.IO.File.Exists(DDCFullPath))
                {
                    System.IO.FileInfo dbfile = new System.IO.FileInfo(DDCFullPath);
                    return dbfile.Length;
                }
                return -1;
            }
        }

        public int triggerCount
        {
            get
            {
                return mTriggerCount;
            }
            set
            {
                mTriggerCount = value;
            }
        }

        /// <summary>
        /// A stored flag that defaults to true. Unlike Size, it does not check the disk.
        /// </summary>
        public bool Exist
        {
            get
            {
                return mExist;
            }
            set
            {
                mExist = value;
            }
        }

        public System.Int32 DevNum { get; set; } = 0;

        private string mName;
        private string mPath;
        /// <summary>
        /// A null value means not loaded, and every getter checks it before reading a table.
        /// </summary>
        private System.Data.DataSet mOrgDBSet;
        private bool mVisible = true;
        private bool mExist = true;
        /// <summary>
        /// Starts at -1 until triggerCount is set.
        /// </summary>
        private int mTriggerCount = -1;
    }
}
