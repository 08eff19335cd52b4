/*
 * Keeps named linear conversion tables in memory, each a list of points that pair a collected raw
 * value with a converted value, held in ascending raw-value order under a shared table id.
 * DataLoad fills the dictionary from the "LinearTable" rows of a DataSet. GetDataTable and
 * GetTreeSet turn it back into tables; the analog form of GetDataTable names only the first row of
 * each table, and RowLoad restores the rest by id lookup. Add, Mod, Del and SetDataTable edit the
 * tables through the one GetInstance object and bump the BacSerMgr database revision after a
 * change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using SYLETIX;
using static SYLETIX.ObjHelper;

namespace PELNOZA
{
    /// <summary>
    /// 线性表管理器-单例
    /// </summary>
    public class LinearTabMgr
    {
        /// <summary>
        /// 唯一因子
        /// </summary>
        private static LinearTabMgr uniqueInstance;

        /// <summary>
        /// 表字典
        /// </summary>
        private Dictionary<string, List<LTabUnit>> dicTabs = new Dictionary<string, List<LTabUnit>>();

        /// <summary>
        /// 构造函数
        /// </summary>
        private LinearTabMgr()
        {
        }

        /// <summary>
        /// 获取唯一实例
        /// </summary>
        /// <returns>单例</returns>
        public static LinearTabMgr GetInstance()
        {
            // Created lazily on first call, and later calls return the same object, so every
            // caller shares one dictionary.
            if (uniqueInstance == null)
            {
                uniqueInstance = new LinearTabMgr();
            }
            return uniqueInstance;
        }
        #region 数据加载
        /// <summary>
        /// 数据加载
        /// </summary>
        /// <param name="dataSet">数据集</param>
        public void DataLoad(DataSet dataSet)
        {
            //数据集不能为空
            if (dataSet == null) return;
            // Clearing comes before the table lookup, so a DataSet without a "LinearTable" table
            // leaves the manager empty, while a null DataSet leaves it unchanged.
            dicTabs.Clear();
            //检查数据表
            DataTable dataTable = dataSet.Tables["LinearTable"];
            if (dataTable == null) return;
            //加载行
            foreach (DataRow row in dataTable.Rows) RowLoad(row, dataTable);
        }
        #endregion
        #region 数据提取
        /// <summary>
        /// get UI DataTable
        /// </summary>
        public DataTable GetDataTable(HLDTYPE devType = HLDTYPE.TALNOTIX_MAX)
        {
            // The column names match what RowLoad reads, so this table can be fed back through
            // DataLoad.
            DataTable dataTable = new DataTable("LinearTable");
            dataTable.Columns.Add("tablename");
            dataTable.Columns.Add("TableId", typeof(Int32));
            dataTable.Columns.Add("CollectValue", typeof(Double));
            dataTable.Columns.Add("ConvertValue", typeof(Double));

            // For the AO and AV device types only the first row of each table carries the name and
            // later rows get DBNull. RowLoad turns that back into the name by looking up the
            // shared TabId. The default device type writes the name on every row.
            bool isAnalog = (devType == HLDTYPE.TALNOTIX_AO || devType == HLDTYPE.TALNOTIX_AV);
            
            foreach (KeyValuePair<string, List<LTabUnit>> kvPair in dicTabs)
            {
                List<LTabUnit> tabUnits = kvPair.Value;
                if (tabUnits.Count <= 0) continue;
                bool isFirst = true;
                for (int i = 0; i < tabUnits.Count; i++)
                {
                    LTabUnit tabUnit = tabUnits[i];
                    // Example: an analog table "T" with points at raw values 0, 10 and 20 yields
                    // ("T", id, 0, …), (null, id, 10, …) and (null, id, 20, …).
                    if(isFirst || !isAnalog) dataTable.Rows.Add(tabUnit.TabName, tabUnit.TabId, tabUnit.CollectValue, tabUnit.ConvertValue);
                    else dataTable.Rows.Add(DBNull.Value, tabUnit.TabId, tabUnit.CollectValue, tabUnit.ConvertValue);
                    
                    isFirst = false;
                }
            }
            return dataTable;
        }

        /// <summary>
        /// Builds one DataTable per stored table, named by its key, with points in their sorted
        /// raw-value order. A non-empty TName keeps only that table, and a table with no points is
        /// left out of the set.
        /// </summary>
        public DataSet GetTreeSet(string TName = "")
        {
            DataSet treeDataSet = new DataSet("Tables");

            foreach (KeyValuePair<string, List<LTabUnit>> kvPair in dicTabs)
            {
                if (!string.IsNullOrEmpty(TName) && kvPair.Key != TName) continue;
                
                DataTable dataTable = new DataTable(kvPair.Key);
                dataTable.Columns.Add("CollectValue", typeof(Double));
                dataTable.Columns.Add("ConvertValue", typeof(Double));
                dataTable.Columns.Add("tablename", typeof(String));
                dataTable.Columns.Add("TableId", typeof(Int32));
                List<LTabUnit> tabUnits = kvPair.Value;
                foreach (LTabUnit unit in tabUnits)
                {
                    dataTable.Rows.Add(unit.CollectValue, unit.ConvertValue, unit.TabName, unit.TabId);
                }
                if(dataTable.Rows.Count > 0) treeDataSet.Tables.Add(dataTable);
            }
            return treeDataSet;
        }
        #endregion
        #region 行加载
        /// <summary>
        /// set
        /// </summary>
        public void SetDataTable(DataTable mTable)
        {
            // A null or empty input is ignored. LinearLoad gives every row the next free id and
            // sorts the points. The dictionary key is the DataTable's name, while each unit's
            // TabName comes from its own row's tablename column.
            if (mTable == null || mTable.Rows.Count <= 0) return;
            string orgName = mTable.TableName;
            KeyValuePair<string, List<LTabUnit>> pair = LinearLoad(mTable.TableName, mTable);
            // LinearLoad only builds a detached pair, so a name conflict throws here before
            // anything is stored or the revision is bumped.
            foreach (KeyValuePair<string, List<LTabUnit>> kvPair in dicTabs)
            {
                if (kvPair.Key == pair.Key)
                    throw new ApplicationException(String.Format(LanguageHelper.Globalization("Conflict with existing linear table [{0}], please check"), kvPair.Key));
            }
            dicTabs.Add(pair.Key, pair.Value);
            BacSerMgr.GetInstance().Database_Revision_Inc();
        }
        
        /// <summary>
        /// 获取名称列表
        /// </summary>
        public List<string> GetNameList()
        {
            List<string> mList = new List<string>();
            foreach (KeyValuePair<string, List<LTabUnit>> kvPair in dicTabs)
            {
                mList.Add(kvPair.Key);
            }
            return mList;
        }

        /// <summary>
        /// 通过名称获取id
        /// </summary>
        /// <param name="name">表名</param>
        public int GetIdByName(string name)
        {
            // Returns 0 for an empty or unknown name; Add treats 0 or less as meaning no table
            // exists yet. The id is read from the table's first point.
            if (string.IsNullOrEmpty(name)) return 0;
            foreach (KeyValuePair<string, List<LTabUnit>> kvPair in dicTabs)
            {
                if (kvPair.Key == name) return kvPair.Value[0].TabId;
            }
            return 0;
        }

        /// <summary>
        /// 通过id获取名称
        /// </summary>
        /// <param name="id">表id</param>
        public string GetNameById(int id)
        {
            // Ids of zero or less return an empty string, as does an id that no table's first
            // point carries.
            if (id <= 0) return "";
            foreach (KeyValuePair<string, List<LTabUnit>> kvPair in dicTabs)
            {
                if (kvPair.Value[0].TabId == id) return kvPair.Key;
            }
            return "";
        }

        /// <summary>
        /// 加入
        /// </summary>
        /// <param name="TabName">名称</param>
        /// <param name="CollectValue">采样值</param>
        /// <param name="ConvertValue">转换值</param>
        public void Add(string TabName, double CollectValue, double ConvertValue)
        {
            if (string.IsNullOrEmpty(TabName)) return;

            LTabUnit tabUnit = new LTabUnit();
            tabUnit.TabName = TabName;
            tabUnit.CollectValue = CollectValue;
            tabUnit.ConvertValue = ConvertValue;
            // A point added to an existing table reuses that table's id, while a new name gets the
            // next free id.
            tabUnit.TabId = this.GetIdByName(TabName);
            if (tabUnit.TabId <= 0) tabUnit.TabId = this.GetFreeId();

            List<LTabUnit> tabUnits = new List<LTabUnit>();
            // A new name is registered with an empty list before the duplicate check, which cannot
            // fire on an empty list.
            if (!dicTabs.ContainsKey(TabName)) dicTabs.Add(TabName, tabUnits);
            else tabUnits = dicTabs[TabName];

            foreach (LTabUnit unit in tabUnits)
            {
                // Raw values must be unique within a table; an equal value throws and leaves the
                // list as it was.
                if(unit.CollectValue == tabUnit.CollectValue) throw new ApplicationException(LanguageHelper.Globalization("Duplicate raw value is not legal, please check!"));
            }
            
            tabUnits.Add(tabUnit);

            // Re-sorting keeps points in ascending raw-value order, which is the order
            // GetDataTable and GetTreeSet emit.
            tabUnits.Sort((l1, l2) => { return l1.CollectValue.CompareTo(l2.CollectValue); });
            BacSerMgr.GetInstance().Database_Revision_Inc();
        }
        
        /// <summary>
        /// 修改名称
        /// </summary>
        /// <param name="NewName">新名称</param>
        /// <param name="OrgName">原名称</param>
        public void Mod(string NewName, string OrgName)
        {
            // Empty names, identical names or an unknown original name return without change. A
            // new name that is already taken throws before anything is altered.
            if (string.IsNullOrEmpty(NewName) || string.IsNullOrEmpty(OrgName)) return;
            if (NewName == OrgName) return;
            if(!dicTabs.ContainsKey(OrgName))return;
            if (dicTabs.ContainsKey(NewName))
                throw new ApplicationException(LanguageHelper.Globalization("This name is already exists, please check!"));

            List<LTabUnit> tabUnits = dicTabs[OrgName];
            foreach (LTabUnit unit in tabUnits)
            {
                // Every point is renamed and the same list moves to the new key, so the table
                // keeps its id and points.
                unit.TabName = NewName;
            }
            dicTabs.Remove(OrgName);
            dicTabs.Add(NewName, tabUnits);
            BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="TabName">表名称</param>
        /// <param name="NewCollectValue">新采样值</param>
        /// <param name="NewConvertValue">新转换值</param>
        /// <param name="OrgCollectValue">原采样值</param>
        public void Mod(string TabName, double NewCollectValue, double NewConvertValue, double OrgCollectValue)
        {
            if (string.IsNullOrEmpty(TabName)) return;
            if(!dicTabs.ContainsKey(TabName))return;
            List<LTabUnit> tabUnits = dicTabs[TabName];
            foreach (LTabUnit unit in tabUnits)
            {
                // Every point whose raw value equals OrgCollectValue takes the new pair. If none
                // matches, nothing changes, though the list is still re-sorted and the revision
                // still bumped.
                if(unit.CollectValue != OrgCollectValue) continue;
                unit.CollectValue = NewCollectValue;
                unit.ConvertValue = NewConvertValue;
            }
            tabUnits.Sort((l1, l2) => { return l1.CollectValue.CompareTo(l2.CollectValue); });
            BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="TabName">表名称</param>
        public void Del(string TabName)
        {
            if (string.IsNullOrEmpty(TabName)) return;
            if (!dicTabs.ContainsKey(TabName)) return;
            List<LTabUnit> tabUnits = dicTabs[TabName];
            // Deletion is refused when IOMgr reports the table's id as in use; an empty list skips
            // that check.
            if (tabUnits.Count > 0 && IOMgr.GetInstance().LinearTabUsed(tabUnits[0].TabId))
                throw new ApplicationException(LanguageHelper.Globalization("This table is in use, failed to delete!"));
            dicTabs.Remove(TabName);
            BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="TabName">表名称</param>
        /// <param name="CollectValue">采样值</param>
        public void Del(string TabName, double CollectValue)
        {
            if (string.IsNullOrEmpty(TabName)) return;
            if(!dicTabs.ContainsKey(TabName))return;
            List<LTabUnit> tabUnits = dicTabs[TabName];
            foreach (LTabUnit unit in tabUnits)
            {
                if(unit.CollectValue != CollectValue) continue;
                // Only removing the last remaining point of an in-use table is refused; other
                // points can be removed freely.
                if (tabUnits.Count == 1 && IOMgr.GetInstance().LinearTabUsed(tabUnits[0].TabId))
                    throw new ApplicationException(LanguageHelper.Globalization("This table is in use, failed to delete!"));
                // The loop breaks right after Remove because enumerating a changed List would
                // throw, so only the first matching point goes.
                tabUnits.Remove(unit);
                // A table whose last point is removed is dropped from the dictionary, so lookups
                // by index 0 do not meet an empty list from this path.
                if(tabUnits.Count <= 0) dicTabs.Remove(TabName);
                BacSerMgr.GetInstance().Database_Revision_Inc();
                break;
            }
        }
        #endregion
        #region 私有函数
        /// <summary>
        /// 获取一个空闲的id
        /// </summary>
        private int GetFreeId()
        {
            // Returns one more than the highest first-point id, or 1 when no table has points.
            // Example: tables with ids 1 and 3 give 4, and the gap at 2 is not reused.
            int id = 1;
            foreach (KeyValuePair<string, List<LTabUnit>> kvPair in dicTabs)
            {
                if(kvPair.Value.Count <= 0) continue;
                if (kvPair.Value[0].TabId >= id) id = kvPair.Value[0].TabId + 1;
            }
            return id;
        }

        /// <summary>
        /// 加载行
        /// </summary>
        private bool RowLoad(DataRow dr, DataTable dataTable)
        {
            if (dr == null || dataTable == null) return false;
            LTabUnit tabUnit = new LTabUnit();
            // TableId must parse as an integer; Convert.ToInt32 throws on text such as an empty
            // cell.
            tabUnit.TabId = Convert.ToInt32(dr["TableId"].ToString());
            // An empty name, as GetDataTable writes for later analog rows, is resolved from a
            // table already loaded from an earlier row with the same id. If no table has that id,
            // the name and key are empty.
            if (string.IsNullOrEmpty(dr["tablename"].ToString()))
                tabUnit.TabName = GetNameById(tabUnit.TabId);
            else
                tabUnit.TabName = dr["tablename"].ToString();
            // Commas become dots before parsing, so values saved in a comma-decimal locale still
            // read back; the parse itself uses the invariant culture.
            tabUnit.CollectValue = Convert.ToDouble(dr["CollectValue"].ToString().Replace(',', '.'), CultureInfo.InvariantCulture);
            tabUnit.ConvertValue = Convert.ToDouble(dr["ConvertValue"].ToString().Replace(',', '.'), CultureInfo.InvariantCulture);
            List<LTabUnit> tabUnits = new List<LTabUnit>();
            string key = tabUnit.TabName;
            // Rows of one table may arrive in any order; each is appended to the table's list and
            // the list is re-sorted.
            if (!dicTabs.ContainsKey(key)) dicTabs.Add(key, tabUnits);
            else tabUnits = dicTabs[key];
            tabUnits.Add(tabUnit);
            tabUnits.Sort((l1, l2) => { return l1.CollectValue.CompareTo(l2.CollectValue); });
            return true;
        }

        private KeyValuePair<string, List<LTabUnit>> LinearLoad(string mName, DataTable mTable)
        {
            List<LTabUnit> tabUnits = new List<LTabUnit>();
            KeyValuePair<string, List<LTabUnit>> ret = new KeyValuePair<string, List<LTabUnit>>(mName, tabUnits);
            // Every row of the incoming table shares this single newly allocated id.
            int mId = GetFreeId();

            //加载行
            foreach (DataRow dr in mTable.Rows)
            {
                LTabUnit tabUnit = new LTabUnit();
                tabUnit.TabId = mId;
                tabUnit.TabName = dr["tablename"].ToString();
                tabUnit.CollectValue = Convert.ToDouble(dr["CollectValue"].ToString().Replace(',', '.'), CultureInfo.InvariantCulture);
                tabUnit.ConvertValue = Convert.ToDouble(dr["ConvertValue"].ToString().Replace(',', '.'), CultureInfo.InvariantCulture);
                tabUnits.Add(tabUnit);
            }
            tabUnits.Sort((l1, l2) => { return l1.CollectValue.CompareTo(l2.CollectValue); });

            return ret;
        }
        #endregion
        /// <summary>
        /// Reset Data
        /// </summary>
        public void Reset()
        {
            // Empties the tables without bumping the database revision, unlike the editing
            // methods.
            dicTabs.Clear();
        }
    }

    /// <summary>
    /// 线性表项
    /// </summary>
    public class LTabUnit
    {
        /// <summary>
        /// 表名称
        /// </summary>
        public string TabName { get; set; }
        /// <summary>
        /// 表ID
        /// </summary>
        public int TabId { get; set; }
        /// <summary>
        /// 采集值
        /// </summary>
        public double CollectValue { get; set; }
        /// <summary>
        /// 转换值
        /// </summary>
        public double ConvertValue { get; set; }
    }
}
