/*
 * Finds the BACnet devices on the network, shows them in a tree list, and lets the user act on one
 * device by double-clicking it. RefreshAll runs discovery through DevMgr and builds a DataTable
 * whose key and parent columns group devices either by hardware type or under one shared parent.
 * It marks each device whose firmware is older than the version list, or whose PUBLIC.lua is
 * missing or differs in size from the remote copy. FlushDDCUpgradeInfo fills the static version
 * list and remote library size that these checks read, so it must run before RefreshAll for those
 * marks to appear. Double-clicking a leaf opens the firmware upgrade dialog, pushes the library
 * file to the device, or asks the main form to show the device's objects.
 */
using DevExpress.XtraTreeList;
using CALTATIA;
using SYLETIX;
using ALSADEX;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static SYLETIX.ObjHelper;

namespace NORTANIX
{
    public partial class DevList : MyXtraUserControl
    {
        #region 定义迭代结构体 定义成小写

        /// <summary>
        /// Positions of the tree columns. RefreshAll casts each column index to this enum, so the
        /// member order must match the order of the Columns.AddRange call in InitializeComponent.
        /// </summary>
        public enum TREECOLIDX
        {
            TREECOLIDX_DEVIDX,
            TREECOLIDX_DEVMODEL,
            TREECOLIDX_DEVNAME,
            TREECOLIDX_DEVNUM,
            TREECOLIDX_NETADDR,
            TREECOLIDX_NETNUM,
            TREECOLIDX_SVER,
            TREECOLIDX_HDTVER,
            TREECOLIDX_DBVER,
            TREECOLIDX_STIME,
            TREECOLIDX_CSTATE,
        }
        #endregion 定义迭代结构体

        public const string caption = "Device List(Debug)";
        /// <summary>
        /// These hints are localized and written into the state column. The double-click handler
        /// compares the cell text against the same localized strings to choose an action, so the
        /// two sides must use identical text.
        /// </summary>
        const string strUPHint = "New Version is available";
        const string strLUAHint = "Library is not found";
        const string strNewLUAHint = "New Library is available";
        public MyTreeList treeListDevs;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDevIdx;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDevModel;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDevName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDevNum;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnNetAddr;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnNetNum;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSVer;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnHDTVer;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDBVer;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSTime;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnCurState;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxState;
        /// <summary>
        /// The parent passed to RefreshAll. The double-click handler casts it to FormMain, and a
        /// different type ends in a caught, logged InvalidCastException.
        /// </summary>
        private object devParent = new object();
        /// <summary>
        /// Maps each column to its FieldName. It is rebuilt on every RefreshAll and read by the
        /// double-click handler, so lookups need a prior RefreshAll.
        /// </summary>
        public Dictionary<TREECOLIDX, string> dicTreeColName = new Dictionary<TREECOLIDX, string>();
        /// <summary>
        /// Available versions for each hardware type, shared by all instances. FlushDDCUpgradeInfo
        /// fills it, and newVersion and the CheckVer dialog read it.
        /// </summary>
        private static Dictionary<SYLETIX.ObjHelper.HLDTYPE, ArrayList> dicVerList = new Dictionary<SYLETIX.ObjHelper.HLDTYPE, ArrayList>();
        /// <summary>
        /// Read once at construction and again at the start of every RefreshAll. The cell-draw
        /// handler also reads devSort.
        /// </summary>
        private bool devSort = SysInfo.GetInstance().DevListSort;
        private bool devShow = SysInfo.GetInstance().DevUnkonwShow;
        /// <summary>
        /// Size of the remote PUBLIC.lua. While it stays 0, RefreshAll never shows the "new
        /// library" hint.
        /// </summary>
        private static long luaSize = 0;

        public DevList()
        {
            InitializeComponent();
            // Turns off the WinForms cross-thread access check for every control in the process,
            // not only this one.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// Reloads the version list and the remote library size, and starts a download of
        /// PUBLIC.lua into the current directory when the local file is missing or its length
        /// differs from the remote size. It returns true whether or not the remote calls succeed.
        /// </summary>
        public static bool FlushDDCUpgradeInfo()
        {
            string luaPath = SysInfo.GetInstance().GetCurDirectory() + "\\PUBLIC.lua";
            try
            {
                string url = HttpsHelper.GetInstance().GetRemoteLuaPath();
                dicVerList = HttpsHelper.GetInstance().GetDDCVerList(SysInfo.GetInstance().DftUdiskPath);
                luaSize = HttpsHelper.GetInstance().GetFileSize(url);
                if (!File.Exists(luaPath) || new FileInfo(luaPath).Length != luaSize)
                {
                    HttpsHelper.GetInstance().GetAsync(url, luaPath, null);
                }
            }
            catch (Exception)
            {
                // If any remote call fails, the local file's size becomes the reference. If no
                // local file exists either, luaSize keeps its previous value.
                if (File.Exists(luaPath))
                    luaSize = new FileInfo(luaPath).Length;
            }

            return true;
        }

        /// <summary>
        /// Rediscovers devices and rebuilds the tree. isChkBoxShow turns on node checkboxes, which
        /// also disables the double-click actions.
        /// </summary>
        public void RefreshAll(object parent, bool isChkBoxShow = false)
        {
            #region BACNET_IFACE

            try
            {
                // Without BACNET_IFACE, discovery is skipped entirely and the tree keeps its
                // current contents.
                if (Environment.GetEnvironmentVariable("BACNET_IFACE") == null)
                {
                    AlnoTor.Show("Please check IP configuration!");
                    return;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(DevList), ex, "", "Error");
                return;
            }

            #endregion BACNET_IFACE
            devParent = parent;
            devSort = SysInfo.GetInstance().DevListSort;
            devShow = SysInfo.GetInstance().DevUnkonwShow;
            var macs = new List<string>();
            // Clearing the source first means that an empty discovery or an exception in the loop
            // below leaves the tree empty rather than showing stale rows.
            treeListDevs.DataSource = null;
            var progress = WaitFrm.Instance;
            progress.ProgressScreen_ShowMe("", LanguageHelper.Globalization("Discovering"));
            try
            {
                // Clears the ARP cache before discovery.
                LibHelper.Command("arp -d");
                DataTable devList = DevMgr.GetInstance().RefreshDevList(SysInfo.GetInstance().FoundIP, SysInfo.GetInstance().BacIPPort, SysInfo.GetInstance().BacInstMin, SysInfo.GetInstance().BacInstMax);
                if (devList.Rows.Count > 0)
                {

                    #region 组织显示

                    DataTable dt = new DataTable();
                    // Key and parent columns come first, so every row array below starts with an
                    // ID and a parent ID, followed by one value per tree column in column order.
                    dt.Columns.Add(treeListDevs.KeyFieldName, typeof(int));
                    dt.Columns.Add(treeListDevs.ParentFieldName, typeof(int));
                    dicTreeColName.Clear();
                    for (int i = 0; i < treeListDevs.Columns.Count; i++)
                    {
                        dicTreeColName.Add((TREECOLIDX)i, treeListDevs.Columns[i].FieldName);
                        dt.Columns.Add(treeListDevs.Columns[i].FieldName, typeof(string));
                    }
                    TLIDHelper.GetInstance().Reset();
                    // paDic counts devices per hardware type and cDic counts all devices under the
                    // single key hldid. Each count doubles as the device's running index and, at
                    // the end, as the group row's total.
                    Dictionary<int, int> paDic = new Dictionary<int, int>();
                    Dictionary<int, int> cDic = new Dictionary<int, int>();
                    int hldid = 0x3F;
                    bool isOnline = LibHelper.GetInternetState();
                    // Any exception inside this loop, for example from newVersion parsing,
                    // abandons the whole table through the outer catch.
                    foreach (DataRow dr in devList.Rows)
                    {
                        string curState = LanguageHelper.Globalization("Run Normally");

                        #region 唯一键 父键

                        uint did = Convert.ToUInt32(dr["device"]);
                        uint fibId = DevMgr.GetInstance().GetFileId(did, "ddc.db");
                        bool isInDb = !string.IsNullOrEmpty(dr["stime"].ToString());
                        // A device counts as known only when stime is non-empty, the device has a
                        // ddc.db file ID above 0, and (below) sver2hld gives a type in the range 0
                        // to 0xFE.
                        isInDb = fibId <= 0 ? false : isInDb;
                        int hld = 0xff;
                        string sver = dr["sver"].ToString().Split('(')[0];
                        if (isInDb)
                            hld = (int)ObjHelper.sver2hld(sver);
                        isInDb = (hld >= 0 && hld < 0xff) ? isInDb : false;
                        // Unknown devices fall into group 99. If isInDb is false, hld is still
                        // 0xff here and becomes 99. Since 99 is not below 0x3F, these devices are
                        // hidden unless devShow is set.
                        if (hld < 0 || hld >= 0xff)
                            hld = 99;
                        // Counting happens before the visibility filter. In sorted mode, cDic
                        // therefore includes hidden devices, and both the running index and the
                        // group total can exceed the rows shown.
                        if (paDic.ContainsKey(hld))
                            paDic[hld] = paDic[hld] + 1;
                        else paDic.Add(hld, 1);
                        if (cDic.ContainsKey(hldid))
                            cDic[hldid] = cDic[hldid] + 1;
                        else cDic.Add(hldid, 1);
                        // Keeps the text before the first ':' of the mac field. It is later
                        // matched against IP addresses in the duplicate check.
                        macs.Add(dr["mac"].ToString().Split(':')[0]);
                        if (isInDb)
                        {
                            // An upgrade hint can still be replaced by a library hint below, so
                            // the library state takes priority in the cell.
                            if (newVersion((ObjHelper.HLDTYPE)hld, sver))
                                curState = LanguageHelper.Globalization(strUPHint);
                            if (hld != (int)HLDTYPE.HLD_MINIPC && hld != 18)
                                fibId = DevMgr.GetInstance().GetFileId(did, "PUBLIC.lua");
                            // Library checks skip HLD_MINIPC and type 18. Example: luaSize 2048
                            // with a device file of 2000 bytes while online gives the "new
                            // library" hint. A 0-byte device file gives "not found" even when
                            // offline.
                            if (hld != (int)HLDTYPE.HLD_MINIPC && hld != 18 && !Object.Equals(dr["device"], DBNull.Value) && fibId != 0)
                            {
                                uint filesize = DevMgr.GetInstance().GetFileSize(did, fibId);
                                if (filesize == 0)
                                {
                                    curState = LanguageHelper.Globalization(strLUAHint);
                                }
                                else if (isOnline && luaSize > 0 && !luaSize.Equals(filesize))
                                {
                                    curState = LanguageHelper.Globalization(strNewLUAHint);
                                }
                            }
                            // Sends the current local time to each device that has a database
                            // entry.
                            BacdllUtil.bactimesync(did, DateTime.Now);
                        }
                        if (devShow || hld < 0x3F)
                        {
                            // Child row layout: new ID, parent key, running index, type name, then
                            // the device fields, with the computed state last. Example: three
                            // type-5 devices in grouped mode get indices 1, 2, 3 under parent key
                            // 5.
                            if (devSort)
                                dt.Rows.Add(new object[] { TLIDHelper.GetInstance().GetNewID(hldid), hldid, cDic[hldid], ObjHelper.hld2Str((HLDTYPE)hld, false), dr["devname"], dr["device"], dr["mac"], dr["snet"], dr["sver"], dr["hdtver"], dr["dbver"], dr["stime"], curState });
                            else
                                dt.Rows.Add(new object[] { TLIDHelper.GetInstance().GetNewID(hld), hld, paDic[hld], ObjHelper.hld2Str((HLDTYPE)hld, false), dr["devname"], dr["device"], dr["mac"], dr["snet"], dr["sver"], dr["hdtver"], dr["dbver"], dr["stime"], curState });
                        }

                        #endregion 唯一键 父键
                    }

                    #region 按照分类 按照顺序
                    // Group rows use the type value itself as the key that child rows reference as
                    // parent. They put the type name in the first column and the device count in
                    // the state column.
                    if (!devSort)
                    {
                        // Group rows are added in ascending type order. Groups at 0x3F or above
                        // are added only when devShow is set, which matches the filter on their
                        // children.
                        var items = paDic.OrderBy(objDic => objDic.Key);
                        foreach (var p in items)
                        {
                            if (devShow || p.Key < 0x3f)
                                dt.Rows.Add(new object[] { p.Key, DBNull.Value, ObjHelper.hld2Str((HLDTYPE)p.Key, false), "", "", "", "", "", "", "", "", "", p.Value });
                        }
                        // In grouped mode the type name appears on the group row and the model
                        // column is hidden. In sorted mode every device hangs under the single
                        // hldid row and the model column is shown.
                        treeListColumnDevModel.Visible = false;
                    }
                    else
                    {
                        treeListColumnDevModel.Visible = true;
                        dt.Rows.Add(new object[] { hldid, DBNull.Value, ObjHelper.hld2Str((HLDTYPE)hldid, false), "", "", "", "", "", "", "", "", "", cDic[hldid] });
                    }

                    #endregion 按照分类 按照顺序

                    #region 收尾

                    treeListDevs.OptionsView.ShowCheckBoxes = isChkBoxShow;
                    // ClearNodes runs before the new source is bound.
                    treeListDevs.ClearNodes();
                    treeListDevs.DataSource = dt;
                    treeListDevs.BestFitColumns();
                    treeListDevs.ExpandAll();

                    #endregion 收尾

                    #endregion 组织显示
                }
                progress.ProgressScreen_HideMe();
            }
            catch (Exception ex)
            {
                progress.ProgressScreen_HideMe();
                LogHelper.Error(typeof(DevList), ex, "", "Error");
            }

            // In MS/TP mode the duplicate-address check is skipped.
            if (Environment.GetEnvironmentVariable("BACNET_DATALINK") == "mstp") { return; }
            try
            {
                string lan = SysInfo.GetInstance().LocalLink;
                string ipStr = LibHelper.GetLocalIPAddr(lan);
                // For each MAC reported with several IPs, a warning is shown only when one of
                // those IPs belongs to a device discovered above. Any exception in this check is
                // ignored.
                if (LibHelper.IsIP(ipStr))
                {
                    var macIPs = LibHelper.GetFilteredMacIPs(ipStr);
                    Console.WriteLine($"{lan} Interface MAC Addresses with Non-FF MAC and Number of Same IPs:");
                    foreach (var kvp in macIPs)
                    {
                        bool isHasMAC = false;
                        Console.WriteLine(string.Format("MAC Address: {0}, Number of Same IPs: {1}", kvp.Key, kvp.Value.Count));
                        Console.WriteLine("IP Addresses:");

                        foreach (var ip in kvp.Value)
                        {
                            Console.WriteLine(ip);
                            if (macs.Contains(ip))
                                isHasMAC = true;
                        }

                        Console.WriteLine();
                        if (isHasMAC)
                            AlnoTor.Show(string.Join(",", kvp.Value) + LanguageHelper.Globalization($"Duplicate device MAC addresses, both are:") + kvp.Key + LanguageHelper.Globalization($",Please modify the MAC address again."));
                    }

                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Acts only on leaf rows and only when checkboxes are hidden. A click on the state column
        /// follows the hint in that cell. A click on any other column opens the device's objects in
        /// the main form.
        /// </summary>
        private void treeListDevs_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (treeListDevs.OptionsView.ShowCheckBoxes)
                return;
            MyTreeList tree = sender as MyTreeList;
            TreeListHitInfo hi = tree.CalcHitInfo(tree.PointToClient(Control.MousePosition));
            if (hi.Node != null)
            {
                if (!hi.Node.HasChildren)
                {
                    var obj = hi.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_DEVNUM]];
                    if (Object.Equals(obj, DBNull.Value))
                        return;
                    uint did = Convert.ToUInt32(obj);
                    if (hi.Column != null && hi.Column.Caption != null && treeListColumnCurState.Caption == hi.Column.Caption)
                    {
                        var obj1 = hi.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_CSTATE]];
                        if (Object.Equals(obj1, DBNull.Value))
                            return;
                        string state = obj1.ToString();
                        // While the download directory still equals the firmware temp path, the
                        // user is asked to pick one. Cancelling leaves it unchanged, and both
                        // actions below then return without doing anything.
                        if (SysInfo.GetInstance().DftUdiskPath == SysInfo.GetInstance().GetFWTmpPath())
                        {
                            AlnoTor.Show("Please select a download directory!");
                            var fbd = new FolderBrowserDialog();
                            if (fbd.ShowDialog() == DialogResult.OK)
                            {
                                SysInfo.GetInstance().DftUdiskPath = fbd.SelectedPath;
                            }
                        }
                        // CheckVer receives the short version, the type's list from dicVerList (an
                        // empty list if the type has none), the device ID and the address text
                        // before ':'.
                        if (state == LanguageHelper.Globalization(strUPHint))
                        {
                            int hld = (int)SYLETIX.ObjHelper.HLDTYPE.HLD_UNKOWN;
                            var obj2 = hi.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_SVER]];
                            if (Object.Equals(obj2, DBNull.Value))
                                return;
                            string sver = obj2.ToString().Split('(')[0];
                            if (!String.IsNullOrEmpty(sver))
                                hld = (int)SYLETIX.ObjHelper.sver2hld(sver);
                            SYLETIX.ObjHelper.HLDTYPE curHLD = (SYLETIX.ObjHelper.HLDTYPE)hld;
                            if (curHLD == HLDTYPE.HLD_UNKOWN)
                                return;
                            // In MS/TP mode only HLD_MINIPC may be upgraded.
                            if (Environment.GetEnvironmentVariable("BACNET_DATALINK") == "mstp" && curHLD != HLDTYPE.HLD_MINIPC)
                            {
                                AlnoTor.Show("Upgrading firmware is not supported in MSTP mode!");
                                return;
                            }
                            var obj3 = hi.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_NETADDR]];
                            if (Object.Equals(obj3, DBNull.Value))
                                return;
                            if (SysInfo.GetInstance().DftUdiskPath == SysInfo.GetInstance().GetFWTmpPath())
                                return;

                            #region 设备升级界面显示设备型号信息

                            var fwUpdate = new CheckVer(sver, dicVerList.ContainsKey(curHLD) ? dicVerList[curHLD] : new System.Collections.ArrayList(), curHLD, did, obj3.ToString().Split(':')[0].Trim());
                            fwUpdate.Show(this);

                            #endregion 设备升级界面显示设备型号信息
                        }
                        else if (state == LanguageHelper.Globalization(strLUAHint) || state == LanguageHelper.Globalization(strNewLUAHint))
                        {
                            if (SysInfo.GetInstance().DftUdiskPath == SysInfo.GetInstance().GetFWTmpPath())
                                return;
                            // Offline, the local copy in the current directory is used, but only
                            // for the "not found" hint and only if that file exists. Online, the
                            // remote file is fetched into the GARVIDEX folder of the download
                            // directory.
                            if (AlnoTor.Show("Do you want to download library?", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                string pubPath = SysInfo.GetInstance().DftUdiskPath + "\\GARVIDEX\\PUBLIC.lua";
                                try
                                {
                                    if (!LibHelper.GetInternetState())
                                    {
                                        pubPath = SysInfo.GetInstance().GetCurDirectory() + "\\PUBLIC.lua";
                                        if (state == LanguageHelper.Globalization(strNewLUAHint) || !File.Exists(pubPath))
                                        {
                                            AlnoTor.Show("Please check your internet connection!", "System Prompt", MessageBoxButtons.OK);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        if (!Directory.Exists(SysInfo.GetInstance().DftUdiskPath + "\\GARVIDEX"))
                                        {
                                            Directory.CreateDirectory(SysInfo.GetInstance().DftUdiskPath + "\\GARVIDEX");
                                        }
                                        HttpsHelper.GetInstance().GetAsync(HttpsHelper.GetInstance().GetRemoteLuaPath(), pubPath);
                                    }
                                    // A missing file throws here, and the exception is caught and
                                    // logged. A 0-byte file ends the action silently.
                                    if (new FileInfo(pubPath).Length > 0)
                                    {
                                        var curProgress = WaitFrm.Instance;
                                        curProgress.ProgressScreen_ShowMe("", LanguageHelper.Globalization("Downloading Public Library"));
                                        string pubTmpPath = SysInfo.GetInstance().GetTmpPath() + "\\pub.tmp";
                                        // The library is sent from a temp copy. After a successful
                                        // send, the device is reset with argument 1.
                                        File.Copy(pubPath, pubTmpPath, true);
                                        uint fileid = DevMgr.GetInstance().GetFileId(did, "PUBLIC.lua");
                                        if (fileid > 0 && DevMgr.GetInstance().SetFile(did, fileid, pubTmpPath))
                                        {
                                            curProgress.ProgressScreen_HideMe();
                                            DevMgr.GetInstance().SetDevReset(did, 1);
                                            AlnoTor.Show("Download complete, please refresh the device", "System Prompt", MessageBoxButtons.OK);
                                        }
                                        else
                                        {
                                            curProgress.ProgressScreen_HideMe();
                                            AlnoTor.Show("Public Library download fails, please try again", "System Prompt", MessageBoxButtons.OK);
                                        }

                                    }
                                }
                                catch (Exception ex)
                                {
                                    LogHelper.Error(typeof(DevList), ex, "", "Error");
                                }
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            // RefeshObjects gets false for its third argument only when the model
                            // text equals the localized "Unknown Device". MS/TP mode allows only
                            // HLD_MINIPC and unknown types.
                            HLDTYPE hld = str2hld(hi.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_DEVMODEL]].ToString());
                            if (Environment.GetEnvironmentVariable("BACNET_DATALINK") == "mstp" && hld != HLDTYPE.HLD_MINIPC && hld != HLDTYPE.HLD_UNKOWN)
                            {
                                AlnoTor.Show("Opening the debugging list for this device is not supported in MSTP mode!");
                                return;
                            }
                            ((FormMain)devParent).RefeshObjects(did, false, (hi.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_DEVMODEL]].ToString() != LanguageHelper.Globalization("Unknown Device")));
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(typeof(DevList), ex, "", "Error");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when cver is older than the listed version. Only the first list entry is
        /// compared, because both comparison branches return.
        /// </summary>
        private bool newVersion(HLDTYPE type, string cver)
        {
            if (dicVerList.ContainsKey(type))
            {
                foreach (var p in dicVerList[type])
                {
                    string str = p.ToString();
                    // Drops the first ten characters of the entry and keeps the rest as the
                    // version text.
                    string strVer = str.Substring(10, str.Length - 10);
                    string[] cSubStr = cver.Split('.');
                    string[] sSubStr = strVer.Split('.');
                    int cV1, cV2, sV1, sV2;
                    // With up to two dot parts, the text is parsed as a decimal, and the minor
                    // part is the first fractional digit. Example: "2.3" gives 2 and 3, while
                    // "2.15" gives 2 and 1. With three or more parts, the first two are used, so
                    // "2.3.1" gives 2 and 3.
                    if (cSubStr.Length <= 2)
                    {
                        decimal v = Convert.ToDecimal(cver);
                        cV1 = (int)v;
                        cV2 = (int)((v - (int)v) * 10m);
                    }
                    else
                    {
                        cV1 = Convert.ToInt32(cSubStr[0]);
                        cV2 = Convert.ToInt32(cSubStr[1]);
                    }
                    if (sSubStr.Length <= 2)
                    {
                        decimal v = Convert.ToDecimal(strVer);
                        sV1 = (int)v;
                        sV2 = (int)((v - (int)v) * 10m);
                    }
                    else
                    {
                        sV1 = Convert.ToInt32(sSubStr[0]);
                        sV2 = Convert.ToInt32(sSubStr[1]);
                    }
                    // Majors are compared first, then minors. Example: current 2.9 against listed
                    // 3.0 returns true, and 3.1 against 3.1 returns false.
                    if (cV1 < sV1)
                        return (true);
                    else if (cV1 > sV1)
                        return (false);
                    else
                    {
                        if (cV2 < sV2)
                            return (true);
                        else
                            return (false);
                    }
                }
            }
            return (false);
        }

        /// <summary>
        /// Passes 9 to MergePreColoumns in sorted mode and 8 otherwise.
        /// </summary>
        private void treeListDevs_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            MyTreeList tree = sender as MyTreeList;
            tree.MergePreColoumns(devSort ? 9 : 8, e);
        }
    }
}
