/*
 * A plain record of twelve auto-properties: previous output and values, a sum, a start value,
 * error_pre and error_ppre, timing, counts, and three flags. All start at zero or false.
 */
using System;

namespace PELNOZA
{
    public class PidLogic
    {
        public PidLogic()
        {
        }

        public double last_output { get; set; }
        public double last_value { get; set; }
        public double last_middle_value { get; set; }
        public double sum_value { get; set; }
        public double start_value { get; set; }
        public double last_exetime { get; set; }
        public Boolean last_adapt { get; set; }
        public Boolean resetTuning { get; set; }
        public int sat_flag { get; set; }
        public double error_pre { get; set; }
        public double error_ppre { get; set; }
        public double border_count { get; set; }


    }
}
