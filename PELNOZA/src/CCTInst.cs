/*
 * Evaluates single blocks (RectUnit) inside a FuncUnit. Each public static method takes one block,
 * its input and output port lists and an attribute map, and updates port values in place. Every
 * method first copies the current value from the upstream port that each input is wired to, found
 * through FindPortById, so the steps after it read fresh inputs. Logic and bit blocks then compute
 * the first output from those inputs. Expression blocks substitute the inputs into a formula text
 * and evaluate it with the native calc_express_real. Several input and output blocks keep a
 * per-block value in the shared Json2Cct ObjectValue dictionary: output blocks write it, input
 * blocks read it back, and the remaining blocks only refresh their inputs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Runtime.InteropServices;

namespace PELNOZA
{
    public static partial class CCTInst
    {
        #region 计算
        /// <summary>
        /// Native evaluator in HLCALC.dll, called with the C calling convention. The byte array is
        /// marshaled as a pointer to its first byte, and the returned double is the formula's value
        /// for both expression blocks at the end of this class.
        /// </summary>
        [DllImport("HLCALC.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern double calc_express_real(byte[] express);
        #endregion

        #region AI
        /// <summary>
        /// Input block with a stored float. After refreshing its inputs, it takes its first
        /// output's dFloat from this block's slot in the shared ObjectValue dictionary, so whatever
        /// last wrote that slot decides the output, not the wired inputs.
        /// </summary>
        public static void INST_AI(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            // Returns without touching any port if the function, the block or either port list is
            // null. dicAttrs is not part of this check.
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            // Refreshes each input from the upstream port it is wired to, looked up by cell id and
            // port id. An input whose source cannot be found, or whose source has no value, keeps
            // the value it held after the previous call.
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
            // Requires a non-null dicAttrs at this point. Only blocks with an objId attribute use
            // the shared store, and the attribute's value itself is never read.
            if (dicAttrs.ContainsKey("objId"))
            {
                // The key is rectid with bit 21 cleared, printed in decimal, so ids that differ
                // only in that bit share one slot. For example, rectid 0x00200005 gives 5 and the
                // key "5".
                string objFuncId = ((rect.rectid & 0xFFDFFFFF)).ToString();
                // The first call for a key seeds the slot with the output's current value, so that
                // call leaves the output as it was.
                if (!Json2Cct.GetInstance().ObjectValue.ContainsKey(objFuncId))
                {
                    LastValueLogic val = new LastValueLogic();
                    val.lastFloat = outports[0].prevalue.dFloat;
                    Json2Cct.GetInstance().ObjectValue.Add(objFuncId, val);
                }
                // On this and every later call, the stored lastFloat overwrites the output's
                // dFloat.
                outports[0].prevalue.dFloat = Json2Cct.GetInstance().ObjectValue[objFuncId].lastFloat;
            }
        }
        #endregion

        #region AO
        /// <summary>
        /// Only refreshes its inputs from their wired sources. It writes no output and does not
        /// touch the shared store.
        /// </summary>
        public static void INST_AO(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            // The refreshed values stay on this block's input ports, where anything that reads
            // them later finds them.
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region BI
        /// <summary>
        /// Boolean counterpart of the stored-float input block. The first output's bBool is taken
        /// from the lastBool field of this block's shared slot.
        /// </summary>
        public static void INST_BI(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
            // Requires a non-null dicAttrs. Without an objId entry, the output keeps whatever
            // value it already had.
            if (dicAttrs.ContainsKey("objId"))
            {
                // Built the same way as the key in the other store-backed blocks, so a writer and
                // a reader whose rect ids mask to the same number meet in one slot.
                string objFuncId = ((rect.rectid & 0xFFDFFFFF)).ToString();
                // On first use the slot is seeded from the current output, so the copy back below
                // does not change the output on that call.
                if (!Json2Cct.GetInstance().ObjectValue.ContainsKey(objFuncId))
                {
                    LastValueLogic val = new LastValueLogic();
                    val.lastBool = outports[0].prevalue.bBool;
                    Json2Cct.GetInstance().ObjectValue.Add(objFuncId, val);
                }
                // Every call copies the stored lastBool to the output, including the call that
                // created the slot.
                outports[0].prevalue.bBool = Json2Cct.GetInstance().ObjectValue[objFuncId].lastBool;
            }
        }
        #endregion

        #region BO
        /// <summary>
        /// Refreshes its inputs only. Its outputs keep their previous values.
        /// </summary>
        public static void INST_BO(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region ACC
        /// <summary>
        /// Follows the same steps as the stored-float input block above: refresh the inputs, then
        /// replace the first output's dFloat with the value stored under this block's key.
        /// </summary>
        public static void INST_ACC(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
            // Without an objId attribute, the block only refreshes its inputs.
            if (dicAttrs.ContainsKey("objId"))
            {
                // Rect id 2097157 (0x00200005) and rect id 5 both give the key "5" here.
                string objFuncId = ((rect.rectid & 0xFFDFFFFF)).ToString();
                if (!Json2Cct.GetInstance().ObjectValue.ContainsKey(objFuncId))
                {
                    LastValueLogic val = new LastValueLogic();
                    val.lastFloat = outports[0].prevalue.dFloat;
                    Json2Cct.GetInstance().ObjectValue.Add(objFuncId, val);
                }
                // The wired inputs do not reach this output. Only the stored lastFloat does.
                outports[0].prevalue.dFloat = Json2Cct.GetInstance().ObjectValue[objFuncId].lastFloat;
            }
        }
        #endregion

        #region MISC_AI
        /// <summary>
        /// Refreshes its inputs and sets no output value.
        /// </summary>
        public static void INST_MISC_AI(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            // An input keeps its previous value when FindPortById returns null or the source port
            // has no value.
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region MISC_AO
        /// <summary>
        /// Only the copy-in step runs here. Output ports are left untouched.
        /// </summary>
        public static void INST_MISC_AO(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region MISC_BI
        /// <summary>
        /// Refreshes its inputs only. Nothing is read from or written to the shared ObjectValue
        /// store.
        /// </summary>
        public static void INST_MISC_BI(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region MISC_BO
        /// <summary>
        /// Copies wired values onto its inputs and stops. Its outputs are unchanged.
        /// </summary>
        public static void INST_MISC_BO(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region CTRL_ACT
        /// <summary>
        /// Refreshes its inputs only. No output is computed by this method.
        /// </summary>
        public static void INST_CTRL_ACT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region CTRL_HY_ACT
        /// <summary>
        /// Performs the same copy-in as the other blocks and nothing else. dicAttrs is never read.
        /// </summary>
        public static void INST_CTRL_HY_ACT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region STATE
        /// <summary>
        /// Refreshes the block's inputs. Output ports keep the values they already had.
        /// </summary>
        public static void INST_STATE(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region NET_IN_BOOL
        /// <summary>
        /// Boolean network input. Its first output mirrors lastBool of this block's slot, the field
        /// the boolean network output block writes from its first input. When both blocks build the
        /// same key, this output follows that writer's input.
        /// </summary>
        public static void INST_NET_IN_BOOL(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
            // With no objId attribute, the output is left as it was.
            if (dicAttrs.ContainsKey("objId"))
            {
                // Two blocks share a slot only when their rect ids give the same number after bit
                // 21 is cleared.
                string objFuncId = ((rect.rectid & 0xFFDFFFFF)).ToString();
                if (!Json2Cct.GetInstance().ObjectValue.ContainsKey(objFuncId))
                {
                    LastValueLogic val = new LastValueLogic();
                    val.lastBool = outports[0].prevalue.bBool;
                    Json2Cct.GetInstance().ObjectValue.Add(objFuncId, val);
                }
                // A reader called after the writer in the same pass sees the new value. A reader
                // called before it sees the value on its next call.
                outports[0].prevalue.bBool = Json2Cct.GetInstance().ObjectValue[objFuncId].lastBool;
            }
        }
        #endregion

        #region NET_IN_ENUM
        /// <summary>
        /// Performs the same read-back as the boolean network input, but through the output's iEnum
        /// and the slot's lastEnum field.
        /// </summary>
        public static void INST_NET_IN_ENUM(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
            if (dicAttrs.ContainsKey("objId"))
            {
                string objFuncId = ((rect.rectid & 0xFFDFFFFF)).ToString();
                // First use stores the output's current iEnum, so that call leaves the value
                // unchanged.
                if (!Json2Cct.GetInstance().ObjectValue.ContainsKey(objFuncId))
                {
                    LastValueLogic val = new LastValueLogic();
                    val.lastEnum = outports[0].prevalue.iEnum;
                    Json2Cct.GetInstance().ObjectValue.Add(objFuncId, val);
                }
                // Later calls replace the output's iEnum with whatever a writer last stored as
                // lastEnum.
                outports[0].prevalue.iEnum = Json2Cct.GetInstance().ObjectValue[objFuncId].lastEnum;
            }
        }
        #endregion

        #region NET_IN_FLOAT
        /// <summary>
        /// Float network input. The output's dFloat mirrors lastFloat of this block's slot, the
        /// field the float network output writes.
        /// </summary>
        public static void INST_NET_IN_FLOAT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
            if (dicAttrs.ContainsKey("objId"))
            {
                // The key uses the same bit-21 mask as every other store-backed block in this
                // class.
                string objFuncId = ((rect.rectid & 0xFFDFFFFF)).ToString();
                if (!Json2Cct.GetInstance().ObjectValue.ContainsKey(objFuncId))
                {
                    LastValueLogic val = new LastValueLogic();
                    val.lastFloat = outports[0].prevalue.dFloat;
                    Json2Cct.GetInstance().ObjectValue.Add(objFuncId, val);
                }
                // The wired inputs are refreshed above but have no effect on this output.
                outports[0].prevalue.dFloat = Json2Cct.GetInstance().ObjectValue[objFuncId].lastFloat;
            }
        }
        #endregion

        #region NET_OUT_BOOL
        /// <summary>
        /// Publishes its first input's bBool into lastBool of the shared slot for its key, where
        /// input blocks with the same key read it. Its own outputs are never written.
        /// </summary>
        public static void INST_NET_OUT_BOOL(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
            // Publishing happens after the copy-in loop, so the stored value is this call's
            // refreshed input, not the previous call's.
            if (dicAttrs.ContainsKey("objId"))
            {
                string objFuncId = ((rect.rectid & 0xFFDFFFFF)).ToString();
                // A new slot is created with the input value. The assignment below then writes the
                // same value again.
                if (!Json2Cct.GetInstance().ObjectValue.ContainsKey(objFuncId))
                {
                    LastValueLogic val = new LastValueLogic();
                    val.lastBool = inports[0].prevalue.bBool;
                    Json2Cct.GetInstance().ObjectValue.Add(objFuncId, val);
                }
                // Only the lastBool field changes. lastFloat and lastEnum in the same slot are
                // left as they are, so one key can hold values of several kinds.
                Json2Cct.GetInstance().ObjectValue[objFuncId].lastBool = inports[0].prevalue.bBool;
            }
        }
        #endregion

        #region NET_OUT_ENUM
        /// <summary>
        /// Enum variant of the network output. It stores the first input's iEnum as lastEnum and
        /// sets no output of its own.
        /// </summary>
        public static void INST_NET_OUT_ENUM(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
            // Requires a non-null dicAttrs and, once objId is present, at least one input port,
            // since inports[0] is read.
            if (dicAttrs.ContainsKey("objId"))
            {
                string objFuncId = ((rect.rectid & 0xFFDFFFFF)).ToString();
                if (!Json2Cct.GetInstance().ObjectValue.ContainsKey(objFuncId))
                {
                    LastValueLogic val = new LastValueLogic();
                    val.lastEnum = inports[0].prevalue.iEnum;
                    Json2Cct.GetInstance().ObjectValue.Add(objFuncId, val);
                }
                // Overwrites lastEnum on every call. The value comes from inports[0] after it was
                // refreshed above.
                Json2Cct.GetInstance().ObjectValue[objFuncId].lastEnum = inports[0].prevalue.iEnum;
            }
        }
        #endregion

        #region NET_OUT_FLOAT
        /// <summary>
        /// Float variant of the network output. It stores the first input's dFloat as lastFloat,
        /// which float input blocks with the same key read back.
        /// </summary>
        public static void INST_NET_OUT_FLOAT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
            // Requires at least one input port once objId is present, because inports[0] is read.
            if (dicAttrs.ContainsKey("objId"))
            {
                string objFuncId = ((rect.rectid & 0xFFDFFFFF)).ToString();
                if (!Json2Cct.GetInstance().ObjectValue.ContainsKey(objFuncId))
                {
                    LastValueLogic val = new LastValueLogic();
                    val.lastFloat = inports[0].prevalue.dFloat;
                    Json2Cct.GetInstance().ObjectValue.Add(objFuncId, val);
                }
                // Written after the copy-in, so a reader called later in the same pass gets this
                // call's value.
                Json2Cct.GetInstance().ObjectValue[objFuncId].lastFloat = inports[0].prevalue.dFloat;
            }
        }
        #endregion

        #region ACT_IN_BOOL
        /// <summary>
        /// Refreshes its inputs only. No output is written.
        /// </summary>
        public static void INST_ACT_IN_BOOL(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region ACT_IN_ENUM
        /// <summary>
        /// Only copies wired values onto its input ports.
        /// </summary>
        public static void INST_ACT_IN_ENUM(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region ACT_IN_FLOAT
        /// <summary>
        /// Refreshes its inputs. The float values stay on the input ports, and no output is set.
        /// </summary>
        public static void INST_ACT_IN_FLOAT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region ACT_OUT_BOOL
        /// <summary>
        /// Copies wired values onto its inputs. Its outputs are left unchanged.
        /// </summary>
        public static void INST_ACT_OUT_BOOL(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region ACT_OUT_ENUM
        /// <summary>
        /// Performs the copy-in step only. Outputs and the shared store are untouched.
        /// </summary>
        public static void INST_ACT_OUT_ENUM(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region ACT_OUT_FLOAT
        /// <summary>
        /// Refreshes its inputs and stops without computing an output.
        /// </summary>
        public static void INST_ACT_OUT_FLOAT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region BOOLEAN_AND
        /// <summary>
        /// Logical AND over every input's bBool, written to the first output.
        /// </summary>
        public static void INST_BOOLEAN_AND(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            // Starts as true, so a block with no inputs outputs true.
            bool all = true;
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
            // Runs after the copy-in loop, so it sees this call's values. It stops at the first
            // false input: for example, inputs true, false, true give false after two checks.
            for (int i = 0; i < inports.Count; i++)
            {
                if (!inports[i].prevalue.bBool)
                {
                    all = false;
                    break;
                }
            }
            // Needs at least one output port, as outports[0] is written.
            outports[0].prevalue.bBool = all;
        }
        #endregion

        #region BIT_AND
        /// <summary>
        /// Bitwise AND of all inputs. Each input's dFloat is truncated toward zero to an int, and
        /// the result is stored back as a float.
        /// </summary>
        public static void INST_BIT_AND(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            int result = 0;
            // firstInport only records whether an input has been taken yet. The first input seeds
            // result so the AND does not start from 0, which would force every result to 0.
            int firstInport = 0;
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
            // For example, inputs 12.7 and 10 become 12 and 10, and 12 & 10 gives 8. With no
            // inputs, the output becomes 0.
            for (int i = 0; i < inports.Count; i++)
            {
                if (firstInport == 0)
                {
                    result = (int)inports[i].prevalue.dFloat;
                }
                else
                {
                    result &= (int)inports[i].prevalue.dFloat;
                }
                firstInport++;
            }
            // The int result widens to double without loss, so 8 is stored as 8.0.
            outports[0].prevalue.dFloat = result;
        }
        #endregion

        #region BOOLEAN_NOT
        /// <summary>
        /// Inverts the first input only. Any further inputs are refreshed but ignored.
        /// </summary>
        public static void INST_BOOLEAN_NOT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
            // Needs at least one input and one output port, because index 0 of both lists is read.
            outports[0].prevalue.bBool = !inports[0].prevalue.bBool;
        }
        #endregion

        #region BOOLEAN_OR
        /// <summary>
        /// Logical OR of the inputs' bBool values, written to the first output.
        /// </summary>
        public static void INST_BOOLEAN_OR(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            // Starts as false, so a block with no inputs outputs false.
            bool result = false;
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
            // Stops at the first true input. For example, false, true, false gives true after two
            // checks.
            for (int i = 0; i < inports.Count; i++)
            {
                if (inports[i].prevalue.bBool)
                {
                    result = true;
                    break;
                }
            }
            outports[0].prevalue.bBool = result;
        }
        #endregion

        #region BIT_OR
        /// <summary>
        /// Bitwise OR of the inputs after each dFloat is truncated to an int.
        /// </summary>
        public static void INST_BIT_OR(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            // 0 is the identity for OR, so unlike the AND block, no seeding from the first input
            // is needed. For example, 12 and 3 give 15, and no inputs give 0.
            int result = 0;
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
            for (int i = 0; i < inports.Count; i++)
            {
                result |= (int)inports[i].prevalue.dFloat;
            }
            outports[0].prevalue.dFloat = result;
        }
        #endregion

        #region REL_CHECK_BOOL
        /// <summary>
        /// Refreshes its inputs only. No output is computed.
        /// </summary>
        public static void INST_REL_CHECK_BOOL(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region REL_CHECK_ENUM
        /// <summary>
        /// Only copies wired values onto its input ports.
        /// </summary>
        public static void INST_REL_CHECK_ENUM(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region REL_CHECK_FLOAT
        /// <summary>
        /// Refreshes its inputs. Output ports keep their earlier values.
        /// </summary>
        public static void INST_REL_CHECK_FLOAT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region REL_MERGE_BOOL
        /// <summary>
        /// Performs the copy-in step and nothing else.
        /// </summary>
        public static void INST_REL_MERGE_BOOL(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region REL_MERGE_ENUM
        /// <summary>
        /// Refreshes its inputs without writing any output.
        /// </summary>
        public static void INST_REL_MERGE_ENUM(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region REL_MERGE_FLOAT
        /// <summary>
        /// Copies wired values onto its inputs. Outputs are left unchanged.
        /// </summary>
        public static void INST_REL_MERGE_FLOAT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region SUPER_STATUS
        /// <summary>
        /// Refreshes its inputs only. dicAttrs is never read.
        /// </summary>
        public static void INST_SUPER_STATUS(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region XOR
        /// <summary>
        /// Boolean XOR across all inputs. The output is true when an odd number of inputs are true.
        /// </summary>
        public static void INST_XOR(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            bool result = false;
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
            // With no inputs or no outputs, the first output is left as it was instead of being
            // set.
            if ((inports.Count >= 1) && (outports.Count >= 1))
            {
                for (int i = 0; i < inports.Count; i++)
                {
                    // For example, true, true, true gives true, and true, true gives false.
                    result ^= inports[i].prevalue.bBool;
                }
                outports[0].prevalue.bBool = result;
            }
        }
        #endregion

        #region BIT_XOR
        /// <summary>
        /// Bitwise XOR of all inputs, each dFloat truncated to an int. For example, 6 and 3 give 5.
        /// </summary>
        public static void INST_BIT_XOR(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            int result = 0;
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
            // Skipped when either list is empty, which leaves the previous output in place.
            if ((inports.Count >= 1) && (outports.Count >= 1))
            {
                for (int i = 0; i < inports.Count; i++)
                {
                    result ^= (int)inports[i].prevalue.dFloat;
                }
                outports[0].prevalue.dFloat = result;
            }
        }
        #endregion

        #region SHIFT_LEFT
        /// <summary>
        /// Shifts the first input, truncated to an int, left by the count in the second input, and
        /// stores the result as a float.
        /// </summary>
        public static void INST_SHIFT_LEFT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            int result = 0;
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
            // Needs at least two inputs and one output. Otherwise the output keeps its old value.
            if ((inports.Count >= 2) && (outports.Count >= 1))
            {
                // Counts below 0 or above 32 become 0, meaning no shift. Other counts are
                // truncated, so 5 shifted by 2.7 gives 5 << 2 = 20, and 5 shifted by 40 gives 5. A
                // count of exactly 32 passes the range test, and because C# uses only the low five
                // bits of an int shift count, it also leaves 5 as 5.
                outports[0].prevalue.dFloat = (int)inports[0].prevalue.dFloat << (int)(((inports[1].prevalue.dFloat < 0) || (inports[1].prevalue.dFloat > 32)) ? 0 : inports[1].prevalue.dFloat);
            }
        }
        #endregion

        #region SHIFT_RIGHT
        /// <summary>
        /// Right-shift counterpart of the block above, with the same guard and the same count
        /// range.
        /// </summary>
        public static void INST_SHIFT_RIGHT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            int result = 0;
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
            if ((inports.Count >= 2) && (outports.Count >= 1))
            {
                // On an int, >> is arithmetic and keeps the sign, so -8 shifted by 1 gives -4 and
                // 13 shifted by 2 gives 3.
                outports[0].prevalue.dFloat = (int)inports[0].prevalue.dFloat >> (int)(((inports[1].prevalue.dFloat < 0) || (inports[1].prevalue.dFloat > 32)) ? 0 : inports[1].prevalue.dFloat);
            }
        }
        #endregion

        #region EWMA
        /// <summary>
        /// Only refreshes its inputs. No output is written.
        /// </summary>
        public static void INST_EWMA(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
        }
        #endregion

        #region EXP_BOOL_OUTPUT
        /// <summary>
        /// Evaluates the formula in the new_expression attribute with input values in place of $0,
        /// $1 and so on. It writes true to the first output when the result is nonzero.
        /// </summary>
        public static void INST_EXP_BOOL_OUTPUT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
            // Reads new_expression through the indexer, so dicAttrs must be non-null and contain
            // that key, or a KeyNotFoundException is thrown.
            string formula = dicAttrs["new_expression"];
            if ((inports.Count >= 1) && (outports.Count >= 1))
            {
                // Placeholders are replaced from the highest index down, so with twelve inputs $11
                // is replaced before $1. The other order would turn $11 into the value of $1
                // followed by a stray 1.
                for (int i = inports.Count; i > 0; i--)
                {
                    // Each input becomes a number according to its DataType: a bool becomes 1 or
                    // 0, a float is taken as is, and any other type uses iEnum.
                    double value = ((inports[i - 1].prevalue.DataType == (uint)CCTUnitMgr.DATA_TYPE.DT_BOOL)) ? (inports[i - 1].prevalue.bBool ? 1 : 0) :
                        ((inports[i - 1].prevalue.DataType == (uint)CCTUnitMgr.DATA_TYPE.DT_FLOAT)) ? (inports[i - 1].prevalue.dFloat) : inports[i - 1].prevalue.iEnum;
                    // The number is formatted with the invariant culture, and each placeholder is
                    // replaced everywhere it occurs in the formula.
                    formula = formula.Replace("$" + (i - 1), value.ToString(CultureInfo.InvariantCulture));
                }
            }
            // Encoding.ASCII turns any non-ASCII character into '?', so the native evaluator only
            // receives ASCII bytes.
            double tmp = calc_express_real(Encoding.ASCII.GetBytes(formula + "\n"));
            // Zero gives false and any other result gives true; for example, 0.3 gives true. NaN
            // is not equal to 0, so it also gives true.
            outports[0].prevalue.bBool = ((tmp == 0) ? 0 : 1) != 0;
        }
        #endregion

        #region EXP_FLOAT_OUTPUT
        /// <summary>
        /// Uses the same substitution and evaluation as the boolean expression block, but writes
        /// the evaluator's double to the first output's dFloat unchanged.
        /// </summary>
        public static void INST_EXP_FLOAT_OUTPUT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (!((func != null) && (rect != null) && (inports != null) && (outports != null)))
            {
                return;
            }
            for (int i = 0; i < inports.Count; i++)
            {
                PortUnit portA = func.FindPortById(inports[i].InCellId, inports[i].InPortId);
                if ((portA != null) && (portA.prevalue != null))
                {
                    inports[i].prevalue.CopyValue(portA.prevalue);
                }
            }
            // Requires dicAttrs to contain new_expression, just as in the boolean expression
            // block.
            string formula = dicAttrs["new_expression"];
            // With no inputs or no outputs, no substitution is done and the formula text is passed
            // on exactly as written.
            if ((inports.Count >= 1) && (outports.Count >= 1))
            {
                // Runs in descending index order so that a longer placeholder such as $10 is
                // replaced before its prefix $1.
                for (int i = inports.Count; i > 0; i--)
                {
                    // A bool input contributes 1 or 0, so a formula such as "$0 * 5" gives 5 when
                    // the first input is true.
                    double value = ((inports[i - 1].prevalue.DataType == (uint)CCTUnitMgr.DATA_TYPE.DT_BOOL)) ? (inports[i - 1].prevalue.bBool ? 1 : 0) :
                        ((inports[i - 1].prevalue.DataType == (uint)CCTUnitMgr.DATA_TYPE.DT_FLOAT)) ? (inports[i - 1].prevalue.dFloat) : inports[i - 1].prevalue.iEnum;
                    formula = formula.Replace("$" + (i - 1), value.ToString(CultureInfo.InvariantCulture));
                }
            }
            // The newline-terminated text is encoded as ASCII and passed to HLCALC.dll, and the
            // double it returns is kept as the result.
            double tmp = calc_express_real(Encoding.ASCII.GetBytes(formula + "\n"));
            // No rounding or range check is applied to the result before it is stored.
            outports[0].prevalue.dFloat = tmp;
        }
        #endregion
    }
}
