// Stands in for the updater's update site: serves the files of a folder laid out as Downloads/Skiwork/...
// to HEAD and GET, Last-Modified from each file's time, 304 when not modified since If-Modified-Since.
// The updater reaches it over https as its proxy (https_proxy=http://127.0.0.1:PORT): each CONNECT tunnel is
// answered with TLS under a self-signed certificate for the site's name, made with openssl into the folder
// (Certificato, a PEM file that the updater's user trusts with `cert-sync --user`).
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;

namespace StandIns
{
    public class UpdateSite : IDisposable
    {
        readonly TcpListener _ascolto;
        readonly string _cartella;
        readonly X509Certificate2 _certificato;

        public UpdateSite(string cartella, int porta = 0)
        {
            _cartella = Path.GetFullPath(cartella);
            Directory.CreateDirectory(_cartella);
            OpenSsl("req -x509 -newkey rsa:2048 -nodes -days 2 -subj /CN=www.torroria.example -addext subjectAltName=DNS:www.torroria.example -keyout chiave.pem -out certificato.pem");
            OpenSsl("pkcs12 -export -in certificato.pem -inkey chiave.pem -out certificato.pfx -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1 -passout pass:");
            _certificato = new X509Certificate2(Path.Combine(_cartella, "certificato.pfx"), "");
            _ascolto = new TcpListener(IPAddress.Loopback, porta);
            _ascolto.Start();
            Task.Run(Accetta);
        }

        public int Porta => ((IPEndPoint)_ascolto.LocalEndpoint).Port;

        public string Certificato => Path.Combine(_cartella, "certificato.pem");

        void OpenSsl(string argomenti)
        {
            using (var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("openssl", argomenti)
                { UseShellExecute = false, WorkingDirectory = _cartella, RedirectStandardError = true }))
            {
                p.StandardError.ReadToEnd();
                p.WaitForExit();
            }
        }

        public void Dispose() => _ascolto.Stop();

        public static void Run(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("uso: StandIns updatesite CARTELLA [PORTA]   (CARTELLA contiene Downloads/Skiwork/...)");
                Environment.Exit(2);
            }
            var sito = new UpdateSite(args[0], args.Length > 1 ? int.Parse(args[1]) : 0);
            Console.WriteLine($"UpdateSite: {sito._cartella} su https_proxy=http://127.0.0.1:{sito.Porta}, certificato {sito.Certificato}");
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
            using (var tunnel = client.GetStream())
            {
                Stream flusso = tunnel;
                var lettore = new StreamReader(flusso, Encoding.ASCII);
                var richiesta = (lettore.ReadLine() ?? "").Split(' ');
                // Unlike a real proxy, the host and port named in CONNECT are ignored: every
                // tunnel ends here, under this one certificate.
                if (richiesta[0] == "CONNECT")
                {
                    while (!string.IsNullOrEmpty(lettore.ReadLine())) { }
                    var pronto = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                    tunnel.Write(pronto, 0, pronto.Length);
                    var tls = new SslStream(tunnel);
                    tls.AuthenticateAsServer(_certificato);
                    flusso = tls;
                    lettore = new StreamReader(flusso, Encoding.ASCII);
                    richiesta = (lettore.ReadLine() ?? "").Split(' ');
                }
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
                // Each connection serves one request and closes. Any method other than GET, not
                // only HEAD, gets headers alone, and a 404 carries no body.
                var testa = Encoding.ASCII.GetBytes($"HTTP/1.1 {stato}\r\n{intestazioni}Content-Length: {lunghezza}\r\nConnection: close\r\n\r\n");
                flusso.Write(testa, 0, testa.Length);
                if (richiesta[0] == "GET" && lunghezza > 0)
                    using (var dati = file.OpenRead())
                        dati.CopyTo(flusso);
            }
        }
    }
}
