/*
 * Runs, once per cycle, the logic of several function-block types in a block-diagram simulation: a
 * PID-style controller, a pulse-count difference, a minimum-pulse output, a first-order filter,
 * stored variables, enum/float conversions, a stepping stage controller and an edge trigger, next
 * to a table of preset tuning rows and a process-type enum. Each INST_ method receives the owning
 * FuncUnit, the block's RectUnit, its input and output ports and its string attributes, pulls
 * every input's value from the port it is wired to, computes, and writes output prevalues. State
 * that must last between cycles lives in dictionaries on the RectUnit, or on the Json2Cct
 * singleton for variables, created lazily on the first call. Decimal attributes such as UMax,
 * MinPulse and TimeConst are parsed under the invariant culture after ASCII and full-width commas
 * are turned into dots.
 */
using System;
using System.Collections.Generic;

namespace PELNOZA
{
    public static partial class CCTInst
    {
        /// <summary>
        /// Static and public, so any code holding the class can change it at run time; 1000 in
        /// milliseconds is one second.
        /// </summary>
        static public UInt32 Program_interval_ms = 1000;

        /// <summary>
        /// Holds 21 preset rows; readonly only stops the field from pointing at another array, so
        /// its elements can still be replaced. The row at index 18 has every value set to zero,
        /// while each other row has nonzero values.
        /// </summary>
        static public readonly Prepid[] PreIdTable = {
            new Prepid{
                time_Constant = 30,
                Dead_Time = 3,
                Process_Range = 100,
                Initial_prop_Band = 100,
                Initial_Integral_Time = 30,
                Saturation_Time = 15,
                Interval_Period = 3
            },
            new Prepid{
                time_Constant = 30,
                Dead_Time = 3,
                Process_Range = 100,
                Initial_prop_Band = 72.7,
                Initial_Integral_Time = 30,
                Saturation_Time = 15,
                Interval_Period = 3
            },
            new Prepid{
                time_Constant = 30,
                Dead_Time = 3,
                Process_Range = 100,
                Initial_prop_Band = 100,
                Initial_Integral_Time = 30,
                Saturation_Time = 15,
                Interval_Period = 3
            },
            new Prepid{
                time_Constant = 30,
                Dead_Time = 3,
                Process_Range = 25,
                Initial_prop_Band = 18.2,
                Initial_Integral_Time = 30,
                Saturation_Time = 15,
                Interval_Period = 3
            },
            new Prepid{
                time_Constant = 300,
                Dead_Time = 30,
                Process_Range = 20,
                Initial_prop_Band = 14.5,
                Initial_Integral_Time = 304,
                Saturation_Time = 150,
                Interval_Period = 30
            },
            new Prepid{
                time_Constant = 200,
                Dead_Time = 20,
                Process_Range = 20,
                Initial_prop_Band = 14.5,
                Initial_Integral_Time = 202,
                Saturation_Time = 100,
                Interval_Period = 20
            },
            new Prepid{
                time_Constant = 600,
                Dead_Time = 60,
                Process_Range = 15,
                Initial_prop_Band = 10.9,
                Initial_Integral_Time = 607,
                Saturation_Time = 300,
                Interval_Period = 60
            },
            new Prepid{
                time_Constant = 240,
                Dead_Time = 30,
                Process_Range = 80,
                Initial_prop_Band = 70.5,
                Initial_Integral_Time = 245,
                Saturation_Time = 180,
                Interval_Period = 24
            },
            new Prepid{
                time_Constant = 120,
                Dead_Time = 20,
                Process_Range = 30,
                Initial_prop_Band = 33.8,
                Initial_Integral_Time = 124,
                Saturation_Time = 180,
                Interval_Period = 12
            },
            new Prepid{
                time_Constant = 30,
                Dead_Time = 3,
                Process_Range = 375,
                Initial_prop_Band = 272.5,
                Initial_Integral_Time = 30,
                Saturation_Time = 15,
                Interval_Period = 3
            },
            new Prepid{
                time_Constant = 300,
                Dead_Time = 30,
                Process_Range = 40,
                Initial_prop_Band = 29.1,
                Initial_Integral_Time = 304,
                Saturation_Time = 150,
                Interval_Period = 30
            },
            new Prepid{
                time_Constant = 200,
                Dead_Time = 20,
                Process_Range = 40,
                Initial_prop_Band = 29.1,
                Initial_Integral_Time = 202,
                Saturation_Time = 100,
                Interval_Period = 20
            },
            new Prepid{
                time_Constant = 300,
                Dead_Time = 30,
                Process_Range = 55,
                Initial_prop_Band = 40,
                Initial_Integral_Time = 304,
                Saturation_Time = 150,
                Interval_Period = 30
            },
            new Prepid{
                time_Constant = 80,
                Dead_Time = 8,
                Process_Range = 25,
                Initial_prop_Band = 18.2,
                Initial_Integral_Time = 81,
                Saturation_Time = 60   ,
                Interval_Period = 12
            },
            new Prepid{
                time_Constant = 30,
                Dead_Time = 3,
                Process_Range = 140,
                Initial_prop_Band = 101.7463,
                Initial_Integral_Time = 30,
                Saturation_Time = 15,
                Interval_Period = 3
            },
            new Prepid{
                time_Constant = 900,
                Dead_Time = 120,
                Process_Range = 50,
                Initial_prop_Band = 46.6,
                Initial_Integral_Time = 921,
                Saturation_Time = 300,
                Interval_Period = 60
            },
            new Prepid{
                time_Constant = 900,
                Dead_Time = 180,
                Process_Range = 50,
                Initial_prop_Band = 66,
                Initial_Integral_Time = 942,
                Saturation_Time = 300,
                Interval_Period = 60
            },
            new Prepid{
                time_Constant = 900,
                Dead_Time = 30,
                Process_Range = 15,
                Initial_prop_Band = 4.2,
                Initial_Integral_Time = 892,
                Saturation_Time = 300,
                Interval_Period = 60
            },
            new Prepid{
                time_Constant = 0,
                Dead_Time = 0,
                Process_Range = 0,
                Initial_prop_Band = 0,
                Initial_Integral_Time = 0,
                Saturation_Time = 0,
                Interval_Period = 0
            },
            new Prepid{
                time_Constant = 900,
                Dead_Time = 30,
                Process_Range = 15,
                Initial_prop_Band = 4.2,
                Initial_Integral_Time = 892,
                Saturation_Time = 300,
                Interval_Period = 60
            },
            new Prepid{
                time_Constant = 900,
                Dead_Time = 180,
                Process_Range = 50,
                Initial_prop_Band = 66,
                Initial_Integral_Time = 899,
                Saturation_Time = 300,
                Interval_Period = 60
            }
        };
        #region 处理输出类型
        /// <summary>
        /// Values run from 1 to 21 with no zero member, and PID_MAX at 22 sits one past the last
        /// process type, so a loop can stop before it.
        /// </summary>
        public enum PROCESS_ID_TYPE
        {
            PID_AIRFLOW=1,
            PID_AIRFLOW_PER=2,
            PID_AIRFLOW_DIFF=3,
            PID_BLDG_STATIC=4,
            PID_CHWS_T_HEX=5,
            PID_CHWS_T_MIXING=6,
            PID_CWS_T=7,
            PID_DA_H=8,
            PID_DA_T=9,
            PID_DUCT_STATIC=10,
            PID_HWS_T_HW_HEX=11,
            PID_HWS_T_MIXING=12,
            PID_HWS_T_STEAM_HEX=13,
            PID_MA_T=14,
            PID_PUMP_DIFF_P=15,
            PID_RA_H=16,
            PID_ZN_H=17,
            PID_ZN_T=18,
            PID_OTHER=19,
            PID_ZN_T_LC=20,
            PID_ZN_H_LC=21,
            PID_MAX=22
        }
        #endregion
        #region 程序模块实现---PIDA
        /// <summary>
        /// 输入代表PID输入值
        /// 
        /// 
        /// PID控制器，这个类似于一个库文件，输入和输出参数会被固定的写进去，
        /// 各个输入参数，输出参数的定义需要手动修改
        /// </summary>
        public static void INST_PIDA(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            // Any missing argument makes the block do nothing this cycle, leaving its outputs as
            // they were.
            if (func == null || rect == null || inports == null || outports == null)
                return;

            // Each input port looks up its source through InCellId and InPortId; when a source
            // with a value is found, that value is copied into the input, otherwise the input
            // keeps its previous prevalue. Every later read of inports sees these refreshed
            // values.
            foreach (PortUnit pt in inports)
            {
                PortUnit ip = func.FindPortById(pt.InCellId, pt.InPortId);
                if (ip != null && ip.prevalue != null)
                    pt.prevalue.CopyValue(ip.prevalue);
            }

            // The arity check comes after the copy, so a block wired with the wrong number of
            // inputs still has its inputs refreshed but leaves its output untouched.
            if (inports.Count != 8)
                return;

            double MV = inports[0].prevalue.dFloat;//实测值-上一控制循环的结果
            // Inputs are taken by position: 0 measured value, 1 setpoint, 2 mode, then G, Ti, Td,
            // DZ and TSg at 3 to 7; the meaning of those short names is left to PIDA_PIDI_Logic.
            double SP = inports[1].prevalue.dFloat;//设定值
            // The mode arrives as a float and the cast truncates toward zero, so 2.9 selects mode
            // 2 and -0.5 selects mode 0.
            Int32 MODE = (int)inports[2].prevalue.dFloat;
            double G = inports[3].prevalue.dFloat;
            double Ti = inports[4].prevalue.dFloat;
            double Td = inports[5].prevalue.dFloat;
            double DZ = inports[6].prevalue.dFloat;
            double TSg = inports[7].prevalue.dFloat;

            // Replacing both comma forms lets "1,5" and "1，5" parse as 1.5 whatever the machine's
            // culture; a missing key or unparsable text throws rather than falling back to a
            // default.
            double UMax = Convert.ToDouble(dicAttrs["UMax"].Replace(',', '.').Replace("，", "."), System.Globalization.CultureInfo.InvariantCulture);
            double UMin = Convert.ToDouble(dicAttrs["UMin"].Replace(',', '.').Replace("，", "."), System.Globalization.CultureInfo.InvariantCulture);
            double ControlInt = Convert.ToDouble(dicAttrs["ControlInt"].Replace(',', '.').Replace("，", "."), System.Globalization.CultureInfo.InvariantCulture);
            double StrokeTime = Convert.ToDouble(dicAttrs["StrokeTime"].Replace(',', '.').Replace("，", "."), System.Globalization.CultureInfo.InvariantCulture);
            Boolean MaxminEnable = false;

            // Only the exact lower-case text "true", after trimming spaces, enables the limits;
            // "True" or "1" leave MaxminEnable false.
            if (dicAttrs["MaxminEnable"].Trim() == "true")
            {
                MaxminEnable = true;
            }
            // TSg is the fallback output, kept by mode 1 and by every mode the switch does not
            // name.
            double SG = TSg;

            // Logs every parameter on each cycle, so console output grows with the number of PIDA
            // blocks times the number of cycles.
            Console.WriteLine("pida param SP:{0},MV:{1},MODE:{2},G:{3},Ti:{4},Td:{5},DZ:{6},TSg:{7},MaxminEnable:{8},UMax:{9},UMin:{10},ControlInt:{11},StrokeTime:{12}", SP, MV, MODE, G, Ti, Td, DZ, TSg, MaxminEnable, UMax, UMin, ControlInt, StrokeTime);
            switch (MODE)
            {
                case (int)PIDA_PIDI_Logic.PIDA_PIDI_MODE_OPT.PIDA_MODE_OPT1:
                    SG = TSg;
                    break;
                case (int)PIDA_PIDI_Logic.PIDA_PIDI_MODE_OPT.PIDA_MODE_OPT2:
                    {
                        // The key joins the current simulation function id and the block id as
                        // text, so function 5 with block 17 gives "517" and each block keeps its
                        // own controller instance.
                        string key = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();
                        if (!rect.dictPIDA_PIDI.ContainsKey(key))
                        {
                            // A new controller is created only on the block's first cycle in this
                            // mode; pidaWorkInt takes ControlInt at that moment, while the
                            // ControlInt property is refreshed on every later cycle.
                            PIDA_PIDI_Logic tmp = new PIDA_PIDI_Logic();
                            tmp.pidaWorkInt = ControlInt;
                            rect.dictPIDA_PIDI.Add(key, tmp);
                        }
                        if (rect.dictPIDA_PIDI.ContainsKey(key))
                        {
                            // Every input and attribute is pushed into the stored controller each
                            // cycle, so edits take effect on the next cycle while whatever
                            // execPIDA keeps inside the instance carries over.
                            PIDA_PIDI_Logic plc = rect.dictPIDA_PIDI[key];
                            plc.SP = SP;
                            plc.MV = MV;
                            plc.G = G;
                            plc.Ti = Ti;
                            plc.Td = Td;
                            plc.DZ = DZ;
                            plc.TSg = TSg;
                            plc.MaxminEnable = MaxminEnable;
                            plc.UMax = UMax;
                            plc.UMin = UMin;
                            plc.StrokeTime = StrokeTime;
                            plc.ControlInt = ControlInt;
                            // Divides the program interval by 1000.0 for ProgramCycle, so a value
                            // of 1000 becomes 1.0 and 500 becomes 0.5.
                            plc.ProgramCycle = PgmMgr.GetInstance().Program_interval(Json2Cct.GetInstance().SimuPgmId) / 1000.0;
                            // Only this mode runs the stored controller; the other modes set the
                            // output directly and do not advance its internal state.
                            SG = plc.execPIDA();
                        }
                        else
                            SG = TSg;
                        break;
                    }
                case (int)PIDA_PIDI_Logic.PIDA_PIDI_MODE_OPT.PIDA_MODE_OPT3:
                    // Forces the output to the UMax attribute whatever the inputs are.
                    SG = UMax;
                    break;
                case (int)PIDA_PIDI_Logic.PIDA_PIDI_MODE_OPT.PIDA_MODE_OPT4:
                    // Forces the output to the UMin attribute whatever the inputs are.
                    SG = UMin;
                    break;
                // Mode 100 outputs UMin and calls clean() on an existing controller so that a
                // later return to mode 2 uses the cleaned instance; when no controller exists yet,
                // nothing is reset.
                case 100:
                    SG = UMin;
                    string key1 = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();
                    if (rect.dictPIDA_PIDI.ContainsKey(key1))
                    {
                        PIDA_PIDI_Logic tmp = rect.dictPIDA_PIDI[key1];
                        tmp.clean();
                    }
                    break;
                default:
                    SG = TSg;
                    break;
            }

            // The output is written only when exactly one output port exists; with any other count
            // SG is computed and dropped.
            if (outports.Count == 1)
            {
                outports[0].prevalue.dFloat = SG;
            }
        }
        #endregion
        #region 程序模块实现 PI
        /*--------------------------------------------------------------------------------------------
            程序模块实现 PI
            
            计数器模块已经把脉冲到累计数转换了，这个模块就是求得脉冲数的差值
            ----------------------------------------------------------------------------------------------*/
        public static void INST_PI(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            // Stays 0 unless the counter rose since the last cycle, so a counter that holds or
            // falls gives no output.
            double outresult = 0;

            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit pt in inports)
            {
                PortUnit ip = func.FindPortById(pt.InCellId, pt.InPortId);
                if (ip != null && ip.prevalue != null)
                    pt.prevalue.CopyValue(ip.prevalue);
            }
            // Each block's previous count is kept in rect.dictPI under the same
            // function-plus-block key used by the other stateful blocks.
            double dT = PgmMgr.GetInstance().Program_interval(Json2Cct.GetInstance().SimuPgmId);
            string key = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();
            // The stored entry is created before the arity check, so it exists even for a block
            // wired with the wrong number of inputs.
            if (!rect.dictPI.ContainsKey(key))
            {
                PILogic t = new PILogic();
                rect.dictPI.Add(key, t);
            }
            if (rect.dictPI.ContainsKey(key))
            {
                PILogic pl = rect.dictPI[key];
                if (inports.Count != 1)
                {
                    return;
                }
                double ti = (double)inports[0].prevalue.dFloat;
                // Only a rise is reported: LastCount 100 and input 130 give 30; a later input of 5
                // gives 0 and LastCount becomes 5, so counting starts again from the new base.
                if (ti > pl.LastCount)
                {
                    outresult = ti - pl.LastCount;
                }
                // LastCount is updated on every call with exactly one input, including calls where
                // the count fell.
                pl.LastCount = ti;
            }
            if (outports.Count == 1)
            {
                outports[0].prevalue.dFloat = outresult;
            }
        }
        #endregion
        #region 程序模块实现 PO
        public static void INST_PO(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            double outresult = 0;//计算结果
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit pt in inports)
            {
                PortUnit ip = func.FindPortById(pt.InCellId, pt.InPortId);
                if (ip != null && ip.prevalue != null)
                    pt.prevalue.CopyValue(ip.prevalue);
            }
            // The per-block bank of sub-minimum demand is kept in rect.dictPO under the
            // function-plus-block key and carries over between cycles.
            double dT = PgmMgr.GetInstance().Program_interval(Json2Cct.GetInstance().SimuPgmId);
            string key = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();
            if (!rect.dictPO.ContainsKey(key))
            {
                POLogic t = new POLogic();
                rect.dictPO.Add(key, t);
            }
            if (rect.dictPO.ContainsKey(key))
            {
                POLogic pl = rect.dictPO[key];
                if (inports.Count != 1)
                {
                    return;
                }
                // MinPulse is read on every cycle, so changing the attribute affects the next
                // comparison, and a missing key throws.
                double minPulse = Convert.ToDouble(dicAttrs["MinPulse"].Replace(',', '.').Replace("，", "."), System.Globalization.CultureInfo.InvariantCulture);
                double ti = (double)inports[0].prevalue.dFloat;//脉冲输出-量
                // Below MinPulse the input is banked in AccumulatePulse and one MinPulse is sent
                // once the bank reaches it, so small demands still add up to real pulses. Example:
                // MinPulse 0.5 and input 0.2 each cycle give 0, 0, 0.5 with 0.1 kept. Rounding to
                // five decimals keeps repeated sums from drifting below the threshold.
                if (ti <= 0)
                {
                    // The banked remainder is not cleared here, so demand saved before a pause
                    // still counts toward the next pulse.
                    outresult = 0;   //<0或没有信号输入时，无输出值
                }
                else if (ti < minPulse)//当脉冲输出小于最低脉宽时
                {
                    pl.AccumulatePulse = Math.Round(ti + pl.AccumulatePulse, 5);//累计脉冲
                    if (pl.AccumulatePulse >= minPulse)//当累计脉冲超过最低脉宽时
                    {
                        outresult = minPulse;//连续输出最低脉宽
                        // Subtracting rather than zeroing keeps the excess: a bank of 0.6 against
                        // MinPulse 0.5 sends 0.5 and keeps 0.1.
                        pl.AccumulatePulse = pl.AccumulatePulse - minPulse;
                    }
                }
                else//当脉冲输出不小于最低脉宽时
                {
                    // A demand at or above MinPulse goes out unchanged and leaves the bank as it
                    // was, so a remainder of 0.3 stays for later small demands.
                    outresult = ti;
                }
            }
            if (outports.Count == 1)
            {
                outports[0].prevalue.dFloat = outresult;
            }
        }
        #endregion
        #region 程序模块实现 FILTER
       /* 程序模块实现FILTER
        FilterValue：过滤系数
        TimeConst：过滤时间常数 ，这里设定输入为10 倍关系     */
        public static void INST_FILTER(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit pt in inports)
            {
                PortUnit ip = func.FindPortById(pt.InCellId, pt.InPortId);
                if (ip != null && ip.prevalue != null)
                    pt.prevalue.CopyValue(ip.prevalue);
            }
            string key = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();
            if (!rect.inFilter.ContainsKey(key))
            {
                // Seeding the state with the first input means the first output equals the input:
                // x·F + (1−F)·x = x for any F.
                rect.inFilter.Add(key, inports[0].prevalue.dFloat);
            }
            if (rect.inFilter.ContainsKey(key))
            {
                // When TimeConst holds null, nothing is written to the output and the stored value
                // is not changed this cycle.
                if (dicAttrs["TimeConst"]!=null)
                {
                    double TimeConst = 0;
                    double FilterValue=1;                 //过滤系数
                    TimeConst = Convert.ToDouble(dicAttrs["TimeConst"].Replace(',', '.').Replace("，", ".").Trim(), System.Globalization.CultureInfo.InvariantCulture);
                    // The attribute is divided by 10 before use and negative values count as 0: 0
                    // gives F = 1 and the output follows the input, 10 gives 0.5, 30 gives 0.25.
                    FilterValue = 1 / ((TimeConst >= 0 ? TimeConst : 0) / 10 + 1);

                    // First-order smoothing: with a stored 20, input 30 and TimeConst 30, the
                    // output is 30·0.25 + 20·0.75 = 22.5. The output port is written without
                    // checking how many outputs exist.
                    outports[0].prevalue.dFloat = inports[0].prevalue.dFloat * FilterValue + (1 - FilterValue) * rect.inFilter[key];
                    // The new output becomes the next cycle's previous value, so the filter keeps
                    // its history per block key.
                    rect.inFilter[key] = outports[0].prevalue.dFloat;
                }
            }
        }
        #endregion
        #region 程序模块实现 VAR
        public static void INST_VAR_BOOL(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            Boolean hasWiredInput = false;
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit pt in inports)
            {
                PortUnit ip = func.FindPortById(pt.InCellId, pt.InPortId);
                if (ip != null && ip.prevalue != null)
                    pt.prevalue.CopyValue(ip.prevalue);
                // hasWiredInput is true when any input is wired to a source port, even one without a
                // value. Only then is the stored variable overwritten. Unwired blocks just read
                // the stored value.
                if (ip!=null)
                {
                    hasWiredInput = true;
                }
            }
            // VarSlotId is parsed as plain text to UInt32, with no comma replacement; a missing
            // key, a negative number or non-digits throw.
            UInt32 slotid = Convert.ToUInt32(dicAttrs["VarSlotId"]);
            // This key uses OBJTYPE12 of the block id and the slot, not the block id itself, so
            // all blocks of the current function that give the same two values read and write one
            // shared entry in dictVar.
            string key = Json2Cct.GetInstance().simuFuncId.ToString() + RectUnit.OBJTYPE12(rect.rectid).ToString()+slotid.ToString();
            if (!Json2Cct.GetInstance().dictVar.ContainsKey(key))
            {
                // The entry starts false, so an unwired BOOL variable outputs false until some
                // wired block of the same key writes to it.
                Json2Cct.GetInstance().dictVar.Add(key, false);
            }
            if (Json2Cct.GetInstance().dictVar.ContainsKey(key))
            {
               if (hasWiredInput)
                {
                    // Any wired input overwrites the stored value with input 0, even when the
                    // source had no value and the input kept its old prevalue.
                    Json2Cct.GetInstance().dictVar[key] = inports[0].prevalue.bBool;
                }
                if (outports.Count == 1)
                {
                    // The unboxing cast works because every write to this key in this method
                    // stores a bool.
                    outports[0].prevalue.bBool = (Boolean)Json2Cct.GetInstance().dictVar[key];
                }
            }
        }
        public static void INST_VAR_ENUM(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            Boolean hasWiredInput = false;
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit pt in inports)
            {
                PortUnit ip = func.FindPortById(pt.InCellId, pt.InPortId);
                if (ip != null && ip.prevalue != null)
                    pt.prevalue.CopyValue(ip.prevalue);
                if (ip != null)
                {
                    hasWiredInput = true;
                }
            }
            UInt32 slotid = Convert.ToUInt32(dicAttrs["VarSlotId"]);
            string key = Json2Cct.GetInstance().simuFuncId.ToString() + RectUnit.OBJTYPE12(rect.rectid).ToString() + slotid.ToString();
            if (!Json2Cct.GetInstance().dictVar.ContainsKey(key))
            {
                // The zero is stored as UInt32 because the read below unboxes with (UInt32), and
                // unboxing a boxed int to UInt32 throws InvalidCastException.
                Json2Cct.GetInstance().dictVar.Add(key, (UInt32)0);
            }
            if (Json2Cct.GetInstance().dictVar.ContainsKey(key))
            {
                if (hasWiredInput)
                {
                    // Wired blocks write input 0 into the shared slot, and blocks of the same key
                    // read it back on their next call.
                    Json2Cct.GetInstance().dictVar[key] = inports[0].prevalue.iEnum;
                }
                if (outports.Count == 1)
                {
                    outports[0].prevalue.iEnum = (UInt32)Json2Cct.GetInstance().dictVar[key];
                }
            }
        }
        public static void INST_VAR_FLOAT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            Boolean hasWiredInput = false;
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit pt in inports)
            {
                PortUnit ip = func.FindPortById(pt.InCellId, pt.InPortId);
                if (ip != null && ip.prevalue != null)
                    pt.prevalue.CopyValue(ip.prevalue);
                if (ip != null)
                {
                    hasWiredInput = true;
                }
            }
            UInt32 slotid = Convert.ToUInt32(dicAttrs["VarSlotId"]);
            string key = Json2Cct.GetInstance().simuFuncId.ToString() + RectUnit.OBJTYPE12(rect.rectid).ToString() + slotid.ToString();
            if (!Json2Cct.GetInstance().dictVar.ContainsKey(key))
            {
                // Stored as a double literal so the (double) unboxing below matches; a boxed int 0
                // would throw on that cast.
                Json2Cct.GetInstance().dictVar.Add(key,0.0);
            }
            if (Json2Cct.GetInstance().dictVar.ContainsKey(key))
            {
                if(hasWiredInput)
                {
                    // A wired block overwrites the shared value with its first input each cycle,
                    // so when several wired blocks share a key, the last one to run sets what the
                    // others read.
                    Json2Cct.GetInstance().dictVar[key] = inports[0].prevalue.dFloat;
                }
                if (outports.Count == 1)
                {
                    outports[0].prevalue.dFloat = (double)Json2Cct.GetInstance().dictVar[key];
                }
            }
        }
        #endregion
        #region 程序模块实现 类型转换
        public static void INST_ENUM_TO_FLOAT(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit pt in inports)
            {
                PortUnit ip = func.FindPortById(pt.InCellId, pt.InPortId);
                if (ip != null && ip.prevalue != null)
                    pt.prevalue.CopyValue(ip.prevalue);
            }
            if (outports.Count == 1)
            {
                // The enum value converts implicitly to double without loss, so 7 becomes 7.0;
                // input 0 is read without checking the input count.
                outports[0].prevalue.dFloat = inports[0].prevalue.iEnum;
            }
        }
        public static void INST_FLOAT_TO_ENUM(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit pt in inports)
            {
                PortUnit ip = func.FindPortById(pt.InCellId, pt.InPortId);
                if (ip != null && ip.prevalue != null)
                    pt.prevalue.CopyValue(ip.prevalue);
            }
            if (outports.Count == 1)
            {
                // Convert.ToUInt32 rounds to the nearest integer with ties to even, so 2.6 gives
                // 3, 2.5 gives 2 and 3.5 gives 4; values below −0.5 or too large for UInt32 throw
                // OverflowException.
                outports[0].prevalue.iEnum = Convert.ToUInt32(inports[0].prevalue.dFloat);
            }
        }
        #endregion
        #region 程序模块实现 AS_MACHINE
        /*  输入0：启动命令
         *  输入1：容量下限   输入2：容量上限
         *  输入3：增加一步的时间(秒)   输入4：减少一步的时间(秒)
         *  输入5、输入6：比较值   输入7：偏差值   输入8：调整方向
         *  输出0：设备输出量
         */
        public static void INST_AS_MACHINE(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit pt in inports)
            {
                PortUnit ip = func.FindPortById(pt.InCellId, pt.InPortId);
                if (ip != null && ip.prevalue != null)
                    pt.prevalue.CopyValue(ip.prevalue);
            }

            // The locals hold defaults for the first cycle and are otherwise loaded from the
            // stored state, then written back at the end of each call, so all nine inputs, indexes
            // 0 to 8, must be present.
            double devon = 0;
            // devstate is the intent computed fresh each cycle and starts at 0, so a value inside
            // the band means no step, while devState is the stored intent from the last cycle.
            int devstate = 0;
            int devState = 0;
            Boolean lastStart = false;
            double lastTime = 0;
            double time = 0;

            string key = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();
            if (!rect.dictAs_Machine.ContainsKey(key))
            {
                As_Machine t = new As_Machine();
                t.devon = 0;
                t.devState = 0;
                t.lastStart = false;
                t.lastTime = 0;
                rect.dictAs_Machine.Add(key, t);
            }
            else
            {
                devon = rect.dictAs_Machine[key].devon;
                devState = rect.dictAs_Machine[key].devState;
                lastStart = rect.dictAs_Machine[key].lastStart;
                lastTime = rect.dictAs_Machine[key].lastTime;
            }



            //运行命令为真
            if (inports[0].prevalue.bBool)
            {

                //开机瞬间
                if (!lastStart)
                {
                    // On the start edge the output jumps to the lower limit and the step timer
                    // restarts; the adjustment block below is skipped on this cycle because
                    // lastStart is still false.
                    devon = inports[1].prevalue.dFloat;//设备启动时取下限
                    // Environment.TickCount gives milliseconds since system start, which is why
                    // the step times below are scaled by 1000.
                    lastTime = Environment.TickCount;
                }


                //已处于运行状态
                if (lastStart)
                {
                    //调整方向
                    if (inports[8].prevalue.bBool)
                    {
                        // With input 8 true, input 6 below input 5 minus the band in input 7 steps
                        // the output up and above input 5 plus the band steps it down; for
                        // example, 5 = 20 and 7 = 1 give an up step below 19, a down step above 21
                        // and none from 19 to 21.
                        if (inports[6].prevalue.dFloat < (inports[5].prevalue.dFloat - inports[7].prevalue.dFloat))
                        {
                            devstate = 1;
                        }
                        else if (inports[6].prevalue.dFloat > (inports[5].prevalue.dFloat + inports[7].prevalue.dFloat))
                        {
                            devstate = -1;
                        }
                    }
                    else
                    {
                        // With input 8 false the directions swap: a value above the upper edge
                        // steps up and one below the lower edge steps down.
                        if (inports[6].prevalue.dFloat > (inports[5].prevalue.dFloat + inports[7].prevalue.dFloat))
                        {
                            devstate = 1;
                        }
                        else if (inports[6].prevalue.dFloat < (inports[5].prevalue.dFloat - inports[7].prevalue.dFloat))
                        {
                            devstate = -1;
                        }
                    }

                    //意向发生变化
                    if (devstate != devState)
                    {
                        // Any change of intent, including entering the band where devstate is 0,
                        // restarts the timer, so a full step time must pass in one direction
                        // before the first step.
                        lastTime = Environment.TickCount;
                        devState = devstate;
                    }

                    //需要调整
                    if (devstate == 1 || devstate == -1)
                    {
                        if (devstate == 1)
                        {
                            // Up steps wait input 3 seconds and down steps input 4 seconds; 60
                            // gives 60000 ms between steps of one unit.
                            time = inports[3].prevalue.dFloat * 1000;
                        }
                        else
                        {
                            time = inports[4].prevalue.dFloat * 1000;
                        }
                        if ((Environment.TickCount - lastTime) >= time)
                        {
                            // The output moves by exactly one unit per elapsed step time, and the
                            // timer restarts from this moment rather than from the due time.
                            devon = devon + devstate;
                            lastTime = Environment.TickCount;
                        }

                    }
                }

                // The upper limit is applied before the lower one, so when input 1 exceeds input 2
                // the output ends at input 1.
                if (devon > inports[2].prevalue.dFloat)
                {
                    devon = inports[2].prevalue.dFloat;
                }

                if (devon < inports[1].prevalue.dFloat)
                {
                    devon = inports[1].prevalue.dFloat;
                }
            }
            //关机时，动作量归零.
            else
            {
                // Stopping clears the output and the stored intent but leaves lastTime, which is
                // reset on the next start edge anyway.
                devState = 0;
                devon = 0;

            }
            // Storing the current run command lets the next cycle tell a start edge from continued
            // running.
            lastStart = inports[0].prevalue.bBool;

            rect.dictAs_Machine[key].devon = devon;
            rect.dictAs_Machine[key].devState = devState;
            rect.dictAs_Machine[key].lastStart = lastStart;
            rect.dictAs_Machine[key].lastTime = lastTime;

            // Written to the first output without checking how many outputs exist.
            outports[0].prevalue.dFloat = devon;
        }
        #endregion


        #region 程序模块实现 TRIG
        public static void INST_TRIG(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null)
                return;
            foreach (PortUnit pt in inports)
            {
                PortUnit ip = func.FindPortById(pt.InCellId, pt.InPortId);
                if (ip != null && ip.prevalue != null)
                    pt.prevalue.CopyValue(ip.prevalue);
            }
            // Rising is the default, and any Mode text other than the three names handled leaves
            // it in place; the match is case-sensitive.
            UInt16 trigType = (UInt16)TrigLogic.TRIG.ENUM_RISING;
            if (dicAttrs.ContainsKey("Mode"))
            {
                switch (dicAttrs["Mode"])
                {
                    case "Rising":
                        trigType = (UInt16)TrigLogic.TRIG.ENUM_RISING;
                        break;
                    case "Falling":
                        trigType = (UInt16)TrigLogic.TRIG.ENUM_FALLING;
                        break;
                    case "Both":
                        trigType = (UInt16)TrigLogic.TRIG.ENUM_BOTH;
                        break;
                }
            }
            string key = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();
            if (!rect.dictTrigLogic.ContainsKey(key))
            {
                TrigLogic t = new TrigLogic();
                // The previous value is seeded from the input's default rather than its current
                // value, so a default of false with the input already true fires a rising edge on
                // the first cycle.
                t.last_value = inports[0].defvalue.bBool;
                rect.dictTrigLogic.Add(key, t);
            }
            if (outports.Count == 1)
            {
                switch ((TrigLogic.TRIG)trigType)
                {
                    case TrigLogic.TRIG.ENUM_RISING:
                        // The output is true only in the one cycle where the edge is seen and
                        // false again on the next, giving a single-cycle pulse.
                        if (inports[0].prevalue.bBool && !rect.dictTrigLogic[key].last_value)
                        {
                            outports[0].prevalue.bBool = true;
                        }
                        else
                        {
                            outports[0].prevalue.bBool = false;
                        }
                        break;
                    case TrigLogic.TRIG.ENUM_FALLING:
                        if (!inports[0].prevalue.bBool && rect.dictTrigLogic[key].last_value)
                        {
                            outports[0].prevalue.bBool = true;
                        }
                        else
                        {
                            outports[0].prevalue.bBool = false;
                        }
                        break;
                    case TrigLogic.TRIG.ENUM_BOTH:
                        // Both mode fires on any change, so a false-true-false sequence gives true
                        // on the second and third cycles.
                        if (inports[0].prevalue.bBool != rect.dictTrigLogic[key].last_value)
                        {
                            outports[0].prevalue.bBool = true;
                        }
                        else
                        {
                            outports[0].prevalue.bBool = false;
                        }
                        break;
                    default:
                        break;
                }
                // The last value is updated only inside the output-count check, so a block without
                // exactly one output never advances its stored value.
                rect.dictTrigLogic[key].last_value = inports[0].prevalue.bBool;
            }
        }
        #endregion
    }
}
