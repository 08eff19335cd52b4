namespace PELNOZA
{
    /// <summary>
    /// Codes of the DeviceMsg table (the newer layout with IPv6).
    /// </summary>
    public class DEVICE_MSG_NEW
    {
        /// <summary>
        /// Value of the IpType column: 0 for IPv4, 1 for IPv6 (NetMgr.IPType).
        /// </summary>
        public enum IP_TYPE
        {
            IP_IPV4 = 0,
            IP_IPV6 = 1,
        }
    }
}
