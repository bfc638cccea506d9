// Stand-in of the insurer's SOAP server for the Ralremex endpoints: starts it until the process is ended.
using System;
using System.IO;
using System.Threading;

namespace SIServer
{
    static class Program
    {
        /// <summary>Usage: SIServer.exe &lt;port&gt; &lt;username&gt; &lt;password&gt; [certificate.pfx]</summary>
        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: SIServer <port> <username> <password> [certificate.pfx]");
                return 2;
            }
            string pfx = args.Length > 3 ? args[3] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "localhost.pfx");
            Server server = new Server(int.Parse(args[0]), args[1], args[2], pfx);
            server.Start();
            Console.WriteLine("SIServer listening on https://localhost:" + server.Port + "/");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
