/*
 * Drives the customer wrapper ER against a local SOAP server, created in a using block per test so
 * no data carries from one test to another. The tests cover inserting and updating, each search
 * filter, the ten-row cap, the created-after query and the JSON form. They also check the failure
 * values (-1, an empty array, "[]") for rejected input or an unreachable URL.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using NorriDor.EasyRent;
using NorriDor.Wintersteiger;
using StandIns;
using Xunit;

namespace Enterprise.Tests
{
    // Under Mono the SOAP proxy swaps the process's configuration system for ASP.NET's, which leaves the
    // host's appSettings empty for MessaggiTests: the two share a collection, and each test here puts the
    // original back.
    [Collection("appSettings")]
    public class EasyRentTests : IDisposable
    {
        /// <summary>
        /// The private static configSystem field of ConfigurationManager is read by reflection. Its
        /// value is captured when each instance is built, before any proxy call, and Dispose writes
        /// it back.
        /// </summary>
        static readonly FieldInfo SistemaConfigurazione = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
        readonly object sistemaConfigurazione = SistemaConfigurazione.GetValue(null);

        public void Dispose() => SistemaConfigurazione.SetValue(null, sistemaConfigurazione);

        readonly ER er = new ER();

        /// <summary>
        /// Every customer gets the same fixed details except names, city and phone, and the card
        /// code is built from the first name. The call returns the customer id.
        /// </summary>
        int Inserisci(string url, int id, string nome, string cognome, string citta = "Brunico", string cellulare = "3331234567")
        {
            return er.inserisciCliente(url, "acc", id, "CARD" + nome, nome, cognome, "39031", citta, "Via Roma 1", "IT",
                cellulare, nome + "@example.com", 2, 3, 1, 1, "it");
        }

        /// <summary>
        /// Only the filters named here are passed, and every other search slot is null.
        /// </summary>
        getcustomersv3_customerRow[] Cerca(string url, string nome = null, string cognome = null, string citta = null,
            string nascita = null, string telefono = null)
        {
            return er.getClienti(url, "acc", null, null, null, null, null, nome, cognome, null, citta, nascita, telefono, null, null);
        }

        // inserisciCliente never sends a birth date, so such a customer is added through the proxy itself.
        static void InserisciNatoIl(string url, string nome, string cognome, DateTime nascita)
        {
            using (var proxy = new wseasyrentService { Url = url })
            {
                int codice; string errore; custinsertorupdatev2_customerresultRow[] esito;
                // An er_custid of 0 asks for a new customer, as id 0 does in Inserisci, and a
                // result code of 0 is treated as success.
                proxy.custinsertorupdatev2("acc", new[] { new custinsertorupdatev2_customerRow
                    { er_custid = 0, firstname = nome, lastname = cognome, dateofbirth = nascita } }, out codice, out errore, out esito);
                Assert.Equal(0, codice);
            }
        }

        /// <summary>
        /// The server is disposed before its URL is returned, so calls to that URL find nothing
        /// listening.
        /// </summary>
        static string Spento()
        {
            using (var server = new EasyRentServer()) return server.Url;
        }

        [Fact]
        public void InserisciCliente_AggiungePoiAggiornaConLoStessoId()
        {
            using (var server = new EasyRentServer())
            {
                int id = Inserisci(server.Url, 0, "Mario", "Rossi");
                Assert.True(id > 0);
                Assert.NotEqual(id, Inserisci(server.Url, 0, "Luca", "Neri"));

                Assert.Equal(id, Inserisci(server.Url, id, "Mario", "Rossi", "Merano"));
                var c = Cerca(server.Url, cognome: "Rossi").Single();
                Assert.Equal(id, c.er_custid);
                Assert.Equal("Merano", c.city);
                Assert.False(string.IsNullOrEmpty(c.er_custcode));
                Assert.Equal(2, Cerca(server.Url).Length);
            }
        }

        [Fact]
        public void GetClienti_TrovaPerNomeEPerDataDiNascita()
        {
            using (var server = new EasyRentServer())
            {
                Inserisci(server.Url, 0, "Mario", "Rossi");
                InserisciNatoIl(server.Url, "Anna", "Verdi", new DateTime(1990, 3, 5));

                // The lowercase first name still matches, so the name filter ignores case.
                Assert.Equal("Rossi", Cerca(server.Url, nome: "mario").Single().lastname);
                var anna = Cerca(server.Url, nascita: "05/03/1990").Single();
                Assert.Equal("Anna", anna.firstname);
                Assert.Equal(new DateTime(1990, 3, 5), anna.dateofbirth);
                Assert.Empty(Cerca(server.Url, cognome: "Bianchi"));
                Assert.Empty(Cerca(server.Url, nascita: "06/03/1990"));
            }
        }

        [Fact]
        public void GetClientiCreatedOrModifiedAfter_SoloIClientiCreatiDopo()
        {
            using (var server = new EasyRentServer())
            {
                Inserisci(server.Url, 0, "Mario", "Rossi");
                Thread.Sleep(20);
                var dopo = DateTime.Now;
                Thread.Sleep(20);
                int nuovo = Inserisci(server.Url, 0, "Anna", "Verdi");

                Assert.Equal(nuovo, er.getClientiCreatedOrModifiedAfter(server.Url, "acc", dopo).Single().er_custid);
                Assert.Equal(2, er.getClientiCreatedOrModifiedAfter(server.Url, "acc", dopo.AddHours(-1)).Length);
            }
        }

        [Fact]
        public void GetClientiJSON_LaStessaRicercaInJson()
        {
            using (var server = new EasyRentServer())
            {
                int id = Inserisci(server.Url, 0, "Mario", "Rossi");
                var json = er.getClientiJSON(server.Url, "acc", null, null, null, null, null, null, "Rossi", null, null, null, null, null, null);
                // The JSON array starts with the er_custid field of the match. No match gives
                // "[]".
                Assert.StartsWith("[{\"er_custid\":" + id + ",", json);
                Assert.Contains("\"lastname\":\"Rossi\"", json);
                Assert.Equal("[]", er.getClientiJSON(server.Url, "acc", null, null, null, null, null, null, "Verdi", null, null, null, null, null, null));
            }
        }

        [Fact]
        public void GetClienti_OgniFiltroDeveValereEAlPiuDieciRighe()
        {
            using (var server = new EasyRentServer())
            {
                // All twelve customers share a surname. Only the first has a different city and a
                // phone starting 340.
                for (int i = 0; i < 12; i++)
                    Inserisci(server.Url, 0, "Nome" + i, "Bianchi", i == 0 ? "Merano" : "Brunico", i == 0 ? "3400000000" : "3331234567");

                // A search is capped at ten rows even when twelve match.
                Assert.Equal(10, Cerca(server.Url, cognome: "Bianchi").Length);
                // Filters combine: a surname with a city matches only where both hold.
                Assert.Equal("Nome0", Cerca(server.Url, cognome: "Bianchi", citta: "Merano").Single().firstname);
                Assert.Empty(Cerca(server.Url, cognome: "Rossi", citta: "Merano"));
                // The fragment "340" matches just one number, so part of a phone number is enough.
                Assert.Equal("Nome0", Cerca(server.Url, telefono: "340").Single().firstname);
            }
        }

        [Fact]
        public void InserisciCliente_RifiutatoOIrraggiungibile_MenoUno()
        {
            using (var server = new EasyRentServer())
            {
                Assert.Equal(-1, Inserisci(server.Url, 999, "Mario", "Rossi"));
                Assert.Equal(-1, Inserisci(server.Url, 0, "Mario", ""));
                Assert.Equal(-1, Inserisci(server.Url, 0, "Mario", null));
                Assert.Empty(Cerca(server.Url));
            }
            // An unreachable service also yields -1 rather than an exception.
            Assert.Equal(-1, Inserisci(Spento(), 0, "Mario", "Rossi"));
        }

        [Fact]
        public void Ricerche_DataNonDdMmYyyyOServizioIrraggiungibile_Vuote()
        {
            using (var server = new EasyRentServer())
            {
                InserisciNatoIl(server.Url, "Anna", "Verdi", new DateTime(1990, 3, 5));
                // A date in another format matches nothing instead of raising an error.
                Assert.Empty(Cerca(server.Url, nascita: "1990-03-05"));
            }
            var spento = Spento();
            // With nothing listening, every search returns an empty result or "[]".
            Assert.Empty(Cerca(spento, cognome: "Verdi"));
            Assert.Empty(er.getClientiCreatedOrModifiedAfter(spento, "acc", DateTime.MinValue));
            Assert.Equal("[]", er.getClientiJSON(spento, "acc", null, null, null, null, null, null, "Verdi", null, null, null, null, null, null));
        }
    }
}
