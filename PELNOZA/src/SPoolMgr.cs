using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PELNOZA {
    /// <summary>
    /// Keeps one pool of length-prefixed strings and returns each string's byte offset into it. A
    /// pool only starts with its two leading zero bytes after Clear has been called.
    /// </summary>
    public class SPoolMgr {
        private static SPoolMgr uniqueInstance;
        /// <summary>
        /// 字符池
        /// </summary>
        List<byte> arrPool = new List<byte>();
        /// <summary>
        /// 已创建的映射表
        /// </summary>
        Dictionary<string, int> lstRrd = new Dictionary<string, int>();

        private SPoolMgr() { }

        public static SPoolMgr GetInstance() {
            if (uniqueInstance == null) {
                uniqueInstance = new SPoolMgr();
            }
            return uniqueInstance;
        }

        public List<byte> GetPool() {
            return arrPool;
        }

        /// <summary>
        /// 设置字符串，返回索引
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int Set_String(string value, bool encrypt = false) {
            // Keys are trimmed, so values differing only in surrounding whitespace share one
            // offset, and the first call decides whether that entry is encrypted.
            value = value.Trim();
            if (lstRrd.ContainsKey(value))
                return lstRrd[value];
            if (encrypt) {
                var sBuffer = Encoding.UTF8.GetBytes(value);
                // The ushort prefix wraps past 65535 bytes, so longer strings get a wrong length.
                ushort sBytelen = (ushort)sBuffer.Length;
                // The offset recorded points at the length prefix, not the text.
                lstRrd.Add(value, arrPool.Count);
                arrPool.AddRange(BitConverter.GetBytes(sBytelen));
                for (var t = 0; t < sBuffer.Length; t++) {
                    // Each UTF-8 byte is XORed with 0xA5; the trailing terminator is left as plain
                    // zero.
                    sBuffer[t] ^= 0xA5;
                }
                arrPool.AddRange(sBuffer);
                arrPool.Add(0);
            } else {
                // This counts UTF-16 chars, not UTF-8 bytes, so non-ASCII text stores a prefix
                // smaller than the bytes written. For example, "é" stores 1 but writes 2 bytes.
                ushort sLen = (ushort)value.Length;
                lstRrd.Add(value, arrPool.Count);
                arrPool.AddRange(BitConverter.GetBytes(sLen));
                arrPool.AddRange(Encoding.UTF8.GetBytes(value));
                arrPool.Add(0);
            }
            return lstRrd[value];
        }

        /// <summary>
        /// 清空字符池
        /// </summary>
        public void Clear() {
            arrPool.Clear();
            lstRrd.Clear();
            // Reserves two zero bytes at offset 0, so the first string stored after Clear sits at
            // offset 2.
            arrPool.AddRange(new byte[2]);
        }
    }
}
