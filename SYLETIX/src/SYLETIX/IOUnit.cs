using System;
using System.Linq;

namespace SYLETIX
{
    /// <summary>
    /// 本地IO端口的一条设定, 以及端口类型/采集类型/信号类型与其显示文本之间的转换
    /// </summary>
    public class IOUnit
    {
        /// <summary>
        /// 端口类型. 0~8为TALNOTIX20起的端口组(LocalIO按此值索引端口数表);
        /// 扩展模块的端口(AIN, DIN, AOUT, RELAY)与之同值;
        /// 通用IO模块端口为PORT_TYPE_*, 各型号IO模块的端口是其别名
        /// </summary>
        public enum IOPORTTYPE
        {
            VTG_33 = 0,
            IN_I = 1,
            T0V = 2,
            T5V_SRV = 3,
            SPV = 4,
            T5V = 5,
            RLY = 6,
            TL_NET = 8,
            AOUT5 = 9,

            AIN = IN_I,
            DIN = T0V,
            AOUT = T5V,
            RELAY = RLY,

            PORT_TYPE_UI = 20,
            PORT_TYPE_AI,
            PORT_TYPE_UO,
            PORT_TYPE_CO,
            PORT_TYPE_AO,
            PORT_TYPE_BI,
            PORT_TYPE_BO,
            PORT_TYPE_BIO,
            PORT_TYPE_UIO,

            PORT_TYPE_HRUNDI = PORT_TYPE_UI,
            PORT_TYPE_LSJ = PORT_TYPE_CO,
            PORT_TYPE_HARTWAYS = PORT_TYPE_BI,
            PORT_TYPE_HRUNDI2 = PORT_TYPE_BO,
            PORT_TYPE_HRUNDI_SAT = PORT_TYPE_AO,
            PORT_TYPE_SDMP = PORT_TYPE_UIO,

            INVALID = 0xFF,
            PORT_TYPE_INVALID = INVALID,
        }

        /// <summary>
        /// 采集类型: 本地IO的采集类型, 以及IO模块端口的信号类型(ICT_*, 值为ICT_BASE + IOSIGNAL)
        /// </summary>
        public enum IOCOLLECTYPE
        {
            AIN = 0,
            VTG_PLS = 1,
            VTG_DIT = 2,
            VTG_DIT_M = 3,
            VTG_DIT_MI2 = 4,
            VTG_DIT_MV = 5,
            VTG_DIT_MV_CUR = 6,
            VTG_DIT_PWM = 7,
            VTG_DIT_PWM_V = 8,
            OC_PLS_M = 9,
            OUT = 10,
            VTG_NET_MS = 11,
            OUT_NET_MS = 12,

            ICT_AI_VOLT10 = 21,
            ICT_AI_CUR4 = 22,
            ICT_AI_NTC10K = 23,
            ICT_BI_DRY = 24,
            ICT_BI_LEVEL = 25,
            ICT_AO_VOLT10 = 26,
            ICT_AO_CUR4 = 27,
            ICT_BO_DRY = 28,
        }
        private const int ICT_BASE = 20;

        /// <summary>
        /// IO模块端口的信号类型(保存在IoCollectType中); PORT_SIGNAL_INVALID表示信号与端口/对象不符
        /// </summary>
        public enum IOSIGNAL
        {
            PORT_SIGNAL_NONE = 0,
            PORT_SIGNAL_AI_VOLT10 = 1,
            PORT_SIGNAL_AI_CUR4 = 2,
            PORT_SIGNAL_AI_NTC10K = 3,
            PORT_SIGNAL_BI_DRY = 4,
            PORT_SIGNAL_BI_LEVEL = 5,
            PORT_SIGNAL_AO_VOLT10 = 6,
            PORT_SIGNAL_AO_CUR4 = 7,
            PORT_SIGNAL_BO_DRY = 8,
            PORT_SIGNAL_DATA = 9,
            // 本地IO端口(TALNOTIX20起的型号, 端口类型低于PORT_TYPE_UI)的信号: PORT_SIGNAL_LOCAL + 采集类型
            PORT_SIGNAL_LOCAL = 0x100,
            PORT_SIGNAL_INVALID = 0xFFFF,
        }

        public uint ObjectIdentifier { get; set; }
        public int IOPort { get; set; }
        public int IOChannType { get; set; }
        public int IOCollectType { get; set; }
        public bool IOStatus { get; set; }
        public uint Interval { get; set; }
        public int TableId { get; set; }
        public double offset1 { get; set; }
        public double offset2 { get; set; }

        #region 端口类型
        public static string PortType2Str(IOPORTTYPE type)
        {
            switch (type)
            {
                case IOPORTTYPE.VTG_33: return "UI";
                case IOPORTTYPE.IN_I: return "AI";
                case IOPORTTYPE.T0V: return "DI";
                case IOPORTTYPE.T5V_SRV: return "UO";
                case IOPORTTYPE.SPV: return "VO";
                case IOPORTTYPE.T5V: return "AO";
                case IOPORTTYPE.RLY: return "R";
                case IOPORTTYPE.TL_NET: return "TL";
                case IOPORTTYPE.AOUT5: return "V";
            }
            return "";
        }

        public static IOPORTTYPE str2PortType(string str)
        {
            foreach (IOPORTTYPE t in Enum.GetValues(typeof(IOPORTTYPE)))
                if (PortType2Str(t) != "" && PortType2Str(t) == str)
                    return t;
            // old models name their ports by object type (AI1, BO2)
            return ObjType2Chann(ObjHelper.Str2ObjType(str));
        }

        /// <summary>
        /// 旧型号按对象类型确定的端口类型
        /// </summary>
        public static IOPORTTYPE ObjType2Chann(ObjHelper.OBJECT_TYPE type)
        {
            switch (type)
            {
                case ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT: return IOPORTTYPE.IN_I;
                case ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT: return IOPORTTYPE.T5V;
                case ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT: return IOPORTTYPE.T0V;
                case ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT: return IOPORTTYPE.RLY;
            }
            return IOPORTTYPE.INVALID;
        }
        #endregion

        #region 采集类型
        public static string ClType2Str(IOCOLLECTYPE type)
        {
            switch (type)
            {
                case IOCOLLECTYPE.AIN: return LanguageHelper.Globalization("Resistance");
                case IOCOLLECTYPE.VTG_PLS: return LanguageHelper.Globalization("Pulse count");
                case IOCOLLECTYPE.VTG_DIT: return LanguageHelper.Globalization("Voltage 0-10V");
                case IOCOLLECTYPE.VTG_DIT_M: return LanguageHelper.Globalization("Voltage 0-10V(M)");
                case IOCOLLECTYPE.VTG_DIT_MI2: return LanguageHelper.Globalization("Current 4-20mA");
                case IOCOLLECTYPE.VTG_DIT_MV: return LanguageHelper.Globalization("Voltage output");
                case IOCOLLECTYPE.VTG_DIT_MV_CUR: return LanguageHelper.Globalization("Voltage/current output");
                case IOCOLLECTYPE.VTG_DIT_PWM: return LanguageHelper.Globalization("PWM output");
                case IOCOLLECTYPE.VTG_DIT_PWM_V: return LanguageHelper.Globalization("PWM voltage output");
                case IOCOLLECTYPE.OC_PLS_M: return LanguageHelper.Globalization("Dry contact");
                case IOCOLLECTYPE.OUT: return LanguageHelper.Globalization("Switch output");
                case IOCOLLECTYPE.VTG_NET_MS: return LanguageHelper.Globalization("Network multi-state");
                case IOCOLLECTYPE.OUT_NET_MS: return LanguageHelper.Globalization("Network output");
                case IOCOLLECTYPE.ICT_AI_VOLT10: return LanguageHelper.Globalization("0-10V input");
                case IOCOLLECTYPE.ICT_AI_CUR4: return LanguageHelper.Globalization("4-20mA input");
                case IOCOLLECTYPE.ICT_AI_NTC10K: return LanguageHelper.Globalization("NTC10K input");
                case IOCOLLECTYPE.ICT_BI_DRY: return LanguageHelper.Globalization("Dry contact input");
                case IOCOLLECTYPE.ICT_BI_LEVEL: return LanguageHelper.Globalization("Level input");
                case IOCOLLECTYPE.ICT_AO_VOLT10: return LanguageHelper.Globalization("0-10V output");
                case IOCOLLECTYPE.ICT_AO_CUR4: return LanguageHelper.Globalization("4-20mA output");
                case IOCOLLECTYPE.ICT_BO_DRY: return LanguageHelper.Globalization("Dry contact output");
            }
            return "";
        }

        private static IOCOLLECTYPE? Str2ClType(string str)
        {
            foreach (IOCOLLECTYPE t in Enum.GetValues(typeof(IOCOLLECTYPE)))
                if (ClType2Str(t) == str)
                    return t;
            return null;
        }

        /// <summary>
        /// 采集类型文本转采集类型; 未知文本按对象类型取其缺省采集类型
        /// </summary>
        public static IOCOLLECTYPE Str2ClType(string str, ObjHelper.OBJECT_TYPE type)
        {
            IOCOLLECTYPE? t = Str2ClType(str);
            if (t.HasValue) return t.Value;
            switch (type)
            {
                case ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT: return IOCOLLECTYPE.VTG_DIT_MV;
                case ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT: return IOCOLLECTYPE.OC_PLS_M;
                case ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT: return IOCOLLECTYPE.OUT;
            }
            return IOCOLLECTYPE.AIN;
        }

        public static IOCOLLECTYPE Str2ClType(string str, IOPORTTYPE type)
        {
            ObjHelper.OBJECT_TYPE objType = ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT;
            if (type == IOPORTTYPE.T5V) objType = ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT;
            if (type == IOPORTTYPE.T0V) objType = ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT;
            if (type == IOPORTTYPE.RLY) objType = ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT;
            return Str2ClType(str, objType);
        }

        /// <summary>
        /// 采集类型对应的对象类型
        /// </summary>
        public static ObjHelper.OBJECT_TYPE ClType2Type(IOCOLLECTYPE type)
        {
            if (type >= IOCOLLECTYPE.ICT_AI_VOLT10)
                return IOSignal2Type((IOSIGNAL)((int)type - ICT_BASE));
            switch (type)
            {
                case IOCOLLECTYPE.VTG_DIT_MV:
                case IOCOLLECTYPE.VTG_DIT_MV_CUR:
                case IOCOLLECTYPE.VTG_DIT_PWM:
                case IOCOLLECTYPE.VTG_DIT_PWM_V:
                case IOCOLLECTYPE.OUT_NET_MS:
                    return ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT;
                case IOCOLLECTYPE.OC_PLS_M:
                    return ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT;
                case IOCOLLECTYPE.OUT:
                    return ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT;
                case IOCOLLECTYPE.VTG_NET_MS:
                    return ObjHelper.OBJECT_TYPE.OBJECT_MULTI_VALUE_INPUT;
            }
            return ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT;
        }
        #endregion

        #region 信号类型
        public static string IOSignal2Str(IOSIGNAL signal)
        {
            if (IsLocalSignal(signal))
                return ClType2Str((IOCOLLECTYPE)(signal - IOSIGNAL.PORT_SIGNAL_LOCAL));
            if (signal >= IOSIGNAL.PORT_SIGNAL_AI_VOLT10 && signal <= IOSIGNAL.PORT_SIGNAL_BO_DRY)
                return ClType2Str((IOCOLLECTYPE)((int)signal + ICT_BASE));
            return "";
        }

        /// <summary>
        /// 端口可接的信号
        /// </summary>
        private static IOSIGNAL[] PortSignals(IOPORTTYPE port)
        {
            IOSIGNAL[] ai = { IOSIGNAL.PORT_SIGNAL_AI_VOLT10, IOSIGNAL.PORT_SIGNAL_AI_CUR4, IOSIGNAL.PORT_SIGNAL_AI_NTC10K };
            IOSIGNAL[] ao = { IOSIGNAL.PORT_SIGNAL_AO_VOLT10, IOSIGNAL.PORT_SIGNAL_AO_CUR4 };
            switch (port)
            {
                case IOPORTTYPE.PORT_TYPE_UI: return ai.Concat(new[] { IOSIGNAL.PORT_SIGNAL_BI_DRY }).ToArray();
                case IOPORTTYPE.PORT_TYPE_AI: return ai;
                case IOPORTTYPE.PORT_TYPE_UO: return ao.Concat(new[] { IOSIGNAL.PORT_SIGNAL_BO_DRY }).ToArray();
                case IOPORTTYPE.PORT_TYPE_CO: return new[] { IOSIGNAL.PORT_SIGNAL_AO_VOLT10, IOSIGNAL.PORT_SIGNAL_BO_DRY };
                case IOPORTTYPE.PORT_TYPE_AO: return ao;
                case IOPORTTYPE.PORT_TYPE_BI: return new[] { IOSIGNAL.PORT_SIGNAL_BI_DRY };
                case IOPORTTYPE.PORT_TYPE_BO: return new[] { IOSIGNAL.PORT_SIGNAL_BO_DRY };
                case IOPORTTYPE.PORT_TYPE_BIO: return new[] { IOSIGNAL.PORT_SIGNAL_BI_DRY, IOSIGNAL.PORT_SIGNAL_BO_DRY };
                case IOPORTTYPE.PORT_TYPE_UIO: return ai.Concat(new[] { IOSIGNAL.PORT_SIGNAL_BI_DRY, IOSIGNAL.PORT_SIGNAL_BI_LEVEL }).Concat(ao).ToArray();
            }
            return new IOSIGNAL[0];
        }

        private static bool IsLocalSignal(IOSIGNAL signal)
        {
            return signal >= IOSIGNAL.PORT_SIGNAL_LOCAL && signal <= IOSIGNAL.PORT_SIGNAL_LOCAL + (int)IOCOLLECTYPE.OUT_NET_MS;
        }

        private static IOSIGNAL Str2IOSignal(string str)
        {
            IOCOLLECTYPE? t = Str2ClType(str);
            if (t.HasValue && t.Value >= IOCOLLECTYPE.ICT_AI_VOLT10)
                return (IOSIGNAL)((int)t.Value - ICT_BASE);
            return IOSIGNAL.PORT_SIGNAL_INVALID;
        }

        /// <summary>
        /// 信号文本转信号类型: 空文本为PORT_SIGNAL_NONE; 非IO端口(数据寄存器)为PORT_SIGNAL_DATA;
        /// 信号与端口不符为PORT_SIGNAL_INVALID
        /// </summary>
        public static IOSIGNAL Str2IOSignal(string str, IOPORTTYPE port)
        {
            if (string.IsNullOrEmpty(str))
                return IOSIGNAL.PORT_SIGNAL_NONE;
            if (port < IOPORTTYPE.PORT_TYPE_UI)
            {
                IOCOLLECTYPE? t = Str2ClType(str);
                return t.HasValue && t.Value < IOCOLLECTYPE.ICT_AI_VOLT10 ? IOSIGNAL.PORT_SIGNAL_LOCAL + (int)t.Value : IOSIGNAL.PORT_SIGNAL_INVALID;
            }
            if (PortSignals(port).Length == 0)
                return IOSIGNAL.PORT_SIGNAL_DATA;
            IOSIGNAL sig = Str2IOSignal(str);
            return PortSignals(port).Contains(sig) ? sig : IOSIGNAL.PORT_SIGNAL_INVALID;
        }

        /// <summary>
        /// 信号文本转信号类型, 信号的对象类型与type不符(值对象只看模拟/开关)时为PORT_SIGNAL_INVALID
        /// </summary>
        public static IOSIGNAL Str2IOSignal(string str, ObjHelper.OBJECT_TYPE type, uint devType)
        {
            if (string.IsNullOrEmpty(str))
                return IOSIGNAL.PORT_SIGNAL_NONE;
            IOSIGNAL sig = Str2IOSignal(str);
            if (sig == IOSIGNAL.PORT_SIGNAL_INVALID)
                return sig;
            ObjHelper.OBJECT_TYPE st = IOSignal2Type(sig);
            bool analog = st == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT || st == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT;
            if (st == type
                || (type == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE && analog)
                || (type == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE && !analog))
                return sig;
            return IOSIGNAL.PORT_SIGNAL_INVALID;
        }

        /// <summary>
        /// 信号对应的对象类型; 无对应时为OBJECT_INVALID
        /// </summary>
        public static ObjHelper.OBJECT_TYPE IOSignal2Type(IOSIGNAL signal)
        {
            if (IsLocalSignal(signal))
                return ClType2Type((IOCOLLECTYPE)(signal - IOSIGNAL.PORT_SIGNAL_LOCAL));
            switch (signal)
            {
                case IOSIGNAL.PORT_SIGNAL_AI_VOLT10:
                case IOSIGNAL.PORT_SIGNAL_AI_CUR4:
                case IOSIGNAL.PORT_SIGNAL_AI_NTC10K:
                    return ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT;
                case IOSIGNAL.PORT_SIGNAL_BI_DRY:
                case IOSIGNAL.PORT_SIGNAL_BI_LEVEL:
                    return ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT;
                case IOSIGNAL.PORT_SIGNAL_AO_VOLT10:
                case IOSIGNAL.PORT_SIGNAL_AO_CUR4:
                    return ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT;
                case IOSIGNAL.PORT_SIGNAL_BO_DRY:
                    return ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT;
            }
            return ObjHelper.OBJECT_TYPE.OBJECT_INVALID;
        }
        #endregion
    }
}
