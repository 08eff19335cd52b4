/*
 * Keeps every object of the controller in memory, one list per object type, and is the single
 * place where those objects are loaded, checked, changed, looked up and exported. DataLoad fills
 * the lists from a DataSet and records the device type, and the object-count limits in
 * IsObjectCountLimit and Add depend on that device type. Add, Mod, the Remove overloads and the
 * SetObjValue family validate input, change the lists and raise the database revision in BacSerMgr
 * when something really changed. GetObjsDataTable builds storage tables from the full column
 * lists, while GetShowDataTable builds display tables and turns raw ids, units and JSON into
 * readable text. Lookups by id always decode the type from the id first and search only that
 * type's list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SYLETIX;

namespace PELNOZA
{
    /// <summary>
    /// Singleton holder of the object lists; callers reach it only through GetInstance because the
    /// constructor is private.
    /// </summary>
    public class ObjMgr
    {
        /// <summary>
        /// Created on the first GetInstance call and then returned to every caller, so all callers
        /// share the same lists and bind map.
        /// </summary>
        private static ObjMgr uniqueInstance;

        #region 属性参数
        /// <summary>
        /// Nothing in this class assigns it, so it stays false unless changed here. When true,
        /// GetShowDataTable looks up binds and compares selid by the ordinal id from
        /// ObjIdTransOrder instead of the stored id.
        /// </summary>
        private bool mIsOrder = false;
        /// <summary>
        /// Set only by DataLoad. While it is UNKNOWN, IsObjectCountLimit returns false and Add
        /// applies no count cap; only HDT_CTS and HDT_MINI_CTS have caps.
        /// </summary>
        private ObjHelper.HLDTYPE mDevType = ObjHelper.HLDTYPE.UNKNOWN;
        /// <summary>
        /// insert objectname
        /// </summary>
        public string devName { get; set; }
        #endregion

        #region 数据初始化
        /// <summary>
        /// Map from object id to its bind text. DataLoad replaces it, and so do GetBindString and
        /// GetShowDataTable when they are given a CfgInfo. GetObjsDataTable and GetBindDataSet each
        /// have their own variable with the same name, which hides this field.
        /// </summary>
        private Dictionary<uint, string> dicObjBindString = new Dictionary<uint, string>();
        /// <summary>
        /// Slot i holds the objects of the type whose enum value is i, so every method reaches a
        /// type's list by casting the type to int. DataLoad and Sort replace a slot with a new
        /// sorted list rather than sorting in place.
        /// </summary>
        private List<List<ObjModel>> lstObjAll = new List<List<ObjModel>>();

        #region 缺省对象
        /// <summary>
        /// The "Dft" lists are the full property set of each type. GetObjsDataTable uses them for
        /// the columns of storage tables, in this order. Add and RowLoad use them to make sure
        /// every model has each of these names.
        /// </summary>
        private List<string> lstAIColNameDft = new List<string>() { "DriverId", "ObjectIdentifier", "ObjectName", "ObjectType", "Description", "DeviceType", "OutOfService", "UpdateInterval", "Units", "MinPresValue", "MaxPresValue", "Resolution", "COVIncrement", "COVCycle" };
        private List<string> lstAOColNameDft = new List<string>() { "DriverId", "ObjectIdentifier", "ObjectName", "ObjectType", "Description", "DeviceType", "OutOfService", "UpdateInterval", "Units", "MinPresValue", "MaxPresValue", "Resolution", "RelinquishDefault", "COVIncrement", "COVCycle" };
        private List<string> lstAVColNameDft = new List<string>() { "DriverId", "ObjectIdentifier", "ObjectName", "ObjectType", "Description", "OutOfService", "Units", "ObjectSave", "PriorityList", "RelinquishDefault", "MinPresValue", "MaxPresValue", "COVIncrement", "COVCycle" };
        private List<string> lstBIColNameDft = new List<string>() { "DriverId", "ObjectIdentifier", "ObjectName", "ObjectType", "Description", "DeviceType", "OutOfService", "Polarity", "InactiveText", "ActiveText", "MinimumOffTime", "MinimumOnTime" };
        private List<string> lstBOColNameDft = new List<string>() { "DriverId", "ObjectIdentifier", "ObjectName", "ObjectType", "Description", "DeviceType", "OutOfService", "Polarity", "InactiveText", "ActiveText", "MinimumOffTime", "MinimumOnTime", "RelinquishDefault" };
        private List<string> lstBVColNameDft = new List<string>() { "DriverId", "ObjectIdentifier", "ObjectName", "ObjectType", "Description", "OutOfService", "InactiveText", "ActiveText", "RelinquishDefault", "ObjectSave", "MinimumOffTime", "MinimumOnTime" };
        private List<string> lstMVColNameDft = new List<string>() { "DriverId", "ObjectIdentifier", "ObjectName", "ObjectType", "Description", "OutOfService", "RelinquishDefault", "ObjectSave", "PriorityList", "StateId" };
        private List<string> lstACCColNameDft = new List<string>() { "DriverId", "ObjectIdentifier", "ObjectName", "ObjectType", "Description", "DeviceType", "OutOfService", "Units", "MaxPresValue", "Scale", "ObjectSave" };
        private List<string> lstTrendlogColNameDft = new List<string>() { "DriverId", "ObjectIdentifier", "ObjectName", "ObjectType", "Description", "LogInterval", "BufferSize", "StartTime", "StopTime", "TrendlogEnable", "AlignInterval", "StopWhenFull", "IntervalOffset", "LogObjectIdentifier" };
        /// <summary>
        /// Unlike the I/O and value lists, the program, schedule, loop and file lists have no
        /// DriverId. The program list also has no ObjectType.
        /// </summary>
        private List<string> lstPGMColNameDft = new List<string>() { "ObjectIdentifier", "ObjectName", "Description", "OutOfService", "ProgramChange", "ProgramType", "ProgramTriggerObject", "Instance", "UpdateInterval", "ProgramType", "BlockyXML", "LuaShare", "compress", "UpdateIntervalMS" };
        private List<string> lstSCHColNameDft = new List<string>() { "ObjectIdentifier", "ObjectName", "ObjectType", "Description", "NumOfTv", "NumOfRef", "NumOfSptv", "NumOfWktv", "EffectivePeriod", "WeeklySchedule", "ExceptionSchedule", "ListOfObjectPropertyReferences", "PriorityForWriting", "OutOfService", "DefaultValue" };
        /// <summary>
        /// The RefId columns hold object ids. GetShowDataTable turns them into names, but only for
        /// the columns that also appear in the loop show list.
        /// </summary>
        private List<string> lstLOOPColNameDft = new List<string>() { "ObjectIdentifier", "ObjectName", "ObjectType", "Description", "OutOfService", "UpdateInterval", "OutputUnits", "ManipulatedVariableRefId", "ManipulatedVariableRefProp","ControlledVariableRefId", "ControlledVariableRefProp", "ControlledVariableUnits", "SetpointReferenceId", "SetpointReferenceProp", "SetpointValue", "Action", "ProportionalConstantRefId", "ProportionalConstant", "ProportionalConstantUnits", "IntegralConstantRefId", "IntegralConstant", "IntegralConstantUnits", "DerivativeConstantRefId", "DerivativeConstant", "DerivativeConstantUnits", "Bias", "MaximumOutput", "MinimumOutput", "PriorityForWriting", "Enable", "OriginalVariableRefId" };
        private List<string> lstFILEColNameDft = new List<string>() { "ObjectIdentifier", "ObjectName", "ObjectType", "Description", "FileType", "ModificationDate", "Archive", "FileContent" };
        #endregion

        #region 显示对象
        /// <summary>
        /// The "Show" lists set the columns of display tables. ObjectBind and RowCount appear only
        /// here: GetShowDataTable writes ObjectBind into each model just before rendering and
        /// computes RowCount from the program text.
        /// </summary>
        private List<string> lstAIColNameShow = new List<string>() { "ObjectName", "Description", "DeviceType", "MinPresValue", "MaxPresValue", "COVIncrement", "COVCycle", "OutOfService", "Resolution", "Units", "ObjectBind" };
        private List<string> lstAOColNameShow = new List<string>() { "ObjectName", "Description", "DeviceType", "MinPresValue", "MaxPresValue", "COVIncrement", "COVCycle", "OutOfService", "Resolution", "RelinquishDefault", "Units", "ObjectBind" };
        private List<string> lstAVColNameShow = new List<string>() { "ObjectName", "Description", "ObjectSave", "PriorityList", "RelinquishDefault", "MinPresValue", "MaxPresValue", "COVIncrement", "COVCycle", "Units", "ObjectBind" };
        private List<string> lstBIColNameShow = new List<string>() { "ObjectName", "Description", "DeviceType", "MinimumOnTime", "MinimumOffTime", "InactiveText", "ActiveText", "Polarity", "OutOfService", "ObjectBind" };
        private List<string> lstBOColNameShow = new List<string>() { "ObjectName", "Description", "DeviceType", "MinimumOnTime", "MinimumOffTime", "InactiveText", "ActiveText", "Polarity", "OutOfService", "RelinquishDefault", "ObjectBind" };
        private List<string> lstBVColNameShow = new List<string>() { "ObjectName", "Description", "ObjectSave", "InactiveText", "ActiveText", "MinimumOffTime", "MinimumOnTime", "RelinquishDefault", "ObjectBind" };
        private List<string> lstMVColNameShow = new List<string>() { "ObjectName", "Description", "ObjectSave", "PriorityList", "RelinquishDefault", "StateId", "ObjectBind" };
        private List<string> lstACCColNameShow = new List<string>() { "ObjectName", "Description", "DeviceType", "ObjectSave", "MaxPresValue", "Scale", "OutOfService", "Units", "ObjectBind" };
        private List<string> lstTrendlogColNameShow = new List<string>() { "ObjectName", "Description", "LogInterval", "BufferSize", "StartTime", "StopTime", "TrendlogEnable", "AlignInterval", "StopWhenFull", "IntervalOffset", "LogObjectIdentifier" };
        private List<string> lstPGMColNameShow = new List<string>() { "ObjectName", "Description", "OutOfService", "UpdateIntervalMS", "ProgramChange", "ProgramType", "ProgramTriggerObject", "RowCount", "Instance" };
        private List<string> lstSCHColNameShow = new List<string>() { "ObjectName", "Description", "EffectivePeriod", "WeeklySchedule", "ExceptionSchedule", "ListOfObjectPropertyReferences", "DefaultValue", "OutOfService", "PriorityForWriting" };
        private List<string> lstLOOPColNameShow = new List<string>() { "ObjectName", "Description", "MinimumOutput", "MaximumOutput", "OutOfService", "UpdateInterval", "PriorityForWriting", "Enable", "ManipulatedVariableRefId", "ControlledVariableRefId", "SetpointReferenceId", "OriginalVariableRefId", "Action", "Bias", "ProportionalConstantRefId", "ProportionalConstant", "IntegralConstantRefId", "IntegralConstant", "DerivativeConstantRefId", "DerivativeConstant" };
        private List<string> lstFILEColNameShow = new List<string>() { "ObjectName", "Description", "FileType", "Archive", "FileContent" }; 
        #endregion
        #endregion

        /// <summary>
        /// Chooses which of the two column lists GetColNameList returns: the full storage set or
        /// the display set.
        /// </summary>
        public enum COL_TYPE
        {
            COL_TYPE_DFT,
            COL_TYPE_SHOW
        }

        #region 单例模式
        /// <summary>
        /// Creates an empty list for every type value below MAX_NUM. As a result, indexing
        /// lstObjAll with any real type never hits a missing slot.
        /// </summary>
        private ObjMgr()
        {
            for (int i = 0; i < (int)ObjHelper.OBJECT_TYPE.MAX_NUM; ++i)
            {
                lstObjAll.Add(new List<ObjModel>());
            }
        }

        /// <summary>
        /// Lazy creation with a null check. Every later call returns the instance created first.
        /// </summary>
        public static ObjMgr GetInstance()
        {
            if (uniqueInstance == null)
            {
                uniqueInstance = new ObjMgr();
            }

            return uniqueInstance;
        }
        #endregion

        #region 外部接口
        /// <summary>
        /// Rebuilds the lists of the listed types from the tables of the DataSet whose names come
        /// from ObjType2TabName. Types outside this list, such as the device, keep whatever they
        /// held before.
        /// </summary>
        public void DataLoad(DataSet dataSet, ObjHelper.HLDTYPE devType)
        {
            // A null DataSet leaves everything unchanged, including the previous device type and
            // bind map.
            if (dataSet == null) return;

            mDevType = devType;
            // The bind map is read from the same DataSet before any object is loaded, so it
            // reflects the incoming data and not the old objects.
            dicObjBindString = ObjParse.GetObjBindString(dataSet, mIsOrder, true);
            List<ObjHelper.OBJECT_TYPE> lstType = new List<ObjHelper.OBJECT_TYPE>()
            {
                ObjHelper.OBJECT_TYPE.OT_ANALOG_INPUT,
                ObjHelper.OBJECT_TYPE.OT_ANALOG_OUTPUT,
                ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE,
                ObjHelper.OBJECT_TYPE.OT_BINARY_INPUT,
                ObjHelper.OBJECT_TYPE.OT_BINARY_OUTPUT,
                ObjHelper.OBJECT_TYPE.OT_BINARY_VALUE,
                ObjHelper.OBJECT_TYPE.OT_MULTI_STATE_VALUE,
                ObjHelper.OBJECT_TYPE.OT_ACCUMULATOR,
                ObjHelper.OBJECT_TYPE.OT_PROGRAM,
                ObjHelper.OBJECT_TYPE.OT_SCHEDULE,
                ObjHelper.OBJECT_TYPE.OT_LOOP,
                ObjHelper.OBJECT_TYPE.OT_FILE,
                ObjHelper.OBJECT_TYPE.OT_FILE,
                ObjHelper.OBJECT_TYPE.OT_TRENDLOG
            };

            foreach (ObjHelper.OBJECT_TYPE type in lstType)
            {
                List<ObjModel> lstObj = lstObjAll[(int)type];
                // The list is cleared before the table is looked up. A type whose table is missing
                // from the DataSet therefore ends up empty instead of keeping its old objects.
                lstObj.Clear();

                // DataTableCollection's string indexer returns null for an unknown table name,
                // which is what the next check relies on.
                DataTable dataTable = dataSet.Tables[type.ObjType2TabName()];
                if (dataTable == null) continue;
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    // RowLoad appends to lstObjAll at this type's slot, which is the same list
                    // lstObj refers to, so the count check below sees the loaded rows.
                    RowLoad(dataTable, type, dataRow);
                }

                if (type == ObjHelper.OBJECT_TYPE.OT_FILE)
                {
                    // Runs after the rows are loaded, so LoadFile compares its default file names
                    // against the names just read from the table.
                    LoadFile(devType, dataTable);
                }

                // The key is whatever GetValue returns for ObjectIdentifier, compared by the
                // default comparer. OrderBy is stable, so equal keys keep their load order.
                // Index-based calls such as Mod or GetObjValue by index see positions in this
                // sorted order.
                if (lstObj.Count > 1) lstObjAll[(int)type] = lstObj.OrderBy(a => a.GetValue("ObjectIdentifier")).ToList();
            }
        }

        /// <summary>
        /// Re-sorts the given types by ObjectIdentifier; with no argument it sorts the eight I/O,
        /// value and accumulator types. Add appends new objects at the end, so calling this after
        /// adding restores id order. Lists with zero or one object are left as they are.
        /// </summary>
        public void Sort(List<ObjHelper.OBJECT_TYPE> sortTypes = null)
        {
            if (sortTypes == null) sortTypes = new List<ObjHelper.OBJECT_TYPE>()
            {
                ObjHelper.OBJECT_TYPE.OT_ANALOG_INPUT,
                ObjHelper.OBJECT_TYPE.OT_ANALOG_OUTPUT,
                ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE,
                ObjHelper.OBJECT_TYPE.OT_BINARY_INPUT,
                ObjHelper.OBJECT_TYPE.OT_BINARY_OUTPUT,
                ObjHelper.OBJECT_TYPE.OT_BINARY_VALUE,
                ObjHelper.OBJECT_TYPE.OT_MULTI_STATE_VALUE,
                ObjHelper.OBJECT_TYPE.OT_ACCUMULATOR
            };
                
            foreach (ObjHelper.OBJECT_TYPE type in sortTypes)
            {
                List<ObjModel> lstObj = lstObjAll[(int)type];
                if (lstObj.Count > 1) lstObjAll[(int)type] = lstObj.OrderBy(a => a.GetValue("ObjectIdentifier")).ToList();
            }
        }

        /// <summary>
        /// Tells whether creating createCount more objects would push the valid objects of the nine
        /// counted types over the device cap: 150 for HDT_CTS and 512 for HDT_MINI_CTS. Example: a
        /// CTS with 148 counted objects returns true for createCount 3 (151 &gt; 150) and false for
        /// createCount 2 (exactly 150). Programs, schedules, loops and files are not counted, and
        /// any other device type always gets false.
        /// </summary>
        public bool IsObjectCountLimit(uint createCount)
        {
            List<ObjHelper.OBJECT_TYPE> OBJTypes = new List<ObjHelper.OBJECT_TYPE>()
            {
                ObjHelper.OBJECT_TYPE.OT_ANALOG_INPUT,
                ObjHelper.OBJECT_TYPE.OT_ANALOG_OUTPUT,
                ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE,
                ObjHelper.OBJECT_TYPE.OT_BINARY_INPUT,
                ObjHelper.OBJECT_TYPE.OT_BINARY_OUTPUT,
                ObjHelper.OBJECT_TYPE.OT_BINARY_VALUE,
                ObjHelper.OBJECT_TYPE.OT_MULTI_STATE_VALUE,
                ObjHelper.OBJECT_TYPE.OT_ACCUMULATOR,
                ObjHelper.OBJECT_TYPE.OT_TRENDLOG,
            };

            if (mDevType == ObjHelper.HLDTYPE.HDT_CTS || mDevType == ObjHelper.HLDTYPE.HDT_MINI_CTS)
            {
                if (mDevType == ObjHelper.HLDTYPE.HDT_CTS) return createCount + GetObjCount(OBJTypes) > 150;
                if (mDevType == ObjHelper.HLDTYPE.HDT_MINI_CTS) return createCount + GetObjCount(OBJTypes) > 512;
            }

            return false;
        }

        /// <summary>
        /// Validates the properties, applies the device cap, then builds a model, assigns its id,
        /// appends it to the type's list and raises the revision. It returns false for null or
        /// empty props, and also when a CTS is full and HdtCreate is set. Every other rule failure
        /// throws ApplicationException. objid receives the id actually used, whether given or newly
        /// allocated.
        /// </summary>
        public bool Add(ObjHelper.OBJECT_TYPE type, Dictionary<string, string> dicProps, ref uint objid, bool canGenName = false, bool HdtCreate = false)
        {
            if (dicProps == null || dicProps.Count <= 0) return false;

            bool ExistName = false;
            #region 检查对象是否已经达最大数量
            List<ObjHelper.OBJECT_TYPE> OBJTypes = new List<ObjHelper.OBJECT_TYPE>()
            {
                ObjHelper.OBJECT_TYPE.OT_ANALOG_INPUT,
                ObjHelper.OBJECT_TYPE.OT_ANALOG_OUTPUT,
                ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE,
                ObjHelper.OBJECT_TYPE.OT_BINARY_INPUT,
                ObjHelper.OBJECT_TYPE.OT_BINARY_OUTPUT,
                ObjHelper.OBJECT_TYPE.OT_BINARY_VALUE,
                ObjHelper.OBJECT_TYPE.OT_MULTI_STATE_VALUE,
                ObjHelper.OBJECT_TYPE.OT_ACCUMULATOR,
                ObjHelper.OBJECT_TYPE.OT_TRENDLOG,
            };

            foreach (var prop in dicProps.ToList())
            {
                if (prop.Key == "ObjectName")
                {
                    // After Trim, a space can only be found inside the name, so this rejects any
                    // inner space. Leading and trailing spaces pass the check and are kept in the
                    // stored value.
                    if (prop.Value.Trim().IndexOf(" ") > 0)
                    {
                        throw new ApplicationException(LanguageHelper.Globalization("Object name may not contain any space charactor, please sepcify a different name!"));
                    }
                    // The trimmed name must have at most 63 characters; a name of exactly 64 is
                    // refused.
                    if (!(prop.Value.Trim().Length < 64))
                    {
                        throw new ApplicationException(LanguageHelper.Globalization("object name too long, pease check"));
                    }
                    // The sum of BufferSize over all existing trend logs plus the new one may not
                    // exceed 80000. Example: an existing total of 79000 accepts a BufferSize of
                    // 1000 and rejects 1001. A trend log being added must therefore carry a
                    // numeric BufferSize entry.
                    if (type == ObjHelper.OBJECT_TYPE.OT_TRENDLOG && GetTrendLogTotalBufSize(ObjHelper.OBJECT_TYPE.OT_TRENDLOG) + Convert.ToInt32(dicProps["BufferSize"]) > 80000)
                    {
                        throw new ApplicationException(LanguageHelper.Globalization("The cumulative array size of Trend Log objects must not exceed 80000."));
                    }
                    ExistName = true;
                    // With canGenName, a name that is already taken is replaced by a free variant
                    // from GetUsableName instead of being rejected.
                    if (canGenName)
                    {
                        // Replacing the entry changes the dictionary. This is allowed because the
                        // loop walks a copy of the entries, not the dictionary itself.
                        string existName = GetUsableName(prop.Value);
                        dicProps.Remove(prop.Key);
                        dicProps.Add("ObjectName", existName);
                    }
                    else if (IsNameExist(prop.Value)) throw new ApplicationException(string.Format(LanguageHelper.Globalization("Object name < {0} > already exists, please check"), prop.Value));
                    // The loop goes on past the name, so an ObjectIdentifier that comes after the
                    // name in dictionary order is checked too.
                    continue;
                }
                else if (prop.Key == "ObjectIdentifier")
                {
                    // The id must pass LibHelper.IsUnsign. It then counts as taken if GetNameById
                    // finds a name for it, and that search covers only the list of the type
                    // decoded from the id itself.
                    if (!LibHelper.IsUnsign(prop.Value.Trim()))
                    {
                        throw new ApplicationException(LanguageHelper.Globalization("The object ID format is incorrect. Please check."));
                    }

                    if (!string.IsNullOrEmpty(GetNameById(Convert.ToUInt32(prop.Value.Trim()))))
                    {
                        throw new ApplicationException(string.Format(LanguageHelper.Globalization("Object ID < {0} > already exists, please check"), prop.Value));
                    }
                }
            }
            // ExistName is set only on the name branch, so a property set without an ObjectName
            // key always fails here.
            if (!ExistName)
            {
                throw new ApplicationException(LanguageHelper.Globalization("The object to be created has no name, please check"));
            }
            // This reads the name after any replacement by GetUsableName, so a generated name is
            // checked too. GetNameById joins a name and its location with '/', which is why the
            // separator cannot appear inside a name.
            if (dicProps["ObjectName"].Contains("/"))
            {
                throw new ApplicationException(LanguageHelper.Globalization("The name of the object to be created contains '/', please check"));
            }


            // The cap applies only to the nine counted types on CTS and mini CTS devices, and only
            // after the name and id checks above have passed. A CTS at 150 or more throws, or
            // returns false quietly when HdtCreate is set. A mini CTS at 512 or more always
            // throws.
            if ((mDevType == ObjHelper.HLDTYPE.HDT_CTS || mDevType == ObjHelper.HLDTYPE.HDT_MINI_CTS) && OBJTypes.Contains(type))
            {
                if (mDevType == ObjHelper.HLDTYPE.HDT_CTS && GetObjCount(OBJTypes) >= 150)
                {
                    if (!HdtCreate)
                        throw new ApplicationException(LanguageHelper.Globalization("More than 150 objects have been created, please check"));
                    return false;
                }
                else if (mDevType == ObjHelper.HLDTYPE.HDT_MINI_CTS && GetObjCount(OBJTypes) >= 512)
                    throw new ApplicationException(LanguageHelper.Globalization("More than 512 objects have been created, please check"));
            }
            #endregion

            List<ObjModel> lstObj = lstObjAll[(int)type];
            ObjModel obj = new ObjModel(type);
            // Without a caller id, ObjIdMgr allocates the next id for the type. A caller id has
            // already passed the unsigned check in the loop above, so this conversion cannot meet
            // a non-numeric string.
            if (!dicProps.ContainsKey("ObjectIdentifier"))
            {
                objid = ObjIdMgr.GetInstance().GetNewObjID(type);
                obj.SetValue("ObjectIdentifier", objid);
            }
            else objid = Convert.ToUInt32(dicProps["ObjectIdentifier"].ToString().Trim());
            foreach (var prop in dicProps)
            {
                obj.SetValue(prop.Key, prop.Value);
            }

            // As in RowLoad, every default column name of the type is given to SetValue with an
            // empty value after the caller's values.
            List<string> lstCols = GetColNameList(type, COL_TYPE.COL_TYPE_DFT);
            foreach (string colName in lstCols)
            {
                obj.SetValue(colName, "");
            }

            // The revision is raised once per successful add, just before the model joins the
            // list.
            BacSerMgr.GetInstance().Database_Revision_Inc();
            lstObj.Add(obj);

            return true;
        }

        /// <summary>
        /// Changes the object at position index of the type's list. It validates every entry first
        /// and then applies all of them. Null or empty props and an index outside the list return
        /// silently.
        /// </summary>
        public void Mod(ObjHelper.OBJECT_TYPE type, int index, Dictionary<string, string> dicProps)
        {
            if (dicProps == null || dicProps.Count <= 0) return;

            List<ObjModel> lstObj = lstObjAll[(int)type];
            if (index < 0 || index >= lstObj.Count) return;
            ObjModel model = lstObj[index];

            #region 临时改变对象实体在集合中的位置，因为更改名字需要判断名字是否已存在
            // With the model taken out of the list, IsNameExist and GetNameById cannot match the
            // object itself, and GetTrendLogTotalBufSize leaves out its old size. Example: a total
            // of 80000 that includes this log's 5000 accepts a new BufferSize of 5000 but not
            // 5001. Every throw below first puts the model back at the same index, so a failed
            // change leaves the list as it was.
            lstObj.Remove(model);
            foreach (var prop in dicProps)
            {
                // The condition does not depend on the current entry, so it gives the same answer
                // on each pass and fails on the first pass if at all.
                if (dicProps.ContainsKey("BufferSize") && type == ObjHelper.OBJECT_TYPE.OT_TRENDLOG && GetTrendLogTotalBufSize(ObjHelper.OBJECT_TYPE.OT_TRENDLOG) + Convert.ToInt32(dicProps["BufferSize"]) > 80000)
                {
                    lstObj.Insert(index, model);
                    throw new ApplicationException(LanguageHelper.Globalization("The cumulative array size of Trend Log objects must not exceed 80000."));
                }
                if (prop.Key == "ObjectName")
                {
                    if (prop.Value.Trim().IndexOf(" ") > 0)
                    {
                        lstObj.Insert(index, model);
                        throw new ApplicationException(LanguageHelper.Globalization("Object name may not contain any space charactor, please sepcify a different name!"));
                    }
                    if (!(prop.Value.Trim().Length < 64))
                    {
                        lstObj.Insert(index, model);
                        throw new ApplicationException(LanguageHelper.Globalization("object name too long, pease check"));
                    }
                    // IsNameExist also compares against devName, so an object cannot take the
                    // device's name.
                    if (IsNameExist(prop.Value))
                    {
                        lstObj.Insert(index, model);
                        throw new ApplicationException(LanguageHelper.Globalization("Object name is already exists, please check"));
                    }
                    // Mod also applies LibHelper.IsObjectCreateNameValid, after the space, length
                    // and duplicate checks.
                    if (!LibHelper.IsObjectCreateNameValid(prop.Value))
                    {
                        lstObj.Insert(index, model);
                        throw new ApplicationException(LanguageHelper.Globalization("The object name is not legal, please check"));
                    }
                    // The loop goes on past the name key, so any ObjectIdentifier entry after it
                    // in the dictionary is checked too.
                    continue;
                }
                else if (prop.Key == "ObjectIdentifier")
                {
                    if (!LibHelper.IsUnsign(prop.Value.Trim()))
                    {
                        lstObj.Insert(index, model);
                        throw new ApplicationException(LanguageHelper.Globalization("The object ID format is incorrect. Please check."));
                    }

                    // An id already used by another object of the type decoded from the new id is
                    // refused. Keeping the object's own id passes, because the object is out of
                    // the list at this point.
                    if (!string.IsNullOrEmpty(GetNameById(Convert.ToUInt32(prop.Value.Trim()))))
                    {
                        lstObj.Insert(index, model);
                        throw new ApplicationException(string.Format(LanguageHelper.Globalization("Object ID < {0} > already exists, please check"), prop.Value));
                    }
                }
            }
            #endregion

            // Changes start only after every entry has passed validation, so a rejected dictionary
            // changes nothing.
            bool ModValue = false;
            foreach (var prop in dicProps)
            {
                if (prop.Key == "ObjectName")
                {
                    // On a real rename, program references are rewritten first by PgmMgr and by
                    // ModObjName, while the model still holds the old name. The model itself
                    // changes afterwards through ModValue.
                    string orgname = model.GetValue("ObjectName").ToString();
                    if (orgname != prop.Value)
                    {
                        PgmMgr.GetInstance().ModObjName(model, prop.Value);
                        this.ModObjName(orgname, prop.Value);
                    }
                }
                // The revision is raised once, and only if at least one ModValue call reported a
                // change. A dictionary that repeats the current values leaves the revision alone.
                if (model.ModValue(prop.Key, prop.Value)) ModValue = true;
            }
            if (ModValue) BacSerMgr.GetInstance().Database_Revision_Inc();
            // Putting the model back at its original index keeps index-based callers pointing at
            // the same object.
            lstObj.Insert(index, model);
        }

        /// <summary>
        /// Removes the first valid object of the type whose name matches exactly; a null or empty
        /// name does nothing. The break right after Remove is needed because continuing to
        /// enumerate a List after changing it throws InvalidOperationException. The revision is
        /// raised only when a match is found.
        /// </summary>
        public void Remove(ObjHelper.OBJECT_TYPE type, string name)
        {
            if (string.IsNullOrEmpty(name)) return;

            List<ObjModel> lstObj = lstObjAll[(int)type];
            foreach (ObjModel obj in lstObj)
            {
                if (!obj.IsValid()) continue;
                if (obj.GetValue("ObjectName").ToString() == name)
                {
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                    lstObj.Remove(obj);
                    break;
                }
            }
        }

        /// <summary>
        /// The type decoded from the id must equal the type argument, or an ApplicationException is
        /// thrown. An id that matches no valid object is ignored, and the same break rule as in the
        /// name overload applies.
        /// </summary>
        public void Remove(ObjHelper.OBJECT_TYPE type, uint objid)
        {
            ObjHelper.OBJECT_TYPE objType = ObjHelper.GetObjType(objid);
            if (objType != type) throw new ApplicationException(LanguageHelper.Globalization("Error in deleting!"));

            List<ObjModel> lstObj = lstObjAll[(int)type];
            foreach (ObjModel obj in lstObj)
            {
                if (!obj.IsValid()) continue;
                if (Convert.ToUInt32(obj.GetValue("ObjectIdentifier")) == objid)
                {
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                    lstObj.Remove(obj);
                    break;
                }
            }
        }

        /// <summary>
        /// Searches only the list of the type decoded from the id. It returns the property of the
        /// first valid match, or null if no valid object has that id.
        /// </summary>
        public object GetObjValue(uint objid, string property)
        {
            ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(objid);
            List<ObjModel> lstObj = lstObjAll[(int)type];
            foreach (ObjModel obj in lstObj)
            {
                if (!obj.IsValid()) continue;
                if (Convert.ToUInt32(obj.GetValue("ObjectIdentifier")) == objid)
                    return obj.GetValue(property);
            }

            return null;
        }

        /// <summary>
        /// Index-based access that does not skip invalid models, unlike the id-based overload.
        /// Positions follow the current sort order of the list, and an index outside the list gives
        /// null.
        /// </summary>
        public object GetObjValue(ObjHelper.OBJECT_TYPE type, int index, string property)
        {
            List<ObjModel> lstObj = lstObjAll[(int)type];
            if (index < 0 || index >= lstObj.Count) return null;

            ObjModel obj = lstObj[index];

            return obj.GetValue(property);
        }

        /// <summary>
        /// ObjModel is a reference type (this method can return null), so the caller receives the
        /// very instance held in the list.
        /// </summary>
        public ObjModel getObjModel(uint objid)
        {
            ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(objid);
            List<ObjModel> lstObj = lstObjAll[(int)type];
            foreach (ObjModel obj in lstObj)
            {
                if (!obj.IsValid()) continue;
                if (Convert.ToUInt32(obj.GetValue("ObjectIdentifier")) == objid)
                {
                    return obj;
                }
            }

            return null;
        }

        


        /// <summary>
        /// Returns true whenever a valid object with that id exists, even if the value did not
        /// change. The revision is raised only when ModValue reports a change.
        /// </summary>
        public bool SetObjValue(uint objid, string property, object value)
        {
            ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(objid);
            List<ObjModel> lstObj = lstObjAll[(int)type];
            foreach (ObjModel obj in lstObj)
            {
                if (!obj.IsValid()) continue;
                if (Convert.ToUInt32(obj.GetValue("ObjectIdentifier")) == objid)
                {
                    if (obj.ModValue(property, value)) BacSerMgr.GetInstance().Database_Revision_Inc();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Like SetObjValue, but the object's ObjectName must also equal name exactly. A name
        /// mismatch returns false even when the id exists.
        /// </summary>
        public bool SetObjValueByNameAndId(uint objid,string name, string property, object value)
        {
            ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(objid);
            List<ObjModel> lstObj = lstObjAll[(int)type];
            foreach (ObjModel obj in lstObj)
            {
                if (!obj.IsValid()) continue;
                if ((Convert.ToUInt32(obj.GetValue("ObjectIdentifier")) == objid)
                    &&( name == obj.GetValue("ObjectName").ToString()))
                {
                    if (obj.ModValue(property, value)) BacSerMgr.GetInstance().Database_Revision_Inc();
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Silent for an index outside the list and returns nothing. Like the other setters, it
        /// raises the revision only on a real change.
        /// </summary>
        public void SetObjValue(ObjHelper.OBJECT_TYPE type, int index, string property, object value)
        {
            List<ObjModel> lstObj = lstObjAll[(int)type];
            if (index < 0 || index >= lstObj.Count) return;
            ObjModel obj = lstObj[index];

            if (obj.ModValue(property, value)) BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        /// <summary>
        /// The bool result of SetObjValue is discarded, so an unknown id is ignored without notice;
        /// the same holds for the two wrappers below.
        /// </summary>
        public void SetOutSer(uint objid, bool outSer)
        {
            SetObjValue(objid, "OutOfService", outSer);
        }

        public void SetObjSave(uint objid, bool objSave)
        {
            SetObjValue(objid, "ObjectSave", objSave);
        }

        public void SetDrvId(uint objid, ObjHelper.DRIVER_TYPE drvid)
        {
            SetObjValue(objid, "DriverId", drvid);
        }

        /// <summary>
        /// Builds a storage table named after the type, with one column per default property and
        /// types chosen by name and object type. Columns not matched by a rule get DataColumn's
        /// default string type. Rows come from AddTableRow, which receives the bind map passed in
        /// here rather than the field, and the IsCompress flag.
        /// </summary>
        public DataTable GetObjsDataTable(ObjHelper.OBJECT_TYPE type, ObjHelper.HLDTYPE devType = ObjHelper.HLDTYPE.UNKNOWN, Dictionary<uint, string> dicObjBindString = null, bool IsCompress = true, bool IsAddNum = false)
        {
            DataTable dataTable = new DataTable(type.ObjType2TabName());
            List<string> lstCols = GetColNameList(type, COL_TYPE.COL_TYPE_DFT);
            foreach (string colName in lstCols)
            {
                if (colName == "DriverId" || colName == "ObjectIdentifier" || colName == "ObjectType" || colName == "OutOfService" || colName == "Units" || colName == "Polarity"
                    || colName == "UpdateInterval" || colName == "Archive" || colName == "MinimumOffTime" || colName == "MinimumOnTime" || colName == "ProgramType"
                    || colName == "LuaShare" || colName == "compress" || colName == "Scale" || colName == "ObjectSave" || colName == "StateId"
                    || colName == "AlignInterval" || colName == "IntervalOffset" || colName == "TrendlogEnable" || colName == "StopWhenFull" || colName == "LogObjectIdentifier" || colName == "LogInterval" || colName == "BufferSize")
                { 
                    // ProgramType appears twice in the program list, and DataColumnCollection.Add
                    // throws DuplicateNameException on a repeated name. The Contains checks are
                    // what let such a list build.
                    if (!dataTable.Columns.Contains(colName))
                    {
                        dataTable.Columns.Add(colName, typeof(Int32));
                    }
                    continue;
                }
                if (colName == "ProgramTriggerObject")
                {
                    if (!dataTable.Columns.Contains(colName)) dataTable.Columns.Add(colName, typeof(string));
                    continue;
                }
                else if (type == ObjHelper.OBJECT_TYPE.OT_ANALOG_INPUT || type == ObjHelper.OBJECT_TYPE.OT_ANALOG_OUTPUT || type == ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE)
                {
                    // The analog and binary branches add without a Contains check; their default
                    // lists have no repeated names.
                    if (colName == "Resolution" || colName == "RelinquishDefault")
                        dataTable.Columns.Add(colName, typeof(System.Double));
                    else dataTable.Columns.Add(colName);
                }
                else if (type == ObjHelper.OBJECT_TYPE.OT_BINARY_INPUT || type == ObjHelper.OBJECT_TYPE.OT_BINARY_OUTPUT || type == ObjHelper.OBJECT_TYPE.OT_BINARY_VALUE)
                {
                    if (colName == "RelinquishDefault")
                        dataTable.Columns.Add(colName, typeof(System.Int32));
                    else dataTable.Columns.Add(colName);
                }
                else
                {
                    if (!dataTable.Columns.Contains(colName))
                    {
                        dataTable.Columns.Add(colName);
                    }
                }
            }

            // The optional number column is added after all property columns.
            if (IsAddNum) dataTable.Columns.Add("number", typeof(Int32));
            if (type == ObjHelper.OBJECT_TYPE.OT_FILE)
            {
                // Default files are added to the list only when there are at most 4 file objects,
                // before the rows are built, so the table holds them too. LoadFile reads the
                // present names from a table built without a device type, which adds nothing.
                if (devType != ObjHelper.HLDTYPE.UNKNOWN && GetObjCount(type) <= 4) LoadFile(devType, GetObjsDataTable(type));
            }
            // Row numbers are list position plus one and count invalid models too. Example: models
            // [valid, invalid, valid] produce rows numbered 1 and 3.
            List<ObjModel> lstObj = lstObjAll[(int)type];
            for (int i = 0; i < lstObj.Count; ++i)
            {
                ObjModel obj = lstObj[i];
                if (!obj.IsValid()) continue;
                obj.AddTableRow(dataTable, i + 1, dicObjBindString, IsCompress);
            }
            return dataTable;
        }

        /// <summary>
        /// One table per type, built with no device type (so no default files are added), no bind
        /// map and compression on. Each type may appear only once, because a DataSet refuses two
        /// tables with the same name.
        /// </summary>
        public DataSet GetObjsDataSet(params ObjHelper.OBJECT_TYPE[] typeList)
        {
            DataSet dataSet = new DataSet();
            foreach (ObjHelper.OBJECT_TYPE type in typeList)
            {
                dataSet.Tables.Add(GetObjsDataTable(type));
            }

            return dataSet;
        }

        /// <summary>
        /// Builds, for the eight I/O, value and accumulator types, a small table of name, id, bind
        /// text, relinquish default and description. Bind texts come from the CfgInfo with ordering
        /// off, whatever mIsOrder is set to. Without a CfgInfo every bind is empty, and the field
        /// bind map is never touched.
        /// </summary>
        public DataSet GetBindDataSet(CfgInfo ci)
        {
            DataSet ds = new DataSet();

            Dictionary<uint, string> dicObjBindString = new Dictionary<uint, string>();
            if (ci != null) dicObjBindString = ci.GetObjBindString(false, true);
            List<ObjHelper.OBJECT_TYPE> lstType = new List<ObjHelper.OBJECT_TYPE>()
            {
                ObjHelper.OBJECT_TYPE.OT_ANALOG_INPUT,
                ObjHelper.OBJECT_TYPE.OT_ANALOG_OUTPUT,
                ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE,
                ObjHelper.OBJECT_TYPE.OT_BINARY_INPUT,
                ObjHelper.OBJECT_TYPE.OT_BINARY_OUTPUT,
                ObjHelper.OBJECT_TYPE.OT_BINARY_VALUE,
                ObjHelper.OBJECT_TYPE.OT_MULTI_STATE_VALUE,
                ObjHelper.OBJECT_TYPE.OT_ACCUMULATOR
            };
            foreach (ObjHelper.OBJECT_TYPE type in lstType)
            {
                DataTable dt = new DataTable(type.ObjType2TabName());
                dt.Columns.Add("name");
                dt.Columns.Add("id");
                dt.Columns.Add("bind");
                dt.Columns.Add("default");
                dt.Columns.Add("description");
                if (type == ObjHelper.OBJECT_TYPE.OT_MULTI_STATE_VALUE)
                {
                    // For multi-state values the extra unit column holds the name StatesMgr gives
                    // for the object's StateId.
                    dt.Columns.Add("unit");
                }
                List<ObjModel> lstObj = lstObjAll[(int)type];
                foreach (ObjModel obj in lstObj)
                {
                    if (!obj.IsValid()) continue;
                    object objProp = obj.GetValue("ObjectIdentifier");
                    // Only objects whose stored id is a boxed UInt32 get a row; others are left
                    // out.
                    if (objProp is UInt32)
                    {
                        UInt32 objid = (UInt32)objProp;


                        if (type != ObjHelper.OBJECT_TYPE.OT_MULTI_STATE_VALUE)
                        {
                            if (dicObjBindString.ContainsKey(objid)) dt.Rows.Add(obj.GetValue("ObjectName"), obj.GetValue("ObjectIdentifier"), dicObjBindString[objid], obj.GetValue("RelinquishDefault"), obj.GetValue("Description"));
                            else dt.Rows.Add(obj.GetValue("ObjectName"), obj.GetValue("ObjectIdentifier"), "", obj.GetValue("RelinquishDefault"), obj.GetValue("Description"));
                        }
                        else
                        {
                            if (dicObjBindString.ContainsKey(objid)) dt.Rows.Add(obj.GetValue("ObjectName"), obj.GetValue("ObjectIdentifier"), dicObjBindString[objid], obj.GetValue("RelinquishDefault"), obj.GetValue("Description"), StatesMgr.GetInstance().GetNameById(Convert.ToUInt16(obj.GetValue("StateId"))));
                            else dt.Rows.Add(obj.GetValue("ObjectName"), obj.GetValue("ObjectIdentifier"), "", obj.GetValue("RelinquishDefault"), obj.GetValue("Description"), StatesMgr.GetInstance().GetNameById(Convert.ToUInt16(obj.GetValue("StateId"))));
                        }
                    }
                }

                ds.Tables.Add(dt);
            }

            return ds;
        }

        /// <summary>
        /// Passing a CfgInfo replaces the shared bind map, and GetShowDataTable then uses that map
        /// too unless it is given its own CfgInfo. An id with no entry yields an empty string.
        /// </summary>
        public string GetBindString(uint objid, CfgInfo ci = null)
        {
            if (ci != null) dicObjBindString = ci.GetObjBindString(mIsOrder, true);

            return dicObjBindString.ContainsKey(objid) ? dicObjBindString[objid] : "";
        }

        /// <summary>
        /// Collects distinct ids of valid objects from the eight I/O, value and accumulator types,
        /// in type order and then list order. A type argument limits the result to that type, and a
        /// type outside those eight gives an empty list.
        /// </summary>
        public List<uint> GetObjList(ObjHelper.OBJECT_TYPE type = ObjHelper.OBJECT_TYPE.OT_UNKNOWN)
        {
            List<uint> lstObjId = new List<uint>();

            List<ObjHelper.OBJECT_TYPE> lstType = new List<ObjHelper.OBJECT_TYPE>()
            {
                ObjHelper.OBJECT_TYPE.OT_ANALOG_INPUT,
                ObjHelper.OBJECT_TYPE.OT_ANALOG_OUTPUT,
                ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE,
                ObjHelper.OBJECT_TYPE.OT_BINARY_INPUT,
                ObjHelper.OBJECT_TYPE.OT_BINARY_OUTPUT,
                ObjHelper.OBJECT_TYPE.OT_BINARY_VALUE,
                ObjHelper.OBJECT_TYPE.OT_MULTI_STATE_VALUE,
                ObjHelper.OBJECT_TYPE.OT_ACCUMULATOR
            };
            foreach (ObjHelper.OBJECT_TYPE objType in lstType)
            {
                List<ObjModel> lstObj = lstObjAll[(int)objType];
                foreach (ObjModel obj in lstObj)
                {
                    if (!obj.IsValid()) continue;
                    if (type != ObjHelper.OBJECT_TYPE.OT_UNKNOWN)
                        if (type != objType) continue;
                    object objProp = obj.GetValue("ObjectIdentifier");
                    if (objProp is UInt32)
                    {
                        UInt32 objid = (UInt32)objProp;
                        if (!lstObjId.Contains(objid))
                        {
                            lstObjId.Add(objid);
                        }
                    }
                }
            }

            return lstObjId;
        }

        /// <summary>
        /// Builds a display table from the show columns, then rewrites raw values in each row into
        /// readable text. With selid, only the object whose id equals selid is rendered, and the
        /// loop stops after its row.
        /// </summary>
        public DataTable GetShowDataTable(ObjHelper.OBJECT_TYPE type, CfgInfo ci, uint selid = uint.MaxValue)
        {
            DataTable dataTable = new DataTable(type.ObjType2TabName());
            List<string> lstCols = GetColNameList(type, COL_TYPE.COL_TYPE_SHOW);
            if (ci != null) dicObjBindString = ci.GetObjBindString(mIsOrder, true);
            foreach (string colName in lstCols)
            {
                if (colName == "OutOfService" || colName == "Archive" || colName == "ObjectSave") dataTable.Columns.Add(colName, typeof(bool));
                else dataTable.Columns.Add(colName);
            }
            List<ObjModel> lstObj = lstObjAll[(int)type];
            foreach (ObjModel obj in lstObj)
            {
                if (!obj.IsValid()) continue;
                object objProp = obj.GetValue("ObjectIdentifier");
                if (objProp is UInt32)
                {
                    // When mIsOrder is set, the id is turned into an ordinal id built from type
                    // and list position before it is compared with selid or looked up in the bind
                    // map.
                    UInt32 objid = mIsOrder ? this.ObjIdTransOrder((UInt32)objProp) : (UInt32)objProp;
                    if (selid != uint.MaxValue && selid != objid) continue;
                    // ObjectBind is written into the model itself, so it stays on the object until
                    // the next call removes or replaces it.
                    if (dicObjBindString.ContainsKey(objid)) obj.ModValue("ObjectBind", dicObjBindString[objid]);
                    else obj.DelValue("ObjectBind");
                }

                // AddTableRow gets no row number, no bind map and no compression. A null row skips
                // the object; when a single object is wanted, the search stops there.
                DataRow dataRow = obj.AddTableRow(dataTable, null, null, false);
                if (dataRow == null)
                {
                    if (selid != uint.MaxValue) break;
                    continue;
                }
                if (lstCols.Contains("Units")) dataRow["Units"] = UnitMgr.GetInstance().Id2NameShow(Convert.ToUInt32(dataRow["Units"]));
                if (lstCols.Contains("OutputUnits")) dataRow["OutputUnits"] = UnitMgr.GetInstance().Id2NameShow(Convert.ToUInt32(dataRow["OutputUnits"]));
                if (lstCols.Contains("ProportionalConstantUnits")) dataRow["ProportionalConstantUnits"] = UnitMgr.GetInstance().Id2NameShow(Convert.ToUInt32(dataRow["ProportionalConstantUnits"]));
                if (lstCols.Contains("IntegralConstantUnits")) dataRow["IntegralConstantUnits"] = UnitMgr.GetInstance().Id2NameShow(Convert.ToUInt32(dataRow["IntegralConstantUnits"]));
                if (lstCols.Contains("DerivativeConstantUnits")) dataRow["DerivativeConstantUnits"] = UnitMgr.GetInstance().Id2NameShow(Convert.ToUInt32(dataRow["DerivativeConstantUnits"]));
                if (lstCols.Contains("OutOfService")) dataRow["OutOfService"] = Convert.ToBoolean(dataRow["OutOfService"]);
                // Polarity 0 shows as Active and any other value as Inactive.
                if (lstCols.Contains("Polarity")) dataRow["Polarity"] = Convert.ToUInt32(dataRow["Polarity"]) == 0 ? LanguageHelper.Globalization("Active") : LanguageHelper.Globalization("Inactive");
                // Any nonzero Action shows as Reverse, and zero as Normal.
                if (lstCols.Contains("Action")) dataRow["Action"] = Convert.ToInt32(dataRow["Action"]) != 0 ? LanguageHelper.Globalization("Reverse") : LanguageHelper.Globalization("Normal");
                // FileType 0 shows as Read Only and any other value as Read&Write.
                if (lstCols.Contains("FileType")) dataRow["FileType"] = Convert.ToUInt32(dataRow["FileType"]) == 0 ? LanguageHelper.Globalization("Read Only") : LanguageHelper.Globalization("Read&Write");
                if (lstCols.Contains("Archive")) dataRow["Archive"] = Convert.ToBoolean(dataRow["Archive"]);
                if (lstCols.Contains("ProgramChange")) dataRow["ProgramChange"] = ObjHelper.PGMChge2Str((BacEnum.BACNET_PROGRAM_REQUEST)(Convert.ToInt32(dataRow["ProgramChange"].ToString())));
                // Only the low 16 bits are shown, as four hex digits. Example: 300 becomes 0x012C.
                if (lstCols.Contains("PriorityList")) dataRow["PriorityList"] = "0x" + (Convert.ToUInt32(dataRow["PriorityList"]) & 0xffff).ToString("X4");
                if (lstCols.Contains("StateId"))
                {
                    // StateId is replaced by its state set name first. When that name is not
                    // empty, it is then used to turn the numeric RelinquishDefault into the
                    // matching state name, so these two steps must stay in this order.
                    dataRow["StateId"] = StatesMgr.GetInstance().GetNameById(Convert.ToInt32(dataRow["StateId"].ToString()));
                    if (!string.IsNullOrEmpty(dataRow["StateId"].ToString()))
                        dataRow["RelinquishDefault"] = StatesMgr.GetInstance().GetNameByValue(dataRow["StateId"].ToString(), Convert.ToUInt32(dataRow["RelinquishDefault"].ToString()));
                }
                // Counts the pieces of Instance separated by '\n'. "a\nb" gives 2, and an empty
                // Instance gives 1 because Split returns one empty piece.
                if (lstCols.Contains("RowCount")) dataRow["RowCount"] = dataRow["Instance"].ToString().Split('\n').Length;
                if (lstCols.Contains("ProgramType"))
                {
                    // Values 0, 1 and 2 map to Loop, Trigger and Convert; anything else also shows
                    // as Loop.
                    switch (Convert.ToInt32(dataRow["ProgramType"]))
                    {
                        case 0: dataRow["ProgramType"] = LanguageHelper.Globalization("Loop"); break;
                        case 1: dataRow["ProgramType"] = LanguageHelper.Globalization("Trigger"); break;
                        case 2: dataRow["ProgramType"] = LanguageHelper.Globalization("Convert"); break;
                        default: dataRow["ProgramType"] = LanguageHelper.Globalization("Loop"); break;
                    }
                }
                if (lstCols.Contains("UpdateInterval"))
                {
                    string interval = dataRow["UpdateInterval"].ToString().Trim();
                    // An empty or non-numeric interval shows as 1. For loops the value is then
                    // divided by 1000000 with a floor of 1. Example: 5000000 shows 5, and 500000
                    // shows 1.
                    if (string.IsNullOrEmpty(interval) || !LibHelper.IsUnsign(interval)) dataRow["UpdateInterval"] = 1;
                    if (type == ObjHelper.OBJECT_TYPE.OT_LOOP)
                        dataRow["UpdateInterval"] = Convert.ToInt32(dataRow["UpdateInterval"]) < 1000000 ? 1 : Convert.ToInt32(dataRow["UpdateInterval"]) / 1000000;
                }
                if (lstCols.Contains("UpdateIntervalMS"))
                {
                    string interval = dataRow["UpdateIntervalMS"].ToString().Trim();
                    // An empty or non-numeric value shows as 1000.
                    if (string.IsNullOrEmpty(interval) || !LibHelper.IsUnsign(interval)) dataRow["UpdateIntervalMS"] = 1000;
                }
                // If any schedule JSON fails to convert, the half-built row is removed and the
                // object does not appear in the table.
                try
                {
                    if (lstCols.Contains("EffectivePeriod")) dataRow["EffectivePeriod"] = ObjParse.epJson2Str(dataRow["EffectivePeriod"].ToString());
                    if (lstCols.Contains("WeeklySchedule")) dataRow["WeeklySchedule"] = wkJson2Str(dataRow["WeeklySchedule"].ToString());
                    if (lstCols.Contains("ExceptionSchedule")) dataRow["ExceptionSchedule"] = expJson2Str(dataRow["ExceptionSchedule"].ToString());
                    if (lstCols.Contains("ListOfObjectPropertyReferences")) dataRow["ListOfObjectPropertyReferences"] = refJson2Str(dataRow["ListOfObjectPropertyReferences"].ToString());
                }
                catch (Exception)
                {
                    dataTable.Rows.Remove(dataRow);
                    continue;
                }
                // Each reference column holding an unsigned id is replaced by "name/location", or
                // by an empty string when the id matches no object; see TransShowId2Name.
                if (lstCols.Contains("Enable")) TransShowId2Name(dataRow, "Enable");
                if (lstCols.Contains("ControlledVariableRefId")) TransShowId2Name(dataRow, "ControlledVariableRefId");
                if (lstCols.Contains("ManipulatedVariableRefId")) TransShowId2Name(dataRow, "ManipulatedVariableRefId");
                if (lstCols.Contains("SetpointReferenceId")) TransShowId2Name(dataRow, "SetpointReferenceId");
                if (lstCols.Contains("ProportionalConstantRefId")) TransShowId2Name(dataRow, "ProportionalConstantRefId");
                if (lstCols.Contains("IntegralConstantRefId")) TransShowId2Name(dataRow, "IntegralConstantRefId");
                if (lstCols.Contains("DerivativeConstantRefId")) TransShowId2Name(dataRow, "DerivativeConstantRefId");
                if (lstCols.Contains("OriginalVariableRefId")) TransShowId2Name(dataRow, "OriginalVariableRefId");
                if (lstCols.Contains("LogObjectIdentifier")) TransShowId2Name(dataRow, "LogObjectIdentifier");
                if (lstCols.Contains("ProgramTriggerObject")) TransShowId2Name(dataRow, "ProgramTriggerObject");
                // Reached only after a row was fully built, so a single wanted object ends the
                // loop here.
                if (selid != uint.MaxValue) break;
            }

            return dataTable;
        }
        #endregion

        #region 内部接口
        /// <summary>
        /// Raw list size, including invalid models, unlike the list-based overload that counts only
        /// valid ones.
        /// </summary>
        public int GetObjCount(ObjHelper.OBJECT_TYPE type)
        {
            List<ObjModel> lstObj = lstObjAll[(int)type];
            return lstObj.Count;
        }

        /// <summary>
        /// Sums BufferSize over every trend log, including invalid ones; any other type returns 0.
        /// Each trend log must hold a value Convert.ToInt32 accepts, or the sum throws.
        /// </summary>
        public int GetTrendLogTotalBufSize(ObjHelper.OBJECT_TYPE type = ObjHelper.OBJECT_TYPE.OT_TRENDLOG)
        {
            int TotalSize = 0;

            if (type != ObjHelper.OBJECT_TYPE.OT_TRENDLOG) return TotalSize;

            List<ObjModel> lstObj = lstObjAll[(int)type];
            foreach (ObjModel obj in lstObj)
            {
                TotalSize += Convert.ToInt32(obj.GetValue("BufferSize"));
            }
            return TotalSize;
        }

        /// <summary>
        /// With no list, counts valid objects of every type and adds one for the device object, so
        /// 10 valid objects give 11. With a list, counts valid objects of only those types, with no
        /// device added.
        /// </summary>
        public uint GetObjCount(List<ObjHelper.OBJECT_TYPE> types = null)
        {
            uint count = 0;
            if (types == null)
            {
                foreach (List<ObjModel> lstObj in lstObjAll)
                {
                    if (lstObj.Count <= 0) continue;
                    foreach (ObjModel obj in lstObj)
                    {
                        if (!obj.IsValid()) continue;
                        ++count;
                    }
                }
                ++count;//add device object
                return count;
            }

            foreach (ObjHelper.OBJECT_TYPE type in types)
            {
                // A type whose value is outside lstObjAll is skipped instead of causing an index
                // error.
                if ((int)type >= lstObjAll.Count) continue;
                List<ObjModel> lstObj = lstObjAll[(int)type];
                if (lstObj.Count <= 0) continue;
                foreach (ObjModel obj in lstObj)
                {
                    if (!obj.IsValid()) continue;
                    ++count;
                }
            }

            return count;
        }

        /// <summary>
        /// Adds up ObjHelper.GetRamSize for each valid analog, binary, multi-state value and
        /// accumulator object whose ObjectSave equals 1, passing its priority list and the given
        /// device type. Objects with any other ObjectSave add nothing. PriorityList must fit in 16
        /// bits, or Convert.ToUInt16 throws OverflowException.
        /// </summary>
        public int GetOccupyRamSize(ObjHelper.HLDTYPE htype = ObjHelper.HLDTYPE.UNKNOWN)
        {
            int size = 0;
            List<ObjHelper.OBJECT_TYPE> lstType = new List<ObjHelper.OBJECT_TYPE>()
            {
                ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE,
                ObjHelper.OBJECT_TYPE.OT_BINARY_VALUE,
                ObjHelper.OBJECT_TYPE.OT_MULTI_STATE_VALUE,
                ObjHelper.OBJECT_TYPE.OT_ACCUMULATOR,
            };
            foreach (ObjHelper.OBJECT_TYPE type in lstType)
            {
                List<ObjModel> lstObj = lstObjAll[(int)type];
                foreach (ObjModel obj in lstObj)
                {
                    if (!obj.IsValid()) continue;
                    int objSave = Convert.ToInt32(obj.GetValue("ObjectSave"));
                    if (objSave == 1)
                    {
                        UInt16 priList = Convert.ToUInt16(obj.GetValue("PriorityList"));
                        size += ObjHelper.GetRamSize(type, priList, htype);
                    }
                }
            }

            return size;
        }

        /// <summary>
        /// Decodes the type from the id, then returns the first valid match's name, with "/" and
        /// ObjId2Str appended when withLoc is set. An empty string means the id is unused, and Add
        /// and Mod rely on that meaning.
        /// </summary>
        public string GetNameById(uint objid, bool withLoc = false)
        {
            int objType = (int)ObjHelper.GetObjType(objid);
            List<ObjModel> lstObj = null;
            if (objType >= 0 && objType < lstObjAll.Count) lstObj = lstObjAll[objType];
            if (lstObj == null || lstObj.Count <= 0) return "";

            for (int j = 0; j < lstObj.Count; ++j)
            {
                ObjModel obj = lstObj[j];
                if (!obj.IsValid()) continue;
                if (Convert.ToUInt32(obj.GetValue("ObjectIdentifier")) == objid)
                    return obj.GetValue("ObjectName").ToString() + (withLoc ? "/" + ObjHelper.ObjId2Str(objid) : "");
            }

            return "";
        }

        /// <summary>
        /// Returns the id of the first valid object with this exact name, searching one type or all
        /// of them. With isOrder it returns the ordinal id built from type and list position; that
        /// position counts invalid models too. UInt32.MaxValue means not found.
        /// </summary>
        public uint GetIdByName(string objName, ObjHelper.OBJECT_TYPE type = ObjHelper.OBJECT_TYPE.OT_UNKNOWN, bool isOrder = false)
        {
            for (int i = 0; i < lstObjAll.Count; ++i)
            {
                if (type != ObjHelper.OBJECT_TYPE.OT_UNKNOWN)
                    if ((int)type != i) continue;
                List<ObjModel> lstObj = lstObjAll[i];
                if (lstObj.Count <= 0) continue;
                for (int j = 0; j < lstObj.Count; ++j)
                {
                    ObjModel obj = lstObj[j];
                    if (!obj.IsValid()) continue;
                    if (obj.GetValue("ObjectName").ToString() == objName)
                        return isOrder ? ObjHelper.GetObjId((ObjHelper.OBJECT_TYPE)i, (uint)j) : Convert.ToUInt32(obj.GetValue("ObjectIdentifier"));
                }
            }

            return UInt32.MaxValue;
        }

        /// <summary>
        /// Returns the RelinquishDefault as text, or "0" when the id's type list is empty or no
        /// valid object matches.
        /// </summary>
        public string GetRelinquishDefaultById(uint objid)
        {
            int objType = (int)ObjHelper.GetObjType(objid);
            List<ObjModel> lstObj = null;
            if (objType >= 0 && objType < lstObjAll.Count) lstObj = lstObjAll[objType];
            if (lstObj == null || lstObj.Count <= 0) return "0";

            for (int j = 0; j < lstObj.Count; ++j)
            {
                ObjModel obj = lstObj[j];
                if (!obj.IsValid()) continue;
                if (Convert.ToUInt32(obj.GetValue("ObjectIdentifier")) == objid)
                {
                    return obj.GetValue("RelinquishDefault").ToString();
                }
            }

            return "0";
        }

        /// <summary>
        /// True if any valid multi-state value has this StateId; models with no StateId property
        /// are skipped.
        /// </summary>
        public bool IsStatesUsed(int staid)
        {
            List<ObjModel> lstObj = lstObjAll[(int)ObjHelper.OBJECT_TYPE.OT_MULTI_STATE_VALUE];
            if (lstObj == null || lstObj.Count <= 0) return false;

            for (int j = 0; j < lstObj.Count; ++j)
            {
                ObjModel obj = lstObj[j];
                if (!obj.IsValid()) continue;
                if (!obj.NameList.Contains("StateId")) continue;
                if (Convert.ToInt32(obj.GetValue("StateId")) == staid) return true;
            }

            return false;
        }

        /// <summary>
        /// Maps a stored id to the ordinal id of its type and current list position, or
        /// UInt32.MaxValue when absent. The result holds only until the list is next sorted, added
        /// to or removed from.
        /// </summary>
        public uint ObjIdTransOrder(uint objid)
        {
            ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(objid);
            List<ObjModel> lstObj = lstObjAll[(int)type];
            if (lstObj == null || lstObj.Count <= 0) return UInt32.MaxValue;

            for (int i = 0; i < lstObj.Count; ++i)
            {
                ObjModel obj = lstObj[i];
                if (!obj.IsValid()) continue;
                if (Convert.ToUInt32(obj.GetValue("ObjectIdentifier")) == objid)
                    return ObjHelper.GetObjId(type, (uint)i);
            }

            return UInt32.MaxValue;
        }

        /// <summary>
        /// A null or empty name counts as taken, so Add and Mod reject empty names here. When no
        /// type is given, or the type is the device, the device name counts too. Names are compared
        /// exactly, including case.
        /// </summary>
        public bool IsNameExist(string objName, ObjHelper.OBJECT_TYPE type = ObjHelper.OBJECT_TYPE.OT_UNKNOWN)
        {
            if (string.IsNullOrEmpty(objName)) return true;
            if ((type == ObjHelper.OBJECT_TYPE.OT_UNKNOWN || type == ObjHelper.OBJECT_TYPE.OT_DEVICE) && devName == objName) return true;
            for (int i = 0; i < lstObjAll.Count; ++i)
            {
                List<ObjModel> lstObj = lstObjAll[i];
                if (lstObj.Count <= 0) continue;
                if (type != ObjHelper.OBJECT_TYPE.OT_UNKNOWN)
                    if ((int)type != i) continue;
                foreach (ObjModel obj in lstObj)
                {
                    if (!obj.IsValid()) continue;
                    if (obj.GetValue("ObjectName").ToString() == objName) return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Lists names of valid programs whose ProgramType equals the integer value of the given
        /// program type, in list order.
        /// </summary>
        public List<string> GetPgmNameList(ObjHelper.PGM_TYPE type = ObjHelper.PGM_TYPE.BLKLY)
        {
            List<string> lstName = new List<string>();
            List<ObjModel> lstObj = lstObjAll[(int)ObjHelper.OBJECT_TYPE.OT_PROGRAM];
            foreach (ObjModel obj in lstObj)
            {
                if (!obj.IsValid()) continue;
                if (Convert.ToInt32(obj.GetValue("ProgramType")) != (int)type) continue;
                lstName.Add(obj.GetValue("ObjectName").ToString());
            }

            return lstName;
        }

        /// <summary>
        /// Replaces a property that holds orgid with newid, stored as text. DBNull, empty or
        /// non-numeric values, and values holding any other id, are left unchanged.
        /// </summary>
        public void ModObjId(ObjModel obj, string property, uint orgid, uint newid)
        {
            if (obj == null || string.IsNullOrEmpty(property)) return;

            object propValue = obj.GetValue(property);
            if (propValue == DBNull.Value) return;
            if (string.IsNullOrEmpty(propValue.ToString()) || !LibHelper.IsUnsign(propValue.ToString())) return;
            UInt32 pid = Convert.ToUInt32(propValue);
            if (pid == orgid) obj.ModValue(property, newid.ToString());
        }

        /// <summary>
        /// Redirects every stored reference from orgid to newid in loops, trend logs, programs and
        /// schedules. Call it once the object itself already answers to newid, because schedule
        /// lists are rebuilt from names looked up by id.
        /// </summary>
        public void ModObjId(uint orgid, uint newid)
        {
            List<ObjModel> lstObj = lstObjAll[(int)ObjHelper.OBJECT_TYPE.OT_LOOP];
            foreach (ObjModel obj in lstObj)
            {
                if (!obj.IsValid()) continue;
                ModObjId(obj, "ManipulatedVariableRefId", orgid, newid);
                ModObjId(obj, "ControlledVariableRefId", orgid, newid);
                ModObjId(obj, "SetpointReferenceId", orgid, newid);
                ModObjId(obj, "ProportionalConstantRefId", orgid, newid);
                ModObjId(obj, "IntegralConstantRefId", orgid, newid);
                ModObjId(obj, "DerivativeConstantRefId", orgid, newid);
                ModObjId(obj, "Enable", orgid, newid);
                ModObjId(obj, "OriginalVariableRefId", orgid, newid);
            }
            lstObj = lstObjAll[(int)ObjHelper.OBJECT_TYPE.OT_TRENDLOG];
            foreach (ObjModel obj in lstObj)
            {
                if (!obj.IsValid()) continue;
                ModObjId(obj, "LogObjectIdentifier", orgid, newid);
            }
            lstObj = lstObjAll[(int)ObjHelper.OBJECT_TYPE.OT_PROGRAM];
            foreach (ObjModel obj in lstObj)
            {
                if (!obj.IsValid()) continue;
                ModObjId(obj, "ProgramTriggerObject", orgid, newid);
            }
            lstObj = lstObjAll[(int)ObjHelper.OBJECT_TYPE.OT_SCHEDULE];
            foreach (ObjModel obj in lstObj)
            {
                if (!obj.IsValid()) continue;
                object propValue = obj.GetValue("ListOfObjectPropertyReferences");
                // Schedules without a reference list are skipped; every other schedule gets its
                // list rewritten, even when nothing in it matched orgid.
                if (propValue == DBNull.Value || string.IsNullOrEmpty(propValue.ToString())) continue;

                List<string> lstName = new List<string>();
                var lstRefObjId = ObjParse.refJson2Lst(propValue.ToString(), false);
                foreach (var refObjId in lstRefObjId)
                {
                    var pid = Convert.ToUInt32(refObjId);
                    // refJson2Lst with false gives ids. Each id equal to orgid becomes newid, and
                    // each is then turned into "name/location", so an id with no object becomes an
                    // empty entry.
                    lstName.Add(GetNameById(pid == orgid ? newid : pid, true));
                }
                obj.ModValue("ListOfObjectPropertyReferences", ObjParse.refLst2Json(lstName));
            }
        }

        /// <summary>
        /// Rewrites references to a renamed object inside every valid program: quoted names in
        /// Instance and names between '&gt;' and '&lt;' in BlockyXML. Because of these delimiters,
        /// renaming AI1 leaves "AI10" untouched.
        /// </summary>
        public void ModObjName(string orgname, string newname)
        {
            List<ObjModel> lstObj = lstObjAll[(int)ObjHelper.OBJECT_TYPE.OT_PROGRAM];
            foreach (ObjModel obj in lstObj)
            {
                if (!obj.IsValid()) continue;
                object instance = obj.GetValue("Instance");
                if (instance != DBNull.Value && !string.IsNullOrEmpty(instance.ToString()))
                {
                    obj.ModValue("Instance", instance.ToString().Replace("\"" + orgname + "\"", "\"" + newname + "\""));
                }

                instance = obj.GetValue("BlockyXML");
                if (instance != DBNull.Value && !string.IsNullOrEmpty(instance.ToString()))
                {
                    obj.ModValue("BlockyXML", instance.ToString().Replace(">" + orgname + "<", ">" + newname + "<"));
                }
            }
        }
        #endregion
        #region private

        #region  json数据转换
        /// <summary>
        /// Joins each inner list with a trailing space and ends each line with '\n'. The final
        /// Substring drops the last space and newline, so [[a,b],[c]] becomes "a b \nc".
        /// </summary>
        private string wkJson2Str(string strJson)
        {
            List<List<string>> lstValue = ObjParse.wkJson2Lst(strJson);
            if (lstValue == null || lstValue.Count <= 0) return "";

            string strWk = "";
            foreach (List<string> lst in lstValue)
            {
                foreach (string s in lst) 
                {
                    strWk += (s + ' ');
                }
                strWk += '\n';
            }

            return strWk.Substring(0, strWk.Length - 2);
        }

        /// <summary>
        /// Same layout as the weekly text, built from the exception schedule lists.
        /// </summary>
        private string expJson2Str(string strJson)
        {
            List<List<string>> lstValue = ObjParse.expJson2Lst(strJson);
            if (lstValue == null || lstValue.Count <= 0) return "";

            string strWk = "";
            foreach (List<string> lst in lstValue)
            {
                foreach (string s in lst)
                {
                    strWk += (s + ' ');
                }
                strWk += '\n';
            }

            return strWk.Substring(0, strWk.Length - 2);
        }

        /// <summary>
        /// Reference names (refJson2Lst with true) are joined with commas and the last comma is
        /// dropped, so [x, y] becomes "x,y".
        /// </summary>
        private string refJson2Str(string strJson)
        {
            List<string> lstValue = ObjParse.refJson2Lst(strJson, true);
            if (lstValue == null || lstValue.Count <= 0) return "";

            string strRef = "";
            foreach (string s in lstValue) strRef = strRef + s + ",";

            return strRef.Substring(0, strRef.Length - 1);
        }

        #endregion

        /// <summary>
        /// Replaces a cell holding an unsigned id with GetNameById's "name/location". Negative,
        /// text or empty cells become empty; a column not in the table is left alone.
        /// </summary>
        private void TransShowId2Name(DataRow dr, string colName)
        {
            if (dr == null || string.IsNullOrEmpty(colName)) return;
            if (!dr.Table.Columns.Contains(colName)) return;
            string iStr = dr[colName].ToString().Trim();
            if (!string.IsNullOrEmpty(iStr) && LibHelper.IsUnsign(iStr))
            {
                uint objid = Convert.ToUInt32(iStr);
                dr[colName] = GetNameById(objid, true);
            }
            else dr[colName] = "";
        }

        #region 数据加载
        /// <summary>
        /// Copies every column of the row into a new model (empty values when no row is given),
        /// gives it the default properties and appends it to the type's list. Always returns true;
        /// a null table adds nothing.
        /// </summary>
        private bool RowLoad(DataTable dataTable, ObjHelper.OBJECT_TYPE type, DataRow dataRow = null)
        {
            if (dataTable != null)
            {
                List<ObjModel> lstObj = lstObjAll[(int)type];
                ObjModel obj = new ObjModel(type);
                foreach (DataColumn column in dataTable.Columns)
                {
                    obj.SetValue(column.ColumnName, dataRow == null ? "" : dataRow[column]);
                }

                List<string> lstCols = GetColNameList(type, COL_TYPE.COL_TYPE_DFT);
                //增加新的属性时赋空值，以防对象没有该属性导致ModValue出错。
                foreach (string colName in lstCols)
                {
                    obj.SetValue(colName, "");
                }

                if (type == ObjHelper.OBJECT_TYPE.OT_PROGRAM)
                {
                    //判断是否经过压缩
                    object compress = obj.GetValue("compress");
                    // Decompression runs only when compress is a boxed UInt32 equal to 1 and
                    // BlockyXML is a non-empty string.
                    if (compress is UInt32 && (UInt32)compress == 1)
                    {
                        object blockyXML = obj.GetValue("BlockyXML");
                        if (blockyXML is string && !string.IsNullOrEmpty(blockyXML.ToString()))
                        {
                            obj.ModValue("BlockyXML", LibHelper.StringDecompress(blockyXML.ToString(), ""));
                        }
                    }
                }
                lstObj.Add(obj);
            }

            return true;
        }

        /// <summary>
        /// 加载文件类对象
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="dt"></param>
        private void LoadFile(ObjHelper.HLDTYPE devType, DataTable dt)
        {
            // For a known device type, adds a file object (FileType 0, Archive 0, new id) for each
            // create-list name missing from dt's ObjectName column, then removes each delete-list
            // name present in dt. Example: if dt holds only ddc.db, every other create-list name
            // is added. CTS and mini CTS leave three names out of their create list and put them
            // in their delete list instead.
            if (devType == ObjHelper.HLDTYPE.UNKNOWN || dt == null) return;

            List<string> lstFileCreate;
            switch (devType)
            {
                case ObjHelper.HLDTYPE.HDT_CTS:
                case ObjHelper.HLDTYPE.HDT_MINI_CTS:
                    lstFileCreate = new List<string>() { 
                    "ddc.db", "runlog", "rcdlog", "ddclog", "firmware", "package.pk",
                    "iom8ui.bin", "iom4vo.bin", "iom8do.bin", "iom8di.bin", "iom1405.bin", "iom0704.bin", "iom4ao.bin"
                    };
                    break;
                default:
                    lstFileCreate = new List<string>() { 
                    "ddc.db", "runlog", "rcdlog", "ddclog","PUBLIC.lua","DEBUG.lua","ModbusSdMsg", "firmware", "package.pk",
                    "iom8ui.bin", "iom4vo.bin", "iom8do.bin", "iom8di.bin", "iom1405.bin", "iom0704.bin", "iom4ao.bin"
                    };
                    break;
            }
            List<string> lstFileDelete;
            switch (devType)
            {
                case ObjHelper.HLDTYPE.HDT_CTS:
                case ObjHelper.HLDTYPE.HDT_MINI_CTS:
                    lstFileDelete = new List<string>() { "PUBLIC.lua", "DEBUG.lua", "ModbusSdMsg" };
                    break;
                default:
                    lstFileDelete = new List<string>();
                    break;
            }

            foreach (string fileName in lstFileCreate)
            {
                if (!LibHelper.ContainsValue(dt, "ObjectName", fileName))
                {
                    uint objId = 0;
                    Dictionary<string, string> dicProps = new Dictionary<string, string>() { { "ObjectName", fileName }, { "FileType", "0" }, { "Archive", "0" } };
                    // Add is called without canGenName, so a name already present in the live
                    // lists but not in dt makes it throw. Files are not among the counted types,
                    // so no device cap applies, and each added file raises the revision.
                    Add(ObjHelper.OBJECT_TYPE.OT_FILE, dicProps, ref objId);
                }
            }
            foreach (string fileName in lstFileDelete)
            {
                if (LibHelper.ContainsValue(dt, "ObjectName", fileName))
                {
                    Remove(ObjHelper.OBJECT_TYPE.OT_FILE, fileName);
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the name if it is free; otherwise the first free name with 1 to 1023 appended.
        /// Example: with "AI" and "AI1" taken, it returns "AI2". If all 1023 are taken, it starts
        /// over from a random number given by LibHelper.MyRandom.
        /// </summary>
        private string GetUsableName(string name)
        {
            if (string.IsNullOrEmpty(name)) name = LibHelper.MyRandom().ToString();

            if (IsNameExist(name))
            {
                for (int i = 1; i < 1024; i++)
                {
                    string newName = name + i.ToString();
                    if (!this.IsNameExist(newName)) return newName;
                }
                return this.GetUsableName("");
            }
            else return name;
        }

        /// <summary>
        /// Returns the field lists themselves, not copies, so a caller that changes the returned
        /// list changes them for every later call. Types without a case get a new empty list, so
        /// Add and RowLoad add no defaults for them and GetObjsDataTable builds no columns.
        /// </summary>
        private List<string> GetColNameList(ObjHelper.OBJECT_TYPE Objtype, COL_TYPE colType)
        {
            switch (Objtype)
            {
                case ObjHelper.OBJECT_TYPE.OT_ANALOG_INPUT: if (colType == COL_TYPE.COL_TYPE_DFT) return lstAIColNameDft; else if (colType == COL_TYPE.COL_TYPE_SHOW) return lstAIColNameShow; break;
                case ObjHelper.OBJECT_TYPE.OT_ANALOG_OUTPUT: if (colType == COL_TYPE.COL_TYPE_DFT) return lstAOColNameDft; else if (colType == COL_TYPE.COL_TYPE_SHOW) return lstAOColNameShow; break;
                case ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE: if (colType == COL_TYPE.COL_TYPE_DFT) return lstAVColNameDft; else if (colType == COL_TYPE.COL_TYPE_SHOW) return lstAVColNameShow; break;
                case ObjHelper.OBJECT_TYPE.OT_BINARY_INPUT: if (colType == COL_TYPE.COL_TYPE_DFT) return lstBIColNameDft; else if (colType == COL_TYPE.COL_TYPE_SHOW) return lstBIColNameShow; break;
                case ObjHelper.OBJECT_TYPE.OT_BINARY_OUTPUT: if (colType == COL_TYPE.COL_TYPE_DFT) return lstBOColNameDft; else if (colType == COL_TYPE.COL_TYPE_SHOW) return lstBOColNameShow; break;
                case ObjHelper.OBJECT_TYPE.OT_BINARY_VALUE: if (colType == COL_TYPE.COL_TYPE_DFT) return lstBVColNameDft; else if (colType == COL_TYPE.COL_TYPE_SHOW) return lstBVColNameShow; break;
                case ObjHelper.OBJECT_TYPE.OT_MULTI_STATE_VALUE: if (colType == COL_TYPE.COL_TYPE_DFT) return lstMVColNameDft; else if (colType == COL_TYPE.COL_TYPE_SHOW) return lstMVColNameShow; break;
                case ObjHelper.OBJECT_TYPE.OT_ACCUMULATOR: if (colType == COL_TYPE.COL_TYPE_DFT) return lstACCColNameDft; else if (colType == COL_TYPE.COL_TYPE_SHOW) return lstACCColNameShow; break;
                case ObjHelper.OBJECT_TYPE.OT_TRENDLOG: if (colType == COL_TYPE.COL_TYPE_DFT) return lstTrendlogColNameDft; else if (colType == COL_TYPE.COL_TYPE_SHOW) return lstTrendlogColNameShow; break;
                case ObjHelper.OBJECT_TYPE.OT_PROGRAM: if (colType == COL_TYPE.COL_TYPE_DFT) return lstPGMColNameDft; else if (colType == COL_TYPE.COL_TYPE_SHOW) return lstPGMColNameShow; break;
                case ObjHelper.OBJECT_TYPE.OT_SCHEDULE: if (colType == COL_TYPE.COL_TYPE_DFT) return lstSCHColNameDft; else if (colType == COL_TYPE.COL_TYPE_SHOW) return lstSCHColNameShow; break;
                case ObjHelper.OBJECT_TYPE.OT_LOOP: if (colType == COL_TYPE.COL_TYPE_DFT) return lstLOOPColNameDft; else if (colType == COL_TYPE.COL_TYPE_SHOW) return lstLOOPColNameShow; break;
                case ObjHelper.OBJECT_TYPE.OT_FILE: if (colType == COL_TYPE.COL_TYPE_DFT) return lstFILEColNameDft; else if (colType == COL_TYPE.COL_TYPE_SHOW) return lstFILEColNameShow; break;
            }

            return new List<string>();
        }
        #endregion
    }
}
