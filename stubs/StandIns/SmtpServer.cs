// Stand-in for an SMTP server (RFC 5321) as NorriDor's Mail reaches it through MailKit and through
// System.Net.Mail: EHLO/HELO, AUTH PLAIN and LOGIN, MAIL, RCPT, DATA, RSET, NOOP and QUIT on loopback;
// each message received is parsed with MimeKit and kept in memory as a MailRicevuta.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MimeKit;

namespace StandIns
{
    /// <summary>
    /// Accepts any credentials: the password sent with AUTH LOGIN is read and ignored and AUTH
    /// always answers 235, where a real SMTP server checks it and can refuse with 535. EHLO offers
    /// only AUTH PLAIN and LOGIN, with no STARTTLS or other extension.
    /// </summary>
    public class SmtpServer : IDisposable
    {
        static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");
        readonly TcpListener _listener;
        public readonly List<MailRicevuta> Ricevute = new List<MailRicevuta>();

        /// <summary>Listens on 127.0.0.1 at the given port, or at a free one with 0 (see Porta).</summary>
        public SmtpServer(int porta = 0)
        {
            _listener = new TcpListener(IPAddress.Loopback, porta);
            _listener.Start();
            new Thread(Accetta) { IsBackground = true }.Start();
        }

        public int Porta => ((IPEndPoint)_listener.LocalEndpoint).Port;

        public static void Run(string[] args)
        {
            var server = new SmtpServer(args.Length > 0 ? int.Parse(args[0]) : 2525);
            Console.WriteLine("SmtpServer in ascolto su 127.0.0.1:" + server.Porta);
            for (var scritte = 0; ; Thread.Sleep(200))
                lock (server.Ricevute)
                    for (; scritte < server.Ricevute.Count; scritte++) Console.WriteLine(server.Ricevute[scritte]);
        }

        void Accetta()
        {
            try
            {
                while (true)
                {
                    var client = _listener.AcceptTcpClient();
                    new Thread(() => Sessione(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }
        }

        void Sessione(TcpClient client)
        {
            using (client)
            using (var flusso = client.GetStream())
            {
                var r = new StreamReader(flusso, Latin1);
                var w = new StreamWriter(flusso, Latin1) { NewLine = "\r\n", AutoFlush = true };
                string riga, utente = null, mittente = null;
                var destinatari = new List<string>();
                w.WriteLine("220 localhost ESMTP");
                while ((riga = r.ReadLine()) != null)
                {
                    var parti = riga.Split(' ');
                    switch (parti[0].ToUpperInvariant())
                    {
                        case "EHLO": w.WriteLine("250-localhost\r\n250 AUTH PLAIN LOGIN"); break;
                        case "HELO": w.WriteLine("250 localhost"); break;
                        case "AUTH":
                            // PLAIN carries "\0user\0password"; LOGIN asks for user and password in turn.
                            if (parti[1].ToUpperInvariant() == "PLAIN") utente = Base64(parti.Length > 2 ? parti[2] : Chiedi(r, w, "334 ")).Split('\0')[1];
                            else { utente = Base64(parti.Length > 2 ? parti[2] : Chiedi(r, w, "334 VXNlcm5hbWU6")); Chiedi(r, w, "334 UGFzc3dvcmQ6"); }
                            w.WriteLine("235 2.7.0 Authentication successful");
                            break;
                        // MAIL is accepted with no EHLO or HELO before it and no check of the
                        // sender address.
                        case "MAIL": mittente = Indirizzo(riga); destinatari.Clear(); w.WriteLine("250 OK"); break;
                        case "RCPT":
                            if (mittente == null) { w.WriteLine("503 MAIL first"); break; }
                            destinatari.Add(Indirizzo(riga));
                            w.WriteLine("250 OK");
                            break;
                        case "DATA":
                            if (destinatari.Count == 0) { w.WriteLine("554 no valid recipients"); break; }
                            w.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            var testo = new StringBuilder();
                            while ((riga = r.ReadLine()) != null && riga != ".") testo.Append(riga.StartsWith(".") ? riga.Substring(1) : riga).Append("\r\n");
                            var messaggio = MimeMessage.Load(new MemoryStream(Latin1.GetBytes(testo.ToString())));
                            lock (Ricevute) Ricevute.Add(new MailRicevuta(utente, destinatari.ToArray(), messaggio));
                            mittente = null;
                            w.WriteLine("250 OK queued");
                            break;
                        case "RSET": mittente = null; destinatari.Clear(); w.WriteLine("250 OK"); break;
                        case "NOOP": w.WriteLine("250 OK"); break;
                        case "QUIT": w.WriteLine("221 Bye"); return;
                        default: w.WriteLine("502 Command not implemented"); break;
                    }
                }
            }
        }

        static string Chiedi(StreamReader r, StreamWriter w, string domanda)
        {
            w.WriteLine(domanda);
            return r.ReadLine();
        }

        static string Base64(string testo) => Encoding.UTF8.GetString(Convert.FromBase64String(testo));

        static string Indirizzo(string riga) => riga.Substring(riga.IndexOf('<') + 1, riga.IndexOf('>') - riga.IndexOf('<') - 1);

        public void Dispose() => _listener.Stop();
    }

    /// <summary>One message as the SMTP stand-in received it: envelope, headers and MIME parts.</summary>
    public class MailRicevuta
    {
        public readonly string Utente, Mittente, NomeMittente, Oggetto, Html, Priorita, NotificaLettura;
        public readonly string[] Destinatari;
        public readonly ParteMail[] Parti;

        internal MailRicevuta(string utente, string[] destinatari, MimeMessage m)
        {
            Utente = utente;
            Destinatari = destinatari;
            Mittente = m.From.Mailboxes.First().Address;
            NomeMittente = m.From.Mailboxes.First().Name;
            Oggetto = m.Subject;
            Html = m.HtmlBody;
            Priorita = m.Importance.ToString();
            NotificaLettura = m.Headers[HeaderId.DispositionNotificationTo];
            Parti = m.BodyParts.OfType<MimePart>().Where(p => p.IsAttachment || p.ContentId != null).Select(p => new ParteMail
            {
                NomeFile = p.FileName, Tipo = p.ContentType.MimeType, ContentId = p.ContentId, Inline = p.ContentDisposition?.Disposition == ContentDisposition.Inline,
            }).ToArray();
        }

        public override string ToString() => string.Format("da {0} <{1}> (utente {2}) a {3}: \"{4}\", importanza {5}, notifica a {6}\n  html: {7}\n  parti: {8}",
            NomeMittente, Mittente, Utente, string.Join(", ", Destinatari), Oggetto, Priorita, NotificaLettura, Html?.Trim(), string.Join("; ", Parti.Select(p => p.ToString())));
    }

    public class ParteMail
    {
        public string NomeFile, Tipo, ContentId;
        public bool Inline;

        public override string ToString() => Tipo + (NomeFile != null ? " " + NomeFile : "") + (ContentId != null ? " cid:" + ContentId : "") + (Inline ? " inline" : "");
    }
}
