/*
 * Lets the user pick a folder holding a QEMU simulation package and boots an ARM guest from it
 * inside the embedded myXtraUserControlDir. Confirm checks the folder for a zImage, optionally
 * saves it as the default path, and looks for a TAP-Windows adapter to attach the guest network
 * to. Only then does it hide the input controls and start QEMU; if no process comes back, the
 * controls are shown again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using XtraUserControl = DevExpress.XtraEditors.XtraUserControl;

namespace NORTANIX
{
    /// <summary>
    /// QEMU simulation configuration window
    /// Provide QEMU simulation function example
    /// </summary>
    public partial class QemuCfg : MyXtraUserControl
    {
        /// <summary>
        /// caption
        /// </summary>
        public static string caption = "System Simulation";
        /// <summary>
        /// constructor
        /// </summary>
        public QemuCfg()
        {
            InitializeComponent();
            // Turns off WinForms cross-thread checks for this control, so its controls can be
            // touched from other threads without an exception.
            CheckForIllegalCrossThreadCalls = false;
            // Prefills the path with the saved default, which Confirm updates when the checkbox is
            // ticked.
            buttonEditSimuPath.Text = ALSADEX.SysInfo.GetInstance().DftQemuPath;
        }

        private void buttonEditUpPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if(fbd.ShowDialog() == DialogResult.OK)
            {
                buttonEditSimuPath.Text = fbd.SelectedPath;
            }
        }

        private void simpleButtonConfirm_Click(object sender, EventArgs e)
        {
            // Both the folder and its zImage must exist; rootfs.img.gz, also passed to QEMU, is
            // not checked.
            if(!System.IO.Directory.Exists(buttonEditSimuPath.Text.Trim())
                || !System.IO.File.Exists(buttonEditSimuPath.Text.Trim() + "\\zImage"))
            {
                AlnoTor.Show("Please select the correct simulation package path!");
                return;
            }

            if(checkEditDftPath.CheckState == CheckState.Checked)
                ALSADEX.SysInfo.GetInstance().DftQemuPath = buttonEditSimuPath.Text.Trim();
            // This relative path, like the OpenVPN one, resolves against the process's current
            // working directory.
            string qemu = "qemu\\qemu-system-arm.exe";
            if(System.IO.File.Exists(qemu))
                System.Diagnostics.Process.Start(qemu);
            else
                AlnoTor.Show("QEMU program is not found!", "System Prompt", MessageBoxButtons.OK);
            //获取网卡名
            string nicName = "";
            List<string> nicList = SYLETIX.LibHelper.GetNICName();
            foreach(var item in nicList)
            {
                if (string.IsNullOrEmpty(item) || item.IndexOf("TAP-Windows Adapter V9") < 0)
                    continue;
                // Keeps the text before the first '(', e.g. "Ethernet 2(TAP-Windows Adapter V9)"
                // gives "Ethernet 2", which becomes the tap ifname.
                nicName = item.Split(new char[] { '(' })[0];
                break;
            }
            // With no TAP adapter, the bundled OpenVPN installer is offered and the launch is
            // abandoned; the user must press Confirm again after installing.
            if(string.IsNullOrEmpty(nicName))
            {
                string openvpn = "qemu\\openvpn-2.4.6.exe";
                if (System.IO.File.Exists(openvpn))
                    System.Diagnostics.Process.Start(openvpn);
                else
                    AlnoTor.Show("OpenVPN program not found! \n please download and install it from internet, or reinstall software \n note: make sure checkbox \"tap virtual Ethernet adapte \"is checked", "System Prompt", MessageBoxButtons.OK);
                return;
            }
            //启动Qemu
            labelControlSimuPath.Visible = buttonEditSimuPath.Visible = checkEditDftPath.Visible
                = simpleButtonConfirm.Visible = simpleButtonCancel.Visible = false;
            // The RTC base uses the "s" sortable local-time format, so the guest clock starts at
            // the host's local time.
            System.Diagnostics.Process p = myXtraUserControlDir.StartProc("qemu\\qemu-system-arm.exe",
                "-m 128M -M versatilepb -kernel \"" + buttonEditSimuPath.Text.Trim() + "\\zImage\" "
                + "-initrd \"" + buttonEditSimuPath.Text.Trim() + "\\rootfs.img.gz\" "
                + "-append \"root=/dev/ram rdinit=/sbin/init console=ttyAMA0\" "
                + "-net nic -net tap,ifname=" + nicName + " "
                + "-rtc base=" + DateTime.Now.ToString("s"));
            // A null process means QEMU did not start, so the hidden inputs are restored for
            // another try.
            if (p == null)
            {
                labelControlSimuPath.Visible = buttonEditSimuPath.Visible = checkEditDftPath.Visible
                = simpleButtonConfirm.Visible = simpleButtonCancel.Visible = true;
                SYLETIX.LogHelper.Error(typeof(QemuCfg), "Failed to open simulation interface, please try again", "");
            }
        }

        /// <summary>
        /// Expects the parent to be a dock ControlContainer and closes its panel.
        /// </summary>
        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            (Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel.Close();
        }
    }
}
