namespace PELNOZA
{
    /// <summary>
    /// pid结构体
    /// </summary>
    public struct Prepid
    {
        /// <summary>
        /// 积分时间参数
        /// </summary>
        public double time_Constant;//积分时间参数
        /// <summary>
        /// 死区时间
        /// </summary>
        public double Dead_Time;//死区时间
        /// <summary>
        /// 过程范围率
        /// </summary>
        public double Process_Range;//过程范围率
        /// <summary>
        /// 初始PID带参数
        /// </summary>
        public double Initial_prop_Band;//初始PID带参数
        /// <summary>
        /// 初始PID积分时间
        /// </summary>
        public int Initial_Integral_Time;//初始PID积分时间
        /// <summary>
        /// 饱预设时间
        /// </summary>
        public int Saturation_Time;//饱预设时间
        /// <summary>
        /// 间隔时间
        /// </summary>
        public int Interval_Period;//间隔时间

    }
}
