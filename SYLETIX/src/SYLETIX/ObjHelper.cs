using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace SYLETIX
{
    /// <summary>
    /// Object ids, type and model names, and the enums every part shares.
    /// An object id is the BACnet one: type in the upper 10 bits, instance in the lower 22.
    /// Its text form is the short type name followed by the instance, e.g. "AI1", "AV:3" and
    /// "AV 3" are read too.
    /// </summary>
    public static partial class ObjHelper
    {
        #region 多语言
        private static Dictionary<string, string[]> mLangDic;
        private static Dictionary<string, string> mCnKeys = new Dictionary<string, string>();

        /// <summary>
        /// Translates a caption key into the current language. Keys are either the English text
        /// of the language table or its Chinese text (column captions like "名称"); both give the
        /// same caption, so a key looked up twice always finds the same column.
        /// </summary>
        public static string Localize(this string key)
        {
            if (string.IsNullOrEmpty(key)) return key;
            string en = key.Globalization();
            if (en != key) return en;
            Dictionary<string, string[]> dic = LanguageHelper.GetAllLangDic();
            if (mLangDic == null || mLangDic.Count != dic.Count)
            {
                mLangDic = dic;
                mCnKeys = new Dictionary<string, string>();
                foreach (var p in dic)
                    if (p.Value.Length > 0 && !string.IsNullOrEmpty(p.Value[0]) && !mCnKeys.ContainsKey(p.Value[0]))
                        mCnKeys.Add(p.Value[0], p.Key);
            }
            string enKey;
            if (!mCnKeys.TryGetValue(key, out enKey)) return key;
            return LanguageHelper.Lan == Language.ZH ? key : LanguageHelper.Get(enKey);
        }
        #endregion

        #region 对象ID
        public static OBJECT_TYPE GetObjType(uint objid)
        {
            return (OBJECT_TYPE)(objid >> 22);
        }

        /// <summary>Type number of a type, the value an ObjectType column holds.</summary>
        public static uint GetObjType(OBJECT_TYPE type)
        {
            return (uint)type;
        }

        public static uint GetObjIndex(uint objid)
        {
            return objid & 0x3FFFFF;
        }

        public static uint GetObjId(OBJECT_TYPE type, uint instance)
        {
            return ((uint)type << 22) | (instance & 0x3FFFFF);
        }

        /// <summary>
        /// For the BACnet library's own type enum (System.IO.BACnet.BacnetObjectTypes), which
        /// carries the same ASHRAE numbers but lives in a part that depends on this one.
        /// </summary>
        public static uint GetObjId<T>(T type, uint instance) where T : struct, Enum
        {
            return GetObjId((OBJECT_TYPE)Convert.ToInt32(type), instance);
        }

        /// <summary>
        /// Reads the text form ("AI1", "AV:3", "AV 3"). Returns uint.MaxValue when the text has no
        /// known type or no instance number.
        /// </summary>
        public static uint GetObjId(string text)
        {
            if (string.IsNullOrEmpty(text)) return uint.MaxValue;
            text = text.Trim();
            int i = 0;
            while (i < text.Length && !char.IsDigit(text[i])) i++;
            string strType = text.Substring(0, i).Trim().TrimEnd(':', '_', '-').Trim();
            uint instance;
            if (strType.Length == 0 || !uint.TryParse(text.Substring(i), out instance) || instance > 0x3FFFFF) return uint.MaxValue;
            OBJECT_TYPE type = Str2ObjType(strType);
            if (type == OBJECT_TYPE.OT_UNKNOWN) return uint.MaxValue;
            return GetObjId(type, instance);
        }

        public static string ObjId2Str(uint objid)
        {
            return ObjType2Str(GetObjType(objid), true) + GetObjIndex(objid).ToString();
        }

        /// <summary>
        /// With the id's type table of the data set, gives the id built from the type and the
        /// object's row position (the order the controller numbers them in). An id that is not
        /// in the table is returned unchanged.
        /// </summary>
        public static uint ObjIdTransOrder(DataSet dataSet, uint objid)
        {
            OBJECT_TYPE type = GetObjType(objid);
            string tabName = ObjType2TabName(type);
            if (dataSet == null || string.IsNullOrEmpty(tabName) || !dataSet.Tables.Contains(tabName)) return objid;
            DataTable dt = dataSet.Tables[tabName];
            if (!dt.Columns.Contains("ObjectIdentifier")) return objid;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i].RowState == DataRowState.Deleted) continue;
                if (dt.Rows[i]["ObjectIdentifier"].ToString() == objid.ToString())
                    return GetObjId(type, (uint)i);
            }
            return objid;
        }
        #endregion

        #region 对象类型
        // short name (ids, captions, property panels "Obj" + short), display name, table name
        private static readonly Dictionary<OBJECT_TYPE, string[]> mTypeNames = new Dictionary<OBJECT_TYPE, string[]>()
        {
            { OBJECT_TYPE.OBJECT_ANALOG_INPUT, new[] { "AI", "Analog Input", "AIMsg" } },
            { OBJECT_TYPE.OBJECT_ANALOG_OUTPUT, new[] { "AO", "Analog Output", "AOMsg" } },
            { OBJECT_TYPE.OBJECT_ANALOG_VALUE, new[] { "AV", "Analog Value", "AVMsg" } },
            { OBJECT_TYPE.OBJECT_BINARY_INPUT, new[] { "BI", "Binary Input", "BIMsg" } },
            { OBJECT_TYPE.OBJECT_BINARY_OUTPUT, new[] { "BO", "Binary Output", "BOMsg" } },
            { OBJECT_TYPE.OBJECT_BINARY_VALUE, new[] { "BV", "Binary Value", "BVMsg" } },
            { OBJECT_TYPE.OBJECT_CALENDAR, new[] { "CAL", "Calendar", "CALENDARMsg" } },
            { OBJECT_TYPE.OBJECT_DEVICE, new[] { "Dev", "Device", "" } },
            { OBJECT_TYPE.OBJECT_FILE, new[] { "FILE", "File", "FileMsg" } },
            { OBJECT_TYPE.OT_GROUP, new[] { "GRP", "Group", "" } },
            { OBJECT_TYPE.OBJECT_LOOP, new[] { "LOOP", "Loop", "LoopMsg" } },
            { OBJECT_TYPE.OBJECT_MULTI_STATE_INPUT, new[] { "MI", "Multi-state Input", "" } },
            { OBJECT_TYPE.OBJECT_MULTI_STATE_OUTPUT, new[] { "MO", "Multi-state Output", "" } },
            { OBJECT_TYPE.NOTIFICATION_CLASS, new[] { "NC", "Notification Class", "" } },
            { OBJECT_TYPE.OBJECT_PROGRAM, new[] { "PGM", "Program", "ProgramMsg" } },
            { OBJECT_TYPE.OBJECT_SCHEDULE, new[] { "SCH", "Schedule", "SCHEDULEMsg" } },
            { OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE, new[] { "MV", "Multi-state Value", "MVMsg" } },
            { OBJECT_TYPE.OBJECT_TRENDLOG, new[] { "TrendLog", "Trend Log", "TRENDLOGMsg" } },
            { OBJECT_TYPE.OT_LIFESAFETYPOINT, new[] { "LSP", "Life Safety Point", "" } },
            { OBJECT_TYPE.OBJECT_ACCUMULATOR, new[] { "ACC", "Accumulator", "ACCMsg" } },
            { OBJECT_TYPE.OBJECT_PULSE_CONVERTER, new[] { "PC", "Pulse Converter", "" } },
            { OBJECT_TYPE.EVENT_LOG, new[] { "EL", "Event Log", "" } },
            { OBJECT_TYPE.OT_TRENDLOGMULTIPLE, new[] { "TLM", "Trend Log Multiple", "" } },
            { OBJECT_TYPE.StringValue, new[] { "CSV", "CharacterString Value", "" } },
            { OBJECT_TYPE.INTEGER_VALUE, new[] { "IV", "Integer Value", "" } },
            { OBJECT_TYPE.OBJ_LARGE_ANALOG_VALUE, new[] { "LAV", "Large Analog Value", "" } },
        };

        /// <summary>
        /// isShort gives the short name ("AI"); otherwise the display name ("Analog Input"),
        /// which the device object list uses as table name. Unknown types give "" (short) or
        /// "Proprietary n".
        /// </summary>
        public static string ObjType2Str(OBJECT_TYPE type, bool isShort = false)
        {
            string[] names;
            if (mTypeNames.TryGetValue(type, out names)) return isShort ? names[0] : names[1];
            if (type == OBJECT_TYPE.OT_UNKNOWN) return "";
            return isShort ? "" : "Proprietary " + ((int)type).ToString();
        }

        /// <summary>For the BACnet library's type enum (same ASHRAE numbers).</summary>
        public static string ObjType2Str<T>(T type, bool isShort = false) where T : struct, Enum
        {
            return ObjType2Str((OBJECT_TYPE)Convert.ToInt32(type), isShort);
        }

        /// <summary>
        /// Reads a short name, a display name or a table name, in any case; "Proprietary n"
        /// gives type n. Anything else gives OT_UNKNOWN.
        /// </summary>
        public static OBJECT_TYPE Str2ObjType(string str)
        {
            if (string.IsNullOrEmpty(str)) return OBJECT_TYPE.OT_UNKNOWN;
            str = str.Trim();
            foreach (var p in mTypeNames)
            {
                if (string.Equals(p.Value[0], str, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(p.Value[1], str, StringComparison.OrdinalIgnoreCase)
                    || (p.Value[2].Length > 0 && string.Equals(p.Value[2], str, StringComparison.OrdinalIgnoreCase)))
                    return p.Key;
            }
            int n;
            if (str.StartsWith("Proprietary ") && int.TryParse(str.Substring(12), out n) && n >= 0 && n < (int)OBJECT_TYPE.MAX_NUM)
                return (OBJECT_TYPE)n;
            return OBJECT_TYPE.OT_UNKNOWN;
        }

        /// <summary>Table of a type in a configuration database ("AIMsg"), "" for none.</summary>
        public static string ObjType2TabName(this OBJECT_TYPE type)
        {
            string[] names;
            return mTypeNames.TryGetValue(type, out names) ? names[2] : "";
        }

        public static OBJECT_TYPE TabName2ObjType(string tabName)
        {
            if (string.IsNullOrEmpty(tabName)) return OBJECT_TYPE.OT_UNKNOWN;
            foreach (var p in mTypeNames)
                if (p.Value[2].Length > 0 && p.Value[2] == tabName) return p.Key;
            return OBJECT_TYPE.OT_UNKNOWN;
        }

        /// <summary>Analog types match analog types and binary types binary types.</summary>
        public static bool sameObjType(OBJECT_TYPE t1, OBJECT_TYPE t2)
        {
            Func<OBJECT_TYPE, int> kind = t =>
                (t == OBJECT_TYPE.AI || t == OBJECT_TYPE.AO || t == OBJECT_TYPE.AV) ? 1 :
                (t == OBJECT_TYPE.BI || t == OBJECT_TYPE.BO || t == OBJECT_TYPE.BV) ? 2 :
                (t == OBJECT_TYPE.MSI || t == OBJECT_TYPE.MSO || t == OBJECT_TYPE.MSV) ? 3 : 100 + (int)t;
            return kind(t1) == kind(t2);
        }
        #endregion

        #region 属性与状态文本
        /// <summary>
        /// Property name as the BACnet standard writes it ("present-value"); it is the column
        /// name and dictionary key of property tables. Proprietary ids give "proprietary-n".
        /// </summary>
        public static string prop2Str(BacEnum.BACNET_PROPERTY_ID prop)
        {
            if (prop == BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_INSTANCE) return "object-instance";
            if (prop == BacEnum.BACNET_PROPERTY_ID.PROP_DEBUG_SETUP) return "debug-setup";
            if (prop == BacEnum.BACNET_PROPERTY_ID.PROP_PROGRAM_VER) return "program-version";
            if (mPropNames == null)
            {
                var dic = new Dictionary<BacEnum.BACNET_PROPERTY_ID, string>();
                foreach (string n in Enum.GetNames(typeof(BacEnum.BACNET_PROPERTY_ID)))
                {
                    var id = (BacEnum.BACNET_PROPERTY_ID)Enum.Parse(typeof(BacEnum.BACNET_PROPERTY_ID), n);
                    // ToString may give an alias (OBJECT_DESCRIPTION); the PROP_ name is the text
                    if (n.StartsWith("PROP_") && !dic.ContainsKey(id)) dic.Add(id, n.Substring(5).ToLowerInvariant().Replace('_', '-'));
                }
                mPropNames = dic;
            }
            string name;
            return mPropNames.TryGetValue(prop, out name) ? name : "proprietary-" + ((int)prop).ToString();
        }
        private static Dictionary<BacEnum.BACNET_PROPERTY_ID, string> mPropNames;

        public static string relia2Str(this BacEnum.BACNET_RELIABILITY relia)
        {
            return Enum2Text(relia, "RELIABILITY_");
        }

        public static string eventState2Str(BacEnum.BACNET_EVENT_STATE state)
        {
            return Enum2Text(state, "EVENT_STATE_");
        }

        public static string deviceStatus2Str(BacEnum.BACNET_DEVICE_STATUS status)
        {
            return Enum2Text(status, "STATUS_");
        }

        public static string segment2Str(BacEnum.BACNET_SEGMENTATION seg)
        {
            string str = Enum2Text(seg, "SEGMENTATION_");
            return seg == BacEnum.BACNET_SEGMENTATION.SEGMENTATION_NONE ? "no-segmentation" : "segmented-" + str;
        }

        // "RELIABILITY_NO_FAULT_DETECTED" -> "no-fault-detected"; numbers without a name stay numbers
        private static string Enum2Text<T>(T value, string prefix) where T : struct, Enum
        {
            string name = value.ToString();
            if (!name.StartsWith(prefix)) return name;
            return name.Substring(prefix.Length).ToLowerInvariant().Replace('_', '-');
        }

        private static readonly string[] mPriNames =
        {
            "Manual-Life Safety", "Automatic-Life Safety", "Available", "Available", "Critical Equipment Control",
            "Minimum On/Off", "Available", "Manual Operator", "Available", "Available", "Available", "Available",
            "Available", "Available", "Available", "Available"
        };

        /// <summary>BACnet meaning of write priority 1..16.</summary>
        public static string priority2Str(uint priority)
        {
            if (priority < 1 || priority > 16) return "";
            return LanguageHelper.Globalization(mPriNames[priority - 1]);
        }

        private static readonly string[] mPgmChange = { "Ready", "Load", "Run", "Halt", "Restart", "Unload" };

        public static string PGMChge2Str(BacEnum.BACNET_PROGRAM_REQUEST req)
        {
            int i = (int)req;
            return (i >= 0 && i < mPgmChange.Length) ? LanguageHelper.Globalization(mPgmChange[i]) : i.ToString();
        }

        public static BacEnum.BACNET_PROGRAM_REQUEST Str2PGMChge(string str)
        {
            for (int i = 0; i < mPgmChange.Length; i++)
                if (str == mPgmChange[i] || str == LanguageHelper.Globalization(mPgmChange[i])) return (BacEnum.BACNET_PROGRAM_REQUEST)i;
            int n;
            return int.TryParse(str, out n) ? (BacEnum.BACNET_PROGRAM_REQUEST)n : BacEnum.BACNET_PROGRAM_REQUEST.PROGRAM_REQUEST_READY;
        }
        #endregion

        #region 控制器型号
        /// <summary>
        /// Model name. The name is what configurations store in their "Version" column and what
        /// str2hld reads back; isPath asks for the form used as a folder name (the same text).
        /// Unknown models give "Unknown Device" (localized unless isPath).
        /// </summary>
        public static string hld2Str(HLDTYPE type, bool isPath)
        {
            string name;
            if (type == HLDTYPE.UNKNOWN || !HldNames.TryGetValue(type, out name))
                return isPath ? "UNKNOWN" : LanguageHelper.Globalization("Unknown Device");
            return name;
        }

        // first declared name of each model number (ToString would pick any of the aliases)
        private static Dictionary<HLDTYPE, string> mHldNames;
        private static Dictionary<HLDTYPE, string> HldNames
        {
            get
            {
                if (mHldNames == null)
                {
                    var dic = new Dictionary<HLDTYPE, string>();
                    foreach (var f in typeof(HLDTYPE).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
                    {
                        HLDTYPE t = (HLDTYPE)f.GetValue(null);
                        if (!dic.ContainsKey(t)) dic.Add(t, f.Name);
                    }
                    mHldNames = dic;
                }
                return mHldNames;
            }
        }

        /// <summary>Name of a model as devices and update lists show it (see hld2Str).</summary>
        public static string talnotix2Str(HLDTYPE type, bool isPath = false)
        {
            return hld2Str(type, isPath);
        }

        /// <summary>
        /// Reads a model name (as hld2Str writes it, any case) or a model number; UNKNOWN otherwise.
        /// </summary>
        public static HLDTYPE str2hld(string str)
        {
            if (string.IsNullOrEmpty(str)) return HLDTYPE.UNKNOWN;
            str = str.Trim();
            int n;
            if (int.TryParse(str, out n)) return (n >= 0 && n < 0xFF) ? (HLDTYPE)n : HLDTYPE.UNKNOWN;
            foreach (string name in Enum.GetNames(typeof(HLDTYPE)))
                if (string.Equals(name, str, StringComparison.OrdinalIgnoreCase)) return (HLDTYPE)Enum.Parse(typeof(HLDTYPE), name);
            return HLDTYPE.UNKNOWN;
        }

        /// <summary>
        /// A controller's software version text is a dotted number whose leading part is the
        /// model number, e.g. "17.20" for a TALNOTIX17 (a suffix in parentheses is cut off by the
        /// callers); firmware images are named "&lt;10-character prefix&gt;&lt;version&gt;.bin", e.g.
        /// "gw_img_fw_17.20.bin". Text without a leading number gives UNKNOWN.
        /// </summary>
        public static HLDTYPE sver2hld(string sver)
        {
            int n;
            if (string.IsNullOrEmpty(sver) || !int.TryParse(sver.Trim().Split('.')[0], out n) || n < 0 || n >= 0xFF) return HLDTYPE.UNKNOWN;
            return (HLDTYPE)n;
        }

        /// <summary>
        /// Version number of a software version text ("17.20" gives 17.2, "7.19" gives 7.19,
        /// "3.12.0" gives 3.12). 0 when there is none.
        /// </summary>
        public static double sver2ver(string sver)
        {
            if (string.IsNullOrEmpty(sver)) return 0;
            string[] parts = sver.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return 0;
            string[] nums = parts[parts.Length - 1].TrimStart('v', 'V').Split('.');
            double ver;
            string text = nums.Length >= 2 ? nums[0] + "." + nums[1] : nums[0];
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out ver) ? ver : 0;
        }

        /// <summary>Suffix of a model's over-the-air image file.</summary>
        public static string fotaFileSuffix(HLDTYPE type)
        {
            return "bin";
        }

        /// <summary>Name of the logic library a model loads ("hdt_TALNOTIX17.dll").</summary>
        public static string GetHDTDllName(HLDTYPE type)
        {
            return "hdt_" + hld2Str(type, true) + ".dll";
        }

        /// <summary>File name without its extension ("iom0704.bin" gives "iom0704").</summary>
        public static string GetBinName(string fileName)
        {
            return string.IsNullOrEmpty(fileName) ? "" : Path.GetFileNameWithoutExtension(fileName);
        }
        #endregion

        #region 模块与外设
        private static readonly Dictionary<HMTYPE, string> mHmNames = new Dictionary<HMTYPE, string>()
        {
            { HMTYPE.HMT_IOM8DO, "HM-8DO" }, { HMTYPE.HMT_IOM4VO, "HM-4VO" }, { HMTYPE.HMT_IOM8UI, "HM-8UI" },
            { HMTYPE.HMT_IOM0704, "HM-0704" }, { HMTYPE.HMT_IOM1405, "HM-1405" }, { HMTYPE.HMT_IOM4AO, "HM-4AO" },
            { HMTYPE.HMT_LORA0301, "HM-0301-LoRa" }, { HMTYPE.HMT_LORA04, "HM-4UI-LoRa" }, { HMTYPE.HMT_LORA0400, "HM-4X-LoRa" },
        };

        /// <summary>Module type of a hardware id (the ids DevTypeMgr.HW2DevType reads).</summary>
        public static HMTYPE hw2hm(uint hw)
        {
            if (hw == 1) return HMTYPE.HMT_IOM8DO;
            return Enum.IsDefined(typeof(HMTYPE), (int)hw) ? (HMTYPE)hw : HMTYPE.INVALID;
        }

        public static string hm2Str(HMTYPE type, bool isPath)
        {
            string name;
            return mHmNames.TryGetValue(type, out name) ? name : (isPath ? "INVALID" : LanguageHelper.Globalization("Unknown Device"));
        }

        public static HMTYPE str2hm(string str)
        {
            foreach (var p in mHmNames)
                if (string.Equals(p.Value, (str ?? "").Trim(), StringComparison.OrdinalIgnoreCase)) return p.Key;
            return HMTYPE.INVALID;
        }

        private static readonly Dictionary<PDTYPE, string> mPdNames = new Dictionary<PDTYPE, string>()
        {
            { PDTYPE.PDT_LORA16S, "LORA16S" }, { PDTYPE.PDT_BT8258, "BT8258" },
        };

        public static PDTYPE hw2pd(uint hw)
        {
            return Enum.IsDefined(typeof(PDTYPE), (int)hw) ? (PDTYPE)hw : PDTYPE.INVALID;
        }

        public static string pd2Str(PDTYPE type)
        {
            string name;
            return mPdNames.TryGetValue(type, out name) ? name : LanguageHelper.Globalization("Unknown Device");
        }

        public static PDTYPE str2pd(string str)
        {
            foreach (var p in mPdNames)
                if (string.Equals(p.Value, (str ?? "").Trim(), StringComparison.OrdinalIgnoreCase)) return p.Key;
            return PDTYPE.INVALID;
        }
        #endregion

        #region Modbus
        /// <summary>Function codes that address coils or discrete inputs (bits).</summary>
        public static bool IsModbusCoilFunc(uint func)
        {
            return func == (uint)MODBUS_FC.K_READ_COILS || func == (uint)MODBUS_FC.K_READ_INPUT_BITS
                || func == (uint)MODBUS_FC.K_WRITE_BIT || func == (uint)MODBUS_FC.K_WRITE_COILS;
        }

        public static bool IsModbusCoilFunc(MODBUS_FC func)
        {
            return IsModbusCoilFunc((uint)func);
        }

        /// <summary>
        /// Old configurations keep their Modbus slave devices without a "Port" column; all of
        /// them sit on the one master port, given in port (old serial ports count one lower,
        /// so port 0 is read as 1).
        /// </summary>
        public static bool IsModbusOldConfig(DataSet dataSet, out int port)
        {
            port = 1;
            if (dataSet == null || !dataSet.Tables.Contains("ModbusSlaveDevList")) return false;
            if (dataSet.Tables["ModbusSlaveDevList"].Columns.Contains("Port")) return false;
            DataTable master = dataSet.Tables["ModbusMasterMsg"];
            int n;
            if (master != null && master.Rows.Count > 0 && master.Columns.Contains("PortName")
                && int.TryParse(master.Rows[0]["PortName"].ToString(), out n))
                port = n + 1;
            return true;
        }

        /// <summary>
        /// Reads a list of addresses: numbers and ranges separated by ',' or ';', e.g.
        /// "1,3-5" gives 1, 3, 4, 5. Any malformed part gives an empty list.
        /// </summary>
        public static List<uint> ParseAddr2Lst(string text)
        {
            List<uint> lst = new List<uint>();
            if (string.IsNullOrEmpty(text)) return lst;
            foreach (string part in text.Split(new[] { ',', ';', '，' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] range = part.Trim().Split('-');
                uint from, to;
                if (range.Length == 1 && uint.TryParse(range[0].Trim(), out from)) to = from;
                else if (range.Length == 2 && uint.TryParse(range[0].Trim(), out from) && uint.TryParse(range[1].Trim(), out to) && from <= to) { }
                else return new List<uint>();
                for (uint a = from; a <= to; a++)
                {
                    if (!lst.Contains(a)) lst.Add(a);
                    if (a == uint.MaxValue) break;
                }
            }
            return lst;
        }
        #endregion

        #region 掉电保持
        /// <summary>
        /// Bytes of power-down retention an object of this type takes for a priority map: one
        /// value slot for each priority bit set in the low 16 bits of map, sized by the value
        /// type (4 for analog, multi-state and accumulator values, 1 for binary ones).
        /// </summary>
        public static int GetRamSize(OBJECT_TYPE type, uint map, HLDTYPE model)
        {
            int slot;
            switch (type)
            {
                case OBJECT_TYPE.OBJECT_ANALOG_VALUE:
                case OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE:
                case OBJECT_TYPE.OBJECT_ACCUMULATOR:
                    slot = 4; break;
                case OBJECT_TYPE.OBJECT_BINARY_VALUE:
                    slot = 1; break;
                default:
                    return 0;
            }
            int bits = 0;
            for (uint m = map & 0xFFFF; m != 0; m &= m - 1) bits++;
            return bits * slot;
        }
        #endregion

        #region 固件打包
        // Update package: "HDPK", kind (1 byte), model (1 byte), payload length (4 bytes, little
        // endian), CRC16 of the payload (2 bytes, little endian), payload.
        private static void WritePackage(byte kind, byte model, string srcFile, string dstFile)
        {
            byte[] payload = File.ReadAllBytes(srcFile);
            ushort crc = 0xFFFF;
            foreach (byte b in payload)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++) crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            using (var fs = new FileStream(dstFile, FileMode.Create, FileAccess.Write))
            using (var bw = new BinaryWriter(fs))
            {
                bw.Write(Encoding.ASCII.GetBytes("HDPK"));
                bw.Write(kind);
                bw.Write(model);
                bw.Write((uint)payload.Length);
                bw.Write(crc);
                bw.Write(payload);
            }
        }

        /// <summary>Packs a controller firmware image for upload into "package.pk".</summary>
        public static void DDCPackage(HLDTYPE type, string srcFile, string dstFile)
        {
            WritePackage(1, (byte)type, srcFile, dstFile);
        }

        /// <summary>Packs an I/O module image; extra bytes, if any, go before the image.</summary>
        public static void IOMPackage(HMTYPE type, int addr, List<byte> extra, string srcFile, string dstFile)
        {
            string tmp = srcFile;
            if (extra != null && extra.Count > 0)
            {
                tmp = Path.GetTempFileName();
                File.WriteAllBytes(tmp, extra.Concat(File.ReadAllBytes(srcFile)).ToArray());
            }
            try { WritePackage(2, (byte)type, tmp, dstFile); }
            finally { if (tmp != srcFile) File.Delete(tmp); }
        }

        public static void PDevPackage(PDTYPE type, string srcFile, string dstFile)
        {
            WritePackage(3, (byte)type, srcFile, dstFile);
        }

        public static void DLLPackage(DLLTYPE type, string srcFile, string dstFile)
        {
            WritePackage(4, (byte)type, srcFile, dstFile);
        }
        #endregion
    }
}
