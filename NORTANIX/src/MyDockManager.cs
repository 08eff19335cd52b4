using System.ComponentModel;
using DevExpress.XtraBars.Docking;

namespace NORTANIX
{
    /// <summary>
    /// 主界面的停靠管理器
    /// </summary>
    public class MyDockManager : DockManager
    {
        public MyDockManager(IContainer container) : base(container)
        {
        }
    }
}
