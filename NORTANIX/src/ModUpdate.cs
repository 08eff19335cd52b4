/*
 * Dialog for importing a .pack update package and for toggling the auto-update setting. The chosen
 * package is copied into the current package folder under its own name plus the configured suffix.
 * It is then unpacked by name: names containing MOD or DDC_VM go to a folder of that name under
 * the package path, and names containing html go to the HTML path. A name that matches more than
 * one keyword is unpacked once per match. The checkbox writes straight to the shared SysInfo
 * setting, with no save step.
 */
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Windows.Forms;
using SYLETIX;
using PELNOZA;
using ALSADEX;
using DevExpress.XtraTreeList.Nodes;

namespace NORTANIX
{
    public partial class ModUpdate : DevExpress.XtraEditors.XtraForm
    {
        public ModUpdate()
        {
            InitializeComponent();
            // This switch is static, so it turns off cross-thread control checks for the whole
            // process, not only this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Setting Checked here can fire CheckedChanged, which just writes the same value back
            // to SysInfo.
            checkEditAutoUpdate.Checked = SysInfo.GetInstance().ModAutoUpdate;
        }

        private void buttonEditUpPack_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog OpenFileDlg = new OpenFileDialog();
            OpenFileDlg.RestoreDirectory = true;
            OpenFileDlg.Multiselect = false;
            OpenFileDlg.Filter = LanguageHelper.Globalization("package file") + "(*.pack)|*.pack";
            if (OpenFileDlg.ShowDialog() == DialogResult.OK)
            {
                this.buttonEditUpPack.Text = OpenFileDlg.FileName;
            }
        }

        private void simpleButtonPackImport_Click(object sender, EventArgs e)
        {
            string packfilename = this.buttonEditUpPack.Text.Trim();
            // An empty or mistyped path fails this check, so the import stops with a prompt before
            // any copy.
            if (!File.Exists(packfilename))
            {
                AlnoTor.Show("Please select the correct update package file!");
                return;
            }
            try
            {
                string file = Path.GetFileNameWithoutExtension(packfilename);
                // For example, picking C:\in\MOD_A.pack gives file MOD_A, an unpack folder MOD_A
                // under the package path, and a copy named MOD_A plus the suffix in the current
                // package folder.
                string targetpath = SysInfo.GetInstance().GetHdtPath() + "\\" + file;
                string targetfile = SysInfo.GetInstance().GetCurHdtPath() + "\\" + file + SysInfo.GetInstance().GetHdtSuffix(true);
                string targetpath2 = SysInfo.GetInstance().GetHtmlPath();

                // The copy is skipped only when the chosen path is the same string as the target;
                // otherwise an existing target is overwritten.
                if (packfilename != targetfile)
                {
                    File.Copy(packfilename, targetfile, true);
                }

                if (file.Contains("MOD") && File.Exists(targetfile))
                {
                    // The old folder is removed first, so no stale files are left beside the newly
                    // unpacked ones.
                    if (Directory.Exists(targetpath))
                        Directory.Delete(targetpath,true);
                    LibHelper.UnpackFile2Path(targetpath, targetfile, SysInfo.GetInstance().GetTmpPath(false));
                }

                if (file.Contains("DDC_VM") && File.Exists(targetfile))
                {
                    if (Directory.Exists(targetpath))
                        Directory.Delete(targetpath,true);
                    LibHelper.UnpackFile2Path(targetpath, targetfile, SysInfo.GetInstance().GetTmpPath(false));
                }

                if (file.Contains("html") && File.Exists(targetfile))
                {
                    if (Directory.Exists(targetpath))
                        Directory.Delete(targetpath,true);
                    LibHelper.UnpackFile2Path(targetpath2, targetfile, SysInfo.GetInstance().GetTmpPath(false));
                }

                // The success prompt is shown even when the name matched no keyword, in which case
                // the package is only copied.
                AlnoTor.Show("Import successful\u200B", "System Prompt", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                // Errors are only logged, so a failed import shows no success prompt.
                LogHelper.Error(typeof(ModUpdate), ex, "", "Error");
                return;
            }
        }

        private void checkEditAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            SysInfo.GetInstance().ModAutoUpdate = checkEditAutoUpdate.Checked;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
