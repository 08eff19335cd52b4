/*
 * A modal settings dialog that loads communication and display settings from the SysInfo singleton
 * and the BACNET_* environment variables, lets the user edit them, and writes them back. The
 * constructor fills the controls and picks the IP or MSTP interface from BACNET_IFACE and
 * BACNET_DATALINK. checkEditType switches which of the two panels is visible, and the OK handler
 * validates and saves only the settings of the visible panel. Saved values go both to SysInfo and
 * to environment variables, and BacdllUtil is called last. The two device-list check boxes write
 * SysInfo as soon as they change, whether the dialog ends with OK or Cancel.
 */
using DevExpress.XtraEditors;
using CALTATIA;
using SYLETIX;
using ALSADEX;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace NORTANIX {
    /// <summary>
    /// 参数配置窗体
    /// </summary>
    public partial class ParamSet : XtraForm {

        /// <summary>
        /// Holds whether the selected local address passes LibHelper.IsIP; it decides whether the
        /// mask box and IPv4 found-address box or the IPv6 box is shown, and is recomputed on each
        /// address change.
        /// </summary>
        private bool mIsIPV4 = true;

        /// <summary>
        /// 初始化
        /// </summary>
        public ParamSet() {

            InitializeComponent();

            //超时间隔
            textEditTmOut.Text = SysInfo.GetInstance().APDUTmOut.ToString();
            //刷新间隔
            textEditRFInter.Text = SysInfo.GetInstance().RFInterval.ToString();
            //BAC端口
            textEditPortNum.Text = SysInfo.GetInstance().BacIPPort.ToString();
            //MSTP MAC 
            spinEditMTAddr.Value = SysInfo.GetInstance().BacMac;
            //MSTP 波特率
            comboBoxEditBaudrate.Text = SysInfo.GetInstance().BacBaud.ToString();
            //MSTP 最大主站
            spinEditMTMaxHost.Value = SysInfo.GetInstance().BacMaxHost;

            // Each entry is expected in the form "address (name)"; the code below splits on the
            // parentheses and uses the part before '(' as the address.
            List<string> IPAddrLst = LibHelper.GetIPAddr();
            //IP地址
            lookUpEditIPAddr.Properties.DataSource = IPAddrLst;
            lookUpEditIPAddr.Properties.BestFit();

            //环境变量
            string bacIface = System.Environment.GetEnvironmentVariable("BACNET_IFACE");
            // BACNET_IFACE holds either an IP address or a serial port name; a value without "COM"
            // is treated as an IP interface here, while the serial branch below only accepts
            // values that start with "COM".
            if (bacIface != null && bacIface.IndexOf("COM") < 0) {
                foreach (string ipaddr in IPAddrLst) {
                    string ipaddrex = ipaddr.Split(new char[] { '(', ')' })[0].Trim();
                    if (!string.IsNullOrEmpty(bacIface) && ipaddrex == bacIface) {
                        mIsIPV4 = LibHelper.IsIP(bacIface);
                        // Setting EditValue can raise lookUpEditIPAddr_TextChanged, which fills
                        // the found-IP box with the computed value; the assignment two lines below
                        // runs after that, so a stored FoundIP replaces it.
                        lookUpEditIPAddr.EditValue = ipaddr;
                        //IP子网掩码
                        textEditIPMask.Enabled = textEditFoundIP.Visible = mIsIPV4;
                        textEditFoundIPV6.Visible = !mIsIPV4;
                        // An empty stored FoundIP means the default: the value
                        // LibHelper.GetBroadcast computes from the address and mask text, matching
                        // the OK handler, which stores "" when the box equals that value.
                        if (mIsIPV4) textEditFoundIP.Text = string.IsNullOrEmpty(SysInfo.GetInstance().FoundIP) ? LibHelper.GetBroadcast(ipaddrex, textEditIPMask.Text) : SysInfo.GetInstance().FoundIP;
                        break;
                    }
                }
            }


            //串口名称
            string[] serarrayNames = SerialHelper.SerialPortNames;
            // The list is replaced by the ports SerialHelper reports when the dialog opens.
            comboBoxEditPortName.Properties.Items.Clear();
            comboBoxEditPortName.Properties.Items.AddRange(serarrayNames);
            //环境变量
            string bacSerName = System.Environment.GetEnvironmentVariable("BACNET_IFACE");
            if (bacSerName != null && bacSerName.IndexOf("COM") == 0) {
                foreach (string comName in serarrayNames) {
                    // Only a port that is currently listed is preselected; otherwise the combo
                    // stays empty and OK rejects it while the MSTP panel is shown.
                    if (comName == bacSerName) {
                        comboBoxEditPortName.EditValue = bacSerName;
                        break;
                    }
                }
            }

            //查找设备范围
            int inmin = SysInfo.GetInstance().BacInstMin;
            int inmax = SysInfo.GetInstance().BacInstMax;
            // A negative stored bound means no range and is shown as an empty box.
            textEditFoundRange1.Text = inmin < 0 ? "" : inmin.ToString();
            textEditFoundRange2.Text = inmax < 0 ? "" : inmax.ToString();

            //设备列表排序
            checkEditDevLstSort.Checked = SysInfo.GetInstance().DevListSort;
            //显示未知设备
            checkEditDevUnknowShow.Checked = SysInfo.GetInstance().DevUnkonwShow;

            //连接类型
            checkEditType.Checked = (System.Environment.GetEnvironmentVariable("BACNET_DATALINK") == "mstp");
            // Same floor as checkEditType_CheckedChanged: MSTP needs a timeout of at least 3000,
            // so a smaller stored value is shown as 3000 and will be saved on OK.
            if (checkEditType.Checked && SysInfo.GetInstance().APDUTmOut < 3000) {
                textEditTmOut.Text = "3000";
            }
        }

        /// <summary>
        /// 确认设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonOK_Click(object sender, EventArgs e) {

            //超时间隔
            if (textEditTmOut.Text.Trim() == "") {
                // Each validation failure logs and returns without setting DialogResult, so the
                // dialog stays open for correction.
                LogHelper.Error(typeof(ParamSet), "Empty timeout value is not legal, please check", "");
                return;
            }
            if (!LibHelper.IsUnsign(textEditTmOut.Text.Trim())) {
                LogHelper.Error(typeof(ParamSet), "The timeout format is incorrect, please check", "");
                return;
            }
            if (panelControlMSTP.Visible && Convert.ToInt32(textEditTmOut.Text.Trim()) < 3000) {
                LogHelper.Error(typeof(ParamSet), "The timeout period cannot be less than 3000 on the MSTP interface. Please check", "");
                return;
            }

            //界面刷新频率
            if (textEditRFInter.Text.Trim() == "") {
                LogHelper.Error(typeof(ParamSet), "Empty Refresh interval is not legal, please check", "");
                return;
            }
            if (!LibHelper.IsUnsign(textEditRFInter.Text.Trim())) {
                LogHelper.Error(typeof(ParamSet), "Refresh time format is incorrect, please check", "");
                return;
            }

            //BAC IP地址
            if (panelControlIP.Visible) {
                // Only the fields of the visible panel are validated; the hidden panel's contents
                // are ignored.
                if (lookUpEditIPAddr.Text.Trim() == "") {
                    LogHelper.Error(typeof(ParamSet), "Empty IP address is not legal, please check", "");
                    return;
                }

                if (textEditPortNum.Text.Trim() == "") {
                    LogHelper.Error(typeof(ParamSet), "Empty port number is not legal, please check", "");
                    return;
                }
                if (!LibHelper.IsUnsign(textEditPortNum.Text.Trim())) {
                    LogHelper.Error(typeof(ParamSet), "The port number format is incorrect, please check", "");
                    return;
                }
            } else if (panelControlMSTP.Visible) {
                if (comboBoxEditPortName.Text.Trim() == "") {
                    LogHelper.Error(typeof(ParamSet), "Empty port number is not legal, please check", "");
                    return;
                }
            }


            // Steps in this block are not rolled back: if a later conversion throws, values
            // already written to SysInfo and the environment stay changed, the error is logged and
            // the dialog stays open.
            try {

                // Each setting is written to SysInfo and mirrored to a BACNET_* environment
                // variable.
                SysInfo.GetInstance().RFInterval = Convert.ToInt32(textEditRFInter.Text.Trim());
                SysInfo.GetInstance().APDUTmOut = Convert.ToInt32(textEditTmOut.Text.Trim());
                System.Environment.SetEnvironmentVariable("BACNET_APDU_TIMEOUT", SysInfo.GetInstance().APDUTmOut.ToString());

                if (panelControlIP.Visible) {
                    //BAC端口
                    SysInfo.GetInstance().BacIPPort = Convert.ToInt32(textEditPortNum.Text.Trim());
                    System.Environment.SetEnvironmentVariable("BACNET_IP_PORT", SysInfo.GetInstance().BacIPPort.ToString());

                    //环境变量变化
                    string[] localArr = lookUpEditIPAddr.Text.Split(new char[] { '(', ')' });
                    // Index 0 is the address; index 1, the text inside the parentheses, becomes
                    // LocalLink, so an entry without '(' makes localArr[1] throw and ends in the
                    // catch below.
                    System.Environment.SetEnvironmentVariable("BACNET_IFACE", localArr[0].Trim());
                    SysInfo.GetInstance().LocalLink = localArr[1].Trim();

                    mIsIPV4 = LibHelper.IsIP(localArr[0].Trim());
                    // The address format alone selects the datalink: "bip" when IsIP accepts it,
                    // "bip6" otherwise.
                    System.Environment.SetEnvironmentVariable("BACNET_DATALINK", mIsIPV4 ? "bip" : "bip6");
                    string broadAddr = LibHelper.GetBroadcast(localArr[0].Trim(), textEditIPMask.Text);

                    //历史IP地址
                    List<string> ips = LibHelper.GetIPAddr();
                    // This reads back the value just set, so the loop reselects the list entry for
                    // the saved address and refreshes which found-address box is visible.
                    string bacIface = System.Environment.GetEnvironmentVariable("BACNET_IFACE");
                    foreach (string ipaddr in ips) {
                        string ipaddrex = ipaddr.Split(new char[] { '(', ')' })[0].Trim();
                        if (!string.IsNullOrEmpty(bacIface) && ipaddrex == bacIface) {
                            mIsIPV4 = LibHelper.IsIP(bacIface);
                            lookUpEditIPAddr.EditValue = ipaddr;
                            //IP子网掩码
                            textEditIPMask.Enabled = textEditFoundIP.Visible = mIsIPV4;
                            textEditFoundIPV6.Visible = !mIsIPV4;
                            break;
                        }
                    }

                    // Only a found address that differs from the computed default is kept; blank,
                    // invalid or equal to broadAddr is stored as "", which the constructor turns
                    // back into the computed value.
                    if (mIsIPV4) {
                        //跟网段不同的IP地址
                        if (textEditFoundIP.Text == "" || !LibHelper.IsIP(textEditFoundIP.Text) || textEditFoundIP.Text == broadAddr) SysInfo.GetInstance().FoundIP = "";
                        else SysInfo.GetInstance().FoundIP = textEditFoundIP.Text;
                    } else {
                        //指定IPV6
                        if (textEditFoundIPV6.Text == "" || !LibHelper.IsIPv6(textEditFoundIPV6.Text)) SysInfo.GetInstance().FoundIP = "";
                        else SysInfo.GetInstance().FoundIP = textEditFoundIPV6.Text;

                    }

                } else if (panelControlMSTP.Visible) {
                    //MSTP
                    //环境变量变化
                    SysInfo.GetInstance().LocalLink = comboBoxEditPortName.Text.Trim();
                    // MSTP values come from the combo and spin texts; a baud text Convert.ToInt32
                    // cannot parse throws into the catch.
                    System.Environment.SetEnvironmentVariable("BACNET_DATALINK", "mstp");
                    System.Environment.SetEnvironmentVariable("BACNET_IFACE", comboBoxEditPortName.Text.Trim());
                    SysInfo.GetInstance().BacBaud = Convert.ToInt32(comboBoxEditBaudrate.Text.Trim());
                    System.Environment.SetEnvironmentVariable("BACNET_MSTP_BAUD", comboBoxEditBaudrate.Text.Trim());
                    SysInfo.GetInstance().BacMac = Convert.ToInt32(spinEditMTAddr.Text.Trim());
                    System.Environment.SetEnvironmentVariable("BACNET_MSTP_MAC", spinEditMTAddr.Text.Trim());
                    SysInfo.GetInstance().BacMaxHost = Convert.ToInt32(spinEditMTMaxHost.Text.Trim());
                    System.Environment.SetEnvironmentVariable("BACNET_MAX_MASTER", spinEditMTMaxHost.Text.Trim());
                }

                //查找范围设置
                SysInfo.GetInstance().BacInstMin = -1;
                // Both bounds are reset to -1 and kept only as a valid pair: min below 4194303
                // (2^22−1, the largest BACnet instance number), max up to 4194303 and not below
                // min. Example: "10" and "5" leaves both -1; "10" and "200" stores 10 and 200.
                SysInfo.GetInstance().BacInstMax = -1;
                if (LibHelper.IsUnsign(textEditFoundRange1.Text.Trim())) {
                    int imin = Convert.ToInt32(textEditFoundRange1.Text.Trim());
                    if (imin < 4194303) SysInfo.GetInstance().BacInstMin = imin;
                }
                // If the maximum fails IsUnsign or min was rejected, the minimum is reset too, so
                // a lone lower bound is never saved.
                if (SysInfo.GetInstance().BacInstMin >= 0 && LibHelper.IsUnsign(textEditFoundRange2.Text.Trim())) {
                    int imax = Convert.ToInt32(textEditFoundRange2.Text.Trim());
                    if (imax <= 4194303 && imax >= SysInfo.GetInstance().BacInstMin) SysInfo.GetInstance().BacInstMax = imax;
                    else SysInfo.GetInstance().BacInstMin = -1;
                } else SysInfo.GetInstance().BacInstMin = -1;

                // These run only after every setting above is written; an exception here also
                // lands in the catch and leaves DialogResult unset.
                BacdllUtil.bacflush(true);
                BacdllUtil.bacstatecheck();

                // Setting DialogResult closes the modal dialog with OK.
                DialogResult = DialogResult.OK;
            } catch (Exception ex) {
                LogHelper.Error(typeof(ParamSet), ex, LanguageHelper.MsgParamSetErr, "Error");
            }
        }

        /// <summary>
        /// 取消设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonCancel_Click(object sender, EventArgs e) {
            // Nothing is reverted here; the two device-list check boxes have already written
            // SysInfo.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs on every text change of the address box, including typing; an empty address part
        /// leaves the mode and boxes as they were.
        /// </summary>
        private void lookUpEditIPAddr_TextChanged(object sender, EventArgs e) {
            string localIP = lookUpEditIPAddr.Text.Split(new char[] { '(', ')' })[0].Trim();
            if (string.IsNullOrEmpty(localIP)) return;
            mIsIPV4 = LibHelper.IsIP(localIP);
            textEditIPMask.Enabled = textEditFoundIP.Visible = mIsIPV4;
            textEditFoundIPV6.Visible = !mIsIPV4;
            // Overwrites the found-IP box with the value computed from the new address and the
            // current mask text.
            if (mIsIPV4) textEditFoundIP.Text = LibHelper.GetBroadcast(localIP, textEditIPMask.Text);
        }

        /// <summary>
        /// 选择连接类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkEditType_CheckedChanged(object sender, EventArgs e) {
            if (checkEditType.Checked) {
                panelControlIP.Visible = false;
                panelControlMSTP.Visible = true;
                // IsUnsign is checked first so Convert.ToInt32 never sees non-numeric text; an
                // invalid value or one below 3000 becomes 3000.
                if (!LibHelper.IsUnsign(textEditTmOut.Text.Trim()) || Convert.ToInt32(textEditTmOut.Text.Trim()) < 3000) textEditTmOut.Text = "3000";
            } else {
                // Switching back to IP always resets the timeout to 1000, discarding the current
                // value.
                textEditTmOut.Text = "1000";
                panelControlIP.Visible = true;
                panelControlMSTP.Visible = false;
            }
        }

        /// <summary>
        /// 设备列表排序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkEditDevSplit_CheckedChanged(object sender, EventArgs e) {
            // Writes SysInfo immediately, so the choice stays even if the dialog is cancelled.
            SysInfo.GetInstance().DevListSort = checkEditDevLstSort.Checked;
        }

        /// <summary>
        /// 显示未知设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkEditDevUnknowShow_CheckedChanged(object sender, EventArgs e) {
            // Also written immediately, independent of OK or Cancel.
            SysInfo.GetInstance().DevUnkonwShow = checkEditDevUnknowShow.Checked;
        }
    }
}
