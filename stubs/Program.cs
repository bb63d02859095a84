using System;
using System.Threading;

namespace Stubs
{
    /// <summary>
    /// Starts a stand-in server on loopback until the process is ended: "tds PORT" or "product PORT DATAFILE".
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
            else if (args.Length == 3 && args[0] == "product")
            {
                new ProductService(int.Parse(args[1]), args[2]);
                Console.WriteLine("product service stand-in at http://127.0.0.1:{0}/Product.asmx", args[1]);
            }
            else
            {
                Console.WriteLine("usage: Stubs.exe tds PORT | product PORT DATAFILE");
                return 1;
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
