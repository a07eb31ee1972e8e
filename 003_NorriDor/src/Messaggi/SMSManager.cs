/*
 * Sends one SMS text to a semicolon-separated list of phone numbers and reports the outcome as a
 * string rather than throwing. Invia filters and normalises the numbers, spaces out periods in the
 * text, then hands everything to InviaGatewayApi, which blocks on the async gateway call through
 * AsyncUtils.RunSync. Sender and tag live in instance fields, so a value set by InviaConMittente
 * stays in place for later Invia calls on the same object.
 */
using System.Runtime.InteropServices;
using NorriDor.Utils;
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using System.Net.Http;

namespace NorriDor.Messaggi
{
    [ComVisible(true)]
    [Guid("70234900-D1EE-4CDF-B6DA-2F7F82610949")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class SMSManager
    {
        private string _mittente = "Ski School";
        private string _tag = "Drarerio";

        public string InviaConMittente(string Destinatari, string Messaggio, string Mittente, string Tag)
        {
            _mittente = Mittente;
            _tag = Tag;
            return Invia(Destinatari, Messaggio);
        }

        public string Invia(string Destinatari, string Messaggio)
        {
            var _destinatari = Destinatari.Split(';').Select(d => d.Trim()).ToList();

            //remove bad numbers
            for (int i = _destinatari.Count - 1; i >= 0; i--)
            {
                // Walking the list backwards lets RemoveAt drop entries without skipping the next
                // one; the length is checked before spaces are stripped.
                if (_destinatari[i].Length < 5)
                {
                    _destinatari.RemoveAt(i);
                }
                else
                {
                    //+
                    //0039
                    //00
                    //05
                    if (_destinatari[i].StartsWith("0") && _destinatari[i].Substring(1, 1) != "0")
                    {
                        // A leading single 0, as in "0512345", marks a number to drop, while
                        // "0039..." passes on.
                        _destinatari.RemoveAt(i);
                    }
                    else
                    {
                        _destinatari[i] = _destinatari[i].Trim().Replace(" ", string.Empty);
                        if (!_destinatari[i].StartsWith("00") && !_destinatari[i].StartsWith("+"))
                        {
                            // Numbers lacking a 00 or + prefix get the Italian prefix, so
                            // "3331234567" becomes "00393331234567".
                            _destinatari[i] = _destinatari[i].Insert(0, "0039");
                        }
                    }
                }
            }
            // When every number was dropped, an error text is returned and nothing is sent.
            if (_destinatari.Count == 0)
            {
                return "ERR: NESSUN DESTINATARIO CON NUMERO VALIDO";
            }
            // "a.b" becomes "a. b"; an existing "a. b" turns into "a.  b" on this pass and back on
            // the next.
            Messaggio = Messaggio.Replace(".", ". ");
            Messaggio = Messaggio.Replace(".  ", ". ");

            return InviaGatewayApi(_destinatari.ToArray(), Messaggio, _mittente, _tag);
        }

        private string InviaGatewayApi(string[] destinatari, string messaggio, string mittente, string tag)
        {
            try
            {
                var gwApi = new GatewayApi.GatewayApi();
                var task = AsyncUtils.RunSync(() => gwApi.InviaSMS(destinatari, messaggio, mittente, tag));

                return task.ToString();
            }
            catch (Exception ex)
            {
                // Any failure, including one thrown inside the async send, comes back as text.
                return "ERRORE: " + ex.Message;
            }
        }

        private string InviaEssendex(string[] destinatari, string messaggio)
        {
            try
            {
                //invio tramite essendex
                var essendex = new Essendex.EssendexSms();
                return AsyncUtils.RunSync(() => essendex.InviaSMS(destinatari, messaggio));
            }
            catch (Exception ex)
            {
                return "ERRORE: " + ex.Message;
            }
        }
    }
}
