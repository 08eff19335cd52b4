/*
 * Evaluates simulation blocks. Each method takes a function container, a block, the block's input
 * and output port lists and optional string attributes. It first pulls the current values from the
 * connected upstream ports into its own inputs, then writes its results into the outputs' prevalue
 * fields. Most blocks are stateless comparisons, arithmetic or trigonometry recomputed on every
 * call. The runtime totaliser and the PID keep per-block state in the block's dictTotalLogic and
 * dictPidLogic maps, keyed by the simulation function id joined with the block id. They pace
 * themselves with Environment.TickCount, so their results depend on how often and how far apart
 * the calls come.
 */
using SYLETIX;
using System.Collections.Generic;
using System;
using System.Globalization;

namespace PELNOZA
{
    public static partial class CCTInst
    {
        #region ExecaSim
        /// <summary>
        /// Accumulates time while the enum on input 0 equals the one on input 3. It steps at most
        /// once per "Interval" seconds and only while input 2 is true. Input 1 is a rising-edge
        /// reset. Outputs 0, 2 and 3 carry the total, the rollover count and the rollover amount,
        /// and output 4 is cleared on reset. dicAttrs must hold "Interval", and "RolloverMode" is
        /// read on the counting path. With dicAttrs left at its null default, the indexing throws
        /// rather than returning early.
        /// </summary>
        public static void INST_TOTAL_ENUM_RUNTIME(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            // The null guard returns without touching any output, so the outputs keep their
            // previous values.
            if (func == null || rect == null || inports == null || outports == null)
                return;
            // Every input whose upstream port is found, and has a value, is refreshed from that
            // port. Unconnected inputs keep whatever value they last held. All methods below use
            // this same pull step.
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            // The state key is the two ids concatenated as text with no separator, so state
            // survives between calls for the same function and block.
            string logicAddr = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();
            // The first call creates the state. last_reset is seeded from the current reset input,
            // so a reset that is already high at start is not seen as a rising edge. last_output
            // is seeded from the current output 0.
            if (!rect.dictTotalLogic.ContainsKey(logicAddr))
            {
                TotalLogic tl = new TotalLogic();
                tl.last_runtime = 0;
                tl.last_rollver_count = 0;
                tl.last_rollver_amount = 0;
                tl.last_reset = inports[1].prevalue.bBool;
                tl.last_output = outports[0].prevalue.dFloat;
                tl.total_anaint = 0;
                tl.last_accumulator = 0;
                // This overwrites the zero set above, so the first accumulation waits a full
                // interval after creation.
                tl.last_runtime = Environment.TickCount;
                rect.dictTotalLogic.Add(logicAddr, tl);
            }
            // Interval is normalised by turning ASCII and full-width commas into dots and parsing
            // with the invariant culture, so "0,5" reads as 0.5 seconds, or 500 ms. If the
            // interval has not elapsed, or input 2 is false, the stored values are republished and
            // nothing accumulates.
            if (Environment.TickCount - rect.dictTotalLogic[logicAddr].last_runtime < Convert.ToDouble(dicAttrs["Interval"].Replace(',', '.').Replace("，", ".").Trim(), CultureInfo.InvariantCulture) * 1000
                || inports[2].prevalue.bBool == false)
            {
                outports[0].prevalue.dFloat = rect.dictTotalLogic[logicAddr].last_output;
                outports[2].prevalue.dFloat = rect.dictTotalLogic[logicAddr].last_rollver_count;
                outports[3].prevalue.dFloat = rect.dictTotalLogic[logicAddr].last_rollver_amount;
                return;
            }
            else
            {
                // The timestamp is refreshed before branching, so both the reset path and the
                // counting path start a new interval.
                rect.dictTotalLogic[logicAddr].last_runtime = Environment.TickCount;
                // Reset fires only on a false-to-true edge of input 1. Holding it high clears
                // once, and counting can resume on later intervals while it stays high because
                // last_reset is then true.
                if (inports[1].prevalue.bBool && !rect.dictTotalLogic[logicAddr].last_reset)
                {
                    outports[0].prevalue.dFloat = rect.dictTotalLogic[logicAddr].last_output = 0;
                    outports[1].prevalue.dFloat = rect.dictTotalLogic[logicAddr].last_accumulator = 0;
                    outports[2].prevalue.dFloat = rect.dictTotalLogic[logicAddr].last_rollver_count = 0;
                    outports[3].prevalue.dFloat = rect.dictTotalLogic[logicAddr].last_rollver_amount = 0;
                    outports[4].prevalue.bBool = false;
                    // total_time lives only in the state and is not published directly; clearing
                    // it restarts accumulation from zero.
                    rect.dictTotalLogic[logicAddr].total_time = 0;
                }
                else
                {
                    // Counting needs both the enum value and the port DataType to match. Unequal
                    // inputs just republish the stored values below.
                    if (inports[0].prevalue.iEnum == inports[3].prevalue.iEnum
                        && inports[0].DataType == inports[3].DataType)
                    {
                        // Each step adds Interval divided by input 4. For example, Interval 1 and
                        // input 4 = 3600 add 1/3600 per step, so after 36 steps the total is 0.01.
                        // Input 4 of zero makes the double division yield infinity instead of
                        // throwing.
                        rect.dictTotalLogic[logicAddr].total_time += Convert.ToDouble(dicAttrs["Interval"].Replace(',', '.').Replace("，", ".").Trim(), CultureInfo.InvariantCulture) / inports[4].prevalue.dFloat;
                        //旧的统计时间是否增加达到上限（abort）

                        outports[0].prevalue.dFloat = dicAttrs["RolloverMode"].ToString() == "Rollover Limit" ?
                            (rect.dictTotalLogic[logicAddr].total_time > Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), CultureInfo.InvariantCulture) ? 0.0 : rect.dictTotalLogic[logicAddr].total_time)
                            : rect.dictTotalLogic[logicAddr].total_time % double.MaxValue;

                        // Output 0 was just chosen. In "Rollover Limit" mode it is 0 once
                        // total_time strictly exceeds RolloverLimit, and otherwise total_time. In
                        // any other mode, total_time % double.MaxValue leaves a finite total
                        // unchanged.
                        rect.dictTotalLogic[logicAddr].last_output = outports[0].prevalue.dFloat;
                        // Rollover count and amount are only updated in "Rollover Limit" mode;
                        // otherwise they keep their stored values.
                        if (dicAttrs["RolloverMode"].ToString() == "Rollover Limit")
                        {
                            // The comparison is strict. With a limit of 10, a total of 10.2 gives
                            // output 0 = 0, a count one higher and an amount 10.2 larger, while a
                            // total of exactly 10 does not roll over.
                            outports[2].prevalue.dFloat = rect.dictTotalLogic[logicAddr].total_time > Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), CultureInfo.InvariantCulture) ? rect.dictTotalLogic[logicAddr].last_rollver_count + 1 : rect.dictTotalLogic[logicAddr].last_rollver_count;
                            outports[3].prevalue.dFloat = rect.dictTotalLogic[logicAddr].last_rollver_amount + (rect.dictTotalLogic[logicAddr].total_time > Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), CultureInfo.InvariantCulture) ? rect.dictTotalLogic[logicAddr].total_time : 0);
                            // total_time is zeroed only after the two outputs above have read it;
                            // resetting it earlier would make the count and amount miss the
                            // rollover.
                            if (rect.dictTotalLogic[logicAddr].total_time > Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), CultureInfo.InvariantCulture)) rect.dictTotalLogic[logicAddr].total_time = 0;
                            // The published count and amount become the base for the next
                            // rollover.
                            rect.dictTotalLogic[logicAddr].last_rollver_count = outports[2].prevalue.dFloat;
                            rect.dictTotalLogic[logicAddr].last_rollver_amount = outports[3].prevalue.dFloat;
                        }
                    }
                }
                // Remembering the reset level here is what lets the next call detect a rising
                // edge.
                rect.dictTotalLogic[logicAddr].last_reset = inports[1].prevalue.bBool;
                // The stored values are republished on every executed step, including reset and
                // non-matching steps.
                outports[0].prevalue.dFloat = rect.dictTotalLogic[logicAddr].last_output;
                outports[2].prevalue.dFloat = rect.dictTotalLogic[logicAddr].last_rollver_count;
                outports[3].prevalue.dFloat = rect.dictTotalLogic[logicAddr].last_rollver_amount;
            }
        }
        /// <summary>
        /// Output 0 is true when the two boolean inputs are equal. It is written only when there
        /// are at least two inputs and one output; otherwise it keeps its old value.
        /// </summary>
        public static void INST_EQUAL_BOOL(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            if (inports.Count >= 2 && outports.Count >= 1)
            {
                outports[0].prevalue.bBool =
                    inports[0].prevalue.bBool == inports[1].prevalue.bBool;
            }
        }
        /// <summary>
        /// Compares only iEnum values; unlike the runtime block, DataType is not checked, so equal
        /// numbers of different enum types compare equal.
        /// </summary>
        public static void INST_EQUAL_ENUM(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            if (inports.Count >= 2 && outports.Count >= 1)
            {
                outports[0].prevalue.bBool =
                    inports[0].prevalue.iEnum == inports[1].prevalue.iEnum;
            }
        }
        /// <summary>
        /// Equality within a tolerance: true when |in0 − in1| ≤ |in2| / 2. For example, 1.0 vs 1.2
        /// with tolerance 0.5 gives 0.2 ≤ 0.25, which is true. A tolerance of 0 demands exact
        /// equality, and a negative tolerance acts as its magnitude.
        /// </summary>
        public static void INST_EQUAL_FLOAT(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            if (inports.Count >= 3 && outports.Count >= 1)
            {
                outports[0].prevalue.bBool =
                    Math.Abs(inports[0].prevalue.dFloat - inports[1].prevalue.dFloat)
                    <= Math.Abs(inports[2].prevalue.dFloat) / 2;
            }
        }
        /// <summary>
        /// True when in0 + in2 ≥ in1, so input 2 widens the "greater" side. For example, 9.5 + 0.5
        /// ≥ 10 is true.
        /// </summary>
        public static void INST_GREATER_OR_EQUAL(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            if (inports.Count >= 3 && outports.Count >= 1)
            {
                outports[0].prevalue.bBool =
                    inports[0].prevalue.dFloat + inports[2].prevalue.dFloat >= inports[1].prevalue.dFloat;
            }
        }
        /// <summary>
        /// Same offset as above but strict: 9.5 + 0.5 &gt; 10 is false, while 9.6 + 0.5 &gt; 10 is
        /// true.
        /// </summary>
        public static void INST_GREATER(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            if (inports.Count >= 3 && outports.Count >= 1)
            {
                outports[0].prevalue.bBool =
                    inports[0].prevalue.dFloat + inports[2].prevalue.dFloat > inports[1].prevalue.dFloat;
            }
        }
        /// <summary>
        /// True when in0 − in2 ≤ in1, so input 2 widens the "less" side. For example, 10.5 − 0.5 ≤
        /// 10 is true.
        /// </summary>
        public static void INST_LESS_OR_EQUAL(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            if (inports.Count >= 3 && outports.Count >= 1)
            {
                outports[0].prevalue.bBool =
                    inports[0].prevalue.dFloat - inports[2].prevalue.dFloat <= inports[1].prevalue.dFloat;
            }
        }
        /// <summary>
        /// Strict version of the block above: 10.5 − 0.5 &lt; 10 is false.
        /// </summary>
        public static void INST_LESS(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {

            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            if (inports.Count >= 3 && outports.Count >= 1)
            {
                outports[0].prevalue.bBool =
                    inports[0].prevalue.dFloat - inports[2].prevalue.dFloat < inports[1].prevalue.dFloat;
            }
        }
        /// <summary>
        /// Output 0 is the negation of boolean equality of inputs 0 and 1. It is written only when
        /// at least three inputs and one output exist.
        /// </summary>
        public static void INST_NOT_EQUAL_BOOL(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            if (inports.Count >= 3 && outports.Count >= 1)
            {
                outports[0].prevalue.bBool =
                   !(inports[0].prevalue.bBool == inports[1].prevalue.bBool);
            }
        }
        /// <summary>
        /// Negated iEnum comparison of inputs 0 and 1. As in the block above, it needs at least
        /// three inputs and DataType is not compared.
        /// </summary>
        public static void INST_NOT_EQUAL_ENUM(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            if (inports.Count >= 3 && outports.Count >= 1)
            {
                outports[0].prevalue.bBool =
                   !(inports[0].prevalue.iEnum == inports[1].prevalue.iEnum);
            }
        }
        /// <summary>
        /// Exact complement of the float equality block: true when |in0 − in1| &gt; |in2| / 2. For
        /// example, 1.0 vs 1.3 with tolerance 0.5 gives 0.3 &gt; 0.25, which is true.
        /// </summary>
        public static void INST_NOT_EQUAL_FLOAT(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            if (inports.Count >= 3 && outports.Count >= 1)
            {
                outports[0].prevalue.bBool =
                    Math.Abs(inports[0].prevalue.dFloat - inports[1].prevalue.dFloat)
                    > Math.Abs(inports[2].prevalue.dFloat) / 2;
            }
        }
        /// <summary>
        /// Only refreshes the inputs from their upstream ports; this method writes no output.
        /// </summary>
        public static void INST_CONST_BOOL(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
        }
        /// <summary>
        /// Only refreshes the inputs from their upstream ports; this method writes no output.
        /// </summary>
        public static void INST_CONST_ENUM(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
        }
        /// <summary>
        /// Only refreshes the inputs from their upstream ports; this method writes no output.
        /// </summary>
        public static void INST_CONST_FLOAT(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
        }
        /// <summary>
        /// Only refreshes the inputs from their upstream ports; this method writes no output.
        /// </summary>
        public static void INST_LEAD_COMPENSATOR(FuncUnit func, RectUnit rect,
         List<PortUnit> inports, List<PortUnit> outports,
         Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
        }
        /// <summary>
        /// Only refreshes the inputs from their upstream ports; this method writes no output.
        /// </summary>
        public static void INST_MSC_PRE_PROCESSOR(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
        }
        /// <summary>
        /// Only refreshes the inputs from their upstream ports; this method writes no output.
        /// </summary>
        public static void INST_COOL_TOWER_CTRL(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
        }
        /// <summary>
        /// Chooses seven PID parameters for outputs 0–6. They come either straight from inputs 3–9
        /// or from an entry of PreIdTable selected by the enum on input 0. It needs at least ten
        /// inputs and eight outputs, otherwise nothing is written; output 7 is never written here.
        /// </summary>
        public static void INST_PID_PRE_PROCESSOR(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            if (inports.Count >= 10 && outports.Count >= 8)
            {
                // Pass-through applies when the enum is 19 or input 2 is false, copying inputs 3–9
                // one-to-one onto outputs 0–6.
                if (inports[0].prevalue.iEnum == 19 || inports[2].prevalue.bBool == false)
                {
                    outports[0].prevalue.dFloat = inports[3].prevalue.dFloat;
                    outports[1].prevalue.dFloat = inports[4].prevalue.dFloat;
                    outports[2].prevalue.dFloat = inports[5].prevalue.dFloat;
                    outports[3].prevalue.dFloat = inports[6].prevalue.dFloat;
                    outports[4].prevalue.dFloat = inports[7].prevalue.dFloat;
                    outports[5].prevalue.dFloat = inports[8].prevalue.dFloat;
                    outports[6].prevalue.dFloat = inports[9].prevalue.dFloat;
                }
                else if (inports[0].prevalue.iEnum >= 1 && inports[0].prevalue.iEnum < 22)
                {
                    // i is the 1-based position in PreIdTable, so enum 5 picks the fifth entry. If
                    // the table has fewer entries than the enum, the loop ends without writing
                    // anything.
                    int i = 1;
                    foreach (Prepid pr in PreIdTable)
                    {

                        if (i == inports[0].prevalue.iEnum)
                        {
                            // For positions 1 and 3, outputs 0 and 3 keep the values from inputs 3
                            // and 6. For every other position they take the entry's Process_Range
                            // and Initial_prop_Band. The remaining five outputs always come from
                            // the entry.
                            if (i == 1 || i == 3)
                            {
                                outports[0].prevalue.dFloat = inports[3].prevalue.dFloat;
                                outports[3].prevalue.dFloat = inports[6].prevalue.dFloat;
                            }
                            else
                            {
                                outports[0].prevalue.dFloat = pr.Process_Range;
                                outports[3].prevalue.dFloat = pr.Initial_prop_Band;
                            }
                            outports[1].prevalue.dFloat = pr.time_Constant;
                            outports[2].prevalue.dFloat = pr.Dead_Time;
                            outports[4].prevalue.dFloat = pr.Initial_Integral_Time;
                            outports[5].prevalue.dFloat = pr.Interval_Period;
                            outports[6].prevalue.dFloat = pr.Saturation_Time;
                            break;
                        }
                        i++;
                    }
                }
            }
        }
        /// <summary>
        /// Discrete PID with a dead zone, output clamping and conditional integration, run at most
        /// once per interval. Inputs: 0 set value, 1 feedback, 3 start value, 4 and 5 output limits
        /// in either order, 7 direction invert, 8 a flag whose change clears the integral sum, 12
        /// proportional band, 13 integral time, 14 derivative time, 15 dead zone, 17 interval in
        /// seconds, 18 reset. Outputs: 0 control output, 1 error, 7 step counter, and 9 and 10
        /// echoing inputs 12 and 13.
        /// </summary>
        public static void INST_PID(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            double middle_result = 0.0;
            double set_v = inports[0].prevalue.dFloat;
            double fb_v = inports[1].prevalue.dFloat;
            // Min and max are taken so the limits work in either order; inputs 4 = 100 and 5 = 0
            // give low 0 and high 100.
            double out_range_low = (inports[4].prevalue.dFloat > inports[5].prevalue.dFloat ? inports[5].prevalue.dFloat : inports[4].prevalue.dFloat);
            double out_range_high = (inports[4].prevalue.dFloat > inports[5].prevalue.dFloat ? inports[4].prevalue.dFloat : inports[5].prevalue.dFloat);
            double delta_v = 0.0;
            // Output rises with positive error when input 7 is false; when it is true, the
            // correction is subtracted from the start value instead.
            bool direct_adjust_flag = !inports[7].prevalue.bBool;
            double dead_zone = inports[15].prevalue.dFloat;
            double interval_time = inports[17].prevalue.dFloat;
            bool reset_tuning = inports[18].prevalue.bBool;
            // Gains come from band and times. Band 50 gives KP 2; with interval 1, integral time
            // 10 and derivative time 2, KI = 0.2 and KD = 4. An integral time of 0 disables I, an
            // interval of 0 disables D, and a band of 0 makes KP infinite.
            double KP = 100 / inports[12].prevalue.dFloat;
            double KI = inports[13].prevalue.dFloat==0?0: KP * interval_time / inports[13].prevalue.dFloat;
            double KD = interval_time ==0?0: KP * inports[14].prevalue.dFloat / interval_time;
            double last_output = outports[0].prevalue.dFloat;
            // The error is pulled toward zero by half the dead zone. Set 50, feedback 40 and dead
            // zone 4 give 50 − 42 = 8; set 40 and feedback 50 give 40 − 48 = −8.
            double piece_value = (set_v == fb_v ? 0.0 : set_v - (set_v > fb_v ? fb_v + dead_zone / 2 : fb_v - dead_zone / 2));
            string logicAddr = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();

            // On the first call the output starts at input 3. That value is written to output 0
            // immediately and becomes both last_output and start_value.
            if (!rect.dictPidLogic.ContainsKey(logicAddr))
            {
                PidLogic tl = new PidLogic();
                tl.last_value = 0;
                tl.sum_value = 0;
                tl.sat_flag = 0;
                tl.last_middle_value = middle_result;
                tl.last_exetime = Environment.TickCount;
                tl.last_adapt = inports[8].prevalue.bBool;
                tl.last_output = tl.start_value = outports[0].prevalue.dFloat = last_output = inports[3].prevalue.dFloat;
                rect.dictPidLogic.Add(logicAddr, tl);
            }
            else
            {
                // Later calls take the previous output from the state rather than from the port,
                // so external writes to output 0 are ignored.
                last_output = rect.dictPidLogic[logicAddr].last_output;
            }
            // sat_flag is cleared every call, so only the current step's saturation direction can
            // unlock integration.
            rect.dictPidLogic[logicAddr].sat_flag = 0;
            // A change of input 8 in either direction discards the accumulated error sum.
            if (rect.dictPidLogic[logicAddr].last_adapt != inports[8].prevalue.bBool)
                rect.dictPidLogic[logicAddr].sum_value = 0;
            rect.dictPidLogic[logicAddr].last_adapt = inports[8].prevalue.bBool;
            // While reset is high, the output is frozen at its last value and all memories are
            // cleared. start_value reloads from input 3 and the interval restarts. resetTuning
            // makes the first computed step after release begin from that new start value.
            if (reset_tuning == true)
            {
                outports[0].prevalue.dFloat = rect.dictPidLogic[logicAddr].last_output;
                outports[9].prevalue.dFloat = inports[12].prevalue.dFloat;
                outports[10].prevalue.dFloat = inports[13].prevalue.dFloat;
                rect.dictPidLogic[logicAddr].last_value =
                    rect.dictPidLogic[logicAddr].sum_value =
                    rect.dictPidLogic[logicAddr].last_middle_value = 0;
                rect.dictPidLogic[logicAddr].start_value = inports[3].prevalue.dFloat;
                rect.dictPidLogic[logicAddr].last_exetime = Environment.TickCount;
                rect.dictPidLogic[logicAddr].resetTuning = true;
            }
            else
            {
                // Nothing is computed until interval_time × 1000 ms have passed; an interval of 0
                // or less lets every call compute.
                if (Environment.TickCount - rect.dictPidLogic[logicAddr].last_exetime >= interval_time * 1000)
                {
                    // After a reset, the held output is replaced once by the reloaded start value.
                    if (rect.dictPidLogic[logicAddr].resetTuning == true)
                    {
                        rect.dictPidLogic[logicAddr].resetTuning = false;
                        rect.dictPidLogic[logicAddr].last_output = rect.dictPidLogic[logicAddr].start_value;
                    }
                    // Inside the dead zone the output is held, and the integral and derivative
                    // memories are not updated. A non-positive interval forces computation anyway.
                    if (Math.Abs(set_v - fb_v) > dead_zone / 2 || interval_time <= 0)
                    {
                        // Positional form: start ± (KP·e + KI·(sum + e) + KD·(e − previous e)).
                        // With the gains above, e = 8 and empty memory give 16 + 1.6 + 32 = 49.6.
                        // From start 20 in direct mode, the raw result is 69.6.
                        middle_result = KP * piece_value;
                        middle_result += KI * (rect.dictPidLogic[logicAddr].sum_value + piece_value);
                        middle_result += KD * (piece_value - rect.dictPidLogic[logicAddr].last_value);
                        if (direct_adjust_flag) middle_result = rect.dictPidLogic[logicAddr].start_value + middle_result;
                        else middle_result = rect.dictPidLogic[logicAddr].start_value - middle_result;
                        // Above the high limit the output clamps. border_count grows by one
                        // interval while the raw value is still rising or flat. If the raw value
                        // is falling, sat_flag becomes 1 instead.
                        if (middle_result > out_range_high)
                        {
                            last_output = out_range_high;
                            if (middle_result - rect.dictPidLogic[logicAddr].last_middle_value >= 0)
                            {
                                rect.dictPidLogic[logicAddr].border_count = rect.dictPidLogic[logicAddr].border_count + interval_time;
                            }
                            else
                            {
                                rect.dictPidLogic[logicAddr].sat_flag = 1;
                            }
                        }
                        else if (middle_result < out_range_low)
                        {
                            last_output = out_range_low;
                            if (middle_result - rect.dictPidLogic[logicAddr].last_middle_value <= 0)
                            {
                                rect.dictPidLogic[logicAddr].border_count = rect.dictPidLogic[logicAddr].border_count + interval_time;
                            }
                            else
                            {
                                rect.dictPidLogic[logicAddr].sat_flag = -1;
                            }
                        }
                        else
                        {
                            // Within limits the raw value is used as is, and the saturation
                            // bookkeeping is cleared.
                            last_output = middle_result;
                            rect.dictPidLogic[logicAddr].border_count = 0;
                            rect.dictPidLogic[logicAddr].sat_flag = 0;
                        }
                        // delta_v is 0.0 here. The error is added to the sum while the output has
                        // been pinned for no more than one interval. It is also added when
                        // saturated with the error pointing back inside the range. Otherwise
                        // integration stops, so the sum cannot grow while the output is stuck.
                        if (rect.dictPidLogic[logicAddr].border_count <= delta_v || rect.dictPidLogic[logicAddr].border_count <= interval_time
                            || (rect.dictPidLogic[logicAddr].sat_flag == 1 && ((piece_value < 0 && direct_adjust_flag) || (piece_value > 0 && direct_adjust_flag == false)))
                            || (rect.dictPidLogic[logicAddr].sat_flag == -1 && ((piece_value > 0 && direct_adjust_flag) || (piece_value < 0 && direct_adjust_flag == false))))
                            rect.dictPidLogic[logicAddr].sum_value += piece_value;
                        // The previous error feeds the next derivative term, and the previous raw
                        // result feeds the next saturation trend check.
                        rect.dictPidLogic[logicAddr].last_value = piece_value;
                        rect.dictPidLogic[logicAddr].last_middle_value = middle_result;
                    }
                    else
                        last_output = rect.dictPidLogic[logicAddr].last_output;
                    outports[0].prevalue.dFloat = last_output;
                    // Output 1 shows the dead-zone-adjusted error only outside the dead zone, and
                    // 0 inside it.
                    if (Math.Abs(Math.Abs(set_v - fb_v)) > dead_zone / 2)
                        outports[1].prevalue.dFloat = piece_value;
                    else
                        outports[1].prevalue.dFloat = 0;
                    // The counter on output 7 counts every elapsed interval, including ones held
                    // inside the dead zone.
                    outports[7].prevalue.dFloat = outports[7].prevalue.dFloat + 1;
                    outports[9].prevalue.dFloat = inports[12].prevalue.dFloat;
                    outports[10].prevalue.dFloat = inports[13].prevalue.dFloat;
                    rect.dictPidLogic[logicAddr].last_exetime = Environment.TickCount;
                }
            }
            // Runs on every call, including reset and waiting calls, so the state always mirrors
            // output 0.
            rect.dictPidLogic[logicAddr].last_output = outports[0].prevalue.dFloat;
            return;
        }
        /// <summary>
        /// Only refreshes the inputs from their upstream ports; this method writes no output.
        /// </summary>
        public static void INST_PVDC(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
        }
        /// <summary>
        /// Only refreshes the inputs from their upstream ports; this method writes no output.
        /// </summary>
        public static void INST_PVD_T(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
        }
        /// <summary>
        /// Output 0 is the magnitude of input 0; it is written only when at least one input and one
        /// output exist.
        /// </summary>
        public static void INST_ABS_VALUE(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            if (inports.Count >= 1 && outports.Count >= 1)
            {
                outports[0].prevalue.dFloat = Math.Abs(inports[0].prevalue.dFloat);
            }
        }
        /// <summary>
        /// Arc cosine in radians; inputs outside −1 to 1 yield NaN from Math.Acos rather than an
        /// exception.
        /// </summary>
        public static void INST_ACOS(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            if (inports.Count >= 1 && outports.Count >= 1)
            {
                outports[0].prevalue.dFloat = Math.Acos(inports[0].prevalue.dFloat);
            }
        }
        /// <summary>
        /// Sums dFloat over every input, whatever their count, so a block with no inputs outputs 0.
        /// </summary>
        public static void INST_ADD(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            double a = 0;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            foreach (PortUnit it2 in inports)
            {
                a += it2.prevalue.dFloat;
            }
            if (outports.Count >= 1)
            {
                outports[0].prevalue.dFloat = a;
            }
        }
        /// <summary>
        /// Arc sine in radians; inputs outside −1 to 1 yield NaN from Math.Asin.
        /// </summary>
        public static void INST_ASIN(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            if (inports.Count >= 1 && outports.Count >= 1)
            {
                outports[0].prevalue.dFloat = Math.Asin(inports[0].prevalue.dFloat);
            }
        }
        /// <summary>
        /// Arc tangent in radians, in the range −π/2 to π/2, for any finite input.
        /// </summary>
        public static void INST_ATAN(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            if (inports.Count >= 1 && outports.Count >= 1)
            {
                outports[0].prevalue.dFloat = Math.Atan(inports[0].prevalue.dFloat);
            }
        }
        /// <summary>
        /// Input 0 is taken as an angle in radians.
        /// </summary>
        public static void INST_COS(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            if (inports.Count >= 1 && outports.Count >= 1)
            {
                outports[0].prevalue.dFloat = Math.Cos(inports[0].prevalue.dFloat);
            }
        }
        /// <summary>
        /// A zero divisor skips the write, so output 0 keeps its previous value instead of becoming
        /// infinity or NaN.
        /// </summary>
        public static void INST_DIVIDE(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            if (inports.Count >= 2 && outports.Count >= 1)
            {
                if (inports[1].prevalue.dFloat != 0)
                    outports[0].prevalue.dFloat = inports[0].prevalue.dFloat / inports[1].prevalue.dFloat;
            }
        }

        /// <summary>
        /// Math.Exp overflows to positive infinity for inputs above about 709.78 and tends to 0 for
        /// large negative inputs.
        /// </summary>
        public static void INST_EXP(FuncUnit func, RectUnit rect,
            List<PortUnit> inports, List<PortUnit> outports,
            Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit it in inports)
            {
                PortUnit p = func.FindPortById(it.InCellId, it.InPortId);
                if (p != null && p.prevalue != null)
                    it.prevalue.CopyValue(p.prevalue);
            }
            if (inports.Count >= 1 && outports.Count >= 1)
            {
                outports[0].prevalue.dFloat = Math.Exp(inports[0].prevalue.dFloat);
            }
        }
        #endregion
    }
}
