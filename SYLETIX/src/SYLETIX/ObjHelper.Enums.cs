namespace SYLETIX
{
    public static partial class ObjHelper
    {
        /// <summary>
        /// BACnet object types (ASHRAE 135 numbers, the upper 10 bits of an object id). The
        /// callers spell one type several ways; every spelling is an alias of the same number.
        /// OT_UNKNOWN is "no type / any type" for every caller; it is the pulse converter's number
        /// (24), which the callers use for it (a name lookup of type 24 searches every type).
        /// </summary>
        public enum OBJECT_TYPE
        {
            OBJECT_ANALOG_INPUT = 0,
            ANALOG_INPUT = OBJECT_ANALOG_INPUT, AI = OBJECT_ANALOG_INPUT, OBJECT_AI = OBJECT_ANALOG_INPUT,
            OBJ_ANALOG_INPUT = OBJECT_ANALOG_INPUT, OBJ_TYPE_ANALOG_INPUT = OBJECT_ANALOG_INPUT, OBJ_TYPE_AI = OBJECT_ANALOG_INPUT,
            OT_ANALOG_INPUT = OBJECT_ANALOG_INPUT, OT_AI = OBJECT_ANALOG_INPUT, K_OT_AI = OBJECT_ANALOG_INPUT,
            TYPE_AI = OBJECT_ANALOG_INPUT, AI_TYPE = OBJECT_ANALOG_INPUT, AnalogInput = OBJECT_ANALOG_INPUT,

            OBJECT_ANALOG_OUTPUT = 1,
            ANALOG_OUTPUT = OBJECT_ANALOG_OUTPUT, AO = OBJECT_ANALOG_OUTPUT, OBJECT_AO = OBJECT_ANALOG_OUTPUT,
            OBJ_ANALOG_OUTPUT = OBJECT_ANALOG_OUTPUT, OBJ_TYPE_ANALOG_OUTPUT = OBJECT_ANALOG_OUTPUT, OBJ_TYPE_AO = OBJECT_ANALOG_OUTPUT,
            OT_ANALOG_OUTPUT = OBJECT_ANALOG_OUTPUT, OT_AO = OBJECT_ANALOG_OUTPUT, K_OT_AO = OBJECT_ANALOG_OUTPUT,
            TYPE_AO = OBJECT_ANALOG_OUTPUT, AO_TYPE = OBJECT_ANALOG_OUTPUT, AnalogOutput = OBJECT_ANALOG_OUTPUT,

            OBJECT_ANALOG_VALUE = 2,
            ANALOG_VALUE = OBJECT_ANALOG_VALUE, AV = OBJECT_ANALOG_VALUE, OBJECT_AV = OBJECT_ANALOG_VALUE,
            OBJ_ANALOG_VALUE = OBJECT_ANALOG_VALUE, OBJ_TYPE_ANALOG_VALUE = OBJECT_ANALOG_VALUE,
            OT_ANALOG_VALUE = OBJECT_ANALOG_VALUE, OT_AV = OBJECT_ANALOG_VALUE, K_OT_AV = OBJECT_ANALOG_VALUE,
            TYPE_AV = OBJECT_ANALOG_VALUE, AnalogValue = OBJECT_ANALOG_VALUE,

            OBJECT_BINARY_INPUT = 3,
            BINARY_INPUT = OBJECT_BINARY_INPUT, BI = OBJECT_BINARY_INPUT, OBJECT_BI = OBJECT_BINARY_INPUT,
            OBJ_BINARY_INPUT = OBJECT_BINARY_INPUT, OBJ_TYPE_BINARY_INPUT = OBJECT_BINARY_INPUT, OBJ_TYPE_BI = OBJECT_BINARY_INPUT,
            OT_BINARY_INPUT = OBJECT_BINARY_INPUT, OT_BI = OBJECT_BINARY_INPUT, K_OT_BI = OBJECT_BINARY_INPUT,
            TYPE_BI = OBJECT_BINARY_INPUT, DI_TYPE = OBJECT_BINARY_INPUT, BinaryInput = OBJECT_BINARY_INPUT,

            OBJECT_BINARY_OUTPUT = 4,
            BINARY_OUTPUT = OBJECT_BINARY_OUTPUT, BO = OBJECT_BINARY_OUTPUT, OBJECT_BO = OBJECT_BINARY_OUTPUT,
            OBJ_BINARY_OUTPUT = OBJECT_BINARY_OUTPUT, OBJ_TYPE_BINARY_OUTPUT = OBJECT_BINARY_OUTPUT, OBJ_TYPE_BO = OBJECT_BINARY_OUTPUT,
            OT_BINARY_OUTPUT = OBJECT_BINARY_OUTPUT, OT_BO = OBJECT_BINARY_OUTPUT, K_OT_BO = OBJECT_BINARY_OUTPUT,
            TYPE_BO = OBJECT_BINARY_OUTPUT, BinaryOutput = OBJECT_BINARY_OUTPUT,

            OBJECT_BINARY_VALUE = 5,
            BINARY_VALUE = OBJECT_BINARY_VALUE, BV = OBJECT_BINARY_VALUE, OBJECT_BV = OBJECT_BINARY_VALUE,
            OBJ_BINARY_VALUE = OBJECT_BINARY_VALUE, OBJ_TYPE_BINARY_VALUE = OBJECT_BINARY_VALUE, OBJ_TYPE_BV = OBJECT_BINARY_VALUE,
            OT_BINARY_VALUE = OBJECT_BINARY_VALUE, OT_BV = OBJECT_BINARY_VALUE, K_OT_BV = OBJECT_BINARY_VALUE,
            TYPE_BV = OBJECT_BINARY_VALUE,

            OBJECT_CALENDAR = 6,
            OBJECT_DEVICE = 8,
            DEVICE = OBJECT_DEVICE, OT_DEVICE = OBJECT_DEVICE,
            // file objects; the controller's configuration database and its firmware images are
            // file objects found by name (FileLoad, UpdateOnline)
            OBJECT_FILE = 10,
            FILE = OBJECT_FILE, File = OBJECT_FILE, OT_FILE = OBJECT_FILE, OBJECT_DB = OBJECT_FILE, OT_MOTAG = OBJECT_FILE,
            OT_GROUP = 11,
            OBJECT_LOOP = 12,
            LOOP = OBJECT_LOOP, OT_LOOP = OBJECT_LOOP,
            OBJECT_MULTI_STATE_INPUT = 13,
            MULTI_STATE_INPUT = OBJECT_MULTI_STATE_INPUT, MSI = OBJECT_MULTI_STATE_INPUT, OBJECT_MSI = OBJECT_MULTI_STATE_INPUT,
            OBJ_MULTISTATE_INPUT = OBJECT_MULTI_STATE_INPUT, OBJ_MULTI_STATE_INPUT = OBJECT_MULTI_STATE_INPUT,
            OBJECT_MULTI_VALUE_INPUT = OBJECT_MULTI_STATE_INPUT,
            OBJECT_MULTI_STATE_OUTPUT = 14,
            MSO = OBJECT_MULTI_STATE_OUTPUT, OBJECT_MSO = OBJECT_MULTI_STATE_OUTPUT,
            MULTISTATE_OUTPUT = OBJECT_MULTI_STATE_OUTPUT, OBJ_MULTISTATE_OUTPUT = OBJECT_MULTI_STATE_OUTPUT,
            NOTIFICATION_CLASS = 15,
            OT_NOTIFCLASS = NOTIFICATION_CLASS, OT_NOTIFICATION = NOTIFICATION_CLASS,
            OBJECT_PROGRAM = 16,
            PROGRAM = OBJECT_PROGRAM, Program = OBJECT_PROGRAM, PGM = OBJECT_PROGRAM, OT_PROGRAM = OBJECT_PROGRAM,
            OT_PGM = OBJECT_PROGRAM, PROGRAM_OT = OBJECT_PROGRAM,
            OBJECT_SCHEDULE = 17,
            SCHEDULE = OBJECT_SCHEDULE, SCH = OBJECT_SCHEDULE, OT_SCHEDULE = OBJECT_SCHEDULE, OT_SC = OBJECT_SCHEDULE,
            OBJECT_MULTI_STATE_VALUE = 19,
            MULTI_STATE_VALUE = OBJECT_MULTI_STATE_VALUE, MSV = OBJECT_MULTI_STATE_VALUE, MV = OBJECT_MULTI_STATE_VALUE,
            OBJECT_MSV = OBJECT_MULTI_STATE_VALUE, OT_MV = OBJECT_MULTI_STATE_VALUE, OT_MULTI_STATE_VALUE = OBJECT_MULTI_STATE_VALUE,
            OBJ_MULTISTATE_VALUE = OBJECT_MULTI_STATE_VALUE, MULTISTATE_VALUE = OBJECT_MULTI_STATE_VALUE,
            OBJ_TYPE_MULTI_STATE_VALUE = OBJECT_MULTI_STATE_VALUE,
            OBJECT_TRENDLOG = 20,
            OBJECT_TREND_LOG = OBJECT_TRENDLOG, TRENDLOG = OBJECT_TRENDLOG, TREND_LOG = OBJECT_TRENDLOG, OT_TRENDLOG = OBJECT_TRENDLOG,
            OT_LIFESAFETYPOINT = 21,
            OBJECT_ACCUMULATOR = 23,
            ACCUMULATOR = OBJECT_ACCUMULATOR, ACC = OBJECT_ACCUMULATOR, ACCM = OBJECT_ACCUMULATOR,
            OT_ACC = OBJECT_ACCUMULATOR, OT_ACCUMULATOR = OBJECT_ACCUMULATOR,
            OBJECT_PULSE_CONVERTER = 24,
            PULSE_CONVERTER = OBJECT_PULSE_CONVERTER, OT_PULSECONVERTER = OBJECT_PULSE_CONVERTER,
            EVENT_LOG = 25,
            OT_EVENT_LOG = EVENT_LOG,
            OT_TRENDLOGMULTIPLE = 27,
            StringValue = 40,
            INTEGER_VALUE = 45,
            OBJ_LARGE_ANALOG_VALUE = 46,

            // proprietary types (128 and up)
            OBJ_RESERVE11 = 128,
            LargeAnalogOutput = 130,
            MBR = 131,
            MBV = 132,
            PWM = 133,
            ELECTRICITY = 134,
            OBJ_TYPE_MATH = 135,
            OBJ_TYPE_SYN_ANALOG_OUTPUT = 136,
            OBJ_TYPE_SYN_ANALOG_OUTPUT_ENHANCED = 137,
            OBJ_TYPE_SYN_DIGITAL_OUTPUT = 138,
            OBJ_TYPE_SYN_DIGITAL_OUTPUT_ENHANCED = 139,
            OBJ_AA = 140,
            OBJ_C = 141,
            // proprietary like AA and C (the trend chart refuses all three); not the analog value
            OBJ_AV = 142,

            // no type / any type: GetIdByName, GetObjList and Str2ObjType treat it as such
            OT_UNKNOWN = OBJECT_PULSE_CONVERTER,
            OBJECT_UNKNOWN = OT_UNKNOWN, OBJECT_INVALID = OT_UNKNOWN, K_OT_INVALID = OT_UNKNOWN, OBJECT_NULL = OT_UNKNOWN,
            OBJECT_NONE = OT_UNKNOWN, UNDEF = OT_UNKNOWN, ALL = OT_UNKNOWN, OT_ALL = OT_UNKNOWN, OBJECT_LS_ALL = OT_UNKNOWN,
            OT_MAX = OT_UNKNOWN, OBJECT_MAX = OT_UNKNOWN, MAX_TYPE_NUM = OT_UNKNOWN,
            // ObjShow's test of Str2ObjType for a group that is no object type (a linked device)
            OBJECT_NON_PICS = OT_UNKNOWN,
            // name lookups for a bind target that may be of any type
            OT_MBSLAVE = OT_UNKNOWN, OT_VIRTUAL_DEVICE = OT_UNKNOWN,
            // ObjMgr keeps one list per type below this (the proprietary types included)
            MAX_NUM = 1023,
        }

        /// <summary>
        /// Controller models. The declared order matters (callers compare with &lt; and &gt;=):
        /// models before EC have no multi-state/accumulator pages, models from TALNOTIX17 on get
        /// the BBMD page, TALNOTIX20..TALNOTIX602 are consecutive. 0xFF is "unknown".
        /// </summary>
        public enum HLDTYPE
        {
            HLD = 0,
            HLD20 = 1,
            HD1 = 2,
            HD2 = 3,
            HDP = 4,
            HDCG3HDCS6 = 5,
            HDCG4HDCS = 6,
            DRWX = 7,
            CHPTR = 8,
            CHPTRLT = 9,
            LSMON = 10,
            LSCON = 11,
            LSXM = 12,
            HLDMON = 13,
            PS210 = 14,
            EVPT2 = 15,
            HLDDC_V6 = 16,
            TALNOTIX17 = 17,
            TALNOTIX_POINT_TYPE_17 = TALNOTIX17,
            HLD_MINIPC = 18,
            HI0904 = 19,
            HNEZ1 = 20,
            HD16 = 21,
            TALNOTIX_TYPE_COM = 22,
            TALNOTIX_TYPE_BCU = 23,
            TALNOTIX_TYPE_HLT = 24,
            TALNOTIX_TYPE_FXM = 25,
            TALNOTIX20 = 26,
            // NewConfig's HD1407 and HD0904: LocalIO's port table rows 1 and 2 after TALNOTIX20
            // hold their I/O (8UI-2VO-2AO-6DI-3DO, 6UI-2VO-3DI-2DO); named first so hld2Str gives these
            HD1407 = 27,
            TALNOTIX601 = HD1407,
            HD0904 = 28,
            TALNOTIX602 = HD0904,
            TALNOTIX603 = 29,
            HDT_CTS = 30,
            HDT_MINI_CTS = 31,
            TALNOTIX_HI_32 = 32,
            EC = 33,
            ECGW = 34,
            ECHP = 35,
            EYE_EASY = 36,
            EYE_ECO = 37,
            DDC_6824B = 38,
            DDC_6824CH = 39,
            DDCMiniIP = 40,
            GW_M20IOM = 41,
            LORA4 = 42,
            SLAVEBESIDE = 43,
            SLAVE_230 = 44,
            OEMCTHCCT = 45,
            PID_MTG = 46,
            BACNET_IP = 47,
            SERVER = 48,
            MATESERVER = 49,
            MID = 50,
            HLD_VIRTUALMODLE2D = 51,
            DTYPE_BACNET_MSTP = 52,
            DTYPE_BACNET_IP_TCP = 53,
            DTYPE_BACNET_IP_LORA = 54,
            DTYPE_BACNET_IP_CUSTOM_COMm = 55,
            TALNOTIX_AO = 56,
            TALNOTIX_AV = 57,
            eCN1702 = 58,
            eCN1702A = 59,
            eCN1703 = 60,
            eCN1704 = 61,
            eCN1705 = 62,
            eRU1702 = 63,
            eRU1702C = 64,
            eRU1703 = 65,
            eRU1704 = 66,
            eRU1705 = 67,
            TYPE_IOU = 68,
            TYPE_IOU_MAIN = 69,
            // Modbus module models (DevInst compares its model number with these)
            K_HT_IOM = 70,
            K_HT_IOME = 71,
            K_HT_IOM232 = 72,
            K_HT_IOM485 = 73,
            K_HT_IOM485M = 74,
            K_HT_PLATFORM = 75,
            K_HT_REMOTE_IO = 76,
            K_HT_REMOTE_PARAM = 77,
            K_HT_SALVE_GW = 78,
            K_HT_JACE9000 = 79,
            // application models of the logic editor (CCTUnitMgr hides logic blocks per model)
            HLDT_AHUGENERIC = 80,
            HLDT_PI_TECFANCOIL = 81,
            HLDT_PI_TECSTAGE = 82,
            HLDT_CCSVAV = 83,
            HLDT_DPICCSVAV = 84,
            HLDT_VVTPI = 85,
            HLDT_METTEC = 86,
            HLDT_METTECMULTI2PIPE = 87,
            HLDT_METTECFLOAT = 88,
            HLDT_METTECMULTI4PIPE = 89,

            // unknown / no model / "all models"
            UNKNOWN = 0xFF,
            INVALID = UNKNOWN, NONE = UNKNOWN, HLD_INVALID = UNKNOWN, HLD_UNKOWN = UNKNOWN, HLD_TYPE_UNKNOW = UNKNOWN,
            TALNOTIX_INVALID = UNKNOWN, TALNOTIX_BADTYPE = UNKNOWN, TALNOTIX_HI_NOTHING = UNKNOWN,
            TALNOTIX_POINT_TYPE_255 = UNKNOWN, HLD_MAX = UNKNOWN, MAXTYPE = UNKNOWN, Max = UNKNOWN, BAC_MAX = UNKNOWN,
            TALNOTIX_MAX = UNKNOWN,
        }

        /// <summary>
        /// Firmware model numbers as update images and the upgrade dialog name them.
        /// </summary>
        public enum DevModels
        {
            TALNOTIX_00 = 0,
            TALNOTIX_06 = 6,
            TALNOTIX_17 = 17,
            TALNOTIX_18 = 18,
            TALNOTIX_FF = 0xFF,
        }

        /// <summary>
        /// Driver ids as the configuration tables store them (DriverId / DriverType columns).
        /// 1 data, 2 Modbus master, 3 BACnet/IP, 4 local I/O, 5 Modbus local slave, 6 BACnet
        /// multi-master, 7 HTTP server, 8 BACnet MS/TP, 9 MQTT, 10 Modbus gateway (upload), 11 CCT
        /// logic, 12 LoRa. BNDevice maps driver 3 and 8 to its two BACnet kinds; FormMain's tooltip
        /// switch notes 2, 3, 5 and 8.
        /// </summary>
        public enum DRIVER_TYPE
        {
            NONE = 0,
            DRV_NULL = NONE,
            DRIVER_DATA = 1,
            DRIVER_MBMS = 2,
            DRV_MOD_MST = DRIVER_MBMS, Modbus_Master = DRIVER_MBMS, DRIVER_MODBUS_M = DRIVER_MBMS, DRVID_MBSLAVE = DRIVER_MBMS,
            MODBUSIP = DRIVER_MBMS, MODBUS_M2S = DRIVER_MBMS, DRIVER_MB_RTU = DRIVER_MBMS, DRVTYPE_MODBUS = DRIVER_MBMS,
            DRIVER_485 = DRIVER_MBMS, DRIVER_MODBUS_MS = DRIVER_MBMS, DRIVER_MODBUSTCP_MS = DRIVER_MBMS,
            DRIVER_BACIP = 3,
            DRVID_BACIP = DRIVER_BACIP, BACNET_IP = DRIVER_BACIP, BACnet_IP = DRIVER_BACIP, DRIVER_BACNET_IP = DRIVER_BACIP,
            MODBUSSERIALRTU = DRIVER_BACIP,
            DRIVER_IO = 4,
            IOMGR = DRIVER_IO, DRVID_LOC = DRIVER_IO,
            DRIVER_MBSL = 5,
            DRV_MOD_SLV = DRIVER_MBSL, Modbus_Slave = DRIVER_MBSL, DRIVER_MODBUS_S = DRIVER_MBSL, DRVID_MBSLAVEL = DRIVER_MBSL,
            DRIVER_MLSLAVE = DRIVER_MBSL, PT_MODBUS_SLAVE = DRIVER_MBSL, MODBUS_ML2S = DRIVER_MBSL, IP509 = DRIVER_MBSL,
            DRIVER_BACMM = 6,
            DRIVER_SERVER = 7,
            DRV_HTTP_POST = DRIVER_SERVER, DRIVER_BACNET_SERVER = DRIVER_SERVER,
            DRIVER_BACMSTP = 8,
            DRV_BAC_MSTP = DRIVER_BACMSTP, DRVID_BACIPR = DRIVER_BACMSTP, BACNET_MSTP = DRIVER_BACMSTP, BAC_MSTP = DRIVER_BACMSTP,
            DRIVER_BACNET_MSTP = DRIVER_BACMSTP, DRIVER_BACNET = DRIVER_BACMSTP, DRVTP_NETIF_BACNET = DRIVER_BACMSTP,
            BACNET_MAC = DRIVER_BACMSTP, MODBUSSERIALASCII = DRIVER_BACMSTP,
            DRIVER_MQTT = 9,
            DRV_MQTT = DRIVER_MQTT,
            DRIVER_GATEWAY = 10,
            DRVID_MBSLAVEUP = DRIVER_GATEWAY, DRVTYPE_MODBUSRTU = DRIVER_GATEWAY,
            DRIVER_CCT = 11,
            DRIVER_LORA = 12,
            DRV_LORA_MST = DRIVER_LORA, Lora_Gateway = DRIVER_LORA, DRIVER_LORANET = DRIVER_LORA,
            BACNET_Flash = 14,
            // every driver / unknown driver
            DRV_MAX = 0xFF,
            DRVID_MAX = DRV_MAX, PT_MAX = DRV_MAX, ALL = DRV_MAX, TELNET = DRV_MAX,
        }

        /// <summary>
        /// BACnet device kinds by the driver id they carry (BNDevice: driver 3 and 8).
        /// </summary>
        public enum BACNET_TYPE
        {
            BAC_UNKNOWN = 0,
            BAC_MSTP = 3,
            BACNET_IP = 3,
            BAC_ETHERNET = 8,
            BACNET_MSTP = 8, BACMSTP = 8, BACNET_TYPE_MSTP = 8, MSTPSlave = 8,
            ALL = 0xFF,
            BACNET_ALL = ALL,
        }

        public enum DATAEVT
        {
            NONE = 0,
            ADD, DEL, MOD, NEW, SAVE, SAVED, RESET,
            ADDSTATES, CHGSTATES, DELSTATES,
            ADD_BACNET_UI, DEL_BACNET_UI, MOD_BACNET_UI,
            BAC_ADDR_ADD, BAC_ADDR_DEL, BAC_ADDR_MOD, BAC_ADDR_SAVE,
            DATAEVT_ADD, DATAEVT_DEL, DATAEVT_MODBUS_ADD, DATAEVT_MODBUS_DEL, DATAEVT_MODBUS_MOD, DATAEVT_MODBUS_SAVE,
            DATA_ADD, DATA_DEL, DATA_MODIFY, DATA_NEW, DATA_CUSTOM, DATA_SEL_ALL, DATA_PGMCHANGED,
            DATA_CHANGED_ADD, DATA_CHANGED_DEL, DATA_CHANGED_MOD, DATA_CHANGED_SAVE,
            DATACFG_SAVE, DEVEVT_SAVE, EVT_CFG_SAVE, EVT_OBJ_CFG, EVT_OBJ_DELETE,
            DTE_INSERT_OBJECT, DTE_UPDATE_OBJECTVIEW,
            FOCUS_CHANGE, OBJID_CHANGED, PROP_CHANGED, RENAMEOBJ, MODBUSNET_REG,
            ActiveProgChanged, DataServerChanged, ProgramModified,
            DBG_EVT_MAX,
        }

        /// <summary>Register access of a Modbus read command (RWType column).</summary>
        public enum RWTYPE
        {
            RW_RW = 0,
            K_RW = RW_RW, RT_REG_RD_WR = RW_RW,
            ONLY_READ = 1,
            RT_REG_RD_ONLY = ONLY_READ,
            READ = 2,
            WRIT = 3,
            NUNKN = 0xFF,
        }

        /// <summary>Modbus function codes (Modbus application protocol numbers).</summary>
        public enum MODBUS_FC
        {
            K_READ_COILS = 1,
            MB_FC_READ_COILS = K_READ_COILS, ReadCoils = K_READ_COILS,
            K_READ_INPUT_BITS = 2,
            MB_FC_READ_DISCRETE_INPUTS = K_READ_INPUT_BITS, ReadDiscreteInputs = K_READ_INPUT_BITS,
            K_READ_HOLDING_REGS = 3,
            MB_FC_READ_HOLDING_REGISTERS = K_READ_HOLDING_REGS, ReadHoldingRegisters = K_READ_HOLDING_REGS,
            K_READ_INPUT_REGS = 4,
            MB_FC_READ_INPUT_REGISTERS = K_READ_INPUT_REGS, ReadInputRegisters = K_READ_INPUT_REGS,
            K_WRITE_BIT = 5,
            K_WRITE_REG = 6,
            K_WRITE_COILS = 15,
            K_WRITE_REGS = 16,
        }

        public enum PGM_TYPE
        {
            BLKLY = 0,
            K_PT_CTRL = 1,
            CONTROL = K_PT_CTRL,
            K_PT_TR = 2,
            PT_MBTP = 3,
        }

        /// <summary>I/O module hardware types (the hardware ids DevTypeMgr.HW2DevType maps).</summary>
        public enum HMTYPE
        {
            INVALID = 0,
            HMT_IOM8DO = 2,
            HMT_IOM4VO = 3,
            HMT_IOM8UI = 4,
            HMT_IOM0704 = 5,
            HMT_IOM1405 = 6,
            HMT_IOM4AO = 8,
            HMT_LORA0301 = 9,
            HMT_LORA04 = 10,
            HMT_LORA0400 = 11,
        }

        /// <summary>Peripheral device types.</summary>
        public enum PDTYPE
        {
            INVALID = 0,
            PDT_LORA16S = 1,
            PDT_BT8258 = 2,
        }

        /// <summary>Database kinds of a controller (DevMgr.GetDBType).</summary>
        public enum DBTYPE
        {
            DT_HDT = 0,
            DT_DLC = 1,
            // GetDBType answers only these two: the SQLite database (.db) and the memory image (.ddc)
            DBT_SQLITEDB = DT_HDT,
            DBT_SQLITE = DBT_SQLITEDB,
            DBT_MEMORY = DT_DLC,
            DBT_BINARY = DBT_MEMORY,
            DBTYPE_MODBUS = DBT_SQLITEDB,
        }

        public enum PORT_TYPE
        {
            PORT_TYPE_NET3 = 3,
        }

        public enum DLLTYPE
        {
            DLL_HDT = 0,
            DLLT_IMG = 1,
        }

        /// <summary>Reset actions of DevMgr.SetDevReset ("reset", "all", "warmstart", "coldstart").</summary>
        public enum RESET_TYPE
        {
            RESTART = 2,
            COLDBOOT = 3,
        }

        public enum UNITS
        {
            UNITS_NoUnits = 95,
        }

        /// <summary>Meter module types of a Modbus slave (ModbusEdit).</summary>
        public enum DRIVE_IO_MODULE_TYPE
        {
            DIOA_03 = 1,
            AIO_03 = 2,
            AIO_05 = 3,
            AIO_011 = 4,
        }

        /// <summary>
        /// Data types of a Modbus local-slave register, as MLSAsso stores them: its data-type
        /// combo's index plus one (1 is also MLSlaveMgr's default).
        /// </summary>
        public enum MDObjDataType
        {
            MDB_UINT16 = 1,
            MDB_INT16 = 2,
            MDB_UINT32 = 3,
            MDB_INT32 = 4,
            MDB_UINT64 = 5,
            MDB_INT64 = 6,
            MDB_FLOAT = 7,
            MDB_DOUBLE = 8,
        }

        /// <summary>
        /// Block codes of the block-logic programs (top 12 bits of a rect id; SUBFUNC is tested
        /// with OBJTYPE10, so it sits on a multiple of 1 &lt;&lt; 22). Codes follow the INS_ table
        /// of RectUnit (which ends at 358).
        /// </summary>
        public enum OBJ_MASK2 : uint
        {
            EXP = 223u << 22,  // the expression blocks of RectUnit: INS_EXP_FLOAT_OUTPUT
            COND = 222u << 22, // INS_EXP_BOOL_OUTPUT
            OTHERLIB = 402u << 22,
            SIMU_SBV = 403u << 22,
            SIMU_BV = 404u << 22,
            SIMU_INT = 405u << 22,
            SIMU_FLOAT = 406u << 22,
            SIMU_CHAR = 407u << 22,
            SIMU_ENUM = 408u << 22,
            POSITION_SENSE_BIND = 409u << 22,
            SUBFUNC = 410u << 22,
            USBFUNC = 411u << 22,
        }

        public enum OBJ_MASK4 : uint
        {
            CALC_CERT = 354u << 22, // INS_EXP_ENUM_OUTPUT
            NEGATIVE_FEEDBACK = 421u << 22,
            REAL_TIME_CURVE = 422u << 22,
            CURVE_OP = 423u << 22,
            CURVE_OP_TIME = 424u << 22,
            SIMU_BV_INPUT = 425u << 22,
            SIMU_INT_INPUT = 426u << 22,
            SIMU_BYTE_INPUT = 427u << 22,
            SIMU_BV_OUTPUT = 428u << 22,
            SIMU_INT_OUTPUT = 429u << 22,
            SIMU_BYTE_OUTPUT = 430u << 22,
            JSON_FLAG = 431u << 22,
            MAIN_FUNC = 432u << 22,
            MAIN_FUNC_END = 433u << 22,
            SUB_FUNC = 434u << 22,
            SUB_FUNC_END = 435u << 22,
        }
    }
}
