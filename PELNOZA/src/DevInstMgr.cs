/*
 * Keeps an in-memory registry of device instance items and device programs, both keyed by device
 * name, and converts it to and from DataSet and DataTable form. DataLoad clears both dictionaries,
 * fills dicInst from the ModbusDevInst table, and only then fills dicPgm from ProgramInst, because
 * a program row is kept only when its device already has items. The editing calls (AddMSI, ModMSI,
 * DelMSI, DelPgm and GetPgmByName) change the same two dictionaries that the GetTreeSet,
 * GetInstTable and GetPgmTable exports read. A device's type is taken from the first item in its
 * list, and RowLoadInst and AddMSI append to an existing name only when the new item's type
 * matches that first item. Within one device, items that share a function code and register
 * address must carry bit masks that are non-zero and do not overlap.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SYLETIX;
using static SYLETIX.ObjHelper;

namespace PELNOZA
{
    public class DevInstMgr
    {
        /// <summary>
        /// Set by DataLoad from the Version column of the last DeviceMsg row. It stays UNKNOWN when
        /// that table is missing or empty, and Reset does not clear it.
        /// </summary>
        private HLDTYPE devType = HLDTYPE.UNKNOWN;
        /// <summary>
        /// GetTreeSet, GetInstTable, IsNameExist and the other lookups read the first entry of each
        /// list as the device's type.
        /// </summary>
        private Dictionary<string,List<DevMSI>> dicInst = new Dictionary<string,List<DevMSI>>();                        //管理所有设备的实例化项目
        /// <summary>
        /// RowLoadPgm and GetPgmByName add entries only for names already present in dicInst.
        /// Deleting a device's items through DelMSI leaves its programs here.
        /// </summary>
        private Dictionary<string,List<PgmInstUnit>> dicPgm = new Dictionary<string,List<PgmInstUnit>>();               //管理所有设备的实例化程序

        private DevInstMgr()
        {

        }
        private static DevInstMgr uniqueInstance;
        /// <summary>
        /// The instance is created on the first call, and every later call returns that same
        /// object, so all callers share one pair of dictionaries.
        /// </summary>
        public static DevInstMgr GetInstance()
        {
            if (uniqueInstance == null) uniqueInstance = new DevInstMgr();
            return uniqueInstance;
        }
        /// <summary>
        /// Replaces the current contents with those in dataSet. The device type is read before
        /// Reset, and Reset runs even when the item tables are missing, so a DataSet that holds
        /// only DeviceMsg leaves both dictionaries empty. If ModbusDevInst is absent, ProgramInst
        /// is not read at all.
        /// </summary>
        public void DataLoad(DataSet dataSet)
        {
            // A null DataSet leaves both the device type and the loaded data unchanged.
            if (dataSet == null) return;
            DataTable dt = dataSet.Tables["DeviceMsg"];
            // When there are several DeviceMsg rows, only the last row's Version is used.
            if (dt != null &&dt.Rows.Count > 0) 
                devType = ObjHelper.str2hld(dt.Rows[dt.Rows.Count - 1]["Version"].ToString());



            Reset();
            dt = dataSet.Tables["ModbusDevInst"];
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows) RowLoadInst(dr, dt);
            dt = dataSet.Tables["ProgramInst"];
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows) RowLoadPgm(dr, dt);
        }
        public void Reset()
        {
            dicInst.Clear();
            dicPgm.Clear();
        }
        /// <summary>
        /// Builds one item from a row by passing each column's text to SetValue under that column's
        /// name. It then applies the same register-mask rules as AddMSI, but reports a conflict by
        /// returning false instead of throwing, so DataLoad and SetInstTable skip bad rows and keep
        /// going. Object-name clashes are not checked here.
        /// </summary>
        private bool RowLoadInst(DataRow dr, DataTable dataTable)
        {
            if (dr == null || dataTable == null) return false;
            DevMSI devMsi = new DevMSI();
            foreach (DataColumn dataColumn in dataTable.Columns)
            {
                devMsi.SetValue(dataColumn.ColumnName, dr[dataColumn].ToString());
            }
            // Rows whose ObjectType value is 24 or above are dropped before the dictionary is
            // touched.
            if (!((int)devMsi.ObjectType < 24)) return false;
            // When the name already exists with a different type, lst stays this fresh local list,
            // so the row is added to a list that is never stored and is not kept. A new name gets
            // its list registered before the mask checks run.
            List<DevMSI> lst=new List<DevMSI>();
            if (dicInst.ContainsKey(devMsi.Name))
            {
                List<DevMSI> msis= dicInst[devMsi.Name];
                if (devMsi.Type == msis[0].Type) lst = msis;
            }
            else
                dicInst.Add(devMsi.Name, lst);

            // runMask accumulates the masks of earlier items at the same function code and
            // register, and the new mask is tested after each one. Example: with existing masks
            // 0x00FF and 0x0F00, runMask becomes 0x00FF and then 0x0FFF. A new mask of 0x1000
            // passes both tests, 0x0010 fails at the first, and a mask of 0 fails whenever any
            // item shares the register. Adding acts like OR here because masks accepted by these
            // checks do not overlap.
            ushort runMask = 0;
            foreach (DevMSI msi in lst)
            {
                if (msi.Func == devMsi.Func && msi.RegAddr == devMsi.RegAddr)
                {
                    runMask += msi.BitMask;
                    if ((devMsi.BitMask & runMask) != 0 || devMsi.BitMask == 0) return false;
                }
            }
            lst.Add(devMsi);
            return true;
        }
        private bool RowLoadPgm(DataRow dr, DataTable dataTable)
        {
            if (dr == null || dataTable == null) return false;
            PgmInstUnit piu = new PgmInstUnit();
            foreach (DataColumn dataColumn in dataTable.Columns)
            {
                piu.SetValue(dataColumn.ColumnName, dr[dataColumn].ToString());
            }
            if (!dicInst.ContainsKey(piu.DevName)) return false;              //如果没有关联的设备，也不记录
            piu.SetMSI(dicInst[piu.DevName]);
            // The first program for a device creates and registers its list. No duplicate check is
            // made, so repeated rows are all kept.
            List<PgmInstUnit> lst=new List<PgmInstUnit>();
            if (dicPgm.ContainsKey(piu.DevName))
                lst = dicPgm[piu.DevName];
            else
                dicPgm.Add(piu.DevName, lst);
            lst.Add(piu);
            return true;
        }

        /// <summary>
        /// 获取在计算机端界面显示的对象树
        /// </summary>
        public DataSet GetTreeSet(uint type,string DevName="")
        {
            // Builds one table per device of the given type, named after the device, with one row
            // per item whose object type is AI, AO, AV, BI, BO or BV. Items of any other object
            // type are left out. An empty DevName takes every device of that type.
            DataSet dataSet = new DataSet("Instance");
            foreach (var kv in dicInst)
            {
                List<DevMSI> lst = kv.Value;
                if (lst.Count <= 0) continue;           //不该出现的数据
                if (lst[0].Type != type)
                    continue;
                if(!string.IsNullOrEmpty(DevName) && (DevName!=kv.Key))             //过滤掉不是查询指定的设备
                    continue;
                DataTable dt = new DataTable(kv.Key);
                dt.Columns.Add("Function");                                                //功能码
                dt.Columns.Add("RegAddr");                                                //寄存器地址
                dt.Columns.Add("DataType");                                               //数据类型
                dt.Columns.Add("ObjectType");                                              //对象类型
                dt.Columns.Add("WritePriority");                                            //优先级
                // The sixth column depends on the device type. For types where DevTypeMgr.IsPriIOM
                // is true it holds the IO collection type; for all others it holds the bit mask as
                // a four-digit hex string, so a mask of 16 appears as 0x0010.
                if (DevTypeMgr.IsPriIOM(type))             //PRI-IOM专用
                    dt.Columns.Add("IoCollectType");                                        //IO采集类型
                else
                    dt.Columns.Add("BitMask");                                            //掩码
                dt.Columns.Add("FuncDescription");                                            //功能码描述
                dt.Columns.Add("ObjectName");                                               //对象名
                dt.Columns.Add("Description");                                                //对象描述
                dt.Columns.Add("MaxPresValue");                                               //量程最高
                dt.Columns.Add("MinPresValue");                                               //量程最低
                dt.Columns.Add("Units");                                                //单位
                dt.Columns.Add("Resolution");                                                //解析度
                dt.Columns.Add("RelinquishDefault");                                                 //初始默认值
                dt.Columns.Add("Polarity");                                               //极性
                dt.Columns.Add("MinimumOnTime");                                               //最小ON时间
                dt.Columns.Add("MinimumOffTime");                                              //最小OFF时间
                dt.Columns.Add("ActiveText");                                              //打开文字
                dt.Columns.Add("InactiveText");                                             //关闭文字
                // Each row holds nineteen values in column order, and fields that do not apply to
                // an object type are null. Only AI and AO fill the range and resolution, and only
                // AI, AO and AV fill Units. Only AO, AV, BO and BV fill RelinquishDefault. Only
                // the binary types fill polarity (as 1 or 0), the minimum on and off times and the
                // state texts.
                foreach (DevMSI devObj in lst)
                {
                    // 类SQL语句方式向表中添加实例数据
                    switch (devObj.ObjectType)
                    {
                        //对象类型为AI时
                        case OBJECT_TYPE.TYPE_AI:
                            if (DevTypeMgr.IsPriIOM(type))         //专用
                                dt.Rows.Add(new object[] { devObj.Func, devObj.RegAddr, (int)devObj.DataType,ObjHelper.ObjType2Str(devObj.ObjectType),
                                devObj.Priority, devObj.IOCollectType, devObj.FuncDesc, devObj.ObjectName, devObj.ObjectDesc, devObj.MaxPresValue,
                                devObj.MinPresValue, devObj.Unit, devObj.Resolution, null, null, null, null,null,null});
                            else
                                dt.Rows.Add(new object[] { devObj.Func, devObj.RegAddr, (int)devObj.DataType,ObjHelper.ObjType2Str(devObj.ObjectType),
                                devObj.Priority, "0x"+devObj.BitMask.ToString("X4"), devObj.FuncDesc, devObj.ObjectName, devObj.ObjectDesc, devObj.MaxPresValue,
                                devObj.MinPresValue, devObj.Unit, devObj.Resolution, null, null, null, null,null,null});
                            break;
                        //对象类型为AO时
                        case OBJECT_TYPE.TYPE_AO:
                            if (DevTypeMgr.IsPriIOM(type))     //专用
                                dt.Rows.Add(new object[] { devObj.Func, devObj.RegAddr, (int)devObj.DataType,ObjHelper.ObjType2Str(devObj.ObjectType),
                                devObj.Priority, devObj.IOCollectType, devObj.FuncDesc, devObj.ObjectName, devObj.ObjectDesc, devObj.MaxPresValue,
                                devObj.MinPresValue, devObj.Unit, devObj.Resolution, devObj.ReDft, null, null, null,null,null});
                            else
                                dt.Rows.Add(new object[] { devObj.Func, devObj.RegAddr, (int)devObj.DataType,ObjHelper.ObjType2Str(devObj.ObjectType),
                                devObj.Priority, "0x"+devObj.BitMask.ToString("X4"), devObj.FuncDesc, devObj.ObjectName, devObj.ObjectDesc, devObj.MaxPresValue,
                                devObj.MinPresValue, devObj.Unit, devObj.Resolution, devObj.ReDft, null, null, null,null,null});
                            break;
                        //对象类型为AV时
                        case OBJECT_TYPE.TYPE_AV:
                            if (DevTypeMgr.IsPriIOM(type))         //专用
                                dt.Rows.Add(new object[] { devObj.Func, devObj.RegAddr, (int)devObj.DataType,ObjHelper.ObjType2Str(devObj.ObjectType),
                                devObj.Priority, devObj.IOCollectType, devObj.FuncDesc, devObj.ObjectName, devObj.ObjectDesc, null,
                                null, devObj.Unit, null, devObj.ReDft, null, null, null,null,null});
                            else
                                dt.Rows.Add(new object[] { devObj.Func, devObj.RegAddr, (int)devObj.DataType,ObjHelper.ObjType2Str(devObj.ObjectType),
                                devObj.Priority,"0x"+devObj.BitMask.ToString("X4"), devObj.FuncDesc, devObj.ObjectName, devObj.ObjectDesc, null,
                                null, devObj.Unit, null, devObj.ReDft, null, null, null,null,null});
                            break;
                        //对象类型为BI时
                        case OBJECT_TYPE.TYPE_BI:
                            if (DevTypeMgr.IsPriIOM(type))         //专用
                                dt.Rows.Add(new object[] { devObj.Func, devObj.RegAddr, (int)devObj.DataType,ObjHelper.ObjType2Str(devObj.ObjectType),
                                devObj.Priority, devObj.IOCollectType, devObj.FuncDesc, devObj.ObjectName, devObj.ObjectDesc, null,
                                null, null, null, null, devObj.Polarity?1:0, devObj.MinOnTime, devObj.MinOffTime, devObj.ActiveText, devObj.InactiveText });
                            else
                                dt.Rows.Add(new object[] { devObj.Func, devObj.RegAddr, (int)devObj.DataType,ObjHelper.ObjType2Str(devObj.ObjectType),
                                devObj.Priority, "0x"+devObj.BitMask.ToString("X4"), devObj.FuncDesc, devObj.ObjectName, devObj.ObjectDesc, null,
                                null, null, null, null, devObj.Polarity?1:0, devObj.MinOnTime, devObj.MinOffTime, devObj.ActiveText, devObj.InactiveText });
                            break;
                        //对象类型为BO时
                        case OBJECT_TYPE.TYPE_BO:
                            if (DevTypeMgr.IsPriIOM(type))         //专用
                                dt.Rows.Add(new object[] { devObj.Func, devObj.RegAddr, (int)devObj.DataType,ObjHelper.ObjType2Str(devObj.ObjectType),
                                devObj.Priority, devObj.IOCollectType, devObj.FuncDesc, devObj.ObjectName, devObj.ObjectDesc, null,
                                null, null, null, devObj.ReDft, devObj.Polarity?1:0, devObj.MinOnTime, devObj.MinOffTime, devObj.ActiveText, devObj.InactiveText });
                            else
                                dt.Rows.Add(new object[] { devObj.Func, devObj.RegAddr, (int)devObj.DataType,ObjHelper.ObjType2Str(devObj.ObjectType),
                                devObj.Priority, "0x"+devObj.BitMask.ToString("X4"), devObj.FuncDesc, devObj.ObjectName, devObj.ObjectDesc, null,
                                null, null, null, devObj.ReDft, devObj.Polarity?1:0, devObj.MinOnTime, devObj.MinOffTime, devObj.ActiveText, devObj.InactiveText });
                            break;
                        //对象类型为BV时
                        case OBJECT_TYPE.TYPE_BV:
                            if (DevTypeMgr.IsPriIOM(type))         //专用
                                dt.Rows.Add(new object[] { devObj.Func, devObj.RegAddr, (int)devObj.DataType,ObjHelper.ObjType2Str(devObj.ObjectType),
                                devObj.Priority, devObj.IOCollectType, devObj.FuncDesc, devObj.ObjectName, devObj.ObjectDesc, null,
                                null, null, null, devObj.ReDft, devObj.Polarity?1:0, devObj.MinOnTime, devObj.MinOffTime, devObj.ActiveText, devObj.InactiveText });
                            else
                                dt.Rows.Add(new object[] { devObj.Func, devObj.RegAddr, (int)devObj.DataType,ObjHelper.ObjType2Str(devObj.ObjectType),
                                devObj.Priority, "0x"+devObj.BitMask.ToString("X4"), devObj.FuncDesc, devObj.ObjectName, devObj.ObjectDesc, null,
                                null, null, null, devObj.ReDft, devObj.Polarity?1:0, devObj.MinOnTime, devObj.MinOffTime, devObj.ActiveText, devObj.InactiveText });
                            break;
                        default:
                            break;
                    }
                }


                // Tables without rows are not added, so a device whose items all have other object
                // types does not appear in the result.
                if (dt.Rows.Count > 0)
                    dataSet.Tables.Add(dt);
            }
            return dataSet;
        }
        /// <summary>
        /// 获取一个设备的实例化程序
        /// </summary>
        public DataSet GetTreeSet(string DevName)
        {
            // Returns null for an empty name. Otherwise it returns a DataSet with at most one
            // table, named DevName plus "[PGM]", that holds that device's programs, with
            // OutOfService written as 1 or 0.
            if (string.IsNullOrEmpty(DevName)) return null;
            DataSet dataSet = new DataSet("Prgram");
            foreach (var kv in dicPgm)
            {
                if (kv.Key != DevName) continue;
                DataTable dt = new DataTable(kv.Key + "[PGM]");
                dt.Columns.Add("DevName");
                dt.Columns.Add("ObjectName");
                dt.Columns.Add("Description");
                dt.Columns.Add("UpdateInterval");
                dt.Columns.Add("ProgramType");
                dt.Columns.Add("OutOfService");
                dt.Columns.Add("Instance");
                foreach (PgmInstUnit piu in kv.Value)
                {
                    dt.Rows.Add(new object[] {piu.DevName,piu.Name,piu.Desc,piu.Interval,piu.PgmType,piu.OutSer?1:0,piu.Instance});
                }
                if (dt.Rows.Count > 0)
                    dataSet.Tables.Add(dt);
            }
            return dataSet;
        }
        /// <summary>
        /// Maps one of the two table names that DataLoad reads to a newly built table holding all
        /// current content. Any other name gives null.
        /// </summary>
        public DataTable GetDataTable(string tabName)
        {
            if (string.IsNullOrEmpty(tabName)) return null;
            switch (tabName)
            {
                case "ModbusDevInst":
                    return GetInstTable();
                case "ProgramInst":
                    return GetPgmTable();
                default:
                    return null;
            }
        }
        /// <summary>
        /// Builds a typed table of items. With an empty DevName, every device is included, type is
        /// ignored and the table is named ModbusDevInst. With a name, only that device is included,
        /// and only if its first item has the given type; the table then takes the device's name.
        /// Each row starts with the device name and type and carries the raw numeric bit mask
        /// instead of the hex text used by GetTreeSet.
        /// </summary>
        public DataTable GetInstTable(string DevName="",uint type=0)
        {
            DataTable dt = new DataTable(String.IsNullOrEmpty(DevName)?"ModbusDevInst":DevName);
            dt.Columns.Add("DevName");           //设备名
            dt.Columns.Add("DeviceType",typeof(uint));         //设备类型
            dt.Columns.Add("Function",typeof(uint));             //功能码
            dt.Columns.Add("RegAddr",typeof(uint));            //寄存器地址
            dt.Columns.Add("DataType",typeof(uint));            //数据类型
            dt.Columns.Add("ObjectType",typeof(int));           //对象类型
            dt.Columns.Add("WritePriority",typeof(uint));        //优先级
            dt.Columns.Add("IoCollectType",typeof(uint));         //IO采集类型
            dt.Columns.Add("BitMask",typeof(uint));            //寄存器掩码
            dt.Columns.Add("FuncDescription");          //功能码描述
            dt.Columns.Add("ObjectName");             //对象名
            dt.Columns.Add("Description");              //对象描述
            dt.Columns.Add("MaxPresValue",typeof(double));         //量程最高
            dt.Columns.Add("MinPresValue",typeof(double));         //量程最低
            dt.Columns.Add("Units",typeof(uint));            //单位
            dt.Columns.Add("Resolution",typeof(double));          //解析度
            dt.Columns.Add("RelinquishDefault",typeof(double));           //初始默认值
            dt.Columns.Add("Polarity",typeof(uint));           //极性
            dt.Columns.Add("MinimumOnTime",typeof(uint));           //最小ON时间
            dt.Columns.Add("MinimumOffTime",typeof(uint));          //最小OFF时间
            dt.Columns.Add("ActiveText");            //打开文字
            dt.Columns.Add("InactiveText");           //关闭文字
            foreach (var kv in dicInst)
            {
                List<DevMSI> lst = kv.Value;
                if (!string.IsNullOrEmpty(DevName))             //过滤掉不是查询指定的设备
                {
                    if (lst.Count <= 0) continue;           //不该出现的数据
                    if (lst[0].Type != type)
                        continue;                           //过滤掉不使用的数据
                    if (DevName != kv.Key)             
                        continue;
                }
                // 类SQL语句方式向表中添加实例数据
                foreach (DevMSI devObj in lst)
                {
                    // DataType and ObjectType are cast to numbers to match the typed columns, and
                    // Polarity becomes 1 or 0 through Convert.ToUInt32.
                    dt.Rows.Add(new object[] {devObj.Name,devObj.Type,devObj.Func,devObj.RegAddr,(uint)devObj.DataType,(int)devObj.ObjectType,devObj.Priority,
                            devObj.IOCollectType,devObj.BitMask,devObj.FuncDesc,devObj.ObjectName,devObj.ObjectDesc,devObj.MaxPresValue,
                            devObj.MinPresValue,devObj.Unit,devObj.Resolution,devObj.ReDft,Convert.ToUInt32(devObj.Polarity),devObj.MinOnTime,
                            devObj.MinOffTime,devObj.ActiveText,devObj.InactiveText});

                }
            }

            return dt;
        }
        /// <summary>
        /// Adds the rows of mTable to the current items without clearing them first. Through
        /// RowLoadInst's rules, rows that clash with existing masks, have an ObjectType of 24 or
        /// above, or name a device held under another type are skipped. Programs are untouched.
        /// </summary>
        public void SetInstTable(DataTable mTable)
        {
            if (mTable == null || mTable.Rows.Count <= 0) return;
            foreach (DataRow dr in mTable.Rows) RowLoadInst(dr, mTable);
        }
        /// <summary>
        /// Flattens every device's programs into one ProgramInst table, device by device in
        /// dictionary order, with OutOfService written as 1 or 0.
        /// </summary>
        private DataTable GetPgmTable()
        {
            DataTable dt = new DataTable("ProgramInst");
            dt.Columns.Add("DevName");
            dt.Columns.Add("ObjectName");
            dt.Columns.Add("Description");
            dt.Columns.Add("UpdateInterval",typeof(uint));
            dt.Columns.Add("ProgramType",typeof(uint));
            dt.Columns.Add("OutOfService",typeof(uint));
            dt.Columns.Add("Instance");
            foreach (var kv in dicPgm)
            {
                foreach (PgmInstUnit piu in kv.Value)
                {
                    dt.Rows.Add(new object[] {piu.DevName,piu.Name,piu.Desc,piu.Interval,piu.PgmType,piu.OutSer?1:0,piu.Instance});
                }
            }
            return dt;
        }
        /// <summary>
        /// Returns true when devName is already used by a device whose first item has a type other
        /// than type. It returns false when the name is unused or has the same type.
        /// </summary>
        public bool IsNameOtherExist(string devName, uint type)
        {
            if (string.IsNullOrEmpty(devName)) return false;
            foreach (var kv in dicInst)
            {
                if (kv.Key != devName)
                    continue;
                else
                {
                    if (kv.Value[0].Type != type) return true; //不是同一类型
                }
            }
            return false;

        }
        /// <summary>
        /// The default type of uint.MaxValue matches a device of any type; any other value requires
        /// the device's first item to have that type. Dictionary keys are unique, so at most one
        /// entry can match.
        /// </summary>
        public bool IsNameExist(string devName, uint type = uint.MaxValue)
        {
            if (string.IsNullOrEmpty(devName)) return false;
            foreach (var kv in dicInst)
            {
                if (kv.Key != devName)
                    continue;
                else
                {
                    if (type != uint.MaxValue)
                    {
                        if (kv.Value[0].Type != type) continue; //不是同一类型
                    }
                    return true;
                }
            }
            return false;

        }
        /// <summary>
        /// Program names are compared across all devices, not only one. When piu is given, that
        /// entry is skipped, so an existing program is not reported as clashing with its own name.
        /// </summary>
        public bool IsPgmNameExist(string name, PgmInstUnit piu=null)
        {
            if (String.IsNullOrEmpty(name)) return false;
            foreach (var kv in dicPgm)
            {
                foreach (PgmInstUnit pv in kv.Value)
                {
                    if ((piu != null && piu == pv)) continue;
                    if (pv.Name == name) return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Adds an item under its device name with the same mask rules as RowLoadInst, but throws
        /// ApplicationException on a conflict. It also rejects an item whose object name is already
        /// used by an item with the same function code. An item whose name exists under another
        /// type goes into an unstored local list and is dropped.
        /// </summary>
        public void AddMSI(DevMSI new_msi)
        {
            if (new_msi == null) return;
            List<DevMSI> lst = new List<DevMSI>();
            if (dicInst.ContainsKey(new_msi.Name))
            {
                List<DevMSI> msis = dicInst[new_msi.Name];
                if (msis[0].Type == new_msi.Type) lst = msis;       //只保存同一类型的
            }
            else                        //设备不存在，则进行添加
                dicInst.Add(new_msi.Name, lst);

            ushort runMask = 0;
            foreach (DevMSI msi in lst)
            {
                if (msi.Func == new_msi.Func && msi.RegAddr == new_msi.RegAddr)         //功能码和寄存器相同的数据只记录一条，所以不能部分匹配也不能全部匹配
                {
                    runMask += msi.BitMask;     
                    if ((new_msi.BitMask & runMask) != 0 || new_msi.BitMask==0)           //设定的掩码在已有掩码内或没有设定掩码,都引起冲突
                        throw new ApplicationException(LanguageHelper.Globalization("Conflicts with existing items, please check"));
                }
                // The object-name test covers every item with the same function code, whatever its
                // register, so two registers cannot point to one object under the same function
                // code.
                if (msi.Func == new_msi.Func && msi.ObjectName==new_msi.ObjectName)        //对象名，不能和原有对象相同，因为他们会指向一样对象
                {
                    throw new ApplicationException(LanguageHelper.Globalization("This object is already linked, please check!"));
                }
            }
            lst.Add(new_msi);
        }
        /// <summary>
        /// Replaces the item identified by function code, register address and original mask
        /// orgmask with a copy of mod_msi. It throws when the device is unknown or when mod_msi's
        /// object name is used by another item with the same function code. If no item matches,
        /// nothing changes and no error is raised.
        /// </summary>
        public void ModMSI(DevMSI mod_msi,ushort orgmask)
        {
            if (mod_msi == null) return;
            if (!dicInst.ContainsKey(mod_msi.Name)) throw new ApplicationException("The device of the modified item does not exist, please check");
            int modIndex = -1;
            DevMSI item = null;
            List<DevMSI> lst = dicInst[mod_msi.Name];
            foreach (DevMSI msi in lst)
            {
                // The loop does not stop at a match, so if several items match, the last one is
                // replaced.
                if (msi.Func == mod_msi.Func && msi.RegAddr == mod_msi.RegAddr && msi.BitMask == orgmask)
                {
                    modIndex = lst.IndexOf(msi);
                    item = msi;          //找到第一个功能码相同地址相同的记录，只允许有一条记录
                }
                if (msi.Func == mod_msi.Func && (msi.RegAddr != mod_msi.RegAddr || msi.BitMask!=orgmask))         //对象名，不能和原有的对象名相同，因为他们会指向同一个对象
                {
                    if (msi.ObjectName == mod_msi.ObjectName)
                        throw new ApplicationException(LanguageHelper.Globalization("This object is already linked, please check!"));
                }
            }
            if (item != null)
            {
                // Removing the item and then inserting at modIndex puts the copy back in the
                // replaced item's slot, so the list order seen by the exports stays the same. The
                // copy keeps the old item's Priority.
                lst.Remove(item);
                DevMSI newMsi = new DevMSI(mod_msi);            //不会将Priority信息添加上，所以获取原始项中的优先级信息
                newMsi.Priority = item.Priority;                
                lst.Insert(modIndex, newMsi);
            }
        }
        /// <summary>
        /// Removes the first item that matches the function code, register address and mask. When
        /// that empties the device's list, the device name is removed too, so IsNameExist then
        /// reports it as absent. An empty or unknown name does nothing.
        /// </summary>
        public void DelMSI(string devName,uint func,uint addr,ushort mask)
        {
            if (string.IsNullOrEmpty(devName)) return;
            if (!dicInst.ContainsKey(devName)) return;
            if (!dicInst.ContainsKey(devName)) throw new ApplicationException(LanguageHelper.Globalization("The device is not exist, please check"));
            List<DevMSI> lst = dicInst[devName];
            foreach (DevMSI msi in lst)
            {
                if (msi.Func == func && msi.RegAddr == addr && msi.BitMask==mask)
                {
                    lst.Remove(msi);
                    if(lst.Count<=0)
                        dicInst.Remove(devName);
                    // The break is needed because the list was just changed, and continuing the
                    // foreach would make its enumerator throw.
                    break;
                }
            }
        }
        /// <summary>
        /// Drops all items of a device and then its name. Its programs in dicPgm stay.
        /// </summary>
        public void DelMSI(string devName)
        {
            if (string.IsNullOrEmpty(devName)) return;
            if (!dicInst.ContainsKey(devName)) return;
            if (!dicInst.ContainsKey(devName)) throw new ApplicationException(LanguageHelper.Globalization("The device is not exist, please check"));
            List<DevMSI> lst = dicInst[devName];
            lst.Clear();
            dicInst.Remove(devName);
        }
        /// <summary>
        /// Removes one program from a device's list. The list stays in dicPgm even when it becomes
        /// empty.
        /// </summary>
        public void DelPgm(string devName, PgmInstUnit piu)
        {
            if (string.IsNullOrEmpty(devName) || piu == null) return;
            if (!dicPgm.ContainsKey(devName)) return;
            List<PgmInstUnit> lst = dicPgm[devName];
            if(lst==null)return;
            if (lst.Contains(piu)) lst.Remove(piu);
        }

        /// <summary>
        /// Matches on the same function code, register address and mask key that DelMSI and ModMSI
        /// use.
        /// </summary>
        public bool MSIExist(string devName,uint func,uint addr, ushort mask)
        {
            if (string.IsNullOrEmpty(devName) || !dicInst.ContainsKey(devName)) return false;
            List<DevMSI> lst = dicInst[devName];
            foreach (DevMSI msi in lst)
            {
                if (msi.Func == func && msi.RegAddr == addr && msi.BitMask==mask)
                    return true;
            }
            return false;

        }
        /// <summary>
        /// Builds a flat parent/child table for a tree. For each of the six object types that has
        /// at least one item in the device, it writes one child row per item with the type text and
        /// object name, followed by one parent row with the localized type label and the item
        /// count. KeyFieldName and ParentFieldName name the id and parent-id columns. An empty or
        /// unknown device name gives the empty table with its columns.
        /// </summary>
        public DataTable GetObjList(string devName, string KeyFieldName, string ParentFieldName)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(KeyFieldName, typeof(int));
            dt.Columns.Add(ParentFieldName, typeof(int));
            dt.Columns.Add(ObjHelper.Localize("类型"), typeof(string));
            dt.Columns.Add(ObjHelper.Localize("名称"), typeof(string));
            dt.Columns.Add(ObjHelper.Localize("数量"), typeof(string));
            if (String.IsNullOrEmpty(devName)) return dt;

            if (!IsNameExist(devName)) return dt;
            List<DevMSI> msis = dicInst[devName];
            if (msis == null) return dt;
            List<OBJECT_TYPE> types = new List<OBJECT_TYPE> { OBJECT_TYPE.TYPE_AI, OBJECT_TYPE.TYPE_AO, OBJECT_TYPE.TYPE_AV, OBJECT_TYPE.TYPE_BI, OBJECT_TYPE.TYPE_BO, OBJECT_TYPE.TYPE_BV };
            TLIDHelper.GetInstance().Reset();
            foreach (OBJECT_TYPE type in types)
            {
                int cnt = 0;
                // The parent id is drawn before the children so each child row can point to it. It
                // is drawn even for a type with no items, in which case no row uses it.
                int nPId = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
                string parName = ObjHelper.Localize(ObjHelper.ObjType2Str(type, false)) + ObjHelper.ObjType2Str(type);
                foreach (DevMSI msi in msis)
                {
                    if (msi.ObjectType != type)
                        continue;
                    // Child rows supply four values, so their count column stays empty.
                    dt.Rows.Add(new object[] { TLIDHelper.GetInstance().GetNewID(nPId), nPId, ObjHelper.ObjType2Str(type), msi.ObjectName });
                    ++cnt;
                }
                if (cnt > 0)
                {
                    // The parent row comes after its children and has a null parent id, which
                    // makes it a root. For example, three AI items give three child rows and then
                    // one AI row with the count "3".
                    dt.Rows.Add(new object[] { nPId, null, parName, "", cnt.ToString() });
                }
            }
            return dt;
        }
        /// <summary>
        /// Lists, in dictionary order, the names of devices whose first item has the given type.
        /// </summary>
        public List<string> GetDevNameList(uint type)
        {
            List<string> lst = new List<string>();
            foreach (var kv in dicInst)
            {
                if (kv.Value[0].Type == type)
                    lst.Add(kv.Key);
            }
            return lst;
        }
        /// <summary>
        /// Returns the device's entry when both the name and the type match. Otherwise it returns a
        /// default pair whose Key and Value are null.
        /// </summary>
        public KeyValuePair<string, List<DevMSI>> GetDevByName(string name,uint type)
        {
            if (String.IsNullOrEmpty(name)) return new KeyValuePair<string, List<DevMSI>>();
            foreach (var kv in dicInst)
            {
                if (kv.Key == name && (kv.Value[0].Type == type))
                    return kv;
            }
            return new KeyValuePair<string, List<DevMSI>>();
        }

        /// <summary>
        /// 通过设备名字和类型查找PGM
        /// </summary>
        public PgmInstUnit GetPgmByName(string devName, PGM_TYPE type)
        {
            // Returns the device's program of the requested type, creating a default one when none
            // exists. An empty name, or a name with no items in dicInst, gives null.
            if (String.IsNullOrEmpty(devName)) return null;
            if(!dicInst.ContainsKey(devName)) return null;

            // A device without a program list gets an empty one registered here, and a new program
            // is created below if none matches.
            List<PgmInstUnit> lst=new List<PgmInstUnit>();
            if (dicPgm.ContainsKey(devName))
                lst = dicPgm[devName];
            else
                dicPgm.Add(devName,lst);
            // Stored programs are compared by their numeric ProgramType, so the first program of
            // that type in the list is returned.
            foreach (PgmInstUnit piu in lst)
            {
                if (piu.PgmType == (uint) type) return piu;
            }
            ///新创建一个实例化程序
            PgmInstUnit instUnit = new PgmInstUnit();
            // The new program is filled through SetValue with the same column names that
            // GetPgmTable writes. It gets an update interval of 3, is in service, takes a name and
            // description built from the device name, and gets a script skeleton whose functions
            // differ between CONTROL and the other program types.
            instUnit.SetValue("DevName",devName);
            instUnit.SetValue("ObjectName", devName+(type==PGM_TYPE.CONTROL? "_控制":"_转换"));
            instUnit.SetValue("Description", "设备["+ devName+ (type == PGM_TYPE.CONTROL ?"]的内部控制程序" : "]的转换程序"));
            instUnit.SetValue("UpdateInterval", "3");
            instUnit.SetValue("ProgramType", ((uint) type).ToString());
            instUnit.SetValue("OutOfService", "0");
            instUnit.SetValue("Instance", (type == PGM_TYPE.CONTROL ?
                        "function init_lua_main()\r\n   require(\"PUBLIC\")\r\nend\r\n\r\nfunction poll_deal()\r\n\r\nend"
                        :
                        "function init_lua_main()\r\n\r\n   require(\"PUBLIC\")\r\nend\r\n\r\nfunction MBAL_decode(ival, fcode, faddr)\r\n\r\nend\r\n\r\nfunction MBAL_encode(fval, fcode, faddr)\r\n\r\nend"
                        ));

            // As in RowLoadPgm, the program is given the device's item list before being stored.
            // The stored object itself is returned, so changes the caller makes to it are seen by
            // later exports.
            instUnit.SetMSI(dicInst[devName]);
            lst.Add(instUnit);

            return instUnit;
        }
    }    
}
