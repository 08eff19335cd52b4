/*
 * Holds state for sequencing staged units: the STAGE_STATE codes, lists of times and outputs,
 * counts, make and break positions, and on/off timestamps, with no logic of its own.
 */
using System.Collections.Generic;

namespace PELNOZA
{
    //顺序控制器逻辑
    public class SeqLogic
    {
        /// <summary>
        /// The codes start at 1, so a state value of 0 matches no member.
        /// </summary>
        public enum STAGE_STATE
        {
            NORMAL_STA = 1, //"机组ON且处于正常的状态"
            SHUT_DOWN_STA = 2, //"机组OFF且已处于关停状态"
            SHUTING_DOWN_STA = 3, //"机组OFF等待关停状态"
            UP_DELAY_STA = 4, //"机组ON时启动小延时阶段"
            UP_MINOFF_STA = 5, //"机组ON时启动机组最小Off阶段"
            DOWN_DELAY_STA = 6, //"机组OFF时关停小延时阶段"
            DOWN_MINON_STA = 7, //"机组OFF时关停机组最小On阶段"
            ABNORMAL_STA = 8 //"机组OFF时处于非关停异常状态"
        };
        /// <summary>
        /// Both lists start empty and are independent, so entries must be added before indexing,
        /// and their lengths can differ.
        /// </summary>
        public List<uint> lastTime = new List<uint>();
        public List<bool> output = new List<bool>();
        public SeqLogic()
        {
        }
        public int devOnCnt { get; set; }
        public double input { get; set; }
        public int makePos { get; set; }
        public int breakPos { get; set; }
        public uint currentTime { get; set; }
        public uint lastOnTime { get; set; }
        public uint lastOffTime { get; set; }
        public uint operat_state { get; set; }
        public bool inter_timing { get; set; }
        public bool rotate { get; set; }
        public double current_stage { get; set; }

    }
}
