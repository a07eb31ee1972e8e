// Stand-in for GatewayAPI's REST endpoint mtsms as GatewayApi.InviaSMS calls it: takes the JSON request
// with a Basic API key, charges each recipient to the country of its prefix (one message per 160
// characters, per 153 when split) and answers usage.countries with the messages charged per country.
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;

namespace StandIns
{
    public class GatewayApiServer : RestStandIn
    {
        static readonly Dictionary<string, string> Prefissi = new Dictionary<string, string>
        {
            ["39"] = "IT", ["41"] = "CH", ["43"] = "AT", ["33"] = "FR", ["49"] = "DE", ["44"] = "GB", ["1"] = "US",
        };
        public readonly List<SmsRicevuto> Ricevuti = new List<SmsRicevuto>();

        public GatewayApiServer(string indirizzo) : base(indirizzo) { }

        public static void Run(string[] args) => Esegui(new GatewayApiServer(Loopback(args, 8462)));

        protected override string Rispondi(HttpListenerRequest richiesta, string corpo)
        {
            if (richiesta.HttpMethod != "POST" || richiesta.Url.Segments.Last() != "mtsms") throw new Rifiuto(404, "risorsa sconosciuta");
            // Only the Basic scheme is checked here, so any key passes; the real service refuses
            // an unknown key with 401.
            if (!(richiesta.Headers["Authorization"] ?? "").StartsWith("Basic ")) throw new Rifiuto(401, "chiave API mancante");
            var sms = JObject.Parse(corpo);
            var testo = (string)sms["Message"];
            var numeri = sms["Recipients"].Select(r => (string)r["msisdn"]).ToArray();
            if (string.IsNullOrEmpty(testo) || numeri.Length == 0) throw new Rifiuto(400, "messaggio o destinatari mancanti");
            var parti = testo.Length <= 160 ? 1 : (testo.Length + 152) / 153;
            var paesi = new JObject();
            foreach (var numero in numeri)
            {
                var cifre = numero.StartsWith("+") ? numero.Substring(1) : numero.StartsWith("00") ? numero.Substring(2) : numero;
                var paese = cifre.All(char.IsDigit) ? Prefissi.Where(p => cifre.StartsWith(p.Key)).Select(p => p.Value).FirstOrDefault() : null;
                if (paese == null) throw new Rifiuto(400, "numero non valido: " + numero);
                paesi[paese] = ((int?)paesi[paese] ?? 0) + parti;
            }
            Ricevuti.Add(new SmsRicevuto { Testo = testo, Mittente = (string)sms["Sender"], Tag = (string)sms["Tag"], Numeri = numeri });
            // The real reply also carries the ids of the sent messages and a total cost; this one
            // gives neither.
            return new JObject { ["usage"] = new JObject { ["countries"] = paesi, ["currency"] = "EUR" } }.ToString();
        }
    }
}
