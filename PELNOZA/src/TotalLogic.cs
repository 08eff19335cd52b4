/*
 * Stores accumulator state: the previous output in three forms, running totals, rollover amount
 * and count, elapsed times and the last reset flag, all starting at zero or false.
 */
using System;

namespace PELNOZA
{
    //累加器
    public class TotalLogic
    {
        public TotalLogic()
        {
        }
        public double last_output { get; set; }
        public uint last_enum { get; set; }
        public bool last_bool { get; set; }
        public double total_anaint { get; set; }
        public double last_accumulator { get; set; }
        public double last_rollver_amount { get; set; }
        public double last_rollver_count { get; set; }
        public double total_time { get; set; }
        public double last_runtime { get; set; }
        public Boolean last_reset { get; set; }

    }
}
