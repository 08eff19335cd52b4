/*
 * Hosts an embedded Chromium browser that shows a page served by a bundled nginx process, backed
 * by a self-hosted Web API server and a websocket push channel. The constructor sets the nginx
 * paths and then starts the browser setup. That setup kills any stale nginx, opens the HTTP server
 * on the proxy_pass port from nginx.conf, starts the sockets, launches nginx, initializes Cef and
 * loads the nginx listen port. A background worker then loops for the life of the control,
 * delivering data events to the UI thread and pushing data to every connected socket at each
 * program's interval. Static helpers act on the single instance held in parentForm, so they only
 * work after a LogicGP has been constructed. Import and export run file dialogs on the UI thread
 * and report results to all sockets as JSON messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Dynamic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Web;
using System.IO;
using System.Runtime.CompilerServices;

using System.Windows.Forms;
using System.Diagnostics;
using System.Text.RegularExpressions;
using CefSharp;
using CefSharp.WinForms;
using CALTATIA;
using ALSADEX;
using System.Web.Http;
using System.Web.Http.SelfHost;

namespace NORTANIX
{
    public partial class LogicGP : MyXtraUserControl
    {
        public static string caption = "HDT";
        /// <summary>
        /// Assigned as the last step of the constructor, and dereferenced by every static helper
        /// below, so calling those helpers before construction throws. A later construction
        /// replaces the instance they act on.
        /// </summary>
        public static LogicGP parentForm;
        /// <summary>
        /// fileJson and fileName are always written together by setFileJson; ExportFunc uses
        /// fileName as the default file name and as the text to replace inside fileJson.
        /// </summary>
        public string fileJson { get; set; }
        public string pgmJson { get; set; }
        public string fileName { get; set; }
        public string pgmName { get; set; }
        /// <summary>
        /// Target program for ImportFunc; set from outside through setPgmId.
        /// </summary>
        public uint pgmId { get; set; }
        /// <summary>
        /// Evaluated as a field initializer, so it runs before the constructor body; the
        /// constructor appends it to the hdt path to form CctBinPath.
        /// </summary>
        public string strHdtver = SysInfo.GetInstance().CurCfg.HdtComponentVersion;
        /// <summary>
        /// Written by update_state from any thread and consumed by the background loop, which hands
        /// it to dataChanged on the UI thread and then resets it to NONE. Only the latest value
        /// survives if several arrive between passes.
        /// </summary>
        public SYLETIX.ObjHelper.DATAEVT dataEvt = SYLETIX.ObjHelper.DATAEVT.NONE;
        private BackgroundWorker bgWorker = new BackgroundWorker();
        /// <summary>
        /// Loop flag for BgWorker_DoWork: set true when the loop starts, cleared by cancel_work and
        /// Browser_Disposed; the loop checks it once per pass.
        /// </summary>
        private bool bgWorker_CanContinueRun = false;

        /// <summary>
        /// A copy of PushHelper.socketList, so iteration here works on a snapshot rather than on
        /// the shared list. The background loop refreshes it on every pass.
        /// </summary>
        public static List<WebsocketDB> tmpSktList = new List<WebsocketDB>();
        public static UInt16 websPort = 3301;
        /// <summary>
        /// Both paths are filled in by the constructor from the current directory; the static port
        /// helpers read them, so they need a constructed instance first.
        /// </summary>
        public static String html_path = "";
        public static String nginx_conf_path = "";
        public static Object devParent;

        public LogicGP(Object parent)
        {
            // The CCTUnitMgr singleton is created before anything else, and InitHdtSurppLogic is
            // called on that same instance further down.
            PELNOZA.CCTUnitMgr.GetInstance();
            InitializeComponent();
            bool initialized = Cef.IsInitialized;
            // The paths must be set before InitializeChromium runs, because it reads nginx.conf to
            // pick the server and browser ports.
            html_path = SysInfo.GetInstance().GetCurDirectory() + "\\nginx-1.23.1\\html\\index.html";
            nginx_conf_path = SysInfo.GetInstance().GetCurDirectory() + "\\nginx-1.23.1\\conf\\nginx.conf";
            PELNOZA.PgmMgr.GetInstance().CctBinPath = SysInfo.GetInstance().GetHdtPath() + "\\" + strHdtver;
            // InitializeChromium is async void: its nginx kill loop and the sleeps inside it run
            // synchronously within this constructor, up to the first await (OpenAsync). The rest
            // resumes later, and its exceptions are caught and logged inside it rather than
            // reaching the caller.
            InitializeChromium();
            PELNOZA.CCTUnitMgr.GetInstance().InitHdtSurppLogic();
            CheckForIllegalCrossThreadCalls = false;
            // The loop in BgWorker_DoWork stops on bgWorker_CanContinueRun, not on
            // CancellationPending; cancellation support only lets CancelAsync be called without
            // throwing.
            bgWorker.WorkerSupportsCancellation = true;
            bgWorker.DoWork += BgWorker_DoWork;
            bgWorker.RunWorkerAsync();
            // Set only after the worker has started; the worker reads instance fields directly and
            // does not depend on this.
            parentForm = this;
            devParent = parent;
        }
        
        private DevExpress.Utils.ToolTipController toolTipControllerTreeNode;
        public static void set_websocket_port(UInt16 port)
        {
            String str = File.ReadAllText(html_path, Encoding.UTF8);
            string modifiedStr = Regex.Replace(str, @"(ws://127\.0\.0\.1:)(\d+)", match =>
            {
                return $"ws://127.0.0.1:{port}";
            });
            File.WriteAllText(html_path, modifiedStr, Encoding.UTF8);
        }

        public static UInt16 get_websocket_port(UInt16 defPort = 3301)
        {
            try
            {
                String str = File.ReadAllText(html_path, Encoding.UTF8);
                Match match = System.Text.RegularExpressions.Regex.Match(str, @"ws://127\.0\.0\.1:(\d+)");
                UInt16 port = UInt16.Parse(match.Groups[1].Value);
                if (SYLETIX.LibHelper.PortInUse(port))
                {
                    port = SYLETIX.LibHelper.GetPortNotInUse(defPort);
                    set_websocket_port(port);
                    return port;
                }

                return port;
            }
            catch (Exception)
            {
                return defPort;
            }
        }

        /// <summary>
        /// Port the browser navigates to: the number in the first "listen N;" directive of
        /// nginx.conf. It is 1999 when there is no match or the file cannot be read.
        /// </summary>
        public UInt16 get_http_listion_port()
        {
            try
            {
                String str = File.ReadAllText(nginx_conf_path, Encoding.UTF8);
                Regex regex = new Regex(@"listen\s+(\d+);", RegexOptions.Multiline);
                Match match = regex.Match(str);
                int port = match.Success ? int.Parse(match.Groups[1].Value) : 1999;
                return (UInt16)port;
            }
            catch (Exception)
            {
                return 1999;
            }
        }

        /// <summary>
        /// Port the self-hosted API listens on, taken from the proxy_pass inside the "location /ddc
        /// {" block. The lazy [^}]*? cannot cross a closing brace, so the proxy_pass must sit in
        /// that block. It falls back to 2000 when anything is missing.
        /// </summary>
        public UInt16 get_http_proxy_pass_port()
        {
            try
            {
                String str = File.ReadAllText(nginx_conf_path, Encoding.UTF8);
                Regex regex = new Regex(@"location\s+/ddc\s*{([^}]*?proxy_pass\s+[^;]+;)", RegexOptions.Singleline);
                Match match = regex.Match(str);

                if (match.Success)
                {
                    Regex portregex = new Regex(@"proxy_pass\s+(\S+);", RegexOptions.None);
                    Match portmatch = portregex.Match(match.Value);
                    string url = portmatch.Groups[1].Value;
                    Regex portregex2 = new Regex(@":(?<port>\d+)", RegexOptions.None);
                    Match portmatch2 = portregex2.Match(url);
                    if (portmatch2.Success)
                    {
                        int port = int.Parse(portmatch2.Groups["port"].Value);
                        return (UInt16)port;
                    }
                }
            }
            catch (Exception)
            {
                return 2000;
            }

            return 2000;
        }

        public void ResumeWindowState()
        {
            // The cast requires the control to be hosted in a DevExpress floating dock window; any
            // other parent throws InvalidCastException.
            var frmFloat = (DevExpress.XtraBars.Docking.FloatForm)parentForm.ParentForm;
            if (!SysInfo.GetInstance().HDTMax)
            {
                int DY = 0;
                int DX = 0;
                int SY = 0;
                int SX = 0;
                // DX and DY end up as the furthest right and bottom edges over all screens,
                // starting from 0.
                foreach (var scr in System.Windows.Forms.Screen.AllScreens)
                {
                    Rectangle r = scr.Bounds;
                    DX = Math.Max(DX, r.Right);
                    DY = Math.Max(DY, r.Bottom);
                }
                Rectangle rect = SYLETIX.LibHelper.Str2Rect(SysInfo.GetInstance().HDTLS);
                // A zero width means no usable saved rectangle, so the window is left as it is.
                if (rect.Width != 0)
                {
                    frmFloat.WindowState = System.Windows.Forms.FormWindowState.Normal;
                    // If the saved top-left lies beyond every screen, the window moves to (0,0)
                    // and keeps the saved size. Example: one 1920x1080 screen and a saved X of
                    // 2500 gives DX = 1920 < 2500, so the window is placed at the origin.
                    if (DX < rect.Location.X || DY < rect.Location.Y)
                    {
                        Point loc = new Point();
                        loc.X = 0;
                        loc.Y = 0;
                        frmFloat.Location = loc;
                    }
                    else
                    {
                        frmFloat.Location = rect.Location;
                    }
                    frmFloat.Size = rect.Size;
                }
            }
            else
            {
                frmFloat.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Counterpart of ResumeWindowState: it stores the maximized flag and the location/size
        /// string that ResumeWindowState reads back.
        /// </summary>
        public static void RecordWindowState()
        {
            var frmFloat = (DevExpress.XtraBars.Docking.FloatForm)parentForm.ParentForm;
            SysInfo.GetInstance().HDTMax = frmFloat.WindowState == System.Windows.Forms.FormWindowState.Maximized;
            SysInfo.GetInstance().HDTLS = SYLETIX.LibHelper.Rect2String(frmFloat.Location, frmFloat.Size);
        }

        public static LogicGP winMax()
        {
            // Toggles between Normal and Maximized; any state other than Normal, including
            // Minimized, becomes Normal.
            parentForm.ParentForm.WindowState = parentForm.ParentForm.WindowState == FormWindowState.Normal ? FormWindowState.Maximized : FormWindowState.Normal;
            return parentForm;
        }

        public static LogicGP winMin()
        {
            if (parentForm.ParentForm != null)
                parentForm.ParentForm.WindowState = FormWindowState.Minimized;
            return parentForm;
        }

        public static LogicGP winClose()
        {
            if (parentForm.ParentForm != null)
            {
                // The state is saved before Close so the next ResumeWindowState restores this
                // position.
                RecordWindowState();
                parentForm.ParentForm.Close();
            }
            return parentForm;
        }

        /// <summary>
        /// These setters write onto the single instance; the export methods later read the stored
        /// JSON and names.
        /// </summary>
        public static void setFileJson(String json, String name)
        {
            parentForm.fileJson = json;
            parentForm.fileName = name;
        }

        public static void setFilePgmJson(String json, String name)
        {
            parentForm.pgmJson = json;
            parentForm.pgmName = name;
        }

        public static void setPgmId(uint id)
        {
            parentForm.pgmId = id;
        }

        public void ExportPgm()
        {
            // The dialog must run on the UI thread; Invoke re-enters this method there and blocks
            // the caller until it returns.
            if (InvokeRequired)
            {
                Invoke(new Action(ExportPgm));
            }
            else
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                // Default name is pgmName plus ".hdtp"; CheckFileExists off allows a new file
                // name.
                saveFileDialog1.FileName = pgmName + ".hdtp";
                saveFileDialog1.CheckFileExists = false;

                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string filePath = saveFileDialog1.FileName;
                    if (!string.IsNullOrEmpty(filePath))
                    {
                        // Exports are marked read-only after writing, and StreamWriter cannot open
                        // a read-only file, so an existing file is reset to Normal first.
                        if (File.Exists(filePath)) File.SetAttributes(filePath, FileAttributes.Normal);
                        using (StreamWriter file = new StreamWriter(filePath))
                        {
                            string fileName = Path.GetFileName(filePath);
                            string removePhrase = ".hdtp";

                            if (fileName.EndsWith(removePhrase, StringComparison.OrdinalIgnoreCase))
                            {
                                // 移除ends with .hdt符
                                fileName = fileName.Substring(0, fileName.Length - removePhrase.Length);
                            }
                            // Program JSON is written as plain text, unlike ExportFunc, which
                            // compresses.
                            file.Write(pgmJson);
                        }
                        // 设置文件为只读
                        File.SetAttributes(filePath, FileAttributes.ReadOnly);
                    }
                }
            }
        }

        public void ExportFunc()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(ExportFunc));
            }
            else
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                // Default name is the current function name plus ".hdt".
                saveFileDialog1.FileName = fileName + ".hdt";
                saveFileDialog1.CheckFileExists = false;

                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string filePath = saveFileDialog1.FileName;
                    if (!string.IsNullOrEmpty(filePath))
                    {
                        if (File.Exists(filePath)) File.SetAttributes(filePath, FileAttributes.Normal);
                        using (StreamWriter file = new StreamWriter(filePath))
                        {
                            // This local fileName is the chosen file name without its ".hdt"
                            // ending; this.fileName on the next line is still the field's earlier
                            // name.
                            string fileName = Path.GetFileName(filePath);
                            string removePhrase = ".hdt";

                            if (fileName.EndsWith(removePhrase, StringComparison.OrdinalIgnoreCase))
                            {
                                // 移除ends with .hdt符
                                fileName = fileName.Substring(0, fileName.Length - removePhrase.Length);
                            }
                            // Renames the function inside the JSON by exact text match with no
                            // spaces. For example, field name "pump" saved as "pump2.hdt" turns
                            // "function_name":"pump" into "function_name":"pump2". The replacement
                            // is stored back into the field.
                            fileJson = fileJson.Replace("\"function_name\":\"" + this.fileName + "\"", "\"function_name\":\"" + fileName + "\"");
                            // Written in StringCompress form; ImportFunc accepts either plain JSON
                            // or this compressed text.
                            file.Write(SYLETIX.LibHelper.StringCompress(fileJson));
                        }
                        // 设置文件为只读
                        File.SetAttributes(filePath, FileAttributes.ReadOnly);
                    }
                }
            }
        }

        /// <summary>
        /// Builds {"action": ..., "payload": {"code": n, "message": ...}} and sends the same
        /// serialized text to every snapshot socket. A null message is serialized as null; a
        /// successful import sends action "/ddc/importfunc" with code 200.
        /// </summary>
        public static void websocket_message(HDT_MSEEAGE_TYPE type, HDT_MSEEAGE_CODE code, String message)
        {
            Newtonsoft.Json.Linq.JObject upload = new Newtonsoft.Json.Linq.JObject();
            Newtonsoft.Json.Linq.JObject payload = new Newtonsoft.Json.Linq.JObject();

            // The snapshot is rebuilt here only when the counts differ; the background loop also
            // refreshes it on every pass.
            if (tmpSktList.Count != PushHelper.socketList.Count)
            {
                tmpSktList = new List<WebsocketDB>(PushHelper.socketList);
            }
            if (tmpSktList.Count > 0)
            {
                switch (type)
                {
                    case HDT_MSEEAGE_TYPE.HDT_MESSAGE_IMPORT_FUNC:
                        {
                            upload.Add("action", "/ddc/importfunc");
                            break;
                        }
                    case HDT_MSEEAGE_TYPE.HDT_MESSAGE_INFO:
                        {
                            upload.Add("action", "/ddc/messageInfo");
                            break;
                        }
                }
                // The code goes out as a number (200, 201 or 202), not as the enum name.
                payload.Add("code", (uint)code);
                payload.Add("message", message);
                upload.Add("payload", payload);
                for (int i=0;i< tmpSktList.Count;i++)
                {
                    tmpSktList[i].Socket.Send(Newtonsoft.Json.JsonConvert.SerializeObject(upload));
                }
            }
        }

        /// <summary>
        /// Reports every outcome over the websockets instead of returning it. Cancelling the dialog
        /// sends an error with a null message. Invalid content or any exception sends "function
        /// error!". JSON that is not an object makes obj null, so the next access throws and lands
        /// in the catch. A file without a "Functions" key sends nothing at all.
        /// </summary>
        public void ImportFunc()
        {
            String msg = "";
            UInt32 code = 200;
            if (InvokeRequired)
            {
                Invoke(new Action(ImportFunc));
            }
            else
            {
                try
                {
                    OpenFileDialog openFileDialog1 = new OpenFileDialog();
                    openFileDialog1.FileName = fileName;
                    openFileDialog1.CheckFileExists = false;
                    openFileDialog1.Filter = "(*.hdt)|*.hdt";

                    if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        string filePath = openFileDialog1.FileName;

                        using (StreamReader file = new StreamReader(filePath))
                        {
                            String readText = file.ReadToEnd();
                            // Plain JSON is used as is; otherwise the text is decompressed,
                            // matching what ExportFunc writes, and checked again.
                            if (!SYLETIX.LibHelper.IsValidJson(readText))
                            {
                                readText = SYLETIX.LibHelper.StringDecompress(readText);
                                if (!SYLETIX.LibHelper.IsValidJson(readText))
                                {
                                    websocket_message(LogicGP.HDT_MSEEAGE_TYPE.HDT_MESSAGE_IMPORT_FUNC, LogicGP.HDT_MSEEAGE_CODE.HDT_MESSAGE_CODE_ERROR, "function error!");
                                    return;
                                }
                            }
                            Newtonsoft.Json.Linq.JObject obj = Newtonsoft.Json.JsonConvert.DeserializeObject(readText) as Newtonsoft.Json.Linq.JObject;
                            if (obj.TryGetValue("Functions", out Newtonsoft.Json.Linq.JToken ret))
                            {
                                // The function list is checked against the current configuration
                                // model; 200 means accepted, and any other code comes with msg,
                                // which is forwarded as the error text.
                                code = PELNOZA.PgmMgr.GetInstance().ImportPgmFuncCheck((Newtonsoft.Json.Linq.JArray)obj["Functions"], ALSADEX.SysInfo.GetInstance().CurCfg.CfgModel, out msg);
                                if (code != 200)
                                {
                                    websocket_message(LogicGP.HDT_MSEEAGE_TYPE.HDT_MESSAGE_IMPORT_FUNC, LogicGP.HDT_MSEEAGE_CODE.HDT_MESSAGE_CODE_ERROR, msg);
                                    return;
                                }
                                else
                                {
                                    // Imports into the program set by setPgmId, using the file
                                    // name without extension.
                                    PELNOZA.PgmMgr.GetInstance().ImportFunc(parentForm.pgmId, Path.GetFileNameWithoutExtension(filePath), obj);
                                    websocket_message(LogicGP.HDT_MSEEAGE_TYPE.HDT_MESSAGE_IMPORT_FUNC, LogicGP.HDT_MSEEAGE_CODE.HDT_MESSAGE_CODE_SUCCESS, null);
                                }
                            }
                        }
                    }
                    else
                    {
                        websocket_message(LogicGP.HDT_MSEEAGE_TYPE.HDT_MESSAGE_IMPORT_FUNC, LogicGP.HDT_MSEEAGE_CODE.HDT_MESSAGE_CODE_ERROR, null);
                    }
                }
                catch (Exception)
                {
                    websocket_message(HDT_MSEEAGE_TYPE.HDT_MESSAGE_IMPORT_FUNC, HDT_MSEEAGE_CODE.HDT_MESSAGE_CODE_ERROR, "function error!");
                }
            }
        }

        /// <summary>
        /// Static entry points that run the dialogs on the single instance.
        /// </summary>
        public static void ExportFuncDialog()
        {
            parentForm.ExportFunc();
        }

        public static void ExportPgmDialog()
        {
            parentForm.ExportPgm();
        }

        public static void ImportFuncDialog()
        {
            parentForm.ImportFunc();
        }

        /// <summary>
        /// Selects the "action" path that websocket_message puts in the outgoing JSON.
        /// </summary>
        public enum HDT_MSEEAGE_TYPE
        {
            HDT_MESSAGE_IMPORT_FUNC,
            HDT_MESSAGE_INFO,
        }
        /// <summary>
        /// Numeric values are sent as-is in the payload "code" field.
        /// </summary>
        public enum HDT_MSEEAGE_CODE
        {
            HDT_MESSAGE_CODE_SUCCESS = 200,
            HDT_MESSAGE_CODE_WARING = 201,
            HDT_MESSAGE_CODE_ERROR = 202,
        }

        /// <summary>
        /// Opened in InitializeChromium and closed in Browser_Disposed.
        /// </summary>
        private HttpSelfHostServer server = null;
        private ChromiumWebBrowser browser = null;
        public async void InitializeChromium()
        {
            // 添加一个计数器
            int count = 0;
            try
            {
                try
                {
                    // 如果还有进程就杀死，直到杀死所有进程，将循环次数加1
                    // 然后等待RFInterval秒
                    // 如果次数超过3，就抛出异常
                    do
                    {
                        // Each pass kills every running nginx-HDT and sleeps RFInterval seconds
                        // per process killed.
                        Process[] newpros = Process.GetProcessesByName("nginx-HDT");
                        foreach (Process process in newpros)
                        {
                            process.Kill();
                            System.Threading.Thread.Sleep((int)ALSADEX.SysInfo.GetInstance().RFInterval * 1000);
                        }
                        // The post-increment compares before adding one, so passes 1 to 4 continue
                        // and a fifth pass throws, even after that pass's kills. The inner catch
                        // logs it, which skips starting the API server but still runs the rest.
                        if (count++ > 3)
                        {
                            throw new Exception("open ngnix service fail, please try again");
                        }
                    } while (Process.GetProcessesByName("nginx-HDT").Length != 0);
              
                    // 构建 URL
                    string urlProxy = "http://127.0.0.1:" + this.get_http_proxy_pass_port().ToString();

                    // 创建一个 HttpSelfHostConfiguration 对象
                    var config = new HttpSelfHostConfiguration(urlProxy);

                    // 配置路由和控制器
                    config.MapHttpAttributeRoutes();

                    // Attribute routes are registered first and are matched before this convention
                    // route.
                    config.Routes.MapHttpRoute(
                        name: "DefaultApi",
                        routeTemplate: "ddc/v1/ddc/{controller}/{action}"
                    );

                    // 增加可接收的http内容大小到32M
                    config.MaxBufferSize = 33554432;
                    config.MaxReceivedMessageSize = 33554432;

                    // 创建并启动 HTTP 服务器  
                    server = new HttpSelfHostServer(config);
                    // First await: control returns to the constructor here, and the method resumes
                    // once the server is open.
                    await server.OpenAsync();
                }
                catch (Exception ex)
                {
                    SYLETIX.LogHelper.Error(typeof(LogicGP), ex.Message);
                }

                // Runs whether or not the API server opened.
                PushHelper.Dosocket();

                // 重置计数器
                count = 0;
                // call LaunchNginx until the process is launched
                LaunchNginx();
                // Waits for nginx to appear, sleeping half of RFInterval seconds per pass. If
                // nothing is running on the fourth pass, it launches once more and stops waiting.
                do
                {
                    if (++count > 3 && Process.GetProcessesByName("nginx-HDT").Length == 0)
                    {
                        LaunchNginx();
                        break;
                    }
                    System.Threading.Thread.Sleep((int)ALSADEX.SysInfo.GetInstance().RFInterval * 500);
                } while (Process.GetProcessesByName("nginx-HDT").Length == 0);
                // Cef can be initialized only once per process, so later instances reuse the
                // existing setup. The locale follows the language setting: EN and RU map to their
                // locales, and anything else maps to zh-CN.
                if (!Cef.IsInitialized)
                {
                    /////////////////////////////////
                    //初始化Cef,设置区域和参数
                    //////////////////////////////////
                    CefSettings settings = new CefSettings();
                    SYLETIX.Language lang = SYLETIX.LibHelper.ToEnum<SYLETIX.Language>(SysInfo.GetInstance().Language);
                    switch (lang)
                    {
                        case SYLETIX.Language.EN:
                            settings.Locale = "en-US";
                            break;
                        case SYLETIX.Language.RU:
                            settings.Locale = "ru-RU";
                            break;
                        default:
                            settings.Locale = "zh-CN";
                            break;
                    }

                    settings.CefCommandLineArgs.Add("disable-gpu", "0"); // 禁止使用GPU渲染
                    settings.CefCommandLineArgs.Add("enable-gpu", "1"); // 允许使用GPU渲染
                    Cef.Initialize(settings);
                }
                // The page is loaded through nginx's listen port; its websocket address is the one
                // kept in index.html.
                string wsurl = "http://127.0.0.1:" + this.get_http_listion_port().ToString() + "/";

                browser = new ChromiumWebBrowser(wsurl);
                // Legacy binding exposes callbackObj to page script when it loads, without a
                // script-side bind call; false registers it with synchronous methods.
                browser.JavascriptObjectRepository.Settings.LegacyBindingEnabled = true;
                CallbackObjectForJs cobjs = new CallbackObjectForJs(this);
                browser.JavascriptObjectRepository.Register("callbackObj", cobjs, false, BindingOptions.DefaultBinder);
                browser.MenuHandler = new MenuHandler();
                browser.Dock = DockStyle.Fill;
                Controls.Add(browser);
                // Disposal of the browser tears down the server, the loop and the sockets.
                browser.Disposed += Browser_Disposed;
            }
            catch (Exception ex)
            {
                SYLETIX.LogHelper.Error(typeof(LogicGP), ex, "", "Error");
            }
        }

        public static void ExitNginx()
        {
            // Process.Kill does not wait for exit, so processes can still be listed right
            // afterwards; that is why the count is checked again.
            Process[] processes = Process.GetProcessesByName("nginx-HDT");

            foreach (Process process in processes)
            {
                process.Kill();
            }

            //判断ngnix是否关闭完全，未完全再次关闭
            try
            {
                if (Process.GetProcessesByName("nginx-HDT").Length != 0)
                {
                    // For remaining processes, a hidden shell in the nginx folder sends the stop
                    // signal, waits one second and exits.
                    string nginx_path = SysInfo.GetInstance().GetCurDirectory() + "\\nginx-1.23.1";
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = "cmd.exe";
                    startInfo.UseShellExecute = false;
                    startInfo.RedirectStandardInput = true;
                    startInfo.RedirectStandardOutput = true;
                    startInfo.CreateNoWindow = true;
                    //切换到nginx路径
                    startInfo.WorkingDirectory = nginx_path;
                    Process process = new Process();
                    process.StartInfo = startInfo;
                    process.Start();
                    process.PriorityClass = ProcessPriorityClass.RealTime;
                    // stop nginx
                    process.StandardInput.WriteLine("nginx-HDT.exe -s stop");
                    System.Threading.Thread.Sleep(1000);
                    process.StandardInput.WriteLine("exit");
                    process.Close();
                }
            }
            catch (Exception)
            {
                SYLETIX.LogHelper.Error(typeof(LogicGP), "close ngnix service fail, please try again");
            }
        }

        // start nginx.exe, if already started, then exit
        private void LaunchNginx()
        {
            try
            {
                string nginx_path = SysInfo.GetInstance().GetCurDirectory() + "\\nginx-1.23.1";

                // 首先检查nginx-HDT.exe是否已经启动
                Process[] processes = Process.GetProcessesByName("nginx-HDT");
                // Returns early only when a running nginx-HDT's executable path equals this
                // install's path exactly; instances from other folders do not count.
                if (processes.Length != 0)
                {
                    string target_path =  nginx_path + "\\nginx-HDT.exe";
                    // 再在已启动的nginx-HDT.exe中查找是否有与target_path相同的路径
                    foreach (Process process in processes)
                    {
                        string current_path = process.MainModule.FileName;
                        if (current_path == target_path)
                        {
                            return;
                        }
                    }
                }
                // A hidden shell in the nginx folder runs "start", so nginx keeps running after
                // the shell exits right away.
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = "cmd.exe";
                startInfo.UseShellExecute = false;
                startInfo.RedirectStandardInput = true;
                startInfo.RedirectStandardOutput = true;
                startInfo.CreateNoWindow = true;
                //切换到nginx路径
                startInfo.WorkingDirectory = nginx_path;
                Process process1 = new Process();
                process1.StartInfo = startInfo;
                process1.Start();
                process1.PriorityClass = ProcessPriorityClass.RealTime;
                
                // start nginx.exe
                process1.StandardInput.WriteLine("start nginx-HDT.exe");
                process1.StandardInput.WriteLine("exit");
                process1.Close();
                // Gives nginx a second to appear before InitializeChromium starts polling for it.
                System.Threading.Thread.Sleep(1000);
            }
            catch (Exception e)
            {
                SYLETIX.LogHelper.Error(typeof(LogicGP), "open ngnix service fail, please try again");
                SYLETIX.LogHelper.Error(typeof(LogicGP), e.Message);
            }
        }
        /// <summary>
        /// Handles three kinds of packages: the web page pack, the DDC_VM pack and every "MOD"
        /// pack. When online, each package is downloaded if the server reports a positive size that
        /// differs from the local file's size, or if the local file is missing. Returns false as
        /// soon as any step throws, true otherwise.
        /// </summary>
        public static Boolean UpdateHdtPack()
        {
            try
            {
                Boolean isConnectInternet = SYLETIX.LibHelper.GetInternetState();
                // update html_path and json_path pack from setup dir to hdt install dir
                string cur_path = SysInfo.GetInstance().GetCurDirectory() + "\\nginx-1.23.1";
                string json_path = cur_path + "\\html";
                string tmp_json_path = SysInfo.GetInstance().GetTmpPath(false) + "\\html";
                string buildtimeJson = json_path + "\\buildtime.txt";
                string tmpbuildtimeJson = tmp_json_path + "\\buildtime.txt";
                string hdtjsonfile = SysInfo.GetInstance().GetCurHdtPath() + "\\html" + SysInfo.GetInstance().GetHdtSuffix();
                FileInfo json_file = new FileInfo(hdtjsonfile);
                if (isConnectInternet)
                {
                    long remoteFileSize = SYLETIX.HttpsHelper.GetInstance().GetFileSize(SYLETIX.HttpsHelper.hxHtmlUrl);
                    if (remoteFileSize > 0)
                    {
                        if (!json_file.Exists || json_file.Length != remoteFileSize)
                        {
                            // download the compressed file to the current directory
                            SYLETIX.HttpsHelper.GetInstance().GetAsync(SYLETIX.HttpsHelper.hxHtmlUrl, hdtjsonfile);
                        }
                    }
                }

                if (File.Exists(hdtjsonfile))
                {
                    // The new pack is unpacked into a cleared temporary folder, so its
                    // buildtime.txt is compared against the live one without old leftovers.
                    string oldbuildtext = File.Exists(buildtimeJson) ? File.ReadAllText(buildtimeJson) : "";
                    if (System.IO.Directory.Exists(tmp_json_path)) System.IO.Directory.Delete(tmp_json_path, true);
                    SYLETIX.LibHelper.UnpackFile2Path(tmp_json_path, hdtjsonfile, ALSADEX.SysInfo.GetInstance().GetTmpPath(false));
                    string newbuildtext = File.Exists(tmpbuildtimeJson) ? File.ReadAllText(tmpbuildtimeJson) : ""; ;

                    // Replaces the live html folder when the old build text is empty or missing,
                    // or when the new one is non-empty and different. For example, old "A" and new
                    // "B" replace; old "A" and new "" keep; old "" always replaces.
                    if (String.IsNullOrEmpty(oldbuildtext) || (!String.IsNullOrEmpty(newbuildtext) && oldbuildtext != newbuildtext))
                    {
                        if (System.IO.Directory.Exists(json_path)) System.IO.Directory.Delete(json_path, true);
                        SYLETIX.LibHelper.UnpackFile2Path(json_path, hdtjsonfile, ALSADEX.SysInfo.GetInstance().GetTmpPath(false));
                    }
                }

                string monitorpath = SysInfo.GetInstance().GetHdtPath() + "\\DDC_VM";
                string hdtmonitorfile = SysInfo.GetInstance().GetCurHdtPath() + "\\DDC_VM" + SysInfo.GetInstance().GetHdtSuffix();
                FileInfo monitor_file = new FileInfo(hdtmonitorfile);
                Boolean isvm = false;
                if (isConnectInternet)
                {
                    long remoteFileSize = SYLETIX.HttpsHelper.GetInstance().GetFileSize(SYLETIX.HttpsHelper.hxVmUrl);
                    if (remoteFileSize > 0)
                    {
                        if (!monitor_file.Exists || monitor_file.Length != remoteFileSize)
                        {
                            isvm = true;
                            // download the compressed file to the current directory
                            SYLETIX.HttpsHelper.GetInstance().GetAsync(SYLETIX.HttpsHelper.hxVmUrl, hdtmonitorfile);
                        }
                    }
                }

                // Unpacked when downloaded in this run or when the target folder is missing; an
                // existing folder is otherwise left untouched.
                if ((isvm || !Directory.Exists(monitorpath)) && File.Exists(hdtmonitorfile))
                {
                    if (System.IO.Directory.Exists(monitorpath)) System.IO.Directory.Delete(monitorpath, true);
                    SYLETIX.LibHelper.UnpackFile2Path(monitorpath, hdtmonitorfile, ALSADEX.SysInfo.GetInstance().GetTmpPath(false));
                }

                // Names come from the server listing when online, or from local package files
                // otherwise; both are filtered by suffix.
                var serverdllList = isConnectInternet ? SYLETIX.HttpsHelper.GetInstance().GetFileList(SYLETIX.HttpsHelper.hxHdtUrl, SysInfo.GetInstance().GetHdtSuffix(false)) : SYLETIX.LibHelper.GetFileList(SysInfo.GetInstance().GetCurHdtPath(), SysInfo.GetInstance().GetHdtSuffix(false));

                foreach (string arr in serverdllList)
                {
                    // Only names containing "MOD" (case-sensitive) are processed.
                    if (!arr.Contains("MOD"))
                    {
                        continue;
                    }
                    string path = SysInfo.GetInstance().GetHdtPath() + "\\" + arr;
                    string filePathDllserver = SYLETIX.HttpsHelper.hxHdtUrl + "/" + arr + SysInfo.GetInstance().GetHdtSuffix();
                    string curfilePathDllserver = SysInfo.GetInstance().GetCurHdtPath() + "\\" + arr + SysInfo.GetInstance().GetHdtSuffix();
                    FileInfo file = new FileInfo(curfilePathDllserver);
                    Boolean isUpdata = false;
                    if (isConnectInternet)
                    {
                        long remoteFileSize = SYLETIX.HttpsHelper.GetInstance().GetFileSize(filePathDllserver);
                        if (remoteFileSize > 0)
                        {
                            if (!file.Exists || file.Length != remoteFileSize)
                            {
                                isUpdata = true;
                                // download the compressed file to the current directory
                                SYLETIX.HttpsHelper.GetInstance().GetAsync(filePathDllserver, curfilePathDllserver);
                            }
                        }
                    }
                    // Same rule as for DDC_VM: unpack when updated now or when the folder is
                    // missing.
                    if ((isUpdata || !Directory.Exists(path)) && File.Exists(curfilePathDllserver))
                    {
                        if (System.IO.Directory.Exists(path)) System.IO.Directory.Delete(path, true);
                        SYLETIX.LibHelper.UnpackFile2Path(path, curfilePathDllserver, ALSADEX.SysInfo.GetInstance().GetTmpPath(false));
                    }
                }
            }
            catch (Exception e)
            {
                SYLETIX.LogHelper.Error(typeof(LogicGP), e.Message);
                return false;
            }
            return true;
        }

        public static void run_work()
        {
            // RunWorkerAsync throws on a busy worker, so restarting is skipped while the loop
            // still runs.
            if (!parentForm.bgWorker.IsBusy)
                parentForm.bgWorker.RunWorkerAsync();
        }

        public static void cancel_work()
        {
            // Only clears the flag; the loop ends at its next check, after finishing its current
            // pass.
            parentForm.bgWorker_CanContinueRun = false;
        }

        public static void update_state(SYLETIX.ObjHelper.DATAEVT evt)
        {
            parentForm.dataEvt = evt;
        }

        private void Browser_Disposed(object sender, EventArgs e)
        {
            // Stops the API server and the loop, then closes every socket; errors from closing are
            // swallowed.
            if (server != null) server.CloseAsync();
            parentForm.bgWorker_CanContinueRun = false;
            this.bgWorker.CancelAsync();
            try
            {
                for (int i = 0; i < PushHelper.socketList.Count; i++)
                {
                    PushHelper.socketList[i].Socket.Close();
                }
            }
            catch
            {
                
            }
        }
        private void BgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Setting the flag here lets run_work restart the loop after cancel_work has cleared
            // it.
            bgWorker_CanContinueRun = true;
            while (bgWorker_CanContinueRun)
            {
                bool busy = false;
                tmpSktList = new List<WebsocketDB>(PushHelper.socketList);
                try
                {
                    // Invoke blocks the worker until dataChanged has run on the UI thread; the
                    // event is reset inside the same call.
                    if (dataEvt != SYLETIX.ObjHelper.DATAEVT.NONE)
                    {
                        base.Invoke(new Action(() =>
                        {
                            dataChanged(dataEvt);
                            dataEvt = SYLETIX.ObjHelper.DATAEVT.NONE;
                        }));
                    }

                    // Milliseconds since the Unix epoch; it marks the start of this pass so the
                    // later sleep can subtract the time already spent.
                    long time1 = (DateTime.UtcNow.Ticks - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerMillisecond;
                    for (int i = 0; i < tmpSktList.Count; i++)
                    {
                        // Sockets with pid 0 have no program attached and are skipped, so they
                        // never trigger the pass's sleep.
                        if (tmpSktList[i].pid == 0)
                        {
                            continue;
                        }
                        // 仿真调试正在运行
                        if (tmpSktList[i].simu_state && tmpSktList[i].simu_start && !tmpSktList[i].useVM)
                        {
                            // A local simulation steps once per pass; busy keeps it to the sockets
                            // handled before the first sleep.
                            if (!busy) PELNOZA.Json2Cct.GetInstance().RunSimu(0);
                        }

                        // SendDictMutex serializes sending with other Json2Cct users; the finally
                        // block releases it even when SendData throws.
                        PELNOZA.Json2Cct.GetInstance().SendDictMutex.WaitOne();
                        try
                        {
                        bool isRpm = PushHelper.SendData(tmpSktList[i], tmpSktList[i].simu_state);
                        // 如果正在仿真（仿真调试或正式运行）不做记录
                        if (!tmpSktList[i].simu_state)
                        {
                            if (!isRpm)
                            {
                                // Failures are counted only outside simulation. Three consecutive
                                // failed sends raise one timeout warning and reset the count, and
                                // a success also resets it to zero.
                                if (++tmpSktList[i].fail_rpm_count >= 3)
                                {
                                    tmpSktList[i].fail_rpm_count = 0;
                                    // 增加提示远端调试超时
                                    websocket_message(LogicGP.HDT_MSEEAGE_TYPE.HDT_MESSAGE_INFO,
                                        LogicGP.HDT_MSEEAGE_CODE.HDT_MESSAGE_CODE_WARING,
                                        SYLETIX.LanguageHelper.Globalization("debugging timeout! Please check if the port/network is configured correctly and if the debugging device is online."));
                                }
                            }
                            else
                            {
                                tmpSktList[i].fail_rpm_count = 0;
                            }
                        }

                        }
                        finally
                        {
                            PELNOZA.Json2Cct.GetInstance().SendDictMutex.ReleaseMutex();
                        }
                        // Only the first serviced socket in a pass sleeps; the rest are sent
                        // without delay in the same pass.
                        if (!busy)
                        {
                            long time2 = (DateTime.UtcNow.Ticks - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerMillisecond;
                            long interval = PELNOZA.PgmMgr.GetInstance().Program_interval(tmpSktList[i].pid);
                            // Sleep time is the program's interval minus elapsed time, never under
                            // 10 ms. For example, an interval of 100 with 30 ms elapsed gives 70;
                            // with 120 ms elapsed it gives 10.
                            long diff = interval - (time2 - time1) > 0 ? interval - (time2 - time1) : 10;
                            // If diff times RFInterval exceeds 60000, the sleep is 1000 ms
                            // instead. For example, diff 70000 with RFInterval 1 sleeps one
                            // second, while diff 70 sleeps 70 ms.
                            System.Threading.Thread.Sleep((int)(diff * ALSADEX.SysInfo.GetInstance().RFInterval > 60000 ? 1000 : diff));
                            busy = true;
                        }
                    }
                }
                catch (Exception)
                {
                    // ignored
                }
                // 一定要休息一会万一有死循环
                if (!busy) System.Threading.Thread.Sleep(150);
            }
        }
    }
}
