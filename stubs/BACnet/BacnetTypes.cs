// Stands in for the System.IO.BACnet library's value types: the tags, ids, values and results that BacdllUtil hands to its callers.
using System.Collections.Generic;
using System.Text;

namespace System.IO.BACnet
{
    public enum BacnetApplicationTags
    {
        BACNET_APPLICATION_TAG_NULL = 0,
        BACNET_APPLICATION_TAG_BOOLEAN = 1,
        BACNET_APPLICATION_TAG_UNSIGNED_INT = 2,
        BACNET_APPLICATION_TAG_SIGNED_INT = 3,
        BACNET_APPLICATION_TAG_REAL = 4,
        BACNET_APPLICATION_TAG_DOUBLE = 5,
        BACNET_APPLICATION_TAG_OCTET_STRING = 6,
        BACNET_APPLICATION_TAG_CHARACTER_STRING = 7,
        BACNET_APPLICATION_TAG_BIT_STRING = 8,
        BACNET_APPLICATION_TAG_ENUMERATED = 9,
        BACNET_APPLICATION_TAG_DATE = 10,
        BACNET_APPLICATION_TAG_TIME = 11,
        BACNET_APPLICATION_TAG_OBJECT_ID = 12,
        // Not application tags on the wire: they mark values decoded from constructed data.
        BACNET_APPLICATION_TAG_TIMESTAMP = 16,
        BACNET_APPLICATION_TAG_ERROR = 17,
        BACNET_APPLICATION_TAG_CONSTRUCTED = 18,
    }

    public enum BacnetObjectTypes : uint
    {
        OBJECT_ANALOG_INPUT = 0, OBJECT_ANALOG_OUTPUT = 1, OBJECT_ANALOG_VALUE = 2,
        OBJECT_BINARY_INPUT = 3, OBJECT_BINARY_OUTPUT = 4, OBJECT_BINARY_VALUE = 5,
        OBJECT_CALENDAR = 6, OBJECT_COMMAND = 7, OBJECT_DEVICE = 8, OBJECT_EVENT_ENROLLMENT = 9,
        OBJECT_FILE = 10, OBJECT_GROUP = 11, OBJECT_LOOP = 12, OBJECT_MULTI_STATE_INPUT = 13,
        OBJECT_MULTI_STATE_OUTPUT = 14, OBJECT_NOTIFICATION_CLASS = 15, OBJECT_PROGRAM = 16,
        OBJECT_SCHEDULE = 17, OBJECT_AVERAGING = 18, OBJECT_MULTI_STATE_VALUE = 19,
        OBJECT_TRENDLOG = 20, OBJECT_ACCUMULATOR = 23,
    }

    public enum BacnetPropertyIds : uint
    {
        PROP_PRESENT_VALUE = 85,
        PROP_STATUS_FLAGS = 111,
        PROP_TRACKING_VALUE = 164,
    }

    /// <summary>Bit n of the status-flags bit string is the flag with value 1 &lt;&lt; n.</summary>
    [Flags]
    public enum BacnetStatusFlags
    {
        STATUS_FLAG_IN_ALARM = 1, STATUS_FLAG_FAULT = 2, STATUS_FLAG_OVERRIDDEN = 4, STATUS_FLAG_OUT_OF_SERVICE = 8,
        IN_ALARM = 1, FAULT = 2, OVERRIDDEN = 4, OUT_OF_SERVICE = 8,
    }

    /// <summary>Bit positions in the device's protocol-services-supported bit string.</summary>
    public enum BacnetServicesSupported
    {
        SERVICE_SUPPORTED_SUBSCRIBE_COV = 5,
        SERVICE_SUPPORTED_ATOMIC_READ_FILE = 6,
        SERVICE_SUPPORTED_ATOMIC_WRITE_FILE = 7,
        SERVICE_SUPPORTED_READ_PROPERTY = 12,
        SERVICE_SUPPORTED_READ_PROP_MULTIPLE = 14,
        SERVICE_SUPPORTED_WRITE_PROPERTY = 15,
        SERVICE_SUPPORTED_I_AM = 26,
        SERVICE_SUPPORTED_TIME_SYNCHRONIZATION = 32,
        SERVICE_SUPPORTED_WHO_IS = 34,
    }

    public enum BacnetErrorCodes
    {
        ERROR_CODE_OTHER = 0,
        ERROR_CODE_INVALID_DATA_TYPE = 9,
        ERROR_CODE_PASSWORD_FAILURE = 26,
        ERROR_CODE_UNKNOWN_OBJECT = 31,
        ERROR_CODE_UNKNOWN_PROPERTY = 32,
        ERROR_CODE_VALUE_OUT_OF_RANGE = 37,
        ERROR_CODE_WRITE_ACCESS_DENIED = 40,
        ERROR_CODE_PROPERTY_IS_NOT_AN_ARRAY = 50,
        ERROR_CODE_INVALID_ARRAY_INDEX = 42,
    }

    /// <summary>An error answer: error_class is the BACnet error class (1 object, 2 property, 4 security, 5 services).</summary>
    public struct BacnetError
    {
        public uint error_class;
        public BacnetErrorCodes error_code;
        public BacnetError(uint error_class, BacnetErrorCodes error_code) { this.error_class = error_class; this.error_code = error_code; }
        public override string ToString() { return error_code.ToString(); }
    }

    public struct BacnetObjectId
    {
        public BacnetObjectTypes type;
        public uint instance;
        public BacnetObjectId(BacnetObjectTypes type, uint instance) { this.type = type; this.instance = instance; }
        public BacnetObjectTypes Type { get { return type; } set { type = value; } }
        public uint Instance { get { return instance; } set { instance = value; } }
        public override string ToString() { return type + ":" + instance; }
    }

    public struct BacnetValue
    {
        public BacnetApplicationTags Tag;
        public object Value;
        public BacnetValue(BacnetApplicationTags tag, object value) { Tag = tag; Value = value; }

        /// <summary>null reads "null", octets as hex, bit strings as 0/1 digits, the rest as the value's own text.</summary>
        public override string ToString()
        {
            if (Value == null) return "null";
            if (Value is byte[]) return BitConverter.ToString((byte[])Value).Replace("-", "");
            return Value.ToString();
        }
    }

    public struct BacnetPropertyReference
    {
        public uint propertyIdentifier;
        public uint propertyArrayIndex;     // uint.MaxValue: the whole property
        public BacnetPropertyReference(uint id, uint arrayIndex) { propertyIdentifier = id; propertyArrayIndex = arrayIndex; }
    }

    public struct BacnetPropertyValue
    {
        public BacnetPropertyReference property;
        public IList<BacnetValue> value;
        public byte priority;
    }

    public struct BacnetReadAccessResult
    {
        public BacnetObjectId objectIdentifier;
        public IList<BacnetPropertyValue> values;
        public BacnetReadAccessResult(BacnetObjectId id, IList<BacnetPropertyValue> values) { objectIdentifier = id; this.values = values; }
    }

    /// <summary>Bit 0 is the most significant bit of the first octet, as BACnet encodes bit strings.</summary>
    public struct BacnetBitString
    {
        public byte bits_used;
        public byte[] value;

        public bool GetBit(byte bit)
        {
            return bit < bits_used && value != null && (value[bit / 8] & (0x80 >> (bit % 8))) != 0;
        }

        public void SetBit(byte bit, bool on)
        {
            if (value == null || value.Length < bit / 8 + 1) Array.Resize(ref value, bit / 8 + 1);
            if (bits_used < bit + 1) bits_used = (byte)(bit + 1);
            if (on) value[bit / 8] |= (byte)(0x80 >> (bit % 8)); else value[bit / 8] &= (byte)~(0x80 >> (bit % 8));
        }

        /// <summary>Bit n becomes the integer's bit n, e.g. bits "0001" give 8.</summary>
        public uint ConvertToInt()
        {
            uint r = 0;
            for (byte i = 0; i < bits_used && i < 32; i++) if (GetBit(i)) r |= 1u << i;
            return r;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            for (byte i = 0; i < bits_used; i++) sb.Append(GetBit(i) ? '1' : '0');
            return sb.ToString();
        }
    }

    /// <summary>A date whose fields may be 255 for "any"; wday is 1 (Monday) to 7.</summary>
    public struct BacnetDate
    {
        public ushort year;
        public byte month, day, wday;
        public BacnetDate(ushort year, byte month, byte day, byte wday = 255) { this.year = year; this.month = month; this.day = day; this.wday = wday; }
        public DateTime toDateTime()
        {
            return new DateTime(year == 255 + 1900 ? DateTime.Now.Year : year, month > 12 ? 1 : month, day > 31 ? 1 : day);
        }
    }

    public struct BacnetDateRange
    {
        public BacnetDate startDate, endDate;
        public BacnetDateRange(BacnetDate start, BacnetDate end) { startDate = start; endDate = end; }
    }

    /// <summary>month 1-12, 13 odd, 14 even, 255 any; week 1-5 for days 1-7 ... 29-31, 6 the last 7 days; wday 1-7 or 255.</summary>
    public struct BacnetweekNDay
    {
        public byte month, week, wday;
        public BacnetweekNDay(byte month, byte week, byte wday) { this.month = month; this.week = week; this.wday = wday; }
    }

    public struct BacnetDeviceObjectPropertyReference
    {
        public BacnetObjectId objectIdentifier;
        public uint propertyIdentifier;
        public uint arrayIndex;
        public BacnetObjectId deviceIndentifier;
        public BacnetObjectId ObjectId { get { return objectIdentifier; } }
    }
}
