using System;
using DevExpress.XtraTreeList.Nodes;

namespace NORTANIX
{
    /// <summary>
    /// 升级状态变化事件参数
    /// </summary>
    public class StateEventArgs : EventArgs
    {
        public StateEventArgs(TreeListNode node, UpdateOnline.UPSTATE state)
        {
            Node = node;
            State = state;
        }
        /// <summary>升级的设备节点</summary>
        public TreeListNode Node { get; private set; }
        /// <summary>升级状态</summary>
        public UpdateOnline.UPSTATE State { get; private set; }
    }

    /// <summary>
    /// 单个设备的升级处理: 报告状态变化和错误信息
    /// </summary>
    public class DataHandle
    {
        /// <summary>最后的错误信息</summary>
        public string Error { get; set; }
        /// <summary>状态变化</summary>
        public event EventHandler<StateEventArgs> StateChanged;
    }
}
