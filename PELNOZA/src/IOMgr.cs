/*
 * Keeps one shared list of IO units, loaded from the "IOMsg" table of a DataSet, edited through
 * Add, Mod, Remove and ModObjId, and written back out as a storage table or a display table. Add
 * and Mod parse a string dictionary of properties and run CheckRepeat first, so a duplicate object
 * identifier or port label throws ApplicationException before the list changes. After a change
 * they mark the object's driver in ObjMgr and bump the BacSerMgr database revision. The devType
 * argument picks one of two port schemes: below HLDMON the channel type comes from the object
 * type, and at HLDMON or above it comes from the port label's text. Ports are stored zero-based
 * and shown one-based.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

using SYLETIX;

namespace PELNOZA
{
    /// <summary>
    /// 输入输出设定管理
    /// </summary>
    public class IOMgr
    {
        //当前唯一的IOMgr管理对象
        private static IOMgr uniqueInstance;

        //设备IO列表
        private List<IOUnit> lstIOs = new List<IOUnit>();

        
        /// <summary>
        ///可访问的全局唯一对象(通过GetInstance()函数)
        /// </summary>
        private IOMgr()
        {
        }

        /// <summary>
        /// 获取全局唯一的IOMgr对象(获取方式!)
        /// </summary>
        /// <returns>全局唯一的IOMgr对象</returns>
        public static IOMgr GetInstance()
        {
            // The first call creates the instance and every later call returns that same object.
            if (uniqueInstance == null)
            {
                uniqueInstance = new IOMgr();
            }

            return uniqueInstance;
        }

        /// <summary>
        /// 从dataSet中加载数据
        /// </summary>
        /// <param name="dataSet">包含数据表的数据集</param>
        public void DataLoad(DataSet dataSet)
        {
            // A null dataSet returns before the list is touched, so the current entries stay.
            if (dataSet == null)
                return;

            lstIOs.Clear();

            DataTable dataTable = dataSet.Tables["IOMsg"];
            // The list has already been cleared here, so a DataSet without an "IOMsg" table leaves
            // the manager empty.
            if (dataTable == null)
                return;

            // Rows are appended in table order without sorting, duplicate checks, driver
            // registration or a revision bump.
            foreach (DataRow dr in dataTable.Rows)
                RowLoad(dr, dataTable); // 逐条增加
        }

        /// <summary>
        /// 添加一条记录
        /// </summary>
        /// <param name="devType">设备类型</param>
        /// <param name="dicProps">待添加的IOUnit的参数字典</param>
        /// <exception cref="System.ApplicationException">设备列表中已经存在此设备将抛出ApplicationException异常</exception>
        public void Add(ObjHelper.HLDTYPE devType, Dictionary<String, String> dicProps)
        {
            // A null or empty dictionary is ignored, so the empty-dictionary exception in
            // CheckRepeat is never reached from here.
            if (dicProps == null || dicProps.Count <= 0)
                return; // 条件检查

            // 条件检查, 是否有重复, 输出异常
            CheckRepeat(devType, dicProps);

            // CheckRepeat has already passed at this point, so a duplicate never leaves a
            // half-built unit in the list.
            IOUnit ioUnit = new IOUnit();

            // Keys must match exactly and unknown keys are skipped. IoCollectType is converted
            // using the ObjectIdentifier or IOChannType already on the unit, so its result depends
            // on those keys being enumerated before it.
            foreach (KeyValuePair<String, String> itr in dicProps)
            {
                if (itr.Key == "ObjectIdentifier")
                    ioUnit.ObjectIdentifier = Convert.ToUInt32(itr.Value);
                else if(itr.Key == "IoTypeIdentifier")
                {
                    // For HLDMON and above, the text part of the label returned by
                    // LibHelper.SubStrString is mapped to a channel type. Below HLDMON, only the
                    // port is taken from the label.
                    if(devType >= ObjHelper.HLDTYPE.HLDMON)  //插座
                         ioUnit.IOChannType = (int)IOUnit.str2PortType(LibHelper.SubStrString(itr.Value));
                    // Labels count ports from one and IOPort from zero, so a label ending in 3
                    // stores IOPort 2.
                    ioUnit.IOPort = Convert.ToInt32(LibHelper.SubNumString(itr.Value)) - 1;
                }
                else if (itr.Key == "IoCollectType")
                    //同类型时采集类型要相等
                    ioUnit.IOCollectType = devType < ObjHelper.HLDTYPE.HLDMON ? (int)IOUnit.Str2ClType(itr.Value, ObjHelper.GetObjType(ioUnit.ObjectIdentifier)) : (int)IOUnit.Str2IOSignal(itr.Value, (IOUnit.IOPORTTYPE)ioUnit.IOChannType );
                else if (itr.Key == "IoStatus")
                    ioUnit.IOStatus = Convert.ToBoolean(Convert.ToUInt32(itr.Value));
                else if (itr.Key == "Interval")
                    ioUnit.Interval = Convert.ToUInt32(itr.Value);
                else if (itr.Key == "TableId")
                    ioUnit.TableId = Convert.ToInt32(itr.Value);
                else if (itr.Key == "Offset1")
                {
                    // A comma decimal separator is turned into a point before conversion, so "1,5"
                    // and "1.5" are both read as 1.5. The point is read as the decimal mark
                    // regardless of the current culture.
                    ioUnit.offset1 = Convert.ToDouble(itr.Value.Replace(',', '.'), CultureInfo.InvariantCulture);
                }
                else if (itr.Key == "Offset2")
                {
                    ioUnit.offset2 = Convert.ToDouble(itr.Value.Replace(',', '.'), CultureInfo.InvariantCulture);
                }
            }

            // Below HLDMON the channel type is always taken from the object type after the loop.
            // This is why the label only supplies the port for these devices.
            if (devType < ObjHelper.HLDTYPE.HLDMON)
                ioUnit.IOChannType = (int)IOUnit.ObjType2Chann(ObjHelper.GetObjType(ioUnit.ObjectIdentifier));

            // The object is marked as driven by IOMGR. Mod and Remove reset this to NONE.
            ObjMgr.GetInstance().SetDrvId(ioUnit.ObjectIdentifier, ObjHelper.DRIVER_TYPE.IOMGR);
            lstIOs.Add(ioUnit); // 增加
            // The sort key groups units by channel and then by port. For example, channel 1 port 2
            // gives 12 and sorts before channel 2 port 0, which gives 20, as long as IOPort stays
            // below 10. Because of this sort, list indices used by Mod can shift after each Add.
            lstIOs = lstIOs.OrderBy(s => (s.IOChannType * 10 + s.IOPort)).ToList(); //按IO型号重新排序
            BacSerMgr.GetInstance().Database_Revision_Inc(); //改变了对象得发送应答
        }

        /// <summary>
        /// 修改一条记录
        /// </summary>
        /// <param name="devType">设备类型</param>
        /// <param name="index">需要被修改的对象的位置</param>
        /// <param name="dicProps">带修改的IOUnit的参数字典</param>
        /// <exception cref="System.ApplicationException">修改后的设备重复将抛出ApplicationException异常</exception>
        /// <example>
        /// 
        /// 修改第二个ioUnit
        /// Dictionary<String,String> itrs = (new Dictionary<String,String>());
        /// itrs.Add("IoTypeIdentifier","DMOD1"); 
        /// ...... //设置其它待修改参数
        ///
        /// IOMgr.GetInstance().Mod(2, 2,itrs); 
        /// </example>
        public void Mod(ObjHelper.HLDTYPE devType, int index, Dictionary<String, String> dicProps)
        {
            // A null or empty dictionary is ignored, just as in Add.
            if (dicProps == null || dicProps.Count <= 0)
                return;  // 条件检查
            
            // An out-of-range index returns silently with nothing changed.
            if (index < 0 || index >= lstIOs.Count)
                return;  // 条件检查

            // 条件检查, 是否有重复
            CheckRepeat(devType, dicProps, index);
                      
            // IOUnit is a reference type, since ModObjId assigns a field through the foreach
            // variable. The assignments below therefore edit the stored entry in place.
            IOUnit ioUnit = lstIOs[index];
            // The driver mark is cleared on the old identifier before it can change, and it is set
            // again at the end on the final identifier. If a conversion below throws, the unit is
            // left partly edited and its old object stays marked NONE.
            ObjMgr.GetInstance().SetDrvId(ioUnit.ObjectIdentifier, ObjHelper.DRIVER_TYPE.NONE);

            foreach (KeyValuePair<String, String> itr in dicProps)
            {
                if (itr.Key == "ObjectIdentifier")
                    ioUnit.ObjectIdentifier = Convert.ToUInt32(itr.Value);
                else if (itr.Key == "IoTypeIdentifier")
                {
                    if (devType >= ObjHelper.HLDTYPE.HLDMON)  //插座
                        ioUnit.IOChannType = (int)IOUnit.str2PortType(LibHelper.SubStrString(itr.Value));
                    ioUnit.IOPort = Convert.ToInt32(LibHelper.SubNumString(itr.Value)) - 1;
                }
                else if (itr.Key == "IoCollectType")
                    //插入同类型时采集类型要相等
                    ioUnit.IOCollectType = devType < ObjHelper.HLDTYPE.HLDMON ? (int)IOUnit.Str2ClType(itr.Value, ObjHelper.GetObjType(ioUnit.ObjectIdentifier)) : (int)IOUnit.Str2IOSignal(itr.Value, (IOUnit.IOPORTTYPE)ioUnit.IOChannType);
                else if (itr.Key == "IoStatus")
                    ioUnit.IOStatus = Convert.ToBoolean(Convert.ToUInt32(itr.Value));
                else if (itr.Key == "Interval")
                    ioUnit.Interval = Convert.ToUInt32(itr.Value);
                else if (itr.Key == "TableId")
                    ioUnit.TableId = Convert.ToInt32(itr.Value);
                else if (itr.Key == "Offset1")
                {
                    ioUnit.offset1 = Convert.ToDouble(itr.Value.Replace(',','.'), CultureInfo.InvariantCulture);
                }
                else if (itr.Key == "Offset2")  //增加修正，2012-8-31
                {
                    ioUnit.offset2 = Convert.ToDouble(itr.Value.Replace(',', '.'), CultureInfo.InvariantCulture);
                }

            }
            // This recomputes the channel type from the possibly new object, as Add does. Mod does
            // not re-sort the list.
            if (devType < ObjHelper.HLDTYPE.HLDMON)
                ioUnit.IOChannType = (int)IOUnit.ObjType2Chann(ObjHelper.GetObjType(ioUnit.ObjectIdentifier));
            ObjMgr.GetInstance().SetDrvId(ioUnit.ObjectIdentifier, ObjHelper.DRIVER_TYPE.IOMGR);
            BacSerMgr.GetInstance().Database_Revision_Inc(); //改变了对象得发送应答
        }

        /// <summary>
        /// 修改对象名
        /// </summary>
        /// <param name="orgid">原对象名</param>
        /// <param name="newid">修改后的对象名</param>
        public void ModObjId(uint orgid, uint newid)
        {
            // Every entry with the old identifier is renamed, and the revision is bumped once per
            // match. newid is not checked against other units, and ObjMgr driver marks are not
            // touched.
            foreach (IOUnit ioUnit in lstIOs)
            {
                if (ioUnit.ObjectIdentifier == orgid)
                { 
                    ioUnit.ObjectIdentifier = newid;
                    BacSerMgr.GetInstance().Database_Revision_Inc(); //改变了对象得发送应答
                }
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="devType">设备类型</param>
        /// <param name="port">IOUnit.PORT标识，形如AI1,DI2等</param>
        public void Remove(ObjHelper.HLDTYPE devType, String port)
        {
            // Each unit's label is rebuilt the same way as in CheckRepeat and GetShowTable, then
            // compared exactly with port. If nothing matches, nothing happens.
            foreach (IOUnit ioUnit in lstIOs)
            {
                ObjHelper.OBJECT_TYPE objType = ObjHelper.GetObjType(ioUnit.ObjectIdentifier);
                String portId = devType < ObjHelper.HLDTYPE.HLDMON ?
                    (ObjHelper.ObjType2Str(objType, true) + (ioUnit.IOPort + 1).ToString()) :
                    (IOUnit.PortType2Str((IOUnit.IOPORTTYPE)ioUnit.IOChannType) + (ioUnit.IOPort + 1).ToString());

                if (port == portId)
                {
                    // The object's driver mark is released before the unit leaves the list.
                    ObjMgr.GetInstance().SetDrvId(ioUnit.ObjectIdentifier, ObjHelper.DRIVER_TYPE.NONE);
                    lstIOs.Remove(ioUnit);
                    BacSerMgr.GetInstance().Database_Revision_Inc(); //改变了对象得发送应答
                    // The break is required: stepping the foreach enumerator after Remove changes
                    // the list would throw InvalidOperationException.
                    break;
                }
            }
        }

        /// <summary>
        /// 将IOMgr索引的列表转化为DataTable并返回
        /// </summary>
        /// <returns>输出DataTable所有记录内容</returns>
        public DataTable GetDataTable()
        {
            // RowLoad reads this layout back. IoTypeIdentifier holds the zero-based IOPort and
            // IoPassageType holds the channel type. IoIdentifier, ActiveMinValue and
            // InactiveMaxValue are written but not read by RowLoad.
            DataTable dataTable = new DataTable("IOMsg");
            dataTable.Columns.Add("IoIdentifier", typeof(Int32));
            dataTable.Columns.Add("ObjectIdentifier", typeof(UInt32));
            dataTable.Columns.Add("IoTypeIdentifier", typeof(Int32));
            dataTable.Columns.Add("IoStatus", typeof(Int32));
            dataTable.Columns.Add("IoPassageType", typeof(Int32));
            dataTable.Columns.Add("IoCollectType", typeof(Int32));
            dataTable.Columns.Add("Interval", typeof(UInt32));
            dataTable.Columns.Add("ActiveMinValue", typeof(Int32));
            dataTable.Columns.Add("InactiveMaxValue", typeof(Int32));
            dataTable.Columns.Add("TableId", typeof(Int32));

            dataTable.Columns.Add("Offset1", typeof(double));
            dataTable.Columns.Add("Offset2", typeof(double));

            for (Int32 i = 0; i < lstIOs.Count; i++)
            {
                IOUnit ioUnit = lstIOs[i];
                // Values must follow the column order above. IoIdentifier is the one-based list
                // position, and the two zero values fill ActiveMinValue and InactiveMaxValue.
                dataTable.Rows.Add(new object[] {
                    i + 1, ioUnit.ObjectIdentifier, ioUnit.IOPort, Convert.ToInt32(ioUnit.IOStatus),
                    ioUnit.IOChannType, ioUnit.IOCollectType, ioUnit.Interval, 0, 0,ioUnit.TableId,ioUnit.offset1,ioUnit.offset2});
            }

            return dataTable;
        }

        /// <summary>
        /// 将IOMgr索引的列表转化为DataTable并返回用于显示
        /// </summary>
        /// <returns>输出DataTable所有记录内容</returns>
        public DataTable GetShowTable(ObjHelper.HLDTYPE devType)
        {
            // Every column here is untyped except IoStatus. The label is the type name plus IOPort
            // + 1, so IOPort 0 shows a label ending in 1.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("IoTypeIdentifier");
            dataTable.Columns.Add("ObjectIdentifier");
            dataTable.Columns.Add("IoCollectType");
            dataTable.Columns.Add("TableId");
            dataTable.Columns.Add("IoStatus", typeof(Boolean));
            dataTable.Columns.Add("Offset1");
            dataTable.Columns.Add("Offset2");
            foreach (IOUnit ioUnit in lstIOs)
            {
                ObjHelper.OBJECT_TYPE objType = ObjHelper.GetObjType(ioUnit.ObjectIdentifier);
                // The devType test picks between object-type names with collection-type strings,
                // and port-type names with signal strings. It must match the scheme used in Add
                // and Mod.
                dataTable.Rows.Add(new object[] {
                    (devType < ObjHelper.HLDTYPE.HLDMON ? ObjHelper.ObjType2Str(objType, true) :IOUnit.PortType2Str((IOUnit.IOPORTTYPE) ioUnit.IOChannType))  
                        + (ioUnit.IOPort + 1).ToString(),
                    ioUnit.ObjectIdentifier,
                    devType < ObjHelper.HLDTYPE.HLDMON ? IOUnit.ClType2Str((IOUnit.IOCOLLECTYPE)ioUnit.IOCollectType):IOUnit.IOSignal2Str((IOUnit.IOSIGNAL)ioUnit.IOCollectType),
                    ioUnit.TableId, ioUnit.IOStatus,
                    ioUnit.offset1,ioUnit.offset2
                    });
            }

            return dataTable;
        }

        /// <summary>
        /// 所设置的累积值转换表是否已被使用
        /// </summary>
        /// <param name="tabId">累积值转换表的Id</param>
        public bool LinearTabUsed(Int32 tabId)
        {
            // A table id of zero or less counts as never used. Units whose TableId is zero or less
            // are skipped.
            if (tabId <= 0) return false;

            foreach (IOUnit ioUnit in lstIOs)
            {
                if (ioUnit.TableId <= 0)
                    continue;
                if (ioUnit.TableId == tabId)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// IOMgr的内存数据重置
        /// </summary>
        public void Reset()
        {
            // Only the list is cleared. ObjMgr driver marks and the BacSerMgr revision are left
            // unchanged.
            lstIOs.Clear();
        }

        /// <summary>
        /// 索引所有记录列表个数
        /// </summary>
        public int Count
        {
            // This counts every unit, including those whose IOStatus is false.
            get { return lstIOs.Count; }
        }
        /// <summary>
        /// 索引所有有效记录列表个数
        /// </summary>
        public int ValidCount
        {
            get 
            {
                Int32 count = 0;
                foreach (IOUnit ioUnit in lstIOs)
                {
                    // Only units with IOStatus true are counted as valid.
                    if (ioUnit.IOStatus)
                        count++;
                }
                return count; 
            }
        }

        /// <summary>
        /// 将DataRow记录加载到IOMgr列表
        /// </summary>
        /// <param name="dr">待加载的DataRow</param>
        private bool RowLoad(DataRow dr, DataTable dataTable)
        {
            // False is returned only for null arguments. A missing required column, or an empty or
            // non-numeric cell, makes the indexer or Convert throw, which leaves earlier rows
            // already loaded.
            if (dr == null || dataTable == null)
                return false;

            IOUnit ioUnit = new IOUnit();

            ioUnit.ObjectIdentifier = Convert.ToUInt32(dr["ObjectIdentifier"].ToString());
            // The table stores the zero-based port as a number, unlike the one-based labels passed
            // to Add and Mod.
            ioUnit.IOPort = Convert.ToInt32(dr["IoTypeIdentifier"].ToString());
            ioUnit.IOChannType = Convert.ToInt32(dr["IoPassageType"].ToString());
            ioUnit.IOCollectType = Convert.ToInt32(dr["IoCollectType"].ToString());
            ioUnit.IOStatus = Convert.ToBoolean(Convert.ToUInt32(dr["IoStatus"].ToString()));
            ioUnit.Interval = Convert.ToUInt32(dr["Interval"].ToString());
            ioUnit.TableId = Convert.ToInt32(dr["TableId"].ToString());
            // Both offsets default to zero, so tables without the offset columns still load.
            ioUnit.offset1 = ioUnit.offset2 = 0;

            // The column test uses the row's own table, not the dataTable parameter. A comma
            // decimal separator is normalised as in Add.
            if(dr.Table.Columns.Contains("Offset1")) 
                ioUnit.offset1 = Convert.ToDouble(dr["Offset1"].ToString().Replace(',','.'), CultureInfo.InvariantCulture);
            if (dr.Table.Columns.Contains("Offset2"))
                ioUnit.offset2 = Convert.ToDouble(dr["Offset2"].ToString().Replace(',','.'), CultureInfo.InvariantCulture);

            lstIOs.Add(ioUnit);

            return true;
        }

        /// <summary>
        /// 检查是否有重复添加操作
        /// </summary>
        /// <param name="devType">设备类型</param>
        /// <param name="dicProps">待检查的IOUnit的参数字典</param>
        /// <param name="outIdx">检查时忽略的IOUnit的索引(缺省为-1)</param>
        /// <exception cref="System.ApplicationException">将抛出ApplicationException异常</exception>
        private void CheckRepeat(ObjHelper.HLDTYPE devType, Dictionary<String, String> dicProps, int outIdx = -1)
        {
            // Add and Mod return early on an empty dictionary, so this throw only applies to other
            // callers.
            if (dicProps == null || dicProps.Count <= 0)
                throw new System.ApplicationException(LanguageHelper.Globalization("Empty dictionary list is not legal, please check!")); // 条件检查

            foreach (KeyValuePair<String, String> itr in dicProps)
            {
                if (itr.Key == "ObjectIdentifier")
                {
                    // The new identifier is compared with every unit. Mod passes its own index as
                    // outIdx, so keeping a unit's current identifier is allowed.
                    uint keyObjId = Convert.ToUInt32(itr.Value);
                    for (int i = 0; i < lstIOs.Count; i++)
                    {
                        if (outIdx == i)
                            continue; // 忽略内部数据名

                        IOUnit checkIOUnit = lstIOs[i];
                        if (checkIOUnit.ObjectIdentifier == keyObjId)
                            throw new System.ApplicationException(LanguageHelper.Globalization("This object is already linked, please check!"));
                    }
                }
                // Each existing unit's label is rebuilt from its current type and port and
                // compared case-sensitively with the incoming value. For example, below HLDMON a
                // unit with IOPort 0 yields its object-type name followed by "1".
                if (itr.Key == "IoTypeIdentifier")
                {
                    for (int i = 0; i < lstIOs.Count; i++)
                    {
                        if (outIdx == i)
                            continue; // 忽略内部数据名

                        IOUnit ioUnit = lstIOs[i];

                        ObjHelper.OBJECT_TYPE objType = ObjHelper.GetObjType(ioUnit.ObjectIdentifier);
                        String portId = devType < ObjHelper.HLDTYPE.HLDMON ?
                            (ObjHelper.ObjType2Str(objType, true) + (ioUnit.IOPort + 1).ToString()) :
                            (IOUnit.PortType2Str((IOUnit.IOPORTTYPE)ioUnit.IOChannType) + (ioUnit.IOPort + 1).ToString());

                        if (portId == itr.Value)
                            throw new System.ApplicationException(LanguageHelper.Globalization("This port is being used, please check!"));
                    }
                }
            }
        }
    }
}
