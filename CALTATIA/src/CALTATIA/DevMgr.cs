/*
 * Wraps BACnet client calls made through BacdllUtil into device-level operations, all reached
 * through one shared DevMgr instance: finding devices, listing and describing a device's objects,
 * reading and writing single properties, moving files, and reading numbered device-specific
 * diagnostic properties. RefreshDevList runs a Who-Is scan and ParseDevJson adds name, version and
 * revision data to each device it finds, then caches the result in mDevTable. The ...ByDevId
 * lookups read only that cache, so they return their defaults until a scan has filled it.
 * RefreshObjList walks a device's Object_List in chunks, then sends ReadPropertyMultiple requests
 * in batches grouped by object type and builds a DataSet with one table per type. Most other
 * methods do one read or write keyed by a device id and a packed object id. They turn replies into
 * display text through str2ShowText and TrimJsonLabel, and return an empty string, zero, false or
 * an empty collection when the device gives no value.
 */
using SYLETIX;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.BACnet;
using System.Linq;

namespace CALTATIA
{
    /// <summary>
    /// 设备管理类
    /// </summary>
    public class DevMgr
    {
        /// <summary>
        /// Set on the first GetInstance call and returned on every later call, so all callers share
        /// the same instance and the same cached device table.
        /// </summary>
        private static DevMgr uniqueInstance;                           // 设备管理类实例     
        /// <summary>
        /// Cache of the last device scan. ParseDevJson replaces it as a whole: it becomes an empty
        /// table when the scan JSON is empty. GetIPByDevId, GetSVerByDevId, GetVerByDevId,
        /// GetApduLenByDevId and IsDevMstpMode search it by the "device" column. It keeps the rows
        /// in scan order; RefreshDevList hands callers a sorted copy instead, so changes to the
        /// returned table do not reach this cache.
        /// </summary>
        private DataTable mDevTable = new DataTable();                  // 设备列表

        /// <summary>
        /// 对象树的列下标(设备节点的设备ID所在列)
        /// </summary>
        public enum HLDTREECOL
        {
            HLDTREECOL_NAME = 3,
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        private DevMgr()
        {
        }

        /// <summary>
        /// 获得设备管理类实例（内部为单例模式）
        /// </summary>
        /// <returns>设备管理类实例</returns>
        public static DevMgr GetInstance()
        {
            // The instance is created on the first call only; every later call returns that same
            // object together with its cached device table.
            if (uniqueInstance == null)
            {
                uniqueInstance = new DevMgr();
            }

            return uniqueInstance;
        }

        /// <summary>
        ///  刷新Bacnet控制器列表
        /// </summary>
        /// <param name="ip">ip地址</param>
        /// <param name="port">端口</param>
        /// <param name="min">搜索范围起始地址</param>
        /// <param name="max">搜索范围结束地址</param>
        /// <param name="retry">重试次数</param>       
        /// <returns>Bacnet控制器列表</returns>
        public DataTable RefreshDevList(string ip, int port, int min, int max, int retry = 2)
        {  
            // devTable starts out empty. If retry is zero or negative the loop body never runs,
            // and the empty-table check below throws the "No device is found" error.
            DataTable devTable = new DataTable();
            // Each attempt repeats the full Who-Is scan over instance range min to max. The loop
            // stops at the first attempt whose table has both columns and rows, so retry = 2 means
            // at most two scans.
            for (var i = 0; i < retry; i++)
            {
                try
                {
                    //WhoIs                  
                    string strJson = BacdllUtil.bacwi(ip, port, min, max);
                    devTable = ParseDevJson(strJson);
                }
                catch (Exception ex)
                {
                    // Any exception from the scan or from ParseDevJson is rethrown at once.
                    // Retries therefore only cover scans that finish but find nothing, not scans
                    // that fail.
                    throw ex;
                }
                if (devTable.Columns.Count > 0 && devTable.Rows.Count > 0)
                {
                    break;
                }
            }
            
            // Reaching this point with an empty table means every attempt found nothing. The
            // caller then gets an ApplicationException with the localized message rather than an
            // empty table.
            if (devTable.Columns.Count <= 0 || devTable.Rows.Count <= 0)
            {
                throw new ApplicationException(LanguageHelper.Globalization("No device is found. Please check whether the network card / port (parameter panel) or the device is configured correctly!"));
            }

            return devTable;
        }

        /// <summary>
        /// 刷新对象列表
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="otypes">对象类型列表(可选)</param>
        /// <param name="myDev">is or not my device(可选)</param>
        /// <returns>对象列表</returns>
        public DataSet RefreshObjList(uint devid, List<ObjHelper.OBJECT_TYPE> otypes = null, bool myDev = true)
        {
            // objid first holds the device object's packed id for the Object_List reads. Inside
            // the object loop it is reassigned to each listed object's packed id, and queued
            // batches use it as their key.
            uint objid = 0;
            // Every exception in this block is caught at the end, logged and turned into an empty
            // DataSet. That includes the ApplicationExceptions thrown below for an unreachable
            // device and an ArgumentException from a duplicate key in dicPrompsMap. Callers
            // therefore see a failure and a device without objects the same way.
            try
            {
                //刷新对象列表
                //1 获得对象数量
                objid = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid);
                // Reading array index 0 of Object_List returns the number of entries rather than
                // an entry, as BACnet arrays do. A null or empty reply means the device did not
                // answer.
                IList<BacnetValue> retCnt = BacdllUtil.bacrp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_LIST, 0);
                if (retCnt == null || retCnt.Count == 0)
                {
                    throw new ApplicationException(LanguageHelper.Globalization("The device cannot be found. Please refresh the device list again"));
                }
                // The count reply is converted to Int32. A value that cannot be converted throws,
                // and the method ends with the empty DataSet.
                Int32 count = Convert.ToInt32(Convert.ChangeType(retCnt[0].Value, typeof(Int32)));

                // This is the number of ReadPropertyMultiple requests needed when each asks for at
                // most 38 list entries, that is count divided by 38 and rounded up. For count =
                // 100: 100/38 = 2, and 100 % 38 = 24 > 0, so times = 3. For count = 0, times is 0
                // and no request is sent.
                int times = count / 38 + (count % 38 > 0 ? 1 : 0);
                List<BacnetObjectId> lstObjs = new List<BacnetObjectId>();
                for (var i = 0; i < times; i++)
                {
                    // Entries are numbered from 1 because index 0 holds the length. Chunk i starts
                    // at i*38+1, so for count = 100 the chunks start at 1, 39 and 77.
                    int ipos = i * 38 + 1;
                    // Only the last chunk takes the remainder; all others take 38. For count = 100
                    // the sizes are 38, 38 and 24, covering indices 1–38, 39–76 and 77–100. When
                    // count divides evenly, e.g. 76, the remainder is 0 and both chunks take 38.
                    int iCount = (i >= times - 1) && count % 38 != 0 ? count % 38 : 38;
                    List<BacnetPropertyReference> lstProped = new List<BacnetPropertyReference>();
                    for (int j = ipos; j < iCount + ipos; j++)
                    {
                        lstProped.Add(new BacnetPropertyReference((uint)BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_LIST, (uint)j));
                    }

                    // All indices of a chunk go into one request against the device object. Only
                    // the first result is used, and the first element of each returned value is
                    // cast to BacnetObjectId, so lstObjs keeps the device's list order.
                    IList<BacnetReadAccessResult> rets = BacdllUtil.bacrpm(devid, objid, lstProped);
                    if (rets != null && rets.Count > 0)
                    {
                        BacnetReadAccessResult rse = rets[0];
                        foreach (BacnetPropertyValue v in rse.values)
                        {
                            lstObjs.Add((BacnetObjectId)v.value[0].Value);
                        }
                    }
                    else
                    {
                        // A chunk without a reply stops the whole listing. The exception is caught
                        // below and the method returns an empty DataSet.
                        throw new ApplicationException(LanguageHelper.Globalization("The device cannot be found. Please refresh the device list again"));
                    }
                }

                //2 刷新对象信息
                DataSet ds = new DataSet();             //对象集
                // objTable is the table of the object being handled. lastTable keeps the previous
                // object's table, so a pending batch of another type can still be written into its
                // own table after objTable has moved on.
                DataTable objTable = null;              //对象信息表
                DataTable lastTable = null;             //上一张表

                // cType is the type of the current object and lastType the type of the objects
                // waiting in dicPrompsMap. Comparing the two decides when a batch is sent.
                ObjHelper.OBJECT_TYPE cType = ObjHelper.OBJECT_TYPE.OT_UNKNOWN;
                ObjHelper.OBJECT_TYPE lastType = ObjHelper.OBJECT_TYPE.OT_UNKNOWN;
                // uPresvalProp is the property shown in the present-value column. The enqueue step
                // and the flush step share it: it is set when an object is queued and read when
                // that object's batch is flushed.
                BacEnum.BACNET_PROPERTY_ID uPresvalProp = BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE;

                // Pending batch: each packed object id maps to the properties to read for it. A
                // change of type flushes the batch before the new object is queued, so the batch
                // only ever holds objects of one type. Adding an id that is already queued throws,
                // which ends in the empty-DataSet result.
                Dictionary<uint, List<BacEnum.BACNET_PROPERTY_ID>> dicPrompsMap = new Dictionary<uint, List<BacEnum.BACNET_PROPERTY_ID>>();
           
                int i1 = 0;
                // The loop runs one step past the last object (i1 == lstObjs.Count). On that extra
                // step nothing is queued, and the flush condition's end test sends whatever batch
                // is still pending. With an empty list, the only step finds an empty batch and the
                // empty DataSet is returned.
                for (;i1 <= lstObjs.Count; i1++)
                {
                    if (i1 < lstObjs.Count)
                    {
                        BacnetObjectId bobj = lstObjs[i1];
                        String tableName = ObjHelper.ObjType2Str(bobj.Type);
                        // A table is created for every listed type name before the unknown-type
                        // and otypes checks run. Types excluded by the filter, and unknown types,
                        // therefore still leave an empty table in the DataSet.
                        if (ds.Tables.Count == 0 || ds.Tables.IndexOf(tableName) < 0)
                        {
                            //加子表
                            DataTable table = new DataTable(tableName);
                            ds.Tables.Add(table);
                        }
                        // a skipped object leaves cType at the last listed type, whose table the end flushes into
                        ObjHelper.OBJECT_TYPE listedType = ObjHelper.Str2ObjType(tableName);
                        if (listedType == ObjHelper.OBJECT_TYPE.OT_UNKNOWN) continue;
                        // OT过滤
                        if (otypes != null && !otypes.Contains(listedType)) continue;
                        // cType changes only for objects that pass both checks. A skipped object
                        // leaves cType and the batch bookkeeping as they were.
                        cType = listedType;
                        // 转换ID为int32                        
                        objid = ObjHelper.GetObjId(cType, bobj.Instance);
                       
                        int iSel = ds.Tables.IndexOf(tableName);                 
                        if (iSel == -1) continue;
                       
                        // lastTable moves forward with objTable on every accepted object. When two
                        // consecutive objects share a type, both refer to the same table.
                        lastTable = objTable;                       
                        objTable = ds.Tables[iSel];

                        // Columns are added once per table, when its first accepted object
                        // arrives. The row-building code below fills these ten columns by
                        // position, so their order must match the value order of every Rows.Add
                        // call.
                        if (objTable.Columns.Count <= 0)
                        { 
                            //加列头                     
                            objTable.Columns.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_IDENTIFIER),typeof(uint));
                            objTable.Columns.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_INSTANCE), typeof(uint));
                            objTable.Columns.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME), typeof(String));
                            objTable.Columns.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE), typeof(String));
                            objTable.Columns.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY), typeof(String));
                            objTable.Columns.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE), typeof(String));
                            objTable.Columns.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION), typeof(String));
                            objTable.Columns.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_ACTIVE_TEXT), typeof(String));
                            objTable.Columns.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_INACTIVE_TEXT), typeof(String));
                            objTable.Columns.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_STATE_TEXT), typeof(String));
                        }

                        // The device object is not batched. Its name and description are read at
                        // once, and its row is added with the object count in the present-value
                        // column. Setting objTable back to lastTable and continuing skips both the
                        // flush and the enqueue and leaves lastType unchanged, so a pending batch
                        // is still written into the table it belongs to.
                        if (cType == ObjHelper.OBJECT_TYPE.OBJECT_DEVICE)
                        {
                            //设备直接进表
                            string objName = GetDevName(devid);
                            string objDesc = GetObjDesc(devid, objid);
                            objTable.Rows.Add(objid, objid, objName, count.ToString(), "no-fault-detected", "FALSE", objDesc);
                            objTable = lastTable;
                            continue;                        
                        }
                    }

                    // others type
                    if ((lastType != cType || dicPrompsMap.Count >= ((myDev && cType != ObjHelper.OBJECT_TYPE.OBJECT_FILE) ? 5 : 1) || i1 >= lstObjs.Count) && dicPrompsMap.Count > 0)
                    {                       
                        // A batch is sent when it is not empty and either the type changed, it
                        // reached its size limit, or the list ended. The limit is 5 objects when
                        // myDev is true and the current type is not a file, otherwise 1. For
                        // example, seven analog inputs in a row give batches of 5 and 2, while
                        // files, or any type when myDev is false, go one per request. On a type
                        // change the batch belongs to lastType and lastTable; otherwise it belongs
                        // to the current type and table.
                        ObjHelper.OBJECT_TYPE lt = lastType != cType ? lastType : cType;
                        DataTable ltable = lastType != cType ? lastTable : objTable;                       
                       
                        // One request covers the whole batch. A null result means the multi-object
                        // read failed, and the fallback below sends each queued object on its own.
                        IList<BacnetReadAccessResult> rets = BacdllUtil.bacrpm(devid, dicPrompsMap);
                        
                        //使用批量读取无效后分开读取
                        if (rets == null)
                        {
                            rets = new List<BacnetReadAccessResult>();
                            foreach (KeyValuePair<UInt32, List<BacEnum.BACNET_PROPERTY_ID>> kp in dicPrompsMap)
                            {
                                // Each fallback request carries a single-entry dictionary. If any
                                // one of them gets no reply, the whole listing ends with the
                                // device-not-found exception and, through the outer catch, with an
                                // empty DataSet.
                                Dictionary<UInt32, List<BacEnum.BACNET_PROPERTY_ID>> dictmp = new Dictionary<uint, List<BacEnum.BACNET_PROPERTY_ID>>() { { kp.Key, kp.Value } };
                                IList<BacnetReadAccessResult> retmp = BacdllUtil.bacrpm(devid, dictmp);
                                if (retmp == null)
                                {
                                    throw new ApplicationException(LanguageHelper.Globalization("The device cannot be found. Please refresh the device list again"));
                                }
                                else
                                {
                                    foreach (BacnetReadAccessResult bac in retmp)
                                    {
                                        rets.Add(bac);
                                    }
                                }
                            }
                        }

                        // An empty result list adds no rows, but the batch is still cleared below,
                        // so those objects are missing from their table.
                        if (rets.Count() > 0)
                        {
                            foreach (BacnetReadAccessResult ret in rets)
                            {
                                // Each result is matched back to its request by rebuilding the
                                // packed id from the type and instance the device sent back.
                                uint rObjId = ObjHelper.GetObjId(ret.objectIdentifier.Type, ret.objectIdentifier.Instance);
                                // A result for an id that was not requested, or with fewer
                                // property values than were requested, gets a placeholder row
                                // ("Unknown", "unreliable-other") instead of stopping the batch.
                                if (!dicPrompsMap.ContainsKey(rObjId) || ret.values.Count() < dicPrompsMap[rObjId].Count)
                                {
                                    ltable.Rows.Add(objid, objid, LanguageHelper.Globalization("Unknown"), "unknown", "unreliable-other", "unknown", "unknown","","");
                                    continue;
                                }

                                // For file and program batches, the present-value column shows the
                                // file size or the program state instead of Present_Value.
                                if (lt == ObjHelper.OBJECT_TYPE.OBJECT_FILE)
                                {
                                    uPresvalProp = BacEnum.BACNET_PROPERTY_ID.PROP_FILE_SIZE;
                                }
                                if (lt == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                                {
                                    uPresvalProp = BacEnum.BACNET_PROPERTY_ID.PROP_PROGRAM_STATE;
                                }
                                // File and program rows carry only the identifier, name,
                                // description and that state value. Reliability and out-of-service
                                // get the fixed texts "no-fault-detected" and "FALSE", and the
                                // three text columns stay empty.
                                if (lt == ObjHelper.OBJECT_TYPE.OBJECT_FILE || lt == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                                {
                                    uint uobjid = rObjId;
                                    uint uobjid1 = rObjId;
                                    // The first column takes the identifier the device reports in
                                    // Object_Identifier, falling back to the requested id when
                                    // that property is missing. The second column always holds the
                                    // requested id.
                                    IList<BacnetValue> pRet = BacdllUtil.bacAnalysisBacnetReadAccessResult(ret, BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_IDENTIFIER);
                                    if (pRet != null && pRet.Count > 0)
                                    {
                                        BacnetObjectId tmp = (BacnetObjectId)pRet[0].Value;
                                        uobjid1 = ObjHelper.GetObjId(tmp.Type, tmp.Instance);
                                    }

                                    //object name
                                    String objname = "";
                                    pRet = BacdllUtil.bacAnalysisBacnetReadAccessResult(ret, BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME);
                                    if (pRet != null && pRet.Count > 0)
                                    {
                                        objname = pRet[0].ToString();
                                    }

                                    String objdesc = "";
                                    pRet = BacdllUtil.bacAnalysisBacnetReadAccessResult(ret, BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION);
                                    if (pRet != null && pRet.Count > 0)
                                        objdesc = pRet[0].ToString();

                                    String states = "";
                                    pRet = BacdllUtil.bacAnalysisBacnetReadAccessResult(ret, uPresvalProp);
                                    if (pRet != null && pRet.Count > 0)
                                        states = pRet[0].ToString();
                                    ltable.Rows.Add(uobjid1 , uobjid, objname, states, "no-fault-detected", "FALSE", objdesc, "", "", "");
                                }
                                else
                                {
                                    //comprehensive case, all other types
                                    //fetch remaining values
                                    uint uobjid = rObjId;
                                    uint uobjid1 = rObjId;
                                    IList<BacnetValue> pRet = BacdllUtil.bacAnalysisBacnetReadAccessResult(ret, BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_IDENTIFIER);
                                    if (pRet != null && pRet.Count > 0)
                                    {
                                        BacnetObjectId tmp = (BacnetObjectId)pRet[0].Value;
                                        uobjid1 = ObjHelper.GetObjId(tmp.Type, tmp.Instance);
                                    }
                                    //object name
                                    String objname = "";
                                    pRet = BacdllUtil.bacAnalysisBacnetReadAccessResult(ret, BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME);
                                    if (pRet != null && pRet.Count > 0) objname = pRet[0].ToString();
                                    String objdesc = "";
                                    pRet = BacdllUtil.bacAnalysisBacnetReadAccessResult(ret, BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION);
                                    if (pRet != null && pRet.Count > 0) objdesc = pRet[0].ToString();
                                    // reliability
                                    String relia = "";
                                    pRet = BacdllUtil.bacAnalysisBacnetReadAccessResult(ret, BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY);
                                    // Reliability arrives as a number and relia2Str turns it into
                                    // text. When it is missing, the row shows "no-fault-detected".
                                    if (pRet != null && pRet.Count > 0)
                                    {
                                        relia = ObjHelper.relia2Str((BacEnum.BACNET_RELIABILITY)Convert.ToInt32(pRet[0].Value));
                                    }
                                    // outofservice
                                    String outser = "";
                                    pRet = BacdllUtil.bacAnalysisBacnetReadAccessResult(ret, BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE);
                                    if (pRet != null && pRet.Count > 0) outser = pRet[0].ToString();
                                    // active text
                                    String acitvetex = "";
                                    pRet = BacdllUtil.bacAnalysisBacnetReadAccessResult(ret, BacEnum.BACNET_PROPERTY_ID.PROP_ACTIVE_TEXT);
                                    if (pRet != null && pRet.Count > 0) acitvetex = pRet[0].ToString();
                                    // inactive text
                                    String inactivetex = "";
                                    pRet = BacdllUtil.bacAnalysisBacnetReadAccessResult(ret, BacEnum.BACNET_PROPERTY_ID.PROP_INACTIVE_TEXT);
                                    if (pRet != null && pRet.Count > 0) inactivetex = pRet[0].ToString();

                                    //state texts
                                    String statetexts = "";
                                    pRet = BacdllUtil.bacAnalysisBacnetReadAccessResult(ret, BacEnum.BACNET_PROPERTY_ID.PROP_STATE_TEXT);
                                    // State_Text values are joined with a trailing separator, so
                                    // "Low" and "High" become "Low;High;". This differs from
                                    // GetTypeProps, which leaves no trailing separator.
                                    if (pRet != null && pRet.Count > 0)
                                        foreach (BacnetValue b in pRet)
                                            statetexts = statetexts + b.ToString() + ";";

                                    ObjHelper.OBJECT_TYPE oType = ObjHelper.GetObjType(uobjid1);
                                    // The range test relies on the binary input, output and value
                                    // types lying between OBJECT_BINARY_INPUT and
                                    // OBJECT_BINARY_VALUE in the enum. For those types, blank
                                    // active and inactive texts are replaced by the localized "on"
                                    // and "off".
                                    if (oType >= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT && oType <= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE)
                                    {
                                        if (String.IsNullOrEmpty(acitvetex.Trim())) acitvetex = LanguageHelper.Globalization("on");
                                        if (String.IsNullOrEmpty(inactivetex.Trim())) inactivetex = LanguageHelper.Globalization("off");
                                    }
                                    else if (oType == ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE)
                                    {
                                        pRet = BacdllUtil.bacAnalysisBacnetReadAccessResult(ret, uPresvalProp);
                                    }

                                    string pres_val = "";
                                    // uPresvalProp still holds the property chosen when this batch
                                    // was queued, because the flush runs before the reset below
                                    // for the next object.
                                    pRet = BacdllUtil.bacAnalysisBacnetReadAccessResult(ret, uPresvalProp);
                                    if (pRet != null && pRet.Count > 0) pres_val = pRet[0].ToString();
                                    // Ten values in column order. The present value is kept as the
                                    // device's text and does not go through str2ShowText; an empty
                                    // reliability becomes "no-fault-detected".
                                    ltable.Rows.Add(uobjid1, uobjid, objname, pres_val, relia == ""?"no-fault-detected":relia, outser, objdesc, acitvetex, inactivetex, statetexts);
                                }
                            }
                        }
                        // Clearing here starts a new batch. The object of the current step is
                        // queued just below, so the object that triggered the flush joins the next
                        // batch rather than being lost.
                        dicPrompsMap.Clear();
                    }                    
                    //使用view_all_props 
                    if (i1 < lstObjs.Count)
                    {
                        // Reset for the object about to be queued, after which file and program
                        // objects switch to File_Size or Program_State. This runs after the flush,
                        // so the batch just sent used its own type's property.
                        uPresvalProp = BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE;
                        if (cType == ObjHelper.OBJECT_TYPE.OBJECT_FILE)
                        {
                            // 文件大小属性
                            uPresvalProp = BacEnum.BACNET_PROPERTY_ID.PROP_FILE_SIZE;
                        }
                        if (cType == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                        {
                            // 脚本状态属性
                            uPresvalProp = BacEnum.BACNET_PROPERTY_ID.PROP_PROGRAM_STATE;
                        }
                        // The property list depends on the type. Files and programs ask for four
                        // properties. Binary objects add reliability, out-of-service and
                        // active/inactive texts, eight in all. Multi-state values add state text
                        // instead, seven in all, and every other type asks for six. The flush
                        // compares each reply's value count against the length of this list.
                        if (cType == ObjHelper.OBJECT_TYPE.OBJECT_FILE ||
                             cType == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                        {
                            dicPrompsMap.Add(objid,
                            new List<BacEnum.BACNET_PROPERTY_ID>
                            {
                              BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_IDENTIFIER,
                              BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME,
                              BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION,
                              uPresvalProp,
                            });
                        }
                        else
                        {
                            if (cType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT || cType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT
                                || cType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE)
                            {
                                dicPrompsMap.Add(objid,
                                new List<BacEnum.BACNET_PROPERTY_ID>
                                {
                                    BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_IDENTIFIER,
                                    BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME,
                                    BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION,
                                    uPresvalProp,
                                    BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY,
                                    BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE,
                                    BacEnum.BACNET_PROPERTY_ID.PROP_ACTIVE_TEXT,
                                    BacEnum.BACNET_PROPERTY_ID.PROP_INACTIVE_TEXT,
                                });
                            }
                            else if (cType == ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE)
                            {
                                dicPrompsMap.Add(objid,
                                new List<BacEnum.BACNET_PROPERTY_ID>
                                {
                                  BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_IDENTIFIER,
                                  BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME,
                                  BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION,
                                  uPresvalProp,
                                  BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY,
                                  BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE,       
                                  BacEnum.BACNET_PROPERTY_ID.PROP_STATE_TEXT
                                });
                            }
                            else
                            {
                                dicPrompsMap.Add(objid,
                                new List<BacEnum.BACNET_PROPERTY_ID>
                                {
                                  BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_IDENTIFIER,
                                  BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME,
                                  BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION,
                                  uPresvalProp,
                                  BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY,
                                  BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE,
                                });
                            }
                        }
                        // lastType is updated only when an object is queued. Skipped objects,
                        // filtered objects and the device object never change it, so they do not
                        // cause a type-change flush on their own.
                        lastType = cType;
                    }                   
                }

                return ds;
            }
            catch (Exception ex)
            {
                // The error is logged and an empty DataSet is returned in place of any tables
                // built so far.
                LogHelper.Error(this.GetType(), ex);
                return new DataSet();
            }
        }

        /// <summary>
        /// 读取控制器的值
        /// </summary>
        /// <param name="strObj">序列化的值</param>
        /// <param name="type">对象类型</param>
        /// <returns></returns>
        public string GetPresValue(string strObj, ObjHelper.OBJECT_TYPE type)
        {
            // TrimJsonLabel only turns null into an empty string. str2ShowText then maps empty or
            // "null" text to the localized "null", binary 0/1 to off/on, and reformats numbers.
            return str2ShowText(type, TrimJsonLabel(strObj));
        }
        /// <summary>
        /// 读取控制器的值
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public string GetPresValue(uint devid, uint objid)
        {
            // The type taken from the packed id decides how str2ShowText formats the reply. With
            // no reply the empty string is formatted, which gives the localized "null".
            ObjHelper.OBJECT_TYPE otype = ObjHelper.GetObjType(objid);
            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE);
            if (bv == null || bv.Count == 0)
                return GetPresValue(string.Empty, otype);
            else
                return GetPresValue(bv[0].ToString(), otype);           
        }

        /// <summary>
        /// 读取指定的对象的数值
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objids">对象ID列表</param>
        /// <returns></returns>
        public string[] GetPresvalue(uint devid, uint[] objids)
        {
            List<String> presVals = new List<string>();

            // One ReadPropertyMultiple covers Present_Value of every objid. Results without a
            // value are skipped, so the returned array lines up with objids only when every object
            // answered. Each value is formatted with the type the device sent back in its result.
            IList<BacnetReadAccessResult> lst = BacdllUtil.bacrpm(devid, BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE, objids);
            if (lst != null)
            {
                foreach (BacnetReadAccessResult item in lst)
                {
                    IList<BacnetValue> retVal = BacdllUtil.bacAnalysisBacnetReadAccessResult(item, BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE);
                    if (retVal != null && retVal.Count > 0)
                        presVals.Add(str2ShowText((ObjHelper.OBJECT_TYPE)item.objectIdentifier.type, retVal[0].ToString()));
                }
            }

            return presVals.ToArray();
        }

        /// <summary>        
        /// 读取指定的对象的OutOfService属性
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objids">对象ID列表</param>
        /// <returns></returns>
        public string[] GetOutOfService(uint devid, uint[] objids, bool trans = true)
        {
            List<String> presVals = new List<string>();

            // Unlike GetPresvalue, every result adds exactly one entry, an empty string when the
            // value is missing. With trans true, the lowercased "true"/"false" goes through
            // str2ShowText, so binary types show their on/off text and other types keep "true" or
            // "false". With trans false, the lowercased raw text is returned.
            IList<BacnetReadAccessResult> lst = BacdllUtil.bacrpm(devid, BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE, objids);
            if (lst != null)
            {
                foreach (BacnetReadAccessResult item in lst)
                {
                    IList<BacnetValue> retVal = BacdllUtil.bacAnalysisBacnetReadAccessResult(item, BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE);
                    if (retVal != null && retVal.Count > 0 && trans)
                        presVals.Add(str2ShowText((ObjHelper.OBJECT_TYPE)item.objectIdentifier.type, retVal[0].ToString().ToLower()));
                    else
                        presVals.Add(retVal != null && retVal.Count > 0 ? retVal[0].ToString().ToLower() : "");
                }
            }

            return presVals.ToArray();
        }

        /// <summary>
        /// 设置控制器的值
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <param name="objval">数值</param>
        /// <param name="priority">优先级</param>
        /// <returns></returns>
        public bool SetPresValue(uint devid, uint objid, double objval, BacEnum.BACNET_OBJECT_PRIORITY priority)
        {
            // Analog objects and loops are written as REAL, binary and multi-state objects as
            // ENUMERATED, and accumulators as UNSIGNED. Any other type leaves the tag NULL, and
            // the method then returns false without sending anything.
            BacEnum.BACNET_APPLICATION_TAG atag = BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_NULL;
            ObjHelper.OBJECT_TYPE otype = ObjHelper.GetObjType(objid);
            if (otype == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT || otype == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT
                || otype == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE || otype == ObjHelper.OBJECT_TYPE.OBJECT_LOOP)
                atag = BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_REAL;
            if (otype == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT || otype == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT
                || otype == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE || otype == ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE)
                atag = BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_ENUMERATED;
            if (otype == ObjHelper.OBJECT_TYPE.OBJECT_ACCUMULATOR)
                atag = BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_UNSIGNED_INT;
            // 多态变量的输入过滤不小于0
            if (otype == ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE && objval < 0)
                objval = 0;

            // priority selects the priority-array slot. -1 is passed as the array index, as every
            // whole-property write in this class does.
            return atag == BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_NULL ? false : BacdllUtil.bacwp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE, priority, -1, atag, objval);
        }

        /// <summary>
        /// 将指定优先级的数值设置为NULL，还原优先级
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <param name="priority">优先级</param>
        /// <returns></returns>
        public bool SetPresValueNull(uint devid, uint objid, BacEnum.BACNET_OBJECT_PRIORITY priority)
        {
            // 清除指定优先级的值项                                                    
            BacEnum.BACNET_APPLICATION_TAG atag = BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_NULL;
            // A NULL-tagged write at a priority clears that slot of the priority array, so the
            // value at the next active priority, or the relinquish default, applies again.
            return BacdllUtil.bacwp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE, priority, -1, atag, "0");
        }

        /// <summary>
        /// 写入趋势值(MIN,MAX,AVERAGE)到设备
        /// </summary>
        /// <param name="devid"></param>
        /// <param name="objid"></param>
        /// <param name="objval"></param>
        /// <param name="priority"></param>
        /// <param name="index">数组索引</param>
        /// <returns></returns>
        public bool LogicSetTrakValue(uint devid, uint objid, double objval, BacEnum.BACNET_OBJECT_PRIORITY priority, int index)
        {
            // Unlike SetPresValue, the tag starts as REAL, so types outside the lists, loops
            // included, are still written as REAL instead of being refused.
            BacEnum.BACNET_APPLICATION_TAG atag = BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_REAL;
            ObjHelper.OBJECT_TYPE otype = ObjHelper.GetObjType(objid);

            if (otype == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT || otype == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT
                || otype == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE)
                atag = BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_REAL;
            if (otype == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT || otype == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT
                || otype == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE || otype == ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE)
                atag = BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_ENUMERATED;
            if (otype == ObjHelper.OBJECT_TYPE.OBJECT_ACCUMULATOR)
                atag = BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_UNSIGNED_INT;
            // 多态变量的输入过滤不小于0
            if (otype == ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE && objval < 0)
                objval = 0;

            // The write goes to PROP_TRACKING_VALUE at the given array index rather than to
            // Present_Value.
            return BacdllUtil.bacwp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_TRACKING_VALUE, priority, index, atag, objval);
        }

        /// <summary>
        ///  获得指定默认对象的趋势最大最小值
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public string[] GetMaxMinPresValue(uint devid, uint objid)
        {
            // Both properties are requested with index uint.MaxValue, the whole-property index
            // used throughout this class. The reply is read by position: [0] is taken as the
            // maximum and [1] as the minimum.
            List<BacnetPropertyReference> lstProps = new List<BacnetPropertyReference>();
            //最大值 index=65
            lstProps.Add(new BacnetPropertyReference((uint)BacEnum.BACNET_PROPERTY_ID.PROP_MAX_PRES_VALUE,uint.MaxValue));
            //最小值 index=69
            lstProps.Add(new BacnetPropertyReference((uint)BacEnum.BACNET_PROPERTY_ID.PROP_MIN_PRES_VALUE, uint.MaxValue));
            
            IList<BacnetReadAccessResult> lst = BacdllUtil.bacrpm(devid, objid, lstProps);
            if (lst != null && lst.Count > 0)
            {
                BacnetReadAccessResult item = lst[0];
                if (item.values.Count() >= 2)
                {
                    return new string[] { item.values[0].value[0].ToString(), item.values[1].value[0].ToString() };
                }
            }

            // With no reply, or fewer than two values, the caller gets a two-element array whose
            // entries are both null, not empty strings.
            return new string[2];
        }

        /// <summary>
        /// 读取控制器的名字
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public string GetObjName(uint devid, uint objid)
        {
            // An empty string means no reply. GetFileId relies on this to treat an instance as
            // absent.
            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME);
            if (bv == null || bv.Count <= 0)
            {
                return String.Empty;
            }
            else
                return bv[0].ToString();
        }

        /// <summary>
        /// 读取设备的名字
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <returns></returns>
        public string GetDevName(uint devid)
        {
            // The device object's packed id is built from devid, so callers only need the device
            // instance.
            uint objid = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid);
            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME);
            if (bv == null || bv.Count <= 0)
            {
                return String.Empty;
            }
            else
                return bv[0].ToString();
        }

        /// <summary>
        /// 读取设备的描述
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public string GetObjDesc(uint devid, uint objid)
        {
            // The Description is read from the device object built from devid. RefreshObjList
            // calls this for its device row with that same device object id.
            uint obj = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid);
            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, obj, BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION);
            if (bv == null || bv.Count <= 0)
            {
                return String.Empty;
            }
            else
                return bv[0].ToString();
        }

        /// <summary>
        /// 读取控制器的操作状态 
        /// </summary>
        /// <param name="strObj">序列化的值</param>
        /// <returns>true:离线操作，false:非离线操作</returns>
        public bool GetObjOutSer(string strObj)
        {
            if (String.IsNullOrEmpty(strObj))
                return false;

            // Convert.ToBoolean accepts only "True" or "False" in any letter case, ignoring
            // surrounding whitespace. Any other text throws FormatException.
            return Convert.ToBoolean(TrimJsonLabel(strObj));
        }

        /// <summary>
        /// 读取控制器的操作状态 
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns>true:离线操作，false:非离线操作</returns>
        public bool GetObjOutSer(uint devid, uint objid)
        {
            // The cast expects a boolean reply. A missing reply gives false, the same result as an
            // object that is in service.
            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE);
            if (bv == null || bv.Count <= 0)
                return false;
            else
                return (bool)bv[0].Value;
        }

        /// <summary>
        /// 设置控制器的操作状态
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <param name="outser">true:离线操作，false:非离线操作</param>
        /// <returns></returns>
        public bool SetObjOutSer(uint devid, uint objid, bool outser)
        {
            // The flag is written as BOOLEAN at BACNET_MAX_PRIORITY with array index -1.
            return BacdllUtil.bacwp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE,
                BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY, -1, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_BOOLEAN, outser);
        }

        /// <summary>
        /// 设置二进制控制器的极性
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <param name="polarity">0：REVERSE_POLARITY; 1: NORMAL_POLARITY </param>
        /// <returns></returns>
        public bool SetObjPolarity(uint devid, uint objid, int polarity)
        {
            // The polarity number is sent unchanged as ENUMERATED, without a range check.
            return BacdllUtil.bacwp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_POLARITY,
                BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY, -1, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_ENUMERATED, polarity);
        }

        /// <summary>
        /// 读取控制器的状态
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns>[0]:In Alarm,IAL
        ///           [1]:Fault,F  
        ///           [2]:Override,O
        ///           [3]:Out of Service,OOS</returns>
        public string GetObjState(uint devid, uint objid)
        {
            // With no reply the result is four "false" words, the same text as a reply with no
            // flag set.
            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_STATUS_FLAGS);
            if (bv == null || bv.Count <= 0)
                return "false false false false";

            String strState = "";
            BacnetStatusFlags stsFlgs = (BacnetStatusFlags)((BacnetBitString)bv[0].Value).ConvertToInt();
            // The output order is out-of-service, overridden, fault, in-alarm, each "true" or
            // "false" separated by spaces. A reply with only the fault flag set gives "false false
            // true false".
            List<BacnetStatusFlags> lstSfs = new List<BacnetStatusFlags>() {
                BacnetStatusFlags.STATUS_FLAG_OUT_OF_SERVICE,
                BacnetStatusFlags.STATUS_FLAG_OVERRIDDEN,
                BacnetStatusFlags.STATUS_FLAG_FAULT,
                BacnetStatusFlags.STATUS_FLAG_IN_ALARM
            };

            foreach (BacnetStatusFlags value in lstSfs)
            {
                // A flag counts as set when all of its bits are present in the integer converted
                // from the bit string.
                strState += (stsFlgs & value) == value ? "true" : "false";
                strState += " ";
            }

            return strState.Trim();
        }

        /// <summary>
        /// get object reliabliblity from other object
        /// </summary>
        /// <param name="strReli"></param>
        /// <returns></returns>
        public string GetObjReliable(string strReli)
        {
            // Text from elsewhere passes through unchanged unless it is null or empty, which
            // becomes "no-fault-detected".
            strReli = TrimJsonLabel(strReli);
            return String.IsNullOrEmpty(strReli) ? "no-fault-detected" : strReli;
        }

        /// <summary>
        /// 读取控制器的可靠性
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public string GetObjReliable(uint devid, uint objid)
        {
            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY);
            // An error object in the reply is treated like no reply and gives "no-fault-detected",
            // so an object without Reliability reads as fault-free.
            if (bv != null && bv.Count > 0 && !(bv[0].Value is BacnetError))
            {
                return ObjHelper.relia2Str((BacEnum.BACNET_RELIABILITY)Convert.ChangeType(bv[0].Value, typeof(int)));
            }
            return GetObjReliable(string.Empty);
        }

        /// <summary>
        /// 读取二进制控制器的状态信息  
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public string GetObjActiveText(uint devid, uint objid)
        {
            // Returns the first value's text, or an empty string when the device gives no reply.
            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_ACTIVE_TEXT);
            if (bv == null || bv.Count <= 0)
            {
                return String.Empty;
            }
            else
                return bv[0].ToString();
        }
        /// <summary>
        /// 读取二进制控制器的状态信息  
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public string GetObjInactiveText(uint devid, uint objid)
        {
            // Same as GetObjActiveText but for Inactive_Text.
            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_INACTIVE_TEXT);
            if (bv == null || bv.Count <= 0)
            {
                return String.Empty;
            }
            else
                return bv[0].ToString();
        }

        /// <summary>
        /// 设置控制器的读取的间隔
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <param name="upinter">数值</param>
        /// <returns></returns>
        public bool SetObjUpdateInterval(uint devid, uint objid, uint upinter)
        {
            // Update_Interval is written as UNSIGNED at BACNET_MAX_PRIORITY, with no type check on
            // objid.
            return BacdllUtil.bacwp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_UPDATE_INTERVAL,
                BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY, -1, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_UNSIGNED_INT, upinter);
        }
        
        /// <summary>
        /// 读取PROCESS程序控制器的状态
        /// </summary>
        /// <param name="strObj">序列化的值</param>
        /// <param name="type">对象类型</param>
        /// <returns></returns>
        public string GetProgramState(string strObj, ObjHelper.OBJECT_TYPE type)
        {
            BacEnum.BACNET_PROGRAM_STATE program_state = 0;
            // The state text is first normalised by str2ShowText, and only an unsigned number
            // becomes a state. Anything else, including the localized "null" produced for an empty
            // reply, leaves program_state at the enum's zero value, which progstate2str then
            // names.
            String strState = str2ShowText(type, TrimJsonLabel(strObj));
            if (LibHelper.IsUnsign(strState))
                program_state = (BacEnum.BACNET_PROGRAM_STATE)Convert.ToInt32(strState);

            return ObjHelper.Localize(progstate2str(program_state));
        }

        /// <summary>
        /// 读取PROCESS程序控制器的状态
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public string GetProgramState(uint devid, uint objid)
        {
            string strState = String.Empty;
            ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(objid);
           
            // Program_State is read with the whole-property index. A missing reply passes an empty
            // string on, so the result is the localized name of the zero state rather than an
            // error.
            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_PROGRAM_STATE ,System.UInt32.MaxValue);
            if (bv != null && bv.Count > 0)
            {
                strState = bv[0].ToString();          
            }

            return GetProgramState(strState, type);
        }

        /// <summary>
        /// 读取PROCESS程序控制器的状态
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public BacEnum.BACNET_PROGRAM_STATE GetProgramState2(uint devid, uint objid)
        {
            string strState = String.Empty;
            ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(objid);
            
            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_PROGRAM_STATE, System.UInt32.MaxValue);
            if (bv != null && bv.Count > 0)
            {
                strState = bv[0].ToString();
            }

            // Same parsing as GetProgramState(string, type), but the enum is returned. Zero covers
            // both a real zero state and a failed read.
            string pgmstate = str2ShowText(type, TrimJsonLabel(strState));
            if (LibHelper.IsUnsign(pgmstate)) return (BacEnum.BACNET_PROGRAM_STATE)Convert.ToInt32(pgmstate);
            else return 0;
        }

        /// <summary>
        /// 读取PROCESS程序控制器的状态
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <param name="program_state">脚本状态</param>
        /// <returns></returns>
        public bool GetProgramState(uint devid, uint objid, out BacEnum.BACNET_PROGRAM_STATE program_state)
        {
            string strState = String.Empty;
            ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(objid);
            // program_state is zeroed before the read so it is defined on every return path. False
            // is returned for no reply or a non-numeric state, which lets callers tell a failed
            // read from a zero state.
            program_state = 0;

            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_PROGRAM_STATE, System.UInt32.MaxValue);
            if (bv == null || bv.Count <= 0)
            {
                return false;
            }

            strState = bv[0].ToString();
            string pgmstate = str2ShowText(type, TrimJsonLabel(strState));
            // Non-numeric text, including the localized "null" from str2ShowText, counts as a
            // failed read.
            if (!LibHelper.IsUnsign(pgmstate)) return false;
            
            program_state = (BacEnum.BACNET_PROGRAM_STATE)Convert.ToInt32(pgmstate);
            return true;
        }

        /// <summary>
        /// 注册OBJECT_PROGRAM_CODE PROPERTY_ID = 4205，调试时使用
        /// </summary>
        /// <param name="devid"></param>
        /// <param name="objid"></param>
        /// <returns></returns>
        public List<int> GetDebugLine(uint devid, uint objid)
        {
            List<int> lines = new List<int>();

            // Only program objects are read; any other type returns an empty list without sending
            // a request.
            if (ObjHelper.GetObjType(objid) == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
            {
                string strLines = "";

                // Property 4205 is read with the whole-property index. A missing reply leaves an
                // empty string, which produces no lines.
                IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, (BacEnum.BACNET_PROPERTY_ID)4205, System.UInt32.MaxValue);
                if (bv != null && bv.Count > 0)
                {
                    strLines = bv[0].ToString();                  
                }

                strLines = TrimJsonLabel(strLines);

                // The text is cut into 4-character hexadecimal groups, each becoming one line
                // number, so "000A0014" yields 10 and 20. Characters after the last full group are
                // ignored, and a group that is not valid hex is skipped silently.
                for (int i = 0; i < strLines.Length / 4; i++)
                {
                    string tmp = strLines.Substring(i * 4, 4);

                    try
                    {
                        lines.Add(Convert.ToInt32(tmp, 16));
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return lines;
        }

        /// <summary>
        /// 置调试位,PROPERTY_DEBUG_REQUEST ID = 4207 TAG 1
        /// </summary>
        /// <param name="devid"></param>
        /// <param name="objid"></param>
        /// <returns></returns>
        public bool SetProgramDebug(uint devid, uint objid)
        {
            // Only program objects get the BOOLEAN true write to property 4207. Other types return
            // false without sending a request.
            if (ObjHelper.GetObjType(objid) == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
            {
                return BacdllUtil.bacwp(devid, objid, (BacEnum.BACNET_PROPERTY_ID)4207,
                    BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY, -1, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_BOOLEAN, true);
            }

            return false;
        }

        /// <summary>
        /// 读取控制器文件的大小 
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public string GetFileSizeText(uint devid, uint objid)
        {
            ObjHelper.OBJECT_TYPE otype = ObjHelper.GetObjType(objid);
            string strSize = string.Empty;
            // A missing reply leaves an empty string, which str2ShowText turns into the localized
            // "null".
            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_FILE_SIZE);
            if (bv != null && bv.Count > 0)
            {
                strSize = bv[0].ToString();
            }
                       
            return str2ShowText(otype, TrimJsonLabel(strSize));
        }

        /// <summary>
        /// 读取控制器文件的大小 
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public uint GetFileSize(uint devid, uint objid)
        {
            // objid 0 returns 0 without a read. Zero is also returned when the reply is missing or
            // not an unsigned number, so 0 does not tell an empty file from a failed read.
            if (objid == 0)
                return 0;

            string fileSize = GetFileSizeText(devid, objid);

            if (!String.IsNullOrEmpty(fileSize) && LibHelper.IsUnsign(fileSize))
                return Convert.ToUInt32(fileSize);
            else
                return 0;              
        }

        /// <summary>
        /// 读取控制器数据库序号
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <returns>数据库序号</returns>
        public uint GetDataBseRevision(uint devid)
        {
            uint objid = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid);
            string strRevision = string.Empty;

            // Database_Revision is read from the device object. 0 is returned both for no reply
            // and for text that is not an unsigned number.
            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_DATABASE_REVISION);
            if (bv != null && bv.Count > 0)
            {
                strRevision = TrimJsonLabel(bv[0].ToString());                                
            }

            if (!string.IsNullOrEmpty(strRevision) && LibHelper.IsUnsign(strRevision))
                return Convert.ToUInt32(strRevision);
            else
                return 0;
        }

        /// <summary>
        /// 读取库文件版本
        ///  14 : 1023 "v29.66.32835" => 634189
        ///        32:1023 "v29.66.32835" => 2161789
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <returns>库文件版本</returns>
        public string GetHdtLibVersion(uint devid)
        {
            uint objid = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid);
            string strLibVer = string.Empty;
            
            // Property 4226 is returned as raw text, or as an empty string with no reply; no
            // parsing is done.
            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, (BacEnum.BACNET_PROPERTY_ID)4226);
            if (bv != null && bv.Count > 0)
            {
                strLibVer = bv[0].ToString();                
            }

            return TrimJsonLabel(strLibVer);
        }    

        /// <summary>
        /// 获得文件ID
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="filename">文件名</param>
        /// <returns></returns>
        public uint GetFileId(uint devid, string filename)
        {
            // Known file names. A name's position in this list is tried first as the file object's
            // instance number, so "ddc.db" at position 0 is tried as file instance 0.
            List<String> lstFiles = new List<string>
            {
                "ddc.db", "runlog", "rcdlog", "ddclog", "PUBLIC.lua", "DEBUG.lua",
                "ModbusSdMsg", "firmware", "package.pk", "iom8ui.bin", "iom4vo.bin", "iom8do.bin", "iom8di.bin",
                "iom1405.bin", "iom0704.bin", "iom4ao.bin", "lora16s.bin", "lora0400.bin", "lora0301.bin", "lora4x.bin",
            };

            int index = lstFiles.IndexOf(filename);
            if (index >= 0)
            {
                uint uobjid = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_FILE, (uint)index);
                String objname = GetObjName(devid, uobjid);
                // The guessed instance is accepted only when the device reports exactly the same
                // object name.
                if (!string.IsNullOrEmpty(objname) && filename == objname) return uobjid;
                // For the first name in the list, a failed guess ends the search with 0 instead of
                // scanning.
                if (index == 0) return 0;
            }

            // Otherwise, including for names not in the list, file instances 0 through
            // lstFiles.Count (0 to 20 for the twenty names) are read one at a time until a name
            // matches. Each step is a separate request, and 0 is returned when none matches.
            for (uint i = 0; i < lstFiles.Count() + 1; i++)
            {
                uint uobjid = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_FILE, i);
                String objname = GetObjName(devid, uobjid);
                if (!string.IsNullOrEmpty(objname) && filename == objname)
                {
                    return uobjid;
                }
            }

            return 0;
        }

        /// <summary>
        /// 检查是否有操作数据库(文件)的权限
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <param name="pwd">口令</param>
        /// <returns>true 有权限, false 没有权限</returns>
        public bool CheckDDCDBDownloadAuth(uint devid, uint objid, string pwd = "")
        {
            //object id 只有文件有权限检查
            if (String.IsNullOrEmpty(pwd))
            {                
                // An empty password is replaced by a string of two double-quote characters, so the
                // write always carries a non-empty character string.
                pwd = "\"\"";
            }

            BacnetError Be;
            // The check writes the password to property 4211 and reads the outcome. Success grants
            // permission, and a failed write grants it as well unless the error code is
            // ERROR_CODE_PASSWORD_FAILURE, the only case that returns false.
            bool ret = BacdllUtil.bacwp2(devid, objid, (BacEnum.BACNET_PROPERTY_ID) 4211,
                BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY, -1, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_CHARACTER_STRING, pwd ,out Be);

            if (ret)
            {
                return true;
            }
            else
            {
                // Every failure other than a password failure falls through to true.
                if (!ret)
                {
                    if (Be.error_code == BacnetErrorCodes.ERROR_CODE_PASSWORD_FAILURE)
                    {
                        return false;
                    }
                    return true;
                }
            }

            return true;
        }

        /// <summary>
        /// 检查是否有上传数据库(文件)的权限
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <param name="pwd">口令</param>
        /// <returns>true 有权限, false 没有权限</returns>
        public bool CheckDDCDBUploadAuth(uint devid, uint objid, string pwd = "")
        {
            //object id 只有文件有权限检查
            if (String.IsNullOrEmpty(pwd))
            {                
                // Same empty-password replacement as CheckDDCDBDownloadAuth.
                pwd = "\"\"";
            }

            BacnetError Be;
            // Same decision rule as CheckDDCDBDownloadAuth, but the password goes to property
            // 4212: only ERROR_CODE_PASSWORD_FAILURE returns false.
            bool ret = BacdllUtil.bacwp2(devid, objid, (BacEnum.BACNET_PROPERTY_ID)4212,
               BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY, -1, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_CHARACTER_STRING, pwd, out Be);

            if (ret)
            {
                return true;
            }
            else
            {
                if (!ret)
                {
                    if (Be.error_code == BacnetErrorCodes.ERROR_CODE_PASSWORD_FAILURE)
                    {
                        return false;
                    }
                    return true;
                }
            }

            return true;
        }

        /// <summary>
        /// 读取控制器的文件
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <param name="path">文件的存储路径</param>
        /// <returns></returns>
        public bool GetFile(uint devid, uint objid, string path)
        {
            // An empty path or an object that is not a file returns false before any request.
            if (String.IsNullOrEmpty(path) || ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_FILE)
                return false;

            // An existing local file is truncated by File.Create and then deleted before the
            // download. If that fails because the file is in use, the error is logged and the
            // download still goes ahead.
            if (File.Exists(path))
            {
                try
                {
                    File.Create(path).Dispose();
                    File.Delete(path);
                }
                catch (Exception)
                {
                    LogHelper.Error(this.GetType(), "The file is still being used, Please try again later", ObjHelper.ObjId2Str(objid));
                }
            }

            // bacarf reads the device file into path. A reported failure returns false at once.
            if (!BacdllUtil.bacarf(devid, objid, path))
                return false;

            // Success also requires the local file to exist after the transfer.
            return File.Exists(path);
        }
        
        /// <summary>
        /// 向控制器写入文件
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <param name="path">文件的存储路径</param>
        /// <returns></returns>
        public bool SetFile(uint devid, uint objid, string path)
        {
            // The upload needs a non-empty path, an existing local file and a file-type object;
            // otherwise false is returned without a request.
            if (String.IsNullOrEmpty(path) || !File.Exists(path) || ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_FILE)
                return false;

            return BacdllUtil.bacawf(devid, objid, path);
        }

        /// <summary>
        /// 读取程序控制器停止的原因
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public string GetPgmDescHalt(uint devid, uint objid)
        {
            // Objects that are not programs return an empty string without a request.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                return "";

            String strDescHalt = string.Empty;
            // The whole-property index is used; a missing reply leaves an empty string.
            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION_OF_HALT, System.UInt32.MaxValue);
            if (bv != null && bv.Count > 0)
            {
                strDescHalt = bv[0].ToString();
            }

            return TrimJsonLabel(strDescHalt);
        }

        /// <summary>
        /// 打开关闭telnet服务
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="open">true 打开, false 关闭</param>
        /// <param name="ismstp">是否是mstp设备</param>
        /// <param name="pwd">口令</param>
        /// <returns></returns>
        public bool SetTelnet(uint devid, bool open, bool ismstp, string pwd = "")
        {
            // For closing, one of two fixed two-byte arrays is sent, chosen by ismstp.
            byte[] ubytes = ismstp ? new byte[] { 0x01, 0x04 } : new byte[] { 0x01, 0x02 };

            byte[] wbytes = ubytes;
            // Opening a non-MS/TP device with a password sends the password AES-encrypted by
            // CryptHelper with the key from LibHelper.GetTelnetAesPwd. In every other opening case
            // a fixed three-byte array, chosen by ismstp, replaces the closing bytes.
            if (open)
            {               
                //先兼容旧版本
                if (!ismstp && !string.IsNullOrEmpty(pwd))
                {
                    byte[] pwd2 = CryptHelper.AesEncrypt(pwd, LibHelper.GetTelnetAesPwd());
                    // The encrypted bytes follow two fixed bytes and one byte holding their
                    // length.
                    List<byte> lstp = new List<byte>() { 0x01, 0x01, (byte)pwd2.Length };
                    lstp.AddRange(pwd2);
                    wbytes = lstp.ToArray();                    
                }
                else
                {
                    ubytes = ismstp ? new byte[] { 0x01, 0x03, 0x0 } : new byte[] { 0x01, 0x01, 0x0 };
                    wbytes = ubytes;
                }
            }

            bool ret = false;

            //上层已进行目标过滤，所以可以直接进行判断
            if (ismstp)
            {
                // MS/TP devices get the bytes through bacterminal and all others through bacwp2,
                // whose error detail is not used. Both write property 4216 on the device object as
                // an octet string, and the method returns that call's success flag.
                ret = BacdllUtil.bacterminal(devid, ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid),
                    (BacEnum.BACNET_PROPERTY_ID)4216,
                    BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY, -1, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_OCTET_STRING, wbytes);
            }
            else
            {
                BacnetError Be;
                ret = BacdllUtil.bacwp2(devid, ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid), (BacEnum.BACNET_PROPERTY_ID)4216,
                    BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY, -1, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_OCTET_STRING, wbytes, out Be);                               
            }

            return ret;
        }

        /// <summary>
        /// 读取数据库类型
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <returns>数据库类型</returns>
        public ObjHelper.DBTYPE GetDBType(uint devid)
        {
            uint objid = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid);
            string strDBType = string.Empty;
            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, (BacEnum.BACNET_PROPERTY_ID)4217);
            if (bv != null && bv.Count > 0)
            {
                strDBType = bv[0].ToString();
            }

            strDBType = TrimJsonLabel(strDBType);

            // An empty reply maps to DT_HDT.
            if (string.IsNullOrEmpty(strDBType))
                return ObjHelper.DBTYPE.DT_HDT;
            else
            {
                // Only an integer equal to DT_DLC yields DT_DLC. Any other integer, and any
                // non-integer text, gives DT_HDT.
                if (LibHelper.IsInt(strDBType))
                {
                    Int32 DBType = Convert.ToInt32(strDBType);
                    switch (DBType)
                    {
                        case (int)ObjHelper.DBTYPE.DT_DLC:
                           {
                               return ObjHelper.DBTYPE.DT_DLC;                               
                           }
                        default:
                            return ObjHelper.DBTYPE.DT_HDT;
                    }                    
                }
                return ObjHelper.DBTYPE.DT_HDT;
            }            
        }

        /// <summary>
        /// 获得数据库的期限ID
        /// 防止设备的期限ID过大，造成解析int溢出
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <returns>随机ID</returns>
        public long GetRandomId(uint devid)
        {
            uint objid = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid);
            string strRanId = string.Empty;
            // Object_Instance of the device object is read and returned as a long.
            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_INSTANCE);
            if (bv != null && bv.Count > 0)
            {
                strRanId = bv[0].ToString();
            }

            strRanId = TrimJsonLabel(strRanId);
            // Parsing as Int64 lets values beyond the Int32 range through. An empty reply gives 0,
            // and non-numeric text throws FormatException from Convert.ToInt64.
            return String.IsNullOrEmpty(strRanId) ? 0 : Convert.ToInt64(strRanId);
        }  

        /// <summary>
        /// 控制器执行脚本的控制 ,PROPERTY_PROGRAM_CHANGE ID = 90 TAG = 9
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <param name="requset">控制指令</param>
        /// <returns></returns>
        public bool SetPgmChge(uint devid, uint objid, BacEnum.BACNET_PROGRAM_REQUEST requset)
        {
            // Only program objects are written; the request goes as an ENUMERATED integer to
            // Program_Change.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                return false;

            return BacdllUtil.bacwp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_PROGRAM_CHANGE,
                BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY, -1, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_ENUMERATED, (int)requset);
        }

        /// <summary>
        /// 控制器执行脚本状态的控制 PROP_DEBUG_SETUP = 4225;
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <param name="dbgState">控制指令</param>
        /// <returns></returns>
        public bool SetPgmState(uint devid, uint objid, BacEnum.BACNET_CCT_DEBUG_SETUP dbgState)
        {
            // Only program objects are written; the debug setup value goes as ENUMERATED to
            // PROP_DEBUG_SETUP.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                return false;

            return BacdllUtil.bacwp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_DEBUG_SETUP,
                 BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY, -1, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_ENUMERATED, dbgState);
        }

        /// <summary>
        /// 设置loop闭环PID控制类型 PID, PI, PD, P or I恒值控制
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <param name="action">控制类型 0-PID, 1-PI, 2-PD, 3-P, 4-I</param>
        /// <returns></returns>
        public bool SetLoopAction(uint devid, uint objid, int action)
        {
            // Only loop objects are written; action is sent as ENUMERATED without a range check.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_LOOP)
                return false;

            return BacdllUtil.bacwp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_ACTION,
                 BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY, -1, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_ENUMERATED, action);
        }

        /// <summary>
        ///         PROP_PRIORITY_FOR_WRITING-写入权限优先级,Data type: integer (1 to BACNET_MAX_PRIORITY (16))
        /// </summary>
        /// <param name="devid"></param>
        /// <param name="objid"></param>
        /// <param name="priority"></param>
        /// <returns></returns>
        public bool SetWritePriority(uint devid, uint objid, int priority)
        {
            // There is no type check and no range check, so values outside 1 to 16 are sent as
            // given, as UNSIGNED.
            return BacdllUtil.bacwp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_PRIORITY_FOR_WRITING, BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY,
                -1, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_UNSIGNED_INT, priority);
        }

        /// <summary>
        /// 设置loop闭环控制的参考点 (2.9.9) TAG = 4
        /// </summary>
        /// <param name="devid"></param>
        /// <param name="objid"></param>
        /// <param name="setpoint"></param>
        /// <returns></returns>
        public bool SetLoopSPV(uint devid, uint objid, double setpoint)
        {
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_LOOP)
                return false;

            // Only loop objects are written; the setpoint goes as REAL.
            return BacdllUtil.bacwp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_SETPOINT,
                 BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY, -1, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_REAL, setpoint);
        }

        /// <summary>
        ///  设置loop闭环PID参数 PROP_PROPORTIONAL_CONSTANT
        ///  PROP_INTEGRAL_CONSTANT，ROP_DERIVATIVE_CONSTANT Tag=3
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <param name="p">P</param>
        /// <param name="i">I</param>
        /// <param name="d">D</param>
        /// <returns></returns>
        public bool SetLoopPID(uint devid, uint objid, double p, double i, double d)
        {
            // The three constants are written one after another as REAL, and an earlier failed
            // write does not stop the later ones. The write results are not examined: true is
            // returned once the type check passes.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_LOOP)
                return false;

            BacdllUtil.bacwp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_PROPORTIONAL_CONSTANT,
                 BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY, -1, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_REAL, p);

            BacdllUtil.bacwp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_INTEGRAL_CONSTANT,
                 BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY, -1, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_REAL, i);

            BacdllUtil.bacwp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_DERIVATIVE_CONSTANT,
                 BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY, -1, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_REAL, d);

            return true;
        }

        /// <summary>
        ///  设置loop闭环控制的偏置值 PROP_BIAS
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <param name="bias">偏置值</param>
        /// <returns></returns>
        public bool SetLoopBias(uint devid, uint objid, double bias)
        {
            // Only loop objects are written; the bias goes as REAL.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_LOOP)
                return false;

            return BacdllUtil.bacwp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_BIAS,
                 BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY, -1, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_REAL, bias);
        }
      
        /// <summary>
        /// 更改趋势纪录数量
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <param name="size">趋势纪录数</param>
        /// <returns></returns>
        public bool SetTrendLogRecordCount(uint devid, uint objid, uint size)
        {
            // Only trend-log objects are written; the record count goes as UNSIGNED.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_TREND_LOG)
                return false;

            return BacdllUtil.bacwp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_RECORD_COUNT,
                 BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY, -1, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_UNSIGNED_INT, size);
        }

        /// <summary>
        /// 读取趋势连接的参考
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public string GetTrendLogReference(uint devid, uint objid)
        {
            // The given object's own id text and name are formatted as "id[name]", without a type
            // check. An empty string is returned with no reply.
            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME);
            if (bv != null && bv.Count > 0)
            {                
                string name = bv[0].Value.ToString();
                return ObjHelper.ObjId2Str(objid) + "[" + name + "]";
            }          

            return "";
        }

        /// <summary>
        /// 读取闭环控制的参考对象
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <param name="prop">参考属性</param>
        /// <returns></returns>
        public string GetLoopReference(uint devid, uint objid, BacEnum.BACNET_PROPERTY_ID prop)
        {
            // Only loop objects and the three reference properties are read; everything else
            // returns an empty string.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_LOOP)
                return "";

            if (prop == BacEnum.BACNET_PROPERTY_ID.PROP_MANIPULATED_VARIABLE_REFERENCE
                || prop == BacEnum.BACNET_PROPERTY_ID.PROP_CONTROLLED_VARIABLE_REFERENCE
                || prop == BacEnum.BACNET_PROPERTY_ID.PROP_SETPOINT_REFERENCE)
            {
                uint refobjid = 0;
                BacnetObjectTypes type;

                IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, prop);
                if (bv != null && bv.Count > 0)
                { 
                    // The reference arrives either as an object-property reference or as a
                    // setpoint reference wrapping one. Any other shape returns an empty string.
                    if (bv[0].Value is BACnetObjectPropertyReference)
                    {
                        BACnetObjectPropertyReference bref = ((BACnetObjectPropertyReference)(bv[0].Value));
                        type = bref.Object_Identifier.Type;
                        refobjid = bref.Object_Identifier.Instance;
                    }
                    else if (bv[0].Value is BACnetSetpointReference)
                    {
                        BACnetSetpointReference bref = (BACnetSetpointReference)(bv[0].Value);
                        type = bref.setpoint_reference.Object_Identifier.Type;
                        refobjid = bref.setpoint_reference.Object_Identifier.Instance;
                    }
                    else
                    {
                        return "";
                    }
                    // Type and instance are repacked into a packed object id so the referenced
                    // object's name can be read from the same device.
                    refobjid = ObjHelper.GetObjId(type, refobjid);

                    bv.Clear();
                    bv = BacdllUtil.bacrp(devid, refobjid, BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME);
                    if (bv != null && bv.Count > 0)
                    {
                        string name = bv[0].Value.ToString();
                        // The result reads "id[name]". An empty string is returned when the
                        // referenced name cannot be read.
                        return ObjHelper.ObjId2Str(refobjid) + "[" + name + "]";
                    }                
                }
            } 
            return "";
        }       

        #region   时间表相关接口

        /// <summary>
        /// 获得与本时间计划相关的的控制器
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public List<string> GetSchReference(uint devid, uint objid)
        {
            List<string> lstControllers = new List<string>();
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE)
                return lstControllers;

            // Only schedules are read; their List_Of_Object_Property_References is expected to
            // hold device-object-property references.
            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, objid, BacEnum.BACNET_PROPERTY_ID.PROP_LIST_OF_OBJECT_PROPERTY_REFERENCES);
            if (bv != null && bv.Count > 0)
            {
                foreach (BacnetValue bac in bv)
                {
                    // Each referenced object's name is read from the same device devid with one
                    // request per entry. Entries whose name gets no reply are left out, so the
                    // result can be shorter than the reference list.
                    BacnetDeviceObjectPropertyReference item = (BacnetDeviceObjectPropertyReference)bac.Value;
                    uint tmpObjid = ObjHelper.GetObjId(item.ObjectId.Type, item.ObjectId.Instance);
                    IList<BacnetValue> bv2 = BacdllUtil.bacrp(devid, tmpObjid, BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME);
                    if (bv2 != null && bv2.Count > 0)
                    {
                        String tmpObjname = bv2[0].Value.ToString();
                        // Each entry reads "id[name]" followed by the localized "Present Value".
                        lstControllers.Add(ObjHelper.ObjId2Str(tmpObjid) + "[" + tmpObjname + "]" + LanguageHelper.Globalization("Present Value"));
                    }
                }
            }

            return lstControllers;
        }

        /// <summary>
        /// 读取指定时间中的时间计划
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns>[0]=>
        ///List:[0]:days1~days7 ,[1]:hour:min:sec  [2]:state
        ///[1]=>...
        /// </returns>
        public List<List<string>> GetWeeklySchedule(uint devid, uint objid)
        {
            // Passes straight through to BacdllUtil.GetWeeklySchedule, which builds the rows.
            return BacdllUtil.GetWeeklySchedule(devid, objid);            
        }

        /// <summary>
        /// 获得特殊时间流程表
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns>[0]=>
        ///List:[0]:日期, [1]:优先级 [2]:时间1 [3]:数值1 
        ///[1]=>...
        /// </returns>
        public List<List<string>> GetExpectSchedule(uint devid, uint objid)
        {
            List<List<string>> lstSpeSchedule = new List<List<string>>();

            // Objects that are not schedules give an empty list without a request.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE)
                return lstSpeSchedule;

            List<BacdllUtil.BACnetSpecialEvent> esc = null;
            esc = BacdllUtil.GetExpectSchedule(devid, objid);
            if (esc != null)
            {
                foreach (BacdllUtil.BACnetSpecialEvent item in esc)
                {
                    List<string> lstSubItem = new List<string>();
                    // Each special event becomes one row: a date text first, then the event
                    // priority, then one entry per time/value pair.
                    object date = item.period;

                    // A period that is a calendar object reference makes the whole method return
                    // null rather than a list, so callers must check for null as well as for an
                    // empty list.
                    if (date is BACnetCalendarEntry)
                    {
                        BACnetCalendarEntry entry = (BACnetCalendarEntry)date;
                        // Only the first calendar entry is shown; an entry list with nothing in it
                        // leaves the date column out of that row.
                        if (entry.Entries.Count > 0)
                        {
                            object objs = entry.Entries[0];
                            if (objs is BacnetDate)//YYYY/MM/DD=>2012-12-31
                            {
                                BacnetDate date1 = (BacnetDate)objs;
                                // A single date is formatted "yyyy-M-dd", with no leading zero on
                                // the month.
                                lstSubItem.Add(date1.toDateTime().ToString("yyyy-M-dd"));
                            }
                            else if (objs is BacnetDateRange)
                            {
                                BacnetDateRange range = (BacnetDateRange)objs;
                                // A range is shown as "start~end", both in the same format.
                                string timestr = range.startDate.toDateTime().ToString("yyyy-M-dd") + "~" + range.endDate.toDateTime().ToString("yyyy-M-dd");
                                lstSubItem.Add(timestr);
                            }
                            else if (objs is BacnetweekNDay)
                            {
                                BacnetweekNDay day = (BacnetweekNDay)objs;
                                string[] weekdays = new string[] { LanguageHelper.Globalization("Mon"), LanguageHelper.Globalization("Tue"), 
                                   LanguageHelper.Globalization("Wed"), LanguageHelper.Globalization("Thur"), LanguageHelper.Globalization("Fri"), 
                                   LanguageHelper.Globalization("Sat"), LanguageHelper.Globalization("Sun") };
                                // A week-and-day entry is built as "* - month months - week -
                                // weekday ", with localized words.
                                string tmps = "*";
                                //月
                                tmps += " - ";
                                // Months 1 to 12 are shown as numbers and 255 as "*". 13 gets one
                                // fixed character and any other higher value another.
                                if (day.month <= 12)
                                    tmps += day.month.ToString();
                                else if (day.month == 255)
                                    tmps += "*";
                                else if (day.month == 13)
                                    tmps += "偶";
                                else
                                    tmps += "奇";

                                tmps += LanguageHelper.Globalization("months");
                                // Week 1 to 5 becomes a day range of the month from (week−1)*7+1
                                // to week*7, so week 3 gives "15~21". Week 6 gives the localized
                                // "Last 7 Days", and anything else gives "*" days.
                                tmps += " - ";
                                //第几周
                                if (day.week >= 1 && day.week <= 5)
                                    tmps += ((day.week - 1) * 7 + 1).ToString() + "~" + (day.week * 7).ToString() + LanguageHelper.Globalization("days");
                                else if (day.week == 6)
                                    tmps += LanguageHelper.Globalization("Last 7 Days");
                                else
                                {
                                    tmps += "*" + LanguageHelper.Globalization("days");
                                }
                                // Weekday 255 becomes the localized "Week" followed by "*". Values
                                // 1 to 7 pick from the weekday array starting at Monday, and
                                // values above 7 add nothing.
                                tmps += " - ";
                                //第几天
                                if (day.wday != 255)
                                {
                                    if (day.wday <= weekdays.Count())
                                    {
                                        tmps += weekdays[day.wday - 1];
                                    }
                                }
                                else
                                    tmps += LanguageHelper.Globalization("Week") + "*";
                                tmps += " ";

                                lstSubItem.Add(tmps);
                            }
                        }
                    }
                    else if (date is BacnetObjectId)
                        return null;

                    //优先级
                    lstSubItem.Add(item.eventPriority.ToString());

                    // Each time/value pair adds "HH:mm:ss value", or "HH:mm:ss null" for a
                    // NULL-tagged value.
                    foreach (BacdllUtil.BACnetTimeValue t in item.listOfTimeValues)
                    {
                        if (t.value.Tag != BacnetApplicationTags.BACNET_APPLICATION_TAG_NULL)
                        {
                            lstSubItem.Add(t.time.ToString("HH:mm:ss") + " " + t.value.ToString());
                        }
                        else
                        {
                            lstSubItem.Add(t.time.ToString("HH:mm:ss") + " null");
                        }
                    }

                    lstSpeSchedule.Add(lstSubItem);                    
                }
            }

            return lstSpeSchedule;
        }

        /// <summary>
        /// 设置指定的时间计划表的默认值
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <returns></returns>
        public bool SetSchDft(uint devid)
        {
            // BOOLEAN true is written to Schedule_Default of the device object built from devid,
            // not of a schedule object.
            return BacdllUtil.bacwp(devid, ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid), BacEnum.BACNET_PROPERTY_ID.PROP_SCHEDULE_DEFAULT,
                    BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY, -1, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_BOOLEAN, true);
        }

        #endregion

        /// <summary>
        ///  发送设备重置命令
        ///  ("reset", 0),    "all", "warmstart", "coldstart", "startbackup", "endbackup", "startrestore", "endrestore", "abortrestore", "activate_changes", "exit_sleep"
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="action">设备动作</param>
        /// <returns></returns>
        public bool SetDevReset(uint devid, int action=1)
        {            
            // action is written as ENUMERATED to property 4206 of the device object; the default
            // is 1.
            return BacdllUtil.bacwp(devid, ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid), (BacEnum.BACNET_PROPERTY_ID)4206,
                    BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY, -1, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_ENUMERATED, action);
            
        }

        /// <summary>
        /// 读取模拟量输入控制器的属性,PROPERTIES在对话框里显示
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public Dictionary<string, string> GetAiProps(uint devid, uint objid)
        {
            // Every Get...Props method follows this pattern: the wrong type gives an empty
            // dictionary with no request, and otherwise the property list goes to GetTypeProps.
            // The dictionary's keys are prop2Str names, and values come back in reply order.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT)
                return new Dictionary<string, string>();

            List<BacEnum.BACNET_PROPERTY_ID> lstPropID = new List<BacEnum.BACNET_PROPERTY_ID>() 
            {
                BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME,
                BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE,
                BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION,                
                BacEnum.BACNET_PROPERTY_ID.PROP_DEVICE_TYPE,        //存储的数据类型            
                BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE,
                BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY,
                BacEnum.BACNET_PROPERTY_ID.PROP_UNITS,              //单位
                BacEnum.BACNET_PROPERTY_ID.PROP_MAX_PRES_VALUE,     //最大值
                BacEnum.BACNET_PROPERTY_ID.PROP_MIN_PRES_VALUE,     //最小值
                BacEnum.BACNET_PROPERTY_ID.PROP_RESOLUTION,         //分辨率
                BacEnum.BACNET_PROPERTY_ID.PROP_UPDATE_INTERVAL,    //当前间隔时间
                BacEnum.BACNET_PROPERTY_ID.PROP_COV_INCREMENT,      //自动上传间隔
                BacEnum.BACNET_PROPERTY_ID.PROP_EVENT_STATE,
            };

            return GetTypeProps(devid, objid, lstPropID);
        }

        /// <summary>
        /// 读取模拟量输出控制器的属性,PROPERTIES在对话框里显示
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public Dictionary<string, string> GetAoProps(uint devid, uint objid)
        {
            // Same as GetAiProps, with Priority_Array and Relinquish_Default added for analog
            // outputs.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT)
                return new Dictionary<string, string>();

            List<BacEnum.BACNET_PROPERTY_ID> lstPropID = new List<BacEnum.BACNET_PROPERTY_ID>() 
            {
                BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME,
                BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE,
                BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION,
                BacEnum.BACNET_PROPERTY_ID.PROP_DEVICE_TYPE,        //存储的数据类型                  
                BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE,
                BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY,
                BacEnum.BACNET_PROPERTY_ID.PROP_UNITS,              //单位
                BacEnum.BACNET_PROPERTY_ID.PROP_MAX_PRES_VALUE,     //最大值
                BacEnum.BACNET_PROPERTY_ID.PROP_MIN_PRES_VALUE,     //最小值
                BacEnum.BACNET_PROPERTY_ID.PROP_RESOLUTION,         //分辨率
                BacEnum.BACNET_PROPERTY_ID.PROP_PRIORITY_ARRAY,     //优先级选择
                BacEnum.BACNET_PROPERTY_ID.PROP_COV_INCREMENT,      //自动上传间隔
                BacEnum.BACNET_PROPERTY_ID.PROP_EVENT_STATE,
                BacEnum.BACNET_PROPERTY_ID.PROP_RELINQUISH_DEFAULT, //权重值
            };

            return GetTypeProps(devid, objid, lstPropID);
        }

        /// <summary>
        /// 获得模拟量变量控制器的属性,PROPERTIES在对话框里显示
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public Dictionary<string, string> GetAvProps(uint devid, uint objid)
        {
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE)
                return new Dictionary<string, string>();

            List<BacEnum.BACNET_PROPERTY_ID> lstPropID = new List<BacEnum.BACNET_PROPERTY_ID>() 
            {
                BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME,
                BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE,
                BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION,
                BacEnum.BACNET_PROPERTY_ID.PROP_UNITS,              //单位
                BacEnum.BACNET_PROPERTY_ID.PROP_MAX_PRES_VALUE,     //最大值
                BacEnum.BACNET_PROPERTY_ID.PROP_MIN_PRES_VALUE,     //最小值
                BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE,
                BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY,
                BacEnum.BACNET_PROPERTY_ID.PROP_PRIORITY_ARRAY,     //优先级选择
                BacEnum.BACNET_PROPERTY_ID.PROP_EVENT_STATE,
                BacEnum.BACNET_PROPERTY_ID.PROP_COV_INCREMENT,      //自动上传间隔
                BacEnum.BACNET_PROPERTY_ID.PROP_RELINQUISH_DEFAULT, //权重值                
            };

            return GetTypeProps(devid, objid, lstPropID);
        }

        /// <summary>
        /// 读取开关量输入控制器的属性,PROPERTIES在对话框里显示
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public Dictionary<string, string> GetBiProps(uint devid, uint objid)
        {
            // Only binary inputs; the list includes active and inactive texts and the state-change
            // counters.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT)
                return new Dictionary<string, string>();

            List<BacEnum.BACNET_PROPERTY_ID> lstPropID = new List<BacEnum.BACNET_PROPERTY_ID>() 
            {
                BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME,
                BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE,
                BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION,
                BacEnum.BACNET_PROPERTY_ID.PROP_DEVICE_TYPE,        //存储的数据类型               
                BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE,
                BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY,
                BacEnum.BACNET_PROPERTY_ID.PROP_POLARITY,           //极性
                BacEnum.BACNET_PROPERTY_ID.PROP_ACTIVE_TEXT,        //开状态提示
                BacEnum.BACNET_PROPERTY_ID.PROP_INACTIVE_TEXT,      //关状态提示
                BacEnum.BACNET_PROPERTY_ID.PROP_CHANGE_OF_STATE_TIME,
                BacEnum.BACNET_PROPERTY_ID.PROP_CHANGE_OF_STATE_COUNT,
                BacEnum.BACNET_PROPERTY_ID.PROP_TIME_OF_STATE_COUNT_RESET,
                BacEnum.BACNET_PROPERTY_ID.PROP_ELAPSED_ACTIVE_TIME,
                BacEnum.BACNET_PROPERTY_ID.PROP_TIME_OF_ACTIVE_TIME_RESET,
                BacEnum.BACNET_PROPERTY_ID.PROP_EVENT_STATE,
            };

            return GetTypeProps(devid, objid, lstPropID);
        }

        /// <summary>
        /// 读取开关量输出|变量控制器的属性
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public Dictionary<string, string> GetBovProps(uint devid, uint objid)
        {
            // Both binary outputs and binary values are accepted; the list adds the priority
            // array, relinquish default and minimum on/off times.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT &&
                ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE)
                return new Dictionary<string, string>();

            List<BacEnum.BACNET_PROPERTY_ID> lstPropID = new List<BacEnum.BACNET_PROPERTY_ID>() 
            {
                BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME,
                BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE,
                BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION,
                BacEnum.BACNET_PROPERTY_ID.PROP_DEVICE_TYPE,        //存储的数据类型               
                BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE,
                BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY,
                BacEnum.BACNET_PROPERTY_ID.PROP_POLARITY,           //极性
                BacEnum.BACNET_PROPERTY_ID.PROP_ACTIVE_TEXT,        //开状态提示
                BacEnum.BACNET_PROPERTY_ID.PROP_INACTIVE_TEXT,      //关状态提示
                BacEnum.BACNET_PROPERTY_ID.PROP_CHANGE_OF_STATE_TIME,
                BacEnum.BACNET_PROPERTY_ID.PROP_CHANGE_OF_STATE_COUNT,
                BacEnum.BACNET_PROPERTY_ID.PROP_TIME_OF_STATE_COUNT_RESET,
                BacEnum.BACNET_PROPERTY_ID.PROP_ELAPSED_ACTIVE_TIME,
                BacEnum.BACNET_PROPERTY_ID.PROP_TIME_OF_ACTIVE_TIME_RESET,
                BacEnum.BACNET_PROPERTY_ID.PROP_PRIORITY_ARRAY,     //优先级选择
                BacEnum.BACNET_PROPERTY_ID.PROP_EVENT_STATE,
                BacEnum.BACNET_PROPERTY_ID.PROP_RELINQUISH_DEFAULT, //权重值    
                BacEnum.BACNET_PROPERTY_ID.PROP_MINIMUM_OFF_TIME,
                BacEnum.BACNET_PROPERTY_ID.PROP_MINIMUM_ON_TIME,
            };

            return GetTypeProps(devid, objid, lstPropID);
        }

        /// <summary>
        /// 读取多态量变量控制器的属性
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public Dictionary<string, string> GetMvProps(uint devid, uint objid)
        {
            // State_Text and Priority_Array come back as ';'-joined element lists from
            // GetTypeProps.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE)
                return new Dictionary<string, string>();

            List<BacEnum.BACNET_PROPERTY_ID> lstPropID = new List<BacEnum.BACNET_PROPERTY_ID>() 
            {
                BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME,
                BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE,
                BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION,               
                BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE,
                BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY,              
                BacEnum.BACNET_PROPERTY_ID.PROP_RELINQUISH_DEFAULT, //权重值    
                BacEnum.BACNET_PROPERTY_ID.PROP_EVENT_STATE,
                BacEnum.BACNET_PROPERTY_ID.PROP_PRIORITY_ARRAY,         //优先级选择
                BacEnum.BACNET_PROPERTY_ID.PROP_NUMBER_OF_STATES,
                BacEnum.BACNET_PROPERTY_ID.PROP_STATE_TEXT,                
            };

            return GetTypeProps(devid, objid, lstPropID);
        }

        /// <summary>
        /// 读取脉冲计数器控制器的属性
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public Dictionary<string, string> GetAccProps(uint devid, uint objid)
        {
            // Scale is listed, but GetTypeProps only adds it when the reply holds a BACnetScale.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_ACCUMULATOR)
                return new Dictionary<string, string>();

            List<BacEnum.BACNET_PROPERTY_ID> lstPropID = new List<BacEnum.BACNET_PROPERTY_ID>() 
            {
                BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME,
                BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE,
                BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION,
                BacEnum.BACNET_PROPERTY_ID.PROP_DEVICE_TYPE,        //存储的数据类型                  
                BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE,
                BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY,
                BacEnum.BACNET_PROPERTY_ID.PROP_UNITS,              //单位
                BacEnum.BACNET_PROPERTY_ID.PROP_MAX_PRES_VALUE,     //最大值
                BacEnum.BACNET_PROPERTY_ID.PROP_SCALE,
                BacEnum.BACNET_PROPERTY_ID.PROP_EVENT_STATE,
            };

            return GetTypeProps(devid, objid, lstPropID);
        }

        /// <summary>
        /// 读取设备类对象的属性
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public Dictionary<string, string> GetDevProps(uint devid, uint objid)
        {
            // Local date and time, system status and segmentation get special formatting in
            // GetTypeProps.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_DEVICE)
                return new Dictionary<string, string>();

            List<BacEnum.BACNET_PROPERTY_ID> lstPropID = new List<BacEnum.BACNET_PROPERTY_ID>()
            {
                BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME,                //设备名               
                BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION,                //设备描述
                BacEnum.BACNET_PROPERTY_ID.PROP_SYSTEM_STATUS,              //系统状态
                BacEnum.BACNET_PROPERTY_ID.PROP_MODEL_NAME,                 //物理控制器名
                BacEnum.BACNET_PROPERTY_ID.PROP_VENDOR_NAME,                //厂商名
                BacEnum.BACNET_PROPERTY_ID.PROP_VENDOR_IDENTIFIER,          //厂商ID
                BacEnum.BACNET_PROPERTY_ID.PROP_FIRMWARE_REVISION,          //固件版本
                BacEnum.BACNET_PROPERTY_ID.PROP_APPLICATION_SOFTWARE_VERSION,//系统版本
                BacEnum.BACNET_PROPERTY_ID.PROP_LOCAL_DATE,                 //设备日期
                BacEnum.BACNET_PROPERTY_ID.PROP_LOCAL_TIME,                 //设备时间
                BacEnum.BACNET_PROPERTY_ID.PROP_UTC_OFFSET,                 //设备时区
                BacEnum.BACNET_PROPERTY_ID.PROP_DAYLIGHT_SAVINGS_STATUS,
                BacEnum.BACNET_PROPERTY_ID.PROP_APDU_TIMEOUT,
                BacEnum.BACNET_PROPERTY_ID.PROP_NUMBER_OF_APDU_RETRIES,
                BacEnum.BACNET_PROPERTY_ID.PROP_DEVICE_ADDRESS_BINDING,
                BacEnum.BACNET_PROPERTY_ID.PROP_SEGMENTATION_SUPPORTED,     //设备相关配置         
                BacEnum.BACNET_PROPERTY_ID.PROP_MAX_APDU_LENGTH_ACCEPTED,
            };

            return GetTypeProps(devid, objid, lstPropID); 
        }

        /// <summary>
        /// 设备应用版本
        /// </summary>
        /// <param name="devid"></param>
        /// <returns></returns>
        public Dictionary<string, string> GetDevAppVer(uint devid)
        {
            // There is no type check: the device object id is built from devid, and only two
            // version properties are read.
            List<BacEnum.BACNET_PROPERTY_ID> lstPropID = new List<BacEnum.BACNET_PROPERTY_ID>()
            {
                BacEnum.BACNET_PROPERTY_ID.PROP_FIRMWARE_REVISION,          //固件版本
                BacEnum.BACNET_PROPERTY_ID.PROP_APPLICATION_SOFTWARE_VERSION,//系统版本
            };           

            return GetTypeProps(devid, ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid), lstPropID);
        }


        /// <summary>
        /// 读取PID闭环控制器的属性,PROPERTIES在对话框里显示
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public Dictionary<string, string> GetPidProps(uint devid, uint objid)
        {
            // Only loop objects; the list covers the PID constants, their units and the controlled
            // variable.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_LOOP)
                return new Dictionary<string, string>();
            List<BacEnum.BACNET_PROPERTY_ID> lstPropID = new List<BacEnum.BACNET_PROPERTY_ID>() 
            {
                BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME,
                BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE,          //闭环控制实际值
                BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION,                
                BacEnum.BACNET_PROPERTY_ID.PROP_UPDATE_INTERVAL,
                BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE,
                BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY,                                
                BacEnum.BACNET_PROPERTY_ID.PROP_OUTPUT_UNITS,
                BacEnum.BACNET_PROPERTY_ID.PROP_MAXIMUM_OUTPUT,
                BacEnum.BACNET_PROPERTY_ID.PROP_MINIMUM_OUTPUT,
                BacEnum.BACNET_PROPERTY_ID.PROP_PRIORITY_FOR_WRITING,
                BacEnum.BACNET_PROPERTY_ID.PROP_BIAS,
                BacEnum.BACNET_PROPERTY_ID.PROP_EVENT_STATE,
                BacEnum.BACNET_PROPERTY_ID.PROP_ACTION,                 //闭环控制类型
                BacEnum.BACNET_PROPERTY_ID.PROP_SETPOINT,               //闭环控制Setpoint值
                BacEnum.BACNET_PROPERTY_ID.PROP_PROPORTIONAL_CONSTANT,  //闭环控制比例
                BacEnum.BACNET_PROPERTY_ID.PROP_PROPORTIONAL_CONSTANT_UNITS,
                BacEnum.BACNET_PROPERTY_ID.PROP_INTEGRAL_CONSTANT,      //闭环控制积分
                BacEnum.BACNET_PROPERTY_ID.PROP_INTEGRAL_CONSTANT_UNITS,
                BacEnum.BACNET_PROPERTY_ID.PROP_DERIVATIVE_CONSTANT,    //闭环控制微分
                BacEnum.BACNET_PROPERTY_ID.PROP_DERIVATIVE_CONSTANT_UNITS,
                BacEnum.BACNET_PROPERTY_ID.PROP_CONTROLLED_VARIABLE_UNITS,
                BacEnum.BACNET_PROPERTY_ID.PROP_CONTROLLED_VARIABLE_VALUE, //闭环控制反馈值
            };

            return GetTypeProps(devid, objid, lstPropID);
        }

        /// <summary>
        /// 读取日历趋势控制器的属性,PROPERTIES在对话框里显示
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public Dictionary<string, string> GetTrendLogProps(uint devid, uint objid)
        {
            // Only trend logs; the logged reference comes back as a packed number from
            // GetTypeProps.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_TREND_LOG)
                return new Dictionary<string, string>();

            List<BacEnum.BACNET_PROPERTY_ID> lstPropID = new List<BacEnum.BACNET_PROPERTY_ID>() 
            {
                BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME,
                BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION,
                BacEnum.BACNET_PROPERTY_ID.PROP_ENABLE,                 //激活趋势功能
                BacEnum.BACNET_PROPERTY_ID.PROP_STOP_WHEN_FULL,         //存储满时控制
                BacEnum.BACNET_PROPERTY_ID.PROP_BUFFER_SIZE,            //趋势最大存储数量
                BacEnum.BACNET_PROPERTY_ID.PROP_RECORD_COUNT,           //纪录记录条数
                BacEnum.BACNET_PROPERTY_ID.PROP_TOTAL_RECORD_COUNT,     //已纪录的总计数量
                BacEnum.BACNET_PROPERTY_ID.PROP_LOGGING_TYPE,
                BacEnum.BACNET_PROPERTY_ID.PROP_START_TIME,
                BacEnum.BACNET_PROPERTY_ID.PROP_STOP_TIME,
                BacEnum.BACNET_PROPERTY_ID.PROP_LOG_INTERVAL,           //纪录间隔
                BacEnum.BACNET_PROPERTY_ID.PROP_INTERVAL_OFFSET,        //间隔同步时间基准
                BacEnum.BACNET_PROPERTY_ID.PROP_ALIGN_INTERVALS,        //间隔同步
                BacEnum.BACNET_PROPERTY_ID.PROP_TRIGGER,
                BacEnum.BACNET_PROPERTY_ID.PROP_LOG_DEVICE_OBJECT_PROPERTY, //趋势参考
                BacEnum.BACNET_PROPERTY_ID.PROP_EVENT_STATE,
            };

            return GetTypeProps(devid, objid, lstPropID);
        }

        /// <summary>
        /// 读取文件类控制器的属性,PROPERTIES在对话框里显示
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public Dictionary<string, string> GetFileProps(uint devid, uint objid)
        {
            // Only file objects.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_FILE)
                return new Dictionary<string, string>();

            List<BacEnum.BACNET_PROPERTY_ID> lstPropID = new List<BacEnum.BACNET_PROPERTY_ID>() 
            {
                BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME,
                BacEnum.BACNET_PROPERTY_ID.PROP_FILE_TYPE,          //文件类型
                BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION,
                BacEnum.BACNET_PROPERTY_ID.PROP_FILE_SIZE,          //文件大小
                BacEnum.BACNET_PROPERTY_ID.PROP_FILE_ACCESS_METHOD, //访问方式
                BacEnum.BACNET_PROPERTY_ID.PROP_MODIFICATION_DATE,  //最后修改时间
                BacEnum.BACNET_PROPERTY_ID.PROP_ARCHIVE,            //备份 
                BacEnum.BACNET_PROPERTY_ID.PROP_READ_ONLY,          //只读
            };

            return GetTypeProps(devid, objid, lstPropID);
        }

        /// <summary>
        /// 读取脚本类控制器的属性,PROPERTIES在对话框里显示
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public Dictionary<string, string> GetPgmProps(uint devid, uint objid)
        {
            // Only program objects; Program_Location goes through str2ShowText in GetTypeProps.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                return new Dictionary<string, string>();

            List<BacEnum.BACNET_PROPERTY_ID> lstPropID = new List<BacEnum.BACNET_PROPERTY_ID>() 
            {
                BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME,
                BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION,
                BacEnum.BACNET_PROPERTY_ID.PROP_PROGRAM_STATE,
                BacEnum.BACNET_PROPERTY_ID.PROP_PROGRAM_CHANGE,
                BacEnum.BACNET_PROPERTY_ID.PROP_PROGRAM_LOCATION,
                BacEnum.BACNET_PROPERTY_ID.PROP_REASON_FOR_HALT,
                BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE,
                BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY,
            };

            return GetTypeProps(devid, objid, lstPropID);
        }

        /// <summary>
        /// 读取调度类控制器的属性,PROPERTIES在对话框里显示
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">对象ID</param>
        /// <returns></returns>
        public Dictionary<string, string> GetSchProps(uint devid, uint objid)
        {
            // Only schedules; Effective_Period comes back as ';'-joined dates.
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE)
                return new Dictionary<string, string>();

            List<BacEnum.BACNET_PROPERTY_ID> lstPropID = new List<BacEnum.BACNET_PROPERTY_ID>() 
            {
                BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME,
                BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE,
                BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION,                
                BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE,
                BacEnum.BACNET_PROPERTY_ID.PROP_EFFECTIVE_PERIOD,                
                BacEnum.BACNET_PROPERTY_ID.PROP_SCHEDULE_DEFAULT,
                BacEnum.BACNET_PROPERTY_ID.PROP_PRIORITY_FOR_WRITING,
            };

            return GetTypeProps(devid, objid, lstPropID);
        }

        /// <summary>
        /// 返回控制器的属性
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <param name="objid">控制器ID</param>
        /// <param name="lstPropID">属性列表id</param>
        /// <returns></returns>
        public Dictionary<string, string> GetTypeProps(uint devid, uint objid, List<BacEnum.BACNET_PROPERTY_ID> lstPropID, bool isHost = true)
        {
            // Returns an empty dictionary when the request gets no reply.
            Dictionary<string, string> dicProps = new Dictionary<string, string>();
            List<BacnetPropertyReference> lstProped = new List<BacnetPropertyReference>();

            foreach (BacEnum.BACNET_PROPERTY_ID id in lstPropID)
            {
                // Every property is requested with the whole-property index, so array properties
                // such as Priority_Array and State_Text return all their elements in bpv.value.
                lstProped.Add(new BacnetPropertyReference((uint)id, System.UInt32.MaxValue));
            }

            // A single request covers all properties; isHost is passed on to bacrpm unchanged.
            IList<BacnetReadAccessResult> lst = BacdllUtil.bacrpm(devid, objid, lstProped, isHost);
            if (lst != null && lst.Count > 0)
            {
                BacnetReadAccessResult item = lst[0];
                // Keys come from prop2Str. Dictionary.Add throws ArgumentException if the reply
                // holds the same property twice, and that is not caught here.
                foreach (BacnetPropertyValue bpv in item.values)
                {
                    // A property with no value, or with a BacnetError, still gets an entry: the
                    // formatted empty string, i.e. the localized "null".
                    if (bpv.value.Count >= 1 && !(bpv.value[0].Value is BacnetError))
                    {
                        string str = "";
                        switch ((BacEnum.BACNET_PROPERTY_ID)bpv.property.propertyIdentifier)
                        {
                            case BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY:
                                {
                                    str = ObjHelper.prop2Str((BacEnum.BACNET_PROPERTY_ID)bpv.property.propertyIdentifier);
                                    // The reliability number is converted to an int and then to
                                    // its text.
                                    String strR = ObjHelper.relia2Str((BacEnum.BACNET_RELIABILITY)Convert.ChangeType(bpv.value[0].Value, typeof(int)));
                                    dicProps.Add(str, strR);
                                    break;
                                }
                            case BacEnum.BACNET_PROPERTY_ID.PROP_EVENT_STATE:
                                {
                                    str = ObjHelper.prop2Str((BacEnum.BACNET_PROPERTY_ID)bpv.property.propertyIdentifier);
                                    String strE = ObjHelper.eventState2Str((BacEnum.BACNET_EVENT_STATE)Convert.ChangeType(bpv.value[0].Value, typeof(int)));
                                    dicProps.Add(str, strE);
                                    break;
                                }
                            case BacEnum.BACNET_PROPERTY_ID.PROP_PRIORITY_ARRAY:
                            case BacEnum.BACNET_PROPERTY_ID.PROP_STATE_TEXT:
                                {
                                    str = ObjHelper.prop2Str((BacEnum.BACNET_PROPERTY_ID)bpv.property.propertyIdentifier);
                                    string strStextet = "";
                                    // Elements are joined with ';' without a trailing separator,
                                    // and NULL-tagged slots show as "Null". A 16-slot priority
                                    // array with only slot 16 set gives fifteen "Null;" followed
                                    // by the value.
                                    for (int j = 0; j < bpv.value.Count; j++)
                                    {
                                        BacnetValue k = bpv.value[j];
                                        if (k.Tag == BacnetApplicationTags.BACNET_APPLICATION_TAG_NULL)
                                        {
                                            strStextet += "Null";
                                        }
                                        else
                                        {
                                            strStextet += k.ToString();
                                        }

                                        if (j < bpv.value.Count - 1)
                                        {
                                            strStextet += ";";
                                        }
                                    }
                                    dicProps.Add(str, strStextet);
                                    break;
                                }
                            case BacEnum.BACNET_PROPERTY_ID.PROP_SCALE:
                                {
                                    // Scale is added only when the value is a BACnetScale;
                                    // otherwise the property is left out of the dictionary.
                                    if (bpv.value[0].Value is BACnetScale)
                                    {
                                        str = ObjHelper.prop2Str((BacEnum.BACNET_PROPERTY_ID)bpv.property.propertyIdentifier);
                                        BACnetScale bscale = (BACnetScale)bpv.value[0].Value;
                                        dicProps.Add(str, bscale.Value.ToString());
                                    }
                                    break;
                                }
                            case BacEnum.BACNET_PROPERTY_ID.PROP_SYSTEM_STATUS:
                                {
                                    // 将系统状态值转化为可阅读的信息
                                    str = ObjHelper.prop2Str((BacEnum.BACNET_PROPERTY_ID)bpv.property.propertyIdentifier);
                                    String strSys = ObjHelper.deviceStatus2Str((BacEnum.BACNET_DEVICE_STATUS)Convert.ToInt32(bpv.value[0].Value));
                                    dicProps.Add(str, strSys);
                                    break;
                                }
                            case BacEnum.BACNET_PROPERTY_ID.PROP_LOCAL_DATE:
                                {
                                    str = ObjHelper.prop2Str((BacEnum.BACNET_PROPERTY_ID)bpv.property.propertyIdentifier);
                                    // The date is formatted "yyyy/MM/dd"; the cast expects a
                                    // DateTime value.
                                    DateTime datetime = (DateTime)bpv.value[0].Value;
                                    string localdate = datetime.ToString("yyyy/MM/dd");
                                    dicProps.Add(str, localdate);
                                    break;
                                }
                            case BacEnum.BACNET_PROPERTY_ID.PROP_LOCAL_TIME:
                                {
                                    str = ObjHelper.prop2Str((BacEnum.BACNET_PROPERTY_ID)bpv.property.propertyIdentifier);
                                    // The time is formatted "HH:mm:ss"; the cast expects a
                                    // DateTime value.
                                    DateTime datetime = (DateTime)bpv.value[0].Value;
                                    string localtime = datetime.ToString("HH:mm:ss");
                                    dicProps.Add(str, localtime);
                                    break;
                                }
                            case BacEnum.BACNET_PROPERTY_ID.PROP_SEGMENTATION_SUPPORTED:
                                {
                                    // 将分段值转化为可阅读的信息
                                    str = ObjHelper.prop2Str((BacEnum.BACNET_PROPERTY_ID)bpv.property.propertyIdentifier);
                                    String strSegment = ObjHelper.segment2Str((BacEnum.BACNET_SEGMENTATION)Convert.ToInt32(bpv.value[0].Value));
                                    dicProps.Add(str, strSegment);
                                    break;
                                }
                            case BacEnum.BACNET_PROPERTY_ID.PROP_PROGRAM_LOCATION:
                                {
                                    str = ObjHelper.prop2Str((BacEnum.BACNET_PROPERTY_ID)bpv.property.propertyIdentifier);
                                    // Program_Location goes through str2ShowText with the object's
                                    // own type.
                                    dicProps.Add(str, str2ShowText(ObjHelper.GetObjType(objid), bpv.value[0].ToString()));
                                    break;
                                }
                            case BacEnum.BACNET_PROPERTY_ID.PROP_EFFECTIVE_PERIOD:
                                {
                                    str = ObjHelper.prop2Str((BacEnum.BACNET_PROPERTY_ID)bpv.property.propertyIdentifier);
                                    string listgather = "";
                                    for (int j = 0; j < bpv.value.Count; j++)
                                    {
                                        // Each Effective_Period element is cast to DateTime and
                                        // formatted "yyyy/MM/dd", and the elements are joined with
                                        // ';'.
                                        DateTime data = (DateTime)bpv.value[j].Value;
                                        listgather += data.ToString("yyyy/MM/dd");
                                        if (j < bpv.value.Count - 1)
                                        {
                                            listgather += ";";
                                        }
                                    }
                                    dicProps.Add(str, listgather);
                                    break;
                                }
                            case BacEnum.BACNET_PROPERTY_ID.PROP_LOG_DEVICE_OBJECT_PROPERTY:
                                {
                                    str = ObjHelper.prop2Str((BacEnum.BACNET_PROPERTY_ID)bpv.property.propertyIdentifier);
                                    // The referenced object is packed as type << 22 | instance.
                                    // Type 2 with instance 5 gives 2·4194304 + 5 = 8388613.
                                    uint referId = (uint)((BacnetDeviceObjectPropertyReference)(bpv.value[0].Value)).objectIdentifier.type << 22 |
                                        ((BacnetDeviceObjectPropertyReference)(bpv.value[0].Value)).objectIdentifier.instance;
                                    dicProps.Add(str, referId.ToString());
                                    break;
                                }
                            default:
                                {
                                    str = ObjHelper.prop2Str((BacEnum.BACNET_PROPERTY_ID)bpv.property.propertyIdentifier);
                                    // Every other property uses the text of its first value
                                    // element.
                                    string strvalue = bpv.value[0].ToString();
                                    dicProps.Add(str, strvalue);
                                    break;
                                }
                        }
                    }
                    else
                    {
                        // Missing or error values still get their key, with str2ShowText's result
                        // for an empty string.
                        string str = ObjHelper.prop2Str((BacEnum.BACNET_PROPERTY_ID)bpv.property.propertyIdentifier);
                        dicProps.Add(str, str2ShowText(ObjHelper.GetObjType(objid), ""));
                    }
                }
            }

            return dicProps;
        }

        /// <summary>
        /// 字符串转换成可显示的字符串
        /// </summary>
        /// <param name="type">对象类型</param>
        /// <param name="strData">输入的字符串</param>
        /// <param name="lstTxts">枚举项字符串文本列表</param>
        /// <returns>显示的字符串</returns>
        public static string str2ShowText(ObjHelper.OBJECT_TYPE type, string strData, List<string> lstTxts = null)
        {
            try
            {
                // Empty text, "null" in any letter case, or the localized "null" skip all branches
                // and fall through to the localized "null" below.
                if (!String.IsNullOrEmpty(strData) && strData.ToLower() != "null" && strData != LanguageHelper.Globalization("null"))
                {
                    strData = strData.Trim();

                    // For multi-state values with texts, the number is a zero-based index: "2"
                    // with ["Off","Low","High"] gives "High". An index out of range, or one that
                    // points at a blank entry, returns the number itself.
                    if (type == ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE && LibHelper.IsUnsign(strData) && lstTxts != null)
                    {
                        UInt32 pos = Convert.ToUInt32(strData);

                        if (lstTxts.Count > pos && !String.IsNullOrEmpty(lstTxts[(Int32)pos]))
                            return lstTxts[(Int32)pos];
                        else
                            return strData;
                    }
                    else if (type >= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT && type <= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE)
                    {
                        // lstTxts[0] overrides the on text and lstTxts[1] the off text, each only
                        // when present and not empty.
                        String onStr = LanguageHelper.Globalization("on");
                        String offStr = LanguageHelper.Globalization("off");
                        if (lstTxts != null && lstTxts.Count >= 1 && !String.IsNullOrEmpty(lstTxts[0])) onStr = lstTxts[0];
                        if (lstTxts != null && lstTxts.Count >= 2 && !String.IsNullOrEmpty(lstTxts[1])) offStr = lstTxts[1];

                        // Matching ignores case: "0", "inactive" and "false" give the off text,
                        // and "1", "active" and "true" give the on text. Other text is returned
                        // unchanged.
                        switch (strData.ToLower())
                        {
                            case "0":
                            case "inactive":
                            case "false":
                                return offStr;
                            case "1":
                            case "active":
                            case "true":
                                return onStr;
                            default:
                                return strData;
                        }
                    }
                    else
                    {
                        // Commas become dots before an invariant-culture parse, and the result is
                        // printed in the current culture. "3,5" gives 3.5, but "1,234" also gives
                        // 1.234 because a thousands comma is read as a decimal point.
                        if (LibHelper.IsNumeric(strData))
                        {
                            //解决部分国家数字小数点或千位分隔符是“，”号,导致数据转换错误
                            return Convert.ToDouble(strData.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture).ToString();
                        }
                        else
                            return strData;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged, and the localized "null" is returned.
                LogHelper.Error(typeof(DevMgr), ex);
            }
            
            // Reached for empty or "null" input and after any exception.
            return LanguageHelper.Globalization("null");
        }
        
        /// <summary>
        /// 将可阅读可靠性转换
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public static BacEnum.BACNET_RELIABILITY str2reliable(string state)
        {
            // An empty or null text gives RELIABILITY_NO_FAULT_DETECTED.
            if (!string.IsNullOrEmpty(state))
            {
                switch (state)
                {
                    case "no-fault-detected":
                        return BacEnum.BACNET_RELIABILITY.RELIABILITY_NO_FAULT_DETECTED;
                    case "no-sensor":
                        return BacEnum.BACNET_RELIABILITY.RELIABILITY_NO_SENSOR;
                    case "over-range":
                        return BacEnum.BACNET_RELIABILITY.RELIABILITY_OVER_RANGE;
                    case "under-range":
                        return BacEnum.BACNET_RELIABILITY.RELIABILITY_UNDER_RANGE;
                    case "open-loop":
                        return BacEnum.BACNET_RELIABILITY.RELIABILITY_OPEN_LOOP;
                    case "shorted-loop":
                        return BacEnum.BACNET_RELIABILITY.RELIABILITY_SHORTED_LOOP;
                    case "no-output":
                        return BacEnum.BACNET_RELIABILITY.RELIABILITY_NO_OUTPUT;
                    case "unreliable-other":
                        return BacEnum.BACNET_RELIABILITY.RELIABILITY_UNRELIABLE_OTHER;
                    case "process-error":
                        return BacEnum.BACNET_RELIABILITY.RELIABILITY_PROCESS_ERROR;
                    case "multi-state-fault":
                        return BacEnum.BACNET_RELIABILITY.RELIABILITY_MULTI_STATE_FAULT;
                    case "configuration-error":
                        return BacEnum.BACNET_RELIABILITY.RELIABILITY_CONFIGURATION_ERROR;
                    case "communication-failure":
                        return BacEnum.BACNET_RELIABILITY.RELIABILITY_COMMUNICATION_FAILURE;
                    case "tripped":
                        return BacEnum.BACNET_RELIABILITY.RELIABILITY_TRIPPED;
                    default:
                        // Text not in the list is parsed as an integer and cast, so "7" becomes
                        // enum value 7. Non-numeric text throws FormatException.
                        return (BacEnum.BACNET_RELIABILITY)Convert.ToInt32(state);
                }
            }
            return BacEnum.BACNET_RELIABILITY.RELIABILITY_NO_FAULT_DETECTED;
        }

        /// <summary>
        /// 转换脚本状态值到字符串
        /// </summary>
        /// <param name="state">状态值</param>
        /// <returns>返回字符串值</returns>
        public static string progstate2str(BacEnum.BACNET_PROGRAM_STATE state)
        {
            string strState = string.Empty;

            // Any value not listed gives "unknown".
            switch (state)
            {
                case BacEnum.BACNET_PROGRAM_STATE.PROGRAM_STATE_IDLE:
                    strState = "idle";
                    break;
                case BacEnum.BACNET_PROGRAM_STATE.PROGRAM_STATE_LOADING:
                    strState = "loading";
                    break;
                case BacEnum.BACNET_PROGRAM_STATE.PROGRAM_STATE_RUNNING:
                    strState = "running";
                    break;
                case BacEnum.BACNET_PROGRAM_STATE.PROGRAM_STATE_WAITING:
                    strState = "waiting";
                    break;
                case BacEnum.BACNET_PROGRAM_STATE.PROGRAM_STATE_HALTED:
                    strState = "halted";
                    break;
                case BacEnum.BACNET_PROGRAM_STATE.PROGRAM_STATE_UNLOADING:
                    strState = "unloading";
                    break;
                default:
                    strState = "unknown";
                    break;
            }

            return strState;
        }

        /// <summary>
        /// 转换脚本停止原因值到字符串
        /// </summary>
        /// <param name="halt">原因值</param>
        /// <returns>返回字符串值</returns>
        public static string proghalt2str(BacEnum.BACNET_PROGRAM_ERROR halt)
        {
            string strState = string.Empty;

            // There is no default branch, so unlisted values give an empty string.
            switch (halt)
            {
                case BacEnum.BACNET_PROGRAM_ERROR.PROGRAM_ERROR_NORMAL: // 程序正常状态
                    strState = "normal";
                    break;
                case BacEnum.BACNET_PROGRAM_ERROR.PROGRAM_ERROR_LOAD_FAILED: // 未正确加载并且用户尝试执行
                    strState = "load failed";
                    break;
                case BacEnum.BACNET_PROGRAM_ERROR.PROGRAM_ERROR_INTERNAL: // 程序被停止处理器错误
                    strState = "internal";
                    break;
                case BacEnum.BACNET_PROGRAM_ERROR.PROGRAM_ERROR_PROGRAM: // 控制器自定义程序错误
                    strState = "program";
                    break;
                case BacEnum.BACNET_PROGRAM_ERROR.PROGRAM_ERROR_OTHER: // Other reasons
                    strState = "other";
                    break;
            }

            return strState;
        }

        /// <summary>
        /// 解析json格式的搜索设备列表
        /// </summary>
        /// <param name="strJson">设备列表的json字符串</param>
        /// <returns>返回解析后的设备列表</returns>
        private DataTable ParseDevJson(string strJson)
        {
            if (!String.IsNullOrEmpty(strJson))
            {
                // The JSON is expected to hold a "devices" array. Each element is changed in
                // place, and the array is then turned into a DataSet by LibHelper.Json2DataSet.
                JObject obj = JObject.Parse(strJson);
                JArray ja = (JArray)obj["devices"];

                foreach (JObject jo in ja)
                {
                    // The device id is taken from the element and packed into the device object id
                    // used by every read for this device.
                    uint _devid = Convert.ToUInt32(jo["device"]);
                    uint _objid = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, _devid);

                    // stime defaults to an empty string. It is filled only when the restart-time
                    // reply is tagged TIMESTAMP, formatted "yyyy-MM-dd HH:mm:ss".
                    jo["stime"] = "";
                    IList<BacnetValue> retTimes = BacdllUtil.bacrp(_devid, _objid, BacEnum.BACNET_PROPERTY_ID.PROP_TIME_OF_DEVICE_RESTART);
                    if (retTimes != null && retTimes.Count > 0)
                    {
                        if (retTimes[0].Tag == BacnetApplicationTags.BACNET_APPLICATION_TAG_TIMESTAMP)
                        {
                            DateTime time = (DateTime)retTimes[0].Value;
                            jo["stime"] = time.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }

                    // The device value is written back as a number, and the added fields start as
                    // empty strings, so every element has the same fields even when reads fail.
                    jo["device"] = Convert.ToUInt32(jo["device"]);
                    jo["devname"] = jo["sver"] = jo["dbver"] = jo["hdtver"] = "";

                    // Four properties go in one request: name, application software version,
                    // database revision and property 4226, the same property GetHdtLibVersion
                    // reads.
                    List<BacnetPropertyReference> lstProped = new List<BacnetPropertyReference>();
                    lstProped.Add(new BacnetPropertyReference((uint)BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME, System.UInt32.MaxValue));
                    lstProped.Add(new BacnetPropertyReference((uint)BacEnum.BACNET_PROPERTY_ID.PROP_APPLICATION_SOFTWARE_VERSION, System.UInt32.MaxValue));
                    lstProped.Add(new BacnetPropertyReference((uint)BacEnum.BACNET_PROPERTY_ID.PROP_DATABASE_REVISION, System.UInt32.MaxValue));
                    lstProped.Add(new BacnetPropertyReference(4226, System.UInt32.MaxValue));

                    IList<BacnetReadAccessResult> lst = BacdllUtil.bacrpm(_devid, _objid, lstProped);
                    if (lst != null && lst.Count > 0)
                    {
                        BacnetReadAccessResult item = lst[0];
                        // Values are read by position in request order, and only when at least
                        // four came back. Each field keeps its empty string when its value is
                        // missing or is an error.
                        if (item.values.Count() >= 4)
                        {
                            if (item.values[0].value.Count > 0 && !(item.values[0].value[0].Value is BacnetError))
                                jo["devname"] = TrimJsonLabel(item.values[0].value[0].ToString());

                            if (item.values[1].value.Count > 0 && !(item.values[1].value[0].Value is BacnetError))
                                jo["sver"] = TrimJsonLabel(item.values[1].value[0].ToString());

                            if (item.values[2].value.Count > 0 && !(item.values[2].value[0].Value is BacnetError))
                                jo["dbver"] = TrimJsonLabel(item.values[2].value[0].ToString());

                            if (item.values[3].value.Count > 0 && !(item.values[3].value[0].Value is BacnetError))
                                jo["hdtver"] = TrimJsonLabel(item.values[3].value[0].ToString());
                        }
                    } 
                }

                // The changed array is wrapped back into an object with a single "devices" key
                // before conversion.
                DataSet ds = LibHelper.Json2DataSet("{\"devices\":" + obj["devices"].ToString() + "}");

                // The first table becomes the cache. If the conversion yields no tables, mDevTable
                // keeps the previous scan's contents.
                if (ds.Tables.Count > 0)
                    mDevTable = ds.Tables[0];
            }
            else
                mDevTable = new DataTable();

            // An empty cache returns a new empty table, which makes RefreshDevList retry or throw.
            if (mDevTable.Columns.Count <= 0 || mDevTable.Rows.Count <= 0)
                return new DataTable();

            // Rows are sorted by numeric device id in ascending order, and rows whose id does not
            // parse go last (int.MaxValue). CopyToDataTable returns a new table, so the cache
            // keeps scan order.
            var rows = mDevTable.AsEnumerable().OrderBy(row =>
            {
                // 尝试将 "device" 列转换为整数
                int deviceId;
                return int.TryParse(row["device"].ToString(), out deviceId) ? deviceId : int.MaxValue;
            });
            DataTable sortedTable = rows.CopyToDataTable();
            return sortedTable;
        }

        /// <summary>
        /// 获得IP地址通过设备ID
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <returns>设备IP地址</returns>
        public string GetIPByDevId(uint devid)
        {
            bool blIpAddress = false;
            foreach (DataRow drDev in mDevTable.Rows)
            {
                // The first row whose device id matches wins. Convert.ToUInt32 throws if a row's
                // device text is not a number.
                if (Convert.ToUInt32(drDev["device"].ToString()) == devid)
                {                    
                    // For text shaped like host:port, the part before the first ':' is returned
                    // when it is an IP address; otherwise the whole trimmed text is returned.
                    blIpAddress = LibHelper.IsIP(drDev["mac"].ToString().Split(new char[] { ':' })[0].Trim());
                    if (blIpAddress)
                        return drDev["mac"].ToString().Split(new char[] { ':' })[0].Trim();
                    else
                        return drDev["mac"].ToString().Trim();
                }
            }

            return "";
        }

        /// <summary>
        /// 获得软件版本
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <returns>软件版本</returns>
        public string GetSVerByDevId(uint devid)
        {
            foreach (DataRow drDev in mDevTable.Rows)
            {
                if (Convert.ToUInt32(drDev["device"].ToString()) == devid)
                {                                   
                    // The version is the text before the first '(', so "2.1(x)" gives "2.1";
                    // without a '(' the whole text is returned.
                    string strSver = drDev["sver"].ToString().Split(new char[] { '(' })[0];
                    return strSver;
                }
            }

            return "";
        }

        /// <summary>
        /// 获得控制器类型,，不同的HI当前的版本号一样
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <returns>控制器类型</returns>
        public ObjHelper.HLDTYPE GetVerByDevId(uint devid)
        {
            // TALNOTIX_HI_NOTHING is returned when no cached row matches; otherwise the version
            // prefix goes through sver2hld.
            ObjHelper.HLDTYPE type = ObjHelper.HLDTYPE.TALNOTIX_HI_NOTHING;
            foreach (DataRow drDev in mDevTable.Rows)
            {
                if (Convert.ToUInt32(drDev["device"].ToString()) == devid)
                {
                    string strSver = drDev["sver"].ToString().Split(new char[] { '(' })[0];
                    type = ObjHelper.sver2hld(strSver);
                    return type;
                }
            }

            return type;
        }

        /// <summary>
        /// 获取设备apdu长度
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <returns>apdu长度</returns>
        public Int32 GetApduLenByDevId(uint devid)
        {
            foreach (DataRow drDev in mDevTable.Rows)
            {
                if (Convert.ToUInt32(drDev["device"].ToString()) == devid)
                {        
                    // -1 is returned when no row matches or when the apdu text is not an unsigned
                    // number. A matching row with a bad value does not stop the scan.
                    if (drDev["apdu"] != null && LibHelper.IsUnsign(drDev["apdu"].ToString()))                  
                        return Convert.ToInt32(drDev["apdu"].ToString());
                }
            }
            
            return -1;
        }

         /// <summary>
        /// 判断设备是否是mstp的代理设备
        /// </summary>
        /// <param name="devid">设备ID</param>
        /// <returns>true 是,false 不是</returns>
        public bool IsDevMstpMode(uint devid)
        {
            foreach (DataRow drDev in mDevTable.Rows)
            {
                if (Convert.ToUInt32(drDev["device"].ToString()) == devid)
                {                    
                    // A device counts as MS/TP when its smac field holds an unsigned number.
                    if (drDev["smac"] != null && LibHelper.IsUnsign(drDev["smac"].ToString()))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 获得端口类型
        /// </summary>
        /// <param name="port">端口ID 0 或1, sd端口=硬件2 </param>
        /// <returns>端口类型</returns>
        public string GetPortInfo(uint devid, int port, ObjHelper.HLDTYPE devType)
        {
            // Ports 3 and above return an empty string without a request.
            if (port >= 3)
                return "";

            //hi 只支持一个sd卡
            if (port == 2 && devType == ObjHelper.HLDTYPE.TALNOTIX_HI_32)
            {
                // Port 2 on TALNOTIX_HI_32 reads property 4220 with the port as array index.
                IList<BacnetValue> bv = BacdllUtil.bacrp(devid, ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid),
                    (BacEnum.BACNET_PROPERTY_ID)4220, (uint)port);
                if (bv != null && bv.Count > 0)
                {
                    //根据值项获得返回状态
                    if (bv[0].Tag == BacnetApplicationTags.BACNET_APPLICATION_TAG_OCTET_STRING)
                    {
                        // An octet-string reply becomes uppercase hex without separators: bytes
                        // 0x0A, 0xFF give "0AFF". Other tags, or no reply, give an empty string.
                        return BitConverter.ToString((byte[])bv[0].Value).Replace("-", "");
                    }
                }
            }
            else
            {
                // Every other port/type pair reads property 4209 with the port as array index,
                // formatted the same way.
                IList<BacnetValue> bv = BacdllUtil.bacrp(devid, ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid),
                    (BacEnum.BACNET_PROPERTY_ID)4209, (uint)port);
                if (bv != null && bv.Count > 0)
                {
                    //根据值项获得返回状态
                    if (bv[0].Tag == BacnetApplicationTags.BACNET_APPLICATION_TAG_OCTET_STRING)
                    {
                        return BitConverter.ToString((byte[])bv[0].Value).Replace("-", "");
                    }
                }
            }

            return String.Empty;
        }

        /// <summary>
        /// 获得MSTP端口基本信息,key=base
        /// </summary>
        /// <param name="port">端口ID 0 或1 , sd端口=硬件2</param>
        /// <returns>MSTP端口类型</returns>
        public string GetMSTPPortInfo(uint devid, int port)
        {
            // Property 4214 is read with the port as array index and returned as hex text, or as
            // an empty string.
            IList<BacnetValue> bv = BacdllUtil.bacrp(devid, ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid),              
                (BacEnum.BACNET_PROPERTY_ID)4214, (uint)port);
            if (bv != null && bv.Count > 0)
            {
                //根据值项获得返回状态
                if (bv[0].Tag == BacnetApplicationTags.BACNET_APPLICATION_TAG_OCTET_STRING)
                {
                    return BitConverter.ToString((byte[])bv[0].Value).Replace("-", "");
                }
            }

            return String.Empty;
        }

             /// <summary>
        /// 获得程序版本
        /// </summary>
        /// <param name="index">索引</param>
        /// <returns>程序版本</returns>
        public uint GetHDTProgramVer(uint devid, uint index)
        {
            //使用bacnet库读取槽位信息
            IList<BacnetValue> ret1 = BacdllUtil.bacrp(devid, ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid),
                BacEnum.BACNET_PROPERTY_ID.PROP_PROGRAM_VER, index);
            //根据值项获得返回状态
            if (ret1 != null && ret1.Count > 0 && ret1[0].Tag == BacnetApplicationTags.BACNET_APPLICATION_TAG_UNSIGNED_INT)
            {
                // Only an UNSIGNED reply from PROP_PROGRAM_VER at the given index counts; anything
                // else returns 0.
                return Convert.ToUInt32(ret1[0].Value);
            }

            return 0;
        }

        /// <summary>
        /// 获得端口挂载Slave设备信息,key=base
        /// </summary>
        /// <param name="port">端口号1</param>
        /// <param name="slave">地址</param>
        /// <returns>slaves的版本/文本</returns>
        public string GetSlaveInfo(uint devid, int port, int slave)
        {
            //使用bacnet库读取槽位信息
            IList<BacnetValue> ret1 = BacdllUtil.bacrp(devid, ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid),
                (BacEnum.BACNET_PROPERTY_ID)4210, (uint)(((port & 0xFF) << 8) | (slave & 0xFF)));
            //根据值项获得返回状态
            if (ret1 != null && ret1.Count > 0 && ret1[0].Tag == BacnetApplicationTags.BACNET_APPLICATION_TAG_OCTET_STRING)
            {
                // The array index sent for property 4210 packs the port into bits 8–15 and the
                // slave into bits 0–7: port 1, slave 3 gives 256 + 3 = 259. The reply comes back
                // as hex text.
                return BitConverter.ToString((byte[])ret1[0].Value).Replace("-", "");
            }

            return String.Empty;
        }

        /// <summary>
        /// 获得modbusnet信息：msg,lastms,timout
        /// </summary>
        /// <param name="type">类型c-客户端，s-服务端</param>
        /// <returns>type端的msg|lastms|timeout</returns>
        public string GetModbusNetInfo(uint devid, int type)
        {
            //使用bacnet库读取槽位信息
            IList<BacnetValue> ret1 = BacdllUtil.bacrp(devid, ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid),
                (BacEnum.BACNET_PROPERTY_ID)4224, (uint)type);
            //根据值项获得返回状态
            if (ret1 != null && ret1.Count > 0 && ret1[0].Tag == BacnetApplicationTags.BACNET_APPLICATION_TAG_OCTET_STRING)
            {
                // Property 4224 is read with type as array index; an octet string becomes hex
                // text, otherwise an empty string.
                return BitConverter.ToString((byte[])ret1[0].Value).Replace("-", "");
            }

            return String.Empty;
        }

        /// <summary>
        /// 获得ddc库参数
        /// </summary>
        /// <returns>ddc的状态</returns>
        public string GetDDCInfo(uint devid)
        {
            //使用bacnet库读取槽位信息
            IList<BacnetValue> ret1 = BacdllUtil.bacrp(devid, ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid),
                (BacEnum.BACNET_PROPERTY_ID)4213, System.UInt32.MaxValue);
            //根据值项获得返回状态
            if (ret1 != null && ret1.Count > 0 && ret1[0].Tag == BacnetApplicationTags.BACNET_APPLICATION_TAG_OCTET_STRING)
            {
                // Property 4213 is read whole; an octet string becomes hex text, otherwise an
                // empty string.
                return BitConverter.ToString((byte[])ret1[0].Value).Replace("-", "");
            }

            return String.Empty;
           
        }

        /// <summary>
        /// uDdc.jsonj检查
        /// </summary>
        /// <returns></returns>
        public string GetSlaveList(uint devid)
        {
            //使用bacnet库读取槽位信息
            IList<BacnetValue> ret1 = BacdllUtil.bacrp(devid, ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid),
                (BacEnum.BACNET_PROPERTY_ID)4208, System.UInt32.MaxValue);
            //根据值项获得返回状态
            if (ret1 != null && ret1.Count > 0 && ret1[0].Tag == BacnetApplicationTags.BACNET_APPLICATION_TAG_OCTET_STRING)
            {
                // Property 4208 is read whole; an octet string becomes hex text, otherwise an
                // empty string.
                return BitConverter.ToString((byte[])ret1[0].Value).Replace("-", "");
            }

            return String.Empty;
        }

        /// <summary>
        /// 获得设备挂载的Slave信息
        /// </summary>
        /// <returns>真实挂载的Slave信息</returns>
        public string GetLoraSlaveList(uint devid)
        {
            //使用bacnet库读取槽位信息
            IList<BacnetValue> ret1 = BacdllUtil.bacrp(devid, ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid),
                (BacEnum.BACNET_PROPERTY_ID)4221, System.UInt32.MaxValue);
            //根据值项获得返回状态
            if (ret1 != null && ret1.Count > 0 && ret1[0].Tag == BacnetApplicationTags.BACNET_APPLICATION_TAG_OCTET_STRING)
            {
                // Property 4221 is read whole; an octet string becomes hex text, otherwise an
                // empty string.
                return BitConverter.ToString((byte[])ret1[0].Value).Replace("-", "");
            }

            return String.Empty;
        }

        /// <summary>
        /// 获得设备挂载外设信息
        /// </summary>
        /// <returns>返回外设信息</returns>
        public string GetPeripheralList(uint devid)
        {
            //使用bacnet库读取槽位信息
            IList<BacnetValue> ret1 = BacdllUtil.bacrp(devid, ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, devid),
                (BacEnum.BACNET_PROPERTY_ID)4222, System.UInt32.MaxValue);
            //根据值项获得返回状态
            if (ret1 != null && ret1.Count > 0 && ret1[0].Tag == BacnetApplicationTags.BACNET_APPLICATION_TAG_OCTET_STRING)
            {
                // Property 4222 is read whole; an octet string becomes hex text, otherwise an
                // empty string.
                return BitConverter.ToString((byte[])ret1[0].Value).Replace("-", "");
            }

            return String.Empty;
        }

        /// <summary>
        /// 去除多出的json标签
        /// </summary>
        /// <param name="strJson">待修改的字符串</param>
        /// <returns>修改后的字符串</returns>
        public static string TrimJsonLabel(string strJson)
        {
            // Only null is changed, into an empty string; any other text is returned unchanged.
            return String.IsNullOrEmpty(strJson) ? "" : strJson;
        }

        /// <summary>
        /// Looks a file up by name in a DataSet built by RefreshObjList, reading only the table
        /// named for the file type and comparing the trimmed strFile with the stored names. When
        /// nothing matches it returns UInt32.MaxValue, not the 0 that GetFileId uses.
        /// </summary>
        public static uint GetFileID(DataSet dataSet, string strFile)
        {
            foreach (DataTable dt in dataSet.Tables)
            {
                if (dt.TableName != ObjHelper.ObjType2Str(ObjHelper.OBJECT_TYPE.OBJECT_FILE))
                {
                    continue;
                }

                foreach (DataRow row in dt.Rows)
                {
                    uint objId = Convert.ToUInt32(row[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_IDENTIFIER)]);
                    ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(objId);
                    String strTmpName = row[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME)].ToString();
                    if (type == ObjHelper.OBJECT_TYPE.OBJECT_FILE && strTmpName == strFile.Trim())
                        return objId;
                }

                // The search stops after the file-type table, since a DataSet holds at most one
                // table of that name.
                break;
            }

            // UInt32.MaxValue signals that no file row matched, or that the DataSet has no file
            // table.
            return System.UInt32.MaxValue;
        }
    }
}
