// Stands in for the DDC controller and its simulator DDCVM.exe: a BACnet/IP device on a loopback UDP port, its objects loaded from the configuration database (ddc.db), its block programs run by the tool's own engine (PELNOZA's Json2Cct).
using CALTATIA;
using Newtonsoft.Json.Linq;
using PELNOZA;
using SYLETIX;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.BACnet;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;

namespace DDCDevice
{
    /// <summary>
    /// Answers Who-Is, ReadProperty(Multiple), WriteProperty with the priority array, AtomicRead/
    /// WriteFile on files of its folder, SubscribeCOV with notifications, TimeSynchronization, the
    /// controller's proprietary properties and the terminal tunnel (property 4216, see BacdllUtil).
    /// Each block program (table Programs) is a PROGRAM object whose property 4225 runs it: START
    /// every cycle, PAUSE not, KEEP one step. Property 164 of a block object is the value of its
    /// ports, inputs at [0..], outputs at [2100+n]; writing 164 or 85 there sets the port.
    /// Its Modbus master ports poll the read commands of their slaves; logcat's trace shows the frames.
    /// </summary>
    public class Device
    {
        const BacnetApplicationTags NUL = BacnetApplicationTags.BACNET_APPLICATION_TAG_NULL, BOOL = BacnetApplicationTags.BACNET_APPLICATION_TAG_BOOLEAN,
            UINT = BacnetApplicationTags.BACNET_APPLICATION_TAG_UNSIGNED_INT, REAL = BacnetApplicationTags.BACNET_APPLICATION_TAG_REAL,
            OCTETS = BacnetApplicationTags.BACNET_APPLICATION_TAG_OCTET_STRING, STR = BacnetApplicationTags.BACNET_APPLICATION_TAG_CHARACTER_STRING,
            ENUM = BacnetApplicationTags.BACNET_APPLICATION_TAG_ENUMERATED, OID = BacnetApplicationTags.BACNET_APPLICATION_TAG_OBJECT_ID,
            BITS = BacnetApplicationTags.BACNET_APPLICATION_TAG_BIT_STRING, DATE = BacnetApplicationTags.BACNET_APPLICATION_TAG_DATE,
            TIME = BacnetApplicationTags.BACNET_APPLICATION_TAG_TIME, RAW = BacnetApplicationTags.BACNET_APPLICATION_TAG_CONSTRUCTED,
            SINT = BacnetApplicationTags.BACNET_APPLICATION_TAG_SIGNED_INT;
        const uint P_DESCRIPTION = 28, P_FILE_SIZE = 42, P_OBJECT_ID = 75, P_OBJECT_LIST = 76, P_OBJECT_NAME = 77, P_OBJECT_TYPE = 79,
            P_OUT_OF_SERVICE = 81, P_PRESENT_VALUE = 85, P_PRIORITY_ARRAY = 87, P_PROGRAM_CHANGE = 90, P_PROGRAM_STATE = 92,
            P_RELINQUISH_DEFAULT = 104, P_STATUS_FLAGS = 111, P_SCHEDULE_DEFAULT = 174, P_LOCAL_DATE = 56, P_LOCAL_TIME = 57, P_RESET = 4206, P_TERMINAL = 4216;
        const int MAX_APDU = 1476;

        class Obj
        {
            public BacnetObjectId Id;
            public Dictionary<uint, List<BacnetValue>> P = new Dictionary<uint, List<BacnetValue>>();
            public BacnetValue[] Pri;           // the priority array of a commandable object
            public string File;                 // the file of a file object
            public List<BacdllUtil.BACnetTimeValue>[] Week;     // the days of a schedule, Monday first
            public uint Controlled = uint.MaxValue;             // the object whose present value a loop controls
        }

        class Pgm { public Json2Cct Engine; public List<FuncUnit> Funcs; public Obj Obj; public uint Cycle; public DateTime Next; }

        /// <summary>A Modbus master port: its read commands (slave address, function, start register, count), polled in turn.</summary>
        class MbPort { public uint Num, Type, Gap, Timeout, Period; public List<byte[]> Cmds = new List<byte[]>(); public int Next; public DateTime Due; public ushort Tid; }

        class Sub { public IPEndPoint Ep; public uint Pid; public BacnetObjectId Obj; public bool Confirmed; public DateTime End; public string Last; }

        // table of the configuration -> object type; column -> property and its tag
        static readonly Dictionary<string, BacnetObjectTypes> tables = new Dictionary<string, BacnetObjectTypes> {
            { "AIMsg", BacnetObjectTypes.OBJECT_ANALOG_INPUT }, { "AOMsg", BacnetObjectTypes.OBJECT_ANALOG_OUTPUT }, { "AVMsg", BacnetObjectTypes.OBJECT_ANALOG_VALUE },
            { "BIMsg", BacnetObjectTypes.OBJECT_BINARY_INPUT }, { "BOMsg", BacnetObjectTypes.OBJECT_BINARY_OUTPUT }, { "BVMsg", BacnetObjectTypes.OBJECT_BINARY_VALUE },
            { "MVMsg", BacnetObjectTypes.OBJECT_MULTI_STATE_VALUE }, { "ACCMsg", BacnetObjectTypes.OBJECT_ACCUMULATOR }, { "ProgramMsg", BacnetObjectTypes.OBJECT_PROGRAM },
            { "SCHEDULEMsg", BacnetObjectTypes.OBJECT_SCHEDULE }, { "LoopMsg", BacnetObjectTypes.OBJECT_LOOP }, { "FileMsg", BacnetObjectTypes.OBJECT_FILE },
            { "TRENDLOGMsg", BacnetObjectTypes.OBJECT_TRENDLOG } };
        static readonly Dictionary<string, KeyValuePair<uint, BacnetApplicationTags>> columns = new Dictionary<string, KeyValuePair<uint, BacnetApplicationTags>> {
            { "ObjectName", Col(P_OBJECT_NAME, STR) }, { "Description", Col(P_DESCRIPTION, STR) }, { "OutOfService", Col(P_OUT_OF_SERVICE, BOOL) },
            { "ActiveText", Col(4, STR) }, { "InactiveText", Col(46, STR) }, { "DeviceType", Col(31, STR) }, { "Units", Col(117, ENUM) },
            { "MinPresValue", Col(69, REAL) }, { "MaxPresValue", Col(65, REAL) }, { "Resolution", Col(106, REAL) }, { "COVIncrement", Col(22, REAL) },
            { "UpdateInterval", Col(118, UINT) }, { "Polarity", Col(84, ENUM) }, { "Location", Col(58, STR) }, { "DatabaseRevision", Col(155, UINT) },
            { "PriorityForWriting", Col(88, UINT) }, { "TrendlogEnable", Col(133, BOOL) }, { "StopWhenFull", Col(144, BOOL) }, { "AlignInterval", Col(193, BOOL) },
            { "BufferSize", Col(126, UINT) }, { "LogInterval", Col(134, UINT) }, { "IntervalOffset", Col(195, UINT) },
            { "MinimumOffTime", Col(66, UINT) }, { "MinimumOnTime", Col(67, UINT) }, { "Archive", Col(13, BOOL) }, { "UTCOffset", Col(119, SINT) },
            { "DaylightSavingsStatus", Col(24, BOOL) }, { "APDUTimeout", Col(11, UINT) }, { "NumberOfAPDURetries", Col(73, UINT) },
            { "OutputUnits", Col(82, ENUM) }, { "MaximumOutput", Col(61, REAL) }, { "MinimumOutput", Col(68, REAL) }, { "Bias", Col(14, REAL) },
            { "Action", Col(2, ENUM) }, { "SetpointValue", Col(108, REAL) }, { "ProportionalConstant", Col(93, REAL) }, { "ProportionalConstantUnits", Col(94, ENUM) },
            { "IntegralConstant", Col(49, REAL) }, { "IntegralConstantUnits", Col(50, ENUM) }, { "DerivativeConstant", Col(26, REAL) },
            { "DerivativeConstantUnits", Col(27, ENUM) }, { "ControlledVariableUnits", Col(20, ENUM) } };
        // program state after each program request: ready, load, run, halt, restart, unload -> running/halted/idle
        static readonly uint[] pgmState = { 2, 2, 2, 4, 2, 0 };
        // a date and time left unspecified (all fields 255), as a controller holds an unset start or stop time
        static readonly byte[] anyDateTime = { 0xA4, 255, 255, 255, 255, 0xB4, 255, 255, 255, 255 };
        // the controller's files, by file object instance
        static readonly string[] files = { "ddc.db", "runlog", "rcdlog", "ddclog", "PUBLIC.lua", "DEBUG.lua" };

        static KeyValuePair<uint, BacnetApplicationTags> Col(uint p, BacnetApplicationTags t) { return new KeyValuePair<uint, BacnetApplicationTags>(p, t); }

        readonly object sync = new object();
        readonly uint devId;
        readonly string folder, config;
        readonly UdpClient udp;
        readonly SortedDictionary<uint, Obj> objs = new SortedDictionary<uint, Obj>();
        readonly List<Sub> subs = new List<Sub>();
        readonly List<Pgm> pgms = new List<Pgm>();
        readonly bool debug;                        // started for debugging: the programs wait for 4225
        bool stopped;
        readonly StringBuilder term = new StringBuilder();
        bool termOpen, logcat;
        readonly List<string> tags = new List<string>();  // the tags logcat shows (its -s arguments), all when none
        readonly List<MbPort> mbPorts = new List<MbPort>();
        uint received, sent;                        // packets, for the status block (4213)
        // hardware id of each I/O module type of ModbusSlaveDevList.DevType (DevTypeMgr.HW2DevType read backwards)
        static readonly Dictionary<uint, byte> iomHw = new Dictionary<uint, byte> { { 15, 2 }, { 13, 3 }, { 12, 4 }, { 17, 5 }, { 16, 6 }, { 18, 8 }, { 521, 9 }, { 522, 10 }, { 523, 11 } };
        string pwdDown = "", pwdUp = "";            // the configuration's download/upload passwords (ProjectMsg)
        TimeSpan clock = TimeSpan.Zero;
        DateTime restart;
        Thread thread;

        public int Port { get { return ((IPEndPoint)udp.Client.LocalEndPoint).Port; } }

        /// <summary>Device devId on 127.0.0.1:port (0 picks a free port), files in folder, objects from the database config there.</summary>
        public Device(uint devId, int port, string folder, string config, bool debug = false)
        {
            this.devId = devId;
            this.folder = folder;
            this.config = config;
            this.debug = debug;
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            Load();
        }

        public void Start()
        {
            thread = new Thread(Run) { IsBackground = true, Name = "DDCDevice" };
            thread.Start();
            new Thread(Cycle) { IsBackground = true, Name = "DDCDevice programs" }.Start();
        }

        public void Stop() { stopped = true; udp.Close(); }

        static uint Key(BacnetObjectId id) { return ((uint)id.type << 22) | id.instance; }

        static List<BacnetValue> V(BacnetApplicationTags tag, object value) { return new List<BacnetValue> { new BacnetValue(tag, value) }; }

        Obj Add(BacnetObjectTypes type, uint instance, string name)
        {
            Obj o = new Obj { Id = new BacnetObjectId(type, instance) };
            o.P[P_OBJECT_ID] = V(OID, o.Id);
            o.P[P_OBJECT_NAME] = V(STR, name);
            o.P[P_OBJECT_TYPE] = V(ENUM, (uint)type);
            o.P[P_DESCRIPTION] = V(STR, "");
            o.P[P_OUT_OF_SERVICE] = V(BOOL, false);
            o.P[103] = V(ENUM, 0u);         // reliability
            o.P[36] = V(ENUM, 0u);          // event state
            BacnetApplicationTags pv = PvTag(type);
            if (pv != NUL) o.P[P_PRESENT_VALUE] = V(pv, pv == REAL ? (object)0f : 0u);
            if (type == BacnetObjectTypes.OBJECT_ANALOG_OUTPUT || type == BacnetObjectTypes.OBJECT_ANALOG_VALUE || type == BacnetObjectTypes.OBJECT_BINARY_OUTPUT
                || type == BacnetObjectTypes.OBJECT_BINARY_VALUE || type == BacnetObjectTypes.OBJECT_MULTI_STATE_VALUE)
            {
                o.Pri = Enumerable.Repeat(new BacnetValue(NUL, null), 16).ToArray();
                o.P[P_RELINQUISH_DEFAULT] = o.P[P_PRESENT_VALUE];
            }
            if (type == BacnetObjectTypes.OBJECT_PROGRAM) { o.P[P_PROGRAM_STATE] = V(ENUM, 2u); o.P[P_PROGRAM_CHANGE] = V(ENUM, 0u); o.P[4225] = V(ENUM, 0u); }
            if (type == BacnetObjectTypes.OBJECT_PROGRAM)       // location, reason for halt (normal), description of halt
            { o.P[155] = V(STR, ""); o.P[100] = V(ENUM, 0u); o.P[101] = V(STR, ""); }
            if (type == BacnetObjectTypes.OBJECT_TRENDLOG)
            {
                foreach (uint p in new uint[] { 133, 144, 193, 205 }) o.P[p] = V(BOOL, false);     // enable, stop when full, align intervals, trigger
                foreach (uint p in new uint[] { 126, 134, 141, 145, 195 }) o.P[p] = V(UINT, 0u);   // buffer size, log interval, record count, total record count, interval offset
                o.P[197] = V(ENUM, 0u);                                                            // logging type: polled
                o.P[142] = o.P[143] = V(RAW, anyDateTime);                                         // start and stop time
                o.P[132] = V(RAW, Ref(uint.MaxValue));                                             // the logged object: none
            }
            if (type == BacnetObjectTypes.OBJECT_ANALOG_INPUT || type == BacnetObjectTypes.OBJECT_ANALOG_OUTPUT || type == BacnetObjectTypes.OBJECT_ACCUMULATOR)
                o.P[31] = V(STR, "");                                                              // device type
            if (type == BacnetObjectTypes.OBJECT_BINARY_INPUT || type == BacnetObjectTypes.OBJECT_BINARY_OUTPUT || type == BacnetObjectTypes.OBJECT_BINARY_VALUE)
            {
                o.P[31] = V(STR, "");                                                              // device type
                o.P[84] = V(ENUM, 0u);                                                             // polarity: normal
                o.P[66] = o.P[67] = V(UINT, 0u);                                                   // minimum off and on time
                o.P[15] = o.P[33] = V(UINT, 0u);                                                   // changes of state and active seconds since the restart
                o.P[16] = o.P[114] = o.P[115] = DateTimeV(restart);                                // the state taken then, the resets of both counts
            }
            if (type == BacnetObjectTypes.OBJECT_LOOP)                                             // manipulated, controlled and setpoint reference: none
            { o.P[60] = o.P[19] = V(RAW, Ref(uint.MaxValue)); o.P[109] = V(RAW, SetpointRef(uint.MaxValue)); }
            if (type == BacnetObjectTypes.OBJECT_FILE)                                             // file type, read only, archive, stream access
            { o.P[43] = V(STR, ""); o.P[99] = o.P[13] = V(BOOL, false); o.P[41] = V(ENUM, 1u); }
            objs[Key(o.Id)] = o;
            return o;
        }

        static BacnetApplicationTags PvTag(BacnetObjectTypes t)
        {
            switch (t)
            {
                case BacnetObjectTypes.OBJECT_ANALOG_INPUT: case BacnetObjectTypes.OBJECT_ANALOG_OUTPUT: case BacnetObjectTypes.OBJECT_ANALOG_VALUE:
                case BacnetObjectTypes.OBJECT_LOOP: return REAL;
                case BacnetObjectTypes.OBJECT_BINARY_INPUT: case BacnetObjectTypes.OBJECT_BINARY_OUTPUT: case BacnetObjectTypes.OBJECT_BINARY_VALUE: return ENUM;
                case BacnetObjectTypes.OBJECT_MULTI_STATE_VALUE: case BacnetObjectTypes.OBJECT_ACCUMULATOR: return UINT;
            }
            return NUL;
        }

        /// <summary>(Re)builds the object table from the configuration; a missing one leaves the device with its device and file objects.</summary>
        void Load()
        {
            lock (sync)
            {
                objs.Clear();
                pgms.Clear();
                mbPorts.Clear();
                pwdDown = pwdUp = "";
                restart = DateTime.Now;
                Obj dev = Add(BacnetObjectTypes.OBJECT_DEVICE, devId, "DDC" + devId);
                dev.P[121] = V(STR, "DDCDevice stand-in");             // vendor name
                dev.P[120] = V(UINT, 0u);                               // vendor id
                dev.P[70] = V(STR, "DDCVM");                            // model name
                dev.P[44] = V(STR, "1.0");                              // firmware revision
                dev.P[12] = V(STR, "V9.0.0(stand-in)");                 // application software version
                dev.P[62] = V(UINT, (uint)MAX_APDU);
                dev.P[11] = V(UINT, 3000u);                             // APDU timeout (ms)
                dev.P[73] = V(UINT, 3u);                                // APDU retries
                dev.P[107] = V(ENUM, 3u);                               // no segmentation
                dev.P[112] = V(ENUM, 0u);                               // operational
                dev.P[155] = V(UINT, 1u);                               // database revision
                BacnetBitString svc = new BacnetBitString();
                foreach (BacnetServicesSupported s in Enum.GetValues(typeof(BacnetServicesSupported))) svc.SetBit((byte)s, true);
                svc.SetBit(39, false);                                  // the standard's 40 bits
                dev.P[97] = V(BITS, svc);
                dev.P[4200] = V(UINT, 0u);                              // the configuration's random id
                dev.P[4217] = V(UINT, 0u);                              // database type
                dev.P[4225] = V(ENUM, 0u);                              // debug setup
                dev.P[4226] = V(STR, "");                               // HDT library version
                foreach (uint p in new uint[] { 4208, 4209, 4210, 4214, 4220, 4221, 4222, 4224 }) dev.P[p] = V(OCTETS, new byte[0]);
                for (uint i = 0; i < files.Length; i++) Add(BacnetObjectTypes.OBJECT_FILE, i, files[i]).File = files[i];

                DataSet ds = null;
                string path = Path.Combine(folder, config);
                if (File.Exists(path) && new FileInfo(path).Length > 0)
                {
                    SQLiteHelper.ConnectionString = path;
                    ds = SQLiteHelper.GetAll2DataSet("");
                    SQLiteHelper.ConnectionString = null;
                }
                if (ds == null) return;
                List<byte> ioms = new List<byte> { 1, 0 }, pdevs = new List<byte> { 1, 0 };
                foreach (DataTable t in ds.Tables)
                {
                    // I/O modules: port, address, version 1.0, hardware id, enabled/online state, no upgrade progress
                    if (t.TableName == "ModbusSlaveDevList" && t.Columns.Contains("DevType"))
                        foreach (DataRow row in t.Rows)
                        {
                            uint type;
                            if (!uint.TryParse(row["DevType"].ToString(), out type) || !iomHw.ContainsKey(type)) continue;
                            byte state = (byte)(row.Table.Columns.Contains("DeviceStatus") && row["DeviceStatus"].ToString() == "0" ? 0x02 : 0x12);
                            foreach (uint addr in ObjHelper.ParseAddr2Lst(row["SlaveAddr"].ToString()))
                                ioms.AddRange(new byte[] { (byte)(row["Port"] == DBNull.Value ? 0 : Convert.ToInt32(row["Port"])), (byte)addr, 1, 0, iomHw[type], state, 0 });
                        }
                    // peripherals: the LoRa master module of each LoraMasterMsg row, version 1.0, online
                    if (t.TableName == "LoraMasterMsg")
                        foreach (DataRow row in t.Rows) pdevs.AddRange(new byte[] { 1, 0, 1, 0x12, 0 });
                    if (t.TableName == "BACServerMsg" && t.Rows.Count > 0) SetColumns(dev, t.Rows[t.Rows.Count - 1]);
                    if (t.TableName == "DeviceMsg" && t.Rows.Count > 0 && t.Columns.Contains("HdtComponentVersion"))
                        dev.P[4226] = V(STR, t.Rows[t.Rows.Count - 1]["HdtComponentVersion"].ToString());
                    if (t.TableName == "DeviceMsg" && t.Rows.Count > 0 && t.Columns.Contains("Version"))      // the model leads the version: "17.20"
                        dev.P[12] = V(STR, (int)ObjHelper.str2hld(t.Rows[t.Rows.Count - 1]["Version"].ToString()) + ".20(stand-in)");
                    if (t.TableName == "ProjectMsg" && t.Rows.Count > 0 && t.Columns.Contains("LogInedex"))
                        dev.P[4200] = V(UINT, (uint)Convert.ToInt64(t.Rows[t.Rows.Count - 1]["LogInedex"]));
                    if (t.TableName == "ProjectMsg" && t.Rows.Count > 0 && t.Columns.Contains("DDCDBDownloadPwd"))
                    {
                        pwdDown = t.Rows[t.Rows.Count - 1]["DDCDBDownloadPwd"].ToString();
                        pwdUp = t.Columns.Contains("DDCDBUploadPwd") ? t.Rows[t.Rows.Count - 1]["DDCDBUploadPwd"].ToString() : "";
                    }
                    if (!tables.ContainsKey(t.TableName) || !t.Columns.Contains("ObjectIdentifier")) continue;
                    foreach (DataRow row in t.Rows)
                    {
                        uint inst = Convert.ToUInt32(row["ObjectIdentifier"]) & 0x3FFFFF;
                        Obj o = Add(tables[t.TableName], inst, "");
                        if (o.Id.type == BacnetObjectTypes.OBJECT_FILE) o.File = files.Length > inst ? files[inst] : null;
                        SetColumns(o, row);
                        SetTypeProps(o, row);
                        if (o.Id.type == BacnetObjectTypes.OBJECT_FILE) o.File = o.File ?? o.P[P_OBJECT_NAME][0].Value.ToString();
                        if (o.Pri != null && t.Columns.Contains("RelinquishDefault") && row["RelinquishDefault"] != DBNull.Value)
                            o.P[P_RELINQUISH_DEFAULT] = o.P[P_PRESENT_VALUE] = V(PvTag(o.Id.type), Coerce(row["RelinquishDefault"], PvTag(o.Id.type)));
                        // a multi-state value's states: the names of its StatesList rows by value
                        List<BacnetValue> texts = t.Columns.Contains("StateId") && ds.Tables.Contains("StatesList") ? ds.Tables["StatesList"].Rows.Cast<DataRow>()
                            .Where(r => r["StateId"].ToString() == row["StateId"].ToString()).OrderBy(r => Convert.ToUInt32(r["StateValue"]))
                            .Select(r => new BacnetValue(STR, r["StateName"].ToString())).ToList() : new List<BacnetValue>();
                        if (texts.Count > 0) { o.P[110] = texts; o.P[74] = V(UINT, (uint)texts.Count); }
                    }
                }
                if (ds.Tables.Contains("ModbusMasterMsg")) LoadModbus(ds);
                if (ds.Tables.Contains("Programs"))
                    foreach (DataRow row in ds.Tables["Programs"].Rows) AddProgram(row, ds.Tables["Functions"]);
                ioms[1] = (byte)((ioms.Count - 2) / 7);
                pdevs[1] = (byte)((pdevs.Count - 2) / 5);
                dev.P[4208] = V(OCTETS, ioms.ToArray());
                dev.P[4222] = V(OCTETS, pdevs.ToArray());
            }
        }

        /// <summary>
        /// The Modbus master ports and the read commands of their enabled slaves, as MSlaveMgr loads
        /// them: a custom slave (DevType 0) its ModbusReadList rows, another its model's ModbusDevCmd rows.
        /// </summary>
        void LoadModbus(DataSet ds)
        {
            DataTable slaves = ds.Tables["ModbusSlaveDevList"], reads = ds.Tables["ModbusReadList"], models = ds.Tables["ModbusDevCmd"];
            foreach (DataRow row in ds.Tables["ModbusMasterMsg"].Rows)
            {
                Func<DataRow, string, uint, uint> num = (r, c, dft) => { uint v; return r.Table.Columns.Contains(c) && uint.TryParse(r[c].ToString(), out v) ? v : dft; };
                MbPort port = new MbPort { Num = num(row, "PortName", 0), Type = num(row, "ModbusType", 0), Gap = num(row, "MinRtuTime", 100), Timeout = num(row, "PduTimeout", 1000), Period = num(row, "SamplePeriod", 0) };
                foreach (DataRow dev in slaves == null ? new DataRow[0] : slaves.Select().Where(d => num(d, "Port", 0) == port.Num && num(d, "DeviceStatus", 1) != 0).ToArray())
                    foreach (uint addr in ObjHelper.ParseAddr2Lst(dev["SlaveAddr"].ToString()))
                    {
                        uint type = num(dev, "DevType", 0);
                        string ip = dev.Table.Columns.Contains("Ip") ? dev["Ip"].ToString().Trim() : "";
                        IEnumerable<DataRow> cmds = type == 0 ? (reads == null ? new DataRow[0] : reads.Select().Where(c => num(c, "Port", port.Num) == port.Num && num(c, "SlaveAddr", 0) == addr
                            && (c.Table.Columns.Contains("Ip") ? c["Ip"].ToString().Trim() : "") == ip)) : (models == null ? new DataRow[0] : models.Select().Where(c => num(c, "DeviceType", 0) == type));
                        foreach (DataRow c in cmds)
                        {
                            uint reg = num(c, "RegAddr", 0), count = num(c, "RegCount", 1);
                            port.Cmds.Add(new byte[] { (byte)addr, (byte)num(c, "Function", 3), (byte)(reg >> 8), (byte)reg, (byte)(count >> 8), (byte)count });
                        }
                    }
                mbPorts.Add(port);
            }
        }

        /// <summary>
        /// Sends each master port's next read command when it is due, one at a time: as no slave
        /// answers, the next after the answer timeout and the port's gap between frames, and after the
        /// last the sample period. An RTU port sends it with its CRC, a TCP or UDP one behind an MBAP
        /// header. A trace of the port and slave (logcat -s MMW&lt;port&gt;:&lt;address&gt;, or MM for both
        /// directions) shows each frame sent.
        /// </summary>
        void Poll()
        {
            foreach (MbPort port in mbPorts.Where(p => p.Cmds.Count > 0 && p.Due <= DateTime.Now))
            {
                byte[] cmd = port.Cmds[port.Next];
                byte[] frame = port.Type == 0 ? CrcHelper.AddCrc16Code(cmd) : new byte[] { (byte)(port.Tid >> 8), (byte)port.Tid++, 0, 0, 0, (byte)cmd.Length }.Concat(cmd).ToArray();
                string tag = "MMW" + port.Num + ":" + cmd[0];
                if (logcat && (tags.Contains(tag) || tags.Contains("MM" + port.Num + ":" + cmd[0])))
                    term.Append(DateTime.Now.ToString("MM-dd HH:mm:ss.fff") + " T/" + tag + "(" + devId + "): [TX] " + BitConverter.ToString(frame).Replace("-", " ") + "\r\n");
                port.Next = (port.Next + 1) % port.Cmds.Count;
                port.Due = DateTime.Now.AddMilliseconds(port.Timeout + port.Gap + (port.Next == 0 ? port.Period : 0));
            }
        }

        static readonly FieldInfo funcs = typeof(Json2Cct).GetField("lstFuncs", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// A block program as PgmMgr.Load_pgm loads it, in an engine of its own (the tool's is a
        /// singleton): the main canvas, its functions, then GetBin, which gives the ports their start values.
        /// </summary>
        void AddProgram(DataRow row, DataTable functions)
        {
            uint pid = Convert.ToUInt32(row["program_id"]), objid = Convert.ToUInt32(row["object_id"]);
            string name = row["program_name"].ToString();
            Pgm p = new Pgm { Engine = (Json2Cct)Activator.CreateInstance(typeof(Json2Cct), true) };
            p.Engine.SetJson(0, name, Canvas(row, "main_json"), name, pid);
            if (functions != null)
                foreach (DataRow f in functions.Rows)
                    if (f["program_id"].ToString() == pid.ToString())
                        p.Engine.SetJson(Convert.ToUInt32(f["function_id"]), f["function_name"].ToString(), Canvas(f, "function_json"), name, pid);
            p.Engine.GetBin();
            p.Funcs = (List<FuncUnit>)funcs.GetValue(p.Engine);
            uint cycle;
            p.Cycle = uint.TryParse(row["program_cycle"].ToString(), out cycle) && cycle > 0 ? cycle : 1000;
            BacnetObjectId id = new BacnetObjectId((BacnetObjectTypes)(objid >> 22), objid & 0x3FFFFF);
            if (!objs.TryGetValue(Key(id), out p.Obj)) p.Obj = Add(id.type, id.instance, name);
            p.Obj.P[4225] = V(ENUM, debug ? 0u : 1u);
            pgms.Add(p);
        }

        static string Canvas(DataRow row, string column)
        {
            string json = row[column].ToString();
            return row["compress"].ToString() == "1" ? LibHelper.StringDecompress(json) : json;
        }

        /// <summary>Runs each program set to START once a cycle and polls the Modbus master ports.</summary>
        void Cycle()
        {
            while (!stopped)
            {
                lock (sync)
                {
                    foreach (Pgm p in pgms.Where(p => Convert.ToUInt32(p.Obj.P[4225][0].Value) == 1 && p.Next <= DateTime.Now))
                    {
                        p.Next = DateTime.Now.AddMilliseconds(p.Cycle);
                        p.Engine.RunSimu(0);
                    }
                    Poll();
                }
                Thread.Sleep(20);
            }
        }

        /// <summary>The port of a block object at a property 164 index: inputs from 0, outputs from 2100.</summary>
        PortUnit BlockPort(BacnetObjectId id, uint index)
        {
            foreach (RectUnit rect in pgms.SelectMany(p => p.Funcs).SelectMany(f => f.rects))
                if ((rect.rectid & 0xFFCFFFFF) == (Key(id) & 0xFFCFFFFF))
                {
                    PortUnit port = index < 2100 ? rect.FindInPortByIndex((int)index) : rect.FindOutPortByIndex((int)index - 2100);
                    if (port != null && port.prevalue != null) return port;
                }
            return null;
        }

        void SetColumns(Obj o, DataRow row)
        {
            foreach (KeyValuePair<string, KeyValuePair<uint, BacnetApplicationTags>> c in columns)
                if (row.Table.Columns.Contains(c.Key) && row[c.Key] != DBNull.Value && row[c.Key].ToString() != "")
                    o.P[c.Value.Key] = V(c.Value.Value, Coerce(row[c.Key], c.Value.Value));
        }

        /// <summary>
        /// The properties of a schedule, trend log or program that its row holds in the forms the
        /// tool writes (SchEdit's JSON, ObjEdit's texts). A schedule's values are real for analog
        /// objects referenced, enumerated for binary ones, else unsigned.
        /// </summary>
        void SetTypeProps(Obj o, DataRow row)
        {
            Func<string, string> col = c => row.Table.Columns.Contains(c) ? row[c].ToString().Trim() : "";
            DateTime t;
            if (o.Id.type == BacnetObjectTypes.OBJECT_TRENDLOG)
            {
                if (DateTime.TryParse(col("StartTime"), out t)) o.P[142] = DateTimeV(t);
                if (DateTime.TryParse(col("StopTime"), out t)) o.P[143] = DateTimeV(t);
                uint logged;
                if (uint.TryParse(col("LogObjectIdentifier"), out logged)) o.P[132] = V(RAW, Ref(logged));
            }
            if (o.Id.type == BacnetObjectTypes.OBJECT_LOOP)
            {
                uint refid;
                if (uint.TryParse(col("ManipulatedVariableRefId"), out refid)) o.P[60] = V(RAW, Ref(refid));
                if (uint.TryParse(col("ControlledVariableRefId"), out refid)) o.P[19] = V(RAW, Ref(o.Controlled = refid));
                if (uint.TryParse(col("SetpointReferenceId"), out refid)) o.P[109] = V(RAW, SetpointRef(refid));
                uint us;                                        // the update interval is held in microseconds (ObjEdit), served in milliseconds
                if (uint.TryParse(col("UpdateInterval"), out us)) o.P[118] = V(UINT, us / 1000);
            }
            if (o.Id.type == BacnetObjectTypes.OBJECT_FILE && col("FileType") != "")         // ObjEdit's file type: 0 read only, 1 read and write
            {
                o.P[99] = V(BOOL, col("FileType") == "0");
                o.P[43] = V(STR, col("FileType") == "0" ? "Read Only" : "Read&Write");
            }
            if (o.Id.type == BacnetObjectTypes.OBJECT_ACCUMULATOR)                              // the scale, an integer
            {
                List<byte> b = new List<byte>();
                BacCodec.CtxInt(b, 1, (int)Convert.ToDouble(col("Scale") == "" ? "0" : col("Scale")));
                o.P[187] = V(RAW, b.ToArray());
            }
            if (o.Id.type == BacnetObjectTypes.OBJECT_PROGRAM && col("ProgramChange") != "")
            {
                uint req = (uint)ObjHelper.Str2PGMChge(col("ProgramChange"));
                o.P[P_PROGRAM_CHANGE] = V(ENUM, req);
                if (req < pgmState.Length) o.P[P_PROGRAM_STATE] = V(ENUM, pgmState[req]);
            }
            if (o.Id.type != BacnetObjectTypes.OBJECT_SCHEDULE) return;
            if (!o.P.ContainsKey(88)) o.P[88] = V(UINT, 16u);
            JArray refs = col("ListOfObjectPropertyReferences") == "" ? null : JObject.Parse(col("ListOfObjectPropertyReferences"))["list_reference"] as JArray;
            o.P[54] = (refs ?? new JArray()).Select(r => new BacnetValue(RAW, Ref((uint)r["objid"]))).ToList();
            ObjHelper.OBJECT_TYPE first = refs != null && refs.Count > 0 ? ObjHelper.GetObjType((uint)refs[0]["objid"]) : ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE;
            BacnetApplicationTags whole = first >= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT && first <= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE ? ENUM : UINT,
                dft = first <= ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE ? REAL : whole;
            o.P[P_SCHEDULE_DEFAULT] = V(dft, Coerce(col("DefaultValue") == "" ? "0" : col("DefaultValue"), dft));
            JObject period = col("EffectivePeriod") == "" ? null : JObject.Parse(col("EffectivePeriod"));
            o.P[32] = period == null ? V(RAW, new byte[] { 0xA4, 255, 255, 255, 255, 0xA4, 255, 255, 255, 255 })
                : new List<BacnetValue> { new BacnetValue(DATE, Date(period["Startdate"])), new BacnetValue(DATE, Date(period["Enddate"])) };
            JArray week = col("WeeklySchedule") == "" ? null : JObject.Parse(col("WeeklySchedule"))["Weekly_schedule"] as JArray;
            o.Week = Enumerable.Range(0, 7).Select(d => week != null && week.Count > d ? TimeValues(week[d]["ArrayTimeValue"], whole) : new List<BacdllUtil.BACnetTimeValue>()).ToArray();
            o.P[123] = o.Week.Select(d => { List<byte> b = new List<byte>(); TimeValues(b, 0, d); return new BacnetValue(RAW, b.ToArray()); }).ToList();
            JArray events = col("ExceptionSchedule") == "" ? null : JObject.Parse(col("ExceptionSchedule"))["BACEx_T"] as JArray;
            o.P[38] = new List<BacnetValue>();
            foreach (JToken ev in (events ?? new JArray()).Where(e => (int)e["Choice"] == 0))     // a calendar entry (not a calendar's reference)
            {
                JToken entry = ev["CalendarEntry"];
                List<byte> b = new List<byte>();
                BacCodec.Open(b, 0);
                if ((int)entry["Choice"] == 0)
                {
                    BacCodec.App(b, new BacnetValue(DATE, Date(entry["Date"])));
                    b[b.Count - 5] = 0x0C;          // context tag 0
                }
                else if ((int)entry["Choice"] == 1)
                {
                    BacCodec.Open(b, 1);
                    BacCodec.App(b, new BacnetValue(DATE, Date(entry["Date_range"]["Startdate"])));
                    BacCodec.App(b, new BacnetValue(DATE, Date(entry["Date_range"]["Enddate"])));
                    BacCodec.Close(b, 1);
                }
                else
                {
                    BacCodec.Tag(b, 2, true, 3);
                    b.AddRange(new[] { "Month", "Weekof_where", "Week" }.Select(f => (byte)(int)entry["WeekNday"][f]));
                }
                BacCodec.Close(b, 0);
                TimeValues(b, 2, TimeValues(ev["Timevalue"], whole));
                BacCodec.CtxUInt(b, 3, (uint)ev["EventPriority"]);
                o.P[38].Add(new BacnetValue(RAW, b.ToArray()));
            }
        }

        /// <summary>A date of SchEdit's JSON, whose year may count from 1900.</summary>
        static DateTime Date(JToken d)
        {
            int year = (int)d["Year"];
            return new DateTime(year < 1900 ? year + 1900 : year, (int)d["Month"], (int)d["Day"]);
        }

        /// <summary>SchEdit's time values: choice 1 real, 0 a whole number, else null.</summary>
        static List<BacdllUtil.BACnetTimeValue> TimeValues(JToken tvs, BacnetApplicationTags whole)
        {
            return (tvs ?? new JArray()).Select(tv => new BacdllUtil.BACnetTimeValue
            {
                time = DateTime.MinValue.AddHours((int)tv["Time"]["Hour"]).AddMinutes((int)tv["Time"]["Min"]).AddSeconds((int)tv["Time"]["Sec"]),
                value = (int)tv["Value"]["Choice"] == 1 ? new BacnetValue(REAL, (float)tv["Value"]["Real"])
                    : (int)tv["Value"]["Choice"] == 0 ? new BacnetValue(whole, Coerce((double)tv["Value"]["Int64"], whole)) : new BacnetValue(NUL, null)
            }).OrderBy(tv => tv.time).ToList();
        }

        static void TimeValues(List<byte> b, byte tag, List<BacdllUtil.BACnetTimeValue> tvs)
        {
            BacCodec.Open(b, tag);
            foreach (BacdllUtil.BACnetTimeValue tv in tvs)
            {
                BacCodec.App(b, new BacnetValue(TIME, tv.time));
                BacCodec.App(b, tv.value);
            }
            BacCodec.Close(b, tag);
        }

        /// <summary>A BACnetSetpointReference to the present value of objid, encoded.</summary>
        static byte[] SetpointRef(uint objid)
        {
            List<byte> b = new List<byte>();
            BacCodec.Open(b, 0);
            b.AddRange(Ref(objid));
            BacCodec.Close(b, 0);
            return b.ToArray();
        }

        static List<BacnetValue> DateTimeV(DateTime t) { return new List<BacnetValue> { new BacnetValue(DATE, t), new BacnetValue(TIME, t) }; }

        /// <summary>The seconds a binary object has been active since the last reset, now.</summary>
        uint ActiveTime(Obj o)
        {
            bool active = Convert.ToUInt32(o.P[P_PRESENT_VALUE][0].Value) == 1;
            return Convert.ToUInt32(o.P[33][0].Value) + (active ? (uint)(DateTime.Now - (DateTime)o.P[16][0].Value).TotalSeconds : 0);
        }

        /// <summary>A BACnetDeviceObjectPropertyReference to the present value of objid, encoded.</summary>
        static byte[] Ref(uint objid)
        {
            List<byte> b = new List<byte>();
            BacCodec.CtxObjId(b, 0, new BacnetObjectId((BacnetObjectTypes)(objid >> 22), objid & 0x3FFFFF));
            BacCodec.CtxUInt(b, 1, P_PRESENT_VALUE);
            return b.ToArray();
        }

        /// <summary>A schedule's value now: today's last weekly entry that has begun (a null one gives the default), else the schedule default.</summary>
        BacnetValue ScheduleValue(Obj o)
        {
            DateTime now = DateTime.Now + clock;
            BacnetValue v = o.P[P_SCHEDULE_DEFAULT][0];
            foreach (BacdllUtil.BACnetTimeValue tv in o.Week[((int)now.DayOfWeek + 6) % 7].Where(tv => tv.time.TimeOfDay <= now.TimeOfDay))
                v = tv.value.Tag == NUL ? o.P[P_SCHEDULE_DEFAULT][0] : tv.value;
            return v;
        }

        /// <summary>A value as BacCodec encodes it; a constructed one is held encoded.</summary>
        static void Put(List<byte> b, BacnetValue v)
        {
            if (v.Tag == RAW) b.AddRange((byte[])v.Value);
            else BacCodec.App(b, v);
        }

        static object Coerce(object v, BacnetApplicationTags tag)
        {
            switch (tag)
            {
                case BOOL: return v is string ? ((string)v == "1" || ((string)v).ToLower() == "true") : Convert.ToBoolean(v);
                case REAL: return Convert.ToSingle(v);
                case SINT: return Convert.ToInt32(Convert.ToDouble(v));
                case UINT: case ENUM: return Convert.ToUInt32(Convert.ToDouble(v));
                case STR: return v.ToString();
            }
            return v;
        }

        void Run()
        {
            while (true)
            {
                IPEndPoint from = null;
                byte[] d;
                try { d = udp.Receive(ref from); }
                catch (ObjectDisposedException) { return; }
                catch (SocketException) { if (udp.Client == null) return; continue; }
                try { lock (sync) { received++; Handle(d, from); } }
                catch (Exception ex) { Console.Error.WriteLine(ex); }
            }
        }

        void Send(List<byte> apdu, IPEndPoint to)
        {
            sent++;
            byte[] f = BacCodec.Frame(apdu, false);
            udp.Send(f, f.Length, to);
        }

        void Log(string line)
        {
            if (logcat && (tags.Count == 0 || tags.Contains("ddc"))) term.Append(DateTime.Now.ToString("MM-dd HH:mm:ss.fff") + " I/ddc(" + devId + "): " + line + "\r\n");
        }

        void Handle(byte[] d, IPEndPoint from)
        {
            int p = BacCodec.ApduStart(d);
            if (p < 0) return;
            if ((d[p] & 0xF0) == BacCodec.PDU_UNCONFIRMED)
            {
                BacCodec.Reader u = new BacCodec.Reader(d, p + 2);
                if (d[p + 1] == BacCodec.SVC_WHO_IS)
                {
                    if (!u.End && (devId < u.CtxUInt(0) || devId > u.CtxUInt(1))) return;
                    List<byte> iam = new List<byte> { BacCodec.PDU_UNCONFIRMED, BacCodec.SVC_I_AM };
                    BacCodec.App(iam, new BacnetValue(OID, new BacnetObjectId(BacnetObjectTypes.OBJECT_DEVICE, devId)));
                    BacCodec.App(iam, new BacnetValue(UINT, (uint)MAX_APDU));
                    BacCodec.App(iam, new BacnetValue(ENUM, 3u));
                    BacCodec.App(iam, new BacnetValue(UINT, 0u));
                    Send(iam, from);
                }
                else if (d[p + 1] == BacCodec.SVC_TIME_SYNC)
                {
                    DateTime date = (DateTime)u.App().Value, time = (DateTime)u.App().Value;
                    clock = date.Add(time - DateTime.MinValue) - DateTime.Now;
                    Log("time synchronized to " + (DateTime.Now + clock).ToString("yyyy-MM-dd HH:mm:ss"));
                }
                return;
            }
            if ((d[p] & 0xF0) != BacCodec.PDU_CONFIRMED) return;
            byte inv = d[p + 2], svc = d[p + 3];
            BacCodec.Reader r = new BacCodec.Reader(d, p + 4);
            List<byte> body = new List<byte>();
            BacnetError err;
            bool ok;
            switch (svc)
            {
                case BacCodec.SVC_READ_PROP: ok = ReadProperty(r, body, out err); break;
                case BacCodec.SVC_READ_PROP_MULTIPLE: ok = ReadPropertyMultiple(r, body, out err); break;
                case BacCodec.SVC_WRITE_PROP: ok = WriteProperty(r, out err); break;
                case BacCodec.SVC_READ_FILE: ok = ReadFile(r, body, out err); break;
                case BacCodec.SVC_WRITE_FILE: ok = WriteFile(r, body, out err); break;
                case BacCodec.SVC_SUBSCRIBE_COV: ok = Subscribe(r, from, out err); break;
                default: Send(new List<byte> { BacCodec.PDU_REJECT, inv, 9 }, from); return;   // unrecognized service
            }
            List<byte> apdu = new List<byte> { ok ? (body.Count > 0 ? BacCodec.PDU_COMPLEX_ACK : BacCodec.PDU_SIMPLE_ACK) : BacCodec.PDU_ERROR, inv, svc };
            if (ok) apdu.AddRange(body); else BacCodec.Error(apdu, err);
            if (apdu.Count > MAX_APDU) apdu = new List<byte> { (byte)(BacCodec.PDU_ABORT | 1), inv, 4 };   // segmentation not supported
            Send(apdu, from);
            if (svc == BacCodec.SVC_WRITE_PROP && ok || svc == BacCodec.SVC_SUBSCRIBE_COV && ok) Notify();
        }

        static BacnetError Err(uint cls, BacnetErrorCodes code) { return new BacnetError(cls, code); }

        /// <summary>The value list of one property, or an error.</summary>
        bool Read(BacnetObjectId id, uint prop, uint index, out List<BacnetValue> values, out BacnetError err)
        {
            values = null;
            err = new BacnetError();
            Obj o;
            if (id.type == BacnetObjectTypes.OBJECT_DEVICE && id.instance == 0x3FFFFF) id.instance = devId;
            PortUnit port = prop == 164 ? BlockPort(id, index) : null;
            if (port != null)
            {
                OutValue pv = port.prevalue;
                values = pv.DataType == (uint)CCTUnitMgr.DATA_TYPE.DT_FLOAT ? V(REAL, (float)pv.dFloat) : V(ENUM, pv.DataType == (uint)CCTUnitMgr.DATA_TYPE.DT_BOOL ? (pv.bBool ? 1u : 0u) : pv.iEnum);
                return true;
            }
            if (!objs.TryGetValue(Key(id), out o)) { err = Err(1, BacnetErrorCodes.ERROR_CODE_UNKNOWN_OBJECT); return false; }
            List<BacnetValue> array = null;
            if (prop == P_OBJECT_LIST && o.Id.type == BacnetObjectTypes.OBJECT_DEVICE) array = objs.Values.Select(x => new BacnetValue(OID, x.Id)).ToList();
            else if (prop == P_PRIORITY_ARRAY && o.Pri != null) array = o.Pri.ToList();
            else if (prop == P_STATUS_FLAGS)
            {
                BacnetBitString f = new BacnetBitString();
                for (byte b = 0; b < 4; b++) f.SetBit(b, b == 3 && (bool)o.P[P_OUT_OF_SERVICE][0].Value);
                values = V(BITS, f);
            }
            else if (prop == P_FILE_SIZE && o.File != null)
                values = V(UINT, File.Exists(Path.Combine(folder, o.File)) ? (uint)new FileInfo(Path.Combine(folder, o.File)).Length : 0u);
            else if (prop == 71 && o.File != null)          // modification date
                values = File.Exists(Path.Combine(folder, o.File)) ? DateTimeV(File.GetLastWriteTime(Path.Combine(folder, o.File))) : V(RAW, anyDateTime);
            else if (prop == 33 && o.P.ContainsKey(33)) values = V(UINT, ActiveTime(o));
            else if (prop == 21 && o.Id.type == BacnetObjectTypes.OBJECT_LOOP)       // controlled variable value
            {
                List<BacnetValue> pv;
                BacnetError e;
                values = V(REAL, objs.ContainsKey(o.Controlled) && Read(objs[o.Controlled].Id, P_PRESENT_VALUE, BacCodec.ALL, out pv, out e) ? Convert.ToSingle(pv[0].Value) : 0f);
            }
            else if (prop == P_LOCAL_DATE && o.Id.type == BacnetObjectTypes.OBJECT_DEVICE) values = V(BacnetApplicationTags.BACNET_APPLICATION_TAG_DATE, DateTime.Now + clock);
            else if (prop == P_LOCAL_TIME && o.Id.type == BacnetObjectTypes.OBJECT_DEVICE) values = V(BacnetApplicationTags.BACNET_APPLICATION_TAG_TIME, DateTime.Now + clock);
            else if (prop == P_PRESENT_VALUE && o.Week != null) values = new List<BacnetValue> { ScheduleValue(o) };
            else if (prop == 203 && o.Id.type == BacnetObjectTypes.OBJECT_DEVICE) values = V(BacnetApplicationTags.BACNET_APPLICATION_TAG_TIMESTAMP, restart);
            else if (prop == 4213 && o.Id.type == BacnetObjectTypes.OBJECT_DEVICE) values = V(OCTETS, Status());
            else if (prop == P_TERMINAL && o.Id.type == BacnetObjectTypes.OBJECT_DEVICE && (index == 1 || index == 2))
            {
                byte[] text = Encoding.UTF8.GetBytes(term.ToString());
                term.Clear();
                values = V(OCTETS, index == 2 ? text.Select(x => (byte)(x ^ (devId & 0xFF))).ToArray() : text);
            }
            else if (!o.P.TryGetValue(prop, out values)) { err = Err(2, BacnetErrorCodes.ERROR_CODE_UNKNOWN_PROPERTY); return false; }
            if (array != null)
            {
                if (index == BacCodec.ALL) values = array;
                else if (index == 0) values = V(UINT, (uint)array.Count);
                else if (index <= array.Count) values = new List<BacnetValue> { array[(int)index - 1] };
                else { err = Err(2, BacnetErrorCodes.ERROR_CODE_INVALID_ARRAY_INDEX); return false; }
            }
            return true;
        }

        /// <summary>
        /// The status block: 1, CPU in tenths of a percent, then SDRAM, SRAM1 (KB), SRAM2 (bytes) and FLASH
        /// (KB) as size and free pairs, then the packets sent and received, all big-endian. The stand-in
        /// states nominal memory sizes; its flash holds the files of its folder.
        /// </summary>
        byte[] Status()
        {
            long flashUsed = files.Select(f => Path.Combine(folder, f)).Where(File.Exists).Sum(f => new FileInfo(f).Length) / 1024;
            List<byte> b = new List<byte> { 1, 0, 0 };
            foreach (long v in new long[] { 65536, 32768, 512, 256, 65536, 32768, 16384, 16384 - flashUsed, sent, received })
                b.AddRange(new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v });
            return b.ToArray();
        }

        bool ReadProperty(BacCodec.Reader r, List<byte> body, out BacnetError err)
        {
            BacnetObjectId id = r.CtxObjId(0);
            uint prop = r.CtxUInt(1), index = r.IsCtx(2) ? r.CtxUInt(2) : BacCodec.ALL;
            List<BacnetValue> values;
            if (!Read(id, prop, index, out values, out err)) return false;
            BacCodec.CtxObjId(body, 0, id);
            BacCodec.CtxUInt(body, 1, prop);
            if (index != BacCodec.ALL) BacCodec.CtxUInt(body, 2, index);
            BacCodec.Open(body, 3);
            foreach (BacnetValue v in values) Put(body, v);
            BacCodec.Close(body, 3);
            return true;
        }

        bool ReadPropertyMultiple(BacCodec.Reader r, List<byte> body, out BacnetError err)
        {
            err = new BacnetError();
            while (!r.End)
            {
                BacnetObjectId id = r.CtxObjId(0);
                BacCodec.CtxObjId(body, 0, id);
                BacCodec.Open(body, 1);
                r.Open(1);
                while (!r.IsClose(1))
                {
                    uint prop = r.CtxUInt(0), index = r.IsCtx(1) ? r.CtxUInt(1) : BacCodec.ALL;
                    BacCodec.CtxUInt(body, 2, prop);
                    if (index != BacCodec.ALL) BacCodec.CtxUInt(body, 3, index);
                    List<BacnetValue> values;
                    BacnetError e;
                    if (Read(id, prop, index, out values, out e))
                    {
                        BacCodec.Open(body, 4);
                        foreach (BacnetValue v in values) Put(body, v);
                        BacCodec.Close(body, 4);
                    }
                    else
                    {
                        BacCodec.Open(body, 5);
                        BacCodec.Error(body, e);
                        BacCodec.Close(body, 5);
                    }
                }
                r.Close(1);
                BacCodec.Close(body, 1);
            }
            return true;
        }

        bool WriteProperty(BacCodec.Reader r, out BacnetError err)
        {
            err = new BacnetError();
            BacnetObjectId id = r.CtxObjId(0);
            uint prop = r.CtxUInt(1), index = r.IsCtx(2) ? r.CtxUInt(2) : BacCodec.ALL;
            r.Open(3);
            List<BacnetValue> values = BacCodec.ReadValues(r, 3, prop);
            r.Close(3);
            uint priority = r.IsCtx(4) ? r.CtxUInt(4) : 16;
            Obj o;
            BacnetValue v = values.Count > 0 ? values[0] : new BacnetValue(NUL, null);
            PortUnit port = (prop == 164 || prop == P_PRESENT_VALUE) && index != BacCodec.ALL ? BlockPort(id, index) : null;
            if (port != null && v.Tag != NUL)
            {
                double d = Convert.ToDouble(v.Value);
                if (port.prevalue.DataType == (uint)CCTUnitMgr.DATA_TYPE.DT_FLOAT) port.prevalue.dFloat = d;
                else if (port.prevalue.DataType == (uint)CCTUnitMgr.DATA_TYPE.DT_BOOL) port.prevalue.bBool = d > 0;
                else port.prevalue.iEnum = (uint)d;
                return true;
            }
            if (!objs.TryGetValue(Key(id), out o)) { err = Err(1, BacnetErrorCodes.ERROR_CODE_UNKNOWN_OBJECT); return false; }
            if (prop == P_TERMINAL && o.Id.type == BacnetObjectTypes.OBJECT_DEVICE) return Terminal(v.Value as byte[], index, out err);
            Log("WriteProperty " + id + " " + prop + (index != BacCodec.ALL ? "[" + index + "]" : "") + " = " + v + " @" + priority);
            if (prop == P_PRESENT_VALUE && o.P.ContainsKey(P_PRESENT_VALUE))
            {
                BacnetApplicationTags tag = PvTag(o.Id.type);
                if (v.Tag != NUL && (v.Tag == BOOL || v.Tag == STR || v.Tag == OCTETS)) { err = Err(2, BacnetErrorCodes.ERROR_CODE_INVALID_DATA_TYPE); return false; }
                if (o.Pri == null)
                {
                    if (v.Tag == NUL) { err = Err(2, BacnetErrorCodes.ERROR_CODE_INVALID_DATA_TYPE); return false; }
                    StateChange(o, V(tag, Coerce(v.Value, tag)));
                    return true;
                }
                if (priority < 1 || priority > 16) { err = Err(2, BacnetErrorCodes.ERROR_CODE_VALUE_OUT_OF_RANGE); return false; }
                o.Pri[priority - 1] = v.Tag == NUL ? v : new BacnetValue(tag, Coerce(v.Value, tag));
                BacnetValue top = o.Pri.FirstOrDefault(x => x.Tag != NUL);
                StateChange(o, top.Tag != NUL ? new List<BacnetValue> { top } : o.P[P_RELINQUISH_DEFAULT]);
                return true;
            }
            // a reset, or the schedules' reset to their configured values (SetSchDft), restarts from the configuration
            if ((prop == P_RESET || prop == P_SCHEDULE_DEFAULT) && o.Id.type == BacnetObjectTypes.OBJECT_DEVICE) { Load(); return true; }
            if (prop == 4211 || prop == 4212)                   // download/upload password check; an empty one is sent as ""
            {
                string pwd = (prop == 4211 ? pwdDown : pwdUp) ?? "", given = Convert.ToString(v.Value);
                if (pwd == "" || given == pwd) return true;
                err = Err(4, BacnetErrorCodes.ERROR_CODE_PASSWORD_FAILURE);
                return false;
            }
            if (prop == P_PROGRAM_CHANGE && o.Id.type == BacnetObjectTypes.OBJECT_PROGRAM)
            {
                uint req = Convert.ToUInt32(v.Value);
                if (req < pgmState.Length) o.P[P_PROGRAM_STATE] = V(ENUM, pgmState[req]);
            }
            if (prop == P_OBJECT_ID || prop == P_OBJECT_TYPE || prop == P_OBJECT_LIST || prop == P_STATUS_FLAGS || prop == P_FILE_SIZE)
            { err = Err(2, BacnetErrorCodes.ERROR_CODE_WRITE_ACCESS_DENIED); return false; }
            if (!o.P.ContainsKey(prop) && prop < 4200) { err = Err(2, BacnetErrorCodes.ERROR_CODE_UNKNOWN_PROPERTY); return false; }
            o.P[prop] = values;
            if (prop == 4225 && Convert.ToUInt32(v.Value) == 3)        // KEEP: one step
                foreach (Pgm p in pgms.Where(p => p.Obj == o)) p.Engine.RunSimu(0);
            return true;
        }

        /// <summary>Sets the present value; a binary object counts a change of state and keeps the active time it ends.</summary>
        void StateChange(Obj o, List<BacnetValue> pv)
        {
            if (o.P.ContainsKey(15) && Convert.ToUInt32(pv[0].Value) != Convert.ToUInt32(o.P[P_PRESENT_VALUE][0].Value))
            {
                o.P[33] = V(UINT, ActiveTime(o));
                o.P[15] = V(UINT, Convert.ToUInt32(o.P[15][0].Value) + 1);
                o.P[16] = DateTimeV(DateTime.Now);
            }
            o.P[P_PRESENT_VALUE] = pv;
        }

        /// <summary>The terminal: 01 01 / 01 03 (with or without a password) opens it, 01 02 / 01 04 closes it; index 1 and 2 take a command line, 2 XORed with the device id's low byte.</summary>
        bool Terminal(byte[] data, uint index, out BacnetError err)
        {
            err = Err(2, BacnetErrorCodes.ERROR_CODE_WRITE_ACCESS_DENIED);
            if (data == null) { err = Err(2, BacnetErrorCodes.ERROR_CODE_INVALID_DATA_TYPE); return false; }
            if (index == BacCodec.ALL)
            {
                if (data.Length < 2 || data[0] != 1) { err = Err(2, BacnetErrorCodes.ERROR_CODE_VALUE_OUT_OF_RANGE); return false; }
                termOpen = data[1] == 1 || data[1] == 3;
                if (!termOpen) { logcat = false; term.Clear(); }
                return true;
            }
            if (!termOpen || (index != 1 && index != 2)) return false;
            string cmd = Encoding.UTF8.GetString(index == 2 ? data.Select(x => (byte)(x ^ (devId & 0xFF))).ToArray() : data).Trim();
            if (cmd.StartsWith("logcat -c")) { logcat = false; term.Clear(); }
            else if (cmd.StartsWith("logcat"))
            {
                logcat = true;
                string[] args = cmd.Split(' ');
                tags.Clear();
                tags.AddRange(args.Where((a, i) => i > 0 && args[i - 1] == "-s"));
                term.Append("--------- beginning of main\r\n");
            }
            else if (cmd != "") term.Append("sh: " + cmd.Split(' ')[0] + ": not found\r\n");
            return true;
        }

        bool ReadFile(BacCodec.Reader r, List<byte> body, out BacnetError err)
        {
            err = new BacnetError();
            Obj o;
            if (!objs.TryGetValue(Key((BacnetObjectId)r.App().Value), out o) || o.File == null) { err = Err(1, BacnetErrorCodes.ERROR_CODE_UNKNOWN_OBJECT); return false; }
            r.Open(0);
            int start = Convert.ToInt32(r.App().Value);
            int count = (int)Convert.ToUInt32(r.App().Value);
            string path = Path.Combine(folder, o.File);
            byte[] all = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
            byte[] data = all.Skip(start).Take(Math.Min(count, MAX_APDU - 32)).ToArray();
            BacCodec.App(body, new BacnetValue(BOOL, start + data.Length >= all.Length));
            BacCodec.Open(body, 0);
            BacCodec.App(body, new BacnetValue(BacnetApplicationTags.BACNET_APPLICATION_TAG_SIGNED_INT, start));
            BacCodec.App(body, new BacnetValue(OCTETS, data));
            BacCodec.Close(body, 0);
            if (start == 0) Log("AtomicReadFile " + o.File);
            return true;
        }

        /// <summary>Writing at position 0 starts the file anew.</summary>
        bool WriteFile(BacCodec.Reader r, List<byte> body, out BacnetError err)
        {
            err = new BacnetError();
            Obj o;
            if (!objs.TryGetValue(Key((BacnetObjectId)r.App().Value), out o) || o.File == null) { err = Err(1, BacnetErrorCodes.ERROR_CODE_UNKNOWN_OBJECT); return false; }
            r.Open(0);
            int start = Convert.ToInt32(r.App().Value);
            byte[] data = (byte[])r.App().Value;
            using (FileStream fs = new FileStream(Path.Combine(folder, o.File), start == 0 ? FileMode.Create : FileMode.OpenOrCreate))
            {
                fs.Position = start;
                fs.Write(data, 0, data.Length);
            }
            BacCodec.CtxInt(body, 0, start);
            if (start == 0) Log("AtomicWriteFile " + o.File);
            return true;
        }

        bool Subscribe(BacCodec.Reader r, IPEndPoint from, out BacnetError err)
        {
            err = new BacnetError();
            uint pid = r.CtxUInt(0);
            BacnetObjectId id = r.CtxObjId(1);
            subs.RemoveAll(s => s.Pid == pid && s.Ep.Equals(from) && Key(s.Obj) == Key(id));
            if (r.End) return true;                             // cancellation
            if (!objs.ContainsKey(Key(id))) { err = Err(1, BacnetErrorCodes.ERROR_CODE_UNKNOWN_OBJECT); return false; }
            bool confirmed = r.Ctx(2)[0] != 0;
            uint lifetime = r.IsCtx(3) ? r.CtxUInt(3) : 0;
            subs.Add(new Sub { Ep = from, Pid = pid, Obj = id, Confirmed = confirmed, End = lifetime == 0 ? DateTime.MaxValue : DateTime.Now.AddSeconds(lifetime) });
            return true;
        }

        /// <summary>Sends each live subscription its object's present value and status flags when they differ from the last ones it was sent.</summary>
        void Notify()
        {
            subs.RemoveAll(s => s.End < DateTime.Now);
            foreach (Sub s in subs)
            {
                Dictionary<uint, List<BacnetValue>> now = new Dictionary<uint, List<BacnetValue>>();
                foreach (uint prop in new[] { P_PRESENT_VALUE, P_STATUS_FLAGS })
                {
                    List<BacnetValue> values;
                    BacnetError e;
                    if (Read(s.Obj, prop, BacCodec.ALL, out values, out e)) now[prop] = values;
                }
                string state = string.Join(";", now.Select(kv => kv.Key + "=" + string.Join(",", kv.Value)));
                if (state == s.Last) continue;
                s.Last = state;
                List<byte> apdu = s.Confirmed ? new List<byte> { BacCodec.PDU_CONFIRMED, 0x05, 0, BacCodec.SVC_CONFIRMED_COV } : new List<byte> { BacCodec.PDU_UNCONFIRMED, BacCodec.SVC_UNCONFIRMED_COV };
                BacCodec.CtxUInt(apdu, 0, s.Pid);
                BacCodec.CtxObjId(apdu, 1, new BacnetObjectId(BacnetObjectTypes.OBJECT_DEVICE, devId));
                BacCodec.CtxObjId(apdu, 2, s.Obj);
                BacCodec.CtxUInt(apdu, 3, s.End == DateTime.MaxValue ? 0 : (uint)(s.End - DateTime.Now).TotalSeconds);
                BacCodec.Open(apdu, 4);
                foreach (KeyValuePair<uint, List<BacnetValue>> kv in now)
                {
                    BacCodec.CtxUInt(apdu, 0, kv.Key);
                    BacCodec.Open(apdu, 2);
                    foreach (BacnetValue v in kv.Value) BacCodec.App(apdu, v);
                    BacCodec.Close(apdu, 2);
                }
                BacCodec.Close(apdu, 4);
                Send(apdu, s.Ep);
            }
        }
    }
}
