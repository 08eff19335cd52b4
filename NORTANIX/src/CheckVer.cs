using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ALSADEX;
using CALTATIA;
using SYLETIX;

namespace NORTANIX
{
    /// <summary>
    /// 固件升级: 显示当前版本和可用版本, 选中的版本取到本地后作为设备的文件对象下载, 控制器随后复位
    /// </summary>
    public class CheckVer : XtraForm
    {
        private readonly uint mDevId;
        private readonly string mRemoteDir;
        private readonly string mFileName;              // 设备上的文件对象名; 空则为控制器固件
        private readonly ObjHelper.HLDTYPE mHldType = ObjHelper.HLDTYPE.HLD_UNKOWN;
        private ComboBoxEdit comboBoxEditVer;
        private SimpleButton simpleButtonUpgrade;

        /// <summary>
        /// 控制器固件
        /// </summary>
        public CheckVer(string curVer, ArrayList verList, ObjHelper.HLDTYPE type, uint devId, string ip)
            : this(curVer, verList, devId, ObjHelper.talnotix2Str(type, false) + "  " + ip, HttpsHelper.GetInstance().GetDDCRemoteDirPath(type), "")
        {
            mHldType = type;
        }

        /// <summary>
        /// IO 模块固件; devTypes 为该类型模块的端口地址标签
        /// </summary>
        public CheckVer(string curVer, ArrayList verList, ObjHelper.HMTYPE type, uint devId, List<string> devTypes)
            : this(curVer, verList, devId, ObjHelper.hm2Str(type, false) + (devTypes == null ? "" : "  " + string.Join(",", devTypes)),
                  HttpsHelper.GetInstance().GetIOMRemoteDirPath(type), ObjHelper.hm2Str(type, true).ToLower() + ".bin")
        {
        }

        /// <summary>
        /// 外设固件
        /// </summary>
        public CheckVer(string curVer, ArrayList verList, ObjHelper.PDTYPE type, uint devId)
            : this(curVer, verList, devId, ObjHelper.pd2Str(type), HttpsHelper.GetInstance().GetDEVRemoteDirPath(type), ObjHelper.pd2Str(type).ToLower() + ".bin")
        {
        }

        private CheckVer(string curVer, ArrayList verList, uint devId, string devText, string remoteDir, string fileName)
        {
            mDevId = devId;
            mRemoteDir = remoteDir;
            mFileName = fileName;
            InitializeComponent(devText, curVer);
            foreach (object ver in verList)
                comboBoxEditVer.Properties.Items.Add(ver.ToString());
            if (comboBoxEditVer.Properties.Items.Count > 0)
                comboBoxEditVer.SelectedIndex = 0;
        }

        private void simpleButtonUpgrade_Click(object sender, EventArgs e)
        {
            string ver = comboBoxEditVer.Text.Trim();
            if (string.IsNullOrEmpty(ver))
            {
                AlnoTor.Show("Please select the correct upgrade image file!");
                return;
            }
            WaitFrm wf = WaitFrm.Instance;
            try
            {
                wf.ProgressScreen_ShowMe(this, "", LanguageHelper.Globalization("Equipment upgrading"));
                // A copy already in the default path is used; otherwise it is fetched from the
                // update server first.
                string localPath = SysInfo.GetInstance().DftUdiskPath + "\\" + ver + ".bin";
                if (!File.Exists(localPath))
                    HttpsHelper.GetInstance().GetAsync(mRemoteDir + "/" + ver + ".bin", localPath);
                bool done = File.Exists(localPath) && (string.IsNullOrEmpty(mFileName) ? UpgradeDDC(localPath)
                    : DevMgr.GetInstance().SetFile(mDevId, DevMgr.GetInstance().GetFileId(mDevId, mFileName), localPath));
                wf.ProgressScreen_HideMe(this);
                if (done)
                {
                    AlnoTor.Show("Firmware upgrade successful!", "System Prompt", MessageBoxButtons.OK);
                    Close();
                }
                else
                    AlnoTor.Show("Firmware upgrading fails, please try again!", "System Prompt", MessageBoxButtons.OK);
            }
            catch (Exception xre)
            {
                wf.ProgressScreen_HideMe(this);
                LogHelper.Error(typeof(CheckVer), xre, "", "Error");
            }
        }

        /// <summary>
        /// 控制器固件: 7.19 起优先用 package.pk, 否则 firmware; 成功后复位
        /// </summary>
        private bool UpgradeDDC(string imgPath)
        {
            DataSet ds = DevMgr.GetInstance().RefreshObjList(mDevId, new List<ObjHelper.OBJECT_TYPE> { ObjHelper.OBJECT_TYPE.OT_MOTAG }, true);
            bool isPack = false;
            uint fileId = UInt32.MaxValue;
            if (ObjHelper.sver2ver(DevMgr.GetInstance().GetSVerByDevId(mDevId)) >= 7.19)
            {
                fileId = DevMgr.GetFileID(ds, "package.pk");
                isPack = fileId != UInt32.MaxValue;
            }
            if (fileId == UInt32.MaxValue) fileId = DevMgr.GetFileID(ds, "firmware");
            if (ObjHelper.GetObjType(fileId) != ObjHelper.OBJECT_TYPE.OT_MOTAG) return false;
            string strImg = SysInfo.GetInstance().GetTmpPath(true) + "\\" + (isPack ? "package.pk" : "firmware");
            if (File.Exists(strImg)) File.Delete(strImg);
            if (isPack) ObjHelper.DDCPackage(mHldType, imgPath, strImg);
            else File.Copy(imgPath, strImg, true);
            if (!DevMgr.GetInstance().SetFile(mDevId, fileId, strImg)) return false;
            DevMgr.GetInstance().SetDevReset(mDevId, 1);
            return true;
        }

        private void InitializeComponent(string devText, string curVer)
        {
            Text = LanguageHelper.Globalization("Firmware Upgrade");
            Size = new Size(420, 190);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new LabelControl { Text = devText, Location = new Point(16, 16), AutoSize = true });
            Controls.Add(new LabelControl { Text = LanguageHelper.Globalization("Current Version") + ": " + curVer, Location = new Point(16, 44), AutoSize = true });
            Controls.Add(new LabelControl { Text = LanguageHelper.Globalization("New Version") + ":", Location = new Point(16, 76), AutoSize = true });
            comboBoxEditVer = new ComboBoxEdit { Location = new Point(120, 72), Width = 270 };
            Controls.Add(comboBoxEditVer);
            simpleButtonUpgrade = new SimpleButton { Text = LanguageHelper.Globalization("Upgrade"), Location = new Point(300, 110) };
            simpleButtonUpgrade.Click += simpleButtonUpgrade_Click;
            Controls.Add(simpleButtonUpgrade);
        }
    }
}
