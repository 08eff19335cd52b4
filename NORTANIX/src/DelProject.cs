using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALSADEX;
using SYLETIX;

namespace NORTANIX
{
    /// <summary>
    /// 删除工程/单独配置的确认对话框，可选同时删除工程文件。
    /// Projects (proList) are removed by name; loose configurations (cfgList) are removed from
    /// the "Single Configs" group. A protected project asks for its write password first.
    /// </summary>
    public class DelProject : DevExpress.XtraEditors.XtraForm
    {
        private readonly List<string> mProList;
        private readonly List<string> mCfgList;
        private Label labelMsg;
        private ListBox listBoxItems;
        private CheckBox checkBoxDelFile;
        private Button buttonOK;
        private Button buttonCancel;

        public DelProject(string message, List<string> proList, List<string> cfgList)
        {
            mProList = proList ?? new List<string>();
            mCfgList = cfgList ?? new List<string>();

            Text = LanguageHelper.Globalization("System Prompt");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(360, 250);
            labelMsg = new Label { Location = new Point(12, 10), Size = new Size(336, 36), Text = message };
            listBoxItems = new ListBox { Location = new Point(12, 50), Size = new Size(336, 120) };
            listBoxItems.Items.AddRange(mProList.ToArray());
            listBoxItems.Items.AddRange(mCfgList.ToArray());
            checkBoxDelFile = new CheckBox { Location = new Point(12, 178), Size = new Size(336, 22), Text = LanguageHelper.Globalization("Delete the files as well") };
            buttonOK = new Button { Location = new Point(172, 212), Size = new Size(85, 26), Text = LanguageHelper.Globalization("OK") };
            buttonCancel = new Button { Location = new Point(263, 212), Size = new Size(85, 26), Text = LanguageHelper.Globalization("Cancel"), DialogResult = DialogResult.Cancel };
            buttonOK.Click += buttonOK_Click;
            Controls.AddRange(new Control[] { labelMsg, listBoxItems, checkBoxDelFile, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
        }

        /// <summary>
        /// 同时删除文件
        /// </summary>
        public bool DeleteFiles
        {
            get { return checkBoxDelFile.Checked; }
            set { checkBoxDelFile.Checked = value; }
        }

        /// <summary>
        /// 执行删除
        /// </summary>
        public void DoDelete()
        {
            foreach (string pro in mProList)
            {
                if (!SysInfo.GetInstance().AuthCheck(pro, PermissionEnum.PermissionProjectWriteAndCopy, ""))
                {
                    AuthCheck auth = new AuthCheck(pro, PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                    if (auth.ShowDialog(this) != DialogResult.OK)
                        continue;
                }
                SysInfo.GetInstance().DelProject(pro, "", checkBoxDelFile.Checked);
            }
            foreach (string cfg in mCfgList)
            {
                SysInfo.GetInstance().DelProject(LanguageHelper.Globalization(SysInfo.strNoneProName), cfg, checkBoxDelFile.Checked);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DoDelete();
            DialogResult = DialogResult.OK;
        }
    }
}
