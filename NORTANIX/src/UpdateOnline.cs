/*
 * Pushes firmware to the devices checked in a DevList tree and writes each device's progress into
 * that tree's state column. The constructor shows only the image-file page. On that page,
 * simpleButtonUpImg_Click reads a model code from the end of the file name and compares it with
 * each checked device's model, which it parses from the device's firmware-version cell. On a match
 * it stages a copy of the image in the temp folder and sends it with DevMgr.SetFile, then resets
 * the device. SetNodeState is the single place that writes the state text and the UPSTATE tag,
 * which FindNextUpNode later reads. The counter fields are never reset, so totals build up across
 * clicks for as long as the form lives.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using SYLETIX;
using ALSADEX;
using CALTATIA;

namespace NORTANIX
{
    /// <summary>
    /// 网络升级固件
    /// </summary>
    public partial class UpdateOnline : DevExpress.XtraEditors.XtraForm
    {
		/// <summary>
		/// 升级状态
		/// </summary>
		public enum UPSTATE
		{
			/// <summary>
			/// 等待升级
			/// </summary>
			UPSTATE_WAIT = 0,
			/// <summary>
			/// 固件文件下载中
			/// </summary>
			UPSTATE_UPING,
			/// <summary>
			/// 正在升级到设备中
			/// </summary>
			UPSTATE_IMG,
			/// <summary>
			/// 升级完成
			/// </summary>
			UPSTATE_DONE,
			/// <summary>
			/// 升级失败
			/// </summary>
			UPSTATE_FAIL,
		}

		/// <summary>
		/// The device list whose treeListDevs nodes are read and updated. It is also used on close
		/// to find and close the dock panel that holds it.
		/// </summary>
		private DevList mDevList = null;
        /// <summary>
        /// The group node chosen by the automatic upgrade. Its children are the nodes that were
        /// tagged UPSTATE_WAIT.
        /// </summary>
        private TreeListNode mUpdateNodes = null;
		/// <summary>
		/// Counts the devices that entered an upgrade attempt. It is used to tell "nothing
		/// selected" apart from "attempted".
		/// </summary>
		private int mUpdateCount = 0;
		private int mUpdateDoneCount = 0;
		private int mUpdateFailCount = 0;
		/// <summary>
		/// Declared as the number of upgrades allowed to run at once.
		/// </summary>
		private const int MAXTELNUM = 1;			//最大同时进行升级个数
		/// <summary>
		/// Shown only in the window title when the automatic upgrade starts.
		/// </summary>
		private int mDoneCount = 0,
					mFailCount = 0;
        /// <summary>
        /// Created in InitializeComponent under components, so Dispose releases it along with the
        /// form.
        /// </summary>
        private Timer updateTimer;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="dev">设备列表</param>
		public UpdateOnline(DevList dev)
        {
            // Must run first, because every control that is used below is created here.
            InitializeComponent();
            // This is a static setting, so it turns off cross-thread access checks for every
            // control in the process, not only this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            // 收起无效页
            tabNavigationPage1.PageVisible = false;
            tabNavigationPage3.PageVisible = false;
            tabNavigationPage1.PageVisible = false;
            // Index 1 is tabNavigationPage2, the image-file page. It is the only page left
            // visible.
            tabPaneUp.SelectedPageIndex = 1;
            // Starts the folder field with the saved default upgrade path.
            buttonEditUpPath.Text = (SysInfo.GetInstance().DftUdiskPath);
			mDevList = dev;
        }

		/// <summary>
		/// 升级路径按钮
		/// </summary>
		private void buttonEditUpPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Only replaces the path when the user confirms. Cancelling keeps the current text.
			FolderBrowserDialog dlg = new FolderBrowserDialog();
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				buttonEditUpPath.Text = dlg.SelectedPath;
			}
		}

        /// <summary>
        /// Lets the user pick one .bin image for the image-upgrade page. Cancelling leaves the
        /// field as it was.
        /// </summary>
        private void buttonEditUpImg_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.RestoreDirectory = true;
            dlg.Multiselect = false;
            // The filter caption is localized, but the pattern itself is a fixed *.bin.
            dlg.Filter = LanguageHelper.Globalization("firmware file") + "(*.bin)|*.bin";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                buttonEditUpImg.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// The same picker as above, but it fills buttonEditUpImg1 on the third page.
        /// </summary>
        private void buttonEditUpImg1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.RestoreDirectory = true;
            dlg.Multiselect = false;
            dlg.Filter = LanguageHelper.Globalization("firmware file") + "(*.bin)|*.bin";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                buttonEditUpImg1.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// 自动升级
        /// </summary>
        private void simpleButtonUpgrade_Click(object sender, EventArgs e)
		{
			// The chosen folder must exist and must contain a DDC_UPDATE subfolder. GetUpVersion
			// later reads .rimg_info from that subfolder.
			if (!Directory.Exists(buttonEditUpPath.Text.Trim()) || !Directory.Exists(buttonEditUpPath.Text.Trim() + "\\DDC_UPDATE"))
			{
				AlnoTor.Show("Please select the correct upgrade package path!");
				return;
			}
			try
			{
				// Saves the path as the new default only when the checkbox is ticked, and before
				// any device work starts.
				if(checkEditDftPath.CheckState == CheckState.Checked) SysInfo.GetInstance().DftUdiskPath = buttonEditUpPath.Text.Trim();
				// Can throw ApplicationException if .rimg_info is missing or too short. The catch
				// below only logs it, so the user sees no message.
				ObjHelper.HLDTYPE  upVer = GetUpVersion(buttonEditUpPath.Text.Trim());
				foreach (TreeListNode node in mDevList.treeListDevs.Nodes)
				{
					// Only group nodes are considered. Leaf nodes at the top level are ignored.
					if (!node.HasChildren) continue;
                    string devType = node[mDevList.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_DEVIDX]].ToString();
                    // A group is used when sorting is on, or when its DEVIDX text contains the
                    // talnotix2Str form of the package version, or when it equals the localized
                    // "Unknown Device".
                    if (!(SysInfo.GetInstance().DevListSort || devType.IndexOf(ObjHelper.talnotix2Str(upVer, false)) >= 0 || devType == LanguageHelper.Globalization("Unknown Device"))) continue;
                    foreach (TreeListNode node2 in node.Nodes)
					{
                        string devType2 = node2[mDevList.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_DEVMODEL]].ToString();
                        // Children are filtered on the model column with the same rule, and this
                        // filter applies even when sorting is on.
                        if (!(devType2.IndexOf(ObjHelper.talnotix2Str(upVer, false)) >= 0 || devType2 == LanguageHelper.Globalization("Unknown Device"))) continue;
                        if (node2.CheckState == CheckState.Checked)
						{
							mUpdateCount++;
							// Tags each checked, matching child as UPSTATE_WAIT. FindNextUpNode
							// picks up nodes in that state.
							SetNodeState(node2, UPSTATE.UPSTATE_WAIT);
						}
					}
                    // Only the first group that passes the filter is kept. The loop stops there,
                    // even if that group had no checked children.
                    mUpdateNodes = node;
                    break;
				}
				// No matching checked child was found, so the user is told and nothing starts.
				if (!(mUpdateCount > 0))
				{
                    AlnoTor.Show("Please select the device to be upgraded from \"device list \"");
					return;
				}
				Text = LanguageHelper.Globalization("System upgrading... Success:") + mDoneCount.ToString() + "  " + LanguageHelper.Globalization("Failure:") + mFailCount.ToString();
				// Locks the path, checkbox and buttons of the first page while the timer runs.
				panelControl1.Enabled = false;
				// Starts updateTimer after the nodes are tagged and mUpdateNodes is set.
				updateTimer.Start();
			}
			catch (Exception xre)
			{
				// Any failure here is only logged. The panel stays enabled and the timer is not
				// started.
				LogHelper.Error(typeof(UpdateOnline), xre, "", "Error");
			}
		}

        /// <summary>
        /// 旧的固件升级按钮
        /// </summary>
		private void simpleButtonUpImg_Click(object sender, EventArgs e)
        {
            // The progress screen is shared. Every exit path below hides it again.
            WaitFrm wf = WaitFrm.Instance;
            string filePath = buttonEditUpImg.Text.Trim();
            // Stops early on a missing file, before any device is touched.
            if (!File.Exists(filePath))
            {
                AlnoTor.Show("Please select the correct upgrade image file!");
                return;
            }
            FileInfo fileInfo = new FileInfo(filePath);
            // If the name check fails, upVer stays TALNOTIX_FF. devVer is never left at TALNOTIX_FF,
            // so such a file matches no device.
            int upVer = (int)ObjHelper.DevModels.TALNOTIX_FF;
            string fileName = fileInfo.Name;
            string fileExt = "bin";
            // The suffix check is case-sensitive and does not look for the dot. "a.bin" passes,
            // while "a.BIN" keeps upVer at TALNOTIX_FF.
            if (fileName.Length > fileExt.Length + 1 && fileName.Substring(fileName.Length - fileExt.Length) == fileExt)
            {
                fileName = fileName.Substring(0, fileName.Length - fileExt.Length - 1);
                string[] arrName = fileName.Split(new char[] { '_' });
                // For "image_ABC.bin", the ".bin" part is removed, giving "image_ABC". Splitting
                // on '_' then gives "ABC" as the code passed to sver2hld. A name without '_' uses
                // the whole stem.
                string upVerStr = arrName.Last();
                if (!string.IsNullOrEmpty(upVerStr)) upVer = (int)ObjHelper.sver2hld(upVerStr);
                // A parsed model outside the range 0 to TALNOTIX_17 is treated as TALNOTIX_FF.
                if (upVer < 0 || upVer > (int)ObjHelper.DevModels.TALNOTIX_17) upVer = (int)ObjHelper.DevModels.TALNOTIX_FF;
            }
            try
			{
				// Visits the children of every group node, across all groups, unlike the automatic
				// upgrade, which stops after one group.
				foreach (TreeListNode upNode in mDevList.treeListDevs.Nodes)
				{
					if (!upNode.HasChildren) continue;
					foreach (TreeListNode node in upNode.Nodes)
					{
						// Only checked devices are handled. Unchecked rows keep their current
						// state text.
						if (!(node.CheckState == CheckState.Checked)) continue;
                        int sNum = (int)ObjHelper.str2hld(node[mDevList.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_DEVMODEL]].ToString());
                        // Models below TALNOTIX_06 are skipped without a message and are not
                        // counted.
                        if (sNum < (int)ObjHelper.DevModels.TALNOTIX_06) continue;
                        // The count rises before the device-number and version checks, so rows
                        // skipped below still count as selected.
                        mUpdateCount++;
						wf.ProgressScreen_ShowMe(this, "", LanguageHelper.Globalization("Equipment upgrading"));		//"正在升级网关..."
						object oDevId = node[mDevList.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_DEVNUM]];
						// A row with no device number is skipped. Any rows after it are still
						// processed.
						if (object.Equals(oDevId, System.DBNull.Value)) continue;
						uint devId = Convert.ToUInt32(oDevId);
                        object oDevVer = node[mDevList.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_SVER]];	//获取设备固件版本
                        // A row without a firmware version is skipped silently, with no state
                        // change and no failure counted.
                        if (object.Equals(oDevVer, System.DBNull.Value)) continue;
                        int devVer = 0xFF;
                        // Only the text before the first '(' is parsed. For example, "X(Y)" is
                        // parsed as "X".
                        string devVerStr = Convert.ToString(oDevVer).Split(new char[] { '(' })[0];
                        if (!string.IsNullOrEmpty(devVerStr)) devVer = (int)ObjHelper.sver2hld(devVerStr);
                        // An unparsable or too large device version becomes TALNOTIX_00. After this
                        // line devVer is always below TALNOTIX_FF.
                        if (devVer < 0 || devVer >= (int)ObjHelper.DevModels.TALNOTIX_FF) devVer = (int)ObjHelper.DevModels.TALNOTIX_00;
                        if (upVer == devVer)
                        {
                            // A device in MSTP mode is refused unless it is TALNOTIX_17.
                            if (upVer == (int)ObjHelper.DevModels.TALNOTIX_17 || !DevMgr.GetInstance().IsDevMstpMode(devId))
                            {
                                // Reloads only the OT_MOTAG objects of the device. The file object
                                // id is then looked up in the returned DataSet.
                                DataSet ds = DevMgr.GetInstance().RefreshObjList(devId, new List<ObjHelper.OBJECT_TYPE> { ObjHelper.OBJECT_TYPE.OT_MOTAG }, true);
                                bool IsPack = false;
                                // UInt32.MaxValue means "not found" for both GetFileID lookups.
                                uint fileId = UInt32.MaxValue;
                                double ver = ObjHelper.sver2ver(DevMgr.GetInstance().GetSVerByDevId(devId));
                                // Devices whose parsed version is 7.19 or higher are first checked
                                // for a "package.pk" object. If it exists, the image is wrapped as
                                // a package instead of being sent raw.
                                if (ver >= 7.19)
                                {
                                    fileId = DevMgr.GetFileID(ds, "package.pk");
                                    if (fileId != UInt32.MaxValue)
                                    {
                                        IsPack = true;
                                    }
                                }
                                // Falls back to the "firmware" object when no package object was
                                // found, or when the version is below 7.19.
                                if (fileId == UInt32.MaxValue) fileId = DevMgr.GetFileID(ds, "firmware");
                                // If the id found is not an OT_MOTAG object, the node's state and
                                // the counters stay as they are.
                                if (ObjHelper.GetObjType(fileId) == ObjHelper.OBJECT_TYPE.OT_MOTAG)
                                {
                                    SetNodeState(node, UPSTATE.UPSTATE_UPING);
                                    // The staged file's name follows the target object, so a
                                    // package and a raw image never share a path.
                                    string strImg = SysInfo.GetInstance().GetTmpPath(true) + "\\"+ (IsPack?"package.pk":"firmware");
                                    // Removes any staged file left from an earlier device before
                                    // writing the new one.
                                    if (File.Exists(strImg)) File.Delete(strImg);
                                    // DDCPackage builds the package from the selected image, using
                                    // devVer as the model.
                                    if (IsPack) ObjHelper.DDCPackage((ObjHelper.HLDTYPE) devVer, filePath, strImg);
                                    else File.Copy(filePath, strImg, true);
                                    FileInfo fi = new FileInfo(strImg);//建立管理只读属性的对象 
                                    // Clears the read-only attribute so that the next device's
                                    // delete at the top of this block can succeed.
                                    if (fi.Exists && fi.IsReadOnly) File.SetAttributes(strImg, FileAttributes.Normal);
                                    // A device counts as done only if the staged file exists and
                                    // SetFile reports success. A failed write adds to
                                    // mUpdateFailCount.
                                    if (File.Exists(strImg) && DevMgr.GetInstance().SetFile(devId, fileId, strImg))
                                    {
                                        mUpdateDoneCount++;
                                        SetNodeState(node, UPSTATE.UPSTATE_DONE);
                                        // Resets the device only after a successful write.
                                        DevMgr.GetInstance().SetDevReset(devId, 1);
                                    }
                                    else
                                    {
                                        SetNodeState(node, UPSTATE.UPSTATE_FAIL);
                                        mUpdateFailCount++;
                                    }
                                }
                            }
                            else
                            {
                                // This refusal marks the node failed and shows a message, but it
                                // does not add to mUpdateFailCount, so the final summary leaves it
                                // out.
                                SetNodeState(node, UPSTATE.UPSTATE_FAIL);
                                AlnoTor.Show("This device cannot be upgraded in MSTP mode, please use network upgrade!", "System Prompt", MessageBoxButtons.OK);
                            }
                        }
						else
						{
                            // A mismatch hides the progress screen and shows a message for each
                            // mismatched device. No counter or node state changes.
                            wf.ProgressScreen_HideMe(this);
                            AlnoTor.Show("Firmware version is incompatible, please try again", "System Prompt", MessageBoxButtons.OK);
						}
					}
				}
				// The warning shows only when no checked device reached the count. In that case
				// the form stays open.
				if (!(mUpdateCount > 0))
				{
                    AlnoTor.Show("Please select the device to be upgraded from \"device list \"");
				}
				else
				{
				    wf.ProgressScreen_HideMe(this);
                    // The summary picks one of three messages from the done and failed counts.
                    // When both are zero, no message is shown, but the form still closes.
                    if (mUpdateDoneCount > 0 && mUpdateFailCount == 0)
                    {
                        // TALNOTIX_17 gets no two-minute reboot notice. The other models are told
                        // to wait and keep the power on.
                        if (upVer == (int)ObjHelper.DevModels.TALNOTIX_17)
                            AlnoTor.Show("Firmware upgrade successful!", "System Prompt", MessageBoxButtons.OK);
                        else
                            AlnoTor.Show("Firmware has been upgraded successfully , please wait for two minutes to restart!\n Note: don't shut off power supply during reboot", "System Prompt", MessageBoxButtons.OK);
                    }
                    else if (mUpdateDoneCount > 0 && mUpdateFailCount > 0)
                    {
                        if (upVer == (int)ObjHelper.DevModels.TALNOTIX_17)
                            AlnoTor.Show(string.Format(LanguageHelper.Globalization("The firmware upgrade was successful on {0} devices and failed on {1} devices!"), mUpdateDoneCount, mUpdateFailCount), "System Prompt", MessageBoxButtons.OK);
                        else
                            AlnoTor.Show(string.Format(LanguageHelper.Globalization("The firmware upgrade was successful for {0} devices and failed for {1} devices. Please wait quietly for two minutes for the successfully upgraded devices to complete the writing process and restart!\nNote: Ensure normal power supply before the devices restart."), mUpdateDoneCount, mUpdateFailCount), "System Prompt", MessageBoxButtons.OK);
                    }
                    else if (mUpdateDoneCount == 0 && mUpdateFailCount > 0)
                    {
                        // Both branches show the same text.
                        if (upVer == (int)ObjHelper.DevModels.TALNOTIX_17)
                            AlnoTor.Show("Firmware upgrading fails, please try again!", "System Prompt", MessageBoxButtons.OK);
                        else
                            AlnoTor.Show("Firmware upgrading fails, please try again!", "System Prompt", MessageBoxButtons.OK);
                    }
                    // Closes the form after any attempted run. The FormClosed handler then closes
                    // the device list's dock panel.
                    Close();
				}
				// This hide also runs after Close and in the no-selection case.
				wf.ProgressScreen_HideMe(this);
            }
			catch (Exception xre)
			{
				// Any exception hides the progress screen and is logged. Devices that already
				// succeeded keep their state.
				wf.ProgressScreen_HideMe(this);
                LogHelper.Error(typeof(UpdateOnline), xre, "", "Error");
			}
        }

        /// <summary>
        /// TALNOTIX-7网关开发板升级
        /// </summary>
        private void simpleButtonUpImg1_Click(object sender, EventArgs e)
        {
            // Follows the same flow as the image-file page, with three differences: only
            // TALNOTIX_18 images are accepted, there is no MSTP check, and failures are reported
            // for each device.
            WaitFrm wf = WaitFrm.Instance;
            string filePath = buttonEditUpImg1.Text.Trim();
            if (!File.Exists(filePath))
            {
                AlnoTor.Show("Please select the correct upgrade image file!");
                return;
            }
            FileInfo fileInfo = new FileInfo(filePath);
            // Stays TALNOTIX_FF unless the file name ends in "bin" and its last '_' segment parses
            // to TALNOTIX_18.
            int upVer = (int)ObjHelper.DevModels.TALNOTIX_FF;
            string fileName = fileInfo.Name;
            string fileExt = "bin";
            if (fileName.Length > fileExt.Length + 1 && fileName.Substring(fileName.Length - fileExt.Length) == fileExt)
            {
                fileName = fileName.Substring(0, fileName.Length - fileExt.Length - 1);
                string[] arrName = fileName.Split(new char[] { '_' });
                string upVerStr = arrName.Last();
                if (!string.IsNullOrEmpty(upVerStr)) upVer = (int)ObjHelper.sver2hld(upVerStr);
                // This page accepts only TALNOTIX_18 images. Any other parsed model becomes
                // TALNOTIX_FF.
                if (upVer != (int)ObjHelper.DevModels.TALNOTIX_18) upVer = (int)ObjHelper.DevModels.TALNOTIX_FF;
            }
            try
            {
                foreach (TreeListNode upNode in mDevList.treeListDevs.Nodes)
                {
                    if (!upNode.HasChildren) continue;
                    foreach (TreeListNode node in upNode.Nodes)
                    {
                        if (!(node.CheckState == CheckState.Checked)) continue;
                        int sNum = (int)ObjHelper.str2hld(node[mDevList.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_DEVMODEL]].ToString());
                        // The same model floor applies here: rows below TALNOTIX_06 are skipped
                        // and not counted.
                        if (sNum < (int)ObjHelper.DevModels.TALNOTIX_06) continue;
                        mUpdateCount++;
                        wf.ProgressScreen_ShowMe(this, "", LanguageHelper.Globalization("Equipment upgrading"));		//"正在升级网关..."
                        object oDevId = node[mDevList.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_DEVNUM]];
                        if (object.Equals(oDevId, System.DBNull.Value)) continue;
                        uint devId = Convert.ToUInt32(oDevId);
                        object oDevVer = node[mDevList.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_SVER]];	//获取设备固件版本
                        if (object.Equals(oDevVer, System.DBNull.Value)) continue;
                        int devVer = 0xFF;
                        string devVerStr = Convert.ToString(oDevVer).Split(new char[] { '(' })[0];
                        if (!string.IsNullOrEmpty(devVerStr)) devVer = (int)ObjHelper.sver2hld(devVerStr);
                        // devVer is forced below TALNOTIX_FF, so a rejected image, whose upVer is
                        // TALNOTIX_FF, never matches any device.
                        if (devVer < 0 || devVer >= (int)ObjHelper.DevModels.TALNOTIX_FF) devVer = (int)ObjHelper.DevModels.TALNOTIX_00;
                        if (upVer == devVer)
                        {
                            // Same file-object lookup as on the image page: package.pk for version
                            // 7.19 or higher if present, otherwise "firmware".
                            DataSet ds = DevMgr.GetInstance().RefreshObjList(devId, new List<ObjHelper.OBJECT_TYPE> { ObjHelper.OBJECT_TYPE.OT_MOTAG }, true);
                            bool IsPack = false; uint fileId = UInt32.MaxValue;
                            double ver = ObjHelper.sver2ver(DevMgr.GetInstance().GetSVerByDevId(devId));
                            if (ver >= 7.19)
                            {
                                fileId = DevMgr.GetFileID(ds, "package.pk");
                                if (fileId != UInt32.MaxValue)
                                {
                                    IsPack = true;
                                }
                            }
                            if (fileId == UInt32.MaxValue)
                            fileId = DevMgr.GetFileID(ds, "firmware");
                            if (ObjHelper.GetObjType(fileId) == ObjHelper.OBJECT_TYPE.OT_MOTAG)
                            {
                                SetNodeState(node, UPSTATE.UPSTATE_UPING);
                                string strImg = SysInfo.GetInstance().GetTmpPath(true) + "\\" + (IsPack ? "package.pk" : "firmware");
                                // Staging is the same as on the image page: the old file is
                                // deleted, then the image is packaged or copied, and the read-only
                                // flag is cleared.
                                if (File.Exists(strImg)) File.Delete(strImg);
                                if (IsPack) ObjHelper.DDCPackage((ObjHelper.HLDTYPE)devVer, filePath, strImg);
                                else File.Copy(filePath, strImg, true);
                                FileInfo fi = new FileInfo(strImg);//建立管理只读属性的对象 
                                if (fi.Exists && fi.IsReadOnly) File.SetAttributes(strImg, FileAttributes.Normal);
                                if (File.Exists(strImg) && DevMgr.GetInstance().SetFile(devId, fileId, strImg))
                                {
                                    mUpdateDoneCount++;
                                    SetNodeState(node, UPSTATE.UPSTATE_DONE);
                                    DevMgr.GetInstance().SetDevReset(devId, 1);
                                }
                                else
                                {
                                    SetNodeState(node, UPSTATE.UPSTATE_FAIL);
                                    // A failed write shows a message for this device but does not
                                    // add to mUpdateFailCount. Only mUpdateDoneCount affects the
                                    // result below.
                                    AlnoTor.Show("Firmware upgrading fails, please try again!", "System Prompt", MessageBoxButtons.OK);
                                }
                            }
                        }
                        else
                        {
                            wf.ProgressScreen_HideMe(this);
                            AlnoTor.Show("Firmware version is incompatible, please try again", "System Prompt", MessageBoxButtons.OK); 
                        }
                    }
                }
                // One success is enough to report success and close, even if other devices failed.
                if (mUpdateDoneCount > 0)
                {
                    wf.ProgressScreen_HideMe(this);
                    AlnoTor.Show("Firmware upgrade successful!", "System Prompt", MessageBoxButtons.OK);
                    Close();
                }
                // Shown when no checked device reached the count. If the form has already closed
                // above, this check still runs.
                if (!(mUpdateCount > 0))
                {
                    AlnoTor.Show("Please select the device to be upgraded from \"device list \"");
                }
                wf.ProgressScreen_HideMe(this);
            }
            catch (Exception xre)
            {
                wf.ProgressScreen_HideMe(this);
                LogHelper.Error(typeof(UpdateOnline), xre, "", "Error");
            }
        }

        /// <summary>
        /// 固件升级事件
        /// </summary>
        private void dataHandle_StateChanged(object sender, StateEventArgs e)
		{
			// Forwards a state change from a DataHandle, passing the sender's Error text as the
			// failure note. A sender that is not a DataHandle makes the cast give null.
			SetNodeState(e.Node, e.State, (sender as DataHandle).Error);
		}

		/// <summary>
		/// 获取升级目录版本
		/// </summary>
		/// <param name="strPath">目录路径</param>
		/// <returns></returns>
		private ObjHelper.HLDTYPE GetUpVersion(string strPath)
		{
			// An empty or missing directory throws instead of returning a default, so callers must
			// catch it.
			if (!string.IsNullOrEmpty(strPath) && Directory.Exists(strPath))
			{
				string fileName = strPath + "\\DDC_UPDATE\\.rimg_info";
				// ReadAllLines throws if .rimg_info is absent, even when the DDC_UPDATE folder
				// exists.
				string[] cfgInfo = File.ReadAllLines(fileName);
				if (cfgInfo.Length >= 3)
				{
					// The third line is read as an invariant-culture decimal, multiplied by 100,
					// truncated, and its last digit kept. For example, "1.23" gives 123, and 123 %
					// 10 gives 3.
					int talnotix = (int)(Convert.ToDecimal(cfgInfo[2], CultureInfo.InvariantCulture) * 100) % 10;
					return (ObjHelper.HLDTYPE)talnotix;
				}
				else
				{
					throw new ApplicationException(LanguageHelper.Globalization(".rimg_ Info file is illegal, please check"));
				}
			}
			else
			{
				throw new ApplicationException(LanguageHelper.Globalization("Upgrade directory is empty or does not exist, please check"));
			}
		}

		/// <summary>
		/// 设置升级状态
		/// </summary>
		/// <param name="node"></param>
		/// <param name="state"></param>
		private void SetNodeState(TreeListNode node, UPSTATE state, string failnote = "")
		{
			// A null node is ignored, so callers can pass the result of FindNextUpNode directly.
			if (node == null) return;
			switch (state)
            {
                case UPSTATE.UPSTATE_WAIT:
                    node.SetValue(mDevList.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_CSTATE], LanguageHelper.Globalization("Waiting for upgrade")); 
					break;
                case UPSTATE.UPSTATE_UPING: 
					node.SetValue(mDevList.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_CSTATE], LanguageHelper.Globalization("Firmware Downloading"));
					break;
				case UPSTATE.UPSTATE_IMG: 
					node.SetValue(mDevList.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_CSTATE], LanguageHelper.Globalization("Upgrading"));
					break;
				case UPSTATE.UPSTATE_DONE: 
					// Sets the value through the indexer, while the other states call SetValue.
					// Both write the same CSTATE column.
					node[mDevList.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_CSTATE]] = LanguageHelper.Globalization("Upgrade succeeded");
					break;
				case UPSTATE.UPSTATE_FAIL:
                    // The failure note is added in parentheses only when it is present.
                    node.SetValue(mDevList.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_CSTATE], LanguageHelper.Globalization("Upgrade failed") + (string.IsNullOrEmpty(failnote) ? "" : "(" + failnote + ")"));
					break;
			}
			// The tag stores the state itself. FindNextUpNode depends on this to find nodes that
			// are still waiting.
			node.Tag = state;
			// Refreshes the tree after every change so the new text shows immediately.
			mDevList.treeListDevs.Refresh();
		}

		/// <summary>
		/// 查找下一个要升级的节点
		/// </summary>
		/// <param name="upNodes"></param>
		/// <returns></returns>
		private TreeListNode FindNextUpNode(TreeListNode upNodes)
		{
			// Returns null for a missing group, or when no child is still in the waiting state.
			if (upNodes == null || upNodes.Nodes == null) return null;
			foreach(TreeListNode node in upNodes.Nodes)
			{
				// Returns the first waiting child in tree order. Untagged nodes are skipped.
				if(node.Tag != null && (UPSTATE)node.Tag == UPSTATE.UPSTATE_WAIT) return node;
			}
			return null;
		}

		/// <summary>
		/// 获取升级节点IP
		/// </summary>
		/// <param name="node"></param>
		/// <returns></returns>
		private string GetNodeIP(TreeListNode node)
        {
            if (node != null)
            {
                string IPString = node[mDevList.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_NETADDR]].ToString();
                // Keeps the text before the first ':'. For example, "host:port" gives "host", and
                // text without a colon is returned whole after trimming.
                return IPString.Split(new char[] { ':' })[0].Trim();
            }
            else return string.Empty;
        }

		/// <summary>
		/// 固件升级取消按钮
		/// </summary>
		private void simpleButtonCancel_Click(object sender, EventArgs e)
		{
			// Closing the form from any page also runs UpdateOnline_FormClosed.
			Close();          
		}
        
		private void simpleButtonCancel2_Click(object sender, EventArgs e)
		{
			this.Close();
		}

        private void simpleButtonCancel3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UpdateOnline_FormClosed(object sender, FormClosedEventArgs e)
        {
            // When the device list is still alive, its container's dock panel is closed too. This
            // assumes the list's Parent is a DockPanel ControlContainer.
            if (!mDevList.IsDisposed)
            {
                DevExpress.XtraBars.Docking.DockPanel dockPanel = (mDevList.Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;
                if (dockPanel != null) dockPanel.Close();
            }
        }
    }
}
