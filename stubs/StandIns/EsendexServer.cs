// Stand-in for the Esendex SMS REST API as EssendexSms calls it: GET login with Basic credentials
// answers "user key;session key"; POST sms is taken only with those keys in its user_key and
// Session_key headers and answers the result with the number of messages accepted.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace StandIns
{
    public class EsendexServer : RestStandIn
    {
        readonly Dictionary<string, string> _chiaviUtente = new Dictionary<string, string>();
        readonly Dictionary<string, string> _sessioni = new Dictionary<string, string>();
        public readonly List<SmsRicevuto> Ricevuti = new List<SmsRicevuto>();

        public EsendexServer(string indirizzo) : base(indirizzo) { }

        public static void Run(string[] args) => Esegui(new EsendexServer(Loopback(args, 8461)));

        protected override string Rispondi(HttpListenerRequest richiesta, string corpo)
        {
            switch (richiesta.HttpMethod + " " + richiesta.Url.Segments.Last())
            {
                case "GET login":
                    var auth = richiesta.Headers["Authorization"] ?? "";
                    var credenziali = auth.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6))).Split(':') : new string[0];
                    // Any non-empty user name and password are accepted here; the real service
                    // checks the credentials.
                    if (credenziali.Length != 2 || credenziali[0] == "" || credenziali[1] == "") throw new Rifiuto(401, "credenziali mancanti");
                    if (!_chiaviUtente.TryGetValue(credenziali[0], out var chiaveUtente))
                        _chiaviUtente[credenziali[0]] = chiaveUtente = Guid.NewGuid().ToString("N");
                    var sessione = Guid.NewGuid().ToString("N");
                    _sessioni[sessione] = chiaveUtente;
                    return chiaveUtente + ";" + sessione;
                case "POST sms":
                    if (!_sessioni.TryGetValue(richiesta.Headers["Session_key"] ?? "", out var chiave) || chiave != richiesta.Headers["user_key"])
                        throw new Rifiuto(401, "sessione non valida");
                    var sms = JObject.Parse(corpo);
                    var numeri = sms["recipient"].Values<string>().ToArray();
                    if (numeri.Length == 0 || string.IsNullOrEmpty((string)sms["message"])) throw new Rifiuto(400, "nessun destinatario o messaggio vuoto");
                    Ricevuti.Add(new SmsRicevuto { Testo = (string)sms["message"], Numeri = numeri });
                    return new JObject { ["result"] = "OK", ["order_id"] = Ricevuti.Count.ToString(), ["total_sent"] = numeri.Length }.ToString();
                default:
                    throw new Rifiuto(404, "risorsa sconosciuta");
            }
        }
    }
}
