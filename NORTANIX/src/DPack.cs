/*
 * Packs folders into single files, turns hex text files into binary files, and builds a versioned
 * module folder from a build script, a DLL, a block list and three change logs, all from paths
 * typed into this panel's editors. The seven folder editors share btn_default_path to pick a
 * folder. simpleButton1_Click runs the whole module build: it validates its inputs, runs the batch
 * script with the version substituted in, copies the outputs into the version folder, then packs
 * three folders. The log button reads back logs that an earlier build wrote into the version
 * folder.
 */
using PELNOZA;
using SYLETIX;
using ALSADEX;
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace NORTANIX
{
    public partial class DPack : MyXtraUserControl
    {
        /// <summary>
        /// Caption text for this panel; it is not used by the code below.
        /// </summary>
        public const string caption = "目录打包";
        public DPack()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns the chosen folder, or the incoming path unchanged when the dialog is cancelled,
        /// so callers can always assign the result back to their editor.
        /// </summary>
        private string btn_default_path(string path)
        {
            string ppath = path;
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.Description = "Select a folder";
                // A starting path that does not exist falls back to the desktop, so the dialog
                // still opens on a real folder.
                if (Directory.Exists(ppath))
                {
                    fbd.SelectedPath = ppath;
                }
                else
                {
                    fbd.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

                }

                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    ppath = fbd.SelectedPath;

                }
            }

            return ppath;
        }
        /// <summary>
        /// Each folder editor's button works the same way: its current text seeds the dialog and
        /// the result replaces that text.
        /// </summary>
        private void buttonPackPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.buttonPackPath.Text = btn_default_path(this.buttonPackPath.Text);
        }

        private void buildHdtLibBatPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.buildHdtLibBatPath.Text = btn_default_path(this.buildHdtLibBatPath.Text);
        }

        private void libHdtDllPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.libHdtDllPath.Text = btn_default_path(this.libHdtDllPath.Text);
        }

        private void buttonEditMod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.buttonEditMod.Text = btn_default_path(this.buttonEditMod.Text);
        }

        private void buttonEditBlockList_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.buttonEditBlockList.Text = btn_default_path(this.buttonEditBlockList.Text);
        }

        private void buttonEditBRANEVIApath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.buttonEditBRANEVIApath.Text = btn_default_path(this.buttonEditBRANEVIApath.Text);
        }

        private void buttonEditVMDDC_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.buttonEditVMDDC.Text = btn_default_path(this.buttonEditVMDDC.Text);
        }


        /// <summary>
        /// Multiselect is on, but only FileName, the first selected file, reaches the editor.
        /// </summary>
        private void buttonEditFIle_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog openFile = new System.Windows.Forms.OpenFileDialog();
            openFile.Multiselect = true;
            openFile.RestoreDirectory = true;
            openFile.Filter = LanguageHelper.Globalization("Text File(*.txt)|*.txt");
            // Passing the owning form keeps the dialog modal to the window that hosts this
            // control.
            if (openFile.ShowDialog(this.FindForm()) == DialogResult.OK)
                this.buttonEditFIle.Text = openFile.FileName;
        }

        /// <summary>
        /// Packs the folder in buttonPackPath into a file beside it; a missing folder returns
        /// silently, and exceptions are logged rather than shown.
        /// </summary>
        private void simpleButtonPack_Click(object sender, EventArgs e)
        {
            try
            {
                string spath = this.buttonPackPath.Text.Trim();
                if (!Directory.Exists(spath)) return;
                DirectoryInfo path = new DirectoryInfo(spath);
                // For example, "D:\a\HDT" gives the parent "D:\a" and the name "HDT", so the
                // output is "D:\a\HDT" followed by the suffix from SysInfo.
                string bin_path = path.Parent.FullName + "\\" + path.Name + ALSADEX.SysInfo.GetInstance().GetHdtSuffix(true);
                LibHelper.PackPath2File(bin_path, spath, ALSADEX.SysInfo.GetInstance().GetTmpPath(false));
            }
            catch (Exception ex)
            {

                SYLETIX.LogHelper.Error(typeof(DPack), ex);
            }

        }

        /// <summary>
        /// Converts the text of the chosen file with str2HexBytes and writes the bytes next to it.
        /// </summary>
        private void simpleButtonBIN_Click(object sender, EventArgs e)
        {
            try
            {
                string spath = this.buttonEditFIle.Text.Trim();
                if (!File.Exists(spath)) return;
                byte[] bytes = LibHelper.str2HexBytes( File.ReadAllText(spath));
                // The output name drops only the last extension, so "C:\x\fw.bin.txt" becomes
                // "C:\x\fw.bin"; an existing file with that name is overwritten.
                string path = Path.GetDirectoryName(spath) + "\\" + Path.GetFileNameWithoutExtension(spath);
                File.WriteAllBytes(path, bytes);
            }
            catch (Exception ex)
            {
                SYLETIX.LogHelper.Error(typeof(DPack), ex);
            }

        }

        /// <summary>
        /// Reads from the buttonPackPath folder, not from buttonEditMod, under
        /// "&lt;version&gt;\hdtdll"; a log box keeps its current text when its file is missing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string mod_path = buttonPackPath.Text + "\\" + mod_ver.Text + "\\hdtdll";
            if (Directory.Exists(mod_path) && File.Exists(mod_path + "\\version_log_cn.txt"))
            {
                textBoxCN.Text = File.ReadAllText(mod_path + "\\version_log_cn.txt", Encoding.UTF8);
            }
            if (Directory.Exists(mod_path) && File.Exists(mod_path + "\\version_log_en.txt"))
            {
                textBoxEN.Text = File.ReadAllText(mod_path + "\\version_log_en.txt", Encoding.UTF8);
            }
            if (Directory.Exists(mod_path) && File.Exists(mod_path + "\\version_log_ru.txt"))
            {
                textBoxEU.Text = File.ReadAllText(mod_path + "\\version_log_ru.txt", Encoding.UTF8);
            }


        }

        /// <summary>
        /// Builds a module package; each check logs a message and stops at the first failing input,
        /// so nothing is written unless every check passes.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty version stops the build; the text is not trimmed, so spaces count as a
                // version.
                if (mod_ver.Text.ToString().Length <= 0)
                {
                    SYLETIX.LogHelper.Error(typeof(DPack), "版本号长度错误", "");
                    return;
                }
                else if (!Directory.Exists(buildHdtLibBatPath.Text.Trim()) || !File.Exists(buildHdtLibBatPath.Text.Trim() + "\\build_HDT_LIB.bat"))
                {
                    SYLETIX.LogHelper.Error(typeof(DPack), "打包脚本路径或脚本build_HDT_LIB.bat不存在，请检查", "");
                    return;
                }
                else if (!Directory.Exists(buttonEditBlockList.Text.Trim()) || !File.Exists(buttonEditBlockList.Text.Trim() + "\\hdt_block_list.json"))
                {
                    SYLETIX.LogHelper.Error(typeof(DPack), "hdt_block_list.json不存在，请检查", "");
                    return;
                }
                else if (!Directory.Exists(libHdtDllPath.Text.Trim()) || !File.Exists(libHdtDllPath.Text.Trim() + "\\libHDT.dll"))
                {
                    SYLETIX.LogHelper.Error(typeof(DPack), "动态库路径或libHDT.dll不存在，请检查", "");
                    return;
                }
                else if (!(textBoxCN.Text.Length > 0) || !(textBoxEN.Text.Length > 0) || !(textBoxEU.Text.Length > 0))
                {
                    SYLETIX.LogHelper.Error(typeof(DPack), "中英俄日志不能为空，请检查", "");
                    return;
                }
                else if (!Directory.Exists(buttonEditMod.Text.Trim()))
                {
                    SYLETIX.LogHelper.Error(typeof(DPack), "生成脚本路径不存在，请检查", "");
                    return;
                }
                else
                {
                    // The script is rewritten on disk before it runs, so it sees the chosen
                    // version wherever it contains the literal MOD_1001.
                    string path = buildHdtLibBatPath.Text.Trim() + "\\build_HDT_LIB.bat";
                    string context = File.ReadAllText(path, Encoding.UTF8);

                    //  replacement：MOD_1001 
                    string result = System.Text.RegularExpressions.Regex.Replace(context, "MOD_1001", mod_ver.Text.ToString());
                    File.WriteAllText(path, result, Encoding.UTF8);
                    ProcessStartInfo processStartInfo = new ProcessStartInfo()
                    {
                        FileName = path,
                        UseShellExecute = false,
                        CreateNoWindow = true
                    };
                    // Runs the script with no window and blocks the UI thread until it exits; its
                    // exit code is not checked.
                    Process.Start(processStartInfo).WaitForExit();
                    // Rewrites the script from the text read before the run, putting MOD_1001 back
                    // where the version text appears; this call passes no encoding.
                    File.WriteAllText(path, System.Text.RegularExpressions.Regex.Replace(context, mod_ver.Text.ToString(), "MOD_1001"));
                    // The module layout is "<mod root>\<version>\hdtdll"; CreateDirectory also
                    // creates the version folder when it is missing.
                    string mod_path = buttonEditMod.Text + "\\" + mod_ver.Text + "\\hdtdll";
                    if (!Directory.Exists(mod_path))
                    {
                        Directory.CreateDirectory(mod_path);
                        Console.WriteLine("目录创建成功: " + mod_path);
                    }
                    File.Copy(libHdtDllPath.Text.Trim() + "\\libHDT.dll", mod_path + "\\libHDT.dll", true);
                    // Index 0, "Keil MDK", copies libHDT.so; any other index copies
                    // libHDT_armv7.so; both come from the build script folder, where the script is
                    // expected to have left them.
                    if (comboBoxEditMdkType.SelectedIndex == 0)
                        File.Copy(buildHdtLibBatPath.Text.Trim() + "\\libHDT.so", mod_path + "\\libHDT.so", true);
                    else
                        File.Copy(buildHdtLibBatPath.Text.Trim() + "\\libHDT_armv7.so", mod_path + "\\libHDT_armv7.so", true);

                    File.Copy(buttonEditBlockList.Text.Trim() + "\\hdt_block_list.json", mod_path + "\\hdt_block_list.json", true);

                    // The three logs are stored with the module, where the log button can read
                    // them back.
                    File.WriteAllText(mod_path + "\\version_log_cn.txt", textBoxCN.Text, Encoding.UTF8);
                    File.WriteAllText(mod_path + "\\version_log_en.txt", textBoxEN.Text, Encoding.UTF8);
                    File.WriteAllText(mod_path + "\\version_log_ru.txt", textBoxEU.Text, Encoding.UTF8);

                    // An empty cct2bin folder is created beside hdtdll so that it is part of the
                    // packed version folder.
                    string cct2bin_path = buttonEditMod.Text + "\\" + mod_ver.Text + "\\cct2bin";
                    if (!Directory.Exists(cct2bin_path))
                    {
                        Directory.CreateDirectory(cct2bin_path);
                        Console.WriteLine("目录创建成功: " + cct2bin_path);
                    }


                    string pack_path = buttonEditMod.Text.Trim() + "\\" + mod_ver.Text;
                    DirectoryInfo path_info = new DirectoryInfo(pack_path);
                    // Packs the whole version folder, so it must follow every copy and log write
                    // above to include them.
                    string bin_path = path_info.Parent.FullName + "\\" + path_info.Name + ALSADEX.SysInfo.GetInstance().GetHdtSuffix(true);
                    LibHelper.PackPath2File(bin_path, pack_path, ALSADEX.SysInfo.GetInstance().GetTmpPath(false));
                    LogHelper.Info(typeof(DPack), "打包MOD和html成功：" + bin_path);

                    //html
                    DirectoryInfo path_info2 = new DirectoryInfo(buttonEditBlockList.Text);
                    // The block-list folder is packed beside itself, using the same parent, name
                    // and suffix rule as the version folder.
                    bin_path = path_info2.Parent.FullName + "\\" + path_info2.Name + ALSADEX.SysInfo.GetInstance().GetHdtSuffix(true);
                    LibHelper.PackPath2File(bin_path, path_info2.Parent.FullName + "\\" + path_info2.Name, ALSADEX.SysInfo.GetInstance().GetTmpPath(false));
                    LogHelper.Info(typeof(DPack), "打包html成功：" + bin_path);
                    // The packed block-list file is also copied to the module root as html.pack,
                    // overwriting any earlier copy.
                    File.Copy(bin_path, buttonEditMod.Text + "\\html.pack", true);


                    //DDC_VM
                    DirectoryInfo path_info3 = new DirectoryInfo(buttonEditMod.Text + "\\DDC_VM");
                    // Packs the DDC_VM folder under the module root, which this method neither
                    // creates nor checks.
                    bin_path = path_info3.Parent.FullName + "\\" + path_info3.Name + ALSADEX.SysInfo.GetInstance().GetHdtSuffix(true);
                    LibHelper.PackPath2File(bin_path, path_info3.Parent.FullName + "\\" + path_info3.Name, ALSADEX.SysInfo.GetInstance().GetTmpPath(false));

                }
            }
            catch (Exception ex)
            {
                // Any exception thrown after the script has run leaves the copies and files
                // written so far in place.
                SYLETIX.LogHelper.Error(typeof(DPack), ex);
            }
        }
    }
}
