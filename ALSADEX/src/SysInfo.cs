using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Timers;
using PELNOZA;
using SYLETIX;

namespace ALSADEX
{
    public class SysInfo
    {
        public string AssemblyVersion { get; set; }
        #region 属性配置
        public const string STR_TAB_SYSROOT = "sysInfo";
        public const string STR_TAB_SYSTEM = "system";
        public const string STR_COL_SYSSKIN = "skin";
        public const string STR_COL_SYSPROID = "proid";
        public const string STR_COL_SYSPRONAME = "proname";
        public const string STR_COL_SYSCONFIG = "config";
        public const string STR_COL_SYSLLINK = "loclink";
        public const string STR_COL_SYSAPDUTO = "apdutimeout";
        public const string STR_COL_SYSRFINTER = "refreshinter";
        public const string STR_COL_SYSBIPPORT = "bacipport";
        public const string STR_COL_PRODFTPATH = "dftpropath";
        public const string STR_COL_UDDFTPATH = "dftudiskpath";
        public const string STR_COL_QEMUPATH = "dftqemupath";
        public const string STR_COL_RCMINI = "rcmini";
        public const string STR_COL_LANGUAGE = "language";
        public const string STR_COL_ENCODE = "encode";
        public const string STR_COL_SYSENCODE = "sysencode";
        public const string STR_COL_EDITORMAX = "editormax";
        public const string STR_COL_EDITORLS = "editorls";
        public const string STR_COL_EDITORFONTSIZE = "editorfontsize";
        public const string STR_COL_GRAPHICMAX = "graphicmax";
        public const string STR_COL_GRAPHICLS = "graphicls";
        public const string STR_COL_HDTMAX = "hdtmax";
        public const string STR_COL_HDTLS = "hdtls";
        public const string STR_COL_DEVLISTSORT = "devlistsort";
        public const string STR_COL_DEUNKNOWNSHOW = "devunknownshow";
        public const string STR_COL_SYSBACMAC = "bacmac";
        public const string STR_COL_SYSBACBAUD = "bacbaud";
        public const string STR_COL_SYSBACMAXHOST = "bacmaxhost";
        public const string STR_COL_MODAUTOUPDATE = "modupdate";
        public const string STR_COL_UPDATESERVER = "updateserver";
        public const string STR_DFTSKIN = "DevExpress Style";
        public const string STR_DFTECOD = "utf-8";
        public const string STR_DFTLANGUAGE = "RU";
        public const string STR_SYSECOD = "UTF-8";
        public const string strNoneProName = "Single Configs";
        //数据库导出json中的表格名称
        public const string STR_DBTABLE_PASSWORD = "password";
        //数据库中需要额外加密的属性名称
        public const string STR_PROPERTY_TLNAME = "tlname";
        public const string STR_PROPERTY_TLPWD = "tlpwd";
        public const string STR_PROPERTY_TLAESPWD = "tlaespwd";
        public const string STR_PROPERTY_ZIPWD = "zipwd";
        public const string STR_PROPERTY_HSZIPWD = "midevelzipwd";
        public const string STR_PROPERTY_CRYPTPWD = "cryptpwd";
        #endregion
        public List<ProInfo> lstProject = new List<ProInfo>();
        public List<ProInfo> lstConfig = new List<ProInfo>();
        #region 内部属性
        private static SysInfo uniqueInstance;
        private string mLanguage;
        private string mEncodeName;
        private string mSysEncodeName;
        private string mSkinName;
        private string mLocalLink;
        private string mFoundIP;
        private int mAPDUTmOut;
        private int mRFInterval;
        private int mBacIPPort;
        private int mBacMac;
        private int mBacBaud;
        private int mBacMaxHost;
        private int mBacInstMin = -1;
        private int mBacInstMax = -1;
        private string mDftProPath;
        private string mDftUdiskPath;
        private string mDftQemuPath;
        private bool mRCMini;
        private bool mEditorMax;
        private bool mGraphicMax;
        private bool mHDTMax;
        private bool mDevUnknownShow;
        private bool mDevListSort;
        private bool mModAutoUpdate = true;
        private string mUpdateServer = "";
        private string mEditorLS;
        private string mGraphicLS;
        private string mHDTLS;
        private float mEditorFontSize;
        private string mSysTempDir;
        private ProInfo mCurPro;
        private string mCurCfg;
        #endregion

        #region 内部常量
        private const string strSIName = "config";
        private const string strTDName = "templet";
        private const string strTmpDirName = "GARVIDEX";
        private const string strTmpCfgName = "config";
        private const string strTmpProName = "project";
        private const string strTmpSysInfoName = "sysinfo.xml";
        private const string strTmpLayOutName = "layout.xml";
        private const string strTmpTimeStampName = "timestamp.txt";
        private const string strCfgSuffix = "dcf";
        private const string strProSuffix = "pro";
        private const string strProSuffix1 = "pcf";
        private const string strDBSuffix = "db";
        private const string strDDCSuffix = "ddc";
        private const string strModelSuffix = "mcf";
        private const string strInstSuffix = "icf";
        private const string strBacInstSuffix = "bcf";
        private const string strLinearSuffix = "lcf";
        private const string strStatesSuffix = "scf";
        private const string strLuaSuffix = "lua";
        private const string strHdtSuffix = "pack";
        private const double TIMESTAMP_UPS = 60d;
        #endregion

        private SysInfo()
        {

        }
        /// <summary>
        /// On finalization the settings are packed once more and the temp folders swept; this runs
        /// on the finalizer thread at an unknown time.
        /// </summary>
        ~SysInfo()
        {
            PackConfig();
            DelSysInfo();
            updateTime.Stop();
        }
        /// <summary>
        /// Lazy singleton with no locking; it assumes first use from a single thread.
        /// </summary>
        public static SysInfo GetInstance()
        {
            if (uniqueInstance == null)
            {
                uniqueInstance = new SysInfo();
            }
            return uniqueInstance;
        }
        /// <summary>
        /// 获取当前工程ID
        /// </summary>
        /// <returns></returns>
        public long GetCurProId()
        {
            if (mCurPro != null)
            {
                return mCurPro.Id;
            }
            return 0;
        }
        /// <summary>
        /// 获取当前工程名称
        /// </summary>
        /// <returns></returns>
        public string GetCurProName()
        {
            // A current project whose files are gone is dropped here, so later calls see no
            // current project.
            if (mCurPro != null)
            {
                if (!mCurPro.Exist)
                {
                    mCurPro = null;
                    return "";
                }
                // Loose configurations report the localized group name rather than their own name.
                if (mCurPro.Type == ProInfo.ProType.PRO_TYPE_DATABASE)
                {
                    return LanguageHelper.Globalization(strNoneProName);
                }
                return mCurPro.Name;
            }
            return "";
        }
        /// <summary>
        /// 获取当前工程路径，不包含配置名
        /// </summary>
        /// <returns></returns>
        public string GetCurProPath()
        {
            if (mCurPro != null)
            {
                return mCurPro.Path;
            }
            return "";
        }
        /// <summary>
        /// 获取当前配置的完整路径
        /// </summary>
        /// <returns></returns>
        public string GetCurCfgFullPath()
        {
            if (mCurPro != null && !string.IsNullOrEmpty(mCurCfg))
            {
                return mCurPro.GetConfigFullPath(mCurCfg);
            }
            return "";
        }
        /// <summary>
        /// 获取指定Cfg的完整路径
        /// </summary>
        public string GetCfgFullPath(string proName, string cfgName)
        {
            ProInfo pi = FindProByName(proName, cfgName);
            if (pi != null)
            {
                return pi.GetConfigFullPath(cfgName);
            }
            return "";
        }
        /// <summary>
        /// 获取当前配置名称
        /// </summary>
        /// <returns></returns>
        public string GetCurConfig()
        {
            if (mCurPro != null && mCurPro.Exist)
            {
                return mCurPro.CurCfgName;
            }
            return "";
        }

        #region 工程方法
        /// <summary>
        /// 根据名称和路径创建新工程，需注意的是：全路径不能重名
        /// </summary>
        /// <param name="proName">工程名称</param>
        /// <param name="proPath">工程路径</param>
        public ProInfo CreateNewPro(string proName, string proPath)
        {
            // Trim never returns null, so this part only throws on a null path; an all-blank path
            // is not rejected here.
            if (string.IsNullOrEmpty(proName) || proPath.Trim() == null)
            {
                throw new ApplicationException(LanguageHelper.Globalization("Empty project name or path is not legal!!!"));
            }
            string strFullPath = proPath + "\\" + proName;
            if (IsProExist(proName, proPath))
            {
                throw new ApplicationException(LanguageHelper.Globalization("Project is already exists, failed to create!!!"));
            }
            ProInfo pi = new ProInfo();
            // New projects get a time-based random id and are placed first in the list.
            if (pi.Create(proName, proPath, true, LibHelper.TimeRandom(), ProInfo.ProType.PRO_TYPE_PROJECT))
            {
                lstProject.Insert(0, pi);
                SaveSysInfo();
                return pi;
            }
            return null;
        }

        public ProInfo GetPro(string proName)
        {
            if (string.IsNullOrEmpty(proName))
            {
                throw new ApplicationException(LanguageHelper.Globalization("Empty project name is not legal!!!"));
            }
            ProInfo pi = FindProByName(proName);
            return pi;
        }

        public void OpenPro(string proName)
        {
            ProInfo pi = FindProByName(proName);
            if (pi != null)
            {
                pi.Open();
            }
        }

        public ObjHelper.HLDTYPE GetCfgModel(string proName, string cfgName = "")
        {
            // Configurations are looked up even when their files are missing, so model and version
            // queries still work on absent entries.
            ProInfo pi = FindProByName(proName, cfgName, true);
            if (pi != null)
            {
                CfgInfoLine cl = new CfgInfoLine(cfgName, Path.GetDirectoryName(pi.GetConfigFullPath(cfgName)));
                cl.UpdateDB(true);
                return cl.GetModel();
            }
            return ObjHelper.HLDTYPE.MAXTYPE;
        }

        public string GetCfgHdtLibVersion(string proName, string cfgName = "")
        {
            ProInfo pi = FindProByName(proName, cfgName, true);
            if (pi != null)
            {
                CfgInfoLine cl = new CfgInfoLine(cfgName, Path.GetDirectoryName(pi.GetConfigFullPath(cfgName)));
                cl.UpdateDB(true);
                return cl.GetHdtLibVersion();
            }
            return "";
        }

        public string GetCfgEditVersion(string proName, string cfgName = "")
        {
            ProInfo pi = FindProByName(proName, cfgName, true);
            if (pi != null)
            {
                CfgInfoLine cl = new CfgInfoLine(cfgName, Path.GetDirectoryName(pi.GetConfigFullPath(cfgName)));
                cl.UpdateDB(true);
                return cl.GetEditVersion();
            }
            return "";
        }

        public bool isProExist(string proName, string cfgName = "", bool force = false)
        {
            ProInfo pi = FindProByName(proName, cfgName, true);
            if (pi == null)
            {
                return false;
            }
            // Loose configurations and project-level checks test the whole entry; otherwise only
            // the named configuration is tested.
            if (proName == LanguageHelper.Globalization(strNoneProName) || string.IsNullOrEmpty(cfgName))
            {
                return pi.isProExist(force);
            }
            return pi.isCfgExist(cfgName, force);
        }

        public bool AuthCheck(string proName = "", PermissionEnum permissio = PermissionEnum.PermissionProjectWriteAndCopy, string pwd = "")
        {
            // Loose configurations have no permission system and always pass.
            if (proName == LanguageHelper.Globalization(strNoneProName))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(proName))
            {
                ProInfo pi = FindProByName(proName);
                if (pi == null)
                {
                    // An unknown project name passes the check here, while AuthCheck2 reports it
                    // as an invalid auth.
                    return true;
                }
                return pi.AuthCheck(permissio, pwd) == PermissionError.PermissionError_OK;
            }
            else if (mCurPro != null)
            {
                return mCurPro.AuthCheck(permissio, pwd) == PermissionError.PermissionError_OK;
            }
            // With no name and no current project, access is refused.
            return false;
        }
        public PermissionError AuthCheck2(string proName = "",
            PermissionEnum permissio = PermissionEnum.PermissionProjectWriteAndCopy, string pwd = "", bool ignoreFreed = false)
        {
            if (proName == LanguageHelper.Globalization(strNoneProName))
            {
                return PermissionError.PermissionError_OK;
            }
            if (!string.IsNullOrEmpty(proName))
            {
                ProInfo pi = FindProByName(proName);
                if (pi != null)
                {
                    return pi.AuthCheck(permissio, pwd, ignoreFreed);
                }
            }
            else if (mCurPro != null)
            {
                return mCurPro.AuthCheck(permissio, pwd, ignoreFreed);
            }
            // Reached for an unknown project name or when there is nothing to check against.
            return PermissionError.PermissionError_INVALID_AUTH;
        }

        public string GetConfigDBPwd(string proName = "")
        {
            if (proName == LanguageHelper.Globalization(strNoneProName))
            {
                return "";
            }
            if (!string.IsNullOrEmpty(proName))
            {
                ProInfo pi = FindProByName(proName);
                if (pi != null)
                {
                    return pi.GetConfigDBPwd();
                }
            }
            else if (mCurPro != null)
            {
                return mCurPro.GetConfigDBPwd();
            }
            return "";
        }

        public string GetDDCDBUploadPwd(string proName = "")
        {
            if (proName == LanguageHelper.Globalization(strNoneProName))
            {
                return "";
            }
            if (!string.IsNullOrEmpty(proName))
            {
                ProInfo pi = FindProByName(proName);
                if (pi != null)
                {
                    return pi.GetDDCDBUploadPwd();
                }
            }
            else if (mCurPro != null)
            {
                return mCurPro.GetDDCDBUploadPwd();
            }
            return "";
        }

        public string AddNewCfg(string proName, string strCfgFullPath)
        {
            string strCfgName = "";
            if (string.IsNullOrEmpty(strCfgFullPath))
            {
                throw new ApplicationException(LanguageHelper.Globalization("Empty path, please check"));
            }
            if (!File.Exists(strCfgFullPath))
            {
                throw new ApplicationException(LanguageHelper.Globalization("File does not exist, please check"));
            }
            FileInfo fi = new FileInfo(strCfgFullPath);
            if (fi.Exists && fi.IsReadOnly)
            {
                File.SetAttributes(strCfgFullPath, FileAttributes.Normal);
            }
            ProInfo pi = FindProByName(proName);
            // Files not tied to a known project are registered by extension as a project or a
            // loose configuration, and an empty name is returned.
            if (pi == null)
            {
                AddStrangeFile(strCfgFullPath);
            }
            if (pi != null)
            {
                strCfgName = pi.AddConfig(strCfgFullPath);
            }
            SaveSysInfo();
            return strCfgName;
        }

        public bool cfgChanged()
        {
            if (mCurPro != null && mCurPro.CurCfgInfo != null)
            {
                return mCurPro.CurCfgInfo.dataChaged();
            }
            return false;
        }

        public bool UpdateCfg(string proName, string cfgName, bool force = false)
        {
            ProInfo pi = FindProByName(proName, cfgName);
            if (pi != null)
            {
                return pi.UpdateConfig(cfgName, force);
            }
            // Always false here, since pi is null on this path.
            return pi != null;
        }

        public void SetCurCfg(string proName, string cfgName = "")
        {
            if (mCurPro != null)
            {
                // Calls for the configuration that is already current return early so it is not
                // reloaded.
                if (proName == LanguageHelper.Globalization(strNoneProName) && cfgName == mCurPro.Name)
                {
                    return;
                }
                if (proName == mCurPro.Name && mCurCfg == cfgName)
                {
                    return;
                }
            }
            // An empty project or configuration name clears the selection.
            if (string.IsNullOrEmpty(proName) || string.IsNullOrEmpty(cfgName))
            {
                mCurPro = null;
                mCurCfg = "";
                return;
            }
            ProInfo pi = FindProByName(proName, cfgName);
            if (pi != null)
            {
                if (!string.IsNullOrEmpty(cfgName))
                {
                    pi.SetConfig(cfgName, AssemblyVersion);
                    mCurCfg = cfgName;
                }
                else
                {
                    mCurCfg = "";
                }
                mCurPro = pi;
                SaveSysInfo();
            }
        }

        public void CopyProject(string proName)
        {
            if (proName == null || proName == LanguageHelper.Globalization(strNoneProName))
            {
                return;
            }

            ProInfo pi = FindProByName(proName);
            if (pi == null)
            {
                throw new ApplicationException(string.Format(LanguageHelper.Globalization("Project < {0} > does not exist!"), proName));
            }
            string dstPath = "";
            // Finds the first free backup name, for example "Plantbak1.pro", then "Plantbak2.pro",
            // counting from 1.
            for (int i = 1; i < int.MaxValue; i++)
            {
                dstPath = pi.Path + "//" + pi.Name + LanguageHelper.Globalization("bak") + i + SysInfo.GetInstance().GetProSuffix(true);
                if (!File.Exists(dstPath))
                {
                    break;
                }
            }
            if (!string.IsNullOrEmpty(dstPath))
            {
                string srcPath = pi.GetProFile();
                // The file can only still exist if the counter ran out, in which case the last
                // candidate is overwritten.
                if (File.Exists(dstPath))
                {
                    File.Delete(dstPath);
                }
                File.Copy(srcPath, dstPath);
                AddStrangeFile(dstPath);
            }
        }

        public void CopyConfig(string dstProName, string srcProName, string srcCfgName, string nonePath = "")
        {
            ProInfo srcPi = FindProByName(srcProName, srcCfgName);
            if (srcPi == null)
            {
                throw new ApplicationException(string.Format(LanguageHelper.Globalization("Project < {0} > does not exist!"), srcProName == LanguageHelper.Globalization(strNoneProName) ? srcCfgName : srcProName));
            }
            string srcPath = srcPi.GetConfigFullPath(srcCfgName);
            if (string.IsNullOrEmpty(srcPath))
            {
                throw new ApplicationException(LanguageHelper.Globalization("Source configuration path does not exist!"));
            }
            string strFileName = Path.GetFileNameWithoutExtension(srcPath);
            string strExtension = Path.GetExtension(srcPath);
            if (dstProName != LanguageHelper.Globalization(strNoneProName))
            {
                ProInfo dstPi = FindProByName(dstProName);
                if (dstPi == null)
                {
                    throw new ApplicationException(LanguageHelper.Globalization("Source item not found!"));
                }
                string newName = "";
                // Counter 0 keeps the original name; later tries add "-bak1", "-bak2" and so on
                // until no configuration in the target project has that name.
                for (int i = 0; i < int.MaxValue; i++)
                {
                    newName = i == 0 ? strFileName : strFileName + "-" + LanguageHelper.Globalization("bak") + i;
                    if (!dstPi.isCfgExist(newName))
                    {
                        break;
                    }
                }
                if (!string.IsNullOrEmpty(newName))
                {
                    // The copy is staged in the temp folder under the new name because AddConfig
                    // takes the name from the file path.
                    string tmpPath = GetTmpPath() + "//" + newName + strExtension;
                    if (File.Exists(tmpPath))
                    {
                        File.Delete(tmpPath);
                    }
                    File.Copy(srcPath, tmpPath);
                    dstPi.AddConfig(tmpPath);
                    dstPi.SaveProInfo(true);
                    File.Delete(tmpPath);
                }
            }
            if (dstProName == LanguageHelper.Globalization(strNoneProName) && !string.IsNullOrEmpty(nonePath))
            {
                ProInfo dstPi = FindProByName(LanguageHelper.Globalization(strNoneProName));
                string unPath = "";
                for (int i = 0; i < int.MaxValue; i++)
                {
                    // Loose copies use "_bak" with an underscore and check for clashes on disk,
                    // not in the project list.
                    unPath = i == 0 ? strFileName : strFileName + "_" + LanguageHelper.Globalization("bak") + i;
                    if (!File.Exists(nonePath + "//" + unPath + strExtension))
                    {
                        //可新建
                        break;
                    }
                }
                //先存工程目录
                File.Copy(srcPath, nonePath + "//" + unPath + strExtension);
                AddStrangeDataBase(unPath, nonePath);
            }
            SaveSysInfo();
        }

        public void CopyHistoryConfig(string proName, string cfgName)
        {
            if (proName == LanguageHelper.Globalization(strNoneProName))
            {
                return;
            }
            ProInfo pi = FindProByName(proName);
            if (pi != null)
            {
                pi.AddHistoryConfig(cfgName);
            }
            SaveSysInfo();
        }
        /// <summary>
        /// 修改工程顺序信息
        /// </summary>
        /// <param name="proName">工程名</param>
        /// <param name="isUp">ture：往上 false：往下</param>
        /// <returns></returns>
        public bool ShiftProject(string proName, bool isUp)
        {
            if (string.IsNullOrEmpty(proName))
            {
                return false;
            }
            if (proName == LanguageHelper.Globalization(strNoneProName))
            {
                return false;
            }
            ProInfo pi = FindProByName(proName);
            if (pi == null)
            {
                return false;
            }
            // Moves one place; Shift returns false at the ends of the list, and then nothing is
            // saved.
            if (!LibHelper.Shift(lstProject, pi, isUp ? -1 : 1))
            {
                return false;
            }
            SaveSysInfo();
            return true;
        }
        public bool ShiftProject(string proName1, string proName2)
        {
            if (string.IsNullOrEmpty(proName1) || string.IsNullOrEmpty(proName2))
            {
                return false;
            }
            if (proName1 == LanguageHelper.Globalization(strNoneProName))
            {
                return false;
            }
            ProInfo pi1 = FindProByName(proName1);
            if (proName2 == LanguageHelper.Globalization(strNoneProName))
            {
                if (pi1 == null)
                {
                    return false;
                }
                // Dropping onto the loose-configuration group moves the project to the end of the
                // list.
                if (!LibHelper.Shift(lstProject, pi1, lstProject.Count - lstProject.IndexOf(pi1) - 1))
                {
                    return false;
                }
            }
            else
            {
                ProInfo pi2 = FindProByName(proName2);
                if (pi1 == null || pi2 == null)
                {
                    return false;
                }
                // The offset is the index gap, so the project takes the other project's place, for
                // example from 4 to 1 gives -3.
                if (!LibHelper.Shift(lstProject, pi1, lstProject.IndexOf(pi2) - lstProject.IndexOf(pi1)))
                {
                    return false;
                }
            }
            SaveSysInfo();
            return true;
        }

        /// <summary>
        /// 修改配置顺序信息
        /// </summary>
        /// <param name="proName">工程名</param>
        /// <param name="cfgName">配置名</param>
        /// <param name="isUp">true：往上 false：往下</param>
        /// <returns></returns>
        public bool ShiftConfig(string proName, string cfgName, bool isUp)
        {
            if (string.IsNullOrEmpty(proName) || string.IsNullOrEmpty(cfgName))
            {
                return false;
            }
            ProInfo pi = FindProByName(proName, cfgName);
            if (pi == null)
            {
                return false;
            }
            if (proName == LanguageHelper.Globalization(strNoneProName))
            {
                if (!LibHelper.Shift(lstConfig, pi, isUp ? -1 : 1))
                {
                    return false;
                }
            }
            else
            {
                if (!pi.ShiftConfig(cfgName, isUp))
                {
                    return false;
                }
            }
            SaveSysInfo();
            return true;
        }

        public bool ShiftConfig(string proName, string cfgName1, string cfgName2)
        {
            if (string.IsNullOrEmpty(proName) || string.IsNullOrEmpty(cfgName1) || string.IsNullOrEmpty(cfgName2))
            {
                return false;
            }
            ProInfo pi1 = FindProByName(proName, cfgName1);
            ProInfo pi2 = FindProByName(proName, cfgName2);
            if (pi1 == null || pi2 == null)
            {
                return false;
            }
            if (proName == LanguageHelper.Globalization(strNoneProName))
            {
                if (!LibHelper.Shift(lstConfig, pi1, lstConfig.IndexOf(pi2) - lstConfig.IndexOf(pi1)))
                {
                    return false;
                }
            }
            else
            {
                if (!pi1.ShiftConfig(cfgName1, cfgName2))
                {
                    return false;
                }
            }
            SaveSysInfo();
            return true;
        }

        /// <summary>
        /// 修改工程名称
        /// </summary>
        /// <param name="strNewName">新工程名称</param>
        /// <param name="strOldName">原工程名称</param>
        public void RenameProject(string strNewName, string strOldName)
        {
            if (string.IsNullOrEmpty(strNewName) || string.IsNullOrEmpty(strOldName))
            {
                return;
            }
            ProInfo pi = FindProByName(strOldName);
            if (pi == null)
            {
                return;
            }
            // The new name is checked against both the list and files in the project folder.
            if (IsProExist(strNewName, pi.Path))
            {
                throw new ApplicationException(string.Format(LanguageHelper.Globalization("The project is already exists. Please check the existing project or path: \n {0}"), pi.Path));
            }
            if (!LibHelper.IsFileNameValid(strNewName))
            {
                throw new ApplicationException(LanguageHelper.Globalization("The project name is illegal!!!") + string.Format(LanguageHelper.Globalization("\nContains the following illegal characters:\n{0}"), string.Join(" ", LibHelper.errorFileStr)));
            }
            pi.Rename(strNewName);
            SaveSysInfo();
        }

        /// <summary>
        /// 修改配置文件名称
        /// </summary>
        /// <param name="strNewName">新配置文件名称</param>
        /// <param name="strOldName">原配置文件名称</param>
        public void RenameConfig(string strNewName, string strOldName, string proName)
        {
            if (string.IsNullOrEmpty(strNewName) || string.IsNullOrEmpty(strOldName) || string.IsNullOrEmpty(proName))
            {
                return;
            }
            ProInfo pi = FindProByName(proName, strOldName);
            if (pi == null)
            {
                return;
            }
            if (!string.IsNullOrEmpty(pi.GetConfigFullPath(strNewName)))
            {
                throw new ApplicationException(LanguageHelper.Globalization("Conflict with existing configuration name, please check. \n"));
            }
            if (!LibHelper.IsFileNameValid(strNewName))
            {
                throw new ApplicationException(LanguageHelper.Globalization("The configuration name is illegal!!!") + string.Format(LanguageHelper.Globalization("\nContains the following illegal characters:\n{0}"), string.Join(" ", LibHelper.errorFileStr)));
            }

            // The new configuration name must not clash with an object name of these types.
            List<ObjHelper.OBJECT_TYPE> tmp = new List<ObjHelper.OBJECT_TYPE>() {
                ObjHelper.OBJECT_TYPE.ANALOG_INPUT,
                ObjHelper.OBJECT_TYPE.ANALOG_OUTPUT,
                ObjHelper.OBJECT_TYPE.ANALOG_VALUE,
                ObjHelper.OBJECT_TYPE.BINARY_INPUT,
                ObjHelper.OBJECT_TYPE.BINARY_OUTPUT,
                ObjHelper.OBJECT_TYPE.BINARY_VALUE,
                ObjHelper.OBJECT_TYPE.MULTI_STATE_INPUT,
                ObjHelper.OBJECT_TYPE.TREND_LOG,
                ObjHelper.OBJECT_TYPE.ELECTRICITY,
                ObjHelper.OBJECT_TYPE.EVENT_LOG,
                ObjHelper.OBJECT_TYPE.NOTIFICATION_CLASS,
            };
            if (IsObjExist(strNewName, tmp))
            {
                throw new ApplicationException(string.Format(LanguageHelper.Globalization("Object name < {0} > already exists, please check"), strNewName));
            }

            // The current selection is updated before the rename so the saved settings point at
            // the new name.
            if (pi == mCurPro && mCurCfg == strOldName)
            {
                mCurCfg = strNewName;
            }
            pi.RenameConfig(strNewName, strOldName);
            SaveSysInfo();
        }

        /// <summary>
        /// 设定显示多个工程还是一个工程
        /// </summary>
        /// <param name="visible"></param>
        public void SetVisibleProject(string proName, string cfgName, bool visible)
        {
            ProInfo pi = FindProByName(proName, cfgName);
            if (pi == null)
            {
                return;
            }
            // The open configuration is closed before hiding so no hidden entry stays current.
            if (mCurPro == pi)
            {
                mCurPro.ResetCfgInfo();
                mCurPro = null;
                mCurCfg = "";
            }
            // A loose configuration is hidden both as an entry and as its single configuration.
            if (proName == LanguageHelper.Globalization(strNoneProName))
            {
                pi.SetVisibleConfig(cfgName, visible);
            }
            pi.Visible = visible;
            SaveSysInfo();
        }

        /// <summary>
        /// 设置显示隐藏配置
        /// </summary>
        /// <param name="proName"></param>
        /// <param name="cfgName"></param>
        /// <param name="visible"></param>
        public void SetVisibleConfig(string proName, string cfgName, bool visible)
        {
            ProInfo pi = FindProByName(proName, cfgName);
            if (pi == null)
            {
                return;
            }
            if (pi == mCurPro && mCurCfg == cfgName)
            {
                pi.ResetCfgInfo();
                mCurCfg = "";
            }
            // For loose configurations, visibility of the entry follows its only configuration.
            if (proName == LanguageHelper.Globalization(strNoneProName))
            {
                pi.Visible = visible;
            }
            pi.SetVisibleConfig(cfgName, visible);
            SaveSysInfo();
        }

        /// <summary>
        /// 支持删除工程名或配置文件,删除工程的同时删除工程文件（DDC文件）
        /// </summary>
        /// <param name="name"></param>
        public void DelProject(string proName, string cfgName, bool delLFile = false)
        {
            ProInfo pi = FindProByName(proName, cfgName, true);
            if (pi == null)
            {
                return;
            }
            if (mCurPro == pi)
            {
                mCurPro.ResetCfgInfo();
                mCurPro = null;
                mCurCfg = "";
            }

            // The project file is deleted only on request; the temp copy of its settings is always
            // removed.
            string dellFilePath = pi.GetProFile();
            if (delLFile && File.Exists(dellFilePath))
            {
                File.Delete(dellFilePath);
            }
            dellFilePath = pi.GetTmpCfgPath();
            if (File.Exists(dellFilePath))
            {
                File.Delete(dellFilePath);
            }

            // Removes only from the list matching the group, since loose configurations and
            // projects are kept apart.
            if (proName == LanguageHelper.Globalization(strNoneProName))
            {
                lstConfig.Remove(pi);
            }
            else
            {
                lstProject.Remove(pi);
            }
            SaveSysInfo();
        }
        public void DelConfig(string proName, string cfgName)
        {
            ProInfo pi = FindProByName(proName, cfgName);
            if (pi == null)
            {
                return;
            }
            if (pi == mCurPro && mCurCfg == cfgName)
            {
                pi.ResetCfgInfo();
                mCurCfg = "";
            }
            pi.DelConfig(cfgName);
            SaveSysInfo();
        }

        /// <summary>
        /// 显示当前工程信息
        /// </summary>
        /// <returns></returns>
        public List<string> GetCurProInfo()
        {
            List<string> info = new List<string>();
            if (mCurPro == null)
            {
                return info;
            }
            if (mCurPro.Type == ProInfo.ProType.PRO_TYPE_PROJECT)
            {
                info.Add(LanguageHelper.Globalization("Project Name: ") + GetCurProName());
                info.Add(LanguageHelper.Globalization("Project Path: ") + GetCurProPath());
                if (!string.IsNullOrEmpty(mCurPro.Addr))
                {
                    info.Add(LanguageHelper.Globalization("Project Adress: ") + mCurPro.Addr);
                }
                info.Add(LanguageHelper.Globalization("Config Count: ") + mCurPro.ConfigCount);
                info.Add(LanguageHelper.Globalization("File Size: ") + LibHelper.HRFilesize(mCurPro.Size));
                if (!string.IsNullOrEmpty(mCurPro.Creator))
                {
                    info.Add(LanguageHelper.Globalization("Project Creator: ") + mCurPro.Creator + (string.IsNullOrEmpty(mCurPro.Password) ? "" : LanguageHelper.Globalization("(Encrypt)")));
                }
                if (!string.IsNullOrEmpty(mCurPro.Contract))
                {
                    info.Add(LanguageHelper.Globalization("Contact:") + mCurPro.Contract);
                }
                if (!string.IsNullOrEmpty(mCurPro.Note))
                {
                    info.Add(LanguageHelper.Globalization("Project Note: ") + mCurPro.Note);
                }
                info.Add("");
            }
            // The project block ends with an empty line that separates it from the configuration
            // block below.
            if (mCurCfg == null || mCurPro.CurCfgInfo == null)
            {
                return info;
            }
            CfgInfo ci = mCurPro.CurCfgInfo;
            info.Add(LanguageHelper.Globalization("Config Name: ") + ci.CfgName);
            if (mCurPro.Type == ProInfo.ProType.PRO_TYPE_DATABASE)
            {
                info.Add(LanguageHelper.Globalization("Config Path: ") + GetCurProPath());
            }
            info.Add(LanguageHelper.Globalization("File Size: ") + LibHelper.HRFilesize(ci.Size));
            info.Add(LanguageHelper.Globalization("Device Type: ") + ObjHelper.hld2Str(ci.CfgModel, false));
            info.Add(LanguageHelper.Globalization("DB Version:") + BacSerMgr.GetInstance().DatabaseRevision);
            info.Add(LanguageHelper.Globalization("Net/Dev ID:") + BacSerMgr.GetInstance().NetNum + "/" + BacSerMgr.GetInstance().DevNum);
            if (ci.CfgModel != ObjHelper.HLDTYPE.MATESERVER)
            {
                info.Add(LanguageHelper.Globalization("IP Address: ") + (NetMgr.GetInstance().IPType == 0 ? NetMgr.GetInstance().IP : NetMgr.GetInstance().IPv6));
            }
            info.Add(LanguageHelper.Globalization("Device Linked Count: ") + ci.DevNum);
            info.Add(LanguageHelper.Globalization("Object Count: ") + ci.ObjNum);

            int cnt = 0;
            Dictionary<uint, string> binds = mCurPro.CurCfgInfo.GetObjBindString(false, false);
            foreach (var bind in binds)
            {
                // Bindings whose text names a local object are left out, so the count covers only
                // links to other devices; each ";"-separated part counts as one.
                if (bind.Value.Contains(ObjHelper.Localize("本地对象")))
                {
                    continue;
                }
                cnt += bind.Value.Split(';').Count();
            }

            info.Add(LanguageHelper.Globalization("Associated COunt: ") + cnt);
            info.Add(LanguageHelper.Globalization("Power off to maintain memory space: ") + ci.RamSize + "/" + ci.TotalRamSize);
            uint[] portnums = PortMgr.GetInstance().GetPortNumByType(ObjHelper.DRIVER_TYPE.DRV_MAX).ToArray();
            Dictionary<uint, Dictionary<string, List<uint>>> devPorts = ci.GetObjListByPortList(portnums.ToList(), true);
            foreach (uint portnum in portnums)
            {
                Port pt = PortMgr.GetInstance().GetPortByNum(portnum);
                if (pt.portType != Port.PortType.PT_MAX)
                {
                    // Assumes GetObjListByPortList returns an entry for every port number passed
                    // in; a missing entry would throw here.
                    int cnt2 = devPorts[portnum].Count;
                    info.Add(LanguageHelper.Globalization("Port") + portnum + ":" + DevInfo.DrvId2TypeName(pt.drvType) + "(" + cnt2 + ")");
                }
            }
            return info;
        }

        /// <summary>
        /// 生成TreeList树形结构获取工程及配置信息
        /// </summary>
        /// <param name="KeyFieldName">ID</param>
        /// <param name="ParentFieldName">PID</param>
        /// <returns></returns>
        public DataTable GetProList(string KeyFieldName, string ParentFieldName)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(KeyFieldName, typeof(int));
            dt.Columns.Add(ParentFieldName, typeof(int));
            dt.Columns.Add(ObjHelper.Localize("名称"), typeof(string));
            dt.Columns.Add(ObjHelper.Localize("数量"), typeof(string));
            int maxid = 0;
            // Tree ids are reset on every build, so ids are valid only within one returned table.
            TLIDHelper.GetInstance().Reset();
            foreach (ProInfo pi in lstProject)
            {
                if (!pi.Visible)
                {
                    continue;
                }
                maxid = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
                dt.Rows.Add(maxid, DBNull.Value, pi.Name, pi.ConfigCount);
                pi.SetCfgList(dt, maxid);
            }
            if (lstConfig.Count <= 0)
            {
                return dt;
            }
            maxid = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
            // The loose-configuration group node shows the total count, hidden entries included,
            // while only visible children are listed.
            dt.Rows.Add(maxid, DBNull.Value, LanguageHelper.Globalization(strNoneProName), lstConfig.Count);
            foreach (ProInfo pi in lstConfig)
            {
                if (!pi.Visible)
                {
                    continue;
                }
                pi.SetCfgList(dt, maxid);
            }
            return dt;
        }

        /// <summary>
        /// 生成当前配置的树形结构
        /// </summary>
        /// <returns></returns>
        public DataTable GetJsonCfgList()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("PID", typeof(int));
            dt.Columns.Add(ObjHelper.Localize("名称"), typeof(string));
            // Without an open configuration the table keeps its columns but has no rows.
            if (CurCfg == null)
            {
                return dt;
            }
            int maxid = 0;
            TLIDHelper.GetInstance().Reset();
            maxid = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
            dt.Rows.Add(maxid, DBNull.Value, CurCfg.CfgName);
            if (mCurPro != null)
            {
                mCurPro.SetCfgList(dt, maxid, CurCfg.CfgName);
            }
            else
            {
                foreach (ProInfo pi in lstConfig)
                {
                    if (pi.Name == CurCfg.CfgName)
                    {
                        pi.SetCfgList(dt, maxid);
                    }
                }
            }
            return dt;
        }

        public List<string> GetProList()
        {
            List<string> lstProName = new List<string>();
            foreach (ProInfo pi in lstProject)
            {
                lstProName.Add(pi.Name);
            }
            lstProName.Add(LanguageHelper.Globalization(strNoneProName));
            return lstProName;
        }

        /// <summary>
        /// 获取隐藏的工程列表
        /// </summary>
        /// <returns></returns>
        public List<string> GetHideProList()
        {
            List<string> lst = new List<string>();
            foreach (ProInfo pi in lstProject)
            {
                if (pi.Visible)
                {
                    continue;
                }
                lst.Add(pi.Name);
            }
            return lst;
        }

        /// <summary>
        /// 获取隐藏的配置列表
        /// </summary>
        /// <param name="proName">为空表示显示无工程配置</param>
        /// <returns></returns>
        public List<string> GetHideCfgList(string proName)
        {
            ProInfo pi = FindProByName(proName);
            if (pi != null)
            {
                return pi.GetHideCfgList();
            }
            List<string> lst = new List<string>();
            if (proName == LanguageHelper.Globalization(strNoneProName))
            {
                foreach (ProInfo p in lstConfig)
                {
                    if (p.Visible)
                    {
                        continue;
                    }
                    lst.Add(p.Name);
                }
            }
            return lst;
        }

        public List<string> GetHistoryCfgList(string proName, string cfgName)
        {
            List<string> lst = new List<string>();
            if (proName == LanguageHelper.Globalization(strNoneProName))
            {
                return lst;
            }
            ProInfo pi = FindProByName(proName);
            if (pi != null)
            {
                return pi.GetHistoryList(cfgName);
            }
            return lst;
        }

        /// <summary>
        /// 获取对象信息列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetObjList(string KeyFieldName, string ParentFieldName)
        {
            if (mCurPro == null || mCurPro.CurCfgInfo == null)
            {
                return null;
            }

            Dictionary<uint, string> objBinds = mCurPro.CurCfgInfo.GetObjBindString(false, false);

            List<ObjHelper.OBJECT_TYPE> types = new List<ObjHelper.OBJECT_TYPE>() {
                ObjHelper.OBJECT_TYPE.ANALOG_INPUT,
                ObjHelper.OBJECT_TYPE.ANALOG_OUTPUT,
                ObjHelper.OBJECT_TYPE.ANALOG_VALUE,
                ObjHelper.OBJECT_TYPE.BINARY_INPUT,
                ObjHelper.OBJECT_TYPE.BINARY_OUTPUT,
                ObjHelper.OBJECT_TYPE.BINARY_VALUE,
                ObjHelper.OBJECT_TYPE.MULTI_STATE_INPUT,
                ObjHelper.OBJECT_TYPE.ELECTRICITY,
            };
            DataSet ds = ObjMgr.GetInstance().GetObjsDataSet(types.ToArray());
            DataTable dt = new DataTable();
            dt.Columns.Add(KeyFieldName, typeof(int));
            dt.Columns.Add(ParentFieldName, typeof(int));
            dt.Columns.Add(ObjHelper.Localize("类型"), typeof(string));
            dt.Columns.Add(ObjHelper.Localize("名称"), typeof(string));
            dt.Columns.Add(ObjHelper.Localize("数量"), typeof(string));
            TLIDHelper.GetInstance().Reset();
            foreach (DataTable d in ds.Tables)
            {
                if (d.Rows.Count <= 0)
                {
                    continue;
                }
                int id = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
                string tabName = ObjHelper.Localize(d.TableName);
                ObjHelper.OBJECT_TYPE type = ObjHelper.Str2ObjType(d.TableName);
                // Types the name lookup does not know keep only the localized table name.
                if (type != ObjHelper.OBJECT_TYPE.MAX_TYPE_NUM)
                {
                    tabName += ObjHelper.ObjType2Str(type, true);
                }
                dt.Rows.Add(id, DBNull.Value, tabName, "", d.Rows.Count);
                ObjHelper.OBJECT_TYPE ty = ObjHelper.TabName2ObjType(d.TableName);
                //其他对象
                for (int i = 0; i < d.Rows.Count; ++i)
                {
                    DataRow dr = d.Rows[i];
                    string objName = dr["ObjectName"].ToString();
                    uint objId = Convert.ToUInt32(dr["ObjectIdentifier"]);
                    string boundString = objBinds.ContainsKey(objId) ? objBinds[objId] : "";

                    // The bind column holds the number of ";"-separated bindings, or an empty
                    // string when the object has none.
                    dt.Rows.Add(TLIDHelper.GetInstance().GetNewID(id), id, ObjHelper.ObjType2Str(ty, true) + ObjHelper.GetObjIndex(objId), objName, string.IsNullOrEmpty(boundString) ? "" : boundString.Split(';').Count().ToString());
                }
            }
            return dt;
        }

        /// <summary>
        /// 获取工程常规信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetProGenralTable(string proName)
        {
            DataTable dt = new DataTable();
            if (string.IsNullOrEmpty(proName))
            {
                return dt;
            }
            foreach (ProInfo pi in lstProject)
            {
                if (pi.Name == proName)
                {
                    return pi.GetGeneralTable();
                }
            }
            return dt;
        }

        /// <summary>
        /// Only Modbus M2S and ML2S devices can move; a port of the same driver type, or one
        /// accepting all types, gets a plain swap through that driver's manager.
        /// </summary>
        public void SwitchPort(DevInfo di, uint newport)
        {
            Port newport_info = PortMgr.GetInstance().GetPortByNum(newport);
            if (di == null || newport_info == null)
            {
                return;
            }
            if (di.Type != ObjHelper.DRIVER_TYPE.MODBUS_M2S && di.Type != ObjHelper.DRIVER_TYPE.MODBUS_ML2S)
            {
                return; //不能切换
            }
            if (newport_info.drvType == di.Type || newport_info.drvType == ObjHelper.DRIVER_TYPE.ALL)
            {
                if (di.Type == ObjHelper.DRIVER_TYPE.MODBUS_M2S)
                {
                    MSlaveMgr.GetInstance().SwitchPort((uint)di.Port, newport_info.portNum);
                }
                if (di.Type == ObjHelper.DRIVER_TYPE.MODBUS_ML2S)
                {
                    MLSlaveMgr.GetInstance().SwitchPort((uint)di.Port, newport_info.portNum);
                }
            }
            else
            {
                // Moving to a port of the other Modbus driver type moves this device's slaves over
                // and moves the other type's slaves back to the old port, so both managers stay
                // consistent.
                if (di.Type == ObjHelper.DRIVER_TYPE.MODBUS_M2S)
                {
                    MSlaveMgr.GetInstance().Switch2Port((uint)di.Port, newport_info.portNum);
                    MLSlaveMgr.GetInstance().SwitchPort(newport_info.portNum, (uint)di.Port);
                }
                if (di.Type == ObjHelper.DRIVER_TYPE.MODBUS_ML2S)
                {
                    MLSlaveMgr.GetInstance().SwitchPort((uint)di.Port, newport_info.portNum);
                    MSlaveMgr.GetInstance().Switch2Port(newport_info.portNum, (uint)di.Port);
                }
            }

            // The port entries themselves are swapped last, after the slave managers have been
            // updated.
            PortMgr.GetInstance().Switch((uint)di.Port, newport);
        }

        public Dictionary<uint, string> GetSwitchPortList(DevInfo di)
        {
            Dictionary<uint, string> dif = new Dictionary<uint, string>();

            if (di == null)
            {
                return dif;
            }

            // Assumes a current project with an open configuration; mCurPro is used without a null
            // check.
            CfgInfo cur = mCurPro.CurCfgInfo;
            uint[] portnums = PortMgr.GetInstance().GetPortNumByType(ObjHelper.DRIVER_TYPE.DRV_MAX).ToArray();
            Dictionary<uint, Dictionary<string, List<uint>>> devPorts = cur.GetObjListByPortList(portnums.ToList(), true);
            switch (di.Type)
            {
                case ObjHelper.DRIVER_TYPE.MODBUS_M2S:
                case ObjHelper.DRIVER_TYPE.MODBUS_ML2S:
                    {
                        foreach (uint portnum in portnums)
                        {
                            if (portnum == di.Port)
                            {
                                continue;
                            }
                            // Port 3 is never offered for the BACNET_IP, SERVER, MATESERVER and
                            // MID models.
                            if (portnum == 3 && (CurCfg.CfgModel == ObjHelper.HLDTYPE.BACNET_IP || CurCfg.CfgModel == ObjHelper.HLDTYPE.SERVER || CurCfg.CfgModel == ObjHelper.HLDTYPE.MATESERVER || CurCfg.CfgModel == ObjHelper.HLDTYPE.MID))
                            {
                                continue;
                            }
                            Port dstPort = PortMgr.GetInstance().GetPortByNum(portnum);
                            if (dstPort == null)
                            {
                                continue;
                            }
                            if (dstPort.drvType == ObjHelper.DRIVER_TYPE.BACNET_Flash || dstPort.drvType == ObjHelper.DRIVER_TYPE.BACNET_MAC)
                            {
                                continue;
                            }
                            // For a device on a port above 3, a physical target with no devices is
                            // offered only if it runs ML2S.
                            if (di.Port > 3 && dstPort.portType != Port.PortType.PT_MAX)
                            {
                                if (devPorts[portnum].Count() <= 0 && dstPort.drvType != ObjHelper.DRIVER_TYPE.MODBUS_ML2S)
                                {
                                    continue;
                                }
                            }

                            // Ports 1 to 3 and ports above 3 are separate groups; a device may
                            // cross between them only when moving from ML2S to ML2S.
                            if (portnum <= 3 && di.Port <= 3 || portnum > 3 && di.Port > 3 || di.Type == ObjHelper.DRIVER_TYPE.MODBUS_ML2S && dstPort.drvType == ObjHelper.DRIVER_TYPE.MODBUS_ML2S)
                            {
                                dif.Add(portnum, dstPort.portName);
                            }
                        }
                    }
                    break;
            }
            return dif;
        }

        #endregion


        #region 配置接口
        public void GenExcelFile(string path, bool sort = false)
        {
            // The export format is chosen by a marker in the file name; a name with none of them
            // does nothing.
            if (Path.GetFileName(path).Contains("EDE"))
            {
                mCurPro.CurCfgInfo.GenEDEFile(path, mCurPro.Name);
                return;
            }
            if (Path.GetFileName(path).Contains("HF1"))
            {
                CurCfg.GenExcelFileH1(path, sort);
                return;
            }
            if (Path.GetFileName(path).Contains("HF2"))
            {
                CurCfg.GenExcelFileH2(path, sort);
                return;
            }
        }

        public void ImportExcelFile(string path)
        {
            // The import format is chosen the same way as the export, by a marker in the file
            // name.
            if (Path.GetFileName(path).Contains("EDE"))
            {
                mCurPro.CurCfgInfo.ImportEDEFile(path);
                return;
            }
            if (Path.GetFileName(path).Contains("HF1"))
            {
                CurCfg.ImportExcelFileH1(path);
                return;
            }
            if (Path.GetFileName(path).Contains("HF2"))
            {
                CurCfg.ImportExcelFileH2(path);
                return;
            }
        }

        public string GetLayoutPath()
        {
            return GetCfgPath() + "\\" + strTmpLayOutName;
        }

        /// <summary>
        /// 添加陌生文件，后期用于添加中软下的DB文件
        /// </summary>
        /// <param name="strFullPath"></param>
        public void AddStrangeFile(string strFullPath)
        {
            if (string.IsNullOrEmpty(strFullPath))
            {
                throw new ApplicationException(LanguageHelper.Globalization("Empty path, please check"));
            }
            if (!File.Exists(strFullPath))
            {
                throw new ApplicationException(LanguageHelper.Globalization("File does not exist, please check"));
            }
            FileInfo fi = new FileInfo(strFullPath);
            if (fi.Exists && fi.IsReadOnly)
            {
                File.SetAttributes(strFullPath, FileAttributes.Normal);
            }
            string strDirectory = Path.GetDirectoryName(strFullPath);
            string strFileName = Path.GetFileNameWithoutExtension(strFullPath);
            string strExtension = Path.GetExtension(strFullPath).Replace(".", "");
            // Files with the alternate project extension are first renamed to the main project
            // extension, then handled as projects.
            if (strExtension == GetProSuffix(false, 1))
            {
                File.Move(strFullPath, strDirectory + "\\" + strFileName + GetProSuffix(true, 0));
                strExtension = GetProSuffix(false);
            }
            if (strExtension == GetProSuffix(false))
            {
                AddStrangeProject(strFileName, strDirectory);
            }
            // Both the DB and DDC extensions are registered as loose configurations; any other
            // extension is accepted without being added.
            if (strExtension == GetDBSuffix(false) || strExtension == GetDDCSuffix(false))
            {
                AddStrangeDataBase(strFileName, strDirectory);
            }
            SaveSysInfo();
        }

        public void Save(string tabName = "", bool force = false)
        {
            if (mCurPro == null)
            {
                throw new ApplicationException(LanguageHelper.Globalization("Please specify the configuration to edit first"));
            }
            mCurPro.SaveDatabase(tabName, true, force);
        }

        public void ReSortObjects()
        {
            if (mCurPro == null)
            {
                throw new ApplicationException(LanguageHelper.Globalization("Please specify the configuration to edit first"));
            }
            mCurPro.ResortObjects();
        }

        /// <summary>
        /// Startup sequence, run once per process: load passwords, clear stale temp folders, create
        /// working folders, start the heartbeat timer, then restore or seed the settings.
        /// </summary>
        public void GenSysInfo()
        {
            if (runFlg)
            {
                return;
            }
            string strTmpCfg = GetTmpPath();
            string strCfgPath = GetCfgPath();
            string strProPath = GetProPath();
            string strHdtPath = GetHdtPath();
            string strSIPath = GetCurSIPath();
            string strTmpSIPath = strCfgPath + "\\" + strTmpSysInfoName;

            try
            {
                //获取密码
                string strAAPath = GetCurAAPath();
                CfgConvert cc = new CfgConvert();
                // The admin-auth file is converted to a data set whose password table supplies the
                // zip, telnet and crypt passwords; any failure is only logged so startup
                // continues.
                DataSet dsTmp = cc.DDC2Cfg(File.ReadAllBytes(strAAPath).ToList());
                if (dsTmp.Tables.Contains(STR_DBTABLE_PASSWORD))
                {
                    DataTable dt = dsTmp.Tables[STR_DBTABLE_PASSWORD];
                    LibHelper.SetZipPwd(dt.Rows[0][STR_PROPERTY_ZIPWD].ToString());
                    LibHelper.SetTelnetName(dt.Rows[0][STR_PROPERTY_TLNAME].ToString());
                    LibHelper.SetTelnetPwd(dt.Rows[0][STR_PROPERTY_TLPWD].ToString());
                    LibHelper.SetTelnetAesPwd(dt.Rows[0][STR_PROPERTY_TLAESPWD].ToString());
                    LibHelper.SetCryptPwd(dt.Rows[0][STR_PROPERTY_CRYPTPWD].ToString());
                }
                // Stale temp folders are cleared only after the passwords are read, and this is
                // skipped if the read throws.
                DelSysInfo();
            }
            catch (Exception ex)
            {
                LogHelper.Error(this.GetType(), ex, "", "Error");
            }
            Directory.CreateDirectory(strTmpCfg);
            Directory.CreateDirectory(strCfgPath);
            Directory.CreateDirectory(strProPath);
            Directory.CreateDirectory(strHdtPath);
            updateTime.Elapsed += new System.Timers.ElapsedEventHandler(updateTime_Elapsed);
            // The handler is called once by hand so the timestamp file exists before any other
            // instance can judge this folder abandoned.
            updateTime_Elapsed(updateTime, null);
            updateTime.Start();
            // With a packed settings file present, settings are unpacked and loaded; otherwise the
            // defaults come from the ini file and the disk lookup.
            if (File.Exists(strSIPath))
            {
                UnpackConfig();
                UpdateSysInfo();
            }
            else
            {
                string iniFilePath = Environment.CurrentDirectory + @"\systemsetting.ini";
                if (File.Exists(iniFilePath))
                {
                    string strdfLanguage = ReadIniData("ChangeLanguage", "Language", iniFilePath);
                    if (!string.IsNullOrEmpty(strdfLanguage))
                    {
                        mLanguage = strdfLanguage;
                    }
                }
                if (string.IsNullOrEmpty(mDftUdiskPath))
                {
                    mDftUdiskPath = LibHelper.GetUsableDiskPath("ServerAyncDownload");
                }
            }
            // The update server ([UpdateServer] Url=http://user:password@host:port/) is kept in
            // sysinfo, as FormMain deletes the ini file.
            string strUpdateServer = ReadIniData("UpdateServer", "Url", Environment.CurrentDirectory + @"\systemsetting.ini");
            if (!string.IsNullOrEmpty(strUpdateServer))
            {
                mUpdateServer = strUpdateServer;
            }
            HttpsHelper.SetServer(mUpdateServer);
            // Saving at the end writes back the merged state, so the packed file always exists
            // after the first run.
            SaveSysInfo();
            runFlg = true;
        }

        public bool IsObjExist(string objName, List<ObjHelper.OBJECT_TYPE> lstType = null)
        {
            if (lstType == null)
            {
                return ObjMgr.GetInstance().IsNameExist(objName, ObjHelper.OBJECT_TYPE.MAX_TYPE_NUM);
            }
            foreach (ObjHelper.OBJECT_TYPE type in lstType)
            {
                if (ObjMgr.GetInstance().IsNameExist(objName, type))
                {
                    return true;
                }
            }
            return false;
        }
        public bool IsObjExist(string objName, ObjHelper.OBJECT_TYPE type = ObjHelper.OBJECT_TYPE.MAX_TYPE_NUM)
        {
            return ObjMgr.GetInstance().IsNameExist(objName, type);
        }
        public bool IsObjExist(uint objid)
        {
            return ObjMgr.GetInstance().GetNameById(objid) != "";
        }
        public string GetObjNameById(uint objid, bool withLoc = false)
        {
            return ObjMgr.GetInstance().GetNameById(objid, withLoc);
        }

        #endregion

        #region 内部函数
        /// <summary>
        /// 删除temp下所有的sysinfo目录
        /// </summary>
        private void DelSysInfo()
        {
            // Sweeps the system temp directory for this tool's working folders and removes those
            // whose owner is gone.
            if (string.IsNullOrEmpty(mSysTempDir))
            {
                return;
            }
            if (!Directory.Exists(mSysTempDir))
            {
                return;
            }
            string curmark = Path.GetFileName(GetTempDirectory());
            foreach (string item in Directory.GetDirectories(mSysTempDir))
            {
                if (!Directory.Exists(item) || item.IndexOf(strTmpDirName) < 0)
                {
                    continue;
                }
                try
                {
                    string childname = Path.GetFileName(item);
                    string timpath = item + "\\" + strTmpTimeStampName;

                    // Only the bare folder name, or names the same length as this instance's
                    // folder name (prefix plus start stamp), are treated as working folders.
                    if (childname != strTmpDirName && childname.Length != curmark.Length)
                    {
                        continue;
                    }
                    // This instance's own folder, the bare-named folder and folders with no
                    // heartbeat file are deleted at once.
                    if (childname == curmark || childname == strTmpDirName || !File.Exists(timpath))
                    {
                        Directory.Delete(item, true);
                        continue;
                    }
                    string strTimestamp = File.ReadAllText(timpath).Trim();
                    if (string.IsNullOrEmpty(strTimestamp))
                    {
                        Directory.Delete(item, true);
                    }
                    else if (LibHelper.IsNumeric(strTimestamp))
                    {
                        long ts = Convert.ToInt64(strTimestamp);
                        // A folder is abandoned when its heartbeat is more than TIMESTAMP_UPS
                        // seconds old; the heartbeat timer runs at half that period, so a live
                        // instance refreshes it well within the limit.
                        if (LibHelper.Timestamp() - ts > TIMESTAMP_UPS)
                        {
                            Directory.Delete(item, true);
                        }
                    }
                }
                catch (Exception)
                {

                }
            }
        }
        //压缩上次config文件到Config路径
        public void PackConfig()
        {
            LibHelper.PackPath2File(GetCurSIPath(), GetCfgPath(), GetTmpPath(), true);
        }
        //从压缩文件中提取config存到临时目录
        private void UnpackConfig()
        {
            LibHelper.UnpackFile2Path(GetCfgPath(), GetCurSIPath(), GetTmpPath());
        }

        private string ReadIniData(string Section, string Key, string iniFilePath)
        {
            if (File.Exists(iniFilePath))
            {
                // Values longer than 1023 characters are cut to fit the 1024-character buffer.
                StringBuilder sb = new StringBuilder(1024);
                GetPrivateProfileString(Section, Key, "", sb, 1024, iniFilePath);
                return sb.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// 打开后导入配置文件
        /// </summary>
        private void UpdateSysInfo()
        {
            string strSiPath = GetTmpSIPath();
            if (!File.Exists(strSiPath))
            {
                return;
            }
            DataSet ds = XmlHelper.GetDataSet(strSiPath);
            if (ds == null)
            {
                return;
            }
            DataTable dtSystem = ds.Tables[STR_TAB_SYSTEM];
            if (dtSystem == null)
            {
                return;
            }
            // Only the first row of the system table holds settings; SaveSysInfo always writes
            // exactly one row.
            DataRow dr = dtSystem.Rows[0];
            if (dtSystem.Columns.Contains(STR_COL_SYSSKIN))
            {
                mSkinName = dr[STR_COL_SYSSKIN].ToString();
            }
            if (dtSystem.Columns.Contains(STR_COL_LANGUAGE))
            {
                mLanguage = dr[STR_COL_LANGUAGE].ToString();
                // A language in systemsetting.ini overrides the one saved in sysinfo, and the
                // older "CN" and "zh-CN" codes are normalised to "ZH".
                string iniFilePath = Environment.CurrentDirectory + @"\systemsetting.ini";
                if (File.Exists(iniFilePath))
                {
                    string strdfLanguage = ReadIniData("ChangeLanguage", "Language", iniFilePath);
                    if (!string.IsNullOrEmpty(strdfLanguage))
                    {
                        mLanguage = strdfLanguage;
                    }
                }
                if (mLanguage == "CN" || mLanguage == "zh-CN")
                {
                    mLanguage = "ZH";
                }
            }
            if (dtSystem.Columns.Contains(STR_COL_ENCODE))
            {
                mEncodeName = dr[STR_COL_ENCODE].ToString();
            }
            if (dtSystem.Columns.Contains(STR_COL_SYSENCODE))
            {
                mSysEncodeName = dr[STR_COL_SYSENCODE].ToString();
            }
            if (dtSystem.Columns.Contains(STR_COL_SYSLLINK))
            {
                mLocalLink = dr[STR_COL_SYSLLINK].ToString();
            }
            if (dtSystem.Columns.Contains(STR_COL_SYSAPDUTO))
            {
                mAPDUTmOut = Convert.ToInt32(dr[STR_COL_SYSAPDUTO].ToString());
            }
            if (dtSystem.Columns.Contains(STR_COL_SYSRFINTER))
            {
                mRFInterval = Convert.ToInt32(dr[STR_COL_SYSRFINTER].ToString());
            }
            if (dtSystem.Columns.Contains(STR_COL_SYSBIPPORT))
            {
                mBacIPPort = Convert.ToInt32(dr[STR_COL_SYSBIPPORT].ToString());
            }
            if (dtSystem.Columns.Contains(STR_COL_SYSBACMAC))
            {
                mBacMac = Convert.ToInt32(dr[STR_COL_SYSBACMAC].ToString());
            }
            if (dtSystem.Columns.Contains(STR_COL_SYSBACBAUD))
            {
                mBacBaud = Convert.ToInt32(dr[STR_COL_SYSBACBAUD].ToString());
            }
            if (dtSystem.Columns.Contains(STR_COL_SYSBACMAXHOST))
            {
                mBacMaxHost = Convert.ToInt32(dr[STR_COL_SYSBACMAXHOST].ToString());
            }
            if (dtSystem.Columns.Contains(STR_COL_PRODFTPATH))
            {
                mDftProPath = dr[STR_COL_PRODFTPATH].ToString();
            }
            if (dtSystem.Columns.Contains(STR_COL_UDDFTPATH))
            {
                // The stored disk path is ignored; only the presence of the column triggers a
                // fresh lookup of a usable disk path.
                mDftUdiskPath = LibHelper.GetUsableDiskPath("ServerAyncDownload");
            }
            if (dtSystem.Columns.Contains(STR_COL_QEMUPATH))
            {
                mDftQemuPath = dr[STR_COL_QEMUPATH].ToString();
            }
            if (dtSystem.Columns.Contains(STR_COL_SYSCONFIG))
            {
                mCurCfg = dr[STR_COL_SYSCONFIG].ToString();
            }

            long id = -1;
            if (dtSystem.Columns.Contains(STR_COL_SYSPROID))
            {
                id = Convert.ToInt64(dr[STR_COL_SYSPROID]);
            }
            string name = "";
            if (dtSystem.Columns.Contains(STR_COL_SYSPRONAME))
            {
                name = dr[STR_COL_SYSPRONAME].ToString().Trim();
            }
            if (dtSystem.Columns.Contains(STR_COL_RCMINI))
            {
                mRCMini = Convert.ToBoolean(dr[STR_COL_RCMINI]);
            }
            if (dtSystem.Columns.Contains(STR_COL_EDITORMAX))
            {
                mEditorMax = Convert.ToBoolean(dr[STR_COL_EDITORMAX]);
            }
            if (dtSystem.Columns.Contains(STR_COL_EDITORLS))
            {
                mEditorLS = dr[STR_COL_EDITORLS].ToString().Trim();
            }
            if (dtSystem.Columns.Contains(STR_COL_GRAPHICMAX))
            {
                mGraphicMax = Convert.ToBoolean(dr[STR_COL_GRAPHICMAX]);
            }
            if (dtSystem.Columns.Contains(STR_COL_GRAPHICLS))
            {
                mGraphicLS = dr[STR_COL_GRAPHICLS].ToString().Trim();
            }
            if (dtSystem.Columns.Contains(STR_COL_HDTMAX))
            {
                mHDTMax = Convert.ToBoolean(dr[STR_COL_HDTMAX]);
            }
            if (dtSystem.Columns.Contains(STR_COL_HDTLS))
            {
                mHDTLS = dr[STR_COL_HDTLS].ToString().Trim();
            }
            if (dtSystem.Columns.Contains(STR_COL_DEVLISTSORT))
            {
                mDevListSort = Convert.ToBoolean(dr[STR_COL_DEVLISTSORT]);
            }
            if (dtSystem.Columns.Contains(STR_COL_DEUNKNOWNSHOW))
            {
                mDevUnknownShow = Convert.ToBoolean(dr[STR_COL_DEUNKNOWNSHOW]);
            }
            if (dtSystem.Columns.Contains(STR_COL_MODAUTOUPDATE))
            {
                mModAutoUpdate = Convert.ToBoolean(dr[STR_COL_MODAUTOUPDATE]);
            }
            if (dtSystem.Columns.Contains(STR_COL_UPDATESERVER))
            {
                mUpdateServer = dr[STR_COL_UPDATESERVER].ToString();
            }
            if (dtSystem.Columns.Contains(STR_COL_EDITORFONTSIZE))
            {
                mEditorFontSize = (float)Convert.ToDouble(dr[STR_COL_EDITORFONTSIZE]);
            }
            bool isget = false;
            DataTable dtProject = ds.Tables[strTmpProName];
            if (dtProject == null)
            {
                return;
            }
            foreach (DataRow dr1 in dtProject.Rows)
            {
                // Each saved row is rebuilt as a project or as a loose configuration depending on
                // its stored type; rows already in the lists are skipped so a second load does not
                // duplicate them.
                ProInfo.ProType type = (ProInfo.ProType)Convert.ToInt32(dr1["type"]);
                long pid = Convert.ToInt64(dr1["id"]);
                string pname = dr1["name"].ToString().Trim();
                string ppath = dr1["path"].ToString().Trim();
                if (IsProExist(pname, ppath, false))
                {
                    continue;
                }
                bool vsb = true;
                if (dtProject.Columns.Contains("visible"))
                {
                    vsb = Convert.ToBoolean(dr1["visible"]);
                }
                if (!string.IsNullOrEmpty(pname) && !string.IsNullOrEmpty(ppath))
                {
                    ProInfo pi = new ProInfo();
                    if (type == ProInfo.ProType.PRO_TYPE_PROJECT)
                    {
                        pi.Open(pname, ppath, vsb, pid);
                        // Project details are read back from the per-project XML named as project
                        // name followed by its id, for example "Plant" with id 42 gives
                        // "Plant42.xml".
                        pi.UpdateProInfo(GetCfgPath() + "\\" + pname + pid + ".xml");
                        lstProject.Add(pi);
                        if (pid == id && pname == name)
                        {
                            mCurPro = pi;
                        }
                    }
                    else
                    {
                        pi.Create(pname, ppath, vsb, pid, type);
                        lstConfig.Add(pi);
                        if (pid == id && pname == mCurCfg)
                        {
                            mCurPro = pi;
                        }
                    }
                    // Both fields are cleared on every project row, so the current project and
                    // configuration picked from the saved file never survive this loop and the
                    // SetConfig branch below cannot run.
                    mCurPro = null;
                    mCurCfg = "";
                    if (!isget && mCurPro != null && !string.IsNullOrEmpty(mCurCfg))
                    {
                        pi.SetConfig(mCurCfg, AssemblyVersion);
                        isget = true;
                    }
                }
            }

            //遍历生成当前配置文件夹下所有文件
            foreach (string file in Directory.GetFiles(GetCfgPath()))
            {
                string name1 = Path.GetFileName(file);
                if (name1 == strTmpSysInfoName || name1 == strTmpLayOutName || new FileInfo(file).Length <= 0)
                {
                    continue;
                }
                DataSet pds = XmlHelper.GetDataSet(file);
                if (pds == null)
                {
                    // An unreadable file ends the whole scan rather than skipping to the next
                    // file, so any later files are not loaded.
                    return;
                }
                DataTable pdt = pds.Tables[strTmpProName];
                if (pdt == null)
                {
                    return;
                }
                DataRow pdr = pdt.Rows[0];
                ProInfo.ProType ptype = (ProInfo.ProType)Convert.ToInt32(pdr["type"]);
                long pid = Convert.ToInt64(pdr["id"]);
                string pname = pdr["name"].ToString().Trim();
                string ppath = pdr["path"].ToString().Trim();
                bool pvsb = true;
                if (!string.IsNullOrEmpty(pname) && !string.IsNullOrEmpty(ppath) && !IsProExist(pname, ppath, false))
                {
                    ProInfo pi = new ProInfo();
                    if (ptype == ProInfo.ProType.PRO_TYPE_PROJECT)
                    {
                        pi.Open(pname, ppath, pvsb, pid);
                        pi.UpdateProInfo(GetCfgPath() + "\\" + pname + pid + ".xml");
                        lstProject.Add(pi);
                    }
                }
            }

            // The saved configuration column can come back null after switching the sysinfo file;
            // later string comparisons expect an empty string instead.
            if (mCurCfg == null)
            { //切换SysInfo文件后可能置空
                mCurCfg = string.Empty;
            }
        }
        /// <summary>
        /// 保存sysinfo文件
        /// </summary>
        private void SaveSysInfo()
        {
            // Every setting and the full project and configuration lists are rewritten on each
            // save, then packed into the config file next to the executable.
            DataSet ds = new DataSet(STR_TAB_SYSROOT);
            DataTable dtSystem = ds.Tables.Add(STR_TAB_SYSTEM);
            dtSystem.Columns.Add(STR_COL_SYSSKIN, typeof(string));
            dtSystem.Columns.Add(STR_COL_SYSPROID, typeof(long));
            dtSystem.Columns.Add(STR_COL_SYSPRONAME, typeof(string));
            dtSystem.Columns.Add(STR_COL_SYSCONFIG, typeof(string));
            dtSystem.Columns.Add(STR_COL_SYSLLINK, typeof(string));
            dtSystem.Columns.Add(STR_COL_SYSAPDUTO, typeof(string));
            dtSystem.Columns.Add(STR_COL_SYSRFINTER, typeof(string));
            dtSystem.Columns.Add(STR_COL_SYSBIPPORT, typeof(string));
            dtSystem.Columns.Add(STR_COL_SYSBACMAC, typeof(string));
            dtSystem.Columns.Add(STR_COL_SYSBACBAUD, typeof(string));
            dtSystem.Columns.Add(STR_COL_SYSBACMAXHOST, typeof(string));
            dtSystem.Columns.Add(STR_COL_PRODFTPATH, typeof(string));
            dtSystem.Columns.Add(STR_COL_UDDFTPATH, typeof(string));
            dtSystem.Columns.Add(STR_COL_QEMUPATH, typeof(string));
            dtSystem.Columns.Add(STR_COL_RCMINI, typeof(bool));
            dtSystem.Columns.Add(STR_COL_LANGUAGE, typeof(string));
            dtSystem.Columns.Add(STR_COL_ENCODE, typeof(string));
            dtSystem.Columns.Add(STR_COL_SYSENCODE, typeof(string));
            dtSystem.Columns.Add(STR_COL_EDITORMAX, typeof(bool));
            dtSystem.Columns.Add(STR_COL_EDITORLS, typeof(string));
            dtSystem.Columns.Add(STR_COL_EDITORFONTSIZE, typeof(float));
            dtSystem.Columns.Add(STR_COL_GRAPHICMAX, typeof(bool));
            dtSystem.Columns.Add(STR_COL_GRAPHICLS, typeof(string));
            dtSystem.Columns.Add(STR_COL_HDTMAX, typeof(bool));
            dtSystem.Columns.Add(STR_COL_HDTLS, typeof(string));
            dtSystem.Columns.Add(STR_COL_DEVLISTSORT, typeof(bool));
            dtSystem.Columns.Add(STR_COL_DEUNKNOWNSHOW, typeof(bool));
            dtSystem.Columns.Add(STR_COL_MODAUTOUPDATE, typeof(bool));
            dtSystem.Columns.Add(STR_COL_UPDATESERVER, typeof(string));
            // Values must follow the column order added above; getters are used so defaults are
            // stored when fields are unset.
            dtSystem.Rows.Add(SkinName, GetCurProId(), GetCurProName(), GetCurConfig(), LocalLink, APDUTmOut, RFInterval, BacIPPort, BacMac, BacBaud, BacMaxHost,
                DftProPath, DftUdiskPath, DftQemuPath, RCMini, Language, EnCodeName, SysEnCodeName, EditorMax, EditorLS, EditorFontSize, mGraphicMax, mGraphicLS, mHDTMax, mHDTLS, DevListSort, DevUnkonwShow, ModAutoUpdate, mUpdateServer);

            DataTable dtProject = ds.Tables.Add(strTmpProName);
            dtProject.Columns.Add("type", typeof(int));
            dtProject.Columns.Add("id", typeof(long));
            dtProject.Columns.Add("name", typeof(string));
            dtProject.Columns.Add("path", typeof(string));
            dtProject.Columns.Add("visible", typeof(bool));

            //项目列表
            foreach (var item in lstProject)
            {
                dtProject.Rows.Add((int)item.Type, item.Id, item.Name, item.Path, item.Visible);
            }
            //配置列表
            foreach (var item in lstConfig)
            {
                dtProject.Rows.Add((int)item.Type, item.Id, item.Name, item.Path, item.Visible);
            }
            // The XML is written to the temp config folder first; PackConfig then packs that
            // folder into the persisted file.
            XmlHelper.SaveSetToFile(ds, GetTmpSIPath());
            PackConfig();
        }

        /// <summary>
        /// 移动文件夹至新路径
        /// </summary>
        /// <param name="srcPath">源文件目录</param>
        /// <param name="dstPath">目标文件目录</param>
        private void MoveFW2NewPath(string dstPath, string srcPath)
        {
            //判断新目录是否有误
            if (string.IsNullOrEmpty(dstPath) || !Directory.Exists(dstPath))
            {
                throw new ApplicationException(LanguageHelper.Globalization("Illegal path, please check"));
            }
            if (string.IsNullOrEmpty(srcPath) || !Directory.Exists(srcPath))
            {
                return;
            }
            // Moving onto itself is skipped so the source folders are not removed.
            if (dstPath == srcPath)
            {
                return;
            }
            if (Directory.Exists(srcPath + "\\GARVIDEX"))
            {
                LibHelper.MoveFolder(srcPath + "\\GARVIDEX", dstPath + "\\GARVIDEX");
            }
            // One folder per controller type may exist, named by the type's short string; each
            // present folder is moved.
            foreach (ObjHelper.HLDTYPE type in Enum.GetValues(typeof(ObjHelper.HLDTYPE)))
            {
                if (Directory.Exists(srcPath + "\\" + ObjHelper.hld2Str(type, true)))
                {
                    LibHelper.MoveFolder(srcPath + "\\" + ObjHelper.hld2Str(type, true), dstPath + "\\" + ObjHelper.hld2Str(type, true));
                }
            }
        }
        /// <summary>
        /// 判断名称和路径在工程列表中是否已经存在
        /// </summary>
        /// <param name="proName">工程名</param>
        /// <param name="proPath">工程路径</param>
        /// <returns></returns>
        private bool IsProExist(string proName, string proPath, bool isCreat = true)
        {
            // Returns false for empty input, and always true for the loose-configuration group
            // name so it can never be used as a project name.
            if (string.IsNullOrEmpty(proName) || string.IsNullOrEmpty(proPath))
            {
                return false;
            }
            if (proName == LanguageHelper.Globalization(strNoneProName))
            {
                return true;
            }
            // When creating, any file in the target folder with the same base name also blocks the
            // name, whatever its extension.
            if (isCreat && Directory.Exists(proPath))
            {
                foreach (string name in Directory.GetFiles(proPath))
                {
                    if (Path.GetFileNameWithoutExtension(name) == proName)
                    {
                        return true;//存在同名文件
                    }
                }
            }
            foreach (ProInfo pi in lstProject)
            {
                if (pi.Name == proName)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 通过工程名查找工程
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        private ProInfo FindProByName(string proName, string cfgName = "", bool vitualExist = false)
        {
            // Loose configurations are matched by configuration name and projects by project name;
            // the cfgName argument is ignored for projects.
            if (proName != LanguageHelper.Globalization(strNoneProName))
            {
                foreach (ProInfo pi in lstProject)
                {
                    if (pi.Name == proName)
                    {
                        // An entry whose files are missing counts as not found unless vitualExist
                        // is set, letting callers still delete or inspect it.
                        return (pi.Exist || vitualExist) ? pi : null;
                    }
                }
            }
            else
            {
                foreach (ProInfo pi in lstConfig)
                {
                    if (pi.Name == cfgName)
                    {
                        return (pi.Exist || vitualExist) ? pi : null;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// 添加陌生工程
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="strPath"></param>
        private void AddStrangeProject(string strName, string strPath)
        {
            if (string.IsNullOrEmpty(strName) || string.IsNullOrEmpty(strPath))
            {
                throw new ApplicationException(LanguageHelper.Globalization("Illegal file, please check"));
            }
            if (IsProExist(strName, strPath, false))
            {
                throw new ApplicationException(LanguageHelper.Globalization("Project is already exists, please check"));
            }
            ProInfo pi = new ProInfo();
            pi.Open(strName, strPath);
            pi.SaveProInfo(true);
            lstProject.Insert(0, pi);
        }

        private void AddStrangeDataBase(string strName, string strPath)
        {
            if (string.IsNullOrEmpty(strName) || string.IsNullOrEmpty(strPath))
            {
                throw new ApplicationException(LanguageHelper.Globalization("Illegal file, please check"));
            }
            ProInfo npi = null;
            foreach (ProInfo pi in lstConfig)
            {
                // A loose configuration name must be unique across folders; the same name and
                // folder reuses the existing entry.
                if (pi.Name == strName && pi.Path != strPath)
                {
                    throw new ApplicationException(LanguageHelper.Globalization("Same name as existing configuration, please check"));
                }
                if (pi.Name == strName && pi.Path == strPath)
                {
                    npi = pi;
                    break;
                }
            }
            if (npi == null)
            {
                npi = new ProInfo();
                // Loose configurations get a random id and are appended, while projects from
                // AddStrangeProject are inserted at the top of the list.
                npi.Create(strName, strPath, true, LibHelper.MyRandom(), ProInfo.ProType.PRO_TYPE_DATABASE);
                lstConfig.Add(npi);
                npi.SaveProPasswordAllConfigs();
                npi.SaveProInfo(true);
            }
        }
        private void updateTime_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            int now = LibHelper.Timestamp();
            // Writes the current timestamp into this instance's temp folder so DelSysInfo in other
            // instances sees it as live.
            File.WriteAllText(GetTempDirectory() + "\\" + strTmpTimeStampName, now.ToString());
        }

        #endregion

        #region 属性操作
        /// <summary>
        /// 语言
        /// </summary>
        public string Language
        {
            get
            {
                if (mLanguage != null)
                {
                    return mLanguage;
                }
                return STR_DFTLANGUAGE;
            }
            set
            {
                mLanguage = value;
                SaveSysInfo();
            }
        }

        public string WLanguage
        {
            get
            {
                if (mLanguage != null)
                {
                    return mLanguage;
                }
                return STR_DFTLANGUAGE;
            }
            set
            {
                // Saves the given language to disk while keeping the running language unchanged,
                // so the choice applies on the next start.
                string strlg = mLanguage;
                mLanguage = value;
                SaveSysInfo();
                mLanguage = strlg;
            }
        }
        /// <summary>
        /// 编码格式
        /// </summary>
        public string EnCodeName
        {
            get
            {
                if (mEncodeName != null)
                {
                    return mEncodeName;
                }
                return STR_DFTECOD;
            }
            set
            {
                mEncodeName = value;
                SaveSysInfo();
            }
        }
        /// <summary>
        /// 系统编码格式
        /// </summary>
        public string SysEnCodeName
        {
            get
            {
                if (mSysEncodeName != null)
                {
                    return mSysEncodeName;
                }
                return STR_SYSECOD;
            }
            set
            {
                mSysEncodeName = value;
                SaveSysInfo();
            }
        }
        /// <summary>
        /// 皮肤名称
        /// </summary>
        public string SkinName
        {
            get
            {
                if (mSkinName != null)
                {
                    return mSkinName;
                }
                return STR_DFTSKIN;
            }
            set
            {
                mSkinName = value;
                SaveSysInfo();
            }
        }
        /// <summary>
        /// 本地工程默认链接路径
        /// </summary>
        public string LocalLink
        {
            get
            {
                if (mLocalLink != null)
                {
                    return mLocalLink;
                }
                // Default shown when no local link is stored.
                return "本地连接";
            }
            set
            {
                mLocalLink = value;
                SaveSysInfo();
            }
        }
        /// <summary>
        /// 找到的IP地址
        /// </summary>
        public string FoundIP
        {
            get
            {
                return mFoundIP;
            }
            set
            {
                mFoundIP = value;
            }
        }

        public int APDUTmOut
        {
            get
            {
                // Non-positive stored values fall back to defaults: 1000 here, 1 for RFInterval,
                // 38400 for BacBaud, 127 for BacMaxHost.
                if (mAPDUTmOut > 0)
                {
                    return mAPDUTmOut;
                }
                return 1000;
            }
            set
            {
                mAPDUTmOut = value;
                SaveSysInfo();
            }
        }

        public int RFInterval
        {
            get
            {
                if (mRFInterval > 0)
                {
                    return mRFInterval;
                }
                return 1;
            }
            set
            {
                mRFInterval = value;
                SaveSysInfo();
            }
        }

        public int BacIPPort
        {
            get
            {
                if (mBacIPPort > 0)
                {
                    return mBacIPPort;
                }
                // Defaults to 0xBAC0, which is 47808, the standard BACnet/IP UDP port.
                return 0xBAC0;
            }
            set
            {
                mBacIPPort = value;
                SaveSysInfo();
            }
        }

        public int BacMac
        {
            get
            {
                return mBacMac;
            }
            set
            {
                mBacMac = value;
                SaveSysInfo();
            }
        }

        public int BacBaud
        {
            get
            {
                if (mBacBaud > 0)
                {
                    return mBacBaud;
                }
                return 38400;
            }
            set
            {
                mBacBaud = value;
                SaveSysInfo();
            }
        }

        public int BacMaxHost
        {
            get
            {
                if (mBacMaxHost > 0)
                {
                    return mBacMaxHost;
                }
                return 127;
            }
            set
            {
                mBacMaxHost = value;
                SaveSysInfo();
            }
        }

        /// <summary>
        /// Instance range values start at -1 and are not saved to the settings file.
        /// </summary>
        public int BacInstMin
        {
            get
            {
                return mBacInstMin;
            }
            set
            {
                mBacInstMin = value;
            }
        }

        public int BacInstMax
        {
            get
            {
                return mBacInstMax;
            }
            set
            {
                mBacInstMax = value;
            }
        }

        public string DftProPath
        {
            get
            {
                if (mDftProPath != null)
                {
                    return mDftProPath;
                }
                return "";
            }
            set
            {
                mDftProPath = value;
                SaveSysInfo();
            }
        }
        /// <summary>
        /// 默认U盘路径
        /// </summary>
        public string DftUdiskPath
        {
            get
            {
                // A saved disk path is used only while the folder still exists; otherwise a usable
                // disk path is looked up again on each read.
                if (!string.IsNullOrEmpty(mDftUdiskPath) && Directory.Exists(mDftUdiskPath))
                {
                    return mDftUdiskPath;
                }
                return LibHelper.GetUsableDiskPath("ServerAyncDownload");
            }
            set
            {
                mDftUdiskPath = value;
                SaveSysInfo();
            }
        }

        public string DftQemuPath
        {
            get
            {
                if (mDftQemuPath != null)
                {
                    return mDftQemuPath;
                }
                return "";
            }
            set
            {
                mDftQemuPath = value;
                SaveSysInfo();
            }
        }
        /// <summary>
        /// 拆分窗口
        /// </summary>
        public bool RCMini
        {
            get
            {
                return mRCMini;
            }
            set
            {
                mRCMini = value;
                SaveSysInfo();
            }
        }
        /// <summary>
        /// 绘图工具最大化
        /// </summary>
        public bool EditorMax
        {
            get
            {
                return mEditorMax;
            }
            set
            {
                mEditorMax = value;
                SaveSysInfo();
            }
        }
        /// <summary>
        /// 绘图编辑器最大化
        /// </summary>
        public bool GraphicMax
        {
            get
            {
                return mGraphicMax;
            }
            set
            {
                mGraphicMax = value;
                SaveSysInfo();
            }
        }
        /// <summary>
        /// HDT最大化
        /// </summary>
        public bool HDTMax
        {
            get
            {
                return mHDTMax;
            }
            set
            {
                mHDTMax = value;
                SaveSysInfo();
            }
        }

        public bool DevUnkonwShow
        {
            get
            {
                return mDevUnknownShow;
            }
            set
            {
                mDevUnknownShow = value;
                SaveSysInfo();
            }
        }

        public bool DevListSort
        {
            get
            {
                return mDevListSort;
            }
            set
            {
                mDevListSort = value;
                SaveSysInfo();
            }
        }
        /// <summary>
        /// 绘图工具窗口位置信息
        /// </summary>
        public string EditorLS
        {
            get
            {
                if (mEditorLS != null)
                {
                    return mEditorLS;
                }
                return "";
            }
            set
            {
                mEditorLS = value;
                SaveSysInfo();
            }
        }
        /// <summary>
        /// 绘图编辑器窗口位置信息
        /// </summary>
        public string GraphicLS
        {
            get
            {
                if (mGraphicLS != null)
                {
                    return mGraphicLS;
                }
                return "";
            }
            set
            {
                mGraphicLS = value;
                SaveSysInfo();
            }
        }
        /// <summary>
        /// HDT窗口位置信息
        /// </summary>
        public string HDTLS
        {
            get
            {
                if (mHDTLS != null)
                {
                    return mHDTLS;
                }
                return "";
            }
            set
            {
                mHDTLS = value;
                SaveSysInfo();
            }
        }
        /// <summary>
        /// 绘图工具字体大小
        /// </summary>
        public float EditorFontSize
        {
            get
            {
                return mEditorFontSize;
            }
            set
            {
                mEditorFontSize = value;
                SaveSysInfo();
            }
        }
        /// <summary>
        /// 是否更新添加名词
        /// </summary>
        public bool ModAutoUpdate
        {
            get
            {
                return mModAutoUpdate;
            }
            set
            {
                mModAutoUpdate = value;
                SaveSysInfo();
            }
        }

        #endregion

        #region 后缀及路径

        public string GetCfgSuffix(bool withDot = false)
        {
            return (withDot ? "." : "") + strCfgSuffix;
        }
        public string GetProSuffix(bool withDot = false, int fmt = 0)
        {
            return (withDot ? "." : "") + (fmt == 0 ? strProSuffix : strProSuffix1);
        }
        public string GetDBSuffix(bool withDot = false)
        {
            return (withDot ? "." : "") + strDBSuffix;
        }
        public string GetDDCSuffix(bool withDot = false)
        {
            return (withDot ? "." : "") + strDDCSuffix;
        }
        public string GetModelSuffix(bool withDot = false)
        {
            return (withDot ? "." : "") + strModelSuffix;
        }
        public string GetInstSuffix(bool withDot = false)
        {
            return (withDot ? "." : "") + strInstSuffix;
        }
        public string GetBacInstSuffix(bool withDot = false)
        {
            return (withDot ? "." : "") + strBacInstSuffix;
        }
        public string GetLinearSuffix(bool withDot = false)
        {
            return (withDot ? "." : "") + strLinearSuffix;
        }
        public string GetStatesSuffix(bool withDot = false)
        {
            return (withDot ? "." : "") + strStatesSuffix;
        }
        public string GetLuaSuffix(bool withDot = false)
        {
            return (withDot ? "." : "") + strLuaSuffix;
        }
        public string GetHdtSuffix(bool withDot = true)
        {
            return (withDot ? "." : "") + strHdtSuffix;
        }

        public string GetTempDirectory()
        {
            if (string.IsNullOrEmpty(mSysTempDir))
            {
                DirectoryInfo dirInfo = new DirectoryInfo(System.Environment.GetEnvironmentVariable("TEMP") ?? Path.GetTempPath());
                mSysTempDir = dirInfo.FullName;
            }
            // Each run gets its own working folder, the fixed prefix followed by the random
            // startTime, so parallel instances do not share temp files.
            return mSysTempDir + "\\" + strTmpDirName + startTime;
        }

        public string GetFWTmpPath()
        {
            if (string.IsNullOrEmpty(mSysTempDir))
            {
                DirectoryInfo dirInfo = new DirectoryInfo(Environment.GetEnvironmentVariable("TEMP") ?? Path.GetTempPath());
                mSysTempDir = dirInfo.FullName;
            }
            return mSysTempDir + "\\HLDDCFWTMP";
        }

        public string GetCurDirectory()
        {
            if (string.IsNullOrEmpty(strCurrentDirectory))
            {
                strCurrentDirectory = Environment.CurrentDirectory;
            }
            DirectoryInfo dirInfo = new DirectoryInfo(strCurrentDirectory);
            return dirInfo.FullName;
        }

        public string GetTmpPath(bool isOut = false)
        {
            // With isOut, the temp folder goes under the default disk path; the folder is created
            // on demand.
            string strTmpPath = ((isOut && !string.IsNullOrEmpty(DftUdiskPath)) ? DftUdiskPath : GetTempDirectory()) + "\\tmp";
            if (!Directory.Exists(strTmpPath))
            {
                Directory.CreateDirectory(strTmpPath);
            }
            return strTmpPath;
        }
        public string GetCfgPath()
        {
            return GetTempDirectory() + "\\" + strTmpCfgName;
        }
        public string GetProPath()
        {
            return GetTempDirectory() + "\\" + strTmpProName;
        }

        public string GetHdtPath()
        {
            return GetCurHdtPath() + "\\mod";
        }

        public string GetTmpSIPath()
        {
            return GetCfgPath() + "\\" + strTmpSysInfoName;
        }

        public string GetCurSIPath()
        {
            return GetCurDirectory() + "\\" + strSIName + GetCfgSuffix(true);
        }
        public string GetCurHdtPath()
        {
            return GetCurDirectory() + "\\ModComponent";
        }

        public string GetCurAAPath()
        {
            return GetCurDirectory() + "\\adminAuth" + GetDDCSuffix(true);
        }

        public string GetCurTempletPath()
        {
            return GetCurDirectory() + "\\" + strTDName + GetDBSuffix(true);
        }
        public string GetModelPath()
        {
            return GetCurDirectory() + "\\Modbus Model";
        }
        public string GetLinearPath()
        {
            return GetCurDirectory() + "\\Linear Table";
        }
        public string GetStatesPath()
        {
            return GetCurDirectory() + "\\States Table";
        }

        public string GetHtmlPath()
        {
            return GetCurDirectory() + "\\nginx-1.23.1\\html";
        }
        #endregion

        public CfgInfo CurCfg
        {
            get
            {
                return mCurPro == null ? null : mCurPro.CurCfgInfo;
            }
        }

        /// <summary>
        /// Set at the end of GenSysInfo so later calls do nothing.
        /// </summary>
        bool runFlg = false;
        string strCurrentDirectory;
        long startTime = LibHelper.TimeRandom();
        /// <summary>
        /// Heartbeat period is half the TIMESTAMP_UPS age used to judge other folders
        /// stale.
        /// </summary>
        System.Timers.Timer updateTime = new System.Timers.Timer(TIMESTAMP_UPS * 1000 / 2);

        public enum PROLEVEL
        {
            PROLEVEL_PRO,
            PROLEVEL_CFG,
            PROLEVEL_DVTP,
            PROLEVEL_DEV,
            PROLEVEL_MAX,
        };
        [DllImport("kernel32")]
        static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        // kernel32 is not there under Mono, so the ini file is read here: first matching key of the
        // section, names compared without case, value cut to size - 1 characters.
        static long GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath)
        {
            string sec = null, val = def;
            foreach (string line in File.ReadAllLines(filePath).Select(l => l.Trim()))
            {
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    sec = line.Substring(1, line.Length - 2).Trim();
                }
                else if (line.Contains("=") && string.Equals(sec, section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    val = line.Substring(line.IndexOf('=') + 1).Trim();
                    break;
                }
            }
            retVal.Append(val.Length < size ? val : val.Substring(0, size - 1));
            return retVal.Length;
        }
    }
}
