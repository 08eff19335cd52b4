/*
 * Holds the properties of one object as an ordered list of name/value pairs tagged with an object
 * type, and turns them into DataTable columns and rows. SetValue and ModValue pass each value
 * through ParseValue, which converts some names to numbers or text and reports some values to
 * singleton managers. GetValue reads a value back, applying overrides that depend on the object
 * type and falling back to fixed defaults when a name is missing or empty. AddTableCol builds
 * columns from the current names, and AddTableRow fills one row per column through GetValue.
 */
using SYLETIX;
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;

namespace PELNOZA
{
    public class ObjModel
    {
        /// <summary>
        /// Object type given at construction; GetValue uses it for type-specific overrides and
        /// defaults, and ParseValue passes it to DescMgr.
        /// </summary>
        private ObjHelper.OBJECT_TYPE mType;
        /// <summary>
        /// A list rather than a dictionary keeps insertion order, which becomes the column order in
        /// AddTableCol; SetValue and ModValue keep keys unique.
        /// </summary>
        private List<KeyValuePair<string, object>> lstProps = new List<KeyValuePair<string, object>>();


        public ObjModel(ObjHelper.OBJECT_TYPE type)
        {
            mType = type;
        }

        #region Operator
        /// <summary>
        /// Adds a property only if its name is not already present; a duplicate name is ignored and
        /// the stored value stays unchanged.
        /// </summary>
        public void SetValue(string name, object value)
        {
            if (string.IsNullOrEmpty(name))
                return;

            foreach (KeyValuePair<string, object> p in lstProps)
            {
                if (p.Key == name)
                    return;
            }

            // A trailing "number" entry is kept last by inserting before it, e.g. [a, number] plus
            // x gives [a, x, number]; otherwise the pair is appended.
            int index = (lstProps.Count > 0 && lstProps.Last().Key == "number") ? (lstProps.Count - 1) : (lstProps.Count);
            lstProps.Insert(index, new KeyValuePair<string, object>(name, ParseValue(name, value)));
        }

        //modify -> true
        public bool ModValue(string name, object value)
        {
            // Replaces or adds a property in place and returns true when the parsed value differs
            // from the previous one.
            if (string.IsNullOrEmpty(name))
                return false;

            // Stays the default pair (null key and value) when the name is absent, so a new name
            // is compared against a null old value.
            KeyValuePair<string, object> oldkv = new KeyValuePair<string, object>();
            foreach (KeyValuePair<string, object> p in lstProps)
            {
                if (p.Key == name)
                {
                    oldkv = p;
                    break;
                }
            }

            // Keys are never null, so a default pair is not found and IndexOf gives -1; the new
            // pair then goes to the same position SetValue would use.
            int index = lstProps.IndexOf(oldkv);
            if (index < 0)
                index = (lstProps.Count > 0 && lstProps.Last().Key == "number") ? (lstProps.Count - 1) : (lstProps.Count);
            else
                lstProps.Remove(oldkv);

            object newv = ParseValue(name, value);

            bool isMod = !LibHelper.CompareObject(oldkv.Value, newv);

            // Reinserting at the old index keeps the property's column position unchanged.
            lstProps.Insert(index, new KeyValuePair<string, object>(name, newv));


            return isMod;
        }

        public void DelValue(string name)
        {
            if (string.IsNullOrEmpty(name))
                return;

            foreach (KeyValuePair<string, object> p in lstProps)
            {
                if (p.Key == name)
                {
                    // The loop stops right after the removal, so enumeration never continues over
                    // the modified list.
                    lstProps.Remove(p);
                    break;
                }
            }
        }
        #endregion

        #region get value
        /// <summary>
        /// Lookup order: "ObjectType" is computed from the object type, then a stored value with
        /// type overrides, then per-name defaults, and DBNull for any other name.
        /// </summary>
        public object GetValue(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                if (name == "ObjectType")
                    return ObjHelper.GetObjType(mType);

                foreach (KeyValuePair<string, object> p in lstProps)
                {
                    if (p.Key == name)
                    {
                        if (mType == ObjHelper.OBJECT_TYPE.File)
                        {
                            // File objects always report an empty ModificationDate, and their
                            // stored Description is swapped for a built-in text for known file
                            // names.
                            if (name == "ModificationDate")
                                return "";
                            else if (name == "Description")
                                return FormatFileDesc(p.Value);
                        }

                        if (mType == ObjHelper.OBJECT_TYPE.LargeAnalogOutput)
                        {
                            if(name== "RelinquishDefault")
                            {
                                // For LargeAnalogOutput a stored integer below 1 is raised to 1,
                                // e.g. a stored 0 reads back as 1.
                                if (LibHelper.IsInt(p.Value.ToString()) && Convert.ToInt32(p.Value) < 1)
                                {
                                    return 1;
                                }
                            }
                        }

                        if (mType == ObjHelper.OBJECT_TYPE.Program)
                        {
                            if (name == "ProgramTriggerObject")
                            {
                                // A Program trigger that is not unsigned text reads back as an
                                // empty string.
                                if (!LibHelper.IsUnsign(p.Value.ToString()))
                                {
                                    return "";
                                }
                            }
                        }

                        // A stored DBNull or empty value counts as missing: break leaves the loop
                        // and the defaults below apply.
                        if (p.Value.Equals(DBNull.Value) || string.IsNullOrEmpty(p.Value.ToString()))
                            break;

                        return p.Value;
                    }
                }

                if (name == "Description")
                    return "";
                else if (name == "DeviceType")
                    return "";
                else if (name == "OutOfService")
                    return 0;
                else if (name == "ObjectSave")
                    return 0;
                else if (name == "Archive")
                    return 0;
                else if (name == "MinimumOffTime")
                    return 0;
                else if (name == "MinimumOnTime")
                    return 0;
                else if (name == "Resolution")
                    return 0.1;
                else if (name == "COVIncrement")
                    return 1;
                else if (name == "COVCycle")
                    return 1;
                else if (name == "UpdateInterval")
                    return 1000;
                else if (name == "Polarity")
                    return 0;
                else if (name == "compress")
                    return 0;
                else if (name == "Units")
                    return 95; //no units
                else if (name == "DriverId")
                    return 1; //vir dev
                else if (name == "ActiveText")
                    return LanguageHelper.Globalization("on");
                else if (name == "InactiveText")
                    return LanguageHelper.Globalization("off");
                else if (name == "StateId")
                    return 0;
                else if (name == "PriorityList")
                    return 65535;
                else if (name == "DefaultValue")
                    return 0;
                else if (name == "Scale")
                    return 0;
                else if (name == "MaxPresValue")
                {
                    // MaxPresValue default: DBNull for AnalogValue, uint.MaxValue for StringValue,
                    // 0 for other types.
                    if (mType == ObjHelper.OBJECT_TYPE.AnalogValue)
                        return DBNull.Value;
                    else if (mType == ObjHelper.OBJECT_TYPE.StringValue)
                        return uint.MaxValue;

                    return 0;
                }
                else if (name == "MinPresValue")
                {
                    // MinPresValue default: DBNull for AnalogValue, 100 for other types.
                    if (mType == ObjHelper.OBJECT_TYPE.AnalogValue)
                        return DBNull.Value;

                    return 100;
                }
                else if (name == "RelinquishDefault")
                {
                    if (mType == ObjHelper.OBJECT_TYPE.LargeAnalogOutput)
                        return 1;

                    return 0;
                }
                else if (name == "UpdateIntervalMS")
                {
                    // UpdateIntervalMS is derived from the stored UpdateInterval times 1000, e.g.
                    // 5 gives 5000; without a usable integer it falls back to 1000.
                    foreach (KeyValuePair<string, object> p in lstProps)
                    {
                        if (p.Key == "UpdateInterval" && LibHelper.IsInt(p.Value.ToString()))
                            return Convert.ToInt32(p.Value) * 1000;
                    }

                    return 1000;
                }
            }

            return DBNull.Value;
        }

        //存在值为true
        public bool IsValid()
        {
            foreach (KeyValuePair<string, object> p in lstProps)
            {
                // Only string values count; numbers stored by ParseValue, such as ObjectIdentifier
                // or Units, never make the model valid on their own.
                if (p.Value is string && !string.IsNullOrEmpty(p.Value.ToString()))
                    return true;
            }

            return false;
        }

        public List<string> NameList
        {
            get
            {
                // Builds a new list of the keys in stored order, so changing it does not affect
                // the model.
                List<string> rets = new List<string>();

                foreach (KeyValuePair<string, object> p in lstProps)
                {
                    rets.Add(p.Key);
                }

                return rets;
            }
        }
        #endregion

        //添加表头
        public void AddTableCol(DataTable dt)
        {
            try
            {
                foreach (KeyValuePair<string, object> p in lstProps)
                {
                    // Add(string) creates string-typed columns; a name already in the table
                    // throws, which is logged, and columns added before the failure remain.
                    dt.Columns.Add(p.Key);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(ObjModel), ex, "", "Error");
            }
        }

        //追加新行
        public DataRow AddTableRow(DataTable dt, object num = null, Dictionary<uint, string> dicObjBindString = null, bool IsCompress = true)
        {
            try
            {
                // A model with no non-empty string value produces no row and returns null.
                if (!this.IsValid())
                    return null;

                if (num == null)
                    num = DBNull.Value;

                // Falls back to the default of 1 when no DriverId is stored.
                int driverId = Convert.ToInt32(GetValue("DriverId"));
                ObjHelper.OBJECT_TYPE objtype = (ObjHelper.OBJECT_TYPE)Convert.ToUInt32(GetValue("ObjectType"));

                // For input/output and StringValue objects with a binding map, the driver id is
                // reset to 1 and then taken from the device of the first valid binding.
                if (dicObjBindString != null && (objtype == ObjHelper.OBJECT_TYPE.AnalogInput ||
                     objtype == ObjHelper.OBJECT_TYPE.AnalogOutput ||
                     objtype == ObjHelper.OBJECT_TYPE.BinaryInput ||
                     objtype == ObjHelper.OBJECT_TYPE.BinaryOutput || objtype== ObjHelper.OBJECT_TYPE.StringValue))
                {
                    uint objId = Convert.ToUInt32(GetValue("ObjectIdentifier"));
                    driverId = 1;

                    if (dicObjBindString.ContainsKey(objId))
                    {
                        string bind = dicObjBindString[objId];

                        List<string> relist = ObjParse.GetValidObjBind(bind);
                        if (relist != null && relist.Count > 0)
                        {
                            DevInfo di = new DevInfo(relist[0]);
                            driverId = (int)di.Type;
                        }

                        // Writes the binding into this model as ObjectBind, so it lands in the
                        // ObjectBind column and stays in the model afterwards.
                        this.ModValue("ObjectBind", bind);
                    }
                }

                DataRow row = dt.NewRow();
                // Every table column is filled, so columns this model lacks get GetValue's default
                // or DBNull.
                foreach (DataColumn col in dt.Columns)
                {
                    if (col.ColumnName == "DriverId")
                        row[col] = driverId;
                    else if (col.ColumnName == "number")
                        row[col] = num;
                    else if (objtype == ObjHelper.OBJECT_TYPE.Program && (col.ColumnName== "BlockyXML" || col.ColumnName == "compress"))
                    {
                        // For Program objects both cells come from BlockyXML; when it is not a
                        // string (missing gives DBNull) neither cell is set.
                        object value = this.GetValue("BlockyXML");
                        if (value is string)
                        {
                            string strvalue = (string)value;

                            if (col.ColumnName == "BlockyXML")
                                row[col] = (IsCompress && !string.IsNullOrEmpty(strvalue)) ? LibHelper.StringCompress(strvalue, "") : strvalue;
                            if (col.ColumnName == "compress")
                                row[col] = (IsCompress && !string.IsNullOrEmpty(strvalue)) ? 1 : 0;
                        }
                    }
                    else
                        row[col] = this.GetValue(col.ColumnName);
                }

                dt.Rows.Add(row);

                return row;
            }
            catch (Exception ex)
            {
                // Any failure while building the row is logged and reported as a null result.
                LogHelper.Error(typeof(ObjModel), ex, "", "Error");
                return null;
            }

        }

        public void Reset()
        {
            // Clears only the properties; the object type set at construction is kept.
            lstProps.Clear();
        }

        private object ParseValue(string name, object value)
        {
            object ret = DBNull.Value;
            // Null, DBNull or empty input yields DBNull, except for ProgramType and LuaShare,
            // which go on to their own rules.
            if ((string.IsNullOrEmpty(name) || value == null || value.Equals(DBNull.Value) || string.IsNullOrEmpty(value.ToString())) && name != "ProgramType" && name != "LuaShare")
                return ret;

            // Only ProgramType or LuaShare can reach here with null; DBNull is used instead so
            // ToString works.
            if (value == null)
                value = DBNull.Value;
            string strval = value.ToString().Trim();

            if (name == "DriverId" || name == "ObjectType" ||
                name == "UpdateInterval" || name == "MinimumOffTime" ||
                name == "MinimumOnTime" || name == "Parity" || name == "Units" || name == "compress")
            {
                // Convert.ToUInt32 throws on non-numeric or negative text, and SetValue and
                // ModValue do not catch it.
                ret = Convert.ToUInt32(value);
            }
            else if (name == "DeviceType")
            {
                // Besides returning the trimmed text, reports the value to a shared singleton
                // manager.
                DevTypeMgr.GetInstance().SetDevType(strval);
                ret = strval;
            }
            else if (name == "Description")
            {
                DescMgr.GetInstance().SetDesc(strval, this.mType);
                ret = strval;
            }
            else if (name == "MinPresValue" || name == "MaxPresValue" || name == "Resolution")
            {
                // A numeric value is formatted with two decimals, e.g. 12.5 gives "12.50"; a
                // string does not take the format and passes unchanged.
                string strfloat = string.Format("{0:0.00}", value);
                ret = strfloat;
            }
            else if (name == "ObjectIdentifier")
            {
                uint newvalue = Convert.ToUInt32(value);
                // The identifier is also reported to the shared ObjIdMgr before being stored as
                // uint.
                ObjIdMgr.GetInstance().SetObjIndex(newvalue);

                ret = newvalue;
            }
            else if (name == "OutOfService" || name == "ObjectSave" || name == "Archive")
            {
                // Numeric text is read as zero/non-zero, e.g. "2" gives 1 and "0" gives 0;
                // otherwise text such as "True" is parsed as a boolean.
                ret = LibHelper.IsNumeric(strval) ? Convert.ToInt32(Convert.ToBoolean(Convert.ToInt32(strval))) : Convert.ToInt32(Convert.ToBoolean(strval));
            }
            else if (name == "ProgramType")
            {
                // Unsigned text is stored as a number; otherwise the result is 2 when the Instance
                // text holds "MBAL_encode" past its first character and 0 otherwise, so Instance
                // must be set before ProgramType for that check to see it.
                if (LibHelper.IsUnsign(value.ToString()))
                    ret = Convert.ToUInt32(value);
                else
                    ret = !string.IsNullOrEmpty(value.ToString()) && LibHelper.IsUnsign(value.ToString()) ? (Convert.ToUInt32(value) == 0 ? 0 : 2) :
                        (this.GetValue("Instance").ToString().IndexOf("MBAL_encode") > 0 ? 2 : 0);
            }
            else if(name == "LuaShare")
            {
                // Line breaks, spaces and tabs are stripped from Instance before the search; a
                // match gives 0, otherwise the given value is kept, possibly DBNull.
                string instance = this.GetValue("Instance").ToString().Replace("\n", "").Replace(" ", "").Replace("\t", "").Replace("\r", "");
                ret = instance.IndexOf("MBAL_encode") > 0 ? 0 : value;
            }
            else
                ret = value;

            return ret;
        }

        private object FormatFileDesc(object defDesc)
        {
            // A missing ObjectName reads as DBNull, whose text is empty, so it falls to the
            // default and the stored description is returned.
            string strFileName = this.GetValue("ObjectName").ToString();

            switch (strFileName)
            {
                // Known file names map to fixed localized descriptions; the firmware files prefix
                // a module label to a shared localized phrase.
                case "ddc.db":
                    return LanguageHelper.Globalization("DDC config file. Including all objects,system parameters, PID and programs");
                case "runlog":
                    return LanguageHelper.Globalization("DDC log while running");
                case "rcdlog":
                    return LanguageHelper.Globalization("objects property change log");
                case "ddclog":
                    return LanguageHelper.Globalization("DDC initialize log");
                case "PUBLIC.lua":
                    return LanguageHelper.Globalization("LUA public library");
                case "DEBUG.lua":
                    return LanguageHelper.Globalization("recode debug file,internal file");
                case "ModbusSdMsg":
                    return LanguageHelper.Globalization("modbus slave devices status recode file, refresh every 30 seconds");
                case "firmware":
                    return LanguageHelper.Globalization("DDC firmware");
                case "package.pk":
                    return LanguageHelper.Globalization("Module firmware upgrade file");
                case "iom8ui.bin":
                    return "HM0800" + LanguageHelper.Globalization("Module firmware upgrade file");
                case "iom4vo.bin":
                    return "HM0004" + LanguageHelper.Globalization("Module firmware upgrade file");
                case "iom8do.bin":
                    return "HM0008" + LanguageHelper.Globalization("Module firmware upgrade file");
                case "iom8di.bin":
                    return "HM0008D" + LanguageHelper.Globalization("Module firmware upgrade file");
                case "iom1405.bin":
                    return "HM1405" + LanguageHelper.Globalization("Module firmware upgrade file");
                case "iom0704.bin":
                    return "HM0704" + LanguageHelper.Globalization("Module firmware upgrade file");
                case "iom4ao.bin":
                    return "HM0004A" + LanguageHelper.Globalization("Module firmware upgrade file");
                case "ble8258.bin":
                    return "bluetooth" + LanguageHelper.Globalization("Module firmware upgrade file");
                case "lora16s.bin":
                    return "PCIE-LoRa" + LanguageHelper.Globalization("Module firmware upgrade file");
                case "lora0400.bin":
                    return "HM0400-LoRa" + LanguageHelper.Globalization("Module firmware upgrade file");
                case "lora0301.bin":
                    return "HM0301-LoRa" + LanguageHelper.Globalization("Module firmware upgrade file");
                case "lora4x.bin":
                    return "HM-4X-LoRa" + LanguageHelper.Globalization("Module firmware upgrade file");
                default:
                    break;
            }

            // An unknown file name keeps the stored description.
            return defDesc;
        }

        public int Count
        {
            get
            {
                // Number of stored properties, equal to the number of columns AddTableCol adds
                // when none fails.
                return lstProps.Count;
            }
        }
    }
}
