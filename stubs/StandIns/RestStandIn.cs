// Shared by the HTTP stand-ins (SMS gateways, distance matrix, EasyRent, fiscal printers): a small HTTP server on a
// loopback address that hands each request to the stand-in and writes back its answer.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace StandIns
{
    public abstract class RestStandIn : IDisposable
    {
        readonly HttpListener _listener = new HttpListener();

        /// <summary>Listens at a loopback address such as http://127.0.0.1:8461/.</summary>
        protected RestStandIn(string indirizzo)
        {
            if (!new Uri(indirizzo).IsLoopback) throw new ArgumentException("solo indirizzi di loopback: " + indirizzo);
            Indirizzo = indirizzo;
            _listener.Prefixes.Add(indirizzo);
            _listener.Start();
            new Thread(Ascolta) { IsBackground = true }.Start();
        }

        public string Indirizzo { get; }

        /// <summary>Answers one request with the body to send back; a Rifiuto sets the status.</summary>
        protected abstract string Rispondi(HttpListenerRequest richiesta, string corpo);

        protected class Rifiuto : Exception
        {
            public readonly int Stato;
            public Rifiuto(int stato, string testo) : base(testo) { Stato = stato; }
        }

        protected static string Loopback(string[] args, int porta) => Loopback(args.Length > 0 ? int.Parse(args[0]) : porta);

        /// <summary>The address on 127.0.0.1 at that port, or at a free one for port 0.</summary>
        protected static string Loopback(int porta)
        {
            if (porta == 0)
            {
                var libera = new TcpListener(IPAddress.Loopback, 0);
                libera.Start();
                porta = ((IPEndPoint)libera.LocalEndpoint).Port;
                libera.Stop();
            }
            return "http://127.0.0.1:" + porta + "/";
        }

        protected static void Esegui(RestStandIn servizio)
        {
            Console.WriteLine(servizio.GetType().Name + " in ascolto su " + servizio.Indirizzo);
            Thread.Sleep(Timeout.Infinite);
        }

        void Ascolta()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); } catch (Exception) { return; }
                string corpo, risposta;
                using (var lettore = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) corpo = lettore.ReadToEnd();
                try { risposta = Rispondi(ctx.Request, corpo); }
                catch (Exception e)
                {
                    ctx.Response.StatusCode = (e as Rifiuto)?.Stato ?? 400;
                    risposta = e.Message;
                }
                var dati = Encoding.UTF8.GetBytes(risposta);
                ctx.Response.ContentType = risposta.StartsWith("{") ? "application/json" : risposta.StartsWith("<") ? "text/xml; charset=utf-8" : "text/plain";
                ctx.Response.OutputStream.Write(dati, 0, dati.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose() => _listener.Close();
    }

    /// <summary>One SMS request as a gateway stand-in took it.</summary>
    public class SmsRicevuto
    {
        public string Testo, Mittente, Tag;
        public string[] Numeri;
    }
}
