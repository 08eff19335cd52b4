/*
 * Keeps Modbus device templates in memory and converts them to and from DataSet tables.
 * DevModelMgr is a single shared instance that maps each "Name[Type]" key to a list of DevMS
 * register commands, kept sorted by function code and then register address. DataLoad fills the
 * map from a ModbusDevCmd table, and GetDataTable and the tree methods export it again. Add,
 * modify, rename and delete calls check register overlaps and name/type clashes, coordinate
 * command indices with CmdIdxMgr, and bump BacSerMgr's database revision when they change
 * something. DevMSI and PgmInstUnit are property bags filled from name/value string pairs through
 * SetValue.
 */
using CALTATIA;
using SYLETIX;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace PELNOZA
{
    /// <summary>
    /// Holds one register-to-object point. It is filled field by field through SetValue with
    /// column-name/text pairs, or copied from another instance.
    /// </summary>
    public class DevMSI
    {
        public string Name { get; set; }
        public uint Type { get; set; }
        public uint Func { get; set; }
        public uint RegAddr { get; set; }
        public uint IOCollectType { get; set; }
        public MSDevice.MSDataType DataType { get; set; }
        public UInt16 BitMask { get; set; }
        public ObjHelper.OBJECT_TYPE ObjectType { get; set; }
        public uint Priority { get; set; }
        public string FuncDesc { get; set; }
        public string ObjectName { get; set; }
        public string ObjectDesc { get; set; }
        public double MaxPresValue { get; set; }
        public double MinPresValue { get; set; }
        public uint Unit { get; set; }
        public double Resolution { get; set; }
        public double ReDft { get; set; }
        public bool Polarity { get; set; }
        public uint MinOnTime { get; set; }
        public uint MinOffTime { get; set; }
        public string ActiveText { get; set; }
        public string InactiveText { get; set; }

        public DevMSI()
        {
        }

        // copy constructor
        public DevMSI(DevMSI msi)
        {
            // A null source leaves every property at its default instead of throwing.
            if (msi == null)
                return;

            Name = msi.Name;
            Type = msi.Type;
            Func = msi.Func;
            RegAddr = msi.RegAddr;
            BitMask = msi.BitMask;
            DataType = msi.DataType;
            ObjectType = msi.ObjectType;
            Priority = msi.Priority;
            IOCollectType = msi.IOCollectType;
            FuncDesc = msi.FuncDesc;
            ObjectName = msi.ObjectName;
            ObjectDesc = msi.ObjectDesc;
            MaxPresValue = msi.MaxPresValue;
            MinPresValue = msi.MinPresValue;
            Unit = msi.Unit;
            Resolution = msi.Resolution;
            ReDft = msi.ReDft;
            Polarity = msi.Polarity;
            MinOnTime = msi.MinOnTime;
            MinOffTime = msi.MinOffTime;
            ActiveText = msi.ActiveText;
            InactiveText = msi.InactiveText;
        }

        /// <summary>
        /// Compares name against a fixed set of keys and ignores unknown names. Empty name or value
        /// returns early and keeps the current value, so blank cells keep their defaults. Unsigned
        /// and numeric fields are assigned only when the LibHelper check accepts the text.
        /// </summary>
        public void SetValue(string name, string value)
        {
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(value))
                return;

            if (name == "DevName") Name = value.Trim();
            if (name == "DeviceType" && LibHelper.IsUnsign(value)) Type = Convert.ToUInt32(value.Trim());
            if (name == "Function" && LibHelper.IsUnsign(value)) Func = Convert.ToUInt32(value);
            if (name == "RegAddr" && LibHelper.IsUnsign(value)) RegAddr = Convert.ToUInt32(value);
            // Only the low 16 bits are kept, so 0x12345 becomes 0x2345.
            if (name == "BitMask" && LibHelper.IsUnsign(value)) BitMask = (UInt16)(Convert.ToUInt32(value) & 0xffff);
            if (name == "IoCollectType" && LibHelper.IsUnsign(value)) IOCollectType = Convert.ToUInt32(value);
            if (name == "DataType" && LibHelper.IsUnsign(value))
            {
                // MSDT_NONE is turned into MSDT_UINT16, so a parsed point always has a concrete
                // register data type.
                DataType = (MSDevice.MSDataType)Convert.ToUInt32(value);
                if (DataType == MSDevice.MSDataType.MSDT_NONE)
                    DataType = MSDevice.MSDataType.MSDT_UINT16;
            }
            if (name == "ObjectType" && LibHelper.IsUnsign(value))
            {
                ObjectType = (ObjHelper.OBJECT_TYPE)Convert.ToUInt32(value);
                // Setting ObjectType overwrites BitMask. It becomes 0 for object types from OT_BI
                // to OT_BV, or when Func is a Modbus coil function, and 0xffff otherwise. Function
                // must therefore be applied before ObjectType, and any BitMask applied earlier is
                // lost, so callers that walk columns depend on the column order.
                BitMask = (UInt16)(((ObjectType >= ObjHelper.OBJECT_TYPE.OT_BI && ObjectType <= ObjHelper.OBJECT_TYPE.OT_BV) || ObjHelper.IsModbusCoilFunc(Func)) ? 0 : 0xffff);
            }
            if (name == "WritePriority" && LibHelper.IsUnsign(value)) Priority = Convert.ToUInt32(value);
            if (name == "FuncDescription") FuncDesc = value.Trim();
            if (name == "ObjectName") ObjectName = value.Trim();
            if (name == "Description") ObjectDesc = value.Trim();
            // Commas become dots and parsing uses the invariant culture, so "12,5" and "12.5" both
            // give 12.5 on any machine locale.
            if (name == "MaxPresValue" && LibHelper.IsNumeric(value)) MaxPresValue = Convert.ToDouble(value.Replace(',', '.'), CultureInfo.InvariantCulture);
            if (name == "MinPresValue" && LibHelper.IsNumeric(value)) MinPresValue = Convert.ToDouble(value.Replace(',', '.'), CultureInfo.InvariantCulture);
            if (name == "Units" && LibHelper.IsUnsign(value)) Unit = Convert.ToUInt32(value);
            if (name == "Resolution" && LibHelper.IsNumeric(value)) Resolution = Convert.ToDouble(value.Replace(',', '.'), CultureInfo.InvariantCulture);
            if (name == "RelinquishDefault" && LibHelper.IsNumeric(value)) ReDft = Convert.ToDouble(value.Replace(',', '.'), CultureInfo.InvariantCulture);
            // Numeric text gives true for any nonzero integer and false for "0". Other text goes
            // through Convert.ToBoolean, which accepts only "True"/"False" (any case) and throws
            // FormatException otherwise.
            if (name == "Polarity") Polarity = LibHelper.IsNumeric(value) ? Convert.ToBoolean(Convert.ToInt32(value)) : Convert.ToBoolean(value);
            if (name == "MinimumOnTime" && LibHelper.IsNumeric(value)) MinOnTime = Convert.ToUInt32(value);
            if (name == "MinimumOffTime" && LibHelper.IsNumeric(value)) MinOffTime = Convert.ToUInt32(value);
            if (name == "ActiveText") ActiveText = value.Trim();
            if (name == "InactiveText") InactiveText = value.Trim();
        }
    }

    /// <summary>
    /// Holds program-instance settings parsed from name/value string pairs, plus an attached list
    /// of DevMSI points.
    /// </summary>
    public class PgmInstUnit
    {
        public string DevName { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }
        public uint Interval { get; set; }
        public uint PgmType { get; set; }

        public bool OutSer { get; set; }
        public string Instance { get; set; }
        /// <summary>
        /// Follows the same rules as DevMSI.SetValue: empty name or value and unknown names are
        /// ignored.
        /// </summary>
        public void SetValue(string name, string value)
        {
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(value))
                return;

            if (name == "DevName") DevName = value.Trim();
            if (name == "ObjectName") Name = value.Trim();
            if (name == "Description") Desc = value.Trim();
            if (name == "UpdateInterval" && LibHelper.IsUnsign(value)) Interval = Convert.ToUInt32(value);
            if (name == "ProgramType" && LibHelper.IsUnsign(value)) PgmType = Convert.ToUInt32(value);
            // Converted the same way as DevMSI.Polarity: a nonzero integer means true, otherwise
            // the text must be "True" or "False".
            if (name == "OutOfService") OutSer = LibHelper.IsNumeric(value) ? Convert.ToBoolean(Convert.ToInt32(value)) : Convert.ToBoolean(value);
            if (name == "Instance") Instance = value.Trim();
        }

        /// <summary>
        /// Stores the caller's list reference itself, so later changes to that list show through
        /// LstMSI.
        /// </summary>
        public void SetMSI(List<DevMSI> lstMSI)
        {
            LstMSI = lstMSI;
        }
        public List<DevMSI> LstMSI { get; set; }
    }

    /// <summary>
    /// Manages all Modbus templates for the process. Every public edit goes through the shared
    /// dicModel, and most changes call Database_Revision_Inc so other parts can notice the update.
    /// </summary>
    public class DevModelMgr
    {
        /// <summary>
        /// Created on the first GetInstance call. Every caller then shares this instance and its
        /// template dictionary.
        /// </summary>
        private static DevModelMgr uniqueInstance = null;
        /// <summary>
        /// Set from the Version column in DataLoad. It keeps its previous value when DeviceMsg is
        /// missing or empty, and Reset does not clear it.
        /// </summary>
        private ObjHelper.HLDTYPE devType = ObjHelper.HLDTYPE.UNKNOWN;
        /// <summary>
        /// Keys look like "Meter[5]": template name, then type in brackets. Several methods split
        /// the key on brackets and parse the second part as the type, so keys must keep this form.
        /// </summary>
        private Dictionary<string, List<DevMS>> dicModel = new Dictionary<string, List<DevMS>>();

        private DevModelMgr()
        {
        }
        public static DevModelMgr GetInstance()
        {
            if (null == uniqueInstance)
            {
                uniqueInstance = new DevModelMgr();
            }
            return uniqueInstance;
        }


        /// <summary>
        /// Replaces every template with the rows of ModbusDevCmd. A null dataSet changes nothing,
        /// while a missing ModbusDevCmd table leaves the map empty because it is cleared first.
        /// After loading, the dictionary is rebuilt by inserting templates in ascending Type of
        /// their first entry.
        /// </summary>
        public void DataLoad(DataSet dataSet)
        {
            if (dataSet == null)
                return;

            DataTable mTable = dataSet.Tables["DeviceMsg"];
            if (mTable != null && mTable.Rows.Count > 0)
            {
                // When DeviceMsg has several rows, the last row's Version is used.
                this.devType = ObjHelper.str2hld(mTable.Rows[mTable.Rows.Count - 1]["Version"].ToString());
            }

            dicModel.Clear();
            mTable = dataSet.Tables["ModbusDevCmd"];
            if (mTable == null)
                return;

            // Invalid rows are dropped silently by RowLoad. Each valid row goes through AddMS,
            // which checks its command index and bumps the revision once per row.
            foreach (DataRow dataRow in mTable.Rows)
                RowLoad(dataRow, mTable);

            // sort dev model
            dicModel = dicModel.OrderBy(p => p.Value.First().Type).ToDictionary(p => p.Key, o => o.Value);
        }

        /// <summary>
        /// Feeds each column name and its cell text to DevMS.SetValue. Returns false for null
        /// arguments or a record that fails IsValid, and true after the record is added.
        /// </summary>
        private bool RowLoad(DataRow dataRow, DataTable dataTable)
        {
            if (dataRow != null && dataTable != null)
            {
                DevMS ms = new DevMS();
                foreach (DataColumn column in dataTable.Columns)
                {
                    ms.SetValue(column.ColumnName, dataRow[column].ToString());
                }

                if (!ms.IsValid)
                    return false;

                AddMS(ms);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds one table per template, named by its key. A non-empty MName must equal the full
        /// key, such as "Meter[5]", not just the plain name.
        /// </summary>
        public DataSet GetTreeSet(string MName = "")
        {
            DataSet treeSet = new DataSet("Models");
            foreach (KeyValuePair<string, List<DevMS>> m in dicModel)
            {
                if (!string.IsNullOrEmpty(MName) && m.Key != MName)
                    continue;

                GenTreeSet(m.Key, m.Value, treeSet);
            }

            return treeSet;
        }

        /// <summary>
        /// Compares type with the first entry of each list. Empty lists are skipped so that
        /// Value[0] is never read on them.
        /// </summary>
        public DataSet GetTreeSetByType(uint type)
        {
            DataSet treeSet = new DataSet("Models");
            foreach (KeyValuePair<string, List<DevMS>> m in dicModel)
            {
                if (m.Value.Count <= 0)
                    continue;

                if (m.Value[0].Type != type)
                    continue;

                GenTreeSet(m.Key, m.Value, treeSet);
            }

            return treeSet;
        }

        /// <summary>
        /// A table is added only when it has rows, so templates with no entries do not appear in
        /// the result.
        /// </summary>
        private void GenTreeSet(string MName, List<DevMS> lstMS, DataSet treeSet)
        {
            if (string.IsNullOrEmpty(MName) || lstMS == null || treeSet == null)
                return;

            DataTable mTable = new DataTable(MName);
            mTable.Columns.Add("DevName", typeof(string));
            mTable.Columns.Add("DeviceType", typeof(uint));
            mTable.Columns.Add("Function", typeof(uint));
            mTable.Columns.Add("RegAddr", typeof(uint));
            mTable.Columns.Add("RegCount", typeof(uint));
            mTable.Columns.Add("CommandIndex", typeof(uint));
            mTable.Columns.Add("RWType", typeof(uint));

            foreach (DevMS ms in lstMS)
            {
                mTable.Rows.Add(new object[]{ms.Name, ms.Type, ms.RFunc,
                    ms.RegAddr, ms.RegCount, ms.CmdIdx, (int)ms.RegRWType});
            }

            if (mTable.Rows.Count > 0)
                treeSet.Tables.Add(mTable);
        }

        /// <summary>
        /// Flattens every template into one ModbusDevCmd table with the same columns DataLoad
        /// reads, so the result can be loaded back through DataLoad. Rows come template by
        /// template, in dictionary order.
        /// </summary>
        public DataTable GetDataTable()
        {
            DataTable mTable = new DataTable("ModbusDevCmd");
            mTable.Columns.Add("DevName");
            mTable.Columns.Add("DeviceType", typeof(uint));
            mTable.Columns.Add("Function", typeof(uint));
            mTable.Columns.Add("RegAddr", typeof(uint));
            mTable.Columns.Add("RegCount", typeof(uint));
            mTable.Columns.Add("CommandIndex", typeof(uint));
            mTable.Columns.Add("RWType", typeof(uint));

            foreach (KeyValuePair<string, List<DevMS>> m in dicModel)
            {
                List<DevMS> lstMS = m.Value;
                foreach (DevMS ms in lstMS)
                {
                    mTable.Rows.Add(new object[]{ms.Name, ms.Type, ms.RFunc,
                    ms.RegAddr, ms.RegCount, ms.CmdIdx, (int)ms.RegRWType});
                }
            }

            return mTable;
        }

        /// <summary>
        /// Imports one template whose TableName must be "Name[Type]". Splitting "Meter[5]" on
        /// brackets gives "Meter", "5" and "", so index 1 holds the type. A name without brackets
        /// throws IndexOutOfRangeException, and non-numeric type text throws FormatException. A
        /// null or empty table is ignored.
        /// </summary>
        public void SetDataTable(DataTable mTable)
        {
            if (mTable != null && mTable.Rows.Count > 0)
            {
                string[] mName = mTable.TableName.Split(new char[] { '[', ']' });
                string str = mName[0];
                uint type = Convert.ToUInt32(mName[1]);

                // The import is loaded first, so the comparison below works on the filtered and
                // sorted list.
                KeyValuePair<string, List<DevMS>> mNew = ModelLoad(mTable.TableName, mTable);
                foreach (KeyValuePair<string, List<DevMS>> m in dicModel)
                {
                    string[] mNames = m.Key.Split(new char[] { '[', ']' });
                    string strs = mNames[0];
                    uint types = Convert.ToUInt32(mNames[1]);
                    // Only templates with the same type are compared; the name part of the key is
                    // ignored here.
                    if (types != type)
                        continue;

                    // An existing template of the same type must match the import entry for entry
                    // in count, function, address and register count. Both lists use the same sort
                    // key, so index i lines up. Any mismatch throws.
                    if (mNew.Value.Count != m.Value.Count)
                        throw new ApplicationException(string.Format(LanguageHelper.Globalization("Conflict with existing template [{0}],  please check"), m.Key));
                    for (int i = 0; i < m.Value.Count; i++)
                    {
                        if (mNew.Value[i].RFunc != m.Value[i].RFunc)
                            throw new ApplicationException(string.Format(LanguageHelper.Globalization("Conflict with existing template [{0}],  please check"), m.Key));
                        if (mNew.Value[i].RegAddr != m.Value[i].RegAddr)
                            throw new ApplicationException(string.Format(LanguageHelper.Globalization("Conflict with existing template [{0}],  please check"), m.Key));
                        if (mNew.Value[i].RegCount != m.Value[i].RegCount)
                            throw new ApplicationException(string.Format(LanguageHelper.Globalization("Conflict with existing template [{0}],  please check"), m.Key));
                    }

                    // When the templates match, the stored entries stay, the imported ones are
                    // discarded, and the revision is not bumped.
                    return; // 相同type，不覆盖
                }

                // Reached only when no template has this type. The new key is appended without the
                // type re-ordering that DataLoad performs.
                dicModel.Add(mNew.Key, mNew.Value);
                BacSerMgr.GetInstance().Database_Revision_Inc();
            }
        }

        /// <summary>
        /// Builds a sorted entry list from a table. Rows that fail IsValid are skipped. Overlapping
        /// registers are only logged, and the entry is still kept.
        /// </summary>
        private KeyValuePair<string, List<DevMS>> ModelLoad(string mName, DataTable mTable)
        {
            List<DevMS> lstMS = new List<DevMS>();
            KeyValuePair<string, List<DevMS>> mPair = new KeyValuePair<string, List<DevMS>>(mName, lstMS);
            foreach (DataRow dataRow in mTable.Rows)
            {
                DevMS ms = new DevMS();
                foreach (DataColumn column in mTable.Columns)
                {
                    ms.SetValue(column.ColumnName, dataRow[column].ToString());
                }

                if (!ms.IsValid)
                    continue;

                if (!isMSValid(ms, lstMS))
                    LogHelper.Error(typeof(DevModelMgr), string.Format(LanguageHelper.Globalization("Error in MODBUS template {0} file, please check"), ms.Name), "");

                // A command index already known to CmdIdxMgr is replaced with a fresh one from
                // GetNewCmdIdx.
                if (CmdIdxMgr.GetInstance().CmdIdxExist(ms.CmdIdx))
                    ms.CmdIdx = CmdIdxMgr.GetInstance().GetNewCmdIdx();

                // add new ms
                lstMS.Add(ms);
            }

            // Sort key example: RFunc 3 with RegAddr 40 gives 30040, and RFunc 4 with RegAddr 0
            // gives 40000. Entries group by function code and ascend by address within it, as long
            // as RegAddr stays below 10000.
            lstMS.Sort((DevMS l1, DevMS l2) => ((l1.RFunc * 10000 + l1.RegAddr).CompareTo(l2.RFunc * 10000 + l2.RegAddr)));
            return mPair;
        }

        /// <summary>
        /// Builds a DevMS from key/value pairs and hands it to the private AddMS. Null or empty
        /// input is ignored, and an invalid result is dropped there.
        /// </summary>
        public void AddMS(Dictionary<string, string> dicProps)
        {
            if (dicProps == null || dicProps.Count <= 0)
                return;

            DevMS ms = new DevMS();
            foreach (KeyValuePair<string, string> prop in dicProps)
            {
                ms.SetValue(prop.Key, prop.Value);
            }

            AddMS(ms);
        }

        /// <summary>
        /// Adds one entry under its "Name[Type]" key and creates the list if the key is new.
        /// Invalid or null entries are ignored.
        /// </summary>
        private void AddMS(DevMS ms)
        {
            if (ms == null || !ms.IsValid)
                return;

            string item = ms.Name + "[" + ms.Type.ToString() + "]";
            foreach (KeyValuePair<string, List<DevMS>> m in dicModel)
            {
                List<DevMS> lstMS = m.Value;
                // A duplicate register or name/type mismatch in the target template is only
                // logged; the entry is still added.
                if (m.Key == item && !isMSValid(ms, lstMS))
                    LogHelper.Error(typeof(DevModelMgr), string.Format(LanguageHelper.Globalization("Modbus template {0} has duplicated registers, please check"), ms.Name), "");
                // This check sits inside the loop, so it runs once per existing template and not
                // at all when the dictionary is empty.
                if (CmdIdxMgr.GetInstance().CmdIdxExist(ms.CmdIdx))
                    ms.CmdIdx = CmdIdxMgr.GetInstance().GetNewCmdIdx();
            }

            List<DevMS> itemList = new List<DevMS>();
            if (!dicModel.ContainsKey(item))
                dicModel.Add(item, itemList);
            else
                itemList = dicModel[item];

            // The index is registered after any reassignment, so CmdIdxMgr records the value
            // actually stored.
            CmdIdxMgr.GetInstance().AddCmdIdx(ms.CmdIdx);
            itemList.Add(ms);
            BacSerMgr.GetInstance().Database_Revision_Inc();
            // Re-sorting keeps the list in function/address order after the insert.
            itemList.Sort((DevMS l1, DevMS l2) => ((l1.RFunc * 10000 + l1.RegAddr).CompareTo(l2.RFunc * 10000 + l2.RegAddr)));
        }

        /// <summary>
        /// dicProps must contain DevName and DeviceType; otherwise the dictionary indexer throws
        /// KeyNotFoundException. Only the entry with a matching CmdIdx changes, and no match means
        /// no change.
        /// </summary>
        public void ModMS(Dictionary<string, string> dicProps, uint CmdIndex)
        {
            if (dicProps == null || dicProps.Count <= 0)
                return;

            string item = dicProps["DevName"] + "[" + dicProps["DeviceType"] + "]";
            foreach (KeyValuePair<string, List<DevMS>> m in dicModel)
            {
                if (m.Key != item)
                    continue;

                List<DevMS> lstMS = m.Value;
                foreach (DevMS ms in lstMS)
                {
                    if (ms.CmdIdx != CmdIndex)
                        continue;

                    // The scratch copy takes the stored identity and register fields, then applies
                    // the edits. Validation therefore sees the record as it would look after the
                    // change, without touching the stored entry.
                    DevMS chk = new DevMS();
                    chk.SetValue("DevName", ms.Name);
                    chk.SetValue("DeviceType", ms.Type.ToString());
                    chk.SetValue("Function", ms.RFunc.ToString());
                    chk.SetValue("RegAddr", ms.RegAddr.ToString());
                    chk.SetValue("RegCount", ms.RegCount.ToString());
                    foreach (KeyValuePair<string, string> prop in dicProps)
                        chk.SetValue(prop.Key, prop.Value);

                    // Passing CmdIndex makes isMSValid skip the entry being edited, so its old
                    // range cannot conflict with its new one. The exception is thrown before
                    // anything is modified.
                    if (!isMSValid(chk, lstMS, CmdIndex))
                        throw new ApplicationException(LanguageHelper.Globalization("Duplicate Register addresses exist, please check!"));

                    BacSerMgr.GetInstance().Database_Revision_Inc();
                    foreach (KeyValuePair<string, string> prop in dicProps)
                    {
                        ms.SetValue(prop.Key, prop.Value);
                    }

                    // Stops at the first match, since command indices identify a single entry.
                    break;
                }

                // Re-sorts because Function or RegAddr may have changed. This also runs when no
                // entry matched.
                lstMS.Sort((DevMS l1, DevMS l2) => ((l1.RFunc * 10000 + l1.RegAddr).CompareTo(l2.RFunc * 10000 + l2.RegAddr)));
            }
        }

        /// <summary>
        /// Renames a template, changes its type, or both. Throws if any other template already has
        /// the new name or the new type. An unknown strOrgNameType leaves everything unchanged once
        /// those checks pass.
        /// </summary>
        public void ModNameType(string strNewName, uint newType, string strOrgNameType)
        {
            if (string.IsNullOrEmpty(strNewName) || string.IsNullOrEmpty(strOrgNameType))
                return;

            // The default pair has a null Key, so the test after the loop fails when the template
            // was not found.
            KeyValuePair<string, List<DevMS>> mPair = new KeyValuePair<string, List<DevMS>>();
            foreach (KeyValuePair<string, List<DevMS>> m in dicModel)
            {
                if (m.Key == strOrgNameType)
                {
                    mPair = m;
                    continue;
                }

                if (m.Value[0].Name == strNewName)
                    throw new ApplicationException(string.Format(LanguageHelper.Globalization("Current name is the same as [{0}], please try again"), m.Key));
                if (m.Value[0].Type == newType)
                    throw new ApplicationException(string.Format(LanguageHelper.Globalization("Current type is the same as [{0}], please try again"), m.Key));
            }

            if (mPair.Key == strOrgNameType)
            {
                // A type change is refused while MSlaveMgr reports a device of the current type. A
                // rename that keeps the type is allowed.
                if (MSlaveMgr.GetInstance().DevExist(mPair.Value[0].Type) && mPair.Value[0].Type != newType)// only reject changing the type of a device in use
                    throw new ApplicationException(string.Format(LanguageHelper.Globalization("{0} is being used, can not change template type now!"), mPair.Key));

                // Dictionary keys cannot be edited, so the template is removed and re-added. Every
                // entry's Name and Type is rewritten to match the new key.
                dicModel.Remove(strOrgNameType);
                foreach (DevMS ms in mPair.Value)
                {
                    ms.Type = newType;
                    ms.Name = strNewName;
                }
                dicModel.Add(strNewName + "[" + newType.ToString() + "]", mPair.Value);
                BacSerMgr.GetInstance().Database_Revision_Inc();
                // sort dev model
                dicModel = dicModel.OrderBy(p => p.Value.First().Type).ToDictionary(p => p.Key, o => o.Value);
            }
        }

        /// <summary>
        /// name is the full "Name[Type]" key. The revision is bumped only when a template was
        /// actually removed.
        /// </summary>
        public void DelMS(string name)
        {
            if (string.IsNullOrEmpty(name))
                return;

            if (dicModel.ContainsKey(name))
            {
                dicModel.Remove(name);
                BacSerMgr.GetInstance().Database_Revision_Inc();
            }
        }

        /// <summary>
        /// Removes the single entry with CmdIndex from the template keyed name, and drops the
        /// template if it becomes empty.
        /// </summary>
        public void DelMSRecordByCmdIdx(string name, uint CmdIndex)
        {
            if (string.IsNullOrEmpty(name))
                return;

            foreach (KeyValuePair<string, List<DevMS>> m in dicModel)
            {
                if (m.Key != name)
                    continue;

                List<DevMS> lstMS = m.Value;
                foreach (DevMS ms in lstMS)
                {
                    if (ms.CmdIdx != CmdIndex)
                        continue;

                    lstMS.Remove(ms);
                    BacSerMgr.GetInstance().Database_Revision_Inc();
                    // Breaks right after Remove, because continuing a foreach over a modified List
                    // throws InvalidOperationException.
                    break;
                }

                // An emptied template is removed, so no empty list stays behind for methods that
                // read Value[0].
                if (lstMS.Count <= 0)
                    dicModel.Remove(m.Key);
                // Leaves the dictionary loop at once, since the dictionary may have just been
                // modified during enumeration.
                break;
            }
        }

        /// <summary>
        /// Uses a substring match on the key. "[5]" matches "Meter[5]", but "5" also matches
        /// "Meter[15]" and "Pump5[2]". An empty strType returns every key.
        /// </summary>
        public List<string> GetDevNameList(string strType = "")
        {
            List<string> lst = new List<string>();
            foreach (KeyValuePair<string, List<DevMS>> m in dicModel)
            {
                if (string.IsNullOrEmpty(strType) || m.Key.Contains(strType))
                    lst.Add(m.Key);
            }

            return lst;
        }

        /// <summary>
        /// True only when the exact "Name[Type]" key exists and its list has at least one entry.
        /// </summary>
        public bool DevExist(string name, uint type)
        {
            KeyValuePair<string, List<DevMS>> mExits = GetDevByName(name + "[" + type.ToString() + "]");
            return (mExits.Value != null && mExits.Value.Count > 0);
        }

        /// <summary>
        /// False when an existing template shares the name but not the type, or the type but not
        /// the name. With "Meter[5]" stored: ("Meter", 6) and ("Pump", 5) give false, while
        /// ("Meter", 5) and ("Pump", 6) give true.
        /// </summary>
        public bool DevValid(string name, uint type)
        {
            foreach (KeyValuePair<string, List<DevMS>> m in dicModel)
            {
                List<DevMS> lstMSs = m.Value;
                if (lstMSs[0].Name == name && lstMSs[0].Type != type)//类型different
                    return false;
                if (lstMSs[0].Name != name && lstMSs[0].Type == type)//名称different
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Returns 0 when no entry has the index, which cannot be told apart from a real type 0.
        /// </summary>
        public uint GetTypeByCmdIdx(uint CmdIndex)
        {
            foreach (KeyValuePair<string, List<DevMS>> m in dicModel)
            {
                List<DevMS> lstMS = m.Value;
                foreach (DevMS ms in lstMS)
                {
                    if (ms.CmdIdx == CmdIndex)
                        return ms.Type;
                }
            }

            return 0;
        }

        /// <summary>
        /// The type is parsed from the key. Returns the stored list itself for the first matching
        /// template, or null when none matches.
        /// </summary>
        public List<DevMS> GetModelByType(uint type)
        {
            foreach (KeyValuePair<string, List<DevMS>> m in dicModel)
            {
                string[] mName = m.Key.Split(new char[] { '[', ']' });
                if (type == Convert.ToUInt32(mName[1]))
                    return m.Value;
            }

            return null;
        }

        /// <summary>
        /// Returns the whole key, such as "Meter[5]", not just the name. Falls back to the
        /// localized "User-Define" text when no template has the type.
        /// </summary>
        public string GetNamebyType(uint type)
        {
            foreach (KeyValuePair<string, List<DevMS>> m in dicModel)
            {
                string[] mName = m.Key.Split(new char[] { '[', ']' });
                if (type == Convert.ToUInt32(mName[1]))
                    return m.Key;
            }

            return ObjHelper.Localize("User-Define");
        }

        /// <summary>
        /// Returns a default pair with null Key and Value for an empty name or an unknown key;
        /// callers test Value for null.
        /// </summary>
        public KeyValuePair<string, List<DevMS>> GetDevByName(string name)
        {
            if (string.IsNullOrEmpty(name))
                return new KeyValuePair<string, List<DevMS>>();

            foreach (KeyValuePair<string, List<DevMS>> m in dicModel)
            {
                if (m.Key == name)
                    return m;
            }

            return new KeyValuePair<string, List<DevMS>>();
        }

        /// <summary>
        /// True when any entry in a template of this type is RW_RW. Unknown types and read-only
        /// templates give false.
        /// </summary>
        public bool hasWriteCmd(uint type)
        {
            foreach (KeyValuePair<string, List<DevMS>> m in dicModel)
            {
                string[] mName = m.Key.Split(new char[] { '[', ']' });
                if (type != Convert.ToUInt32(mName[1]))
                    continue;

                foreach (DevMS ms in m.Value)
                {
                    if (ms.RegRWType == ObjHelper.RWTYPE.RW_RW)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true only if ms is named, has a nonzero RegCount, shares name and type with
        /// every entry of lstMS, and overlaps none of their register ranges.
        /// </summary>
        private bool isMSValid(DevMS ms, List<DevMS> lstMS, uint CmdIndex = 0)
        {
            if (ms == null || string.IsNullOrEmpty(ms.Name))
                return false;
            if (ms.RegAddr < 0 || ms.RegCount == 0)
                return false;
            foreach (DevMS m in lstMS)
            {
                // A list from a different template makes the result false immediately.
                if (m.Name != ms.Name)
                    return false;
                if (m.Type != ms.Type)
                    return false;

                // Skips the entry being edited. With the default CmdIndex of 0, entries whose
                // CmdIdx is 0 are also skipped.
                if (CmdIndex == m.CmdIdx)
                    continue;

                // Address overlaps count only within the same function code.
                if (m.RFunc != ms.RFunc)
                    continue;
                // Ranges are half-open. Existing address 10 with count 4 covers 10–13, so a new
                // address 13 with count 2 starts inside it and fails, while address 14 passes. The
                // second test catches the reverse case: new address 8 with count 3 covers 8–10 and
                // contains the existing start of 10.
                if (m.RegAddr >= ms.RegAddr && m.RegAddr < (ms.RegAddr + ms.RegCount))
                    return false;
                if (ms.RegAddr >= m.RegAddr && ms.RegAddr < (m.RegAddr + m.RegCount))
                    return false;
            }

            return true;
        }
        /// <summary>
        /// Clears the templates only. devType and the indices held by CmdIdxMgr are left as they
        /// are, and the revision is not bumped.
        /// </summary>
        public void Reset()
        {
            dicModel.Clear();
        }
    }
}
