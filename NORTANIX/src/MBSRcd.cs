/*
 * Records a port number, an address and one of three display types; every property stays publicly
 * settable after construction.
 */
using System;
using System.Net.Sockets;
using CALTATIA;
using System.IO.Ports;

namespace NORTANIX
{
    public class MBSRcd
    {
        /// <summary>
        /// Accepts any int port and address without range checks.
        /// </summary>
        public MBSRcd(int port, int addr, DataShowType type)
        {
            Port = port;
            Address = addr;
            Type = type;
        }

        public int Port { get; set; }

        public int Address { get; set; }

        public DataShowType Type { get; set; }

        public enum DataShowType { DST_RAS, DST_RCV, DST_SND }
    }
}
