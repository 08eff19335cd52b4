using Newtonsoft.Json.Linq;
using SYLETIX;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.BACnet;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CALTATIA
{
    /// <summary>
    /// BACnet/IP client of the device manager: one UDP socket, confirmed requests without
    /// segmentation, devices' addresses learnt from I-Am. Link settings come from the environment:
    /// BACNET_IFACE (local IPv4 address), BACNET_IP_PORT (the devices' UDP port), BACNET_APDU_TIMEOUT
    /// (ms) and BACNET_SIMU_IP_PORT (the simulated device on 127.0.0.1). isHost false addresses the
    /// simulated device. Failures return null or false.
    /// The terminal tunnel uses the device's proprietary property 4216: writing 01 01 / 01 03 opens
    /// the terminal, 01 02 / 01 04 closes it; array index 1 carries terminal text as octets (written:
    /// a command, read: the output waiting in the device, which the read takes away), array index 2
    /// the same with each octet XORed with the key, the low byte of the device id.
    /// </summary>
    public static partial class BacdllUtil
    {
        private const uint PROP_WEEKLY_SCHEDULE = 123, PROP_EXCEPTION_SCHEDULE = 38, PROP_TERMINAL = 4216;
        private const int FILE_CHUNK = 1024;

        private class Pending
        {
            public readonly ManualResetEvent Done = new ManualResetEvent(false);
            public byte[] Buf;
            public int Pos;
        }

        private class Dev
        {
            public IPEndPoint Ep;
            public uint Apdu;
            public DateTime Seen;
        }

        /// <summary>A COV subscription of this client, renewed by CreateSubscription with the same subscribe_id.</summary>
        public class Subscription
        {
            public uint device_id;
            public uint object_id;
            public uint subscribe_id;
            public bool is_host;
            public DateTime sub_time;
        }

        private static readonly object sync = new object();
        private static UdpClient udp;
        private static byte invokeId;
        private static readonly Dictionary<byte, Pending> pending = new Dictionary<byte, Pending>();
        private static readonly Dictionary<uint, Dev> devs = new Dictionary<uint, Dev>();
        private static readonly Dictionary<string, ICollection<BacnetPropertyValue>> covCache = new Dictionary<string, ICollection<BacnetPropertyValue>>();
        private static uint termDevId;
        private static bool termHost = true;

        #region link

        private static int EnvInt(string name, int dft)
        {
            int v;
            return int.TryParse(Environment.GetEnvironmentVariable(name), out v) && v > 0 ? v : dft;
        }

        private static int ApduTimeout { get { return EnvInt("BACNET_APDU_TIMEOUT", 1000); } }

        private static IPAddress Iface()
        {
            IPAddress a;
            return IPAddress.TryParse(Environment.GetEnvironmentVariable("BACNET_IFACE") ?? "", out a) && a.AddressFamily == AddressFamily.InterNetwork ? a : IPAddress.Any;
        }

        private static IPEndPoint SimuEp { get { return new IPEndPoint(IPAddress.Loopback, EnvInt("BACNET_SIMU_IP_PORT", 0xBAC1)); } }

        private static UdpClient Sock()
        {
            lock (sync)
            {
                if (udp == null)
                {
                    UdpClient u = new UdpClient(new IPEndPoint(Iface(), 0)) { EnableBroadcast = true };
                    udp = u;
                    new Thread(() => Receive(u)) { IsBackground = true, Name = "BacdllUtil" }.Start();
                }
                return udp;
            }
        }

        private static void Receive(UdpClient u)
        {
            while (true)
            {
                IPEndPoint from = null;
                byte[] d;
                try { d = u.Receive(ref from); }
                catch (Exception)
                {
                    if (udp != u) return;       // closed by bacflush
                    continue;                   // e.g. an ICMP port-unreachable report
                }
                try { Dispatch(u, d, from); }
                catch (Exception) { }           // a malformed datagram is dropped
            }
        }

        private static void Dispatch(UdpClient u, byte[] d, IPEndPoint from)
        {
            int p = BacCodec.ApduStart(d);
            if (p < 0) return;
            byte type = (byte)(d[p] & 0xF0);
            if (type == BacCodec.PDU_UNCONFIRMED)
            {
                BacCodec.Reader r = new BacCodec.Reader(d, p + 2);
                if (d[p + 1] == BacCodec.SVC_I_AM)
                {
                    BacnetObjectId id = (BacnetObjectId)r.App().Value;
                    uint apdu = (uint)r.App().Value;
                    lock (sync) devs[id.instance] = new Dev { Ep = from, Apdu = apdu, Seen = DateTime.Now };
                }
                else if (d[p + 1] == BacCodec.SVC_UNCONFIRMED_COV)
                    CovNotification(r);
            }
            else if (type == BacCodec.PDU_CONFIRMED)
            {
                if (d[p + 3] != BacCodec.SVC_CONFIRMED_COV) return;
                CovNotification(new BacCodec.Reader(d, p + 4));
                byte[] ack = BacCodec.Frame(new List<byte> { BacCodec.PDU_SIMPLE_ACK, d[p + 2], BacCodec.SVC_CONFIRMED_COV }, false);
                u.Send(ack, ack.Length, from);
            }
            else
            {
                Pending pd;
                lock (sync) pending.TryGetValue(d[p + 1], out pd);
                if (pd == null) return;
                pd.Buf = d;
                pd.Pos = p;
                pd.Done.Set();
            }
        }

        private static void CovNotification(BacCodec.Reader r)
        {
            uint pid = r.CtxUInt(0);
            BacnetObjectId dev = r.CtxObjId(1);
            BacnetObjectId obj = r.CtxObjId(2);
            r.CtxUInt(3);
            r.Open(4);
            List<BacnetPropertyValue> values = new List<BacnetPropertyValue>();
            while (!r.IsClose(4))
            {
                BacnetPropertyValue v = new BacnetPropertyValue();
                uint prop = r.CtxUInt(0);
                v.property = new BacnetPropertyReference(prop, r.IsCtx(1) ? r.CtxUInt(1) : BacCodec.ALL);
                r.Open(2);
                v.value = BacCodec.ReadValues(r, 2, prop);
                r.Close(2);
                if (r.IsCtx(3)) v.priority = (byte)r.CtxUInt(3);
                values.Add(v);
            }
            lock (sync) covCache[CovKey(dev.instance, pid, ObjId(obj))] = values;
        }

        private static string CovKey(uint devid, uint subscribeId, uint objid) { return devid + ":" + subscribeId + ":" + objid; }

        private static BacnetObjectId ObjId(uint objid) { return new BacnetObjectId((BacnetObjectTypes)(objid >> 22), objid & 0x3FFFFF); }

        private static uint ObjId(BacnetObjectId id) { return ((uint)id.type << 22) | id.instance; }

        /// <summary>Where Who-Is goes: the simulator, the given address, or the local broadcast (the address itself on a loopback link).</summary>
        private static IPEndPoint WhoIsTarget(string ip, int port, bool isHost)
        {
            if (!isHost) return SimuEp;
            if (port <= 0) port = EnvInt("BACNET_IP_PORT", 0xBAC0);
            IPAddress a;
            if (!string.IsNullOrEmpty(ip) && IPAddress.TryParse(ip, out a)) return new IPEndPoint(a, port);
            a = Iface();
            return new IPEndPoint(IPAddress.IsLoopback(a) ? a : IPAddress.Broadcast, port);
        }

        /// <summary>Sends Who-Is (every 300 ms) until the timeout, or until the one device asked for has answered; returns the devices that answered.</summary>
        private static Dictionary<uint, Dev> WhoIs(IPEndPoint to, int min, int max)
        {
            List<byte> apdu = new List<byte> { BacCodec.PDU_UNCONFIRMED, BacCodec.SVC_WHO_IS };
            bool range = min >= 0 && max >= min;
            if (range) { BacCodec.CtxUInt(apdu, 0, (uint)min); BacCodec.CtxUInt(apdu, 1, (uint)max); }
            byte[] f = BacCodec.Frame(apdu, to.Address.Equals(IPAddress.Broadcast));
            DateTime start = DateTime.Now;
            Func<Dictionary<uint, Dev>> found = () =>
            {
                lock (sync) return devs.Where(kv => kv.Value.Seen >= start && (!range || (kv.Key >= min && kv.Key <= max))).ToDictionary(kv => kv.Key, kv => kv.Value);
            };
            for (int t = 0; t < ApduTimeout; t += 100)
            {
                if (t % 300 == 0) Sock().Send(f, f.Length, to);
                Thread.Sleep(100);
                if (range && min == max && found().Count > 0) break;
            }
            return found();
        }

        private static IPEndPoint Address(uint devid, bool isHost)
        {
            Dev d;
            lock (sync) if (devs.TryGetValue(devid, out d)) return d.Ep;
            return WhoIs(WhoIsTarget("", 0, isHost), (int)devid, (int)devid).TryGetValue(devid, out d) ? d.Ep : null;
        }

        /// <summary>
        /// Sends a confirmed request and waits for the answer: a reader after the service choice of
        /// a ComplexACK (ack true), after the service of a SimpleACK, or at the error class of an
        /// Error (ack false); null on timeout, reject or abort.
        /// </summary>
        private static BacCodec.Reader Request(uint devid, bool isHost, byte service, List<byte> body, out bool ack)
        {
            ack = false;
            IPEndPoint to = Address(devid, isHost);
            if (to == null) return null;
            Pending pd = new Pending();
            byte inv;
            lock (sync)
            {
                inv = invokeId++;
                pending[inv] = pd;
            }
            try
            {
                List<byte> apdu = new List<byte> { BacCodec.PDU_CONFIRMED, 0x05, inv, service };
                apdu.AddRange(body);
                byte[] f = BacCodec.Frame(apdu, false);
                Sock().Send(f, f.Length, to);
                if (!pd.Done.WaitOne(ApduTimeout)) return null;
            }
            finally
            {
                lock (sync) pending.Remove(inv);
            }
            byte type = (byte)(pd.Buf[pd.Pos] & 0xF0);
            ack = type == BacCodec.PDU_COMPLEX_ACK || type == BacCodec.PDU_SIMPLE_ACK;
            if (ack || type == BacCodec.PDU_ERROR) return new BacCodec.Reader(pd.Buf, pd.Pos + 3);
            return null;
        }

        private static BacnetError ReadError(BacCodec.Reader r)
        {
            if (r.IsOpen(0)) r.Open(0);     // errors of some services come wrapped
            return new BacnetError((uint)r.App().Value, (BacnetErrorCodes)(uint)r.App().Value);
        }

        private static T Safe<T>(Func<T> f)
        {
            try { return f(); }
            catch (Exception) { return default(T); }     // no link, a malformed answer or a value of the wrong type
        }

        #endregion

        #region discovery and link state

        /// <summary>
        /// Who-Is to ip:port (the local broadcast when ip is empty, the simulator when isHost is
        /// false) for instances min..max (all when min is negative). Returns {"devices":[{"device",
        /// "mac" (ip:port), "snet", "smac", "apdu"}]}, or "" when no device answered.
        /// </summary>
        public static string bacwi(string ip, int port, int min, int max, bool isHost = true)
        {
            Dictionary<uint, Dev> found = Safe(() => WhoIs(WhoIsTarget(ip, port, isHost), min, max));
            if (found == null || found.Count == 0) return "";
            JArray ja = new JArray();
            foreach (KeyValuePair<uint, Dev> kv in found)
                ja.Add(new JObject { { "device", kv.Key }, { "mac", kv.Value.Ep.Address + ":" + kv.Value.Ep.Port }, { "snet", "" }, { "smac", "" }, { "apdu", kv.Value.Apdu } });
            return new JObject { { "devices", ja } }.ToString();
        }

        /// <summary>
        /// Takes new link settings: for the host link the socket is reopened on the next call and
        /// every learnt address is forgotten; for the simulator only its address is.
        /// </summary>
        public static void bacflush(bool isHost)
        {
            lock (sync)
            {
                if (isHost)
                {
                    UdpClient u = udp;
                    udp = null;
                    if (u != null) u.Close();
                    devs.Clear();
                }
                else
                {
                    IPEndPoint simu = SimuEp;
                    foreach (uint id in devs.Where(kv => kv.Value.Ep.Equals(simu)).Select(kv => kv.Key).ToList()) devs.Remove(id);
                }
            }
        }

        /// <summary>True when the link's socket is open (it is opened here if need be).</summary>
        public static bool bacstatecheck()
        {
            return Safe(() => Sock() != null);
        }

        /// <summary>TimeSynchronization (unconfirmed) with the given local date and time.</summary>
        public static bool bactimesync(uint devid, DateTime time, bool isHost = true)
        {
            return Safe(() =>
            {
                IPEndPoint to = Address(devid, isHost);
                if (to == null) return false;
                List<byte> apdu = new List<byte> { BacCodec.PDU_UNCONFIRMED, BacCodec.SVC_TIME_SYNC };
                BacCodec.App(apdu, new BacnetValue(BacnetApplicationTags.BACNET_APPLICATION_TAG_DATE, time));
                BacCodec.App(apdu, new BacnetValue(BacnetApplicationTags.BACNET_APPLICATION_TAG_TIME, time));
                byte[] f = BacCodec.Frame(apdu, false);
                Sock().Send(f, f.Length, to);
                return true;
            });
        }

        #endregion

        #region read and write

        /// <summary>ReadProperty; index uint.MaxValue reads the whole property. Null on any failure.</summary>
        public static IList<BacnetValue> bacrp(uint devid, uint objid, BacEnum.BACNET_PROPERTY_ID prop, uint index = uint.MaxValue, bool isHost = true)
        {
            return Safe(() =>
            {
                List<byte> b = new List<byte>();
                BacCodec.CtxObjId(b, 0, ObjId(objid));
                BacCodec.CtxUInt(b, 1, (uint)prop);
                if (index != BacCodec.ALL) BacCodec.CtxUInt(b, 2, index);
                bool ack;
                BacCodec.Reader r = Request(devid, isHost, BacCodec.SVC_READ_PROP, b, out ack);
                if (r == null || !ack) return null;
                r.CtxObjId(0);
                uint pid = r.CtxUInt(1);
                if (r.IsCtx(2)) r.CtxUInt(2);
                r.Open(3);
                return (IList<BacnetValue>)BacCodec.ReadValues(r, 3, pid);
            });
        }

        /// <summary>ReadPropertyMultiple of several properties of one object.</summary>
        public static IList<BacnetReadAccessResult> bacrpm(uint devid, uint objid, IList<BacnetPropertyReference> props, bool isHost = true)
        {
            return Rpm(devid, new[] { new KeyValuePair<uint, IList<BacnetPropertyReference>>(objid, props) }, isHost);
        }

        /// <summary>ReadPropertyMultiple: for each object id, the whole of each property listed.</summary>
        public static IList<BacnetReadAccessResult> bacrpm(uint devid, Dictionary<uint, List<BacEnum.BACNET_PROPERTY_ID>> props, bool isHost = true)
        {
            return Rpm(devid, props.Select(kv => new KeyValuePair<uint, IList<BacnetPropertyReference>>(kv.Key,
                kv.Value.Select(p => new BacnetPropertyReference((uint)p, BacCodec.ALL)).ToList())), isHost);
        }

        /// <summary>ReadPropertyMultiple of one property of several objects.</summary>
        public static IList<BacnetReadAccessResult> bacrpm(uint devid, BacEnum.BACNET_PROPERTY_ID prop, uint[] objids, bool isHost = true)
        {
            return Rpm(devid, objids.Select(o => new KeyValuePair<uint, IList<BacnetPropertyReference>>(o,
                new List<BacnetPropertyReference> { new BacnetPropertyReference((uint)prop, BacCodec.ALL) })), isHost);
        }

        /// <summary>ReadPropertyMultiple with the properties of each object written "prop[index],prop,".</summary>
        public static IList<BacnetReadAccessResult> bacrpm(uint devid, List<KeyValuePair<uint, string>> props, bool isHost = true)
        {
            return Rpm(devid, props.Select(kv => new KeyValuePair<uint, IList<BacnetPropertyReference>>(kv.Key,
                kv.Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s =>
                {
                    string[] a = s.Trim().TrimEnd(']').Split('[');
                    return new BacnetPropertyReference(Convert.ToUInt32(a[0]), a.Length > 1 ? Convert.ToUInt32(a[1]) : BacCodec.ALL);
                }).ToList())), isHost);
        }

        private static IList<BacnetReadAccessResult> Rpm(uint devid, IEnumerable<KeyValuePair<uint, IList<BacnetPropertyReference>>> specs, bool isHost)
        {
            return Safe(() =>
            {
                List<byte> b = new List<byte>();
                foreach (KeyValuePair<uint, IList<BacnetPropertyReference>> spec in specs)
                {
                    BacCodec.CtxObjId(b, 0, ObjId(spec.Key));
                    BacCodec.Open(b, 1);
                    foreach (BacnetPropertyReference p in spec.Value)
                    {
                        BacCodec.CtxUInt(b, 0, p.propertyIdentifier);
                        if (p.propertyArrayIndex != BacCodec.ALL) BacCodec.CtxUInt(b, 1, p.propertyArrayIndex);
                    }
                    BacCodec.Close(b, 1);
                }
                bool ack;
                BacCodec.Reader r = Request(devid, isHost, BacCodec.SVC_READ_PROP_MULTIPLE, b, out ack);
                if (r == null || !ack) return null;
                List<BacnetReadAccessResult> results = new List<BacnetReadAccessResult>();
                while (!r.End)
                {
                    BacnetObjectId oid = r.CtxObjId(0);
                    List<BacnetPropertyValue> values = new List<BacnetPropertyValue>();
                    r.Open(1);
                    while (!r.IsClose(1))
                    {
                        BacnetPropertyValue v = new BacnetPropertyValue();
                        uint prop = r.CtxUInt(2);
                        v.property = new BacnetPropertyReference(prop, r.IsCtx(3) ? r.CtxUInt(3) : BacCodec.ALL);
                        if (r.IsOpen(4))
                        {
                            r.Open(4);
                            v.value = BacCodec.ReadValues(r, 4, prop);
                            r.Close(4);
                        }
                        else
                        {
                            r.Open(5);
                            v.value = new List<BacnetValue> { new BacnetValue(BacnetApplicationTags.BACNET_APPLICATION_TAG_ERROR, ReadError(r)) };
                            r.Close(5);
                        }
                        values.Add(v);
                    }
                    r.Close(1);
                    results.Add(new BacnetReadAccessResult(oid, values));
                }
                return (IList<BacnetReadAccessResult>)results;
            });
        }

        /// <summary>The values read for prop in one ReadPropertyMultiple result; null when missing or an error.</summary>
        public static IList<BacnetValue> bacAnalysisBacnetReadAccessResult(BacnetReadAccessResult result, BacEnum.BACNET_PROPERTY_ID prop)
        {
            if (result.values == null) return null;
            foreach (BacnetPropertyValue v in result.values)
            {
                if (v.property.propertyIdentifier != (uint)prop) continue;
                if (v.value == null || (v.value.Count > 0 && v.value[0].Value is BacnetError)) return null;
                return v.value;
            }
            return null;
        }

        /// <summary>WriteProperty of one value converted to tag (NULL relinquishes the priority); index -1 writes the whole property.</summary>
        public static bool bacwp(uint devid, uint objid, BacEnum.BACNET_PROPERTY_ID prop, BacEnum.BACNET_OBJECT_PRIORITY priority, int index, BacEnum.BACNET_APPLICATION_TAG tag, object value, bool isHost = true)
        {
            BacnetError be;
            return bacwp2(devid, objid, prop, priority, index, tag, value, out be, isHost);
        }

        /// <summary>As bacwp; be holds the device's error when the write fails (error code OTHER on no answer).</summary>
        public static bool bacwp2(uint devid, uint objid, BacEnum.BACNET_PROPERTY_ID prop, BacEnum.BACNET_OBJECT_PRIORITY priority, int index, BacEnum.BACNET_APPLICATION_TAG tag, object value, out BacnetError be, bool isHost = true)
        {
            BacnetError err = new BacnetError();
            bool ok = Safe(() =>
            {
                List<byte> b = new List<byte>();
                BacCodec.CtxObjId(b, 0, ObjId(objid));
                BacCodec.CtxUInt(b, 1, (uint)prop);
                if (index >= 0) BacCodec.CtxUInt(b, 2, (uint)index);
                BacCodec.Open(b, 3);
                BacCodec.App(b, new BacnetValue((BacnetApplicationTags)tag, value));
                BacCodec.Close(b, 3);
                if (priority >= (BacEnum.BACNET_OBJECT_PRIORITY)1 && priority <= BacEnum.BACNET_OBJECT_PRIORITY.PRIORITY_16) BacCodec.CtxUInt(b, 4, (uint)priority);
                bool ack;
                BacCodec.Reader r = Request(devid, isHost, BacCodec.SVC_WRITE_PROP, b, out ack);
                if (r != null && !ack) err = ReadError(r);
                return ack;
            });
            be = err;
            return ok;
        }

        #endregion

        #region files

        /// <summary>AtomicReadFile (stream access) of the whole file into path.</summary>
        public static bool bacarf(uint devid, uint objid, string path, bool isHost = true)
        {
            return Safe(() =>
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    bool eof = false;
                    while (!eof)
                    {
                        List<byte> b = new List<byte>();
                        BacCodec.App(b, new BacnetValue(BacnetApplicationTags.BACNET_APPLICATION_TAG_OBJECT_ID, ObjId(objid)));
                        BacCodec.Open(b, 0);
                        BacCodec.App(b, new BacnetValue(BacnetApplicationTags.BACNET_APPLICATION_TAG_SIGNED_INT, (int)ms.Length));
                        BacCodec.App(b, new BacnetValue(BacnetApplicationTags.BACNET_APPLICATION_TAG_UNSIGNED_INT, FILE_CHUNK));
                        BacCodec.Close(b, 0);
                        bool ack;
                        BacCodec.Reader r = Request(devid, isHost, BacCodec.SVC_READ_FILE, b, out ack);
                        if (r == null || !ack) return false;
                        eof = (bool)r.App().Value;
                        r.Open(0);
                        r.App();
                        byte[] data = (byte[])r.App().Value;
                        ms.Write(data, 0, data.Length);
                        if (data.Length == 0) eof = true;
                    }
                    File.WriteAllBytes(path, ms.ToArray());
                    return true;
                }
            });
        }

        /// <summary>AtomicWriteFile (stream access) of the file at path, from position 0.</summary>
        public static bool bacawf(uint devid, uint objid, string path, bool isHost = true)
        {
            return Safe(() =>
            {
                byte[] all = File.ReadAllBytes(path);
                int pos = 0;
                do
                {
                    List<byte> b = new List<byte>();
                    BacCodec.App(b, new BacnetValue(BacnetApplicationTags.BACNET_APPLICATION_TAG_OBJECT_ID, ObjId(objid)));
                    BacCodec.Open(b, 0);
                    BacCodec.App(b, new BacnetValue(BacnetApplicationTags.BACNET_APPLICATION_TAG_SIGNED_INT, pos));
                    BacCodec.App(b, new BacnetValue(BacnetApplicationTags.BACNET_APPLICATION_TAG_OCTET_STRING, all.Skip(pos).Take(FILE_CHUNK).ToArray()));
                    BacCodec.Close(b, 0);
                    bool ack;
                    if (Request(devid, isHost, BacCodec.SVC_WRITE_FILE, b, out ack) == null || !ack) return false;
                    pos += FILE_CHUNK;
                } while (pos < all.Length);
                return true;
            });
        }

        #endregion

        #region COV

        /// <summary>SubscribeCOV for lifetime seconds; null when the device refuses or does not answer.</summary>
        public static Subscription CreateSubscription(uint devid, uint objid, uint subscribe_id, bool issue_confirmed, uint lifetime, bool isHost = true)
        {
            return Safe(() =>
            {
                List<byte> b = new List<byte>();
                BacCodec.CtxUInt(b, 0, subscribe_id);
                BacCodec.CtxObjId(b, 1, ObjId(objid));
                BacCodec.CtxBool(b, 2, issue_confirmed);
                BacCodec.CtxUInt(b, 3, lifetime);
                bool ack;
                if (Request(devid, isHost, BacCodec.SVC_SUBSCRIBE_COV, b, out ack) == null || !ack) return null;
                return new Subscription { device_id = devid, object_id = objid, subscribe_id = subscribe_id, is_host = isHost, sub_time = DateTime.Now };
            });
        }

        /// <summary>Cancels the subscription (SubscribeCOV without lifetime) and drops its cached values.</summary>
        public static bool DeleteSubscription(uint devid, Subscription sid, bool isHost = true)
        {
            lock (sync) covCache.Remove(CovKey(devid, sid.subscribe_id, sid.object_id));
            return Safe(() =>
            {
                List<byte> b = new List<byte>();
                BacCodec.CtxUInt(b, 0, sid.subscribe_id);
                BacCodec.CtxObjId(b, 1, ObjId(sid.object_id));
                bool ack;
                return Request(devid, isHost, BacCodec.SVC_SUBSCRIBE_COV, b, out ack) != null && ack;
            });
        }

        /// <summary>The values of the last COV notification for the subscription; null before the first.</summary>
        public static ICollection<BacnetPropertyValue> GetCovValueFromCache(Subscription sid)
        {
            ICollection<BacnetPropertyValue> values;
            lock (sync) return covCache.TryGetValue(CovKey(sid.device_id, sid.subscribe_id, sid.object_id), out values) ? values : null;
        }

        #endregion

        #region schedules

        /// <summary>The weekly schedule: seven lists (Monday first) of "HH:mm:ss value" entries; null on failure.</summary>
        public static List<List<string>> GetWeeklySchedule(uint devid, uint objid, bool isHost = true)
        {
            IList<BacnetValue> days = bacrp(devid, objid, (BacEnum.BACNET_PROPERTY_ID)PROP_WEEKLY_SCHEDULE, BacCodec.ALL, isHost);
            if (days == null) return null;
            return days.Select(d => (d.Value as List<BACnetTimeValue> ?? new List<BACnetTimeValue>())
                .Select(tv => tv.time.ToString("HH:mm:ss") + " " + tv.value.ToString()).ToList()).ToList();
        }

        /// <summary>The exception schedule's special events; null on failure.</summary>
        public static List<BACnetSpecialEvent> GetExpectSchedule(uint devid, uint objid, bool isHost = true)
        {
            IList<BacnetValue> events = bacrp(devid, objid, (BacEnum.BACNET_PROPERTY_ID)PROP_EXCEPTION_SCHEDULE, BacCodec.ALL, isHost);
            if (events == null) return null;
            return events.Select(e => e.Value).OfType<BACnetSpecialEvent>().ToList();
        }

        #endregion

        #region terminal tunnel

        /// <summary>Writes the terminal property (open or close the terminal) and makes the device the target of the bactelnet calls.</summary>
        public static bool bacterminal(uint devid, uint objid, BacEnum.BACNET_PROPERTY_ID prop, BacEnum.BACNET_OBJECT_PRIORITY priority, int index, BacEnum.BACNET_APPLICATION_TAG tag, object value, bool isHost = true)
        {
            termDevId = devid;
            termHost = isHost;
            return bacwp(devid, objid, prop, priority, index, tag, value, isHost);
        }

        private static byte[] Xor(byte[] data, byte? key)
        {
            return key == null ? data : data.Select(x => (byte)(x ^ key.Value)).ToArray();
        }

        private static bool TelnetWrite(string cmd, byte? key, bool isHost)
        {
            return bacwp(termDevId, ObjId(new BacnetObjectId(BacnetObjectTypes.OBJECT_DEVICE, termDevId)), (BacEnum.BACNET_PROPERTY_ID)PROP_TERMINAL,
                BacEnum.BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY, key == null ? 1 : 2, BacEnum.BACNET_APPLICATION_TAG.BACNET_APPLICATION_TAG_OCTET_STRING,
                Xor(Encoding.UTF8.GetBytes(cmd), key), isHost);
        }

        /// <summary>The terminal output waiting in the device, asking again for up to wait ms while there is none; "" when none.</summary>
        private static string TelnetRead(byte? key, int wait)
        {
            DateTime end = DateTime.Now.AddMilliseconds(wait);
            do
            {
                IList<BacnetValue> v = bacrp(termDevId, ObjId(new BacnetObjectId(BacnetObjectTypes.OBJECT_DEVICE, termDevId)),
                    (BacEnum.BACNET_PROPERTY_ID)PROP_TERMINAL, key == null ? 1u : 2u, termHost);
                byte[] data = v != null && v.Count > 0 ? v[0].Value as byte[] : null;
                if (data != null && data.Length > 0) return Encoding.UTF8.GetString(Xor(data, key));
                if (DateTime.Now < end) Thread.Sleep(50);
            } while (DateTime.Now < end);
            return "";
        }

        public static bool bactelnetwrite(string cmd, bool isHost = true) { return TelnetWrite(cmd, null, isHost); }

        public static bool bactelnetwrite_XOR(string cmd, byte key, bool isHost = true) { return TelnetWrite(cmd, key, isHost); }

        public static string bactelnetread(int wait) { return TelnetRead(null, wait); }

        public static string bactelnetread_XOR(byte key, int wait) { return TelnetRead(key, wait); }

        /// <summary>Drops the terminal output waiting in the device.</summary>
        public static void bactelnetclean()
        {
            TelnetRead(null, 0);
        }

        #endregion
    }
}
