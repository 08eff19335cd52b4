using System;
using System.Diagnostics;
using System.IO;
using SYLETIX;

namespace NORTANIX
{
    /// <summary>
    /// 停靠面板的基类：面板里的编辑界面通过 dataChanged 通知主界面数据已改变。
    /// FormMain.showDockPanel hosts each of these in a dock panel (caption in Tag) and subscribes
    /// to dataChangeHandle.
    /// </summary>
    public class MyXtraUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void DataChangeHandler(ObjHelper.DATAEVT evt);

        public event DataChangeHandler dataChangeHandle;

        /// <summary>
        /// 由 StartProc 启动的外部程序
        /// </summary>
        public Process AppProcess { get; set; }

        /// <summary>
        /// 通知数据改变
        /// </summary>
        public void dataChanged(ObjHelper.DATAEVT evt)
        {
            if (dataChangeHandle != null)
            {
                dataChangeHandle(evt);
            }
        }

        /// <summary>
        /// 启动外部程序，路径相对于程序目录；启动失败时返回 null
        /// </summary>
        public Process StartProc(string fileName, string arguments)
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(fileName, arguments);
                psi.WorkingDirectory = Path.GetDirectoryName(Path.GetFullPath(fileName));
                psi.UseShellExecute = false;
                AppProcess = Process.Start(psi);
                return AppProcess;
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(MyXtraUserControl), ex, "", "Error");
                return null;
            }
        }
    }
}
