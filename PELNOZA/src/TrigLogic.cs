/*
 * Holds the previous input flag and TRIG codes for rising, falling or both edges, numbered from 1.
 */
using System;

namespace PELNOZA
{  
    //边沿触发逻辑对象
    public class TrigLogic
    {
        public enum TRIG
        {
            ENUM_RISING = 1,
            ENUM_FALLING = 2,
            ENUM_BOTH = 3,
        }
        public TrigLogic()
        {
        }
        public Boolean last_value { get; set; }
    }
}
