/*
 * Simulates a set of function blocks: timers, a settable calendar clock, a cycle counter, a PIDI
 * controller, and several blocks that only gather their inputs. Every entry point first returns on
 * null arguments and then copies each input port's value from the upstream port that FindPortById
 * resolves, so the block logic works on fresh inputs. Blocks that must remember values between
 * calls keep them in dictionaries on the RectUnit, keyed by the simulated function id joined with
 * the block's rect id. Each call reads those values, updates the output ports and writes the new
 * values back. Elapsed time comes from differences of Environment.TickCount between successive
 * calls, so results depend on how often the simulator calls each block.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SYLETIX;

namespace PELNOZA
{
    public static partial class CCTInst
    {
        /// <summary>
        /// TIMER
        /// </summary>
        /// <param name="func"></param>
        /// <param name="rect"></param>
        /// <param name="inports"></param>
        /// <param name="outports"></param>
        /// <param name="dicAttrs"></param>
 
        public static void INST_TIMER(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            // Returns without touching any port when one of the four core arguments is null.
            // dicAttrs may still be null, because this method never reads it.
            if (func == null || rect == null || inports == null || outports == null) return;

            // Refreshes the inputs from upstream. Each input port names a source cell and port,
            // and when FindPortById returns one with a value, its prevalue is copied into this
            // input. An input with no resolvable source keeps its previous prevalue.
            foreach (var port in inports)
            {
                var portlocal = func.FindPortById(port.InCellId, port.InPortId);
                if (portlocal != null && portlocal.prevalue != null) port.prevalue.CopyValue(portlocal.prevalue);
            }

            // Key for this timer's saved values: the simulated function id and the block's rect
            // id, concatenated as strings, so the same block keeps separate timer values for each
            // simulated function.
            string phaseId = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();

            // The preset in inports[2] is in seconds, since the countdowns below divide
            // milliseconds by 1000. It is truncated to a whole number and forced to at least 1,
            // and the result is written back into the port: 2.7 becomes 2, 0.4 becomes 0 and then
            // 1, and -3 becomes 1.
            inports[2].prevalue.dFloat = Math.Floor(inports[2].prevalue.dFloat);
            if (inports[2].prevalue.dFloat <= 0)
            {
                inports[2].prevalue.dFloat = 1;
            }

            // On the first call the saved values are seeded from the inputs' default values, so an
            // input that starts out true is not taken as a rising edge. last_run_time starts at
            // this moment, so the first countdown is measured from here. Outputs are not restored
            // on this call.
            if (!rect.dictTimerLogic.ContainsKey(phaseId))
            {
                TimerLogic logic = new TimerLogic();
                logic.last_value = inports[0].defvalue.bBool;
                logic.last_reset = inports[1].defvalue.bBool;
                logic.last_time = 0;
                logic.interval = 0;
                logic.last_run_time = Environment.TickCount;
                rect.dictTimerLogic.Add(phaseId, logic);
            }
            else
            {
                // On later calls the outputs are restored from the values saved at the end of the
                // previous call. A countdown therefore resumes where it stopped, whatever else has
                // written to the output ports in between.
                outports[0].prevalue.bBool = rect.dictTimerLogic[phaseId].last_output;
                outports[1].prevalue.dFloat = rect.dictTimerLogic[phaseId].last_tmrleft;
            }

            // Picks the behaviour from inports[3]. All modes share these ports: inports[0] is the
            // signal, inports[1] is reset, inports[2] is the preset, outports[0] is the boolean
            // output and outports[1] is the remaining seconds. Edges are found by comparing with
            // last_value and last_reset from the previous call. A break inside an if only leaves
            // the switch, so the save after it still runs. A mode matching no case leaves the
            // restored outputs as they are.
            switch ((TimerLogic.SETUP)((int)inports[3].prevalue.iEnum))
            {
                // Non-retriggerable pulse. A rising edge starts a pulse only while last_time is 0.
                // last_time becomes 1 for the length of the pulse and drops back to 0 when it
                // expires, so rising edges during a running pulse are ignored.
                case TimerLogic.SETUP.ENUM_PULSE:
                    // inports[4] equal to 1 makes reset act on every call where it is true. Any
                    // other value makes reset act only on the call where it changes from false to
                    // true, as in the else branch below.
                    if (inports[4].prevalue.iEnum == 1)
                    {
                        if (inports[1].prevalue.bBool == true)
                        {
                            outports[0].prevalue.bBool = false;
                            outports[1].prevalue.dFloat = 0;
                        }
                        else
                        {
                            if (rect.dictTimerLogic[phaseId].last_value == false &&
                                inports[0].prevalue.bBool == true &&
                                rect.dictTimerLogic[phaseId].last_time == 0)
                            {
                                rect.dictTimerLogic[phaseId].last_time += 1;
                                outports[1].prevalue.dFloat = inports[2].prevalue.dFloat;
                                outports[0].prevalue.bBool = true;
                            }
                            else
                            {
                                if (outports[1].prevalue.dFloat > 0)
                                {
                                    // Subtracts the seconds elapsed since the previous call. With
                                    // 250 ms between calls the TickCount difference is 250, so
                                    // 0.25 is removed, and a preset of 2 expires after about eight
                                    // calls. A negative result is clamped to zero just below.
                                    outports[1].prevalue.dFloat -= (Environment.TickCount - rect.dictTimerLogic[phaseId].last_run_time) / (1000.0);

                                    if (outports[1].prevalue.dFloat < 0)
                                    {
                                        outports[1].prevalue.dFloat = 0;
                                    }
                                }

                                // Expiry turns the output off and clears last_time, which re-arms
                                // the pulse for the next rising edge.
                                if (outports[1].prevalue.dFloat <= 0)
                                {
                                    rect.dictTimerLogic[phaseId].last_time = 0;
                                    outports[0].prevalue.bBool = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Edge-triggered reset: only the call on which reset changes from false to
                        // true clears the outputs. While reset stays true after that, the else
                        // path runs, and a rising edge on the signal can start a pulse.
                        if (inports[1].prevalue.bBool == true &&
                            rect.dictTimerLogic[phaseId].last_reset == false)
                        {
                            //输出清零
                            outports[0].prevalue.bBool = false;
                            outports[1].prevalue.dFloat = 0;
                        }
                        else
                        {
                            if (rect.dictTimerLogic[phaseId].last_value == false &&
                                inports[0].prevalue.bBool == true &&
                                rect.dictTimerLogic[phaseId].last_time == 0)
                            {
                                rect.dictTimerLogic[phaseId].last_time += 1;

                                outports[1].prevalue.dFloat = inports[2].prevalue.dFloat;
                                outports[0].prevalue.bBool = true;
                            }
                            else
                            {
                                if (outports[1].prevalue.dFloat > 0)
                                {
                                    outports[1].prevalue.dFloat -= (Environment.TickCount - rect.dictTimerLogic[phaseId].last_run_time) / (1000.0);

                                    if (outports[1].prevalue.dFloat < 0)
                                    {
                                        outports[1].prevalue.dFloat = 0;
                                    }
                                }

                                if (outports[1].prevalue.dFloat <= 0)
                                {
                                    outports[0].prevalue.bBool = false;
                                    rect.dictTimerLogic[phaseId].last_time = 0;
                                }
                            }
                        }
                    }

                    break;
                // Retriggerable pulse. Every rising edge reloads the full preset and sets the
                // output true, even while a pulse is running, so the pulse ends preset seconds
                // after the last edge. With a preset of 5 and edges at 0 s and 3 s, the output
                // stays true until about 8 s.
                case TimerLogic.SETUP.ENUM_TRIGGER_PULSE:            //定时触发

                    if (inports[4].prevalue.iEnum == 1)
                    {
                        if (inports[1].prevalue.bBool == true)
                        {
                            outports[0].prevalue.bBool = false;
                            //清零
                            outports[1].prevalue.dFloat = 0;
                        }
                        else
                        {
                            // No last_time check here, which is what lets a rising edge in the
                            // middle of a pulse restart it.
                            if (rect.dictTimerLogic[phaseId].last_value == false &&
                                inports[0].prevalue.bBool == true)
                            {
                                outports[1].prevalue.dFloat = inports[2].prevalue.dFloat;
                                outports[0].prevalue.bBool = true;
                            }
                            else
                            {
                                if (outports[1].prevalue.dFloat > 0)
                                {
                                    //计算剩余时间
                                    outports[1].prevalue.dFloat -= (Environment.TickCount - rect.dictTimerLogic[phaseId].last_run_time) / (1000.0);

                                    if (outports[1].prevalue.dFloat < 0)
                                    {
                                        outports[1].prevalue.dFloat = 0;
                                    }
                                }

                                if (outports[1].prevalue.dFloat <= 0)
                                {
                                    outports[0].prevalue.bBool = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Same edge-only reset rule as the non-level branch of the plain pulse.
                        if (inports[1].prevalue.bBool == true &&
                            rect.dictTimerLogic[phaseId].last_reset == false)
                        {
                            outports[0].prevalue.bBool = false;
                            outports[1].prevalue.dFloat = 0;
                        }
                        else
                        {
                            if (rect.dictTimerLogic[phaseId].last_value == false &&
                                inports[0].prevalue.bBool == true)
                            {
                                outports[1].prevalue.dFloat = inports[2].prevalue.dFloat;
                                outports[0].prevalue.bBool = true;
                            }
                            else
                            {
                                if (outports[1].prevalue.dFloat > 0)
                                {
                                    //计算剩余时间
                                    outports[1].prevalue.dFloat -= (Environment.TickCount - rect.dictTimerLogic[phaseId].last_run_time) / (1000.0);

                                    if (outports[1].prevalue.dFloat < 0)
                                    {
                                        outports[1].prevalue.dFloat = 0;
                                    }
                                }

                                if (outports[1].prevalue.dFloat <= 0)
                                {
                                    outports[0].prevalue.bBool = false;
                                }
                            }
                        }
                    }
                    break;

                // On-delay. The output turns true only after the signal has stayed true for the
                // preset time. Reset acts on every call where it is true, whatever inports[4]
                // holds.
                case TimerLogic.SETUP.ENUM_ON_DELAY:             //接通延时

                    if (inports[1].prevalue.bBool == true)
                    {
                        //输出清零
                        outports[0].prevalue.bBool = false;
                        outports[1].prevalue.dFloat = 0;
                    }
                    else
                    {
                        // A falling edge abandons the delay: output false and remaining 0. This is
                        // checked before the load step, so the two cannot both happen on one call.
                        if (rect.dictTimerLogic[phaseId].last_value == true && inports[0].prevalue.bBool == false)
                        {
                            //停机执行下次ON有关数据清零
                            outports[0].prevalue.bBool = false;
                            outports[1].prevalue.dFloat = 0;
                        }

                        // Loads the preset with the output false on a rising edge, or on any call
                        // where the signal is true and reset was true on the previous call. The
                        // second case restarts the delay when reset is released while the signal
                        // is already held high.
                        if ((rect.dictTimerLogic[phaseId].last_value == false && inports[0].prevalue.bBool == true) ||
                             (inports[0].prevalue.bBool == true && rect.dictTimerLogic[phaseId].last_reset == true))
                        {
                            //设置给定时间
                            outports[1].prevalue.dFloat = inports[2].prevalue.dFloat;

                            outports[0].prevalue.bBool = false;
                            break;
                        }
                        else
                        {
                            // Counts down only while the signal is true. When the remaining time
                            // reaches 0, the output turns true and stays true until a falling edge
                            // or a reset. With a preset of 3, the output turns on about 3 s after
                            // the signal rises.
                            if (outports[1].prevalue.dFloat > 0 && inports[0].prevalue.bBool == true)
                            {
                                //计算剩余时间
                                outports[1].prevalue.dFloat -= (Environment.TickCount - rect.dictTimerLogic[phaseId].last_run_time) / (1000.0);

                                if (outports[1].prevalue.dFloat <= 0)
                                {
                                    outports[1].prevalue.dFloat = 0;
                                    outports[0].prevalue.bBool = true;
                                }
                            }
                        }
                    }
                    break;

                // On-delay with memory. A rising edge loads the preset. Once the countdown reaches
                // 0 the output latches true, and only reset turns it off again.
                case TimerLogic.SETUP.ENUM_ON_DELAY_WITH_MEMORY:          //带记忆接通延时

                    if (inports[1].prevalue.bBool == true)
                    {
                        //输出清零
                        outports[0].prevalue.bBool = false;
                        outports[1].prevalue.dFloat = 0;
                    }
                    else
                    {
                        // The break skips the countdown on the loading call, so the full preset is
                        // kept for the next call.
                        if (rect.dictTimerLogic[phaseId].last_value == false && inports[0].prevalue.bBool == true)
                        {
                            outports[1].prevalue.dFloat = inports[2].prevalue.dFloat;
                            break;
                        }
                        // A falling edge sets the remaining time to 0, which stops the countdown
                        // below without changing the output.
                        if (rect.dictTimerLogic[phaseId].last_value == true && inports[0].prevalue.bBool == false)
                        {
                            outports[1].prevalue.dFloat = 0;
                        }

                        if (outports[1].prevalue.dFloat > 0)
                        {
                            //计算剩余时间
                            outports[1].prevalue.dFloat -= (Environment.TickCount - rect.dictTimerLogic[phaseId].last_run_time) / (1000.0);

                            if (outports[1].prevalue.dFloat < 0)
                            {
                                outports[1].prevalue.dFloat = 0;
                            }
                            // This is reached only inside the countdown block, so the output
                            // latches true on the call where the remaining time runs out.
                            if (outports[1].prevalue.dFloat <= 0)
                            {
                                outports[0].prevalue.bBool = true;
                            }
                        }
                    }
                    break;

                // Off-delay. While the signal is true the output is true and the remaining time is
                // 0. On a falling edge the output stays true and the preset starts counting down,
                // and the output turns false when the countdown expires.
                case TimerLogic.SETUP.ENUM_OFF_DELY:           //断电延时

                    if (inports[1].prevalue.bBool == true)
                    {
                        //输出清零

                        outports[0].prevalue.bBool = false;
                        outports[1].prevalue.dFloat = 0;
                    }
                    else
                    {
                        // The break keeps the full preset for this call. Without it, the
                        // true-signal branch would not run, but the countdown would immediately
                        // subtract the time since the previous call.
                        if (rect.dictTimerLogic[phaseId].last_value == true && inports[0].prevalue.bBool == false)
                        {
                            //ON置位，设置时间
                            outports[0].prevalue.bBool = true;
                            outports[1].prevalue.dFloat = inports[2].prevalue.dFloat;
                            break;
                        }

                        // A true signal cancels any running off-delay and holds the output on.
                        if (inports[0].prevalue.bBool == true)
                        {
                            //清零
                            outports[1].prevalue.dFloat = 0;
                            outports[0].prevalue.bBool = true;
                        }
                        if (outports[1].prevalue.dFloat > 0)
                        {
                            //计算剩余时间
                            outports[1].prevalue.dFloat -= (Environment.TickCount - rect.dictTimerLogic[phaseId].last_run_time) / (1000.0);

                            if (outports[1].prevalue.dFloat <= 0)
                            {
                                outports[1].prevalue.dFloat = 0;
                                outports[0].prevalue.bBool = false;
                            }
                        }
                    }
                    break;

                // Free-running generator. While the signal is true, the output toggles every
                // preset seconds: a preset of 2 gives 2 s on, 2 s off, and so on. last_time
                // records whether a cycle is in progress.
                case TimerLogic.SETUP.ENUM_FREE_RUNNING:       //循环发生器

                    if (inports[1].prevalue.bBool == true)
                    {
                        //输出清零
                        outports[0].prevalue.bBool = false;
                        outports[1].prevalue.dFloat = 0;
                        rect.dictTimerLogic[phaseId].last_time = 0;
                    }
                    else
                    {
                        if (inports[0].prevalue.bBool == true)
                        {
                            // The first true call of a cycle starts with the output on and the
                            // full preset loaded.
                            if (rect.dictTimerLogic[phaseId].last_time == 0)
                            {
                                rect.dictTimerLogic[phaseId].last_time++;
                                outports[0].prevalue.bBool = true;
                                outports[1].prevalue.dFloat = inports[2].prevalue.dFloat;
                                break;
                            }
                            else
                            {
                                outports[1].prevalue.dFloat -= (Environment.TickCount - rect.dictTimerLogic[phaseId].last_run_time) / (1000.0);

                                if (outports[1].prevalue.dFloat <= 0)
                                {
                                    // On expiry the output is inverted and the full preset
                                    // reloaded. Any overshoot below zero is dropped, so each half
                                    // period is measured from the call that saw the expiry.
                                    outports[0].prevalue.bBool = !outports[0].prevalue.bBool;

                                    outports[1].prevalue.dFloat = inports[2].prevalue.dFloat;
                                }
                            }
                        }
                        else
                        {
                            // With the signal false, a running half period is allowed to finish
                            // and then the output turns off. If nothing is running, the output
                            // turns off at once. Clearing last_time makes the next true signal
                            // start a fresh cycle with the output on.
                            if (outports[1].prevalue.dFloat > 0)
                            {
                                //计算剩余时间
                                outports[1].prevalue.dFloat -= (Environment.TickCount - rect.dictTimerLogic[phaseId].last_run_time) / (1000.0);

                                if (outports[1].prevalue.dFloat <= 0)
                                {
                                    if (outports[0].prevalue.bBool == true)
                                    {
                                        outports[0].prevalue.bBool = false;
                                    }
                                    outports[1].prevalue.dFloat = 0;
                                }
                            }
                            else
                            {
                                outports[0].prevalue.bBool = false;
                                outports[1].prevalue.dFloat = 0;
                            }
                            rect.dictTimerLogic[phaseId].last_time = 0;
                        }
                    }
                    break;

                // Minimum on-time. A rising edge turns the output on at once. The output then
                // stays on for at least the preset time even if the signal drops, and afterwards
                // follows the signal.
                case TimerLogic.SETUP.ENUM_MIN_ON:       //最小接通继电器

                    if (inports[1].prevalue.bBool == true)
                    {
                        //输出清零
                        outports[0].prevalue.bBool = false;
                        outports[1].prevalue.dFloat = 0;
                    }
                    else
                    {
                        if (rect.dictTimerLogic[phaseId].last_value == false && inports[0].prevalue.bBool == true)
                        {
                            outports[0].prevalue.bBool = true;
                            // The preset is loaded only when no countdown is running, so a rising
                            // edge during a running countdown does not extend it.
                            if (outports[1].prevalue.dFloat == 0)
                            {
                                //设置给定时间
                                outports[1].prevalue.dFloat = inports[2].prevalue.dFloat;
                            }
                            else
                            {
                            }
                        }
                        else
                        {
                            if (outports[1].prevalue.dFloat > 0)
                            {
                                //计算剩余时间
                                outports[1].prevalue.dFloat -= (Environment.TickCount - rect.dictTimerLogic[phaseId].last_run_time) / (1000.0);

                                // At expiry an output that is on takes the signal's current level.
                                // If the signal is already false, the output turns off on this
                                // call.
                                if (outports[1].prevalue.dFloat <= 0)
                                {
                                    if (outports[0].prevalue.bBool == true)
                                    {
                                        outports[0].prevalue.bBool = inports[0].prevalue.bBool;
                                    }
                                    outports[1].prevalue.dFloat = 0;
                                }
                            }
                            else
                            {
                                // Outside a countdown the output simply follows the signal.
                                outports[0].prevalue.bBool = inports[0].prevalue.bBool;
                                outports[1].prevalue.dFloat = 0;
                            }
                        }
                    }
                    break;

                // Minimum off-time, the mirror of the minimum on-time. A falling edge turns the
                // output off at once and keeps it off for at least the preset time.
                case TimerLogic.SETUP.ENUM_MIN_OFF:         //最小断电继电器

                    if (inports[1].prevalue.bBool == true)
                    {
                        //输出清零
                        outports[0].prevalue.bBool = false;
                        outports[1].prevalue.dFloat = 0;
                    }
                    else
                    {
                        if (rect.dictTimerLogic[phaseId].last_value == true && inports[0].prevalue.bBool == false)
                        {
                            outports[0].prevalue.bBool = false;
                            if (outports[1].prevalue.dFloat == 0)
                            {
                                //设置给定时间
                                outports[1].prevalue.dFloat = inports[2].prevalue.dFloat;
                            }
                            else
                            {
                            }
                        }
                        else
                        {
                            if (outports[1].prevalue.dFloat > 0)
                            {
                                //计算剩余时间
                                outports[1].prevalue.dFloat -= (Environment.TickCount - rect.dictTimerLogic[phaseId].last_run_time) / (1000.0);

                                // During this countdown the output is already off, so the inner
                                // test does not change it at expiry. Only the remaining time is
                                // cleared here, and from the next call the else branch makes the
                                // output follow the signal.
                                if (outports[1].prevalue.dFloat <= 0)
                                {
                                    if (outports[0].prevalue.bBool == true)
                                    {
                                        outports[0].prevalue.bBool = inports[0].prevalue.bBool;
                                    }
                                    outports[1].prevalue.dFloat = 0;
                                }
                            }
                            else
                            {
                                outports[0].prevalue.bBool = inports[0].prevalue.bBool;
                                outports[1].prevalue.dFloat = 0;
                            }
                        }
                    }
                    break;

                // Cancelable pulse. A rising edge starts or restarts a pulse of the preset length.
                // The pulse ends when the preset expires or as soon as the signal goes false,
                // whichever comes first, so the output is on at most preset seconds and only while
                // the signal stays true.
                case TimerLogic.SETUP.ENUM_CANCELABLE_PULSE:

                    if (inports[4].prevalue.iEnum == 1)
                    {
                        if (inports[1].prevalue.bBool == true)
                        {
                            outports[0].prevalue.bBool = false;
                            outports[1].prevalue.dFloat = 0;
                        }
                        else
                        {
                            if (rect.dictTimerLogic[phaseId].last_value == false &&
                                inports[0].prevalue.bBool == true)
                            {
                                outports[1].prevalue.dFloat = inports[2].prevalue.dFloat;
                                outports[0].prevalue.bBool = true;
                            }
                            else
                            {
                                // A running pulse is cut short on the first call that sees the
                                // signal false, before any time is subtracted.
                                if (outports[1].prevalue.dFloat > 0)
                                {
                                    ////收到断开信号,关闭
                                    if (inports[0].prevalue.bBool == false)
                                    {
                                        outports[0].prevalue.bBool = false;
                                        outports[1].prevalue.dFloat = 0;
                                    }
                                    else //计算剩余时间
                                    {
                                        outports[1].prevalue.dFloat -= (Environment.TickCount - rect.dictTimerLogic[phaseId].last_run_time) / (1000.0);

                                        if (outports[1].prevalue.dFloat <= 0)
                                        {
                                            outports[0].prevalue.bBool = false;
                                            outports[1].prevalue.dFloat = 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Edge-only reset, as in the other modes when inports[4] is not 1.
                        if (rect.dictTimerLogic[phaseId].last_reset == false &&
                            inports[1].prevalue.bBool == true)
                        {
                            outports[0].prevalue.bBool = false;
                            outports[1].prevalue.dFloat = 0;
                        }
                        else
                        {
                            if (rect.dictTimerLogic[phaseId].last_value == false &&
                                inports[0].prevalue.bBool == true)
                            {
                                outports[1].prevalue.dFloat = inports[2].prevalue.dFloat;
                                outports[0].prevalue.bBool = true;
                            }
                            else
                            {
                                if (outports[1].prevalue.dFloat > 0)
                                {
                                    ////收到断开信号,关闭
                                    if (inports[0].prevalue.bBool == false)
                                    {
                                        outports[0].prevalue.bBool = false;
                                        outports[1].prevalue.dFloat = 0;
                                    }
                                    else //计算剩余时间
                                    {
                                        outports[1].prevalue.dFloat -= (Environment.TickCount - rect.dictTimerLogic[phaseId].last_run_time) / (1000.0);

                                        if (outports[1].prevalue.dFloat <= 0)
                                        {
                                            outports[0].prevalue.bBool = false;
                                            outports[1].prevalue.dFloat = 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;

                // Delay on and off. The output follows the signal, but each change takes effect
                // preset seconds after the signal changes. onoffmode holds the pending action: 1
                // turns the output on at expiry, 0 turns it off, and 3 means nothing is pending.
                case TimerLogic.SETUP.ENUM_DELAY_ONOFF:

                    if (inports[1].prevalue.bBool == true)
                    {
                        //输出清零
                        outports[0].prevalue.bBool = false;
                        outports[1].prevalue.dFloat = 0;
                    }
                    else
                    {
                        // Starts a delayed turn-off. It triggers on a falling edge while the
                        // output is on, or when the signal is false right after a reset was held,
                        // in both cases only if the signal differs from the output.
                        if (((rect.dictTimerLogic[phaseId].last_value == true && inports[0].prevalue.bBool == false && outports[0].prevalue.bBool == true) ||
                         (inports[0].prevalue.bBool == false && rect.dictTimerLogic[phaseId].last_reset == true)) &&
                            inports[0].prevalue.bBool != outports[0].prevalue.bBool)
                        {
                            //设置给定时间
                            outports[1].prevalue.dFloat = inports[2].prevalue.dFloat;
                            rect.dictTimerLogic[phaseId].onoffmode = 0;
                            break;
                        }

                        // Starts a delayed turn-on. It triggers on a rising edge while the output
                        // is off, or when the signal is true on the call after reset was true.
                        if ((rect.dictTimerLogic[phaseId].last_value == false && inports[0].prevalue.bBool == true && outports[0].prevalue.bBool == false) ||
                        (inports[0].prevalue.bBool == true && rect.dictTimerLogic[phaseId].last_reset == true))
                        {
                            //设置给定时间
                            outports[1].prevalue.dFloat = inports[2].prevalue.dFloat;
                            rect.dictTimerLogic[phaseId].onoffmode = 1;
                            break;
                        }

                        // The signal changed back to match the output before the delay expired, so
                        // the pending change is dropped. With a preset of 2, a signal that is true
                        // for 1 s and then false while the output is still off lands in the
                        // else-if below: remaining 0, mode 3.
                        if (rect.dictTimerLogic[phaseId].last_value == false && inports[0].prevalue.bBool == true && outports[0].prevalue.bBool == true)
                        {
                            outports[1].prevalue.dFloat = 0;
                            rect.dictTimerLogic[phaseId].onoffmode = 3;
                        }
                        else if (rect.dictTimerLogic[phaseId].last_value == true && inports[0].prevalue.bBool == false && outports[0].prevalue.bBool == false)
                        {
                            outports[1].prevalue.dFloat = 0;
                            rect.dictTimerLogic[phaseId].onoffmode = 3;
                        }

                        if (outports[1].prevalue.dFloat > 0)
                        {
                            //计算剩余时间
                            outports[1].prevalue.dFloat -= (Environment.TickCount - rect.dictTimerLogic[phaseId].last_run_time) / (1000.0);

                            // At expiry the pending action is applied and onoffmode goes back to
                            // 3, so a later expiry cannot reapply it.
                            if (outports[1].prevalue.dFloat <= 0)
                            {
                                outports[1].prevalue.dFloat = 0;
                                if (rect.dictTimerLogic[phaseId].onoffmode == 1)
                                    outports[0].prevalue.bBool = true;
                                else if (rect.dictTimerLogic[phaseId].onoffmode == 0)
                                    outports[0].prevalue.bBool = false;
                                rect.dictTimerLogic[phaseId].onoffmode = 3;
                            }
                        }
                    }
                    break;
            }


            // Saves this call's inputs, outputs and time. The next call's edge checks and
            // elapsed-time subtraction depend on these values, so this must stay after the switch
            // and run on every path.
            rect.dictTimerLogic[phaseId].last_value = inports[0].prevalue.bBool;
            rect.dictTimerLogic[phaseId].last_reset = inports[1].prevalue.bBool;
            rect.dictTimerLogic[phaseId].last_output = outports[0].prevalue.bBool;
            rect.dictTimerLogic[phaseId].last_tmrleft = outports[1].prevalue.dFloat;
            rect.dictTimerLogic[phaseId].last_run_time = Environment.TickCount;
        }

        /// <summary>
        /// State-selection block: only refreshes its inputs from upstream and sets no output here.
        /// </summary>
        public static void INST_STATE_SELECTION(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null) return;

            foreach (var port in inports)
            {
                var portlocal = func.FindPortById(port.InCellId, port.InPortId);
                if (portlocal != null && portlocal.prevalue != null) port.prevalue.CopyValue(portlocal.prevalue);
            }
        }

        /// <summary>
        /// Error block: refreshes its inputs from upstream and computes nothing more.
        /// </summary>
        public static void INST_ERROR(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null) return;

            foreach (var port in inports)
            {
                var portlocal = func.FindPortById(port.InCellId, port.InPortId);
                if (portlocal != null && portlocal.prevalue != null) port.prevalue.CopyValue(portlocal.prevalue);
            }
        }

        /// <summary>
        /// 系统变量
        /// </summary>
        /// <param name="func"></param>
        /// <param name="rect"></param>
        /// <param name="inports"></param>
        /// <param name="outports"></param>
        /// <param name="dicAttrs"></param>
        /// <returns></returns>
        public static void INST_SYSTEM_VARIABLE(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null) return;

            foreach (var port in inports)
            {
                var portlocal = func.FindPortById(port.InCellId, port.InPortId);
                if (portlocal != null && portlocal.prevalue != null) port.prevalue.CopyValue(portlocal.prevalue);
            }

            DateTime dtime = new DateTime();

            // Saved clock values use the same key scheme as the timer. Output ports 0 to 6 carry
            // year, month, day, weekday, hour, minute and second. Port 7 carries the running
            // seconds.
            string phaseId = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();

            // The first call seeds the clock from the values the outputs already hold, and the
            // running seconds from outport 7. Both time bases are stored as whole seconds of
            // TickCount. No output is computed on this call.
            if (!rect.dicSysLogic.ContainsKey(phaseId))
            {
                SysLogic logic = new SysLogic();

                logic.last_year = (int)outports[0].prevalue.dFloat;
                logic.last_month = (int)outports[1].prevalue.dFloat;
                logic.last_day = (int)outports[2].prevalue.dFloat;

                logic.last_hour = (int)outports[4].prevalue.dFloat;
                logic.last_minutes = (int)outports[5].prevalue.dFloat;
                logic.last_second = (int)outports[6].prevalue.dFloat;

                logic.last_runtime = Environment.TickCount / 1000;

                logic.runtime = outports[7].prevalue.dFloat;

                logic.start_runtime = Environment.TickCount / 1000;

                // The remembered set-trigger is seeded only when the block has at least seven
                // inputs. With fewer inputs the clock cannot be set and only runs on.
                if (inports.Count >= 7) logic.last_trigSet = inports[0].defvalue.bBool;

                rect.dicSysLogic.Add(phaseId, logic);
            }
            else
            {
                // Running seconds are the whole seconds since the first call plus the seeded
                // runtime. For example, with a start of 50, a current 80 and a seed of 10, the
                // output is 40. This is computed before the try, so it still updates when building
                // the date throws.
                outports[7].prevalue.dFloat = Environment.TickCount / 1000 - rect.dicSysLogic[phaseId].start_runtime + rect.dicSysLogic[phaseId].runtime;
                try
                {
                    if (inports.Count >= 7)
                    {
                        // The clock is set on the rising edge of inports[0], and only when the
                        // year in inports[1] lies between 2000 and 2099. inports[2] to inports[6]
                        // give month, day, hour, minute and second.
                        if (inports[0].prevalue.bBool == true &&
                            rect.dicSysLogic[phaseId].last_trigSet == false &&
                            (int)inports[1].prevalue.dFloat >= 2000 &&
                            (int)inports[1].prevalue.dFloat <= 2099)
                        {
                            // Month is taken modulo 13 (0–12), hour modulo 24 and minute and
                            // second modulo 60: month 14 becomes 1 and minute 75 becomes 15. Day
                            // is not wrapped. An impossible date such as month 0 or 31 April makes
                            // DateTime throw ArgumentOutOfRangeException, and the empty catch ends
                            // the call with the date outputs unchanged.
                            dtime = new DateTime((int)inports[1].prevalue.dFloat, (int)inports[2].prevalue.dFloat % 13, (int)inports[3].prevalue.dFloat,
                                (int)inports[4].prevalue.dFloat % 24, (int)inports[5].prevalue.dFloat % 60, (int)inports[6].prevalue.dFloat % 60);

                            outports[0].prevalue.dFloat = rect.dicSysLogic[phaseId].last_year = dtime.Year;

                            outports[1].prevalue.dFloat = rect.dicSysLogic[phaseId].last_month = dtime.Month;

                            outports[2].prevalue.dFloat = rect.dicSysLogic[phaseId].last_day = dtime.Day;

                            outports[4].prevalue.dFloat = rect.dicSysLogic[phaseId].last_hour = dtime.Hour;

                            outports[5].prevalue.dFloat = rect.dicSysLogic[phaseId].last_minutes = dtime.Minute;

                            outports[6].prevalue.dFloat = rect.dicSysLogic[phaseId].last_second = dtime.Second;

                            // Weekday runs from Monday 1 to Sunday 7. DayOfWeek gives Sunday as 0,
                            // so it is mapped to 7.
                            outports[3].prevalue.dFloat = dtime.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)dtime.DayOfWeek;

                            rect.dicSysLogic[phaseId].last_runtime = Environment.TickCount / 1000;
                            rect.dicSysLogic[phaseId].last_trigSet = inports[0].prevalue.bBool;
                            // Returning skips the advance step, so the set value is shown exactly
                            // on this call. last_runtime is reset to now, so the clock advances
                            // from the moment it was set.
                            return;
                        }
                    }

                    // A normal tick rebuilds the date from the stored fields and adds the whole
                    // seconds since last_runtime, letting DateTime handle rollovers. With
                    // last_runtime 100 and TickCount 102500, which gives 102, 2 s are added and
                    // 23:59:59 becomes 00:00:01 of the next day. If the stored fields do not form
                    // a valid date, for example when seeded from zero outputs, this throws on
                    // every call and the outputs stay as they were.
                    dtime = new DateTime(rect.dicSysLogic[phaseId].last_year, rect.dicSysLogic[phaseId].last_month, rect.dicSysLogic[phaseId].last_day,
                        rect.dicSysLogic[phaseId].last_hour, rect.dicSysLogic[phaseId].last_minutes, rect.dicSysLogic[phaseId].last_second);
                    
                    dtime = dtime.AddSeconds((Environment.TickCount / 1000 - rect.dicSysLogic[phaseId].last_runtime));

                    outports[0].prevalue.dFloat = rect.dicSysLogic[phaseId].last_year = dtime.Year;

                    outports[1].prevalue.dFloat = rect.dicSysLogic[phaseId].last_month = dtime.Month;

                    outports[2].prevalue.dFloat = rect.dicSysLogic[phaseId].last_day = dtime.Day;

                    outports[4].prevalue.dFloat = rect.dicSysLogic[phaseId].last_hour = dtime.Hour;

                    outports[5].prevalue.dFloat = rect.dicSysLogic[phaseId].last_minutes = dtime.Minute;

                    outports[6].prevalue.dFloat = rect.dicSysLogic[phaseId].last_second = dtime.Second;

                    outports[3].prevalue.dFloat = dtime.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)dtime.DayOfWeek;

                    rect.dicSysLogic[phaseId].last_runtime = Environment.TickCount / 1000;

                    // Remembers the trigger level so the next call can detect a rising edge.
                    if (inports.Count >= 7)
                        rect.dicSysLogic[phaseId].last_trigSet = inports[0].prevalue.bBool;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// N循环
        /// </summary>
        /// <param name="func"></param>
        /// <param name="rect"></param>
        /// <param name="inports"></param>
        /// <param name="outports"></param>
        /// <param name="dicAttrs"></param>
        /// <returns></returns>
        public static void INST_NCYC(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null) return;

            foreach (var port in inports)
            {
                var portlocal = func.FindPortById(port.InCellId, port.InPortId);
                if (portlocal != null && portlocal.prevalue != null) port.prevalue.CopyValue(portlocal.prevalue);
            }

            // Counter key, built the same way as for the other blocks with saved values.
            string phaseId = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();

            // The first call registers a count of 0. Later calls first restore the output from the
            // stored count.
            if (!rect.dictNcyc.ContainsKey(phaseId))
            {
                rect.dictNcyc.Add(phaseId, 0);
            }
            else
            {
                outports[0].prevalue.dFloat = rect.dictNcyc[phaseId];
            }

            // Adds one per call while the count is below inports[0], then resets to 0 on the next
            // call. A limit of 3 gives 1, 2, 3, 0, 1 and so on. A limit of 2.5 gives the same
            // sequence, since 2 < 2.5 still counts up to 3. A limit of 0 or below keeps the output
            // at 0.
            if (outports.Count >= 1)
                if (rect.dictNcyc[phaseId] < inports[0].prevalue.dFloat)
                {
                    outports[0].prevalue.dFloat = ++rect.dictNcyc[phaseId];
                }
                else
                {
                    outports[0].prevalue.dFloat = rect.dictNcyc[phaseId] = 0;
                }
        }

        /// <summary>
        /// 设备状态输入
        /// </summary>
        /// <param name="func"></param>
        /// <param name="rect"></param>
        /// <param name="inports"></param>
        /// <param name="outports"></param>
        /// <param name="dicAttrs"></param>
        /// <returns></returns>
        public static void INST_DEV_STATE(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            // Device-state input: only the upstream refresh of its inputs happens here.
            if (func == null || rect == null || inports == null || outports == null) return;

            foreach (var port in inports)
            {
                var portlocal = func.FindPortById(port.InCellId, port.InPortId);
                if (portlocal != null && portlocal.prevalue != null) port.prevalue.CopyValue(portlocal.prevalue);
            }

        }

        /// <summary>
        /// 端口状态输入
        /// </summary>
        /// <param name="func"></param>
        /// <param name="rect"></param>
        /// <param name="inports"></param>
        /// <param name="outports"></param>
        /// <param name="dicAttrs"></param>
        /// <returns></returns>
        public static void INST_PORT_STATE(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            // Port-state input: refreshes its inputs and sets nothing else.
            if (func == null || rect == null || inports == null || outports == null) return;

            foreach (var port in inports)
            {
                var portlocal = func.FindPortById(port.InCellId, port.InPortId);
                if (portlocal != null && portlocal.prevalue != null) port.prevalue.CopyValue(portlocal.prevalue);
            }

        }

        /// <summary>
        /// 端口状态输入
        /// </summary>
        /// <param name="func"></param>
        /// <param name="rect"></param>
        /// <param name="inports"></param>
        /// <param name="outports"></param>
        /// <param name="dicAttrs"></param>
        /// <returns></returns>
        public static void INST_DEVICE_STATE(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            // Only copies upstream values into the inputs, like the port-state block above.
            if (func == null || rect == null || inports == null || outports == null) return;

            foreach (var port in inports)
            {
                var portlocal = func.FindPortById(port.InCellId, port.InPortId);
                if (portlocal != null && portlocal.prevalue != null) port.prevalue.CopyValue(portlocal.prevalue);
            }

        }

        /// <summary>
        /// 属性输入
        /// </summary>
        /// <param name="func"></param>
        /// <param name="rect"></param>
        /// <param name="inports"></param>
        /// <param name="outports"></param>
        /// <param name="dicAttrs"></param>
        /// <returns></returns>
        public static void INST_OBJ_PROPERTY(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            // Property input: refreshes its inputs from upstream and computes no output.
            if (func == null || rect == null || inports == null || outports == null) return;

            foreach (var port in inports)
            {
                var portlocal = func.FindPortById(port.InCellId, port.InPortId);
                if (portlocal != null && portlocal.prevalue != null) port.prevalue.CopyValue(portlocal.prevalue);
            }

        }

        /// <summary>
        /// LED block: pulls its inputs from upstream and does nothing further here.
        /// </summary>
        public static void INST_LED(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null) return;

            foreach (var port in inports)
            {
                var portlocal = func.FindPortById(port.InCellId, port.InPortId);
                if (portlocal != null && portlocal.prevalue != null) port.prevalue.CopyValue(portlocal.prevalue);
            }
        }

        /// <summary>
        /// PIDI指令
        /// </summary>
        /// <param name="func"></param>
        /// <param name="rect"></param>
        /// <param name="inports"></param>
        /// <param name="outports"></param>
        /// <param name="dicAttrs"></param>
        /// <returns></returns>
        public static void INST_PIDI(FuncUnit func, RectUnit rect, List<PortUnit> inports, List<PortUnit> outports, Dictionary<string, string> dicAttrs = null)
        {
            if (func == null || rect == null || inports == null || outports == null) return;

            foreach (var port in inports)
            {
                var portlocal = func.FindPortById(port.InCellId, port.InPortId);
                if (portlocal != null && portlocal.prevalue != null) port.prevalue.CopyValue(portlocal.prevalue);
            }

            // PIDI needs exactly seven inputs. Otherwise it returns after the refresh and leaves
            // the output untouched.
            if (inports.Count != 7)
            {
                return;
            }

            // Inputs in order are MV, SP, Mode, G, Ti, Td and DZ. Mode is truncated to an integer.
            double MV = inports[0].prevalue.dFloat;
            double SP = inports[1].prevalue.dFloat;
            int Mode = (int)inports[2].prevalue.dFloat;
            double G = inports[3].prevalue.dFloat;
            double Ti = inports[4].prevalue.dFloat;
            double Td = inports[5].prevalue.dFloat;
            double DZ = inports[6].prevalue.dFloat;

            // ControlInt and StrokeTime come from the block's attributes rather than ports, so
            // dicAttrs must be non-null and hold both keys. An ASCII comma or a full-width comma
            // is turned into a dot before parsing with the invariant culture, so "1,5" and "1.5"
            // both give 1.5.
            double ControlInt = Convert.ToDouble(dicAttrs["ControlInt"].Replace(',', '.').Replace("，", "."), System.Globalization.CultureInfo.InvariantCulture);
            double StrokeTime = Convert.ToDouble(dicAttrs["StrokeTime"].Replace(',', '.').Replace("，", "."), System.Globalization.CultureInfo.InvariantCulture);

            double ret = 0;

            // Writes every call's parameters to the console.
            Console.WriteLine(String.Format("pida param SP:{0},MV:{1},MODE:{2},G:{3},Ti:{4},Td:{5},DZ:{6},ControlInt:{7},StrokeTime:{8}",
                SP, MV, Mode, G, Ti, Td, DZ, ControlInt, StrokeTime));

            PIDA_PIDI_Logic logic;

            string phaseId = Json2Cct.GetInstance().simuFuncId.ToString() + rect.rectid.ToString();
            // The controller values are created once per key. pidaWorkInt is taken from ControlInt
            // only at creation, while ControlInt itself is refreshed on every call below.
            if (!rect.dictPIDA_PIDI.ContainsKey(phaseId))
            {
                logic = new PIDA_PIDI_Logic();
                logic.pidaWorkInt = ControlInt;
                rect.dictPIDA_PIDI.Add(phaseId, logic);
            }

            if (rect.dictPIDA_PIDI.ContainsKey(phaseId))
            {
                // Every parameter is copied in on each call, so changes to inputs or attributes
                // take effect at once. execPIDI works on this stored object, which keeps its
                // values between calls.
                logic = rect.dictPIDA_PIDI[phaseId];

                logic.Mode = Mode;
                logic.SP = SP;
                logic.MV = MV;
                logic.G = G;
                logic.Ti = Ti;
                logic.Td = Td;
                logic.DZ = DZ;
                logic.StrokeTime = StrokeTime;
                logic.ControlInt = ControlInt;
                // ProgramCycle is the interval PgmMgr reports for the simulated program divided by
                // 1000.0, so 100 becomes 0.1.
                logic.ProgramCycle = PgmMgr.GetInstance().Program_interval(Json2Cct.GetInstance().SimuPgmId) / 1000.0;

                ret = logic.execPIDI();
            }
            else
            {
                ret = 0;
            }

            // The result is written only when the block has exactly one output port.
            if (outports.Count == 1)
            {
                outports[0].prevalue.dFloat = ret;
            }
        }

    }
}
