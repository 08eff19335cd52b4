using System;
using System.IO;
using System.Windows.Forms;
using ALSADEX;
using SYLETIX;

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
            // log4net from the program's config (NORTANIX.exe.config): errors go to the log file
            // the error messages ask the user for.
            LogHelper.LogInit();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The workspace (folders, settings, project list) is set up before the main window
            // reads it; configurations saved from here are stamped with this program's version.
            SysInfo.GetInstance().AssemblyVersion = GetAssemblyVersion();
            SysInfo.GetInstance().GenSysInfo();
            Application.Run(new FormMain());
            // The layout saved at closing and the settings are packed into config.dcf here, on
            // every exit, rather than left to SysInfo's finalizer, whose order at shutdown is not fixed.
            SysInfo.GetInstance().PackConfig();
        }

        /// <summary>
        /// The program's version ("yy.mm.dd"), compared digit-wise with a configuration's edit version.
        /// </summary>
        public static string GetAssemblyVersion()
        {
            return Splash_selrevo.AssemblyVersion;
        }
    }
}
