// Stand-in for the Google distance matrix API (json) as Maps.GetMatrix calls it: knows a few places by
// their coordinates, also as the town after the last comma of an address; each origin and destination
// pair gets the great-circle distance and the time at 50 km/h, and a place it does not know gets an
// element with status NOT_FOUND and no distance.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;

namespace StandIns
{
    public class MapsServer : RestStandIn
    {
        static readonly Dictionary<string, double[]> Luoghi = new Dictionary<string, double[]>(StringComparer.OrdinalIgnoreCase)
        {
            ["Bolzano"] = new[] { 46.4983, 11.3548 },
            ["Trento"] = new[] { 46.0748, 11.1217 },
            ["Cortina d'Ampezzo"] = new[] { 46.5405, 12.1357 },
            ["Bormio"] = new[] { 46.4669, 10.3707 },
            ["Milano"] = new[] { 45.4642, 9.1900 },
            ["Venezia"] = new[] { 45.4408, 12.3155 },
        };

        public MapsServer(string indirizzo) : base(indirizzo) { }

        public static void Run(string[] args) => Esegui(new MapsServer(Loopback(args, 8463)));

        protected override string Rispondi(HttpListenerRequest richiesta, string corpo)
        {
            if (richiesta.Url.Segments.Last() != "json") throw new Rifiuto(404, "risorsa sconosciuta");
            var origini = (richiesta.QueryString["origins"] ?? "").Split('|');
            var destinazioni = (richiesta.QueryString["destinations"] ?? "").Split('|');
            var righe = new JArray();
            foreach (var o in origini)
            {
                var elementi = new JArray();
                foreach (var d in destinazioni)
                {
                    if (!Trova(o, out var a) || !Trova(d, out var b))
                    {
                        elementi.Add(new JObject { ["status"] = "NOT_FOUND" });
                        continue;
                    }
                    var metri = (int)Math.Round(Distanza(a, b));
                    var minuti = metri * 60 / 50000;
                    elementi.Add(new JObject
                    {
                        ["distance"] = new JObject { ["text"] = (metri / 1000.0).ToString(metri < 10000 ? "0.0" : "0", CultureInfo.InvariantCulture) + " km", ["value"] = metri },
                        ["duration"] = new JObject { ["text"] = (minuti >= 60 ? minuti / 60 + (minuti >= 120 ? " hours " : " hour ") : "") + minuti % 60 + " mins", ["value"] = minuti * 60 },
                        ["status"] = "OK",
                    });
                }
                righe.Add(new JObject { ["elements"] = elementi });
            }
            return new JObject
            {
                ["origin_addresses"] = new JArray(origini.Select(Nome)),
                ["destination_addresses"] = new JArray(destinazioni.Select(Nome)),
                ["rows"] = righe,
                ["status"] = "OK",
            }.ToString();
        }

        static string Nome(string luogo) => Trova(luogo, out _) ? luogo.Trim() + ", Italia" : "";

        /// <summary>A known place, named alone or as the town after the last comma ("Via Roma 1, Bolzano").</summary>
        static bool Trova(string luogo, out double[] punto) => Luoghi.TryGetValue(luogo.Substring(luogo.LastIndexOf(',') + 1).Trim(), out punto);

        /// <summary>Great-circle distance in metres (haversine) between two latitude/longitude pairs.</summary>
        static double Distanza(double[] a, double[] b)
        {
            Func<double, double> rad = g => g * Math.PI / 180;
            var h = Math.Pow(Math.Sin(rad(b[0] - a[0]) / 2), 2) + Math.Cos(rad(a[0])) * Math.Cos(rad(b[0])) * Math.Pow(Math.Sin(rad(b[1] - a[1]) / 2), 2);
            return 2 * 6371000 * Math.Asin(Math.Sqrt(h));
        }
    }
}
