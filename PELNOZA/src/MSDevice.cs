/*
 * Holds the configuration of one Modbus slave device: its port, slave address, byte order, float
 * conversion and enable flag, plus the read commands and write mappings that belong to it. The
 * driver id and device name are not stored but computed on every read. The driver id depends on
 * whether PortMgr lists the port as Modbus RTU, and the name comes from the IP, port and slave
 * address combined with the type name from DevModelMgr. The read command and write map lists are
 * created with the object and handed out by reference, so callers fill them in place. The nested
 * enums hold the data type, byte order and float conversion codes that the read and write map
 * classes share.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;
using SYLETIX;

namespace PELNOZA
{
    /// <summary>
    /// Modbus设备结构体
    /// </summary>
    public class MSDevice
    {
#region 枚举类型
        /// <summary>
        /// Modbus数据类型
        /// </summary>
        public enum MSDataType : int
        {
            /// <summary>
            /// MSDT_NONE is 0 and MSDT_MAX is 9. The map classes treat both ends, and any value
            /// outside them, as invalid and substitute MSDT_UINT16, so a new type must be added
            /// before MSDT_MAX.
            /// </summary>
            MSDT_NONE,

            MSDT_UINT16,
            MSDT_INT16,
            MSDT_UINT32,
            MSDT_INT32,
            MSDT_UINT64,
            MSDT_INT64,
            MSDT_FLOAT,
            MSDT_DOUBLE,

            MSDT_MAX,
        }

        /// <summary>
        /// Modbus数据存储序
        /// </summary>
        public enum MSDByteOrder : int
        {
            /// <summary>
            /// Byte order codes start at 1, so a ByteOrder left at its default value of 0 matches
            /// none of the named members.
            /// </summary>
            MSDBO_LE_FRONT = 1,     /// 小大端, 低字节靠前
            MSDBO_BE_POST,          /// 大小端, 低字节靠后(靠后的意思就是地址大)
            MSDBO_LE_POST,          /// 小大端, 低字节靠后
            MSDBO_BE_FRONT,         /// 大小端, 低字节靠前

            MSDBO_MAX,
        };

        /// <summary>
        /// Modbus设备浮点数据类型
        /// </summary>
        public enum MSDFloatConvert : int
        {
            /// <summary>
            /// MSDFC_NONE is 0, so FloatConvert on a new device defaults to no conversion.
            /// </summary>
            MSDFC_NONE,     /// 不转换
            MSDFC_UINT16,   /// 转换为16位无符号整型
            MSDFC_INT16,    /// 转换为16位有符号整型
            MSDFC_UINT32,   /// 转换为32位无符号整型
            MSDFC_INT32,    /// 转换为32位有符号整型
            MSDFC_UINT64,   /// 转换为64位无符号整型
            MSDFC_INT64,    /// 转换为64位有符号整型

            MSDFC_MAX,
        }
#endregion

#region 设备属性
        /// <summary>
        /// 数据数据模式
        /// </summary>
        public uint DrvId
        {
            get
            {
                // The RTU port list is fetched on every read, so the result follows the current
                // port configuration. Any port not in that list, including one that was never
                // configured, yields the plain Modbus driver type.
                List<uint> lstPNum = PortMgr.GetInstance().GetPortNumByType(ObjHelper.DRIVER_TYPE.DRVTYPE_MODBUSRTU);
                if (lstPNum.Contains((uint) this.Port))
                {
                    return (uint)ObjHelper.DRIVER_TYPE.DRVTYPE_MODBUSRTU;
                }

                return (uint)ObjHelper.DRIVER_TYPE.DRVTYPE_MODBUS;
            }
        }

        /// <summary>
        /// 设备数据存储序
        /// </summary>
        public MSDByteOrder ByteOrder
        {
            get;
            set;
        }

        /// <summary>
        /// 设备IP（暂时不用）
        /// </summary>
        public string IP
        {
            get;
            set;
        }

        /// <summary>
        /// 设备端口
        /// </summary>
        public int Port
        {
            get;
            set;
        }

        /// <summary>
        /// 设备从机地址
        /// </summary>
        public int SlaveAddr
        {
            get;
            set;
        }

        /// <summary>
        /// 是否使能设备
        /// 由外部接口设置, 程序用到的地方一定要判断
        /// </summary>
        public bool Enable
        {
            get
            {
                // mEnable starts as true, so a new device counts as enabled until a caller sets it
                // otherwise.
                return mEnable;
            }
            set
            {
                mEnable = value;
            }
        }

        /// <summary>
        /// 设备浮点数据转换
        /// </summary>
        public MSDFloatConvert FloatConvert
        {
            get;
            set;
        }

        /// <summary>
        /// 设备转换函数名
        /// </summary>
        public string ConvertPGMName
        {
            get;
            set;
        }

        /// <summary>
        /// 设备读命令列表
        /// </summary>
        public List<MSReadCmd> ReadCmdList
        {
            get
            {
                // Returns the same list instance each time and has no setter, so it is never null
                // and commands are added to it in place.
                return mReadCmdList;
            }
        }

        /// <summary>
        /// 设备写映射列表
        /// </summary>
        public List<MSWriteDataMap> WriteMapList
        {
            get
            {
                return mWriteMapList;
            }
        }

        /// <summary>
        /// 设备类型
        /// </summary>
        public uint DevType
        {
            get;
            set;
        }

        /// <summary>
        /// 设备类型名
        /// </summary>
        public string DevTypeName
        {
            get
            {
                // Resolved from DevType on every read, so the name follows the model manager's
                // current table rather than a stored copy.
                return DevModelMgr.GetInstance().GetNamebyType(DevType);  
            }
        }

        /// <summary>
        /// 设备名称
        /// </summary>
        public string DevName
        {
            get
            {
                // The key is "IP:port:slave" when IP is non-empty and "port:slave" otherwise. For
                // example, an empty IP with Port 2 and SlaveAddr 3 gives "2:3", which is passed on
                // with the type name and false.
                return DevInfo.GenMBDevName(
                    (!string.IsNullOrEmpty(IP) ? IP+":" : "") + this.Port.ToString() + ":" + SlaveAddr.ToString(),
                    DevTypeName,
                    false);
            }
        }


        /// <summary>
        /// 是否发送到数采网关
        /// </summary>
        public bool IfSendToGW
        {
            get;
            set;
        }

        /// <summary>
        /// 默认使能
        /// </summary>
        public int DefEnable
        {
            get;
            set;
        }

        /// <summary>
        /// 默认轮询超时时间
        /// </summary>
        public int DefTimeout
        {
            get;
            set;
        }

        /// <summary>
        /// 防抖动电压阈值
        /// </summary>
        public int VoltAccuracy
        {
            get;
            set;
        }

        /// <summary>
        /// 防抖动电流阈值
        /// </summary>
        public int CurrAccuracy
        {
            get;
            set;
        }

        /// <summary>
        /// 对象指针
        /// 通过这个找到对应的Device对象
        /// </summary>
        public object ObjectIdentifier
        {
            get;
            set;
        }
#endregion

#region 成员函数
        /// <summary>
        /// Sets nothing itself; the lists and mEnable come from their field initializers and every
        /// other property keeps its type's default.
        /// </summary>
        public MSDevice()
        {
            
        }
#endregion

#region 成员字段
        /// <summary>
        /// 使能标志
        /// </summary>
        private bool mEnable = true; 
 
        /// <summary>
        /// 设备读命令列表
        /// </summary>
        private List<MSReadCmd> mReadCmdList = new List<MSReadCmd>();

        /// <summary>
        /// 设备写数据映射列表
        /// </summary>
        private List<MSWriteDataMap> mWriteMapList = new List<MSWriteDataMap>();
#endregion

    }
}
