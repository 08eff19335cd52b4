using System;
using System.Linq;

namespace SYLETIX
{
    /// <summary>
    /// CRC16 (Modbus: 多项式0xA001反序, 初值0xFFFF), 结果低字节在前
    /// </summary>
    public static class CrcHelper
    {
        public static byte[] makeCrc16(byte[] data)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return new byte[] { (byte)(crc & 0xFF), (byte)(crc >> 8) };
        }

        /// <summary>
        /// 在帧末尾加上CRC16校验码
        /// </summary>
        public static byte[] AddCrc16Code(byte[] data)
        {
            return data.Concat(makeCrc16(data)).ToArray();
        }
    }
}
