/*
 * Describes one Modbus read command of a device: the slave it targets, the starting register, the
 * register count and the function code, plus the receive maps that say where the returned values
 * go. Like the device, it works out its driver id from the port each time it is read instead of
 * storing it. The receive map list is created with the command and exposed only by reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CALTATIA;
using SYLETIX;

namespace PELNOZA
{
    /// <summary>
    /// 读命令
    /// </summary>
    public class MSReadCmd
    {
#region 成员属性
        /// <summary>
        /// 从机设备IP（暂时不用）
        /// </summary>
        public string IP
        {
            get;
            set;
        }

        /// <summary>
        /// 从机设备端口
        /// </summary>
        public int Port
        {
            get;
            set;
        }

        /// <summary>
        /// 从机设备从机地址
        /// </summary>
        public int SlaveAddr
        {
            get;
            set;
        }

        /// <summary>
        /// 读命令索引
        /// </summary>
        public uint CmdIdx
        {
            get;
            set;
        }

        /// <summary>
        /// 读命令寄存器地址
        /// </summary>
        public uint RegAddr
        {
            get;
            set;
        }

        /// <summary>
        /// 读命令寄存器个数
        /// </summary>
        public uint RegCount
        {
            get;
            set;
        }

        /// <summary>
        /// 读命令功能码
        /// </summary>
        public uint RFunc
        {
            get;
            set;
        }

        /// <summary>
        /// 寄存器读/写模式
        /// </summary>
        public ObjHelper.RWTYPE RegRWType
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
                // Same rule as the device's driver id: RTU only when PortMgr currently lists this
                // command's port as an RTU port, otherwise plain Modbus.
                List<uint> lstPNum = PortMgr.GetInstance().GetPortNumByType(ObjHelper.DRIVER_TYPE.DRVTYPE_MODBUSRTU);
                if (lstPNum.Contains((uint) this.Port))
                {
                    return (uint)ObjHelper.DRIVER_TYPE.DRVTYPE_MODBUSRTU;
                }

                return (uint)ObjHelper.DRIVER_TYPE.DRVTYPE_MODBUS;
            }
        }

        /// <summary>
        /// 读命令寄存器映射列表
        /// </summary>
        public List<MSRecvDataMap>RecvMapList
        {
            get
            {
                // The same list instance is always returned and there is no setter, so receive
                // maps are added to it in place and it is never null.
                return mRecvMapList;
            }
        }
#endregion

#region 成员函数
        public MSReadCmd()
        {

        }
#endregion

#region 成员字段
        /// <summary>
        /// 读命令寄存器映射列表
        /// </summary>
        private List<MSRecvDataMap>mRecvMapList = new List<MSRecvDataMap>();
#endregion
    }
}
