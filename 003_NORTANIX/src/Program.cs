using System;
using System.IO;
using System.Windows.Forms;

namespace NORTANIX
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。The code's paths are relative to the program's folder, so the
        /// working directory is set to it before FormMain (and with it SysInfo) starts.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Environment.CurrentDirectory = Path.GetDirectoryName(Application.ExecutablePath);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
