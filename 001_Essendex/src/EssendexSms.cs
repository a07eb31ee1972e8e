/*
 * Sends one SMS text to many recipients through a REST service, using one HttpClient for a login
 * GET and then a JSON POST. The login reply supplies the user and session keys, which are added as
 * headers before the POST. Any exception is returned as a string starting with "ERR: " rather than
 * thrown.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Essendex
{
    public class EssendexSms
    {
        /// <summary>
        /// Json.NET writes these property names unchanged as JSON field names, so renaming one
        /// changes the request or reply mapping.
        /// </summary>
        internal class EssendexSmsMessage
        {
            public string message_type { get; set; }
            public string message { get; set; }
            public string[] recipient { get; set; }
        }

        internal class SmsResult
        {
            public string result { get; set; }
            public string order_id { get; set; }
            public int total_sent { get; set; }
        }

        public async Task<string> InviaSMS(string[] destinatari, string messaggio)
        {
            using (var client = new HttpClient())
            {
                try
                {
                    var authToken = Convert.ToBase64String(Encoding.GetEncoding("UTF-8").GetBytes("YOUR_USERNAME:YOUR_PASSWORD"));
                    client.DefaultRequestHeaders.Add("Authorization", "Basic " + authToken);

                    // The relative paths "login" and "sms" resolve against this address, so it
                    // needs a trailing slash or its last segment is replaced.
                    client.BaseAddress = new Uri(System.Configuration.ConfigurationManager.AppSettings["EsendexUrl"] ?? "https://app.esendex.it/API/v1.0/REST/");

                    var result = await client.GetStringAsync("login");
                    // A reply without a semicolon makes userKeys[1] throw, which the catch returns
                    // as an "ERR: " string.
                    var userKeys = result.Split(';');

                    client.DefaultRequestHeaders.Add("user_key", userKeys[0]);
                    client.DefaultRequestHeaders.Add("Session_key", userKeys[1]);

                    var smsMsg = new EssendexSmsMessage { message_type = "LL", message = messaggio, recipient = destinatari };
                   
                    var jsonContent = new StringContent(JsonConvert.SerializeObject(smsMsg), Encoding.UTF8, "application/json");
                    var smsResponse = await client.PostAsync("sms", jsonContent);
                    // A non-success status throws here, so the caller gets "ERR: " plus the
                    // message instead of a parsed result.
                    smsResponse.EnsureSuccessStatusCode();

                    var esito = JsonConvert.DeserializeObject<SmsResult>(await smsResponse.Content.ReadAsStringAsync());

                    // A body that deserializes to null, or has no result field, yields "ERR:
                    // UNKNOWN".
                    return esito?.result ?? "ERR: UNKNOWN";
                }
                catch(Exception e)
                {
                    return "ERR: " + e.Message;
                }
            }
        }
    }
}
