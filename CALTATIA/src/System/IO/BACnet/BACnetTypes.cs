using System.Collections.Generic;

namespace System.IO.BACnet
{
    /// <summary>
    /// One BACnetCalendarEntry of a special event's period: each entry is a BacnetDate, a
    /// BacnetDateRange or a BacnetweekNDay.
    /// </summary>
    public class BACnetCalendarEntry
    {
        public List<object> Entries = new List<object>();
    }

    /// <summary>
    /// An object and one of its properties, as the loop's manipulated and controlled variable
    /// references hold them.
    /// </summary>
    public struct BACnetObjectPropertyReference
    {
        public BacnetObjectId Object_Identifier;
        public uint Property_Identifier;
        public uint Property_Array_Index;
    }

    /// <summary>
    /// The loop's setpoint reference, an optional object property reference.
    /// </summary>
    public struct BACnetSetpointReference
    {
        public BACnetObjectPropertyReference setpoint_reference;
    }

    /// <summary>
    /// The accumulator's scale: a float scale or an integer scale.
    /// </summary>
    public struct BACnetScale
    {
        public object Value;
    }
}
