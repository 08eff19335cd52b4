/*
 * Evaluates one step of several function-block instructions: an expression that yields an
 * enumeration value, piecewise-linear and two-point range scaling, and four totalizers. The
 * totalizers integrate an analog value, count boolean or enumeration transitions, or accumulate
 * time spent at a boolean level. Every method first copies the current values of connected
 * upstream ports into its own input ports, reads those inputs and writes results into the prevalue
 * of its output ports. Block settings arrive as strings in dicAttrs. The totalizers keep state
 * between calls in a TotalLogic entry in rect.dictTotalLogic, keyed by the simulated function id
 * and the rect id, so their results depend on repeated calls for the same rect.
 */
using CALTATIA;
using SYLETIX;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Text;

namespace PELNOZA
{
    public static partial class CCTInst
    {
        /// <summary>
        /// Substitutes input values into the "new_expression" attribute, evaluates the text with
        /// calc_express_real and stores the result as an unsigned enumeration value on the first
        /// output. dicAttrs must hold "new_expression"; a null dictionary or a missing key throws.
        /// Example: "$0+$1*2", with input 0 a true boolean and input 1 a float 2.5, becomes
        /// "1+2.5*2".
        /// </summary>
        public static void INST_EXP_ENUM_OUTPUT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func != null && rect != null && inports != null && outports != null)
            {
                // Refreshes each input from the port it is wired to, found by cell and port id. An
                // input whose source is not found or has no value keeps the value it already had.
                foreach (PortUnit inp in inports)
                {
                    PortUnit sport = func.FindPortById(inp.InCellId, inp.InPortId);
                    if (sport != null && sport.prevalue != null)
                        inp.prevalue.CopyValue(sport.prevalue);
                }

                string new_expression = dicAttrs["new_expression"];
                double dd;
                if (inports.Count >= 1 && outports.Count >= 1)
                {
                    // Placeholders are replaced from the highest index down so that "$10" is
                    // substituted before "$1". Going upward, replacing "$1" would also rewrite the
                    // start of "$10" and leave a stray "0".
                    for (int i = inports.Count; i > 0; i--)
                    {
                        // A boolean input contributes 1 or 0, a float input its dFloat, and any
                        // other data type its iEnum, all widened to double.
                        dd = inports[i - 1].prevalue.DataType == (UInt32)CCTUnitMgr.DATA_TYPE.DT_BOOL ? (inports[i - 1].prevalue.bBool ? 1 : 0) : (inports[i - 1].prevalue.DataType == (UInt32)CCTUnitMgr.DATA_TYPE.DT_FLOAT ? inports[i - 1].prevalue.dFloat : inports[i - 1].prevalue.iEnum);
                        // The custom format with many optional digits, together with the invariant
                        // culture, writes a plain decimal with a point separator, no exponent and
                        // no trailing zeros. For example, 2.5 becomes "2.5" and 3.0 becomes "3".
                        new_expression = new_expression.Replace("$" + (i - 1).ToString(), dd.ToString("0.####################################", System.Globalization.CultureInfo.InvariantCulture));
                    }
                }

                // The expression is handed over as ASCII bytes terminated by a newline;
                // Encoding.ASCII turns any non-ASCII character into '?'.
                byte[] expbuf = Encoding.ASCII.GetBytes(new_expression + "\n");
                // Convert.ToUInt32 throws OverflowException if the value lies outside the UInt32
                // range.
                UInt32 res = Convert.ToUInt32( calc_express_real(expbuf));
                outports[0].prevalue.iEnum = res;
            }
        }

        /// <summary>
        /// Maps input 0 through a piecewise-linear curve given by the "Point" attribute, a JSON
        /// array of objects with "input_points" and "output_points". The segment search only
        /// matches when the points are in ascending input order. Input 1 enables holding the output
        /// at the first point's output below the curve, and input 2 does the same with the last
        /// point above it. Without these, values outside the curve are extrapolated along the first
        /// or last segment.
        /// </summary>
        public static void INST_LINE_SEGMENT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func != null && rect != null && inports != null && outports != null)
            {
                foreach (PortUnit inp in inports)
                {
                    PortUnit sport = func.FindPortById(inp.InCellId, inp.InPortId);
                    if (sport != null && sport.prevalue != null)
                        inp.prevalue.CopyValue(sport.prevalue);
                }

                // The attribute holds only the array text, so it is wrapped in an object to be
                // parsed and then read back under "Point".
                JObject joData = JsonConvert.DeserializeObject("{\"Point\":" + dicAttrs["Point"] + "}") as JObject;

                JArray points = (JArray)joData["Point"];
                // The first point is taken as the lowest input. Example: with points (0,0) and
                // (10,100), input -2 with input 1 true gives 0.
                if (inports[0].prevalue.dFloat < Convert.ToDouble(points[0]["input_points"]) && inports[1].prevalue.bBool) // 输入小于最低输入且设最低计算使能
                {
                    outports[0].prevalue.dFloat = Convert.ToDouble(points[0]["output_points"]);
                    return;
                }
                else if (inports[0].prevalue.dFloat> Convert.ToDouble(points[points.Count- 1]["input_points"]) && inports[2].prevalue.bBool) // 输入大于最高输入且设最高计算使能
                {
                    outports[0].prevalue.dFloat = Convert.ToDouble(points[points.Count-1]["output_points"]);
                    return;
                }
                else
                {
                    // The first segment whose closed range contains the input wins, so a value on
                    // a shared breakpoint uses the lower segment, where both segments give the
                    // same result. With a single point the loop does not run, and the output keeps
                    // its previous value unless a hold applied. A NaN input fails every comparison
                    // and also leaves the output unchanged.
                    for (int i = 0; i < points.Count - 1; i++)
                    {
                        if (inports[0].prevalue.dFloat >= Convert.ToDouble(points[i]["input_points"]) && inports[0].prevalue.dFloat <= Convert.ToDouble(points[i + 1]["input_points"])) // 输入落在区间
                        {
                            // Interpolates y = y_i + (y_i+1 - y_i) / (x_i+1 - x_i) * (x - x_i).
                            // With points (0,0) and (10,100), input 4 gives 0 + 100/10 * 4 = 40.
                            outports[0].prevalue.dFloat = Convert.ToDouble(points[i]["output_points"])+(Convert.ToDouble(points[i + 1]["output_points"]) - Convert.ToDouble(points[i]["output_points"]))/( Convert.ToDouble(points[i + 1]["input_points"]) - Convert.ToDouble(points[i]["input_points"])) * (inports[0].prevalue.dFloat - Convert.ToDouble(points[i]["input_points"]));
                            break;
                        }
                        // An out-of-range input matches no segment, so the loop runs to its end
                        // and these two checks write the extrapolated value, repeating the same
                        // assignment on each pass. Example: points (0,0) and (10,100), input 12
                        // with input 2 false gives 0 + 10 * 12 = 120.
                        if (inports[0].prevalue.dFloat > Convert.ToDouble(points[points.Count-1]["input_points"])) // 输入大于最高输入
                        {
                            outports[0].prevalue.dFloat = Convert.ToDouble(points[points.Count-2]["output_points"]) + (Convert.ToDouble(points[points.Count - 1]["output_points"]) - Convert.ToDouble(points[points.Count - 2]["output_points"])) /( Convert.ToDouble(points[points.Count - 1]["input_points"]) - Convert.ToDouble(points[points.Count - 2]["input_points"])) * (inports[0].prevalue.dFloat - Convert.ToDouble(points[points.Count - 2]["input_points"]));
                        }
                        // Below the first point the first segment's slope is used; for the same
                        // points, input -2 with input 1 false gives -20.
                        if (inports[0].prevalue.dFloat<Convert.ToDouble(points[0]["input_points"])) // 输入小于最低输入
                        {
                            outports[0].prevalue.dFloat = Convert.ToDouble(points[0]["output_points"]) + (Convert.ToDouble(points[1]["output_points"]) - Convert.ToDouble(points[0]["output_points"])) / (Convert.ToDouble(points[1]["input_points"]) - Convert.ToDouble(points[0]["input_points"])) * (inports[0].prevalue.dFloat - Convert.ToDouble(points[0]["input_points"]));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scales input 0 linearly from the input range [input 1, input 2] to the output range
        /// [input 3, input 4]. Inputs 5 and 6 enable holding at input 3 below input 1 and at input
        /// 4 above input 2; without them, values outside the range are extrapolated. At least seven
        /// inputs and one output are needed, otherwise nothing is written.
        /// </summary>
        public static void INST_SPAN(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func != null && rect != null && inports != null && outports != null)
            {
                foreach (PortUnit inp in inports)
                {
                    PortUnit sport = func.FindPortById(inp.InCellId, inp.InPortId);
                    if (sport != null && sport.prevalue != null)
                        inp.prevalue.CopyValue(sport.prevalue);
                }

                if (inports.Count >= 7 && outports.Count >= 1)
                {
                    // The hold checks come before the zero-span check, so an enabled hold still
                    // applies when input 1 equals input 2.
                    if (inports[0].prevalue.dFloat < inports[1].prevalue.dFloat && inports[5].prevalue.bBool) // 输入数值小于输入最低值且使能
                    {
                        outports[0].prevalue.dFloat = inports[3].prevalue.dFloat;
                    }
                    else if (inports[0].prevalue.dFloat > inports[2].prevalue.dFloat && inports[6].prevalue.bBool) // 输入数值大于输入最高值且使能
                    {
                        outports[0].prevalue.dFloat = inports[4].prevalue.dFloat;
                    }
                    else if (inports[1].prevalue.dFloat == inports[2].prevalue.dFloat) // 输入区间坐标系数为0
                    {
                        // A zero-width input range would make the scale factor divide by zero, so
                        // the output is left at its previous value.
                        return;
                    }
                    else
                    {
                        // Example: input range 4 to 20, output range 0 to 100 and input 12 give 0
                        // + 100 * (12 - 4) / (20 - 4) = 50. A reversed output range works with the
                        // same formula.
                        outports[0].prevalue.dFloat = inports[3].prevalue.dFloat + (inports[4].prevalue.dFloat - inports[3].prevalue.dFloat) * (inports[0].prevalue.dFloat - inports[1].prevalue.dFloat) / (inports[2].prevalue.dFloat - inports[1].prevalue.dFloat); // 输入区间内
                    }
                }
            }
        }

        /// <summary>
        /// Integrates input 0 over time, one "Interval" step at a time, while input 2 is true;
        /// input 4 divides each step to set the time base, and input 1 resets on its rising edge.
        /// "RolloverMode" and "RolloverLimit" control rollover. Output 0 carries the running total,
        /// output 2 the rollover count and output 3 the amount rolled over; outputs 1 and 4 are
        /// written only on reset.
        /// </summary>
        public static void INST_TOTAL_ANALOG_INT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func != null && rect != null && inports != null && outports != null)
            {
                foreach (PortUnit inp in inports)
                {
                    PortUnit sport = func.FindPortById(inp.InCellId, inp.InPortId);
                    if (sport != null && sport.prevalue != null)
                        inp.prevalue.CopyValue(sport.prevalue);
                }

                // The key joins the simulated function id and the rect id as decimal text, so
                // state is kept apart per rect within each simulated function.
                string str_rectid = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();

                //记录
                if (!rect.dictTotalLogic.ContainsKey(str_rectid))
                {
                    // The first call creates the state. last_reset takes the current reset input,
                    // so a reset already high at start is not taken as an edge. last_runtime
                    // starts now, so the first step runs only after a full interval.
                    TotalLogic tl = new TotalLogic();
                    tl.total_time = 0;
                    tl.last_rollver_count = 0;
                    tl.last_rollver_amount = 0;
                    tl.last_reset = inports[1].prevalue.bBool;
                    tl.last_output = outports[0].prevalue.dFloat;
                    tl.last_runtime = Environment.TickCount;
                    tl.total_anaint = 0;
                    tl.last_accumulator = 0;
                    rect.dictTotalLogic.Add(str_rectid, tl);
                }

                // A step runs only when at least Interval seconds, in TickCount milliseconds, have
                // passed and input 2 is true; otherwise the stored outputs are re-published.
                // Interval text such as "0,5" or "0，5" is read as 0.5, i.e. 500 ms, and unparsable
                // text throws. last_runtime is not advanced while disabled, so the first call
                // after re-enabling steps at once if the interval has already elapsed.
                if (Environment.TickCount - rect.dictTotalLogic[str_rectid].last_runtime < Convert.ToDouble(dicAttrs["Interval"].Replace(',', '.').Replace("，", ".").Trim().Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture) * 1000 || !inports[2].prevalue.bBool)
                {
                    outports[0].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_output;
                    outports[2].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_rollver_count;
                    outports[3].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_rollver_amount;
                }
                else
                {
                    // Each step adds exactly one Interval's worth, whatever time has actually
                    // passed since the previous step.
                    rect.dictTotalLogic[str_rectid].last_runtime = Environment.TickCount;
                    // Reset acts only on a false-to-true change of input 1 between steps; while
                    // input 1 stays true, later steps accumulate normally.
                    if (inports[1].prevalue.bBool && !rect.dictTotalLogic[str_rectid].last_reset) // 重置使能
                    {
                        outports[0].prevalue.dFloat = 0;
                        outports[1].prevalue.dFloat = 0;
                        outports[2].prevalue.dFloat = 0;
                        outports[3].prevalue.dFloat = 0;
                        outports[4].prevalue.bBool = false;

                        rect.dictTotalLogic[str_rectid].last_output = 0;
                        rect.dictTotalLogic[str_rectid].last_accumulator = 0;
                        rect.dictTotalLogic[str_rectid].last_rollver_count = 0;
                        rect.dictTotalLogic[str_rectid].last_rollver_amount = 0;
                        rect.dictTotalLogic[str_rectid].total_anaint = 0;
                    }
                    else// 非重置且累积使能
                    {
                        // A zero input adds nothing and leaves the stored outputs as they were.
                        if (inports[0].prevalue.dFloat != 0)
                        {
                            // Example: input 6, Interval 1 s and input 4 equal to 60 add 6 * 1 /
                            // 60 = 0.1 per step, so a per-minute rate sampled each second is
                            // summed.
                            rect.dictTotalLogic[str_rectid].total_anaint = rect.dictTotalLogic[str_rectid].total_anaint + inports[0].prevalue.dFloat * Convert.ToDouble(dicAttrs["Interval"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture) / inports[4].prevalue.dFloat;

                            // In "Rollover Limit" mode the output drops to 0 once the total
                            // exceeds the limit; this is strictly greater, so reaching the limit
                            // exactly does not roll over. In any other mode, the modulo by
                            // double.MaxValue leaves every finite total unchanged.
                            outports[0].prevalue.dFloat = dicAttrs["RolloverMode"].ToString() == "Rollover Limit" ? (rect.dictTotalLogic[str_rectid].total_anaint > Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture) ? 0 : rect.dictTotalLogic[str_rectid].total_anaint) : (rect.dictTotalLogic[str_rectid].total_anaint % double.MaxValue);
                            rect.dictTotalLogic[str_rectid].last_output = outports[0].prevalue.dFloat;

                            if (dicAttrs["RolloverMode"].ToString() == "Rollover Limit")
                            {
                                // On rollover the count grows by one, and the whole total,
                                // including the part above the limit, is added to the rolled-over
                                // amount; the total then restarts at 0, not at the excess.
                                // Example: limit 100 and a total rising from 99.95 to 100.05 give
                                // output 0, count +1 and amount +100.05.
                                outports[2].prevalue.dFloat = rect.dictTotalLogic[str_rectid].total_anaint > Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture) ? rect.dictTotalLogic[str_rectid].last_rollver_count + 1 : rect.dictTotalLogic[str_rectid].last_rollver_count;
                                outports[3].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_rollver_amount + (rect.dictTotalLogic[str_rectid].total_anaint > Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture) ? rect.dictTotalLogic[str_rectid].total_anaint : 0);
                                if (rect.dictTotalLogic[str_rectid].total_anaint > Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture))
                                    rect.dictTotalLogic[str_rectid].total_anaint = 0;
                                rect.dictTotalLogic[str_rectid].last_rollver_count = outports[2].prevalue.dFloat;
                                rect.dictTotalLogic[str_rectid].last_rollver_amount = outports[3].prevalue.dFloat;
                            }
                        }
                    }
                    // last_reset is updated only on steps, so the reset edge is detected between
                    // consecutive steps, not consecutive calls.
                    rect.dictTotalLogic[str_rectid].last_reset = inports[1].prevalue.bBool;
                    // Outputs 0, 2 and 3 are always re-published from state, so they match the
                    // stored values even after a step that changed nothing.
                    outports[0].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_output;
                    outports[2].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_rollver_count;
                    outports[3].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_rollver_amount;
                }
            }
        }

        /// <summary>
        /// Counts transitions of boolean input 0 into the level on input 3: true counts rising
        /// edges, false counts falling edges. It runs on every call, with no interval or enable
        /// gating. Input 1 resets on its rising edge, and rollover follows the same "RolloverMode"
        /// and "RolloverLimit" rules as the analog totalizer.
        /// </summary>
        public static void INST_TOTAL_BOOL_EVENT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func != null && rect != null && inports != null && outports != null)
            {
                foreach (PortUnit inp in inports)
                {
                    PortUnit sport = func.FindPortById(inp.InCellId, inp.InPortId);
                    if (sport != null && sport.prevalue != null)
                        inp.prevalue.CopyValue(sport.prevalue);
                }

                string str_rectid = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();

                //记录
                if (!rect.dictTotalLogic.ContainsKey(str_rectid))
                {
                    TotalLogic tl = new TotalLogic();
                    tl.last_runtime = 0;
                    tl.last_rollver_count = 0;
                    tl.last_rollver_amount = 0;
                    tl.last_reset = inports[1].prevalue.bBool;
                    // Seeding last_bool with the current input keeps the first call from counting
                    // an edge.
                    tl.last_bool = inports[0].prevalue.bBool;
                    tl.last_output = outports[0].prevalue.dFloat;
                    tl.total_anaint = 0;
                    tl.last_accumulator = 0;
                    tl.last_runtime = Environment.TickCount;
                    rect.dictTotalLogic.Add(str_rectid, tl);
                }

                if (inports[1].prevalue.bBool && !rect.dictTotalLogic[str_rectid].last_reset) // 重置使能
                {
                    outports[0].prevalue.dFloat = 0;
                    outports[1].prevalue.dFloat = 0;
                    outports[2].prevalue.dFloat = 0;
                    outports[3].prevalue.dFloat = 0;
                    outports[4].prevalue.bBool = false;

                    rect.dictTotalLogic[str_rectid].last_output = 0;
                    rect.dictTotalLogic[str_rectid].last_accumulator = 0;
                    rect.dictTotalLogic[str_rectid].last_rollver_count = 0;
                    rect.dictTotalLogic[str_rectid].last_rollver_amount = 0;
                    rect.dictTotalLogic[str_rectid].last_bool = inports[0].prevalue.bBool;
                    rect.dictTotalLogic[str_rectid].total_anaint = 0;
                }
                else// 非重置
                {
                    // Example with input 3 true: input 0 going false, true, true, false, true
                    // counts 2, at the second and fifth calls.
                    if (inports[0].prevalue.bBool != rect.dictTotalLogic[str_rectid].last_bool && inports[0].prevalue.bBool == inports[3].prevalue.bBool)
                    {
                        rect.dictTotalLogic[str_rectid].total_anaint = rect.dictTotalLogic[str_rectid].total_anaint + 1;
                        // Example with limit 3: edges one to three show 1, 2 and 3. The fourth
                        // shows 0, adds 1 to the rollover count and 4 to the rolled-over amount,
                        // and restarts the count at 0.
                        outports[0].prevalue.dFloat = dicAttrs["RolloverMode"].ToString() == "Rollover Limit" ? (rect.dictTotalLogic[str_rectid].total_anaint > Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture) ? 0 : rect.dictTotalLogic[str_rectid].total_anaint) : (rect.dictTotalLogic[str_rectid].total_anaint % double.MaxValue);
                        rect.dictTotalLogic[str_rectid].last_output = outports[0].prevalue.dFloat;
                        if (dicAttrs["RolloverMode"].ToString() == "Rollover Limit")
                        {
                            outports[2].prevalue.dFloat = rect.dictTotalLogic[str_rectid].total_anaint > Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture) ? rect.dictTotalLogic[str_rectid].last_rollver_count + 1 : rect.dictTotalLogic[str_rectid].last_rollver_count;
                            outports[3].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_rollver_amount + (rect.dictTotalLogic[str_rectid].total_anaint > Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture) ? rect.dictTotalLogic[str_rectid].total_anaint : 0);
                            if (rect.dictTotalLogic[str_rectid].total_anaint > Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture))
                                rect.dictTotalLogic[str_rectid].total_anaint = 0;
                            rect.dictTotalLogic[str_rectid].last_rollver_count = outports[2].prevalue.dFloat;
                            rect.dictTotalLogic[str_rectid].last_rollver_amount = outports[3].prevalue.dFloat;
                        }
                    }
                }

                // The previous input and reset level are saved on every call, including reset
                // calls, so edges are measured between consecutive calls.
                rect.dictTotalLogic[str_rectid].last_bool = inports[0].prevalue.bBool;
                rect.dictTotalLogic[str_rectid].last_reset = inports[1].prevalue.bBool;
                outports[0].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_output;
                outports[2].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_rollver_count;
                outports[3].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_rollver_amount;
            }
        }

        /// <summary>
        /// Accumulates time during which boolean input 0 equals input 3, sampled once per
        /// "Interval" seconds while input 2 is true. Input 4 divides each step to set the time
        /// unit, and input 1 resets on its rising edge. Gating, reset and rollover work as in the
        /// analog totalizer, but the running sum is total_time.
        /// </summary>
        public static void INST_TOTAL_BOOL_RUNTIME(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func != null && rect != null && inports != null && outports != null)
            {
                foreach (PortUnit inp in inports)
                {
                    PortUnit sport = func.FindPortById(inp.InCellId, inp.InPortId);
                    if (sport != null && sport.prevalue != null)
                        inp.prevalue.CopyValue(sport.prevalue);
                }

                string str_rectid = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();

                //记录
                if (!rect.dictTotalLogic.ContainsKey(str_rectid))
                {
                    TotalLogic tl = new TotalLogic();
                    tl.total_time = 0;
                    tl.last_runtime = 0;
                    tl.last_rollver_count = 0;
                    tl.last_rollver_amount = 0;
                    tl.last_reset = inports[1].prevalue.bBool;
                    tl.last_output = outports[0].prevalue.dFloat;
                    tl.total_anaint = 0;
                    tl.last_accumulator = 0;
                    tl.last_runtime = Environment.TickCount;
                    rect.dictTotalLogic.Add(str_rectid, tl);
                }

                if (Environment.TickCount - rect.dictTotalLogic[str_rectid].last_runtime < Convert.ToDouble(dicAttrs["Interval"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture) * 1000 || !inports[2].prevalue.bBool)
                {
                    outports[0].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_output;
                    outports[2].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_rollver_count;
                    outports[3].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_rollver_amount;
                }
                else
                {
                    rect.dictTotalLogic[str_rectid].last_runtime = Environment.TickCount;
                    if (inports[1].prevalue.bBool && !rect.dictTotalLogic[str_rectid].last_reset) // 重置使能
                    {
                        outports[0].prevalue.dFloat = 0;
                        outports[1].prevalue.dFloat = 0;
                        outports[2].prevalue.dFloat = 0;
                        outports[3].prevalue.dFloat = 0;
                        outports[4].prevalue.bBool = false;

                        rect.dictTotalLogic[str_rectid].last_output = 0;
                        rect.dictTotalLogic[str_rectid].last_accumulator = 0;
                        rect.dictTotalLogic[str_rectid].last_rollver_count = 0;
                        rect.dictTotalLogic[str_rectid].last_rollver_amount = 0;
                        rect.dictTotalLogic[str_rectid].total_time = 0;
                    }
                    else// 非重置
                    {
                        // A level counts only if it holds at the moment of a step, so a level
                        // shorter than the interval may be missed or counted as a full interval.
                        if (inports[0].prevalue.bBool == inports[3].prevalue.bBool)
                        {
                            // Example: Interval 1 s and input 4 equal to 3600 add 1/3600 per step,
                            // so the output reads in hours.
                            rect.dictTotalLogic[str_rectid].total_time = rect.dictTotalLogic[str_rectid].total_time + Convert.ToDouble(dicAttrs["Interval"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture) / inports[4].prevalue.dFloat;
                            outports[0].prevalue.dFloat = dicAttrs["RolloverMode"].ToString() == "Rollover Limit" ? (rect.dictTotalLogic[str_rectid].total_time > Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture) ? 0 : rect.dictTotalLogic[str_rectid].total_time) : (rect.dictTotalLogic[str_rectid].total_time % double.MaxValue);
                            rect.dictTotalLogic[str_rectid].last_output = outports[0].prevalue.dFloat;
                            if (dicAttrs["RolloverMode"].ToString() == "Rollover Limit")
                            {
                                outports[2].prevalue.dFloat = rect.dictTotalLogic[str_rectid].total_time > Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture) ? rect.dictTotalLogic[str_rectid].last_rollver_count + 1 : rect.dictTotalLogic[str_rectid].last_rollver_count;
                                outports[3].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_rollver_amount + (rect.dictTotalLogic[str_rectid].total_time > Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture) ? rect.dictTotalLogic[str_rectid].total_time : 0);
                                if (rect.dictTotalLogic[str_rectid].total_time > Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture))
                                    rect.dictTotalLogic[str_rectid].total_time = 0;
                                rect.dictTotalLogic[str_rectid].last_rollver_count = outports[2].prevalue.dFloat;
                                rect.dictTotalLogic[str_rectid].last_rollver_amount = outports[3].prevalue.dFloat;
                            }
                        }
                    }
                    rect.dictTotalLogic[str_rectid].last_reset = inports[1].prevalue.bBool;
                    outports[0].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_output;
                    outports[2].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_rollver_count;
                    outports[3].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_rollver_amount;
                }
            }
        }

        /// <summary>
        /// Counts transitions of enumeration input 0 into the value on input 3, compared as iEnum;
        /// a change between two other values is not counted. It runs on every call, with no
        /// interval or enable gating, and its reset and rollover match the boolean event counter.
        /// </summary>
        public static void INST_TOTAL_ENUM_EVENT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func != null && rect != null && inports != null && outports != null)
            {
                foreach (PortUnit inp in inports)
                {
                    PortUnit sport = func.FindPortById(inp.InCellId, inp.InPortId);
                    if (sport != null && sport.prevalue != null)
                        inp.prevalue.CopyValue(sport.prevalue);
                }

                string str_rectid = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();

                //记录
                if (!rect.dictTotalLogic.ContainsKey(str_rectid))
                {
                    TotalLogic tl = new TotalLogic();
                    tl.last_runtime = 0;
                    tl.last_rollver_count = 0;
                    tl.last_rollver_amount = 0;
                    tl.last_reset = inports[1].prevalue.bBool;
                    // Seeding last_enum with the current value prevents a count on the first call;
                    // last_runtime stays 0 because this counter does no timing.
                    tl.last_enum = inports[0].prevalue.iEnum;
                    tl.last_output = outports[0].prevalue.dFloat;
                    tl.total_anaint = 0;
                    tl.last_accumulator = 0;
                    rect.dictTotalLogic.Add(str_rectid, tl);
                }

                if (inports[1].prevalue.bBool && !rect.dictTotalLogic[str_rectid].last_reset) // 重置使能
                {
                    outports[0].prevalue.dFloat = 0;
                    outports[1].prevalue.dFloat = 0;
                    outports[2].prevalue.dFloat = 0;
                    outports[3].prevalue.dFloat = 0;
                    outports[4].prevalue.bBool = false;

                    rect.dictTotalLogic[str_rectid].last_output = 0;
                    rect.dictTotalLogic[str_rectid].last_accumulator = 0;
                    rect.dictTotalLogic[str_rectid].last_rollver_count = 0;
                    rect.dictTotalLogic[str_rectid].last_rollver_amount = 0;
                    rect.dictTotalLogic[str_rectid].last_enum = inports[0].prevalue.iEnum;
                    rect.dictTotalLogic[str_rectid].total_anaint = 0;
                }
                else// 非重置
                {
                    // Example with input 3 equal to 2: values 1, 2, 2, 3, 2 count 2, at the second
                    // and fifth calls.
                    if (inports[0].prevalue.iEnum != rect.dictTotalLogic[str_rectid].last_enum && inports[0].prevalue.iEnum == inports[3].prevalue.iEnum)
                    {
                        rect.dictTotalLogic[str_rectid].total_anaint = rect.dictTotalLogic[str_rectid].total_anaint + 1;
                        outports[0].prevalue.dFloat = dicAttrs["RolloverMode"].ToString() == "Rollover Limit" ? (rect.dictTotalLogic[str_rectid].total_anaint > Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture) ? 0 : rect.dictTotalLogic[str_rectid].total_anaint) : (rect.dictTotalLogic[str_rectid].total_anaint % double.MaxValue);
                        rect.dictTotalLogic[str_rectid].last_output = outports[0].prevalue.dFloat;
                        if (dicAttrs["RolloverMode"].ToString() == "Rollover Limit")
                        {
                            outports[2].prevalue.dFloat = rect.dictTotalLogic[str_rectid].total_anaint > Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture) ? rect.dictTotalLogic[str_rectid].last_rollver_count + 1 : rect.dictTotalLogic[str_rectid].last_rollver_count;
                            outports[3].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_rollver_amount + (rect.dictTotalLogic[str_rectid].total_anaint > Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture) ? rect.dictTotalLogic[str_rectid].total_anaint : 0);
                            if (rect.dictTotalLogic[str_rectid].total_anaint > Convert.ToDouble(dicAttrs["RolloverLimit"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture))
                                rect.dictTotalLogic[str_rectid].total_anaint = 0;
                            rect.dictTotalLogic[str_rectid].last_rollver_count = outports[2].prevalue.dFloat;
                            rect.dictTotalLogic[str_rectid].last_rollver_amount = outports[3].prevalue.dFloat;
                        }
                    }
                }

                // As in the boolean counter, the previous value and reset level are stored on
                // every call, so a change is compared with the immediately preceding call.
                rect.dictTotalLogic[str_rectid].last_enum = inports[0].prevalue.iEnum;
                rect.dictTotalLogic[str_rectid].last_reset = inports[1].prevalue.bBool;
                outports[0].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_output;
                outports[2].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_rollver_count;
                outports[3].prevalue.dFloat = rect.dictTotalLogic[str_rectid].last_rollver_amount;
            }
        }
    }
}
