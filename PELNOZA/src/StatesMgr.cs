/*
 * Keeps the program's named state tables in two dictionaries. Each table is a list of StateUnit
 * entries that share one table id and hold numbered values with display names. One dictionary
 * holds user tables, which are loaded, edited and written back; the other holds a fixed set of
 * built-in defaults kept only as hints. DataLoad rebuilds the user tables from a DataSet's
 * StatesList table, and GetDataTable writes the same layout back, so the two form a round trip in
 * which built-in rows (ids below 100) are dropped on reload. Lookups by name, id or value search
 * user tables before defaults, and each public edit ends by calling BacSerMgr's
 * Database_Revision_Inc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SYLETIX;
using System.Net.NetworkInformation;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CALTATIA;

namespace PELNOZA
{
    /// <summary>统一管理States类</summary>
    public class StatesMgr
    {
        /// <summary>唯一实例</summary>
        private static StatesMgr uniqueInstance;

        /// <summary>点置表列表，统一的:点置名称，点置列表</summary>
        private IDictionary<string, List<StateUnit>> dicStas = new Dictionary<string, List<StateUnit>>();
        /// <summary>通用默认的点置表列表，统一的:点置名称，点置列表</summary>
        private IDictionary<string, List<StateUnit>> dicDftStas = new Dictionary<string, List<StateUnit>>();


        /// <summary>私有构造函数，用于单例</summary>
        private StatesMgr() { }
        /// <summary>StatesMgr实例化方法</summary>
        /// <returns>StatesMgr对象实例</returns>
        public static StatesMgr GetInstance()
        {
            //只被实例化一次
            if (uniqueInstance == null)
            {
                 // Created lazily on the first call; every later call returns this same object, so
                 // all callers share one pair of dictionaries.
                 uniqueInstance = new StatesMgr();
            }
            return uniqueInstance;
        }
        /// <summary>从Access数据集读取数据</summary>
        /// <param name="dataSet">数据集</param>
        public void DataLoad(DataSet dataSet)
        {
            // A null DataSet returns before anything is cleared, leaving the current user tables
            // untouched.
            if (dataSet == null) return;

            // Only the user tables are cleared; the defaults are loaded once and survive every
            // reload.
            dicStas.Clear();

            //默认点置表仅作为用户提示，因此总是加载的
            DefaultStatesLoad();

            // Without a table named StatesList the user tables stay empty after the clear above.
            DataTable dataTable = dataSet.Tables["StatesList"];
            
            if (dataTable == null) return;
            
            // Rows are read in order, and the order matters: a row with an empty statesname takes
            // its name from an earlier row with the same StateId, which must already be in the
            // dictionary.
            foreach(DataRow dr in dataTable.Rows)
            {
                // Rows that RowLoad rejects (StateId below 100) are skipped without error.
                RowLoad(dr, dataTable);
            }
        }
        /// <summary>获取用户用户可见DataTable,重绘的一个点置表添加进esets</summary>
        /// <returns>返回点置表</returns>
        public DataTable GetDataTable()
        {
            // Uses the same four columns that DataLoad reads, so the result can be fed back in
            // through DataLoad.
            DataTable dataTable = new DataTable("StatesList");
            dataTable.Columns.Add("statesname");
            dataTable.Columns.Add("StateId", typeof(int));
            dataTable.Columns.Add("StateValue", typeof(uint));
            dataTable.Columns.Add("StateName");

            //添加默认点置表用于提示
            foreach (KeyValuePair<string, List<StateUnit>> item in dicDftStas)
            {
                // A default table is written only when ObjMgr reports its first unit's id in use,
                // and empty lists are skipped. Because default ids are below 100, RowLoad drops
                // these rows again on reload, so they never come back as user tables.
                List<StateUnit> list = item.Value;
                if (list.Count <= 0) continue;

                //被使用的可写
                if (!ObjMgr.GetInstance().IsStatesUsed(list.First().StateId)) continue;

                // Only the first row of each table carries the table name, and later rows get
                // DBNull. For a table Fan with id 101 and values 1 Off and 2 On, the rows are
                // (Fan,101,1,Off) and (null,101,2,On); on reload RowLoad restores Fan for the
                // second row through GetNameById(101).
                bool first = true;
                for (int i = 0; i < list.Count; ++i)
                {
                    StateUnit mUnit = list[i];
                    if (first) 
                        dataTable.Rows.Add(mUnit.StatesName, mUnit.StateId, mUnit.StateValue, mUnit.StateName);
                    else
                        dataTable.Rows.Add(DBNull.Value, mUnit.StateId, mUnit.StateValue, mUnit.StateName);
                    first = false;
                }
            }

            //添加用户定义点置表
            foreach (KeyValuePair<string, List<StateUnit>> item in dicStas)
            {
                // User tables are always written, except empty ones, using the same
                // name-on-first-row layout.
                List<StateUnit> list = item.Value;
                if (list.Count <= 0) continue;

                bool first = true;
                for (int i = 0; i < list.Count; ++i)
                {
                    StateUnit mUnit = list[i];
                    if (first) 
                        dataTable.Rows.Add(mUnit.StatesName, mUnit.StateId, mUnit.StateValue, mUnit.StateName);
                    else
                        dataTable.Rows.Add(DBNull.Value, mUnit.StateId, mUnit.StateValue, mUnit.StateName);
                    first = false;
                }
            }
            
            return dataTable;
        }
        /// <summary>供程序内部配置窗能使用，用户不可编辑。可获取一个点置树集。如果指定有名称，则只返回一个点置表</summary>
        /// <param name="SName">点置名称，可以为空</param>
        /// <returns>失败返回null</returns> 
        public DataSet GetTreeSet(string SName = "")
        {
            // Built from user tables only; defaults never appear here.
            DataSet mset = new DataSet("States");

            foreach (KeyValuePair<string, List<StateUnit>> item in dicStas)
            {
                // An empty SName keeps every table; otherwise only the table whose key matches
                // exactly is kept, so an unknown name gives an empty DataSet rather than null.
                if (!string.IsNullOrEmpty(SName) && item.Key != SName) continue;
                
                // Each table is named by its dictionary key, and its column order differs from the
                // StatesList layout of GetDataTable.
                DataTable dataTable = new DataTable(item.Key);
                dataTable.Columns.Add("StateValue", typeof(uint));
                dataTable.Columns.Add("StateName");
                dataTable.Columns.Add("statesname", typeof(string));
                dataTable.Columns.Add("StateId", typeof(int));
                                
                List<StateUnit> ulist = item.Value;
                foreach (StateUnit u in ulist)
                {
                    dataTable.Rows.Add(
                            u.StateValue,
                            u.StateName,
                            u.StatesName,
                            u.StateId);
                }

                // Tables with no units are left out of the set.
                if(dataTable.Rows.Count>0)
                    mset.Tables.Add(dataTable);
            }

            return mset;
        }
        /// <summary>用户可见数据表添加</summary>
        /// <param name="mTable">点置表</param>
        public void SetDataTable(DataTable mTable)
        {
            // A null or empty table adds nothing and does not bump the revision.
            if (mTable == null) return;
            if (mTable.Rows.Count<=0) return;

            string mName = mTable.TableName;

            // The table name becomes the dictionary key, and every unit gets one fresh id from
            // GetFreeId; each unit's StatesName is read from the row's statesname column instead.
            KeyValuePair<string, List<StateUnit>> mKlist = StatesLoad(mTable.TableName, mTable);

            // Only user table names are compared, not defaults, and a clash throws before anything
            // is stored.
            foreach (KeyValuePair<string, List<StateUnit>> item in dicStas)
            {
                if (item.Key == mKlist.Key)
                    throw (new ApplicationException(string.Format(LanguageHelper.Globalization("Conflict with existing status table [{0}]. Please check."), item.Key)));
            }

            // This Add cannot meet a duplicate key, because the loop above has already thrown for
            // one.
            dicStas.Add(mKlist.Key, mKlist.Value);

            // Every successful edit ends with this call; loading, reading and Reset never make it.
            BacSerMgr.GetInstance().Database_Revision_Inc();
        }
        /// <summary>获取点置名称列表</summary>
        /// <param name="withDft">true-含默认点置表,false-不含默认点置表</param>
        /// <returns>点置名称列表</returns>
        public List<string> GetNameList(bool withDft = true)
        {
            // User table names come first, then default names when withDft is true.
            List<string> list = new List<string>();

            foreach (KeyValuePair<string, List<StateUnit>> item in dicStas)
            {
                list.Add(item.Key);
            }

            //添加默认点置表，写入数据库时会过滤掉
            if (withDft)
            {
                // Default names are appended after all user names, so a name found in both appears
                // twice.
                foreach (KeyValuePair<string, List<StateUnit>> item in dicDftStas)
                {
                    list.Add(item.Key);
                }
            }

            return list;
        }
        /// <summary>获取默认点置表名列表</summary>
        /// <returns>点置名称列表</returns>
        public List<string> GetDftNameList()
        {
            // Lists the defaults only, in the order DefaultStatesLoad added them.
            List<string> list = new List<string>();

            foreach (KeyValuePair<string, List<StateUnit>> item in dicDftStas)
            {
                list.Add(item.Key);
            }

            return list;
        }
        /// <summary>获取点置表&默认点置表，指定点置的状态名称列表</summary>
        /// <param name="name">状态名称</param>
        /// <returns>状态名称列表</returns>
        public List<string> GetStatesList(string name)
        {
            // A null or empty name gives an empty list, the same result as an unknown name.
            List<string> list = new List<string>();
            if (string.IsNullOrEmpty(name)) return list;

            // User tables are searched before defaults, so a user table that shares a default's
            // name hides the default here and in the other lookups below.
            List<IDictionary<string, List<StateUnit>>> dics = new List<IDictionary<string, List<StateUnit>>> { dicStas, dicDftStas };
            foreach (IDictionary<string, List<StateUnit>> dic in dics)
            {
                foreach (KeyValuePair<string, List<StateUnit>> item in dic)
                {
                    if (name == item.Key)
                        return GetStatesList(item.Value);
                }
            }

            return list;
        }
        /// <summary>获取点置表&默认点置表，指定点置的状态列表</summary>
        /// <param name="name">状态名称</param>
        /// <returns>null:无效状态，空:无状态，其它请使用它have Element属性</returns>
        public List<StateUnit> GetStatesUnitList(string name)
        {
            // Returns the stored list itself, not a copy, so changes the caller makes to it change
            // the manager's data. Null means no table has that name; an empty list means a table
            // with no units.
            if (string.IsNullOrEmpty(name)) return null;

            List<IDictionary<string, List<StateUnit>>> dics = new List<IDictionary<string, List<StateUnit>>> { dicStas, dicDftStas };
            foreach (IDictionary<string, List<StateUnit>> dic in dics)
            {
                foreach (KeyValuePair<string, List<StateUnit>> item in dic)
                {
                    if (name == item.Key)
                        return dic[name];
                }
            }

            return null;
        }
        /// <summary>获取点置字典的Json对象</summary>
        /// <returns>JObject对象</returns>
        public JObject GetAllStatesToObject()
        {
            // Json.NET turns the dictionary into an object whose property names are the user table
            // names and whose values are arrays of StateUnit objects; defaults are not included.
            JObject jo = JObject.FromObject(dicStas);
            return jo;
        }

        /// <summary>获取状态值</summary>
        /// <param name="name">点置名称</param>
        /// <param name="staname">点置值名称</param>
        /// <returns>状态值,失败返回0</returns>
        public uint GetValueByName(string name ,string staname)
        {
            // 0 is the not-found result, returned for empty arguments, an unknown table or an
            // unknown state name.
            uint id = 0;
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(staname)) return id;

            // Within the matched table, the first unit whose StateName equals staname wins.
            List<IDictionary<string, List<StateUnit>>> dics = new List<IDictionary<string, List<StateUnit>>> { dicStas, dicDftStas };
            foreach (IDictionary<string, List<StateUnit>> dic in dics)
            {
                foreach (KeyValuePair<string, List<StateUnit>> item in dic)
                {
                    if (name == item.Key)
                    {
                        foreach (StateUnit u in item.Value)
                        {
                            if (staname == u.StateName)
                                return u.StateValue;
                        }
                    }
                }
            }

            return id;
        }
        /// <summary>获取状态数量</summary>
        /// <param name="name">点置名称</param>
        /// <returns>状态值数量</returns>
        public int GetValueCountByName(string name)
        {
            // Returns the unit count of the first table found under this name, or 0 when there is
            // none.
            int count = 0;
            if (string.IsNullOrEmpty(name)) return count;

            List<IDictionary<string, List<StateUnit>>> dics = new List<IDictionary<string, List<StateUnit>>> { dicStas, dicDftStas };
            foreach (IDictionary<string, List<StateUnit>> dic in dics)
            {
                foreach (KeyValuePair<string, List<StateUnit>> item in dic)
                {
                    if (name == item.Key)
                        return item.Value.Count;
                }
            }

            return count;
        }
        /// <summary>获取状态值</summary>
        /// <param name="name">点置名称</param>
        /// <param name="value">状态ID</param>
        /// <returns>状态ID,无返回空</returns>
        public string GetNameByValue(string name, uint value)
        {
            string id = "";
            // A value of 0 returns the empty string at once, without searching.
            if (string.IsNullOrEmpty(name) || 0==value) return id;

            List<IDictionary<string, List<StateUnit>>> dics = new List<IDictionary<string, List<StateUnit>>> { dicStas, dicDftStas };
            foreach (IDictionary<string, List<StateUnit>> dic in dics)
            {
                foreach (KeyValuePair<string, List<StateUnit>> item in dic)
                {
                    if (name == item.Key)
                    {
                        foreach (StateUnit u in item.Value)
                        {
                            if (value == u.StateValue)
                                return u.StateName;
                        }
                    }
                }
            }

            return id;
        }
        /// <summary>获取点置表ID</summary>
        /// <param name="name">状态名称</param>
        /// <returns>状态表ID</returns>
        public int GetIdByName(string name)
        {
            // All units of a table share one StateId, so the first unit's id stands for the whole
            // table. 0 means an empty name or no match; default tables give ids from 1 upward.
            if (string.IsNullOrEmpty(name)) return 0;

            List<IDictionary<string, List<StateUnit>>> dics = new List<IDictionary<string, List<StateUnit>>> { dicStas ,dicDftStas};

            foreach (IDictionary<string, List<StateUnit>> dic in dics)
            {
                foreach (KeyValuePair<string, List<StateUnit>> item in dic)
                {
                    if (item.Key == name)
                        return item.Value[0].StateId;
                }
            }

            return 0;
        }
        /// <summary>根据Id获取点置名称</summary>
        /// <param name="id">点置ID</param>
        /// <returns>点置名称，失败返回空</returns>
        public string GetNameById(int id)
        {
            // Ids of 0 or below are never assigned, so they return the empty string at once.
            if (id <= 0) return "";

            List<IDictionary<string, List<StateUnit>>> dics = new List<IDictionary<string, List<StateUnit>>> { dicStas, dicDftStas };

            foreach (IDictionary<string, List<StateUnit>> dic in dics)
            {
                foreach (KeyValuePair<string, List<StateUnit>> item in dic)
                {
                    // Matches on the first unit's id. User ids start at 100, and DefaultStatesLoad
                    // assigns default ids from 1, below that range.
                    if (item.Value[0].StateId == id)
                        return item.Key;
                }
            }

            return "";
        }

        /// <summary>在指定点置表添加一个状态</summary>
        /// <param name="StasName">点置名称</param>
        /// <param name="StateValue">状态数值</param>
        /// <param name="StateName">状态名称</param>
        public void Add(string StasName, uint StateValue,string StateName)
        {
            // An empty table name adds nothing and does not bump the revision.
            if (string.IsNullOrEmpty(StasName))return;

            StateUnit mUnit = new StateUnit();
            mUnit.StatesName = StasName;
            mUnit.StateValue = StateValue;
            mUnit.StateName = StateName;
            // The id is reused from any existing table of this name, user or default, so new units
            // join their table's id; GetFreeId is used only for a name no table has.
            mUnit.StateId = GetIdByName(StasName);
            if (mUnit.StateId <= 0)
                mUnit.StateId = GetFreeId();

            // For a new name the empty list is stored first and filled below; for an existing name
            // the stored list is edited in place.
            List<StateUnit> list = new List<StateUnit>();
            if (!dicStas.ContainsKey(StasName))
                dicStas.Add(StasName, list);
            else
                list = dicStas[StasName];

            // A value already in the table throws and leaves the table unchanged; for example,
            // adding value 2 to a table holding 1 and 2 fails.
            foreach(StateUnit u in list)
            {
                if (u.StateValue == mUnit.StateValue) { throw (new ApplicationException(LanguageHelper.Globalization("Duplicate state values, please check!"))); }
            }

            list.Add(mUnit);
            // Keeps each list in ascending StateValue order, so GetDataTable and GetTreeSet emit
            // rows in value order.
            list.Sort((l1, l2) => l1.StateValue.CompareTo(l2.StateValue));

            BacSerMgr.GetInstance().Database_Revision_Inc();
        }
        /// <summary>添加点置表，如果名称已经存在则失败</summary>
        /// <param name="StasName">点置名称</param>
        /// <param name="lstStas">点置列表</param>
        /// <returns>-1错误，0成功，-2名称已经存在</returns>
        public int InsertUnit(string StasName, List<StateUnit> lstStas)
        {
            // Returns -1 for an empty name, and -2 when any table, user or default, already has
            // the name.
            if (string.IsNullOrEmpty(StasName)) return -1;

            if (GetIdByName(StasName)>0)
            {
                return -2;
            }

            // The caller's list is sorted and its units renumbered in place. Values 5, 2, 9 sort
            // to 2, 5, 9 and become 1, 2, 3, all with one fresh id and the given table name.
            int id = GetFreeId();
            lstStas.Sort((l1, l2) => l1.StateValue.CompareTo(l2.StateValue));
            for (int i = 0; i < lstStas.Count;++i )
            {
                lstStas[i].StateId = id;
                lstStas[i].StatesName = StasName;
                lstStas[i].StateValue = (uint)(i + 1);
            }
            // The caller's list object itself is stored, not a copy.
            if (null != dicStas && !dicStas.ContainsKey(StasName))
            {
                dicStas[StasName] = lstStas;
            }

            BacSerMgr.GetInstance().Database_Revision_Inc();

            return 0;
        }

        /// <summary>修改一个点置表名称</summary>
        /// <param name="NewName">新名称</param>
        /// <param name="OrgName">旧名称</param>
        public void Mod(string NewName, string OrgName)
        {
            // Empty names, an unchanged name or an unknown old name return quietly; a new name
            // already used by a user table throws.
            if (string.IsNullOrEmpty(NewName) || string.IsNullOrEmpty(OrgName)) return;
            if (NewName == OrgName) return;
            if (!dicStas.ContainsKey(OrgName)) return;
            if (dicStas.ContainsKey(NewName)) throw (new ApplicationException(LanguageHelper.Globalization("This name is already exists, please check!")));

            // Each unit's StatesName is updated as well, so the units match their new key; the
            // shared id stays the same.
            List<StateUnit> list = dicStas[OrgName];
            foreach (StateUnit u in list)
                u.StatesName = NewName;

            dicStas.Remove(OrgName);
            dicStas.Add(NewName, list);

            BacSerMgr.GetInstance().Database_Revision_Inc();
        }
        /// <summary>修改点置表中的状态值</summary>
        /// <param name="StasName">点置名称</param>
        /// <param name="NewStateValue">新状态数值</param>
        /// <param name="NewStateName">新状态名称</param>
        /// <param name="OrgStateValue">原状态数值，用于定位具体值修改</param>
        public void Mod(string StasName ,uint NewStateValue, string NewStateName, uint OrgStateValue)
        {
            // An empty or unknown table name returns quietly.
            if (string.IsNullOrEmpty(StasName)) return;

            if (!dicStas.ContainsKey(StasName)) return;
            
            List<StateUnit> list = dicStas[StasName];

            // Every unit holding OrgStateValue is rewritten. If none holds it, nothing changes,
            // but the list is still sorted and the revision still bumped.
            foreach (StateUnit u in list)
            {
                if (u.StateValue != OrgStateValue) continue; //-找到要修改的具体值

                u.StateValue = NewStateValue;
                u.StateName = NewStateName;
            }

            // Re-sorts because the new value can move the unit; for example, changing 1 to 5 in 1,
            // 2, 3 gives 2, 3, 5.
            list.Sort((l1, l2) => l1.StateValue.CompareTo(l2.StateValue));

            BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        /// <summary>删除一个指定的点置表</summary>
        /// <param name="StasName">点置名称</param>
        public void Del(string StasName)
        {
            // An empty or unknown table name returns quietly, with no revision change.
            if (string.IsNullOrEmpty(StasName)) return;

            if (!dicStas.ContainsKey(StasName)) return;

            List<StateUnit> ulist = dicStas[StasName];
            // A table whose id ObjMgr reports in use cannot be deleted and throws; an empty table
            // is removed without that check.
            if (ulist.Count > 0 && ObjMgr.GetInstance().IsStatesUsed(ulist[0].StateId)) 
                throw (new ApplicationException(LanguageHelper.Globalization("This table is in use, failed to delete!")));

            dicStas.Remove(StasName);

            BacSerMgr.GetInstance().Database_Revision_Inc();
        }
        /// <summary>删除点置表指定状态值</summary>
        /// <param name="StasName">点置名称</param>
        /// <param name="StateValue">状态值</param>
        public void Del(string StasName ,uint StateValue)
        {
            // An empty or unknown table name returns quietly.
            if (string.IsNullOrEmpty(StasName)) return;

            if (!dicStas.ContainsKey(StasName)) return;

            List<StateUnit> list = dicStas[StasName];

            // If no unit holds StateValue, the loop ends without a change or a revision bump.
            foreach (StateUnit u in list)
            {
                if (u.StateValue != StateValue) continue; //-找到要删除的具体值

                // Single values can be removed from a table in use, but removing its last
                // remaining value throws, so a used table is never emptied.
                if (list.Count == 1 && ObjMgr.GetInstance().IsStatesUsed(list[0].StateId))
                    throw (new ApplicationException(LanguageHelper.Globalization("This table is in use, failed to delete!")));

                list.Remove(u);
                // Removing the last value also removes the table, so no empty user table is left
                // behind.
                if (list.Count <= 0) //-如果已经删除光，该点置表也应该删除掉
                    dicStas.Remove(StasName);

                BacSerMgr.GetInstance().Database_Revision_Inc();

                // Leaves the loop right after the removal, because the list was changed while
                // being enumerated and continuing would throw.
                break;
            }
        }
        /// <summary>指定的点置表内是否有重复名称</summary>
        /// <param name="StasName">点置名称</param>
        /// <param name="StateName">点置值名称</param>
        /// <param name="ExceptValue">查询排除的点置值ID</param>
        /// <returns>true存在,false不存在</returns>
        public bool NameExist(string StasName ,string StateName, uint ExceptValue = 0)
        {
            // Only user tables are checked; an unknown table returns false.
            if (string.IsNullOrEmpty(StasName)) return false;

            if (!dicStas.ContainsKey(StasName)) return false;

            List<StateUnit> list = dicStas[StasName];
            foreach (StateUnit u in list)
            {
                // ExceptValue skips the unit being edited, so its own name does not count as a
                // clash; with the default 0, only a unit whose value is 0 is skipped.
                if (u.StateValue == ExceptValue) continue; //排除

                if (u.StateName == StateName) return true;
            }
            
            return false;
        }
        /* 以上为对外接口，以下是内部方法 */
        /// <summary>获取点置名称列表</summary>
        /// <param name="lstUnit">点置列表</param>
        /// <returns>点置名称列表</returns>
        private List<string> GetStatesList(List<StateUnit> lstUnit)
        {
            // A null list yields an empty list; the names keep the stored value order.
            List<string> list = new List<string>();
            if (lstUnit == null) return list;

            foreach (StateUnit u in lstUnit)
            {
                list.Add(u.StateName);
            }

            return list;
        }
        /// <summary>获取空闲ID</summary>
        /// <returns>空闲ID</returns>
        private int GetFreeId()
        {
            //为避免和基础DeviceType编码混淆，从100开始
            int id = 100;
            // The result is one more than the highest first-unit id among user tables, or 100 when
            // none reaches 100. With tables of ids 100 and 105 it gives 106, whatever order the
            // dictionary yields them in; default tables are not scanned.
            foreach (KeyValuePair<string, List<StateUnit>> item in dicStas)
            {
                if (item.Value.Count <= 0) continue;
                // Ids below the current candidate are ignored, so the candidate only grows.
                if (item.Value[0].StateId < id) continue;
                id = item.Value[0].StateId + 1;
            }

            return id;
        }
        /// <summary>一行点置记录读取</summary>
        /// <param name="dr">数据列</param>
        /// <param name="dataTable">核心数据来源，可提供及约束有效列数量</param>
        /// <returns>成功返回true,失败返回false</returns>
        private bool RowLoad(DataRow dr,DataTable dataTable)
        {
            // Returns false for null input and for reserved ids; in either case nothing is added.
            if (dr == null || dataTable == null) return false;

            StateUnit mUnit = new StateUnit();

            mUnit.StateId = Convert.ToInt32(dr["StateId"].ToString());
            // Dropping ids below 100 keeps default-table rows written by GetDataTable from
            // returning as user tables.
            if (mUnit.StateId < 100) return false; //StateId<100保留系统使用用于DeviceType
            // An empty statesname, as on every row but the first of a table in GetDataTable's
            // output, is filled by GetNameById from the tables already loaded, user tables first,
            // then defaults.
            if (string.IsNullOrEmpty(dr["statesname"].ToString()))
                mUnit.StatesName = GetNameById(mUnit.StateId);
            else
                mUnit.StatesName = dr["statesname"].ToString();

            // Convert.ToUInt32 and Convert.ToInt32 above throw on empty, non-numeric or
            // out-of-range text, which stops DataLoad partway through.
            mUnit.StateValue = Convert.ToUInt32(dr["StateValue"].ToString());
            mUnit.StateName = dr["StateName"].ToString();

            // Units with the same resolved name collect into one list, which is created the first
            // time the name appears.
            List<StateUnit> list = new List<StateUnit>();
            string name = mUnit.StatesName;
            if (!dicStas.ContainsKey(name))
                dicStas.Add(name, list);
            else
                list = dicStas[name];

            list.Add(mUnit);
            // Sorted after each insert, so the list stays in value order whatever order the rows
            // came in.
            list.Sort((l1, l2) => l1.StateValue.CompareTo(l2.StateValue));

            return true;
        }
        /// <summary>点置表加载</summary>
        /// <param name="mName">点置名称</param>
        /// <param name="mTable">数据表</param>
        /// <returns>点置名称及点置列表</returns>
        private KeyValuePair<string, List<StateUnit>> StatesLoad(string mName, DataTable mTable)
        {
            // The returned pair holds the same list object that the loop fills, so the pair is
            // complete once the loop ends.
            List<StateUnit> slist = new List<StateUnit>();
            KeyValuePair<string, List<StateUnit>> sKey = new KeyValuePair<string, List<StateUnit>>(mName, slist);

            // One fresh id is taken before the loop and given to every unit, so all units of the
            // new table share one id.
            int id = GetFreeId();
            foreach (DataRow dr in mTable.Rows)
            {
                StateUnit stateU = new StateUnit();

                stateU.StateId = id;
                stateU.StatesName = dr["statesname"].ToString();
                stateU.StateValue = Convert.ToUInt32(dr["StateValue"].ToString());
                stateU.StateName = dr["StateName"].ToString();

                slist.Add(stateU);
            }
            // Leaves the units in ascending value order, matching the lists that Add and RowLoad
            // build.
            slist.Sort((l1, l2) => l1.StateValue.CompareTo(l2.StateValue));

            return sKey;
        }

        /// <summary>默认点置表加载，不能修改，只作为用户可视提示，且不被保存</summary>
        private void DefaultStatesLoad()
        {
            // Runs only once per instance; later calls keep the existing defaults.
            if (dicDftStas.Count > 0) return;

            //默认从1开始增加
            int num = 1;

            // Each table gets the next id starting at 1, and values within a table start at 1:
            // Off/On is id 1, Auto/Off/On is id 2, and so on in declaration order.
            DftAdd("Off/On", num, 1, "Off");
            DftAdd("Off/On", num, 2, "On");
            ++num;

            DftAdd("Auto/Off/On", num, 1, "Auto");
            DftAdd("Auto/Off/On", num, 2, "Off");
            DftAdd("Auto/Off/On", num, 3, "On");
            ++num;

            DftAdd("Off/Max/Control", num, 1, "Off");
            DftAdd("Off/Max/Control", num, 2, "Max");
            DftAdd("Off/Max/Control", num, 3, "Control");
            ++num;

            DftAdd("Stop/Run/Alarm", num, 1, "Stop");
            DftAdd("Stop/Run/Alarm", num, 2, "Run");
            DftAdd("Stop/Run/Alarm", num, 3, "Alarm");
            ++num;

            DftAdd("Stop/Run/Warning/Alarm", num, 1, "Stop");
            DftAdd("Stop/Run/Warning/Alarm", num, 2, "Run");
            DftAdd("Stop/Run/Warning/Alarm", num, 3, "Warning");
            DftAdd("Stop/Run/Warning/Alarm", num, 4, "Alarm");
            ++num;

            DftAdd("Control Status", num, 1, "Normal");
            DftAdd("Control Status", num, 2, "Low");
            DftAdd("Control Status", num, 3, "Timing Low");
            DftAdd("Control Status", num, 4, "High");
            DftAdd("Control Status", num, 5, "Timing High");
            DftAdd("Control Status", num, 6, "Disabled");
            DftAdd("Control Status", num, 7, "Overridden");
            ++num;

            DftAdd("Free Cooling Method", num, 1, "Drvbulb Temperature");
            DftAdd("Free Cooling Method", num, 2, "Temperature&Enthalpy");
            DftAdd("Free Cooling Method", num, 3, "Model Based");
            ++num;

            // Port Type
            DftAdd("Port Type", num, 1, "Not Use");
            DftAdd("Port Type", num, 2, "Modbus Slave");
            DftAdd("Port Type", num, 3, "Modbus Master");
            DftAdd("Port Type", num, 4, "Bacnet MSTP Master");
            ++num;

            DftAdd("PRAC Status", num, 1, "Normal");
            DftAdd("PRAC Status", num, 2, "Monitoring Setpoint Change");
            DftAdd("PRAC Status", num, 3, "Monitoring Load Disturbance");
            DftAdd("PRAC Status", num, 4, "Tuning NOT Update");
            DftAdd("PRAC Status", num, 5, "Normal Tuning Update");
            DftAdd("PRAC Status", num, 6, "Gain Decreased");
            ++num;

            // Process ID
            DftAdd("Process ID", num, 1, "Airflow");
            DftAdd("Process ID", num, 2, "Airflow %");
            DftAdd("Process ID", num, 3, "Airflow Diff");
            DftAdd("Process ID", num, 4, "Bldg Static");
            DftAdd("Process ID", num, 5, "CHWS-T HEX");
            DftAdd("Process ID", num, 6, "CHWS-T Mixing");
            DftAdd("Process ID", num, 7, "CWS-T");
            DftAdd("Process ID", num, 8, "DA-H");
            DftAdd("Process ID", num, 9, "DA-T");
            DftAdd("Process ID", num, 10, "Duct Static");
            DftAdd("Process ID", num, 11, "HWS-T HW HEX");
            DftAdd("Process ID", num, 12, "HWS-T Mixing");
            DftAdd("Process ID", num, 13, "HWS-T Steam HEX");
            DftAdd("Process ID", num, 14, "MA-T");
            DftAdd("Process ID", num, 15, "Pump Diff P");
            DftAdd("Process ID", num, 16, "RA-H");
            DftAdd("Process ID", num, 17, "ZN-H");
            DftAdd("Process ID", num, 18, "ZN-T");
            DftAdd("Process ID", num, 19, "Other");
            DftAdd("Process ID", num, 20, "ZN-T LC");
            DftAdd("Process ID", num, 21, "ZN-H LC");
            ++num;

            // Rollover Mode

            DftAdd("RolloverMode", num, 1, "No Rollover");
            DftAdd("RolloverMode", num, 2, "Rollover Limit");
            ++num;

            // States
            DftAdd("States", num, 1, "State 0");
            DftAdd("States", num, 2, "State 1");
            DftAdd("States", num, 3, "State 2");
            DftAdd("States", num, 4, "State 3");
            DftAdd("States", num, 5, "State 4");
            DftAdd("States", num, 6, "State 5");
            DftAdd("States", num, 7, "State 6");
            DftAdd("States", num, 8, "State 7");
            DftAdd("States", num, 9, "State 8");
            DftAdd("States", num, 10, "State 9");
            DftAdd("States", num, 11, "State 10");
            DftAdd("States", num, 12, "State 11");
            DftAdd("States", num, 13, "State 12");
            DftAdd("States", num, 14, "State 13");
            DftAdd("States", num, 15, "State 14");
            DftAdd("States", num, 16, "State 15");
            DftAdd("States", num, 17, "State 16");
            DftAdd("States", num, 18, "State 17");
            DftAdd("States", num, 19, "State 18");
            DftAdd("States", num, 20, "State 19");
            DftAdd("States", num, 21, "State 20");
            DftAdd("States", num, 22, "State 21");
            DftAdd("States", num, 23, "State 22");
            DftAdd("States", num, 24, "State 23");
            DftAdd("States", num, 25, "State 24");
            DftAdd("States", num, 26, "State 25");
            DftAdd("States", num, 27, "State 26");
            DftAdd("States", num, 28, "State 27");
            DftAdd("States", num, 29, "State 28");
            DftAdd("States", num, 30, "State 29");
            DftAdd("States", num, 31, "State 30");
            DftAdd("States", num, 32, "State 31");
            ++num;

            // Reliability
            DftAdd("Reliability Type", num, 1, "No_Fault_Detected");
            DftAdd("Reliability Type", num, 2, "No_Sensor");
            DftAdd("Reliability Type", num, 3, "Over_Range");
            DftAdd("Reliability Type", num, 4, "Under_Range");
            DftAdd("Reliability Type", num, 5, "Open_Loop");
            DftAdd("Reliability Type", num, 6, "Shorted_Loop");
            DftAdd("Reliability Type", num, 7, "No_Output");
            DftAdd("Reliability Type", num, 8, "Unreliable_Other");
            DftAdd("Reliability Type", num, 9, "Process_Error");
            DftAdd("Reliability Type", num, 10, "Multi_State_Fault");
            DftAdd("Reliability Type", num, 11, "Configuration_Error");
            DftAdd("Reliability Type", num, 12, "Member_Fault");
            DftAdd("Reliability Type", num, 13, "Communication_Failure");
            DftAdd("Reliability Type", num, 14, "Tripped");
            ++num;


            // Timer Reset Active
            DftAdd("Timer Reset Active", num, 1, "Wait");
            DftAdd("Timer Reset Active", num, 2, "Retrigger");
            ++num;

            // Timer Setup
            DftAdd("Timer Setup", num, 1, "Pulse");
            DftAdd("Timer Setup", num, 2, "Retriggerable");
            DftAdd("Timer Setup", num, 3, "On Delay");
            DftAdd("Timer Setup", num, 4, "On Delay With Memory");
            DftAdd("Timer Setup", num, 5, "Off Delay");
            DftAdd("Timer Setup", num, 6, "Free Running");
            DftAdd("Timer Setup", num, 7, "Minimum On");
            DftAdd("Timer Setup", num, 8, "Minimum Off");
            DftAdd("Timer Setup", num, 9, "Cancelable Pulse");
            DftAdd("Timer Setup", num, 10, "Delay OnOff");
            ++num;

            // Unit

            DftAdd("Unit", num, 1, "sq meter");
            DftAdd("Unit", num, 2, "% open");
            DftAdd("Unit", num, 3, "% closed");
            DftAdd("Unit", num, 4, "Deg C");
            DftAdd("Unit", num, 5, "Deg F");
            DftAdd("Unit", num, 6, "K");
            DftAdd("Unit", num, 7, "% RH");
            DftAdd("Unit", num, 8, "Pa");
            DftAdd("Unit", num, 9, "in w.c.");
            DftAdd("Unit", num, 10, "Psi");
            DftAdd("Unit", num, 11, "kPa");
            DftAdd("Unit", num, 12, "%");
            DftAdd("Unit", num, 13, "cu m/h");
            DftAdd("Unit", num, 14, "cfm");
            DftAdd("Unit", num, 15, "I/s");
            DftAdd("Unit", num, 16, "other");
            ++num;

            // Unit Set

            DftAdd("Unit Set", num, 1, "IP");
            DftAdd("Unit Set", num, 2, "SI");
            ++num;

            // Sequencer

            DftAdd("Sequencer Operating State", num, 1, "Idle");
            DftAdd("Sequencer Operating State", num, 2, "Deactivated Instant Shutdown");
            DftAdd("Sequencer Operating State", num, 3, "Shutdown In-Process");
            DftAdd("Sequencer Operating State", num, 4, "Staging Up Interstage On Delay");
            DftAdd("Sequencer Operating State", num, 5, "Staging Up Minimum Off Delay");
            DftAdd("Sequencer Operating State", num, 6, "Staging Down Interstage Off Delay");
            DftAdd("Sequencer Operating State", num, 7, "Staging Down Interstage On Delay");
            ++num;

            // LED Rule
            DftAdd("LED Rule", num, 1, "LED On");
            DftAdd("LED Rule", num, 2, "LED Breath");
            DftAdd("LED Rule", num, 3, "LED Blink");
            DftAdd("LED Rule", num, 4, "LED Off");
            ++num;


            // LED Color
            DftAdd("LED Color", num, 1, "LED Green");
            DftAdd("LED Color", num, 2, "LED Blue");
            DftAdd("LED Color", num, 3, "LED Red");
        }
        /// <summary>默认添加状态点</summary>
        /// <param name="StasName">点置表名称</param>
        /// <param name="StateId">点置表ID</param>
        /// <param name="StateValue">状态值</param>
        /// <param name="StateName">状态名称</param>
        private void DftAdd(string StasName, int StateId, uint StateValue, string StateName)
        {
            // Works like Add but for defaults: the caller supplies the id, the list is not sorted
            // and no revision is bumped. The calls above add values in ascending order, so the
            // lists end up ordered anyway.
            if (string.IsNullOrEmpty(StasName)) return;

            StateUnit mUnit = new StateUnit();
            mUnit.StatesName = StasName;
            mUnit.StateId = StateId;
            mUnit.StateValue = StateValue;
            mUnit.StateName = StateName;

            List<StateUnit> list = new List<StateUnit>();
            if (!dicDftStas.ContainsKey(StasName))
                dicDftStas.Add(StasName, list);
            else
                list = dicDftStas[StasName];

            // A repeated value within one default table throws.
            foreach (StateUnit u in list)
            {
                if (u.StateValue == mUnit.StateValue) { throw (new ApplicationException(LanguageHelper.Globalization("Duplicate state values, please check!"))); }
            }

            list.Add(mUnit);
        }
        /// <summary>
        /// Clears the user tables only; defaults stay loaded and the revision is not bumped.
        /// </summary>
        public void Reset()
        {
            dicStas.Clear();
        }
    }
    /// <summary>
    /// A plain data holder for one state value: the name and id of the table it belongs to, its
    /// number and its display name. StatesMgr keeps the same id and name on every unit of a table.
    /// </summary>
    public class StateUnit
    {
        /// <summary>点置表名称</summary>
        public string StatesName { get; set; }
        /// <summary>点置表ID，同一个名称的点置表Id相同</summary>
        public int StateId { get; set; }
        /// <summary>点置序号,从1开始</summary>
        public uint StateValue { get; set; }
        /// <summary>点置状态</summary>
        public string StateName { get; set; }

        public StateUnit() { }
    }
}
