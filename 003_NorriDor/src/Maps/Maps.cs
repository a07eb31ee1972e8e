using System;
using System.Net.Http;
using System.Runtime.InteropServices;
using Newtonsoft.Json.Linq;

namespace NorriDor.Maps
{
    [ComVisible(true)]
    [Guid("135F5298-09DA-4905-B690-E25607DA37BB")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class Maps
    {
        public string GetMatrix(string sources, string destinations, string APIKEY)
        {
            // Each line of input becomes one place in a pipe-separated list, the form the distance
            // matrix API takes for several places.
            string s1 = Uri.EscapeDataString(sources.Replace(Environment.NewLine, "|"));
            string s2 = Uri.EscapeDataString(destinations.Replace(Environment.NewLine, "|"));
            string s = "";
            JObject joMaps;

            using (HttpClient httpClient = new HttpClient())
            {
                httpClient.BaseAddress = new Uri(System.Configuration.ConfigurationManager.AppSettings["GoogleMapsUrl"] ?? "https://maps.googleapis.com/maps/api/distancematrix/");
                try
                {
                    s = httpClient.GetStringAsync("json?origins=" + s1 + "&destinations=" + s2 + "&key=" + APIKEY).Result;
                }
                catch (Exception e)
                {
                    s = e.Message;
                    s = s + Environment.NewLine + e.InnerException.Message;
                }
            }

            try
            {
                // On a failed request s holds the error text, which does not parse: the answer is then "ERROR".
                joMaps = JObject.Parse(s);
                var result = "";
                // Output has one "distance/duration," pair per origin and destination, in row
                // order, for example "12 km/15 mins,3 km/6 mins,". An element without distance or
                // duration (no route for that pair) gives "ERROR" in its place; an answer without
                // rows gives "ERROR" for the whole.
                foreach (JToken line1 in joMaps["rows"])
                {
                    foreach (JToken element in line1["elements"])
                    {
                        var s4 = (string)element["distance"]?["text"] ?? "ERROR";
                        result += s4 + "/";
                        s4 = (string)element["duration"]?["text"] ?? "ERROR";
                        result += s4 + ",";
                    }
                }
                return result;
            }
            catch (Exception)
            {
                return "ERROR";
            }

        }
    }
}
