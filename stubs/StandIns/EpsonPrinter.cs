// Stand-in for an Epson RT fiscal printer: its fpmate web service, the SOAP envelope posted to /cgi-bin/fpmate.cgi,
// with the commands FPEpson sends (receipts, refunds, voids, directIO 9205/3101/4014, reports, journal, display).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace StandIns
{
    public class EpsonPrinter : FiscalPrinterStandIn
    {
        static readonly XNamespace S = "http://schemas.xmlsoap.org/soap/envelope/";
        readonly Queue<string> blocchi = new Queue<string>();
        Action aperturaReso;

        public EpsonPrinter(string indirizzo, string matricola) : base(indirizzo, matricola, "/cgi-bin/fpmate.cgi") { }
        protected EpsonPrinter(string indirizzo, string matricola, string percorso) : base(indirizzo, matricola, percorso) { }

        public static void Run(string[] args) => Servi(args, "127.0.0.2", (i, m) => new EpsonPrinter(i, m));

        protected override string Rispondi(string richiesta)
        {
            var comando = XDocument.Parse(richiesta).Descendants(S + "Body").Single().Elements().Single();
            return new XElement(S + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", S), new XElement(S + "Body", Esegui(comando))).ToString();
        }

        /// <summary>Runs the children of a command in order; the reply says how it went and carries the data asked for.</summary>
        protected XElement Esegui(XElement comando)
        {
            var info = new XElement("addInfo");
            string codice = "", ultimo = "";
            int stato = 0;
            aperturaReso = null;
            try
            {
                foreach (var e in comando.Elements())
                {
                    ultimo = e.Name.LocalName;
                    Elemento(e, info);
                }
            }
            catch (Errore e) { codice = e.Message; stato = e.Codice; }
            catch (Exception e) { codice = "COMANDO NON VALIDO " + ultimo + ": " + e.Message; stato = 1; }
            info.AddFirst(new XElement("lastCommand", ultimo), new XElement("printerStatus", Stato4()));
            return new XElement("response", new XAttribute("success", stato == 0 ? "true" : "false"), new XAttribute("code", codice),
                new XAttribute("status", stato), info);
        }

        protected static DateTime Data(string ddMMyyyy) => DateTime.ParseExact(ddMMyyyy, "ddMMyyyy", Inv);

        protected virtual void Elemento(XElement e, XElement info)
        {
            string A(string nome) => (string)e.Attribute(nome);
            decimal D(string nome) => decimal.Parse(A(nome), Inv);
            int I(string nome) => int.Parse(A(nome));
            switch (e.Name.LocalName)
            {
                case "beginFiscalReceipt":
                    if (aperturaReso != null) aperturaReso(); else Apri();
                    break;
                case "printRecMessage":
                    var m = A("message");
                    var p = m.Split(' ');
                    // VOID/REFUND zzzz nnnn ddMMyyyy serial: void a document, or refund it with the receipt that follows.
                    if (p[0] == "VOID")
                        Annulla(Data(p[3]), int.Parse(p[1]), int.Parse(p[2]), p.Length > 4 ? p[4] : "");
                    else if (p[0] == "REFUND")
                        aperturaReso = () => ApriReso(Data(p[3]), int.Parse(p[1]), int.Parse(p[2]), p.Length > 4 ? p[4] : "");
                    else if (A("messageType") == "1" && righe == null)
                        Intestazione(m);
                    else if (A("messageType") == "3")
                        Piede(m);
                    else
                        Testo(m);
                    break;
                case "printRecItem":
                case "printRecRefund":
                    Vendita(A("description"), D("quantity"), D("unitPrice"));
                    break;
                case "printRecItemAdjustment":
                    // 0 and 8 surcharge the item or department; 3 and 5 discount them; 10 deposit and 12 voucher are deducted.
                    Variazione(A("description"), (I("adjustmentType") % 8 == 0 ? 1 : -1) * D("amount"));
                    break;
                case "printRecSubtotalAdjustment":
                    Variazione(A("description"), (A("adjustmentType") == "7" ? 1 : -1) * D("amount"));
                    break;
                case "printRecSubtotal": Subtotale(); break;
                case "printRecLotteryID": Lotteria(A("code")); break;
                case "printRecTotal": Paga(A("description"), D("payment")); break;
                case "printRecVoid": AnnullaAperto(); break;
                case "endFiscalReceipt":
                    var d = Chiudi();
                    if (d != null)
                        info.Add(new XElement("fiscalReceiptNumber", d.Numero), new XElement("fiscalReceiptAmount", d.Totale.ToString("0.00", Inv)),
                            new XElement("fiscalReceiptDate", d.Data.ToString("dd/MM/yyyy")), new XElement("zRepNumber", d.Chiusura));
                    break;
                case "beginNonFiscal": ApriGestionale(); break;
                case "printNormal": TestoGestionale(A("data")); break;
                case "printBarCode": TestoGestionale("[" + A("code") + "]"); break;
                case "endNonFiscal": ChiudiGestionale(); break;
                case "displayText": Display = A("data"); break;
                case "printerStatus": break;
                case "printXReport": ReportX(); break;
                case "printZReport": Chiusura(false); break;
                case "printXZReport": Chiusura(true); break;
                case "printContentByDate":
                    StampaGiornale(PerData(new DateTime(I("fromYear"), I("fromMonth"), I("fromDay")), new DateTime(I("toYear"), I("toMonth"), I("toDay"))));
                    break;
                case "printContentByNumbers":
                    StampaGiornale(PerNumero(new DateTime(I("year"), I("month"), I("day")), I("fromNumber"), I("toNumber")));
                    break;
                case "directIO": DirectIO(A("command"), A("data"), info); break;
                default: throw new Errore(1, "COMANDO SCONOSCIUTO " + e.Name.LocalName);
            }
        }

        void DirectIO(string comando, string dati, XElement info)
        {
            string risposta = comando;
            switch (comando)
            {
                case "9205": // check type, serial, ddMMyyyy, document and closure number (4 digits each): the document's state
                    int n = dati.Length;
                    dati = Verifica(Data(dati.Substring(n - 16, 8)), int.Parse(dati.Substring(n - 4)), int.Parse(dati.Substring(n - 8, 4)), dati.Substring(1, n - 17)).ToString();
                    break;
                case "3101": // "01", from and to ddMMyy, 0 for the first block of the journal and 1 for the next; 3102 when none is left
                    if (dati[14] == '0')
                    {
                        blocchi.Clear();
                        foreach (var d in PerData(DateTime.ParseExact(dati.Substring(2, 6), "ddMMyy", Inv), DateTime.ParseExact(dati.Substring(8, 6), "ddMMyy", Inv)))
                            blocchi.Enqueue(d.Testo);
                    }
                    risposta = blocchi.Count > 0 ? "3101" : "3102";
                    dati = blocchi.Count > 0 ? blocchi.Dequeue() : "";
                    break;
                case "4014": // operator, then 1 enters training mode and 0 leaves it
                    Training = dati.Substring(2) == "1";
                    break;
                default: throw new Errore(1, "DIRECTIO SCONOSCIUTO " + comando);
            }
            info.Add(new XElement("responseCommand", risposta), new XElement("responseData", dati));
        }
    }
}
