/*
 * Shows a panel for one device where the user lists Modbus port/address pairs, sends a logcat
 * trace command built from them, and shows the filtered output in a read-only memo. The transport
 * depends on device type and firmware version. One path uses a Dart Telnet client whose Data
 * events feed telnet_Data. The other uses BacdllUtil read and write calls, polled by a background
 * worker or by timerRecv_Tick. Calls go TelnetOpen, then Start and Stop as often as needed, then
 * TelnetClose; Start and Stop expect TelnetOpen to have run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using Dart.Telnet;
using CALTATIA;
using SYLETIX;
using System.Text.RegularExpressions;

namespace NORTANIX
{
    public partial class MBSData : MyXtraUserControl
    {
        public MBSData(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            InitializeComponent();
            // The node key is split on ':'; element 1 is taken as the port and element 2 as the
            // address. A key like "x:2:17" seeds the list with port 2, address 17, shown with
            // DST_RAS.
            string strCode = ObjUpdate.GetNodeKey(node);
            string[] strCodes = strCode.Split(':');

            AddNewRecord(Convert.ToInt32(strCodes[1]), Convert.ToInt32(strCodes[2]), MBSRcd.DataShowType.DST_RAS);

            // The device id is parsed from the trimmed text of the node's name column, so that
            // text must be an unsigned number. The device type and firmware version used to pick a
            // transport are both looked up from it.
            mDevId = Convert.ToUInt32(node.GetDisplayText((int)DevMgr.HLDTREECOL.HLDTREECOL_NAME).Trim());
            mDevType = DevMgr.GetInstance().GetVerByDevId(mDevId);

            devfVer = ObjHelper.sver2ver(DevMgr.GetInstance().GetSVerByDevId(mDevId));
            // Panel1 is the collapse panel, so the port list and its buttons start hidden and only
            // the output memo shows.
            splitContainerControl.Collapsed = true;
        }

        uint mDevId = 0;
        ObjHelper.HLDTYPE mDevType = ObjHelper.HLDTYPE.TALNOTIX_BADTYPE;
        /// <summary>
        /// Holds an Environment.TickCount timestamp for the worker's 50-second refresh, but
        /// timerRecv_Tick reuses it as a plain tick counter.
        /// </summary>
        long timerCount = 0;

        /// <summary>
        /// Firmware version from sver2ver; values above 8 select the _XOR read/write calls, and 8
        /// or below with a non-FXM type selects the Dart Telnet path.
        /// </summary>
        double devfVer = 0;

        /// <summary>
        /// Static, so it is shared by every MBSData instance. Start sets it true, while Stop and
        /// TelnetClose clear it; it is the condition of the worker's inner read loop.
        /// </summary>
        static bool canRecvData = false;
        public static bool Recv_BacVT_State() { return canRecvData; }

        // 启动Telnet
        public void TelnetOpen()
        {
            // 启动Telnet
            if (mDevType != ObjHelper.HLDTYPE.TALNOTIX_TYPE_FXM && devfVer <= 8)
            {
                // 协商选项：抑制GoAhead
                Option op_EoR = new Option();
                op_EoR.Code = OptionCode.SuppressGoAhead;

                // Builds a fresh Telnet object for each open. Its options are set in code rather
                // than taken from the designer-built telnet field.
                s_telnet = new Telnet();
                s_telnet.ClientOptions.AddRange(new Option[] { op_EoR });
                s_telnet.Echo = OptionState.Enabled;

                Option op_EoRSuppress = new Option();
                op_EoRSuppress.Code = OptionCode.SuppressGoAhead;
                s_telnet.ServerOptions.AddRange(new Option[] { op_EoRSuppress });

                // With SynchronizingObject set to this control, the component raises its events
                // through the control. This lets telnet_Data append to the memo without Invoke.
                s_telnet.SynchronizingObject = this;
                s_telnet.TerminalType = "";
                s_telnet.WindowSize = new Size(0, 0);

                s_telnet.Data += new EventHandler<DataEventArgs>(telnet_Data);
                s_telnet.StateChanged += new EventHandler(telnet_StateChanged);

                s_telnet.Log += new EventHandler<DataEventArgs>(telnet_Log);
                s_telnet.UserState += new EventHandler<UserStateEventArgs>(telnet_UserState);
                s_telnet.Error += new EventHandler<ErrorEventArgs>(telnet_Error);

                if (s_telnet_open == false)
                {
                    // The password is eight random digits wrapped in '?'; it is stored locally
                    // only if SetTelnet returns true.
                    string rs = "?" + LibHelper.RandomDigits(8) + "?";
                    if (DevMgr.GetInstance().SetTelnet(mDevId, true, false, rs))
                        LibHelper.SetTelnetPwd(rs);

                    // The last argument is true only for device types numbered below 6; Start and
                    // Stop use the same split to choose their command forms.
                    CtrlMgr.Telnet_Init(s_telnet, DevMgr.GetInstance().GetIPByDevId(mDevId), (int)mDevType, (int)mDevType < 6);
                    Thread.Sleep(1000);
                }
            }
            else
            {
                // Non-Telnet path: the device is told to enable telnet through SetTelnet with the
                // third argument true, then polling runs on a background thread.
                bgWorker_CanContinueRun = true;

                DevMgr.GetInstance().SetTelnet(mDevId, true, true, "");

                bgWorker.WorkerSupportsCancellation = true;//可以中断 
                // The handler is added on every call, so a second TelnetOpen on the same instance
                // attaches DoWork twice.
                bgWorker.DoWork += new DoWorkEventHandler(BgWorker_DoWork);
                bgWorker.RunWorkerAsync(); //启动后台线程 

                // Starts the 50-second window after which BgWorker_DoWork repeats the SetTelnet
                // enable call.
                timerCount = Environment.TickCount;
            }
        }

        bool bgWorker_CanContinueRun = false;
        private System.ComponentModel.BackgroundWorker bgWorker = new System.ComponentModel.BackgroundWorker();

        private void BgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The outer loop runs until TelnetClose clears bgWorker_CanContinueRun. The inner loop
            // reads only while canRecvData is true, and the outer one sleeps one second between
            // checks.
            while (bgWorker_CanContinueRun)
            {
                try
                {
                    while (canRecvData)
                    {
                        string strReadTmp;

                        if (devfVer > 8)
                        {
                            // The _XOR variants receive the low byte of the device id; for id
                            // 0x1234 that byte is 0x34.
                            strReadTmp = BacdllUtil.bactelnetread_XOR((byte)(mDevId & 0xff), 0);
                        }
                        else
                        {
                            strReadTmp = BacdllUtil.bactelnetread(0);
                        }

                        // \e 代表 \x1b ESC 键
                        // H代表光标移动HOME，f指代强制光标移动
                        string esc1 = "\\e\\[(\\d+;)*(\\d+)?[ABCDHJKfmsu]";
                        // Removes ANSI escape sequences such as ESC[2J or ESC[1;32m, then removes
                        // two fixed prompt strings. Whatever remains is trimmed.
                        string esc2 = Regex.Replace(strReadTmp.ToString(), esc1, string.Empty);
                        esc2 = esc2.Replace("[root@lanvirel-am1808 /]#", string.Empty);
                        esc2 = esc2.Replace("zbs@LiteOS:/#", string.Empty);
                        esc2 = esc2.Trim();

                        if (esc2 != null && esc2 != "")
                        {
                            if (memoEditData.IsDisposed == false)
                            {
                                // This code runs on the worker thread, so the memo is updated
                                // through Invoke on the UI thread.
                                memoEditData.Invoke(new Action(() =>
                                {
                                    // Caps the memo: once it holds more than 5000 characters it is
                                    // wiped before the new text is appended.
                                    if (memoEditData.Text.Length > 5000)
                                        memoEditData.Text = "";
                                    // A lone "^C" becomes a blank line. Any other text is kept
                                    // only if it still contains '['; text without it is dropped.
                                    if (esc2 == "^C")
                                    {
                                        CtrlMgr.AppendText(memoEditData, "\r\n");
                                    }
                                    else if (esc2.IndexOf('[') >= 0)
                                    {//去除编译信息
                                        CtrlMgr.AppendText(memoEditData, esc2 + "\r\n");
                                    }
                                }));
                            }
                        }

                        // Repeats the enable call every 50 seconds. The first test catches
                        // TickCount wrapping to a smaller value, which also triggers a refresh.
                        if (Environment.TickCount < timerCount || Environment.TickCount - timerCount >= 50 * 1000)
                        {
                            DevMgr.GetInstance().SetTelnet(mDevId, true, true, "");
                            timerCount = Environment.TickCount;
                        }
                    }
                }
                catch (Exception)
                {

                }

                Thread.Sleep(1000);
            }
        }

        Telnet s_telnet = null;
        bool s_telnet_open = false;

        // 关闭Telnet
        public void TelnetClose()
        {
            if (s_telnet != null)
            {
                // Before closing, "logcat -c" is written and given 500 ms to reach the device.
                if (s_telnet.State != ConnectionState.Closed)
                {
                    s_telnet.Write("logcat -c\r\n");
                    Thread.Sleep(500);
                    s_telnet.Close();
                }

                s_telnet_open = false;

                // The SetTelnet disable call is skipped when no device id was parsed (id 0).
                if (mDevId != 0)
                    DevMgr.GetInstance().SetTelnet(mDevId, false, false, "");
            }
            else
            {
                // While LogPrint reports it is receiving, only this panel's loop flags are
                // cleared. No logcat -c or SetTelnet disable is sent in that case.
                if (LogPrint.Recv_BacVT_State() == true)
                {
                    bgWorker_CanContinueRun = false;
                    canRecvData = false;

                    return;
                }

                if (devfVer <= 8)
                    BacdllUtil.bactelnetwrite("logcat -c\r\n", true);
                else
                    BacdllUtil.bactelnetwrite_XOR("logcat -c\r\n", (byte)(mDevId & 0xff), true);

                // Clearing both flags ends the worker's inner and outer loops. The 500 ms pause
                // comes after the flags are cleared and before the disable call.
                bgWorker_CanContinueRun = false;
                canRecvData = false;
                System.Threading.Thread.Sleep(500);

                if (mDevId != 0)
                    DevMgr.GetInstance().SetTelnet(mDevId, false, true, "");
            }
        }

        // 启动Modbus
        public void Start()
        {
            string strCmd = "";

            // Builds one " -s <type><port>:<address>" term per list item. For port 1 addr 5 with
            // RAS and port 2 addr 17 with SND, the result is " -s MM1:5 -s MMW2:17".
            foreach (AdvListBoxItem item in listBoxControl.Items)
            {
                if (item.Tag is MBSRcd)
                {
                    MBSRcd keyItem = item.Tag as MBSRcd;

                    string strType;
                    switch (keyItem.Type)
                    {
                        case MBSRcd.DataShowType.DST_RCV:
                            strType = "MMR";
                            break;
                        case MBSRcd.DataShowType.DST_SND:
                            strType = "MMW";
                            break;
                        default:
                            strType = "MM";
                            break;
                    }

                    strCmd += " -s " + strType + keyItem.Port.ToString() + ":" + keyItem.Address.ToString();
                }
            }

            if (mDevType != ObjHelper.HLDTYPE.TALNOTIX_TYPE_FXM && devfVer <= 8)
            {
                // Dereferences s_telnet, so on this path TelnetOpen must have created it. The memo
                // is cleared even when the list is empty and nothing is sent.
                if (s_telnet.State != ConnectionState.Closed)
                {
                    memoEditData.Text = "";

                    if (!string.IsNullOrEmpty(strCmd))
                    {
                        // Device types below 6 get " -c" on the same command line. Others get the
                        // plain command followed by a bare CRLF 100 ms later.
                        if ((int)mDevType < 6)
                            s_telnet.Write("logcat -m trace" + strCmd + " -c\r\n");
                        else
                        {
                            s_telnet.Write("logcat -m trace" + strCmd + "\r\n");
                            Thread.Sleep(100);
                            s_telnet.Write("\r\n");
                        }
                    }
                }
            }
            else
            {
                // Refuses to start while LogPrint reports it is receiving, and shows a prompt
                // instead of sending.
                if (LogPrint.Recv_BacVT_State() == true)
                {
                    AlnoTor.Show("The debug log interface is currently printing communication logs. Please close the debug log and try again!", "System Prompt", MessageBoxButtons.OK);
                    return;
                }

                if (!string.IsNullOrEmpty(strCmd))
                {
                    memoEditData.Text = "";

                    if (devfVer <= 8)
                    {
                        BacdllUtil.bactelnetwrite("logcat -m trace" + strCmd + "\r\n", true);
                        Thread.Sleep(100);
                        BacdllUtil.bactelnetwrite("\r\n", true);
                    }
                    else
                    {
                        BacdllUtil.bactelnetwrite_XOR("logcat -m trace" + strCmd + "\r\n", (byte)(mDevId & 0xff), true);
                        Thread.Sleep(100);
                        BacdllUtil.bactelnetwrite_XOR("\r\n", (byte)(mDevId & 0xff), true);
                    }

                    Thread.Sleep(100);

                    // The 100 ms waits let the command and extra CRLF go out first; bactelnetclean
                    // then runs before reading is enabled.
                    BacdllUtil.bactelnetclean();

                    timerCount = Environment.TickCount;
                    // Setting canRecvData true lets the worker's inner loop start reading. An
                    // empty list leaves the flag false, so nothing is read.
                    canRecvData = true;
                }
            }
        }

        // 停止Modbus
        public void Stop()
        {
            if (mDevType != ObjHelper.HLDTYPE.TALNOTIX_TYPE_FXM && devfVer <= 8)
            {
                if (s_telnet.State != ConnectionState.Closed)
                {
                    // Device types below 6 get a single 0x03 (Ctrl+C) character. Others get CRLF,
                    // logcat -c and CRLF, spaced 100 ms apart.
                    if ((int)mDevType < 6)
                        s_telnet.Write(((char)0x03).ToString());
                    else
                    {
                        s_telnet.Write("\r\n");
                        Thread.Sleep(100);

                        s_telnet.Write("logcat -c\r\n");
                        Thread.Sleep(100);
                        s_telnet.Write("\r\n");
                    }
                }
            }
            else
            {
                // The read flag is cleared before the writes, so the worker stops reading before
                // the stop commands go out.
                canRecvData = false;

                if (devfVer <= 8)
                {
                    BacdllUtil.bactelnetwrite("\r\n", true);
                    Thread.Sleep(100);
                    BacdllUtil.bactelnetwrite("logcat -c\r\n", true);
                }
                else
                {
                    BacdllUtil.bactelnetwrite_XOR("\r\n", (byte)(mDevId & 0xff), true);
                    Thread.Sleep(100);
                    BacdllUtil.bactelnetwrite_XOR("logcat -c\r\n", (byte)(mDevId & 0xff), true);
                }
            }
        }

        /// <summary>
        /// True until the first Data event arrives; that first event, or any event with null data,
        /// is discarded.
        /// </summary>
        private bool isFirstFlag = true;

        private void telnet_Data(object sender, DataEventArgs e)
        {
            // “\e”代表”\x1b“。”\x1b“代表“ESC”键。“H”代表光标移动“HOME”，“f”指代强制光标移动
            if (s_telnet.State == ConnectionState.Closed)
            {
                // A Data event on a closed connection only marks the connection as not open.
                s_telnet_open = false;
                return;
            }

            // 这个标志是为了去掉中间的乱码信息
            if (isFirstFlag == true || e.Data == null)
            {
                isFirstFlag = false;
                return;
            }

            // Applies the same escape, prompt and '[' filter as the worker. Unlike the worker, it
            // has no 5000-character cap on the memo.
            string esc1 = "\\e\\[(\\d+;)*(\\d+)?[ABCDHJKfmsu]";
            string esc2 = Regex.Replace(e.Data.ToString(), esc1, string.Empty);
            esc2 = esc2.Replace("[root@lanvirel-am1808 /]#", string.Empty);
            esc2 = esc2.Replace("zbs@LiteOS:/#", string.Empty);
            esc2 = esc2.Trim();

            if (esc2 != null && esc2 != "")
            {
                if (memoEditData.IsDisposed == false)
                {
                    if (esc2 == "^C")
                    {
                        CtrlMgr.AppendText(memoEditData, "\r\n");
                        return;
                    }

                    if (esc2.IndexOf('[') < 0)
                    {//去除编译信息
                        return;
                    }

                    CtrlMgr.AppendText(memoEditData, esc2 + "\r\n");
                }
            }
        }

        void AddNewRecord(int port, int addr, MBSRcd.DataShowType type)
        {
            foreach (AdvListBoxItem item in listBoxControl.Items)
            {
                if (item.Tag is MBSRcd)
                {
                    MBSRcd keyItem = item.Tag as MBSRcd;
                    // Duplicates are matched on port and address only. The same pair with a
                    // different display type is still rejected and logged.
                    if (keyItem.Port == port && keyItem.Address == addr)
                    {
                        LogHelper.Error(typeof(MBSData), "This slave device is already in the list, please check", "");
                        return;
                    }
                }
            }

            MBSRcd mbsItem = new MBSRcd(port, addr, type);
            // The display type is used as an index into comboBoxEditData's items, so the enum
            // order must match the three entries in that combo box.
            string ListName = LanguageHelper.Globalization("Comm Port:") + port.ToString() + " " + LanguageHelper.Globalization("Modbus Address:") + addr.ToString() + " " + LanguageHelper.Globalization("Data Flow Display:") + comboBoxEditData.Properties.Items[(int)type].ToString();
            int indx = listBoxControl.Items.Add(new AdvListBoxItem { Value = ListName, Tag = mbsItem });
        }

        private void telnet_StateChanged(object sender, EventArgs e)
        {

        }

        private void simpleButtonStart_Click(object sender, EventArgs e)
        {
            Start();
        }

        private void simpleButtonStop_Click(object sender, EventArgs e)
        {
            Stop();
        }

        private void simpleButtonClear_Click(object sender, EventArgs e)
        {
            memoEditData.Text = "";
        }

        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            // The port combo's index is zero-based, and AddNewRecord receives index + 1; the first
            // entry becomes port 1.
            int port = comboBoxEditPort.SelectedIndex;
            if (port < 0)
            {
                LogHelper.Error(typeof(MBSData), "Select the correct port.", "");
                return;
            }

            string slave = textEditSlave.Text.Trim();
            // The address must be non-empty and pass LibHelper.IsUnsign before Convert.ToInt32
            // runs.
            if (string.IsNullOrEmpty(slave) || LibHelper.IsUnsign(slave) == false)
            {
                LogHelper.Error(typeof(MBSData), "Address must be a positive integer, please check", "");
                return;
            }

            int type = comboBoxEditData.SelectedIndex;
            if (type < 0)
            {
                LogHelper.Error(typeof(MBSData), "Please select the correct data transmission / reception type", "");
                return;
            }

            AddNewRecord(port + 1, Convert.ToInt32(slave), (MBSRcd.DataShowType)type);
        }

        private void simpleButtonDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.BaseListBoxControl.SelectedItemCollection collection = listBoxControl.SelectedItems;
            if (collection.Count <= 0)
            {
                LogHelper.Error(typeof(MBSData), "Please select the row to delete first", "");
                return;
            }

            if (AlnoTor.Show("Are you sure to delete the selected row (yes / no)", "System Prompt", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            // Items are removed from the last selected to the first, so each remaining index in
            // the selection still points to the same item.
            for (int i = collection.Count - 1; i >= 0; i--)
            {
                listBoxControl.Items.Remove(collection[i]);
            }
        }

        private void listBoxControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Subscribed in TelnetOpen, but the body ignores the event, so Telnet errors produce no
        /// message.
        /// </summary>
        private void telnet_Error(object sender, ErrorEventArgs e)
        {

        }

        private void telnet_Log(object sender, DataEventArgs e)
        {
        }

        private void telnet_UserState(object sender, UserStateEventArgs e)
        {
        }

        /// <summary>
        /// Does the same read and filter as one pass of BgWorker_DoWork, but on the UI thread, so
        /// it touches the memo without Invoke.
        /// </summary>
        private void timerRecv_Tick(object sender, EventArgs e)
        {
            string strReadTmp;

            if (devfVer > 8)
            {
                strReadTmp = BacdllUtil.bactelnetread_XOR((byte)(mDevId & 0xff), 0);
            }
            else
            {
                strReadTmp = BacdllUtil.bactelnetread(0);
            }

            string esc1 = "\\e\\[(\\d+;)*(\\d+)?[ABCDHJKfmsu]";
            string esc2 = Regex.Replace(strReadTmp.ToString(), esc1, string.Empty);
            esc2 = esc2.Replace("[root@lanvirel-am1808 /]#", string.Empty);
            esc2 = esc2.Replace("zbs@LiteOS:/#", string.Empty);
            esc2 = esc2.Trim();

            if (esc2 != null && esc2 != "")
            {
                if (memoEditData.IsDisposed == false)
                {
                    if (memoEditData.Text.Length > 5000)
                        memoEditData.Text = "";
                    if (esc2 == "^C")
                    {
                        CtrlMgr.AppendText(memoEditData, "\r\n");
                    }
                    else if (esc2.IndexOf('[') >= 0)
                    {//去除编译信息
                        CtrlMgr.AppendText(memoEditData, esc2 + "\r\n");
                    }
                }
            }

            // Here timerCount counts ticks: every 60th tick repeats the SetTelnet enable call and
            // resets the count to 0.
            if ((++timerCount) % 60 == 0)
            {
                DevMgr.GetInstance().SetTelnet(mDevId, true, true, "");
                timerCount = 0;
            }
        }
    }
}
