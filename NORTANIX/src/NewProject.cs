/*
 * Runs a dialog that either creates a new project or edits an existing one, depending on whether a
 * ProInfo is passed to the constructor. The constructor fills the editors from that ProInfo, or
 * just sets the stored default folder when none is given. The OK handler checks the name and
 * folder, then renames the project through SysInfo or creates a new one. It then writes the
 * details, the encryption flag and four permission entries back through AddProInfo. Four button
 * handlers each flip their own flag to show or mask one password box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SYLETIX;
using ALSADEX;

namespace NORTANIX
{
    public partial class NewProject : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Null means create mode. It is set either from the constructor argument or from the
        /// result of CreateNewPro in the OK handler.
        /// </summary>
        ProInfo mPi;
        public NewProject(ProInfo pi = null)
        {
            InitializeComponent();
            // Opens on the first tab, which holds the name and path fields that validation points
            // back to.
            tabPaneNewPro.SelectedPageIndex = 0;

            // Makes the note popup match the editor's width at construction time.
            memoExEditNote.Properties.PopupFormSize = new System.Drawing.Size(memoExEditNote.Width, 0);

            mPi = pi; //更新
            if (mPi != null)
            {
                this.Text = LanguageHelper.Globalization(@"Edit Project") + " - " + mPi.Name;

                textEditProName.Text = mPi.Name;
                buttonEditProPath.Text = mPi.Path;
                // In edit mode the folder cannot change; only the name can be changed, through
                // RenameProject in the OK handler.
                buttonEditProPath.Enabled = false;
                textEditAddr.Text = mPi.Addr;
                memoExEditNote.Text = mPi.Note;
                textEditPerson.Text = mPi.Creator;
                memoExEditContract.Text = mPi.Contract;

                //加密有关的
                this.checkEditEncrypt.Checked = mPi.Encrypt;

                //权限有关的
                Permission pms = mPi.Permission;
                // Each of the four permission entries supplies an allow flag for a checkbox and a
                // password for the matching masked box. Download is looked up under the enum
                // member PermissionPorjectDownload, as it is spelled.
                checkEditAuthProjectRead.Checked = pms.Get(PermissionEnum.PermissionProjectRead).allow;
                textEditAuthProjectRead.Text = pms.Get(PermissionEnum.PermissionProjectRead).password;

                checkEditAuthProjectDownload.Checked = pms.Get(PermissionEnum.PermissionPorjectDownload).allow;
                textEditAuthProjectDownload.Text = pms.Get(PermissionEnum.PermissionPorjectDownload).password;

                checkEditAuthProjectUpload.Checked = pms.Get(PermissionEnum.PermissionProjectUpload).allow;
                textEditAuthProjectUpload.Text = pms.Get(PermissionEnum.PermissionProjectUpload).password;

                checkEditAuthProjectWriteAndCopy.Checked = pms.Get(PermissionEnum.PermissionProjectWriteAndCopy).allow;
                textEditAuthProjectWriteAndCopy.Text = pms.Get(PermissionEnum.PermissionProjectWriteAndCopy).password;
            }
            else
            {
                // In create mode the path starts from the stored default, which the OK handler can
                // overwrite when checkEditDftPath is checked.
                this.buttonEditProPath.Text = SysInfo.GetInstance().DftProPath;
            }
        }


        private void buttonEditProPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var folder = new FolderBrowserDialog();
            // Cancelling the folder picker leaves the current path text unchanged.
            if (folder.ShowDialog() == DialogResult.OK)
            {
                this.buttonEditProPath.Text = folder.SelectedPath;
            }
        }

        /// <summary>
        /// Runs three checks in order: empty name, illegal characters, then a missing folder. Each
        /// failure switches to the first tab, shows a message and returns without setting
        /// DialogResult, so the dialog stays open. For example, a name of three spaces trims to ""
        /// and fails the first check.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            if(this.textEditProName.Text.Trim() == "")
            {
                tabPaneNewPro.SelectedPageIndex = 0;
                AlnoTor.Show(@"Empty name is not legal!!!");
                return;
            }
            if (!SYLETIX.LibHelper.IsFileNameValid(this.textEditProName.Text.Trim()))
            {
                tabPaneNewPro.SelectedPageIndex = 0;
                AlnoTor.Show(LanguageHelper.Globalization(@"The project name is illegal!!!") + 
                    string.Format(LanguageHelper.Globalization("\nContains the following illegal characters:\n{0}"), string.Join(" ", SYLETIX.LibHelper.errorFileStr)));
                return;
            }
            // The folder must already exist; nothing here creates it.
            if (!System.IO.Directory.Exists(this.buttonEditProPath.Text.Trim()))
            {
                tabPaneNewPro.SelectedPageIndex = 0;
                AlnoTor.Show(@"project path is illegal!");
                return;
            }
            try
            {
                var name = this.textEditProName.Text.Trim();
                var path = this.buttonEditProPath.Text.Trim();

                // The default path is stored before the create or rename step, so it is updated
                // even if CreateNewPro later returns null.
                if (checkEditDftPath.CheckState == CheckState.Checked)
                    SysInfo.GetInstance().DftProPath = path;

                if (mPi != null)
                {
                    // A rename happens only when the trimmed name differs from the stored one. The
                    // new name is passed first and the old name second.
                    if (name != mPi.Name)
                    {
                        SysInfo.GetInstance().RenameProject(name, mPi.Name);
                    }
                }
                else
                {
                    mPi = SysInfo.GetInstance().CreateNewPro(name, path);
                }
                // This is null only when CreateNewPro returned null in create mode. In that case
                // an error is logged and the dialog stays open.
                if (mPi != null)
                {
                    var addr = this.textEditAddr.Text.Trim();
                    var note = this.memoExEditNote.Text.Trim();
                    var creator = this.textEditPerson.Text.Trim();
                    var contract = this.memoExEditContract.Text.Trim();

                    //允许加密
                    var encrypt = this.checkEditEncrypt.Checked;

                    //设置权限
                    Permission pms = new Permission("");
                    // The Permission object is built fresh on every save, so all four entries come
                    // from the current controls and none are carried over from the old Permission.
                    pms.Set(PermissionEnum.PermissionProjectRead, this.checkEditAuthProjectRead.Checked, this.textEditAuthProjectRead.Text.Trim());
                    pms.Set(PermissionEnum.PermissionProjectWriteAndCopy, this.checkEditAuthProjectWriteAndCopy.Checked, this.textEditAuthProjectWriteAndCopy.Text.Trim());
                    pms.Set(PermissionEnum.PermissionProjectUpload, this.checkEditAuthProjectUpload.Checked, this.textEditAuthProjectUpload.Text.Trim());
                    pms.Set(PermissionEnum.PermissionPorjectDownload, this.checkEditAuthProjectDownload.Checked, this.textEditAuthProjectDownload.Text.Trim());

                    // Writes every detail field, the encryption flag and the permissions in one
                    // call, for both new and edited projects.
                    mPi.AddProInfo(creator, addr, contract, note, "", true, encrypt, pms);

                    // Setting DialogResult on a modally shown form closes it and reports OK to the
                    // caller.
                    this.DialogResult = DialogResult.OK;
                }
                else
                    SYLETIX.LogHelper.Error(typeof(NewProject), "Project add / edit failed, please try again", "");
            }
            catch(Exception ex)
            {
                // Any exception is only logged; DialogResult is not set, so the dialog stays open.
                SYLETIX.LogHelper.Error(typeof(NewProject), ex, "", "Error");
            }
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private bool seePwdFlag = false;
        /// <summary>
        /// Flips this box's own flag. A value of new char() ('\0') turns masking off and shows the
        /// show icon; '*' masks the text again with the hide icon.
        /// </summary>
        private void simpleButtonAuthProjectRead_Click(object sender, EventArgs e)
        {
            seePwd_AuthProjectRead_Flag = !seePwd_AuthProjectRead_Flag;
            if (seePwd_AuthProjectRead_Flag)
            {
                textEditAuthProjectRead.Properties.PasswordChar = new char();
                simpleButtonAuthProjectRead.ImageOptions.Image = global::NORTANIX.Properties.Resources.show_16x16;
            }
            else
            {
                textEditAuthProjectRead.Properties.PasswordChar = '*';
                simpleButtonAuthProjectRead.ImageOptions.Image = global::NORTANIX.Properties.Resources.hide_16x16;
            }
        }

        /// <summary>
        /// All four flags start false, which matches the '*' mask and hide icon set in
        /// InitializeComponent. Each toggle handler relies on that starting state.
        /// </summary>
        bool seePwd_AuthProjectRead_Flag = false;
        bool seePwd_AuthProjectWriteAndCopy_Flag = false;
        bool seePwd_AuthProjectUpload_Flag = false;
        bool seePwd_AuthProjectDownload_Flag = false;

        /// <summary>
        /// Works the same way as the read-password toggle, using its own flag for the
        /// write-and-copy box.
        /// </summary>
        private void simpleButtonAuthProjectWriteAndCopy_Click(object sender, EventArgs e)
        {
            seePwd_AuthProjectWriteAndCopy_Flag = !seePwd_AuthProjectWriteAndCopy_Flag;
            if (seePwd_AuthProjectWriteAndCopy_Flag)
            {
                textEditAuthProjectWriteAndCopy.Properties.PasswordChar = new char();
                simpleButtonAuthProjectWriteAndCopy.ImageOptions.Image = global::NORTANIX.Properties.Resources.show_16x16;
            }
            else
            {
                textEditAuthProjectWriteAndCopy.Properties.PasswordChar = '*';
                simpleButtonAuthProjectWriteAndCopy.ImageOptions.Image = global::NORTANIX.Properties.Resources.hide_16x16;
            }
        }

        /// <summary>
        /// Works the same way as the read-password toggle, for the upload password box.
        /// </summary>
        private void simpleButtonAuthProjectUpload_Click(object sender, EventArgs e)
        {
            seePwd_AuthProjectUpload_Flag = !seePwd_AuthProjectUpload_Flag;
            if (seePwd_AuthProjectUpload_Flag)
            {
                textEditAuthProjectUpload.Properties.PasswordChar = new char();
                simpleButtonAuthProjectUpload.ImageOptions.Image = global::NORTANIX.Properties.Resources.show_16x16;
            }
            else
            {
                textEditAuthProjectUpload.Properties.PasswordChar = '*';
                simpleButtonAuthProjectUpload.ImageOptions.Image = global::NORTANIX.Properties.Resources.hide_16x16;
            }
        }

        /// <summary>
        /// Works the same way as the read-password toggle, for the download password box.
        /// </summary>
        private void simpleButtonAuthProjectDownload_Click(object sender, EventArgs e)
        {
            seePwd_AuthProjectDownload_Flag = !seePwd_AuthProjectDownload_Flag;
            if (seePwd_AuthProjectDownload_Flag)
            {
                textEditAuthProjectDownload.Properties.PasswordChar = new char();
                simpleButtonAuthProjectDownload.ImageOptions.Image = global::NORTANIX.Properties.Resources.show_16x16;
            }
            else
            {
                textEditAuthProjectDownload.Properties.PasswordChar = '*';
                simpleButtonAuthProjectDownload.ImageOptions.Image = global::NORTANIX.Properties.Resources.hide_16x16;
            }
        }
    }
}
