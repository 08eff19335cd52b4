// Stands in for DDCVM.exe, the controller simulator: started with the same JSON argument, it runs the stand-in device until it is killed.
using Newtonsoft.Json.Linq;
using System;
using System.IO;

namespace DDCDevice
{
    public static class Program
    {
        /// <summary>
        /// args[0]: {"id":"199","port":"47809","backup":"ddc.db",...}; the port falls back to
        /// BACNET_SIMU_IP_PORT. Files and the configuration are in the working folder. With "debug":true
        /// (as SimuMgr starts it) the block programs wait for their START or KEEP; else they run at once.
        /// </summary>
        public static void Main(string[] args)
        {
            JObject cfg = args.Length > 0 ? JObject.Parse(args[0]) : new JObject();
            uint id = Convert.ToUInt32((string)cfg["id"] ?? "199");
            int port = Convert.ToInt32((string)cfg["port"] ?? Environment.GetEnvironmentVariable("BACNET_SIMU_IP_PORT") ?? "47809");
            Device dev = new Device(id, port, Environment.CurrentDirectory, (string)cfg["backup"] ?? "ddc.db", (bool?)cfg["debug"] ?? false);
            dev.Start();
            Console.WriteLine("DDCDevice " + id + " on 127.0.0.1:" + dev.Port);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
