using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ALSADEX;
using CALTATIA;
using LuaEdit.Documents;
using Newtonsoft.Json.Linq;
using NORTANIX;
using PELNOZA;
using SYLETIX;
using Tests.ALSADEX;
using Tests.CALTATIA;
using Tests.PELNOZA;
using Xunit;

namespace Tests.NORTANIX
{
    /// <summary>
    /// A thread with a message loop, as the program's UI thread: the forms live on it and the
    /// workers' Invoke calls reach it.
    /// </summary>
    public sealed class UiThread : IDisposable
    {
        private readonly Thread thread;
        private Form owner;
        private volatile bool stop;

        public UiThread()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            thread = new Thread(() =>
            {
                owner = new Form();
                IntPtr h = owner.Handle;
                ready.Set();
                // A loop that ends when told: a blocked Application.Run() that missed its quit kept
                // reading the X events later tests' controls waited for.
                while (!stop) { Application.DoEvents(); Thread.Sleep(5); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }

        public T Run<T>(Func<T> f) { return (T)owner.Invoke(f); }

        public void Run(Action a) { owner.Invoke(a); }

        public void Dispose()
        {
            stop = true;
            thread.Join(5000);
        }
    }

    /// <summary>
    /// The workspace with project "Logic" and its configuration "plant" (from the template
    /// database) set current, an AV and a program object in it, and the block-logic panel LogicGP
    /// opened as F2 Cct opens it: nginx.conf beside the program names the Web API's port and
    /// html/index.html the websocket's, both on 127.0.0.1.
    /// </summary>
    public sealed class LogicFixture : IDisposable
    {
        public readonly Workspace Ws = new Workspace();
        public readonly UiThread Ui = new UiThread();
        public readonly int HttpPort = FreePort();
        public int WsPort;
        public uint Av, Pgm;
        public LogicGP Gp;
        private readonly string nginx;

        public LogicFixture()
        {
            SysInfo si = SysInfo.GetInstance();
            si.SetCurCfg("", "");
            Ws.Project("Logic", "plant");
            si.SetCurCfg("Logic", "plant");
            ObjMgr.GetInstance().Add(ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE, new Dictionary<string, string> { { "ObjectName", "av_out" } }, ref Av);
            ObjMgr.GetInstance().Add(ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM, new Dictionary<string, string> { { "ObjectName", "pgm_lua" }, { "Instance", "" } }, ref Pgm);

            nginx = Path.Combine(si.GetCurDirectory(), "nginx-1.23.1");
            Directory.CreateDirectory(Path.Combine(nginx, "conf"));
            Directory.CreateDirectory(Path.Combine(nginx, "html"));
            File.WriteAllText(Path.Combine(nginx, "conf", "nginx.conf"), "server {\n listen 1999;\n location /ddc {\n  proxy_pass http://127.0.0.1:" + HttpPort + ";\n }\n}\n");
            File.WriteAllText(Path.Combine(nginx, "html", "index.html"), "<script>var ws = 'ws://127.0.0.1:" + FreePort() + "/';</script>");
            Gp = Ui.Run(() =>
            {
                LogicGP gp = new LogicGP(null);
                IntPtr h = gp.Handle;
                return gp;
            });
            // The port the websocket service took (LogicGP moves it when the one named is in use).
            WsPort = int.Parse(System.Text.RegularExpressions.Regex.Match(File.ReadAllText(Path.Combine(nginx, "html", "index.html")), @"ws://127\.0\.0\.1:(\d+)").Groups[1].Value);
        }

        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Dispose()
        {
            LogicGP.cancel_work();
            Ui.Run(() => Gp.Dispose());
            Ui.Dispose();
            Directory.Delete(nginx, true);
            string tpl = Path.Combine(SysInfo.GetInstance().GetCurDirectory(), "HdtTemplate");
            if (Directory.Exists(tpl)) Directory.Delete(tpl, true);
            Ws.Dispose();
        }
    }

    [Collection("PELNOZA singletons")]
    public class LogicTests : IClassFixture<LogicFixture>
    {
        private readonly LogicFixture fx;
        private readonly HttpClient http = new HttpClient();

        public LogicTests(LogicFixture fx)
        {
            this.fx = fx;
            http.Timeout = TimeSpan.FromSeconds(20);
        }

        private string Url(string route) { return "http://127.0.0.1:" + fx.HttpPort + "/ddc/v1/ddc/" + route; }

        private JToken Get(string route)
        {
            HttpResponseMessage res = http.GetAsync(Url(route)).Result;
            Assert.Equal(HttpStatusCode.OK, res.StatusCode);
            return JToken.Parse(res.Content.ReadAsStringAsync().Result);
        }

        private JToken Post(string route, object body)
        {
            HttpResponseMessage res = http.PostAsync(Url(route), new StringContent(JObject.FromObject(body).ToString(), Encoding.UTF8, "application/json")).Result;
            Assert.Equal(HttpStatusCode.OK, res.StatusCode);
            return JToken.Parse(res.Content.ReadAsStringAsync().Result);
        }

        private static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static bool WaitFor(Func<bool> cond, int ms = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                if (cond()) return true;
                Thread.Sleep(100);
            }
            return cond();
        }

        /// <summary>A websocket client of PushHelper that keeps every message it gets.</summary>
        private sealed class Client : IDisposable
        {
            public readonly List<JObject> Got = new List<JObject>();
            private readonly WebSocketSharp.WebSocket ws;

            public Client(int port)
            {
                ws = new WebSocketSharp.WebSocket("ws://127.0.0.1:" + port + "/");
                ws.OnMessage += (s, e) => { lock (Got) Got.Add(JObject.Parse(e.Data)); };
                ws.Connect();
                Assert.True(WaitFor(() => PushHelper.socketList.Count > 0));
            }

            public void Send(string action, object payload)
            {
                ws.Send(new JObject { { "action", action }, { "payload", JToken.FromObject(payload) }, { "request_id", "r1" }, { "timestamp", "1" } }.ToString());
            }

            public JObject Next(string action, Func<JObject, bool> cond = null)
            {
                JObject found = null;
                WaitFor(() =>
                {
                    lock (Got)
                    {
                        found = Got.FirstOrDefault(m => (string)m["action"] == action && (cond == null || cond(m)));
                        if (found != null) Got.Clear();
                    }
                    return found != null;
                });
                Assert.True(found != null, "no " + action + " message");
                return found;
            }

            public void Dispose() { ws.Close(); }
        }

        private uint NewProgram(string name)
        {
            JToken row = Post("program/save", new { programName = name, index = 0, program_state = 1, program_cycle = 200, line_type = "manhattan" });
            return (uint)row["program_id"];
        }

        [Fact]
        public void LuaEditor_saves_a_program_object_and_runs_it_locally()
        {
            const string script = "function main()\n  AV(\"av_out\", 42)\n  count = (count or 0) + 1\nend\n";
            LuaEditor ed = fx.Ui.Run(() =>
            {
                LuaEditor f = new LuaEditor();
                f.AddPGM(null, fx.Pgm);
                f.Show();
                return f;
            });
            try
            {
                fx.Ui.Run(() =>
                {
                    Field<EditableDocumentBase>(ed, "mCurDoc").Document.Text = script;
                    Click(ed, "barButtonItemSave_ItemClick");
                });
                Assert.Equal(script, ObjMgr.GetInstance().GetObjValue(fx.Pgm, "Instance").ToString());
                Assert.Equal(0, fx.Ui.Run(() => Field<DevExpress.XtraEditors.ListBoxControl>(ed, "listBoxControlErrs").Items.Count));

                // Simulation, then Run: the worker calls main each cycle.
                fx.Ui.Run(() => Click(ed, "barButtonItemRun_ItemClick"));
                fx.Ui.Run(() => Click(ed, "barButtonItemRun_ItemClick"));
                // Its output: the AV's value in the debug list and the script's variable in the grid.
                Assert.True(WaitFor(() => ObjInstMgr.GetInstance().GetPreValue(fx.Av).ToString() == "42"));
                Assert.True(WaitFor(() => fx.Ui.Run(() => (Field<DevExpress.XtraGrid.GridControl>(ed, "gridControlVars").DataSource as System.Data.DataTable).Rows.Cast<System.Data.DataRow>().Any(r => r.ItemArray.Contains("count")))));
            }
            finally
            {
                fx.Ui.Run(() => { if (Field<object>(ed, "mRunDoc") != null) Click(ed, "barButtonItemStop_ItemClick"); ed.Close(); });
            }
        }

        [Fact]
        public void LuaEditor_lists_a_syntax_error_on_save()
        {
            LuaEditor ed = fx.Ui.Run(() =>
            {
                LuaEditor f = new LuaEditor();
                f.AddPGM(null, fx.Pgm);
                return f;
            });
            try
            {
                string err = fx.Ui.Run(() =>
                {
                    Field<EditableDocumentBase>(ed, "mCurDoc").Document.Text = "function main(\n";
                    Click(ed, "barButtonItemSave_ItemClick");
                    var items = Field<DevExpress.XtraEditors.ListBoxControl>(ed, "listBoxControlErrs").Items;
                    return items.Count > 0 ? items[0].ToString() : "";
                });
                Assert.StartsWith("error at line 2", err);
            }
            finally
            {
                fx.Ui.Run(() => ed.Close());
            }
        }

        [Fact]
        public void LuaBlocky_bridge_saves_and_lists_a_graphic_program()
        {
            LuaBlocky lb = fx.Ui.Run(() =>
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
                return new LuaBlocky(null, 0);
            });
            try
            {
                // The page calls the bridge the panel registers as "callbackObj".
                CallbackObjectForJs js = (CallbackObjectForJs)Field<CefSharp.WinForms.ChromiumWebBrowser>(lb, "browser").JavascriptObjectRepository.Objects["callbackObj"];
                JObject saved = JObject.Parse(js.setProgramLua("", "blk_pgm", "graphic", "1250", "function main()\n  AV(\"av_out\", 1)\nend", "1", "<xml/>"));
                uint id = (uint)saved["objid"];
                Assert.NotEqual(0u, id);
                Assert.Equal("1300", ObjMgr.GetInstance().GetObjValue(id, "UpdateIntervalMS").ToString());
                JArray listed = JArray.Parse(js.getProgramInfo(""));
                Assert.Contains(listed, p => (string)p["ObjectName"] == "blk_pgm" && ((string)p["Instance"]).Contains("AV("));

                // A script that calls poll_deal from a function of that name is refused.
                JObject refused = JObject.Parse(js.setProgramLua("", "blk_bad", "", "1000", "function poll_deal()\n poll_deal()\nend", "1", "<xml/>"));
                Assert.Equal(0u, (uint)refused["objid"]);
                Assert.Equal(uint.MaxValue, ObjMgr.GetInstance().GetIdByName("blk_bad", ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM));
            }
            finally
            {
                fx.Ui.Run(() => lb.Dispose());
            }
        }

        [Fact]
        public void Program_and_function_routes_answer_on_the_self_host()
        {
            uint pid = NewProgram("hdt_routes");
            Assert.Contains(Get("program/all")["Programs"], p => (uint)p["program_id"] == pid);

            JToken fn = Post("function/save", new { programId = pid, functionName = "f_add" });
            uint fid = (uint)fn["function_id"];
            Post("function/update", new { programId = pid, function_id = fid, functionJson = CctProgram.MainJson });

            // Export: the .hdt is the function as JSON (the program also offers to save it).
            HttpResponseMessage res = http.GetAsync(Url("function/exportFunction?ProgramId=" + pid + "&FunctionId=" + fid)).Result;
            Assert.Equal("f_add", res.Content.Headers.ContentDisposition.FileName);
            JObject hdt = JObject.Parse(res.Content.ReadAsStringAsync().Result);
            Assert.True(WaitFor(() => fx.Ui.Run(() => Application.OpenForms.Cast<Form>().Any(f => f.Modal))));
            fx.Ui.Run(() => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); });

            // Import: a compressed .hdt from the templates becomes a new function of the program.
            string tpl = Path.Combine(SysInfo.GetInstance().GetCurDirectory(), "HdtTemplate", "HdtTemplateEN");
            Directory.CreateDirectory(tpl);
            File.WriteAllText(Path.Combine(tpl, "f_copy.hdt"), LibHelper.StringCompress(hdt.ToString()));
            Get("function/importFunction?ProgramId=" + pid + "&function_name=f_copy");
            Assert.Contains(Get("function/all?ProgramId=" + pid + "&FunctionId=0")["Functions"], f => (string)f["function_name"] == "f_copy");

            JToken refused = Post("program/import_pgm", new { programName = "broken", hdtp = LibHelper.StringCompress("{not json", "") });
            Assert.Equal(202, (int)refused["code"]);
            Assert.DoesNotContain(Get("program/all")["Programs"], p => (string)p["program_name"] == "broken");

            JToken ok = Post("function/expressCheck", new { expression = "in1*2+in2", items = new[] { "in1", "in2" } });
            Assert.True((bool)ok["result"]);
            JToken bad = Post("function/expressCheck", new { expression = "in1*(2+", items = new[] { "in1" } });
            Assert.False((bool)bad["result"]);
            Assert.Equal("syntax error", (string)bad["error_msg"]);
            JToken unknown = Post("function/expressCheck", new { expression = "in1+x9", items = new[] { "in1" } });
            Assert.Equal("The expression has invalid parameters: x9", (string)unknown["error_msg"]);
        }

        [Fact]
        public void Function_delete_removes_the_function_of_the_program_it_names()
        {
            uint a = NewProgram("del_a"), b = NewProgram("del_b");
            uint fa = (uint)Post("function/save", new { programId = a, functionName = "fa" })["function_id"];
            Post("function/save", new { programId = b, functionName = "fb" });
            // program b is the one the editor loaded last
            Get("function/all?ProgramId=" + b + "&FunctionId=0");
            Assert.Equal(200, (int)Post("function/delete", new { programId = a, functionId = fa })["code"]);
            Assert.DoesNotContain(Get("function/all?ProgramId=" + a + "&FunctionId=0")["Functions"], f => (string)f["function_name"] == "fa");
            Assert.Contains(Get("function/all?ProgramId=" + b + "&FunctionId=0")["Functions"], f => (string)f["function_name"] == "fb");
        }

        [Fact]
        public void An_updated_program_holds_the_code_BRANEVIA_compiled()
        {
            // HDT component MOD_T22, chosen as the block editor does: BRANEVIA.exe
            // with its libraries in cct2bin, and cct2bin\temp.
            string cct = Path.Combine(SysInfo.GetInstance().GetHdtPath(), "MOD_T22", "cct2bin");
            Directory.CreateDirectory(Path.Combine(cct, "temp"));
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Where(f => f.EndsWith(".dll") || f.EndsWith(".so") || f.EndsWith("BRANEVIA.exe")))
                File.Copy(f, Path.Combine(cct, Path.GetFileName(f)));
            string before = PgmMgr.GetInstance().CctBinPath, version = SysInfo.GetInstance().CurCfg.HdtComponentVersion, cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = SysInfo.GetInstance().GetCurDirectory();     // as Program.Main sets it
            try
            {
                Assert.Contains("MOD_T22", Get("function/HDTVersionList").Values<string>());
                Post("function/updateHDTVersion", new { version = "MOD_T22" });
                uint pid = NewProgram("hdt_bin");
                Post("program/update", new { programId = pid, mainJson = CctProgram.MainJson });
                byte[] bin = PgmMgr.GetInstance().GetPgmDataTable().Rows.Cast<System.Data.DataRow>().Single(r => (uint)r["program_id"] == pid)["cct_bin"] as byte[];
                Assert.NotNull(bin);
                // The program as compiled in process, but for the time stamp at bytes 4..7.
                PgmMgr.GetInstance().Load_pgm(pid);
                Assert.Equal(Json2Cct.GetInstance().GetBin().Skip(8), bin.Skip(8));
            }
            finally
            {
                PgmMgr.GetInstance().CctBinPath = before;
                SysInfo.GetInstance().CurCfg.HdtComponentVersion = version;
                Environment.CurrentDirectory = cwd;
                Directory.Delete(Path.GetDirectoryName(cct), true);
            }
        }

        [Fact]
        public void A_websocket_client_runs_an_offline_simulation()
        {
            uint pid = NewProgram("hdt_simu");
            Post("program/update", new { programId = pid, mainJson = CctProgram.MainJson });
            using (Client c = new Client(fx.WsPort))
            {
                var ids = new { pgmId = pid, functionId = 0 };
                c.Send("/ddc/fangzhen", ids);
                c.Send("/ddc/fangzhen/step", new { pgmId = pid, functionId = 0, step = "2" });
                JObject step = c.Next("/ddc/fangzhen", m => (string)m["payload"]["r2.o"] == "11");
                Assert.Equal("5", (string)step["payload"]["r1.o"]);
                // Run (step 1) keeps the worker simulating and sending; end stops it.
                c.Send("/ddc/fangzhen/step", new { pgmId = pid, functionId = 0, step = "1" });
                c.Send("/ddc/LineChartDrawer", new[] { new { portid = "r2.o", highlimit = 100, lowlimit = 0, type = "float" } });
                c.Next("/ddc/LineChartDrawer");
                c.Send("/ddc/fangzhen/end", ids);
                Assert.True(WaitFor(() => PushHelper.socketList.All(s => s.pid == 0)));
            }
        }

        [Fact]
        public void The_simulator_runs_the_program_and_takes_a_control_write()
        {
            uint pid = NewProgram("hdt_vm");
            Post("program/update", new { programId = pid, mainJson = CctProgram.SubtractDivideJson });
            string vm = SysInfo.GetInstance().GetHdtPath() + "\\DDC_VM";
            Directory.CreateDirectory(vm);
            Environment.SetEnvironmentVariable("BACNET_SIMU_IP_PORT", LibHelper.FindAvailableUDPPort().ToString());
            Environment.SetEnvironmentVariable("DDCVM_EXE", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DDCDevice.exe"));
            try
            {
                using (Client c = new Client(fx.WsPort))
                {
                    var ids = new { pgmId = pid, functionId = 0 };
                    c.Send("/ddc/fangzhen", ids);
                    // Started for debugging, the simulator waits with the start values; KEEP makes one step.
                    c.Next("/ddc/fangzhen", m => (string)m["payload"]["d1.o"] == "0");
                    c.Send("/ddc/fangzhen/step", new { pgmId = pid, functionId = 0, step = "2" });
                    JObject step = c.Next("/ddc/fangzhen", m => (string)m["payload"]["d1.o"] == "6.5");
                    Assert.Equal("26", (string)step["payload"]["s1.o"]);
                    // The control write sets the first constant; START runs the program every cycle.
                    c.Send("/ddc/fangzhen/control", new { portId = "c1.o", portValue = "30.5" });
                    c.Send("/ddc/fangzhen/step", new { pgmId = pid, functionId = 0, step = "1" });
                    c.Next("/ddc/fangzhen", m => (string)m["payload"]["d1.o"] == "8.5");
                    c.Send("/ddc/fangzhen/end", ids);
                    Assert.True(WaitFor(() => BacdllUtil.bacwi("", 0, 199, 199, false) == ""));
                }
            }
            finally
            {
                SimuMgr.GetInstance().StopSimu();
                Directory.Delete(vm, true);
            }
        }

        [Fact]
        public void A_debug_session_reads_the_program_from_the_device()
        {
            uint pid = NewProgram("hdt_debug");
            Post("program/update", new { programId = pid, mainJson = CctProgram.MainJson });
            using (DeviceFixture dev = new DeviceFixture())
            using (Client c = new Client(fx.WsPort))
            {
                // The controller holds the configuration, as after a download, and runs its programs.
                SysInfo.GetInstance().Save();
                File.Copy(SysInfo.GetInstance().CurCfg.FullPath, Path.Combine(dev.Folder, "ddc.db"), true);
                DevMgr.GetInstance().SetDevReset(DeviceFixture.DevId);
                BacSerMgr.GetInstance().DevNum = (int)DeviceFixture.DevId;
                c.Send("/ddc/tiaoshi", new { pgmId = pid, functionId = 0 });
                c.Next("/ddc/tiaoshi", m => (string)m["payload"]["r2.o"] == "11");
                c.Send("/ddc/tiaoshi/control", new { portId = "r1.a", portValue = "10" });
                c.Next("/ddc/tiaoshi", m => (string)m["payload"]["r2.o"] == "27");
                c.Send("/ddc/tiaoshi/end", new { pgmId = pid, functionId = 0 });
            }
        }
    }
}
