// Stand-ins for the outside servers and devices that the suite talks to and these machines lack.
// One sub-command a host; each binds to loopback only. The tests start the same classes in-process.
using System;
using System.Linq;

namespace StandIns
{
    static class Program
    {
        static void Main(string[] args)
        {
            var resto = args.Skip(1).ToArray();
            switch (args.Length > 0 ? args[0] : "")
            {
                case "smtp": SmtpServer.Run(resto); break;
                case "esendex": EsendexServer.Run(resto); break;
                case "gatewayapi": GatewayApiServer.Run(resto); break;
                case "maps": MapsServer.Run(resto); break;
                case "easyrent": EasyRentServer.Run(resto); break;
                case "epson": EpsonPrinter.Run(resto); break;
                case "custom": CustomPrinter.Run(resto); break;
                case "rch": RchPrinter.Run(resto); break;
                case "updatesite": UpdateSite.Run(resto); break;
                default:
                    Console.Error.WriteLine("uso: StandIns smtp|esendex|gatewayapi|maps|easyrent|epson|custom|rch|updatesite [opzioni]");
                    Environment.Exit(2);
                    break;
            }
        }
    }
}
