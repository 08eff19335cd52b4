/*
 * Maps one register of a read command's reply to a database object. It carries the data type, the
 * two scale values, the bit mask and the conversion priority used to turn the raw value into a
 * point value. DataType is clamped on both set and get, so it always reads as one of MSDT_UINT16
 * through MSDT_DOUBLE. The driver id is computed from the port each time it is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CALTATIA;
using SYLETIX;

namespace PELNOZA
{
    /// <summary>
    /// Modbus接收数据映射
    /// </summary>
    public class MSRecvDataMap
    {
#region 成员属性
        /// <summary>
        /// 接收数据映射设备IP（暂时不用）
        /// </summary>
        public string IP
        {
            get;
            set;
        }

        /// <summary>
        /// 接收数据映射设备端口
        /// </summary>
        public int Port
        {
            get;
            set;
        }

        /// <summary>
        /// 接收数据映射设备从机地址
        /// </summary>
        public int SlaveAddr
        {
            get;
            set;
        }

        /// <summary>
        /// 接收数据映射命令索引
        /// </summary>
        public uint CmdIdx
        {
            get;
            set;
        }

        /// <summary>
        /// 接收数据映射寄存器
        /// </summary>
        public uint RegAddr
        {
            get;
            set;
        }

        /// <summary>
        /// 对象指针(关联到数据库)
        /// </summary>
        public uint ObjectIdentifier
        {
            get;
            set;
        }

        /// <summary>
        /// IO采集方式
        /// </summary>
        public uint IOCollectType
        {
            get;
            set;
        }

        /// <summary>
        /// 数据转换优先级
        /// </summary>
        public uint Priority
        {
            get;
            set;
        }

        /// <summary>
        /// 数据数据模式
        /// </summary>
        public uint DrvId
        {
            get
            {
                // Asked of PortMgr on every read, so changing Port or the port configuration
                // changes the result without any update here.
                List<uint> lstPNum = PortMgr.GetInstance().GetPortNumByType(ObjHelper.DRIVER_TYPE.DRVTYPE_MODBUSRTU);
                if (lstPNum.Contains((uint)this.Port))
                {
                    return (uint)ObjHelper.DRIVER_TYPE.DRVTYPE_MODBUSRTU;
                }

                return (uint)ObjHelper.DRIVER_TYPE.DRVTYPE_MODBUS;
            }
        }

        /// <summary>
        /// 映射数据类型
        /// </summary>
        public MSDevice.MSDataType DataType
        {
            get
            {
                // mDataType starts at its default of MSDT_NONE (0), so a new map reads as
                // MSDT_UINT16 even before DataType is ever set.
                if (MSDevice.MSDataType.MSDT_NONE >= mDataType ||
                    MSDevice.MSDataType.MSDT_MAX <= mDataType)
                {
                    return MSDevice.MSDataType.MSDT_UINT16;
                }

                return mDataType;
            }

            set
            {
                // Out-of-range input is replaced rather than rejected. For example, setting
                // MSDT_MAX (9) or a cast value such as 42 stores MSDT_UINT16, while MSDT_FLOAT (7)
                // is stored unchanged.
                if (MSDevice.MSDataType.MSDT_NONE >= value ||
                    MSDevice.MSDataType.MSDT_MAX <= value)
                {
                    mDataType = MSDevice.MSDataType.MSDT_UINT16;
                }
                else
                {
                    mDataType = value;
                }
            }
        }

        /// <summary>
        /// 映射表id
        /// </summary>
        public uint TabId
        {
            get;
            set;
        }

        /// <summary>
        /// 数据系数
        /// </summary>
        public double offset1
        {
            get;
            set;
        }

        /// <summary>
        /// 数据偏移量
        /// </summary> 
        public double offset2
        {
            get;
            set;
        }

        /// <summary>
        /// 数据位选
        /// </summary>
        public UInt16 BitMask
        {
            // A 16-bit mask; only its bits can be selected, whatever DataType is.
            get;
            set;
        }

        /// <summary>
        /// 功能描述
        /// </summary>
        public string FuncDesc
        {
            get;
            set;
        }
#endregion

#region 成员函数
        /// <summary>
        /// Leaves every property at its default, so DataType reads as MSDT_UINT16 and the numeric
        /// fields read as 0 until they are set.
        /// </summary>
        public MSRecvDataMap()
        {

        }
#endregion

#region 成员变量
        /// <summary>
        /// 映射数据类型
        /// </summary>
        private MSDevice.MSDataType mDataType;
#endregion

    }
}
