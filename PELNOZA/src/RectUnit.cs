/*
 * RectUnit models one function block: a type code, a name, string attributes and an ordered list
 * of typed ports, which it turns into a binary block and also steps through in simulation. AddPort
 * builds the full port list plus the in and out sublists that RunSimu hands to the CCTInst
 * handlers. GenBlock writes a header, the type-specific attribute bytes from GenAttrs, then one
 * record per input port and one per output port. As a side effect, GenInput and GenOutput give
 * each port its defvalue and prevalue, and RunSimu does nothing while any port in its sublists has
 * a null prevalue. GenAttrs and RunSimu both pick their branch from the top 12 bits of rectid
 * through OBJTYPE12, and names and value texts are resolved through the SPoolMgr and CCTUnitMgr
 * singletons.
 */
using SYLETIX;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Text.RegularExpressions;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Globalization;

namespace PELNOZA
{
    /// <summary>
    /// All per-block state lives in the instance fields below; OBJTYPE10, OBJTYPE12 and
    /// GenEmptyHeader are static and need no instance.
    /// </summary>
    public class RectUnit
    {
        /// <summary>
        /// Type codes compared against OBJTYPE12(rectid) in GenAttrs and RunSimu, so only bits 20
        /// to 31 of a code take part in matching. Several names share one value: the INS_ aliases
        /// of OBJ_TYPE_ codes, and INS_MISC_AO with OBJ_TYPE_MISC_BO1. A C# switch accepts each
        /// case value once, so each shared value is handled under a single name. Both switches cast
        /// members to uint, which matters for the negative INS_LUA.
        /// </summary>
        public enum BAC_OBJECT_TYPE
        {
            /// <summary>
            /// The OBJ_TYPE_ codes are multiples of 0x400000, so OBJTYPE10 keeps them unchanged as
            /// well. AI is zero, so any rectid below 0x100000 matches OBJ_TYPE_AI in GenAttrs and
            /// INS_AI in RunSimu.
            /// </summary>
            OBJ_TYPE_AI = 0,
            OBJ_TYPE_AO = 0x400000,
            OBJ_TYPE_AV = 0x800000,
            OBJ_TYPE_BI = 0xC00000,
            OBJ_TYPE_BO = 0x1000000,
            OBJ_TYPE_BV = 0x1400000,
            OBJ_TYPE_CALENDAR = 0x1800000,
            OBJ_TYPE_COMMAND = 0x1C00000,
            OBJ_TYPE_DEVICE = 0x2000000,
            OBJ_TYPE_EVENT_ENV = 0x2400000,
            OBJ_TYPE_FILE = 0x2800000,
            OBJ_TYPE_GROUP = 0x2C00000,
            OBJ_TYPE_LOOP = 0x3000000,
            OBJ_TYPE_MI = 0x3400000,
            OBJ_TYPE_MO = 0x3800000,
            OBJ_TYPE_NOTIFI_CLASS = 0x3C00000,
            OBJ_TYPE_PROGRAM = 0x4000000,
            OBJ_TYPE_SCHEDULE = 0x4400000,
            OBJ_TYPE_AVERAGING = 0x4800000,
            OBJ_TYPE_MV = 0x4C00000,
            OBJ_TYPE_TREND_LOG = 0x5000000,
            OBJ_TYPE_LS_POINT = 0x5400000,
            OBJ_TYPE_LS_ZONE = 0x5800000,
            OBJ_TYPE_ACC = 0x5C00000,
            OBJ_TYPE_PUL_CONV = 0x6000000,

            /// <summary>
            /// Network inputs reuse the value-object codes, so a rectid typed OBJ_TYPE_BV,
            /// OBJ_TYPE_MV or OBJ_TYPE_AV goes to the matching INST_NET_IN_ handler. INS_BV, INS_MV
            /// and INS_AV below carry the same values and have no case of their own.
            /// </summary>
            INS_NET_IN_BOOL = OBJ_TYPE_BV,
            INS_NET_IN_ENUM = OBJ_TYPE_MV,
            INS_NET_IN_FLOAT = OBJ_TYPE_AV,
            /// <summary>
            /// Network outputs sit between the 0x400000 steps and need all 12 type bits.
            /// OBJTYPE12(0x1600000) keeps 0x1600000, while OBJTYPE10 of it gives 0x1400000, the
            /// OBJ_TYPE_BV code. In the same way 0x4E00000 would fold to 0x4C00000 and 0xA00000 to
            /// 0x800000.
            /// </summary>
            INS_NET_OUT_BOOL = 0x1600000,
            INS_NET_OUT_ENUM = 0x4E00000,
            INS_NET_OUT_FLOAT = 0xA00000,

            /// <summary>
            /// Aliases of the OBJ_TYPE_ codes. INS_AI, INS_AO, INS_BI, INS_BO and INS_ACC each have
            /// a RunSimu case, and INS_AO and INS_BO also share the attrObjId branch of GenAttrs
            /// with the network outputs.
            /// </summary>
            INS_AI = OBJ_TYPE_AI,
            INS_AO = OBJ_TYPE_AO,
            INS_BI = OBJ_TYPE_BI,
            INS_BO = OBJ_TYPE_BO,
            INS_AV = OBJ_TYPE_AV,
            INS_BV = OBJ_TYPE_BV,
            INS_MV = OBJ_TYPE_MV,
            INS_ACC = OBJ_TYPE_ACC,

            /// <summary>
            /// These decimal values equal 0x200000, 0x600000, 0xE00000 and 0x1200000, so like the
            /// network outputs they depend on bits 20 and 21 that OBJTYPE12 keeps.
            /// OBJ_TYPE_MISC_BO1 equals INS_MISC_AO, so the INS_MISC_AO case in RunSimu also
            /// catches it. OBJ_TYPE_MISC_BO2 is 0x500000.
            /// </summary>
            INS_MISC_AI = 2097152,
            INS_MISC_AO = 6291456,
            INS_MISC_BI = 14680064,
            INS_MISC_BO = 18874368,
            OBJ_TYPE_MISC_BO1 = 6291456,
            OBJ_TYPE_MISC_BO2 = 0x500000,

            /// <summary>
            /// These are 0x32100000 and 0x32200000. A rectid with either code gets no attribute
            /// bytes from GenAttrs and no handler from RunSimu.
            /// </summary>
            INS_MAIN_BEGIN = 0x32100000,
            INS_MAIN_END = 0x32200000,

            /// <summary>
            /// INS_CTRL_ACT is 0x32400000. Adding 1048576 or 2097152 sets bit 20 or 21 and gives
            /// 0x32500000 and 0x32600000. Those bits lie inside the OBJTYPE12 mask, so BEGIN and
            /// END stay codes distinct from the activity itself, and neither has a case.
            /// </summary>
            INS_CTRL_ACT = 843055104,
            INS_CTRL_ACT_BEGIN = INS_CTRL_ACT + 1048576,
            INS_CTRL_ACT_END = INS_CTRL_ACT + 2097152,

            /// <summary>
            /// The same pattern one 0x400000 step higher: 0x32800000, with companions 0x32900000
            /// and 0x32A00000. INS_STATE follows at 0x32C00000.
            /// </summary>
            INS_CTRL_HY_ACT = 847249408,
            INS_CTRL_HY_ACT_BEGIN = INS_CTRL_HY_ACT + 1048576,
            INS_CTRL_HY_ACT_END = INS_CTRL_HY_ACT + 2097152,
            INS_STATE = 851443712,

            /// <summary>
            /// From INS_ACT_IN_BOOL (0x33000000) on, consecutive codes mostly rise by 4194304, one
            /// 0x400000 step; INS_ACT_IN_ENUM, for example, is 0x33400000. The low 20 bits stay
            /// clear, so OBJTYPE12 strips whatever a rectid stores there without changing the type
            /// matched.
            /// </summary>
            INS_ACT_IN_BOOL = 855638016,
            INS_ACT_IN_ENUM = 859832320,
            INS_ACT_IN_FLOAT = 864026624,
            INS_ACT_OUT_BOOL = 868220928,
            INS_ACT_OUT_ENUM = 872415232,
            INS_ACT_OUT_FLOAT = 876609536,


            /// <summary>
            /// Every logical and relational code here has its own RunSimu case and none has a
            /// GenAttrs case, so blocks of these types carry a zero-length attribute section.
            /// </summary>
            INS_BOOLEAN_AND = 880803840,
            INS_BOOLEAN_NOT = 884998144,
            INS_BOOLEAN_OR = 889192448,
            INS_REL_CHECK_BOOL = 893386752,
            INS_REL_CHECK_ENUM = 897581056,
            INS_REL_CHECK_FLOAT = 901775360,
            INS_REL_MERGE_BOOL = 905969664,
            INS_REL_MERGE_ENUM = 910163968,
            INS_REL_MERGE_FLOAT = 914358272,
            INS_SUPER_STATUS = 918552576,
            INS_XOR = 922746880,


            /// <summary>
            /// INS_EXP_BOOL_OUTPUT and INS_EXP_FLOAT_OUTPUT share the expression branch with
            /// INS_EXP_ENUM_OUTPUT. INS_LINE_SEGMENT reads a JSON point list, and the five
            /// INS_TOTAL_ codes share the Interval and Rollover branch. INS_EWMA and INS_SPAN write
            /// no attributes.
            /// </summary>
            INS_EWMA = 926941184,
            INS_EXP_BOOL_OUTPUT = 931135488,
            INS_EXP_FLOAT_OUTPUT = 935329792,
            INS_LINE_SEGMENT = 939524096,
            INS_SPAN = 943718400,
            INS_TOTAL_ANALOG_INT = 947912704,
            INS_TOTAL_BOOL_EVENT = 952107008,
            INS_TOTAL_BOOL_RUNTIME = 956301312,
            INS_TOTAL_ENUM_EVENT = 960495616,
            INS_TOTAL_ENUM_RUNTIME = 964689920,

            /// <summary>
            /// Each comparison code has a RunSimu case and writes no attribute bytes.
            /// </summary>
            INS_EQUAL_BOOL = 968884224,
            INS_EQUAL_ENUM = 973078528,
            INS_EQUAL_FLOAT = 977272832,
            INS_GREATER_OR_EQUAL = 981467136,
            INS_GREATER = 985661440,
            INS_LESS_OR_EQUAL = 989855744,
            INS_LESS = 994050048,
            INS_NOT_EQUAL_BOOL = 998244352,
            INS_NOT_EQUAL_ENUM = 1002438656,
            INS_NOT_EQUAL_FLOAT = 1006632960,

            /// <summary>
            /// The three constant codes write no attribute bytes. The only per-port values their
            /// block carries are the 8-byte defaults in each port record.
            /// </summary>
            INS_CONST_BOOL = 1010827264,
            INS_CONST_ENUM = 1015021568,
            INS_CONST_FLOAT = 1019215872,

            /// <summary>
            /// INS_ACTIVITY equals INS_CTRL_ACT and INS_HYBRID_ACTIVITY equals INS_CTRL_HY_ACT, so
            /// those blocks run through INST_CTRL_ACT and INST_CTRL_HY_ACT. INS_TEXT (0x3D800000)
            /// has no case in either switch.
            /// </summary>
            INS_ACTIVITY = INS_CTRL_ACT,
            INS_HYBRID_ACTIVITY = INS_CTRL_HY_ACT,
            INS_TEXT = 1031798784,

            /// <summary>
            /// INS_PID and these pre-processor codes are handled only by RunSimu. The INS_PIDA,
            /// INS_PIDI and INS_PO codes further down are the controller codes with attribute
            /// branches.
            /// </summary>
            INS_LEAD_COMPENSATOR = 1035993088,
            INS_MSC_PRE_PROCESSOR = 1040187392,
            INS_COOL_TOWER_CTRL = 1044381696,
            INS_PID_PRE_PROCESSOR = 1048576000,
            INS_PID = 1052770304,
            INS_PVDC = 1056964608,

            /// <summary>
            /// Each math code has one RunSimu case and no attributes. INS_MSC_01 to INS_MSC_12 keep
            /// the same 0x400000 spacing and each also gets its own handler.
            /// </summary>
            INS_ABS_VALUE = 1061158912,
            INS_ACOS = 1065353216,
            INS_ADD = 1069547520,
            INS_ASIN = 1073741824,
            INS_ATAN = 1077936128,
            INS_COS = 1082130432,
            INS_DIVIDE = 1086324736,
            INS_EXP = 1090519040,
            INS_LOG = 1094713344,
            INS_LOG10 = 1098907648,
            INS_MULTIPLY = 1103101952,
            INS_NEGATE = 1107296256,
            INS_POWER = 1111490560,
            INS_ROUND = 1115684864,
            INS_SIN = 1119879168,
            INS_SQRT = 1124073472,
            INS_SUBTRACT = 1128267776,
            INS_TAN = 1132462080,
            INS_MSC_01 = 1136656384,
            INS_MSC_02 = 1140850688,
            INS_MSC_03 = 1145044992,
            INS_MSC_04 = 1149239296,
            INS_MSC_05 = 1153433600,
            INS_MSC_06 = 1157627904,
            INS_MSC_07 = 1161822208,
            INS_MSC_08 = 1166016512,
            INS_MSC_09 = 1170210816,
            INS_MSC_10 = 1174405120,
            INS_MSC_11 = 1178599424,
            INS_MSC_12 = 1182793728,

            /// <summary>
            /// From GenAttrs, INS_ENTHALPY, INS_RELATIVE_HUMIDITY and INS_WET_BULB get a 4-byte
            /// Setup flag. INS_FREE_COOL_AVAIL has an explicit empty attribute case, and
            /// INS_ABS_HUMIDITY and INS_DEW_POINT write nothing.
            /// </summary>
            INS_ABS_HUMIDITY = 1186988032,
            INS_DEW_POINT = 1191182336,
            INS_ENTHALPY = 1195376640,
            INS_FREE_COOL_AVAIL = 1199570944,
            INS_RELATIVE_HUMIDITY = 1203765248,
            INS_WET_BULB = 1207959552,

            /// <summary>
            /// These four codes share the policy-table branch of GenAttrs, which parses the JSON
            /// text in dicAttrs["policy"] and maps values through Type2Val.
            /// </summary>
            INS_BOOL_TO_ENUM_TRANS = 1212153856,
            INS_CMD_HIER_BOOL_OUT = 1216348160,
            INS_CMD_HIER_ENUM_OUT = 1220542464,
            INS_ENUM_TO_BOOL_TRANS = 1224736768,

            /// <summary>
            /// The six MUX codes share one GenAttrs branch, which groups policy entries by their
            /// Mode text under each input port.
            /// </summary>
            INS_MUX_BOOL_IO_BOOLMD = 1228931072,
            INS_MUX_BOOL_IO_ENUMMD = 1233125376,
            INS_MUX_ENUM_IO_BOOLMD = 1237319680,
            INS_MUX_ENUM_IO_ENUMMD = 1241513984,
            INS_MUX_FLOAT_IO_BOOLMD = 1245708288,
            INS_MUX_FLOAT_IO_ENUMMD = 1249902592,

            /// <summary>
            /// INS_GLOBAL_SEQUENCER writes no attributes. INS_SEQUENCER_01 to _16 share the Limits
            /// branch of GenAttrs and each has its own RunSimu handler.
            /// </summary>
            INS_GLOBAL_SEQUENCER = 1254096896,
            INS_SEQUENCER_01 = 1258291200,
            INS_SEQUENCER_02 = 1262485504,
            INS_SEQUENCER_03 = 1266679808,
            INS_SEQUENCER_04 = 1270874112,
            INS_SEQUENCER_05 = 1275068416,
            INS_SEQUENCER_06 = 1279262720,
            INS_SEQUENCER_07 = 1283457024,
            INS_SEQUENCER_08 = 1287651328,
            INS_SEQUENCER_09 = 1291845632,
            INS_SEQUENCER_10 = 1296039936,
            INS_SEQUENCER_11 = 1300234240,
            INS_SEQUENCER_12 = 1304428544,
            INS_SEQUENCER_13 = 1308622848,
            INS_SEQUENCER_14 = 1312817152,
            INS_SEQUENCER_15 = 1317011456,
            INS_SEQUENCER_16 = 1321205760,

            /// <summary>
            /// Among the statistic, latch and timer codes, only INS_TIMER has attribute bytes: a
            /// fixed 4-byte value of 1.
            /// </summary>
            INS_AVG = 1325400064,
            INS_MAX = 1329594368,
            INS_MIN = 1333788672,
            INS_STATISTICS = 1337982976,
            INS_EXECUTION_STATUS = 1342177280,
            INS_LAST_VALUE_BOOL = 1346371584,
            INS_LAST_VALUE_ENUM = 1350565888,
            INS_LAST_VALUE_FLOAT = 1354760192,
            INS_LATCH = 1358954496,
            INS_RATE_LIMITER = 1363148800,
            INS_TIMER = 1367343104,
            INS_STATE_SELECTION = 1371537408,

            /// <summary>
            /// INS_PORT_STATE and INS_DEVICE_STATE read Port and DeviceId attributes, and
            /// INS_OBJ_PROPERTY reads Property_Objid and Property. INS_NOTES has no case in either
            /// switch.
            /// </summary>
            INS_PVD_T = 1375731712,
            INS_TOTAL_FLOAT = 1379926016,
            INS_SYSTEM_VARIABLE = 1384120320,
            INS_NCYC = 1388314624,
            INS_ERROR = 1392508928,
            INS_DEV_STATE = 1396703232,
            INS_BIT_AND = 1400897536,
            INS_BIT_OR = 1405091840,
            INS_BIT_XOR = 1409286144,
            INS_SHIFT_LEFT = 1413480448,
            INS_SHIFT_RIGHT = 1417674752,
            INS_NOTES = 1421869056,
            INS_PORT_STATE = 1426063360,
            INS_DEVICE_STATE = 1430257664,
            INS_OBJ_PROPERTY = 1434451968,
            INS_PIDI = 1438646272,
            INS_PIDA = 1442840576,
            /// <summary>
            /// INS_PI is 12582912 (three 0x400000 steps) above INS_PIDA, which leaves two codes
            /// between them with no name.
            /// </summary>
            INS_PI = 1455423488,
            INS_PO = 1459617792,
            INS_LED = 1463812096,
            INS_FILTER = 1468006400,
            /// <summary>
            /// The three variable codes read a 16-bit VarSlotId attribute in GenAttrs.
            /// </summary>
            INS_VAR_BOOL = 1472200704,
            INS_VAR_ENUM = 1476395008,
            INS_VAR_FLOAT = 1480589312,
            INS_EXP_ENUM_OUTPUT = 1484783616,
            INS_ENUM_TO_FLOAT = 1488977920,
            INS_FLOAT_TO_ENUM = 1493172224,
            INS_AS_MACHINE = 1497366528,
            INS_TRIG = 1501560832,

            /// <summary>
            /// Negative as an int. Cast to uint it is 0xC8000000, and neither switch has a case for
            /// it.
            /// </summary>
            INS_LUA = -939524096,

            INS_MAX_TYPE = 1000,
        }


        /// <summary>
        /// Every port in AddPort order. FindPortById, the index lookups, ClearInPort, GenInput,
        /// GenOutput and GenAttrs all walk this list and tell inputs from outputs by each port's
        /// action.
        /// </summary>
        private List<PortUnit> lstPorts = new List<PortUnit>();
        /// <summary>
        /// Ports whose incnt is exactly 1, kept in AddPort order. RunSimu checks this list, not an
        /// action filter, and passes it to the CCTInst handlers as their inputs.
        /// </summary>
        private List<PortUnit> lstInPorts = new List<PortUnit>();
        /// <summary>
        /// Ports whose outcnt is exactly 1. RunSimu passes this list to the handlers as outputs,
        /// and SetInputPortDefaultValue writes into its ports.
        /// </summary>
        private List<PortUnit> lstOutPorts = new List<PortUnit>();
        public List<PortUnit> ports
        {
            // Returns a new List holding the same PortUnit references. Callers cannot add or
            // remove ports through it, but changes they make to a port object show up in this
            // block.
            get { return new List<PortUnit>(lstPorts); }
        }
        public string id { get; set; }					//元素的唯一标识符
        public string name { get; set; }				//实例名称
        /// <summary>
        /// OBJTYPE12 takes bits 20 to 31 of this value to pick the branch, and GenHeader writes all
        /// 32 bits, so the low 20 bits travel in the block too.
        /// </summary>
        public uint rectid { get; set; }				//类型
        /// <summary>
        /// A running sum of each added port's incnt; outputCount below likewise sums outcnt.
        /// GenHeader writes each as a single byte, so totals above 255 wrap.
        /// </summary>
        public int inputCount { get; set; }				//输入端口数量
        public int outputCount { get; set; }			//输出端口数量
        public Point position { get; set; }
        /// <summary>
        /// GenAttrs reads these strings and RunSimu passes them to every CCTInst handler. GenAttrs
        /// also stores new_expression here for expression blocks, so generating a block changes
        /// this dictionary.
        /// </summary>
        public Dictionary<string, string> dicAttrs { get; set; }	//属性
        public bool good { get; set; }



        /// <summary>
        /// These public per-block state stores are keyed by string. This class never reads or
        /// writes them itself; RunSimu passes this instance to the CCTInst handlers, which gives
        /// those handlers access.
        /// </summary>
        public Dictionary<string, TotalLogic> dictTotalLogic = new Dictionary<string, TotalLogic>();
        public Dictionary<string, LastValueLogic> dictLastValueLogic = new Dictionary<string, LastValueLogic>();
        public Dictionary<string, Excu_Status> dictExcu_Status = new Dictionary<string, Excu_Status>();
        public Dictionary<string, Excu_Status> dictLatch = new Dictionary<string, Excu_Status>();
        public Dictionary<string, TimerLogic> dictTimerLogic = new Dictionary<string, TimerLogic>();
        public Dictionary<string, TrigLogic> dictTrigLogic = new Dictionary<string, TrigLogic>();
        public Dictionary<string, As_Machine> dictAs_Machine = new Dictionary<string, As_Machine>();
        public Dictionary<string, SeqLogic> dictSeqLogic = new Dictionary<string, SeqLogic>();
        public Dictionary<string, PidLogic> dictPidLogic = new Dictionary<string, PidLogic>();
        public Dictionary<string, SysLogic> dicSysLogic = new Dictionary<string, SysLogic>();
        public Dictionary<string, double> dictNcyc = new Dictionary<string, double>();
        public Dictionary<string, PIDA_PIDI_Logic> dictPIDA_PIDI = new Dictionary<string, PIDA_PIDI_Logic>();
        public Dictionary<string, PILogic> dictPI = new Dictionary<string, PILogic>();
        public Dictionary<string, POLogic> dictPO = new Dictionary<string, POLogic>();
        public Dictionary<string, double> inFilter = new Dictionary<string, double>();
        /// <summary>
        /// 根据对象type的前10位判断对象类型
        /// </summary>
        /// <param name="objid"></param>
        /// <returns></returns>
        public static uint OBJTYPE10(uint objid)
        {
            // 0x3FF shifted left by 22 is 0xFFC00000, so the result keeps bits 22 to 31. For
            // example, 0x1600000 gives 0x1400000.
            return objid & (0x3ffu << 22);
        }
        /// <summary>
        /// 根据对象type的前12位判断对象类型
        /// </summary>
        /// <param name="objid"></param>
        /// <returns></returns>
        public static uint OBJTYPE12(uint objid)
        {
            // 0xFFF shifted left by 20 is 0xFFF00000, so the result keeps bits 20 to 31; for
            // example, 0x32412345 gives 0x32400000, which is INS_CTRL_ACT. Both switches in this
            // class use this mask.
            return objid & (0xfffu << 20);
        }


        /// <summary>
        /// 设置输入接口的默认值
        /// </summary>
        /// <param name="val"></param>
        public void SetInputPortDefaultValue(OutValue val)
        {
            // Walks lstOutPorts, the ports whose outcnt is 1, and copies val into each port's
            // existing prevalue through CopyValue. Each prevalue must therefore already be an
            // object, and GenInput and GenOutput are where this class creates them.
            foreach (PortUnit pu in lstOutPorts)
            {
                pu.prevalue.CopyValue(val);
            }
        }
        /// <summary>
        /// 添加一个端口
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name">名称</param>
        /// <param name="action">in/out</param>
        /// <param name="datatype"></param>
        /// <param name="defval">逻辑值</param>
        /// <param name="unitDataType">描述</param>
        /// <param name="strunit">物理值</param>
        public void AddPort(string id, string name, string action, string datatype, string defval, string unitDataType, string strunit)
        {
            // Ports are appended in call order. That order fixes the positions the index lookups
            // use and the order in which GenBlock writes port records. Duplicate ids are not
            // rejected.
            PortUnit pu = new PortUnit();
            pu.id = id;
            pu.name = name;
            // Any action starting with lowercase "in", such as "in" or "input", makes an input.
            // Every other string, including "In" and "out", makes an output. A null action throws
            // before the port is added.
            pu.action = action.StartsWith("in") ? PortUnit.Action.ACTION_IN : PortUnit.Action.ACTION_OUT;
            // If LibHelper.IsUnsign accepts the datatype text, Convert.ToUInt32 turns it into the
            // numeric type code. Any other text is looked up by name through str2Uint, that is
            // CCTUnitMgr.GetStrType2Unit. Either way the stored code is a uint.
            pu.DataType = (uint)(LibHelper.IsUnsign(datatype) ? (CCTUnitMgr.DATA_TYPE)Convert.ToUInt32(datatype) : str2Uint(datatype));
            pu.sdefvalue = defval;
            pu.unitDataType = unitDataType;
            pu.strunit = strunit;
            // incnt and outcnt come from PortUnit itself, so both counters and the sublist
            // membership below follow those values, not the action parsed above.
            inputCount += pu.incnt;
            outputCount += pu.outcnt;
            lstPorts.Add(pu);
            // A port joins a sublist only when its incnt or outcnt is exactly 1.
            if (pu.incnt == 1)
                lstInPorts.Add(pu);
            if (pu.outcnt == 1)
                lstOutPorts.Add(pu);
        }

        /// <summary>
        /// 查找端口
        /// </summary>
        /// <param name="pid"></param>
        /// <returns></returns>
        public PortUnit FindPortById(string pid)
        {
            // A null or empty id returns null without scanning. Otherwise the first port whose id
            // matches by ordinal comparison wins, so ports after it with the same id are never
            // returned here.
            if (String.IsNullOrEmpty(pid))
                return null;

            for (int i = 0; i < lstPorts.Count; i++)
            {
                if (lstPorts[i].id == pid)
                    return lstPorts[i];
            }

            return null;
        }

        /// <summary>
        /// len counts only ACTION_IN ports, so index is a position among the inputs in AddPort
        /// order. With ports [in A, out B, in C], index 1 returns C. A negative or too large index
        /// returns null.
        /// </summary>
        public PortUnit FindInPortByIndex(int index)
        {
            uint len = 0;
            for (int i = 0; i < lstPorts.Count; i++)
            {
                if (lstPorts[i].action == PortUnit.Action.ACTION_IN)
                {
                    if (len == index)
                        return lstPorts[i];
                    len++;
                }
            }

            return null;
        }

        /// <summary>
        /// Same scan over ACTION_OUT ports: with ports [in A, out B, in C, out D], index 1 returns
        /// D. An index out of range returns null.
        /// </summary>
        public PortUnit FindOutPortByIndex(int index)
        {
            uint len = 0;
            for (int i = 0; i < lstPorts.Count; i++)
            {
                if (lstPorts[i].action == PortUnit.Action.ACTION_OUT)
                {
                    if (len == index)
                        return lstPorts[i];
                    len++;
                }
            }

            return null;
        }

        /// <summary>
        /// The inverse of FindOutPortByIndex: returns the number of ACTION_OUT ports before the
        /// match. For [in A, out B, in C, out D], id D gives 1. A null or empty id, an unknown id
        /// or the id of an input port gives -1.
        /// </summary>
        public int FindOutPortIndexById(String pid)
        {
            if (String.IsNullOrEmpty(pid))
                return -1;

            int index = 0;
            for (int i = 0; i < lstPorts.Count; i++)
            {
                PortUnit p = lstPorts[i];

                if (p.action == PortUnit.Action.ACTION_OUT)
                {
                    if (p.id == pid)
                        return index;
                    index++;
                }
            }

            return -1;
        }

        /// <summary>
        /// 清除端口信息
        /// </summary>
        public void ClearInPort()
        {
            // Resets the link fields on every port, outputs included. GenInput writes InObjId and
            // InPortIndex into each input record, so after this call those records carry
            // 0xFFFFFFFF and 0 until new links are set.
            for (int i = 0; i < lstPorts.Count; i++)
            {
                lstPorts[i].InCellId = null;
                lstPorts[i].InPortId = null;
                lstPorts[i].InObjId = UInt32.MaxValue;
                lstPorts[i].InPortIndex = 0;
            }
        }


        /// <summary>
        /// 生成二进制流数据
        /// </summary>
        /// <returns></returns>
        public List<byte> GenBlock()
        {
            // GenAttrs runs first because the header stores the attribute length. If GenAttrs hits
            // an exception it still returns the bytes made so far, and the length written in the
            // header matches them.
            List<byte> dat = new List<byte>();
            var attrdat = GenAttrs(rectid, dicAttrs);
            dat.AddRange(GenHeader(attrdat.Count));
            dat.AddRange(attrdat);

            // Inputs are written before outputs, each group in AddPort order. Running these two
            // also sets every port's defvalue and prevalue, which RunSimu needs to be non-null
            // before it does anything.
            dat.AddRange(GenInput());
            dat.AddRange(GenOutput());

            return dat;
        }


        /// <summary>
        /// Writes a header with the same field order as GenHeader in which only the type code is
        /// filled in. That is id (4 bytes), a zero name value (4), a zero attribute length (2),
        /// zero input and output counts (1 each), then 4 + 4 + 2 zero bytes: 22 bytes in all.
        /// </summary>
        public static List<byte> GenEmptyHeader(uint id)
        {
            List<byte> header = new List<byte>();
            header.AddRange(BitConverter.GetBytes(id));
            header.AddRange(BitConverter.GetBytes((uint)0));
            header.AddRange(BitConverter.GetBytes((ushort)0));
            header.Add(0);
            header.Add(0);
            header.AddRange(BitConverter.GetBytes((uint)0));
            header.AddRange(BitConverter.GetBytes((uint)0));
            header.AddRange(BitConverter.GetBytes((ushort)0));
            return header;
        }

        /// <summary>
        /// 生成子环节头信息
        /// </summary>
        /// <returns></returns>
        private List<byte> GenHeader(int attrLen)
        {
            // Fields in order: rectid (4 bytes), the value that Set_String of the SPoolMgr
            // singleton returns for name (not the text itself), the attribute length as a ushort,
            // input and output counts as one byte each, then zero fields of 4, 4 and 2 bytes. An
            // attrLen above 65535 wraps when cast.
            List<byte> header = new List<byte>();
            header.AddRange(BitConverter.GetBytes(rectid));
            header.AddRange(BitConverter.GetBytes(SPoolMgr.GetInstance().Set_String(name, false)));
            header.AddRange(BitConverter.GetBytes((ushort)attrLen));
            header.Add((byte)inputCount);
            header.Add((byte)outputCount);
            header.AddRange(BitConverter.GetBytes((uint)0));
            header.AddRange(BitConverter.GetBytes((uint)0));
            header.AddRange(BitConverter.GetBytes((ushort)0));
            return header;
        }

        /// <summary>
        /// 生成输入端口数据
        /// </summary>
        /// <returns></returns>
        private List<byte> GenInput()
        {
            // Each ACTION_IN port gets one record: the Set_String value for its name, DataType as
            // a ushort twice, an 8-byte default, the bytes 6 and 0, InObjId through BitConverter,
            // and InPortIndex as one byte.
            List<byte> dat = new List<byte>();

            for (int i = 0; i < lstPorts.Count; i++)
            {
                if (lstPorts[i].action == PortUnit.Action.ACTION_IN)
                {
                    OutValue defval = new OutValue();
                    dat.AddRange(BitConverter.GetBytes(SPoolMgr.GetInstance().Set_String(lstPorts[i].name, false)));
                    // DataType is stored as a uint, so this cast keeps only its low 16 bits, and
                    // the same value fills both slots.
                    dat.AddRange(BitConverter.GetBytes((ushort)lstPorts[i].DataType));
                    dat.AddRange(BitConverter.GetBytes((ushort)lstPorts[i].DataType));
                    switch (lstPorts[i].DataType)
                    {
                        case (uint)CCTUnitMgr.DATA_TYPE.DT_FLOAT:  //Dt_Float
                            // Commas, both ASCII and full-width, become dots, and the text is
                            // parsed with the invariant culture, so "1,5" and "1，5" both give 1.5.
                            // Text that still is not a number throws FormatException, and nothing
                            // in GenBlock catches it.
                            defval.dFloat = Convert.ToDouble(lstPorts[i].sdefvalue.Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture);
                            dat.AddRange(GenDefValue(defval.dFloat));
                            break;
                        case (uint)CCTUnitMgr.DATA_TYPE.DT_BOOL:  //Dt_Bool
                            // Convert.ToBoolean accepts "true" or "false" in any letter case, with
                            // or without surrounding spaces. It returns false for null and throws
                            // FormatException for text such as "1".
                            defval.bBool = Convert.ToBoolean(lstPorts[i].sdefvalue);
                            dat.AddRange(GenDefValue(defval.bBool));
                            break;
                        default:
                            // For other types the record stores the numeric code: Type2Val asks
                            // CCTUnitMgr for the ushort that sdefvalue maps to under the port's
                            // data type, and that code is widened into the 8-byte slot.
                            defval.iEnum = Type2Val(lstPorts[i].sdefvalue, (CCTUnitMgr.DATA_TYPE)lstPorts[i].DataType);
                            dat.AddRange(GenDefValue(Convert.ToUInt32(defval.iEnum)));
                            break;
                    }

                    dat.Add(6);
                    dat.Add(0);						//是否引用默认值（输出端口有Default Value）
                    // The upstream link follows, and ClearInPort resets it to 0xFFFFFFFF and 0.
                    // InPortIndex is written as a single byte.
                    dat.AddRange(BitConverter.GetBytes(lstPorts[i].InObjId));
                    dat.Add(lstPorts[i].InPortIndex);
                    // DataType goes onto defval only after its value fields are set. Two OutValue
                    // objects are then built from defval, one stored as defvalue and one as
                    // prevalue; a non-null prevalue is what lets RunSimu run the port's block.
                    defval.DataType = lstPorts[i].DataType;
                    lstPorts[i].defvalue = new OutValue(defval);
                    lstPorts[i].prevalue = new OutValue(defval);
                }
            }

            return dat;
        }

        /// <summary>
        /// 生成输出端口数据
        /// </summary>
        /// <returns></returns>
        private List<byte> GenOutput()
        {
            // Each ACTION_OUT port gets a record laid out like the input record up to the bytes 6
            // and 0. Eight zero bytes then replace the link fields, so after the name value each
            // output record is 2 + 2 + 8 + 2 + 8 = 22 bytes.
            List<byte> dat = new List<byte>();

            for (int i = 0; i < lstPorts.Count; i++)
            {
                if (lstPorts[i].action == PortUnit.Action.ACTION_OUT)
                {
                    OutValue defval = new OutValue();
                    dat.AddRange(BitConverter.GetBytes(SPoolMgr.GetInstance().Set_String(lstPorts[i].name, false)));
                    dat.AddRange(BitConverter.GetBytes((ushort)lstPorts[i].DataType));
                    dat.AddRange(BitConverter.GetBytes((ushort)lstPorts[i].DataType));

                    switch (lstPorts[i].DataType)
                    {
                        case (uint)CCTUnitMgr.DATA_TYPE.DT_FLOAT:  //Dt_Float
                            // Same parsing as for inputs: both comma forms become dots and the
                            // invariant culture is used, so "0,25" gives 0.25.
                            defval.dFloat = Convert.ToDouble(lstPorts[i].sdefvalue.Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture);
                            dat.AddRange(GenDefValue(defval.dFloat));
                            break;
                        case (uint)CCTUnitMgr.DATA_TYPE.DT_BOOL:  //Dt_Bool
                            defval.bBool = Convert.ToBoolean(lstPorts[i].sdefvalue);
                            dat.AddRange(GenDefValue(defval.bBool));
                            break;
                        default:  //比如 Dt_Enum  需要的是enum对应的value值
                            defval.iEnum = Type2Val(lstPorts[i].sdefvalue, (CCTUnitMgr.DATA_TYPE)lstPorts[i].DataType);
                            dat.AddRange(GenDefValue(Convert.ToUInt32(defval.iEnum)));
                            break;
                    }

                    dat.Add(6);
                    dat.Add(0);						//是否引用默认值（输出端口有Default Value）
                    // GenDefValue of the uint 0 yields eight zero bytes, which sit where input
                    // records keep InObjId and InPortIndex.
                    dat.AddRange(GenDefValue((uint)0));
                    // As for inputs, defvalue and prevalue are set from defval here. For ports in
                    // lstOutPorts, SetInputPortDefaultValue later writes into this prevalue
                    // through CopyValue.
                    defval.DataType = lstPorts[i].DataType;
                    lstPorts[i].defvalue = new OutValue(defval);
                    lstPorts[i].prevalue = new OutValue(defval);

                }
            }

            return dat;
        }


        /// <summary>
        /// 根据objid生成子环节属性
        /// </summary>
        /// <param name="objid"></param>
        /// <param name="dicAttrs"></param>
        /// <returns></returns>
        private List<byte> GenAttrs(uint objid, System.Collections.Generic.Dictionary<string, string> dicAttrs)
        {
            List<byte> dat = new List<byte>();
            try
            {
                switch (OBJTYPE12(objid))
                {
                    case (uint)BAC_OBJECT_TYPE.INS_FILTER:
                        {
                            // Writes TimeConst as one 8-byte double when the key exists with a
                            // non-null value, and nothing otherwise.
                            if (dicAttrs.ContainsKey("TimeConst") && dicAttrs["TimeConst"] != null)
                            {
                                // Parsed with the invariant culture, like the default-value
                                // parsing above.
                                dat.AddRange(BitConverter.GetBytes(Convert.ToDouble(dicAttrs["TimeConst"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture)));
                            }
                        }
                        break;
                    // The case value is 0, so every objid below 0x100000 lands here. With a
                    // TimeConst it writes 15 bytes: a 2-byte zero, a 4-byte zero, a 1-byte false,
                    // then the 8-byte double. Without a TimeConst it writes nothing.
                    case (uint)BAC_OBJECT_TYPE.OBJ_TYPE_AI:
                        {
                            if (dicAttrs.ContainsKey("TimeConst") && dicAttrs["TimeConst"] != null)
                            {
                                dat.AddRange(BitConverter.GetBytes(Convert.ToUInt16("0")));
                                dat.AddRange(BitConverter.GetBytes(Convert.ToUInt32("0")));
                                dat.AddRange(BitConverter.GetBytes(false));
                                dat.AddRange(BitConverter.GetBytes(Convert.ToDouble(dicAttrs["TimeConst"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture)));
                            }

                        }
                        break;
                    // For the AO and BO codes and the three network outputs, an attrObjId becomes
                    // 4 bytes through Convert.ToUInt32, which gives 0 for a null value and throws
                    // on non-integer text. Without the key nothing is written.
                    case (uint)BAC_OBJECT_TYPE.INS_AO:
                    case (uint)BAC_OBJECT_TYPE.INS_NET_OUT_FLOAT:
                    case (uint)BAC_OBJECT_TYPE.INS_BO:
                    case (uint)BAC_OBJECT_TYPE.INS_NET_OUT_BOOL:
                    case (uint)BAC_OBJECT_TYPE.INS_NET_OUT_ENUM:
                        {
                            if (dicAttrs.ContainsKey("attrObjId"))
                            {
                                dat.AddRange(BitConverter.GetBytes(Convert.ToUInt32(dicAttrs["attrObjId"])));
                            }
                        }
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_LINE_SEGMENT:
                        {
                            // The Point text should be a JSON array; wrapping it as {"Point": ...}
                            // lets it parse as one object. The output is a ushort count, then
                            // input_points and output_points as doubles for each entry, so two
                            // entries take 2 + 4 × 8 = 34 bytes. A missing field converts to 0.
                            JObject res = JsonConvert.DeserializeObject("{" + "\"Point\":" + dicAttrs["Point"] + "}") as JObject;
                            dat.AddRange(BitConverter.GetBytes((ushort)res["Point"].Children().Count()));
                            foreach (JToken p in res["Point"])
                            {
                                dat.AddRange(BitConverter.GetBytes(Convert.ToDouble(p[("input_points")])));
                                dat.AddRange(BitConverter.GetBytes(Convert.ToDouble(p[("output_points")])));
                            }
                        }
                        break;

                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_CMD_HIER_BOOL_OUT:
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_ENUM_TO_BOOL_TRANS:
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_BOOL_TO_ENUM_TRANS:
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_CMD_HIER_ENUM_OUT:
                        {
                            // Parses dicAttrs["policy"] as a JSON array in the same way and writes
                            // its entry count as a ushort.
                            JObject res = JsonConvert.DeserializeObject("{" + "\"policy\":" + dicAttrs["policy"] + "}") as JObject;
                            dat.AddRange(BitConverter.GetBytes((ushort)res["policy"].Children().Count()));
                            // After this loop, dataType is the DataType of the last ACTION_OUT
                            // port in lstPorts, or 0 if there is none. Every PresentValue below is
                            // mapped under that type.
                            uint dataType = 0;
                            for (int i = 0; i < lstPorts.Count; i++)
                            {

                                PortUnit p = lstPorts[i];

                                if (p.action == PortUnit.Action.ACTION_OUT)
                                {
                                    dataType = lstPorts[i].DataType;
                                }


                            }
                            // Each entry with a PresentValue adds its 2-byte Type2Val code.
                            // Entries without one add nothing, so fewer codes than the count above
                            // can follow.
                            foreach (JToken p in res["policy"])
                            {
                                if (p["PresentValue"] != null)
                                {

                                    dat.AddRange(BitConverter.GetBytes(Type2Val(p["PresentValue"].ToString(), (CCTUnitMgr.DATA_TYPE)dataType)));
                                }

                            }
                            // Writes the first entry's property count minus one;
                            // {"PresentValue":..,"A":..,"B":..} gives 2. An empty policy array
                            // throws here, so only the count and the codes already written are
                            // returned.
                            dat.AddRange(BitConverter.GetBytes((ushort)(res["policy"][0].Children().Count() - 1)));
                            // Then, entry by entry, each input port not named "Present Value" is
                            // taken in lstPorts order. The entry's value under that port's name is
                            // mapped with the port's own data type to 2 bytes, and names the entry
                            // lacks are skipped.
                            foreach (JToken p in res["policy"])
                            {
                                for (int i = 0; i < lstPorts.Count; i++)
                                {
                                    if (lstPorts[i].name != "Present Value" && lstPorts[i].action == PortUnit.Action.ACTION_IN)
                                    {
                                        if (p[lstPorts[i].name] != null)
                                        {
                                            dat.AddRange(BitConverter.GetBytes(Type2Val(p[lstPorts[i].name].ToString(), (CCTUnitMgr.DATA_TYPE)lstPorts[i].DataType)));
                                        }

                                    }
                                }
                            }
                        }
                        break;
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_MUX_FLOAT_IO_BOOLMD:
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_MUX_ENUM_IO_BOOLMD:
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_MUX_BOOL_IO_BOOLMD:
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_MUX_FLOAT_IO_ENUMMD:
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_MUX_ENUM_IO_ENUMMD:
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_MUX_BOOL_IO_ENUMMD:
                        {
                            // The count field is lstPorts.Count minus 2 as a ushort, so 5 ports
                            // give 3. With one port or none, the negative result wraps to 65535 or
                            // 65534.
                            JObject res = JsonConvert.DeserializeObject("{" + "\"policy\":" + dicAttrs["policy"] + "}") as JObject;
                            dat.AddRange(BitConverter.GetBytes((ushort)(lstPorts.Count - 2)));
                            // Port 0 is skipped. For each later ACTION_IN port, the policy entries
                            // whose Mode text equals the port's name and that have Inputs are
                            // gathered, then written as a ushort count followed by their 2-byte
                            // codes. Two matching entries give 02 00 plus 4 bytes.
                            for (int i = 0; i < lstPorts.Count; i++)
                            {
                                if (i == 0)
                                {
                                    continue;
                                }
                                else
                                {
                                    PortUnit p = lstPorts[i];
                                    if (p.action == PortUnit.Action.ACTION_IN)
                                    {
                                        ushort inputs = 0;
                                        List<byte> inputInfo = new List<byte>();
                                        foreach (JToken data in res["policy"])
                                        {
                                            if (data["Mode"] != null && p.name == data["Mode"].ToString() && data["Inputs"] != null)
                                            {
                                                // Every Inputs value is mapped with the data type of
                                                // lstPorts[0], whatever that port's action, not with
                                                // the type of the port being filled.
                                                inputInfo.AddRange(BitConverter.GetBytes(Type2Val(data["Inputs"].ToString(), (CCTUnitMgr.DATA_TYPE)lstPorts[0].DataType))); //InOut
                                                inputs++;
                                            }
                                        }
                                        dat.AddRange(BitConverter.GetBytes(inputs));
                                        dat.AddRange(inputInfo);
                                    }
                                }
                            }



                        }
                        break;
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_TIMER:
                        {
                            // Writes the uint 1, four bytes, whatever dicAttrs holds.
                            dat.AddRange(BitConverter.GetBytes(System.Convert.ToUInt32(1)));
                        }
                        break;
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_TOTAL_ANALOG_INT:
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_TOTAL_BOOL_EVENT:
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_TOTAL_BOOL_RUNTIME:
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_TOTAL_ENUM_EVENT:
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_TOTAL_ENUM_RUNTIME:
                        {
                            // Writes Interval (8-byte double), RolloverMode as one byte,
                            // RolloverLimit (8-byte double) and, only when PowerOffHold exists and
                            // is non-null, one more byte, so the section is 17 or 18 bytes.
                            dat.AddRange(BitConverter.GetBytes(Convert.ToDouble(dicAttrs["Interval"].Replace(',', '.').Replace("，", ".").Trim(),System.Globalization.CultureInfo.InvariantCulture)));
                            // The data type is looked up by the name "RolloverMode" itself, and
                            // the mode text is mapped under it. Convert.ToByte throws
                            // OverflowException above 255, and the catch below then returns only
                            // the Interval bytes.
                            dat.Add(System.Convert.ToByte(Type2Val(dicAttrs["RolloverMode"], str2Uint("RolloverMode"))));
                            dat.AddRange(BitConverter.GetBytes(Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture)));
                            if (dicAttrs.ContainsKey("PowerOffHold") && dicAttrs["PowerOffHold"] != null)
                            {
                                // Only the exact lowercase "true" gives 0x11; "True" or any other
                                // text gives 0x10.
                                if (dicAttrs["PowerOffHold"] == "true")
                                {
                                    dat.Add(System.Convert.ToByte(0x11));
                                }
                                else
                                {
                                    dat.Add(System.Convert.ToByte(0x10));
                                }
                            }

                        }
                        break;
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_FREE_COOL_AVAIL:
                        // Writes nothing, the same result as a type with no case.
                        break;
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_ENTHALPY:
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_RELATIVE_HUMIDITY:
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_WET_BULB:
                        {
                            // The conditional is an int, so four bytes are written: 0 when Setup
                            // is "RH" or "WB" and 1 for any other value. A missing Setup key
                            // throws and leaves the section empty.
                            dat.AddRange(BitConverter.GetBytes(((dicAttrs["Setup"] == "RH") || (dicAttrs["Setup"] == "WB")) ? 0 : 1));
                        }
                        break;
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_EXP_BOOL_OUTPUT:
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_EXP_FLOAT_OUTPUT:
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_EXP_ENUM_OUTPUT:
                        {
                            // Carriage returns and line feeds are removed outright, not replaced
                            // by spaces, so "a+\nb" becomes "a+b" before the rewrite.
                            string exp = dicAttrs["expression"].ToString().Replace("\r", "").Replace("\n", "");
                            int index = 0;
                            Dictionary<string, string> mapOrder1 = new Dictionary<string, string>();
                            Dictionary<string, int> new_order_map = new Dictionary<string, int>();
                            // Maps each ACTION_IN port name to its position among the inputs. If
                            // two inputs share a name, the later position wins.
                            for (int i = 0; i < lstPorts.Count; i++)
                            {
                                PortUnit p = lstPorts[i];
                                if (p.action == PortUnit.Action.ACTION_IN)
                                {
                                    new_order_map[p.name] = index;
                                    index++;
                                }
                            }
                            string rgx = "^[a-zA-Z][a-zA-Z0-9]*\\d$";
                            Regex r = new Regex(rgx);
                            // Each match is a letter, then letters or digits, ending in a digit. A
                            // name found in new_order_map becomes $ plus its input position, and
                            // any other match becomes 0. With inputs In1 and In2, "In1 + In2*2"
                            // becomes "$0 + $1*2": the 2 stays because a match must start with a
                            // letter, and words like "abs" have no digit to end on.
                            exp = Regex.Replace(exp, @"[a-zA-Z][a-zA-Z0-9]*\d", match => { 
                                    int new_index;
                                    if (new_order_map.TryGetValue(match.Value, out new_index))
                                    {
                                        return String.Format("${0}", new_index);
                                    }
                                    return "0";
                             });
                            // The length prefix is the character count as a ushort. Encoding.ASCII
                            // writes one byte per character and turns anything outside ASCII into
                            // '?', so the prefix and the byte count agree.
                            dat.AddRange(BitConverter.GetBytes((ushort)exp.Length));
                            List<byte> bytes = System.Text.Encoding.ASCII.GetBytes(exp).ToList();
                            dat.AddRange(bytes);
                            // The rewritten text is kept in dicAttrs, so running GenBlock changes
                            // this block's attributes.
                            dicAttrs["new_expression"] = exp;
                        }
                        break;
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_PORT_STATE:
                        {
                            // Commas in the Port text become dots, the text is parsed as a double,
                            // and it is converted to ushort with Convert's rounding (halves go to
                            // even), so "3" gives 3. A value that is negative or above 65535
                            // throws and leaves the section empty.
                            dat.AddRange(BitConverter.GetBytes(System.Convert.ToUInt16(Convert.ToUInt16(Convert.ToDouble(dicAttrs["Port"].ToString().Replace(',', '.'))))));
                        }
                        break;
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_DEVICE_STATE:
                        {
                            // Port is written as in the INS_PORT_STATE case, 2 bytes, and DeviceId
                            // follows, for a 6-byte section.
                            dat.AddRange(BitConverter.GetBytes(System.Convert.ToUInt16(Convert.ToUInt16(Convert.ToDouble(dicAttrs["Port"].ToString().Replace(',', '.'))))));
                            // The DeviceId is written as 4 bytes.
                            dat.AddRange(BitConverter.GetBytes(System.Convert.ToUInt32(Convert.ToDouble(dicAttrs["DeviceId"].ToString().Replace(',', '.')))));
                        }
                        break;
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_OBJ_PROPERTY:
                        {
                            // A present, non-empty Property_Objid goes through double to a 4-byte
                            // uint. Otherwise four zero bytes take its place, so either way the
                            // section starts with 4 bytes.
                            if (dicAttrs.ContainsKey("Property_Objid") && dicAttrs["Property_Objid"] != null && dicAttrs["Property_Objid"]!="")
                                dat.AddRange(BitConverter.GetBytes(System.Convert.ToUInt32(Convert.ToUInt32(Convert.ToDouble(dicAttrs["Property_Objid"].ToString().Replace(',', '.'))))));
                            else dat.AddRange(BitConverter.GetBytes(System.Convert.ToUInt32(0)));
                            if (dicAttrs.ContainsKey("Property"))
                            {
                                // The Property text picks a 2-byte code: "Present Value" 0,
                                // "Reliability" 1, "Out Of Service" 2, "ACC On/Off" 4223. Any
                                // other text, a null value or a missing key gives 1, so the
                                // section is 6 bytes.
                                switch (dicAttrs["Property"])
                                {
                                    case "Present Value":
                                        dat.AddRange(BitConverter.GetBytes(System.Convert.ToUInt16(0)));
                                        break;
                                    case "Reliability":
                                        dat.AddRange(BitConverter.GetBytes(System.Convert.ToUInt16(1)));
                                        break;
                                    case "Out Of Service":
                                        dat.AddRange(BitConverter.GetBytes(System.Convert.ToUInt16(2)));
                                        break;
                                    case "ACC On/Off":
                                        dat.AddRange(BitConverter.GetBytes(System.Convert.ToUInt16(4096 + 127)));
                                        break;
                                    default:
                                        dat.AddRange(BitConverter.GetBytes(System.Convert.ToUInt16(1)));
                                        break;
                                }
                            }
                            else
                            {
                                dat.AddRange(BitConverter.GetBytes(System.Convert.ToUInt16(1)));
                            }
                        }
                        break;
                    #region INS_TRIG
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_TRIG:
                        {
                            // Mode "Rising", "Falling" or "Both" gives 1, 2 or 3 as a ushort, and
                            // any other text gives 1. Unlike INS_OBJ_PROPERTY, a missing Mode key
                            // writes nothing at all.
                            if (dicAttrs.ContainsKey("Mode"))
                            {
                                switch (dicAttrs["Mode"])
                                {
                                    case "Rising":
                                        dat.AddRange(BitConverter.GetBytes(System.Convert.ToUInt16(1)));
                                        break;
                                    case "Falling":
                                        dat.AddRange(BitConverter.GetBytes(System.Convert.ToUInt16(2)));
                                        break;
                                    case "Both":
                                        dat.AddRange(BitConverter.GetBytes(System.Convert.ToUInt16(3)));
                                        break;
                                    default:
                                        dat.AddRange(BitConverter.GetBytes(System.Convert.ToUInt16(1)));
                                        break;
                                }
                            }
                        }
                        break;
                    #endregion
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_PIDA:
                        {
                            // Writes UMax, UMin, ControlInt and StrokeTime as 8-byte doubles, then
                            // MaxminEnable as a 1-byte bool: 33 bytes. Only ASCII commas are
                            // turned into dots here, and a missing key ends the section after the
                            // fields already written.
                            dat.AddRange(BitConverter.GetBytes(System.Convert.ToDouble(dicAttrs["UMax"].Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture)));
                            dat.AddRange(BitConverter.GetBytes(System.Convert.ToDouble(dicAttrs["UMin"].Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture)));
                            dat.AddRange(BitConverter.GetBytes(System.Convert.ToDouble(dicAttrs["ControlInt"].Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture)));
                            dat.AddRange(BitConverter.GetBytes(System.Convert.ToDouble(dicAttrs["StrokeTime"].Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture)));
                            dat.AddRange(BitConverter.GetBytes(System.Convert.ToBoolean(dicAttrs["MaxminEnable"])));
                        }
                        break;
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_PO:
                        {
                            // MinPulse as one 8-byte double, with an ASCII comma accepted as the
                            // decimal mark.
                            dat.AddRange(BitConverter.GetBytes(System.Convert.ToDouble(dicAttrs["MinPulse"].Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture)));
                        }
                        break;
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_PIDI:
                        {
                            // ControlInt then StrokeTime, 16 bytes, parsed like the INS_PIDA
                            // fields.
                            dat.AddRange(BitConverter.GetBytes(System.Convert.ToDouble(dicAttrs["ControlInt"].Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture)));
                            dat.AddRange(BitConverter.GetBytes(System.Convert.ToDouble(dicAttrs["StrokeTime"].Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture)));
                        }
                        break;
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_VAR_BOOL:
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_VAR_ENUM:
                    case (uint)RectUnit.BAC_OBJECT_TYPE.INS_VAR_FLOAT:
                        {
                            // VarSlotId must be integer text from 0 to 65535 and becomes 2 bytes.
                            // Text such as "3.0" throws and leaves the section empty.
                            dat.AddRange(BitConverter.GetBytes(System.Convert.ToUInt16(dicAttrs["VarSlotId"])));
                        }
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_01:
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_02:
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_03:
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_04:
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_05:
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_06:
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_07:
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_08:
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_09:
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_10:
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_11:
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_12:
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_13:
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_14:
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_15:
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_16:
                        {
                            // Starts with a fixed 1-byte true, then a 1-byte count of Limits
                            // entries, then make_limits and break_limits as doubles for each
                            // entry; two entries give 1 + 1 + 32 = 34 bytes. More than 255 entries
                            // make Convert.ToByte throw after the true byte is already written.
                            dat.AddRange(BitConverter.GetBytes(true));
                            JObject res = JsonConvert.DeserializeObject("{" + "\"Limits\":" + dicAttrs["Limits"] + "}") as JObject;
                            dat.Add(System.Convert.ToByte(res["Limits"].Children().Count()));
                            foreach (JToken p in res["Limits"])
                            {
                                dat.AddRange(BitConverter.GetBytes(Convert.ToDouble(p[("make_limits")])));
                                dat.AddRange(BitConverter.GetBytes(Convert.ToDouble(p[("break_limits")])));
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the switch ends up here. It is logged through LogHelper under the
                // Json2Cct type, and the partial list is still returned, so GenBlock writes a
                // shorter attribute section instead of failing.
                LogHelper.Error(typeof(Json2Cct), ex, "", "Error");
            }
            return dat;
        }

        /// <summary>
        /// All three overloads fill an 8-byte slot. A bool becomes the ulong 1 or 0, so on a
        /// little-endian machine true is 01 followed by seven zero bytes.
        /// </summary>
        private List<byte> GenDefValue(bool value)
        {
            List<byte> dat = new List<byte>(8);
            dat.AddRange(BitConverter.GetBytes((ulong)(value ? 1 : 0)));
            return dat;
        }

        /// <summary>
        /// The uint is widened to ulong to keep the slot at 8 bytes; 3 becomes 03 00 00 00 00 00 00
        /// 00 in little-endian order.
        /// </summary>
        private List<byte> GenDefValue(uint value)
        {
            List<byte> dat = new List<byte>(8);
            dat.AddRange(BitConverter.GetBytes((ulong)value));
            return dat;
        }

        /// <summary>
        /// A double is already 8 bytes, and BitConverter writes its IEEE 754 bits as they are.
        /// </summary>
        private List<byte> GenDefValue(double value)
        {
            List<byte> dat = new List<byte>();
            dat.AddRange(BitConverter.GetBytes(value));
            return dat;
        }

        /// <summary>
        /// Runs one simulation step of this block. It hands SFunc, this instance, the lstInPorts
        /// and lstOutPorts lists themselves (not copies) and dicAttrs to the CCTInst method named
        /// after the type. Types with no case, such as INS_TEXT or INS_NOTES, do nothing.
        /// </summary>
        public void RunSimu(FuncUnit SFunc)
        {
            // Every sublisted port needs a prevalue first. If any is null the method returns
            // without running a handler, and in this class GenInput and GenOutput are what assign
            // them.
            for (int i = 0; i < lstInPorts.Count; i++)
            {
                if (lstInPorts[i].prevalue == null)
                    return;
            }

            for (int i = 0; i < lstOutPorts.Count; i++)
            {
                if (lstOutPorts[i].prevalue == null)
                    return;
            }

            // Any exception from a handler is caught and discarded with no logging, unlike in
            // GenAttrs, so a failed step leaves the ports as the handler left them.
            try
            {
                // Dispatch uses OBJTYPE12, so a rectid with extra low bits, such as 0x33000005,
                // still reaches INST_ACT_IN_BOOL.
                switch (OBJTYPE12(rectid))
                {
                    // The case value is 0, so this handler runs for any rectid below 0x100000.
                    case (uint)BAC_OBJECT_TYPE.INS_AI:
                        CCTInst.INST_AI(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_AO:
                        CCTInst.INST_AO(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_BI:
                        CCTInst.INST_BI(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_BO:
                        CCTInst.INST_BO(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_ACC:
                        CCTInst.INST_ACC(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MISC_AI:
                        CCTInst.INST_MISC_AI(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MISC_AO:
                        CCTInst.INST_MISC_AO(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MISC_BI:
                        CCTInst.INST_MISC_BI(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MISC_BO:
                        CCTInst.INST_MISC_BO(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_CTRL_ACT:
                        CCTInst.INST_CTRL_ACT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_CTRL_HY_ACT:
                        CCTInst.INST_CTRL_HY_ACT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_STATE:
                        CCTInst.INST_STATE(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    // These cases carry the values of OBJ_TYPE_BV, OBJ_TYPE_MV and OBJ_TYPE_AV, so
                    // value-object rectids run the network-input handlers.
                    case (uint)BAC_OBJECT_TYPE.INS_NET_IN_BOOL:
                        CCTInst.INST_NET_IN_BOOL(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_NET_IN_ENUM:
                        CCTInst.INST_NET_IN_ENUM(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_NET_IN_FLOAT:
                        CCTInst.INST_NET_IN_FLOAT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_NET_OUT_BOOL:
                        CCTInst.INST_NET_OUT_BOOL(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_NET_OUT_ENUM:
                        CCTInst.INST_NET_OUT_ENUM(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_NET_OUT_FLOAT:
                        CCTInst.INST_NET_OUT_FLOAT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_ACT_IN_BOOL:
                        CCTInst.INST_ACT_IN_BOOL(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_ACT_IN_ENUM:
                        CCTInst.INST_ACT_IN_ENUM(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_ACT_IN_FLOAT:
                        CCTInst.INST_ACT_IN_FLOAT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_ACT_OUT_BOOL:
                        CCTInst.INST_ACT_OUT_BOOL(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_ACT_OUT_ENUM:
                        CCTInst.INST_ACT_OUT_ENUM(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_ACT_OUT_FLOAT:
                        CCTInst.INST_ACT_OUT_FLOAT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_BOOLEAN_AND:
                        CCTInst.INST_BOOLEAN_AND(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_BOOLEAN_NOT:
                        CCTInst.INST_BOOLEAN_NOT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_BOOLEAN_OR:
                        CCTInst.INST_BOOLEAN_OR(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_REL_CHECK_BOOL:
                        CCTInst.INST_REL_CHECK_BOOL(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_REL_CHECK_ENUM:
                        CCTInst.INST_REL_CHECK_ENUM(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_REL_CHECK_FLOAT:
                        CCTInst.INST_REL_CHECK_FLOAT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_REL_MERGE_BOOL:
                        CCTInst.INST_REL_MERGE_BOOL(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_REL_MERGE_ENUM:
                        CCTInst.INST_REL_MERGE_ENUM(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_REL_MERGE_FLOAT:
                        CCTInst.INST_REL_MERGE_FLOAT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SUPER_STATUS:
                        CCTInst.INST_SUPER_STATUS(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_XOR:
                        CCTInst.INST_XOR(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_EWMA:
                        CCTInst.INST_EWMA(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_EXP_BOOL_OUTPUT:
                        CCTInst.INST_EXP_BOOL_OUTPUT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_EXP_FLOAT_OUTPUT:
                        CCTInst.INST_EXP_FLOAT_OUTPUT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_LINE_SEGMENT:
                        CCTInst.INST_LINE_SEGMENT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SPAN:
                        CCTInst.INST_SPAN(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_TOTAL_ANALOG_INT:
                        CCTInst.INST_TOTAL_ANALOG_INT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_TOTAL_BOOL_EVENT:
                        CCTInst.INST_TOTAL_BOOL_EVENT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_TOTAL_BOOL_RUNTIME:
                        CCTInst.INST_TOTAL_BOOL_RUNTIME(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_TOTAL_ENUM_EVENT:
                        CCTInst.INST_TOTAL_ENUM_EVENT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_TOTAL_ENUM_RUNTIME:
                        CCTInst.INST_TOTAL_ENUM_RUNTIME(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_EQUAL_BOOL:
                        CCTInst.INST_EQUAL_BOOL(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_EQUAL_ENUM:
                        CCTInst.INST_EQUAL_ENUM(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_EQUAL_FLOAT:
                        CCTInst.INST_EQUAL_FLOAT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_GREATER_OR_EQUAL:
                        CCTInst.INST_GREATER_OR_EQUAL(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_GREATER:
                        CCTInst.INST_GREATER(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_LESS_OR_EQUAL:
                        CCTInst.INST_LESS_OR_EQUAL(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_LESS:
                        CCTInst.INST_LESS(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_NOT_EQUAL_BOOL:
                        CCTInst.INST_NOT_EQUAL_BOOL(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_NOT_EQUAL_ENUM:
                        CCTInst.INST_NOT_EQUAL_ENUM(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_NOT_EQUAL_FLOAT:
                        CCTInst.INST_NOT_EQUAL_FLOAT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    // The constant blocks are dispatched like the rest; their block has no
                    // attribute bytes, only the port records from GenInput and GenOutput.
                    case (uint)BAC_OBJECT_TYPE.INS_CONST_BOOL:
                        CCTInst.INST_CONST_BOOL(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_CONST_ENUM:
                        CCTInst.INST_CONST_ENUM(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_CONST_FLOAT:
                        CCTInst.INST_CONST_FLOAT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_LEAD_COMPENSATOR:
                        CCTInst.INST_LEAD_COMPENSATOR(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MSC_PRE_PROCESSOR:
                        CCTInst.INST_MSC_PRE_PROCESSOR(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_COOL_TOWER_CTRL:
                        CCTInst.INST_COOL_TOWER_CTRL(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_PID_PRE_PROCESSOR:
                        CCTInst.INST_PID_PRE_PROCESSOR(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_PID:
                        CCTInst.INST_PID(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_PVDC:
                        CCTInst.INST_PVDC(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_PVD_T:
                        CCTInst.INST_PVD_T(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_ABS_VALUE:
                        CCTInst.INST_ABS_VALUE(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_ACOS:
                        CCTInst.INST_ACOS(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_ADD:
                        CCTInst.INST_ADD(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_ASIN:
                        CCTInst.INST_ASIN(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_ATAN:
                        CCTInst.INST_ATAN(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_COS:
                        CCTInst.INST_COS(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_DIVIDE:
                        CCTInst.INST_DIVIDE(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_EXP:
                        CCTInst.INST_EXP(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_LOG:
                        CCTInst.INST_LOG(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_LOG10:
                        CCTInst.INST_LOG10(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MULTIPLY:
                        CCTInst.INST_MULTIPLY(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_NEGATE:
                        CCTInst.INST_NEGATE(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_POWER:
                        CCTInst.INST_POWER(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_ROUND:
                        CCTInst.INST_ROUND(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SIN:
                        CCTInst.INST_SIN(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SQRT:
                        CCTInst.INST_SQRT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SUBTRACT:
                        CCTInst.INST_SUBTRACT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_TAN:
                        CCTInst.INST_TAN(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    // Each numbered MSC code has its own handler; they share neither code nor
                    // state in this switch.
                    case (uint)BAC_OBJECT_TYPE.INS_MSC_01:
                        CCTInst.INST_MSC_01(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MSC_02:
                        CCTInst.INST_MSC_02(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MSC_03:
                        CCTInst.INST_MSC_03(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MSC_04:
                        CCTInst.INST_MSC_04(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MSC_05:
                        CCTInst.INST_MSC_05(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MSC_06:
                        CCTInst.INST_MSC_06(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MSC_07:
                        CCTInst.INST_MSC_07(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MSC_08:
                        CCTInst.INST_MSC_08(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MSC_09:
                        CCTInst.INST_MSC_09(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MSC_10:
                        CCTInst.INST_MSC_10(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MSC_11:
                        CCTInst.INST_MSC_11(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MSC_12:
                        CCTInst.INST_MSC_12(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_ABS_HUMIDITY:
                        CCTInst.INST_ABS_HUMIDITY(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_DEW_POINT:
                        CCTInst.INST_DEW_POINT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_ENTHALPY:
                        CCTInst.INST_ENTHALPY(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_FREE_COOL_AVAIL:
                        CCTInst.INST_FREE_COOL_AVAIL(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_RELATIVE_HUMIDITY:
                        CCTInst.INST_RELATIVE_HUMIDITY(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_WET_BULB:
                        CCTInst.INST_WET_BULB(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_BOOL_TO_ENUM_TRANS:
                        CCTInst.INST_BOOL_TO_ENUM_TRANS(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_CMD_HIER_BOOL_OUT:
                        CCTInst.INST_CMD_HIER_BOOL_OUT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_CMD_HIER_ENUM_OUT:
                        CCTInst.INST_CMD_HIER_ENUM_OUT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_ENUM_TO_BOOL_TRANS:
                        CCTInst.INST_ENUM_TO_BOOL_TRANS(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MUX_BOOL_IO_BOOLMD:
                        CCTInst.INST_MUX_BOOL_IO_BOOLMD(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MUX_BOOL_IO_ENUMMD:
                        CCTInst.INST_MUX_BOOL_IO_ENUMMD(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MUX_ENUM_IO_BOOLMD:
                        CCTInst.INST_MUX_ENUM_IO_BOOLMD(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MUX_ENUM_IO_ENUMMD:
                        CCTInst.INST_MUX_ENUM_IO_ENUMMD(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MUX_FLOAT_IO_BOOLMD:
                        CCTInst.INST_MUX_FLOAT_IO_BOOLMD(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MUX_FLOAT_IO_ENUMMD:
                        CCTInst.INST_MUX_FLOAT_IO_ENUMMD(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_GLOBAL_SEQUENCER:
                        CCTInst.INST_GLOBAL_SEQUENCER(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    // Each of the sixteen sequencer codes gets a separate handler, though in
                    // GenAttrs they share one Limits branch.
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_01:
                        CCTInst.INST_SEQUENCER_01(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_02:
                        CCTInst.INST_SEQUENCER_02(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_03:
                        CCTInst.INST_SEQUENCER_03(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_04:
                        CCTInst.INST_SEQUENCER_04(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_05:
                        CCTInst.INST_SEQUENCER_05(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_06:
                        CCTInst.INST_SEQUENCER_06(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_07:
                        CCTInst.INST_SEQUENCER_07(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_08:
                        CCTInst.INST_SEQUENCER_08(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_09:
                        CCTInst.INST_SEQUENCER_09(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_10:
                        CCTInst.INST_SEQUENCER_10(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_11:
                        CCTInst.INST_SEQUENCER_11(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_12:
                        CCTInst.INST_SEQUENCER_12(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_13:
                        CCTInst.INST_SEQUENCER_13(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_14:
                        CCTInst.INST_SEQUENCER_14(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_15:
                        CCTInst.INST_SEQUENCER_15(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SEQUENCER_16:
                        CCTInst.INST_SEQUENCER_16(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_AVG:
                        CCTInst.INST_AVG(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MAX:
                        CCTInst.INST_MAX(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_MIN:
                        CCTInst.INST_MIN(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_STATISTICS:
                        CCTInst.INST_STATISTICS(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_EXECUTION_STATUS:
                        CCTInst.INST_EXECUTION_STATUS(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_LAST_VALUE_BOOL:
                        CCTInst.INST_LAST_VALUE_BOOL(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_LAST_VALUE_ENUM:
                        CCTInst.INST_LAST_VALUE_ENUM(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_LAST_VALUE_FLOAT:
                        CCTInst.INST_LAST_VALUE_FLOAT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_LATCH:
                        CCTInst.INST_LATCH(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_RATE_LIMITER:
                        CCTInst.INST_RATE_LIMITER(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_TIMER:
                        CCTInst.INST_TIMER(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_STATE_SELECTION:
                        CCTInst.INST_STATE_SELECTION(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SYSTEM_VARIABLE:
                        CCTInst.INST_SYSTEM_VARIABLE(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_NCYC:
                        CCTInst.INST_NCYC(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_ERROR:
                        CCTInst.INST_ERROR(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_DEV_STATE:
                        CCTInst.INST_DEV_STATE(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_BIT_AND:
                        CCTInst.INST_BIT_AND(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_BIT_OR:
                        CCTInst.INST_BIT_OR(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_BIT_XOR:
                        CCTInst.INST_BIT_XOR(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SHIFT_LEFT:
                        CCTInst.INST_SHIFT_LEFT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_SHIFT_RIGHT:
                        CCTInst.INST_SHIFT_RIGHT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_PORT_STATE:
                        CCTInst.INST_PORT_STATE(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_DEVICE_STATE:
                        CCTInst.INST_DEVICE_STATE(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_OBJ_PROPERTY:
                        CCTInst.INST_OBJ_PROPERTY(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_LED:
                        CCTInst.INST_LED(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_PIDI:
                        CCTInst.INST_PIDI(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_PIDA:
                        CCTInst.INST_PIDA(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_PI:
                        CCTInst.INST_PI(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_PO:
                        CCTInst.INST_PO(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    // INS_FILTER runs here regardless of whether GenAttrs wrote a TimeConst for
                    // it; dicAttrs is passed unchanged.
                    case (uint)BAC_OBJECT_TYPE.INS_FILTER:
                        CCTInst.INST_FILTER(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_VAR_BOOL:
                        CCTInst.INST_VAR_BOOL(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_VAR_ENUM:
                        CCTInst.INST_VAR_ENUM(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_VAR_FLOAT:
                        CCTInst.INST_VAR_FLOAT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_EXP_ENUM_OUTPUT:
                        CCTInst.INST_EXP_ENUM_OUTPUT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_ENUM_TO_FLOAT:
                        CCTInst.INST_ENUM_TO_FLOAT(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_FLOAT_TO_ENUM:
                        CCTInst.INST_FLOAT_TO_ENUM(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    // INS_AS_MACHINE and INS_TRIG are the last codes dispatched. INS_TRIG's Mode
                    // attribute reaches its handler through dicAttrs, as every attribute does.
                    case (uint)BAC_OBJECT_TYPE.INS_AS_MACHINE:
                        CCTInst.INST_AS_MACHINE(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                    case (uint)BAC_OBJECT_TYPE.INS_TRIG:
                        CCTInst.INST_TRIG(SFunc, this, lstInPorts, lstOutPorts, dicAttrs);
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns a CCTUnitMgr.DATA_TYPE resolved from a type name by the CCTUnitMgr singleton.
        /// AddPort uses it for datatype text that is not numeric, and GenAttrs uses it with the
        /// name "RolloverMode".
        /// </summary>
        public CCTUnitMgr.DATA_TYPE str2Uint(string strtype)
        {
            return CCTUnitMgr.GetInstance().GetStrType2Unit(strtype);
        }

        /// <summary>
        /// Maps a value name under a data type to its ushort code through CCTUnitMgr.GetType2Value,
        /// which takes the arguments in the opposite order. Every enum default, policy code and MUX
        /// input code written above comes from here.
        /// </summary>
        public ushort Type2Val(string name, CCTUnitMgr.DATA_TYPE type)
        {
            return CCTUnitMgr.GetInstance().GetType2Value(type, name);
        }

        /// <summary>
        /// Goes the other way, from a ushort code under a data type to its name, through
        /// CCTUnitMgr.GetValue2Type.
        /// </summary>
        public string Val2Type(ushort val, CCTUnitMgr.DATA_TYPE type)
        {
            return CCTUnitMgr.GetInstance().GetValue2Type(type, val);
        }
    }
}
