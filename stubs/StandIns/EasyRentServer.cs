// Stand-in for the EasyRent SOAP web service (rpc/literal, urn:wseasyrent:wseasyrent) that NorriDor.Wintersteiger.ER
// calls through its proxy: custinsertorupdatev2 and getcustomersv3 only, customers kept in memory.
// Text filters match when the customer's field begins with them (any case); the telephone filter looks at the
// two numbers a customer row carries (mobile, fax).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml;
using System.Xml.Linq;

namespace StandIns
{
    public class EasyRentServer : RestStandIn
    {
        static readonly XNamespace Ns = "urn:wseasyrent:wseasyrent";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        // The fields of a customer row, in the order the proxy's types declare them.
        static readonly string[] Campi = { "er_custid", "er_custcode", "er_groupcode", "custcard", "custextid",
            "custextidorigin", "er_titleid", "firstname", "lastname", "address1", "address2", "zip", "city",
            "er_regioncode", "countryisoa2", "countryname", "dateofbirth", "er_genderid", "languagecode", "mobile",
            "fax", "email", "int_isoweightrangeid", "int_isoheightrangeid", "int_isoskiertypeid", "bootsize",
            "boardstance" };

        // getcustomersv3's text filters that compare with the field of the same name.
        static readonly string[] Filtri = { "er_custcode", "er_groupcode", "custcard", "custextid", "custextidorigin",
            "firstname", "lastname", "zip", "city", "mobile", "email" };

        class Cliente
        {
            public readonly Dictionary<string, string> Valori = new Dictionary<string, string>();
            public DateTime Creato = DateTime.Now;
        }

        readonly SortedDictionary<int, Cliente> clienti = new SortedDictionary<int, Cliente>();
        int ultimoId;

        /// <summary>Starts listening on 127.0.0.1:port (0 = any free port); see Url.</summary>
        public EasyRentServer(int port = 0) : base(Loopback(port)) { }

        public string Url => Indirizzo;

        public static void Run(string[] args) => Esegui(new EasyRentServer(args.Length > 0 ? int.Parse(args[0]) : 8090));

        // Requests are answered one at a time, so the customers need no lock.
        protected override string Rispondi(HttpListenerRequest richiesta, string testo)
        {
            XElement corpo;
            try
            {
                var op = XDocument.Parse(testo).Root.Element(Soap + "Body").Elements().First();
                if (op.Name == Ns + "custinsertorupdatev2")
                    corpo = InserisciOAggiorna(op);
                else if (op.Name == Ns + "getcustomersv3")
                    corpo = Cerca(op);
                else
                    throw new NotSupportedException("unknown operation " + op.Name);
            }
            catch (Exception e)
            {
                throw new Rifiuto(500, Busta(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"),
                    new XElement("faultstring", e.Message))));
            }
            return Busta(corpo);
        }

        static string Busta(XElement corpo)
        {
            return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XAttribute(XNamespace.Xmlns + "xsi", Xsi), new XElement(Soap + "Body", corpo)).ToString(SaveOptions.DisableFormatting);
        }

        // The text of an element, null when it is missing or xsi:nil.
        static string Testo(XElement e)
        {
            return e == null || (bool?)e.Attribute(Xsi + "nil") == true ? null : e.Value;
        }

        static XElement Risposta(XElement op, int codice, string errore, params XElement[] resto)
        {
            return new XElement(Ns + (op.Name.LocalName + "Response"),
                new XElement("resultcode", codice), new XElement("errormessage", errore), resto);
        }

        // er_custid 0 adds a customer (new id and code), a known id updates it with the fields that are not nil;
        // the id and the code are the service's own. Every row is checked before any is taken.
        XElement InserisciOAggiorna(XElement op)
        {
            var righe = op.Element("customer").Elements("customerRow")
                .Select(r => Campi.ToDictionary(c => c, c => Testo(r.Element(c)))).ToList();
            foreach (var r in righe)
            {
                int id = int.Parse(r["er_custid"] ?? "0");
                Cliente c = null;
                if (id != 0 && !clienti.TryGetValue(id, out c))
                    return Risposta(op, 1, "customer " + id + " not found", new XElement("customerresult"));
                string cognome = r["lastname"] ?? (c == null ? null : c.Valori["lastname"]);
                if (string.IsNullOrWhiteSpace(cognome))
                    return Risposta(op, 2, "lastname is mandatory", new XElement("customerresult"));
            }
            var risultato = new XElement("customerresult");
            foreach (var r in righe)
            {
                int id = int.Parse(r["er_custid"] ?? "0");
                Cliente c;
                if (id == 0)
                {
                    id = ++ultimoId;
                    clienti[id] = c = new Cliente();
                    c.Valori["er_custid"] = id.ToString();
                    c.Valori["er_custcode"] = "K" + id.ToString("D6");
                }
                else
                    c = clienti[id];
                foreach (var campo in r)
                    if (campo.Value != null && !campo.Key.StartsWith("er_cust"))
                        c.Valori[campo.Key] = campo.Value;
                risultato.Add(new XElement("customerresultRow", new XElement("er_custid", id)));
            }
            return Risposta(op, 0, "", risultato);
        }

        // The customers that match every non-empty filter and were created after created_after, at most maxrows
        // of them; matchcount counts them all. A birth date of 0001-01-01 is no filter.
        XElement Cerca(XElement op)
        {
            Func<string, string> filtro = n => Testo(op.Element(n)) ?? "";
            var dopo = XmlConvert.ToDateTime(filtro("created_after"), XmlDateTimeSerializationMode.Local);
            string nascita = filtro("dateofbirth"), telefono = filtro("telephone");
            int massimo = int.Parse(filtro("maxrows"));
            Func<Cliente, string, string, bool> inizia = (c, campo, valore) =>
            {
                string v;
                return c.Valori.TryGetValue(campo, out v) && v != null && v.StartsWith(valore, StringComparison.OrdinalIgnoreCase);
            };
            var trovati = clienti.Values.Where(c => c.Creato > dopo
                && Filtri.All(f => filtro(f) == "" || inizia(c, f, filtro(f)))
                && (nascita == "" || nascita == "0001-01-01" || inizia(c, "dateofbirth", nascita))
                && (telefono == "" || inizia(c, "mobile", telefono) || inizia(c, "fax", telefono))).ToList();
            var righe = new XElement("customer", trovati.Take(massimo > 0 ? massimo : trovati.Count).Select(c =>
                new XElement("customerRow", Campi.Select(n =>
                {
                    string v;
                    return c.Valori.TryGetValue(n, out v) && v != null
                        ? new XElement(n, v) : new XElement(n, new XAttribute(Xsi + "nil", true));
                }))));
            return Risposta(op, 0, "", new XElement("matchcount", trovati.Count), righe);
        }
    }
}
