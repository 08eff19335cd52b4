/*
 * An incremental PID controller: the caller sets inputs, gains and timing in public fields before
 * each call, and step history stays in private fields. execPIDA returns TSg plus a limited
 * increment once ProgramCycle has added up to ControlInt. execPIDI returns a signed actuation time
 * per cycle, chosen by Mode, and spreads a long step over several cycles. Both share pidaWorkInt
 * and the MV and error history. ProgramCycle must be positive and Ti and ControlInt nonzero,
 * because the code divides by them.
 */
using System;

namespace PELNOZA
{
    public class PIDA_PIDI_Logic
    {
        /// <summary>
        /// Values of the block's MODE input: 1 follows the valve position, 2 runs the controller,
        /// 3 drives to UMax, 4 to UMin.
        /// </summary>
        public enum PIDA_PIDI_MODE_OPT
        {
            PIDA_MODE_OPT1 = 1,
            PIDA_MODE_OPT2 = 2,
            PIDA_MODE_OPT3 = 3,
            PIDA_MODE_OPT4 = 4,
        }

        /*      设定值 */
        public double SP = 0;
        /*     测量值 */
        public double MV = 0;
        /*     动作方向增益 */
        public double G = 0;
        /*       积分时间常数 */
        public double Ti = 0;
        /*       微分时间常数 */
        public double Td = 0;
        /*        死区值 */
        public double DZ = 0;
        /*    动作方向 ，1：正作用 ，2：反作用 */
        public int Mode = 0;
        /*      执行器上次动作方向 */
        public int LastMode = 0;
        /*    联动阀门当前开度值 */
        public double TSg = 0;
        /*  上下限使能*/
        public bool MaxminEnable = false;
        /*       应用增量限幅后的输出增量最大值（开度值）  */
        public double UMax = 0;
        /*      应用增量限幅后的输出增量最小值(开度值) */
        public double UMin = 0;
        /*      执行器全行程动作时间（秒） */
        public double StrokeTime = 0;
        /*      执行器控制间隔时间 */
        public double ControlInt = 0;
        public double ProgramCycle = 0;

        /// <summary>
        /// lastMV and prevMV are MV one and two steps back; the derivative uses their second
        /// difference, so it reacts to MV changes, not SP changes.
        /// </summary>
        private double lastMV = 0;
        private double prevMV = 0;
        private double lastError = 0;

        public double pidaWorkInt = 0;
        private int pidaWorkTimes = 0;

        /// <summary>
        /// Actuation time still owed from the last step, kept as a magnitude; its sign sits in
        /// pidiExecRemainDir as 1 or -1.
        /// </summary>
        private double pidiExecRemain = 0;
        private int pidiExecRemainDir = 0;

        public void clean()
        {
            lastMV = 0;
            prevMV = 0;
            lastError = 0;

            pidaWorkInt = 0;

            pidiExecRemain = 0;
            pidiExecRemainDir = 1;
        }

        /*增量PID算法*/
        public double IncrementaPorPD()
        {
            // Gain times error minus Td times MV change per ControlInt: SP 50, MV 48, G 2 and Td 0
            // give 4. It updates only lastMV, which the other paths share.
            double error = SP - MV;
            if (Math.Abs(error) < DZ)
                return 0;

            double proportional = G * error;
            double derivative = Td * (MV - lastMV) / ControlInt;
            double outputIncrement = proportional - derivative;
            lastMV = MV;

            return outputIncrement;
        }

        public double IncrementaPIDA()
        {
            double error = SP - MV;
            // Inside the dead zone it returns 0 and keeps the old history, so the next active
            // step's proportional term spans the whole error change since the last step.
            if (Math.Abs(error) < DZ) return 0;

            // Velocity form: G 2, error 4 after 3, ControlInt 10, Ti 60 and steady MV give 2
            // proportional plus 1.33 integral, an increment of 3.33.
            double proportional = G * (error - lastError);
            double integral = G * ControlInt * error / Ti;
            double derivative = G * (MV - 2 * lastMV + prevMV) * Td / ControlInt;
            double outputIncrement = proportional + integral - derivative;
            Console.WriteLine($"proportional:{proportional},integral:{integral},derivative:{derivative}");

            // 执行器最大增量判断
            if (MaxminEnable && StrokeTime > 0 && UMax > UMin && StrokeTime > ControlInt)
            {
                double duMax = (UMax - UMin) * ControlInt / StrokeTime;
                Console.WriteLine($"duMax:{duMax},du:{outputIncrement}");
                if (Math.Abs(outputIncrement) > duMax)
                {
                    outputIncrement = (outputIncrement > 0) ? duMax : (-duMax);
                }
            }


            lastError = error;
            prevMV = lastMV;
            lastMV = MV;

            return outputIncrement;
        }

        public double IncrementaPIDI()
        {
            double error = SP - MV;
            if (Math.Abs(error) < DZ) return 0;

            double proportional = G * (error - lastError);
            double integral = G * ControlInt * error / Ti;
            double derivative = G * (MV - 2 * lastMV + prevMV) * Td / ControlInt;
            double outputIncrement = proportional + integral - derivative;
            Console.WriteLine($"proportional:{proportional},integral:{integral},derivative:{derivative}");

            // The increment is read as a percent of full stroke and turned into time: 5 with
            // StrokeTime 60 gives 3. The result is then clamped to plus or minus ControlInt.
            double dt = outputIncrement / 100 * StrokeTime;
            Console.WriteLine($"ControlInt:{ControlInt},outputIncrement:{outputIncrement},dt:{dt}");
            if (Math.Abs(dt) > ControlInt)
            {
                dt = (dt > 0) ? ControlInt : (-ControlInt);
            }

            lastError = error;
            prevMV = lastMV;
            lastMV = MV;

            return dt;
        }

        /// <summary>
        /// A zero ControlInt becomes one ProgramCycle and a zero StrokeTime becomes 60; other
        /// values stay as set.
        /// </summary>
        public int CheckParamPIDI()
        {
            if (0 == ControlInt)
                ControlInt = ProgramCycle;
            if (0 == StrokeTime)
            {
                StrokeTime = 60;
            }
            return 0;
        }

        /// <summary>
        /// Makes ControlInt at least one ProgramCycle, then a whole multiple of it, rounding down:
        /// ProgramCycle 2 and ControlInt 3 give 2. It rewrites the field on every execPIDA call.
        /// </summary>
        public int CheckParamPIDA()
        {
            if (ControlInt <= ProgramCycle)
                ControlInt = ProgramCycle;
            ControlInt = (int)(ControlInt / ProgramCycle) * ProgramCycle;
            return 0;
        }

        /// <summary>
        /// With ProgramCycle 1 and ControlInt 3, the first two calls return TSg unchanged and the
        /// third adds the PID increment and restarts the count.
        /// </summary>
        public double execPIDA()
        {
            double result = TSg;
            double deltaU = 0;

            CheckParamPIDA();

            pidaWorkInt += ProgramCycle;
            if (pidaWorkInt < ControlInt)
            {
                return result;
            }
            pidaWorkInt = 0;

            deltaU = IncrementaPIDA();

            result = TSg + deltaU;
            // 执行器输出限幅判断
            if (MaxminEnable)
            {
                // An out-of-range result is dropped, not clamped: TSg comes back, though the PID
                // history has already moved on.
                if (result < UMin || result > UMax)
                {
                    result = TSg;
                }
            }


            Console.WriteLine($"pida work times:{pidaWorkTimes}, SP:{SP}, u:{result}, du:{deltaU}, TSg:{TSg}");

            return result;
        }


        /// <summary>
        /// Returns this cycle's signed actuation time for the current Mode; LastMode is written at
        /// the end so the next call can detect a change.
        /// </summary>
        public double execPIDI()
        {
            double result = 0;

            CheckParamPIDI();

            switch (Mode)
            {
                case 0:
                    result = 0;
                    break;

                // Preloading the timer to ControlInt on entry makes the first call in this mode
                // compute a step at once, and any old remainder is dropped.
                case 1:
                    /* 正常动作 */
                    if (LastMode != Mode)
                    {
                        /* 第一次收到指令直接开始动作 */
                        pidaWorkInt = ControlInt;
                        pidiExecRemain = 0;
                    }

                    pidaWorkInt += ProgramCycle;
                    if (pidaWorkInt < ControlInt)
                    {
                        // Between steps, the owed remainder is returned with its stored sign and
                        // paid out again below.
                        result = pidiExecRemain * pidiExecRemainDir;
                    }
                    else
                    {
                        pidaWorkInt = 0;

                        result = IncrementaPIDI();
                    }
                    Console.WriteLine($"pida work times:{pidaWorkTimes}, SP:{SP},dt :{result}");


                    if (result >= 0)
                    {
                        pidiExecRemainDir = 1;
                    }
                    else
                    {
                        pidiExecRemainDir = -1;
                    }
                    result = Math.Abs(result);

                    // With several cycles per interval, a step longer than one cycle is paid out
                    // one ProgramCycle per call: ProgramCycle 1, ControlInt 5 and dt 3.5 give 1,
                    // 1, 1, 0.5, then 0. With ControlInt equal to ProgramCycle, the whole clamped
                    // dt is returned at once.
                    if (ControlInt > ProgramCycle)
                    {
                        if (result >= ProgramCycle)
                            pidiExecRemain = result;

                        if (pidiExecRemain > 0)
                        {
                            if (pidiExecRemain >= ProgramCycle)
                            {
                                result = ProgramCycle;
                                pidiExecRemain -= ProgramCycle;
                            }
                            else
                            {
                                result = pidiExecRemain;
                                pidiExecRemain = 0;
                            }
                        }
                    }
                    result = (pidiExecRemainDir == 1) ? result : (-result);
                    break;

                // Returns ProgramCycle per call until StrokeTime has passed since entry, then 0:
                // ProgramCycle 1 and StrokeTime 60 give 60 calls returning 1, and the mode-3
                // branch mirrors this with negative values.
                case 2:
                    /* 强开 */
                    if (LastMode != Mode)
                    {
                        pidaWorkInt = 0;
                    }
                    pidaWorkInt += ProgramCycle;
                    if (pidaWorkInt <= StrokeTime)
                    {
                        result = ProgramCycle;
                    }
                    else
                    {
                        result = 0;
                    }
                    break;

                case 3:
                    /* 强关 */
                    if (LastMode != Mode)
                    {
                        pidaWorkInt = 0;
                    }

                    pidaWorkInt += ProgramCycle;
                    if (pidaWorkInt <= StrokeTime)
                    {
                        result = -ProgramCycle;
                    }
                    else
                    {
                        result = 0;
                    }
                    break;


                // Returns 0 after clean; because LastMode then becomes 100, switching back to mode
                // 1 triggers its immediate first step.
                case 100:
                    clean();
                    break;

                default:
                    result = 0;
                    break;
            }


            LastMode = Mode;

            return result;
        }


    }
}
