/*
 * Turns the graph-editor JSON of each function (rect and edge cells) into FuncUnit, RectUnit and
 * PortUnit models kept in lstFuncs, and all later work reads that list. Other methods treat index
 * 0 as the main program and later entries as sub-functions, so SetJson is called for the main
 * function first. From the list the code validates blocks (Check, CheckVersion), writes the binary
 * program image (GetBin), simulates locally by recursing into sub-function calls (RunSimu), and
 * reads tracking values from a device or simulator in batches to fill DebugValue. Sub-call
 * counters in dicFunc last across SetJson calls until Clear resets them.
 */
using CALTATIA;
using SYLETIX;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.BACnet;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;
using static SYLETIX.ObjHelper;

namespace PELNOZA
{
    public class Json2Cct
    {
        /// <summary>
        /// The one shared instance. RunSimu and SetPortData reach shared state through
        /// GetInstance(), which returns this same object once it exists.
        /// </summary>
        static Json2Cct uniqueInstance = null;
        public Mutex SimuMutex = new Mutex();
        public Mutex SendDictMutex = new Mutex(); // dictVar 锁
        /// <summary>
        /// Holds the last value written to each bound object, keyed by the decimal text of its
        /// object id with bit 21 cleared. SetPortData creates or updates the entry and sets
        /// lastFloat, lastBool or lastEnum according to the object type in the id's top bits.
        /// </summary>
        public Dictionary<string, LastValueLogic> ObjectValue = new Dictionary<string, LastValueLogic>();
        public Dictionary<string, object> dictVar = new Dictionary<string, object>();
        /// <summary>
        /// Maps a called function id (low 8 bits) to the 7-bit call counter that SetJson puts into
        /// bits 8-14 of each SUBFUNC rect id. The counter grows across every SetJson call of a
        /// load, so calls in different functions get different numbers, and only Clear resets it.
        /// </summary>
        public Dictionary<uint, uint> dicFunc = new Dictionary<uint, uint>();
        /// <summary>
        /// Parsed functions in SetJson order. GetTrackData, GetIdByPort, GetBin, DelSubFunc,
        /// FindFuncById and GetMainJson treat index 0 as the main program and look up every other
        /// entry by its id.
        /// </summary>
        private List<FuncUnit> lstFuncs = new List<FuncUnit>();
        /// <summary>
        /// Saves the caller's simuFuncId around each nested sub-function run in RunSimu, so the
        /// value is restored when the nested run returns, however deep the calls go.
        /// </summary>
        private Stack<uint> stackSimuFuncId = new Stack<uint>();

        /// <summary>
        /// Private, so the only instance comes from GetInstance.
        /// </summary>
        private Json2Cct()
        {
        }

        /// <summary>
        /// Lazy singleton with no locking; the first call must happen before any concurrent use.
        /// </summary>
        public static Json2Cct GetInstance()
        {
            if (uniqueInstance == null)
            {
                uniqueInstance = new Json2Cct();
            }
            return uniqueInstance;
        }

        #region 检查逻辑错误
        /// <summary>
        /// Collects errors for one Check run in an "errorList" array, which is created on the first
        /// error. Check clears this object first and then returns it, so a result a caller kept
        /// from an earlier Check is emptied by the next one.
        /// </summary>
        private JObject checkResultJson = new JObject();

        /// <summary>
        /// Checks a management block bound through Property_Objid. A missing attribute is reported;
        /// otherwise the value is turned into an object id and looked up, in ObjMgr's device object
        /// list when no dataSet is given, or in the dataSet through ObjParse. Errors carry function
        /// id 0 and the function's name, because they are reported through a temporary FuncUnit
        /// instead of func.
        /// </summary>
        private void checkLogicObjProperty(FuncUnit func, RectUnit rect, DataSet dataSet = null)
        {
            FuncUnit tmpFuncUnit = new FuncUnit(0);
            tmpFuncUnit.id = 0;
            tmpFuncUnit.name = func.name;

            if (!rect.dicAttrs.ContainsKey("Property_Objid"))
            {
                string err_msg = string.Format("No bound object error", ""); // 没有绑定对象错误
                AddCheckResult(tmpFuncUnit, rect, err_msg);
            }
            else
            {
                // Decimal commas are turned into points before parsing, so ids saved under a comma
                // locale still convert.
                uint objid = Convert.ToUInt32(Convert.ToUInt32(Convert.ToDouble(rect.dicAttrs["Property_Objid"].ToString().Replace(',', '.'))));

                // With no dataSet the check uses ObjMgr's device object list; with a dataSet that
                // dataset alone decides whether the id exists.
                if (dataSet == null)
                {
                    if (!ObjMgr.GetInstance().GetObjList(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE).Contains(objid))
                    {
                        string err_msg = string.Format("The bound object does not exist error", ""); // 绑定对象不存在错误
                        AddCheckResult(tmpFuncUnit, rect, err_msg);
                    }
                }
                else
                {
                    if (!ObjParse.IsObjId(dataSet, Convert.ToUInt32(objid)))
                    {
                        string err_msg = string.Format("The bound object does not exist error", ""); // 绑定对象不存在错误
                        AddCheckResult(tmpFuncUnit, rect, err_msg);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same existence check as checkLogicObjProperty for simulation and feedback
        /// blocks bound through objId. A block with no objId, or an empty one, is not an error
        /// here; it passes without a message.
        /// </summary>
        private void checkLogicObjBind(FuncUnit func, RectUnit rect, DataSet dataSet = null)
        {
            FuncUnit tmpFuncUnit = new FuncUnit(0);
            tmpFuncUnit.id = 0;
            tmpFuncUnit.name = func.name;

            // Only a present, non-empty objId is checked. The text goes through double before
            // uint, so a stored value with a decimal part is rounded to a whole id before the
            // lookup.
            if (rect.dicAttrs.ContainsKey("objId") && rect.dicAttrs["objId"] != null && rect.dicAttrs["objId"] != "")
            {
                if (dataSet == null)
                {
                    if (!ObjMgr.GetInstance().GetObjList(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE).
                    Contains(Convert.ToUInt32(Convert.ToDouble(rect.dicAttrs["objId"].ToString().Replace(',', '.')))))
                    {
                        string err_msg = string.Format("The bound object does not exist error", "");// 绑定对象不存在错误
                        AddCheckResult(tmpFuncUnit, rect, err_msg);
                    }
                }
                else
                {
                    if (!ObjParse.IsObjId(dataSet, Convert.ToUInt32(Convert.ToDouble(rect.dicAttrs["objId"].ToString().Replace(',', '.')))))
                    {
                        string err_msg = string.Format("The bound object does not exist error", "");// 绑定对象不存在错误
                        AddCheckResult(tmpFuncUnit, rect, err_msg);
                    }
                }
            }
        }

        //校验表达式输入参数长度为16和表达式正确性
        private void checkLogicExp(FuncUnit func, RectUnit rect)
        {
            int max_length = 16;
            bool bCheckStatus = false;

            JObject objRlt = new JObject();

            // Line breaks are removed before checking, because the expression is sent to the
            // native checker as a single line ending in "\n".
            string express = rect.dicAttrs["expression"].ToString().Replace("\r", "").Replace("\n", "");
            // Only ACTION_IN ports count as expression variables. Output ports are ignored, so
            // their names need not follow the naming rule and cannot be used in the expression.
            List<string> expressInput = new List<string>();
            foreach (PortUnit objInPort in rect.ports)
            {
                if (objInPort.action == PortUnit.Action.ACTION_IN)
                {
                    expressInput.Add(objInPort.name);
                }
            }

            for (int i = 0; i < expressInput.Count; i++)
            {
                string objTmp = expressInput[i];
                // Each input name must contain letters followed by digits, and may be at most 16
                // characters long.
                MatchCollection mc = Regex.Matches(objTmp, "[a-zA-Z]+[0-9]+");
                // The pattern need only occur somewhere in the name: "ab12" and "1ab2x" both pass,
                // while "abc" and "12" fail. A name can fail both this test and the length test
                // and then gets two errors.
                if (mc.Count == 0)
                {
                    string err_msg = string.Format("Input port name:{0}, Parameter format error", objTmp);
                    AddCheckResult(func, rect, err_msg);
                    bCheckStatus = true;
                }
                if (objTmp.Length > max_length)
                {
                    string err_msg = string.Format("Input port name: {0}, Parameter length cannot exceed {1} bytes", objTmp, max_length);
                    AddCheckResult(func, rect, err_msg);
                    bCheckStatus = true;
                }
            }

            // Every pair i<j is compared, case-sensitively. A name that appears three times gives
            // three errors, one for each of the pairs (0,1), (0,2) and (1,2).
            for (int i = 0; i < expressInput.Count(); i++)
            {
                string str1 = expressInput[i].ToString();
                for (int j = i + 1; j < expressInput.Count(); j++)
                {
                    string str2 = expressInput[j].ToString();
                    int result = string.Compare(str1, str2);
                    if (result == 0)
                    {
                        string err_msg = string.Format("Input parameter names cannot be the same", "");
                        AddCheckResult(func, rect, err_msg);
                        bCheckStatus = true;
                    }
                }
            }

            // Syntax is checked only when every input name is valid and unique.
            if (bCheckStatus)
                return;

            // Every letter-then-digit run in the expression is taken as a variable reference and
            // must equal an input name exactly. With inputs a1 and b2, "a1+c3" stops at c3, and c3
            // is the name reported.
            MatchCollection matches = Regex.Matches(express, "[a-zA-Z]+[0-9]+");

            // Starts true, so an expression with no variable references at all goes straight to
            // the syntax check.
            bool bMatchFlag = true;
            string strTmp = "";
            for (int i = 0; i < matches.Count; i++)
            {
                bMatchFlag = false;

                foreach (string objTmp in expressInput)
                {
                    Console.WriteLine(objTmp + ":" + matches[i].Value.ToString());
                    if (0 == string.Compare(matches[i].Value.ToString(), objTmp))
                    {
                        bMatchFlag = true;
                        break;
                    }
                }
                if (!bMatchFlag)
                {
                    strTmp = matches[i].Value.ToString();
                    break;
                }
            }


            foreach (string objTmp in expressInput)
            {
                // Each input name is replaced by a random unsigned number so the checker sees
                // numeric literals. Replacement is plain substring replacement, so a name that is
                // a prefix of another (a1 inside a12) alters it.
                express = express.Replace(objTmp, ((uint)System.Guid.NewGuid().GetHashCode()).ToString());
            }
            Console.WriteLine(express);
            if (!bMatchFlag)
            {
                AddCheckResult(func, rect, "The expression has invalid parameters: " + strTmp);
            }
            else
            {
                // ASCII encoding turns every non-ASCII character into '?', so such characters
                // reach the native checker as question marks. Because the names have been replaced
                // with numbers, the checker judges only the syntax.
                int ret = calc_check_express(System.Text.Encoding.ASCII.GetBytes(express + "\n"));
                Console.WriteLine("ret = " + ret.ToString());
                // The native checker returns 0 for a valid expression.
                objRlt.Add("result", (ret == 0 ? 1 : 0) != 0);//判断表达式是否合法，0合法，非0非法
                if (ret != 0)  // 1非法
                {
                    AddCheckResult(func, rect, "The expression syntax error");
                }
            }
        }

        /// <summary>
        /// Appends one error object with the function id and name, the rect id and name, and the
        /// message. The errorList array is created on first use, so a Check that finds no error
        /// returns an empty object with no errorList key at all.
        /// </summary>
        private void AddCheckResult(FuncUnit func, RectUnit rect, string err_msg)
        {
            JObject objInfo = new JObject();
            objInfo.Add("func_id", func.id);
            objInfo.Add("func_name", func.name);
            objInfo.Add("rect_id", rect.id);
            objInfo.Add("rect_name", rect.name);
            objInfo.Add("err_msg", err_msg);

            if (checkResultJson["errorList"] == null)
            {
                JArray jar = new JArray();
                jar.Add(objInfo);
                checkResultJson.Add("errorList", jar);
            }
            else
            {
                JArray j1Array = (JArray)checkResultJson["errorList"];
                j1Array.Add(objInfo);
            }
        }

        /// <summary>
        /// Removes every key, errorList included, so each Check starts from an empty result.
        /// </summary>
        private void CleanCheckResult()
        {
            checkResultJson.RemoveAll();
        }

        public uint SimuPgmId { get; set; } // 仿真的pgm id

        /// <summary>
        /// Visits every rect of every loaded function and chooses the check from the type code that
        /// OBJTYPE12 gives. Expression, condition and calculation blocks get the expression checks,
        /// OTHERLIB blocks the Property_Objid check, and simulation and negative-feedback blocks
        /// the objId check. Other types are not checked and add no errors. A dataSet, when given,
        /// replaces the device object list as the reference for object ids.
        /// </summary>
        public JObject Check(DataSet dataSet = null)
        {
            CleanCheckResult();
            for (int i = 0; i < lstFuncs.Count; i++)
            {
                FuncUnit func = lstFuncs[i];
                List<RectUnit> lst = func.GetRectList();
                for (int j = 0; j < lst.Count; j++)
                {
                    RectUnit rect = lst[j];
                    switch (RectUnit.OBJTYPE12(rect.rectid))
                    {
                        case (uint)OBJ_MASK2.EXP: // 清除数据
                        case (uint)OBJ_MASK2.COND: // 条件控制
                        case (uint)OBJ_MASK4.CALC_CERT: // 计算小窗
                            checkLogicExp(func, rect);
                            break;
                        case (uint)OBJ_MASK2.OTHERLIB: // 管理功能块
                            checkLogicObjProperty(func, rect, dataSet);
                            break;
                        case (uint)OBJ_MASK2.SIMU_SBV: // 输入
                        case (uint)OBJ_MASK2.SIMU_BV: // 布尔
                        case (uint)OBJ_MASK2.SIMU_INT: // 整型
                        case (uint)OBJ_MASK2.SIMU_FLOAT: // 浮点
                        case (uint)OBJ_MASK2.SIMU_CHAR: // 字符串
                        case (uint)OBJ_MASK2.SIMU_ENUM: // 枚举
                        case (uint)OBJ_MASK4.NEGATIVE_FEEDBACK: // 负反馈
                            checkLogicObjBind(func, rect, dataSet);
                            break;
                    }
                }
            }
            return checkResultJson;
        }
        #endregion

        /// <summary>
        /// Collects the distinct typeIds of plain library blocks across all functions, keeping the
        /// attributes of the first rect seen for each type. It fails on the first collected type
        /// that is missing from the block list file. Any exception, such as an unreadable file or a
        /// non-integer typeId, is logged and returns false with errorContext left empty.
        /// </summary>
        public bool CheckVersion(string newHDTVersion, out Dictionary<string, string> errorContext)
        {
            errorContext = new Dictionary<string, string>();
            try
            {
                Dictionary<uint, Dictionary<string, string>> dicBlockIdList = new Dictionary<uint, Dictionary<string, string>>();
                for (int i = 0; i < lstFuncs.Count; i++)
                {
                    List<RectUnit> lst = lstFuncs[i].GetRectList();
                    for (int j = 0; j < lst.Count; j++)
                    {
                        RectUnit rect = lst[j];
                        // Only plain library blocks (neither sub-function calls nor object-bound
                        // blocks) are checked against the block list; the first unknown type fails
                        // with its attributes in errorContext.
                        if (!rect.dicAttrs.ContainsKey("functionId") && !rect.dicAttrs.ContainsKey("objId"))
                        {
                            if (rect.dicAttrs.ContainsKey("typeId"))
                            {
                                uint typeId = Convert.ToUInt32(rect.dicAttrs["typeId"]);
                                if (!dicBlockIdList.ContainsKey(typeId))
                                {
                                    dicBlockIdList[typeId] = rect.dicAttrs;
                                }
                            }
                        }
                    }
                }
                // The path is relative, so it resolves against the process working directory and
                // not the assembly folder.
                string path = ".\\nginx-1.23.1\\html\\hdt_block_list.json";
                string readBlockListJson = File.ReadAllText(path);
                JavaScriptSerializer js = new JavaScriptSerializer();
                // JavaScriptSerializer fills only the typeId property of each array element; other
                // fields in the file are ignored.
                List<TypeEntry> blockList = js.Deserialize<List<TypeEntry>>(readBlockListJson);
                // blockList is searched from the start for each collected type, so the cost grows
                // with types times list length.
                foreach (var dicblocks in dicBlockIdList)
                {
                    bool isIncluded = false;
                    foreach (var block in blockList)
                    {
                        if (block.typeId == dicblocks.Key)
                        {
                            isIncluded = true;
                            break;
                        }
                    }
                    if (!isIncluded)
                    {
                        errorContext = dicblocks.Value;
                        return false;
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(typeof(Json2Cct), exception, "", "Error");
                return false;
            }
            return true;
        }

        public uint INS_MAX_TYPE { get; private set; }

        // 添加一个功能块
        public bool SetJson(uint id, string name, string json, string pgm_name = "", uint pgm_id = 0)
        {
            // An empty or "null" JSON still adds an empty function, so list positions stay in step
            // with the callers' function order. It returns false.
            if (string.IsNullOrEmpty(json) || json == "null")
            {
                lstFuncs.Add(new FuncUnit(id));
                return false;
            }
            // Edges become lines, and rect cells become RectUnits with their attributes, a
            // type-encoded rect id, a position and ports. A parse error anywhere abandons the
            // whole function.
            try
            {
                FuncUnit func = new FuncUnit(id);
                func.name = name;
                // The cast throws when the top-level JSON is not an object, and that lands in the
                // catch below like any other parse error.
                func.rawObjs = (JObject)JsonConvert.DeserializeObject(json);
                // pgm_id 0 means this function is the program itself. Its own id then goes into
                // bits 15 and up of each sub-function call rect id it contains.
                if (pgm_id == 0)
                {
                    pgm_id = func.id; // 主程序
                }

                List<RectUnit> inrects = new List<RectUnit>();
                List<RectUnit> outrects = new List<RectUnit>();
                // 需要先生成rect列表
                foreach (JToken obj in func.rawObjs["cells"])
                {
                    // Cells are handled only by their shape; cells of any other shape are skipped.
                    var shape = obj["shape"].ToString();
                    if (shape == "edge")
                    { // 输出线
                        // Each edge is stored as the source cell and port ids and the target cell
                        // and port ids, taken as text straight from the JSON.
                        func.AddLine(obj["id"].ToString(),
        obj["source"]["cell"].ToString(), obj["source"]["port"].ToString(),
        obj["target"]["cell"].ToString(), obj["target"]["port"].ToString());
                    }
                    if (shape == "rect") // 原件
                    {
                        uint rect_id = 0;
                        // timestamp and indexNum are kept out of dicAttrs; indexNum is still read
                        // from the raw data when the rect id is built.
                        List<string> excludeList = new List<string>() { "timestamp", "indexNum" };
                        Dictionary<string, string> dicAttrs = new Dictionary<string, string>();
                        foreach (var keyValue in obj["data"] as JObject)
                        {
                            if (!excludeList.Contains(keyValue.Key))
                            {
                                // Values are stored as their JSON text, so numbers and nested
                                // objects become strings, and later code converts them back with
                                // Convert.
                                dicAttrs.Add(keyValue.Key, keyValue.Value.ToString());
                            }
                        }

                        var jd = obj["data"] as JObject;
                        // A block whose Property_Objid is an unsigned number registers that object
                        // as bound under pgm_name. An objId binding below is registered under
                        // name, the function's own name.
                        if (jd["Property_Objid"] != null && LibHelper.IsUnsign(jd["Property_Objid"].ToString()))
                        {
                            PgmMgr.GetInstance().AddBindObj(pgm_name, Convert.ToUInt32(jd["Property_Objid"]));
                        }

                        // A sub-function call is encoded in rect_id as: the low 8 bits of the
                        // function id, a 7-bit call counter (each repeated call to the same fid
                        // increments it, starting from 0) at bit 8, and pgm_id from bit 15, all on
                        // top of the SUBFUNC mask. Example: fid 3 called a second time in program
                        // 1 gives SUBFUNC | (1<<8) | 3 | (1<<15).
                        if (jd["functionId"] != null)
                        {
                            rect_id = (uint)OBJ_MASK2.SUBFUNC;
                            // 调用子模块
                            uint fid = Convert.ToUInt32(jd["functionId"]);
                            fid &= 0xFF;
                            if (dicFunc.ContainsKey(fid))
                                dicFunc[fid]++;
                            else
                                dicFunc.Add(fid, 0);
                            // The counter wraps within 7 bits, so the 129th call to the same fid
                            // gets the same number as the first.
                            dicFunc[fid] &= 0x7F;
                            // The addition cannot carry. The counter sits in bits 8-14, and fid |
                            // (pgm_id << 15) leaves those bits clear, so the result equals OR-ing
                            // the three fields into the mask.
                            rect_id |= (dicFunc[fid] << 8) + (fid | (pgm_id << 15));
                        }
                        else if (jd["objId"] != null && LibHelper.IsUnsign(jd["objId"].ToString()))
                        {

                            rect_id = Convert.ToUInt32(jd["typeId"]);
                            // Type ids below 1000 are shifted into bits 22 and up and then joined
                            // with the instance number. Larger ids are treated as already shifted
                            // and only OR-ed with it.
                            if (rect_id < 1000)
                            {
                                // Example: typeId 2 and indexNum 5 give (2 << 22) | 5 = 8388613.
                                // GetCorrectObjId later returns this attrObjId for virtual-block
                                // types.
                                dicAttrs["attrObjId"] = ((rect_id << 22) | Convert.ToUInt32(jd["indexNum"])).ToString();
                            }
                            else {
                                dicAttrs["attrObjId"] = (rect_id | Convert.ToUInt32(jd["indexNum"])).ToString();
                            }


                            PgmMgr.GetInstance().AddBindObj(name, Convert.ToUInt32(jd["objId"]));
                            ObjMgr.GetInstance().GetRelinquishDefaultById(rect_id); // 获取优先级到缓存
                            // For a block bound to an object, the rect id becomes the bound object
                            // id with only bits 20-21 of the type code kept.
                            rect_id = Convert.ToUInt32(jd["objId"]) | (rect_id & (3u << 20)); // 对象参数

                        }
                        else
                        {
                            rect_id = Convert.ToUInt32(jd["typeId"]);
                            // Comment blocks are dropped before AddRect, so they never appear in
                            // the function.
                            if (rect_id == (uint)SYLETIX.BacEnum.BACNET_OBJECT_TYPE.OBJECT_COMMENT) continue; // 注释
                            if (rect_id < 1000)
                                rect_id <<= 22; // 3.0版之前是类型<<16，3.0以及之后是类型<<22，这里做同样处理
                            // Example: typeId 8 and indexNum 3 give (8 << 22) | 3 = 33554435. The
                            // index fills the low bits under the shifted type.
                            rect_id |= Convert.ToUInt32(jd["indexNum"]);
                        }
                        var jp = obj["position"] as JObject;
                        // The (int) conversions throw when x or y is missing or not a number,
                        // which abandons the whole function through the catch.
                        var pt = new Point((int)jp["x"], (int)jp["y"]);

                        // A non-empty title is used as the rect name; otherwise name is used, and
                        // a missing name throws.
                        RectUnit rectUnit = func.AddRect(obj["id"].ToString(),
                            jd["title"] != null && jd["title"].ToString().Length > 0
                            ? jd["title"].ToString() : jd["name"].ToString(), rect_id, pt, dicAttrs);
                        // The port data type comes from DataType, else dataType, and a non-empty
                        // data.unit overrides both. The raw unitDataType and unit texts are also
                        // passed on separately.
                        foreach (JToken subobj in (JArray)obj["ports"]["items"])
                        {
                            string str_unit = "";
                            if (subobj["DataType"] != null)
                                str_unit = subobj["DataType"].ToString();
                            else if (subobj["dataType"] != null)
                            {
                                str_unit = subobj["dataType"].ToString();
                            }
                            if (subobj["data"]["unit"] != null)
                            {
                                if (!string.IsNullOrEmpty(subobj["data"]["unit"].ToString()))
                                    str_unit = subobj["data"]["unit"].ToString();
                            }
                            // data.name, group and data.default are read without null checks, so a
                            // port missing one of them throws into the catch.
                            rectUnit.AddPort(subobj["id"].ToString(),
                                subobj["data"]["name"].ToString(), subobj["group"].ToString(), str_unit,
                                subobj["data"]["default"].ToString(), subobj["unitDataType"]?.ToString(), subobj["data"]?["unit"]?.ToString());
                        }
                        // Counts the interface terminals of the function; these link a
                        // sub-function to the ports of the block that calls it during simulation.
                        switch (RectUnit.OBJTYPE10(rect_id))
                        {
                            case (uint)OBJ_MASK4.SIMU_BV_INPUT:
                            case (uint)OBJ_MASK4.SIMU_INT_INPUT:
                            case (uint)OBJ_MASK4.SIMU_BYTE_INPUT:
                                func.inputCount++;
                                inrects.Add(rectUnit);
                                break;
                        }
                        switch (RectUnit.OBJTYPE10(rect_id))
                        {
                            case (uint)OBJ_MASK4.SIMU_BV_OUTPUT:
                            case (uint)OBJ_MASK4.SIMU_INT_OUTPUT:
                            case (uint)OBJ_MASK4.SIMU_BYTE_OUTPUT:
                                func.outputCount++;
                                outrects.Add(rectUnit);
                                break;
                        }
                    }
                }
                // If parsing throws, the function is never added, yet true is still returned, so
                // later functions shift to earlier positions.
                lstFuncs.Add(func);
            }
            catch (Exception exception)
            {
                LogHelper.Error(typeof(Json2Cct), exception, "", "Error");
            }
            return true;
        }

        // 删除一个模块
        public void DelSubFunc(uint fid)
        {
            // Sub-function calls are marked only in the main function (index 0). This throws if no
            // function is loaded.
            FuncUnit func = lstFuncs[0];
            if (func == null) return;
            for (int i = 0; i < func.rects.Count; i++)
            {
                // Matches on the low 8 bits of rectid, which hold the called function id.
                if (RectUnit.OBJTYPE10(func.rects[i].rectid) == (uint)OBJ_MASK2.SUBFUNC
    && (func.rects[i].rectid & 0xFF) == fid)
                {
                    // Matching calls are marked as not good instead of removed, so list positions
                    // stay fixed. GetBin leaves such blocks out of the image.
                    func.rects[i].good = false;
                }
            }
            // The lines are rechecked and the JSON regenerated only after every matching call is
            // marked. GetMainJson returns newObjs whenever it is set.
            func.CheckLine();
            func.GenNewJson();
        }

        // 读取调试数据
        public DebugValue GetTrackData(uint pid, uint fid, List<string> portId, List<string> globalPortId)
        {
            // Uses values already held in the ports' prevalue and reads nothing from a device. The
            // first pass covers only the selected function (main for fid 0) and fills dicData and
            // one monitor panel per monitored block. The second pass searches every function for
            // the line-chart ids and the global-monitor ids.
            DebugValue debugValue = new DebugValue();
            for (int i = 0; i < lstFuncs.Count; i++)
            {
                FuncUnit func = lstFuncs[i];

                // Index 0 is the main program, selected when fid is 0; a sub-function is selected
                // by its id and never by index 0.
                if ((i == 0 && fid == 0) || (i != 0 && fid != 0 && func.id == fid))
                {
                    for (int j = 0; j < func.rects.Count; j++)
                    {
                        for (int k = 0; k < func.rects[j].ports.Count; k++)
                        {
                            if (func.rects[j].ports[k].prevalue != null)
                            {
                                // Keys have the form "rectId.portId", the same form callers use in
                                // portId and globalPortId.
                                string id = func.rects[j].id + "." + func.rects[j].ports[k].id;
                                switch ((CCTUnitMgr.DATA_TYPE)(int)func.rects[j].ports[k].prevalue.DataType)
                                {
                                    case CCTUnitMgr.DATA_TYPE.DT_FLOAT:
                                        // Floats are rounded to 4 places and a decimal comma
                                        // becomes a point, so 1.23456 gives "1.2346" whatever the
                                        // current culture.
                                        debugValue.dicData.Add(id, Math.Round(func.rects[j].ports[k].prevalue.dFloat, 4).ToString().Replace(",", "."));
                                        break;
                                    case CCTUnitMgr.DATA_TYPE.DT_BOOL:
                                        debugValue.dicData.Add(id, func.rects[j].ports[k].prevalue.bBool ? "true" : "false");
                                        break;
                                    default:
                                        // Other types are turned into text by Val2Type from the
                                        // low 16 bits of iEnum; an iEnum of 65537 is passed as 1.
                                        debugValue.dicData.Add(id, func.rects[j].Val2Type((UInt16)func.rects[j].ports[k].prevalue.iEnum, (CCTUnitMgr.DATA_TYPE)(int)func.rects[j].ports[k].prevalue.DataType));
                                        break;
                                }
                            }
                        }
                        // Panels are built only for the simulation, curve, feedback,
                        // position-sensor and interface-terminal types listed, each from the
                        // block's first port.
                        switch (RectUnit.OBJTYPE12(func.rects[j].rectid))
                        {
                            case (uint)SYLETIX.ObjHelper.OBJ_MASK2.SIMU_SBV: // 输入
                            case (uint)SYLETIX.ObjHelper.OBJ_MASK2.SIMU_BV: // 布尔
                            case (uint)SYLETIX.ObjHelper.OBJ_MASK2.SIMU_INT: // 整型
                            case (uint)SYLETIX.ObjHelper.OBJ_MASK4.REAL_TIME_CURVE:
                            case (uint)SYLETIX.ObjHelper.OBJ_MASK2.SIMU_FLOAT: // 浮点
                            case (uint)SYLETIX.ObjHelper.OBJ_MASK2.SIMU_CHAR: // 字符串
                            case (uint)SYLETIX.ObjHelper.OBJ_MASK2.SIMU_ENUM: // 枚举
                            case (uint)SYLETIX.ObjHelper.OBJ_MASK4.CURVE_OP:
                            case (uint)SYLETIX.ObjHelper.OBJ_MASK4.NEGATIVE_FEEDBACK: // 负反馈
                            case (uint)SYLETIX.ObjHelper.OBJ_MASK4.CURVE_OP_TIME:
                            case (uint)SYLETIX.ObjHelper.OBJ_MASK2.POSITION_SENSE_BIND: // 位置传感器
                            case (uint)SYLETIX.ObjHelper.OBJ_MASK4.SIMU_BV_INPUT: //布尔数据类型的输入端
                            case (uint)SYLETIX.ObjHelper.OBJ_MASK4.SIMU_INT_INPUT: //整数数据类型的输入端
                            case (uint)SYLETIX.ObjHelper.OBJ_MASK4.SIMU_BYTE_INPUT: //整数(字节)输入端
                            case (uint)SYLETIX.ObjHelper.OBJ_MASK4.SIMU_BV_OUTPUT: //布尔数据类型的输出端
                            case (uint)SYLETIX.ObjHelper.OBJ_MASK4.SIMU_INT_OUTPUT: //整数数据类型的输出端
                            case (uint)SYLETIX.ObjHelper.OBJ_MASK4.SIMU_BYTE_OUTPUT: //整数(字节)输出端
                                MonitPanel panel = new MonitPanel();
                                panel.name = func.rects[j].name;
                                // Port type 65534 is shown as Boolean, 65535 as Float, and all
                                // other types as Enum.
                                panel.dataType = func.rects[j].ports[0].DataType == (uint)CCTUnitMgr.DATA_TYPE.DT_BOOL ? "Boolean" : func.rects[j].ports[0].DataType == (uint)CCTUnitMgr.DATA_TYPE.DT_FLOAT ? "Float" : "Enum";
                                panel.unitDataType = func.rects[j].ports[0].unitDataType;
                                panel.unit = func.rects[j].ports[0].strunit;
                                panel.portId = func.rects[j].id + "." + func.rects[j].ports[0].id;
                                // When the first port has no previous value yet, the panel shows
                                // "null".
                                panel.value = debugValue.dicData.ContainsKey(func.rects[j].id + "." + func.rects[j].ports[0].id) ? debugValue.dicData[func.rects[j].id + "." + func.rects[j].ports[0].id] : "null";
                                // An input port is labelled "output" and any other port "input",
                                // the same labelling as the other panel builders.
                                panel.type = func.rects[j].ports[0].action == PortUnit.Action.ACTION_IN ? "output" : "input";
                                panel.outofservice = "false";
                                debugValue.listMonitPanel.Add(panel);
                                break;
                        }
                    }
                }
            }

            // This pass ignores fid. A port id already in dicLineChart is skipped, so when an id
            // exists in several functions, the first function holding it supplies the value.
            for (int i = 0; i < lstFuncs.Count; i++)
            {
                FuncUnit func = lstFuncs[i];

                for (int j = 0; j < func.rects.Count; j++)
                {
                    for (int k = 0; k < func.rects[j].ports.Count; k++)
                    {
                        string id = func.rects[j].id + "." + func.rects[j].ports[k].id;
                        if (func.rects[j].ports[k].prevalue != null && portId.Contains(id) && !debugValue.dicLineChart.ContainsKey(id))
                        {
                            switch ((CCTUnitMgr.DATA_TYPE)(int)func.rects[j].ports[k].prevalue.DataType)
                            {
                                case CCTUnitMgr.DATA_TYPE.DT_FLOAT:
                                    debugValue.dicLineChart.Add(id, Math.Round(func.rects[j].ports[k].prevalue.dFloat, 4));
                                    break;
                                case CCTUnitMgr.DATA_TYPE.DT_BOOL:
                                    debugValue.dicLineChart.Add(id, func.rects[j].ports[k].prevalue.bBool ? 1 : 0);
                                    break;
                                default:
                                    debugValue.dicLineChart.Add(id, func.rects[j].ports[k].prevalue.iEnum);
                                    break;
                            }
                            // The type map is filled at the same time as the value, so each chart
                            // value keeps its port's data type.
                            debugValue.dicLineChartDataType.Add(id, (CCTUnitMgr.DATA_TYPE)(int)func.rects[j].ports[k].prevalue.DataType);
                        }
                        // Global panels are not deduplicated: a port id found in several functions
                        // gives one panel per function.
                        if (func.rects[j].ports[k].prevalue != null && (globalPortId.Count > 0))
                        {
                            if (globalPortId.Contains(id)) // 全局变量添加的
                            {
                                MonitPanel panel = new MonitPanel();
                                panel.name = func.rects[j].name;
                                panel.pointName = func.rects[j].ports[k].name;
                                panel.dataType = func.rects[j].ports[k].DataType == (uint)CCTUnitMgr.DATA_TYPE.DT_BOOL ? "Boolean" : func.rects[j].ports[k].DataType == (uint)CCTUnitMgr.DATA_TYPE.DT_FLOAT ? "Float" : "Enum";
                                // Enum ports get the fixed unit-type text "2_ENUM Data" in place
                                // of the port's own unitDataType.
                                panel.unitDataType = panel.dataType == "Enum" ? "2_ENUM Data" : func.rects[j].ports[k].unitDataType;
                                panel.unit = func.rects[j].ports[k].strunit;
                                panel.portId = id;
                                switch ((CCTUnitMgr.DATA_TYPE)(int)func.rects[j].ports[k].prevalue.DataType)
                                {
                                    case CCTUnitMgr.DATA_TYPE.DT_FLOAT:
                                        // Unlike dicData, this float text keeps the current
                                        // culture's decimal separator.
                                        panel.value = Math.Round(func.rects[j].ports[k].prevalue.dFloat, 4).ToString();
                                        break;
                                    case CCTUnitMgr.DATA_TYPE.DT_BOOL:
                                        panel.value = func.rects[j].ports[k].prevalue.bBool ? "true" : "false";
                                        break;
                                    default:
                                        panel.value = func.rects[j].Val2Type((UInt16)func.rects[j].ports[k].prevalue.iEnum, (CCTUnitMgr.DATA_TYPE)(int)func.rects[j].ports[k].prevalue.DataType);
                                        break;
                                }
                                panel.type = func.rects[j].ports[k].action == PortUnit.Action.ACTION_IN ? "output" : "input";
                                debugValue.listGlobalMonitPanel.Add(panel);
                            }
                        }
                    }
                }
            }
            return debugValue;
        }

        // 设置输出
        public void SetPortData(uint pid, uint fid, string portid, double data)
        {
            // Writes a value into a port's prevalue, addressed by "rectId.portId" within function
            // fid (0 for main). It then drops the rect's cached system-logic entries and, for
            // bound analog, binary or multi-state objects, records the value in ObjectValue. An
            // unknown function, an id with no dot, or an unknown port returns with nothing
            // changed.
            int index = 0;
            FuncUnit func = FindFuncById(fid, out index);
            if (func == null) return;
            // Only the first two dot-separated parts are used, so "r1.p2.x" addresses port p2 of
            // rect r1.
            string[] tmp = portid.Split('.');
            if (tmp.Length < 2) return;
            PortUnit port = func.FindPortById(tmp[0], tmp[1]);
            if (port == null) return;

            // prevalue is used without a null check, so a port that has never had a value throws
            // here.
            switch ((CCTUnitMgr.DATA_TYPE)(int)port.prevalue.DataType)
            {
                case CCTUnitMgr.DATA_TYPE.DT_FLOAT:
                    port.prevalue.dFloat = data;
                    break;
                case CCTUnitMgr.DATA_TYPE.DT_BOOL:
                    // Any positive value gives true; 0 and negative values give false.
                    port.prevalue.bBool = data > 0;
                    break;
                default:
                    // The cast to UInt32 drops the fraction, so 3.9 is stored as 3.
                    port.prevalue.iEnum = (UInt32)data;
                    break;
            }

            RectUnit rect = func.FindRectById(tmp[0]);
            if (rect != null)
            {
                // Cached system-logic entries whose key contains this rect id are removed so the
                // new value is not hidden by a stale one.
                List<string> filteredSysLogicKeys = rect.dicSysLogic
        .Where(pair => pair.Key.Contains(rect.rectid.ToString()))
        .Select(pair => pair.Key)
        .ToList();
                foreach (string key in filteredSysLogicKeys)
                {
                    _ = rect.dicSysLogic.Remove(key);
                }
                // Only rects bound through objId update ObjectValue. For example, objId 3145729
                // (0x300001) is stored under key "1048577" (0x100001) once bit 21 is cleared.
                if (rect.dicAttrs.ContainsKey("objId") && rect.dicAttrs["objId"] != null)
                {
                    // The key clears bit 21 of the object id, so forms of the same object that
                    // differ only in that bit share one entry in ObjectValue.
                    string strKey = (Convert.ToUInt32(rect.dicAttrs["objId"]) & 0xFFDFFFFF).ToString();
                    // The top 12 bits are compared with the object type shifted left by 22, which
                    // picks how the last value is stored.
                    switch (Convert.ToUInt32(rect.dicAttrs["objId"]) & 0xFFF00000)
                    {
                        // Object types other than the analog, binary and multi-state ones listed
                        // leave ObjectValue unchanged.
                        case (uint)BacEnum.BACNET_OBJECT_TYPE.OBJECT_ANALOG_INPUT << 22:
                        case (uint)BacEnum.BACNET_OBJECT_TYPE.OBJECT_ANALOG_VALUE << 22:
                        case (uint)BacEnum.BACNET_OBJECT_TYPE.OBJECT_ACCUMULATOR << 22:
                            if (!GetInstance().ObjectValue.ContainsKey(strKey))
                            {
                                LastValueLogic logic = new LastValueLogic();
                                logic.lastFloat = data;
                                GetInstance().ObjectValue.Add(strKey, logic);
                            }
                            else
                            {
                                GetInstance().ObjectValue[strKey].lastFloat = data;
                            }
                            break;
                        case (uint)BacEnum.BACNET_OBJECT_TYPE.OBJECT_BINARY_INPUT << 22:
                        case (uint)BacEnum.BACNET_OBJECT_TYPE.OBJECT_BINARY_VALUE << 22:
                            if (!GetInstance().ObjectValue.ContainsKey(strKey))
                            {
                                LastValueLogic logic = new LastValueLogic();
                                logic.lastBool = data > 0;
                                GetInstance().ObjectValue.Add(strKey, logic);
                            }
                            else
                            {
                                GetInstance().ObjectValue[strKey].lastBool = data > 0;
                            }
                            break;
                        case (uint)BacEnum.BACNET_OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE << 22:
                            if (!GetInstance().ObjectValue.ContainsKey(strKey))
                            {
                                LastValueLogic logic = new LastValueLogic();
                                logic.lastEnum = (uint)data;
                                GetInstance().ObjectValue.Add(strKey, logic);
                            }
                            else
                            {
                                GetInstance().ObjectValue[strKey].lastEnum = (uint)data;
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the current tracking values for the global-monitor port ids from the device, or
        /// from the simulator when isSumu is set, and fills panels appended to
        /// debugValue.listGlobalMonitPanel. Each requested id is first searched in every function,
        /// giving one read request and one "null" panel per match. All requests are then sent in
        /// one batch, and the panels are filled in reply order.
        /// </summary>
        public void Global_MonitPanel_GetTrackData(DataSet dataSet, List<string> globalPortId, DebugValue debugValue, double devVer, uint hdtVer,
            bool isSumu = false)
        {
            List<string> succPortId = new List<string>();
            List<KeyValuePair<uint, string>> propertyIds = new List<KeyValuePair<uint, string>>() { };
            // The outer loop runs over the requested ids, so requests keep the order in which the
            // ids were asked. An id present in several functions gives several requests.
            for (int idx = 0; idx < globalPortId.Count; idx++)
            {
                for (int i = 0; i < lstFuncs.Count; i++)
                {
                    FuncUnit func = lstFuncs[i];

                    for (int j = 0; j < func.rects.Count; j++)
                    {
                        // The counters restart for every rect because the tracking-value array
                        // index counts only within one block.
                        uint inIndex = 0;
                        uint outIndex = 0;
                        string str = string.Empty;
                        uint objid = 0;
                        // The same version rule as GetTrackData decides when the attrObjId mapping
                        // replaces the rect id as the object to read.
                        if (func.rects[j].dicAttrs.ContainsKey("attrObjId") && devVer >= 8.02 && hdtVer >= 4)
                        {
                            objid = GetCorrectObjId(func.rects[j].rectid, Convert.ToUInt32(func.rects[j].dicAttrs["attrObjId"]));
                        }
                        else
                        {
                            objid = func.rects[j].rectid;
                        }
                        for (int k = 0; k < func.rects[j].ports.Count; k++)
                        {
                            string id = func.rects[j].id + "." + func.rects[j].ports[k].id;
                            if (globalPortId[idx] == id) // 全局变量添加的
                            {
                                // Builds the tracking-value read for one global-monitor port using
                                // the same in/out index numbering as the batch reader. Panels are
                                // added in the same order, with value "null" until a reply fills
                                // them.
                                str += ((uint)BacnetPropertyIds.PROP_TRACKING_VALUE).ToString() + "[" + (func.rects[j].ports[k].action == PortUnit.Action.ACTION_IN ? inIndex : outIndex + 2100) + "],";
                                propertyIds.Add(new KeyValuePair<uint, string>(objid, str));
                                succPortId.Add(globalPortId[idx]);

                                MonitPanel panel = new MonitPanel();
                                panel.name = func.rects[j].name;
                                panel.pointName = func.rects[j].ports[k].name;
                                panel.dataType = func.rects[j].ports[k].DataType == (uint)CCTUnitMgr.DATA_TYPE.DT_BOOL ? "Boolean" : func.rects[j].ports[k].DataType == (uint)CCTUnitMgr.DATA_TYPE.DT_FLOAT ? "Float" : "Enum";
                                panel.unitDataType = func.rects[j].ports[k].unitDataType;
                                panel.unit = func.rects[j].ports[k].strunit;
                                panel.portId = id;
                                panel.value = "null";
                                panel.type = func.rects[j].ports[k].action == PortUnit.Action.ACTION_IN ? "output" : "input";
                                debugValue.listGlobalMonitPanel.Add(panel);
                            }
                            //支持对 虚线框体内的端子操作，需获取虚线框体内对象ID 和属性
                            if (func.rects[j].ports[k].action == PortUnit.Action.ACTION_IN) // 输入，监测点属性应该是PROP164
                            {
                                inIndex++;
                            }
                            else if (func.rects[j].ports[k].action == PortUnit.Action.ACTION_OUT) // 输出
                            {
                                outIndex++;
                            }
                        }
                    }
                }
            }
            {//这部分是对用功能块的那个对象查询
                // Replies are given to panels by position: idx advances only for non-error values.
                // Panels that already existed in listGlobalMonitPanel before this call are counted
                // in that position too.
                if (propertyIds.Count > 0)
                {
                    // With isSumu the simulator's device id is used and the last argument is
                    // false; otherwise the current device number is used and the last argument is
                    // true.
                    IList<BacnetReadAccessResult> resValue = BacdllUtil.bacrpm(isSumu ? SimuMgr.GetInstance().DevId : (uint)BacSerMgr.GetInstance().DevNum, propertyIds, isSumu ? false : true);
                    if (resValue != null)
                    {
                        int idx = 0;
                        foreach (BacnetReadAccessResult rlt in resValue)
                        {
                            foreach (BacnetPropertyValue value in rlt.values)
                            {
                                BacnetPropertyValue p = value;
                                if (p.property.propertyIdentifier == (uint)BacnetPropertyIds.PROP_TRACKING_VALUE)
                                {
                                    foreach (var v in p.value)
                                    {
                                        if (!(v.Value is BacnetError))
                                        {
                                            // The value is reset to "null" first, so a Boolean
                                            // reply other than "0" or "1", or a non-numeric Float
                                            // or Enum reply, still shows "null".
                                            debugValue.listGlobalMonitPanel[idx].value = "null";
                                            if (debugValue.listGlobalMonitPanel[idx].dataType == "Boolean")
                                            {
                                                if (v.ToString() == "0")
                                                {
                                                    debugValue.listGlobalMonitPanel[idx].value = "false";
                                                }
                                                else if (v.ToString() == "1")
                                                {
                                                    debugValue.listGlobalMonitPanel[idx].value = "true";
                                                }
                                            }
                                            else if (debugValue.listGlobalMonitPanel[idx].dataType == "Float")
                                            {
                                                // The first Replace swaps a comma for a comma, so
                                                // only the full-width comma becomes a point before
                                                // the numeric test.
                                                if ((LibHelper.IsNumeric(v.ToString().Replace(",", ",").Replace("，", "."))))
                                                {
                                                    debugValue.listGlobalMonitPanel[idx].value = ""+v.ToString();
                                                }
                                            }
                                            else if (debugValue.listGlobalMonitPanel[idx].dataType == "Enum")
                                            {
                                                if ((LibHelper.IsNumeric(v.ToString().Replace(",", ",").Replace("，", "."))))
                                                {
                                                    // The Enum text is built by mapping the panel's unit
                                                    // name back to a data type and converting the reply,
                                                    // rounded, to a 16-bit value.
                                                    debugValue.listGlobalMonitPanel[idx].value = CCTUnitMgr.GetInstance().GetValue2Type
                                                       (CCTUnitMgr.GetInstance().GetStrType2Unit(debugValue.listGlobalMonitPanel[idx].unit),
                                                           Convert.ToUInt16(Convert.ToDouble(v.ToString().Replace(',', '.'))));
                                                }
                                            }
                                            idx++;
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Check and correct the reference object ID for virtual blocks in different firmware versions
        /// </summary>
        public uint GetCorrectObjId(uint rectid, uint attrObjId)
        {
            var objCorrectedId = 0u;
            // The top 12 bits of rectid carry the block type. Only the listed virtual-block types
            // are read through their attrObjId; every other type keeps its rectid.
            switch (rectid & 0xFFF00000)
            {
                case (uint)OBJ_MASK2.SIMU_BV:
                case (uint)OBJ_MASK4.REAL_TIME_CURVE:
                case (uint)OBJ_MASK2.SIMU_CHAR:
                case (uint)OBJ_MASK4.CURVE_OP:
                case (uint)OBJ_MASK4.CURVE_OP_TIME:
                    // The corrected object references the virtual block
                    objCorrectedId = attrObjId;
                    // Here the read goes to the attrObjId that SetJson built from typeId and
                    // indexNum, instead of the block's own rect id.
                    break;
                default:
                    objCorrectedId = rectid;
                    break;
            }

            return objCorrectedId;
        }

        // 读取调试数据，包括监测窗口和曲线窗口
        public DebugValue GetTrackData(uint pid, uint fid, DataSet dataSet, List<string> linePortId, List<string> globalPortId, bool isSimu = false)
        {
            // Reads live tracking data from the device, or from the simulator when isSimu is set.
            // It fetches the OutOfService state of bound objects for the main view, the port
            // values of the selected function in batches of 28 reads, the line-chart values and
            // the global panels. A failed batch sets fail_rpm and returns what was gathered; any
            // exception is swallowed and the partial result is returned.
            double devVer = 0;
            uint hdtVer = 0;

            // Versions are read only for the main program view. For sub-functions devVer and
            // hdtVer stay 0, so the attrObjId mapping is never used there.
            if (fid == 0)
            {
                // The version text is parsed by LibHelper.GetDevVer. When the key is absent devVer
                // stays 0, which turns the attrObjId mapping off.
                Dictionary<string, string> dicInfo = isSimu ? SimuMgr.GetInstance().GetDevAppVer() : DevMgr.GetInstance().GetDevAppVer((uint)BacSerMgr.GetInstance().DevNum);
                if (dicInfo.ContainsKey("application-software-version"))
                {
                    devVer = LibHelper.GetDevVer(dicInfo["application-software-version"]);
                }
                hdtVer = isSimu ? SimuMgr.GetInstance().GetHDTProgramVer(pid) : DevMgr.GetInstance().GetHDTProgramVer((uint)BacSerMgr.GetInstance().DevNum, pid);
            }
            DebugValue debugValue = new DebugValue();

            try
            {
                for (int i = 0; i < lstFuncs.Count; i++)
                {
                    FuncUnit func = lstFuncs[i];
                    // A new map is built for each function, but only the main function, viewed
                    // with fid 0, ever fills it.
                    Dictionary<uint, string> objIdPropertyValueMap = new Dictionary<uint, string>(); // 对象及其属性
                    // Only the main function (index 0) is viewed with fid 0, and only it carries
                    // bindings to outside objects, so OutOfService is read only in that case.
                    if (i == 0 && fid == 0) // 只有主函数能进行外部绑定
                    {
                        List<uint> bindObjIds = new List<uint>();
                        // 收集捕获到的需要判断外部设备的块；这里是为了批处理读取后面block_attrs的OutOfService; 也是为了给块显示外部设备类型
                        for (int j = 0; j < func.rects.Count; j++)
                        {
                            uint v = func.rects[j].rectid;
                            // Only the binding types listed are queried for OutOfService;
                            // SIMU_INT, SIMU_ENUM and the other types are not.
                            switch (RectUnit.OBJTYPE12(v))
                            {
                                case (uint)OBJ_MASK2.SIMU_SBV: // 输入
                                case (uint)OBJ_MASK2.SIMU_BV: // 布尔
                                case (uint)OBJ_MASK2.SIMU_FLOAT: // 浮点
                                case (uint)OBJ_MASK2.SIMU_CHAR: // 字符串
                                case (uint)OBJ_MASK2.POSITION_SENSE_BIND: // 位置传感器
                                if (func.rects[j].dicAttrs.ContainsKey("objId"))
                                    {
                                        // An objId text that is not an integer throws, and the
                                        // empty catch at the end returns whatever had been
                                        // gathered up to that point.
                                        bindObjIds.Add(Convert.ToUInt32(func.rects[j].dicAttrs["objId"]));
                                    }
                                    break;
                            }
                        }
                        // 分批收集数据 每批50个
                        List<uint> oneBatch = new List<uint>();

                        for (int j = 0; j < bindObjIds.Count; j++)
                        {
                            oneBatch.Add(bindObjIds[j]);
                            // The OutOfService state of bound objects is read 50 at a time. If a
                            // reply does not hold exactly one answer per requested object,
                            // fail_rpm is set and the method returns with only what was gathered
                            // so far.
                            if (oneBatch.Count >= 50)
                            {
                                // OutOfService 属性收集
                                string[] res = isSimu ?
                                    SimuMgr.GetInstance().GetOutOfService(oneBatch.ToArray()) :
                                    DevMgr.GetInstance().GetOutOfService((uint)BacSerMgr.GetInstance().DevNum, oneBatch.ToArray(), false);
                                if (res.Length == 50)
                                {
                                    for (int n = 0; n < res.Length; n++)
                                    {
                                        // An object bound by several blocks gets only one map
                                        // entry; later duplicates are ignored.
                                        if (!objIdPropertyValueMap.ContainsKey(oneBatch[n]))
                                        {
                                            objIdPropertyValueMap.Add(oneBatch[n], res[n]);
                                        }
                                    }
                                }
                                else
                                {
                                    debugValue.fail_rpm = true;
                                    return debugValue;
                                }

                                oneBatch.Clear();
                            }
                        }
                        // Fewer than 50 remaining ids go out as a last batch, so 120 bound ids are
                        // sent as 50, 50 and 20.
                        if (oneBatch.Count > 0)
                        {
                            string[] res = isSimu ?
                                SimuMgr.GetInstance().GetOutOfService(oneBatch.ToArray()) :
                                DevMgr.GetInstance().GetOutOfService((uint)BacSerMgr.GetInstance().DevNum, oneBatch.ToArray(), false);
                            if (res.Length == oneBatch.Count)
                            {
                                for (int n = 0; n < res.Length; n++)
                                {
                                    if (!objIdPropertyValueMap.ContainsKey(oneBatch[n]))
                                    {
                                        objIdPropertyValueMap.Add(oneBatch[n], res[n]);
                                    }
                                }
                            }
                            else
                            {
                                debugValue.fail_rpm = true;
                                return debugValue;
                            }
                        }

                        // Each rect whose bound object was queried gets an entry under its rect id
                        // holding only the OutOfService value. Rects bound to the same object
                        // share that value.
                        for (int j = 0; j < func.rects.Count; j++)
                        {
                            if (func.rects[j].dicAttrs.ContainsKey("objId"))
                            {
                                var bindObjId = Convert.ToUInt32(func.rects[j].dicAttrs["objId"]);
                                if (objIdPropertyValueMap.ContainsKey(bindObjId))
                                {
                                    string rectId = func.rects[j].id;
                                    Dictionary<string, string> properties = new Dictionary<string, string>();
                                    properties.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE), objIdPropertyValueMap[bindObjId]);
                                    debugValue.rectBindBacnetPropertyDicData.Add(rectId, properties);
                                }
                            }
                        }
                    }
                    if ((i == 0 && fid == 0) || (i != 0 && fid != 0 && func.id == fid)) // 读取主模块或者当前子模块数据
                    {
                        // 先尝试批处理
                        List<KeyValuePair<uint, string>> propertyIds = new List<KeyValuePair<uint, string>>() { };
                        // One request string is built per rect. A rect with no ports keeps an
                        // empty string, and the batching below skips it.
                        for (int j = 0; j < func.rects.Count; j++)
                        {
                            // The counts restart for each rect, matching GetIdByPort, so every
                            // block's first input is index 0 and its first output index 2100.
                            int inCount = 0;
                            int outCount = 0;
                            string str = string.Empty;
                            uint objid = 0;
                            // The attrObjId mapping is used only when the device application
                            // version is at least 8.02 and the program version is at least 4.
                            // Otherwise the block's own rectid is the object to read.
                            if (func.rects[j].dicAttrs.ContainsKey("attrObjId") && devVer >= 8.02 && hdtVer >= 4)
                            {
                                objid = GetCorrectObjId(func.rects[j].rectid, Convert.ToUInt32(func.rects[j].dicAttrs["attrObjId"]));
                            }
                            else
                            {
                                objid = func.rects[j].rectid;
                            }
                            for (int k = 0; k < func.rects[j].ports.Count; k++)
                            {
                                if (func.rects[j].ports[k].action == PortUnit.Action.ACTION_IN) // 输入，监测点属性应该是PROP164
                                {
                                    // Input ports are read as property 164 at array index 0, 1, …,
                                    // and output ports at index 2100 + n, so the nth output of a
                                    // block is element 2100+n. GetIdByPort uses the same
                                    // numbering.
                                    str += ((uint)BacnetPropertyIds.PROP_TRACKING_VALUE).ToString() + "[" + inCount + "],";
                                    inCount++;
                                }
                                if (func.rects[j].ports[k].action == PortUnit.Action.ACTION_OUT) // 输出
                                {
                                    str += ((uint)BacnetPropertyIds.PROP_TRACKING_VALUE).ToString() + "[" + (outCount + 2100) + "],";
                                    outCount++;
                                }

                            }
                            propertyIds.Add(new KeyValuePair<uint, string>(objid, str));
                        }
                        // 分批收集数据 28个一批
                        List<KeyValuePair<uint, string>> oneBatch = new List<KeyValuePair<uint, string>>();
                        // totalCount is the number of reads in the pending batch, startIndex the
                        // offset into a block being split, tmpbatch the pending request, and
                        // totalvalues every reply value in order.
                        int totalCount = 0;
                        int startIndex = 0;
                        List<KeyValuePair<uint, string>> tmpbatch = new List<KeyValuePair<uint, string>>();
                        List<string> totalvalues = new List<string>();
                        // Example of a long block with an empty batch: 60 reads send 28 with
                        // startIndex 28, then 28 more with startIndex 56, and the last 4 (56-59)
                        // join the next batch with startIndex back at 0.
                        for (int m = 0; m < propertyIds.Count; m++)
                        {
                            // The do/while repeats the same block while startIndex is non-zero, so
                            // one block whose reads span several batches is split across them
                            // before the loop moves on to the next block.
                            do
                            {
                                if (propertyIds[m].Value != "")
                                {
                                    // Packs port reads into requests of at most 28 entries; an
                                    // entry ends with a comma, so Split(',').Length - 1 is its
                                    // number of reads. When a block's reads would overflow the
                                    // batch, only the first 28 - totalCount of them from
                                    // startIndex are taken and the rest are carried over. Example:
                                    // totalCount 20 and a block with 12 reads takes 8 now, sets
                                    // startIndex to 8, and sends the remaining 4 in the next
                                    // batch.
                                    if (totalCount + propertyIds[m].Value.Split(',').Length - 1 - startIndex > 28)
                                    {
                                        string[] arr1 = propertyIds[m].Value.Split(',');
                                        string str1 = "";
                                        // Reads from startIndex through startIndex + (28 -
                                        // totalCount) - 1 are taken. This branch runs only when
                                        // more reads remain than fit, so the empty element after
                                        // the last comma is never reached.
                                        for (int n = startIndex; n < 28 - totalCount + startIndex; n++)
                                        {
                                            str1 += arr1[n] + ",";
                                        }
                                        tmpbatch.Add(new KeyValuePair<uint, string>(propertyIds[m].Key, str1));
                                        startIndex += 28 - totalCount; //下次起点
                                        // totalCount is exactly 28 after this line, so the batch
                                        // is always sent in the same pass.
                                        totalCount += 28 - totalCount;
                                        // Once the offset reaches the block's read count, every
                                        // read has been queued, so startIndex goes back to 0 and
                                        // the do/while ends.
                                        if (startIndex >= propertyIds[m].Value.Split(',').Length - 1)
                                        {
                                            startIndex = 0; //下次起点为0
                                        }
                                    }
                                    else
                                    {
                                        // A block that fits whole, and was not being split, is
                                        // queued as its full request string.
                                        if (startIndex == 0)
                                        {
                                            tmpbatch.Add(new KeyValuePair<uint, string>(propertyIds[m].Key, propertyIds[m].Value));
                                            totalCount += propertyIds[m].Value.Split(',').Length - 1;
                                        }
                                        else
                                        {
                                            // This is the tail of a split block, from startIndex
                                            // to its last read: with 12 reads and startIndex 8
                                            // that is reads 8 to 11.
                                            string[] arr1 = propertyIds[m].Value.Split(',');
                                            string str1 = "";
                                            for (int n = startIndex; n < propertyIds[m].Value.Split(',').Length - 1; n++)
                                            {
                                                str1 += arr1[n] + ",";
                                            }
                                            tmpbatch.Add(new KeyValuePair<uint, string>(propertyIds[m].Key, str1));
                                            totalCount += (propertyIds[m].Value.Split(',').Length - 1 - startIndex);
                                            startIndex = 0;
                                        }
                                    }
                                }
                                // A batch is sent as soon as it holds 28 reads. Each returned
                                // value, or "null" for an error, is appended to totalvalues in
                                // request order, and the mapping loop below relies on that order.
                                if (totalCount >= 28)
                                {
                                    IList<BacnetReadAccessResult> resValue = BacdllUtil.bacrpm(isSimu ? SimuMgr.GetInstance().DevId : (uint)BacSerMgr.GetInstance().DevNum, tmpbatch, isSimu ? false : true);
                                    if (resValue != null)
                                    {
                                        foreach (BacnetReadAccessResult rlt in resValue)
                                        {
                                            foreach (BacnetPropertyValue value in rlt.values)
                                            {
                                                BacnetPropertyValue p = value;
                                                if (p.property.propertyIdentifier == (uint)BacnetPropertyIds.PROP_TRACKING_VALUE)
                                                {
                                                    foreach (var v in p.value)
                                                    {
                                                        if (!(v.Value is BacnetError))
                                                        {
                                                            totalvalues.Add(v.ToString());
                                                        }
                                                        else
                                                        {
                                                            totalvalues.Add("null");
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A null reply ends the whole method with fail_rpm set,
                                        // and values already gathered are not given to any port.
                                        debugValue.fail_rpm = true;
                                        return debugValue;
                                    }
                                    totalCount = 0;
                                    tmpbatch.Clear();
                                }
                            } while (startIndex != 0);
                        }
                        // Reads left over below 28 are sent once, after every block has been
                        // queued.
                        if (tmpbatch.Count != 0)
                        {
                            IList<BacnetReadAccessResult> resValue = BacdllUtil.bacrpm(isSimu ? SimuMgr.GetInstance().DevId : (uint)BacSerMgr.GetInstance().DevNum, tmpbatch, isSimu ? false : true);
                            if (resValue != null)
                            {
                                foreach (BacnetReadAccessResult rlt in resValue)
                                {
                                    foreach (BacnetPropertyValue value in rlt.values)
                                    {
                                        BacnetPropertyValue p = value;
                                        if (p.property.propertyIdentifier == (uint)BacnetPropertyIds.PROP_TRACKING_VALUE)
                                        {
                                            foreach (var v in p.value)
                                            {
                                                if (!(v.Value is BacnetError))
                                                {
                                                    totalvalues.Add(v.ToString());
                                                }
                                                else
                                                {
                                                    totalvalues.Add("null");
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                            else
                            {
                                debugValue.fail_rpm = true;
                                return debugValue;
                            }
                        }
                        // Values are matched to ports purely by position: rects and ports are
                        // walked in the same order the requests were built. valueIndex advances
                        // for every port, even ports whose id is already present, so the positions
                        // stay aligned.
                        string[] resArray = totalvalues.ToArray();
                        int valueIndex = 0;
                        for (int j = 0; j < func.rects.Count; j++)
                        {
                            for (int k = 0; k < func.rects[j].ports.Count; k++)
                            {
                                // When fewer values come back than there are ports, the remaining
                                // ports get no dicData entry and no panel.
                                if (valueIndex < resArray.Length)
                                {
                                    if (!debugValue.dicData.ContainsKey(func.rects[j].id + "." + func.rects[j].ports[k].id))
                                    {
                                        string id = func.rects[j].id + "." + func.rects[j].ports[k].id;
                                        // Numeric replies for non-float ports (65535 marks float)
                                        // are turned into display text for their data type; float
                                        // and non-numeric replies are shown as received.
                                        debugValue.dicData.Add(id, (LibHelper.IsNumeric(resArray[valueIndex].Replace(",", ",").Replace("，", ".")) && func.rects[j].ports[k].DataType != (uint)CCTUnitMgr.DATA_TYPE.DT_FLOAT) ?
                                            CCTUnitMgr.GetInstance().GetValue2Type((CCTUnitMgr.DATA_TYPE)func.rects[j].ports[k].DataType, Convert.ToUInt16(Convert.ToDouble(resArray[valueIndex].Replace(',', '.')))) : resArray[valueIndex]);
                                        switch (RectUnit.OBJTYPE12(func.rects[j].rectid))
                                        {
                                            case (uint)OBJ_MASK2.SIMU_SBV: // 输入
                                            case (uint)OBJ_MASK2.SIMU_BV: // 布尔
                                            case (uint)OBJ_MASK2.SIMU_INT: // 整型
                                            case (uint)OBJ_MASK4.REAL_TIME_CURVE:
                                            case (uint)OBJ_MASK2.SIMU_FLOAT: // 浮点
                                            case (uint)OBJ_MASK2.SIMU_CHAR: // 字符串
                                            case (uint)OBJ_MASK2.SIMU_ENUM: // 枚举
                                            case (uint)OBJ_MASK4.CURVE_OP:
                                            case (uint)OBJ_MASK4.NEGATIVE_FEEDBACK: // 负反馈
                                            case (uint)OBJ_MASK4.CURVE_OP_TIME:
                                            case (uint)OBJ_MASK2.POSITION_SENSE_BIND: // 位置传感器
                                            case (uint)OBJ_MASK4.SIMU_BV_INPUT: //布尔数据类型的输入端
                                            case (uint)OBJ_MASK4.SIMU_INT_INPUT: //整数数据类型的输入端
                                            case (uint)OBJ_MASK4.SIMU_BYTE_INPUT: //整数(字节)输入端
                                            case (uint)OBJ_MASK4.SIMU_BV_OUTPUT: //布尔数据类型的输出端
                                            case (uint)OBJ_MASK4.SIMU_INT_OUTPUT: //整数数据类型的输出端
                                            case (uint)OBJ_MASK4.SIMU_BYTE_OUTPUT: //整数(字节)输出端
                                                // Only the first port of a monitored block becomes a
                                                // panel, so each block gives one panel.
                                                if (k == 0)
                                                {
                                                    MonitPanel panel = new MonitPanel();
                                                    panel.name = func.rects[j].name;
                                                    panel.dataType = func.rects[j].ports[0].DataType == (uint)CCTUnitMgr.DATA_TYPE.DT_BOOL ? "Boolean" : func.rects[j].ports[0].DataType == (uint)CCTUnitMgr.DATA_TYPE.DT_FLOAT ? "Float" : "Enum";
                                                    panel.unitDataType = func.rects[j].ports[0].unitDataType;
                                                    panel.unit = func.rects[j].ports[0].strunit;
                                                    panel.portId = func.rects[j].id + "." + func.rects[j].ports[0].id;
                                                    // The panel's value is the dicData entry for port 0,
                                                    // which was written just above in this same step
                                                    // because k is 0.
                                                    panel.value = debugValue.dicData[func.rects[j].id + "." + func.rects[j].ports[0].id];
                                                    panel.type = func.rects[j].ports[0].action == PortUnit.Action.ACTION_IN ? "output" : "input";
                                                    debugValue.listMonitPanel.Add(panel);
                                                }
                                                break;
                                        }
                                    }
                                }
                                valueIndex++;
                            }
                        }
                    }
                }

                // 全局变量
                {
                    List<string> succPortId = new List<string>();
                    List<KeyValuePair<uint, string>> propertyIds = new List<KeyValuePair<uint, string>>() { };
                    // Each line-chart port id is searched across all functions and queued as one
                    // read. succPortId records matched ids in request order, so the nth successful
                    // value belongs to succPortId[n].
                    for (int idx = 0; idx < linePortId.Count; idx++)
                    {
                        for (int i = 0; i < lstFuncs.Count; i++)
                        {
                            FuncUnit func = lstFuncs[i];

                            for (int j = 0; j < func.rects.Count; j++)
                            {
                                uint inIndex = 0;
                                uint outIndex = 0;
                                string str = string.Empty;
                                uint objid = 0;
                                if (func.rects[j].dicAttrs.ContainsKey("attrObjId") && devVer >= 8.02 && hdtVer >= 4)
                                {
                                    objid = GetCorrectObjId(func.rects[j].rectid, Convert.ToUInt32(func.rects[j].dicAttrs["attrObjId"]));
                                }
                                else
                                {
                                    objid = func.rects[j].rectid;
                                }
                                for (int k = 0; k < func.rects[j].ports.Count; k++)
                                {
                                    string id = func.rects[j].id + "." + func.rects[j].ports[k].id;
                                    if (linePortId[idx] == id) // 全局变量添加的
                                    {
                                        // Each matched id becomes its own request even when two
                                        // ids belong to the same rect, so one object can appear in
                                        // several requests.
                                        str += ((uint)BacnetPropertyIds.PROP_TRACKING_VALUE).ToString() + "[" + (func.rects[j].ports[k].action == PortUnit.Action.ACTION_IN ? inIndex : outIndex + 2100) + "],";
                                        propertyIds.Add(new KeyValuePair<uint, string>(objid, str));
                                        succPortId.Add(linePortId[idx]);
                                        // The break stops the port loop at the first match. Ports
                                        // before the match are already counted, so the in/out
                                        // indices are correct.
                                        break;
                                    }
                                    //支持对 虚线框体内的端子操作，需获取虚线框体内对象ID 和属性
                                    if (func.rects[j].ports[k].action == PortUnit.Action.ACTION_IN) // 输入，监测点属性应该是PROP164
                                    {
                                        inIndex++;
                                    }
                                    else if (func.rects[j].ports[k].action == PortUnit.Action.ACTION_OUT) // 输出
                                    {
                                        outIndex++;
                                    }
                                }
                            }
                        }
                    }
                    if (propertyIds.Count > 0)
                    {
                        // All line-chart reads go out in a single request, without the 28-read
                        // split used for the port values.
                        IList<BacnetReadAccessResult> resValue = BacdllUtil.bacrpm(isSimu ? SimuMgr.GetInstance().DevId : (uint)BacSerMgr.GetInstance().DevNum, propertyIds, isSimu ? false : true);
                        int idx = 0;
                        if (resValue != null)
                        {
                            foreach (BacnetReadAccessResult rlt in resValue)
                            {
                                foreach (BacnetPropertyValue value in rlt.values)
                                {
                                    BacnetPropertyValue p = value;
                                    if (p.property.propertyIdentifier == (uint)BacnetPropertyIds.PROP_TRACKING_VALUE)
                                    {
                                        foreach (var v in p.value)
                                        {
                                            if (!(v.Value is BacnetError))
                                            {
                                                // Error replies are skipped without advancing idx,
                                                // so after a failed read the later values line up
                                                // with the wrong ids. Values must parse as double
                                                // once commas are turned into points.
                                                debugValue.dicLineChart.Add(succPortId[idx++], Convert.ToDouble(v.ToString().Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture));
                                            }
                                        }

                                    }
                                }
                            }


                        }
                        else
                        {
                            // On a null reply the method returns before the global-monitor panels
                            // are built.
                            debugValue.fail_rpm = true;
                            return debugValue;
                        }
                    }

                    // Global panels are read last and reuse the versions found above, so the same
                    // attrObjId rule applies to them.
                    Global_MonitPanel_GetTrackData(dataSet, globalPortId, debugValue, devVer, hdtVer, isSimu);
                }
            }
            catch (Exception)
            {
            }
            return debugValue;
        }

        /// <summary>
        /// The selected function (main when fid is 0, else by id) is searched first, then all
        /// functions, so a port id found in both resolves to the selected one. Outputs get index
        /// 2100 + n. curfid stays 0 for the main function.
        /// </summary>
        public bool GetIdByPort(uint pid, uint fid, string portid, out uint rectid, out uint index, out uint type, out uint curfid)
        {
            // Every out value starts at 0, so a port that is not found returns false with all of
            // them 0.
            curfid = rectid = index = type = 0;
            for (int i = 0; i < lstFuncs.Count; i++)
            {
                FuncUnit func = lstFuncs[i];
                if ((i == 0 && fid == 0) || (i != 0 && fid != 0 && func.id == fid))
                {
                    for (int j = 0; j < func.rects.Count; j++)
                    {
                        UInt32 inIndex = 0, outIndex = 0;
                        for (int k = 0; k < func.rects[j].ports.Count; k++)
                        {
                            if (func.rects[j].ports[k].action == PortUnit.Action.ACTION_IN)
                            {
                                if (portid == func.rects[j].id + "." + func.rects[j].ports[k].id)
                                {
                                    // The rectid returned is the block's own rect id, not the
                                    // attrObjId mapping that the tracking reads may use.
                                    rectid = func.rects[j].rectid;
                                    type = func.rects[j].ports[k].DataType;
                                    index = inIndex;
                                    if (i != 0)
                                        curfid = func.id;
                                    return true;
                                }
                                inIndex++;
                            }
                            if (func.rects[j].ports[k].action == PortUnit.Action.ACTION_OUT)
                            {
                                if (portid == func.rects[j].id + "." + func.rects[j].ports[k].id)
                                {
                                    rectid = func.rects[j].rectid;
                                    type = func.rects[j].ports[k].DataType;
                                    index = 2100u + outIndex;
                                    if (i != 0)
                                        curfid = func.id;
                                    return true;
                                }
                                outIndex++;
                            }
                        }
                    }
                }
            }
            // The fallback search covers every function, the selected one included again, so a
            // port outside the selected function can still be found.
            for (int i = 0; i < lstFuncs.Count; i++)
            {
                FuncUnit func = lstFuncs[i];
                for (int j = 0; j < func.rects.Count; j++)
                {
                    UInt32 inIndex = 0, outIndex = 0;
                    for (int k = 0; k < func.rects[j].ports.Count; k++)
                    {
                        if (func.rects[j].ports[k].action == PortUnit.Action.ACTION_IN)
                        {
                            if (portid == func.rects[j].id + "." + func.rects[j].ports[k].id)
                            {
                                rectid = func.rects[j].rectid;
                                type = func.rects[j].ports[k].DataType;
                                index = inIndex;
                                if (i != 0)
                                    curfid = func.id;
                                return true;
                            }
                            inIndex++;
                        }
                        if (func.rects[j].ports[k].action == PortUnit.Action.ACTION_OUT)
                        {
                            if (portid == func.rects[j].id + "." + func.rects[j].ports[k].id)
                            {
                                rectid = func.rects[j].rectid;
                                type = func.rects[j].ports[k].DataType;
                                index = 2100u + outIndex;
                                if (i != 0)
                                    curfid = func.id;
                                return true;
                            }
                            outIndex++;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Empties the function list and the sub-call counters, so call numbering in rect ids
        /// restarts from 0 on the next load. ObjectValue, dictVar and the last check result are
        /// kept.
        /// </summary>
        public void Clear()
        {
            lstFuncs.Clear();
            dicFunc.Clear();
        }

        /// <summary>
        /// Header layout: a 2-byte header size, file type, program flag, 4-byte timestamp, 4-byte
        /// version, then seven 4-byte segment fields, which are patched at the end.
        /// </summary>
        public List<byte> GetBin()
        {
            List<byte> lstBin = new List<byte>();
            if (lstFuncs.Count <= 0) return lstBin;
            ushort header_size = 4;
            byte file_type = 1; // 文件类型固定为1
            byte pgm_flag = 0; // 是否有程序
            uint timestamp = (uint)LibHelper.Timestamp();
            uint version = 1;
            uint segment_count = 0;
            // The string pool is cleared first because GenBlock is expected to fill it as blocks
            // are written, and it is appended after the program segment.
            SPoolMgr.GetInstance().Clear();
            // BitConverter writes in the machine's byte order, which is little-endian on x86 and
            // x64.
            lstBin.AddRange(BitConverter.GetBytes(header_size));
            lstBin.Add(file_type);
            lstBin.Add(pgm_flag);
            lstBin.AddRange(BitConverter.GetBytes(timestamp));
            lstBin.AddRange(BitConverter.GetBytes(version));
            // The header is 2+1+1+4+4+7*4 = 40 bytes, so the seven zero placeholders start at
            // offset 12 and end at offset 39.
            for (int i = 0; i < 7; i++)
            {
                lstBin.AddRange(BitConverter.GetBytes(segment_count));
            }
            // bin文件包含1-3个segment
            // 第一个必须是pgm segment（包含子功能块）
            // 主功能块必须有一对头尾，子功能块没有头尾
            int startpos = lstBin.Count;
            // Each function is framed by a start and end header whose marker differs for main
            // (index 0) and sub functions. Blocks marked not good are left out.
            for (uint n = 0; n < lstFuncs.Count; n++)
            {
                FuncUnit func = lstFuncs[(int)n];
                // 先生成各个块的index
                List<RectUnit> lst = func.BuildRectOrder(true);
                lstBin.AddRange(RectUnit.GenEmptyHeader(n == 0 ? ((uint)OBJ_MASK4.MAIN_FUNC | func.id) : ((uint)OBJ_MASK4.SUB_FUNC | func.id)));
                for (int j = 0; j < lst.Count; j++)
                {
                    if (!lst[j].good) continue;
                    lstBin.AddRange(lst[j].GenBlock());
                }

                lstBin.AddRange(RectUnit.GenEmptyHeader(n == 0 ? ((uint)OBJ_MASK4.MAIN_FUNC_END | func.id) : ((uint)OBJ_MASK4.SUB_FUNC_END | func.id)));
            }
            // 后面是字符串段
            int pgmsegsize = lstBin.Count - startpos;
            List<byte> strdata = SPoolMgr.GetInstance().GetPool();
            lstBin.AddRange(strdata);
            int strsegsize = strdata.Count;
            // 回过头来修正段的起点和大小
            int off1 = lstBin.Count - 16;
            int off2 = lstBin.Count - 16;
            Dictionary<int, int> dic = new Dictionary<int, int>();
            // Only the first four of the seven segment fields (offsets 12, 16, 20 and 24) are
            // patched; offsets 28, 32 and 36 stay zero.
            dic.Add(12, off1);
            dic.Add(16, off2);
            dic.Add(20, pgmsegsize);
            dic.Add(24, strsegsize);
            foreach (KeyValuePair<int, int> pair in dic)
            {
                // Each patch is written in the same machine byte order as the rest of the header.
                var data = BitConverter.GetBytes(pair.Value);
                for (int n = 0; n < 4; n++)
                {
                    lstBin[pair.Key + n] = data[n];
                }
            }
            return lstBin;
        }

        public string GetMainJson()
        {
            // Returns the regenerated JSON when newObjs is set, else the JSON parsed by SetJson,
            // and an empty string when nothing is loaded.
            if (lstFuncs.Count <= 0) return "";
            FuncUnit func = lstFuncs[0];
            if (func == null) return "";
            return Newtonsoft.Json.JsonConvert.SerializeObject(func.newObjs != null ? func.newObjs : func.rawObjs);
        }

        #region 仿真

        // 执行数据
        public uint simuFuncId { get; set; }
        /// <summary>
        /// Runs one function in execution order. When called for a sub-function, HFunc is the
        /// calling function and VRect is the calling block. Inputs copy caller values into the
        /// sub-function; outputs copy results back to the calling block's outputs by position.
        /// </summary>
        public void RunSimu(int fidx, FuncUnit HFunc = null, RectUnit VRect = null)
        {
            if (fidx < 0) return;
            if (lstFuncs.Count <= fidx) return;
            FuncUnit funcUnit = lstFuncs[fidx];
            if (funcUnit == null) return;
            // 根据模块内数据生成执行列表
            List<RectUnit> lstRects = funcUnit.BuildRectOrder(false);
            try
            {
                // The indices count interface terminals in execution order. The nth input terminal
                // reads the calling block's nth input port, and the nth output terminal writes its
                // nth output port.
                uint vinidx = 0, voutidx = 0;
                for (int i = 0; i < lstRects.Count; i++)
                {
                    switch (RectUnit.OBJTYPE12(lstRects[i].rectid))
                    {
                        // JSON_FLAG blocks take no part in the simulation.
                        case (uint)OBJ_MASK4.JSON_FLAG: // 注释
                            break;
                        case (uint)OBJ_MASK4.SIMU_BV_INPUT: //布尔数据类型的输入端
                        case (uint)OBJ_MASK4.SIMU_INT_INPUT: //整数数据类型的输入端
                        case (uint)OBJ_MASK4.SIMU_BYTE_INPUT: //整数(字节)输入端
                            // The bound check uses <=, so one index past inputCount can still be
                            // tried; FindInPortByIndex returning null covers that case.
                            if (HFunc != null && VRect != null && lstRects[i].outputCount >= 1 && vinidx <= VRect.inputCount)
                            {
                                var InPort = VRect.FindInPortByIndex((int)vinidx++);

                                // A caller input port with no previous value leaves the terminal
                                // unchanged for this run.
                                if (InPort != null && InPort.prevalue != null)
                                {
                                    // The source is the caller-side port feeding that input, found
                                    // in HFunc through the input's InCellId and InPortId.
                                    var OutPort = HFunc.FindPortById(InPort.InCellId, InPort.InPortId);
                                    var valPort = lstRects[i].FindOutPortByIndex(0);//复合体的那个输出值被强制
                                    if (OutPort != null)
                                    {
                                        InPort.prevalue.CopyValue(OutPort.prevalue);
                                        // The value is copied both into the caller's input port
                                        // and into the terminal's first output, where blocks
                                        // inside the sub-function read it.
                                        valPort.prevalue.CopyValue(OutPort.prevalue);
                                    }
                                }
                            }
                            break;
                        case (uint)OBJ_MASK4.SIMU_BV_OUTPUT: //布尔数据类型的输出端
                        case (uint)OBJ_MASK4.SIMU_INT_OUTPUT: //整数数据类型的输出端
                        case (uint)OBJ_MASK4.SIMU_BYTE_OUTPUT: //整数(字节)输出端
                            if (HFunc != null && VRect != null && lstRects[i].inputCount >= 1 && voutidx <= VRect.outputCount)
                            {
                                var InPort = lstRects[i].FindInPortByIndex(0);
                                if (InPort != null)
                                {
                                    // The terminal's default value is used when its input has no
                                    // connected port inside the sub-function.
                                    OutValue outvalue = InPort.defvalue;
                                    var OutPort = funcUnit.FindPortById(InPort.InCellId, InPort.InPortId);
                                    if (OutPort != null)
                                        outvalue = OutPort.prevalue;
                                    OutPort = VRect.FindOutPortByIndex((int)voutidx++);
                                    // The result goes to the calling block's output port by
                                    // position and is also kept in the terminal's own input port.
                                    if (OutPort != null && OutPort.prevalue != null)
                                    {
                                        OutPort.prevalue.CopyValue(outvalue);
                                        InPort.prevalue.CopyValue(outvalue);
                                    }
                                }
                            }
                            break;
                        case (uint)OBJ_MASK2.SUBFUNC: // 调用子模块
                        case (uint)OBJ_MASK2.USBFUNC: // 调用子模块
                            int fidx1 = 0;
                            // SUBFUNC and USBFUNC rect ids are resolved by their low 8 bits. With
                            // the SetJson encoding, two calls to fid 3 have low bits 0x003 and
                            // 0x103, and both resolve to function 3. An id with no function skips
                            // the call.
                            FuncUnit sub_func = FindFuncById(lstRects[i].rectid & 255, out fidx1);//块内的唯一编号
                            if (sub_func != null)
                            {
                                // simuFuncId is pushed before the recursive call and restored
                                // afterwards, so nested calls see their own id. The function is
                                // found by the low 8 bits of the rect id.
                                GetInstance().stackSimuFuncId.Push(GetInstance().simuFuncId);
                                GetInstance().simuFuncId = lstRects[i].rectid;
                                RunSimu(fidx1, funcUnit, lstRects[i]);
                                GetInstance().simuFuncId = GetInstance().stackSimuFuncId.Pop();
                            }
                            break;
                        default:
                            // Every other block runs its own simulation step against this
                            // function, in execution order.
                            lstRects[i].RunSimu(funcUnit);
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // An exception stops the rest of this function's run only. The nested call catches
                // its own exceptions, so the caller goes on and still restores simuFuncId.
                LogHelper.Error(typeof(Json2Cct), e, "", "Error");
            }
        }

        /// <summary>
        /// Id 0 always maps to index 0 and throws when no function is loaded. Other ids are
        /// searched from index 1, so the main function is never matched by its own id.
        /// </summary>
        FuncUnit FindFuncById(uint id, out int index)
        {
            index = -1;
            if (id == 0) // 主模块
            {
                index = 0;
                return lstFuncs[0];
            }
            for (int i = 1; i < lstFuncs.Count; i++)
            {
                if (lstFuncs[i].id == id)
                {
                    index = i;
                    return lstFuncs[i];
                }
            }
            return null;
        }


        #endregion

        #region Private
        /// <summary>
        /// The native expression checker, loaded from HLCALC.dll on the first call and called with
        /// cdecl. The byte array is passed as a pointer with no length argument; checkLogicExp ends
        /// the text with a newline.
        /// </summary>
        [DllImport("HLCALC.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int calc_check_express(byte[] express);
        /// <summary>
        /// The shape of one element of the block list file that CheckVersion reads; only typeId is
        /// filled.
        /// </summary>
        public class TypeEntry
        {
            public uint typeId { get; set; }
        }
        #endregion
    }
}
