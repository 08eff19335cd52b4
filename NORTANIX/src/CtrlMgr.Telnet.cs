using Dart.Telnet;

namespace NORTANIX
{
    public static partial class CtrlMgr
    {
        /// <summary>
        /// 连接设备的 telnet 口（23）。login: older device types (below 6) are logged in with the
        /// password that LogPrint/MBSData set on the device before connecting.
        /// </summary>
        public static void Telnet_Init(Telnet telnet, string ip, int devType, bool login)
        {
            telnet.Connect(ip, 23);
            if (login)
            {
                telnet.Write(SYLETIX.LibHelper.GetTelnetPwd() + "\r\n");
            }
        }
    }
}
