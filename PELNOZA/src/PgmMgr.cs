using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SYLETIX;

namespace PELNOZA
{
    /// <summary>
    /// Manages the block-logic (HDT) programs of a configuration: the programs (table Programs),
    /// their functions (table Functions) and the objects each program uses (table HDTObjBind).
    /// A program's main canvas is main_json; each function is a canvas of its own, called from
    /// other canvases by blocks whose data carry "functionId".
    /// </summary>
    public class PgmMgr
    {
        private static PgmMgr uniqueInstance;
        private List<PGMUnit> lstPgm = new List<PGMUnit>();
        private List<FUNUnit> lstFun = new List<FUNUnit>();
        private List<PGMObjBind> lstBind = new List<PGMObjBind>();

        private PgmMgr() { }

        public static PgmMgr GetInstance()
        {
            if (uniqueInstance == null)
                uniqueInstance = new PgmMgr();
            return uniqueInstance;
        }

        /// <summary>
        /// Folder of the CCT compiler of the chosen HDT component version.
        /// </summary>
        public string CctBinPath { get; set; }

        /// <summary>
        /// Number of programs.
        /// </summary>
        public int Count { get { return lstPgm.Count; } }

        /// <summary>
        /// Tree node of the program explorer: a program or function and the functions it calls.
        /// </summary>
        public class Func
        {
            public uint id { get; set; }
            public string name { get; set; }
            public List<Func> children { get; set; } = new List<Func>();
        }

        /// <summary>
        /// Reply wrapper of the editor's web API.
        /// </summary>
        public class a<T>
        {
            public a(T data)
            {
                this.data = data;
            }
            public int code { get; set; } = 200;
            public T data { get; set; }
        }

        #region load and save
        public void DataLoad(DataSet dataSet)
        {
            lstPgm.Clear();
            lstFun.Clear();
            lstBind.Clear();
            if (dataSet == null) return;
            DataTable dt = dataSet.Tables["Programs"];
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    PGMUnit p = new PGMUnit();
                    p.pgm_id = ToUInt(dr, "program_id");
                    p.obj_id = ToUInt(dr, "object_id");
                    p.user_id = ToUInt(dr, "user_id");
                    p.pgm_name = ToStr(dr, "program_name");
                    p.pgm_ver = ToUInt(dr, "program_ver");
                    p.index = ToUInt(dr, "index");
                    p.fil_type = ToUInt(dr, "file_type");
                    p.fil_ver = ToUInt(dr, "file_ver");
                    p.compress = ToUInt(dr, "compress") != 0;
                    p.main_json = p.compress ? LibHelper.StringDecompress(ToStr(dr, "main_json")) : ToStr(dr, "main_json");
                    p.compress = false;
                    p.bind_json = ToStr(dr, "bind_json");
                    p.time_stamp = ToStr(dr, "time_stamp");
                    p.cct_bin = dt.Columns.Contains("cct_bin") && dr["cct_bin"] is byte[] ? (byte[])dr["cct_bin"] : null;
                    p.reverse = ToUInt(dr, "reverse");
                    p.canvasStyle = ToStr(dr, "canvasStyle");
                    p.program_state = ToUInt(dr, "program_state");
                    p.program_cycle = ToUInt(dr, "program_cycle");
                    p.fun_uuid = ToStr(dr, "fun_uuid");
                    if (dt.Columns.Contains("hdt_ver")) p.hdt_ver = ToUInt(dr, "hdt_ver");
                    if (!string.IsNullOrEmpty(ToStr(dr, "line_type"))) p.line_type = ToStr(dr, "line_type");
                    lstPgm.Add(p);
                }
            }
            dt = dataSet.Tables["Functions"];
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    FUNUnit f = new FUNUnit();
                    f.pgm_id = ToUInt(dr, "program_id");
                    f.fun_id = ToUInt(dr, "function_id");
                    f.fun_name = ToStr(dr, "function_name");
                    f.compress = ToUInt(dr, "compress") != 0;
                    f.fun_json = f.compress ? LibHelper.StringDecompress(ToStr(dr, "function_json")) : ToStr(dr, "function_json");
                    f.compress = false;
                    f.canvasStyle = ToStr(dr, "canvasStyle");
                    f.program_state = ToUInt(dr, "program_state");
                    f.program_cycle = ToUInt(dr, "program_cycle");
                    f.fun_uuid = ToStr(dr, "fun_uuid");
                    if (dt.Columns.Contains("hdt_ver")) f.hdt_ver = ToUInt(dr, "hdt_ver");
                    f.funchildren = CalledFuncs(f.fun_json);
                    lstFun.Add(f);
                }
            }
            dt = dataSet.Tables["HDTObjBind"];
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                    AddBindObj(ToStr(dr, "program_name"), ToUInt(dr, "ObjectIdentifier"));
            }
        }

        private static uint ToUInt(DataRow dr, string col)
        {
            if (!dr.Table.Columns.Contains(col) || dr[col] == DBNull.Value || !LibHelper.IsUnsign(dr[col].ToString())) return 0;
            return Convert.ToUInt32(dr[col]);
        }

        private static string ToStr(DataRow dr, string col)
        {
            if (!dr.Table.Columns.Contains(col) || dr[col] == DBNull.Value) return "";
            return dr[col].ToString();
        }

        private static DataTable NewPgmTable()
        {
            DataTable dt = new DataTable("Programs");
            dt.Columns.Add("program_id", typeof(uint));
            dt.Columns.Add("object_id", typeof(uint));
            dt.Columns.Add("user_id", typeof(uint));
            dt.Columns.Add("program_name", typeof(string));
            dt.Columns.Add("program_ver", typeof(uint));
            dt.Columns.Add("index", typeof(uint));
            dt.Columns.Add("file_type", typeof(uint));
            dt.Columns.Add("file_ver", typeof(uint));
            dt.Columns.Add("main_json", typeof(string));
            dt.Columns.Add("bind_json", typeof(string));
            dt.Columns.Add("time_stamp", typeof(string));
            dt.Columns.Add("cct_bin", typeof(byte[]));
            dt.Columns.Add("reverse", typeof(uint));
            dt.Columns.Add("compress", typeof(uint));
            dt.Columns.Add("canvasStyle", typeof(string));
            dt.Columns.Add("program_state", typeof(uint));
            dt.Columns.Add("program_cycle", typeof(uint));
            dt.Columns.Add("fun_uuid", typeof(string));
            dt.Columns.Add("hdt_ver", typeof(uint));
            dt.Columns.Add("line_type", typeof(string));
            return dt;
        }

        private static void AddPgmRow(DataTable dt, PGMUnit p)
        {
            dt.Rows.Add(new object[] { p.pgm_id, p.obj_id, p.user_id, p.pgm_name, p.pgm_ver, p.index, p.fil_type, p.fil_ver,
                p.main_json ?? "", p.bind_json ?? "", p.time_stamp ?? "", (object)p.cct_bin ?? DBNull.Value, p.reverse, p.compress ? 1u : 0u,
                p.canvasStyle ?? "", p.program_state, p.program_cycle, p.fun_uuid ?? "", p.hdt_ver, p.line_type ?? "" });
        }

        private static DataTable NewFunTable()
        {
            DataTable dt = new DataTable("Functions");
            dt.Columns.Add("function_id", typeof(uint));
            dt.Columns.Add("program_id", typeof(uint));
            dt.Columns.Add("function_name", typeof(string));
            dt.Columns.Add("function_json", typeof(string));
            dt.Columns.Add("compress", typeof(uint));
            dt.Columns.Add("canvasStyle", typeof(string));
            dt.Columns.Add("program_state", typeof(uint));
            dt.Columns.Add("program_cycle", typeof(uint));
            dt.Columns.Add("fun_uuid", typeof(string));
            dt.Columns.Add("hdt_ver", typeof(uint));
            dt.Columns.Add("funchildren", typeof(string));
            return dt;
        }

        private static void AddFunRow(DataTable dt, FUNUnit f)
        {
            dt.Rows.Add(new object[] { f.fun_id, f.pgm_id, f.fun_name ?? "", f.fun_json ?? "", f.compress ? 1u : 0u, f.canvasStyle ?? "",
                f.program_state, f.program_cycle, f.fun_uuid ?? "", f.hdt_ver, string.Join(",", f.funchildren) });
        }

        /// <summary>
        /// Table Programs, all programs.
        /// </summary>
        public DataTable GetPgmDataTable()
        {
            DataTable dt = NewPgmTable();
            foreach (PGMUnit p in lstPgm) AddPgmRow(dt, p);
            return dt;
        }

        /// <summary>
        /// Table Functions, all functions of all programs.
        /// </summary>
        public DataTable GetFunDataTable()
        {
            DataTable dt = NewFunTable();
            foreach (FUNUnit f in lstFun) AddFunRow(dt, f);
            return dt;
        }

        /// <summary>
        /// Functions of program pid: the one with id fid, or all of them when fid is 0. With
        /// decompress false a compressed body is handed on as stored.
        /// </summary>
        public DataTable GetFunDataTable(uint pid, uint fid, bool decompress = true)
        {
            DataTable dt = NewFunTable();
            foreach (FUNUnit f in lstFun)
            {
                if (f.pgm_id != pid || (fid != 0 && f.fun_id != fid)) continue;
                AddFunRow(dt, f);
                if (f.compress && decompress)
                {
                    DataRow dr = dt.Rows[dt.Rows.Count - 1];
                    dr["function_json"] = LibHelper.StringDecompress(f.fun_json);
                    dr["compress"] = 0u;
                }
            }
            return dt;
        }

        /// <summary>
        /// Function fid of program pid followed by every function it calls, directly or deeper.
        /// </summary>
        public DataTable GetExportFunDataTable(uint pid, uint fid)
        {
            DataTable dt = NewFunTable();
            List<uint> ids = new List<uint> { fid };
            for (int i = 0; i < ids.Count; i++)
            {
                FUNUnit f = FindFun(pid, ids[i]);
                if (f == null) continue;
                AddFunRow(dt, f);
                foreach (uint c in CalledFuncs(f.fun_json))
                    if (!ids.Contains(c)) ids.Add(c);
            }
            return dt;
        }

        /// <summary>
        /// Table HDTObjBind: which object each program uses.
        /// </summary>
        public DataTable GetDataTable()
        {
            DataTable dt = new DataTable("HDTObjBind");
            dt.Columns.Add("program_name", typeof(string));
            dt.Columns.Add("ObjectIdentifier", typeof(uint));
            foreach (PGMObjBind b in lstBind)
                dt.Rows.Add(new object[] { b.pgm_name, b.objid });
            return dt;
        }

        /// <summary>
        /// Programs for the editor: the one with id pid, or all when pid is 0.
        /// </summary>
        public DataTable GetPgmSrvDataTable(uint pid)
        {
            DataTable dt = NewPgmTable();
            foreach (PGMUnit p in lstPgm)
                if (pid == 0 || p.pgm_id == pid) AddPgmRow(dt, p);
            dt.Columns.Remove("cct_bin");
            return dt;
        }

        /// <summary>
        /// Programs whose name contains search (all for an empty search).
        /// </summary>
        public DataTable GetPgmSrvDataTable(string search)
        {
            DataTable dt = NewPgmTable();
            foreach (PGMUnit p in lstPgm)
                if (string.IsNullOrEmpty(search) || (p.pgm_name ?? "").IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0) AddPgmRow(dt, p);
            dt.Columns.Remove("cct_bin");
            return dt;
        }
        #endregion

        #region programs
        private PGMUnit FindPgm(uint pid)
        {
            return lstPgm.Find(p => p.pgm_id == pid);
        }

        private FUNUnit FindFun(uint pid, uint fid)
        {
            return lstFun.Find(f => f.pgm_id == pid && f.fun_id == fid);
        }

        /// <summary>
        /// Adds a program and returns its id (one above the largest so far). Its object id is the
        /// id of the PROGRAM object of that instance, which the device uses for the program.
        /// </summary>
        public uint AddPgm(string name, uint index, uint state, uint cycle, string mainJson, string line_type)
        {
            if (lstPgm.Exists(p => p.pgm_name == name))
                throw new ApplicationException(string.Format(LanguageHelper.Globalization("Object name < {0} > already exists, please check"), name));
            PGMUnit pgm = new PGMUnit();
            pgm.pgm_id = lstPgm.Count == 0 ? 1 : lstPgm.Max(p => p.pgm_id) + 1;
            pgm.obj_id = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OT_PROGRAM, pgm.pgm_id);
            pgm.pgm_name = name;
            pgm.index = index;
            pgm.program_state = state;
            pgm.program_cycle = cycle;
            pgm.main_json = mainJson ?? "";
            if (!string.IsNullOrEmpty(line_type)) pgm.line_type = line_type;
            pgm.fun_uuid = Guid.NewGuid().ToString();
            pgm.time_stamp = LibHelper.Timestamp().ToString();
            lstPgm.Add(pgm);
            BacSerMgr.GetInstance().Database_Revision_Inc();
            return pgm.pgm_id;
        }

        /// <summary>
        /// Changes a program; the keys are programName, mainJson, index, canvasStyle, program_state,
        /// program_cycle and line_type. Every change raises the program version.
        /// </summary>
        public void ModPgm(uint pid, Dictionary<string, string> entry)
        {
            PGMUnit pgm = FindPgm(pid);
            if (pgm == null || entry == null) return;
            foreach (var kv in entry)
            {
                switch (kv.Key)
                {
                    case "programName":
                        foreach (PGMObjBind b in lstBind)
                            if (b.pgm_name == pgm.pgm_name) b.pgm_name = kv.Value;
                        pgm.pgm_name = kv.Value;
                        break;
                    case "mainJson": pgm.main_json = kv.Value; break;
                    case "index": pgm.index = Convert.ToUInt32(kv.Value); break;
                    case "canvasStyle": pgm.canvasStyle = kv.Value; break;
                    case "program_state": pgm.program_state = Convert.ToUInt32(kv.Value); break;
                    case "program_cycle": pgm.program_cycle = Convert.ToUInt32(kv.Value); break;
                    case "line_type": pgm.line_type = kv.Value; break;
                }
            }
            pgm.pgm_ver++;
            pgm.time_stamp = LibHelper.Timestamp().ToString();
            BacSerMgr.GetInstance().Database_Revision_Inc();
            Cct2Bin(pid);
        }

        /// <summary>
        /// Removes a program with its functions and bindings.
        /// </summary>
        public void DelPgm(uint pid)
        {
            PGMUnit pgm = FindPgm(pid);
            if (pgm == null) return;
            lstFun.RemoveAll(f => f.pgm_id == pid);
            lstBind.RemoveAll(b => b.pgm_name == pgm.pgm_name);
            lstPgm.Remove(pgm);
            BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        /// <summary>
        /// Execution period of a program in ms.
        /// </summary>
        public long Program_interval(uint pid)
        {
            PGMUnit pgm = FindPgm(pid);
            return (pgm == null || pgm.program_cycle == 0) ? 1000 : pgm.program_cycle;
        }

        public uint GetPgmObjId(uint pid)
        {
            PGMUnit pgm = FindPgm(pid);
            return pgm == null ? 0 : pgm.obj_id;
        }

        /// <summary>
        /// Loads program pid into Json2Cct: the main canvas first (id 0), then its functions, and
        /// rebuilds the program's object bindings on the way. The blocks are then generated once, which
        /// gives their ports the start values the offline simulation (RunSimu) works on.
        /// </summary>
        public void Load_pgm(uint pid)
        {
            PGMUnit pgm = FindPgm(pid);
            Json2Cct.GetInstance().Clear();
            if (pgm == null) return;
            Clear_Bind(pgm.pgm_name, pid);
            Json2Cct.GetInstance().SetJson(0, pgm.pgm_name, pgm.main_json, pgm.pgm_name, pid);
            foreach (FUNUnit f in lstFun.Where(f => f.pgm_id == pid))
                Json2Cct.GetInstance().SetJson(f.fun_id, f.fun_name, f.fun_json, pgm.pgm_name, pid);
            Json2Cct.GetInstance().GetBin();
        }

        /// <summary>
        /// Checks program pid; the result holds an errorList when something is wrong.
        /// </summary>
        public JObject Check(uint pid)
        {
            Load_pgm(pid);
            return Json2Cct.GetInstance().Check();
        }

        /// <summary>
        /// Compiles program pid into its CCT binary.
        /// </summary>
        public void ImportPgmJson2Bin(uint pid)
        {
            PGMUnit pgm = FindPgm(pid);
            if (pgm == null) return;
            Load_pgm(pid);
            pgm.cct_bin = Json2Cct.GetInstance().GetBin().ToArray();
        }

        /// <summary>
        /// Compiles program pid out of process with the HDT component's BRANEVIA.exe
        /// (CctBinPath\cct2bin): its canvases go one per section to temp\<id>_cct.txt beside
        /// enum_list.txt and the dataset.hdb the callers wrote, and the .bin BRANEVIA writes there
        /// becomes the program's cct_bin. Its .err files go to the log. Without the temp folder
        /// nothing is compiled.
        /// </summary>
        private void Cct2Bin(uint pid)
        {
            PGMUnit pgm = FindPgm(pid);
            string dir = CctBinPath + "\\cct2bin\\temp\\";
            string name = dir + pid + "_cct";
            if (pgm == null || !Directory.Exists(dir)) return;
            // A section is the canvas id, its name, the program name and the JSON on one line
            // ("null" for an unsaved canvas, which an empty line would merge into the next section).
            Func<string, string> line = j => string.IsNullOrEmpty(j) ? "null" : j.Replace("\r", "").Replace("\n", "");
            string txt = "0\n" + pgm.pgm_name + "\n" + pgm.pgm_name + "\n" + line(pgm.main_json);
            foreach (FUNUnit f in lstFun.Where(f => f.pgm_id == pid))
                txt += "\n\n\n" + f.fun_id + "\n" + f.fun_name + "\n" + pgm.pgm_name + "\n" + line(f.fun_json);
            File.WriteAllText(dir + "enum_list.txt", CCTUnitMgr.GetInstance().GetUnints());
            File.WriteAllText(name + ".txt", txt);
            string[] errs = { name + ".err", name + "_build.err", dir + "_build.err" };
            foreach (string f in errs.Concat(new[] { name + ".bin" })) File.Delete(f);
            Process p = new Process();
            // A full path: under Mono the runtime looks for BRANEVIA's libraries beside the path as given.
            p.StartInfo.FileName = Path.GetFullPath(CctBinPath + "\\cct2bin\\BRANEVIA.exe");
            p.StartInfo.Arguments = "\"" + name + ".txt\"";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            p.WaitForExit();
            pgm.cct_bin = File.Exists(name + ".bin") ? File.ReadAllBytes(name + ".bin") : null;
            foreach (string f in errs)
                if (File.Exists(f)) LogHelper.Error(typeof(PgmMgr), File.ReadAllText(f), pgm.pgm_name);
        }
        #endregion

        #region functions
        /// <summary>
        /// Ids of the functions a canvas calls.
        /// </summary>
        private static List<uint> CalledFuncs(string json)
        {
            List<uint> ids = new List<uint>();
            foreach (JObject data in CellData(json))
            {
                if (data["functionId"] != null && LibHelper.IsUnsign(data["functionId"].ToString()))
                {
                    uint id = Convert.ToUInt32(data["functionId"]);
                    if (!ids.Contains(id)) ids.Add(id);
                }
            }
            return ids;
        }

        private static IEnumerable<JObject> CellData(string json)
        {
            JObject root = null;
            try { root = string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject(json) as JObject; }
            catch (JsonException) { }
            if (root == null || !(root["cells"] is JArray)) yield break;
            foreach (JToken cell in (JArray)root["cells"])
            {
                if (cell["data"] is JObject data) yield return data;
            }
        }

        /// <summary>
        /// Adds an empty function to program pid; function ids are unique per program and stay
        /// within 1..255, the range a call block can address.
        /// </summary>
        public uint CreateFunc(uint pid, string name)
        {
            uint id = 1;
            while (FindFun(pid, id) != null) id++;
            if (id > 255)
                throw new ApplicationException(LanguageHelper.Globalization("Too many functions, please check"));
            FUNUnit f = new FUNUnit();
            f.pgm_id = pid;
            f.fun_id = id;
            f.fun_name = name;
            f.fun_json = "{\"cells\":[]}";
            f.fun_uuid = Guid.NewGuid().ToString();
            lstFun.Add(f);
            BacSerMgr.GetInstance().Database_Revision_Inc();
            return id;
        }

        /// <summary>
        /// Changes a function; the keys are functionJson, functionName and canvasStyle.
        /// </summary>
        public void ModFunc(uint pid, uint fid, Dictionary<string, string> dict)
        {
            FUNUnit f = FindFun(pid, fid);
            if (f == null || dict == null) return;
            if (dict.ContainsKey("functionJson"))
            {
                f.fun_json = dict["functionJson"];
                f.funchildren = CalledFuncs(f.fun_json);
            }
            if (dict.ContainsKey("functionName")) f.fun_name = dict["functionName"];
            if (dict.ContainsKey("canvasStyle")) f.canvasStyle = dict["canvasStyle"];
            BacSerMgr.GetInstance().Database_Revision_Inc();
            Cct2Bin(pid);
        }

        /// <summary>
        /// Removes a function unless the main canvas or another function still calls it.
        /// </summary>
        public bool DelFunc(uint pid, uint fid)
        {
            FUNUnit f = FindFun(pid, fid);
            if (f == null) return false;
            PGMUnit pgm = FindPgm(pid);
            if (pgm != null && CalledFuncs(pgm.main_json).Contains(fid)) return false;
            if (lstFun.Exists(o => o.pgm_id == pid && o.fun_id != fid && CalledFuncs(o.fun_json).Contains(fid))) return false;
            lstFun.Remove(f);
            BacSerMgr.GetInstance().Database_Revision_Inc();
            return true;
        }

        /// <summary>
        /// True when function fid calling callId would close a loop: callId is fid itself or
        /// calls fid, directly or deeper.
        /// </summary>
        public bool SubfunctionLoopCall(uint pid, uint fid, uint callId)
        {
            List<uint> reach = new List<uint> { callId };
            for (int i = 0; i < reach.Count; i++)
            {
                if (reach[i] == fid) return true;
                FUNUnit f = FindFun(pid, reach[i]);
                if (f == null) continue;
                foreach (uint c in CalledFuncs(f.fun_json))
                    if (!reach.Contains(c)) reach.Add(c);
            }
            return false;
        }

        /// <summary>
        /// The interface of function fid, as its call blocks show it: the names of its input and
        /// output terminals, each ordered top to bottom by position on the canvas.
        /// </summary>
        public JObject SortFuncParas(uint pid, uint fid, Dictionary<string, string> dict)
        {
            JObject res = new JObject();
            FUNUnit f = FindFun(pid, fid);
            if (f == null)
            {
                res.Add("code", 201);
                return res;
            }
            var inputs = new List<Tuple<double, double, string>>();
            var outputs = new List<Tuple<double, double, string>>();
            JObject root = null;
            try { root = JsonConvert.DeserializeObject(f.fun_json) as JObject; } catch (JsonException) { }
            if (root != null && root["cells"] is JArray)
            {
                foreach (JToken cell in (JArray)root["cells"])
                {
                    JObject data = cell["data"] as JObject;
                    if (data == null || data["typeId"] == null || !LibHelper.IsUnsign(data["typeId"].ToString())) continue;
                    uint type = Convert.ToUInt32(data["typeId"]);
                    uint rectid = type < 1000 ? type << 22 : type;
                    double y = cell["position"]?["y"] != null ? (double)cell["position"]["y"] : 0;
                    double x = cell["position"]?["x"] != null ? (double)cell["position"]["x"] : 0;
                    string name = data["title"] != null && data["title"].ToString().Length > 0 ? data["title"].ToString() : data["name"]?.ToString();
                    switch (RectUnit.OBJTYPE10(rectid))
                    {
                        case (uint)ObjHelper.OBJ_MASK4.SIMU_BV_INPUT:
                        case (uint)ObjHelper.OBJ_MASK4.SIMU_INT_INPUT:
                        case (uint)ObjHelper.OBJ_MASK4.SIMU_BYTE_INPUT:
                            inputs.Add(Tuple.Create(y, x, name));
                            break;
                        case (uint)ObjHelper.OBJ_MASK4.SIMU_BV_OUTPUT:
                        case (uint)ObjHelper.OBJ_MASK4.SIMU_INT_OUTPUT:
                        case (uint)ObjHelper.OBJ_MASK4.SIMU_BYTE_OUTPUT:
                            outputs.Add(Tuple.Create(y, x, name));
                            break;
                    }
                }
            }
            res.Add("code", 200);
            res.Add("inputs", new JArray(inputs.OrderBy(t => t.Item1).ThenBy(t => t.Item2).Select(t => t.Item3)));
            res.Add("outputs", new JArray(outputs.OrderBy(t => t.Item1).ThenBy(t => t.Item2).Select(t => t.Item3)));
            return res;
        }

        /// <summary>
        /// The program and, below it, the functions each canvas calls.
        /// </summary>
        public Func GetProgramProjectTree(string programId)
        {
            uint pid = LibHelper.IsUnsign(programId) ? Convert.ToUInt32(programId) : 0;
            PGMUnit pgm = FindPgm(pid);
            if (pgm == null) return null;
            Func root = new Func { id = pid, name = pgm.pgm_name };
            List<uint> path = new List<uint>();
            foreach (uint c in CalledFuncs(pgm.main_json))
            {
                Func child = FuncTree(pid, c, path);
                if (child != null) root.children.Add(child);
            }
            return root;
        }

        private Func FuncTree(uint pid, uint fid, List<uint> path)
        {
            FUNUnit f = FindFun(pid, fid);
            if (f == null || path.Contains(fid)) return null;
            Func node = new Func { id = fid, name = f.fun_name };
            path.Add(fid);
            foreach (uint c in CalledFuncs(f.fun_json))
            {
                Func child = FuncTree(pid, c, path);
                if (child != null) node.children.Add(child);
            }
            path.Remove(fid);
            return node;
        }
        #endregion

        #region import
        /// <summary>
        /// 200 when no function uses a block type the model hides, otherwise 201 with the type in
        /// info.
        /// </summary>
        public uint ImportPgmFuncCheck(JArray functions, ObjHelper.HLDTYPE model, out string info)
        {
            info = "";
            List<string> hide = CCTUnitMgr.GetInstance().GetHideLogicList(model);
            if (functions == null || hide == null) return 200;
            foreach (JToken fun in functions)
            {
                foreach (JObject data in CellData(fun["function_json"]?.ToString()))
                {
                    if (data["typeId"] != null && hide.Contains(data["typeId"].ToString()))
                    {
                        info = string.Format(LanguageHelper.Globalization("The model does not support the block < {0} >"), data["name"] ?? data["typeId"]);
                        return 201;
                    }
                }
            }
            return 200;
        }

        /// <summary>
        /// Copies exported functions (root["Functions"], the first one the top) into program pid;
        /// the top one takes the given name. Calls between them follow the new ids. Returns the
        /// new id of the top function.
        /// </summary>
        public uint ImportFunc(uint pid, string name, JObject root)
        {
            JArray funs = root?["Functions"] as JArray;
            if (funs == null || funs.Count == 0) return 0;
            Dictionary<uint, uint> idMap = new Dictionary<uint, uint>();
            List<FUNUnit> added = new List<FUNUnit>();
            foreach (JToken t in funs)
            {
                uint oldId = Convert.ToUInt32(t["function_id"]);
                if (idMap.ContainsKey(oldId)) continue;
                uint newId = CreateFunc(pid, added.Count == 0 ? name : t["function_name"]?.ToString());
                idMap.Add(oldId, newId);
                FUNUnit f = FindFun(pid, newId);
                f.fun_json = Convert.ToUInt32(t["compress"] ?? 0) != 0 ? LibHelper.StringDecompress(t["function_json"]?.ToString()) : t["function_json"]?.ToString();
                f.canvasStyle = t["canvasStyle"]?.ToString();
                added.Add(f);
            }
            foreach (FUNUnit f in added)
            {
                f.fun_json = MapFuncIds(f.fun_json, idMap);
                f.funchildren = CalledFuncs(f.fun_json);
            }
            return added[0].fun_id;
        }

        private static string MapFuncIds(string json, Dictionary<uint, uint> idMap)
        {
            JObject root = null;
            try { root = JsonConvert.DeserializeObject(json) as JObject; } catch (JsonException) { }
            if (root == null || !(root["cells"] is JArray)) return json;
            foreach (JToken cell in (JArray)root["cells"])
            {
                JObject data = cell["data"] as JObject;
                if (data?["functionId"] == null || !LibHelper.IsUnsign(data["functionId"].ToString())) continue;
                uint id = Convert.ToUInt32(data["functionId"]);
                if (idMap.ContainsKey(id)) data["functionId"] = idMap[id];
            }
            return root.ToString(Formatting.None);
        }

        /// <summary>
        /// Reads an exported program (.hdtp JSON) and adds the state sets of its STATE_LIST that
        /// the configuration lacks. Returns the program data.
        /// </summary>
        public JObject HDTImportStateList(string hdtpData)
        {
            JObject data = JObject.Parse(hdtpData);
            JObject states = data["STATE_LIST"] as JObject;
            if (states != null)
            {
                foreach (var kv in states)
                {
                    if (StatesMgr.GetInstance().GetIdByName(kv.Key) > 0) continue;
                    List<StateUnit> lst = kv.Value.ToObject<List<StateUnit>>();
                    StatesMgr.GetInstance().InsertUnit(kv.Key, lst);
                }
            }
            return data;
        }

        /// <summary>
        /// 200 when the program's canvases use only block types the model supports.
        /// </summary>
        public uint ImportPgmObjCheck(ObjHelper.HLDTYPE model, JObject data, out string err_message)
        {
            JArray all = new JArray();
            foreach (JToken p in (data?["Programs"] as JArray) ?? new JArray())
                all.Add(new JObject { { "function_json", p["main_json"] } });
            foreach (JToken f in (data?["Functions"] as JArray) ?? new JArray())
                all.Add(f);
            return ImportPgmFuncCheck(all, model, out err_message);
        }

        /// <summary>
        /// Fills program pid from exported data: the main canvas and all functions. With auto, the
        /// analog, binary and multi-state values the canvases bind to and the configuration lacks
        /// are created under the block's name.
        /// </summary>
        public uint ImportPgm(uint pid, string name, JObject data, bool auto)
        {
            PGMUnit pgm = FindPgm(pid);
            JArray pgms = data?["Programs"] as JArray;
            if (pgm == null || pgms == null || pgms.Count == 0) return 201;
            JToken src = pgms[0];
            pgm.main_json = Convert.ToUInt32(src["compress"] ?? 0) != 0 ? LibHelper.StringDecompress(src["main_json"]?.ToString()) : src["main_json"]?.ToString();
            pgm.canvasStyle = src["canvasStyle"]?.ToString();
            Dictionary<uint, uint> idMap = new Dictionary<uint, uint>();
            List<FUNUnit> added = new List<FUNUnit>();
            foreach (JToken t in (data["Functions"] as JArray) ?? new JArray())
            {
                uint oldId = Convert.ToUInt32(t["function_id"]);
                if (idMap.ContainsKey(oldId)) continue;
                uint newId = CreateFunc(pid, t["function_name"]?.ToString());
                idMap.Add(oldId, newId);
                FUNUnit f = FindFun(pid, newId);
                f.fun_json = Convert.ToUInt32(t["compress"] ?? 0) != 0 ? LibHelper.StringDecompress(t["function_json"]?.ToString()) : t["function_json"]?.ToString();
                f.canvasStyle = t["canvasStyle"]?.ToString();
                added.Add(f);
            }
            pgm.main_json = MapFuncIds(pgm.main_json, idMap);
            foreach (FUNUnit f in added)
            {
                f.fun_json = MapFuncIds(f.fun_json, idMap);
                f.funchildren = CalledFuncs(f.fun_json);
            }
            if (auto)
            {
                List<string> jsons = new List<string> { pgm.main_json };
                jsons.AddRange(added.Select(f => f.fun_json));
                foreach (string json in jsons)
                {
                    foreach (JObject d in CellData(json))
                    {
                        if (d["objId"] == null || !LibHelper.IsUnsign(d["objId"].ToString())) continue;
                        uint objid = Convert.ToUInt32(d["objId"]);
                        ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(objid);
                        if (type != ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE && type != ObjHelper.OBJECT_TYPE.OT_BINARY_VALUE && type != ObjHelper.OBJECT_TYPE.OT_MULTI_STATE_VALUE) continue;
                        if (!string.IsNullOrEmpty(ObjMgr.GetInstance().GetNameById(objid))) continue;
                        string objName = d["title"] != null && d["title"].ToString().Length > 0 ? d["title"].ToString() : d["name"]?.ToString();
                        Dictionary<string, string> props = new Dictionary<string, string> { { "ObjectName", objName }, { "ObjectIdentifier", objid.ToString() } };
                        ObjMgr.GetInstance().Add(type, props, ref objid, true, true);
                    }
                }
            }
            BacSerMgr.GetInstance().Database_Revision_Inc();
            return 200;
        }
        #endregion

        #region bindings
        /// <summary>
        /// Records that program pgm_name uses object objid (once per pair).
        /// </summary>
        public void AddBindObj(string pgm_name, uint objid)
        {
            if (lstBind.Exists(b => b.pgm_name == pgm_name && b.objid == objid)) return;
            lstBind.Add(new PGMObjBind { pgm_name = pgm_name, objid = objid });
        }

        /// <summary>
        /// Drops the bindings of a program, named or (name null) given by id.
        /// </summary>
        public void Clear_Bind(string pgm_name, uint pid)
        {
            if (pgm_name == null)
            {
                PGMUnit pgm = FindPgm(pid);
                if (pgm == null) return;
                pgm_name = pgm.pgm_name;
            }
            lstBind.RemoveAll(b => b.pgm_name == pgm_name);
        }

        /// <summary>
        /// An object changes its id: bindings and the canvases' object references follow.
        /// </summary>
        public void ModObjId(uint orgid, uint newid)
        {
            foreach (PGMObjBind b in lstBind)
                if (b.objid == orgid) b.objid = newid;
            MapCells(data =>
            {
                bool changed = false;
                foreach (string key in new[] { "objId", "Property_Objid" })
                {
                    if (data[key] != null && data[key].ToString() == orgid.ToString())
                    {
                        data[key] = newid;
                        changed = true;
                    }
                }
                return changed;
            });
        }

        /// <summary>
        /// An object is renamed: blocks bound to it show the new name.
        /// </summary>
        public void ModObjName(ObjModel model, string newName)
        {
            if (model == null) return;
            string objid = model.GetValue("ObjectIdentifier").ToString();
            MapCells(data =>
            {
                if (data["objId"] == null || data["objId"].ToString() != objid) return false;
                data["title"] = newName;
                return true;
            });
        }

        /// <summary>
        /// Hands the data of each cell on the programs' and functions' canvases to edit; a canvas
        /// is written back only where edit says it changed a cell.
        /// </summary>
        private void MapCells(Func<JObject, bool> edit)
        {
            foreach (PGMUnit p in lstPgm)
                p.main_json = MapCells(p.main_json, edit);
            foreach (FUNUnit f in lstFun)
                f.fun_json = MapCells(f.fun_json, edit);
        }

        private static string MapCells(string json, Func<JObject, bool> edit)
        {
            JObject root = null;
            try { root = string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject(json) as JObject; } catch (JsonException) { }
            if (root == null || !(root["cells"] is JArray)) return json;
            bool changed = false;
            foreach (JToken cell in (JArray)root["cells"])
            {
                JObject data = cell["data"] as JObject;
                if (data != null && edit(data)) changed = true;
            }
            return changed ? root.ToString(Formatting.None) : json;
        }
        #endregion
    }
}
