/*
 * A dialog that takes one configuration node from the project tree, shows its details and then
 * acts on the device checked in a shared device list. In download mode it sends the configuration
 * to that device. In sync mode it copies the device's present values into the local objects as
 * relinquish defaults. RefreshAll loads the configuration into mCfgInfoLine and checks the
 * matching devices in the device tree. The button handler reads the first checked device back out,
 * and cfgClear resets the fields, the loaded configuration and every check mark. Closing the
 * dialog also closes the dock panel that hosts the device list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLETIX;
using ALSADEX;
using CALTATIA;
using System.IO;
using PELNOZA;
using static SYLETIX.ObjHelper;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.Threading.Tasks;

namespace NORTANIX
{
    /// <summary>
    /// mCfgInfoLine is null until a level-1 node resolves to an existing path, and the upload
    /// handler refuses to run while it is null.
    /// </summary>
    public class CfgUpload : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The device list is not owned by this form, but the form reads and changes its node check
        /// states and closes its hosting panel on exit.
        /// </summary>
        DevList mDevList;
        TreeListNode mCfgNode = null;
        CfgInfoLine mCfgInfoLine = null;
        /// <summary>
        /// Fixed at construction; it switches the upload button between sending the file and
        /// writing values back.
        /// </summary>
        bool mSyncData = false;
        SimpleButton simpleButtonCancel;
        SimpleButton simpleButtonUpload;
        LabelControl labelControlProName;
        LabelControl labelControlCfgName;
        TextEdit textEditProName;
        TextEdit textEditCfgName;
        TextEdit textEditDevVer;
        TextEdit textEditIPAddr;
        LabelControl labelControlDevVer;
        LabelControl labelControlIPAddr;
        TextEdit textEditDevNum;
        TextEdit textEditNetNum;
        LabelControl labelControlDevNum;
        LabelControl labelControlNetNum;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The fields are assigned before RefreshAll because RefreshAll reads both the node and the
        /// device list; in sync mode the title and button text are relabelled first.
        /// </summary>
        public CfgUpload(DevList dev, TreeListNode cfgNode,bool sync=false)
        {
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;
            mSyncData = sync;
            if(mSyncData)
            {
                Text = LanguageHelper.Globalization("Data synchronization");
                simpleButtonUpload.Text = LanguageHelper.Globalization("Synchronization");
            }
            mDevList = dev;
            mCfgNode = cfgNode;

            RefreshAll();
        }

        /// <summary>
        /// Clearing comes first, so a node of the wrong level or an unresolved path leaves the form
        /// empty with no device checked.
        /// </summary>
        void RefreshAll()
        {
            cfgClear();
            // Only level-1 nodes count as configurations, and their parent node supplies the
            // project name used to resolve the file path.
            if (mCfgNode != null && mCfgNode.Level == 1)
            {
                string name = mCfgNode[ObjHelper.Localize("名称")].ToString();
                string proname = mCfgNode.ParentNode[ObjHelper.Localize("名称")].ToString();
                string fullpath = SysInfo.GetInstance().GetCfgFullPath(proname, name);
                if (string.IsNullOrEmpty(fullpath))
                    return;
                textEditCfgName.Text = name;
                textEditProName.Text = proname;
                mCfgInfoLine =new CfgInfoLine(name, Path.GetDirectoryName(fullpath));
                mCfgInfoLine.UpdateDB(true);

                // For BACnet MS/TP models the address box shows the MAC address and the label is
                // switched to match; every other model shows the IP address.
                labelControlIPAddr.Text = mCfgInfoLine.GetModel() == HLDTYPE.DTYPE_BACNET_MSTP? LanguageHelper.Globalization("MAC Address") + ":" : LanguageHelper.Globalization("IP Address") + ":";
                textEditDevVer.Text = ObjHelper.talnotix2Str(mCfgInfoLine.GetModel(),false);
                textEditIPAddr.Text = mCfgInfoLine.GetModel() == HLDTYPE.DTYPE_BACNET_MSTP?mCfgInfoLine.GetMacAddr(): mCfgInfoLine.GetIPAddr();
                textEditDevNum.Text = mCfgInfoLine.GetDevId().ToString();
                textEditNetNum.Text = mCfgInfoLine.GetNetNum().ToString();

                //finding device
                foreach (TreeListNode vendorNode in mDevList.treeListDevs.Nodes)
                {
                    if (vendorNode.HasChildren == false) continue;

                    foreach (TreeListNode devNode in vendorNode.Nodes)
                    {
                        string modelName = devNode[mDevList.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_DEVMODEL]].ToString();

                        // Matching is by substring, so a model column "X-100 Pro" matches a
                        // configuration model "X-100". Every match whose device number equals the
                        // configured one is checked, and rows with no device number are skipped.
                        if (modelName.IndexOf(ObjHelper.talnotix2Str(mCfgInfoLine.GetModel(),false)) < 0) continue;

                        object devnumstr = devNode[mDevList.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_DEVNUM]];
                        if (object.Equals(devnumstr, DBNull.Value))
                            continue;
                        UInt32 devNum = Convert.ToUInt32(devnumstr);

                        if (devNum == mCfgInfoLine.GetDevId())
                            devNode.TreeList.SetNodeCheckState(devNode, CheckState.Checked,true);

                    }
                }
            }
        }

        /// <summary>
        /// Checks are done in order: configuration loaded, compatible device checked, then
        /// mode-specific checks. Any failed check returns early with a message and leaves the
        /// dialog open.
        /// </summary>
        private void simpleButtonUpload_Click(object sender, EventArgs e)
        {
            if (mCfgInfoLine == null)
            {
                AlnoTor.Show("Please select the configuration first!", "System Prompt", MessageBoxButtons.OK);
                cfgClear();
                return;
            }

            // UInt32.MaxValue means no device found yet. Only the first checked device with a
            // device number, in tree order, is used, because both loops break once it is set.
            UInt32 devId = UInt32.MaxValue;
            HLDTYPE hldtype = HLDTYPE.UNKNOWN;
            double firmwarever = 0.0;
            //find device
            foreach (TreeListNode vendorNode in mDevList.treeListDevs.Nodes)
            {
                if (vendorNode.HasChildren == false) continue;

                foreach (TreeListNode devNode in vendorNode.Nodes)
                {
                    if (devNode.Checked == false) continue;

                    string modelName = devNode[mDevList.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_DEVMODEL]].ToString();

                    // A checked device whose model text lacks the configuration model aborts the
                    // whole operation and clears the form. This is tested before the device-number
                    // check, so it also applies to rows with no number.
                    if (modelName.IndexOf(ObjHelper.talnotix2Str(mCfgInfoLine.GetModel(),false)) < 0)
                    {
                        AlnoTor.Show("The version is incompatible, please check!", "System Prompt", MessageBoxButtons.OK);
                        cfgClear();
                        return;
                    }

                    object devnumstr = devNode[mDevList.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_DEVNUM]];
                    if (object.Equals(devnumstr, DBNull.Value))
                        continue;
                    devId = Convert.ToUInt32(devnumstr);

                    // Only the text before the first '(' is parsed into a hardware type and
                    // firmware version, so "abc(def)" becomes "abc".
                    string sver = devNode[mDevList.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_SVER]].ToString().Split('(')[0];
                    hldtype = ObjHelper.sver2hld(sver);
                    firmwarever = ObjHelper.sver2ver(sver);
                    break;
                }

                if (devId != UInt32.MaxValue)
                    break;
            }

            if (devId == UInt32.MaxValue )
            {
                AlnoTor.Show("Please select the device to download from \"device list \"!", "System Prompt", MessageBoxButtons.OK);
                return;
            }

            // Sync mode requests five object types, but only the analog, binary and multi-state
            // value tables are written and counted; the others fall to the default case.
            if (mSyncData)
            {
                List<ObjHelper.OBJECT_TYPE> objList = new List<OBJECT_TYPE>() { OBJECT_TYPE.OBJECT_ANALOG_VALUE, OBJECT_TYPE.OBJECT_BINARY_VALUE, OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE,
                    OBJECT_TYPE.OBJECT_ACCUMULATOR,OBJECT_TYPE.OBJECT_SCHEDULE};
                Dictionary<OBJECT_TYPE, int> successDict = new Dictionary<OBJECT_TYPE, int>();
                Dictionary<OBJECT_TYPE, int> failedDict = new Dictionary<OBJECT_TYPE, int>();
                DataSet ds = DevMgr.GetInstance().RefreshObjList(devId, objList, true);
                // All three counted types are seeded with zero, so the increments and the summary
                // lookups never hit a missing key.
                successDict.Add(OBJECT_TYPE.OBJECT_ANALOG_VALUE, 0);
                failedDict.Add(OBJECT_TYPE.OBJECT_ANALOG_VALUE, 0);
                successDict.Add(OBJECT_TYPE.OBJECT_BINARY_VALUE, 0);
                failedDict.Add(OBJECT_TYPE.OBJECT_BINARY_VALUE, 0);
                successDict.Add(OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE, 0);
                failedDict.Add(OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE, 0);

                foreach (DataTable dt in ds.Tables)
                {
                    // Each table's name identifies the object type of its rows.
                    OBJECT_TYPE type = Str2ObjType(dt.TableName);
                    switch (type)
                    {
                        case ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE:
                        case ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE:
                        case ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE:
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    // Each row's identifier, name and present value are read by
                                    // property column name. The value is written as
                                    // RelinquishDefault of the local object with the same id and
                                    // name, and the outcome is counted.
                                    uint oid = Convert.ToUInt32(dr[ObjHelper.prop2Str(SYLETIX.BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_IDENTIFIER)]);
                                    string instance = dr[ObjHelper.prop2Str(SYLETIX.BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME)].ToString();
                                    if (ObjMgr.GetInstance().SetObjValueByNameAndId(oid,instance, "RelinquishDefault", dr[ObjHelper.prop2Str(SYLETIX.BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE)].ToString()))
                                        successDict[type] += 1;
                                    else
                                        failedDict[type] += 1;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                AlnoTor.Show(string.Format(LanguageHelper.Globalization("Data synchronization completed\nAV: Success {0}, Failed {1}\nBV: Success {2}, Failed {3}\nMSV: Success {4}, Failed {5}"), successDict[OBJECT_TYPE.OBJECT_ANALOG_VALUE],failedDict[OBJECT_TYPE.OBJECT_ANALOG_VALUE],
                    successDict[OBJECT_TYPE.OBJECT_BINARY_VALUE], failedDict[OBJECT_TYPE.OBJECT_BINARY_VALUE],
                    successDict[OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE], failedDict[OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE]), "System Prompt", MessageBoxButtons.OK);
            }
            else
            {
                //find ddc.db
                DataSet ds = DevMgr.GetInstance().RefreshObjList(devId, new List<OBJECT_TYPE>() { OBJECT_TYPE.OBJECT_FILE }, true);
                // GetFileID returns UInt32.MaxValue when no ddc.db entry exists. The instance must
                // also decode to a file object before the download proceeds.
                UInt32 fileInstance = DevMgr.GetFileID(ds, "ddc.db");
                if (fileInstance == UInt32.MaxValue || GetObjType(fileInstance) != OBJECT_TYPE.OBJECT_FILE)
                {
                    AlnoTor.Show("Download failed, no ddc.db file was found!", "System Prompt", MessageBoxButtons.OK);
                    cfgClear();
                    return;
                }

                // The size is unsigned, so the test is effectively "size is zero". With size 0, a
                // hardware type value of 7 and firmware 7.10 the message appears; firmware 7.11
                // passes.
                UInt32 devMemSize = DevMgr.GetInstance().GetFileSize(devId, fileInstance);
                if (devMemSize <= 0&&(int)hldtype>6 &&firmwarever<7.11)
                {
                    AlnoTor.Show("The firmware version is too low, please upgrade to the latest version!", "System Prompt", MessageBoxButtons.OK);
                    return;
                }

                // Each feature enabled in the configuration needs one specific hardware type, and
                // the first mismatch stops the download.
                if (mCfgInfoLine.GetCypherEnable() && hldtype != HLDTYPE.DTYPE_BACNET_IP_TCP)
                {
                    AlnoTor.Show("The current version does not support encryption function", "System Prompt", MessageBoxButtons.OK);
                    return;
                }

                if (mCfgInfoLine.GetLoraOpened() && hldtype != HLDTYPE.DTYPE_BACNET_IP_LORA)
                {
                    AlnoTor.Show("The current version does not support LoRa module functionality", "System Prompt", MessageBoxButtons.OK);
                    return;
                }

                if (mCfgInfoLine.GetThirdPortOpened() && hldtype != HLDTYPE.DTYPE_BACNET_IP_CUSTOM_COMm)
                {
                    AlnoTor.Show("The current version does not support third-party ports", "System Prompt", MessageBoxButtons.OK);
                    return;
                }

                // Firmware below 7.19 accepts only configurations whose priority list is complete.
                if (firmwarever < 7.19 && !mCfgInfoLine.IsPriListAll())
                {
                    AlnoTor.Show("The current firmware version is too low and does not support the situation where the AV/MSV local save priority list is missing. Please check all options or upgrade to version 7.19 or above!", "System Prompt", MessageBoxButtons.OK);
                    return;
                }

                // A non-empty library version needs firmware 8.10 or later. The same condition
                // later selects the package upload.
                string hdtVer = mCfgInfoLine.GetHdtLibVersion();
                if (firmwarever < 8.10 && !string.IsNullOrEmpty(hdtVer))
                {
                    AlnoTor.Show("Current firmware version does not support dynamic library function, please upgrade to version 8.10 or higher", "System Prompt", MessageBoxButtons.OK);
                    return;
                }

                //upload
                WaitFrm waitFrm = WaitFrm.Instance;
                // This stays true when no library package is needed. It becomes false on any
                // package failure, which later blocks sending ddc.db.
                bool hasUploadPackage = true;

                DBTYPE dbType;
                string tempPath;

                // When the device requires authorization, a password dialog is shown. OK
                // continues, Cancel returns silently, and any other result reports a wrong
                // password.
                if (!DevMgr.GetInstance().CheckDDCDBUploadAuth(devId, fileInstance, ""))
                {
                    waitFrm.ProgressScreen_HideMe(this);
                    AuthCheck authChk = new AuthCheck("", PermissionEnum.PermissionProjectUpload, devId, fileInstance, false);
                    var result = authChk.ShowDialog();
                    if (result == DialogResult.OK)
                        waitFrm.ProgressScreen_HideMe(this);
                    else
                    {
                        waitFrm.ProgressScreen_HideMe(this);
                        if(result!=DialogResult.Cancel)
                            AlnoTor.Show(LanguageHelper.Globalization("Wrong Password"), "System Prompt", MessageBoxButtons.OK);
                        return;
                    }
                }
                // The progress screen is shown only after authorization, so the password dialog is
                // never covered by it.
                waitFrm.ProgressScreen_ShowMe(this,"",LanguageHelper.Globalization("Configuration file downloading"));
                if (firmwarever >= 8.10 && !string.IsNullOrEmpty(hdtVer))
                {
                    // The library path is built from the library root, the configured version and
                    // a DLL name chosen by hardware type. The package is sent only if the device
                    // lists a package.pk file and the DLL exists locally.
                    string dllFile = SysInfo.GetInstance().GetHdtPath() + "\\" + hdtVer + "\\hdtdll\\" + ObjHelper.GetHDTDllName(hldtype);
                    string hdtLibVer = DevMgr.GetInstance().GetHdtLibVersion(devId);
                    UInt32 fileId = DevMgr.GetFileID(ds, "package.pk");
                    if (fileId != UInt32.MaxValue && File.Exists(dllFile))
                    {
                        string pkFile = SysInfo.GetInstance().GetTmpPath(true) + "\\package.pk";
                        // A stale package is deleted and a read-only flag on the new one is
                        // cleared before it is sent.
                        if (File.Exists(pkFile))
                        {
                            System.IO.File.Delete(pkFile);
                        }
                        ObjHelper.DLLPackage(DLLTYPE.DLLT_IMG, dllFile, pkFile);
                        FileInfo pkInfo = new FileInfo(pkFile);
                        if (pkInfo.Exists && pkInfo.IsReadOnly)
                            File.SetAttributes(pkFile, FileAttributes.Normal);
                        if (File.Exists(pkFile) && DevMgr.GetInstance().SetFile(devId, fileId, pkFile))
                        {
                            // After the package is sent, the device restarts. The code waits 5 s
                            // and then polls the device name up to three times.
                            DevMgr.GetInstance().SetDevReset(devId, (int)RESET_TYPE.RESTART);  //重启设备
                            System.Threading.Thread.Sleep(5000);
                            // Trace with no reply at all: i=0 and i=1 find no name and sleep 1 s.
                            // At i=2 the flag is set to false before the last sleep, about 8 s in
                            // total. Any non-empty name ends the loop with the flag unchanged.
                            for (int i = 0; i < 3; i++)
                            {
                                string devname = DevMgr.GetInstance().GetDevName(devId);
                                if (!string.IsNullOrEmpty(devname))
                                    break;
                                if (i == 2)
                                    hasUploadPackage = false;
                                System.Threading.Thread.Sleep(1000);
                            }
                        }
                        else
                            hasUploadPackage = false;
                    }
                    else
                        hasUploadPackage = false;
                }

                // ddc.tmp is deleted first so a file left by an earlier run can never be sent in
                // place of this configuration.
                tempPath = SysInfo.GetInstance().GetTmpPath(true) + "\\ddc.tmp";
                dbType = DevMgr.GetInstance().GetDBType(devId);
                if (File.Exists(tempPath))
                    File.Delete(tempPath);

                // The device's storage format decides which local file is preferred. SQLite
                // devices take the .cfg file, and binary devices take the ddc.db file. Each branch
                // falls back to converting the other file. If neither exists, no ddc.tmp is
                // written and nothing is sent.
                if (dbType == DBTYPE.DBT_SQLITE)//设备模式为sqlite
                {
                    if (File.Exists(mCfgInfoLine.FullPath))//如果存在Cfg
                        File.Copy(mCfgInfoLine.FullPath, tempPath, true);
                    else if (File.Exists(mCfgInfoLine.DDCFullPath))///如果不存在但存在ddc.db
                    {
                        // The binary ddc.db is converted to a data set and written into a new
                        // SQLite file at the temp path. This is done by pointing the shared static
                        // connection string there and then resetting it to null.
                        CfgConvert cfgConvert = new CfgConvert();
                        DataSet cfgset = cfgConvert.DDC2Cfg(File.ReadAllBytes(mCfgInfoLine.DDCFullPath).ToList<byte>());

                        if (File.Exists(tempPath))
                            File.Delete(tempPath);
                        SQLiteHelper.ConnectionString = tempPath;
                        SQLiteHelper.UpdateDataSet2DB(cfgset, null);
                        SQLiteHelper.ConnectionString = null;
                    }
                }
                else if (dbType == DBTYPE.DBT_BINARY)//设备模式为binary
                {
                    if (File.Exists(mCfgInfoLine.DDCFullPath))
                        File.Copy(mCfgInfoLine.DDCFullPath, tempPath, true);
                    else if (File.Exists(mCfgInfoLine.FullPath))
                    {
                        // The .cfg file is read through the same shared connection string, which
                        // is reset before conversion. The configuration name passed to the
                        // converter is the file name without its extension.
                        SQLiteHelper.ConnectionString = mCfgInfoLine.FullPath;
                        DataSet cfgset = SQLiteHelper.GetAll2DataSet("");
                        SQLiteHelper.ConnectionString = null;
                        List<byte> ddcset = new List<byte>();
                        CfgConvert cfgConvert = new CfgConvert();
                        string name = Path.GetFileNameWithoutExtension(mCfgInfoLine.FullPath);
                        ddcset = cfgConvert.Cfg2DDC(name, cfgset, null, false);
                        File.WriteAllBytes(tempPath, ddcset.ToArray());
                    }
                }

                // The file is sent only when the package step succeeded, a temp file was produced
                // and SetFile succeeds. A cold boot follows success.
                if (hasUploadPackage && File.Exists(tempPath) && DevMgr.GetInstance().SetFile(devId, fileInstance, tempPath))
                {
                    Task.Delay(1000);
                    waitFrm.ProgressScreen_HideMe(this);
                    DevMgr.GetInstance().SetDevReset(devId, (int)RESET_TYPE.COLDBOOT);  //重启设备
                    AlnoTor.Show("Configuration file is download successfully", "System Prompt", MessageBoxButtons.OK);
                    // A non-zero random id keeps a copy of the sent file named "ddc" plus the id,
                    // in the temp folder chosen by MS/TP mode. An existing copy is not
                    // overwritten.
                    Int64 random = mCfgInfoLine.GetRandomId();
                    if(random!=0)
                    {
                        string fpath =SysInfo.GetInstance().GetTmpPath(DevMgr.GetInstance().IsDevMstpMode(devId));
                        string tempfile = fpath + "\\ddc" + random.ToString();
                        if (!File.Exists(tempfile))
                            File.Copy(tempPath, tempfile, true);
                    }
                    cfgClear();
                }
                else
                {
                    waitFrm.ProgressScreen_HideMe(this);
                    AlnoTor.Show("Configuration file download failed, please try again", "System Prompt", MessageBoxButtons.OK);
                }
            }

            // Reached after sync and after either download outcome; the early returns above keep
            // the dialog open instead.
            Close();
        }

        /// <summary>
        /// Every device under every vendor node is unchecked, not only those checked here. Nulling
        /// mCfgInfoLine forces a reload before the next upload.
        /// </summary>
        private void cfgClear()
        {
            textEditProName.Text = textEditCfgName.Text = "";
            textEditDevVer.Text = textEditIPAddr.Text = "";
            textEditDevNum.Text = textEditNetNum.Text = "";
            mCfgInfoLine = null;
            foreach (TreeListNode vendorNode in mDevList.treeListDevs.Nodes)
            {
                if (vendorNode.HasChildren == false) continue;

                foreach (TreeListNode devNode in vendorNode.Nodes)
                {
                    devNode.TreeList.SetNodeCheckState(devNode, CheckState.Unchecked, true);
                }
            }
        }

        /// <summary>
        /// Only a TreeListNode payload is accepted; other data yields null and is ignored. A
        /// dropped node that is not level 1 simply clears the form through RefreshAll.
        /// </summary>
        private void cfgUpload_DragDrop(object sender, DragEventArgs e)
        {
            TreeListNode dragnode = (TreeListNode)e.Data.GetData(typeof(TreeListNode));
            if (dragnode == null)
                return;
            else
                mCfgNode = dragnode;

            RefreshAll();
        }

        private void cfgUpload_DragEnter(object sender, DragEventArgs e)
        {
            // Any drag entering the form is offered a Move effect; filtering happens only on drop.
            e.Effect = DragDropEffects.Move;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The device list's hosting dock panel is closed only when the list has a parent container
        /// with a panel.
        /// </summary>
        private void CfgUpload_FormClosed(object sender, FormClosedEventArgs e)
        {
            //关闭面板

            if (mDevList.Parent == null || (mDevList.Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel == null)
                return;

            DevExpress.XtraBars.Docking.DockPanel panel = (mDevList.Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;
            panel.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All text boxes are read-only and unfocusable, text and layout come from the form's
        /// resources, and AllowDrop enables the drag handlers wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfgUpload));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonUpload = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlProName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCfgName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDevVer = new DevExpress.XtraEditors.LabelControl();
            this.labelControlIPAddr = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDevNum = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNetNum = new DevExpress.XtraEditors.LabelControl();
            this.textEditDevNum = new DevExpress.XtraEditors.TextEdit();
            this.textEditProName = new DevExpress.XtraEditors.TextEdit();
            this.textEditCfgName = new DevExpress.XtraEditors.TextEdit();
            this.textEditDevVer = new DevExpress.XtraEditors.TextEdit();
            this.textEditIPAddr = new DevExpress.XtraEditors.TextEdit();
            this.textEditNetNum = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDevNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCfgName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDevVer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIPAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNetNum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.AllowFocus = false;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonUpload
            // 
            resources.ApplyResources(this.simpleButtonUpload, "simpleButtonUpload");
            this.simpleButtonUpload.AllowFocus = false;
            this.simpleButtonUpload.Name = "simpleButtonUpload";
            this.simpleButtonUpload.Click += new System.EventHandler(this.simpleButtonUpload_Click);
            // 
            // labelControlProName
            // 
            resources.ApplyResources(this.labelControlProName, "labelControlProName");
            this.labelControlProName.Name = "labelControlProName";
            // 
            // labelControlCfgName
            // 
            resources.ApplyResources(this.labelControlCfgName, "labelControlCfgName");
            this.labelControlCfgName.Name = "labelControlCfgName";
            // 
            // labelControlDevVer
            // 
            resources.ApplyResources(this.labelControlDevVer, "labelControlDevVer");
            this.labelControlDevVer.Name = "labelControlDevVer";
            // 
            // labelControlIPAddr
            // 
            resources.ApplyResources(this.labelControlIPAddr, "labelControlIPAddr");
            this.labelControlIPAddr.Name = "labelControlIPAddr";
            // 
            // labelControlDevNum
            // 
            resources.ApplyResources(this.labelControlDevNum, "labelControlDevNum");
            this.labelControlDevNum.Name = "labelControlDevNum";
            // 
            // labelControlNetNum
            // 
            resources.ApplyResources(this.labelControlNetNum, "labelControlNetNum");
            this.labelControlNetNum.Name = "labelControlNetNum";
            // 
            // textEditDevNum
            // 
            resources.ApplyResources(this.textEditDevNum, "textEditDevNum");
            this.textEditDevNum.Name = "textEditDevNum";
            this.textEditDevNum.Properties.AllowFocused = false;
            this.textEditDevNum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditDevNum.Properties.ReadOnly = true;
            this.textEditDevNum.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditProName
            // 
            resources.ApplyResources(this.textEditProName, "textEditProName");
            this.textEditProName.Name = "textEditProName";
            this.textEditProName.Properties.AllowFocused = false;
            this.textEditProName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditProName.Properties.ReadOnly = true;
            this.textEditProName.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditCfgName
            // 
            resources.ApplyResources(this.textEditCfgName, "textEditCfgName");
            this.textEditCfgName.Name = "textEditCfgName";
            this.textEditCfgName.Properties.AllowFocused = false;
            this.textEditCfgName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditCfgName.Properties.ReadOnly = true;
            this.textEditCfgName.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditDevVer
            // 
            resources.ApplyResources(this.textEditDevVer, "textEditDevVer");
            this.textEditDevVer.Name = "textEditDevVer";
            this.textEditDevVer.Properties.AllowFocused = false;
            this.textEditDevVer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditDevVer.Properties.ReadOnly = true;
            this.textEditDevVer.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditIPAddr
            // 
            resources.ApplyResources(this.textEditIPAddr, "textEditIPAddr");
            this.textEditIPAddr.Name = "textEditIPAddr";
            this.textEditIPAddr.Properties.AllowFocused = false;
            this.textEditIPAddr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditIPAddr.Properties.ReadOnly = true;
            this.textEditIPAddr.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditNetNum
            // 
            resources.ApplyResources(this.textEditNetNum, "textEditNetNum");
            this.textEditNetNum.Name = "textEditNetNum";
            this.textEditNetNum.Properties.AllowFocused = false;
            this.textEditNetNum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditNetNum.Properties.ReadOnly = true;
            this.textEditNetNum.Properties.UseReadOnlyAppearance = false;
            // 
            // CfgUpload
            // 
            resources.ApplyResources(this, "$this");
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEditDevNum);
            this.Controls.Add(this.textEditNetNum);
            this.Controls.Add(this.labelControlDevNum);
            this.Controls.Add(this.labelControlNetNum);
            this.Controls.Add(this.textEditDevVer);
            this.Controls.Add(this.textEditIPAddr);
            this.Controls.Add(this.labelControlDevVer);
            this.Controls.Add(this.labelControlIPAddr);
            this.Controls.Add(this.textEditCfgName);
            this.Controls.Add(this.textEditProName);
            this.Controls.Add(this.labelControlCfgName);
            this.Controls.Add(this.labelControlProName);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonUpload);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfgUpload";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CfgUpload_FormClosed);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.cfgUpload_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.cfgUpload_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.textEditDevNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCfgName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDevVer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIPAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNetNum.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
