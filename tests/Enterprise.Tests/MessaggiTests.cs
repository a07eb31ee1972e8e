/*
 * Sends SMS, distance-matrix queries and e-mail through the code under test, then reads back what
 * each local server recorded via Ricevuti.Last() or Ricevute.Last(). The static constructor starts
 * the two SMS servers and the maps server once for the class, using the URLs in appSettings; the
 * SMTP server starts in its field initializer. The xUnit collection attribute runs these tests one
 * at a time with the others in the appSettings collection, so they do not overlap on shared
 * settings.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using NorriDor.Messaggi;
using StandIns;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// SMS, distance matrix and e-mail against the loopback stand-ins. The code finds the SMS gateways
    /// and the matrix through the appSettings of App.config, as a host's config would point it.
    /// </summary>
    [Collection("appSettings")]
    public class MessaggiTests
    {
        static readonly EsendexServer Esendex;
        static readonly GatewayApiServer Gateway;
        /// <summary>
        /// Not readonly, because the matrix test disposes this server to make the service
        /// unreachable and then assigns a new one.
        /// </summary>
        static MapsServer Mappe;
        static readonly SmtpServer Smtp = new SmtpServer();
        /// <summary>
        /// The folder is created once. Files written by Scrivi overwrite earlier ones of the same
        /// name.
        /// </summary>
        static readonly string Cartella = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "messaggi-test")).FullName;

        static MessaggiTests()
        {
            Esendex = new EsendexServer(ConfigurationManager.AppSettings["EsendexUrl"]);
            Gateway = new GatewayApiServer(ConfigurationManager.AppSettings["GatewayApiUrl"]);
            Mappe = new MapsServer(ConfigurationManager.AppSettings["GoogleMapsUrl"]);
        }

        /// <summary>
        /// Returns the full path, so a call can be passed straight in as an attachment argument.
        /// </summary>
        static string Scrivi(string nome, string testo)
        {
            File.WriteAllText(Path.Combine(Cartella, nome), testo);
            return Path.Combine(Cartella, nome);
        }

        [Fact]
        public async Task EssendexSms_InviaSMS_AccedeEInvia()
        {
            // Both numbers arrive in one send, in the order given.
            Assert.Equal("OK", await new Essendex.EssendexSms().InviaSMS(new[] { "393331234567", "41791234567" }, "Lezione confermata"));
            var sms = Esendex.Ricevuti.Last();
            Assert.Equal(new[] { "393331234567", "41791234567" }, sms.Numeri);
            Assert.Equal("Lezione confermata", sms.Testo);
        }

        [Fact]
        public async Task EssendexSms_InvioRifiutato_TornaComeTestoErr()
        {
            // The server refuses an empty recipient list, and InviaSMS returns that refusal as
            // text beginning ERR: rather than throwing.
            Assert.StartsWith("ERR: ", await new Essendex.EssendexSms().InviaSMS(new string[0], "Nessuno"));
        }

        [Fact]
        public async Task GatewayApi_InviaSMS_SommaIMessaggiAddebitatiPerPaese()
        {
            // The result is the total of charged messages, 3 for these three numbers written with
            // 00, + and no prefix.
            Assert.Equal(3, await new GatewayApi.GatewayApi().InviaSMS(new[] { "00393331234567", "+41791234567", "393337654321" }, "Ciao", "Scuola", "Corsi"));
            var sms = Gateway.Ricevuti.Last();
            Assert.Equal(new[] { "Ciao", "Scuola", "Corsi" }, new[] { sms.Testo, sms.Mittente, sms.Tag });
            // A number containing letters makes the server answer BadRequest, which this class
            // throws as an Exception.
            var e = await Assert.ThrowsAsync<Exception>(() => new GatewayApi.GatewayApi().InviaSMS(new[] { "39333abc" }, "Ciao", "Scuola", "Corsi"));
            Assert.StartsWith("Richiesta fallita: BadRequest", e.Message);
        }

        [Fact]
        public void SMSManager_InviaConMittente_InviaTramiteGatewayApi()
        {
            var manager = new SMSManager();
            // A bare mobile number is sent as 0039 followed by the number. The result is the
            // message count as a string.
            Assert.Equal("1", manager.InviaConMittente("3331234567", "Ciao", "Scuola Sci", "Corsi"));
            Assert.Equal(new[] { "00393331234567" }, Gateway.Ricevuti.Last().Numeri);
            // Sender and tag stay for the later Invia.
            Assert.Equal("1", manager.Invia("3337654321", "Ciao"));
            Assert.Equal(new[] { "Scuola Sci", "Corsi" }, new[] { Gateway.Ricevuti.Last().Mittente, Gateway.Ricevuti.Last().Tag });
        }

        [Fact]
        public void SMSManager_Invia_RegoleDeiNumeriEDelTesto()
        {
            // Of the five numbers split on ';', "333 123 4567" loses its spaces and gains 0039,
            // 0471123456 and 1234 are dropped, and the 0041 and +39 numbers pass unchanged, so 3
            // are sent.
            Assert.Equal("3", new SMSManager().Invia("333 123 4567;0471123456;1234;0041791234567;+393337654321", "Ore 9.30. A domani.Ciao"));
            var sms = Gateway.Ricevuti.Last();
            Assert.Equal(new[] { "00393331234567", "0041791234567", "+393337654321" }, sms.Numeri);
            // A space is inserted after a period that is directly followed by another character:
            // "9.30" becomes "9. 30" and "domani.Ciao" becomes "domani. Ciao", while ". A" stays
            // as it is.
            Assert.Equal("Ore 9. 30. A domani. Ciao", sms.Testo);
            // On a new manager with no InviaConMittente call, the sender and tag are the manager's
            // defaults.
            Assert.Equal(new[] { "Ski School", "Drarerio" }, new[] { sms.Mittente, sms.Tag });
        }

        [Fact]
        public void SMSManager_Invia_Errori()
        {
            // When every number is dropped, the call returns this fixed error text.
            Assert.Equal("ERR: NESSUN DESTINATARIO CON NUMERO VALIDO", new SMSManager().Invia("0471123456;1234", "Ciao"));
            // A server refusal comes back as text beginning ERRORE:, whereas the GatewayApi class
            // throws.
            Assert.StartsWith("ERRORE: Richiesta fallita", new SMSManager().Invia("333123abcd", "Ciao"));
        }

        [Fact]
        public void Maps_GetMatrix_DistanzaEDurataPerOgniCoppia()
        {
            var maps = new NorriDor.Maps.Maps();
            // Origins are split on newlines. Each origin paired with the destination gives
            // "distance/duration,", trailing comma included.
            Assert.Equal("60 km/1 hour 11 mins,94 km/1 hour 52 mins,", maps.GetMatrix("Bolzano" + Environment.NewLine + "Trento", "Cortina d'Ampezzo", "chiave"));
            // An unknown place gives ERROR/ERROR for its own pair, while the other pair still
            // succeeds.
            Assert.Equal("50 km/1 hour 0 mins,ERROR/ERROR,", maps.GetMatrix("Bolzano" + Environment.NewLine + "Atlantide", "Trento", "chiave"));
            // The commas and & inside one address keep it as a single origin, giving one pair.
            Assert.Equal("75 km/1 hour 30 mins,", maps.GetMatrix("Hotel Posta & Spa, Bormio", "Bolzano", "chiave"));
            // The service unreachable: ERROR, not an exception.
            Mappe.Dispose();
            // With the server gone, the whole result is the single word ERROR.
            try { Assert.Equal("ERROR", maps.GetMatrix("Bolzano", "Trento", "chiave")); }
            finally { Mappe = new MapsServer(ConfigurationManager.AppSettings["GoogleMapsUrl"]); }
            // A new server on the same URL serves the next call normally.
            Assert.Equal("50 km/1 hour 0 mins,", maps.GetMatrix("Bolzano", "Trento", "chiave"));
        }

        [Fact]
        public void Mail_InviaMail_SenzaTLS_TramiteMailKit()
        {
            var logo = Scrivi("logo.jpg", "\xFF\xD8\xFF\xE0");
            var esito = new NorriDor.Mail().InviaMail("127.0.0.1", Smtp.Porta, true, false, "negozio", "segreto", "negozio@example.com", "Negozio Sci", "cliente@example.com", "Conferma",
                "<p>Grazie <img src=\"cid:imgLogo\"></p>", logo, Scrivi("Fattura.pdf", "%PDF-1.4"), Scrivi("nota.txt", "nota"), "", 2, 2);
            Assert.Equal("OK", esito);
            var m = Smtp.Ricevute.Last();
            Assert.Equal(new[] { "negozio", "negozio@example.com", "Negozio Sci", "cliente@example.com", "Conferma", "<p>Grazie <img src=\"cid:imgLogo\"></p>", "High", "negozio@example.com" },
                new[] { m.Utente, m.Mittente, m.NomeMittente, m.Destinatari.Single(), m.Oggetto, m.Html, m.Priorita, m.NotificaLettura });
            // Both file attachments come back first, in argument order, and the logo comes last as
            // an inline image part.
            Assert.Equal(new[] { "application/pdf", "text/plain", "image/jpeg" }, m.Parti.Select(p => p.Tipo));
            Assert.Equal("imgLogo", m.Parti[2].ContentId);
            Assert.True(m.Parti[2].Inline);
        }

        [Fact]
        public void Mail_InviaMail_ConTLS_TramiteSystemNetMail()
        {
            // Mono's SmtpClient drops a LinkedResource, so the logo of this path cannot be read back
            // here, and it writes the body with a UTF-8 byte order mark.
            var esito = new NorriDor.Mail().InviaMail("127.0.0.1", Smtp.Porta, false, false, "", "", "negozio@example.com", "Negozio Sci", "cliente@example.com", "Conferma è",
                "<p>Grazie</p>", "", Scrivi("Fattura.pdf", "%PDF-1.4"), "", "", 3, 1, true);
            Assert.Equal("OK", esito);
            var m = Smtp.Ricevute.Last();
            // An empty username sends no login, and this call's arguments end in Low priority.
            Assert.Equal(new[] { null, "negozio@example.com", "Negozio Sci", "cliente@example.com", "Conferma è", "<p>Grazie</p>", "Low", "negozio@example.com" },
                new[] { m.Utente, m.Mittente, m.NomeMittente, m.Destinatari.Single(), m.Oggetto, m.Html.TrimStart('\uFEFF'), m.Priorita, m.NotificaLettura });
            Assert.Equal("Fattura.pdf", m.Parti.Single().NomeFile);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Mail_InviaMail_ServerOPortaErrati_TornaErrore(bool usaTLS)
        {
            // The port is taken from a server that is disposed at once, so nothing listens there.
            int chiusa;
            using (var s = new SmtpServer()) chiusa = s.Porta;
            // InviaMail runs on a task so that a hang is caught by the 30-second wait instead of
            // blocking the test.
            Func<string, int, Task<string>> invia = (server, porta) => Task.Run(() => new NorriDor.Mail().InviaMail(server, porta, false, false, "", "",
                "negozio@example.com", "Negozio", "cliente@example.com", "Prova", "<p>Prova</p>", "", "", "", "", 0, 0, usaTLS));
            foreach (var (server, porta) in new[] { ("nessuno.invalid", Smtp.Porta), ("127.0.0.1", chiusa) })
            {
                var invio = invia(server, porta);
                Assert.True(invio.Wait(TimeSpan.FromSeconds(30)), "InviaMail non torna");
                Assert.DoesNotContain(invio.Result, new[] { "OK", "WAIT", "" });
            }
            // Two Mail objects sending at once each get their own result.
            var (errata, giusta) = (invia("127.0.0.1", chiusa), invia("127.0.0.1", Smtp.Porta));
            Assert.True(Task.WaitAll(new[] { errata, giusta }, TimeSpan.FromSeconds(30)), "InviaMail non torna");
            Assert.Equal("OK", giusta.Result);
            // giusta must get OK even while errata fails at the same moment, so one Mail's error
            // never leaks into another's result.
            Assert.DoesNotContain(errata.Result, new[] { "OK", "WAIT", "" });
        }
    }
}
