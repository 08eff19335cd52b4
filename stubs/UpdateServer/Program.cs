// Stands in for the update server behind HttpsHelper: `UpdateServer.exe <folder> <port> [user:password]` serves the folder on 127.0.0.1 until killed.
using System;
using System.Threading;

namespace UpdateServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("UpdateServer <folder> <port> [user:password]");
                return;
            }
            Server server = new Server(args[0], Convert.ToInt32(args[1]), args.Length > 2 ? args[2] : null);
            server.Start();
            Console.WriteLine("UpdateServer on http://127.0.0.1:" + server.Port + "/ serving " + server.Root);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
