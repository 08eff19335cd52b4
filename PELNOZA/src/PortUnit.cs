/*
 * Describes one port of a node: ids, names, data type and unit, direction, default and previous
 * values as OutValue, and where its input comes from. incnt and outcnt turn the direction into
 * counts.
 */
using System;

namespace PELNOZA
{
    //节点端口上的数值
    public class PortUnit
    {
        //端口类型
        public enum Action
        {
            //入口
            ACTION_IN,
            //出口
            ACTION_OUT
        }
        //入口数量
        public int incnt
        {
            get
            {
                // An ACTION_IN port gives incnt 1 and outcnt 0; ACTION_OUT gives the reverse.
                return (Action.ACTION_IN == action) ? 1 : 0;
            }
        }

        //出口数量
        public int outcnt
        {
            get
            {
                return (Action.ACTION_OUT == action) ? 1 : 0;
            }
        }
        public string id { get; set; } //唯一ID
        public string name { get; set; } //标识
        public string unitDataType { get; set; } // 工程量数据类型
        public string strunit { get; set; } //工程量单位
        public UInt32 DataType { get; set; } //数据类型
        /// <summary>
        /// A new port's action is ACTION_IN, the enum's zero value.
        /// </summary>
        public Action action { get; set; } //端口动作类型
        public string sdefvalue { get; set; } //字符串默认值
        /// <summary>
        /// prevalue and defvalue start null; the constructor does not create them.
        /// </summary>
        public OutValue prevalue { get; set; } //前值
        public OutValue defvalue { get; set; } //默认值 不连线的入口端口才有效连线时候对应的连线port的初始值

        public string InCellId { get; set; }
        public string InPortId { get; set; }
        /* 异步输入时的Id和index */
        public uint InObjId { get; set; }
        public byte InPortIndex { get; set; }

        public PortUnit()
        {
        }
    }
       

}
