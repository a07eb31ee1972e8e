/*
 * Exercises the archive helpers, the invoice, periodic VAT and invoice-data XML generators, the
 * payment-order flow generator with its HTML print, and the signature-zip PDF helpers, all against
 * files in a per-instance temporary folder. xUnit builds a new instance for every test, so the
 * constructor gives each test an empty folder and Dispose removes it with everything the test
 * wrote. P maps a relative name into that folder. Fattura, DatiFattura and Flusso build fixed
 * input objects shared by several tests, and Valore reads the text of the first element with a
 * given unqualified name. Generator tests compare the returned string with the written file as
 * parsed trees, then check single formatted values.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using NorriDor.FatturaElettronica;
using NorriDor.RENVONOR;
using Xunit;
using Cf = NorriDor.ComFatture;
using Ivp = NorriDor.IVP;
using ItemsChoiceType = NorriDor.FatturaElettronica.ItemsChoiceType;

namespace Enterprise.Tests
{
    // NorriDor's file and document jobs, each called on a class created as the host creates it.
    public class DocumentiTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so each instance gets its own folder
        /// and concurrent test classes never share one.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "documenti-" + Guid.NewGuid().ToString("N"));

        public DocumentiTests() { Directory.CreateDirectory(dir); }

        /// <summary>
        /// The delete is recursive because tests leave subfolders such as dst, html, app and
        /// app/tmp behind.
        /// </summary>
        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Names like "src/sub" use '/', which the file APIs accept as a separator on Windows as
        /// well as Unix.
        /// </summary>
        string P(string nome) { return Path.Combine(dir, nome); }

        /// <summary>
        /// Entry names are sorted so the assertions do not depend on storage order, and they use
        /// '/' as the separator, as "sub/c.txt" shows.
        /// </summary>
        static string[] Voci(string zip)
        {
            using (var z = System.IO.Compression.ZipFile.OpenRead(zip))
                return z.Entries.Select(e => e.FullName).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void CompressDir_UncompressDir_RiportanoCartellaESottocartelle()
        {
            Directory.CreateDirectory(P("src/sub"));
            Directory.CreateDirectory(P("src/vuota"));
            File.WriteAllText(P("src/a.txt"), "alfa");
            File.WriteAllText(P("src/sub/b.txt"), "beta");
            var compress = new NorriDor.Compress();

            compress.CompressDir(P("src"), P("tutto.zip"));
            compress.UncompressDir(P("tutto.zip"), P("dst"));

            Assert.Equal("alfa", File.ReadAllText(P("dst/a.txt")));
            Assert.Equal("beta", File.ReadAllText(P("dst/sub/b.txt")));
            Assert.True(Directory.Exists(P("dst/vuota")));
        }

        [Fact]
        public void CompressDir_SenzaRecurse_PrendeSoloIFileDellaCartella()
        {
            Directory.CreateDirectory(P("src/sub"));
            File.WriteAllText(P("src/a.txt"), "alfa");
            File.WriteAllText(P("src/b.log"), "log");
            File.WriteAllText(P("src/sub/c.txt"), "gamma");
            var compress = new NorriDor.Compress();

            compress.CompressDir(P("src"), P("piatto.zip"), false);
            compress.CompressDir(P("src"), P("filtro.zip"), true, @"\.txt$");

            Assert.Equal(new[] { "a.txt", "b.log" }, Voci(P("piatto.zip")));
            Assert.Equal(new[] { "a.txt", "sub/c.txt" }, Voci(P("filtro.zip")));
        }

        [Fact]
        public void CompressFile_UncompressFile_PassanoPerGz()
        {
            var testo = string.Concat(Enumerable.Repeat("riga di prova\n", 1000));
            File.WriteAllText(P("dati.txt"), testo);
            var compress = new NorriDor.Compress();

            compress.CompressFile(P("dati.txt"));
            File.Delete(P("dati.txt"));
            Assert.True(new FileInfo(P("dati.txt.gz")).Length < testo.Length / 10);
            compress.UncompressFile(P("dati.txt.gz"));

            Assert.Equal(testo, File.ReadAllText(P("dati.txt")));
        }

        /// <summary>
        /// Builds a one-line invoice with quantity 2, the given unit price and a line total of
        /// twice that. The summary amounts stay fixed whatever the price, and the four-decimal tax
        /// shows rounding to two places ("5.43").
        /// </summary>
        static FatturaElettronicaType Fattura(decimal prezzo)
        {
            var sede = new IndirizzoType { Indirizzo = "Via Roma 1", CAP = "39100", Comune = "Bolzano" };
            return new FatturaElettronicaType
            {
                FatturaElettronicaHeader = new FatturaElettronicaHeaderType
                {
                    DatiTrasmissione = new DatiTrasmissioneType { IdTrasmittente = new IdFiscaleType { IdPaese = "IT", IdCodice = "01234567890" }, ProgressivoInvio = "1", FormatoTrasmissione = FormatoTrasmissioneType.FPR12, CodiceDestinatario = "0000000" },
                    CedentePrestatore = new CedentePrestatoreType
                    {
                        DatiAnagrafici = new DatiAnagraficiCedenteType { IdFiscaleIVA = new IdFiscaleType { IdPaese = "IT", IdCodice = "01234567890" }, RegimeFiscale = RegimeFiscaleType.RF01, Anagrafica = new AnagraficaType { Items = new[] { "Noleggio Sci Srl" }, ItemsElementName = new[] { ItemsChoiceType.Denominazione } } },
                        Sede = sede
                    },
                    CessionarioCommittente = new CessionarioCommittenteType
                    {
                        DatiAnagrafici = new DatiAnagraficiCessionarioType { CodiceFiscale = "RSSMRA80A01A952X", Anagrafica = new AnagraficaType { Items = new[] { "Mario", "Rossi" }, ItemsElementName = new[] { ItemsChoiceType.Nome, ItemsChoiceType.Cognome } } },
                        Sede = sede
                    }
                },
                FatturaElettronicaBody = new[] { new FatturaElettronicaBodyType
                {
                    DatiGenerali = new DatiGeneraliType { DatiGeneraliDocumento = new DatiGeneraliDocumentoType { TipoDocumento = TipoDocumentoType.TD01, Divisa = "EUR", Data = new DateTime(2024, 3, 1), Numero = "1" } },
                    DatiBeniServizi = new DatiBeniServiziType
                    {
                        DettaglioLinee = new[] { new DettaglioLineeType { NumeroLinea = "1", Descrizione = "Noleggio sci", Quantita = 2, QuantitaSpecified = true, PrezzoUnitario = prezzo, PrezzoTotale = 2 * prezzo, AliquotaIVA = 22 } },
                        DatiRiepilogo = new[] { new DatiRiepilogoType { AliquotaIVA = 22, ImponibileImporto = 24.69m, Imposta = 5.4318m } }
                    }
                } }
            };
        }

        /// <summary>
        /// First throws if no element has that name, and names are matched without a namespace.
        /// </summary>
        static string Valore(XDocument doc, string nome) { return doc.Descendants(nome).First().Value; }

        // The first branch is taken for 6 price decimals with the other counts at 2, the second one otherwise.
        [Theory]
        [InlineData(2, 6, "12.345678", "2.00", "12.345678")]
        [InlineData(3, 4, "12.345678", "2.000", "12.3457")]
        public void GeneraXML_ScriveLaFatturaConIDecimaliChiesti(int decQuantita, int decPrezzi, string prezzo, string quantita, string prezzoScritto)
        {
            // The invariant culture makes "12.345678" parse with a dot as the decimal separator on
            // any machine locale.
            var fattura = Fattura(decimal.Parse(prezzo, System.Globalization.CultureInfo.InvariantCulture));
            var manager = new FatturaManager();

            // Trace of the second case: quantity decimals 3 and price decimals 4 write quantity 2
            // as "2.000" and round 12.345678 to "12.3457".
            var xml = manager.GeneraXML(fattura, P("fattura.xml"), decQuantita, 2, decPrezzi, 2);

            var scritto = XDocument.Load(P("fattura.xml"));
            // Comparing parsed trees ignores declaration and whitespace differences between the
            // returned string and the saved file.
            Assert.Equal(scritto.ToString(), XDocument.Parse(xml).ToString());
            Assert.Equal("FPR12", scritto.Root.Attribute("versione").Value);
            Assert.Equal(quantita, Valore(scritto, "Quantita"));
            Assert.Equal(prezzoScritto, Valore(scritto, "PrezzoUnitario"));
            Assert.Equal("22.00", Valore(scritto, "AliquotaIVA"));
            Assert.Equal("5.43", Valore(scritto, "Imposta"));
            // A file that passes validation yields the literal "OK".
            Assert.Equal("OK", manager.VerificaXML(P("fattura.xml")));
        }

        [Fact]
        public void GeneraXML_SenzaPercorso_RestituisceLaSerializzazioneSenzaFile()
        {
            var prima = Directory.GetFiles(Environment.CurrentDirectory).Length;

            var xml = new FatturaManager().GeneraXML(Fattura(12.5m), "");

            var doc = XDocument.Parse(xml);
            Assert.Equal("FPR12", doc.Root.Attribute("versione").Value);
            // With no decimal counts the rate comes out as plain "22", not "22.00".
            Assert.Equal("22", Valore(doc, "AliquotaIVA"));
            Assert.Equal(prima, Directory.GetFiles(Environment.CurrentDirectory).Length);
        }

        [Fact]
        public void VerificaXML_RestituisceIlMessaggioDellaValidazione()
        {
            var manager = new FatturaManager();
            // The serialization from the call without decimal counts is saved unchanged. A second
            // copy has CedentePrestatore removed, so each file should fail validation for a
            // different reason.
            XDocument.Parse(manager.GeneraXML(Fattura(12.5m), "")).Save(P("grezza.xml"));
            var senzaCedente = XDocument.Parse(manager.GeneraXML(Fattura(12.5m), ""));
            senzaCedente.Descendants("CedentePrestatore").Remove();
            senzaCedente.Save(P("senzaCedente.xml"));

            var grezza = manager.VerificaXML(P("grezza.xml"));
            var incompleta = manager.VerificaXML(P("senzaCedente.xml"));

            Assert.Contains("'Quantita' element is invalid", grezza);
            Assert.Contains("expected: 'CedentePrestatore'", incompleta);
            Assert.Throws<FileNotFoundException>(() => manager.VerificaXML(P("manca.xml")));
        }

        [Fact]
        public void EstraiDaP7M_ScriveLXmlFirmatoDaDerEDaBase64()
        {
            // Builds a self-signed 1024-bit RSA certificate valid from a day before now to a day
            // after, to sign a CMS message with SHA-256.
            var kpg = new Org.BouncyCastle.Crypto.Generators.RsaKeyPairGenerator();
            kpg.Init(new Org.BouncyCastle.Crypto.KeyGenerationParameters(new Org.BouncyCastle.Security.SecureRandom(), 1024));
            var chiavi = kpg.GenerateKeyPair();
            var nome = new Org.BouncyCastle.Asn1.X509.X509Name("CN=Firmatario");
            var cg = new Org.BouncyCastle.X509.X509V3CertificateGenerator();
            cg.SetSerialNumber(Org.BouncyCastle.Math.BigInteger.One);
            cg.SetIssuerDN(nome);
            cg.SetSubjectDN(nome);
            cg.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            cg.SetNotAfter(DateTime.UtcNow.AddDays(1));
            cg.SetPublicKey(chiavi.Public);
            var certificato = cg.Generate(new Org.BouncyCastle.Crypto.Operators.Asn1SignatureFactory("SHA256WithRSA", chiavi.Private));
            var gen = new Org.BouncyCastle.Cms.CmsSignedDataGenerator();
            gen.AddSigner(chiavi.Private, certificato, Org.BouncyCastle.Cms.CmsSignedDataGenerator.DigestSha256);
            var contenuto = new Org.BouncyCastle.Cms.CmsProcessableByteArray(Encoding.UTF8.GetBytes("<Fattura><Numero>1</Numero></Fattura>"));
            // Passing true encapsulates the XML inside the signed data, so it can be recovered
            // from the .p7m alone. The same bytes are also written as Base64 text.
            var der = gen.Generate(contenuto, true).GetEncoded();
            File.WriteAllBytes(P("der.p7m"), der);
            File.WriteAllText(P("base64.p7m"), Convert.ToBase64String(der));
            var manager = new FatturaManager();

            // Each call writes the content beside the input with the extension swapped to .xml, so
            // der.p7m gives der.xml and base64.p7m gives base64.xml.
            manager.EstraiDaP7M(P("der.p7m"));
            manager.EstraiDaP7M(P("base64.p7m"));

            Assert.Equal("1", Valore(XDocument.Load(P("der.xml")), "Numero"));
            Assert.Equal("1", Valore(XDocument.Load(P("base64.xml")), "Numero"));
        }

        [Fact]
        public void IVPManager_GeneraXML_ScriveEDaLaFornitura()
        {
            var fornitura = new Ivp.Fornitura
            {
                Intestazione = new Ivp.Intestazione_IVP_Type { CodiceFornitura = Ivp.Intestazione_IVP_TypeCodiceFornitura.IVP18, CodiceFiscaleDichiarante = "RSSMRA80A01A952X" },
                Comunicazione = new Ivp.Comunicazione_IVP_Type { identificativo = "00001", Frontespizio = new Ivp.Frontespizio_IVP_Type { CodiceFiscale = "01234567890", AnnoImposta = "2024", FirmaDichiarazione = 1 } }
            };
            // One accounting slot is initialised first, then SetDatiContabili fills index 0.
            fornitura.Comunicazione.InitDatiContabili(1);
            fornitura.Comunicazione.SetDatiContabili(new Ivp.DatiContabili_IVP_TypeModulo { NumeroModulo = Ivp.DatiContabili_IVP_TypeModuloNumeroModulo.Item1, Mese = Ivp.DatiContabili_IVP_TypeModuloMese.Item3, MeseSpecified = true, IvaEsigibile = "220,00" }, 0);
            var manager = new Ivp.IVPManager();

            var xml = manager.GeneraXML(P("ivp.xml"), fornitura);

            // This document's elements are namespaced, so the lookups qualify names with ns,
            // unlike the invoice checks that use bare names.
            XNamespace ns = "urn:www.agenziaentrate.gov.it:specificheTecniche:sco:ivp";
            var doc = XDocument.Load(P("ivp.xml"));
            Assert.Equal(doc.ToString(), XDocument.Parse(xml).ToString());
            var modulo = doc.Descendants(ns + "Modulo").Single();
            Assert.Equal("3", modulo.Element(ns + "Mese").Value);
            Assert.Equal("220,00", modulo.Element(ns + "IvaEsigibile").Value);
            // An empty path returns the same string as the call that writes a file.
            Assert.Equal(xml, manager.GeneraXML("", fornitura));
        }

        static Cf.DatiFatturaType DatiFattura()
        {
            return new Cf.DatiFatturaType
            {
                DatiFatturaHeader = new Cf.DatiFatturaHeaderType { ProgressivoInvio = "1" },
                Item = new Cf.DTEType
                {
                    CedentePrestatoreDTE = new Cf.CedentePrestatoreDTEType { IdentificativiFiscali = new Cf.IdentificativiFiscaliITType { IdFiscaleIVA = new Cf.IdFiscaleITType { IdPaese = "IT", IdCodice = "01234567890" } } },
                    CessionarioCommittenteDTE = new[] { new Cf.CessionarioCommittenteDTEType
                    {
                        IdentificativiFiscali = new Cf.IdentificativiFiscaliNoIVAType { CodiceFiscale = "RSSMRA80A01A952X" },
                        DatiFatturaBodyDTE = new[] { new Cf.DatiFatturaBodyDTEType
                        {
                            DatiGenerali = new Cf.DatiGeneraliType { TipoDocumento = Cf.TipoDocumentoType.TD01, Data = new DateTime(2024, 3, 1), Numero = "1" },
                            DatiRiepilogo = new[]
                            {
                                new Cf.DatiRiepilogoType { ImponibileImporto = 1234.5m, DatiIVA = new Cf.DatiIVAType { Imposta = 271.59m, Aliquota = 22 }, Detraibile = 100, DetraibileSpecified = true },
                                new Cf.DatiRiepilogoType { ImponibileImporto = 10.004m, DatiIVA = new Cf.DatiIVAType { Imposta = 0.4m, Aliquota = 4 } }
                            }
                        } }
                    } }
                }
            };
        }

        [Fact]
        public void ComFattureManager_GeneraXML_ImportiADueDecimali()
        {
            var xml = new Cf.ComFattureManager().GeneraXML(P("dati.xml"), DatiFattura());

            var doc = XDocument.Load(P("dati.xml"));
            Assert.Equal(doc.ToString(), XDocument.Parse(xml).ToString());
            // Descendants returns elements in document order, which matches the order of the
            // summary array.
            Assert.Equal(new[] { "1234.50", "10.00" }, doc.Descendants("ImponibileImporto").Select(e => e.Value));
            Assert.Equal(new[] { "271.59", "0.40" }, doc.Descendants("Imposta").Select(e => e.Value));
            Assert.Equal(new[] { "22.00", "4.00" }, doc.Descendants("Aliquota").Select(e => e.Value));
            Assert.Equal("100.00", Valore(doc, "Detraibile"));
        }

        [Fact]
        public void ComFattureManager_GeneraXML_SenzaPercorsoDaLoStessoXml()
        {
            var manager = new Cf.ComFattureManager();

            Assert.Equal(manager.GeneraXML(P("dati.xml"), DatiFattura()), manager.GeneraXML("", DatiFattura()));
        }

        /// <summary>
        /// Builds a flow through its Add methods: a header, one mandate with one beneficiary, and
        /// one reversal with one payer carrying one classification.
        /// </summary>
        static flusso_ordinativi Flusso()
        {
            var flusso = new flusso_ordinativi();
            flusso.AddTestata(new ctTestata_flusso { codice_ABI_BT = "03069", identificativo_flusso = "FL-2024-1", data_ora_creazione_flusso = new DateTime(2024, 3, 1, 10, 0, 0), codice_ente = "123", descrizione_ente = "Comune di Prova", codice_ente_BT = "BT1", esercizio = "2024" });
            var m = new mandato { tipo_operazione = mandatoTipo_operazione.INSERIMENTO, numero_mandato = "7", data_mandato = new DateTime(2024, 3, 1), importo_mandato = 100.5m };
            m.AddBeneficiario(new mandatoInformazioni_beneficiario { progressivo_beneficiario = "1", importo_beneficiario = 100.5m, tipo_pagamento = mandatoInformazioni_beneficiarioTipo_pagamento.CASSA, beneficiario = new beneficiario { anagrafica_beneficiario = "Rossi Mario" } });
            flusso.AddMandato(m);
            var r = new reversale { tipo_operazione = reversaleTipo_operazione.INSERIMENTO, numero_reversale = "3", data_reversale = new DateTime(2024, 3, 2), importo_reversale = 20m };
            var v = new reversaleInformazioni_versante { progressivo_versante = "1", importo_versante = 20m, tipo_riscossione = reversaleInformazioni_versanteTipo_riscossione.CASSA, versante = new versante { anagrafica_versante = "Bianchi Srl" } };
            v.AddClassificazione(new reversaleInformazioni_versanteClassificazione { codice_cge = "E.1.01", importo = 20m });
            r.AddVersante(v);
            flusso.AddReversale(r);
            return flusso;
        }

        // As the host does, the stylesheet shipped beside NorriDor.dll is copied beside the output.
        void CopiaFoglioDiStile()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ORDINATIVI_3.05.XSLT"), P("ORDINATIVI_3.05.XSLT"));
        }

        /// <summary>
        /// Reads the HTML written to html/&lt;nome&gt;.html beside the output and checks
        /// identifiers, names and amounts printed with two decimals.
        /// </summary>
        void VerificaStampa(string nome)
        {
            var html = File.ReadAllText(P("html/" + nome + ".html"));
            foreach (var atteso in new[] { "FL-2024-1", "Comune di Prova", "7", "2024-03-01", "100.50", "Rossi Mario", "3", "2024-03-02", "20.00", "Bianchi Srl" })
                Assert.Contains(atteso, html);
        }

        [Fact]
        public void GeneraOrdine_ScriveFlussoEStampa()
        {
            CopiaFoglioDiStile();

            // A new flow has no header until AddTestata is called.
            Assert.Null(new flusso_ordinativi().Testata);
            var xml = new RENVONORManager().GeneraOrdine(Flusso(), P("ordine.xml"));

            var doc = XDocument.Load(P("ordine.xml"));
            Assert.Equal(doc.ToString(), XDocument.Parse(xml).ToString());
            // In this format the header fields sit inside a testata_flusso element.
            Assert.Equal("FL-2024-1", doc.Root.Element("testata_flusso").Element("identificativo_flusso").Value);
            Assert.Equal("100.50", Valore(doc, "importo_mandato"));
            Assert.Equal("E.1.01", Valore(doc, "codice_cge"));
            VerificaStampa("ordine");
        }

        [Fact]
        public void GeneraOrdineOIL_TestataNellaRadiceESenzaClassificazione()
        {
            CopiaFoglioDiStile();
            var flusso = Flusso();
            flusso.Testata.riferimento_ente = "RIF-1";

            var xml = new RENVONORManager().GeneraOrdineOIL(flusso, P("oil.xml"));

            var doc = XDocument.Load(P("oil.xml"));
            Assert.Equal(doc.ToString(), XDocument.Parse(xml).ToString());
            Assert.Null(doc.Root.Element("testata_flusso"));
            Assert.Equal("FL-2024-1", doc.Root.Element("identificativo_flusso").Value);
            Assert.Equal("RIF-1", doc.Root.Element("riferimento_ente")?.Value);
            // The eight header fields set here (seven from Flusso plus riferimento_ente) are the
            // root's first eight children, followed by mandato and then reversale.
            Assert.Equal(new[] { "mandato", "reversale" }, doc.Root.Elements().Skip(8).Select(e => e.Name.LocalName));
            Assert.Empty(doc.Descendants("classificazione"));
            VerificaStampa("oil");
        }

        [Fact]
        public void GeneraOrdine_SenzaFoglioDiStile_RestituisceErrore()
        {
            // With no stylesheet copied, the result is an "ERROR (" string instead of an
            // exception. The XML is still written, but no html folder is created.
            var esito = new RENVONORManager().GeneraOrdine(Flusso(), P("ordine.xml"));

            Assert.StartsWith("ERROR (", esito);
            Assert.True(File.Exists(P("ordine.xml")));
            Assert.False(Directory.Exists(P("html")));
        }

        /// <summary>
        /// Each entry's content is "%PDF " plus its own name, so an extracted file shows which
        /// entry it came from.
        /// </summary>
        void ZipFirme(string nome, params string[] voci)
        {
            using (var zip = System.IO.Compression.ZipFile.Open(P("app/" + nome), System.IO.Compression.ZipArchiveMode.Create))
                foreach (var voce in voci)
                    using (var w = new StreamWriter(zip.CreateEntry(voce).Open()))
                        w.Write("%PDF " + voce);
        }

        [Fact]
        public void SalvaPDF_EstraeIlPdfDelCliente()
        {
            Directory.CreateDirectory(P("app"));
            Directory.CreateDirectory(P("out"));
            // Customer 7 must match firme_7.zip and not firme_17.zip. Of that zip's entries only
            // the PDF is written, and it is named <customer>.pdf.
            ZipFirme("firme_17.zip", "17_firma.pdf");
            ZipFirme("firme_7.zip", "7_firma.pdf", "7_note.txt");

            new NorriDor.Wacom.FirmaUtils().SalvaPDF(P("app"), 7, P("out"));

            Assert.Equal(new[] { P("out/7.pdf") }, Directory.GetFiles(P("out")));
            Assert.Equal("%PDF 7_firma.pdf", File.ReadAllText(P("out/7.pdf")));
        }

        [Fact]
        public void VisualizzaPDF_ScriveInTmpERispondeFalseSenzaShell()
        {
            Directory.CreateDirectory(P("app"));
            ZipFirme("firme_42.zip", "42_firma.pdf");

            // Opening the PDF is the Windows shell's step: here it fails after the file is written.
            Assert.False(new NorriDor.Wacom.FirmaUtils().VisualizzaPDF(P("app") + Path.DirectorySeparatorChar, 42));

            Assert.Equal("%PDF 42_firma.pdf", File.ReadAllText(P("app/tmp/42.pdf")));
        }

        [Fact]
        public void SalvaPDF_SenzaZipDelClienteOVoceSenzaTrattino()
        {
            Directory.CreateDirectory(P("app"));
            Directory.CreateDirectory(P("out"));
            ZipFirme("firme_5.zip", "firma5.pdf");
            var firma = new NorriDor.Wacom.FirmaUtils();

            // With no zip for customer 42 an IndexOutOfRangeException is thrown. For customer 3,
            // firme_31.zip alone also throws it, so "3" is not matched as a prefix of "31".
            Assert.Throws<IndexOutOfRangeException>(() => firma.SalvaPDF(P("app"), 42, P("out")));
            ZipFirme("firme_31.zip", "31_firma.pdf");
            Assert.Throws<IndexOutOfRangeException>(() => firma.SalvaPDF(P("app"), 3, P("out")));
            // An entry name with no underscore gives ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => firma.SalvaPDF(P("app"), 5, P("out")));
            Assert.False(firma.VisualizzaPDF(P("app") + Path.DirectorySeparatorChar, 42));

            // None of the failed calls leave a file behind, yet app/tmp exists here, since
            // GetFiles on a missing folder would throw.
            Assert.Empty(Directory.GetFiles(P("out")));
            Assert.Empty(Directory.GetFiles(P("app/tmp")));
        }
    }
}
