// Stands in for the updater's update site: serves the files of a folder laid out as Downloads/Skiwork/...
// to HEAD and GET, Last-Modified from each file's time, 304 when not modified since If-Modified-Since.
// The updater reaches it as its proxy (http_proxy=http://127.0.0.1:PORT), so requests carry absolute URIs.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace StandIns
{
    public class UpdateSite : IDisposable
    {
        readonly TcpListener _ascolto;
        readonly string _cartella;

        public UpdateSite(string cartella, int porta = 0)
        {
            _cartella = Path.GetFullPath(cartella);
            _ascolto = new TcpListener(IPAddress.Loopback, porta);
            _ascolto.Start();
            Task.Run(Accetta);
        }

        public int Porta => ((IPEndPoint)_ascolto.LocalEndpoint).Port;

        public void Dispose() => _ascolto.Stop();

        public static void Run(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("uso: StandIns updatesite CARTELLA [PORTA]   (CARTELLA contiene Downloads/Skiwork/...)");
                Environment.Exit(2);
            }
            var sito = new UpdateSite(args[0], args.Length > 1 ? int.Parse(args[1]) : 0);
            Console.WriteLine($"UpdateSite: {sito._cartella} su http_proxy=http://127.0.0.1:{sito.Porta}");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        async Task Accetta()
        {
            while (true)
            {
                TcpClient client;
                try { client = await _ascolto.AcceptTcpClientAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Rispondi(client));
            }
        }

        void Rispondi(TcpClient client)
        {
            using (client)
            using (var flusso = client.GetStream())
            {
                var lettore = new StreamReader(flusso, Encoding.ASCII);
                var richiesta = (lettore.ReadLine() ?? "").Split(' ');
                DateTime? dal = null;
                for (var riga = lettore.ReadLine(); !string.IsNullOrEmpty(riga); riga = lettore.ReadLine())
                    if (riga.StartsWith("If-Modified-Since:", StringComparison.OrdinalIgnoreCase)
                        && DateTime.TryParseExact(riga.Substring(18).Trim(), "r", CultureInfo.InvariantCulture,
                            DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out var d))
                        dal = d;
                if (richiesta.Length < 3)
                    return;
                var percorso = Uri.UnescapeDataString(new Uri(new Uri("http://sito/"), richiesta[1]).AbsolutePath).TrimStart('/');
                var file = new FileInfo(Path.Combine(_cartella, percorso));
                long lunghezza = 0;
                string stato, intestazioni = "";
                if (!file.Exists)
                    stato = "404 Not Found";
                else
                {
                    var modificato = file.LastWriteTimeUtc.AddTicks(-(file.LastWriteTimeUtc.Ticks % TimeSpan.TicksPerSecond));
                    intestazioni = "Last-Modified: " + modificato.ToString("r") + "\r\n";
                    if (dal.HasValue && modificato <= dal.Value)
                        stato = "304 Not Modified";
                    else
                    {
                        stato = "200 OK";
                        lunghezza = file.Length;
                    }
                }
                var testa = Encoding.ASCII.GetBytes($"HTTP/1.1 {stato}\r\n{intestazioni}Content-Length: {lunghezza}\r\nConnection: close\r\n\r\n");
                flusso.Write(testa, 0, testa.Length);
                if (richiesta[0] == "GET" && lunghezza > 0)
                    using (var dati = file.OpenRead())
                        dati.CopyTo(flusso);
            }
        }
    }
}
