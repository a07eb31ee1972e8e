/*
 * Drives FiscalPrinter for each of PrinterType 0, 1 and 2 and checks two things: the FPResult it
 * returns, and what the printer server started by Avvia recorded. The server records Giornale
 * (journaled documents with Stato and Totale), Carta (every printed row) and Display. Each test
 * opens the server in a using block so that it shuts down at the end. It then builds fresh
 * FiscalPrinter objects with Cassa. Numbering lives in the server, so a second Cassa(tipo) in the
 * same test continues the same count. Emetti and Scontrino fix the header, footer and lottery
 * code, so tests vary only the lines and payments.
 */
using System;
using System.IO;
using System.Linq;
using NorriDor.FP;
using StandIns;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// FiscalPrinter as the till sets it up (PrinterType 0 Epson, 1 Custom, 2 RCH), each test against the stand-in of
    /// its printer on port 80 of a loopback address of its own.
    /// </summary>
    public class FiscalPrinterTests
    {
        /// <summary>
        /// The same serial is given to the server and to every FiscalPrinter, and it is passed back
        /// as the matricola of refunds.
        /// </summary>
        const string Matricola = "99RT0000001";
        /// <summary>
        /// Indexed by PrinterType, and both Avvia and Cassa pick from it by the same index, so a
        /// FiscalPrinter always reaches the server of its own type.
        /// </summary>
        static readonly string[] Indirizzi = { "127.0.5.1", "127.0.5.2", "127.0.5.3" };

        /// <summary>
        /// Any tipo other than 0 or 1 starts the type 2 server, for example Avvia(2) on 127.0.5.3.
        /// The cast on the last branch gives the conditional a common type.
        /// </summary>
        static FiscalPrinterStandIn Avvia(int tipo) => (tipo == 0 ? new EpsonPrinter(Indirizzi[0], Matricola)
            : tipo == 1 ? new CustomPrinter(Indirizzi[1], Matricola) : (FiscalPrinterStandIn)new RchPrinter(Indirizzi[2], Matricola));

        /// <summary>
        /// A new object carries only settings, so several Cassa calls in one test share the
        /// server's document and closure sequence.
        /// </summary>
        static FiscalPrinter Cassa(int tipo) => new FiscalPrinter { PrinterType = tipo, PrinterAddress = Indirizzi[tipo], PrinterMatricola = Matricola };

        /// <summary>
        /// EmettiDocumentoCommerciale takes every array by ref, so the parameters are passed as
        /// locals and any reassignment by the method never reaches the caller's variables.
        /// </summary>
        static FPResult Emetti(FiscalPrinter fp, RigaFiscale[] righe, params RigaPagamento[] pagamenti)
        {
            // The first test later looks for NOLEGGIO NEVE and GRAZIE as whole rows of the
            // journaled text.
            RigaNonFiscale[] testa = { new RigaNonFiscale { Testo = "NOLEGGIO NEVE" } }, piede = { new RigaNonFiscale { Testo = "GRAZIE" } };
            // ABCD1234 is the lottery code, and the first test expects it printed as the row
            // CODICE LOTTERIA ABCD1234.
            return fp.EmettiDocumentoCommerciale(ref righe, ref testa, ref piede, "ABCD1234", ref pagamenti);
        }

        /// <summary>
        /// The receipt is one line in department 1, paid with TipoPagamento 0. A pagato below
        /// prezzo, as in Scontrino(fp, 10, 4), leaves the payment short and the call fails.
        /// </summary>
        static FPResult Scontrino(FiscalPrinter fp, double prezzo = 10, double pagato = 10) =>
            Emetti(fp, new[] { new RigaFiscale { Descrizione = "SKIPASS", PrezzoUnitario = prezzo, Quantita = 1, Reparto = 1 } },
                new RigaPagamento { TipoPagamento = 0, Importo = pagato });

        /// <summary>
        /// Type 2 puts refusal reasons such as ErrorCode: E5 in RispostaUtente, the other types in
        /// AddInfo, so tests read the reason through this helper.
        /// </summary>
        static string Motivo(int tipo, FPResult r) => tipo == 2 ? r.RispostaUtente : r.AddInfo;

        // RCH sends a negative line discount as =V+ (a surcharge), Epson and Custom as a discount: hence two totals.
        [Theory]
        [InlineData(0, 16.95, "quantity=\"1.5\" unitPrice=\"3.30\"")]
        [InlineData(1, 16.95, "quantity=\"1.5\" unitPrice=\"3.30\"")]
        [InlineData(2, 18.95, "=R2/$330/*1.5/(CASCO)")]
        public void EmettiDocumentoCommerciale_StampaNumeraETotalizza(int tipo, double totale, string formato)
        {
            using (var s = Avvia(tipo))
            {
                // Worked total for types 0 and 1: 2 x 10 = 20, less 1 gives 19, plus 1.5 x 3.30 =
                // 4.95 gives 23.95, less the subtotal discount of 2 gives 21.95, less the deposit
                // of 5 gives 16.95. Type 2 adds the 1 instead: 21 + 4.95 - 2 - 5 = 18.95. Each
                // CRLF-separated part of DescrizioneAggiuntiva prints as its own row.
                var righe = new[] {
                    new RigaFiscale { Descrizione = "SKIPASS", PrezzoUnitario = 10, Quantita = 2, Reparto = 1,
                        DescrizioneAggiuntiva = "Valido dal 01/03\r\nal 02/03\r\nzona A", ImportoSconto = -1, DescrizioneSconto = "SCONTO" },
                    new RigaFiscale { Descrizione = "CASCO", PrezzoUnitario = 3.3, Quantita = 1.5, Reparto = 2 },
                    new RigaFiscale { Subtotale = true },
                    new RigaFiscale { Subtotale = true, ImportoScontoSubtotale = -2, DescrizioneScontoSubtotale = "SCONTO CLIENTE", RepartoSconto = 1 },
                    new RigaFiscale { UtilizzoAcconto = true, PrezzoUnitario = 5, Descrizione = "ACCONTO", Reparto = 1 } };
                // Cash covers 10 and TipoPagamento 2 covers the rest, so the payments always match
                // the expected total: 6.95 for types 0 and 1, 8.95 for type 2.
                var pagamenti = new[] { new RigaPagamento { TipoPagamento = 0, Importo = 10 }, new RigaPagamento { TipoPagamento = 2, Importo = totale - 10 } };
                var r = Emetti(Cassa(tipo), righe, pagamenti);

                Assert.True(r.Success, r.RispostaUtente + r.AddInfo);
                // The server starts each test at document 1 of closure 1.
                Assert.Equal(1, r.NumDocumento);
                Assert.Equal(1, r.NumChiusura);
                if (tipo != 2) Assert.Equal(totale, r.TotaleRicevuta, 2); // RCH's reply carries no total
                // OriginalCommand holds the text sent to the printer. Types 0 and 1 carry quantity
                // and price as XML attributes, while type 2 writes the price in cents ($330) and
                // the quantity after *.
                Assert.Contains(formato, r.OriginalCommand);
                // Single also proves that the one call journaled exactly one document.
                var doc = s.Giornale.Single();
                // The double total is cast to decimal to compare with the journal's decimal
                // Totale.
                Assert.Equal((decimal)totale, doc.Totale);
                // Splitting on newline means each expected string must be a whole printed row, not
                // part of one.
                foreach (var riga in new[] { "NOLEGGIO NEVE", "Valido dal 01/03", "al 02/03", "zona A", "CODICE LOTTERIA ABCD1234", "GRAZIE" })
                    Assert.Contains(riga, doc.Testo.Split('\n'));
                // A receipt from a different Cassa object still gets number 2, proving that the
                // count is held by the printer.
                Assert.Equal(2, Scontrino(Cassa(tipo)).NumDocumento);

                // The same lines sent again print the same receipt: discount and rows as the first time.
                var ancora = Emetti(Cassa(tipo), righe, pagamenti);
                Assert.True(ancora.Success, ancora.RispostaUtente + ancora.AddInfo);
                // Giornale[2] is the third document, after the first receipt and the Scontrino
                // above, and it must have the same total and rows.
                Assert.Equal((decimal)totale, s.Giornale[2].Totale);
                Assert.Contains("Valido dal 01/03", s.Giornale[2].Testo.Split('\n'));

                // No header and no footer rows.
                RigaNonFiscale[] testa = null, piede = null;
                var sola = new[] { new RigaFiscale { Descrizione = "SKIPASS", PrezzoUnitario = 10, Quantita = 1, Reparto = 1 } };
                var contanti = new[] { new RigaPagamento { TipoPagamento = 0, Importo = 10 } };
                // A null header, null footer and null lottery code must still give a successful
                // receipt.
                var senza = Cassa(tipo).EmettiDocumentoCommerciale(ref sola, ref testa, ref piede, null, ref contanti);
                Assert.True(senza.Success, senza.RispostaUtente + senza.AddInfo);
            }
        }

        [Theory, InlineData(0), InlineData(1), InlineData(2)]
        public void EmettiDocumentoGestionale_StampaFuoriDalGiornale(int tipo)
        {
            using (var s = Avvia(tipo))
            {
                var righe = new[] { new RigaNonFiscale { Testo = "PROMEMORIA NOLEGGIO" }, new RigaNonFiscale { Testo = "RESTITUIRE ENTRO LE 17" } };
                // A non-fiscal document prints its rows on Carta, yet adds nothing to Giornale.
                Assert.True(Cassa(tipo).EmettiDocumentoGestionale(ref righe).Success);
                Assert.Contains("RESTITUIRE ENTRO LE 17", s.Carta);
                Assert.Empty(s.Giornale);
            }
        }

        /// <summary>
        /// The expected reason for a second refund of the same sale: text for types 0 and 1,
        /// ErrorCode: E5 for type 2.
        /// </summary>
        [Theory, InlineData(0, "GIA' RIMBORSATO"), InlineData(1, "GIA' RIMBORSATO"), InlineData(2, "ErrorCode: E5")]
        public void EmettiRimborso_RimborsaUnaVoltaSola(int tipo, string rifiuto)
        {
            using (var s = Avvia(tipo))
            {
                var fp = Cassa(tipo);
                var v = Scontrino(fp);
                var righe = new[] { new RigaRimborso { Descrizione = "SKIPASS", PrezzoUnitario = 10m, Quantita = 1, Reparto = 1 } };
                // The refund names the sale by today's date, its closure number and its document
                // number, all taken from the sale's result.
                var r = fp.EmettiRimborso(DateTime.Today, v.NumChiusura, v.NumDocumento, ref righe, 0, Matricola);
                Assert.True(r.Success, r.RispostaUtente + r.AddInfo);
                // The refund is numbered in the same sequence as sales, so it is document 2.
                Assert.Equal(2, r.NumDocumento);
                // Giornale then holds the sale with Stato 3 and the refund with Stato 5.
                Assert.Equal(new[] { 3, 5 }, s.Giornale.Select(d => d.Stato));
                Assert.Equal(10m, s.Giornale[1].Totale);

                var ancora = fp.EmettiRimborso(DateTime.Today, v.NumChiusura, v.NumDocumento, ref righe, 0, Matricola);
                Assert.False(ancora.Success);
                Assert.Contains(rifiuto, Motivo(tipo, ancora));
                // The refused second refund journals nothing.
                Assert.Equal(2, s.Giornale.Count);
            }
        }

        [Theory]
        [InlineData(0, "GIA' ANNULLATO", "DOCUMENTO NON TROVATO")]
        [InlineData(1, "GIA' ANNULLATO", "DOCUMENTO NON TROVATO")]
        [InlineData(2, "ErrorCode: E5", "ErrorCode: E5")]
        public void AnnullaDocumento_AnnullaUnDocumentoDiOggiUnaVoltaSola(int tipo, string annullato, string mancante)
        {
            using (var s = Avvia(tipo))
            {
                var fp = Cassa(tipo);
                var v = Scontrino(fp);
                var r = fp.AnnullaDocumento(v.NumChiusura, v.NumDocumento);
                Assert.True(r.Success, r.RispostaUtente + r.AddInfo);
                // After voiding, the sale carries Stato 4 and is followed by a second document
                // with Stato 6.
                Assert.Equal(new[] { 4, 6 }, s.Giornale.Select(d => d.Stato));

                Assert.Contains(annullato, Motivo(tipo, fp.AnnullaDocumento(v.NumChiusura, v.NumDocumento)));
                // Number 99 was never issued. Types 0 and 1 report it as not found, while type 2
                // answers E5 both here and for the repeated void.
                Assert.Contains(mancante, Motivo(tipo, fp.AnnullaDocumento(v.NumChiusura, 99)));
                Assert.Equal(2, s.Giornale.Count);
            }
        }

        [Theory, InlineData(0), InlineData(1), InlineData(2)]
        public void AnnullaDocumentoPregresso_CercaIlDocumentoNelGiornoDato(int tipo)
        {
            using (var s = Avvia(tipo))
            {
                var fp = Cassa(tipo);
                var v = Scontrino(fp);
                // The sale was made today, so a search by yesterday's date fails. Only today's
                // date voids it, leaving Stato 4.
                Assert.False(fp.AnnullaDocumentoPregresso(v.NumChiusura, v.NumDocumento, DateTime.Today.AddDays(-1)).Success);
                Assert.True(fp.AnnullaDocumentoPregresso(v.NumChiusura, v.NumDocumento, DateTime.Today).Success);
                Assert.Equal(4, s.Giornale[0].Stato);
            }
        }

        // An underpaid receipt stays open on the printer; QueryStatus shows it and AnnullaDocumentoAperto drops it.
        [Theory]
        [InlineData(0, "Pagamento in corso", "Fiscale/Non fiscale chiuso")]
        [InlineData(1, "Pagamento in corso", "Fiscale/Non fiscale chiuso")]
        [InlineData(2, "In pagamento fiscale", "Stato Inattivo")]
        public void AnnullaDocumentoAperto_ChiudeLoScontrinoRimastoAperto(int tipo, string inPagamento, string chiuso)
        {
            using (var s = Avvia(tipo))
            {
                var fp = Cassa(tipo);
                // Paying 4 of 10 fails and leaves the receipt open in payment state. The status
                // text for that state differs by type, so it comes from the data.
                Assert.False(Scontrino(fp, 10, 4).Success);
                Assert.Equal(inPagamento, fp.QueryStatus().PrinterStatusFiscale);

                Assert.True(fp.AnnullaDocumentoAperto().Success);
                var stato = fp.QueryStatus();
                Assert.True(stato.Success);
                Assert.Equal(chiuso, stato.PrinterStatusFiscale);
                Assert.Contains("*** DOCUMENTO ANNULLATO ***", s.Carta);
                // The dropped receipt never reaches the journal, so the next receipt is still
                // number 1.
                Assert.Empty(s.Giornale);
                Assert.Equal(1, Scontrino(fp).NumDocumento);
            }
        }

        [Theory, InlineData(0), InlineData(1), InlineData(2)]
        public void VisualizzaDisplay_ScriveDueRigheDiVentiCaratteri(int tipo)
        {
            using (var s = Avvia(tipo))
            {
                // Each line is fitted to 20 characters and the two are joined: TOTALE plus 14
                // spaces, then the first 20 characters of the second string.
                Assert.True(Cassa(tipo).VisualizzaDisplay("TOTALE", "EURO 12,50 E ALTRO ANCORA").Success);
                Assert.Equal("TOTALE              EURO 12,50 E ALTRO A", s.Display);
            }
        }

        [Theory, InlineData(0, "RIGA4 - FONT4"), InlineData(1, "RIGA4 - FONT4"), InlineData(2, "TEST DOCUMENTO GESTIONALE")]
        public void Test_StampaLaProva(int tipo, string riga)
        {
            using (var s = Avvia(tipo))
            {
                var r = Cassa(tipo).Test();
                Assert.True(r.Success);
                Assert.Contains(riga, s.Carta);
                // For type 2 the test line is sent between two =o commands.
                if (tipo == 2) Assert.Contains("<cmd>=o</cmd><cmd>=\"/(TEST DOCUMENTO GESTIONALE)</cmd><cmd>=o</cmd>", r.OriginalCommand);
            }
        }

        // RCH sends =C10 whether or not the report is asked for, so it prints no reading before the closure.
        [Theory]
        [InlineData(0, true), InlineData(0, false), InlineData(1, true), InlineData(1, false), InlineData(2, true), InlineData(2, false)]
        public void EffettuaChiusura_ChiudeLaGiornataEAzzeraINumeri(int tipo, bool conReport)
        {
            using (var s = Avvia(tipo))
            {
                var fp = Cassa(tipo);
                Scontrino(fp);
                Assert.True(fp.EffettuaChiusura(conReport).Success);
                Assert.Contains("CHIUSURA GIORNALIERA N. 1", s.Carta);
                // LETTURA GIORNALIERA appears only when a report is requested on types 0 and 1.
                // For example, (0, true) expects it and (2, true) does not.
                Assert.Equal(conReport && tipo != 2, s.Carta.Contains("LETTURA GIORNALIERA"));
                var r = Scontrino(fp);
                // After closure 1, the next receipt falls in closure 2 and document numbering
                // restarts at 1.
                Assert.Equal(2, r.NumChiusura);
                Assert.Equal(1, r.NumDocumento);
            }
        }

        [Theory, InlineData(0), InlineData(1), InlineData(2)]
        public void SetTrainingMode_ScontriniFuoriDaGiornaleENumeri(int tipo)
        {
            using (var s = Avvia(tipo))
            {
                var fp = Cassa(tipo);
                Assert.True(fp.SetTrainingMode(true).Success);
                Assert.True(Scontrino(fp).Success);
                // A training receipt prints a row containing TRAINING, but it is never journaled.
                Assert.Contains(s.Carta, c => c.Contains("TRAINING"));
                Assert.Empty(s.Giornale);

                Assert.True(fp.SetTrainingMode(false).Success);
                // The training receipt used no number, so the first real receipt afterwards is
                // number 1.
                Assert.Equal(1, Scontrino(fp).NumDocumento);
                Assert.Single(s.Giornale);
            }
        }

        [Theory, InlineData(0), InlineData(1), InlineData(2)]
        public void StampaEJ_PerDataEPerNumero(int tipo)
        {
            using (var s = Avvia(tipo))
            {
                var fp = Cassa(tipo);
                for (int i = 0; i < 3; i++) Scontrino(fp);
                // Carta is cleared so that only the reprint remains. Its first row is skipped, and
                // every row after it must equal a journal text, in order.
                s.Carta.Clear();
                Assert.True(fp.StampaEJPerData(DateTime.Today, DateTime.Today).Success);
                Assert.Equal(s.Giornale.Select(d => d.Testo), s.Carta.Skip(1));

                s.Carta.Clear();
                // Numbers 2 to 3 of today select the last two of the three receipts.
                Assert.True(fp.StampaEJPerDataNumero(DateTime.Today, 2, 3).Success);
                Assert.Equal(s.Giornale.Skip(1).Select(d => d.Testo), s.Carta.Skip(1));
            }
        }

        [Theory, InlineData(0), InlineData(1), InlineData(2)]
        public void GetEjPerData_RestituisceIlTestoDelGiornale(int tipo)
        {
            using (var s = Avvia(tipo))
            {
                var fp = Cassa(tipo);
                // With no documents, the result is text beginning NESSUN DOCUMENTO DAL, not an
                // empty string.
                Assert.StartsWith("NESSUN DOCUMENTO DAL", fp.GetEjPerData(DateTime.Today, DateTime.Today));
                Scontrino(fp);
                Scontrino(fp, 20, 20);
                // The range from yesterday to today covers both receipts, and each journal text
                // must appear in the returned string.
                var testo = fp.GetEjPerData(DateTime.Today.AddDays(-1), DateTime.Today);
                foreach (var d in s.Giornale)
                    Assert.Contains(d.Testo, testo);
                // A range that ends yesterday finds nothing from today.
                Assert.StartsWith("NESSUN DOCUMENTO DAL", fp.GetEjPerData(DateTime.Today.AddDays(-2), DateTime.Today.AddDays(-1)));
            }
        }

        [Theory, InlineData(0), InlineData(1), InlineData(2)]
        public void StampaReportGiornaliero_LeggeSenzaChiudere(int tipo)
        {
            using (var s = Avvia(tipo))
            {
                var fp = Cassa(tipo);
                Scontrino(fp, 12.5, 20);
                Assert.True(fp.StampaReportGiornaliero().Success);
                Assert.Contains("LETTURA GIORNALIERA", s.Carta);
                // The reading has a VENDITE row ending in 12.50, the amount of the single sale.
                Assert.Contains(s.Carta, c => c.StartsWith("VENDITE") && c.EndsWith(" 12.50"));
                // The reading does not close the day, so the next receipt continues at number 2.
                Assert.Equal(2, Scontrino(fp).NumDocumento);
            }
        }

        // An address that does not answer ping (TEST-NET-2; here TEST-NET-1's 192.0.2.1 is the gateway and answers).
        [Theory, InlineData(0), InlineData(1), InlineData(2)]
        public void StampanteCheNonRispondeAlPing(int tipo)
        {
            // No server is started here. A status query and a refund must both fail with the same
            // unreachable message.
            var fp = Cassa(tipo);
            fp.PrinterAddress = "198.51.100.1";
            var r = fp.QueryStatus();
            Assert.False(r.Success);
            Assert.Equal("La stampante non è raggiungibile", r.AddInfo);
            var righe = new[] { new RigaRimborso { Descrizione = "SKIPASS", PrezzoUnitario = 10m, Quantita = 1, Reparto = 1 } };
            Assert.Equal("La stampante non è raggiungibile", fp.EmettiRimborso(DateTime.Today, 1, 1, ref righe, 0, Matricola).AddInfo);
        }

        [Fact]
        public void TipoStampanteSconosciuto_EPagamentiMancanti()
        {
            // Type 3 matches none of the three printer types. QueryStatus and receipts return
            // Status -9997, while GetEjPerData raises NullReferenceException.
            var fp = new FiscalPrinter { PrinterType = 3, PrinterAddress = Indirizzi[0], PrinterMatricola = Matricola };
            Assert.Equal(-9997, fp.QueryStatus().Status);
            Assert.Equal(-9997, Scontrino(fp).Status);
            Assert.Throws<NullReferenceException>(() => fp.GetEjPerData(DateTime.Today, DateTime.Today));

            // No server runs for this call, yet the answer is the empty-payments message rather
            // than the unreachable one, so a null payment array is rejected first.
            var r = Emetti(Cassa(0), new[] { new RigaFiscale { Descrizione = "SKIPASS", PrezzoUnitario = 10, Quantita = 1 } }, null);
            Assert.Equal(-9997, r.Status);
            Assert.Equal("Vettore pagamenti vuoto", r.AddInfo);
        }

        [Fact]
        public void LogDettagliato_SoloConVerboseTxt()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            // The log is named LogRT_ plus today's date as ddMMyyyy, in the test base directory.
            // It is deleted first so that a file from an earlier run cannot satisfy the checks.
            var log = Path.Combine(dir, "LogRT_" + DateTime.Now.ToString("ddMMyyyy") + ".txt");
            File.Delete(log);
            using (Avvia(0))
            {
                Scontrino(Cassa(0));
                // Without verbose.txt in the base directory, a receipt writes no log.
                Assert.False(File.Exists(log));
                // An empty verbose.txt is enough to turn on the detailed log.
                File.WriteAllText(Path.Combine(dir, "verbose.txt"), "");
                try
                {
                    Scontrino(Cassa(0), 7.5, 7.5);
                    var testo = File.ReadAllText(log);
                    Assert.Contains("***PAGAMENTI***", testo);
                    // The log holds payments and result as JSON. Importo 7.5 ties the entry to
                    // this receipt, and NumDocumento 2 is the test's second receipt.
                    Assert.Contains("\"Importo\":7.5", testo);
                    Assert.Contains("***RESULT****", testo);
                    Assert.Contains("\"NumDocumento\":2", testo);
                }
                finally
                {
                    // Both files are removed in finally so that other tests run without detailed
                    // logging.
                    File.Delete(Path.Combine(dir, "verbose.txt"));
                    File.Delete(log);
                }
            }
        }

        [Fact]
        public void Rch_CoperchioFineCartaECodiciErrore()
        {
            using (var s = Avvia(2))
            {
                var fp = Cassa(2);
                var r = fp.QueryStatus();
                Assert.True(r.Success);
                Assert.Equal("OK", r.PrinterStatusGeneral);
                Assert.Equal("Comando inviato correttamente", r.RispostaUtente);

                s.CoperchioAperto = true;
                r = Scontrino(fp);
                Assert.False(r.Success);
                // With the cover open, type 2 reports the condition together with error E4 and a
                // LastValidCmd number.
                Assert.Equal("COPERCHIO APERTO - ErrorCode: E4 - LastValidCmd: 3", r.PrinterStatusGeneral);

                s.FineCarta = true;
                r = Scontrino(fp);
                Assert.Equal("FINE CARTA - ErrorCode: E4 - LastValidCmd: 3", r.PrinterStatusGeneral);
                // RispostaUtente lists every active condition, each prefixed by " - ", while
                // PrinterStatusGeneral shows only FINE CARTA.
                Assert.Equal(" - COPERCHIO APERTO - FINE CARTA - ErrorCode: E4 - LastValidCmd: 3", r.RispostaUtente);

                s.CoperchioAperto = s.FineCarta = false;
                // A journal capacity of 0 makes the next receipt fail, with the journal reported
                // as PIENO.
                s.CapacitaGiornale = 0;
                r = Scontrino(fp);
                Assert.False(r.Success);
                Assert.Equal("PIENO", r.PrinterStatusGiornale);
            }
        }

        [Theory, InlineData(0, "Carta in esurimento"), InlineData(1, "Carta in esaurimento")]
        public void EpsonCustom_DecodificaDelloStato(int tipo, string cartaInEsaurimento)
        {
            using (var s = Avvia(tipo))
            {
                var fp = Cassa(tipo);
                var r = fp.QueryStatus();
                // On an idle printer the status code is 0011 and all four decoded fields report
                // OK, Chiuso or closed.
                Assert.Equal(new[] { "0011", "OK", "OK", "Chiuso", "Fiscale/Non fiscale chiuso" },
                    new[] { r.PrinterStatusCode, r.PrinterStatusGeneral, r.PrinterStatusGiornale, r.PrinterStatusCassetto, r.PrinterStatusFiscale });

                s.CartaInEsaurimento = true;
                // Only the low-paper flag is set here, and the expected general text comes per
                // type from the data.
                Assert.Equal(cartaInEsaurimento, fp.QueryStatus().PrinterStatusGeneral);

                s.CoperchioAperto = true;
                s.CapacitaGiornale = 0;
                r = Scontrino(fp);
                Assert.False(r.Success);
                // Code names the cover condition, the general status gives the combined offline
                // text, and the journal status reads Esaurito.
                Assert.Equal("COPERCHIO APERTO", r.Code);
                Assert.Equal("Offline (carta esaurita o coperchio aperto)", r.PrinterStatusGeneral);
                Assert.Equal("Esaurito", r.PrinterStatusGiornale);
            }
        }
    }
}
