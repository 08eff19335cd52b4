/*
 * A value cell with a type code plus bool, enum and float fields; the copy constructor and
 * CopyValue copy all four fields.
 */
namespace PELNOZA
{
    public class OutValue
    {
        public OutValue()
        {
        }

        public OutValue(OutValue val)
        {
            CopyValue(val);
        }

        public uint DataType { get; set; }
        public bool bBool { get; set; } //逻辑量
        public uint iEnum { get; set; } //枚举量
        public double dFloat { get; set; } //实数量

        public void CopyValue(OutValue val)
        {
            // A null source leaves every field untouched, so new OutValue(null) keeps all
            // defaults.
            if (val == null)
                return;
            DataType = val.DataType;
            bBool = val.bBool;
            iEnum = val.iEnum;
            dFloat = val.dFloat;
        }
    }
}
