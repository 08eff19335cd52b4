/*
 * Shows one device's log output in a read-only memo. The constructor picks the transport: the
 * static Dart telnet connection for non-DRWX devices with firmware 8.0 or lower, or BacdllUtil
 * reads and writes polled by a background worker for all others. Start sends a logcat command
 * built from the tag field and the lowercased priority. Stop ends output with Ctrl-C or a clear
 * sequence, and TelnetClose sends the clear command and shuts the chosen transport down. Text from
 * telnet_Data, the worker or timerRecv_Tick is cleaned of ANSI sequences and shell prompts,
 * decoded with the saved encoding name and appended. The memo is cut by 400 lines once it exceeds
 * 2000. The static flags canRecvData and s_telnet_open are shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Dart.Telnet;
using System.Net.Sockets;
using ALSADEX;
using SYLETIX;
using CALTATIA;
using System.Drawing;
using System.Threading;
using System.ComponentModel;

namespace NORTANIX
{
    /// <summary>
    /// Log view for one device over either telnet or the vendor channel, with capture by tag and
    /// priority and a hidden manual command field.
    /// </summary>
    public class LogPrint : MyXtraUserControl
    {
        /// <summary>
        /// Static, so the localised text is looked up once for the whole class, not per instance.
        /// </summary>
        public static string caption = LanguageHelper.Globalization("Debug ");
        /// <summary>
        /// Static, so every LogPrint instance shares one telnet connection and the handlers
        /// attached to it.
        /// </summary>
        private static Telnet s_telnet = new Telnet();
        /// <summary>
        /// The constructor tests this before initialising the shared connection. TelnetClose clears
        /// it, and so does telnet_Data when it sees the connection closed.
        /// </summary>
        private static bool s_telnet_open = false;
        /// <summary>
        /// Gates the worker's inner read loop. While it is false, each worker pass only sleeps.
        /// </summary>
        private static bool canRecvData = false;
        /// <summary>
        /// Its low byte is the key for every XOR read and write. For example, id 0x0105 gives key
        /// 0x05.
        /// </summary>
        private uint mDevId = 0;
        private ObjHelper.HLDTYPE mDevType = ObjHelper.HLDTYPE.UNKNOWN;
        /// <summary>
        /// Every transport choice below compares this with 8.0. Both sides of the test use the same
        /// constant, so 8.0 itself counts as the old firmware.
        /// </summary>
        private double devfVer = 0;
        private long timerCount = 0;
        /// <summary>
        /// Condition of the worker's outer loop. Set in the constructor's vendor path and cleared
        /// only by TelnetClose.
        /// </summary>
        private bool bgWorker_CanContinueRun = false;
        private BackgroundWorker bgWorker = new BackgroundWorker();
        /// <summary>
        /// Per instance, so each newly built LogPrint drops its own first telnet data event.
        /// </summary>
        private bool isFirstFlag = true;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.LabelControl labelControlTag;
        private DevExpress.XtraEditors.TextEdit textEditTag;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClear;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStop;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
        private DevExpress.XtraEditors.LabelControl labelControlPriority;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPriority;
        private DevExpress.XtraEditors.MemoEdit memoEditData;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditCode;
        private DevExpress.XtraEditors.LabelControl labelControlCode;
        private System.Windows.Forms.Timer timerRecv;
        private DevExpress.XtraEditors.LabelControl labelSendCommand;
        private DevExpress.XtraEditors.TextEdit textEditSendCommand;

        public LogPrint(uint devid, ObjHelper.HLDTYPE devtype,double ver)
        {
            // Must run first, because the KeyUp hookup and the encoding list below use controls
            // created here.
            InitializeComponent();

            // Attached here, not in InitializeComponent. It toggles the hidden manual command
            // field.
            this.memoEditData.KeyUp += memoEditData_KeyUp;


            mDevId = devid;
            mDevType = devtype;
            devfVer = ver;

            // Lists every encoding the system knows and selects the saved one.
            EncodingInfo[] encodings = System.Text.Encoding.GetEncodings();
            for (int i = 0; i < encodings.Length; i++)
            {
                // Adds each encoding's Name. The selected name is later passed to DecString as a
                // string, not as an Encoding object.
                comboBoxEditCode.Properties.Items.Add(encodings[i].Name);
            }
            // Shows the saved name. simpleButtonStart_Click writes a changed choice back to
            // SysInfo.
            comboBoxEditCode.Text = SysInfo.GetInstance().EnCodeName;

            // Telnet is used only for non-DRWX devices with firmware 8.0 or lower. Every other
            // device goes through BacdllUtil and the background worker. Start, Stop, TelnetClose
            // and the command box test the same condition, so change them together.
            if (((int)mDevType != (int)ObjHelper.HLDTYPE.DRWX) && (devfVer <= 8.0))
            {
                //客户端选项
                Option TernimalType = new Option();
                Option skDlg = new Option();
                // Asks for suppression of the go-ahead signal on the client side. The server side
                // gets the same option below.
                TernimalType.Code = OptionCode.SuppressGoAheads;
                s_telnet.ClientOptions.AddRange(new Option[] { TernimalType });


                //禁用回显协商
                s_telnet.Echo = OptionState.Off;

                //服务端选项
                skDlg.Code = OptionCode.SuppressGoAheads;
                s_telnet.ServerOptions.AddRange(new Option[] { skDlg });


                // Telnet events are raised through this control, so telnet_Data can touch
                // memoEditData without Invoke.
                s_telnet.SynchronizingObject = this;
                //设 置终端类型
                s_telnet.TerminalType = "";
                //window 大小调整协议（0，0）代表不发送大小信息
                s_telnet.WindowSize = new Size(0, 0);
                // These handlers belong to this instance but are attached to the static
                // connection. Its events therefore reach every instance that attached them.
                s_telnet.Data += new EventHandler<DataEventArgs>(telnet_Data);
                //事件
                s_telnet.StateChanged += new EventHandler(telnet_StateChanged);
                s_telnet.Log += new EventHandler<DataEventArgs>(telnet_Log);
                s_telnet.UserState += new EventHandler<UserStateEventArgs>(telnet_UserState);
                s_telnet.Error += new EventHandler<ErrorEventArgs>(telnet_Error);

                if (s_telnet_open == false)
                {
                    // The password is eight random digits wrapped in '?', e.g. "?12345678?". It is
                    // stored only if SetTelnet succeeds, but Telnet_Init runs either way.
                    string pPwd = "?" + LibHelper.RandomDigits(8) + "?";
                    // The third argument is false here and true on the vendor path. The password
                    // is passed along only in this call.
                    if (DevMgr.GetInstance().SetTelnet(mDevId, true, false, pPwd))
                    {
                        LibHelper.SetTelnetPwd(pPwd);
                    }
                    // The last argument is true for device types below 6, the same threshold Start
                    // and Stop use.
                    CtrlMgr.Telnet_Init(s_telnet, DevMgr.GetInstance().GetIPByDevId(mDevId), (int)mDevType, ((int)mDevType < 6));


                    // Blocks the constructor for one second after the connection is initialised.
                    Thread.Sleep(1000);
                }
            }
            else
            {
                //在线仿真器/在线仿真机18/22
                DevMgr.GetInstance().SetTelnet(mDevId, true,true, "");

                // In this path timerCount holds Environment.TickCount, the start of the 50 s
                // keep-alive window.
                timerCount = Environment.TickCount;
                //启动命令发送线程
                bgWorker_CanContinueRun = true;
                // The loop below stops on bgWorker_CanContinueRun, not on CancellationPending, so
                // this setting does not end it by itself.
                bgWorker.WorkerSupportsCancellation = true;
                bgWorker.DoWork += BgWorker_DoWork;
                // BgWorker_DoWork runs on a thread-pool thread. Until Start or the command box
                // sets canRecvData, it only sleeps one second per pass.
                bgWorker.RunWorkerAsync();
            }



        }

        /// <summary>
        /// Reports whether this panel is capturing over the vendor channel.
        /// </summary>
        public static bool Recv_BacVT_State()
        {
            return canRecvData;
        }

        /// <summary>
        /// Polls the vendor channel about once a second until TelnetClose clears
        /// bgWorker_CanContinueRun.
        /// </summary>
        private void BgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            while (bgWorker_CanContinueRun)
            {
                try
                {
                    // canRecvData is static. Start, Stop, TelnetClose and the command box set it,
                    // and Recv_BacVT_State reports it.
                    while (canRecvData)
                    {

                        // Plain and XOR reads follow the same firmware split as Start, Stop and
                        // TelnetClose. A DRWX device with firmware 8.0 or lower uses the plain
                        // call.
                        string strR;
                        if (devfVer > 8.0)
                        {
                            // Firmware above 8.0 uses the XOR variant, keyed with the low byte of
                            // the device id. For example, id 0x1234 gives key 0x34.
                            strR = BacdllUtil.bactelnetread_XOR((byte)(mDevId & 0xff), 0);
                        }
                        else
                        {
                            strR = BacdllUtil.bactelnetread(0);
                        }
                        // An empty read ends this pass. The outer loop sleeps one second before
                        // polling again.
                        if (string.IsNullOrEmpty(strR))
                        {
                            break;
                        }
                        // Strips ANSI cursor and colour sequences such as ESC[0;32m or ESC[2J
                        // before display.
                        string strLog = Regex.Replace(strR.ToString(), @"\e\[(\d+;)*(\d+)?[ABCDHJKfmsu]", string.Empty);
                        //过滤"[root@lanvirel-am1808 /]#" 
                        strLog = strLog.Replace("[root@lanvirel-am1808 /]#", string.Empty);
                        // After both prompts are removed and the text trimmed, a read holding only
                        // a prompt becomes empty and is skipped below.
                        strLog = strLog.Replace("zbs@LiteOS:/#", string.Empty).Trim();

                        // Drops the text of the clear command that this control sends itself.
                        strLog = strLog.Replace("logcat -c", string.Empty).Trim();

                        try
                        {
                            if (!string.IsNullOrEmpty(strLog))
                            {
                                //最大行数
                                int MaxLine = 2000;
                                //删除行数
                                int DelLine = 400;
                                this.Invoke(new Action(() =>
                                {
                                int strtmplen = memoEditData.Lines.Length;
                                if (strtmplen > MaxLine)
                                {
                                    // Skip(DelLine) drops the oldest lines, so the newest output
                                    // is kept.
                                    string[] strArray = memoEditData.Lines.Skip(DelLine).ToArray<string>(); 

                                    this.memoEditData.Lines = strArray;
                                }
                                }));

                                // A bare "^C" is shown as a blank line, not as text.
                                if (strLog == "^C") this.Invoke(new Action(() => CtrlMgr.AppendText(memoEditData, "\r\n")));
                                else
                                {
                                    // This runs on the worker thread, so the append is marshalled
                                    // to the UI thread.
                                    this.Invoke(new Action(() =>
                                    {
                                        // The encoding name is read at append time, so a change
                                        // saved by the Start button applies to later chunks.
                                        CtrlMgr.AppendText(memoEditData, LibHelper.DecString(strLog, SysInfo.GetInstance().EnCodeName) + "\r\n");
                                    }));
                                  
                                }
                            }

                            // Keeps the vendor link alive with a fresh SetTelnet every 50000 ms
                            // (50 s). Environment.TickCount is an int that wraps. When it drops
                            // below the stored value, the first test forces a refresh and a reset
                            // instead of waiting for a negative difference.
                            if (Environment.TickCount < timerCount || ((Environment.TickCount - timerCount) >= 50000))
                            {
                                // This check runs only after a non-empty read, so a quiet channel
                                // gets no refresh until data arrives again.
                                DevMgr.GetInstance().SetTelnet(mDevId, true, true, "");
                                timerCount = Environment.TickCount;
                            }
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }
                catch (Exception)
                {
                }

                // Exceptions in a pass are swallowed by the catches above, so the loop keeps
                // running and waits a second before the next pass.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Shuts down the transport the constructor chose, using the same device-type and firmware
        /// test.
        /// </summary>
        public void TelnetClose()
        {
            // Sends the clear command and waits 500 ms before closing the socket, giving the write
            // time to go out.
            if (((int)mDevType != (int)ObjHelper.HLDTYPE.DRWX) && (devfVer <= 8.0))
            {
                if (s_telnet.State != ConnectionState.CLOSED)
                {
                    s_telnet.Write("logcat -c\r\n");
                    Thread.Sleep(500);
                    s_telnet.Close();
                }
                // Cleared even when the connection was already closed, so the next telnet-path
                // construction calls Telnet_Init again.
                s_telnet_open = false;
            }
            else
            {
                // The vendor path also serves DRWX devices with firmware 8.0 or lower. These get
                // the plain write, and the rest get the XOR write.
                if (devfVer <= 8.0)
                {
                    BacdllUtil.bactelnetwrite("logcat -c\r\n", true);
                }
                else
                {
                    BacdllUtil.bactelnetwrite_XOR("logcat -c\r\n", (byte)(mDevId & 0xff), true);
                }
                // Both flags are cleared, so the worker leaves its loops after its current sleep.
                // SetTelnet then turns the device's telnet off.
                bgWorker_CanContinueRun = false;
                canRecvData = false;


                Thread.Sleep(500);
                DevMgr.GetInstance().SetTelnet(mDevId, false, true, "");
            }

        }

        /// <summary>
        /// Starts a capture filtered by the tag and priority fields. On both paths an empty tag
        /// returns before the view is cleared.
        /// </summary>
        public void Start()
        {
            if (((int)mDevType == (int)ObjHelper.HLDTYPE.DRWX) || (devfVer > 8.0))
            {
                // Start is refused while the MBSData panel reports its own capture as active.
                if (MBSData.Recv_BacVT_State() == true)
                {
                    AlnoTor.Show("The real-time refresh button interface is currently printing communication logs. Please close the real-time refresh log interface and try again!", "System Prompt", MessageBoxButtons.OK);
                    return;
                }
                // With an empty tag nothing happens, and the view is not cleared.
                if (string.IsNullOrEmpty(textEditTag.Text.Trim())) return;
                memoEditData.Text = "";


                string cmd = "";
                // A tag of "Net" gives " -s Net". The leading space separates it from the priority
                // in the final command.
                cmd += " -s " + textEditTag.Text.Trim();
                string priority = comboBoxEditPriority.Text.ToLower();

                // Refreshes the device's vendor link before the logcat command is written.
                DevMgr.GetInstance().SetTelnet(mDevId, true,true, "");
                if (string.IsNullOrEmpty(cmd) == false)
                {
                    if (devfVer <= 8.0)
                    {
                        // For example, priority "Debug" and tag "Net" send "logcat -m debug -s Net\r\n".
                        BacdllUtil.bactelnetwrite("logcat -m " + priority + cmd + "\r\n", true);
                    }
                    else
                    {
                        BacdllUtil.bactelnetwrite_XOR("logcat -m " + priority + cmd + "\r\n", (byte)(mDevId & 0xff), true);
                    }
                }
                // The channel is cleaned before reception is enabled, so the worker reads nothing
                // until after this point.
                Thread.Sleep(100);
                BacdllUtil.bactelnetclean();

                // Restarts the 50 s keep-alive window from this start.
                timerCount = Environment.TickCount;
                // Lets the worker's inner loop start reading on its next pass, within about one
                // second.
                canRecvData = true;
            }
            else
            {
                // The telnet path has no MBSData check, and it does nothing while the connection
                // is closed.
                if (s_telnet.State != ConnectionState.CLOSED)
                {
                    //标识
                    if (string.IsNullOrEmpty(textEditTag.Text.Trim())) return;
                    memoEditData.Text = "";


                    string cmd = "";
             
                    cmd += " -s " + textEditTag.Text.Trim();
                    string priority = comboBoxEditPriority.Text.ToLower();
                    if (string.IsNullOrEmpty(cmd) == false)
                    {
                        // Device types below 6 get " -c" on the same line. For example, type 3,
                        // priority "Info" and tag "Net" send "logcat -m info -s Net -c\r\n". Other
                        // types get the command, then an empty line after 100 ms.
                        if ((int)mDevType < 6)
                        {
                            //优先级
                            s_telnet.Write("logcat -m " + priority + cmd + " -c\r\n");
                        }
                        else
                        {
                            s_telnet.Write("logcat -m " + priority + cmd + "\r\n");

                            Thread.Sleep(100);
                            s_telnet.Write("\r\n");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ends the current capture on whichever transport is in use, without closing it.
        /// </summary>
        public void Stop()
        {
            if (((int)mDevType == (int)ObjHelper.HLDTYPE.DRWX) || (devfVer > 8.0))
            {
                // Does nothing while MBSData capture is active. The Start button calls Stop then
                // Start, so the message comes from Start.
                if (MBSData.Recv_BacVT_State() == true)
                {
                    return;
                }
                //停止打印
                canRecvData = false;

                // Uses the same plain or XOR split as Start, and the newline and clear command go
                // out 100 ms apart.
                if (devfVer <= 8.0)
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
            else
            {
                if (s_telnet.State != ConnectionState.CLOSED)
                {
                    // Device types below 6 are stopped with Ctrl-C (0x03). Others get a newline,
                    // the clear command, then a newline, with 100 ms gaps.
                    if ((int)mDevType < 6)
                        s_telnet.Write("\x0003");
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
        }

        /// <summary>
        /// Applies the same prompt and ANSI cleanup as the worker, but not the removal of "logcat
        /// -c". It appends without Invoke.
        /// </summary>
        private void telnet_Data(object sender, DataEventArgs e)
        {
            // A data event after the connection has closed marks it not open, so the next
            // construction initialises it again.
            if (s_telnet.State == ConnectionState.CLOSED)
            {
                s_telnet_open = false;
            }
            else
            {
                // Drops the first data event after construction, and any event with null data.
                if (isFirstFlag || e.Data == null)
                {
                    // Cleared on the first event even when its data is null, so only one event per
                    // instance is dropped this way.
                    isFirstFlag = false;
                    return;
                }
                string strLog = Regex.Replace(e.Data.ToString(), @"\e\[(\d+;)*(\d+)?[ABCDHJKfmsu]", string.Empty);
                //过滤"[root@lanvirel-am1808 /]#" 
                strLog = strLog.Replace("[root@lanvirel-am1808 /]#", string.Empty);
                strLog = strLog.Replace("zbs@LiteOS:/#", string.Empty).Trim();
                try
                {
                    if (!string.IsNullOrEmpty(strLog))
                    {
                        //最大行数
                        int MaxLine = 2000;
                        //删除行数
                        int DelLine = 400;
                        int strtmplen = memoEditData.Lines.Length;
                        // Same trim as the worker: above 2000 lines, the first 400 are removed
                        // before appending.
                        if (strtmplen > MaxLine)
                        {
                            string[] strArray = memoEditData.Lines.Skip(DelLine).ToArray();

                            this.memoEditData.Lines = strArray;
                        }


                        // The test runs after trimming. A chunk such as "^C\r\n" trims to "^C" and
                        // is shown as an empty line.
                        if (strLog == "^C")
                            CtrlMgr.AppendText(memoEditData, "\r\n");
                        else
                            CtrlMgr.AppendText(memoEditData, LibHelper.DecString(strLog, SysInfo.GetInstance().EnCodeName) + "\r\n");
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }

        private void telnet_StateChanged(object sender, EventArgs e)
        {
            // Every state case only breaks, so state changes have no effect on this control.
            switch (s_telnet.State)
            {
                case ConnectionState.CLOSED:
                    break;
                case ConnectionState.WAITING:
                    break;
                case ConnectionState.OPENED:
                    break;
            }
        }
        private void listBoxControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        private void telnet_Error(object sender, ErrorEventArgs e)
        {

        }

        private void telnet_Log(object sender, DataEventArgs e)
        {

        }

        private void telnet_UserState(object sender, UserStateEventArgs e)
        {

        }

        #region 按钮事件
        private void simpleButtonStart_Click(object sender, EventArgs e)
        {
            // Stores the chosen encoding where DecString reads it, then restarts the capture with
            // the new setting.
            if(string.IsNullOrEmpty(comboBoxEditCode.Text) == false &&
                comboBoxEditCode.Text != SysInfo.GetInstance().EnCodeName)
                SysInfo.GetInstance().EnCodeName = comboBoxEditCode.Text;
            // Stop runs first, so any running capture ends before Start sends the command with the
            // new settings.
            Stop();
            Start();
        }

        private void simpleButtonStop_Click(object sender, EventArgs e)
        {
            Stop();
        }

        private void simpleButtonClear_Click(object sender, EventArgs e)
        {
            // Only empties the view. A running capture keeps appending.
            memoEditData.Text = "";
        }
        #endregion

        /// <summary>
        /// Drains every pending chunk on each tick before checking the keep-alive count.
        /// </summary>
        private void timerRecv_Tick(object sender, EventArgs e)
        {
            while (true)
            {

                string strR;
                if (devfVer > 8.0)
                {
                    strR = BacdllUtil.bactelnetread_XOR((byte)(mDevId & 0xff), 0);
                }
                else
                {
                    strR = BacdllUtil.bactelnetread(0);
                }
                // An empty or null read ends draining for this tick. The next tick starts again.
                if (string.IsNullOrEmpty(strR))
                {
                    break;
                }
                // Same cleanup as telnet_Data. The "logcat -c" text is not removed here.
                string strLog = Regex.Replace(strR.ToString(), @"\e\[(\d+;)*(\d+)?[ABCDHJKfmsu]", string.Empty);
                //过滤"[root@lanvirel-am1808 /]#" 
                strLog = strLog.Replace("[root@lanvirel-am1808 /]#", string.Empty);
                strLog = strLog.Replace("zbs@LiteOS:/#", string.Empty).Trim();

                try
                {
                    if (!string.IsNullOrEmpty(strLog))
                    {
                        //最大行数
                        int MaxLine = 2000;
                        //删除行数
                        int DelLine = 400;
                        int strtmplen = memoEditData.Lines.Length;
                        if (strtmplen > MaxLine)
                        {
                            string[] strArray = memoEditData.Lines.Skip(DelLine).ToArray();

                            this.memoEditData.Lines = strArray;
                        }

                        // A Windows Forms timer ticks on the UI thread. The trimming and the "^C"
                        // append run directly, and the Invoke below runs synchronously on that
                        // thread.
                        if (strLog == "^C")
                            CtrlMgr.AppendText(memoEditData, "\r\n");
                        else
                            this.Invoke(new Action(() => {
                            CtrlMgr.AppendText(memoEditData, LibHelper.DecString(strLog, SysInfo.GetInstance().EnCodeName) + "\r\n");
                            }));
                    }
                }
                catch (Exception ex)
                {

                }
            }

            // Here timerCount is a tick counter, not milliseconds. At the 500 ms interval, 60
            // ticks are about 30 s between SetTelnet refreshes. It is reset to 0, so later
            // refreshes come every 60 ticks.
            if (++timerCount % 60 == 0)
            {
                DevMgr.GetInstance().SetTelnet(mDevId, true, true, "");
                timerCount = 0;
            }
        }

        private void memoEditData_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+F1 in the log view shows or hides the manual command field.
            if ((e.Modifiers & Keys.Control) == Keys.Control &&
                (e.Modifiers & Keys.Alt) == Keys.Alt &&
                 e.KeyCode == Keys.F1)
            {
                // Both controls take their new state from the label's visibility, so they always
                // toggle together.
                if (labelSendCommand.Visible)
                {
                    labelSendCommand.Visible = false;
                    textEditSendCommand.Visible = false;
                }
                else
                {
                    labelSendCommand.Visible = true;
                    textEditSendCommand.Visible = true;
                }
            }
        }

        /// <summary>
        /// Sends the field's text only when Return is released, with "\r\n" appended. For example,
        /// "ps" becomes "ps\r\n". The field is not cleared afterwards.
        /// </summary>
        private void textEditSendCommand_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                string strCommand = textEditSendCommand.Text;
                if (string.IsNullOrEmpty(strCommand) == false)
                {
                    strCommand += "\r\n";
                    // On the vendor channel a manual command also turns on reception, so its
                    // output appears, and restarts the keep-alive window.
                    if ((mDevType == ObjHelper.HLDTYPE.DRWX || (devfVer > 8.0)))
                    {
                        // Plain and XOR writes split on firmware, as in Start.
                        if (devfVer <= 8.0)
                        {
                            BacdllUtil.bactelnetwrite(strCommand, true);
                        }
                        else
                        {
                            BacdllUtil.bactelnetwrite_XOR(strCommand, (byte) (mDevId & 0xff), true);
                        }
                        timerCount = Environment.TickCount;
                        canRecvData = true;
                    }
                    else
                    {
                        // On the telnet path a command typed while the connection is closed is
                        // dropped.
                        if (s_telnet.State != ConnectionState.CLOSED)
                        {
                            s_telnet.Write(strCommand);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// timerRecv was created with components, so disposing components also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Sizes, texts and the nine priority items come from the resource
        /// file, and Start lowercases the chosen item. timerRecv gets its 500 ms interval and Tick
        /// handler here, which the 60-tick count in timerRecv_Tick depends on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogPrint));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.labelSendCommand = new DevExpress.XtraEditors.LabelControl();
            this.textEditSendCommand = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCode = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlPriority = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonClear = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonStop = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlTag = new DevExpress.XtraEditors.LabelControl();
            this.textEditTag = new DevExpress.XtraEditors.TextEdit();
            this.memoEditData = new DevExpress.XtraEditors.MemoEdit();
            this.timerRecv = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSendCommand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditData.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.labelSendCommand);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEditSendCommand);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControlCode);
            this.splitContainerControl1.Panel1.Controls.Add(this.comboBoxEditCode);
            this.splitContainerControl1.Panel1.Controls.Add(this.comboBoxEditPriority);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControlPriority);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonClear);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonStop);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonStart);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControlTag);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEditTag);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel2.Controls.Add(this.memoEditData);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 286;
            // 
            // labelSendCommand
            // 
            resources.ApplyResources(this.labelSendCommand, "labelSendCommand");
            this.labelSendCommand.Name = "labelSendCommand";
            // 
            // textEditSendCommand
            // 
            resources.ApplyResources(this.textEditSendCommand, "textEditSendCommand");
            this.textEditSendCommand.Name = "textEditSendCommand";
            this.textEditSendCommand.Properties.AllowFocused = false;
            this.textEditSendCommand.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditSendCommand.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textEditSendCommand_KeyUp);
            // 
            // labelControlCode
            // 
            resources.ApplyResources(this.labelControlCode, "labelControlCode");
            this.labelControlCode.Name = "labelControlCode";
            // 
            // comboBoxEditCode
            // 
            resources.ApplyResources(this.comboBoxEditCode, "comboBoxEditCode");
            this.comboBoxEditCode.Name = "comboBoxEditCode";
            this.comboBoxEditCode.Properties.AllowFocused = false;
            this.comboBoxEditCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditCode.Properties.Buttons"))))});
            this.comboBoxEditCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditCode.Properties.UseReadOnlyAppearance = false;
            // 
            // comboBoxEditPriority
            // 
            resources.ApplyResources(this.comboBoxEditPriority, "comboBoxEditPriority");
            this.comboBoxEditPriority.Name = "comboBoxEditPriority";
            this.comboBoxEditPriority.Properties.AllowFocused = false;
            this.comboBoxEditPriority.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPriority.Properties.Buttons"))))});
            this.comboBoxEditPriority.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPriority.Properties.Items"),
            resources.GetString("comboBoxEditPriority.Properties.Items1"),
            resources.GetString("comboBoxEditPriority.Properties.Items2"),
            resources.GetString("comboBoxEditPriority.Properties.Items3"),
            resources.GetString("comboBoxEditPriority.Properties.Items4"),
            resources.GetString("comboBoxEditPriority.Properties.Items5"),
            resources.GetString("comboBoxEditPriority.Properties.Items6"),
            resources.GetString("comboBoxEditPriority.Properties.Items7"),
            resources.GetString("comboBoxEditPriority.Properties.Items8")});
            this.comboBoxEditPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditPriority.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlPriority
            // 
            resources.ApplyResources(this.labelControlPriority, "labelControlPriority");
            this.labelControlPriority.Name = "labelControlPriority";
            // 
            // simpleButtonClear
            // 
            this.simpleButtonClear.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonClear, "simpleButtonClear");
            this.simpleButtonClear.Name = "simpleButtonClear";
            this.simpleButtonClear.Click += new System.EventHandler(this.simpleButtonClear_Click);
            // 
            // simpleButtonStop
            // 
            this.simpleButtonStop.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonStop, "simpleButtonStop");
            this.simpleButtonStop.Name = "simpleButtonStop";
            this.simpleButtonStop.Click += new System.EventHandler(this.simpleButtonStop_Click);
            // 
            // simpleButtonStart
            // 
            this.simpleButtonStart.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonStart, "simpleButtonStart");
            this.simpleButtonStart.Name = "simpleButtonStart";
            this.simpleButtonStart.Click += new System.EventHandler(this.simpleButtonStart_Click);
            // 
            // labelControlTag
            // 
            resources.ApplyResources(this.labelControlTag, "labelControlTag");
            this.labelControlTag.Name = "labelControlTag";
            // 
            // textEditTag
            // 
            resources.ApplyResources(this.textEditTag, "textEditTag");
            this.textEditTag.Name = "textEditTag";
            this.textEditTag.Properties.AllowFocused = false;
            this.textEditTag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // memoEditData
            // 
            resources.ApplyResources(this.memoEditData, "memoEditData");
            this.memoEditData.Name = "memoEditData";
            this.memoEditData.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEditData.Properties.Appearance.Font")));
            this.memoEditData.Properties.Appearance.Options.UseFont = true;
            this.memoEditData.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditData.Properties.LinesCount = 100;
            this.memoEditData.Properties.ReadOnly = true;
            // 
            // timerRecv
            // 
            this.timerRecv.Interval = 500;
            this.timerRecv.Tick += new System.EventHandler(this.timerRecv_Tick);
            // 
            // LogPrint
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "LogPrint";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            this.splitContainerControl1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditSendCommand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditData.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
