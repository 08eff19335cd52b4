/*
 * Nested in the NewConfig form, these are the numeric codes for kinds of linked device.
 */
namespace NORTANIX {
    public partial class NewConfig : DevExpress.XtraEditors.XtraForm {
        public enum LinkDeviceType {
            /// <summary>
            /// Zero makes this the default value of any uninitialized field of this enum.
            /// </summary>
            LDT_NONE = 0x0, 
            LDT_MSLAVE = 0x1, 
            LDT_MMASTER = 0x2, 
            LDT_BMSTP = 0x3, 
            LDT_MELDALIX = 0x4
        }
    }
}
