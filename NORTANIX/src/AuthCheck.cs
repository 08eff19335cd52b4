using System;
using System.Drawing;
using System.Windows.Forms;
using ALSADEX;
using CALTATIA;
using SYLETIX;

namespace NORTANIX
{
    /// <summary>
    /// 权限验证对话框：输入工程（或设备配置上传/下载）密码，正确时授权并返回 OK。
    /// With a device number (devId != 0) the password is checked by the device for the
    /// configuration file fileId; otherwise the project's password is checked through SysInfo,
    /// which records the granted permission for the project.
    /// </summary>
    public class AuthCheck : DevExpress.XtraEditors.XtraForm
    {
        private readonly string mProName;
        private readonly PermissionEnum mPermission;
        private readonly uint mDevId;
        private readonly uint mFileId;
        private readonly bool mIgnoreFreed;
        private Label labelPwd;
        private TextBox textBoxPwd;
        private Label labelError;
        private Button buttonOK;
        private Button buttonCancel;

        public AuthCheck(string proName, PermissionEnum permission = PermissionEnum.PermissionProjectRead)
            : this(proName, permission, 0, 0, false)
        {
        }

        public AuthCheck(string proName, PermissionEnum permission, uint devId, uint fileId, bool ignoreFreed = false)
        {
            mProName = proName;
            mPermission = permission;
            mDevId = devId;
            mFileId = fileId;
            mIgnoreFreed = ignoreFreed;

            Text = LanguageHelper.Globalization("Authorization");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(340, 110);
            labelPwd = new Label { Location = new Point(12, 15), Size = new Size(90, 20), Text = LanguageHelper.Globalization("Password") };
            textBoxPwd = new TextBox { Location = new Point(108, 12), Size = new Size(220, 22), PasswordChar = '*', Name = "textBoxPwd" };
            labelError = new Label { Location = new Point(12, 42), Size = new Size(316, 20), ForeColor = Color.Red };
            buttonOK = new Button { Location = new Point(152, 72), Size = new Size(85, 26), Text = LanguageHelper.Globalization("OK"), Name = "buttonOK" };
            buttonCancel = new Button { Location = new Point(243, 72), Size = new Size(85, 26), Text = LanguageHelper.Globalization("Cancel"), DialogResult = DialogResult.Cancel };
            buttonOK.Click += buttonOK_Click;
            Controls.AddRange(new Control[] { labelPwd, textBoxPwd, labelError, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
        }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password
        {
            get { return textBoxPwd.Text; }
            set { textBoxPwd.Text = value; }
        }

        /// <summary>
        /// 校验密码：成功时 DialogResult.OK，失败时提示并保持对话框
        /// </summary>
        public bool Check()
        {
            bool ok;
            if (mDevId != 0)
            {
                ok = mPermission == PermissionEnum.PermissionPorjectDownload
                    ? DevMgr.GetInstance().CheckDDCDBDownloadAuth(mDevId, mFileId, textBoxPwd.Text)
                    : DevMgr.GetInstance().CheckDDCDBUploadAuth(mDevId, mFileId, textBoxPwd.Text);
            }
            else
            {
                ok = SysInfo.GetInstance().AuthCheck2(mProName, mPermission, textBoxPwd.Text, mIgnoreFreed) == PermissionError.PermissionError_OK;
            }
            if (ok)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                labelError.Text = LanguageHelper.Globalization("Wrong Password");
            }
            return ok;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Check();
        }
    }
}
