/*
 * Holds the live value and settings of one BACnet-style object, loaded by id from the object
 * model. The constructor reads configuration strings according to the object type. It parses
 * decimals as invariant-culture numbers after turning commas into dots, and seeds both the present
 * value and the relinquish default from RelinquishDefault. SetPreValue writes one slot of the
 * PriLevel priority array, then takes the first non-null slot as the present value, or the default
 * if every slot is empty. ReliaCheck runs at the end of both the constructor and SetPreValue,
 * clamping analog input/output values to their range and recording reliability. Properties expose
 * this state read-only, except OutSrv.
 */
using System;
using System.Globalization;
using System.Linq;

using SYLETIX;
using static SYLETIX.BacEnum;
using static SYLETIX.ObjHelper;

namespace PELNOZA
{
    public class ObjValue
    {
        //**************************************************************************
        // variable
        //**************************************************************************
        #region variable
        uint mObjId;
        string mObjName;
        string mObjDesc;
        string mDevType;
        string mObjBind;

        /// <summary>
        /// Because VT_NONE is -1, VT_NIL is 0. A default ObjVars therefore has type VT_NIL, which
        /// is what every value keeps when RelinquishDefault is not numeric.
        /// </summary>
        public enum ValTypes { VT_NONE = -1, VT_NIL, VT_BOOL, VT_UINT, VT_DOUBLE };
        /// <summary>
        /// Tagged union: only the field matching type carries meaning, and the other two stay at
        /// their defaults.
        /// </summary>
        public struct ObjVars
        {
            public ValTypes type;
            public bool bVal;
            public uint uVal;
            public double dVal;
        };
        ObjVars mPreValue;
        ObjVars mHoldValue;
        ObjVars mDefValue;

        bool mOutSrv = false;
        double mMinValue;
        double mMaxValue;
        double mResolution;
        SYLETIX.ObjHelper.OBJECT_TYPE mObjType = OBJECT_TYPE.OBJ_RESERVE11;
        uint mUnit = (uint)BACNET_ENGINEERING_UNITS.NO_UNITS;
        string mActText;
        string mInactText;
        uint mMinOffTime;
        uint mMinOnTime;
        BACNET_POLARITY mPolarity;
        BACNET_RELIABILITY mReliability = BACNET_RELIABILITY.RELIABILITY_NO_FAULT_DETECTED;

        int mStaId;
        uint mDrvId;
        /// <summary>
        /// One slot per priority, at index priority minus 1, so priority 1 sits at index 0 and
        /// outranks every later slot. A slot holds a boxed bool, uint or double matching
        /// mPreValue.type, or null when relinquished.
        /// </summary>
        public object[] PriLevel = new object[(int)BACNET_OBJECT_PRIORITY.MAX_BACNET_OBJECT_PRIORITY];
        #endregion

        //**************************************************************************
        // function
        //**************************************************************************
        #region function
        public ObjValue(uint objid)
        {
            mObjId = objid;
            mObjType = SYLETIX.ObjHelper.GetObjType(objid);

            ObjModel omod = ObjMgr.GetInstance().getObjModel(mObjId);
            // With no model, the object keeps only its id and type: names stay null, values stay
            // VT_NIL and ReliaCheck is not run.
            if (omod == null)
                return;
            mObjName = omod.GetValue("ObjectName").ToString();
            mObjDesc = omod.GetValue("Description").ToString();

            mDevType = omod.GetValue("DeviceType").ToString();
            mObjBind = ObjMgr.GetInstance().GetBindString(mObjId);

            #region Variable
            string drvid = omod.GetValue("DriverId").ToString();
            mDrvId = Convert.ToUInt32(drvid);
            string osrv = omod.GetValue("OutOfService").ToString();
            // Only the value 1 marks the object out of service; any other integer leaves it in
            // service.
            mOutSrv = Convert.ToInt32(osrv) == 1 ? true : false;

            if (mObjType == OBJECT_TYPE.OBJ_ANALOG_INPUT || mObjType == OBJECT_TYPE.OBJ_ANALOG_OUTPUT)
            {
                string minval = omod.GetValue("MinPresValue").ToString();
                // Replacing the comma lets "12,5" parse as 12.5 under the invariant culture,
                // whatever the machine locale.
                mMinValue = Convert.ToDouble(minval.Replace(',', '.'), CultureInfo.InvariantCulture);

                string maxval = omod.GetValue("MaxPresValue").ToString();
                mMaxValue = Convert.ToDouble(maxval.Replace(',', '.'), CultureInfo.InvariantCulture);

                string resval = omod.GetValue("Resolution").ToString();
                mResolution = Convert.ToDouble(resval.Replace(',', '.'), CultureInfo.InvariantCulture);
            }
            if (mObjType == OBJECT_TYPE.OBJ_BINARY_INPUT || mObjType == OBJECT_TYPE.OBJ_BINARY_OUTPUT || mObjType == OBJECT_TYPE.OBJ_BINARY_VALUE)
            {
                string minon = omod.GetValue("MinimumOnTime").ToString();
                mMinOnTime = Convert.ToUInt32(minon);
                string minoff = omod.GetValue("MinimumOffTime").ToString();
                mMinOffTime = Convert.ToUInt32(minoff);

                mActText = omod.GetValue("ActiveText").ToString();
                mInactText = omod.GetValue("InactiveText").ToString();

                if (mObjType == OBJECT_TYPE.OBJ_BINARY_INPUT || mObjType == OBJECT_TYPE.OBJ_BINARY_OUTPUT)
                {
                    string polarity = omod.GetValue("Polarity").ToString();
                    mPolarity = Convert.ToInt32(polarity) == 0 ? BACNET_POLARITY.POLARITY_NORMAL :
                                                    BACNET_POLARITY.POLARITY_REVERSE;
                }
            }
            if (mObjType == OBJECT_TYPE.OBJ_MULTI_STATE_INPUT)
            {
                string staid = omod.GetValue("StateId").ToString();
                mStaId = Convert.ToInt32(staid);
            }
            // Large analog values load only a maximum, so their minimum and resolution stay 0.
            if (mObjType == OBJECT_TYPE.OBJ_LARGE_ANALOG_VALUE)
            {
                string maxval = omod.GetValue("MaxPresValue").ToString();
                mMaxValue = Convert.ToDouble(maxval.Replace(',', '.'), CultureInfo.InvariantCulture);
            }

            string defval = omod.GetValue("RelinquishDefault").ToString();
            // A non-numeric default leaves every value typed VT_NIL. SetPreValue then stores
            // nothing in any slot and PreValue reports 0.
            if (LibHelper.IsNumeric(defval))
            {
                if (mObjType == OBJECT_TYPE.OBJ_ANALOG_INPUT || mObjType == OBJECT_TYPE.OBJ_ANALOG_OUTPUT ||
                    mObjType == OBJECT_TYPE.OBJ_ANALOG_VALUE)
                {
                    mPreValue.type = mHoldValue.type = mDefValue.type = ValTypes.VT_DOUBLE;
                    // The default keeps its exact parsed value, and only the present value is
                    // rounded. For example, with resolution 0.5 and default "20,3", mDefValue is
                    // 20.3 while mPreValue is rounded by FRround.
                    mPreValue.dVal = mDefValue.dVal = Convert.ToDouble(defval.Replace(',', '.'), CultureInfo.InvariantCulture);
                    mPreValue.dVal = LibHelper.FRround(mPreValue.dVal, mResolution);
                }
                if (mObjType == OBJECT_TYPE.OBJ_BINARY_INPUT || mObjType == OBJECT_TYPE.OBJ_BINARY_OUTPUT ||
                    mObjType == OBJECT_TYPE.OBJ_BINARY_VALUE)
                {
                    mPreValue.type = mHoldValue.type = mDefValue.type = ValTypes.VT_BOOL;
                    // Any non-zero integer, such as "2", gives true.
                    mPreValue.bVal = mDefValue.bVal = Convert.ToInt32(defval) == 0 ? false : true;
                }
                if (mObjType == OBJECT_TYPE.OBJ_MULTI_STATE_INPUT || mObjType == OBJECT_TYPE.OBJ_LARGE_ANALOG_VALUE)
                {
                    mPreValue.type = mHoldValue.type = mDefValue.type = ValTypes.VT_UINT;
                    // Multi-state inputs and large analog values both keep their value as an
                    // unsigned integer.
                    mPreValue.uVal = mDefValue.uVal = Convert.ToUInt32(defval);
                }
            }
            #endregion

            // Clamps the seeded value and sets the initial reliability for analog inputs and
            // outputs.
            ReliaCheck();
        }

        public void SetPreValue(object pv, BACNET_OBJECT_PRIORITY priority = BACNET_OBJECT_PRIORITY.MAX_BACNET_OBJECT_PRIORITY)
        {
            // RELEASE clears nothing and returns at once. A slot is relinquished by passing null
            // or a non-numeric value. The default priority MAX_BACNET_OBJECT_PRIORITY writes the
            // last slot, the weakest one.
            if (priority == BACNET_OBJECT_PRIORITY.RELEASE)
                return;

            if (pv != null && LibHelper.IsNumeric(pv.ToString()))
            {
                double x = Convert.ToDouble(pv.ToString().Replace(',', '.'), CultureInfo.InvariantCulture);
                // Every numeric input is first read as a double. For a bool object, "3" is stored
                // as true. For a uint object, the cast truncates, so 7.9 is stored as 7.
                if (mPreValue.type == ValTypes.VT_BOOL) PriLevel[(int)priority - 1] = (x == 0 ? false : true);
                if (mPreValue.type == ValTypes.VT_UINT) PriLevel[(int)priority - 1] = (uint)x;
                if (mPreValue.type == ValTypes.VT_DOUBLE) PriLevel[(int)priority - 1] = x;
            }
            else PriLevel[(int)priority - 1] = null;
            object getPV = null;
            // Scanning from index 0 means the highest-priority non-null slot wins.
            foreach (object obj in PriLevel)
            {
                if (obj != null)
                {
                    getPV = obj;
                    break;
                }
            }
            // The unboxing casts need the slot to hold exactly the matching type. Because PriLevel
            // is public, outside writes must box bool, uint or double accordingly, or the cast
            // throws InvalidCastException.
            if (mPreValue.type == ValTypes.VT_BOOL) mPreValue.bVal = getPV == null ? mDefValue.bVal : (bool)getPV;
            if (mPreValue.type == ValTypes.VT_UINT) mPreValue.uVal = getPV == null ? mDefValue.uVal : (uint)getPV;
            if (mPreValue.type == ValTypes.VT_DOUBLE)
            {
                mPreValue.dVal = getPV == null ? mDefValue.dVal : (double)getPV;
                // Rounding follows the choice of slot, so both a commanded value and the default
                // are snapped to the resolution.
                mPreValue.dVal = LibHelper.FRround(mPreValue.dVal, mResolution);
            }

            ReliaCheck();
        }

        public void ReliaCheck()
        {
            // Only analog inputs and outputs are checked; for every other type, reliability stays
            // at its initial value.
            if (mObjType == OBJECT_TYPE.OBJ_ANALOG_INPUT || mObjType == OBJECT_TYPE.OBJ_ANALOG_OUTPUT)
            {
                // For example, with range 0 to 100, a value of 120 becomes 100 and reliability
                // becomes OVER_RANGE. A later in-range write resets it to NO_FAULT_DETECTED.
                if (mPreValue.dVal < MinValue)
                {
                    mPreValue.dVal = MinValue;
                    mReliability = BACNET_RELIABILITY.RELIABILITY_UNDER_RANGE;
                }
                else if (mPreValue.dVal > MaxValue)
                {
                    mPreValue.dVal = MaxValue;
                    mReliability = BACNET_RELIABILITY.RELIABILITY_OVER_RANGE;
                }
                else mReliability = BACNET_RELIABILITY.RELIABILITY_NO_FAULT_DETECTED;
            }
        }
        #endregion

        //**************************************************************************
        // property
        //**************************************************************************
        #region property
        public uint ObjId { get { return mObjId; } }
        public string ObjName { get { return mObjName; } }
        public string ObjDesc { get { return mObjDesc; } }
        public string DevType { get { return mDevType; } }
        public string ObjBind { get { return mObjBind; } }
        /// <summary>
        /// Returns a boxed value of the stored type. For VT_NIL it returns the int 0, not a double,
        /// so callers should not unbox it as double.
        /// </summary>
        public object PreValue
        {
            get
            {
                if (mPreValue.type == ValTypes.VT_BOOL) return mPreValue.bVal;
                if (mPreValue.type == ValTypes.VT_UINT) return mPreValue.uVal;
                if (mPreValue.type == ValTypes.VT_DOUBLE) return mPreValue.dVal;
                return 0;
            }
        }
        public double MinValue { get { return mMinValue; } }
        public double MaxValue { get { return mMaxValue; } }
        public double Resolution { get { return mResolution; } }

        public string ActText { get { return mActText; } }
        public string InactText { get { return mInactText; } }
        public uint MinOffTime { get { return mMinOffTime; } }
        public uint MinOnTime { get { return mMinOnTime; } }
        public BACNET_POLARITY Polarity { get { return mPolarity; } }
        public int StaId { get { return mStaId; } }
        public string StateText
        {
            get
            {
                // Returns an empty string unless the object is a multi-state input whose default
                // was numeric.
                if (mObjType != OBJECT_TYPE.OBJ_MULTI_STATE_INPUT || mPreValue.type != ValTypes.VT_UINT)
                    return "";
                // Turns the state-set id into a name, then joins that set's state names with
                // semicolons, for example "Off;On;Auto".
                return String.Join(";", StatesMgr.GetInstance().GetStatesList(StatesMgr.GetInstance().GetNameById(mStaId)));
            }
        }
        public uint DrvId { get { return mDrvId; } }
        /// <summary>
        /// The setter only changes the flag; it neither reruns ReliaCheck nor alters the value or
        /// the priority slots.
        /// </summary>
        public bool OutSrv { get { return mOutSrv; } set { mOutSrv = value; } }
        public OBJECT_TYPE ObjType { get { return mObjType; } }
        public BACNET_RELIABILITY Reliability { get { return mReliability; } }
        public BACNET_ENGINEERING_UNITS Unit { get { return (BACNET_ENGINEERING_UNITS)mUnit; } }
        #endregion
    }
}
