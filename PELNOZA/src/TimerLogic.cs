/*
 * Keeps timer state: previous input, reset and output flags, timing values, an interval and an
 * on/off mode code. Two enums name the wait or retrigger actions and ten timer setups.
 */
using System;

namespace PELNOZA
{
    //定时器逻辑
    public class TimerLogic
    {
        /// <summary>
        /// Both enums number from 1, so a zero action or setup code matches no member.
        /// </summary>
        public enum ACTION
        {
            ENUM_WAIT = 1,
            ENUM_RETRIGGER = 2
        };
        public enum SETUP
        {
            ENUM_PULSE = 1,
            ENUM_TRIGGER_PULSE = 2,
            ENUM_ON_DELAY = 3,
            ENUM_ON_DELAY_WITH_MEMORY = 4,
            ENUM_OFF_DELY = 5,
            ENUM_FREE_RUNNING = 6,
            ENUM_MIN_ON = 7,
            ENUM_MIN_OFF = 8,
            ENUM_CANCELABLE_PULSE = 9,
            ENUM_DELAY_ONOFF = 10,
        }
        public TimerLogic()
        {
        }
        public Boolean last_value { get; set; }
        public Boolean last_reset { get; set; }
        public Boolean last_output { get; set; }
        public double last_time { get; set; }
        public double last_tmrleft { get; set; }
        public uint interval { get; set; }
        public int last_run_time { get; set; }
        public bool time_remap{ get; set; }
        public uint onoffmode { get; set; }
       
    }
}
