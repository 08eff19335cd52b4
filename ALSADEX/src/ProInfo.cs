/*
 * Keeps one project's metadata and its ordered list of configuration entries in step with disk. A
 * project-type project is a packed file at Path\Name plus suffix; Open unpacks it once into a
 * temporary directory named after Name and Id, and SaveProject packs that directory back with the
 * encryption flag. Metadata is stored as an XML data set with a "project" row and a "cfglist"
 * table. SaveProInfo writes that XML into the temporary directory and into a copy under the config
 * path, opens the project if needed, and can repack. A database-type project wraps a single
 * configuration file and skips packing. The class also builds tree-table rows for the
 * configurations and checks permission passwords.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data;

using SYLETIX;
using PELNOZA;
using Newtonsoft.Json;

namespace ALSADEX
{
    public partial class ProInfo
    {
        /// <summary>
        /// Data set and table names of the metadata XML; SaveProInfo and SaveProPasswordAllConfigs
        /// write them and UpdateProInfo reads STR_TAB_PRO and STR_TAB_CFGLST back.
        /// </summary>
        public const string STR_TAB_PROROOT = "proinfo";
        public const string STR_TAB_PRO = "project";
        public const string STR_TAB_CFGLST = "cfglist";

        public const string STR_PROROOT = "prolist";
        public const string STR_PROJECT = "project";
        /// <summary>
        /// Column names of the single project row; SaveProInfo writes them in this order,
        /// UpdateProInfo reads them, and SetValue matches its key against the id, name and path
        /// names.
        /// </summary>
        public const string STR_PROJECT_NAME = "name";
        public const string STR_PROJECT_PATH = "path";
        public const string STR_PROJECT_VISIBLE = "visible";
        public const string STR_PROJECT_ID = "id";
        public const string STR_PROJECT_TYPE = "type";
        public const string STR_PROJECT_CREATOR = "creator";
        public const string STR_PROJECT_PCNAME = "pcname";
        public const string STR_PROJECT_PWD = "password";
        public const string STR_PROJECT_CONTRACT = "contract";
        public const string STR_PROJECT_ADDR = "address";
        public const string STR_PROJECT_NOTE = "note";
        public const string STR_PROJECT_CRYPT = "crypt";
        public const string STR_PROJECT_SPWD = "superuserpassword";
        public const string STR_PROJECT_GAUTH = "guestauth";

        /// <summary>
        /// Column names of the cfglist table; UpdateProInfo reads the same values as the literals
        /// "name" and "visible", and the save methods reuse STR_PROJECT_VISIBLE because it holds
        /// the same text.
        /// </summary>
        public const string STR_CONFIG = "config";
        public const string STR_CONFIG_NAME = "name";
        public const string STR_CONFIG_VISIBLE = "visible";

        public const string STR_PROJECT_PERMISSION = "permission";

        /// <summary>
        /// Zero means no id yet; Create, both Open overloads and UpdateProInfo assign it only while
        /// it is still zero, so the first id given wins, and together with the name it forms the
        /// temporary directory name.
        /// </summary>
        private long mId;
        private string mName;
        private string mPath;
        private bool mVisible = true;
        public enum ProType
        {
            PRO_TYPE_PROJECT,
            PRO_TYPE_DATABASE,
        };
        /// <summary>
        /// Chooses packed project or single database file; Open, SaveProject, SaveDatabase,
        /// GetProFile and Rename all branch on it.
        /// </summary>
        private ProType mType;
        /// <summary>
        /// Set after a successful unpack or by Create; while true, Open() returns at once, so the
        /// package is unpacked only once per instance.
        /// </summary>
        private bool isOpend;

        private string mCreator;
        private string mPCName;
        private string mPwd;
        private string mContract;
        private string mAddr;
        private string mNote;
        /// <summary>
        /// Result of the last disk check done by isProExist; isCfgExist reads it without refreshing
        /// it.
        /// </summary>
        private bool mExist = true;
        /// <summary>
        /// Starts at -1 so the first isProExist call increments it to 0, and 0 % 10 == 0 makes that
        /// first call check the disk.
        /// </summary>
        private int mTriggerCount = -1;

        /// <summary>
        /// Passed to LibHelper.PackPath2File when SaveProject packs the temporary directory.
        /// </summary>
        private bool mEncrypt = true;
        /// <summary>
        /// Holds, per permission key, an allow flag, a password and a "freed" state; EnCode turns
        /// it into the permission column text and DeCode reads it back.
        /// </summary>
        private Permission mPermission = new Permission("");
        /// <summary>
        /// File name of the metadata XML inside the temporary project directory, joined by
        /// GetTmpPIPath.
        /// </summary>
        private string mProInfoFile = "proinfo.xml";

        /// <summary>
        /// Cached tree tables keyed by a CfgInfoLine or the current CfgInfo; _SetCfgList reuses an
        /// entry, UpdateConfig removes entries, and isProExist clears all when the project file
        /// disappears.
        /// </summary>
        private Dictionary<object, DataTable> dicSavedCfgList = new Dictionary<object, DataTable>();

        /// <summary>
        /// Ordered configuration entries; this order is written to cfglist and shown in the tree,
        /// ShiftConfig changes it, and lookups by name return the first match.
        /// </summary>
        private List<CfgInfoLine> mlstCfgInfo = new List<CfgInfoLine>();
        /// <summary>
        /// The configuration currently loaded for editing; SetConfig creates it, and DelConfig and
        /// ResetCfgInfo drop it.
        /// </summary>
        private CfgInfo mCfgInfo;

        /// <summary>
        /// Rejects an empty name or path, stores the trimmed name and path, and keeps an existing
        /// id. For a project type it refuses an existing temporary directory, creates it and its
        /// history subfolder, then saves and packs. For a database type it only registers one entry
        /// named after the project, e.g. name "Plant" with id 42 gives the temporary folder
        /// "Plant42".
        /// </summary>
        public bool Create(string proName, string proPath, bool visible, long id, ProType type = ProType.PRO_TYPE_PROJECT)
        {
            if (
                string.IsNullOrEmpty(proName) ||
                string.IsNullOrEmpty(proPath)
            )
            {
                throw new ApplicationException(LanguageHelper.Globalization("Empty project name or path is not legal!!!"));
            }

            mName = proName.Trim();
            mPath = proPath.Trim();
            this.mVisible = visible;
            if (mId == 0)
            {
                mId = id;
            }
            this.Type = type;

            if (ProType.PRO_TYPE_PROJECT == this.Type)
            {
                // GetTmpProPath and GetHisCfgPath derive from Name and Id, so they must be read
                // after mName and mId are set above.
                string projectPath = GetTmpProPath();
                string strCfgPath = GetHisCfgPath();

                if (Directory.Exists(projectPath))
                {
                    throw new ApplicationException(LanguageHelper.Globalization("Project is already exists, failed to create!!!"));
                }
                Directory.CreateDirectory(projectPath);
                Directory.CreateDirectory(strCfgPath);

                // Marked open before saving because SaveProInfo would otherwise call Open, which
                // throws when no packed file exists yet.
                this.isOpend = true;
                SaveProInfo();
            }

            if (ProType.PRO_TYPE_DATABASE == type)
            {
                // Uses the untrimmed arguments, so the entry name can differ from the trimmed
                // mName when the input has spaces.
                CfgInfoLine cfgInfoLine = new CfgInfoLine(proName, proPath);
                mlstCfgInfo.Add(cfgInfoLine);
            }
            return true;
        }

        /// <summary>
        /// Stores the descriptive fields, mapping null or empty text to "" so the XML columns hold
        /// empty strings. It then writes the metadata and packs, and finally
        /// SaveProPasswordAllConfigs writes it again and pushes the permission passwords into the
        /// configurations.
        /// </summary>
        public void AddProInfo(
            string proCreator, 
            string proAddr, 
            string contract = "", 
            string proNote = "", 
            string proPwd = "", 
            bool isPwdFree = false, 
            bool fileEncrypt = true,
            Permission permission = null)
        {
            this.mCreator = string.IsNullOrEmpty(proCreator) ? "" : proCreator;
            this.mPwd = string.IsNullOrEmpty(proPwd) ? "" : proPwd;
            this.mAddr = string.IsNullOrEmpty(proAddr) ? "" : proAddr;
            mContract = string.IsNullOrEmpty(contract) ? "" : contract;
            this.mNote = string.IsNullOrEmpty(proNote) ? "" : proNote;
            // When isPwdFree is false the PCName getter returns mPCName, so the stored value is
            // kept unchanged.
            this.mPCName = isPwdFree ? Environment.UserName : PCName;
            this.mEncrypt = fileEncrypt;
            this.mPermission = permission ?? new Permission("");

            SaveProInfo();
            SaveProPasswordAllConfigs();
        }

        /// <summary>
        /// Reloads metadata from the given XML file, or from proinfo.xml in the temporary directory
        /// when none is given. It returns silently when the file, the data set or the project table
        /// is missing. Only row 0 is read, so a table with no rows throws. Optional columns are
        /// read only when present, so values missing from a file keep their current values.
        /// </summary>
        public void UpdateProInfo(string PIFile = "")
        {
            DataSet ds = null;
            DataTable dtPro = null;
            DataRow proRow = null;
            string filename = string.IsNullOrEmpty(PIFile) ? GetTmpPIPath() : PIFile;

            if (!File.Exists(filename))
            {
                return;
            }

            ds = XmlHelper.GetDataSet(filename);
            if (ds == null)
            {
                return;
            }
            dtPro = ds.Tables[STR_TAB_PRO];
            if (dtPro == null)
            {
                return;
            }

            proRow = dtPro.Rows[0];
            if (mId == 0)
            {
                // The file's id is taken only while no id is set, matching Create and Open.
                mId = Convert.ToInt64(proRow[STR_PROJECT_ID]);
            }
            // Name and path are overwritten only from an explicit file, since the default file
            // lies in a directory that is itself derived from the current name and id.
            if (!string.IsNullOrEmpty(PIFile))
            {
                mName = proRow[STR_PROJECT_NAME].ToString().Trim();
                mPath = proRow[STR_PROJECT_PATH].ToString().Trim();
            }
            // The type column is read without a presence check, so a file without it makes Convert
            // throw.
            mType = (ProType)Convert.ToInt32(proRow[STR_PROJECT_TYPE]);
            if (dtPro.Columns.Contains(STR_PROJECT_CREATOR))
            {
                this.mCreator = proRow[STR_PROJECT_CREATOR].ToString().Trim();
            }
            if (dtPro.Columns.Contains(STR_PROJECT_PCNAME))
            {
                this.mPCName = proRow[STR_PROJECT_PCNAME].ToString().Trim();
            }
            if (dtPro.Columns.Contains(STR_PROJECT_PWD))
            {
                this.mPwd = proRow[STR_PROJECT_PWD].ToString().Trim();
            }
            if (dtPro.Columns.Contains(STR_PROJECT_CONTRACT))
            {
                mContract = proRow[STR_PROJECT_CONTRACT].ToString().Trim();
            }
            if (dtPro.Columns.Contains(STR_PROJECT_ADDR))
            {
                this.mAddr = proRow[STR_PROJECT_ADDR].ToString().Trim();
            }
            if (dtPro.Columns.Contains(STR_PROJECT_NOTE))
            {
                this.mNote = proRow[STR_PROJECT_NOTE].ToString().Trim();
            }
            if (dtPro.Columns.Contains(STR_PROJECT_CRYPT))
            {
                this.mEncrypt = Convert.ToBoolean(proRow[STR_PROJECT_CRYPT]);
            }
            if (dtPro.Columns.Contains(STR_PROJECT_PERMISSION))
            {
                Permission permission = new Permission("");
                // The stored text is the EnCode output written by the save methods; a new
                // Permission replaces the old one only after decoding.
                permission.DeCode(proRow[STR_PROJECT_PERMISSION].ToString().Trim());
                mPermission = permission;
            }

            // Entries are merged, not replaced: a name already in the list keeps its object and
            // visibility, names missing from the file stay listed, and new ones point at the
            // temporary directory.
            DataTable dtCfg = ds.Tables[STR_TAB_CFGLST];
            if (dtCfg == null)
            {
                return;
            }
            foreach (DataRow row in dtCfg.Rows)
            {
                string cfgName = row["name"].ToString();
                if (FindConfigByName(cfgName) == null)
                {
                    CfgInfoLine cfgInfoLine = new CfgInfoLine(cfgName, GetTmpProPath());
                    if (dtCfg.Columns.Contains("visible"))
                    {
                        cfgInfoLine.Visible = Convert.ToBoolean(row["visible"]);
                    }
                    mlstCfgInfo.Add(cfgInfoLine);
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole metadata data set from the fields and the entry list, in the same
        /// schema UpdateProInfo reads. It writes the data set to the temporary directory when that
        /// exists and always to the config-path copy. If the project is not open it opens it; if
        /// isSaved is true it repacks. Rename and ShiftConfig pass false so only the XML changes.
        /// </summary>
        public void SaveProInfo(bool isSaved = true)
        {
            DataSet dsPro = new DataSet(STR_TAB_PROROOT);
            DataTable dtProInfo = dsPro.Tables.Add(STR_TAB_PRO);
            dtProInfo.Columns.Add(STR_PROJECT_NAME, typeof(string));
            dtProInfo.Columns.Add(STR_PROJECT_ID, typeof(long));
            dtProInfo.Columns.Add(STR_PROJECT_TYPE, typeof(int));
            dtProInfo.Columns.Add(STR_PROJECT_PATH, typeof(string));
            dtProInfo.Columns.Add(STR_PROJECT_CREATOR, typeof(string));
            dtProInfo.Columns.Add(STR_PROJECT_PCNAME, typeof(string));
            dtProInfo.Columns.Add(STR_PROJECT_PWD, typeof(string));
            dtProInfo.Columns.Add(STR_PROJECT_CONTRACT, typeof(string));
            dtProInfo.Columns.Add(STR_PROJECT_ADDR, typeof(string));
            dtProInfo.Columns.Add(STR_PROJECT_NOTE, typeof(string));
            dtProInfo.Columns.Add(STR_PROJECT_CRYPT, typeof(bool));
            dtProInfo.Columns.Add(STR_PROJECT_PERMISSION, typeof(string));

            dtProInfo.Rows.Add(new object[] {
                mName, 
                mId,
                (int)mType, 
                mPath,
                mCreator,
                mPCName,
                mPwd,
                mContract,
                mAddr,
                mNote,
                mEncrypt,
                mPermission.EnCode()
            });

            DataTable dtCfgLst = dsPro.Tables.Add(STR_TAB_CFGLST);
            dtCfgLst.Columns.Add(STR_CONFIG_NAME, typeof(string));
            // The column text equals STR_CONFIG_VISIBLE, which is what UpdateProInfo looks for.
            dtCfgLst.Columns.Add(STR_PROJECT_VISIBLE, typeof(bool));
            foreach (CfgInfoLine cfgInfoLine in mlstCfgInfo)
            {
                string tmp = this.Name;
                dtCfgLst.Rows.Add(new object[] { cfgInfoLine.Name, cfgInfoLine.Visible });
                if (tmp == cfgInfoLine.Name)
                {
                    tmp = LanguageHelper.Globalization("Single Configs");
                }
            }

            //Save Xml File
            if (Directory.Exists(GetTmpProPath()))
            {
                // Skipped when the temporary directory is missing, e.g. for a database-type
                // project that never unpacks.
                XmlHelper.SaveSetToFile(dsPro, this.GetTmpPIPath());
            }

            XmlHelper.SaveSetToFile(dsPro, this.GetTmpCfgPath());

            if (!isOpend)
            {
                // Open sets isOpend before it calls UpdateProInfo and AddLostConfig, so the
                // SaveProInfo call inside AddLostConfig does not open again.
                Open();
            }

            if (isSaved)
            {
                SaveProject();
            }
        }

        public void SaveNoProPasswordConfigs()
        {
        }

        //Config Save in the project, If the configuration file password changed, ALL Config Save
        public void SaveProPasswordAllConfigs()
        {
            // Writes the same metadata as SaveProInfo. For each entry it also calls
            // SavePermissionProjectDownloadPwdToDDCConfig while SysInfo names that entry as
            // current. It restores the previous current project and config afterwards and always
            // repacks.
            DataSet dsPro = new DataSet(STR_TAB_PROROOT);

            DataTable dtProInfo = dsPro.Tables.Add(STR_TAB_PRO);
            dtProInfo.Columns.Add(STR_PROJECT_NAME, typeof(string));
            dtProInfo.Columns.Add(STR_PROJECT_ID, typeof(long));
            dtProInfo.Columns.Add(STR_PROJECT_TYPE, typeof(int));
            dtProInfo.Columns.Add(STR_PROJECT_PATH, typeof(string));
            dtProInfo.Columns.Add(STR_PROJECT_CREATOR, typeof(string));
            dtProInfo.Columns.Add(STR_PROJECT_PCNAME, typeof(string));
            dtProInfo.Columns.Add(STR_PROJECT_PWD, typeof(string));
            dtProInfo.Columns.Add(STR_PROJECT_CONTRACT, typeof(string));
            dtProInfo.Columns.Add(STR_PROJECT_ADDR, typeof(string));
            dtProInfo.Columns.Add(STR_PROJECT_NOTE, typeof(string));
            dtProInfo.Columns.Add(STR_PROJECT_CRYPT, typeof(bool));
            dtProInfo.Columns.Add(STR_PROJECT_PERMISSION, typeof(string));

            dtProInfo.Rows.Add(new object[] { 
                mName, 
                mId,
                (int)mType, 
                mPath,
                mCreator,
                mPCName,
                mPwd,
                mContract,
                mAddr,
                mNote,
                mEncrypt,
                mPermission.EnCode()
            });

            DataTable dtCfgLst = dsPro.Tables.Add(STR_TAB_CFGLST);
            dtCfgLst.Columns.Add(STR_CONFIG_NAME, typeof(string));
            dtCfgLst.Columns.Add(STR_PROJECT_VISIBLE, typeof(bool));

            string curCfg = SysInfo.GetInstance().GetCurConfig();
            string curPro = SysInfo.GetInstance().GetCurProName();
            foreach (CfgInfoLine cfgInfoLine in mlstCfgInfo)
            {
                string tmp = this.Name;
                dtCfgLst.Rows.Add(new object[] { cfgInfoLine.Name, cfgInfoLine.Visible });
                if (tmp == cfgInfoLine.Name)
                {
                    // An entry named like the project is labelled with the localized "Single
                    // Configs", the label SetCfgList also uses for database-type projects, whose
                    // single entry Create names after the project.
                    tmp = LanguageHelper.Globalization("Single Configs");
                }

                //Temp
                SysInfo.GetInstance().SetCurCfg(tmp, cfgInfoLine.Name);
                SavePermissionProjectDownloadPwdToDDCConfig();
            }
            // Puts back the project and config that were current before the loop, read at the
            // start of the method.
            SysInfo.GetInstance().SetCurCfg(curPro, curCfg);

            //Save Xml File
            if (Directory.Exists(GetTmpProPath()))
            {
                XmlHelper.SaveSetToFile(dsPro, this.GetTmpPIPath());
            }

            XmlHelper.SaveSetToFile(dsPro, this.GetTmpCfgPath());

            if (!isOpend)
            {
                Open();
            }

            SaveProject();
        }

        /// <summary>
        /// Returns true at once when already open or for a database type. Otherwise it renames a
        /// file found only in the alternate format 1 to the default name, throws when no project
        /// file exists, and unpacks into the temporary directory. On success it reloads metadata
        /// and registers stray config files. A failed unpack leaves isOpend false, so the next call
        /// tries again.
        /// </summary>
        public bool Open()
        {
            if (isOpend || ProType.PRO_TYPE_DATABASE == this.mType)
            {
                return true;
            }

            if (!File.Exists(GetProFile()) && File.Exists(GetProFile(1)))
            {
                File.Move(GetProFile(1), GetProFile());
            }

            if (!File.Exists(GetProFile()))
            {
                throw new ApplicationException(string.Format(LanguageHelper.Globalization("Project<{0}>not exits,please check"), mName));
            }

            this.isOpend = LibHelper.UnpackFile2Path(GetTmpProPath(), GetProFile(), SysInfo.GetInstance().GetTmpPath(false));
            if (this.isOpend)
            {
                UpdateProInfo();
                AddLostConfig();
            }

            return this.isOpend;
        }

        //For the empty project, open the projcet
        public void Open(string proName, string proPath)
        {
            // Unlike the other overload the name is not trimmed here, although GetTmpProPath trims
            // Name when building the directory.
            mName = proName;
            mPath = proPath.Trim();
            if (mId == 0)
            {
                // A random id is only drawn when none is set yet, so an id given earlier keeps the
                // directory name stable.
                mId = LibHelper.MyRandom();
            }

            string tmpPath1 = GetTmpProPath();
            if (!Open())
            {
                throw new ApplicationException(LanguageHelper.Globalization("Failed to open the project!"));
            }
            string tmpPath2 = GetTmpProPath();
            // If the temporary path computed after opening differs from the one before, the
            // earlier directory is moved to the new path, and any directory already there is
            // deleted first.
            if (tmpPath1 != tmpPath2)
            {
                //Didn't find a way to save when the directory is rename, use the alternative
                if (Directory.Exists(GetTmpProPath()))
                {
                    Directory.Delete(GetTmpProPath(), true);
                }
                Directory.Move(tmpPath1, GetTmpProPath());
            }
        }

        //For the none empty project, open the project
        public void Open(string proName, string proPath, bool visible, long id)
        {
            mName = proName.Trim();
            mPath = proPath.Trim();
            this.mVisible = visible;
            if (mId == 0)
            {
                mId = id;
            }
        }

        /// <summary>
        /// Packs the temporary directory back into the project file, encrypted when mEncrypt is
        /// set. It throws if the project was never opened, and does nothing for a database type.
        /// </summary>
        public void SaveProject()
        {
            if (ProType.PRO_TYPE_PROJECT == mType)
            {
                if (isOpend)
                {
                    LibHelper.PackPath2File(GetProFile(), GetTmpProPath(), SysInfo.GetInstance().GetTmpPath(false), mEncrypt);
                }
                else
                {
                    throw new ApplicationException(LanguageHelper.Globalization("Failed to open the project, failed to save!"));
                }
            }
        }

        /// <summary>
        /// Saves the current configuration through CfgInfo.SaveDataBase when isUpdate is set, and
        /// treats its result as "something was saved". For a project type it then copies the saved
        /// file into the history folder and repacks. For a database type only the CfgInfo save
        /// happens.
        /// </summary>
        public void SaveDatabase(string tabName = "", bool isUpdate = false, bool force = false)
        {
            if (isUpdate && (mCfgInfo != null))
            {
                // Inside this branch isUpdate is already true, so the ternary always takes the
                // SaveDataBase result.
                isUpdate = isUpdate ? mCfgInfo.SaveDataBase(tabName,force) : isUpdate;
            }

            if (ProType.PRO_TYPE_PROJECT == mType)
            {
                if (isUpdate && (mCfgInfo != null))
                {
                    string hisCfgPath = GetHisCfgPath();
                    // History names are DbName, "-", the LibHelper.TimeDateHour stamp and the
                    // suffix. GetHistoryList finds them again by the stem being cfgName + "-" plus
                    // exactly 10 characters.
                    string dbInHisDir = hisCfgPath + @"\" + mCfgInfo.DbName + "-" + LibHelper.TimeDateHour() + SysInfo.GetInstance().GetDBSuffix(true);
                    string cfgInHisDir = hisCfgPath + @"\" + mCfgInfo.DbName + "-" + LibHelper.TimeDateHour() + SysInfo.GetInstance().GetDDCSuffix(true);
                    string hisFile = (File.Exists(mCfgInfo.FullPath)) ? dbInHisDir : cfgInHisDir;
                    if (!Directory.Exists(hisCfgPath))
                    {
                        Directory.CreateDirectory(hisCfgPath);
                    }
                    // Copies the database file when it exists, else the custom path under the DDC
                    // suffix name; overwrite is on, so saving twice with the same stamp keeps one
                    // copy.
                    File.Copy((File.Exists(mCfgInfo.FullPath)) ? mCfgInfo.FullPath : mCfgInfo.FullCustomPath
                        , hisFile, true);

                    SaveProject();
                }
            }
        }

        /// <summary>
        /// Forwards to the current configuration and does nothing when none is loaded.
        /// </summary>
        public void ResortObjects()
        {
            if (null != mCfgInfo)
            {
                mCfgInfo.ResortObjects();
            }
        }

        /// <summary>
        /// Copies the permission download and upload passwords into the current configuration and
        /// saves its "ProjectMsg" table. It is skipped when no configuration is loaded or its model
        /// is HLD_INVALID.
        /// </summary>
        public void SavePermissionProjectDownloadPwdToDDCConfig()
        {
            if (mCfgInfo != null)
            {
                if (SYLETIX.ObjHelper.HLDTYPE.HLD_INVALID == mCfgInfo.CfgModel)
                {
                    return;
                }

                mCfgInfo.SetDDCDBDownloadPwd(GetConfigDBPwd());
                mCfgInfo.SetDDCDBUploadPwd(GetDDCDBUploadPwd());

                //Save DDC
                mCfgInfo.SaveDataBase("ProjectMsg");
            }
        }

        /// <summary>
        /// Checks the allow flag first, so a disallowed key returns INVALID_AUTH without looking at
        /// the password; otherwise PasswordCheck decides between OK and INVALID_PWD.
        /// </summary>
        public PermissionError AuthCheck(PermissionEnum permissio_key = PermissionEnum.PermissionProjectWriteAndCopy, string pwd = "", bool ignoreFreed = false)
        {
            if (!mPermission.Get(permissio_key).allow)
            {
                return PermissionError.PermissionError_INVALID_AUTH;
            }
            if (PasswordCheck(permissio_key, pwd, ignoreFreed))
            {
                return PermissionError.PermissionError_OK;
            }
            else
            {
                return PermissionError.PermissionError_INVALID_PWD;
            }
        }

        /// <summary>
        /// A key marked freed passes without a password unless ignoreFreed is set. A matching
        /// password marks the key freed only when ignoreFreed is false. For example, with stored
        /// "abc", a call with "abc" returns true and frees the key, a later call with any text
        /// returns true, and the same call with ignoreFreed true returns false.
        /// </summary>
        public bool PasswordCheck(PermissionEnum permissio_key, string pwd = "", bool ignoreFreed = false)
        {
            if (!ignoreFreed && mPermission.GetFreed(permissio_key))
            {
                return true;
            }

            if (mPermission.Get(permissio_key).password == pwd)
            {
                if (!ignoreFreed)
                {
                    mPermission.SetFreed(permissio_key, true);
                }
                return true;
            }
            else
            { 
                return false; 
            }
        }

        /// <summary>
        /// The download password is the one SetConfig and
        /// SavePermissionProjectDownloadPwdToDDCConfig put into the configuration database.
        /// </summary>
        public string GetConfigDBPwd()
        {
            return mPermission.Get(PermissionEnum.PermissionPorjectDownload).password;
        }

        public string GetDDCDBUploadPwd()
        {
            return mPermission.Get(PermissionEnum.PermissionProjectUpload).password;
        }

        /// <summary>
        /// Renames a project-type project; other types and empty names are ignored. The old package
        /// path and temporary path are captured before mName changes, because every path derives
        /// from Name. Then the old config-path XML copy is deleted, and the package file and
        /// temporary directory are moved. Entries and the current config are pointed at the new
        /// directory, and the XML is written without repacking.
        /// </summary>
        public void Rename(string strNewName)
        {
            if (string.IsNullOrEmpty(strNewName))
            {
                return;
            }
            if (ProType.PRO_TYPE_PROJECT != this.Type)
            {
                return;
            }
            string oldProPath = GetProFile();
            string oldTmpPath = GetTmpProPath();
            // The config-path copy is named from name and id, so under the new name SaveProInfo
            // writes a fresh one and the old file must go first.
            File.Delete(GetTmpCfgPath());
            mName = strNewName;
            // File.Move throws if the old package is missing or a file with the new name already
            // exists.
            File.Move(oldProPath, GetProFile());
            if (Directory.Exists(oldTmpPath))
            {
                Directory.Move(oldTmpPath, GetTmpProPath());
            }

            if (mCfgInfo != null)
            {
                mCfgInfo.DbPath = GetTmpProPath();
            }
            foreach (CfgInfoLine cfgInfoLine in mlstCfgInfo)
            {
                cfgInfoLine.Path = GetTmpProPath();

            }
            SaveProInfo(false);
        }

        /// <summary>
        /// Renames one entry and its file. If it is the current configuration, its names change and
        /// the database revision is incremented. For a database type the project name follows,
        /// since the project is that single file. The method ends with a save and repack, and
        /// unknown or empty names are ignored.
        /// </summary>
        public void RenameConfig(string strNewName, string strOldName)
        {
            if (string.IsNullOrEmpty(strNewName) || string.IsNullOrEmpty(strOldName))
            {
                return;
            }

            CfgInfoLine cfgInfoLine = FindConfigByName(strOldName);
            if (null == cfgInfoLine)
            {
                return;
            }

            if (mCfgInfo != null && mCfgInfo.DbName == strOldName)
            {
                this.mCfgInfo.DbName = strNewName;
                this.mCfgInfo.CfgName = strNewName;
                BacSerMgr.GetInstance().Database_Revision_Inc();
            }
            if (ProInfo.ProType.PRO_TYPE_DATABASE == mType)
            {
                this.mName = strNewName;
            }
            Open();
            if (File.Exists(cfgInfoLine.FullPath))
            {
                // FullPath is read once before and once after the Name change, so the move goes
                // from the old file name to the new one; the DDC file is used when no database
                // file exists.
                string full_name = cfgInfoLine.FullPath;
                cfgInfoLine.Name = strNewName;
                File.Move(full_name, cfgInfoLine.FullPath);
            }
            else
            {
                string full_name = cfgInfoLine.DDCFullPath;
                cfgInfoLine.Name = strNewName;
                File.Move(full_name, cfgInfoLine.DDCFullPath);
            }

            SaveProInfo();
        }

        /// <summary>
        /// Moves an entry one place up (offset -1) or down (+1) through LibHelper.Shift. It returns
        /// false for an empty or unknown name or when Shift refuses, and saves only the XML.
        /// </summary>
        public bool ShiftConfig(string cfgName, bool isUp)
        {
            if (string.IsNullOrEmpty(cfgName))
            {
                return false;
            }

            CfgInfoLine cfgInfoLine = FindConfigByName(cfgName);
            if (null == cfgInfoLine)
            {
                return false;
            }

            if (false == LibHelper.Shift<CfgInfoLine>(mlstCfgInfo, cfgInfoLine, isUp ? -1 : 1))
            {
                return false;
            }
            SaveProInfo(false);

            return true;
        }

        /// <summary>
        /// Shifts the first entry by the index distance to the second. For example, in [A, B, C,
        /// D], moving A to D passes 3 - 0 = 3. Both names must exist, and only the XML is saved.
        /// </summary>
        public bool ShiftConfig(string cfgName1, string cfgName2)
        {
            if (string.IsNullOrEmpty(cfgName1) || string.IsNullOrEmpty(cfgName2))
            {
                return false;
            }

            CfgInfoLine cfgInfoLine1 = FindConfigByName(cfgName1);
            CfgInfoLine cfgInfoLine2 = FindConfigByName(cfgName2);
            if (null == cfgInfoLine1 || null == cfgInfoLine2)
            {
                return false;
            }

            if (false == LibHelper.Shift<CfgInfoLine>(mlstCfgInfo, cfgInfoLine1, mlstCfgInfo.IndexOf(cfgInfoLine2) - mlstCfgInfo.IndexOf(cfgInfoLine1)))
            {
                return false;
            }
            SaveProInfo(false);

            return true;
        }

        /// <summary>
        /// Unknown or empty names report false, the same as a hidden entry.
        /// </summary>
        public bool GetVisibleConfig(string cfgName)
        {
            if (string.IsNullOrEmpty(cfgName))
            {
                return false;
            }

            CfgInfoLine cfgInfoLine = FindConfigByName(cfgName);
            if (null == cfgInfoLine)
            {
                return false;
            }

            return cfgInfoLine.Visible;
        }

        public void SetVisibleConfig(string cfgName, bool visible)
        {
            if (string.IsNullOrEmpty(cfgName))
            {
                return;
            }

            // Opening first makes sure the list has been loaded from the package before the
            // lookup.
            Open();

            CfgInfoLine cfgInfoLine = FindConfigByName(cfgName);
            if (null == cfgInfoLine)
            {
                return;
            }

            cfgInfoLine.Visible = visible;
            SaveProInfo();
        }

        /// <summary>
        /// Assigns id, name or path by column name; empty name or value is ignored, and a
        /// non-numeric id makes Convert.ToInt64 throw.
        /// </summary>
        public void SetValue(string name, string value)
        {
            if (
                string.IsNullOrEmpty(name) ||
                string.IsNullOrEmpty(value)
                )
            {
                return;
            }

            if (name == STR_PROJECT_ID)
            {
                this.Id = Convert.ToInt64(value);
            }
            if (name == STR_PROJECT_NAME)
            {
                this.Name = value;
            }
            if (name == STR_PROJECT_PATH)
            {
                this.Path = value;
            }
        }

        /// <summary>
        /// Returns HLD_INVALID for an empty or unknown name, otherwise the entry's own model.
        /// </summary>
        public ObjHelper.HLDTYPE GetCfgModel(string cfgName)
        {
            if (string.IsNullOrEmpty(cfgName))
            {
                return ObjHelper.HLDTYPE.HLD_INVALID;
            }

            CfgInfoLine cfgInfoLine = FindConfigByName(cfgName);
            if (null != cfgInfoLine)
            {
                return cfgInfoLine.GetModel();
            }
            return ObjHelper.HLDTYPE.HLD_INVALID;
        }

        /// <summary>
        /// Checks whether the default or alternate-format project file exists, but only on every
        /// tenth call unless force is set. Because the counter resets to 0 after a check, calls 1,
        /// 11, 21 and so on hit the disk and the rest return the cached flag. When the file is
        /// gone, cached tables are cleared and each entry's database is released.
        /// </summary>
        public bool isProExist(bool force = false)
        {
            //Check only on every 10th call to reduce file IO
            if (0 == (++mTriggerCount % 10) || force)
            {
                this.mExist =
                    File.Exists(GetProFile()) ||
                    File.Exists(GetProFile(1));
                mTriggerCount = 0;
                if (false == this.mExist)
                {
                    //Clean Cache
                    dicSavedCfgList.Clear();
                    foreach (CfgInfoLine cfgInfoLine in this.mlstCfgInfo)
                    {
                        cfgInfoLine.CleanDB();
                    }
                }
            }
            return this.mExist;
        }
        
        /// <summary>
        /// Returns false for an empty name, when the last isProExist result said the project is
        /// gone, or when no entry has the name. An open project rechecks the entry's database and
        /// DDC files on every tenth call per entry, or when forced. A project not yet open reports
        /// every listed entry as present.
        /// </summary>
        public bool isCfgExist(string cfgName, bool force = false)
        {
            if (string.IsNullOrEmpty(cfgName))
            {
                return false;
            }
            if (false == mExist)
            {
                return false;
            }
            foreach (CfgInfoLine cfgInfoLine in this.mlstCfgInfo)
            {
                if (cfgInfoLine.Name == cfgName)
                {
                    if (isOpend)
                    {
                        //Check only on every 10th call to reduce file IO
                        if (0 == (++cfgInfoLine.triggerCount % 10) || force)
                        {
                            cfgInfoLine.Exist = File.Exists(cfgInfoLine.FullPath) ||
                                                File.Exists(cfgInfoLine.DDCFullPath);
                            cfgInfoLine.triggerCount = 0;
                        }
                        return cfgInfoLine.Exist;
                    }
                    else
                    {
                        return true;	//Assume that the configuration is not deleted
                    }
                }
            }
            return false;
        }
        
        //Add a configuration node to the tree control
        public void SetCfgList(DataTable proTable, int proid, string cfgName = "")
        {
            int cfgid = 0;

            string currentProName = SysInfo.GetInstance().GetCurProName();
            string currentConfigName = SysInfo.GetInstance().GetCurConfig();
            foreach (CfgInfoLine cfgInfoLine in this.mlstCfgInfo)
            {
                //Skip hidden configs
                if (false == cfgInfoLine.Visible)
                {
                    continue;
                }

                if (
                    string.IsNullOrEmpty(cfgName) ||
                    (cfgName == cfgInfoLine.Name)
                )
                {
                    // Each entry gets a fresh id under the project's id on every call, so ids from
                    // an earlier build are not reused.
                    cfgid = TLIDHelper.GetInstance().GetNewID(proid);

                    if (null != this.CurCfgInfo)
                    {
                        //For Project 
                        if (ProType.PRO_TYPE_PROJECT == mType && currentProName == mName &&
                            cfgInfoLine.Name == currentConfigName)
                        {
                            _SetCfgList(proTable, cfgid, CurCfgInfo, null);
                            string flag = "";
                            if (SysInfo.GetInstance().cfgChanged())
                            {
                                flag = "*";
                            }

                            if (CurCfgInfo.DevNum < 0)
                            {
                                // A negative device count leaves the count cell as DBNull.
                                proTable.Rows.Add(new object[] { cfgid, proid, CurCfgInfo.DbName + flag, DBNull.Value });
                            }
                            else
                            {
                                proTable.Rows.Add(new object[] { cfgid, proid, CurCfgInfo.DbName + flag, CurCfgInfo.DevNum });
                            }
                            continue;
                        }
                        //For Database
                        if (ProType.PRO_TYPE_DATABASE == mType && currentProName == LanguageHelper.Globalization("Single Configs") &&
                            cfgInfoLine.Name == currentConfigName)
                        {
                            _SetCfgList(proTable, cfgid, CurCfgInfo, null);
                            string flag = "";
                            if (SysInfo.GetInstance().cfgChanged())
                            {
                                flag = "*";
                            }

                            if (CurCfgInfo.DevNum < 0)
                            {
                                proTable.Rows.Add(new object[] { cfgid, proid, CurCfgInfo.DbName + flag, DBNull.Value });
                            }
                            else
                            {
                                proTable.Rows.Add(new object[] { cfgid, proid, CurCfgInfo.DbName + flag, CurCfgInfo.DevNum });
                            }
                            continue;
                        }
                    }

                    _SetCfgList(proTable, cfgid, null, cfgInfoLine);
                    if (cfgInfoLine.DevNum < 0)
                    {
                        proTable.Rows.Add(new object[] { cfgid, proid, cfgInfoLine.Name, DBNull.Value });
                    }
                    else
                    {
                        proTable.Rows.Add(new object[] { cfgid, proid, cfgInfoLine.Name, cfgInfoLine.DevNum });
                    }
                }
            }
        }

        //Add the configuration file 
        public string AddConfig(string strCfgFullPath, string strName = "")
        {
            if (string.IsNullOrEmpty(strCfgFullPath))
            {
                throw new ApplicationException(LanguageHelper.Globalization("Empty path, please check"));
            }
            if (!File.Exists(strCfgFullPath))
            {
                throw new ApplicationException(LanguageHelper.Globalization("File does not exist, please check"));
            }
            string sourPath = System.IO.Path.GetDirectoryName(strCfgFullPath);
            if (string.IsNullOrEmpty(strName))
            {
                strName = System.IO.Path.GetFileNameWithoutExtension(strCfgFullPath);
            }
            // The extension without its dot must equal the bare database or DDC suffix from
            // SysInfo.
            string suffix = System.IO.Path.GetExtension(strCfgFullPath).Replace(".", "");
            if (suffix != SysInfo.GetInstance().GetDBSuffix(false) && suffix != SysInfo.GetInstance().GetDDCSuffix(false))
            {
                throw new ApplicationException(LanguageHelper.Globalization("The added configuration file format is incorrect, please check"));
            }

            string targetPath = GetTmpProPath();

            if (sourPath == targetPath)
            {
                throw new ApplicationException(LanguageHelper.Globalization("Failed to add configuration, please check"));
            }
            Open();
            strName = GetNoRepeatCfgName(strName);
            // The copy overwrites, but the name was just made unique, so no listed entry's file is
            // replaced.
            File.Copy(strCfgFullPath, GetTmpProPath() + @"\" + strName + @"." + suffix, true);
            if (ProType.PRO_TYPE_PROJECT == mType)
            {
                Open();
            }
            CfgInfoLine cfgInfoLine = new CfgInfoLine(strName, GetTmpProPath());
            this.mlstCfgInfo.Add(cfgInfoLine);

            // Save ProInfo
            SaveProInfo(true);
            SaveProPasswordAllConfigs();

            return strName;
        }

        //In accordance with history configuration format and fuction >>Database_Revision_Get in BacSerMgr
        public void AddHistoryConfig(string cfgName)
        {
            string[] separator = new string[] { ".V" };
            string strCfg = cfgName.Split(separator, StringSplitOptions.RemoveEmptyEntries)[0];
            string cfgDBFile = GetHisCfgPath() + @"\" + strCfg + SysInfo.GetInstance().GetDBSuffix(true);
            string cfgDDCFile = GetHisCfgPath() + @"\" + strCfg + SysInfo.GetInstance().GetDDCSuffix(true);
            string cfgFile = (File.Exists(cfgDBFile)) ? cfgDBFile : cfgDDCFile;
            AddConfig(cfgFile, cfgName.Split(new string[] { "_" + LanguageHelper.Globalization("bak"), "-20" }, StringSplitOptions.RemoveEmptyEntries)[0]);
        }

        //When the configuration file is found to be missing, it will be loaded in the lost configuration file
        private void AddLostConfig(bool visible = true)
        {
            bool isChanged = false;
            string projectPath = GetTmpProPath();
            string[] files = Directory.GetFiles(projectPath);
            if (files.Length > 1)
            {
                foreach (string file in files)
                {
                    if (System.IO.Path.GetExtension(file).Replace(".", "") != "xml")
                    {
                        string cfgName = System.IO.Path.GetFileNameWithoutExtension(file);
                        if (null == FindConfigByName(cfgName))
                        {
                            CfgInfoLine cfgInfoLine = new CfgInfoLine(cfgName, GetTmpProPath());
                            cfgInfoLine.Visible = visible;
                            mlstCfgInfo.Add(cfgInfoLine);
                            isChanged = true;
                        }
                    }
                }
            }
            SaveProInfo(isChanged);
        }

        /// <summary>
        /// Loads the named configuration as current. The base folder is the temporary directory for
        /// a project type and mPath for a database type. The configuration gets the editor version
        /// and both permission passwords, and UpdateConfig with force drops stale caches and
        /// refreshes the entry.
        /// </summary>
        public void SetConfig(string strCfg, string assemblyVersion)
        {
            Open();
            string proPath = "";
            if (ProType.PRO_TYPE_PROJECT == mType)
            {
                proPath = GetTmpProPath();
            }
            if (ProType.PRO_TYPE_DATABASE == mType)
            {
                proPath = mPath;
            }
            mCfgInfo = new CfgInfo(strCfg, proPath);
            mCfgInfo.EditVersion = assemblyVersion;

            //Save the project password be more easily to find when test
            mCfgInfo.SetDDCDBDownloadPwd(GetConfigDBPwd());
            mCfgInfo.SetDDCDBUploadPwd(GetDDCDBUploadPwd());

            UpdateConfig(strCfg, true);
        }

        /// <summary>
        /// Returns the database file when it exists, otherwise the DDC path even if that file is
        /// also missing, and "" for an unknown name.
        /// </summary>
        public string GetConfigFullPath(string cfgName)
        {
            Open();
            CfgInfoLine info = FindConfigByName(cfgName);
            if (null != info)
            {
                return File.Exists(info.FullPath) ? info.FullPath : info.DDCFullPath;
            }
            return "";
        }

        /// <summary>
        /// Returns false only when the entry exists but is marked missing; unknown names return
        /// true. Both the entry's and the current configuration's cached tree tables are dropped
        /// before the entry's database is refreshed.
        /// </summary>
        public bool UpdateConfig(string cfgName, bool force = false)
        {
            Open();
            CfgInfoLine cil = FindConfigByName(cfgName);
            
			if ((null != cil) && (false == cil.Exist))
			{
				return false;
			}

            //Remove all the cache regardless of the find results and ready to be updated
            if ((null != cil) && (dicSavedCfgList.ContainsKey(cil)))
            {
                dicSavedCfgList.Remove(cil);
            }
            if ((null != mCfgInfo) && (dicSavedCfgList.ContainsKey(mCfgInfo)))
            {
                dicSavedCfgList.Remove(mCfgInfo);
            }
            
            if (null != cil)
            {
                cil.UpdateDB(force);
            }
            return true;
        }

        /// <summary>
        /// Drops the current configuration when it has this name, then removes the entry and
        /// deletes both its database and DDC files before saving and repacking. An unknown name
        /// only clears a matching current configuration.
        /// </summary>
        public void DelConfig(string cfgName)
        {
            if ((null != this.mCfgInfo) && (cfgName == this.mCfgInfo.DbName))
            {
                mCfgInfo = null;
            }

            CfgInfoLine cil = FindConfigByName(cfgName);
            if (cil != null)
            {
                Open();
                mlstCfgInfo.Remove(cil);
                if (File.Exists(cil.FullPath))
                {
                    File.Delete(cil.FullPath);
                }
                if (File.Exists(cil.DDCFullPath))
                {
                    File.Delete(cil.DDCFullPath);
                }

                this.SaveProInfo();
            }
        }

        /// <summary>
        /// Builds a summary table with localized headers, one row per entry in list order. Each row
        /// is read from a fresh CfgInfoLine forced to reload, so the list's own entries are not
        /// refreshed by this call.
        /// </summary>
        public DataTable GetGeneralTable()
        {
            DataTable dataTable = new DataTable(Name);
            dataTable.Columns.Add(LanguageHelper.Globalization("Config Name"));
            dataTable.Columns.Add(LanguageHelper.Globalization("Device Name"));
            dataTable.Columns.Add(LanguageHelper.Globalization("Device Type"));
            dataTable.Columns.Add(LanguageHelper.Globalization("IP Address"));
            dataTable.Columns.Add(LanguageHelper.Globalization("Network/Device Id"));
            dataTable.Columns.Add(LanguageHelper.Globalization("Num of Devices"));
            dataTable.Columns.Add(LanguageHelper.Globalization("Num of Objects"));
            dataTable.Columns.Add(LanguageHelper.Globalization("File Size"));
            dataTable.Columns.Add(LanguageHelper.Globalization("Last upgrade at"));
            Open();
            foreach (CfgInfoLine cfgInfoLine in this.mlstCfgInfo)
            {
                CfgInfoLine cfgInfoLine2 = new CfgInfoLine(cfgInfoLine.Name, cfgInfoLine.Path);
                cfgInfoLine2.UpdateDB(true);
                dataTable.Rows.Add(new object[]
				{
					cfgInfoLine2.Name,
					cfgInfoLine2.GetDevName(),
					ObjHelper.hld2Str(cfgInfoLine2.GetModel(), false),
					cfgInfoLine2.GetIPAddr(),
					cfgInfoLine2.GetNetNum() + "/" + cfgInfoLine2.GetDevId(),
					cfgInfoLine2.GetDevNum(false),
					cfgInfoLine2.GetObjNum(false),
					LibHelper.HRFilesize(cfgInfoLine2.Size),
					cfgInfoLine2.GetUpdateTime()
				});
            }
            return dataTable;
        }

        /// <summary>
        /// Names of the entries hidden from the tree, in list order.
        /// </summary>
        public List<string> GetHideCfgList()
        {
            List<string> result = new List<string>();
            foreach (CfgInfoLine cfgInfoLine in this.mlstCfgInfo)
            {
                if (!cfgInfoLine.Visible)
                {
                    result.Add(cfgInfoLine.Name);
                }
            }
            return result;
        }

        /// <summary>
        /// Lists history copies of a configuration as stem + ".V" + the database revision padded to
        /// four digits, e.g. revision 7 gives ".V0007". A file matches only when its name starts
        /// with cfgName + "-" and its stem is exactly 10 characters longer than that, so "Main"
        /// ignores "Main_bak1-...". The list is empty when there is no history folder.
        /// </summary>
        public List<string> GetHistoryList(string cfgName)
        {
            DataSet dataSet = null;
            List<string> list = new List<string>();
            string hisCfgPath = GetHisCfgPath();
            if (!Directory.Exists(hisCfgPath))
            {
                return list;
            }

            DirectoryInfo folder = new DirectoryInfo(hisCfgPath);
            FileInfo[] files = folder.GetFiles();
            Open();
            cfgName = cfgName + "-";
            foreach (FileInfo fileInfo in files)
            {
                string name = System.IO.Path.GetFileNameWithoutExtension(fileInfo.Name);
                if (fileInfo.Name.IndexOf(cfgName) == 0 && name.Length == cfgName.Length + 10)
                {
                    if (SysInfo.GetInstance().GetDBSuffix(true) == fileInfo.Extension)
                    {
                        // The helper's static connection is pointed at the history file only for
                        // this read and reset to null afterwards, so later SQLiteHelper calls do
                        // not keep using it.
                        SQLiteHelper.ConnectionString = fileInfo.FullName;
                        dataSet = SQLiteHelper.GetAll2DataSet("BACServerMsg");
                        SQLiteHelper.ConnectionString = null;
                    }
                    else
                    {
                        // Files without the database suffix are parsed as DDC bytes into the same
                        // data set shape, so one revision reader serves both.
                        dataSet = (new CfgConvert()).DDC2Cfg((File.ReadAllBytes(fileInfo.FullName)).ToList());
                    }
                    //Extract versions
                    list.Add(name + ".V" + BacSerMgr.GetDatabaseRevision(dataSet).ToString("0000"));
                }
            }
            return list;
        }

        /// <summary>
        /// Joins the SysInfo project root with the trimmed name and the id, e.g. name "Plant" with
        /// id 42 gives the folder Plant42 under that root.
        /// </summary>
        public string GetTmpProPath()
        {
            return SysInfo.GetInstance().GetProPath() + @"\" + Name.Trim() + Id.ToString();
        }

        public string GetTmpPIPath()
        {
            return GetTmpProPath() + @"\" + mProInfoFile;
        }

        public string GetHisCfgPath()
        {
            return GetTmpProPath() + @"\history";
        }

        /// <summary>
        /// Named from the untrimmed mName and mId, and placed under SysInfo's config path instead
        /// of the project folder.
        /// </summary>
        public string GetTmpCfgPath()
        {
            return SysInfo.GetInstance().GetCfgPath() + @"\" + mName + mId.ToString() + ".xml";
        }

        /// <summary>
        /// For a project type this is Path\Name plus the project suffix for format fmt, where 1 is
        /// the alternate name Open migrates. For a database type it is the DDC file when that
        /// exists, else the database file path.
        /// </summary>
        public string GetProFile(int fmt = 0)
        {
            if (ProType.PRO_TYPE_PROJECT == mType)
            {
                return Path + @"\" + Name + SysInfo.GetInstance().GetProSuffix(true, fmt);
            }

            string dbFile = Path + @"\" + Name + SysInfo.GetInstance().GetDBSuffix(true);
            string ddcFile = Path + @"\" + Name + SysInfo.GetInstance().GetDDCSuffix(true);
            if (!File.Exists(ddcFile))
            {
                return dbFile;
            }
            return ddcFile;
        }

        public int ConfigCount
        {
            get
            {
                return mlstCfgInfo.Count;
            }
        }
        /// <summary>
        /// Returns "" instead of null so path building never meets a null name.
        /// </summary>
        public string Name
        {
            get
            {
                if (null != mName)
                {
                    return mName;
                }
                return "";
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
                if (null != mPath)
                {
                    return mPath;
                }
                return "";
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
                return this.mVisible;
            }
            set
            {
                this.mVisible = value;
            }
        }
        public long Id
        {
            get
            {
                return mId;
            }
            set
            {
                mId = value;
            }
        }
        public ProType Type
        {
            get
            {
                return mType;
            }
            set
            {
                mType = value;
            }
        }
        /// <summary>
        /// Size of the project file in bytes, or -1 when it is missing.
        /// </summary>
        public long Size
        {
            get
            {
                if (!File.Exists(GetProFile()))
                {
                    return -1;
                }
                return new FileInfo(GetProFile()).Length;
            }
        }

        public string CurCfgName
        { 
            get 
            {
                if (null != this.mCfgInfo)
                { 
                    return this.mCfgInfo.DbName;
                }
                return "";
            }
        }
        
        public string Addr
        {
            get 
            {
                return this.mAddr;
            }
            set
            {
                this.mAddr = value;
            }
        }

        public string Note
        {
            get 
            {
                return this.mNote;
            }
            set
            {
                this.mNote = value;
            }
        }

        public string Creator
        {
            get 
            {
                return this.mCreator;
            }
            set
            {
                this.mCreator = value;
            }
        }

        /// <summary>
        /// Read-only; only AddProInfo and UpdateProInfo change the stored value.
        /// </summary>
        public string PCName
        {
            get
            {
                return mPCName;
            }
        }

        public string Password
        {
            get
            {
                return this.mPwd;
            }
            set
            {
                this.mPwd = value;
            }
        }

        public bool Encrypt
        {
            get
            {
                return this.mEncrypt;
            }
            set
            {
                this.mEncrypt = value;
            }
        }
        public Permission Permission
        {
            get
            {
                return this.mPermission;
            }
            set
            {
                this.mPermission = value;
            }
        }
        public string Contract
        {
            get
            {
                return this.mContract;
            }
            set
            {
                this.mContract = value;
            }
        }
        public CfgInfo CurCfgInfo
        {
            get
            {
                return mCfgInfo;
            }
        }

        /// <summary>
        /// Only forgets the loaded configuration; cached tree tables in dicSavedCfgList stay.
        /// </summary>
        public void ResetCfgInfo()
        {
            mCfgInfo = null;
        }

        public bool Exist
        {
            get
            {
                return this.mExist;
            }
        }

        /// <summary>
        /// Adds the child rows of one configuration, given either as the live CfgInfo or as a list
        /// entry, and needs a table and a positive id. A cached table for the entry is reused after
        /// re-numbering. Otherwise, including always for a CfgInfo, __SetCfgList rebuilds the rows
        /// from the objects.
        /// </summary>
        private void _SetCfgList(DataTable proTable, int cfgid, CfgInfo ci, CfgInfoLine cil)
        {
            if (null == ci && null == cil)
            {
                return;
            }
            if (null == proTable || cfgid <= 0)
            {
                return;
            }

            if (cil != null && dicSavedCfgList.ContainsKey(cil))
            {
                DataTable dts = dicSavedCfgList[cil];
                if (null == dts)
                {
                    __SetCfgList(proTable, cfgid, ci, cil);
                    return;
                }
                int c3id = 0;
                int c2id = 0;
                //The first-level node is not in the screening scope
                for (int i = 0 ;i < dts.Rows.Count;i++)
                {
                    // Column 0 holds the row id and column 1 its parent; the level is read from
                    // the old id before it is replaced.
                    int id = Convert.ToInt32(dts.Rows[i][dts.Columns[0]]);
                    int level = TLIDHelper.GetInstance().GetLevel(id);
                    if (2 == level)
                    {
                        c2id = TLIDHelper.GetInstance().GetNewID(cfgid);
                        dts.Rows[i][dts.Columns[0]] = c2id;
                        dts.Rows[i][dts.Columns[1]] = cfgid;
                    }
                    else if (3 == level)
                    {
                        // A level-3 row takes the most recent level-2 id as parent, so the cached
                        // rows must list each group before its devices. For example, with rows G1,
                        // d1, d2, G2, d3, d1 and d2 go under the new G1 id and d3 under the new G2
                        // id.
                        c3id = TLIDHelper.GetInstance().GetNewID(c2id);
                        dts.Rows[i][dts.Columns[0]] = c3id;
                        dts.Rows[i][dts.Columns[1]] = c2id;
                    }
                }
                    foreach (DataRow dr in dts.Rows)
                    {
                        // The cached table was renumbered in place, so the cache keeps the new
                        // ids, and its rows are copied into the tree.
                        proTable.Rows.Add(dr.ItemArray);
                    }
                }
            else
            { 
                __SetCfgList(proTable, cfgid, ci, cil);
            }
        }
        
        //Add the device groups (level 2) and their devices (level 3) of one configuration to the tree
        private void __SetCfgList(DataTable proTable, int cfgid, CfgInfo ci, CfgInfoLine cil)
        {
            // The keys read "<group>(<device>)", e.g. "Modbus Slave Device(Pump[1:5])"; the local
            // I/O key "Local(IO)" is a group of its own without devices.
            List<ObjHelper.DRIVER_TYPE> types = new List<ObjHelper.DRIVER_TYPE>() {
                ObjHelper.DRIVER_TYPE.DRIVER_BACNET_MSTP,
                ObjHelper.DRIVER_TYPE.DRIVER_BACNET_IP,
                ObjHelper.DRIVER_TYPE.DRIVER_MODBUS_M,
                ObjHelper.DRIVER_TYPE.DRIVER_MODBUS_S,
                ObjHelper.DRIVER_TYPE.DRIVER_BACNET_SERVER,
            };
            var lists = (null != ci) ? ci.GetObjListByTypeList(types, true) : cil.GetObjListByTypeList(types, true);
            int devNum = 0;
            foreach (var list in lists)
            {
                Dictionary<string, DataRow> groups = new Dictionary<string, DataRow>();
                foreach (var dev in list.Value)
                {
                    int pos = dev.Key.IndexOf('(');
                    // BACnet server keys and keys without the bracket form are local: the whole
                    // key is the group label, and the group's count is set to the object count
                    // instead of being incremented.
                    bool isLocal = ObjHelper.DRIVER_TYPE.DRIVER_BACNET_SERVER == list.Key || pos <= 0 || !dev.Key.EndsWith(")");
                    string group = isLocal ? dev.Key : dev.Key.Substring(0, pos);
                    if (!groups.ContainsKey(group))
                    {
                        // A new group row starts with count 0 and gets an id under the
                        // configuration's id.
                        groups[group] = proTable.Rows.Add(new object[] { TLIDHelper.GetInstance().GetNewID(cfgid), cfgid, group, 0 });
                    }
                    DataRow groupRow = groups[group];
                    if (isLocal)
                    {
                        groupRow[3] = dev.Value.Count;
                        continue;
                    }
                    groupRow[3] = Convert.ToInt32(groupRow[3]) + 1;
                    // The device label is Substring(pos + 1, Length - pos - 2), e.g. "G(A)" has
                    // pos 1 and length 1, giving "A".
                    proTable.Rows.Add(new object[] { TLIDHelper.GetInstance().GetNewID(groupRow[0]), groupRow[0],
                        dev.Key.Substring(pos + 1, dev.Key.Length - pos - 2), dev.Value.Count });
                    devNum++;
                }
            }
            // Only non-local devices are counted, and SetCfgList shows this count on the
            // configuration row it adds next.
            if (null != ci)
            {
                ci.DevNum = devNum;
            }
            else
            {
                cil.DevNum = devNum;
            }
        }

        /// <summary>
        /// Exact, case-sensitive linear search that returns the first entry with the name, or null
        /// for an empty or unknown name.
        /// </summary>
        private CfgInfoLine FindConfigByName(string cfgName)
        {
            if (string.IsNullOrEmpty(cfgName))
            {
                return null;
            }

            foreach (CfgInfoLine cfgInfoLine in this.mlstCfgInfo)
            {
                if (cfgName == cfgInfoLine.Name)
                {
                    return cfgInfoLine;
                }
            }

            return null;
        }

        /// <summary>
        /// Tries the name as given, then the original name plus "_", the localized "bak" and a
        /// counter from 1. The suffix is never stacked, e.g. with Main and Main_bak1 taken the
        /// result is Main_bak2.
        /// </summary>
        private string GetNoRepeatCfgName(string cfgName)
        {
            int nameNum = 1;
            bool nameIsRpt = false;
            string name = cfgName;

            while (true)
            {
                nameIsRpt = false;
                foreach (CfgInfoLine cfgInfo in this.mlstCfgInfo)
                {
                    if (cfgInfo.Name == name)
                    {
                        nameIsRpt = true;
                        break;
                    }
                } 

                if (false == nameIsRpt)
                {
                    break;
                }
                name = cfgName + "_" + LanguageHelper.Globalization("bak") + nameNum++;
            }

            return name;
        }

    }
}
