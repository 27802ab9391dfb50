// Stand-in for the web APIs the model calls: the program that runs the replacement services until killed.
// dotnet run --project stubs/Services -- --port N --data FILE
using System;
using System.Threading;

namespace Stubs.Services
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port = 0;
            string data = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--data") data = args[i + 1];
            }
            if (data == null)
            {
                Console.Error.WriteLine("usage: Services --port N --data FILE");
                return 2;
            }

            using ReplacementServices services = ReplacementServices.Start(port, data);
            Console.WriteLine("Replacement services at " + services.BaseUrl);
            Console.WriteLine("  Banqup:           " + services.BanqupUrl);
            Console.WriteLine("  Ibanity:          " + services.IbanityUrl);
            Console.WriteLine("  Smartlink:        " + services.SmartlinkUrl);
            Console.WriteLine("  Smartlink OAuth:  " + services.SmartlinkOAuthUrl);
            Console.WriteLine("  Peppol Directory: " + services.DirectoryUrl);

            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => stop.Set();
            stop.Wait();
            return 0;
        }
    }
}
