/*
 * Syncs a local folder with firmware versions offered by a remote service. When the form is shown
 * it loads the version lists for each device type into dicVerList and fills the type combo.
 * Picking a type rebuilds the checked list of versions, ticking each one whose file already exists
 * locally. Download then runs on a worker task: ticked versions that are missing or differ in size
 * are fetched, and unticked ones are deleted. The local path is built the same way in the
 * selection handler and in Download, so the two must stay in step.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SYLETIX;
using ALSADEX;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NORTANIX
{
    public partial class AsyncVer : XtraForm
    {
        /// <summary>
        /// Remote size of the file being checked, set from the worker thread and compared with the
        /// local file length.
        /// </summary>
        private long g_FLen = 0L;
        /// <summary>
        /// Maps each display name shown in the combo to its list of versions; rebuilt on every
        /// Shown.
        /// </summary>
        private Dictionary<string, ArrayList> dicVerList = new Dictionary<string, ArrayList>();
        /// <summary>
        /// Maps a group name to its device names; UpdateDeviceList makes each non-empty group a
        /// parent node, and EditValueChanged swaps a group name for its first device.
        /// </summary>
        private Dictionary<string, List<string>> mDicDevs = new Dictionary<string, List<string>>();

        public AsyncVer()
        {
            InitializeComponent();
            // Drops the designer's items; the real entries come from dicVerList once the lists are
            // fetched.
            comboBoxEditDevVer.Properties.Items.Clear();
            buttonEditDwPath.Text = SysInfo.GetInstance().DftUdiskPath;
            buttonEditDwPath.Enabled = false;
        }

        private void AsyncVer_Shown(object sender, EventArgs e)
        {
            WaitFrm waitFrm = WaitFrm.Instance;
            try
            {
                waitFrm.ProgressScreen_ShowMe(this, "", LanguageHelper.Globalization("Refreshing Version"));
                dicVerList.Clear();
                var ddcVers = HttpsHelper.GetInstance().GetDDCVerList(SysInfo.GetInstance().DftUdiskPath);
                var iomVers = HttpsHelper.GetInstance().GetIOMVerList(SysInfo.GetInstance().DftUdiskPath);
                foreach (KeyValuePair<ObjHelper.HLDTYPE, ArrayList> item in ddcVers)
                {
                    // Only DDC types whose enum value is above 8 are listed, so value 8 is skipped
                    // and 9 is kept. A name already in dicVerList makes Add throw, which lands in
                    // the catch below.
                    if ((int)item.Key > 8)
                    {
                        dicVerList.Add(ObjHelper.talnotix2Str(item.Key, false), item.Value);
                    }
                }
                foreach (KeyValuePair<ObjHelper.HMTYPE, ArrayList> item in iomVers)
                {
                    dicVerList.Add(ObjHelper.hm2Str(item.Key, false), item.Value);
                }
                // The wait form is hidden before any message box, so the prompt is not covered.
                waitFrm.ProgressScreen_HideMe(this);
                if (dicVerList.Count() > 0)
                {
                    comboBoxReloadItem();
                    // Builds the version list for the first type right after the reload.
                    comboBoxEditDevVer_SelectedIndexChanged(comboBoxEditDevVer, new EventArgs());
                }
                else
                {
                    AlnoTor.Show("Please check your internet connection!", "System Prompt", MessageBoxButtons.OK);
                }
            }
            catch (Exception)
            {
                // Any failure here only hides the wait form, leaving the combo empty and showing
                // no message.
                waitFrm.ProgressScreen_HideMe(this);
            }
        }

        private void comboBoxReloadItem()
        {
            comboBoxEditDevVer.Properties.Items.Clear();
            // One row per entry, so the drop-down does not scroll.
            comboBoxEditDevVer.Properties.DropDownRows = dicVerList.Count();
            foreach (KeyValuePair<string, ArrayList> item in dicVerList)
            {
                comboBoxEditDevVer.Properties.Items.Add(item.Key);
            }
            // Index 0 is valid because the caller only reloads when dicVerList has entries.
            comboBoxEditDevVer.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds a parent/child table for the tree lookup; IDs come from TLIDHelper after a Reset.
        /// For a group "A" with two devices, a parent row gets a new id p and a null parent, and
        /// each device row gets its own id with parent p. The id taken before the loop is replaced
        /// by the first group's id.
        /// </summary>
        private string UpdateDeviceList()
        {
            DataTable table = new DataTable();
            table.Columns.Add(treeListLookUpEditTreeList.KeyFieldName, typeof(int));
            table.Columns.Add(treeListLookUpEditTreeList.ParentFieldName, typeof(int));
            table.Columns.Add("DevName", typeof(string));
            TLIDHelper.GetInstance().Reset();
            int parentId = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
            string devType = ObjHelper.talnotix2Str(ObjHelper.HLDTYPE.CHPTRLT, false);
            foreach (KeyValuePair<string, List<string>> item in mDicDevs)
            {
                if (item.Value.Count > 0)
                {
                    parentId = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
                    table.Rows.Add(new object[] { parentId, DBNull.Value, item.Key });
                    foreach (string devName in item.Value)
                    {
                        table.Rows.Add(new object[] { TLIDHelper.GetInstance().GetNewID(parentId), parentId, devName });
                    }
                }
            }
            // Value and display are both DevName, so the edit's text is a device or group name,
            // which EditValueChanged uses as a key.
            treeListLookUpEdit.Properties.ValueMember = "DevName";
            treeListLookUpEdit.Properties.DisplayMember = "DevName";
            treeListLookUpEditTreeList.ClearNodes();
            treeListLookUpEditTreeList.DataSource = table;
            return devType;
        }

        private void comboBoxEditDevVer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The text is resolved as both type families; the DDC name is used when it is known,
            // otherwise the IOM name.
            ObjHelper.HLDTYPE talnotixType = ObjHelper.str2hld(comboBoxEditDevVer.Text);
            ObjHelper.HMTYPE hmType = ObjHelper.str2hm(comboBoxEditDevVer.Text);
            // Display name uses talnotix2Str(..., false) here as in Download; keep these
            // consistent with the folder the files are written to.
            string typeName = talnotixType != ObjHelper.HLDTYPE.UNKNOWN ? ObjHelper.talnotix2Str(talnotixType, false) : ObjHelper.hm2Str(hmType, false);
            string key = comboBoxEditDevVer.Text;
            checkedListBoxControl.Items.Clear();
            if (dicVerList.ContainsKey(key))
            {
                foreach (object ver in dicVerList[key])
                {
                    // For version "1.2" the path is default folder, then the localized type name,
                    // then "1.2." plus the DDC suffix; the suffix comes from talnotixType even for
                    // IOM entries.
                    string fp = SysInfo.GetInstance().DftUdiskPath + "\\" + LanguageHelper.Globalization(typeName) + "\\" + ver.ToString() + "." + ObjHelper.fotaFileSuffix(talnotixType);
                    // A version is pre-ticked when its file is present, so unticking it marks it
                    // for deletion on the next Download.
                    checkedListBoxControl.Items.Add(ver.ToString(), File.Exists(fp));
                }
            }
        }

        private void buttonEditDwPath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            buttonEditDwPath.Text = dialog.SelectedPath;
            // Only an existing folder becomes the new default, and the list is rebuilt so the
            // ticks reflect that folder.
            if (Directory.Exists(buttonEditDwPath.Text.Trim()))
            {
                SysInfo.GetInstance().DftUdiskPath = buttonEditDwPath.Text.Trim();
                comboBoxEditDevVer_SelectedIndexChanged(comboBoxEditDevVer, new EventArgs());
            }
        }

        private void simpleButtonDownload_Click(object sender, EventArgs e)
        {
            try
            {
                // Rejects a folder that does not exist and the firmware temp path.
                if (!Directory.Exists(buttonEditDwPath.Text.Trim()) || buttonEditDwPath.Text.Trim() == SysInfo.GetInstance().GetFWTmpPath())
                {
                    AlnoTor.Show("Please select the correct firmware download path!");
                    return;
                }
                // Download runs off the UI thread, so this catch does not see its exceptions;
                // Download handles its own.
                Task.Run(() => Download());
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(AsyncVer), ex, "", "Error");
            }
        }

        private void Download()
        {
            WaitFrm waitFrm = WaitFrm.Instance;
            waitFrm.ProgressScreen_ShowMe(this, "", LanguageHelper.Globalization("Synchronization in progress"));
            try
            {
                ObjHelper.HLDTYPE talnotixType = ObjHelper.str2hld(comboBoxEditDevVer.Text);
                ObjHelper.HMTYPE hmType = ObjHelper.str2hm(comboBoxEditDevVer.Text);
                string typeName = talnotixType != ObjHelper.HLDTYPE.UNKNOWN ? ObjHelper.talnotix2Str(talnotixType, false) : ObjHelper.hm2Str(hmType, false);
                string remoteDir = talnotixType != ObjHelper.HLDTYPE.UNKNOWN ? HttpsHelper.GetInstance().GetDDCRemoteDirPath(talnotixType) : HttpsHelper.GetInstance().GetIOMRemoteDirPath(hmType);
                // The panel is disabled through Invoke so the selection cannot change during the
                // sync.
                Invoke(new Action(() =>
                {
                    panelControl.Enabled = false;
                }));
                foreach (CheckedListBoxItem item in checkedListBoxControl.Items)
                {
                    string localPath = SysInfo.GetInstance().DftUdiskPath + "\\" + LanguageHelper.Globalization(typeName) + "\\" + item.Value.ToString() + "." + ObjHelper.fotaFileSuffix(talnotixType);
                    string remotePath = remoteDir + "/" + item.Value.ToString() + "." + ObjHelper.fotaFileSuffix(talnotixType);
                    if (item.CheckState == CheckState.Checked)
                    {
                        // The remote size is only fetched for ticked versions.
                        g_FLen = HttpsHelper.GetInstance().GetFileSize(remotePath);
                        // A file is fetched again when it is missing or its length differs from
                        // the remote size.
                        if (!File.Exists(localPath) || new FileInfo(localPath).Length != g_FLen)
                        {
                            HttpsHelper.GetInstance().GetAsync(remotePath, localPath, new Action<ulong>(UpdateProgresBar));
                        }
                    }
                    else
                    {
                        // Unticked versions are removed, so the folder ends up holding only the
                        // ticked ones.
                        if (File.Exists(localPath))
                        {
                            File.Delete(localPath);
                        }
                    }
                }
                Invoke(new Action(() =>
                {
                    panelControl.Enabled = true;
                    progressBarControl.Position = 0;
                }));
            }
            catch (Exception)
            {
                // Any error re-enables the panel, resets the bar and logs a network error.
                Invoke(new Action(() =>
                {
                    panelControl.Enabled = true;
                    progressBarControl.Position = 0;
                    LogHelper.Error(typeof(AsyncVer), "Network error", "");
                }));
            }
            // The wait form is hidden on both the success and the error path.
            waitFrm.ProgressScreen_HideMe(this);
        }

        private void UpdateProgresBar(ulong uploaded)
        {
            // Skips the update once the form is disposed, since Invoke on a closed form would
            // fail.
            if (!IsDisposed)
            {
                progressBarControl.Invoke(new MethodInvoker(() =>
                {
                    // The reported value is cast straight to int and used as the bar position.
                    progressBarControl.Position = (int)uploaded;
                }));
            }
        }

        private void treeListLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Picking a group node replaces the text with that group's first device.
            if (mDicDevs.ContainsKey(treeListLookUpEdit.Text) && mDicDevs[treeListLookUpEdit.Text].Count > 0)
            {
                treeListLookUpEdit.Text = mDicDevs[treeListLookUpEdit.Text][0];
            }
            // Mirrors the lookup's text into the type combo.
            comboBoxEditDevVer.Text = treeListLookUpEdit.Text;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
