/*
 * Shows the peripheral devices of one device in a read-only grid and opens a CheckVer window to
 * upgrade them. The constructor loads devVerList through FlushPDevUpgradeInfo before the first
 * forced RefreshAll, so version hints appear on the first fill. timerUpdate then calls RefreshAll
 * every 5000 ms until the form closes. RefreshAll decodes DevMgr's peripheral list into one row
 * per device and rebuilds the grid only when forced or while a device reports upgrade progress;
 * double-clicks are ignored during that time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CALTATIA;
using ALSADEX;
using SYLETIX;

namespace NORTANIX
{
    public partial class PDevList : DevExpress.XtraEditors.XtraForm
    {
        private const string strRUNHint = "Run Normally";
        private const string strUPHint = "New Version is available";
        /// <summary>
        /// Device whose peripheral list is read and which is passed to CheckVer.
        /// </summary>
        uint mDevId = 0;
        CfgInfoLine mCfgIL = null;

        /// <summary>
        /// True while the last parsed list had nonzero progress; it keeps timer ticks rebuilding
        /// the grid and blocks double-clicks.
        /// </summary>
        bool isUpdating = false;
        /// <summary>
        /// Available versions per peripheral type; FlushPDevUpgradeInfo replaces it, and newVersion
        /// and CheckVer read it.
        /// </summary>
        Dictionary<SYLETIX.ObjHelper.PDTYPE, ArrayList> devVerList = new Dictionary<SYLETIX.ObjHelper.PDTYPE, ArrayList>();

        public PDevList(uint devid, CfgInfoLine cfg)
        {
            mDevId = devid;
            mCfgIL = cfg;

            InitializeComponent();

            // Loaded before RefreshAll so that newVersion can set the new-version hint on the
            // first fill.
            FlushPDevUpgradeInfo();

            RefreshAll(true);
            timerUpdate.Start();
        }

        private void PDevList_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerUpdate.Stop();
        }

        private void RefreshAll(bool force = false)
        {
            // String columns follow the grid order type, version, state, upgrade, which the row
            // values below must match.
            DataTable dt = new DataTable();
            for (int i = 0; i < treeListDevs.Columns.Count; i++)
            {
                dt.Columns.Add(treeListDevs.Columns[i].FieldName, typeof(string));
            }

            try
            {
                DevMgr mgr = DevMgr.GetInstance();
                string strAllMD = mgr.GetPeripheralList(mDevId);

                // This return and the checks below skip the rebuild, leaving the grid and
                // isUpdating unchanged.
                if (string.IsNullOrEmpty(strAllMD)) return;

                List<byte> rcv = LibHelper.str2HexBytes(strAllMD).ToList();
                if (rcv.Count>0 && rcv[0] == 1)
                {
                    if(rcv.Count<=2) return;

                    // The first byte must be 1, the second byte is the record count, then come
                    // 5-byte records. The count must match exactly, e.g. 12 bytes give (12-2)/5 =
                    // 2, and head[1] must be 2.
                    int iPDCount = (rcv.Count - 2) / 5;
                    List<byte> head = rcv.GetRange(0, 2);
                    if(iPDCount!= head[1]) 
                        return;

                    bool shows = false;
                    for(int i=0;i<iPDCount;++i)
                    {
                        // Record layout: version major, version minor, hardware type, status,
                        // progress.
                        List<byte> item = rcv.GetRange(i*5+2, 5);
                        byte status = item[3];
                        string swVer = item[0].ToString() + "." + item[1].ToString();
                        string strState = LanguageHelper.Globalization("Disabled");
                        // A zero high nibble is Disabled; otherwise a low nibble of 2 is Online
                        // and any other value Offline.
                        if ((status & 0xf0) != 0)
                            strState = (status&0x0f) == 2 ? LanguageHelper.Globalization("Online") : LanguageHelper.Globalization("Offline");

                        string strUp = strState == LanguageHelper.Globalization("Online") ? LanguageHelper.Globalization(strRUNHint) : LanguageHelper.Globalization("Unknown");
                        if (newVersion(ObjHelper.hw2pd(item[2]), swVer))
                            strUp = LanguageHelper.Globalization(strUPHint);

                        // Nonzero progress replaces the hint with a percentage and marks the list
                        // as updating.
                        if (item[4] != 0)
                        {
                            shows = true;
                            strUp = item[4].ToString() + "%";
                        }

                        // The type is shown by name, which the double-click handler parses back
                        // with str2pd.
                        dt.Rows.Add(new object[] { ObjHelper.pd2Str(ObjHelper.hw2pd(item[2])), swVer, strState, strUp });
                    }

                    // A pass after updating with no progress forces one last rebuild, so the final
                    // states replace the percentages.
                    if (isUpdating && !shows)
                        force = true;

                    isUpdating = shows;
                }
            }
            catch (Exception err)
            {
                // Errors are only logged; a forced or updating rebuild still shows the rows added
                // so far.
                LogHelper.Error(typeof(PDevList), err, "", "Error");
            }

            if (isUpdating || force)
            {
                treeListDevs.ClearNodes();
                treeListDevs.DataSource = dt;
                treeListDevs.BestFitColumns();
            }
        }

        /// <summary>
        /// The wait screen is hidden on both paths; on failure devVerList keeps its previous
        /// content, and true is returned either way.
        /// </summary>
        private bool FlushPDevUpgradeInfo()
        {
            WaitFrm ff = WaitFrm.Instance;
            try
            {
                ff.ProgressScreen_ShowMe(this, "", LanguageHelper.Globalization("Refreshing Version"));
                devVerList = HttpsHelper.GetInstance().GetDEVVerList(SysInfo.GetInstance().DftUdiskPath);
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
            // No upgrade window opens while any device reports progress.
            if (isUpdating)
                return;

            DevExpress.XtraTreeList.TreeList treeView = sender as DevExpress.XtraTreeList.TreeList;
            DevExpress.XtraTreeList.TreeListHitInfo hitInfo = treeView.CalcHitInfo(treeView.PointToClient(Control.MousePosition));
            
            if (hitInfo.Node == null)
                return;

            if (hitInfo.Column.Caption != null)
            {
                if (treeListColumnUpgrade.Caption == hitInfo.Column.Caption)
                {
                    object data = hitInfo.Node[hitInfo.Column.FieldName];
                    if (object.Equals(data, DBNull.Value) == true)
                        return;
                    string strMsg = data.ToString();
                    // Only cells showing the running or new-version hint open CheckVer; Unknown
                    // and percentage cells do nothing.
                    if (strMsg == LanguageHelper.Globalization(strRUNHint)
                        || strMsg == LanguageHelper.Globalization(strUPHint))
                    {
                        // 0xff stays the type when the Type cell is empty, and INVALID types are
                        // rejected below.
                        int pdtype = 0xff;
                        object verCode = hitInfo.Node[treeListColumnVersion.FieldName];

                        object pdtypeObj = hitInfo.Node[treeListColumnType.FieldName];
                        if (object.Equals(pdtypeObj, DBNull.Value) == true)
                            return;
                        if (!string.IsNullOrEmpty(pdtypeObj.ToString()))
                            pdtype = (int)ObjHelper.str2pd(pdtypeObj.ToString());
                        SYLETIX.ObjHelper.PDTYPE enoType = (SYLETIX.ObjHelper.PDTYPE)pdtype;

                        if (enoType == SYLETIX.ObjHelper.PDTYPE.INVALID)
                            return;

                        // No window opens when the default U disk path equals the firmware temp
                        // path.
                        if (ALSADEX.SysInfo.GetInstance().DftUdiskPath == ALSADEX.SysInfo.GetInstance().GetFWTmpPath())
                            return;

                        // The whole version list of the type, or an empty list, goes to CheckVer
                        // along with the current version text.
                        CheckVer cv = new CheckVer(verCode.ToString(),
                            devVerList.ContainsKey(enoType)?devVerList[enoType]: new ArrayList(),
                            enoType,mDevId);
                        cv.Show(this);
                    }
                }
            }

        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            // Ticks call RefreshAll without force, so the grid changes only during or right after
            // an upgrade.
            RefreshAll();
        }

        /// <summary>
        /// Compares the current "major.minor" version with only the first entry listed for the
        /// type. The entry's text after the first '_' loses its first character and is read as a
        /// major and minor number. For example, with a current version of "3.5" and an entry read
        /// as 3.12, the result is 3,5 against 3,12, so it returns true.
        /// </summary>
        private bool newVersion(SYLETIX.ObjHelper.PDTYPE type, string cver)
        {
            if (devVerList.ContainsKey(type))
            {
                foreach (object strV in devVerList[type])
                {
                    string strVer = strV.ToString().Split('_')[1];
                    string strSubVer = strVer.Substring(1, strVer.Length - 1);

                    int cv_big, cv_small;
                    LibHelper.SplitVer(cver, out cv_big, out cv_small);

                    int sv_big, sv_small;
                    LibHelper.SplitVer(strSubVer, out sv_big, out sv_small);

                    if (cv_big < sv_big)
                        return true;
                    else if(cv_big > sv_big)
                        return false;

                    if (cv_small < sv_small)
                        return true;

                    // Equal versions reach this break after the first entry, and the method
                    // returns false.
                    break;
                }
            }

            return false;
        }
    }
}
