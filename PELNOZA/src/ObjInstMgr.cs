/*
 * Keeps one shared registry of ObjValue objects in a list of lists, indexed by the numeric
 * OBJECT_TYPE value. Init must run first. It rebuilds 24 slots and fills only the types in
 * lstTypes, with one ObjValue for each id that ObjMgr reports. Every get and set goes through
 * GetObjValue, which returns null on no match, so each accessor answers with a fixed fallback
 * instead of throwing. RefreshObjList reads the same slots to build a DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SYLETIX;

namespace PELNOZA
{
    public class ObjInstMgr
    {
        /// <summary>
        /// Created by the first GetInstance call and returned by every later one.
        /// </summary>
        private static ObjInstMgr uniqueInstance;

        //all object instance
        private List<List<ObjValue>> lstObjAll = new List<List<ObjValue>>();

        //已实现实例对象
        List<ObjHelper.OBJECT_TYPE> lstTypes = new List<ObjHelper.OBJECT_TYPE>
        {
            ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT,
            ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT,
            ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE,
            ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT,
            ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT,
            ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE,
            ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_INPUT,
            ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE
        };


        private ObjInstMgr()
        {
        }

        public static ObjInstMgr GetInstance()
        {
            if (uniqueInstance == null)
            {
                uniqueInstance = new ObjInstMgr();
            }
            return uniqueInstance;
        }

        /// <summary>
        /// 初始化所有实例
        /// </summary>
        public void Init()
        {
            // Clearing first makes Init repeatable: a second call rebuilds the 24 slots instead of
            // appending another 24 after them.
            Reset();
            // The slot index equals the OBJECT_TYPE number, so every type in lstTypes must be
            // below 24, or the indexing in the next loop throws ArgumentOutOfRangeException.
            for (int i = 0; i < 24; i++)
            {
                lstObjAll.Add(new List<ObjValue>());
            }


            foreach (var type in lstTypes)
            {
                var lstValues = lstObjAll[(int)type];
               
                var lstInsts = ObjMgr.GetInstance().GetObjList(type);
                lstValues.Clear();
                foreach (var id in lstInsts)
                {
                    var pv = new ObjValue(id);
                    lstValues.Add(pv);
                }
            }
        }

        //在表格上显示所有对象
        public DataSet RefreshObjList(ObjHelper.OBJECT_TYPE otype = ObjHelper.OBJECT_TYPE.OBJECT_LS_ALL)
        {
            DataSet ds = new DataSet();
            // Before Init, or after Reset, there are no slots and an empty DataSet is returned.
            if (lstObjAll.Count == 0)
                return ds;

            foreach (ObjHelper.OBJECT_TYPE mtype in lstTypes)
            {
                if (lstObjAll.Count <= (int)mtype)
                    continue;
                var lstValues = lstObjAll[(int)mtype];
                // An empty slot gets no table, so the DataSet holds one table per populated type,
                // named by ObjType2Str.
                if (lstValues == null || lstValues.Count <= 0)
                    continue;

                DataTable dataTable = ds.Tables.Add(ObjHelper.ObjType2Str(mtype, false));
                // These ten columns match the ten values given to Rows.Add below by position, so
                // both must change together.
                dataTable.Columns.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_IDENTIFIER), typeof(UInt32));
                dataTable.Columns.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_INSTANCE_NUMBER), typeof(UInt32));
                dataTable.Columns.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME), typeof(String));
                dataTable.Columns.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE), typeof(String));
                dataTable.Columns.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY), typeof(String));
                dataTable.Columns.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE), typeof(String));
                dataTable.Columns.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION), typeof(String));
                dataTable.Columns.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_ACTIVE_TEXT), typeof(String));
                dataTable.Columns.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_INACTIVE_TEXT), typeof(String));
                dataTable.Columns.Add(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_STATE_TEXT), typeof(String));

               
                foreach (var obj in lstValues)
                {
                    // The present value is stored as its ToString text and out-of-service as the
                    // literal "true" or "false", to fit the String columns.
                    dataTable.Rows.Add(obj.ObjId, obj.ObjId,
                        obj.ObjName,
                        obj.PreValue.ToString(),
                        ObjHelper.relia2Str(obj.Reliability),
                        obj.OutSrv ? "true" : "false",
                        obj.ObjDesc,
                        obj.ActText,
                        obj.InactText,
                        obj.StateText);
                }
            }

            return ds;
            
        }

        //获得对象当前值
        public object GetPreValue(uint objid)
        {
            // A missing id returns an empty string rather than null.
            ObjValue val = GetObjValue(objid);
            if (val == null)
                return "";
            return val.PreValue;
        }

        //设置对象当前值
        public bool SetPreValue(uint objid, object pv, BacEnum.BACNET_OBJECT_PRIORITY priority = BacEnum.BACNET_OBJECT_PRIORITY.PRIORITY_16)
        {
            // Returns false only for an unregistered id; otherwise it passes the value and
            // priority (PRIORITY_16 by default) to ObjValue.SetPreValue and returns true.
            ObjValue val = GetObjValue(objid);
            if (val == null)
                return false;
            val.SetPreValue(pv, priority);
            return true;
        }

        //获得对象当前使能值
        public bool GetOutSrv(uint objid)
        {
            // A missing id reads as false, the same answer a registered object with OutSrv false
            // gives.
            ObjValue val = GetObjValue(objid);
            if (val == null)
                return false;
            return val.OutSrv;
        }

        //设置对象当前使能值
        public bool SetOutSrv(uint objid, bool os)
        {
            ObjValue val = GetObjValue(objid);
            if (val == null)
                return false;
            val.OutSrv = os;
            return true;
        }

        public BacEnum.BACNET_RELIABILITY GetReliable(uint objid)
        {
            // A missing id reports RELIABILITY_NO_FAULT_DETECTED, so an unregistered object looks
            // fault-free.
            ObjValue val = GetObjValue(objid);
            if (val == null)
                return BacEnum.BACNET_RELIABILITY.RELIABILITY_NO_FAULT_DETECTED;
            return val.Reliability;
        }

        //重置所有对象
        public void Reset()
        {
            lstObjAll.Clear();
        }

        private ObjValue GetObjValue(uint objid)
        {
            // The type is taken from the id itself, so only that type's slot is searched; an id
            // whose type number has no slot returns null.
            ObjHelper.OBJECT_TYPE obtype = ObjHelper.GetObjType(objid);
            if (lstObjAll.Count <= (int)obtype)
                return null;


            var lstValues = lstObjAll[(int)obtype];
            if (lstValues == null || lstValues.Count <= 0)
                return null;

            // Linear scan that returns the first match; if an id were listed twice, only its first
            // ObjValue would ever be read or written.
            foreach (ObjValue val in lstValues)
            {
                if (objid == val.ObjId)
                {
                    return val;
                }
            }
            return null;
        }
    }
}
