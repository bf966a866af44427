// Stand-in for the servers behind ClientSDK.dll: the account service host (server type 144), the
// order-signal server and the risk-hedging report server. It listens on 127.0.0.1 at the port
// given on its command line, speaks the frame protocol of stubs/ClientSDK/ClientSDK.c, keeps every
// record in memory and answers each request from what it holds.
using System;
using System.IO;

namespace Zalrilia.UserManage.StandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 9500;
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            Server server = new Server(new Services(data));
            server.Start(port);
            Console.WriteLine("Stand-in server listening on 127.0.0.1:{0}", server.Port);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
