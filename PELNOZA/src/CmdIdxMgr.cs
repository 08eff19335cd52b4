/*
 * Keeps one shared record of command sequence numbers: a list of numbers in use and a counter for
 * the next fresh one. AddCmdIdx registers a number and pushes the counter past it, and
 * GetNewCmdIdx hands out the counter's value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PELNOZA
{
    /// <summary>
    /// 单例模式
    /// 命令序列号的管理-主要用于模拟器控制
    ///  1、0x04020001/0xC4030001命令号与0x04026565/0XC4036565命令序列的冲突
    ///  2、序列号共享管理，只有在运行环境下才有意义 --20190802--
    /// </summary>
    public class CmdIdxMgr
    {
        public const uint DEV_MODEL_CMDIDX_START = 666;  //模拟器控制命令起始护士列号
        static CmdIdxMgr uniqueInstance;
        /// <summary>
        /// Only moves upward; DelCmdIdx and Reset leave it unchanged.
        /// </summary>
        private uint mNextIdx = DEV_MODEL_CMDIDX_START;
        private List<uint> lstCmdIdx = new List<uint>();

        private CmdIdxMgr()
        {
        }

        public static CmdIdxMgr GetInstance()
        {
            // Created lazily on first call, with no locking.
            if (uniqueInstance == null)
            {
                uniqueInstance = new CmdIdxMgr();
            }
            return uniqueInstance;
        }

        public bool CmdIdxExist(uint cmdIdx)
        {
            return lstCmdIdx.Contains(cmdIdx);
        }

        public bool AddCmdIdx(uint cmdIdx)
        {
            if(lstCmdIdx.Contains(cmdIdx))
                return false;
            else
            {
                // With the counter at 666, adding 700 moves it to 701, while adding 500 leaves it
                // at 666.
                if (mNextIdx <= cmdIdx)
                    mNextIdx = cmdIdx + 1;
                lstCmdIdx.Add(cmdIdx);
                return true;
            }
        }

        public bool DelCmdIdx(uint cmdIdx)
        {
            if (!lstCmdIdx.Contains(cmdIdx))
                return false;
            else
            {
                lstCmdIdx.Remove(cmdIdx);
                return true;
            }
        }

        public uint GetNewCmdIdx()
        {
            // Returns the current value and then increments it; the returned number is not added
            // to the list.
            return mNextIdx++;
        }

        public void Reset()
        {
            lstCmdIdx.Clear();
        }
    }
}
