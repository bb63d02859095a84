using System;
using System.Threading;

namespace Stubs
{
    /// <summary>
    /// Starts a stand-in server on loopback until the process is ended: "tds PORT".
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 2 && args[0] == "tds")
            {
                TdsServer server = new TdsServer(int.Parse(args[1]));
                Console.WriteLine("TDS stand-in listening on 127.0.0.1:{0}", server.Port);
            }
            else
            {
                Console.WriteLine("usage: Stubs.exe tds PORT");
                return 1;
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
