/*
 * Holds the settings of one object point of a named device: the key pair Name and Type, the
 * read/write option and identifier, and analog and binary properties. SetValue fills the point one
 * text cell at a time using the column names BacInstMgr reads and writes. The copy constructor
 * builds a duplicate from another point, property by property.
 */
using System;
using SYLETIX;

namespace PELNOZA
{
    public class BacMSI
    {
        public BacMSI()
        {
        }

        /// <summary>
        /// A null source leaves each property at its default, as the parameterless constructor
        /// does; otherwise the properties assigned below are copied one by one, with strings shared
        /// by reference.
        /// </summary>
        public BacMSI(BacMSI msi)
        {
            if (msi != null)
            {
                Name = msi.Name;
                this.Type = msi.Type;
                OptId = msi.OptId;
                RWOpt = msi.RWOpt;
                CovInc = msi.CovInc;
                ObjectType = msi.ObjectType;
                Priority = msi.Priority;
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
        }

        #region key info
        /// <summary>
        /// Device name; BacInstMgr files the point under this value, and SetValue takes it trimmed
        /// from the DevName column.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Device type; BacInstMgr reads it from a device's first point when filtering devices by
        /// type.
        /// </summary>
        public UInt32 Type
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Sets at most one property, matching the column name against each known name in turn;
        /// unknown names change nothing. A null or empty name or value returns at once, so blank
        /// cells keep the current value instead of clearing it.
        /// </summary>
        public void SetValue(string name, string value)
        {
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(value))
                return;

            if (name == "DevName")
                Name = value.Trim();

            // DeviceType is parsed only when LibHelper.IsUnsign accepts the text; a parsed value
            // equal to Int32.MaxValue, 2147483647, is stored as 0 instead.
            if (name == "DeviceType" && LibHelper.IsUnsign(value))
            {
                Type = Convert.ToUInt32(value.Trim());
                if (Type == (UInt32)Int32.MaxValue)
                    Type = (UInt32)0; ;
            }

            // BacnetOptional 0 gives O_READ and any other accepted number gives O_WRITE, so 1 and
            // 2 both become O_WRITE.
            if (name == "BacnetOptional" && LibHelper.IsUnsign(value))
                RWOpt = (Convert.ToUInt32(value.Trim()) == 0 ?
                    BNRWDataMap.RWOpt.O_READ : BNRWDataMap.RWOpt.O_WRITE);

            if (name == "ObjectIdentifier" && LibHelper.IsUnsign(value))
                OptId = Convert.ToUInt32(value);

            if (name == "ObjectType" && LibHelper.IsUnsign(value))
                ObjectType = (ObjHelper.OBJECT_TYPE)Convert.ToUInt32(value);

            if (name == "IoCollectType" && LibHelper.IsUnsign(value))
                IOCollectType = Convert.ToUInt32(value);

            if (name == "WritePriority" && LibHelper.IsUnsign(value))
                Priority = Convert.ToUInt32(value);

            // Decimal fields replace a full-width comma with a dot and parse with the invariant
            // culture, so the machine's regional settings do not change the result; a value 1，5
            // that passes IsNumeric becomes 1.5.
            if (name == "COVIncrement" && LibHelper.IsNumeric(value))
                CovInc = Convert.ToDouble(value.Replace("，", "."), System.Globalization.CultureInfo.InvariantCulture);

            // Text fields are stored with surrounding whitespace trimmed.
            if (name == "FuncDescription")
                FuncDesc = value.Trim();

            if (name == "ObjectName")
                ObjectName = value.Trim();

            if (name == "Description")
                ObjectDesc = value.Trim();

            if (name == "MaxPresValue" && LibHelper.IsNumeric(value))
                MaxPresValue = Convert.ToDouble(value.Replace("，", "."), System.Globalization.CultureInfo.InvariantCulture);

            if (name == "MinPresValue" && LibHelper.IsNumeric(value))
                MinPresValue = Convert.ToDouble(value.Replace("，", "."), System.Globalization.CultureInfo.InvariantCulture);

            if (name == "Units" && LibHelper.IsUnsign(value))
                Unit = Convert.ToUInt32(value);

            if (name == "Resolution" && LibHelper.IsNumeric(value))
                Resolution = Convert.ToDouble(value.Replace("，", "."), System.Globalization.CultureInfo.InvariantCulture);

            if (name == "RelinquishDefault" && LibHelper.IsNumeric(value))
                ReDft = Convert.ToDouble(value.Replace("，", "."), System.Globalization.CultureInfo.InvariantCulture);

            // Polarity accepts a number, where any non-zero value is true (GetInstTable writes 1
            // or 0), or the words True and False in any letter case; other text makes
            // Convert.ToBoolean throw FormatException.
            if (name == "Polarity")
                Polarity = LibHelper.IsNumeric(value) ? Convert.ToBoolean(Convert.ToInt32(value)) : Convert.ToBoolean(value);

            if (name == "MinimumOnTime" && LibHelper.IsNumeric(value))
                MinOnTime = Convert.ToUInt32(value);

            if (name == "MinimumOffTime" && LibHelper.IsNumeric(value))
                MinOffTime = Convert.ToUInt32(value);

            if (name == "ActiveText")
                ActiveText = value.Trim();

            if (name == "InactiveText")
                InactiveText = value.Trim();
        }

        #region data set
        /// <summary>
        /// read write opt;
        /// </summary>
        public BNRWDataMap.RWOpt RWOpt
        {
            get;
            set;
        }

        /// <summary>
        /// object id;
        /// </summary>
        public UInt32 OptId
        {
            get;
            set;
        }

        /// <summary>
        /// write priority;
        /// </summary>
        public UInt32 Priority
        {
            get;
            set;
        }

        /// <summary>
        /// analog cov inc set;
        /// </summary>
        public double CovInc
        {
            get;
            set;
        }

        /// <summary>
        /// io collect type;
        /// </summary>
        public UInt32 IOCollectType
        {
            get;
            set;
        }

        /// <summary>
        /// object type;
        /// </summary>
        public ObjHelper.OBJECT_TYPE ObjectType
        {
            get;
            set;
        }

        /// <summary>
        /// object detail info;
        /// </summary>
        public string FuncDesc
        {
            get;
            set;
        }

        /// <summary>
        /// object name info;
        /// </summary>
        public string ObjectName
        {
            get;
            set;
        }

        /// <summary>
        /// object description;
        /// </summary>
        public string ObjectDesc
        {
            get;
            set;
        }

        /// <summary>
        /// analog inst max value;
        /// </summary>
        public double MaxPresValue
        {
            get;
            set;
        }

        /// <summary>
        /// analog inst min value;
        /// </summary>
        public double MinPresValue
        {
            get;
            set;
        }

        /// <summary>
        /// analog inst unit;
        /// </summary>
        public UInt32 Unit
        {
            get;
            set;
        }

        /// <summary>
        /// analog inst resolution;
        /// </summary>
        public double Resolution
        {
            get;
            set;
        }

        /// <summary>
        /// re liquish default;
        /// </summary>
        public double ReDft
        {
            get;
            set;
        }

        /// <summary>
        /// binary polarity;
        /// </summary>
        public Boolean Polarity
        {
            get;
            set;
        }

        /// <summary>
        /// min on time;
        /// </summary>
        public UInt32 MinOnTime
        {
            get;
            set;
        }

        /// <summary>
        /// min off time;
        /// </summary>
        public UInt32 MinOffTime
        {
            get;
            set;
        }

        /// <summary>
        /// binary ative text;
        /// </summary>
        public string ActiveText
        {
            get;
            set;
        }

        /// <summary>
        /// binary inative text;
        /// </summary>
        public string InactiveText
        {
            get;
            set;
        }
        #endregion
    }
}
