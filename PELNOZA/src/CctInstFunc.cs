/*
 * Runs the per-step logic of individual simulation blocks: each function receives the owning
 * FuncUnit, the block's RectUnit, its input and output ports and an optional attribute dictionary,
 * and writes results into the output ports' prevalue. Most functions first pull current values
 * from the upstream ports wired to each input, then compute. Stateful blocks (sequencer, execution
 * status, last value, latch) keep per-instance state in dictionaries on the RectUnit, keyed by the
 * Json2Cct singleton's simuFuncId joined with rect.rectid; the entry is created on the first call
 * and read and updated on every later call. The sixteen INST_SEQUENCER_nn entry points each copy
 * inputs and then call INST_SEQUENCER with a fixed device count, which uses DEV_RANK to order
 * devices by a per-device float input.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;

namespace PELNOZA
{
    //把指令执行比较多的独立出来单独写成一个文件
    public static partial class CCTInst
    {
        #region enum
        /// <summary>
        /// Routes one float input to outports[0] according to a JSON policy in dicAttrs["policy"];
        /// a dictionary holding that key is required, since the attribute is read without a null or
        /// key check.
        /// </summary>
        public static void INST_MUX_FLOAT_IO_ENUMMD(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            // Each input is linked to an upstream port by InCellId and InPortId; when that port
            // exists and has a value, its value is copied in, so unconnected inputs keep whatever
            // value they already held.
            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            // Wrapping the attribute text as the value of a "policy" member lets any JSON array
            // stored in the attribute parse as one object, e.g. an attribute of
            // [{"Inputs":"1","Mode":"A"}] becomes {"policy":[{"Inputs":"1","Mode":"A"}]}.
            JObject obj = JsonConvert.DeserializeObject("{\"policy\":" + dicAttrs["policy"] + "}") as JObject;

            foreach (JToken token in obj["policy"])
            {
                // When the first input is of data type 0xfffe its boolean is turned into 0 or 1 so
                // it can be compared with the numeric value of the policy's Inputs text.
                ushort port0Val = inports[0].prevalue.bBool ? (ushort)1 : (ushort)0;
                // A policy entry matches when its Inputs text, converted by GetType2Value for the
                // first input's data type, equals the first input's value (the 0/1 boolean for
                // type 0xfffe, otherwise iEnum); entries without Inputs never match.
                if (token["Inputs"] != null && CCTUnitMgr.GetInstance().GetType2Value((CCTUnitMgr.DATA_TYPE)inports[0].DataType, token["Inputs"].ToString()) == (inports[0].DataType == 0xfffe? port0Val: inports[0].prevalue.iEnum))
                {
                    // On a match the input ports are searched by name for the one named in the
                    // entry's Mode; if no port has that name the next policy entry is tried.
                    foreach (PortUnit port1 in inports)
                    {
                        if (token["Mode"] != null && port1.name == token["Mode"].ToString())
                        {
                            // The first matching entry with a matching port wins and the method
                            // returns, so earlier entries take priority; if nothing matches,
                            // outports[0] keeps its previous value.
                            outports[0].prevalue.dFloat = port1.prevalue.dFloat;
                            return;
                        }
                    }
                }
            }
        }

        #endregion
        #region 顺控
        /// <summary>
        /// Fills pRank[0..devCnt-1] with device indexes ordered by each device's float at inputs 1,
        /// 3, 5, … (inputs[2i+1]), ascending unless isDesc is set; returns false and leaves pRank
        /// untouched when devCnt is zero or negative.
        /// </summary>
        public static bool DEV_RANK(int devCnt,int[] pRank, List<PortUnit> inports,bool isDesc)
        {
            // Only 16 slots are held, which sets the upper limit of 16 devices used by
            // INST_SEQUENCER_16.
            double[] vals = new double[16];

            if (devCnt <= 0)
                return false;

            for (int i = 0; i < devCnt; i++)
            {
                vals[i] = inports[i * 2 + 1].prevalue.dFloat;
                pRank[i] = i;
            }

            // Bubble sort that carries the best value from the end toward position i on each pass;
            // swaps happen only on strict inequality, so devices with equal values keep their
            // index order. Example ascending with values 5, 2, 9: the pass for i=0 swaps positions
            // 1 and 0, giving ranks 1, 0, 2.
            for (int i = 0; i < devCnt - 1; i++)
            {
                for (int j = devCnt - 1; j > i; j--)
                {
                    if ((!isDesc && vals[j] < vals[j - 1]) || (isDesc && vals[j] > vals[j - 1]))
                    {
                        
                        // The value pair and, below, the index pair are exchanged by addition and
                        // subtraction instead of through a temporary variable.
                        vals[j] = vals[j] + vals[j - 1];
                        vals[j - 1] = vals[j] - vals[j - 1];
                        vals[j] = vals[j] - vals[j - 1];

                        pRank[j] = pRank[j] + pRank[j - 1];
                        pRank[j - 1] = pRank[j] - pRank[j - 1];
                        pRank[j] = pRank[j] - pRank[j - 1];
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Staged on/off control of devCnt devices: inputs 2i are each device's availability flag
        /// and inputs 2i+1 its rank value, followed by seven control inputs; outputs 0..devCnt-1
        /// are device on flags, then the on-count, an operating-state code and a timing flag.
        /// </summary>
        public static void INST_SEQUENCER(int devCnt, FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null || dicAttrs == null)
                return;

            // Limits must be a JSON array with one entry per device, each carrying make_limits and
            // break_limits; it is wrapped the same way as the policy attribute so that the array
            // parses under a named member.
            JObject objLimits = JsonConvert.DeserializeObject("{\"Limits\":" + dicAttrs["Limits"] + "}") as JObject;

            var limits = (JArray)objLimits["Limits"];

            // A limits count different from the device count makes the step do nothing, leaving
            // all outputs as they were.
            if (limits.Count != devCnt)
                return;

            //输入输出参数

            int indexLastInput = devCnt * 2 + 7;
            // Together with indexLastInput above these are minimum port counts, not indexes:
            // devCnt*2+7 inputs and devCnt+3 outputs, e.g. 4 devices need 15 inputs and 7 outputs.
            int indexDevCnt = devCnt + 3;
            // Output devCnt holds the count of devices on, devCnt+1 the operating-state code and
            // devCnt+2 the timing flag.
            int indexOpState = devCnt + 1;
            int indexTimeState = devCnt + 2;
            // Sized for the 16-device maximum so DEV_RANK can write one entry per device.
            int[] rankArr = new int[16];
            // Per-instance key for the state kept in rect.dictSeqLogic, built from the current
            // simulation function id and the block's rect id.
            string strKey = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();

            //按照算法和输入输出参数顺序对应1
            if (inports.Count >= indexLastInput && outports.Count >= indexDevCnt)
            {
                // Control inputs follow the device pairs: the process input value, a stop flag, a
                // start flag and four times in seconds (break, rest, interval, rotate) compared
                // against curTime below.
                double input = inports[devCnt * 2].prevalue.dFloat;
                bool stop = inports[devCnt * 2 + 1].prevalue.bBool;
                bool start = inports[devCnt * 2 + 2].prevalue.bBool;
                double breakTime = inports[devCnt * 2 + 3].prevalue.dFloat;
                double restTime = inports[devCnt * 2 + 4].prevalue.dFloat;
                double interTime = inports[devCnt * 2 + 5].prevalue.dFloat;
                double rotateTime = inports[devCnt * 2 + 6].prevalue.dFloat;
                uint curTime;

                // First step for this key: state is created from the current input, with rotate
                // seeded from start so a start already held true is not taken as a new start
                // request.
                if (!rect.dictSeqLogic.ContainsKey(strKey))
                {
                    SeqLogic val = new SeqLogic();
                    val.input = input;
                    val.rotate = start;
                    // devCnt is the default when the input is not below any limit, meaning every
                    // device is wanted.
                    val.devOnCnt = val.makePos = val.breakPos = devCnt;
                    outports[indexOpState].prevalue.iEnum = 1;
                    outports[indexTimeState].prevalue.bBool = false;

                    // The number of devices wanted is the index of the first make limit above the
                    // input, e.g. make limits 10, 20, 30 and input 15 give 1.
                    for (int i = 0; i < limits.Count; i++)
                    {
                        if (input < Convert.ToDouble(limits[i]["make_limits"]))
                        {
                            val.makePos = val.devOnCnt = i;
                            break;
                        }
                    }

                    // breakPos is found the same way against break_limits with a strict
                    // comparison; it is kept for later steps that see a falling input.
                    for (int i = 0; i < limits.Count; i++)
                    {
                        if (input < Convert.ToDouble(limits[i]["break_limits"]))
                        {
                            val.breakPos = i;
                            break;
                        }

                    }

                    // Sixteen slots are kept whatever devCnt is, so output and lastTime can be
                    // indexed by any device number up to 15.
                    for (int i = 0; i < 16; i++)
                    {
                        val.output.Add(false);
                        val.lastTime.Add(0);

                    }

                    rect.dictSeqLogic.Add(strKey, val);
                }
                else
                {
                    // Later steps restore device flags, on-count, state code and timing flag saved
                    // at the end of the previous step, so the logic below works from the last
                    // step's result.
                    for (int i = 0; i < devCnt; i++)
                    {
                        outports[i].prevalue.bBool = rect.dictSeqLogic[strKey].output[i];
                    }

                    outports[devCnt].prevalue.dFloat = rect.dictSeqLogic[strKey].current_stage;
                    outports[indexOpState].prevalue.iEnum = rect.dictSeqLogic[strKey].operat_state;
                    outports[indexTimeState].prevalue.bBool = rect.dictSeqLogic[strKey].inter_timing;
                }

                // Time in whole seconds derived from Environment.TickCount; all timing checks
                // subtract saved seconds from this unsigned value.
                curTime = (uint)(Environment.TickCount / 1000);

                //急停
                if (stop) //急停
                {
                    // Stop has priority over start and input changes: every device that is on is
                    // switched off and its switch time recorded.
                    outports[indexOpState].prevalue.iEnum = 3; //急停

                    for (int i = 0; i < devCnt; i++)
                    {
                        if (outports[i].prevalue.bBool)
                        {
                            outports[i].prevalue.bBool = false;
                            rect.dictSeqLogic[strKey].lastTime[i] = curTime;
                            rect.dictSeqLogic[strKey].lastOffTime = curTime;
                        }
                    }
                    // After a stop step the on-count is 0 and the state code ends as 2, since the
                    // value set first is replaced here; the target count is not changed, so
                    // devices come back one at a time once stop is released.
                    outports[devCnt].prevalue.dFloat = 0;
                    outports[indexOpState].prevalue.iEnum = 2; //静止

                }
                else if (start && !rect.dictSeqLogic[strKey].rotate) //轮转,rotate为true时不执行，防止下面读command都是True时重入
                {
                    // Runs only on the step where start turns true, because rotate holds the
                    // previous step's start; it reassigns which devices run without any of the
                    // time checks.
                    int devOnCntR = 0;

                    DEV_RANK(devCnt, rankArr,inports, false);

                    // Devices are visited in ascending rank-value order and available ones are
                    // switched on until the target count is reached; the rest are switched off.
                    // Example: values 5, 2, 9, all available, target 2 gives devices 1 and 0 on
                    // and device 2 off.
                    for (int i = 0; i < devCnt; i++)
                    {
                        if (inports[rankArr[i] * 2].prevalue.bBool)
                        {
                            if (devOnCntR < rect.dictSeqLogic[strKey].devOnCnt)
                            {
                                outports[rankArr[i]].prevalue.bBool = true;
                                rect.dictSeqLogic[strKey].lastOnTime = curTime;
                                devOnCntR++;
                            }
                            else
                            {
                                outports[rankArr[i]].prevalue.bBool = false;
                                rect.dictSeqLogic[strKey].lastTime[rankArr[i]] = curTime;
                                rect.dictSeqLogic[strKey].lastOffTime = curTime;
                            }

                        }
                        else
                        {
                            outports[rankArr[i]].prevalue.bBool = false;
                            rect.dictSeqLogic[strKey].lastTime[rankArr[i]] = curTime;
                            rect.dictSeqLogic[strKey].lastOffTime = curTime;
                        }

                    }

                    // The on-count becomes the number actually switched on, which is below the
                    // target when too few devices are available.
                    outports[devCnt].prevalue.dFloat = devOnCntR;
                    outports[indexOpState].prevalue.iEnum = 1; //正常
                    outports[indexTimeState].prevalue.bBool = false;
                }
                else
                {
                    // A new target is computed only when the input differs from the saved one;
                    // rising input uses make limits and falling input uses break limits, giving
                    // separate switch-on and switch-off thresholds.
                    if (input != rect.dictSeqLogic[strKey].input)
                    {
                        // devCnt is the fallback when no limit lies above the input.
                        rect.dictSeqLogic[strKey].breakPos = rect.dictSeqLogic[strKey].makePos = devCnt;

                        for (int i = 0; i < limits.Count; i++)
                        {
                            if (input < Convert.ToDouble(limits[i]["make_limits"]))
                            {
                                rect.dictSeqLogic[strKey].makePos = i;
                                break;
                            }
                        }

                        // This search uses <=, so an input exactly equal to a break limit stops at
                        // that index. Example with break limits 5, 15, 25: a fall to 14 gives 1
                        // and a fall to 15 also gives 1.
                        for (int i = 0; i < limits.Count; i++)
                        {
                            if (input <= Convert.ToDouble(limits[i]["break_limits"]))
                            {
                                rect.dictSeqLogic[strKey].breakPos = i;
                                break;
                            }

                        }

                        // Example with make limits 10, 20, 30: a rise from 12 to 22 picks makePos
                        // 2, while a fall from 22 to 14 picks breakPos from the break limits.
                        rect.dictSeqLogic[strKey].devOnCnt = input > rect.dictSeqLogic[strKey].input ? rect.dictSeqLogic[strKey].makePos : rect.dictSeqLogic[strKey].breakPos;

                        // Keeps the target within 0..devCnt.
                        if (rect.dictSeqLogic[strKey].devOnCnt < 0)
                            rect.dictSeqLogic[strKey].devOnCnt = 0;

                        if (rect.dictSeqLogic[strKey].devOnCnt > devCnt)
                            rect.dictSeqLogic[strKey].devOnCnt = devCnt;

                        // Saving the input here makes the target change once per input change
                        // instead of on every step.
                        rect.dictSeqLogic[strKey].input = input;

                    }

                    // Below target: at most one device is switched on per step, and only after
                    // more than interTime seconds since the last switch-on, or at once if nothing
                    // has been switched on yet.
                    if (rect.dictSeqLogic[strKey].devOnCnt > outports[devCnt].prevalue.dFloat)
                    {
                        if ((rect.dictSeqLogic[strKey].lastOnTime == 0) || (curTime - rect.dictSeqLogic[strKey].lastOnTime > interTime))
                        {
                            if (DEV_RANK(devCnt, rankArr, inports, false))
                            {
                                int i = 0;

                                // Only the lowest-ranked device that is off and available is
                                // considered; if its own last switch was not more than restTime
                                // seconds ago, state 5 is shown and no other device is tried this
                                // step.
                                for (i = 0; i < devCnt; i++)
                                {
                                    if (!outports[rankArr[i]].prevalue.bBool && inports[rankArr[i] * 2].prevalue.bBool)
                                    {
                                        if (rect.dictSeqLogic[strKey].lastOnTime == 0 || curTime - rect.dictSeqLogic[strKey].lastTime[rankArr[i]] > restTime)
                                        {
                                            outports[rankArr[i]].prevalue.bBool = true;
                                            outports[devCnt].prevalue.dFloat += 1;
                                            rect.dictSeqLogic[strKey].lastOnTime = curTime;
                                            rect.dictSeqLogic[strKey].lastTime[rankArr[i]] = curTime;
                                        }
                                        else
                                        {
                                            outports[indexOpState].prevalue.iEnum = 5;
                                            outports[indexTimeState].prevalue.bBool = true;
                                        }

                                        break;
                                    }
                                }

                                // The loop ran to the end only when no device was both off and
                                // available, so nothing more can be switched on and the state
                                // returns to 1.
                                if (i == devCnt)
                                {
                                    outports[indexOpState].prevalue.iEnum = 1;
                                    outports[indexTimeState].prevalue.bBool = false;
                                }
                            }
                        }
                        else
                        {
                            // State 4 with timing set while the interval since the last switch-on
                            // has not passed.
                            outports[indexOpState].prevalue.iEnum = 4;
                            outports[indexTimeState].prevalue.bBool = true;
                        }
                    }
                    else if (rect.dictSeqLogic[strKey].devOnCnt < outports[devCnt].prevalue.dFloat)
                    {
                        // Above target: at most one device is switched off per step, only after
                        // more than rotateTime seconds since the last switch-off; devices are
                        // ranked descending so the one with the highest rank value goes first.
                        if ((curTime - rect.dictSeqLogic[strKey].lastOffTime > rotateTime))
                        {
                            if (DEV_RANK(devCnt, rankArr, inports,true))
                            {
                                int i = 0;
                                for (i = 0; i < devCnt; i++)
                                {
                                    // Only the first device found on is considered; it is switched
                                    // off if it has been in its state more than breakTime seconds,
                                    // otherwise state 7 is shown and the step ends.
                                    if (outports[rankArr[i]].prevalue.bBool)
                                    {
                                        if (curTime - rect.dictSeqLogic[strKey].lastTime[rankArr[i]] > breakTime)
                                        {
                                            outports[rankArr[i]].prevalue.bBool = false;
                                            outports[devCnt].prevalue.dFloat -= 1;
                                            rect.dictSeqLogic[strKey].lastOffTime = curTime;
                                            rect.dictSeqLogic[strKey].lastTime[rankArr[i]] = curTime;
                                            outports[indexOpState].prevalue.iEnum = 1;
                                            outports[indexTimeState].prevalue.bBool = false;
                                        }
                                        else
                                        {
                                            outports[indexOpState].prevalue.iEnum = 7;
                                            outports[indexTimeState].prevalue.bBool = true;
                                        }

                                        break;
                                    }
                                }

                            }

                        }
                        else
                        {
                            // State 6 with timing set while the rotate interval has not passed.
                            outports[indexOpState].prevalue.iEnum = 6;
                            outports[indexTimeState].prevalue.bBool = true;
                        }

                    }
                    else
                    {
                        // Count already equals target, so the state is normal with no timing
                        // pending.
                        outports[indexOpState].prevalue.iEnum = 1;
                        outports[indexTimeState].prevalue.bBool = false;
                    }
                }

                // Saved for next step's start-edge check in the rotate branch.
                rect.dictSeqLogic[strKey].rotate = start;

                // Runs after every branch: any device whose availability input is false is forced
                // off and the on-count lowered, never below zero; after a stop step all devices
                // are already off, so nothing changes.
                for (int i = 0; i < devCnt; i++)
                {
                    if (!inports[i * 2].prevalue.bBool)
                    {
                        if (outports[i].prevalue.bBool)
                        {
                            outports[i].prevalue.bBool = false;

                            if (outports[devCnt].prevalue.dFloat > 0)
                                outports[devCnt].prevalue.dFloat -= 1;

                            rect.dictSeqLogic[strKey].lastTime[i] = curTime;
                            outports[indexOpState].prevalue.iEnum = 1;
                        }
                    }
                }

                // Device flags, on-count, state code and timing flag are saved so the next step
                // restores them at its start.
                for (int i = 0; i < devCnt; i++)
                {
                    rect.dictSeqLogic[strKey].output[i] = outports[i].prevalue.bBool;
                }

                //记录本轮保持值

                rect.dictSeqLogic[strKey].current_stage = outports[devCnt].prevalue.dFloat;
                rect.dictSeqLogic[strKey].operat_state = outports[indexOpState].prevalue.iEnum;
                rect.dictSeqLogic[strKey].inter_timing = outports[indexTimeState].prevalue.bBool;
            }
        }

        public static void INST_GLOBAL_SEQUENCER(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }
        }
        /// <summary>
        /// Entry point for a one-device sequencer; it needs at least 9 inputs and 4 outputs (2*1+7
        /// and 1+3). The dicAttrs null check is left to INST_SEQUENCER.
        /// </summary>
        public static void INST_SEQUENCER_01(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            INST_SEQUENCER(1, func, rect, inports, outports, dicAttrs);
        }
        public static void INST_SEQUENCER_02(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            // Two devices: needs at least 11 inputs and 5 outputs, and Limits with two entries.
            INST_SEQUENCER(2, func, rect, inports, outports, dicAttrs);
        }
        public static void INST_SEQUENCER_03(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            INST_SEQUENCER(3, func, rect, inports, outports, dicAttrs);
        }
        public static void INST_SEQUENCER_04(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            // Four devices: inputs 8 to 14 are the control inputs and outputs 4 to 6 the count,
            // state and timing outputs.
            INST_SEQUENCER(4, func, rect, inports, outports, dicAttrs);
        }
        public static void INST_SEQUENCER_05(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            INST_SEQUENCER(5, func, rect, inports, outports, dicAttrs);
        }
        public static void INST_SEQUENCER_06(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            INST_SEQUENCER(6, func, rect, inports, outports, dicAttrs);
        }
        public static void INST_SEQUENCER_07(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            INST_SEQUENCER(7, func, rect, inports, outports, dicAttrs);
        }

        public static void INST_SEQUENCER_08(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            INST_SEQUENCER(8, func, rect, inports, outports, dicAttrs);
        }

        public static void INST_SEQUENCER_09(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            INST_SEQUENCER(9, func, rect, inports, outports, dicAttrs);
        }

        public static void INST_SEQUENCER_10(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            INST_SEQUENCER(10, func, rect, inports, outports, dicAttrs);
        }

        public static void INST_SEQUENCER_11(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            INST_SEQUENCER(11, func, rect, inports, outports, dicAttrs);
        }
        public static void INST_SEQUENCER_12(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            INST_SEQUENCER(12, func, rect, inports, outports, dicAttrs);
        }

        public static void INST_SEQUENCER_13(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            INST_SEQUENCER(13, func, rect, inports, outports, dicAttrs);
        }

        public static void INST_SEQUENCER_14(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            INST_SEQUENCER(14, func, rect, inports, outports, dicAttrs);
        }

        public static void INST_SEQUENCER_15(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            INST_SEQUENCER(15, func, rect, inports, outports, dicAttrs);
        }
        public static void INST_SEQUENCER_16(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            // Sixteen devices, the most that DEV_RANK's and the saved state's 16 slots allow: at
            // least 39 inputs and 19 outputs.
            INST_SEQUENCER(16, func, rect, inports, outports, dicAttrs);
        }

        #endregion

        #region 统计
        /// <summary>
        /// Writes the arithmetic mean of all input floats to outports[0], e.g. inputs 2, 4 and 9
        /// give 15 / 3 = 5.
        /// </summary>
        public static void INST_AVG(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            double iTotal = 0;

            // This copy loop checks only that the upstream port exists, not its value.
            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null)
                {
                    pt.prevalue.CopyValue(pt2.prevalue);
                }
            }

            // With no inputs or no outputs nothing is written, which also avoids dividing by zero.
            if(inports.Count >= 1 && outports.Count >= 1)
            {
                foreach (PortUnit pt in inports)
                {
                    iTotal += pt.prevalue.dFloat;
                }

                outports[0].prevalue.dFloat = iTotal / inports.Count;
            }
        }
        /// <summary>
        /// Writes the largest input float to outports[0], e.g. 3, 7, 5 give 7.
        /// </summary>
        public static void INST_MAX(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            double max = 0;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null)
                {
                    pt.prevalue.CopyValue(pt2.prevalue);
                }
            }

            // Starting from the first input instead of the initial 0 lets all-negative inputs give
            // their real maximum.
            if (inports.Count >= 1)
            {
                max = inports[0].prevalue.dFloat;
            }

            // The output is rewritten on each pass and ends with the maximum; with no inputs it
            // keeps its previous value, and with inputs at least one output port is needed.
            foreach (PortUnit pt in inports)
            {
                max = max > pt.prevalue.dFloat ? max : pt.prevalue.dFloat;
                outports[0].prevalue.dFloat = max;
            }

        }

        /// <summary>
        /// Writes the smallest input float to outports[0] the same way as INST_MAX, e.g. 3, 7, 5
        /// give 3.
        /// </summary>
        public static void INST_MIN(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            double min = 0;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            // Starting from the first input instead of 0 lets all-positive inputs give their real
            // minimum.
            if (inports.Count >= 1)
            {
                min = inports[0].prevalue.dFloat;
            }

            foreach (PortUnit pt in inports)
            {
                min = min < pt.prevalue.dFloat? min: pt.prevalue.dFloat;
                outports[0].prevalue.dFloat = min;
            }
        }

        public static void INST_STATISTICS(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }
        }

        #endregion
        #region 自定义包装

        #endregion

        #region 依赖
        /// <summary>
        /// outports[0] is false on the first step of this block under the current simulation
        /// function and true on every later step, because the state entry created on the first step
        /// is found afterwards.
        /// </summary>
        public static void INST_EXECUTION_STATUS(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            string strKey = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();

            if (!rect.dictExcu_Status.ContainsKey(strKey))
            {
                Excu_Status val = new Excu_Status();
                val.lastExe = false;
                outports[0].prevalue.bBool = false;
                rect.dictExcu_Status.Add(strKey, val);
            }
            else
                outports[0].prevalue.bBool = true;


        }

        /// <summary>
        /// One-step delay of a boolean: the output is the input seen on the previous step, and the
        /// input's default value on the first step.
        /// </summary>
        public static void INST_LAST_VALUE_BOOL(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            string strKey = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();

            if (!rect.dictLastValueLogic.ContainsKey(strKey))
            {
                LastValueLogic val = new LastValueLogic();
                // Seeding with the input's defvalue gives the first step a defined output, e.g.
                // default false and inputs true, false, true give outputs false, true, false.
                val.lastBool = inports[0].defvalue.bBool;
                rect.dictLastValueLogic.Add(strKey, val);

            }

            // The stored value must be read before the current input overwrites it; in the other
            // order the output would equal this step's input and there would be no delay.
            outports[0].prevalue.bBool = rect.dictLastValueLogic[strKey].lastBool;


            rect.dictLastValueLogic[strKey].lastBool = inports[0].prevalue.bBool;
        }

        /// <summary>
        /// Same one-step delay as the boolean version, for the iEnum value.
        /// </summary>
        public static void INST_LAST_VALUE_ENUM(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            string strKey = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();

            if (!rect.dictLastValueLogic.ContainsKey(strKey))
            {
                LastValueLogic val = new LastValueLogic();
                val.lastEnum = inports[0].defvalue.iEnum;
                rect.dictLastValueLogic.Add(strKey, val);

            }

            outports[0].prevalue.iEnum = rect.dictLastValueLogic[strKey].lastEnum;


            rect.dictLastValueLogic[strKey].lastEnum = inports[0].prevalue.iEnum;
        }

        /// <summary>
        /// Same one-step delay for floats, e.g. default 0 and inputs 1.5, 2.5 give outputs 0, 1.5.
        /// </summary>
        public static void INST_LAST_VALUE_FLOAT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            string strKey = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();

            if (!rect.dictLastValueLogic.ContainsKey(strKey))
            {
                LastValueLogic val = new LastValueLogic();
                val.lastFloat = inports[0].defvalue.dFloat;
                rect.dictLastValueLogic.Add(strKey, val);

            }

            outports[0].prevalue.dFloat = rect.dictLastValueLogic[strKey].lastFloat;


            rect.dictLastValueLogic[strKey].lastFloat = inports[0].prevalue.dFloat;
        }

        /// <summary>
        /// Reset-dominant set/reset latch: inports[0] sets, inports[1] resets, and the result
        /// persists between steps in rect.dictLatch.
        /// </summary>
        public static void INST_LATCH(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }

            string strKey = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();

            if (!rect.dictLatch.ContainsKey(strKey))
            {
                Excu_Status val = new Excu_Status();
                // The held value starts from the output's default value, so the latch can begin
                // set.
                val.lastExe = outports[0].defvalue.bBool;
                rect.dictLatch.Add(strKey, val);

            }
            // Needs a set and a reset input and one output; with fewer ports the stored value is
            // neither read nor changed.
            if (inports.Count >= 2 && outports.Count >= 1)
            {
                // Reset wins when both are true, e.g. set true and reset true gives false.
                if (inports[1].prevalue.bBool)
                {
                    outports[0].prevalue.bBool = false;
                }
                else
                {
                    if(inports[0].prevalue.bBool)
                    {
                        outports[0].prevalue.bBool = true;
                    }
                    else
                    {
                        // With neither input true the value from the previous step is held, e.g.
                        // set true then both false keeps true.
                        outports[0].prevalue.bBool = rect.dictLatch[strKey].lastExe;
                    }
                }

                // Saved every step so the hold case returns the latest result.
                rect.dictLatch[strKey].lastExe = outports[0].prevalue.bBool;
            }


        }


        public static void INST_RATE_LIMITER(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;

            foreach (PortUnit pt in inports)
            {
                PortUnit pt2 = func.FindPortById(pt.InCellId, pt.InPortId);
                if (pt2 != null && pt2.prevalue != null)
                    pt.prevalue.CopyValue(pt2.prevalue);
            }
        }
        #endregion
    }
}
