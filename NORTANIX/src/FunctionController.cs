/*
 * Serves HTTP actions that create, import, export, edit, delete and check the functions of a
 * program through the PgmMgr singleton, and that choose and report the version of the HDT
 * component library. Function data comes back from the manager as DataTables and is turned into
 * JSON with Json.NET. Templates are .hdt files in one fixed folder under the current directory,
 * holding plain or compressed JSON. Export and dialog-based import hand data to LogicGP and then
 * run its dialog method on a new thread, so the request returns without waiting. The static
 * m_current_pid links all and exportFunction to delete, and check shares a mutex with simulation
 * through Json2Cct.
 */
using SYLETIX;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using static PELNOZA.PgmMgr;

namespace NORTANIX
{
public class FunctionController : ApiController
{
    /// <summary>
    /// Shared by all requests and set only by exportFunction and all; delete uses it only when the
    /// request names no program.
    /// </summary>
    private static uint m_current_pid;

    /// <summary>
    /// expressCheck passes this entry an ASCII expression ending in a newline, with names already
    /// swapped for numbers, and reads a return of 0 as a valid expression.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("HLCALC.dll", EntryPoint = "calc_check_express", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern int calc_check_express(byte[] express);

    [System.Runtime.InteropServices.DllImport("HLCALC.dll", EntryPoint = "calc_express_real", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    private static extern double calc_express_real(byte[] express);

    /// <summary>
    /// Runs on the thread that exportFunction starts, after setFileJson has already been given the
    /// JSON and the file name.
    /// </summary>
    public static void ExportFunc()
    {
        LogicGP.ExportFuncDialog();
    }

    /// <summary>
    /// Builds the full path of a template and refuses any name that resolves outside the template
    /// folder. For example, "..\\x" resolves one level above baseDir, fails the prefix test and
    /// throws ArgumentException. Both paths go through GetFullPath first, so the ".." segments are
    /// removed before the comparison. save and importFunction let this exception escape to the
    /// caller.
    /// </summary>
    private static string GetTemplateFilePath(string templateName)
    {
        string baseDir = System.IO.Path.GetFullPath(ALSADEX.SysInfo.GetInstance().GetCurDirectory() + "\\HdtTemplate\\HdtTemplateEN\\");
        string path = System.IO.Path.GetFullPath(baseDir + templateName + ".hdt");
        if (!path.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
        {
            throw new ArgumentException("Invalid template name.");
        }
        return path;
    }
    /// <summary>
    /// Runs on the thread that importFunction starts, after setPgmId has stored the target program.
    /// </summary>
    public static void ImportFunc()
    {
        LogicGP.ImportFuncDialog();
    }
    [System.Web.Http.HttpGet]
    public async System.Threading.Tasks.Task<HttpResponseMessage> exportFunction(uint ProgramId, uint FunctionId)
    {
        // Putting the table in a DataSet makes Json.NET write an object keyed by table name, so
        // the table is read back below as root["Functions"].
        DataSet ds = new DataSet();
        ds.Tables.Add(PELNOZA.PgmMgr.GetInstance().GetExportFunDataTable(ProgramId, FunctionId));
        // Remembered so a later delete that names no program targets this one.
        m_current_pid = ProgramId;
        string jsonString = JsonConvert.SerializeObject(ds);

        // The text is parsed again only to find a file name. The response body is the original
        // jsonString, so the download and the LogicGP copy hold the same text.
        JObject root = JsonConvert.DeserializeObject(jsonString) as JObject;
        byte[] content = Encoding.UTF8.GetBytes(jsonString);
        var response = new HttpResponseMessage(HttpStatusCode.OK);
        response.Content = new ByteArrayContent(content);
        response.Content.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment");
        JToken func_node;
        // The file name is the first row's function_name, replaced by the row whose function_id
        // equals FunctionId if there is one. If there is no Functions key, or it has no rows,
        // FileName stays null.
        if (root.TryGetValue("Functions", out func_node))
        {
            if (func_node.Count() > 0)
            {
                response.Content.Headers.ContentDisposition.FileName = (string)func_node[0]["function_name"];
                foreach (JToken t in func_node)
                {
                    if (Convert.ToUInt32(t["function_id"]) == FunctionId)
                    {
                        response.Content.Headers.ContentDisposition.FileName = (string)t["function_name"];
                        break;
                    }
                }
            }
        }

        response.Content.Headers.ContentType = new MediaTypeHeaderValue("text/plain");
        // The JSON and file name are handed to LogicGP before the thread starts, so ExportFunc
        // finds them in place.
        LogicGP.setFileJson(jsonString, response.Content.Headers.ContentDisposition.FileName);
        Thread updateThread = new Thread(new ThreadStart(ExportFunc));
        updateThread.Start();
        return response;
    }
    [System.Web.Http.HttpGet]
    public IHttpActionResult all(uint ProgramId, uint FunctionId)
    {
        DataSet ds = new DataSet();
        ds.Tables.Add(PELNOZA.PgmMgr.GetInstance().GetFunDataTable(ProgramId, FunctionId));
        m_current_pid = ProgramId;
        // Json(ds) writes the DataSet as an object of tables, in the same shape exportFunction
        // sends.
        return Json(ds);
    }

    [System.Web.Http.HttpPost]
    public IHttpActionResult save([FromBody] JObject obj)
    {
        uint function_id = 0;
        // Type "1" imports from a template file and any other value, or a missing type, creates an
        // empty function. Both branches return the new function's row.
        if (obj["type"] != null && obj["type"].ToString() == "1")
        {
            string template_name = obj["template_name"].ToString();
            string path = GetTemplateFilePath(template_name);
            using (StreamReader sr = new StreamReader(path))
            {
                string jsonString = sr.ReadToEnd();
                // A template may hold plain JSON or compressed text. Text that fails the first
                // check is decompressed and checked again.
                if (!LibHelper.IsValidJson(jsonString))
                {
                    jsonString = LibHelper.StringDecompress(jsonString);
                    if (!LibHelper.IsValidJson(jsonString))
                    {
                        // Json("{}") sends the two-character string as a JSON string value, not as
                        // an empty object.
                        return Json("{}");
                    }
                }
                JObject root = JsonConvert.DeserializeObject(jsonString) as JObject;
                JToken func_node;
                if (root.TryGetValue("Functions", out func_node))
                {
                    JObject res = new JObject();
                    string info;
                    // ImportPgmFuncCheck returns 200 when the template's functions pass for the
                    // current model. Any other value is sent back with its info text, and nothing
                    // is imported.
                    uint parameter_check_result = PELNOZA.PgmMgr.GetInstance().ImportPgmFuncCheck((JArray)root["Functions"], ALSADEX.SysInfo.GetInstance().CurCfg.CfgModel, out info);
                    if (parameter_check_result != 200u)
                    {
                        res.Add("code", parameter_check_result);
                        res.Add("message", info);
                        // The serialize and parse round trip turns the JObject into a plain parsed
                        // object before it is handed to Json.
                        return Json(JsonConvert.DeserializeObject(JsonConvert.SerializeObject(res)));
                    }

                    // The function is named from the request's functionName, not from the template
                    // file. If the template has no Functions key, this call is skipped and
                    // function_id stays 0 for the lookup below.
                    function_id = PELNOZA.PgmMgr.GetInstance().ImportFunc(Convert.ToUInt32(obj["programId"]), obj["functionName"].ToString(), root);
                }
            }

            DataTable dataTable = PELNOZA.PgmMgr.GetInstance().GetFunDataTable(Convert.ToUInt32(obj["programId"]), function_id);
            // Rows[0] must exist. The new GUID is written into the returned table's first row
            // only.
            dataTable.Rows[0]["fun_uuid"] = System.Guid.NewGuid().ToString();

            string str = JsonConvert.SerializeObject(dataTable);
            // A serialized DataTable is a JSON array, and trimming its first and last characters
            // leaves the row object. For example, [{"function_id":5}] becomes {"function_id":5}.
            return Json(JsonConvert.DeserializeObject(str.Substring(1, str.Length - 2)));
        }
        else
        {
            function_id = PELNOZA.PgmMgr.GetInstance().CreateFunc(Convert.ToUInt32(obj["programId"]), obj["functionName"].ToString());
            DataTable dataTable = PELNOZA.PgmMgr.GetInstance().GetFunDataTable(Convert.ToUInt32(obj["programId"]), function_id);
            string str = JsonConvert.SerializeObject(dataTable);
            return Json(JsonConvert.DeserializeObject(str.Substring(1, str.Length - 2)));
        }
    }

    [System.Web.Http.HttpPost]
    public IHttpActionResult delete([FromBody] JObject obj)
    {
        JObject res = new JObject();
        // With no programId in the body, the program from the latest all or exportFunction call is
        // used. That value is shared by every request and is 0 before either action has run.
        uint pid = obj["programId"] != null ? Convert.ToUInt32(obj["programId"]) : m_current_pid;
        // functionId is required: Convert.ToUInt32 turns a missing value into 0. A false result is
        // reported as code 201 with a localized message, and a true result as code 200.
        bool bRet = PELNOZA.PgmMgr.GetInstance().DelFunc(pid, Convert.ToUInt32(obj["functionId"]));
        if (bRet)
        {
            res.Add("code", 200);
        }
        else
        {
            res.Add("code", 201);
            res.Add("message", SYLETIX.LanguageHelper.Globalization("The function has references. Deletion failed. Please delete the calls and try again!"));
        }

        return Json(res);
    }

    [System.Web.Http.HttpPost]
    public IHttpActionResult update([FromBody] JObject obj)
    {
        bool condition = true;
        string strTemp="";
        List<string> edgeIdList = new List<string>();

        uint current_program_id = Convert.ToUInt32(obj["programId"]);
        uint function_id = Convert.ToUInt32(obj["function_id"]);

        Dictionary<string, string> dict = new Dictionary<string, string>();

        if (obj["functionJson"] != null)
        {
            // functionJson holds graph text with a cells array. Every cell needs a shape, and
            // every edge needs source.cell and target.cell, or the lookups below throw.
            JObject funJson = (JObject)JsonConvert.DeserializeObject(obj["functionJson"].ToString());
            // An edge is collected for removal when its source or its target is not the id of a
            // rect cell. For example, with rects A and B, edge e1 A→B is kept and edge e2 A→C is
            // dropped. An id found on both ends is listed only once.
            foreach (JToken jsOfEdge in funJson["cells"])
            {
                condition = true;
                if (jsOfEdge["shape"].ToString() == "edge")
                {
                    string sourceID = jsOfEdge["source"]["cell"].ToString();
                    string targetID = jsOfEdge["target"]["cell"].ToString();
                    foreach (JToken jsOfRect in funJson["cells"])
                    {
                        if (jsOfRect["shape"].ToString() == "rect")
                        {
                            if (jsOfRect["id"].ToString() == sourceID)
                            {
                                condition = false;
                                break;
                            }
                        }
                    }
                    if (condition)
                    {
                        if (!edgeIdList.Contains(jsOfEdge["id"].ToString()))
                        {
                            edgeIdList.Add(jsOfEdge["id"].ToString());
                        }
                    }

                    condition = true;
                    foreach (JToken jsOfRect in funJson["cells"])
                    {
                        if (jsOfRect["shape"].ToString() == "rect")
                        {
                            if (jsOfRect["id"].ToString() == targetID)
                            {
                                condition = false;
                                break;
                            }
                        }
                    }
                    if (condition)
                    {
                        if (!edgeIdList.Contains(jsOfEdge["id"].ToString()))
                        {
                            edgeIdList.Add(jsOfEdge["id"].ToString());
                        }
                    }
                }
            }
            JArray jsonArray = (JArray)funJson["cells"];
            // Cells are removed from the end toward the start, so RemoveAt never shifts a cell
            // that the loop has still to visit.
            for (int i = jsonArray.Count - 1; i >= 0; i--)
            {
                JObject jsonObj = (JObject)jsonArray[i];
                if (jsonObj["id"] != null && edgeIdList.Contains(jsonObj["id"].ToString()))
                {
                    jsonArray.RemoveAt(i);
                }
            }
            // Only the cells array is kept. Any other top-level property of functionJson is left
            // out of the stored text.
            strTemp = "{\"cells\":" + jsonArray.ToString() + "}";
            dict.Add("functionJson", strTemp);
        }
        else
        {
            if (obj["functionJson"] != null) dict.Add("functionJson", obj["functionJson"].ToString());
        }
        // Only the fields present in the request go into dict, so ModFunc receives just what the
        // client sent.
        if (obj["functionName"] != null) dict.Add("functionName", obj["functionName"].ToString());
        if (obj["canvasStyle"] != null) dict.Add("canvasStyle", obj["canvasStyle"].ToString());
        // When the temp folder exists, the current configuration's data set is written there as
        // dataset.hdb before the function is changed.
        if (System.IO.Directory.Exists(PELNOZA.PgmMgr.GetInstance().CctBinPath + "\\cct2bin\\temp"))
        {
            string path = PELNOZA.PgmMgr.GetInstance().CctBinPath + "\\cct2bin\\temp\\dataset.hdb";
            LibHelper.WriteCompressedXml(ALSADEX.SysInfo.GetInstance().CurCfg.GetNewDataSet(),path);
        }
        PELNOZA.PgmMgr.GetInstance().ModFunc(current_program_id, function_id, dict);
        // SortFuncParas runs after ModFunc with the same dict, and its result is the whole
        // response.
        JObject res = PELNOZA.PgmMgr.GetInstance().SortFuncParas(current_program_id, function_id, dict);
        return Json(res);
    }

    [System.Web.Http.HttpPost]
    public IHttpActionResult check([FromBody] JObject obj)
    {
        uint current_program_id = Convert.ToUInt32(obj["programId"]);
        // Check runs under the simulation mutex so it cannot overlap a simulation. The mutex is
        // released even if Check throws.
        PELNOZA.Json2Cct.GetInstance().SimuMutex.WaitOne();
        JObject res;
        try
        {
            res = PELNOZA.PgmMgr.GetInstance().Check(current_program_id);
        }
        finally
        {
            PELNOZA.Json2Cct.GetInstance().SimuMutex.ReleaseMutex();
        }
        return Json(res);
    }

    [System.Web.Http.HttpGet]
    public IHttpActionResult HDTVersionList()
    {
        JObject res = new JObject();
        // Lists the MOD_ folders under ModComponent\mod, resolved against the process's current
        // directory.
        List<string> directories = LibHelper.GetFoldersByPrefix("ModComponent\\mod", "MOD_");
        if (directories.Count > 0)
        {
            return Json(JArray.FromObject(directories));
        }

        // With no such folder the client gets an empty object, not an empty array.
        return Json(res);
    }

    [System.Web.Http.HttpGet]
    public IHttpActionResult HDTDllVersionLog(string hdtDllVersion)
    {
        JObject res = new JObject();
        try
        {
            // ZH and RU pick their own log file, and every other language reads the English one.
            Language lang = SYLETIX.LibHelper.ToEnum<SYLETIX.Language>(ALSADEX.SysInfo.GetInstance().Language);
            string langFileName = "version_log_en.txt";
            if (lang == Language.ZH) langFileName = "version_log_cn.txt";
            if (lang == Language.RU) langFileName = "version_log_ru.txt";

            string langPath = System.IO.Path.GetFullPath(System.IO.Path.Combine("ModComponent", "mod", hdtDllVersion, "hdtdll", langFileName));
            string enPath = System.IO.Path.GetFullPath(System.IO.Path.Combine("ModComponent", "mod", hdtDllVersion, "hdtdll", "version_log_en.txt"));
            // The base ends with a separator so that a sibling folder whose name starts with "mod"
            // does not pass the prefix test.
            string modBase = System.IO.Path.GetFullPath(System.IO.Path.Combine("ModComponent", "mod")).TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            if (!langPath.StartsWith(modBase, StringComparison.OrdinalIgnoreCase) || !enPath.StartsWith(modBase, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid version.");
            }
            // Falls back to the English log when the file for the language is missing.
            string path = System.IO.File.Exists(langPath) ? langPath : enPath;
            string text = System.IO.File.ReadAllText(path);
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(text);
            // The text is re-encoded as UTF-8 and sent in Base64 in the context field.
            string encodedText = Convert.ToBase64String(bytes);
            res["context"] = encodedText;
            return Json(res);
        }
        catch (Exception)
        {
            res["error"] = "Version " + hdtDllVersion + " does not exist!";
            return Json(res);
        }
    }

    [System.Web.Http.HttpPost]
    public IHttpActionResult updateHDTVersion([FromBody] JObject obj)
    {
        JObject res = new JObject();
        if (obj != null)
        {
            string modifiedVersion = (string)obj["version"];
            List<string> ModversionList = LibHelper.GetFoldersByPrefix("ModComponent\\mod", "MOD_");

            // The requested version must be one of the MOD_ folders now on disk.
            int modifiedIndex = ModversionList.IndexOf(modifiedVersion);
            if (modifiedIndex < 0)
            {
                res["error"] = "This version does not exist.";
                return Json(res);
            }

            string verifyVersion = ALSADEX.SysInfo.GetInstance().CurCfg.HdtComponentVersion;
            int verifyIndex = ModversionList.IndexOf(verifyVersion);
            // A version placed later in the folder list than the current one is refused. For
            // example, with list [MOD_B, MOD_A] and current MOD_B at index 0, a request for MOD_A
            // at index 1 is refused. If the current version is not in the list, any listed version
            // is accepted.
            if (verifyIndex >= 0 && modifiedIndex > verifyIndex)
            {
                res["error"] = "Rolling back to an older version is not supported.";
                return Json(res);
            }

            ALSADEX.SysInfo.GetInstance().CurCfg.HdtComponentVersion = modifiedVersion;
            // CctBinPath moves with the version, and update later writes under this path.
            PELNOZA.PgmMgr.GetInstance().CctBinPath = ALSADEX.SysInfo.GetInstance().GetHdtPath() + "\\" + modifiedVersion;
        }

        // A null body changes nothing and returns an empty object.
        return Json(res);
    }

    [System.Web.Http.HttpPost]
    public IHttpActionResult HDTDLLEnable([FromBody] JObject obj)
    {
        JObject res = new JObject();
        // Acts only when no version is set yet, and then picks the first MOD_ folder. An existing
        // choice is left as it is, and an empty object comes back.
        if (string.IsNullOrEmpty(ALSADEX.SysInfo.GetInstance().CurCfg.HdtComponentVersion))
        {
            List<string> versionList = LibHelper.GetFoldersByPrefix("ModComponent\\mod", "MOD_");
            if (versionList.Count > 0)
            {
                ALSADEX.SysInfo.GetInstance().CurCfg.HdtComponentVersion = versionList[0];
                return Json(res);
            }
            else
            {
                res["error"] = "The local HDT dynamic library version is not available.";
            }
        }
        return Json(res);
    }

    [System.Web.Http.HttpGet]
    public IHttpActionResult HDTDllState()
    {
        JObject res = new JObject();
        bool hasSupported = false;
        // enabled depends only on whether a version is set. supporthdtdll depends only on the
        // configured model.
        res["enabled"] = !string.IsNullOrEmpty(ALSADEX.SysInfo.GetInstance().CurCfg.HdtComponentVersion);
        res["version"] = ALSADEX.SysInfo.GetInstance().CurCfg.HdtComponentVersion;
        // Only the ten models listed below set hasSupported, and every other model reports false.
        switch (ALSADEX.SysInfo.GetInstance().CurCfg.CfgModel)
        {
            case ObjHelper.HLDTYPE.eCN1702:
            case ObjHelper.HLDTYPE.eCN1702A:
            case ObjHelper.HLDTYPE.eRU1702:
            case ObjHelper.HLDTYPE.eRU1702C:
            case ObjHelper.HLDTYPE.eCN1704:
            case ObjHelper.HLDTYPE.eRU1704:
            case ObjHelper.HLDTYPE.eCN1703:
            case ObjHelper.HLDTYPE.eRU1703:
            case ObjHelper.HLDTYPE.eCN1705:
            case ObjHelper.HLDTYPE.eRU1705:
                hasSupported = true;
                break;
        }

        res["supporthdtdll"] = hasSupported;
        return Json(res);
    }

    [System.Web.Http.HttpGet]
    public IHttpActionResult isSupportHDTDLL()
    {
        JObject res = new JObject();
        // Uses the same test as enabled in HDTDllState and ignores the model check.
        res["support"] = !string.IsNullOrEmpty(ALSADEX.SysInfo.GetInstance().CurCfg.HdtComponentVersion);
        return Json(res);
    }

    [System.Web.Http.HttpPost]
    public IHttpActionResult subfunctionLoopCheck([FromBody] JObject obj)
    {
        JObject res = new JObject();
        if (obj["function_id"] != null && obj["call_function_id"] != null && obj["programId"] != null)
        {
            uint programId = Convert.ToUInt32(obj["programId"]);
            // call_function_id is a comma-separated list, and each id is checked in turn. For
            // example, "3,7" checks 3 and then 7, and it stops at the first loop found.
            string[] call_id_array = obj["call_function_id"].ToString().Split(',');

            uint function_id = Convert.ToUInt32(obj["function_id"]);
            foreach (string call_id in call_id_array)
            {
                bool isLoop = PELNOZA.PgmMgr.GetInstance().SubfunctionLoopCall(programId, function_id, Convert.ToUInt32(call_id));
                if (isLoop)
                {
                    res.Add("result", false);
                    res.Add("error_msg", "There is a loop call in the subfunction");
                    return Json(res);
                }
            }
            res.Add("result", true);
            return Json(res);
        }

        // A missing function_id, call_function_id or programId gives this error, and no loop check
        // is run.
        res.Add("result", false);
        res.Add("error_msg", "Interface parameter passing error");
        return Json(res);
    }

    [System.Web.Http.HttpPost]
    public IHttpActionResult expressCheck([FromBody] JObject obj)
    {
        // Maximum length, in characters, of one parameter name.
        int paramLength = 16;
        JObject res = new JObject();
        if (obj == null || obj["expression"] == null || obj["expression"].Type != JTokenType.String || obj["items"] == null || obj["items"].Type != JTokenType.Array)
        {
            res.Add("result", false);
            res.Add("error_msg", "param error");
            return Json(res);
        }
        JArray items = (JArray)obj["items"];
        string express = ((string)obj["expression"]).Replace("\r", "").Replace("\n", "");

        foreach (JToken item in items)
        {
            // A name passes when it contains at least one run of letters followed by digits. For
            // example, "t1" passes and "temp" fails.
            MatchCollection mclc = Regex.Matches(item.ToString(), "[a-zA-Z]+[0-9]+");
            if (mclc.Count == 0)
            {
                System.Console.WriteLine("Parameter format error");
                res.Add("result", false);
                res.Add("error_msg", "Parameter format error");
                return Json(res);
            }

            if (item.ToString().Length > paramLength)
            {
                string str = string.Format("Parameter length greater than {0} bytes", paramLength);
                System.Console.WriteLine(str);
                res.Add("result", false);
                res.Add("error_msg", str);
                return Json(res);
            }

        }

        // Every pair is compared once with a case-sensitive string.Compare. The first equal pair
        // stops the check.
        for (int i = 0; i < items.Count(); i++)
        {
            string temp1 = items[i].ToString();
            for (int j = i + 1; j < items.Count(); j++)
            {
                string temp2 = items[j].ToString();
                if (string.Compare(temp1, temp2) == 0)
                {
                    System.Console.WriteLine("The same parameter name is not allowed");
                    res.Add("result", false);
                    res.Add("error_msg", "The same parameter name is not allowed");
                    return Json(res);
                }
            }
        }

        // Each run of letters followed by digits in the expression must equal one of the items
        // exactly. The first one that does not is kept for the error message. For example, with
        // items ["x1","y2"], the expression "x1+z3" stops at z3.
        MatchCollection mc = Regex.Matches(express, "[a-zA-Z]+[0-9]+");
        System.Console.WriteLine(obj.ToString());
        bool isok = true;
        string first_error = "";
        for (int i = 0; i < mc.Count; i++)
        {
            isok = false;
            foreach (var param in items)
            {
                System.Console.WriteLine(param + ":" + mc[i].Value.ToString());
                if (string.Compare((mc[i].Value.ToString()), param.ToString()) == 0)
                {
                    isok = true;
                    break;
                }
            }
            if (!isok)
            {
                first_error = mc[i].Value.ToString();
                break;
            }
        }

        //构建公式字符串：查出文字进行替换，数字不替换
        foreach (string item in items)
        {
            //用随机数字替换变量名
            express = express.Replace(item, ((uint)Guid.NewGuid().GetHashCode()).ToString());
        }
        // By this point each item name in the expression has been replaced by a decimal number of
        // up to ten digits, taken from a new GUID's hash. This happens before the invalid-name
        // check, which only affects what is logged.
        System.Console.WriteLine($"{express}");

        if (!isok)
        {
            System.Console.WriteLine("The expression has invalid parameters: " + first_error);
            res.Add("result", false);
            res.Add("error_msg", "The expression has invalid parameters: " + first_error);
            return Json(res);
        }
        // Only the rewritten, numeric expression reaches the native check. A return of 0 means
        // valid, and any other value is reported as a syntax error.
        int ret = calc_check_express(System.Text.Encoding.ASCII.GetBytes(express + "\n"));
        System.Console.WriteLine("ret = " + ret);
        res.Add("result", (ret == 0) ? true : false);
        if (ret != 0)
        {
            res.Add("error_msg", "syntax error");
        }

        return Json(res);
    }

    [System.Web.Http.HttpGet]
    public IHttpActionResult importFunction(uint ProgramId, string function_name = null)
    {
        // Without a name, the program id is stored for the dialog and the dialog runs on a new
        // thread. The request returns at once, and the import result is not part of this response.
        if (function_name == null)
        {
            LogicGP.setPgmId(ProgramId);
            Thread updateThread = new Thread(new ThreadStart(ImportFunc));
            updateThread.Start();
        }
        else
        {
            // With a name, the template is imported directly, and the function is named after the
            // template file.
            string path = GetTemplateFilePath(function_name);
            using (StreamReader sr = new StreamReader(path))
            {
                string jsonString = sr.ReadToEnd();
                if (!LibHelper.IsValidJson(jsonString))
                {
                    jsonString = LibHelper.StringDecompress(jsonString);
                    if (!LibHelper.IsValidJson(jsonString))
                    {
                        // The outcome of a named import is also reported through
                        // LogicGP.websocket_message, with an error when the text is not JSON.
                        LogicGP.websocket_message(LogicGP.HDT_MSEEAGE_TYPE.HDT_MESSAGE_IMPORT_FUNC, LogicGP.HDT_MSEEAGE_CODE.HDT_MESSAGE_CODE_ERROR, "function error!");
                        return Json("{}");
                    }
                }
                JObject root = JsonConvert.DeserializeObject(jsonString) as JObject;
                JToken func_node;
                if (root.TryGetValue("Functions", out func_node))
                {
                    JObject obj = new JObject();
                    string info;
                    uint parameter_check_result = PELNOZA.PgmMgr.GetInstance().ImportPgmFuncCheck((JArray)root["Functions"], ALSADEX.SysInfo.GetInstance().CurCfg.CfgModel, out info);
                    // A failed parameter check returns its code and message, and no websocket
                    // message is sent.
                    if (parameter_check_result != 200u)
                    {
                        obj.Add("code", parameter_check_result);
                        obj.Add("message", info);
                        return Json(JsonConvert.DeserializeObject(JsonConvert.SerializeObject(obj)));
                    }
                    PELNOZA.PgmMgr.GetInstance().ImportFunc(ProgramId, System.IO.Path.GetFileNameWithoutExtension(path), root);
                    LogicGP.websocket_message(LogicGP.HDT_MSEEAGE_TYPE.HDT_MESSAGE_IMPORT_FUNC, LogicGP.HDT_MSEEAGE_CODE.HDT_MESSAGE_CODE_SUCCESS, null);
                }
            }
        }
        return Json("{}");
    }
    /// <summary>
    /// Serializes as {"function_name": name}, one object for each template file.
    /// </summary>
    private class FunctionTemplate
    {
        public string function_name { get; set; }
    }

    [System.Web.Http.HttpGet]
    public IHttpActionResult project_tree(string programId)
    {
        PELNOZA.PgmMgr.Func project_tree = PELNOZA.PgmMgr.GetInstance().GetProgramProjectTree(programId);
        return Json(project_tree);
    }
    [System.Web.Http.HttpGet]
    public IHttpActionResult var_list(uint ProgramId, uint FunctionId)
    {
        // Always returns the string "{}", whatever the ids.
        return Json("{}");
    }

    [System.Web.Http.HttpGet]
    public IHttpActionResult function_template()
    {
        string templatePath = ALSADEX.SysInfo.GetInstance().GetCurDirectory() + "\\HdtTemplate\\HdtTemplateEN";
        // Lists the same folder that GetTemplateFilePath reads, so each name returned here can be
        // passed back to save or importFunction.
        string[] templates = System.IO.Directory.GetFiles(templatePath, "*.hdt");
        List<FunctionTemplate> template_list = new List<FunctionTemplate>();
        foreach (string template in templates)
        {

            string name = System.IO.Path.GetFileNameWithoutExtension(template);
            template_list.Add(new FunctionTemplate
            {
                function_name = name
            });
        };
        a<List<FunctionTemplate>> f = new a<List<FunctionTemplate>>(template_list);
        string str = JsonConvert.SerializeObject(f, Newtonsoft.Json.Formatting.None);
        // str is already JSON text, so Json(str) sends it as one JSON string value that the client
        // must parse again.
        return Json(str);
    }
}
}
