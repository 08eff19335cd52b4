/*
 * Serves the local web front end of the program editor through Web API actions that list, load,
 * create, update, delete, import and export programs, mostly by delegating to the PgmMgr singleton
 * and reading the current configuration from SysInfo. Changes are announced through
 * LogicGP.update_state or FormMain.dataChanged so other views refresh. Export stores its JSON with
 * LogicGP before starting the thread that runs ExportPgm. Import validates and checks its data
 * before any program is created. Other actions report the UI language, unit and hide-logic lists,
 * and pass window maximize and close requests to LogicGP.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Web.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Diagnostics;
using PELNOZA;
using SYLETIX;
using ALSADEX;


namespace NORTANIX
{
    public class ProgramController : ApiController
    {
        /// <summary>
        /// Runs on a separate thread started by export_pgm, after setFilePgmJson has stored the
        /// content the dialog needs, so the HTTP response is not held up by the dialog.
        /// </summary>
        public static void ExportPgm()
        {
            LogicGP.ExportPgmDialog();
        }
        [HttpGet]
        public IHttpActionResult getLanguage()
        {
            // CN is the fallback: any converted language other than EN or RU leaves this value
            // unchanged.
            string jsonStr = "{\"language\":\"CN\"}";

            switch(LibHelper.ToEnum<Language>(SysInfo.GetInstance().Language))
            {
                case Language.EN: jsonStr = "{\"language\":\"EN\"}"; break;
                case Language.RU: jsonStr = "{\"language\":\"RU\"}"; break;
            }

            
            // Parsing the literal into a JObject makes Json emit a JSON object rather than a
            // quoted string.
            var obj = JsonConvert.DeserializeObject(jsonStr) as JObject;
            return Json(obj);
        }

        [HttpGet]
        public IHttpActionResult all(string search)
        {
            var ds = new DataSet();
            // This overload filters by the search query string, while the parameterless all below
            // passes 0u to the uint overload.
            ds.Tables.Add(PgmMgr.GetInstance().GetPgmSrvDataTable(search));
            return Json(ds);
        }
        [HttpGet]
        public IHttpActionResult unints()
        {
            string unint = CCTUnitMgr.GetInstance().GetUnints();
            return Json(unint);
        }
        [HttpGet]
        public IHttpActionResult max()
        {
            LogicGP.winMax();
            // Json("{}") serializes the C# string, so the client receives a JSON string containing
            // braces, not an empty object; the same holds in close, delete and update.
            return Json("{}");
        }
        [HttpGet]
        public IHttpActionResult close()
        {
            // Work is cancelled and nginx stopped before the window is closed.
            LogicGP.cancel_work();
            LogicGP.ExitNginx();
            LogicGP.winClose();
           
            return Json("{}");
        }

        [HttpGet]
        public IHttpActionResult all()
        {
            var ds = new DataSet();
            ds.Tables.Add(PgmMgr.GetInstance().GetPgmSrvDataTable(0u));
            return Json(ds);
        }
        [HttpGet]
        public IHttpActionResult getAIParas()
        {
            // Fixed reply: AI is false, network comes from GetInternetState(5), and paras holds
            // empty modelCof and netCof objects.
            var obj = new JObject();
 
            obj.Add("AI",false);
            obj.Add("vendor","Systeme");
            obj.Add("network", LibHelper.GetInternetState(5));

            var obj1 = new JObject();
            obj1.Add("modelCof", new JObject());
            obj1.Add("netCof", new JObject());

            obj.Add("paras", obj1);

            return Json(obj);
        }
      
        [HttpGet]
        public async Task<HttpResponseMessage> export_pgm(uint programId)
        {
            // Bundles the program table and its function table into one DataSet, so the export
            // carries both in a single document.
            DataSet ds = new DataSet();
            var pgm = PgmMgr.GetInstance().GetPgmSrvDataTable(programId);
            ds.Tables.Add(pgm);
            ds.Tables.Add(PgmMgr.GetInstance().GetFunDataTable(programId, 0, false));


            var stateObject = StatesMgr.GetInstance().GetAllStatesToObject();

            string jsonString = JsonConvert.SerializeObject(ds, Formatting.None);
            // Newtonsoft writes a DataSet as an object keyed by table name, so reparsing it lets
            // STATE_LIST be added as a sibling of the table arrays.
            var mainObj = JObject.Parse(jsonString);
            mainObj["STATE_LIST"] = stateObject;
            jsonString = mainObj.ToString(Formatting.None);

            // import_pgm reverses this with StringDecompress using the same second argument.
            jsonString = LibHelper.StringCompress(jsonString, "");

            // The body is the UTF-8 bytes of the compressed string, which is why the content type
            // below is text/plain.
            var content = Encoding.UTF8.GetBytes(jsonString);
            HttpResponseMessage response = new HttpResponseMessage(HttpStatusCode.OK);
            response.Content = new ByteArrayContent(content);
            response.Content.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment");
            if(pgm.Columns.Contains("program_name"))
            {
                // The download name is the first row's program_name plus ".hdtp", for example
                // "Pump1.hdtp".
                response.Content.Headers.ContentDisposition.FileName = pgm.Rows[0]["program_name"].ToString() + ".hdtp";
            }
            else
            {
                response.Content.Headers.ContentDisposition.FileName = "HDT.hdtp";
            }
            
            response.Content.Headers.ContentType = new MediaTypeHeaderValue("text/plain");

            // The JSON must be stored before the thread starts, because ExportPgm reads it through
            // LogicGP.
            LogicGP.setFilePgmJson(jsonString, pgm.Rows[0]["program_name"].ToString());
            Thread thread = new Thread(ExportPgm);
            thread.Start();

            return response;
        }
        [HttpPost]
        public IHttpActionResult import_pgm(JObject obj)
        {
            uint error;
            string err_message;
            var data = new JObject();
            bool Auto = false;
            var _back = new JObject();
            _back.Add("programName", obj["programName"].ToString());
            // The uploaded hdtp text is the compressed form produced by export_pgm, so it is
            // decompressed before it is inspected.
            string hdtpData = LibHelper.StringDecompress(obj["hdtp"].ToString(), "");
     
            try
            {
                // Parsed only to validate; the result is discarded, and invalid JSON returns code
                // 202 with a localized message.
                JObject.Parse(hdtpData);
            }
            catch(Exception) 
            {
                _back.Add("code", 202);
                _back.Add("message", LanguageHelper.Globalization("The file format is incorrect. Please check."));
                return Json(_back);
            }
            
            // This modal prompt blocks the request until the user answers; only Yes enables
            // automatic creation of missing objects.
            DialogResult dialogresult = AlnoTor.Show("Automatically create referenced AV/BV/MSV objects that do not exist?", "System Prompt", MessageBoxButtons.YesNo);
            if (dialogresult == DialogResult.Yes)
            { Auto=true; }
            else
            { Auto = false; }
            
            data = PgmMgr.GetInstance().HDTImportStateList(hdtpData);

            // Any result other than 200 ends the import with code 202 and the checker's message,
            // before AddPgm, so a failed check creates no program.
            error = PgmMgr.GetInstance().ImportPgmObjCheck(SysInfo.GetInstance().CurCfg.CfgModel, data, out err_message);
            if (error != 200)
            {
                _back.Add("code", 202);
                _back.Add("message", err_message);
                return Json(_back);
            }


            // Matching save's argument order, the new program gets index 0, program_state 1,
            // program_cycle 1000 and line_type "manhattan".
            uint lua_id = PgmMgr.GetInstance().AddPgm(obj["programName"].ToString(), 0, 1, 1000, "", "manhattan");
            error = PgmMgr.GetInstance().ImportPgm(lua_id, obj["programName"].ToString(), data, Auto);
            if (Auto == true)
            {
                // Invoke runs dataChanged on the form's thread, because this request does not run
                // on the UI thread.
                LogicGP.parentForm.Invoke(new Action(() => {
                    ((FormMain)LogicGP.devParent).dataChanged(ObjHelper.DATAEVT.DataServerChanged);
                }));
            }        

            // The bin conversion runs whatever ImportPgm returned, and that value is sent back as
            // the code.
            PgmMgr.GetInstance().ImportPgmJson2Bin(lua_id);
            _back.Add("code", error);
            _back.Add("message", "");
            return Json(_back);
        }

        [HttpGet]
        public IHttpActionResult logickeys()
        {
            string logic = CCTUnitMgr.GetInstance().GetHideLogic(SysInfo.GetInstance().CurCfg.CfgModel);
            return Json(logic);
        }
        /// <summary>
        /// Equality and hashing use typeId alone, so Distinct in hdtDllVersionHideLogic drops
        /// entries with repeated ids.
        /// </summary>
        public class TypeEntry
        {
            public uint typeId { get; set; }
            public override bool Equals(object obj)
            {
                return obj is TypeEntry t && typeId == t.typeId;
            }
            public override int GetHashCode() => typeId.GetHashCode();
            public override string ToString() => $"TypeEntry[{typeId}]";
        }
 
        [HttpGet]
        public IHttpActionResult hdtDllVersionHideLogic()
        {
            var resObj = new JObject();
            string jsonContent = null;

            // The component version chooses which folder under ModComponent supplies the second
            // block list.
            var UnlockHideLogic = SysInfo.GetInstance().CurCfg.HdtComponentVersion;

            //using MOD_OLD when HdtComponentVersion is null
            string filePath = Path.GetFullPath(Path.Combine("nginx-1.23.1", "html", "hdt_block_list.json"));
            
            try
            {
                // Reads the first block list from nginx's html folder; if reading fails, the error
                // is returned as a JSON string.
                jsonContent = File.ReadAllText(filePath);
            }
            catch (Exception)
            {
                resObj["error"] = "File does not exist! Path:" + filePath;
                return Json(resObj.ToString());
            }
            List<TypeEntry> cctPro = JsonConvert.DeserializeObject<List<TypeEntry>>(jsonContent);


            // A null or empty version falls back to the MOD_OLD folder without the hdtdll
            // subfolder; any other value reads ModComponent/mod/<version>/hdtdll.
            if (string.IsNullOrEmpty(UnlockHideLogic))
            {
                // MOD-OLD
                UnlockHideLogic = "MOD_OLD";
                filePath = Path.GetFullPath(Path.Combine("ModComponent", "mod", UnlockHideLogic, "hdt_block_list.json"));
            }
            else
            {
                filePath = Path.GetFullPath(Path.Combine("ModComponent", "mod", UnlockHideLogic, "hdtdll", "hdt_block_list.json"));
            }
            // Read the file contents into a string
            try
            {
                jsonContent = File.ReadAllText(filePath);
            }
            catch (Exception)
            {
                resObj["error"] = "File does not exist! Path:" + filePath;
                return Json(resObj.ToString());
            }

            List<TypeEntry> HDTPro = JsonConvert.DeserializeObject<List<TypeEntry>>(jsonContent);

            var stopWatch = Stopwatch.StartNew();
            // A hash set gives constant-time lookups. For example, if the first list holds ids 1,
            // 2, 2, 3 and the second holds 2, listA becomes 1 and 3.
            var hdtIds = new HashSet<uint>(HDTPro.Select(x => x.typeId));
            List<TypeEntry> listA = cctPro
                        .Where(x => !hdtIds.Contains(x.typeId))
                        .Distinct()
                        .ToList();
            stopWatch.Stop();

            var retVal = new JArray();
            foreach (var item in listA)
            {
                 // The ids are stored as strings so they compare directly with the string form of
                 // the fullLockList items below.
                 retVal.Add(item.typeId.ToString());
            }

            // The full lock list is merged in, skipping any value already present; Any scans
            // retVal linearly for each item.
            var fullLockList = CCTUnitMgr.GetInstance().GetHideLogicList(SysInfo.GetInstance().CurCfg.CfgModel, false);
            if (fullLockList != null)
            {
                foreach (var item in fullLockList)
                {
                    if (!retVal.Any(t => t.ToString() == item.ToString()))
                        retVal.Add(item.ToString());
                }
            }
            // The merged list is stored in CCTUnitMgr before it is returned, and the reply is the
            // serialized object sent as a JSON string.
            CCTUnitMgr.GetInstance().SetDLLHideLogicList(retVal);
            resObj["hide"] = retVal;
            return Json(resObj.ToString());
        }


        [HttpGet]
        public IHttpActionResult selFuncPath()
        {
            var obj = new JObject();
            return Json(obj);
        }

        [HttpGet]
        public IHttpActionResult bind()
        {
            var ds = ObjMgr.GetInstance().GetBindDataSet(SysInfo.GetInstance().CurCfg);
            return Json(ds);
        }

        [HttpPost]
        public IHttpActionResult id(JObject obj)
        {
            uint programId = Convert.ToUInt32(obj["programId"]);

            DataTable dt = null;
            try {
               
                // The mutex is held across the table read and Load_pgm, so other code waiting on
                // SimuMutex cannot interleave; the catch releases it and rethrows so it is not
                // left owned.
                Json2Cct.GetInstance().SimuMutex.WaitOne();

                dt = PgmMgr.GetInstance().GetPgmSrvDataTable(programId);

                string jsonString = JsonConvert.SerializeObject(dt);

                // Cutting the first and last characters strips the array brackets of the
                // serialized table, for example [{"a":1}] becomes {"a":1}, leaving one row object.
                var resObj = JsonConvert.DeserializeObject(jsonString.Substring(1, jsonString.Length - 2)) as JObject;

                // programId 0 returns the row data without loading a program.
                if (programId != 0)
                {
                    PgmMgr.GetInstance().Load_pgm(programId);
                }
                Json2Cct.GetInstance().SimuMutex.ReleaseMutex();

                return Json(resObj);
            }
            catch (Exception) 
            {
                 Json2Cct.GetInstance().SimuMutex.ReleaseMutex();
                throw;
            }
        }

        [HttpPost]
        public IHttpActionResult delete(JObject obj)
        {
            // Bindings are cleared before the program itself is deleted, and the active-program
            // change is announced last.
            PgmMgr.GetInstance().Clear_Bind((string)null, Convert.ToUInt32(obj["programId"]));
            PgmMgr.GetInstance().DelPgm(Convert.ToUInt32(obj["programId"]));
            LogicGP.update_state(ObjHelper.DATAEVT.ActiveProgChanged);
            return Json("{}");
        }

        [HttpPost]
        public IHttpActionResult save(JObject obj)
        {
            // line_type is optional, because ?. passes null when it is absent; the other fields
            // are required.
            uint programId = PgmMgr.GetInstance().AddPgm(obj["programName"].ToString(), Convert.ToUInt32(obj["index"]), Convert.ToUInt32(obj["program_state"]), Convert.ToUInt32(obj["program_cycle"]), "", obj["line_type"]?.ToString());

            DataTable dt = PgmMgr.GetInstance().GetPgmSrvDataTable(programId);

            string jsonString = JsonConvert.SerializeObject(dt);

            // Strips the array brackets so the client receives the new program's row as a single
            // object.
            jsonString = jsonString.Substring(1, jsonString.Length - 2);

            LogicGP.update_state(ObjHelper.DATAEVT.DataServerChanged);

            return Json(JsonConvert.DeserializeObject(jsonString));
        }

        [HttpPost]
        public IHttpActionResult update(JObject obj)
        {
            bool Gate = true;
            string cctReferenced = "";    
            List<string> deleteId = new List<string>();  //Handling a situation where links are deleted

            uint id = Convert.ToUInt32(obj["programId"]);
            Dictionary<string, string> pgmEntry = new Dictionary<string, string>();
            if (obj["programName"] != null) pgmEntry.Add("programName", obj["programName"].ToString());
            if (obj["mainJson"] != null)
            {
                // Edges whose source or target is not the id of a rect cell are collected in
                // deleteId and then removed from cells.
                var jd = (JObject)JsonConvert.DeserializeObject(obj["mainJson"].ToString());

                foreach (var item in jd["cells"])
                {
                    // Gate starts true for each check and turns false only when a rect with the
                    // matching id is found.
                    Gate = true;
                    if (item["shape"].ToString() == "edge")
                    {
                        // Example: edge e1 from r1 to r9 with rects r1 and r2 passes the source
                        // check but fails the target check, so e1 is deleted.
                        string itemSource = item["source"]["cell"].ToString();
                        string itemTarget = item["target"]["cell"].ToString();

                        foreach (var d1 in jd["cells"])
                        {
                            if (d1["shape"].ToString() == "rect")
                            {
                                if (d1["id"].ToString() == itemSource)
                                {
                                    Gate = false;
                                    break;
                                }
                            }
                        }
                        if (Gate)
                        {
                            if (!deleteId.Contains(item["id"].ToString()))
                                deleteId.Add(item["id"].ToString());
                        }

                        Gate = true;
                        foreach (var d1 in jd["cells"])
                        {
                            if (d1["shape"].ToString() == "rect")
                            {
                                if (d1["id"].ToString() == itemTarget)
                                {
                                    Gate = false;
                                    break;
                                }
                            }
                        }
                        if (Gate)
                        {
                            if (!deleteId.Contains(item["id"].ToString()))
                                deleteId.Add(item["id"].ToString());
                        }
                    }
                }
                var cellsArray = (JArray)jd["cells"];

                // Iterating backwards keeps RemoveAt from shifting cells that have not been
                // visited yet.
                for (int i = cellsArray.Count - 1; i >= 0; i--)
                {
                    var cell = (JObject)cellsArray[i];
                    if (cell["id"] != null && deleteId.Contains(cell["id"].ToString()))
                    {
                        cellsArray.RemoveAt(i);
                    }
                }

                // The saved mainJson is rebuilt with only the cells key, so any other top-level
                // keys are not kept.
                string updatedJson = "{\"cells\":" + cellsArray.ToString() + "}";

                pgmEntry.Add("mainJson", updatedJson);
            }
            // Only fields present in the request are added, so ModPgm receives a partial set of
            // changes.
            if (obj["index"] != null) pgmEntry.Add("index", obj["index"].ToString());
            if (obj["canvasStyle"] != null) pgmEntry.Add("canvasStyle", obj["canvasStyle"].ToString());
            if (obj["program_state"] != null) pgmEntry.Add("program_state", obj["program_state"].ToString());
            if (obj["program_cycle"] != null) pgmEntry.Add("program_cycle", obj["program_cycle"].ToString());
            if (obj["line_type"] != null) pgmEntry.Add("line_type", obj["line_type"].ToString());

            // When the temp folder exists, a compressed snapshot of the current configuration
            // dataset is written as dataset.hdb before the program is modified.
            if (Directory.Exists(PgmMgr.GetInstance().CctBinPath + "\\cct2bin\\temp")) 
            {
                LibHelper.WriteCompressedXml(SysInfo.GetInstance().CurCfg.GetNewDataSet(), PgmMgr.GetInstance().CctBinPath + "\\cct2bin\\temp\\dataset.hdb");
            }
          
            PgmMgr.GetInstance().ModPgm(id, pgmEntry);
            LogicGP.update_state(ObjHelper.DATAEVT.ProgramModified);
            return Json("{}");
        }
    }
}
