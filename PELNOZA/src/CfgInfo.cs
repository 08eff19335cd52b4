/******************************************************************
** 描  述:	配置处理类
** 备  注:  同一份数据存在于内存和编辑内存，
 * 数据读取保存均使用内存数据，
 * 编辑内存是用来缓存修改的内容，
 * 修改的数据保存之后才会覆盖内存数据，
 * 内存数据存在client中
 * 在client中会存在多个配置文件有效
******************************************************************/
using System;
using System.Text;
using System.Linq;
using System.IO;
using System.Data;
using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.Util;
using System.Web.Script.Serialization;

using SYLETIX;
namespace PELNOZA
{
    /// <summary>
    /// Holds one configuration in two DataSets. mOrgDBSet is the baseline read from the .db
    /// (SQLite) or .ddc (binary) file. mEditDBSet is rebuilt table by table from the singleton
    /// managers (ObjMgr, PortMgr, BacnetMgr and others), which LoadDataBase fills from the
    /// baseline. SaveDataBase compares the rebuilt tables with the baseline and writes the
    /// differences back to the file. The managers are process-wide singletons, so loading another
    /// CfgInfo replaces what they hold for this one.
    /// </summary>
    public class CfgInfo
    {
        /// <summary>
        /// Configuration model thresholds, compared with CfgModel by the declared HLDTYPE order:
        /// IOM and later models support private IOM modules; NC is the EVPT2 gateway model.
        /// </summary>
        public static class CFG_MODEL
        {
            public const ObjHelper.HLDTYPE K_CFG_MODEL_IOM = ObjHelper.HLDTYPE.TYPE_IOU;
            public const ObjHelper.HLDTYPE K_CFG_MODEL_NC = ObjHelper.HLDTYPE.EVPT2;
        }

        /// <summary>
        /// Stays null until LoadDataBase reads a file, and is set back to null when a full load
        /// fails. While it is null, GetNewDataBase returns null and SaveDataBase returns false, so
        /// no table is rebuilt and nothing is written. It is also the source for tables that no
        /// manager builds (ProjectMsg, CALENDARMsg, SystemSet, ObjectDriverMsg), which
        /// GetNewDataBase copies from here.
        /// </summary>
        private DataSet mOrgDBSet;//数据库原始数据
        /// <summary>
        /// Created by the path constructor and refilled by GetNewDataBase during SaveDataBase. It
        /// stays null when the parameterless constructor is used or dbName is empty. The Excel and
        /// EDE exports read object rows from here, so they show the managers' state as of the last
        /// rebuild, not edits made since.
        /// </summary>
        private DataSet mEditDBSet;//数据库编辑数据

        private string mDataBaseName;//当前数据库
        private string mDataBasePath;//数据库存储的路径

        private string mCfgName = "";
        private string mCfgLoc = "";
        private string mCfgDesc = "";
        /// <summary>
        /// Starts as UNKNOWN until DataLoad parses DeviceMsg.Version. It selects the RAM limit, the
        /// column set of BACServerMsg, the tables excluded from .ddc output, and whether
        /// SaveDataBase takes the SQLite path or the .ddc path.
        /// </summary>
        private ObjHelper.HLDTYPE mCfgModel = ObjHelper.HLDTYPE.UNKNOWN;

        /// <summary>
        /// DataLoad assigns this field directly, so reading a file does not go through the
        /// EditVersion setter and does not bump the BACnet database revision.
        /// </summary>
        private string mEditVersion = "";
        private string mHdtComponentVersion = "";


        /// <summary>
        /// Last binding map computed by GetObjBindCount. It is reused only when a caller passes
        /// useOld = true, and is replaced on every call to that method.
        /// </summary>
        private Dictionary<uint, string> mLastdicObjBindString = null;
        //配置工具登录DDC的密码
        private string mDDCDBDownloadPwd = "";
        /// <summary>
        /// Both passwords are set only through SetDDCDBDownloadPwd and SetDDCDBUploadPwd. They
        /// reach the file only through the ProjectMsg row that GetDataTable builds, which
        /// SaveDataBase writes. DataLoad does not read them back from a loaded file.
        /// </summary>
        private string mDDCDBUploadPwd = "";

        /// <summary>
        /// Leaves both DataSets null and the paths unset. A caller using this constructor has to
        /// set the database and load it some other way before SaveDataBase or the exports can do
        /// anything.
        /// </summary>
        public CfgInfo()
        {
        }

        /// <summary>
        /// The steps run in a fixed order: paths first, then load, then the edit set is built from
        /// the managers the load just filled. If dbName is null or empty, only a warning is logged
        /// and every field keeps its default.
        /// </summary>
        public CfgInfo(string dbName, string dbPath)
        {
            if (string.IsNullOrEmpty(dbName))
            {
                LogHelper.Warn(typeof(CfgInfo), "dbName is null or empty!");
                return;
            }

            // Must come before LoadDataBase, which builds both file paths from mDataBaseName and
            // mDataBasePath.
            SetDb(dbName, dbPath);

            // LoadDataBase catches and logs its own exceptions. After a failed load mOrgDBSet is
            // null, so GetNewDataBase on the next line returns null and mEditDBSet is left as an
            // empty DataSet.
            LoadDataBase();

            mEditDBSet = new DataSet();
            GetNewDataBase(mEditDBSet);
        }
        /// <summary>
        /// 设置数据库文件路径
        /// 数据库文件名：databasename.db
        /// </summary>
        /// <param name="dbName"></param>
        /// <param name="dbPath"></param>
        public void SetDb(string dbName, string dbPath)
        {
            // Only stores the two values. Nothing is reloaded, so the managers and both DataSets
            // still describe the previously loaded file until LoadDataBase runs again.
            mDataBaseName = dbName;
            mDataBasePath = dbPath;
        }

        /// <summary>
        /// 数据库名
        /// </summary>
        public string DbName
        {
            get
            {
                // Returns "" rather than null, so FullPath and FullCustomPath always concatenate a
                // string.
                return mDataBaseName == null ? "" : mDataBaseName;
            }
            set
            {
                mDataBaseName = value;
            }
        }
        /// <summary>
        /// 数据库路径
        /// </summary>
        public string DbPath
        {
            get
            {
                return mDataBasePath == null ? "" : mDataBasePath;
            }
            set
            {
                mDataBasePath = value;
            }
        }

        public string CfgName
        {
            get
            {
                return mCfgName;
            }
            set
            {

                // Only a real change increments the BACnet database revision. During LoadDataBase
                // this setter runs after BacSerMgr.Reset and before BacSerMgr.DataLoad.
                if (mCfgName != value)
                {
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                }
                // Chained assignment: value goes to ObjMgr's devName first, then the same value is
                // stored in mCfgName.
                mCfgName = ObjMgr.GetInstance().devName = value;
            }
        }

        public string CfgLoc
        {
            get
            {
                return mCfgLoc;
            }
            set
            {
                if (mCfgLoc != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                mCfgLoc = value;
            }
        }

        public string CfgDesc
        {
            get
            {
                return mCfgDesc;
            }
            set
            {
                if (mCfgDesc != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                mCfgDesc = value;
            }
        }

        public ObjHelper.HLDTYPE CfgModel
        {
            get
            {
                return mCfgModel;
            }
            set
            {
                if (mCfgModel != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();

                mCfgModel = value;
            }
        }
        /// <summary>
        /// 由配置工具写入,配置工具进行读取
        /// </summary>
        public string EditVersion
        {
            get
            {
                return mEditVersion;
            }
            set
            {
                if (mEditVersion != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                mEditVersion = value;
            }
        }
        /// <summary>
        /// 由配置工具写入,配置工具进行读取
        /// </summary>
        public string HdtComponentVersion
        {
            get
            {
                return mHdtComponentVersion;
            }
            set
            {
                if (mHdtComponentVersion != value)
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                mHdtComponentVersion = value;
            }
        }

        /// <summary>
        /// DataLoad reads this from ProjectMsg.LogInedex. SaveDataBase treats zero as a reason to
        /// write even when no table changed. After such a write the fresh ProjectMsg is reloaded,
        /// so the id becomes non-zero and later saves no longer force on it.
        /// </summary>
        public long CfgRandomId { get;set; }//随机数，每次编辑都重新生成此随机数，不同的DDC下载相同的配置文件跟此随机数

        /// <summary>
        /// 获得配置的完整路径，包含sqlite文件，名字大小写敏感
        /// </summary>
        public string FullPath
        {
            // Joins with a backslash. With an empty DbPath and DbName "cfg" the result is
            // "\cfg.db".
            get { return DbPath + "\\" + DbName + ".db"; }
        }

        /// <summary>
        /// 获得配置的完整自定义格式路径，包含ddc文件，名字大小写敏感
        /// </summary>
        public string FullCustomPath
        {
            get { return DbPath + "\\" + DbName + ".ddc"; }
        }

        /// <summary>
        /// 获得配置的大小，byte字节为单位
        /// </summary>
        public long Size
        {
            // Uses the .db size when that file exists, otherwise the .ddc size, and -1 when
            // neither exists. For example, with only cfg.ddc of 2048 bytes present the result is
            // 2048.
            get { return System.IO.File.Exists(FullPath) ? new FileInfo(FullPath).Length : (System.IO.File.Exists(FullCustomPath) ? new FileInfo(FullCustomPath).Length : -1); }
        }


        /// <summary>
        /// 获得本机的地址
        /// </summary>
        public int DevNum
        {
            // Defaults to 0. GenEDEFile writes it as the device instance on the device row and in
            // column 1 of every object row.
            get; set;
        }

        /// <summary>
        /// 所有BACNET对象的总数
        /// </summary>
        public uint ObjNum
        {
            get
            {
                return ObjMgr.GetInstance().GetObjCount();
            }
        }

        /// <summary>
        /// 占用的内存
        /// </summary>
        public int RamSize
        {
            get
            {
                // The managers compute the size for the current CfgModel, so changing the model
                // changes this value without any object changing.
                return ObjMgr.GetInstance().GetOccupyRamSize(CfgModel);
            }
        }

        /// <summary>
        /// 剩余内存
        /// </summary>
        public int LeftRamSize
        {
            get
            {
                // Can be negative once RamSize goes over TotalRamSize. For example, on HD2 with
                // RamSize 360000 the result is 358400 - 360000 = -1600.
                return TotalRamSize - RamSize;
            }
        }

        /// <summary>
        /// 最大内存
        /// </summary>
        public int TotalRamSize
        {
            // Only HD2 gets 350 * 1024 = 358400 bytes. Every other model, including UNKNOWN before
            // a file is loaded, gets 4 * 1024 = 4096 bytes.
            get
            {
                //HD2，1.75M空间约合50000个对象，40960B内存
                //HD1，7个对象约合1024B内存
                //HD1，总对象数约合5985个，占用875.4KB Flash
                //以内存4096B分配
                return (CfgModel == ObjHelper.HLDTYPE.HD2) ? (350 * 1024) : (4 * 1024);
            }
        }

        /***************************************DB**********************************/

        #region DB

        /// <summary>
        /// 读取数据，初始化临时数据
        /// </summary>
        private void LoadDataBase(bool onlyOrg = false)
        {
            // With onlyOrg true, only mOrgDBSet is re-read from disk and the managers keep their
            // current contents. SaveDataBase uses this after writing SQLite so the baseline
            // matches the file without discarding what is being edited.
            try
            {
                string dbName = mDataBasePath + "\\" + mDataBaseName + ".db";
                string ddcName = mDataBasePath + "\\" + mDataBaseName + ".ddc";
                // When neither file exists this throws. The catch below turns that into a log
                // entry, plus a null baseline on a full load.
                if (!System.IO.File.Exists(dbName) && !System.IO.File.Exists(ddcName))
                {
                    throw (new ApplicationException(string.Format(LanguageHelper.Globalization("Configuration file <{0}> does not exist, please check"), mDataBaseName)));
                }

                // When both files exist, the .db is used and the .ddc is ignored.
                if (System.IO.File.Exists(dbName))
                {
                    // SQLiteHelper takes its target through a static connection string. It is set
                    // just for this read and cleared right after, so it is not left pointing at
                    // this file.
                    SQLiteHelper.ConnectionString = dbName;
                    //从数据库中读取数据
                    mOrgDBSet = SQLiteHelper.GetAll2DataSet("");
                    SQLiteHelper.ConnectionString = null;
                }
                else if (System.IO.File.Exists(ddcName))
                {
                    CfgConvert cfgCvt = new CfgConvert();
                    // The .ddc bytes are converted by CfgConvert.DDC2Cfg into the same table
                    // layout a .db would give, so everything after this works the same for both
                    // sources.
                    mOrgDBSet = cfgCvt.DDC2Cfg(File.ReadAllBytes(ddcName).ToList());//数据转换
                }

                if (onlyOrg == false)
                {
                    //回复结点
                    DescMgr.GetInstance().Reset();
                    DevTypeMgr.GetInstance().Reset();
                    ObjIdMgr.GetInstance().Reset();
                    CmdIdxMgr.GetInstance().Reset();
                    BacSerMgr.GetInstance().Reset();
                    ObjParse.ResetBindInfo();

                    // Runs before the manager loads because it sets CfgModel, which ObjMgr,
                    // PortMgr, BacnetMgr and MSlaveMgr receive as a parameter on the following
                    // lines.
                    DataLoad(mOrgDBSet);
                    ObjMgr.GetInstance().DataLoad(mOrgDBSet, CfgModel);
                    PgmMgr.GetInstance().DataLoad(mOrgDBSet);    //PRGM加载要放在OBJ的后面
                    NetMgr.GetInstance().DataLoad(mOrgDBSet);

                    PortMgr.GetInstance().DataLoad(mOrgDBSet, CfgModel);
                    BacSerMgr.GetInstance().DataLoad(mOrgDBSet);
                    BacnetMgr.GetInstance().DataLoad(mOrgDBSet, CfgModel);
                    BacInstMgr.GetInstance().DataLoad(mOrgDBSet);

                    DevModelMgr.GetInstance().DataLoad(mOrgDBSet);
                    DevInstMgr.GetInstance().DataLoad(mOrgDBSet);

                    MSlaveMgr.GetInstance().DataLoad(mOrgDBSet, CfgModel);
                    MLSlaveMgr.GetInstance().DataLoad(mOrgDBSet);

                    IOMgr.GetInstance().DataLoad(mOrgDBSet);
                    DrvTypeMgr.GetInstance().DataLoad(mOrgDBSet);

                    LinearTabMgr.GetInstance().DataLoad(mOrgDBSet);
                    StatesMgr.GetInstance().DataLoad(mOrgDBSet);
                    BacAddrMgr.GetInstance().DataLoad(mOrgDBSet);
                    BDTMgr.GetInstance().DataLoad(mOrgDBSet);
                    SrvMgr.GetInstance().DataLoad(mOrgDBSet);
                    MqttMgr.GetInstance().DataLoad(mOrgDBSet);
                    UnitMgr.GetInstance().DataLoad(mOrgDBSet);

                    BacSerMgr.GetInstance().ResetComplete();
                }
                // Also runs on an onlyOrg reload, so BacSerMgr gets this call on both paths.
                BacSerMgr.GetInstance().ResetComplete();
            }
            catch (Exception ex)
            {
                // After a failed full load the managers do not hold this file's data, so the
                // baseline is dropped: without one nothing is built from them or saved over the file.
                if (onlyOrg == false) mOrgDBSet = null;
                // The exception is logged and not rethrown. Callers find out about a failed full
                // load only through mOrgDBSet being null. A failed onlyOrg reload keeps the
                // previous baseline, because mOrgDBSet is assigned only after a successful read.
                LogHelper.Error(typeof(CfgInfo), ex);
            }
        }

        /// <summary>
        /// 加载配置数据，编辑使用
        /// </summary>
        private void DataLoad(DataSet dataSet)
        {
            // Reads three tables in order and returns at the first one that is missing or empty.
            // For example, a file without DeviceMsg sets the name, location and description, but
            // leaves CfgModel and CfgRandomId as they were.
            if (dataSet == null) return;

            DataTable tmpTable = dataSet.Tables["BACServerMsg"];
            if (tmpTable == null || tmpTable.Rows.Count <= 0) return;
            // Only the last row counts. If BACServerMsg held two rows, the second row's ObjectName
            // becomes CfgName.
            DataRow row = tmpTable.Rows[tmpTable.Rows.Count - 1];
            CfgName = row["ObjectName"].ToString();
            CfgLoc = row["Location"].ToString();
            CfgDesc = row["Description"].ToString();

            tmpTable = dataSet.Tables["DeviceMsg"];
            if (tmpTable == null || tmpTable.Rows.Count <= 0) return;
            row = tmpTable.Rows[tmpTable.Rows.Count - 1];
            // Parsed with ObjHelper.str2hld. GetDataTable writes the value back with
            // ObjHelper.hld2Str, so the model round-trips through the Version column.
            CfgModel = ObjHelper.str2hld(row["Version"].ToString());

            if (tmpTable.Columns.Contains("HdtComponentVersion"))
                HdtComponentVersion = row["HdtComponentVersion"].ToString().Replace("HDT", "MOD");

            if (tmpTable.Columns.Contains("EditVersion"))
                mEditVersion = row["EditVersion"].ToString();

            tmpTable = dataSet.Tables["ProjectMsg"];
            if (tmpTable == null || tmpTable.Rows.Count <= 0) return;
            row = tmpTable.Rows[tmpTable.Rows.Count - 1];
            // LogInedex is stored as text. Convert.ToInt64 throws when it is not a number. During
            // LoadDataBase that exception is caught and logged, but when SaveDataBase calls
            // DataLoad directly it propagates to the caller.
            CfgRandomId = Convert.ToInt64(row["LogInedex"]);
        }

        /// <summary>
        /// Refills the given DataSet in place and returns that same instance. With tabName set,
        /// only that one table is replaced. Object tables get dicObjBindString, which may be null.
        /// The method returns null when either the target or the baseline is null, even though most
        /// tables are built from the managers rather than from the baseline.
        /// </summary>
        private DataSet GetNewDataBase(DataSet dataSet, string tabName = "", Dictionary<uint, string> dicObjBindString = null)
        {
            //传进来的dataSet不能是mOrgDBSet, mEditDBSet
            if ((dataSet == null) || (mOrgDBSet == null)) return null;
            // The order of this list is the order in which tables are added to the result. A
            // tabName that matches no entry leaves the DataSet unchanged.
            List<string> lstt = new List<string>{
                "AIMsg", "AOMsg", "AVMsg", "BIMsg", "BOMsg", "BVMsg", "MVMsg", "ACCMsg", "ProgramMsg",
                "SCHEDULEMsg", "LoopMsg", "FileMsg", "TRENDLOGMsg", "Programs", "Functions",

                "BACServerMsg", "BACnetDevList", "BACnetMasterReadMsg", "BACnetMasterWriteMsg", "BACnetDevInst",

                "DeviceMsg", "DriverMsg", "IOMsg",

                "ModbusDevCmd", "ModbusDevInst", "ProgramInst", "ModbusSlaveDevList", "ModbusReadList",
                "ModbusRecvDataMsg", "ModbusWriteList", "ModbusSlaveInfo",

                "BACnetMSTPMsg", "ModbusMasterMsg", "ModbusSlaveMsg", "TypeTable", "HTTPServer","MQTTMsg",

                "LinearTable", "BACnetAddressBind", "BACnetBDTable", "HDTObjBind",
                "ProjectMsg","CALENDARMsg","SystemSet","ObjectDriverMsg","StatesList","LoraMasterMsg"
            };
            foreach (string t in lstt)
            {
                // Only tabName is trimmed, so " AIMsg " selects AIMsg, while a differently cased
                // name selects nothing.
                if (!string.IsNullOrEmpty(tabName) && tabName.Trim() != t)
                {
                    continue;
                }
                // DataTableCollection.Add throws when a table with the same name is already
                // present, so the old table is removed before its replacement is added.
                if (dataSet.Tables.Contains(t))
                    dataSet.Tables.Remove(t);

                DataTable ot = mOrgDBSet.Tables.Contains(t) ? mOrgDBSet.Tables[t] : null;

                switch (t)
                {
                    case "AIMsg":
                    case "AOMsg":
                    case "AVMsg":
                    case "BIMsg":
                    case "BOMsg":
                    case "BVMsg":
                    case "MVMsg":
                    case "ACCMsg":
                    case "ProgramMsg":
                    case "SCHEDULEMsg":
                    case "LoopMsg":
                    case "FileMsg":
                    case "TRENDLOGMsg":
                        // These thirteen tables all come from ObjMgr. The table name is mapped to
                        // an object type, and the current model and binding strings are passed
                        // along.
                        dataSet.Tables.Add(ObjMgr.GetInstance().GetObjsDataTable(ObjHelper.TabName2ObjType(t), CfgModel, dicObjBindString));
                        break;
                    case "Programs":
                        dataSet.Tables.Add(PgmMgr.GetInstance().GetPgmDataTable());
                        break;
                    case "Functions":
                        dataSet.Tables.Add(PgmMgr.GetInstance().GetFunDataTable());
                        break;
                    case "BACServerMsg":
                        // BACServerMsg and DeviceMsg are built by GetDataTable from this object's
                        // properties plus BacSerMgr and NetMgr, so each always holds exactly one
                        // row.
                        dataSet.Tables.Add(GetDataTable("BACServerMsg"));
                        break;
                    case "BACnetDevList":
                        dataSet.Tables.Add(BacnetMgr.GetInstance().GetDataTable("BACnetDevList"));
                        break;
                    case "BACnetMasterReadMsg":
                        dataSet.Tables.Add(BacnetMgr.GetInstance().GetDataTable("BACnetMasterReadMsg"));
                        break;
                    case "BACnetMasterWriteMsg":
                        dataSet.Tables.Add(BacnetMgr.GetInstance().GetDataTable("BACnetMasterWriteMsg"));
                        break;
                    case "BACnetDevInst":
                        dataSet.Tables.Add(BacInstMgr.GetInstance().GetDataTable());
                        break;
                    case "DeviceMsg":
                        dataSet.Tables.Add(GetDataTable("DeviceMsg"));
                        break;
                    case "DriverMsg":
                        dataSet.Tables.Add(DrvTypeMgr.GetInstance().GetDataTable());
                        break;
                    case "IOMsg":
                        dataSet.Tables.Add(IOMgr.GetInstance().GetDataTable());
                        break;
                    case "ModbusDevCmd":
                        dataSet.Tables.Add(DevModelMgr.GetInstance().GetDataTable());
                        break;
                    case "ModbusDevInst":
                        dataSet.Tables.Add(DevInstMgr.GetInstance().GetDataTable("ModbusDevInst"));
                        break;
                    case "ProgramInst":
                        dataSet.Tables.Add(DevInstMgr.GetInstance().GetDataTable("ProgramInst"));
                        break;
                    case "ModbusSlaveDevList":
                        dataSet.Tables.Add(MSlaveMgr.GetInstance().GetDataTable("ModbusSlaveDevList"));
                        break;
                    case "ModbusReadList":
                        dataSet.Tables.Add(MSlaveMgr.GetInstance().GetDataTable("ModbusReadList"));
                        break;
                    case "ModbusRecvDataMsg":
                        dataSet.Tables.Add(MSlaveMgr.GetInstance().GetDataTable("ModbusRecvDataMsg"));
                        break;
                    case "ModbusWriteList":
                        dataSet.Tables.Add(MSlaveMgr.GetInstance().GetDataTable("ModbusWriteList"));
                        break;
                    case "ModbusSlaveInfo":
                        dataSet.Tables.Add(MLSlaveMgr.GetInstance().GetDataTable());
                        break;
                    case "BACnetMSTPMsg":
                        dataSet.Tables.Add(PortMgr.GetInstance().GetDataTable("BACnetMSTPMsg"));
                        break;
                    case "ModbusMasterMsg":
                        dataSet.Tables.Add(PortMgr.GetInstance().GetDataTable("ModbusMasterMsg"));
                        break;
                    case "ModbusSlaveMsg":
                        dataSet.Tables.Add(PortMgr.GetInstance().GetDataTable("ModbusSlaveMsg"));
                        break;
                    case "LoraMasterMsg":
                        dataSet.Tables.Add(PortMgr.GetInstance().GetDataTable("LoraMasterMsg"));
                        break;
                    case "TypeTable":
                        dataSet.Tables.Add(UnitMgr.GetInstance().GetDataTable(false));
                        break;
                    case "HTTPServer":
                        dataSet.Tables.Add(SrvMgr.GetInstance().GetDataTable());
                        break;
                    case "MQTTMsg":
                        dataSet.Tables.Add(MqttMgr.GetInstance().GetDataTable());
                        break;
                    case "LinearTable":
                        dataSet.Tables.Add(LinearTabMgr.GetInstance().GetDataTable(CfgModel));
                        break;
                    case "StatesList":
                        dataSet.Tables.Add(StatesMgr.GetInstance().GetDataTable());
                        break;
                    case "BACnetAddressBind":
                        dataSet.Tables.Add(BacAddrMgr.GetInstance().GetDataTable());
                        break;
                    case "BACnetBDTable":
                        dataSet.Tables.Add(BDTMgr.GetInstance().GetDataTable());
                        break;
                    case "HDTObjBind":
                        dataSet.Tables.Add(PgmMgr.GetInstance().GetDataTable());
                        break;
                    // Tables with no manager, which are ProjectMsg, CALENDARMsg, SystemSet and
                    // ObjectDriverMsg, are copied from the baseline. If the baseline lacks one,
                    // that table is simply absent from the result. ProjectMsg therefore comes from
                    // the file, not from GetDataTable("ProjectMsg").
                    default:
                        if (ot != null)
                            dataSet.Tables.Add(LibHelper.CloneFull(ot));
                        break;
                }

            }
            return dataSet;
        }

        /// <summary>
        /// 保存修改的数据到临时数据和文件中
        /// 数据库中的表格的保存方式是直接清除原有数据保存新的数据
        /// </summary>
        /// <returns></returns>
        public bool SaveDataBase(string tabName = "", bool force = false)
        {
            // No baseline means the file could not be loaded, and nothing is written over it.
            if (mOrgDBSet == null) return false;
            // A fresh ProjectMsg and the rebuilt edit tables are compared with the baseline and
            // written out. Models other than HD1 and HDP go to the SQLite .db file. HD1 and HDP go
            // to the binary .ddc file. The return value says whether anything was written.
            FileInfo fInfo = new FileInfo(FullPath);
            FileInfo fInfoc = new FileInfo(FullCustomPath);
            // Read-only flags are cleared first, because File.Delete and the writes below fail on
            // a read-only file.
            if (fInfo.Exists && fInfo.IsReadOnly)
                File.SetAttributes(FullPath, FileAttributes.Normal);
            if (fInfoc.Exists && fInfoc.IsReadOnly)
                File.SetAttributes(FullCustomPath, FileAttributes.Normal);

            bool dirty = false;
            bool prjDirty = false;
            // This table is built new on every save, with a new TimeRandom value in LogInedex and
            // the current time in CreateDate. It is the ProjectMsg that gets written whenever this
            // save writes anything.
            DataTable prjSet_org = GetDataTable("ProjectMsg");

            Dictionary<uint, string> dicObjBindString = null;
            var objType = ObjHelper.TabName2ObjType(tabName);
            // Binding strings are computed for a full save and for the AI..BV range plus MSV. That
            // range check relies on the declared order of OBJECT_TYPE. Other object tables, such
            // as ACCMsg, are rebuilt with a null binding map.
            if (string.IsNullOrEmpty(tabName) ||  //保存所有数据
                ((objType >= ObjHelper.OBJECT_TYPE.ANALOG_INPUT && objType <= ObjHelper.OBJECT_TYPE.BINARY_VALUE) ||
                (objType == ObjHelper.OBJECT_TYPE.MULTI_STATE_VALUE))) //保存部分数据
            {
                // Computed before mEditDBSet is refilled. GetObjBindString builds its own DataSet
                // from the managers, so it does not depend on the edit set.
                dicObjBindString = GetObjBindString(false);//传入false保证备注中的信息还保留
            }

            // Refreshes mEditDBSet from the managers: every table for a full save, or only tabName
            // otherwise. All later comparisons use these rebuilt tables.
            GetNewDataBase(mEditDBSet, tabName, dicObjBindString);

            if (CfgModel != ObjHelper.HLDTYPE.HD1 && CfgModel != ObjHelper.HLDTYPE.HDP)
            {
                // A SQLite model that still has a .ddc file is converted here. The .ddc is
                // deleted, and the whole edit set is written with a null baseline. The ordinary
                // differential write below then runs on top of that.
                if (fInfoc.Exists)
                {
                    System.IO.File.Delete(FullCustomPath);
                    SQLiteHelper.ConnectionString = FullPath;
                    SQLiteHelper.UpdateDataSet2DB(mEditDBSet, null);
                    SQLiteHelper.ResetDataSet();
                    SQLiteHelper.ConnectionString = null;
                }

                SQLiteHelper.ConnectionString = FullPath;
                // The edit table, or the whole set, is written against the baseline. When tabName
                // is given but not in mEditDBSet, the whole set is written. A write is also forced
                // when CfgRandomId is 0, or when a ProjectMsg save differs from the fresh
                // ProjectMsg. The || stops at the first true condition.
                if (((!string.IsNullOrEmpty(tabName) && mEditDBSet.Tables.Contains(tabName)) ?
                    SQLiteHelper.UpdateDataTable2DB(mEditDBSet.Tables[tabName], mOrgDBSet) : SQLiteHelper.UpdateDataSet2DB(mEditDBSet, mOrgDBSet))
                    || CfgRandomId == 0 || (tabName == "ProjectMsg" && !LibHelper.CompareDataTable(prjSet_org, mEditDBSet.Tables["ProjectMsg"], true))
                    )
                {
                    // Writes the fresh ProjectMsg, so the file gets a new LogInedex and CreateDate
                    // each time a save changes something.
                    SQLiteHelper.UpdateDataTable2DB(prjSet_org, mOrgDBSet);
                    if (string.IsNullOrEmpty(tabName))
                    {
                        // For a full save the baseline is reloaded from the file just written.
                        // Without force this is LoadDataBase(true), so the managers are untouched.
                        // With force the managers are reset and reloaded too, and the edit set is
                        // rebuilt from them.
                        LoadDataBase(!force);

                        if (force) //强制加载新的配置集
                            GetNewDataBase(mEditDBSet);
                    }
                    else
                    {
                        // For a single-table save only that baseline table is swapped, for a
                        // ProjectMsg save the fresh ProjectMsg, so the next comparison sees the
                        // saved state without rereading the file.
                        if (mOrgDBSet.Tables.Contains(tabName))
                            mOrgDBSet.Tables.Remove(tabName);

                        mOrgDBSet.Tables.Add((tabName == "ProjectMsg") ? LibHelper.CloneFull(prjSet_org) : LibHelper.CloneFull(mEditDBSet.Tables[tabName]));
                    }

                    dirty = true;
                }
                SQLiteHelper.ResetDataSet();//释放Conn连接及DataTable列的连接
                SQLiteHelper.ConnectionString = null;
            }
            else
            {
                //是否有数据需要修改
                if (!string.IsNullOrEmpty(tabName) && mEditDBSet.Tables.Contains(tabName))
                {
                    // A single table that differs replaces the baseline copy. If the baseline has
                    // no such table, it is added only when it holds rows.
                    if (!LibHelper.CompareDataTable(mEditDBSet.Tables[tabName], mOrgDBSet.Tables[tabName], true))
                    {
                        if (mOrgDBSet.Tables.Contains(tabName))
                        {
                            mOrgDBSet.Tables.Remove(tabName);
                            mOrgDBSet.Tables.Add(LibHelper.CloneFull(mEditDBSet.Tables[tabName]));
                        }
                        else if (mEditDBSet.Tables[tabName].Rows.Count > 0)
                        {
                            mOrgDBSet.Tables.Add(LibHelper.CloneFull(mEditDBSet.Tables[tabName]));
                        }

                        dirty = true;
                    }

                    // Saving ProjectMsg always counts as a project change, even when the table is
                    // equal, so it always gets a new ProjectMsg below.
                    if (tabName == "ProjectMsg")
                        prjDirty = true;
                }

                // This runs even after a single-table save, so every other edit table that differs
                // from the baseline is copied into it as well. Edit tables missing from the
                // baseline are added only when non-empty. An empty new table neither gets added
                // nor marks the save dirty.
                if (!LibHelper.CompareDataSet(mEditDBSet, mOrgDBSet, true))
                {
                    foreach (DataTable table in mEditDBSet.Tables)
                    {
                        if (!mOrgDBSet.Tables.Contains(table.TableName))
                        {
                            if (table.Rows.Count > 0)
                            {
                                mOrgDBSet.Tables.Add(LibHelper.CloneFull(table));
                                dirty = true;
                            }
                            continue;
                        }
                        if (!LibHelper.CompareDataTable(table, mOrgDBSet.Tables[table.TableName], true))
                        {
                            mOrgDBSet.Tables.Remove(table.TableName);
                            mOrgDBSet.Tables.Add(LibHelper.CloneFull(table));
                            dirty = true;
                        }
                    }
                }

                // When CfgRandomId is 0, ProjectMsg was saved, or any table changed, both sets get
                // their own copy of the fresh ProjectMsg. The save then counts as dirty even if
                // only the zero id caused it.
                if ((CfgRandomId == 0 || prjDirty || dirty))
                {
                    if (mEditDBSet.Tables.Contains("ProjectMsg"))
                        mEditDBSet.Tables.Remove("ProjectMsg");
                    mEditDBSet.Tables.Add(LibHelper.CloneFull(prjSet_org));

                    if (mOrgDBSet.Tables.Contains("ProjectMsg"))
                        mOrgDBSet.Tables.Remove("ProjectMsg");
                    mOrgDBSet.Tables.Add(LibHelper.CloneFull(prjSet_org));

                    dirty = true;
                }
                // On this path the .db is deleted whether or not anything changed, so an HD1 or
                // HDP configuration is kept only as .ddc.
                if (fInfo.Exists)
                    System.IO.File.Delete(FullPath);

                // The .ddc is written when something changed, or when it does not exist yet, for
                // example on the first save after a .db was loaded.
                if (dirty || !fInfoc.Exists)
                {
                    //保存编辑的数据
                    //将表格按名称排序
                    var o2 = mOrgDBSet.Tables.Cast<DataTable>().OrderBy(table => table.TableName).ToArray();
                    mOrgDBSet.Tables.Clear(); mOrgDBSet.Tables.AddRange(o2);

                    o2 = mEditDBSet.Tables.Cast<DataTable>().OrderBy(table => table.TableName).ToArray();
                    mEditDBSet.Tables.Clear(); mEditDBSet.Tables.AddRange(o2);
                    //ddc:需要转换
                    List<byte> binbuffer = new List<byte>();
                    // These table names are passed to Cfg2DDC as exclusions. For HDP the list is
                    // extended with the program, schedule, loop, IO and binding tables.
                    List<string> exptabs = new List<string>
                        {
                            "ObjectDriverMsg", "CALENDARMsg", "TypeTable" //过滤某些表
                        };
                    if (CfgModel == ObjHelper.HLDTYPE.HDP)
                    {
                        List<string> hdttabs = new List<string>
                        {
                            "ProgramMsg", "SCHEDULEMsg", "LoopMsg","Programs","Functions", "IOMsg", "HDTObjBind"
                        };//过滤或者需要额外单独处理的表
                        exptabs.AddRange(hdttabs);
                    }
                    CfgConvert cfgCvt = new CfgConvert();

                    // The bytes come from mEditDBSet, not from the baseline, and use the current
                    // mCfgName.
                    binbuffer = cfgCvt.Cfg2DDC(mCfgName, mEditDBSet, exptabs, true);//导出时重新加载PRGM
                    // WriteAllBytes replaces any existing .ddc completely.
                    File.WriteAllBytes(FullCustomPath, binbuffer.ToArray());
                    if (CfgRandomId == 0)
                        DataLoad(mOrgDBSet);//成功修改需要加载原始数据

                    //update orgData and edit data
                    if (force)
                    {
                        // A forced save resets every manager and reloads it from the baseline,
                        // then rebuilds the edit set from the reloaded managers.
                        LoadDataBase(false);

                        if (force) //强制加载新的配置集
                            GetNewDataBase(mEditDBSet);
                    }
                }
            }
            // On the SQLite path this is true only when the write condition held. On the .ddc path
            // it is also true after a save triggered only by CfgRandomId being 0.
            return dirty;
        }

        /// <summary>
        /// 特意添加对象分组之后将Instance-Num重新调整
        /// </summary>
        /// <returns></returns>
        public void ResortObjects()
        {
            //一个对象被delete之后，
            //BACServerInfo的IDentifier还是例如：BINARY-OUTPUT106
            //但是实际的对象却变成了BINARY-OUTPUT105
            List<ObjHelper.OBJECT_TYPE> lstOT = new List<ObjHelper.OBJECT_TYPE> {
                ObjHelper.OBJECT_TYPE.ANALOG_INPUT, ObjHelper.OBJECT_TYPE.ANALOG_OUTPUT,
                ObjHelper.OBJECT_TYPE.ANALOG_VALUE, ObjHelper.OBJECT_TYPE.BINARY_INPUT,
                ObjHelper.OBJECT_TYPE.BINARY_OUTPUT,ObjHelper.OBJECT_TYPE.BINARY_VALUE,
                ObjHelper.OBJECT_TYPE.MULTI_STATE_VALUE,ObjHelper.OBJECT_TYPE.ACCUMULATOR,
                ObjHelper.OBJECT_TYPE.PROGRAM,ObjHelper.OBJECT_TYPE.SCHEDULE,
                ObjHelper.OBJECT_TYPE.LOOP,ObjHelper.OBJECT_TYPE.FILE
            };
            // For each listed type, the object at position idx is expected to have the identifier
            // ObjHelper.GetObjId(type, idx). Any object whose stored identifier differs is given
            // the expected one, and all references are moved to it. Trend log objects are not in
            // the list and keep their identifiers.
            foreach (var ot in lstOT)
            {
                //将没有重命名编号的对象，自动重命名
                int cnt = ObjMgr.GetInstance().GetObjCount(ot);
                // A type with no objects is skipped, so the inner loop never asks ObjMgr for an
                // index that does not exist.
                if (cnt <= 0) continue;
                for (int idx = 0; idx < cnt; idx++)
                {
                    var orgid = ObjHelper.GetObjId(ot, (uint)idx);
                    var oid = Convert.ToUInt32(ObjMgr.GetInstance().GetObjValue(ot, idx, "ObjectIdentifier"));//获得当前的id，编号不在有序

                    if (orgid == oid) continue;

                    // The object's own identifier is changed first. ModObjId then moves every
                    // reference from the old id oid to the new id orgid in ObjMgr and the other
                    // managers.
                    ObjMgr.GetInstance().SetObjValue(ot, idx, "ObjectIdentifier", orgid);//修改ID
                    ModObjId(oid, orgid);
                }
            }
        }


        /// <summary>
        /// 修改对象的ID编号
        /// </summary>
        /// <param name="orgid"></param>
        /// <param name="newid"></param>
        public void ModObjId(uint orgid, uint newid)
        {
            // Passes the same (old, new) pair to ObjMgr, IOMgr, MLSlaveMgr, MSlaveMgr, BacnetMgr
            // and PgmMgr, in that order. Each manager updates only the references it holds itself.
            ObjMgr.GetInstance().ModObjId(orgid, newid);
            IOMgr.GetInstance().ModObjId(orgid, newid);
            MLSlaveMgr.GetInstance().ModObjId(orgid, newid);
            MSlaveMgr.GetInstance().ModObjId(orgid, newid);
            BacnetMgr.GetInstance().ModObjId(orgid, newid);
            PgmMgr.GetInstance().ModObjId(orgid, newid);
        }
        /// <summary>
        /// 判断从上次保存后数据是否修改过
        /// </summary>
        /// <returns></returns>
        public bool dataChaged()
        {
            // Builds a full new set from the managers and compares it table by table with
            // mEditDBSet, which reflects the last save or rebuild. It returns true at the first
            // difference. It returns false when the baseline is null, because no set can be built.
            Dictionary<uint, string> dicObjBindString = GetObjBindString(false);
            DataSet newSet = GetNewDataBase(new DataSet(), "", dicObjBindString);
            if (newSet == null) return false;

            foreach (DataTable table in newSet.Tables)
            {
                // ProjectMsg is skipped, so changes to the project table alone never count here.
                if (table.TableName == "ProjectMsg") continue;
                if (!LibHelper.CompareDataTable(table, mEditDBSet.Tables[table.TableName], false))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion


        /***************************************ImportExport**********************************/
        #region ImportExport
        /// <summary>
        /// 创建表格，添加列属性
        /// </summary>
        /// <param name="tabName"></param>
        /// <returns></returns>
        private DataTable GetDataTable(string tabName)
        {
            // Creates a table named tabName. DeviceMsg, BACServerMsg and ProjectMsg each get a
            // fixed schema and exactly one row. Any other name returns an empty table with no
            // columns.
            DataTable tmpTable = new DataTable(tabName);

            switch (tabName)
            {
                case "DeviceMsg":
                    {
                        tmpTable.Columns.Add("PhysicalPort", typeof(int));
                        tmpTable.Columns.Add("Model", typeof(int));
                        tmpTable.Columns.Add("Mac", typeof(string));
                        tmpTable.Columns.Add("IpType", typeof(int));
                        tmpTable.Columns.Add("Ip", typeof(string));
                        tmpTable.Columns.Add("Ipv6", typeof(string));
                        tmpTable.Columns.Add("Port", typeof(int));
                        tmpTable.Columns.Add("Mask", typeof(string));
                        tmpTable.Columns.Add("Gateway", typeof(string));
                        tmpTable.Columns.Add("BacnetIpv6Broadcast", typeof(string));
                        tmpTable.Columns.Add("Dns", typeof(string));
                        tmpTable.Columns.Add("Dns2", typeof(string));
                        tmpTable.Columns.Add("Version", typeof(string));
                        tmpTable.Columns.Add("EditVersion", typeof(string));
                        tmpTable.Columns.Add("HdtComponentVersion", typeof(string));

                        tmpTable.Columns.Add("CypherIP", typeof(string));
                        tmpTable.Columns.Add("CypherEnable", typeof(string));

                        // DataRowCollection.Add maps values by position, so this list must stay in
                        // the column order above. It holds 17 values for 17 columns. PhysicalPort,
                        // Mac and Port are fixed, and Model and Version both come from CfgModel.
                        tmpTable.Rows.Add(
                            0, (int)CfgModel, "00.00.00.00.00.00", NetMgr.GetInstance().IPType, NetMgr.GetInstance().IP,
                            NetMgr.GetInstance().IPv6, 8089, NetMgr.GetInstance().Mask, NetMgr.GetInstance().Gateway,
                            NetMgr.GetInstance().BDCastv6, NetMgr.GetInstance().Dns, NetMgr.GetInstance().Dns2,
                            ObjHelper.hld2Str(CfgModel, false),EditVersion,HdtComponentVersion,
                            NetMgr.GetInstance().CypherIP, NetMgr.GetInstance().CypherEnable ? "1" : "0"
                            );
                    }
                    break;

                case "BACServerMsg":
                    {
                        tmpTable.Columns.Add("DriverId", typeof(int));
                        tmpTable.Columns.Add("NetNumber", typeof(int));
                        tmpTable.Columns.Add("DeviceId", typeof(int));
                        tmpTable.Columns.Add("Port", typeof(int));
                        tmpTable.Columns.Add("ObjectName", typeof(string));
                        tmpTable.Columns.Add("ObjectType", typeof(int));
                        tmpTable.Columns.Add("Location", typeof(string));
                        tmpTable.Columns.Add("Description", typeof(string));
                        tmpTable.Columns.Add("UTCOffset", typeof(int));
                        tmpTable.Columns.Add("DaylightSavingsStatus", typeof(int));
                        tmpTable.Columns.Add("APDUSegmentTimeout", typeof(int));
                        tmpTable.Columns.Add("APDUTimeout", typeof(int));
                        tmpTable.Columns.Add("NumberOfAPDURetries", typeof(int));
                        tmpTable.Columns.Add("DatabaseRevision", typeof(UInt32));

                        tmpTable.Columns.Add("BBMDEnable", typeof(UInt32));
                        tmpTable.Columns.Add("BBMDSrvEnable", typeof(UInt32));
                        tmpTable.Columns.Add("BBMDIp", typeof(string));
                        tmpTable.Columns.Add("BBMDIpv6", typeof(string));
                        tmpTable.Columns.Add("BBMDPort", typeof(UInt32));
                        tmpTable.Columns.Add("BBMDTtl", typeof(UInt32));

                        // Only HDP gets the four router columns, which gives 24 columns instead of
                        // 20. Each Rows.Add below must supply exactly that many values.
                        if (CfgModel == ObjHelper.HLDTYPE.HDP)
                        {
                            tmpTable.Columns.Add("RouterEnable", typeof(UInt32));
                            tmpTable.Columns.Add("RouterIPNetNum", typeof(UInt32));
                            tmpTable.Columns.Add("RouterMSTPNetNum", typeof(UInt32));
                            tmpTable.Columns.Add("RouterMSTPNetNum1", typeof(UInt32));
                        }
                        if (CfgModel != ObjHelper.HLDTYPE.HDP)
                        {
                            // This is the non-HDP row with 20 values. By position, APDUInterval
                            // goes into the APDUSegmentTimeout column, and the boolean flags are
                            // stored as 1 or 0.
                            tmpTable.Rows.Add(
                                (int)BacSerMgr.GetInstance().DrvId, BacSerMgr.GetInstance().NetNum,
                                BacSerMgr.GetInstance().DevNum, BacSerMgr.GetInstance().Port, CfgName, 8,
                                CfgLoc, CfgDesc, BacSerMgr.GetInstance().UTCOffset, BacSerMgr.GetInstance().DST,
                                BacSerMgr.GetInstance().APDUInterval, BacSerMgr.GetInstance().APDUTimeout,
                                BacSerMgr.GetInstance().RetryTimes, BacSerMgr.GetInstance().DatabaseRevision,
                                BacSerMgr.GetInstance().BBMDEnable ? 1 : 0, BacSerMgr.GetInstance().BSvrEnable ? 1 : 0,
                                BacSerMgr.GetInstance().BBMDIP, BacSerMgr.GetInstance().BBMDIPv6, BacSerMgr.GetInstance().BBMDPort,
                                BacSerMgr.GetInstance().BBMDTtl
                            );
                        }
                        else
                        {
                            // This is the HDP row with the same 20 values plus RouterEnable (as 1
                            // or 0) and the three router network numbers, matching the 24 HDP
                            // columns.
                            tmpTable.Rows.Add(
                                (int)BacSerMgr.GetInstance().DrvId, BacSerMgr.GetInstance().NetNum,
                                BacSerMgr.GetInstance().DevNum, BacSerMgr.GetInstance().Port, CfgName, 8,
                                CfgLoc, CfgDesc, BacSerMgr.GetInstance().UTCOffset, BacSerMgr.GetInstance().DST,
                                BacSerMgr.GetInstance().APDUInterval, BacSerMgr.GetInstance().APDUTimeout,
                                BacSerMgr.GetInstance().RetryTimes, BacSerMgr.GetInstance().DatabaseRevision,
                                BacSerMgr.GetInstance().BBMDEnable ? 1 : 0, BacSerMgr.GetInstance().BSvrEnable ? 1 : 0,
                                BacSerMgr.GetInstance().BBMDIP, BacSerMgr.GetInstance().BBMDIPv6, BacSerMgr.GetInstance().BBMDPort,
                                BacSerMgr.GetInstance().BBMDTtl, BacSerMgr.GetInstance().RouterEnable ? 1 : 0, BacSerMgr.GetInstance().RouterIPNum,
                                BacSerMgr.GetInstance().RouterMSTPNum,
                                BacSerMgr.GetInstance().RouterMSTPNum1
                            );
                        }

                    }
                    break;
                case "ProjectMsg":
                    tmpTable.Columns.Add("ProjectName", typeof(string));
                    tmpTable.Columns.Add("Description", typeof(string));
                    tmpTable.Columns.Add("VendorID", typeof(string));
                    tmpTable.Columns.Add("VendorName", typeof(string));
                    tmpTable.Columns.Add("LogInedex", typeof(string));
                    tmpTable.Columns.Add("CreateDate", typeof(string));
                    tmpTable.Columns.Add("DDCModel", typeof(string));

                    tmpTable.Columns.Add("DDCDBDownloadPwd", typeof(string));
                    tmpTable.Columns.Add("DDCDBUploadPwd", typeof(string));
                    // Each call gives a different LogInedex from LibHelper.TimeRandom() and a
                    // CreateDate from the current local time, so two ProjectMsg tables built by
                    // this method rarely compare equal. The two password fields are written as
                    // they are.
                    tmpTable.Rows.Add(
                        CfgName, CfgDesc, "100001", LanguageHelper.Globalization("JalviRa DDC"),
                        LibHelper.TimeRandom().ToString(), DateTime.Now.ToString(), ObjHelper.hld2Str(CfgModel, false),
                        mDDCDBDownloadPwd, mDDCDBUploadPwd
                        );
                    break;
                default:
                    break;
            }
            return tmpTable;
        }

        /// <summary>
        /// 获取所有对象和它们绑定的对象字符串的对应关系
        /// </summary>
        /// <returns></returns>
        public Dictionary<uint, string> GetObjBindString(bool isOrder = true, bool isMerge = true)
        {
            // Builds a complete new DataSet from the managers on every call and hands it to
            // ObjParse. Callers that need several lookups can keep the dictionary instead of
            // calling again.
            return ObjParse.GetObjBindString(GetNewDataBase(new DataSet()), isOrder, isMerge);
        }

        /// <summary>
        /// 获取对象绑定的对象字符串
        /// </summary>
        /// <param name="objid"></param>
        /// <returns></returns>
        public string GetObjBindStringById(uint objid, bool isOrder = true, bool isMerge = true)
        {
            Dictionary<uint, string> results = GetObjBindString(isOrder, isMerge);
            // Returns the trimmed binding string, or "" when the object has no entry.
            if (results.ContainsKey(objid)) return results[objid].Trim();
            else return "";
        }
        /// <summary>
        /// 获取对象绑定的对象数量
        /// </summary>
        /// <param name="objid"></param>
        /// <returns></returns>
        public int GetObjBindCount(uint objid, bool useOld = false)
        {
            string BindStr = "";
            // The cached map is reused only when useOld is true and a cache exists. Otherwise the
            // map is recomputed. Either way, the map used is kept for the next call.
            Dictionary<uint, string> results = (mLastdicObjBindString == null || useOld == false) ?
                GetObjBindString(false) : mLastdicObjBindString;
            mLastdicObjBindString = results;
            // Returns -1 when there is no binding string. Otherwise it counts the ';'-separated
            // parts, so "A;B;C" gives 3, and "A;B;" also gives 3 because Split keeps the empty
            // last part.
            if (results.ContainsKey(objid)) BindStr = results[objid].Trim();
            if (string.IsNullOrEmpty(BindStr))
                return -1;
            else
                return BindStr.Split(';').Count();
        }
        /// <summary>
        /// 获取对象绑定的对象数量
        /// </summary>
        /// <param name="objid"></param>
        /// <returns></returns>
        public int GetObjBindValidCount(uint objid)
        {
            // Uses the unordered binding string with merging left at its default, and ObjParse
            // decides which entries count as valid.
            return ObjParse.GetValidObjBindCount(GetObjBindStringById(objid, false));
        }
        /// <summary>
        /// 导入对象，导入表格
        /// 思路：首先插入名称不存在的数据
        /// objectIden objName
        /// ==0        存在
        /// ==0        不存在    ADD Object
        /// !=0        存在    仅仅修改objIden
        /// !=0        不存在    ADD Object
        /// 被交换的数据暂是不支持
        /// !-1      存在    不同的对象会产生冲突
        /// 不同对象相同名称的一定不会绑定对方或不会被任何对象绑定
        /// </summary>
        public void ImportObjects(List<Dictionary<string, string>> lstDProps)
        {
            //判断名称和id不存在的添加
            bool dirty = false;
            // Each pass walks the list backwards and removes every entry it can apply. Passes
            // repeat until the list is empty, so an entry whose identifier is still taken can wait
            // for a later pass to free it.
            if (lstDProps == null || lstDProps.Count <= 0) return;
            uint newid;
            while (lstDProps.Count > 0)
            {
                var lstDProps_len = lstDProps.Count;
                // Walking from the end means Remove only shifts entries that this pass has already
                // visited, so no entry is skipped.
                for (int idx = lstDProps_len - 1; idx >= 0; idx--)
                {
                    Dictionary<string, string> prop = lstDProps[idx];
                    // Every entry must carry a numeric ObjectIdentifier, and the object type is
                    // taken from that identifier.
                    uint objId = Convert.ToUInt32(prop["ObjectIdentifier"]);
                    ObjHelper.OBJECT_TYPE objType = ObjHelper.GetObjType(objId);

                    //名称是否存在
                    newid = ObjMgr.GetInstance().GetIdByName(prop["ObjectName"],
                        ObjHelper.OBJECT_TYPE.PULSE_CONVERTER, true);
                    // uint.MaxValue means no object has this name. The entry is added only if its
                    // identifier is also free. If the identifier is still used under another name,
                    // the entry stays for the next pass.
                    if (newid == uint.MaxValue) //名字不存在，检查Id是否存在
                    {
                        if (string.IsNullOrEmpty(ObjMgr.GetInstance().GetNameById(objId, false)))
                        {
                            //添加数据
                            ObjMgr.GetInstance().Add(objType, prop, ref newid);

                            lstDProps.Remove(prop);
                        }
                    }
                    else if (objType == ObjHelper.GetObjType(newid))//名字存在，类型相同
                    {
                        //修改数据
                        uint old_objId = ObjMgr.GetInstance().GetIdByName(prop["ObjectName"], objType, false);
                        if (old_objId == objId ||
                            string.IsNullOrEmpty(ObjMgr.GetInstance().GetNameById(objId, false)))
                        {
                            ObjMgr.GetInstance().Mod(objType, (int)ObjHelper.GetObjIndex(newid), prop);
                            if (old_objId != objId) ModObjId(old_objId, objId);
                            // Only an update that keeps the same identifier sets dirty, which
                            // leads to the warning after the loop.
                            if (old_objId == objId) dirty = true;
                            lstDProps.Remove(prop);
                        }
                    }
                    else
                        lstDProps.Remove(prop);
                }
                // A pass that removed nothing cannot make progress, for example two rows whose
                // identifiers are each held by the other. Changes made in earlier passes stay
                // applied, and Sort below is not reached.
                if (lstDProps_len == lstDProps.Count)
                {
                    throw new ApplicationException(LanguageHelper.Globalization("Currently, object ID swapping is not supported. Please check!!!"));
                }
            }

            // Runs once after all entries are applied, so ObjMgr's order reflects the imported
            // identifiers.
            ObjMgr.GetInstance().Sort();

            if (dirty)
            {
                LogHelper.Warn(typeof(uint), "Note: Imported table contains duplicate Object IDs matching the current configuration. If confirmed as non-impacting, this warning can be ignored.");
            }
        }
        /// <summary>
        /// 导入excel，文件格式是硬件类型+为空格存储
        /// 编辑中修改了自动生成id属性、el0定义中不能重复
        /// </summary>
        /// <param name="fPath"></param>
        public void ImportExcelFileH2(string fPath)
        {
            //格式检查
            //名字检查和objid检查
            FileStream file = new FileStream(fPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            // Sheet 0 is read. Row 1 holds the headers, and data rows start at row 2, which
            // matches the layout GenExcelFileH2 writes.
            HSSFWorkbook hssWorkbook = new HSSFWorkbook(file);
            ISheet sheet = hssWorkbook.GetSheetAt(0);

            //Excel表格格式判断
            IRow rowTitles = sheet.GetRow(1);//获取列标题行   
            // Each header must equal the localized text exactly. Column 2 is not checked, so the
            // "Register Name" column written by the export is accepted but never read.
            if (rowTitles.GetCell(0) == null || rowTitles.GetCell(0).StringCellValue != LanguageHelper.Globalization("Object Name")) throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(1) == null || rowTitles.GetCell(1).StringCellValue != LanguageHelper.Globalization("Object Type")) throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(3) == null || rowTitles.GetCell(3).StringCellValue != LanguageHelper.Globalization("Object Description")) throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(4) == null || (rowTitles.GetCell(4).StringCellValue != LanguageHelper.Globalization("Device Type")
                && rowTitles.GetCell(4).StringCellValue != LanguageHelper.Globalization("Device Model"))) throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(5) == null || rowTitles.GetCell(5).StringCellValue != LanguageHelper.Globalization("Minimum Value")) throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(6) == null || rowTitles.GetCell(6).StringCellValue != LanguageHelper.Globalization("Maximum Value")) throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(7) == null || rowTitles.GetCell(7).StringCellValue != LanguageHelper.Globalization("Resolution")) throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(8) == null || rowTitles.GetCell(8).StringCellValue != LanguageHelper.Globalization("Unit")) throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));

            List<uint> lstObjId = new List<uint>();
            List<string> lstObjName = new List<string>();
            // This first pass only validates and throws before any object is touched. It rejects a
            // bad identifier, missing AI/AO range cells, a duplicate identifier, an instance over
            // 32767, or a duplicate name.
            for (int i = 2; i <= sheet.LastRowNum; i++)
            {
                //列标题
                IRow rowTmp = sheet.GetRow(i);
                // The type-and-instance text in column 1 must parse with ObjHelper.GetObjId.
                // uint.MaxValue marks text that cannot be parsed.
                if (rowTmp.GetCell(0) == null || rowTmp.GetCell(1) == null ||
                    ObjHelper.GetObjId(rowTmp.GetCell(1).StringCellValue) == uint.MaxValue) throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
                ObjHelper.OBJECT_TYPE objType = ObjHelper.Str2ObjType(LibHelper.SubStrString(rowTmp.GetCell(1).StringCellValue));
                if (objType == ObjHelper.OBJECT_TYPE.ANALOG_INPUT
                    || objType == ObjHelper.OBJECT_TYPE.ANALOG_OUTPUT)
                {
                    if (rowTmp.GetCell(5) == null || rowTmp.GetCell(6) == null ||
                    rowTmp.GetCell(7) == null) throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
                }

                uint objId = ObjHelper.GetObjId(rowTmp.GetCell(1).StringCellValue);
                if (lstObjId.Contains(objId))
                    throw (new ApplicationException(string.Format(LanguageHelper.Globalization("Object ID < {0} > already exists, please check"), objId)));
                lstObjId.Add(objId);

                //名称检查
                string name = rowTmp.GetCell(0).StringCellValue;
                // 32767 is short.MaxValue. The instance is taken from the identifier with
                // GetObjIndex, and the check comes after the duplicate-identifier check.
                if (ObjHelper.GetObjIndex(objId) > 32767)
                    throw new ApplicationException(string.Format(LanguageHelper.Globalization("The ID of object<{0}>has exceeded the maximum value of 32767, please check"), name));
                // Names are checked against existing program, loop, file, schedule and device
                // objects, and against earlier rows. A name that already belongs to an object of
                // an imported type is allowed, because ImportObjects treats it as an update.
                if (
                    ObjMgr.GetInstance().IsNameExist(name, ObjHelper.OBJECT_TYPE.PROGRAM) ||
                    ObjMgr.GetInstance().IsNameExist(name, ObjHelper.OBJECT_TYPE.LOOP) ||
                    ObjMgr.GetInstance().IsNameExist(name, ObjHelper.OBJECT_TYPE.FILE) ||
                    ObjMgr.GetInstance().IsNameExist(name, ObjHelper.OBJECT_TYPE.SCHEDULE) ||
                    ObjMgr.GetInstance().IsNameExist(name, ObjHelper.OBJECT_TYPE.DEVICE) ||
                    lstObjName.Contains(name)
                    )
                    throw (new ApplicationException(string.Format(LanguageHelper.Globalization("Object name < {0} > already exists, please check"), name)));
                lstObjName.Add(name);
            }
            //导入文件
            List<Dictionary<string, string>> lstDProps = new List<Dictionary<string, string>>();
            // This second pass builds one property dictionary per row, using the same column
            // positions that the first pass validated.
            for (int i = 2; i <= sheet.LastRowNum; i++)
            {
                //列标题
                IRow rowTmp = sheet.GetRow(i);
                ObjHelper.OBJECT_TYPE objType = ObjHelper.Str2ObjType(LibHelper.SubStrString(rowTmp.GetCell(1).StringCellValue));

                Dictionary<string, string> dpTmp = new Dictionary<string, string>();

                dpTmp.Add("ObjectIdentifier", ObjHelper.GetObjId(rowTmp.GetCell(1).StringCellValue).ToString());
                dpTmp.Add("ObjectName", rowTmp.GetCell(0).StringCellValue);
                if (rowTmp.GetCell(3) != null) dpTmp.Add("Description", rowTmp.GetCell(3).StringCellValue);
                if (rowTmp.GetCell(4) != null) dpTmp.Add("DeviceType", rowTmp.GetCell(4).StringCellValue);
                if (objType == ObjHelper.OBJECT_TYPE.ANALOG_INPUT
                    || objType == ObjHelper.OBJECT_TYPE.ANALOG_OUTPUT)
                {
                    // AI and AO take their range from columns 5 to 7, with the listed text used
                    // when a cell is absent.
                    dpTmp.Add("MinPresValue", rowTmp.GetCell(5) != null ? rowTmp.GetCell(5).NumericCellValue.ToString() : "0");
                    dpTmp.Add("MaxPresValue", rowTmp.GetCell(6) != null ? rowTmp.GetCell(6).NumericCellValue.ToString() : "100");
                    dpTmp.Add("Resolution", rowTmp.GetCell(7) != null ? rowTmp.GetCell(7).NumericCellValue.ToString() : "0.1");
                }
                if (objType == ObjHelper.OBJECT_TYPE.ACCUMULATOR)
                {
                    // An accumulator gets its maximum from column 6, or 4294967295 (uint.MaxValue)
                    // when the cell is absent, and a fixed Scale of "0".
                    dpTmp.Add("MaxPresValue", rowTmp.GetCell(6) != null ? rowTmp.GetCell(6).NumericCellValue.ToString() : "4294967295");
                    dpTmp.Add("Scale", "0");
                }
                if (objType == ObjHelper.OBJECT_TYPE.ANALOG_INPUT
                    || objType == ObjHelper.OBJECT_TYPE.ANALOG_OUTPUT ||
                    objType == ObjHelper.OBJECT_TYPE.ANALOG_VALUE ||
                    objType == ObjHelper.OBJECT_TYPE.ACCUMULATOR)
                {
                    //有的excel单位值设置成了字符型
                    dpTmp.Add("Units", rowTmp.GetCell(8) != null ? rowTmp.GetCell(8).NumericCellValue.ToString() : "95");
                }

                lstDProps.Add(dpTmp);
            }

            try
            {
                // Errors from ImportObjects are logged and not rethrown, so the caller cannot tell
                // whether the import completed. Format errors raised above do reach the caller.
                ImportObjects(lstDProps);
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(CfgInfo), ex);
            }
        }

        /// <summary>
        /// 生成excel
        /// </summary>
        /// <param name="fPath"></param>
        public void GenExcelFileH2(string fPath, bool sort = false)
        {
            //sort是否排序
            HSSFWorkbook hssWorkbook = new HSSFWorkbook();
            // The sheet is named after the target file name. Row 0 holds only the merged region
            // across columns 0 to 10, and the headers go in row 1, which is the layout
            // ImportExcelFileH2 expects.
            ISheet sheet = hssWorkbook.CreateSheet(System.IO.Path.GetFileName(fPath));

            //表头 
            sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, 10));

            sheet.DefaultColumnWidth = 16;

            IRow rowTitle = sheet.CreateRow(1);
            rowTitle.CreateCell(0).SetCellValue(LanguageHelper.Globalization("Object Name"));
            rowTitle.CreateCell(1).SetCellValue(LanguageHelper.Globalization("Object Type"));
            rowTitle.CreateCell(2).SetCellValue(LanguageHelper.Globalization("Register Name"));
            rowTitle.CreateCell(3).SetCellValue(LanguageHelper.Globalization("Object Description"));
            // The export writes "Device Model". The importer accepts this header as well as
            // "Device Type".
            rowTitle.CreateCell(4).SetCellValue(LanguageHelper.Globalization("Device Model"));
            rowTitle.CreateCell(5).SetCellValue(LanguageHelper.Globalization("Minimum Value"));
            rowTitle.CreateCell(6).SetCellValue(LanguageHelper.Globalization("Maximum Value"));
            rowTitle.CreateCell(7).SetCellValue(LanguageHelper.Globalization("Resolution"));
            rowTitle.CreateCell(8).SetCellValue(LanguageHelper.Globalization("Unit"));
            rowTitle.CreateCell(9).SetCellValue(LanguageHelper.Globalization("Linkage"));

            //获取所有对象的绑定对象字符
            Dictionary<uint, string> dicObjBindString = GetObjBindString();
            //行数据
            List<ObjHelper.OBJECT_TYPE> lstOT = new List<ObjHelper.OBJECT_TYPE> {
                ObjHelper.OBJECT_TYPE.ANALOG_INPUT, ObjHelper.OBJECT_TYPE.ANALOG_OUTPUT,
                ObjHelper.OBJECT_TYPE.ANALOG_VALUE, ObjHelper.OBJECT_TYPE.BINARY_INPUT,
                ObjHelper.OBJECT_TYPE.BINARY_OUTPUT,ObjHelper.OBJECT_TYPE.BINARY_VALUE,
                ObjHelper.OBJECT_TYPE.MULTI_STATE_VALUE,ObjHelper.OBJECT_TYPE.ACCUMULATOR
            };
            foreach (ObjHelper.OBJECT_TYPE ot in lstOT)
            {
                // Object rows are read from the edit set, and a type whose table is absent is
                // skipped.
                DataTable dataTab = mEditDBSet.Tables[ObjHelper.ObjType2TabName(ot)];
                if (dataTab == null)
                    continue;
                for (int i = 0; i < dataTab.Rows.Count; i++)
                {
                    DataRow dr = dataTab.Rows[i];

                    // CreateRow(LastRowNum + 1) appends after the header, so the first object
                    // lands on row 2.
                    IRow row = sheet.CreateRow(sheet.LastRowNum + 1);

                    //生成每一行
                    uint id = Convert.ToUInt32(dr["ObjectIdentifier"]);
                    uint index = id;

                    row.CreateCell(0).SetCellValue(dr["ObjectName"].ToString());
                    // Column 1 holds the type text followed by the instance number from
                    // GetObjIndex. ImportExcelFileH2 parses the same text back with
                    // ObjHelper.GetObjId.
                    row.CreateCell(1).SetCellValue(ObjHelper.ObjType2Str(ot, true) + ObjHelper.GetObjIndex(index).ToString());
                    row.CreateCell(2).SetCellValue(ObjHelper.ObjType2Str(ot, true) + ObjHelper.GetObjIndex(index) + ".85");
                    row.CreateCell(3).SetCellValue(dr["Description"].ToString());

                    // Value objects (AV, BV, MV) have no DeviceType cell. Only AI and AO get min,
                    // max and resolution, and accumulators get only a maximum.
                    if (ot != ObjHelper.OBJECT_TYPE.ANALOG_VALUE
                        && ot != ObjHelper.OBJECT_TYPE.BINARY_VALUE &&
                        ot != ObjHelper.OBJECT_TYPE.MULTI_STATE_VALUE)
                        row.CreateCell(4).SetCellValue(dr["DeviceType"].ToString());
                    if (ot == ObjHelper.OBJECT_TYPE.ACCUMULATOR) row.CreateCell(6).SetCellValue(Convert.ToDouble(dr["MaxPresValue"]));
                    if (ot == ObjHelper.OBJECT_TYPE.ANALOG_INPUT
                        || ot == ObjHelper.OBJECT_TYPE.ANALOG_OUTPUT)
                    {
                        row.CreateCell(5).SetCellValue(Convert.ToDouble(dr["MinPresValue"]));
                        row.CreateCell(6).SetCellValue(Convert.ToDouble(dr["MaxPresValue"]));
                        row.CreateCell(7).SetCellValue(Convert.ToDouble(dr["Resolution"]));
                    }
                    if (ot == ObjHelper.OBJECT_TYPE.ANALOG_INPUT
                    || ot == ObjHelper.OBJECT_TYPE.ANALOG_OUTPUT ||
                    ot == ObjHelper.OBJECT_TYPE.ANALOG_VALUE ||
                    ot == ObjHelper.OBJECT_TYPE.ACCUMULATOR)
                    {
                        row.CreateCell(8).SetCellValue(Convert.ToUInt32(dr["Units"]));
                    }

                    // Column 9 is filled only for objects that have a binding string.
                    if (dicObjBindString.ContainsKey(id))
                        row.CreateCell(9).SetCellValue(dicObjBindString[id]);
                }

            }

            using (var memoryStream = new MemoryStream())
            {
                // The workbook is written into memory first and then copied to the file.
                // FileMode.Create replaces an existing file of the same name.
                hssWorkbook.Write(memoryStream);

                using (var fileStream = new FileStream(fPath, FileMode.Create, FileAccess.Write))
                {
                    byte[] bytes = memoryStream.ToArray();
                    fileStream.Write(bytes, 0, bytes.Length);
                    fileStream.Flush();
                }

                hssWorkbook = null;
            }
        }

        /// <summary>
        /// 导入excel，文件格式是硬件类型+为空格存储
        /// </summary>
        /// <param name="fPath"></param>
        public void ImportExcelFileH1(string fPath)
        {
            //格式检查
            //名字检查和objid检查
            FileStream file = new FileStream(fPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            // This format has a single header row (row 0). Data rows start at row 1, each holding
            // a number, a numeric type code and a name.
            HSSFWorkbook hssWorkbook = new HSSFWorkbook(file);
            ISheet sheet = hssWorkbook.GetSheetAt(0);

            //Excel表格格式判断
            IRow rowTitles = sheet.GetRow(0);//获取列标题行   
            // The third header is "Description", but that column holds the object name, as
            // GenExcelFileH1 writes it.
            if (rowTitles.GetCell(0) == null || rowTitles.GetCell(0).StringCellValue != LanguageHelper.Globalization("DataNumber")) throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(1) == null || rowTitles.GetCell(1).StringCellValue != LanguageHelper.Globalization("DataType")) throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(2) == null || rowTitles.GetCell(2).StringCellValue != LanguageHelper.Globalization("Description")) throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));

            List<uint> lstObjId = new List<uint>();
            List<string> lstObjName = new List<string>();
            for (int i = 1; i <= sheet.LastRowNum; i++)
            {
                //列标题
                IRow rowTmp = sheet.GetRow(i);
                if (rowTmp.GetCell(0) == null ||
                    rowTmp.GetCell(1) == null ||
                    rowTmp.GetCell(2) == null) throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
                // The numeric cells are cast to whole numbers, so 3.7 becomes 3. The type code is
                // cast straight to OBJECT_TYPE and combined with the number into an identifier.
                uint num = (uint)rowTmp.GetCell(0).NumericCellValue;
                ObjHelper.OBJECT_TYPE cat = (ObjHelper.OBJECT_TYPE)(int)rowTmp.GetCell(1).NumericCellValue;
                uint objId = ObjHelper.GetObjId(cat, num);
                if (lstObjId.Contains(objId))
                    throw (new ApplicationException(string.Format(LanguageHelper.Globalization("Object ID < {0} > already exists, please check"), objId)));
                lstObjId.Add(objId);
                //名称检查
                string name = rowTmp.GetCell(2).StringCellValue;
                // Unlike the H2 import, the limit is checked on the raw number from column 0.
                if (num > 32767)
                    throw new ApplicationException(string.Format(LanguageHelper.Globalization("The ID of object<{0}>has exceeded the maximum value of 32767, please check"), name));
                if (ObjMgr.GetInstance().IsNameExist(name, ObjHelper.OBJECT_TYPE.PROGRAM) ||
                    ObjMgr.GetInstance().IsNameExist(name, ObjHelper.OBJECT_TYPE.LOOP) ||
                    ObjMgr.GetInstance().IsNameExist(name, ObjHelper.OBJECT_TYPE.FILE) ||
                    ObjMgr.GetInstance().IsNameExist(name, ObjHelper.OBJECT_TYPE.SCHEDULE) ||
                    ObjMgr.GetInstance().IsNameExist(name, ObjHelper.OBJECT_TYPE.DEVICE) ||
                    lstObjName.Contains(name)
                    )
                    throw (new ApplicationException(string.Format(LanguageHelper.Globalization("Object name < {0} > already exists, please check"), name)));
                lstObjName.Add(name);
            }
            //导入文件
            List<Dictionary<string, string>> lstDProps = new List<Dictionary<string, string>>();
            for (int i = 1; i <= sheet.LastRowNum; i++)
            {
                //列标题
                IRow rowTmp = sheet.GetRow(i);
                uint num = (uint)rowTmp.GetCell(0).NumericCellValue;
                ObjHelper.OBJECT_TYPE cat = (ObjHelper.OBJECT_TYPE)(int)rowTmp.GetCell(1).NumericCellValue;

                Dictionary<string, string> dpTmp = new Dictionary<string, string>();

                // Only the identifier and the name are imported, so every other property is left
                // to ImportObjects and ObjMgr.
                dpTmp.Add("ObjectIdentifier", ObjHelper.GetObjId(cat, num).ToString());
                dpTmp.Add("ObjectName", rowTmp.GetCell(2).StringCellValue);

                lstDProps.Add(dpTmp);
            }

            try
            {
                ImportObjects(lstDProps);
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(CfgInfo), ex);
            }
        }

        /// <summary>
        /// 生成excel
        /// </summary>
        /// <param name="fPath"></param>
        public void GenExcelFileH1(string fPath, bool sort = false)
        {
            //sort是否排序
            HSSFWorkbook hssWorkbook = new HSSFWorkbook();
            ISheet sheet = hssWorkbook.CreateSheet(System.IO.Path.GetFileName(fPath));

            // Writes the three-column layout that ImportExcelFileH1 reads back: instance number,
            // numeric type code and object name, starting at row 1.
            IRow rowTitle = sheet.CreateRow(0);
            rowTitle.CreateCell(0).SetCellValue(LanguageHelper.Globalization("DataNumber"));
            rowTitle.CreateCell(1).SetCellValue(LanguageHelper.Globalization("DataType"));
            rowTitle.CreateCell(2).SetCellValue(LanguageHelper.Globalization("Description"));

            List<ObjHelper.OBJECT_TYPE> lstOT = new List<ObjHelper.OBJECT_TYPE> {
                ObjHelper.OBJECT_TYPE.ANALOG_INPUT, ObjHelper.OBJECT_TYPE.ANALOG_OUTPUT,
                ObjHelper.OBJECT_TYPE.ANALOG_VALUE, ObjHelper.OBJECT_TYPE.BINARY_INPUT,
                ObjHelper.OBJECT_TYPE.BINARY_OUTPUT,ObjHelper.OBJECT_TYPE.BINARY_VALUE,
                ObjHelper.OBJECT_TYPE.MULTI_STATE_VALUE,ObjHelper.OBJECT_TYPE.ACCUMULATOR
            };
            foreach (ObjHelper.OBJECT_TYPE ot in lstOT)
            {
                DataTable dataTab = mEditDBSet.Tables[ObjHelper.ObjType2TabName(ot)];
                if (dataTab == null)
                    continue;
                for (int i = 0; i < dataTab.Rows.Count; i++)
                {
                    DataRow dr = dataTab.Rows[i];

                    IRow row = sheet.CreateRow(sheet.LastRowNum + 1);

                    //生成每一行
                    uint id = Convert.ToUInt32(dr["ObjectIdentifier"]);
                    uint index = id;

                    // GetObjIndex takes only the instance part of the identifier, and the type
                    // goes separately as its enum value, so ObjHelper.GetObjId(type, number)
                    // rebuilds the same identifier on import.
                    row.CreateCell(0).SetCellValue(ObjHelper.GetObjIndex(index));
                    row.CreateCell(1).SetCellValue((uint)ot);
                    row.CreateCell(2).SetCellValue(dr["ObjectName"].ToString());
                }

            }

            using (var memoryStream = new MemoryStream())
            {
                hssWorkbook.Write(memoryStream);

                using (var fileStream = new FileStream(fPath, FileMode.Create, FileAccess.Write))
                {
                    byte[] bytes = memoryStream.ToArray();
                    fileStream.Write(bytes, 0, bytes.Length);
                    fileStream.Flush();
                }

                hssWorkbook = null;
            }
        }
        /// <summary>
        /// 导入EDEFile文件
        /// </summary>
        /// <param name="fPath"></param>
        public void ImportEDEFile(string fPath)
        {

            //格式检查
            //名字检查和objid检查
            FileStream file = new FileStream(fPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            // The layout mirrors GenEDEFile. Column names sit in row 7, row 8 is the device row
            // and is skipped, and objects start at row 9.
            HSSFWorkbook hssWorkbook = new HSSFWorkbook(file);
            ISheet sheet = hssWorkbook.GetSheetAt(0);

            //Excel表格格式判断
            IRow rowTitles = sheet.GetRow(7);//获取列标题行   
            // Headers are compared with fixed, untranslated text, including the spelling
            // "objct-name", which GenEDEFile writes the same way.
            if (rowTitles.GetCell(0) == null || rowTitles.GetCell(0).StringCellValue != "keyname") throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(1) == null || rowTitles.GetCell(1).StringCellValue != "device-object-instance") throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(2) == null || rowTitles.GetCell(2).StringCellValue != "objct-name") throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(3) == null || rowTitles.GetCell(3).StringCellValue != "object-type") throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(4) == null || rowTitles.GetCell(4).StringCellValue != "object-instance") throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(5) == null || rowTitles.GetCell(5).StringCellValue != "description") throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(6) == null || rowTitles.GetCell(6).StringCellValue != "present-value-default") throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(7) == null || rowTitles.GetCell(7).StringCellValue != "min-present-value") throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(8) == null || rowTitles.GetCell(8).StringCellValue != "max-present-value") throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(9) == null || rowTitles.GetCell(9).StringCellValue != "supports COV") throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(10) == null || rowTitles.GetCell(10).StringCellValue != "hi-limit") throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(11) == null || rowTitles.GetCell(11).StringCellValue != "low-limit") throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(12) == null || rowTitles.GetCell(12).StringCellValue != "state text reference") throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(13) == null || rowTitles.GetCell(13).StringCellValue != "unit-code") throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));
            if (rowTitles.GetCell(14) == null || rowTitles.GetCell(14).StringCellValue != "vendor-specific-address") throw new ApplicationException(LanguageHelper.Globalization("Excel sheet format error, please check!!!"));

            List<uint> lstObjId = new List<uint>();
            List<string> lstObjName = new List<string>();
            for (int i = 9; i <= sheet.LastRowNum; i++)
            {
                //列标题
                IRow rowTmp = sheet.GetRow(i);
                // Column 4 is the instance and column 3 the numeric object type. These cells are
                // read without a null check, so every object row needs them.
                uint num = (uint)rowTmp.GetCell(4).NumericCellValue;
                ObjHelper.OBJECT_TYPE cat = (ObjHelper.OBJECT_TYPE)(int)rowTmp.GetCell(3).NumericCellValue;
                uint objId = ObjHelper.GetObjId(cat, num);
                if (lstObjId.Contains(objId))
                    throw (new ApplicationException(string.Format(LanguageHelper.Globalization("Object ID < {0} > already exists, please check"), objId)));
                lstObjId.Add(objId);
                //名称检查
                string name = rowTmp.GetCell(2).StringCellValue;
                if (num > 32767)
                    throw new ApplicationException(string.Format(LanguageHelper.Globalization("The ID of object<{0}>has exceeded the maximum value of 32767, please check"), name));
                if (ObjMgr.GetInstance().IsNameExist(name, ObjHelper.OBJECT_TYPE.PROGRAM) ||
                    ObjMgr.GetInstance().IsNameExist(name, ObjHelper.OBJECT_TYPE.LOOP) ||
                    ObjMgr.GetInstance().IsNameExist(name, ObjHelper.OBJECT_TYPE.FILE) ||
                    ObjMgr.GetInstance().IsNameExist(name, ObjHelper.OBJECT_TYPE.SCHEDULE) ||
                    ObjMgr.GetInstance().IsNameExist(name, ObjHelper.OBJECT_TYPE.DEVICE) ||
                    lstObjName.Contains(name)
                    )
                    throw (new ApplicationException(string.Format(LanguageHelper.Globalization("Object name < {0} > already exists, please check"), name)));
                lstObjName.Add(name);
            }
            //导入文件
            List<Dictionary<string, string>> lstDProps = new List<Dictionary<string, string>>();
            for (int i = 9; i <= sheet.LastRowNum; i++)
            {
                //列标题
                IRow rowTmp = sheet.GetRow(i);
                uint num = (uint)rowTmp.GetCell(4).NumericCellValue;
                ObjHelper.OBJECT_TYPE cat = (ObjHelper.OBJECT_TYPE)(int)rowTmp.GetCell(3).NumericCellValue;

                Dictionary<string, string> dpTmp = new Dictionary<string, string>();

                dpTmp.Add("ObjectIdentifier", ObjHelper.GetObjId(cat, num).ToString());
                dpTmp.Add("ObjectName", rowTmp.GetCell(2).StringCellValue);
                if (rowTmp.GetCell(5) != null) dpTmp.Add("Description", rowTmp.GetCell(5).StringCellValue);
                // DeviceType is always set to empty text for EDE imports.
                dpTmp.Add("DeviceType", "");
                // RelinquishDefault comes from column 6 for every type except AI, BI and
                // accumulator. This is the same rule GenEDEFile uses when it writes that column.
                if (cat != ObjHelper.OBJECT_TYPE.ANALOG_INPUT &&
                    cat != ObjHelper.OBJECT_TYPE.BINARY_INPUT &&
                    cat != ObjHelper.OBJECT_TYPE.ACCUMULATOR)
                {
                    dpTmp.Add("RelinquishDefault", rowTmp.GetCell(6).NumericCellValue.ToString());
                }

                if (cat == ObjHelper.OBJECT_TYPE.ANALOG_INPUT
                    || cat == ObjHelper.OBJECT_TYPE.ANALOG_OUTPUT)
                {
                    // AI and AO take min and max from columns 7 and 8. An accumulator takes only
                    // its maximum, from column 8.
                    dpTmp.Add("MinPresValue", rowTmp.GetCell(7).NumericCellValue.ToString());
                    dpTmp.Add("MaxPresValue", rowTmp.GetCell(8).NumericCellValue.ToString());
                }
                if (cat == ObjHelper.OBJECT_TYPE.ACCUMULATOR)
                    dpTmp.Add("MaxPresValue", rowTmp.GetCell(8).NumericCellValue.ToString());

                if (cat == ObjHelper.OBJECT_TYPE.ANALOG_INPUT
                    || cat == ObjHelper.OBJECT_TYPE.ANALOG_OUTPUT ||
                    cat == ObjHelper.OBJECT_TYPE.ANALOG_VALUE ||
                    cat == ObjHelper.OBJECT_TYPE.ACCUMULATOR)
                {
                    // Units come from column 13 for AI, AO, AV and accumulator. These are the same
                    // types GenEDEFile writes a unit code for.
                    dpTmp.Add("Units", rowTmp.GetCell(13).NumericCellValue.ToString());
                }

                lstDProps.Add(dpTmp);
            }

            try
            {
                ImportObjects(lstDProps);
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(CfgInfo), ex);
            }
        }

        /// <summary>
        /// 生成EDE文件
        /// </summary>
        /// <param name="fPath"></param>
        public void GenEDEFile(string fPath, string prjName = "", string lastAuthor = "")
        {
            HSSFWorkbook hssWorkbook = new HSSFWorkbook();
            // The sheet is named after CfgName. Rows 0 to 5 hold key and value pairs, row 6 marks
            // each column mandatory or optional, row 7 holds column names, row 8 the device, and
            // objects start at row 9.
            ISheet sheet = hssWorkbook.CreateSheet(CfgName);

            sheet.DefaultColumnWidth = 16;

            IRow rowTitle = sheet.CreateRow(0);
            rowTitle.CreateCell(0).SetCellValue("#Engineering-Data-Exchange");

            rowTitle = sheet.CreateRow(1);
            rowTitle.CreateCell(0).SetCellValue("PROJECT_NAME");
            rowTitle.CreateCell(1).SetCellValue(prjName);

            rowTitle = sheet.CreateRow(2);
            rowTitle.CreateCell(0).SetCellValue("VERSION_OF_REFERENCEFILE");
            rowTitle.CreateCell(1).SetCellValue(1);

            DataTable tTable = mEditDBSet.Tables["ProjectMsg"];
            rowTitle = sheet.CreateRow(3);
            rowTitle.CreateCell(0).SetCellValue("TIMESTAMP_OF_LAST_CHANGE");
            // Needs a ProjectMsg table with at least one row in mEditDBSet. That table is the
            // baseline copy, or the fresh one from the last .ddc save.
            rowTitle.CreateCell(1).SetCellValue(tTable.Rows[0]["CreateDate"].ToString());

            rowTitle = sheet.CreateRow(4);
            rowTitle.CreateCell(0).SetCellValue("AUTHOR_OF_LAST_CHANGE");
            rowTitle.CreateCell(1).SetCellValue(lastAuthor);

            rowTitle = sheet.CreateRow(5);
            rowTitle.CreateCell(0).SetCellValue("VERSION_OF_LAYOUT");
            // The VERSION_OF_LAYOUT value is the BACnet database revision from BacSerMgr.
            rowTitle.CreateCell(1).SetCellValue(BacSerMgr.GetInstance().DatabaseRevision);

            rowTitle = sheet.CreateRow(6);
            rowTitle.CreateCell(0).SetCellValue("mandatory");
            rowTitle.CreateCell(1).SetCellValue("mandatory");
            rowTitle.CreateCell(2).SetCellValue("mandatory");
            rowTitle.CreateCell(3).SetCellValue("mandatory");
            rowTitle.CreateCell(4).SetCellValue("mandatory");
            rowTitle.CreateCell(5).SetCellValue("optional");
            rowTitle.CreateCell(6).SetCellValue("optional");
            rowTitle.CreateCell(7).SetCellValue("optional");
            rowTitle.CreateCell(8).SetCellValue("optional");
            rowTitle.CreateCell(9).SetCellValue("optional");
            rowTitle.CreateCell(10).SetCellValue("optional");
            rowTitle.CreateCell(11).SetCellValue("optional");
            rowTitle.CreateCell(12).SetCellValue("optional");
            rowTitle.CreateCell(13).SetCellValue("optional");
            rowTitle.CreateCell(14).SetCellValue("optional");

            rowTitle = sheet.CreateRow(7);
            rowTitle.CreateCell(0).SetCellValue("keyname");
            rowTitle.CreateCell(1).SetCellValue("device-object-instance");
            rowTitle.CreateCell(2).SetCellValue("objct-name");
            rowTitle.CreateCell(3).SetCellValue("object-type");
            rowTitle.CreateCell(4).SetCellValue("object-instance");
            rowTitle.CreateCell(5).SetCellValue("description");
            rowTitle.CreateCell(6).SetCellValue("present-value-default");
            rowTitle.CreateCell(7).SetCellValue("min-present-value");
            rowTitle.CreateCell(8).SetCellValue("max-present-value");
            rowTitle.CreateCell(9).SetCellValue("supports COV");
            rowTitle.CreateCell(10).SetCellValue("hi-limit");
            rowTitle.CreateCell(11).SetCellValue("low-limit");
            rowTitle.CreateCell(12).SetCellValue("state text reference");
            rowTitle.CreateCell(13).SetCellValue("unit-code");
            rowTitle.CreateCell(14).SetCellValue("vendor-specific-address");

            //表头数据
            rowTitle = sheet.CreateRow(8);
            // The device row uses CfgName as both key and object name, and DevNum as its instance.
            rowTitle.CreateCell(0).SetCellValue(CfgName);
            rowTitle.CreateCell(1).SetCellValue(DevNum);
            rowTitle.CreateCell(2).SetCellValue(CfgName);
            rowTitle.CreateCell(3).SetCellValue(8);
            rowTitle.CreateCell(4).SetCellValue(DevNum);
            rowTitle.CreateCell(5).SetCellValue(CfgDesc);

            //获取所有对象的绑定对象字符
            Dictionary<uint, string> dicObjBindString = GetObjBindString();
            //行数据
            List<ObjHelper.OBJECT_TYPE> lstOT = new List<ObjHelper.OBJECT_TYPE> {
                ObjHelper.OBJECT_TYPE.ANALOG_INPUT, ObjHelper.OBJECT_TYPE.ANALOG_OUTPUT,
                ObjHelper.OBJECT_TYPE.ANALOG_VALUE, ObjHelper.OBJECT_TYPE.BINARY_INPUT,
                ObjHelper.OBJECT_TYPE.BINARY_OUTPUT,ObjHelper.OBJECT_TYPE.BINARY_VALUE,
                ObjHelper.OBJECT_TYPE.MULTI_STATE_VALUE,ObjHelper.OBJECT_TYPE.ACCUMULATOR
            };
            foreach (ObjHelper.OBJECT_TYPE ot in lstOT)
            {
                DataTable dataTab = mEditDBSet.Tables[ObjHelper.ObjType2TabName(ot)];
                if (dataTab == null)
                    continue;
                for (int i = 0; i < dataTab.Rows.Count; i++)
                {
                    DataRow dr = dataTab.Rows[i];

                    // Each object is appended after the device row, so the first object lands on
                    // row 9, where ImportEDEFile starts reading.
                    IRow row = sheet.CreateRow(sheet.LastRowNum + 1);

                    //生成每一行
                    uint id = Convert.ToUInt32(dr["ObjectIdentifier"]);

                    row.CreateCell(0).SetCellValue(dr["ObjectName"].ToString());
                    row.CreateCell(1).SetCellValue(DevNum);
                    row.CreateCell(2).SetCellValue(dr["ObjectName"].ToString());
                    // Column 3 holds the numeric object type and column 4 the instance from
                    // GetObjIndex, which is the pair ImportEDEFile recombines with
                    // ObjHelper.GetObjId.
                    row.CreateCell(3).SetCellValue((int)ot);
                    row.CreateCell(4).SetCellValue(ObjHelper.GetObjIndex(id));
                    row.CreateCell(5).SetCellValue(dr["Description"].ToString());

                    if (ot != ObjHelper.OBJECT_TYPE.ANALOG_INPUT &&
                    ot != ObjHelper.OBJECT_TYPE.BINARY_INPUT &&
                    ot != ObjHelper.OBJECT_TYPE.ACCUMULATOR)
                    {
                        row.CreateCell(6).SetCellValue(Convert.ToDouble(dr["RelinquishDefault"]));
                    }
                    if (ot == ObjHelper.OBJECT_TYPE.ANALOG_INPUT
                        || ot == ObjHelper.OBJECT_TYPE.ANALOG_OUTPUT)
                    {
                        row.CreateCell(7).SetCellValue(Convert.ToDouble(dr["MinPresValue"]));
                        row.CreateCell(8).SetCellValue(Convert.ToDouble(dr["MaxPresValue"]));
                    }
                    if (ot == ObjHelper.OBJECT_TYPE.ACCUMULATOR) row.CreateCell(8).SetCellValue(Convert.ToDouble(dr["MaxPresValue"]));

                    // Every object row is marked "Yes" for COV support.
                    row.CreateCell(9).SetCellValue("Yes");

                    if (ot == ObjHelper.OBJECT_TYPE.ANALOG_INPUT
                    || ot == ObjHelper.OBJECT_TYPE.ANALOG_OUTPUT ||
                    ot == ObjHelper.OBJECT_TYPE.ANALOG_VALUE ||
                    ot == ObjHelper.OBJECT_TYPE.ACCUMULATOR)
                    {
                        row.CreateCell(13).SetCellValue(Convert.ToUInt32(dr["Units"]));
                    }
                }

            }

            // The State-Texts sheet is created with no rows.
            sheet = hssWorkbook.CreateSheet("State-Texts");
            sheet.DefaultColumnWidth = 16;

            sheet = hssWorkbook.CreateSheet("Unit-Texts");
            sheet.DefaultColumnWidth = 16;

            rowTitle = sheet.CreateRow(0);
            rowTitle.CreateCell(0).SetCellValue("#Unit Text Reference");
            rowTitle = sheet.CreateRow(1);
            rowTitle.CreateCell(0).SetCellValue("#Reference Number");
            rowTitle.CreateCell(1).SetCellValue("Text");

            // The Unit-Texts sheet lists every unit code from UnitMgr with its text, one row each,
            // starting at row 2.
            Dictionary<uint, string> dicUnits = UnitMgr.GetInstance().GetUnitList();
            foreach (var item in dicUnits)
            {
                IRow row = sheet.CreateRow(sheet.LastRowNum + 1);
                row.CreateCell(0).SetCellValue(item.Key);
                row.CreateCell(1).SetCellValue(item.Value);
            }

            sheet = hssWorkbook.CreateSheet("Object-Types");
            sheet.DefaultColumnWidth = 16;

            rowTitle = sheet.CreateRow(0);
            rowTitle.CreateCell(0).SetCellValue("#Encoding of Bacnet Object Types");
            rowTitle = sheet.CreateRow(1);
            rowTitle.CreateCell(0).SetCellValue("#Code");
            rowTitle.CreateCell(1).SetCellValue("Object Type");
            // Only enum names starting with "OBJECT" are listed. Every "OBJECT" in the name is
            // removed and underscores become spaces, so "OBJECT_ANALOG_INPUT" becomes " ANALOG
            // INPUT", with a leading space.
            foreach (BacEnum.BACNET_OBJECT_TYPE bt in Enum.GetValues(typeof(BacEnum.BACNET_OBJECT_TYPE)))
            {
                string strbt = bt.ToString();
                if (strbt.IndexOf("OBJECT") == 0)
                {
                    IRow row = sheet.CreateRow(sheet.LastRowNum + 1);
                    row.CreateCell(0).SetCellValue((uint)bt);
                    row.CreateCell(1).SetCellValue(strbt.Replace("OBJECT", "").Replace("_", " "));
                }
            }

            using (var memoryStream = new MemoryStream())
            {
                hssWorkbook.Write(memoryStream);

                using (var fileStream = new FileStream(fPath, FileMode.Create, FileAccess.Write))
                {
                    byte[] bytes = memoryStream.ToArray();
                    fileStream.Write(bytes, 0, bytes.Length);
                    fileStream.Flush();
                }

                hssWorkbook = null;
            }
        }
        #endregion



        /***************************************配置写程序时使用**********************************/
        /// <summary>
        /// 获取按照设备类型分类的对象列表
        /// </summary>
        /// <param name="type"></param>
        /// <param name="isOrder"></param>
        /// <returns></returns>
        public Dictionary<string, List<uint>> GetObjListByType(ObjHelper.DRIVER_TYPE type, bool isOrder)
        {
            // Builds a new DataSet from the managers on each call and groups its objects for one
            // driver type.
            return ObjParse.GetObjList(GetNewDataBase(new DataSet()), type, isOrder);
        }
        /// <summary>
        /// 获取按照设备类型分类的对象列表
        /// </summary>
        /// <returns></returns>
        public Dictionary<ObjHelper.DRIVER_TYPE, Dictionary<string, List<uint>>> GetObjListByTypeList(
            List<ObjHelper.DRIVER_TYPE> types, bool isOrder)
        {
            var tmpDRecord = new Dictionary<ObjHelper.DRIVER_TYPE, Dictionary<string, List<uint>>>();

            // A null or empty list returns an empty dictionary without building a DataSet.
            // Otherwise one DataSet is shared by all the listed types. Dictionary.Add throws if a
            // type appears twice in the list.
            if (types == null || types.Count <= 0) return tmpDRecord;
            var dataSet = GetNewDataBase(new DataSet());
            foreach (var type in types)
            {
                tmpDRecord.Add(type, ObjParse.GetObjList(dataSet, type, isOrder));
            }
            return tmpDRecord;
        }
        /// <summary>
        /// 获取原始数据集
        /// </summary>
        /// <returns></returns>
        public DataSet GetOrgDataSet()
        {
            // Returns the live baseline, not a copy. Changing it changes what SaveDataBase
            // compares against and what GetNewDataBase copies for tables that have no manager.
            return mOrgDBSet;
        }
        /// <summary>
        /// 获取最新数据集
        /// 更改最新数据集不会导致配置文件重新生成
        /// </summary>
        /// <returns></returns>
        public DataSet GetNewDataSet()
        {
            // Builds a separate DataSet, so changing it affects neither the managers nor either
            // stored set. It is null while no baseline is loaded.
            return GetNewDataBase(new DataSet());
        }
        /// <summary>
        /// 获取按照端口分类的设备对象列表
        /// </summary>
        /// <param name="portNums"></param>
        /// <param name="isOrder"></param>
        /// <returns></returns>
        public Dictionary<uint, Dictionary<string, List<uint>>> GetObjListByPortList(List<uint> portNums, bool isOrder)
        {
            var tmpDRecord = new Dictionary<uint, Dictionary<string, List<uint>>>();
            if (portNums == null || portNums.Count <= 0) return tmpDRecord;

            //步骤，first 获取对象内容；
            //second. 根据所有drvid获取类似字典；third. 根据portNums和drvtypes得到返回

            List<ObjHelper.DRIVER_TYPE> drvtypes = new List<ObjHelper.DRIVER_TYPE>();
            // Port numbers whose port has type PT_MAX are skipped here. Driver types are collected
            // only once each, which keeps GetObjListByTypeList from seeing a duplicate key.
            foreach (var pn in portNums)
            {
                Port port = PortMgr.GetInstance().GetPortByNum(pn);
                if (port.portType != Port.PortType.PT_MAX && !drvtypes.Contains(port.drvType))
                    drvtypes.Add(port.drvType);
            }
            var rst_drvbyObjStr = GetObjListByTypeList(drvtypes, isOrder);
            foreach (var pn in portNums)
            {
                Port port = PortMgr.GetInstance().GetPortByNum(pn);
                Dictionary<string, List<uint>> rst_portbyObjStr = new Dictionary<string, List<uint>>();
                // A PT_MAX port still gets an entry, with an empty dictionary. Every number in
                // portNums appears in the result, and a repeated number makes Add throw.
                if (port.portType != Port.PortType.PT_MAX)
                {
                    Dictionary<string, List<uint>> objbyStr_drv = rst_drvbyObjStr[port.drvType];
                    foreach (KeyValuePair<string, List<uint>> obs in objbyStr_drv)
                    {
                        // Each device key is parsed into DevInfo, and the key is kept only when
                        // its Port equals the requested number.
                        DevInfo di = new DevInfo(obs.Key);
                        if (di.Port == pn)
                            rst_portbyObjStr.Add(obs.Key, obs.Value);
                    }
                }
                tmpDRecord.Add(pn, rst_portbyObjStr);
            }
            return tmpDRecord;
        }

        /// <summary>
        /// 设置配置工具登录DDC的密码
        /// </summary>
        /// <param name="pwd"></param>
        public void SetDDCDBDownloadPwd(string pwd)
        {
            // Stored only in the field. It reaches the file through the ProjectMsg row that
            // SaveDataBase builds with GetDataTable.
            mDDCDBDownloadPwd = pwd;
        }
        /// <summary>
        /// 设置配置工具登录DDC的密码
        /// </summary>
        /// <param name="pwd"></param>
        public void SetDDCDBUploadPwd(string pwd)
        {
            mDDCDBUploadPwd = pwd;
        }
        /// <summary>
        /// 获取配置文件修改的密码
        /// </summary>
        /// <returns></returns>
        public string GetConfigDBPwd()
        {
            // Returns the download password. The upload password has no getter in this class.
            return mDDCDBDownloadPwd;
        }
    }
}
