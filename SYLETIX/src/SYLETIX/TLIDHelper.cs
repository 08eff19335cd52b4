using System;
using System.Collections.Generic;

namespace SYLETIX
{
    /// <summary>
    /// TreeList节点ID分配: 每个新ID记下其父ID, 以便求节点的层级(根节点为1级)
    /// </summary>
    public class TLIDHelper
    {
        private static TLIDHelper uniqueInstance;
        private int mLastId = 0;
        private Dictionary<int, object> dicParent = new Dictionary<int, object>();

        private TLIDHelper() { }

        public static TLIDHelper GetInstance()
        {
            if (uniqueInstance == null)
                uniqueInstance = new TLIDHelper();
            return uniqueInstance;
        }

        /// <summary>
        /// 重新从1开始分配ID
        /// </summary>
        public void Reset()
        {
            mLastId = 0;
            dicParent.Clear();
        }

        /// <summary>
        /// 分配新ID
        /// </summary>
        /// <param name="parent">父节点ID, 根节点为DBNull.Value</param>
        public int GetNewID(object parent)
        {
            mLastId++;
            dicParent[mLastId] = parent;
            return mLastId;
        }

        /// <summary>
        /// 节点层级: 根节点为1, 未知ID为0
        /// </summary>
        public int GetLevel(int id)
        {
            int level = 0;
            object cur = id, parent;
            while (cur != null && cur != DBNull.Value && level <= dicParent.Count && dicParent.TryGetValue(Convert.ToInt32(cur), out parent))
            {
                level++;
                cur = parent;
            }
            return level;
        }
    }
}
