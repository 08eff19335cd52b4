/*
 * Shows the slave modules of one device in a read-only grid and opens a CheckVer window to upgrade
 * them. RefreshAll asks DevMgr for the slave list, and also the LoRa list for LORA4 devices,
 * decodes it into one table row per module and fills iomDevList. The constructor runs it once with
 * force, then timerUpdate calls it every 5000 ms until the form closes. The grid is rebuilt only
 * when forced or while a module reports upgrade progress, and double-clicks are ignored during
 * that time. newVersion compares each module's version with iomVerList, which FlushIOMUpgradeInfo
 * loads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PELNOZA;
using CALTATIA;
using ALSADEX;
using SYLETIX;

namespace NORTANIX
{
    public partial class IOMList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// After Globalization, both hints are compared with the Upgrade cell text in
        /// treeListDevs_MouseDoubleClick, and only cells showing one of them open CheckVer.
        /// </summary>
        private const string strRUNHint = "Run Normally";
        private const string strUPHint = "New Version is available";
        /// <summary>
        /// Device whose slave lists are read from DevMgr and which is passed to CheckVer.
        /// </summary>
        uint mDevId = 0;
        CfgInfoLine mCfgIL = null;

        /// <summary>
        /// True while the last parsed list had a record with nonzero progress; it keeps timer ticks
        /// rebuilding the grid and blocks double-clicks.
        /// </summary>
        bool isUpdating = false;
        /// <summary>
        /// Available versions per module type; newVersion reads only the first entry, while
        /// CheckVer receives the whole list, or an empty one when the type is missing.
        /// </summary>
        Dictionary<SYLETIX.ObjHelper.HMTYPE, ArrayList> iomVerList = new Dictionary<SYLETIX.ObjHelper.HMTYPE, ArrayList>();

        public IOMList(uint devid, CfgInfoLine cfg)
        {
            mDevId = devid;
            mCfgIL = cfg;

            InitializeComponent();

            // RefreshAll builds its table from the grid columns created above, and force makes
            // this first call fill the grid even though no upgrade is running.
            RefreshAll(true);
            timerUpdate.Start();
        }

        private void IOMList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer keeps ticks from calling RefreshAll on a closing form.
            timerUpdate.Stop();
        }

        private void RefreshAll(bool force = false)
        {
            // One string column per grid column, named by FieldName, so the row values below must
            // follow column order: port, address, type, version, state, upgrade.
            DataTable dt = new DataTable();
            for (int i = 0; i < treeListDevs.Columns.Count; i++)
            {
                dt.Columns.Add(treeListDevs.Columns[i].FieldName, typeof(string));
            }

            try
            {
                DevMgr mgr = DevMgr.GetInstance();
                string strAllMD = mgr.GetSlaveList(mDevId);
                ObjHelper.HLDTYPE talnotixType = mgr.GetVerByDevId(mDevId);
                // For LORA4 devices the LoRa slave list is added; when both lists exist, the first
                // four characters of the LoRa text are dropped before appending.
                if (talnotixType == ObjHelper.HLDTYPE.LORA4)
                {
                    string allLORA = mgr.GetLoraSlaveList(mDevId);
                    if (!string.IsNullOrEmpty(allLORA))
                    {
                        if (string.IsNullOrEmpty(strAllMD))
                            strAllMD = allLORA;
                        else strAllMD += allLORA.Substring(4);
                    }
                }
                // Returning here, or at the checks below, skips the rebuild at the end and leaves
                // the grid and isUpdating as they were.
                if (string.IsNullOrEmpty(strAllMD)) return;

                List<byte> rcv = LibHelper.str2HexBytes(strAllMD).ToList();
                // The first byte must be 1, and two header bytes precede 7-byte records; trailing
                // bytes short of a full record are ignored, e.g. 17 bytes give (17-2)/7 = 2
                // records.
                if (rcv.Count > 0 && rcv[0] == 1)
                {
                    if (rcv.Count <= 2) return;

                    int iIOMCount = (rcv.Count - 2) / 7;

                    bool shows = false;
                    iomDevList.Clear();
                    for (int i = 0; i < iIOMCount; ++i)
                    {
                        // Record layout: port, address, version major, version minor, hardware
                        // type, option byte, progress.
                        List<byte> item = rcv.GetRange(i * 7 + 2, 7);

                        int liPort = (int)item[0];
                        int lAddr = (int)item[1];

                        int lOption = (int)item[5];
                        string swVer = item[2].ToString() + "." + item[3].ToString();
                        string strState = LanguageHelper.Globalization("Disabled");
                        // A zero high nibble means Disabled; otherwise a low nibble of 2 means
                        // Online and any other value Offline, e.g. 0x12 Online, 0x13 Offline, 0x02
                        // Disabled.
                        if ((lOption & 0xf0) != 0)
                            strState = (lOption & 0x0f) == 2 ? LanguageHelper.Globalization("Online") : LanguageHelper.Globalization("Offline");

                        // The Upgrade text starts as the running hint only for Online modules. It
                        // becomes the new-version hint whenever newVersion says so, whatever the
                        // state, and the progress percentage overrides both.
                        string strUp = strState == LanguageHelper.Globalization("Online") ? LanguageHelper.Globalization(strRUNHint) : LanguageHelper.Globalization("Unknown");
                        if (newVersion(ObjHelper.hw2hm((uint)item[4]), swVer))
                            strUp = LanguageHelper.Globalization(strUPHint);

                        // A nonzero progress byte such as 40 shows as 40% and marks the list as
                        // updating.
                        if (item[6] != 0)
                        {
                            shows = true;
                            strUp = item[6].ToString() + "%";
                        }

                        // Device labels of the form Device[port-addr] are grouped by module type;
                        // the list is added to the dictionary once and then filled through the
                        // same reference.
                        SYLETIX.ObjHelper.HMTYPE hmType = ObjHelper.hw2hm((uint)item[4]);
                        List<string> devNames = new List<string>();
                        if (iomDevList.ContainsKey(hmType))
                            devNames = iomDevList[hmType];
                        else
                            iomDevList.Add(hmType, devNames);
                        devNames.Add(LanguageHelper.Globalization("Device") + "[" + liPort.ToString() + "-" + lAddr.ToString() + "]");

                        dt.Rows.Add(new object[] { liPort, lAddr, DevTypeMgr.GetDevTypeName((uint)DevTypeMgr.HW2DevType((uint)item[4])), swVer, strState, strUp });
                    }

                    // When the previous pass was updating and this one has no progress, one more
                    // rebuild is forced so the finished states replace the last percentages.
                    if (isUpdating && !shows)
                        force = true;

                    isUpdating = shows;
                }
            }
            catch (Exception err)
            {
                // Errors are only logged; the rebuild below still runs when forced or updating and
                // may show a partly filled table.
                LogHelper.Error(typeof(IOMList), err, "", "Error");
            }

            // Outside forced calls and running upgrades, timer ticks parse the list but leave the
            // grid untouched.
            if (isUpdating || force)
            {
                treeListDevs.ClearNodes();
                treeListDevs.DataSource = dt;
                treeListDevs.BestFitColumns();
            }
        }

        /// <summary>
        /// Loads iomVerList through HttpsHelper from the default U disk path. The wait screen is
        /// hidden on success and on failure, a failure keeps the previous list, and true is
        /// returned either way.
        /// </summary>
        private bool FlushIOMUpgradeInfo()
        {
            WaitFrm ff = WaitFrm.Instance;
            try
            {
                ff.ProgressScreen_ShowMe(this, "", LanguageHelper.Globalization("Refreshing Version"));
                iomVerList = HttpsHelper.GetInstance().GetIOMVerList(SysInfo.GetInstance().DftUdiskPath);
                ff.ProgressScreen_HideMe(this);
            }
            catch (Exception)
            {
                ff.ProgressScreen_HideMe(this);
            }

            return true;
        }

        private void treeListDevs_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // No upgrade window opens while any module reports progress.
            if (isUpdating)
                return;

            DevExpress.XtraTreeList.TreeList treeView = sender as DevExpress.XtraTreeList.TreeList;
            DevExpress.XtraTreeList.TreeListHitInfo hitInfo = treeView.CalcHitInfo(treeView.PointToClient(Control.MousePosition));

            if (hitInfo.Node == null)
                return;

            if (hitInfo.Column != null && hitInfo.Column.Caption != null)
            {
                // Only the Upgrade column reacts, matched by caption.
                if (treeListColumnUpgrade.Caption == hitInfo.Column.Caption)
                {
                    object curt = hitInfo.Node[hitInfo.Column.FieldName];
                    if (object.Equals(curt, DBNull.Value) == true)
                        return;
                    string strMsg = curt.ToString();
                    if (strMsg == LanguageHelper.Globalization(strRUNHint)
                        || strMsg == LanguageHelper.Globalization(strUPHint))
                    {
                        // 0xff stays the type when the Type cell is empty; otherwise the displayed
                        // type name is parsed back with str2hm.
                        int type = 0xff;
                        object verCode = hitInfo.Node[treeListColumnVersion.FieldName];

                        object hmtypeObj = hitInfo.Node[treeListColumnType.FieldName];
                        if (object.Equals(hmtypeObj, DBNull.Value) == true)
                            return;
                        if (!string.IsNullOrEmpty(hmtypeObj.ToString()))
                            type = (int)ObjHelper.str2hm(hmtypeObj.ToString());
                        SYLETIX.ObjHelper.HMTYPE enoType = (SYLETIX.ObjHelper.HMTYPE)type;

                        if (enoType == SYLETIX.ObjHelper.HMTYPE.INVALID)
                            return;
                        List<string> devTypes = null;
                        // The device labels of this type are passed to CheckVer only when the
                        // device's software version, read as a number, is at least 7.19; otherwise
                        // devTypes stays null.
                        double sVerCode = ObjHelper.sver2ver(DevMgr.GetInstance().GetSVerByDevId(mDevId));
                        if (iomDevList.ContainsKey(enoType) && sVerCode>=7.19)
                            devTypes = iomDevList[enoType];
                        // No window opens when the default U disk path equals the firmware temp
                        // path.
                        if (ALSADEX.SysInfo.GetInstance().DftUdiskPath == ALSADEX.SysInfo.GetInstance().GetFWTmpPath())
                            return;

                        CheckVer cv = new CheckVer(verCode.ToString(),
                            iomVerList.ContainsKey(enoType)?iomVerList[enoType]: new ArrayList(),
                            enoType, mDevId, devTypes);
                        cv.Show(this);
                    }
                }
            }

        }

        /// <summary>
        /// Maps module type to Device[port-addr] labels; it is cleared and rebuilt on each parse in
        /// RefreshAll that reaches the record loop.
        /// </summary>
        Dictionary<SYLETIX.ObjHelper.HMTYPE, List<string>> iomDevList = new Dictionary<SYLETIX.ObjHelper.HMTYPE, List<string>>();

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            // Ticks call RefreshAll without force, so the grid changes only during or right after
            // an upgrade.
            RefreshAll();
        }

        /// <summary>
        /// Only the first version entry for the type is examined. The text after its first '_'
        /// loses its first character and is split into major and minor. The method returns true
        /// only when the current version is lower, e.g. 2.3 against 2.5, and false for equal
        /// versions or unknown types.
        /// </summary>
        private bool newVersion(SYLETIX.ObjHelper.HMTYPE type, string cver)
        {
            if (iomVerList.ContainsKey(type))
            {
                foreach (object strV in iomVerList[type])
                {
                    string strVer = strV.ToString().Split('_')[1];
                    string strSubVer = strVer.Substring(1, strVer.Length - 1);

                    int cv_big, cv_small;
                    LibHelper.SplitVer(cver, out cv_big, out cv_small);

                    int sv_big, sv_small;
                    LibHelper.SplitVer(strSubVer, out sv_big, out sv_small);

                    if (cv_big < sv_big)
                        return true;
                    else if (cv_big > sv_big)
                        return false;

                    if (cv_small < sv_small)
                        return true;

                    // A matching major with a minor that is not lower ends the loop after the
                    // first entry.
                    break;
                }
            }

            return false;
        }
    }
}
