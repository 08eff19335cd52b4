/*
 * Runs a dialog that moves files between the local disk and one device through DevMgr: a
 * configuration database, a library file, firmware images and a hidden extra file row. Each
 * transfer handler follows the same path. It reads a path from its ButtonEdit, checks it, resolves
 * a device file id (from the constructor or by name lookup in mObjSet), stages the data as a file
 * in the SysInfo temp folder, and calls DevMgr.SetFile or GetFile. The WaitFrm singleton shows
 * progress around the device call and is hidden on both outcomes. Successful uploads call
 * SetDevReset before the form closes. The database type read in the constructor decides whether
 * configuration files are copied as they are or converted between db and ddc forms.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using PELNOZA;
using CALTATIA;
using SYLETIX;
using ALSADEX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NORTANIX
{
    /// <summary>
    /// Constructor arguments and DevMgr lookups fill the fields below before InitializeComponent
    /// runs. Event handlers are wired in InitializeComponent and in the constructor.
    /// </summary>
    public class FileLoad : XtraForm
    {
        /// <summary>
        /// Each row pairs a ButtonEdit holding a path with upload and download buttons. The
        /// ButtonEdits have typing disabled, so their Text is set only by the browse handlers.
        /// </summary>
        private ButtonEdit buttonEditCfgPath;
        private LabelControl labelControlCfgPath;
        private ButtonEdit buttonEditLuaPath;
        private LabelControl labelControlLuaPath;
        private SimpleButton simpleButtonCfgUpload;
        private SimpleButton simpleButtonCfgDownload;
        private SimpleButton simpleButtonLuaUpload;
        private SimpleButton simpleButtonLuaDownload;
        private SimpleButton simpleButtonFirDownload;
        private SimpleButton simpleButtonFirUpload;
        private ButtonEdit buttonEditFirPath;
        private LabelControl labelControlFirPath;
        private SimpleButton simpleButtonHDTDLLDownload;
        private SimpleButton simpleButtonHDTDLLUpload;
        private ButtonEdit buttonEditHDTDLL;
        private LabelControl labelControlHDTDLL;

        //*******************************************
        uint mDevId = 0;                                    // 设备ID
        uint mCfgFileId = 0;                                // 配置文件ID
        /// <summary>
        /// Replaced by a name lookup on every library upload or export, so the constructor value is
        /// only a starting point.
        /// </summary>
        uint mPubFileId = 0;                                // 库文件ID
        /// <summary>
        /// Filled only by simpleButtonHDTDLLUpload_Click, from the fixed lookup name used there.
        /// </summary>
        uint mHDTDLLFileId = 0;                             // 虚拟压力测试文件ID
        /// <summary>
        /// Object table passed in by the caller. DevMgr.GetFileID searches it by file name and
        /// returns UInt32.MaxValue when nothing matches.
        /// </summary>
        DataSet mObjSet = null;
        /// <summary>
        /// Starts at HLD_MAX and is replaced in the constructor; only the HLD_VIRTUALMODLE2D check
        /// reads it.
        /// </summary>
        ObjHelper.HLDTYPE mDevType = ObjHelper.HLDTYPE.HLD_MAX;
        /// <summary>
        /// Replaced in the constructor from DevMgr. DBT_SQLITEDB and DBT_MEMORY pick both the
        /// dialog filter and the conversion direction in the configuration upload; any other value
        /// skips both.
        /// </summary>
        ObjHelper.DBTYPE mDBType = ObjHelper.DBTYPE.DBT_SQLITEDB;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The fields must be assigned before the DevMgr calls, since both calls read mDevId.
        /// InitializeComponent must run before the visibility and enable changes below, because it
        /// creates those controls.
        /// </summary>
        public FileLoad(uint devid, uint cfgid, uint pubid, DataSet objSet)
        {
            this.mDevId = devid;
            this.mCfgFileId = cfgid;
            mPubFileId = pubid;
            mObjSet = objSet;
            // Both values come from DevMgr for this device and are not reassigned afterwards.
            this.mDBType = DevMgr.GetInstance().GetDBType(mDevId);
            mDevType = DevMgr.GetInstance().GetVerByDevId(mDevId);

            InitializeComponent();

            // 增加设置焦点
            this.KeyPreview = true;
            // KeyPreview lets the form see key presses even when a child control has focus, which
            // the shortcut in _KeyUp relies on.
            this.KeyUp += _KeyUp;

            // The extra row starts hidden; only _KeyUp shows it again.
            buttonEditHDTDLL.Visible = false;
            labelControlHDTDLL.Visible = false;
            simpleButtonHDTDLLDownload.Visible = false;
            simpleButtonHDTDLLUpload.Visible = false;

            // While this button stays disabled, the configuration upload handler cannot be reached
            // from the form.
            simpleButtonCfgUpload.Enabled = false;  //配置文件无上传权限

            // For this device type the library path cannot be browsed, and typing is disabled, so
            // the path stays empty and both library buttons stop at the empty-path message.
            if (mDevType == ObjHelper.HLDTYPE.HLD_VIRTUALMODLE2D)
                buttonEditLuaPath.Enabled = false;
        }

        /// <summary>
        /// 上传配置文件到设备中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonCfgUpload_Click(object sender, EventArgs e)
        {
            // Validation runs in a fixed order: empty path, missing file, then the object type of
            // the configuration id. Each failure shows a message and returns before any auth
            // prompt or file work.
            string path = this.buttonEditCfgPath.Text;
            if (string.IsNullOrEmpty(path))
            {
                AlnoTor.Show(
                    "The path is empty, please select the configuration file path first",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                return;
            }

            if (!File.Exists(path))
            {
                AlnoTor.Show(
                    "The configuration file does not exist, please check",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                return;
            }

            // The id comes from the constructor, so this check depends only on it and not on the
            // chosen file.
            if (ObjHelper.GetObjType(mCfgFileId) != ObjHelper.OBJECT_TYPE.OBJECT_DB)
            {
                AlnoTor.Show(
                    "There is no ddc.db in the file, import fails",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                return;
            }

            WaitFrm wait = WaitFrm.Instance;
            // When the stored authorization check fails, an AuthCheck dialog asks for the upload
            // permission. OK continues, Cancel returns silently, and any other result shows the
            // wrong-password message before returning.
            if (!DevMgr.GetInstance().CheckDDCDBUploadAuth(mDevId, mCfgFileId, ""))
            {
                wait.ProgressScreen_HideMe(this);
                AuthCheck auth = new AuthCheck(
                    "",
                    PermissionEnum.PermissionProjectUpload,
                    mDevId,
                    mCfgFileId,
                    false);
                DialogResult rt = auth.ShowDialog();
                if (rt == DialogResult.OK)
                {
                    wait.ProgressScreen_HideMe(this);
                }
                else
                {
                    wait.ProgressScreen_HideMe(this);
                    if (rt != DialogResult.Cancel)
                        AlnoTor.Show(
                            LanguageHelper.Globalization("Wrong Password"),
                            "System Prompt",
                            MessageBoxButtons.OK
                        );

                    return;
                }
            }

            // Every configuration transfer goes through this one staging file, so it is deleted
            // first to keep a leftover from an earlier run from being sent.
            string ddcPath = SysInfo.GetInstance().GetTmpPath() + "\\ddc.tmp";

            string fileName = Path.GetFileNameWithoutExtension(path);
            // Path.GetExtension keeps the dot, so site.db yields ".db" and the Replace leaves "db"
            // for comparison. The comparison is case-sensitive, so a suffix in a different case
            // matches neither branch below.
            string suffixName = Path.GetExtension(path).Replace(".", "");
            if (File.Exists(ddcPath)) File.Delete(ddcPath);

            // For a SQLite device, a db file goes over unchanged, while a ddc file is parsed into
            // a DataSet and written out as a new SQLite file at the staging path.
            if (mDBType == ObjHelper.DBTYPE.DBT_SQLITEDB)
            {
                if (suffixName == SysInfo.GetInstance().GetDBSuffix())
                    File.Copy(path, ddcPath, true);
                else if (suffixName == SysInfo.GetInstance().GetDDCSuffix())
                {
                    CfgConvert cfgTool = new CfgConvert();
                    // The whole file is read into memory and handed to DDC2Cfg as a byte list.
                    DataSet ds = cfgTool.DDC2Cfg(File.ReadAllBytes(path).ToList<byte>());
                    if (File.Exists(ddcPath))
                        File.Delete(ddcPath);
                    // SQLiteHelper.ConnectionString is static shared state. It points at the
                    // staging file only for this write and is reset to null right after, so later
                    // SQLiteHelper calls do not reuse this path.
                    SQLiteHelper.ConnectionString = ddcPath;
                    SQLiteHelper.UpdateDataSet2DB(ds, null);
                    SQLiteHelper.ConnectionString = null;
                }
            }
            else if (mDBType == ObjHelper.DBTYPE.DBT_MEMORY)
            {
                // For a memory device the direction flips: a ddc file is copied, and a db file is
                // read into a DataSet and encoded to ddc bytes.
                if (suffixName == SysInfo.GetInstance().GetDDCSuffix())
                    File.Copy(path, ddcPath, true);
                else if (suffixName == SysInfo.GetInstance().GetDBSuffix())
                {
                    SQLiteHelper.ConnectionString = path;
                    DataSet ds = SQLiteHelper.GetAll2DataSet();
                    SQLiteHelper.ConnectionString = null;

                    List<byte> convbuff = new List<byte>();
                    CfgConvert cnv = new CfgConvert();
                    // Cfg2DDC receives the file name without its extension and returns the encoded
                    // bytes, which are written to the staging file in one call.
                    convbuff = cnv.Cfg2DDC(
                        fileName,
                        ds,
                        null,
                        false
                    );
                        
                    File.WriteAllBytes(ddcPath, convbuff.ToArray());
                }
            }

            // File.Copy keeps a read-only attribute from the source. Clearing it lets the next
            // run's File.Delete and overwrite of the staging file succeed instead of throwing.
            FileInfo fi = new FileInfo(ddcPath);
            if (fi.Exists && fi.IsReadOnly)
                File.SetAttributes(ddcPath, FileAttributes.Normal);

            wait.ProgressScreen_ShowMe(
                this,
                "",
                LanguageHelper.Globalization("Profile import in progress")
            );
            // If no branch above staged a file, for example because the suffix matched nothing,
            // the existence check fails first and SetFile is never called, so the user sees the
            // failure message.
            if (File.Exists(ddcPath) && DevMgr.GetInstance().SetFile(mDevId, mCfgFileId, ddcPath))
            {
                Task.Delay(1000);
                wait.ProgressScreen_HideMe(this);
                // The reset request is sent only after SetFile reports success; a failed transfer
                // leaves the form open for another try.
                DevMgr.GetInstance().SetDevReset(mDevId, 1);
                AlnoTor.Show(
                    "Import complete",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                Close();
            }
            else
            {
                wait.ProgressScreen_HideMe(this);
                AlnoTor.Show(
                    "Configuration file import fails, please try again",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
            }
        }
        /// <summary>
        /// 从设备上下载配置文件到本地
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonCfgDownload_Click(object sender, EventArgs e)
        {
            // The overwrite prompt comes before the object-type and auth checks, so a user can
            // confirm overwriting and still be stopped later. The local file is untouched until
            // the device read succeeds.
            string path = this.buttonEditCfgPath.Text;
            if (string.IsNullOrEmpty(path))
            {
                AlnoTor.Show(
                    "The path is empty, please select the configuration file path first",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                return;
            }

            if (File.Exists(path))
            {
                DialogResult dr = AlnoTor.Show(
                     "The file is already exist. Do you want to overwrite it (yes / no)",
                     "System Prompt",
                     MessageBoxButtons.YesNo
                 );
                if (dr == DialogResult.No)
                    return;
            }

            if (ObjHelper.GetObjType(mCfgFileId) != ObjHelper.OBJECT_TYPE.OBJECT_DB)
            {
                AlnoTor.Show(
                     "There is no ddc.db in the file object and cannot be exported",
                     "System Prompt",
                     MessageBoxButtons.OK
                 );
                return;
            }

            WaitFrm wait = WaitFrm.Instance;
            string ddcPath = SysInfo.GetInstance().GetTmpPath() + "\\ddc.tmp";
            // Same prompt flow as the upload, but using CheckDDCDBDownloadAuth and the download
            // permission.
            if (!DevMgr.GetInstance().CheckDDCDBDownloadAuth(mDevId, mCfgFileId, ""))
            {
                wait.ProgressScreen_HideMe(this);
                AuthCheck auth = new AuthCheck(
                    "",
                    PermissionEnum.PermissionPorjectDownload,
                    mDevId,
                    mCfgFileId,
                    false);
                DialogResult rt = auth.ShowDialog();
                if (rt == DialogResult.OK)
                {
                    wait.ProgressScreen_HideMe(this);
                }
                else
                {
                    wait.ProgressScreen_HideMe(this);
                    if (rt != DialogResult.Cancel)
                        AlnoTor.Show(
                            LanguageHelper.Globalization("Wrong Password"),
                            "System Prompt",
                            MessageBoxButtons.OK
                        );

                    return;
                }
            }

            wait.ProgressScreen_ShowMe(
                this,
                "",
                LanguageHelper.Globalization("Configuration file export in progress")
            );
            // GetFile writes the device copy into the staging file, which is then copied over the
            // chosen path with overwrite on. On failure the chosen path is left as it was.
            if (DevMgr.GetInstance().GetFile(mDevId, mCfgFileId, ddcPath))
            {
                Task.Delay(1000);
                wait.ProgressScreen_HideMe(this);
                File.Copy(ddcPath, path, true);
                AlnoTor.Show(
                    "Exporting complete",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                Close();
            }
            else
            {
                wait.ProgressScreen_HideMe(this);
                AlnoTor.Show(
                    "Configuration file export fails, please try again",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
            }
        }

        /// <summary>
        /// Offers the device name as the default file name. CheckFileExists is off so the same
        /// picker can name a new file for download; the upload handler does its own existence
        /// check.
        /// </summary>
        private void buttonEditCfgPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog progressDlg = new OpenFileDialog();
            progressDlg.RestoreDirectory = true;
            progressDlg.CheckFileExists = false;
            progressDlg.FileName = DevMgr.GetInstance().GetDevName(mDevId);

            // The localized text ends in "*." and the SysInfo suffix is appended to it, so the
            // file pattern comes from SysInfo while the label comes from the translation.
            if (mDBType == ObjHelper.DBTYPE.DBT_SQLITEDB)
                progressDlg.Filter = LanguageHelper.Globalization("Configure File(*.db)|*.") + SysInfo.GetInstance().GetDBSuffix();
            else if (mDBType == ObjHelper.DBTYPE.DBT_MEMORY)
                progressDlg.Filter = LanguageHelper.Globalization("Configure File(*.ddc)|*.") + SysInfo.GetInstance().GetDDCSuffix();


            if (DialogResult.OK == progressDlg.ShowDialog())
            {
                this.buttonEditCfgPath.Text = progressDlg.FileName;
                this.buttonEditCfgPath.ToolTip = this.buttonEditCfgPath.Text;
            }
        }

        /// <summary>
        /// Browsing starts in SysInfo.DftUdiskPath. RestoreDirectory puts the process working
        /// directory back after the dialog closes.
        /// </summary>
        private void buttonEditLuaPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog progressDlg = new OpenFileDialog();
            progressDlg.RestoreDirectory = true;
            progressDlg.CheckFileExists = false;
            progressDlg.InitialDirectory = SysInfo.GetInstance().DftUdiskPath;
            progressDlg.Filter = LanguageHelper.Globalization("LUA Library") + "(*.lua)|*.lua";

            if (DialogResult.OK == progressDlg.ShowDialog())
            {
                this.buttonEditLuaPath.Text = progressDlg.FileName;
                this.buttonEditLuaPath.ToolTip = this.buttonEditLuaPath.Text;
            }
        }

        /// <summary>
        /// 上传数据到库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonLuaUpload_Click(object sender, EventArgs e)
        {
            // The device id is found by the selected file's own name, so the local name must match
            // an entry in mObjSet exactly, extension included.
            string path = this.buttonEditLuaPath.Text;
            if (string.IsNullOrEmpty(path))
            {
                AlnoTor.Show(
                    "The path is empty, please select the library file path first",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                return;
            }
            if (!File.Exists(path))
            {
                AlnoTor.Show(
                    "Library file does not exist, please check",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                return;
            }

            // The lookup result overwrites mPubFileId. UInt32.MaxValue marks a missing name, and
            // the || short-circuit tests it before GetObjType, so the sentinel is never passed
            // there.
            mPubFileId = DevMgr.GetFileID(mObjSet, Path.GetFileName(path));
            if (mPubFileId == UInt32.MaxValue || ObjHelper.GetObjType(mPubFileId) != ObjHelper.OBJECT_TYPE.OBJECT_DB)
            {
                AlnoTor.Show(
                    "No corresponding library file found, please select again!",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                return;
            }

            // Staged as pub.tmp with overwrite on, so no delete is needed first. The read-only
            // clear below matters because the copy carries the source attribute.
            string luaPath = SysInfo.GetInstance().GetTmpPath() + "\\pub.tmp";
            File.Copy(path, luaPath, true);

            FileInfo fi = new FileInfo(luaPath);
            if (fi.Exists && fi.IsReadOnly)
                File.SetAttributes(luaPath, FileAttributes.Normal);

            WaitFrm wait = WaitFrm.Instance;
            wait.ProgressScreen_ShowMe(
                this,
                "",
                LanguageHelper.Globalization("loading library files")
            );
            // Same success path as the configuration upload: hide progress, request a reset,
            // report, close.
            if (DevMgr.GetInstance().SetFile(mDevId, mPubFileId, luaPath))
            {
                wait.ProgressScreen_HideMe(this);
                DevMgr.GetInstance().SetDevReset(mDevId, 1);
                AlnoTor.Show(
                    "Library file imported successfully",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                Close();
            }
            else
            {
                wait.ProgressScreen_HideMe(this);
                AlnoTor.Show(
                    "Library file import failed, please try again",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
            }
        }

        private void simpleButtonLuaDownload_Click(object sender, EventArgs e)
        {
            // If the export target exists, the user must confirm before the name lookup, which
            // uses this target's file name to pick the device file.
            string path = this.buttonEditLuaPath.Text;
            if (string.IsNullOrEmpty(path))
            {
                AlnoTor.Show(
                    "The path is empty, please select the library file path first",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                return;
            }

            if (File.Exists(path))
            {
                DialogResult dr = AlnoTor.Show(
                     "The file is already exist. Do you want to overwrite it (yes / no)",
                     "System Prompt",
                     MessageBoxButtons.YesNo
                 );
                if (dr == DialogResult.No)
                    return;
            }

            // The device file is chosen by the target's name; for example, saving as main.lua
            // looks up "main.lua" in mObjSet.
            mPubFileId = DevMgr.GetFileID(mObjSet, Path.GetFileName(path));
            if (mPubFileId == UInt32.MaxValue || ObjHelper.GetObjType(mPubFileId) != ObjHelper.OBJECT_TYPE.OBJECT_DB)
            {
                AlnoTor.Show(
                    "No corresponding library file found, please select again!",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                return;
            }

            Console.WriteLine(path);
            Console.WriteLine(mDevId);
            Console.WriteLine(mPubFileId);
            WaitFrm wait = WaitFrm.Instance;
            // Exports stage through lua.tmp, separate from the pub.tmp used by uploads.
            string luaPath = SysInfo.GetInstance().GetTmpPath() + "\\lua.tmp";
            wait.ProgressScreen_ShowMe(
                this,
                "",
                LanguageHelper.Globalization("Exporting library file")
            );
            // The staging file is copied over the target only when GetFile succeeds.
            if (DevMgr.GetInstance().GetFile(mDevId, mPubFileId, luaPath))
            {
                wait.ProgressScreen_HideMe(this);
                File.Copy(luaPath, path, true);
                AlnoTor.Show(
                    "Library file Exporting complete",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                Close();
            }
            else
            {
                wait.ProgressScreen_HideMe(this);
                AlnoTor.Show(
                    "Library file export failed, please try again",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
            }
        }

        /// <summary>
        /// The filter lists .bin and .dll as two entries; only the first has a localized label.
        /// </summary>
        private void buttonEditFirPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog progressDlg = new OpenFileDialog();
            progressDlg.RestoreDirectory = true;
            progressDlg.CheckFileExists = false;
            progressDlg.InitialDirectory = SysInfo.GetInstance().DftUdiskPath;
            progressDlg.Filter = LanguageHelper.Globalization("firmware file") + "(*.bin)|*.bin|(*.dll)|*.dll";

            if (DialogResult.OK == progressDlg.ShowDialog())
            {
                this.buttonEditFirPath.Text = progressDlg.FileName;
                this.buttonEditFirPath.ToolTip = this.buttonEditFirPath.Text;
            }
        }

        /// <summary>
        /// Uploads firmware either raw or wrapped in a package, depending on the device version and
        /// on whether the object table has package.pk.
        /// </summary>
        private void simpleButtonFirUpload_Click(object sender, EventArgs e)
        {
            string path = this.buttonEditFirPath.Text;
            if (string.IsNullOrEmpty(path))
            {
                AlnoTor.Show(
                    "The path is empty, please select the firmware file path first",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                return;
            }
            if (!File.Exists(path))
            {
                AlnoTor.Show(
                    "Firmware file does not exist, please check",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                return;
            }

            // 如果固件版本>=7.19 默认下载到package.pk 如果查询不到在下载到旧格式
            bool ispack = false;
            // UInt32.MaxValue is also the not-found result of GetFileID, so starting here makes
            // the name fallback below run whenever the version branch is skipped or finds nothing.
            UInt32 fileId = UInt32.MaxValue;
            String name = ObjHelper.GetBinName(Path.GetFileName(path));
            // Versions are compared as doubles, so a parsed 7.2 counts as 7.20 and passes while
            // 7.18 does not. With an older version the package entry is never looked up.
            double ver = ObjHelper.sver2ver(DevMgr.GetInstance().GetSVerByDevId(mDevId));
            if (ver >= 7.19)
            {
                fileId = DevMgr.GetFileID(mObjSet, "package.pk");
                // ispack is true only when the package entry exists; otherwise fileId stays at the
                // sentinel and the bin name is tried.
                ispack = (fileId != UInt32.MaxValue);
            }
            if (fileId == UInt32.MaxValue)
                fileId = DevMgr.GetFileID(mObjSet, name);
            // Whichever id was found, package or bin, must name an OBJECT_DB object to proceed.
            if (fileId == UInt32.MaxValue || ObjHelper.GetObjType(fileId) != ObjHelper.OBJECT_TYPE.OBJECT_DB)
            {
                AlnoTor.Show(
                    "The corresponding firmware file is not found, please select again!",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                return;
            }

            // Packaged uploads stage as package.pk and raw ones as firm.tmp. The old staging file
            // is removed so a case that writes nothing cannot send stale data.
            string firPath = SysInfo.GetInstance().GetTmpPath() + "\\" + (ispack? "package.pk" : "firm.tmp");
            if (File.Exists(firPath)) File.Delete(firPath); //删除旧文件

            if (ispack)
            {
                // Each case that calls a helper reads the selected file and writes the package to
                // firPath. A case that writes nothing, or a name matching no case, leaves firPath
                // absent, and the existence check below then routes to the failure message.
                switch (name)
                {
                    case "firmware":
                        break;
                    case "iom0704.bin":             //电压电流模块
                        // Module types in the IOM and LoRa cases go through IOMPackage with 0 and
                        // an empty byte list. PDevPackage and DLLPackage take only a type and the
                        // two paths.
                        ObjHelper.IOMPackage(ObjHelper.HMTYPE.HMT_IOM0704, 0, new List<byte>(), path, firPath);
                        break;
                    case "iom1405.bin":             //温度模块
                        ObjHelper.IOMPackage(ObjHelper.HMTYPE.HMT_IOM1405, 0, new List<byte>(), path, firPath);
                        break;
                    case "iom4ao.bin":              //模拟量输出模块
                        ObjHelper.IOMPackage(ObjHelper.HMTYPE.HMT_IOM4AO, 0, new List<byte>(), path, firPath);
                        break;
                    case "iom4vo.bin":              //电压输出模块
                        ObjHelper.IOMPackage(ObjHelper.HMTYPE.HMT_IOM4VO, 0, new List<byte>(), path, firPath);
                        break;
                    case "iom8di.bin":              //电压采集模块
                        break;
                    case "iom8do.bin":              //干点输出模块
                        ObjHelper.IOMPackage(ObjHelper.HMTYPE.HMT_IOM8DO, 0, new List<byte>(), path, firPath);
                        break;
                    case "iom8ui.bin":              //通用模块
                        ObjHelper.IOMPackage(ObjHelper.HMTYPE.HMT_IOM8UI, 0, new List<byte>(), path, firPath);
                        break;
                    case "lora0400.bin":            //LORA设备    GATEWAY
                        ObjHelper.IOMPackage(ObjHelper.HMTYPE.HMT_LORA0400, 0, new List<byte>(), path, firPath);
                        break;
                    case "lora0301.bin":            //LORA设备    AIN
                        ObjHelper.IOMPackage(ObjHelper.HMTYPE.HMT_LORA0301, 0, new List<byte>(), path, firPath);
                        break;
                    case "lora4x.bin":              //LORA设备    4x
                        ObjHelper.IOMPackage(ObjHelper.HMTYPE.HMT_LORA04, 0, new List<byte>(), path, firPath);
                        break;
                    case "lora16s.bin":             //LORA设备    16S
                        ObjHelper.PDevPackage(ObjHelper.PDTYPE.PDT_LORA16S, path, firPath);
                        break;
                    case "ble8258.bin":             //蓝牙设备    8258
                        ObjHelper.PDevPackage(ObjHelper.PDTYPE.PDT_BT8258, path, firPath);
                        break;
                    case "libHDT.dll":              //虚拟压力测试
                        ObjHelper.DLLPackage(ObjHelper.DLLTYPE.DLL_HDT, path, firPath);
                        break;
                }
            }
            else
                File.Copy(path, firPath, true);

            // The read-only attribute is cleared for the same reason as for the other staging
            // files.
            FileInfo fi = new FileInfo(firPath);
            if (fi.Exists && fi.IsReadOnly)
                File.SetAttributes(firPath, FileAttributes.Normal);

            WaitFrm wait = WaitFrm.Instance;
            wait.ProgressScreen_ShowMe(
                this,
                "",
                LanguageHelper.Globalization("loadingting firmware image")
            );
            // File.Exists is evaluated first, so SetFile runs only when a file was actually
            // staged.
            if (File.Exists(firPath) 
                && DevMgr.GetInstance().SetFile(mDevId, fileId, firPath)
            )
            {
                wait.ProgressScreen_HideMe(this);
                DevMgr.GetInstance().SetDevReset(mDevId, 1);
                AlnoTor.Show(
                    "Import File complete",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                Close();
            }
            else
            {
                wait.ProgressScreen_HideMe(this);
                AlnoTor.Show(
                    "Import fails, please try again",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
            }
        }

        /// <summary>
        /// Unlike the library upload, the device id is looked up under the fixed value held in
        /// name, whatever the selected file is called.
        /// </summary>
        private void simpleButtonHDTDLLUpload_Click(object sender, EventArgs e)
        {
            string path = this.buttonEditHDTDLL.Text;
            string name = "runlog";

            if (string.IsNullOrEmpty(path))
            {
                AlnoTor.Show(
                    "The path is empty, please select the library file path first",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                return;
            }
            if (!File.Exists(path))
            {
                AlnoTor.Show(
                    "Library file does not exist, please check",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                return;
            }

            mHDTDLLFileId = DevMgr.GetFileID(mObjSet, name);
            if (mHDTDLLFileId == UInt32.MaxValue || ObjHelper.GetObjType(mHDTDLLFileId) != ObjHelper.OBJECT_TYPE.OBJECT_DB)
            {
                AlnoTor.Show(
                    "No corresponding library file found, please select again!",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                return;
            }

            // Staged as hdtdll.tmp with overwrite on, then the read-only attribute is cleared as
            // for the other staging files.
            string hdtdllPath = SysInfo.GetInstance().GetTmpPath() + "\\hdtdll.tmp";
            File.Copy(path, hdtdllPath, true);

            FileInfo fi = new FileInfo(hdtdllPath);
            if (fi.Exists && fi.IsReadOnly)
                File.SetAttributes(hdtdllPath, FileAttributes.Normal);

            WaitFrm wait = WaitFrm.Instance;
            wait.ProgressScreen_ShowMe(
                this,
                "",
                LanguageHelper.Globalization("loading library files")
            );
            // The id stored in mHDTDLLFileId is the target; success requests a reset and closes
            // the form.
            if (DevMgr.GetInstance().SetFile(mDevId, mHDTDLLFileId, hdtdllPath))
            {
                wait.ProgressScreen_HideMe(this);
                DevMgr.GetInstance().SetDevReset(mDevId, 1);
                AlnoTor.Show(
                    "Library file imported successfully",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                Close();
            }
            else
            {
                wait.ProgressScreen_HideMe(this);
                AlnoTor.Show(
                    "Library file import failed, please try again",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
            }
        }

        /// <summary>
        /// Follows the library export step by step: path check, overwrite prompt, lookup by the
        /// path's file name into mPubFileId, staging through lua.tmp, and copy only on success.
        /// </summary>
        private void simpleButtonHDTDLLDownload_Click(object sender, EventArgs e)
        {
            string path = this.buttonEditLuaPath.Text;
            if (string.IsNullOrEmpty(path))
            {
                AlnoTor.Show(
                    "The path is empty, please select the library file path first",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                return;
            }

            if (File.Exists(path))
            {
                DialogResult dr = AlnoTor.Show(
                     "The file is already exist. Do you want to overwrite it (yes / no)",
                     "System Prompt",
                     MessageBoxButtons.YesNo
                 );
                if (dr == DialogResult.No)
                    return;
            }

            mPubFileId = DevMgr.GetFileID(mObjSet, Path.GetFileName(path));
            if (mPubFileId == UInt32.MaxValue || ObjHelper.GetObjType(mPubFileId) != ObjHelper.OBJECT_TYPE.OBJECT_DB)
            {
                AlnoTor.Show(
                    "No corresponding library file found, please select again!",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                return;
            }

            Console.WriteLine(path);
            Console.WriteLine(mDevId);
            Console.WriteLine(mPubFileId);
            WaitFrm wait = WaitFrm.Instance;
            string luaPath = SysInfo.GetInstance().GetTmpPath() + "\\lua.tmp";
            wait.ProgressScreen_ShowMe(
                this,
                "",
                LanguageHelper.Globalization("Exporting library file")
            );
            if (DevMgr.GetInstance().GetFile(mDevId, mPubFileId, luaPath))
            {
                wait.ProgressScreen_HideMe(this);
                File.Copy(luaPath, path, true);
                AlnoTor.Show(
                    "Library file Exporting complete",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
                Close();
            }
            else
            {
                wait.ProgressScreen_HideMe(this);
                AlnoTor.Show(
                    "Library file export failed, please try again",
                    "System Prompt",
                    MessageBoxButtons.OK
                );
            }
        }

        /// <summary>
        /// Toggles the hidden row on Ctrl+Alt+F1. The modifier tests are bitmasks that only require
        /// Ctrl and Alt to be present, so holding Shift as well still triggers the toggle.
        /// </summary>
        private void _KeyUp(object sender, KeyEventArgs e)
        {
            if((e.Modifiers & Keys.Control) == Keys.Control && (e.Modifiers & Keys.Alt) == Keys.Alt && e.KeyCode == Keys.F1)
            {
                // The current state is read from buttonEditHDTDLL alone, and all four controls are
                // set together so they stay in step.
                if(buttonEditHDTDLL.Visible)
                {
                    buttonEditHDTDLL.Visible = false;
                    labelControlHDTDLL.Visible = false;
                    simpleButtonHDTDLLDownload.Visible = false;
                    simpleButtonHDTDLLUpload.Visible = false;
                }
                else
                {
                    buttonEditHDTDLL.Visible = true;
                    labelControlHDTDLL.Visible = true;
                    simpleButtonHDTDLLDownload.Visible = true;
                    simpleButtonHDTDLLUpload.Visible = true;
                }

            }
        }

        /// <summary>
        /// Same picker setup as the library browse, limited to dll files; its result is read by
        /// simpleButtonHDTDLLUpload_Click.
        /// </summary>
        private void buttonEditHDTDLL_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog progressDlg = new OpenFileDialog();
            progressDlg.RestoreDirectory = true;
            progressDlg.CheckFileExists = false;
            progressDlg.InitialDirectory = SysInfo.GetInstance().DftUdiskPath;
            progressDlg.Filter = LanguageHelper.Globalization("HDTModel") + "(*.dll)|*.dll"; ;

            if (DialogResult.OK == progressDlg.ShowDialog())
            {
                this.buttonEditHDTDLL.Text = progressDlg.FileName;
                this.buttonEditHDTDLL.ToolTip = this.buttonEditHDTDLL.Text;
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose call, then lets the base
        /// form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, applies each one's layout and text from the form resources by
        /// control name, wires the click handlers and adds everything to Controls. The
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout pairs hold off updates until setup
        /// finishes. Each ButtonEdit gets one button and DisableTextEditor, so its path changes
        /// only through the browse handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileLoad));
            this.labelControlCfgPath = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLuaPath = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCfgUpload = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCfgDownload = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonLuaUpload = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonLuaDownload = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFirDownload = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFirUpload = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlFirPath = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditFirPath = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditCfgPath = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditLuaPath = new DevExpress.XtraEditors.ButtonEdit();
            this.simpleButtonHDTDLLDownload = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonHDTDLLUpload = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEditHDTDLL = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControlHDTDLL = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFirPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditCfgPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditLuaPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditHDTDLL.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlCfgPath
            // 
            resources.ApplyResources(this.labelControlCfgPath, "labelControlCfgPath");
            this.labelControlCfgPath.Name = "labelControlCfgPath";
            // 
            // labelControlLuaPath
            // 
            resources.ApplyResources(this.labelControlLuaPath, "labelControlLuaPath");
            this.labelControlLuaPath.Name = "labelControlLuaPath";
            // 
            // simpleButtonCfgUpload
            // 
            this.simpleButtonCfgUpload.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonCfgUpload, "simpleButtonCfgUpload");
            this.simpleButtonCfgUpload.Name = "simpleButtonCfgUpload";
            this.simpleButtonCfgUpload.Click += new System.EventHandler(this.simpleButtonCfgUpload_Click);
            // 
            // simpleButtonCfgDownload
            // 
            this.simpleButtonCfgDownload.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonCfgDownload, "simpleButtonCfgDownload");
            this.simpleButtonCfgDownload.Name = "simpleButtonCfgDownload";
            this.simpleButtonCfgDownload.Click += new System.EventHandler(this.simpleButtonCfgDownload_Click);
            // 
            // simpleButtonLuaUpload
            // 
            this.simpleButtonLuaUpload.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonLuaUpload, "simpleButtonLuaUpload");
            this.simpleButtonLuaUpload.Name = "simpleButtonLuaUpload";
            this.simpleButtonLuaUpload.Click += new System.EventHandler(this.simpleButtonLuaUpload_Click);
            // 
            // simpleButtonLuaDownload
            // 
            this.simpleButtonLuaDownload.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonLuaDownload, "simpleButtonLuaDownload");
            this.simpleButtonLuaDownload.Name = "simpleButtonLuaDownload";
            this.simpleButtonLuaDownload.Click += new System.EventHandler(this.simpleButtonLuaDownload_Click);
            // 
            // simpleButtonFirDownload
            // 
            this.simpleButtonFirDownload.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonFirDownload, "simpleButtonFirDownload");
            this.simpleButtonFirDownload.Name = "simpleButtonFirDownload";
            // 
            // simpleButtonFirUpload
            // 
            this.simpleButtonFirUpload.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonFirUpload, "simpleButtonFirUpload");
            this.simpleButtonFirUpload.Name = "simpleButtonFirUpload";
            this.simpleButtonFirUpload.Click += new System.EventHandler(this.simpleButtonFirUpload_Click);
            // 
            // labelControlFirPath
            // 
            resources.ApplyResources(this.labelControlFirPath, "labelControlFirPath");
            this.labelControlFirPath.Name = "labelControlFirPath";
            // 
            // buttonEditFirPath
            // 
            resources.ApplyResources(this.buttonEditFirPath, "buttonEditFirPath");
            this.buttonEditFirPath.Name = "buttonEditFirPath";
            this.buttonEditFirPath.Properties.AllowFocused = false;
            this.buttonEditFirPath.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buttonEditFirPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditFirPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditFirPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditFirPath_ButtonClick);
            // 
            // buttonEditCfgPath
            // 
            resources.ApplyResources(this.buttonEditCfgPath, "buttonEditCfgPath");
            this.buttonEditCfgPath.Name = "buttonEditCfgPath";
            this.buttonEditCfgPath.Properties.AllowFocused = false;
            this.buttonEditCfgPath.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buttonEditCfgPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditCfgPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditCfgPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditCfgPath_ButtonClick);
            // 
            // buttonEditLuaPath
            // 
            resources.ApplyResources(this.buttonEditLuaPath, "buttonEditLuaPath");
            this.buttonEditLuaPath.Name = "buttonEditLuaPath";
            this.buttonEditLuaPath.Properties.AllowFocused = false;
            this.buttonEditLuaPath.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buttonEditLuaPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditLuaPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditLuaPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditLuaPath_ButtonClick);
            // 
            // simpleButtonHDTDLLDownload
            // 
            this.simpleButtonHDTDLLDownload.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonHDTDLLDownload, "simpleButtonHDTDLLDownload");
            this.simpleButtonHDTDLLDownload.Name = "simpleButtonHDTDLLDownload";
            this.simpleButtonHDTDLLDownload.Click += new System.EventHandler(this.simpleButtonHDTDLLDownload_Click);
            // 
            // simpleButtonHDTDLLUpload
            // 
            this.simpleButtonHDTDLLUpload.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonHDTDLLUpload, "simpleButtonHDTDLLUpload");
            this.simpleButtonHDTDLLUpload.Name = "simpleButtonHDTDLLUpload";
            this.simpleButtonHDTDLLUpload.Click += new System.EventHandler(this.simpleButtonHDTDLLUpload_Click);
            // 
            // buttonEditHDTDLL
            // 
            resources.ApplyResources(this.buttonEditHDTDLL, "buttonEditHDTDLL");
            this.buttonEditHDTDLL.Name = "buttonEditHDTDLL";
            this.buttonEditHDTDLL.Properties.AllowFocused = false;
            this.buttonEditHDTDLL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buttonEditHDTDLL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditHDTDLL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditHDTDLL.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditHDTDLL_ButtonClick);
            // 
            // labelControlHDTDLL
            // 
            resources.ApplyResources(this.labelControlHDTDLL, "labelControlHDTDLL");
            this.labelControlHDTDLL.Name = "labelControlHDTDLL";
            // 
            // FileLoad
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonHDTDLLDownload);
            this.Controls.Add(this.simpleButtonHDTDLLUpload);
            this.Controls.Add(this.buttonEditHDTDLL);
            this.Controls.Add(this.labelControlHDTDLL);
            this.Controls.Add(this.simpleButtonFirDownload);
            this.Controls.Add(this.simpleButtonFirUpload);
            this.Controls.Add(this.buttonEditFirPath);
            this.Controls.Add(this.labelControlFirPath);
            this.Controls.Add(this.simpleButtonLuaDownload);
            this.Controls.Add(this.simpleButtonLuaUpload);
            this.Controls.Add(this.simpleButtonCfgDownload);
            this.Controls.Add(this.simpleButtonCfgUpload);
            this.Controls.Add(this.buttonEditLuaPath);
            this.Controls.Add(this.labelControlLuaPath);
            this.Controls.Add(this.buttonEditCfgPath);
            this.Controls.Add(this.labelControlCfgPath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileLoad";
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFirPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditCfgPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditLuaPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditHDTDLL.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
