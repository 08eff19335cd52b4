/*
 * Keeps an in-memory store of object points grouped by device name, shared through one lazily
 * created instance, and converts that store to and from DataTables. DataLoad and SetInstTable feed
 * table rows through RowLoadInst, which builds each BacMSI with BacMSI.SetValue. AddMSI, ModMSI
 * and DelMSI edit single points. GetInstTable writes the same column names back out, so its output
 * can be loaded again. GetTreeSet, GetObjList, GetDevNameList and GetDevByName are read views over
 * the store. IsNameOtherExist, GetDevNameList and GetDevByName take a device's type from the first
 * point in its list, and the delete methods drop a device once its list is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using SYLETIX;

namespace PELNOZA
{
    public class BacInstMgr
    {
        /// <summary>
        /// Created on the first GetInstance call and reused afterwards, so every caller of
        /// GetInstance reads and edits the same dicInst.
        /// </summary>
        private static BacInstMgr uniqueInstance;
        //device list
        private Dictionary<string, List<BacMSI>> dicInst = new Dictionary<string, List<BacMSI>>();

        private BacInstMgr()
        {
        }

        public static BacInstMgr GetInstance()
        {
            if (uniqueInstance == null)
            {
                uniqueInstance = new BacInstMgr();
            }
            return (uniqueInstance);
        }

        /// <summary>
        ///数据集导入
        /// </summary>
        public void DataLoad(DataSet dataSet)
        {
            // A null DataSet returns before Reset, so the current store is kept; any non-null
            // DataSet clears the store first, even one without the expected table, which then
            // leaves the store empty.
            if (dataSet == null)
                return;

            Reset();

            // Only the table named BACnetDevInst is read, the same name GetInstTable gives its
            // output when called without a device name, so GetDataTable output placed in a DataSet
            // loads back here.
            DataTable instTable = dataSet.Tables["BACnetDevInst"];
            if (instTable == null)
                return;

            // Rows go through RowLoadInst one by one; a row whose read/write option and object
            // identifier repeat an earlier row of the same device is dropped, and the first copy
            // stays.
            foreach (DataRow dr in instTable.Rows)
                RowLoadInst(dr, instTable);
        }

        /// <summary>
        /// 重置数据结构
        /// </summary>
        public void Reset()
        {
            // Drops every device and point from the dictionary; a list already handed out by
            // GetDevByName keeps its contents, it is just no longer part of the store.
            dicInst.Clear();
        }

        /// <summary>
        /// 读取一行Instance数据到设备结构
        /// </summary>
        private bool RowLoadInst(DataRow dr, DataTable dataTable)
        {
            if (dr == null || dataTable == null)
                return false;

            // Each column is offered to SetValue by its name with the cell text; unknown columns
            // and empty cells (DBNull also turns into empty text) leave the point's defaults, so a
            // table may carry extra columns or omit some.
            BacMSI new_msi = new BacMSI();

            //读取MSI
            foreach (DataColumn dc in dataTable.Columns)
            {
                //name
                new_msi.SetValue(dc.ColumnName, dr[dc].ToString());
            }

            // The list is created and registered under the point's Name before the duplicate
            // check; a new list has no points to match, so the point is then added and a new
            // device never stays with an empty list.
            List<BacMSI> lstMSI = new List<BacMSI>();
            if( dicInst.ContainsKey(new_msi.Name) )
                lstMSI = dicInst[new_msi.Name];
            else
                dicInst.Add(new_msi.Name, lstMSI);

            foreach (var item in lstMSI)
            {
                // Duplicates are judged by the pair of RWOpt and OptId, not OptId alone: two rows
                // with OptId 5, one read and one write, are both kept here, while AddMSI would
                // reject the second.
                if (item.RWOpt == new_msi.RWOpt
                    && item.OptId == new_msi.OptId)
                {
                    // The stored point is left as it was and this row's values are discarded;
                    // DataLoad and SetInstTable ignore this result.
                    return false;   //修改返回false
                }
            }
            lstMSI.Add(new_msi);

            return true;
        }

        /// <summary>
        /// 获取特定类型设备的数据集
        /// </summary>
        public DataSet GetTreeSet(uint type, string DevName = "")
        {
            // Each matching device becomes its own table inside this DataSet, named by the device
            // key; the DataSet comes back with no tables when nothing matches.
            DataSet dataSet = new DataSet("Instance");

            foreach (var item in dicInst)
            {
                List<BacMSI> lstMSI = item.Value;
                // A device's type is read from its first point, and empty lists are skipped before
                // that index is used.
                if (lstMSI.Count <= 0 || lstMSI[0].Type != type)
                    continue;

                // An empty DevName keeps every device of the requested type; otherwise only the
                // device whose key equals DevName exactly passes.
                if (!string.IsNullOrEmpty(DevName) && DevName != item.Key)
                    continue;

                DataTable table = new DataTable(item.Key);

                table.Columns.Add("R/W");
                table.Columns.Add("ObjectIdentifier");
                table.Columns.Add("ObjectType");
                // IoCollectType exists only where DevTypeMgr.IsPriIOM is true, so each Rows.Add
                // below comes in two forms: 19 values with IoCollectType in fourth position, or 18
                // values without it. Rows.Add fills columns by position, so the values must stay
                // in column order.
                if (DevTypeMgr.IsPriIOM(type))
                    table.Columns.Add("IoCollectType");
                table.Columns.Add("COVIncrement");
                table.Columns.Add("WritePriority");
                table.Columns.Add("FuncDescription");
                table.Columns.Add("ObjectName");
                table.Columns.Add("Description");
                table.Columns.Add("MaxPresValue");
                table.Columns.Add("MinPresValue");
                table.Columns.Add("Units");
                table.Columns.Add("Resolution");
                table.Columns.Add("RelinquishDefault");
                table.Columns.Add("Polarity");
                table.Columns.Add("MinimumOnTime");
                table.Columns.Add("MinimumOffTime");
                table.Columns.Add("ActiveText");
                table.Columns.Add("InactiveText");

                // Points are written in list order; each object type fills only the columns that
                // apply to it and puts DBNull.Value in the rest, so those cells hold no value.
                foreach (var msi in lstMSI)
                {
                    switch (msi.ObjectType)
                    {
                        // Analog input: COV increment, present-value range, units and resolution,
                        // but no relinquish default and none of the binary fields.
                        case ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT:
                            if (DevTypeMgr.IsPriIOM(type))
                                table.Rows.Add(
                                (int)msi.RWOpt,
                                msi.OptId,
                                ObjHelper.ObjType2Str(msi.ObjectType, true),
                                msi.IOCollectType,
                                msi.CovInc,
                                msi.Priority,
                                msi.FuncDesc,
                                msi.ObjectName,
                                msi.ObjectDesc,
                                msi.MaxPresValue,
                                msi.MinPresValue,
                                msi.Unit,
                                msi.Resolution,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value);
                            else
                                table.Rows.Add(
                                (int)msi.RWOpt,
                                msi.OptId,
                                ObjHelper.ObjType2Str(msi.ObjectType, true),
                                msi.CovInc,
                                msi.Priority,
                                msi.FuncDesc,
                                msi.ObjectName,
                                msi.ObjectDesc,
                                msi.MaxPresValue,
                                msi.MinPresValue,
                                msi.Unit,
                                msi.Resolution,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value);
                            break;
                        // Analog output: the analog input fields plus RelinquishDefault taken from
                        // ReDft.
                        case ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT:
                            if (DevTypeMgr.IsPriIOM(type))
                                table.Rows.Add(
                                (int)msi.RWOpt,
                                msi.OptId,
                                ObjHelper.ObjType2Str(msi.ObjectType, true),
                                msi.IOCollectType,
                                msi.CovInc,
                                msi.Priority,
                                msi.FuncDesc,
                                msi.ObjectName,
                                msi.ObjectDesc,
                                msi.MaxPresValue,
                                msi.MinPresValue,
                                msi.Unit,
                                msi.Resolution,
                                msi.ReDft,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value);
                            else
                                table.Rows.Add(
                                (int)msi.RWOpt,
                                msi.OptId,
                                ObjHelper.ObjType2Str(msi.ObjectType, true),
                                msi.CovInc,
                                msi.Priority,
                                msi.FuncDesc,
                                msi.ObjectName,
                                msi.ObjectDesc,
                                msi.MaxPresValue,
                                msi.MinPresValue,
                                msi.Unit,
                                msi.Resolution,
                                msi.ReDft,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value);
                            break;
                        // Analog value: COV increment, units and relinquish default; the range and
                        // resolution cells stay empty.
                        case ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE:
                            if (DevTypeMgr.IsPriIOM(type))
                                table.Rows.Add(
                                (int)msi.RWOpt,
                                msi.OptId,
                                ObjHelper.ObjType2Str(msi.ObjectType, true),
                                msi.IOCollectType,
                                msi.CovInc,
                                msi.Priority,
                                msi.FuncDesc,
                                msi.ObjectName,
                                msi.ObjectDesc,
                                DBNull.Value,
                                DBNull.Value,
                                msi.Unit,
                                DBNull.Value,
                                msi.ReDft,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value);
                            else
                                table.Rows.Add(
                                (int)msi.RWOpt,
                                msi.OptId,
                                ObjHelper.ObjType2Str(msi.ObjectType, true),
                                msi.CovInc,
                                msi.Priority,
                                msi.FuncDesc,
                                msi.ObjectName,
                                msi.ObjectDesc,
                                DBNull.Value,
                                DBNull.Value,
                                msi.Unit,
                                DBNull.Value,
                                msi.ReDft,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value);
                            break;
                        // Binary input: no analog fields and no COV increment; Polarity is written
                        // as 1 or 0, followed by the on and off times and the active and inactive
                        // texts.
                        case ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT:
                            if (DevTypeMgr.IsPriIOM(type))
                                table.Rows.Add(
                                (int)msi.RWOpt,
                                msi.OptId,
                                ObjHelper.ObjType2Str(msi.ObjectType, true),
                                msi.IOCollectType,
                                DBNull.Value,
                                msi.Priority,
                                msi.FuncDesc,
                                msi.ObjectName,
                                msi.ObjectDesc,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                msi.Polarity ? 1 : 0,
                                msi.MinOnTime,
                                msi.MinOffTime,
                                msi.ActiveText,
                                msi.InactiveText);
                            else
                                table.Rows.Add(
                                (int)msi.RWOpt,
                                msi.OptId,
                                ObjHelper.ObjType2Str(msi.ObjectType, true),
                                DBNull.Value,
                                msi.Priority,
                                msi.FuncDesc,
                                msi.ObjectName,
                                msi.ObjectDesc,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                msi.Polarity ? 1 : 0,
                                msi.MinOnTime,
                                msi.MinOffTime,
                                msi.ActiveText,
                                msi.InactiveText);
                            break;
                        // Binary output: the binary input fields plus RelinquishDefault from
                        // ReDft.
                        case ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT:
                            if (DevTypeMgr.IsPriIOM(type))
                                table.Rows.Add(
                                (int)msi.RWOpt,
                                msi.OptId,
                                ObjHelper.ObjType2Str(msi.ObjectType, true),
                                msi.IOCollectType,
                                DBNull.Value,
                                msi.Priority,
                                msi.FuncDesc,
                                msi.ObjectName,
                                msi.ObjectDesc,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                msi.ReDft,
                                msi.Polarity ? 1 : 0,
                                msi.MinOnTime,
                                msi.MinOffTime,
                                msi.ActiveText,
                                msi.InactiveText);
                            else
                                table.Rows.Add(
                                (int)msi.RWOpt,
                                msi.OptId,
                                ObjHelper.ObjType2Str(msi.ObjectType, true),
                                DBNull.Value,
                                msi.Priority,
                                msi.FuncDesc,
                                msi.ObjectName,
                                msi.ObjectDesc,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                msi.ReDft,
                                msi.Polarity ? 1 : 0,
                                msi.MinOnTime,
                                msi.MinOffTime,
                                msi.ActiveText,
                                msi.InactiveText);
                            break;
                        // Binary value uses the same layout as binary output.
                        case ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE:
                            if (DevTypeMgr.IsPriIOM(type))
                                table.Rows.Add(
                                (int)msi.RWOpt,
                                msi.OptId,
                                ObjHelper.ObjType2Str(msi.ObjectType, true),
                                msi.IOCollectType,
                                DBNull.Value,
                                msi.Priority,
                                msi.FuncDesc,
                                msi.ObjectName,
                                msi.ObjectDesc,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                msi.ReDft,
                                msi.Polarity ? 1 : 0,
                                msi.MinOnTime,
                                msi.MinOffTime,
                                msi.ActiveText,
                                msi.InactiveText);
                            else
                                table.Rows.Add(
                                (int)msi.RWOpt,
                                msi.OptId,
                                ObjHelper.ObjType2Str(msi.ObjectType, true),
                                DBNull.Value,
                                msi.Priority,
                                msi.FuncDesc,
                                msi.ObjectName,
                                msi.ObjectDesc,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                msi.ReDft,
                                msi.Polarity ? 1 : 0,
                                msi.MinOnTime,
                                msi.MinOffTime,
                                msi.ActiveText,
                                msi.InactiveText);
                            break;
                        // Multi-state value: only the common fields and the relinquish default.
                        case ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE:
                            if (DevTypeMgr.IsPriIOM(type))
                                table.Rows.Add(
                                (int)msi.RWOpt,
                                msi.OptId,
                                ObjHelper.ObjType2Str(msi.ObjectType, true),
                                msi.IOCollectType,
                                DBNull.Value,
                                msi.Priority,
                                msi.FuncDesc,
                                msi.ObjectName,
                                msi.ObjectDesc,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                msi.ReDft,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value);
                            else
                                table.Rows.Add(
                                (int)msi.RWOpt,
                                msi.OptId,
                                ObjHelper.ObjType2Str(msi.ObjectType, true),
                                DBNull.Value,
                                msi.Priority,
                                msi.FuncDesc,
                                msi.ObjectName,
                                msi.ObjectDesc,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                msi.ReDft,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value);
                            break;
                        // Accumulator: MaxPresValue and Units only, with no minimum, resolution or
                        // COV increment.
                        case ObjHelper.OBJECT_TYPE.OBJECT_ACCUMULATOR:
                            if (DevTypeMgr.IsPriIOM(type))
                                table.Rows.Add(
                                (int)msi.RWOpt,
                                msi.OptId,
                                ObjHelper.ObjType2Str(msi.ObjectType, true),
                                msi.IOCollectType,
                                DBNull.Value,
                                msi.Priority,
                                msi.FuncDesc,
                                msi.ObjectName,
                                msi.ObjectDesc,
                                msi.MaxPresValue,
                                DBNull.Value,
                                msi.Unit,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value);
                            else
                                table.Rows.Add(
                                (int)msi.RWOpt,
                                msi.OptId,
                                ObjHelper.ObjType2Str(msi.ObjectType, true),
                                DBNull.Value,
                                msi.Priority,
                                msi.FuncDesc,
                                msi.ObjectName,
                                msi.ObjectDesc,
                                msi.MaxPresValue,
                                DBNull.Value,
                                msi.Unit,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value,
                                DBNull.Value);
                            break;
                        // Any other object type adds no row for that point.
                        default:
                            break;
                    }
                }
                // Only tables that received at least one row are added, so a device whose points
                // all fall to the default case is absent from the result.
                if (table.Rows.Count > 0)
                    dataSet.Tables.Add(table);
            }

            return dataSet;
        }

        /// <summary>
        /// 获取MSI的数据表
        /// </summary>
        public DataTable GetDataTable()
        {
            // Unfiltered export of every device and point into one table named BACnetDevInst.
            return GetInstTable();
        }

        /// <summary>
        /// 获取MSI的数据表
        /// </summary>
        public DataTable GetInstTable(string DevName = "")
        {
            // Without a device name the table is named BACnetDevInst, the name DataLoad looks for;
            // with one, it takes the device name.
            DataTable dataTable = new DataTable(string.IsNullOrEmpty(DevName) ? "BACnetDevInst" : DevName);
            // Column names match the names BacMSI.SetValue accepts, so the table can be fed back
            // through SetInstTable or DataLoad to rebuild the store; BacnetOptional receives RWOpt
            // cast to int, which SetValue reads as O_READ for 0 and O_WRITE otherwise.
            dataTable.Columns.Add("DevName");
            dataTable.Columns.Add("DeviceType", typeof(UInt32));
            dataTable.Columns.Add("ObjectIdentifier", typeof(UInt32));
            dataTable.Columns.Add("BacnetOptional", typeof(UInt32));
            dataTable.Columns.Add("ObjectType", typeof(int));
            dataTable.Columns.Add("WritePriority", typeof(UInt32));
            dataTable.Columns.Add("COVIncrement", typeof(double));
            dataTable.Columns.Add("IoCollectType", typeof(UInt32));
            dataTable.Columns.Add("FuncDescription");
            dataTable.Columns.Add("ObjectName");
            dataTable.Columns.Add("Description");
            dataTable.Columns.Add("MaxPresValue", typeof(double));
            dataTable.Columns.Add("MinPresValue", typeof(double));
            dataTable.Columns.Add("Units", typeof(UInt32));
            dataTable.Columns.Add("Resolution", typeof(double));
            dataTable.Columns.Add("RelinquishDefault", typeof(double));
            dataTable.Columns.Add("Polarity", typeof(UInt32));
            dataTable.Columns.Add("MinimumOnTime", typeof(UInt32));
            dataTable.Columns.Add("MinimumOffTime", typeof(UInt32));
            dataTable.Columns.Add("ActiveText");
            dataTable.Columns.Add("InactiveText");

            foreach (KeyValuePair<string, List<BacMSI>> item in dicInst)
            {
                List<BacMSI> lstMSI = item.Value;
                // With a name, only that device's list is exported and empty lists are skipped;
                // without one, every device is written.
                if( !string.IsNullOrEmpty(DevName) )
                {
                    if (lstMSI.Count <= 0)
                        continue;

                    if ( DevName != item.Key )
                        continue;
                }

                foreach (BacMSI msi in lstMSI)
                {
                    // Unlike GetTreeSet, each point writes every field whatever its object type,
                    // so fields unused by that type carry the stored values, defaults where never
                    // set; Convert.ToUInt32 turns Polarity into 1 or 0.
                    dataTable.Rows.Add(
                        msi.Name,
                        msi.Type,
                        msi.OptId,
                        (int)msi.RWOpt,
                        (int)msi.ObjectType,
                        msi.Priority,
                        msi.CovInc,
                        msi.IOCollectType,
                        msi.FuncDesc,
                        msi.ObjectName,
                        msi.ObjectDesc,
                        msi.MaxPresValue,
                        msi.MinPresValue,
                        msi.Unit,
                        msi.Resolution,
                        msi.ReDft,
                        Convert.ToUInt32(msi.Polarity),
                        msi.MinOnTime,
                        msi.MinOffTime,
                        msi.ActiveText,
                        msi.InactiveText);
                }
            }

            return dataTable;
        }

        /// <summary>
        /// 通过数据表对对象数据集进行初始化
        /// </summary>
        public void SetInstTable(DataTable mTable)
        {
            // A null or empty table returns at once. The store is not reset first, so rows merge
            // into existing devices and a row repeating an existing device's RWOpt and OptId pair
            // is ignored.
            if (mTable == null || mTable.Rows.Count <= 0)
                return;

            //逐行处理Instance数据
            foreach (DataRow dr in mTable.Rows)
            {
                RowLoadInst(dr, mTable);
            }
        }

        /// <summary>
        /// Returns true when devName is already used by a device whose first point has a different
        /// Type, for example a name stored with type 3 and queried with type 5; the same name with
        /// the same type gives false, as does an empty name.
        /// </summary>
        public bool IsNameOtherExist(string devName, UInt32 type)
        {
            if (string.IsNullOrEmpty(devName))
                return false;

            foreach (KeyValuePair<string, List<BacMSI>> item in dicInst)
            {
                if (item.Key == devName
                    && item.Value[0].Type != type)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Compares devName with each key and returns true on the first equal one; a null or empty
        /// name returns false.
        /// </summary>
        public bool IsNameExist(string devName, UInt32 type = UInt32.MaxValue)
        {
            if (string.IsNullOrEmpty(devName))
                return false;

            foreach (KeyValuePair<string, List<BacMSI>> item in dicInst)
            {
                if (item.Key != devName)
                    continue;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Adds one point under its Name, creating the device on first use. Unlike RowLoadInst it
        /// throws ApplicationException, with a message passed through LanguageHelper.Globalization,
        /// when the device already has a point with the same OptId (whatever its RWOpt) or the same
        /// ObjectName, and the point is then not added.
        /// </summary>
        public void AddMSI(BacMSI new_msi)
        {
            if (new_msi == null)
                return;

            List<BacMSI> lstMSI = new List<BacMSI>();
            if (dicInst.ContainsKey(new_msi.Name))
                lstMSI = dicInst[new_msi.Name];
            else
                dicInst.Add(new_msi.Name, lstMSI);

            foreach (var item in lstMSI)
            {
                if (item.OptId == new_msi.OptId)
                    throw new ApplicationException(LanguageHelper.Globalization("Conflicts with existing items, please check"));

                if (item.ObjectName == new_msi.ObjectName)
                    throw new ApplicationException(LanguageHelper.Globalization("This object is already linked, please check!"));
            }

            lstMSI.Add(new_msi);
        }

        /// <summary>
        /// 修改一个对象点;
        /// </summary>
        public void ModMSI(BacMSI mod_msi)
        {
            // A null point is ignored; the device is found through mod_msi.Name, so a point cannot
            // be moved to another device this way, and an unknown name throws
            // ApplicationException.
            if (mod_msi == null)
                return;

            if (!dicInst.ContainsKey(mod_msi.Name))
                throw new ApplicationException(LanguageHelper.Globalization("The device of the modified item does not exist, please check"));

            int index = -1;
            BacMSI msi = null;
            List<BacMSI> lstMSI = dicInst[mod_msi.Name];

            // The loop does not stop at a match, so if several points share the OptId the last one
            // is the one replaced.
            foreach (var item in lstMSI)
            {
                if (item.OptId == mod_msi.OptId)
                {
                    index = lstMSI.IndexOf(item);
                    msi = item; 
                }
            }

            // With no point of that OptId the call changes nothing and raises no error. The
            // replacement is inserted at the old index to keep list order, and the passed object
            // itself is stored; no ObjectName check is made here, unlike AddMSI.
            if (msi != null)
            {
                lstMSI.Remove(msi);
                lstMSI.Insert(index, mod_msi);
            }
        }

        /// <summary>
        /// Removes the first point of the device whose OptId equals optid; an empty or unknown
        /// device name, or no matching point, returns without change.
        /// </summary>
        public void DelMSI(string devName, UInt32 optid)
        {
            if (string.IsNullOrEmpty(devName) || !dicInst.ContainsKey(devName))
                return;

            if (!dicInst.ContainsKey(devName))
                throw new ApplicationException(LanguageHelper.Globalization("The device is not exist, please check"));

            List<BacMSI> lstMSI = dicInst[devName];
            foreach (var item in lstMSI)
            {
                if (item.OptId != optid)
                    continue;

                // Returning right after Remove is needed: continuing a foreach over a List after
                // removing from it throws InvalidOperationException.
                lstMSI.Remove(item);

                // A device left with no points is removed, so the [0] lookups in IsNameOtherExist,
                // GetDevNameList and GetDevByName do not meet its empty list.
                if (lstMSI.Count <= 0)
                    dicInst.Remove(devName);

                return;
            }
        }

        /// <summary>
        /// Removes a whole device with all its points; an empty or unknown name does nothing.
        /// </summary>
        public void DelMSI(string devName)
        {
            if (string.IsNullOrEmpty(devName) || !dicInst.ContainsKey(devName))
                return;

            if (!dicInst.ContainsKey(devName))
                throw new ApplicationException(LanguageHelper.Globalization("The device is not exist, please check"));

            List<BacMSI> lstMSI = dicInst[devName];
            // Clearing before removal also empties the list for any caller still holding it from
            // GetDevByName.
            lstMSI.Clear();
            dicInst.Remove(devName);
        }

        /// <summary>
        /// Builds a two-level table for one device: a parent row for each listed object type
        /// present and a child row for each point, linked through the KeyFieldName and
        /// ParentFieldName columns whose names the caller chooses; the other three headers come
        /// from ObjHelper.Localize.
        /// </summary>
        public DataTable GetObjList(string devName, string KeyFieldName, string ParentFieldName)
        {
            DataTable Tab = new DataTable();
            Tab.Columns.Add(KeyFieldName, typeof(int));
            Tab.Columns.Add(ParentFieldName, typeof(int));
            Tab.Columns.Add(ObjHelper.Localize("类型"), typeof(string));
            Tab.Columns.Add(ObjHelper.Localize("名称"), typeof(string));
            Tab.Columns.Add(ObjHelper.Localize("数量"), typeof(string));

            // An empty or unknown device returns the table with its columns but no rows.
            if (string.IsNullOrEmpty(devName) || !IsNameExist(devName, uint.MaxValue))
                return Tab;
            List<BacMSI> lstMSI = dicInst[devName];
            if (lstMSI == null)
                return Tab;

            // Only these six types are scanned; points of other types, such as multi-state values
            // or accumulators, do not appear in the tree.
            List<ObjHelper.OBJECT_TYPE> TypeList = new List<ObjHelper.OBJECT_TYPE> {
                                                            ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT,
                                                            ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT,
                                                            ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE,
                                                            ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT,
                                                            ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT,
                                                            ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE,
                                                };

            //add virtual nodes:objecttype
            TLIDHelper.GetInstance().Reset();
            // TLIDHelper's shared state is reset just before this loop, and IDs are then requested
            // through GetNewID with DBNull.Value for a parent row and the parent's ID for a child
            // row.
            foreach (var type in TypeList)
            {
                int num = 0;
                // The parent ID is taken before the points are scanned because each child row
                // needs it; a type with no points still uses up an ID but gets no parent row.
                int SonId = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
                string name = ObjHelper.Localize(ObjHelper.ObjType2Str(type, false)) + ObjHelper.ObjType2Str(type, true);
                foreach (var msi in lstMSI)
                {
                    if (msi.ObjectType != type)
                        continue;

                    // Child rows fill four of the five columns; the count column stays empty.
                    Tab.Rows.Add(
                        TLIDHelper.GetInstance().GetNewID(SonId),
                        SonId,
                        ObjHelper.ObjType2Str(type, true),
                        msi.ObjectName);
                    // After the scan, the parent row is added behind its children with the
                    // localized type name joined to its short form and num as text. Two analog
                    // inputs and one binary output give: child, child, analog-input parent with
                    // count 2, then child and binary-output parent with count 1.
                    num++;
                }

                //add node
                if (num > 0)
                    Tab.Rows.Add(SonId, DBNull.Value, name, "", num.ToString());
            }

            return Tab;
        }

        /// <summary>
        /// Lists, in dictionary enumeration order, the names of devices whose first point has the
        /// given Type; the list is empty when none match.
        /// </summary>
        public List<string> GetDevNameList(UInt32 type)
        {
            List<string> devNameList = new List<string>();

            foreach (var item in dicInst)
            {
                if (item.Value[0].Type == type) //当前设备类型
                    devNameList.Add(item.Key);
            }

            return devNameList;
        }

        /// <summary>
        /// Finds the device that has this name and whose first point has this type; the returned
        /// pair holds the stored list itself, so changes to it change the store.
        /// </summary>
        public KeyValuePair<string, List<BacMSI>> GetDevByName(string name, UInt32 type)
        {
            if (string.IsNullOrEmpty(name))
                return new KeyValuePair<string, List<BacMSI>>();

            foreach (var item in dicInst)
            {
                if (item.Key == name && item.Value[0].Type == type)
                    return item;
            }

            return new KeyValuePair<string, List<BacMSI>>();
        }
    }
}
