using SYLETIX;
using System;
using System.Collections.Generic;
using System.IO.BACnet;
using System.Linq;
using System.Text;

namespace CALTATIA
{
    public static partial class BacdllUtil
    {
        /// <summary>
        /// One entry of a schedule: from this time on the scheduled value is this value.
        /// </summary>
        public struct BACnetTimeValue
        {
            public DateTime time;
            public BacnetValue value;
        }

        /// <summary>
        /// One entry of the exception schedule: period is a BACnetCalendarEntry or the
        /// BacnetObjectId of a calendar.
        /// </summary>
        public class BACnetSpecialEvent
        {
            public object period;
            public List<BACnetTimeValue> listOfTimeValues = new List<BACnetTimeValue>();
            public uint eventPriority;
        }
    }

    /// <summary>
    /// BACnet/IP framing (BVLC, NPDU) and the tag encoding of ASHRAE 135 clause 20, shared by
    /// BacdllUtil and the stand-in device.
    /// </summary>
    public static class BacCodec
    {
        public const uint ALL = uint.MaxValue;
        public const byte PDU_CONFIRMED = 0x00, PDU_UNCONFIRMED = 0x10, PDU_SIMPLE_ACK = 0x20, PDU_COMPLEX_ACK = 0x30,
            PDU_ERROR = 0x50, PDU_REJECT = 0x60, PDU_ABORT = 0x70;
        // confirmed services
        public const byte SVC_CONFIRMED_COV = 1, SVC_SUBSCRIBE_COV = 5, SVC_READ_FILE = 6, SVC_WRITE_FILE = 7,
            SVC_READ_PROP = 12, SVC_READ_PROP_MULTIPLE = 14, SVC_WRITE_PROP = 15;
        // unconfirmed services
        public const byte SVC_I_AM = 0, SVC_UNCONFIRMED_COV = 2, SVC_TIME_SYNC = 6, SVC_WHO_IS = 8;

        #region frame

        /// <summary>BVLC (original unicast or broadcast NPDU) + NPDU version 1 without routing + APDU.</summary>
        public static byte[] Frame(List<byte> apdu, bool broadcast)
        {
            bool confirmedReq = apdu.Count > 0 && (apdu[0] & 0xF0) == PDU_CONFIRMED;
            int len = apdu.Count + 6;
            List<byte> b = new List<byte> { 0x81, (byte)(broadcast ? 0x0B : 0x0A), (byte)(len >> 8), (byte)len, 0x01, (byte)(confirmedReq ? 0x04 : 0x00) };
            b.AddRange(apdu);
            return b.ToArray();
        }

        /// <summary>Index of the APDU in a BACnet/IP datagram, or -1 for anything else (network messages included).</summary>
        public static int ApduStart(byte[] d)
        {
            if (d.Length < 6 || d[0] != 0x81) return -1;
            int p = d[1] == 0x04 ? 10 : 4;              // forwarded NPDU carries the original address
            if (d[1] != 0x0A && d[1] != 0x0B && d[1] != 0x04) return -1;
            if (p + 2 > d.Length || d[p] != 0x01) return -1;
            byte ctl = d[p + 1];
            p += 2;
            if ((ctl & 0x20) != 0) p += 3 + d[p + 2];       // DNET, DLEN, DADR
            if ((ctl & 0x08) != 0) p += 3 + d[p + 2];       // SNET, SLEN, SADR
            if ((ctl & 0x20) != 0) p += 1;                  // hop count
            if ((ctl & 0x80) != 0) return -1;               // network layer message
            return p < d.Length ? p : -1;
        }

        #endregion

        #region encode

        public static void Tag(List<byte> b, byte tag, bool ctx, uint len)
        {
            byte t = (byte)((tag << 4) | (ctx ? 0x08 : 0));
            if (len < 5) { b.Add((byte)(t | len)); return; }
            b.Add((byte)(t | 5));
            if (len < 254) b.Add((byte)len);
            else if (len < 65536) { b.Add(254); b.Add((byte)(len >> 8)); b.Add((byte)len); }
            else { b.Add(255); b.AddRange(BitConverter.GetBytes(len).Reverse()); }
        }

        public static void Open(List<byte> b, byte tag) { b.Add((byte)((tag << 4) | 0x0E)); }
        public static void Close(List<byte> b, byte tag) { b.Add((byte)((tag << 4) | 0x0F)); }

        static byte[] UInt(uint v)
        {
            if (v < 0x100) return new[] { (byte)v };
            if (v < 0x10000) return new[] { (byte)(v >> 8), (byte)v };
            if (v < 0x1000000) return new[] { (byte)(v >> 16), (byte)(v >> 8), (byte)v };
            return new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };
        }

        static byte[] Int(int v)
        {
            byte[] all = BitConverter.GetBytes(v).Reverse().ToArray();
            int n = (v >= -128 && v < 128) ? 1 : (v >= -32768 && v < 32768) ? 2 : (v >= -8388608 && v < 8388608) ? 3 : 4;
            return all.Skip(4 - n).ToArray();
        }

        static byte[] ObjId(BacnetObjectId id) { return BitConverter.GetBytes(((uint)id.type << 22) | (id.instance & 0x3FFFFF)).Reverse().ToArray(); }

        static void Put(List<byte> b, byte tag, bool ctx, byte[] content) { Tag(b, tag, ctx, (uint)content.Length); b.AddRange(content); }

        public static void CtxUInt(List<byte> b, byte tag, uint v) { Put(b, tag, true, UInt(v)); }
        public static void CtxInt(List<byte> b, byte tag, int v) { Put(b, tag, true, Int(v)); }
        public static void CtxObjId(List<byte> b, byte tag, BacnetObjectId id) { Put(b, tag, true, ObjId(id)); }
        public static void CtxBool(List<byte> b, byte tag, bool v) { Put(b, tag, true, new[] { (byte)(v ? 1 : 0) }); }

        /// <summary>Application-tagged encoding; Value is converted to the tag's type (e.g. a double for REAL).</summary>
        public static void App(List<byte> b, BacnetValue v)
        {
            byte t = (byte)v.Tag;
            switch (v.Tag)
            {
                case BacnetApplicationTags.BACNET_APPLICATION_TAG_NULL: b.Add(0x00); break;
                case BacnetApplicationTags.BACNET_APPLICATION_TAG_BOOLEAN: b.Add((byte)(0x10 | (Convert.ToBoolean(v.Value) ? 1 : 0))); break;
                case BacnetApplicationTags.BACNET_APPLICATION_TAG_UNSIGNED_INT:
                case BacnetApplicationTags.BACNET_APPLICATION_TAG_ENUMERATED: Put(b, t, false, UInt(Convert.ToUInt32(v.Value))); break;
                case BacnetApplicationTags.BACNET_APPLICATION_TAG_SIGNED_INT: Put(b, t, false, Int(Convert.ToInt32(v.Value))); break;
                case BacnetApplicationTags.BACNET_APPLICATION_TAG_REAL: Put(b, t, false, BitConverter.GetBytes(Convert.ToSingle(v.Value)).Reverse().ToArray()); break;
                case BacnetApplicationTags.BACNET_APPLICATION_TAG_DOUBLE: Put(b, t, false, BitConverter.GetBytes(Convert.ToDouble(v.Value)).Reverse().ToArray()); break;
                case BacnetApplicationTags.BACNET_APPLICATION_TAG_OCTET_STRING: Put(b, t, false, (byte[])v.Value); break;
                case BacnetApplicationTags.BACNET_APPLICATION_TAG_CHARACTER_STRING:
                    Put(b, t, false, new byte[] { 0 }.Concat(Encoding.UTF8.GetBytes(Convert.ToString(v.Value))).ToArray()); break;
                case BacnetApplicationTags.BACNET_APPLICATION_TAG_BIT_STRING:
                    BacnetBitString bs = (BacnetBitString)v.Value;
                    byte[] bits = bs.value ?? new byte[0];
                    Put(b, t, false, new[] { (byte)(bits.Length * 8 - bs.bits_used) }.Concat(bits).ToArray()); break;
                case BacnetApplicationTags.BACNET_APPLICATION_TAG_DATE:
                    DateTime d = (DateTime)v.Value;
                    Put(b, t, false, new[] { (byte)(d.Year - 1900), (byte)d.Month, (byte)d.Day, (byte)(((int)d.DayOfWeek + 6) % 7 + 1) }); break;
                case BacnetApplicationTags.BACNET_APPLICATION_TAG_TIME:
                    DateTime tm = (DateTime)v.Value;
                    Put(b, t, false, new[] { (byte)tm.Hour, (byte)tm.Minute, (byte)tm.Second, (byte)(tm.Millisecond / 10) }); break;
                case BacnetApplicationTags.BACNET_APPLICATION_TAG_OBJECT_ID: Put(b, t, false, ObjId((BacnetObjectId)v.Value)); break;
                case BacnetApplicationTags.BACNET_APPLICATION_TAG_TIMESTAMP:        // BACnetTimeStamp, date-time choice
                    Open(b, 2);
                    App(b, new BacnetValue(BacnetApplicationTags.BACNET_APPLICATION_TAG_DATE, v.Value));
                    App(b, new BacnetValue(BacnetApplicationTags.BACNET_APPLICATION_TAG_TIME, v.Value));
                    Close(b, 2); break;
                default: throw new ArgumentException("cannot encode " + v.Tag);
            }
        }

        /// <summary>An error PDU's body: error class and error code, both enumerated.</summary>
        public static void Error(List<byte> b, BacnetError e)
        {
            App(b, new BacnetValue(BacnetApplicationTags.BACNET_APPLICATION_TAG_ENUMERATED, e.error_class));
            App(b, new BacnetValue(BacnetApplicationTags.BACNET_APPLICATION_TAG_ENUMERATED, (uint)e.error_code));
        }

        #endregion

        #region decode

        /// <summary>Walks the tags of one APDU; Read* methods throw on malformed data.</summary>
        public class Reader
        {
            public readonly byte[] Buf;
            public int Pos;
            public Reader(byte[] buf, int pos) { Buf = buf; Pos = pos; }
            public bool End { get { return Pos >= Buf.Length; } }

            /// <summary>Next tag without consuming it: kind 0 primitive, 1 opening, 2 closing; len is the LVT (a boolean's value for application booleans).</summary>
            public int Peek(out byte tag, out bool ctx, out uint len, out int hdr)
            {
                int p = Pos;
                byte b = Buf[p++];
                tag = (byte)(b >> 4);
                ctx = (b & 0x08) != 0;
                if (tag == 15) tag = Buf[p++];
                len = (uint)(b & 0x07);
                int kind = 0;
                if (ctx && len == 6) kind = 1;
                else if (ctx && len == 7) kind = 2;
                else if (len == 5)
                {
                    len = Buf[p++];
                    if (len == 254) { len = (uint)(Buf[p] << 8 | Buf[p + 1]); p += 2; }
                    else if (len == 255) { len = (uint)(Buf[p] << 24 | Buf[p + 1] << 16 | Buf[p + 2] << 8 | Buf[p + 3]); p += 4; }
                }
                hdr = p - Pos;
                return kind;
            }

            public bool IsOpen(byte tag) { byte t; bool c; uint l; int h; return !End && Peek(out t, out c, out l, out h) == 1 && t == tag; }
            public bool IsClose(byte tag) { byte t; bool c; uint l; int h; return !End && Peek(out t, out c, out l, out h) == 2 && t == tag; }
            public bool IsCtx(byte tag) { byte t; bool c; uint l; int h; return !End && Peek(out t, out c, out l, out h) == 0 && c && t == tag; }

            public void Open(byte tag) { if (!IsOpen(tag)) throw new FormatException("opening tag " + tag); Pos++; }
            public void Close(byte tag) { if (!IsClose(tag)) throw new FormatException("closing tag " + tag); Pos++; }

            /// <summary>Content of the primitive context tag, which must come next.</summary>
            public byte[] Ctx(byte tag)
            {
                byte t; bool c; uint l; int h;
                if (End || Peek(out t, out c, out l, out h) != 0 || !c || t != tag) throw new FormatException("context tag " + tag);
                byte[] r = new byte[l];
                Array.Copy(Buf, Pos + h, r, 0, l);
                Pos += h + (int)l;
                return r;
            }

            public uint CtxUInt(byte tag) { return ToUInt(Ctx(tag)); }
            public int CtxInt(byte tag) { return ToInt(Ctx(tag)); }
            public BacnetObjectId CtxObjId(byte tag) { return ToObjId(Ctx(tag)); }

            /// <summary>Skips one element, a primitive or a whole opening..closing group.</summary>
            public void Skip()
            {
                byte t; bool c; uint l; int h;
                int kind = Peek(out t, out c, out l, out h);
                if (kind == 0) { Pos += h + ((!c && t == 1) ? 0 : (int)l); return; }
                Pos++;
                if (kind == 1) { while (!IsClose(t)) Skip(); Pos++; }
            }

            /// <summary>One application-tagged value.</summary>
            public BacnetValue App()
            {
                byte t; bool c; uint l; int h;
                if (Peek(out t, out c, out l, out h) != 0 || c) throw new FormatException("application tag expected");
                BacnetApplicationTags tag = (BacnetApplicationTags)t;
                if (tag == BacnetApplicationTags.BACNET_APPLICATION_TAG_BOOLEAN) { Pos += h; return new BacnetValue(tag, l != 0); }
                byte[] d = new byte[l];
                Array.Copy(Buf, Pos + h, d, 0, l);
                Pos += h + (int)l;
                switch (tag)
                {
                    case BacnetApplicationTags.BACNET_APPLICATION_TAG_NULL: return new BacnetValue(tag, null);
                    case BacnetApplicationTags.BACNET_APPLICATION_TAG_UNSIGNED_INT:
                    case BacnetApplicationTags.BACNET_APPLICATION_TAG_ENUMERATED: return new BacnetValue(tag, ToUInt(d));
                    case BacnetApplicationTags.BACNET_APPLICATION_TAG_SIGNED_INT: return new BacnetValue(tag, ToInt(d));
                    case BacnetApplicationTags.BACNET_APPLICATION_TAG_REAL: return new BacnetValue(tag, BitConverter.ToSingle(d.Reverse().ToArray(), 0));
                    case BacnetApplicationTags.BACNET_APPLICATION_TAG_DOUBLE: return new BacnetValue(tag, BitConverter.ToDouble(d.Reverse().ToArray(), 0));
                    case BacnetApplicationTags.BACNET_APPLICATION_TAG_OCTET_STRING: return new BacnetValue(tag, d);
                    case BacnetApplicationTags.BACNET_APPLICATION_TAG_CHARACTER_STRING:
                        Encoding enc = d.Length == 0 || d[0] == 0 ? Encoding.UTF8 : d[0] == 4 ? Encoding.BigEndianUnicode : Encoding.GetEncoding(28591);
                        return new BacnetValue(tag, d.Length == 0 ? "" : enc.GetString(d, 1, d.Length - 1));
                    case BacnetApplicationTags.BACNET_APPLICATION_TAG_BIT_STRING:
                        return new BacnetValue(tag, new BacnetBitString { bits_used = (byte)((d.Length - 1) * 8 - d[0]), value = d.Skip(1).ToArray() });
                    case BacnetApplicationTags.BACNET_APPLICATION_TAG_DATE: return new BacnetValue(tag, ToDate(d));
                    case BacnetApplicationTags.BACNET_APPLICATION_TAG_TIME: return new BacnetValue(tag, ToTime(d));
                    case BacnetApplicationTags.BACNET_APPLICATION_TAG_OBJECT_ID: return new BacnetValue(tag, ToObjId(d));
                }
                return new BacnetValue(tag, d);
            }
        }

        public static uint ToUInt(byte[] d) { uint v = 0; foreach (byte x in d) v = (v << 8) | x; return v; }
        public static int ToInt(byte[] d) { int v = d.Length > 0 && (d[0] & 0x80) != 0 ? -1 : 0; foreach (byte x in d) v = (v << 8) | x; return v; }
        public static BacnetObjectId ToObjId(byte[] d) { uint v = ToUInt(d); return new BacnetObjectId((BacnetObjectTypes)(v >> 22), v & 0x3FFFFF); }

        /// <summary>A date with unspecified (255) fields reads as DateTime.MinValue.</summary>
        public static DateTime ToDate(byte[] d)
        {
            try { return new DateTime(d[0] + 1900, d[1], d[2]); } catch (ArgumentOutOfRangeException) { return DateTime.MinValue; }
        }

        public static DateTime ToTime(byte[] d)
        {
            return DateTime.MinValue.AddHours(d[0] % 24).AddMinutes(d[1] % 60).AddSeconds(d[2] % 60).AddMilliseconds(d[3] < 100 ? d[3] * 10 : 0);
        }

        static BacnetDate ToBacnetDate(byte[] d) { return new BacnetDate((ushort)(d[0] + 1900), d[1], d[2], d[3]); }

        /// <summary>
        /// The values of property prop up to the closing tag closeTag: application-tagged values as
        /// they are, constructed values of the properties the callers read as their types.
        /// </summary>
        public static List<BacnetValue> ReadValues(Reader r, byte closeTag, uint prop)
        {
            List<BacnetValue> values = new List<BacnetValue>();
            while (!r.IsClose(closeTag))
            {
                byte t; bool c; uint l; int h;
                r.Peek(out t, out c, out l, out h);
                values.Add(c ? ReadConstructed(r, prop) : r.App());
            }
            return values;
        }

        static BacnetValue ReadConstructed(Reader r, uint prop)
        {
            const BacnetApplicationTags K = BacnetApplicationTags.BACNET_APPLICATION_TAG_CONSTRUCTED;
            switch (prop)
            {
                case (uint)BacEnum.BACNET_PROPERTY_ID.PROP_LIST_OF_OBJECT_PROPERTY_REFERENCES:    // list of object property references
                case (uint)BacEnum.BACNET_PROPERTY_ID.PROP_LOG_DEVICE_OBJECT_PROPERTY:   // log device object property
                    BacnetDeviceObjectPropertyReference dref = new BacnetDeviceObjectPropertyReference();
                    dref.objectIdentifier = r.CtxObjId(0);
                    dref.propertyIdentifier = r.CtxUInt(1);
                    dref.arrayIndex = r.IsCtx(2) ? r.CtxUInt(2) : ALL;
                    if (r.IsCtx(3)) dref.deviceIndentifier = r.CtxObjId(3);
                    return new BacnetValue(K, dref);
                case (uint)BacEnum.BACNET_PROPERTY_ID.PROP_CONTROLLED_VARIABLE_REFERENCE:    // controlled variable reference
                case (uint)BacEnum.BACNET_PROPERTY_ID.PROP_MANIPULATED_VARIABLE_REFERENCE:    // manipulated variable reference
                    return new BacnetValue(K, ReadObjPropRef(r));
                case (uint)BacEnum.BACNET_PROPERTY_ID.PROP_SETPOINT_REFERENCE:   // setpoint reference
                    r.Open(0);
                    BACnetSetpointReference sref = new BACnetSetpointReference { setpoint_reference = ReadObjPropRef(r) };
                    r.Close(0);
                    return new BacnetValue(K, sref);
                case (uint)BacEnum.BACNET_PROPERTY_ID.PROP_SCALE:   // scale: real or integer
                    return new BacnetValue(K, new BACnetScale { Value = r.IsCtx(0) ? (object)BitConverter.ToSingle(r.Ctx(0).Reverse().ToArray(), 0) : r.CtxInt(1) });
                case 123:   // weekly schedule: one daily list of time values per element
                    r.Open(0);
                    List<BacdllUtil.BACnetTimeValue> day = new List<BacdllUtil.BACnetTimeValue>();
                    while (!r.IsClose(0)) day.Add(new BacdllUtil.BACnetTimeValue { time = (DateTime)r.App().Value, value = r.App() });
                    r.Close(0);
                    return new BacnetValue(K, day);
                case 38:    // exception schedule
                    return new BacnetValue(K, ReadSpecialEvent(r));
            }
            if (r.IsOpen(2))    // BACnetTimeStamp as date-time
            {
                r.Open(2);
                DateTime d = (DateTime)r.App().Value, t = (DateTime)r.App().Value;
                r.Close(2);
                return new BacnetValue(BacnetApplicationTags.BACNET_APPLICATION_TAG_TIMESTAMP, d.Add(t - DateTime.MinValue));
            }
            int start = r.Pos;
            r.Skip();
            return new BacnetValue(K, r.Buf.Skip(start).Take(r.Pos - start).ToArray());
        }

        static BACnetObjectPropertyReference ReadObjPropRef(Reader r)
        {
            BACnetObjectPropertyReference o = new BACnetObjectPropertyReference();
            o.Object_Identifier = r.CtxObjId(0);
            o.Property_Identifier = r.CtxUInt(1);
            o.Property_Array_Index = r.IsCtx(2) ? r.CtxUInt(2) : ALL;
            return o;
        }

        static BacdllUtil.BACnetSpecialEvent ReadSpecialEvent(Reader r)
        {
            BacdllUtil.BACnetSpecialEvent ev = new BacdllUtil.BACnetSpecialEvent();
            if (r.IsCtx(1)) ev.period = r.CtxObjId(1);
            else
            {
                BACnetCalendarEntry entry = new BACnetCalendarEntry();
                r.Open(0);
                if (r.IsCtx(0)) entry.Entries.Add(ToBacnetDate(r.Ctx(0)));
                else if (r.IsCtx(2)) { byte[] w = r.Ctx(2); entry.Entries.Add(new BacnetweekNDay(w[0], w[1], w[2])); }
                else
                {
                    r.Open(1);
                    byte[] s = r.Buf.Skip(r.Pos + 1).Take(4).ToArray();
                    r.App();
                    byte[] e = r.Buf.Skip(r.Pos + 1).Take(4).ToArray();
                    r.App();
                    entry.Entries.Add(new BacnetDateRange(ToBacnetDate(s), ToBacnetDate(e)));
                    r.Close(1);
                }
                r.Close(0);
                ev.period = entry;
            }
            r.Open(2);
            while (!r.IsClose(2)) ev.listOfTimeValues.Add(new BacdllUtil.BACnetTimeValue { time = (DateTime)r.App().Value, value = r.App() });
            r.Close(2);
            ev.eventPriority = r.CtxUInt(3);
            return ev;
        }

        #endregion
    }
}
