using SYLETIX;

namespace PELNOZA
{
    /// <summary>
    /// Controller model thresholds. Callers compare CfgInfo.CfgModel (an ObjHelper.HLDTYPE) with
    /// these by the declared HLDTYPE order.
    /// </summary>
    public static class ModelMgr
    {
        public static class MODEL_TYPE
        {
            /// <summary>
            /// First model with BACnet IOM signal types, COV increments, multi-state and
            /// accumulator mapping: the same models that take private IOM modules.
            /// </summary>
            public const ObjHelper.HLDTYPE TYPE_EDU_BACnet = CfgInfo.CFG_MODEL.K_CFG_MODEL_IOM;
        }
    }
}
