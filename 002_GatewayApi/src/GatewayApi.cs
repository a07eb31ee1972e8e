/*
 * Sends one SMS text to several numbers through a REST gateway and returns the message count the
 * gateway reports. InviaSMS builds a Basic auth header from a key, posts a JSON body to the mtsms
 * endpoint, throws on a non-success status, then totals the per-country usage figures. Two nested
 * classes model a request and its recipients.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace GatewayApi
{
    public class GatewayApi
    {
        public async Task<int> InviaSMS(string[] destinatari, string messaggio, string mittente, string tag)
        {
            string apikey = "<API_KEY>:";
            string token = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(apikey));

            HttpClient client = new HttpClient();
            // The base URL comes from the GatewayApiUrl app setting, with a fallback; the relative
            // "mtsms" path is resolved against it, so the base needs a trailing slash.
            client.BaseAddress = new Uri(System.Configuration.ConfigurationManager.AppSettings["GatewayApiUrl"] ?? "https://gatewayapi.com/rest/");
            client.DefaultRequestHeaders.Add("Authorization", "Basic " + token);


            // Serialized as JSON: each recipient becomes an object with an msisdn field, and Class
            // is always "premium".
            var sms = new
            {
                Sender = mittente,
                Message = messaggio,
                Recipients = destinatari.ToList().Select(
                        x => new
                        {
                            msisdn = x
                        }
                    ),
                Tag = tag,
                Class="premium",
            };

            var rs = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(sms), System.Text.Encoding.UTF8, "application/json");

            HttpResponseMessage res = await client.PostAsync("mtsms", rs);

            if (!res.IsSuccessStatusCode)
            {
                // The error message carries only the status code and reason phrase.
                throw new Exception(string.Format("Richiesta fallita: {0} : {1}", res.StatusCode, res.ReasonPhrase));
            }

            var resultSms = JObject.Parse(await res.Content.ReadAsStringAsync());
            int ii = 0;
            // Adds up the value of each entry under usage.countries, e.g. {"DK":2,"SE":1} gives 3.
            foreach (var volte in resultSms["usage"]["countries"])
            {
                int tt = volte.First().Value<int>();
                ii += tt;
            }

            return ii;
        }

        internal sealed class Destinatario {
            public Destinatario(string tipo, string numero) {
                Tipo = tipo;
                Numero = numero;
            }
            public string Tipo { get; set; }
            public string Numero { get; set; }
        }

        internal sealed class RichiestaSMS
        {
            public string Sender { get; set; }

            public string Message { get; set; }    
            public string Class { get; set; }

            public List<Destinatario> Recipients { get; set; }

            /// <summary>
            /// Starts with an empty recipient list, so callers can add to it without a null check.
            /// </summary>
            public RichiestaSMS()
            {
                Recipients = new List<Destinatario>();
            }        
        }
    }
}
