/*
 * Describes one link between a remote BACnet object id (OptObjId) and a local one (LocObjId), with
 * direction, write priority, offsets, COV increment and a description, as built and listed by
 * BNDevice. Index values and WriteTags are not stored; they are computed from the ids through
 * ObjHelper on each read.
 */
using SYLETIX;

namespace PELNOZA
{
    public class BNRWDataMap
    {
        public enum RWOpt
        {
            O_READ = 0,
            O_WRITE,
            O_MAX,
        };

        public const string STR_OPT_READ = "Read Only";
        public const string STR_OPT_WRITE = "Read&Write";
        /// <summary>
        /// Values without a case, such as O_MAX, fall through to the localized "Unknown".
        /// </summary>
        public static string opt2Str(RWOpt opt)
        {
            switch(opt)
            {
                case RWOpt.O_READ:  return LanguageHelper.Globalization(STR_OPT_READ);
                case RWOpt.O_WRITE: return LanguageHelper.Globalization(STR_OPT_WRITE);
            }

            return LanguageHelper.Globalization("Unknown");
        }

        public RWOpt opt { get; set; }
        public uint LocObjId { get; set; }
        public uint OptObjId { get; set; }
        public uint LocProp { get { return 85; } }
        public uint OptProp { get { return 85; } }
        public uint LocIdx { get { return ObjHelper.GetObjIndex(LocObjId); } }
        public uint OptIdx { get { return ObjHelper.GetObjIndex(OptObjId); } }
        /// <summary>
        /// uint.MaxValue stands for no collect type, and BNDevice shows it as an empty cell.
        /// </summary>
        private uint mIOCollectType = uint.MaxValue;
        public uint IOCollectType
        {
            get { return mIOCollectType; }
            set{ mIOCollectType = value; }
        }

        public uint Priority { get; set; }
        public int TableId { get; set; }      
        public double offset1 { get; set; }
        public double offset2 { get; set; }
        public double CovInc { get; set; }
        public string FuncDesc { get; set; }

        public int DefEnable { get; set; }
        public int DefTimeout { get; set; }

        /// <summary>
        /// Grouped by the object type of the remote id. Analog, binary and multistate objects each
        /// get one fixed value shared by their input, output and value kinds, and every other type
        /// gets the last value.
        /// </summary>
        public uint WriteTags
        {
            get
            {
                ObjHelper.OBJECT_TYPE ot = ObjHelper.GetObjType(OptObjId);
                if (ot == ObjHelper.OBJECT_TYPE.OBJ_ANALOG_INPUT || ot == ObjHelper.OBJECT_TYPE.OBJ_ANALOG_OUTPUT || ot == ObjHelper.OBJECT_TYPE.OBJ_ANALOG_VALUE)
                    return 4;
                else if (ot == ObjHelper.OBJECT_TYPE.OBJ_BINARY_INPUT || ot == ObjHelper.OBJECT_TYPE.OBJ_BINARY_OUTPUT || ot == ObjHelper.OBJECT_TYPE.OBJ_BINARY_VALUE)
                    return 9;
                else if (ot == ObjHelper.OBJECT_TYPE.OBJ_MULTISTATE_INPUT || ot == ObjHelper.OBJECT_TYPE.OBJ_MULTISTATE_OUTPUT || ot == ObjHelper.OBJECT_TYPE.OBJ_MULTISTATE_VALUE)
                    return 2;
                else
                    return 16;
            }
        }
    }
}
