/*
 * Drives a network fiscal printer over HTTP by building one XML command document per operation and
 * posting it. Each public operation assembles an XElement tree, wraps it in a utf-8 XDocument with
 * comando and passes it to sendCommand. sendCommand serializes the document, pings the address,
 * posts it and turns the response attributes and addInfo block into an FPResult. Refunds and voids
 * first call verificaDocumento, a separate checkDocument round trip whose responseData decides
 * whether the real command is sent at all. The static _pagamenti and _motivi tables translate till
 * payment codes and refusal states for several methods.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Text;
using System.Xml.Linq;
using NorriDor.FP;

namespace NorriDor.FPCustom
{
    /// <summary>
    /// Stateless apart from two read-only static tables, so one instance can serve any number of
    /// printers; each call receives its address.
    /// </summary>
    public class FPCustom : IFP
    {
        // Printer payment type, index and description for the till's payment codes 0-10.
        static readonly (int tipo, int indice, string descrizione)[] _pagamenti =
        {
            (0, 0, "CONTANTI"), (2, 1, "CARTA DI CREDITO"), (2, 2, "POS"), (1, 0, "ASSEGNO"),
            (5, 1, "NON RISCOSSO BENI"), (5, 2, "NON RISCOSSO SERVIZI"), (5, 3, "SEGUE FATTURA"),
            (3, 1, "TICKET"), (2, 0, "SOSPESO"), (6, 0, "SCONTO A PAGARE"), (6, 1, "UTILIZZO BUONO")
        };

        /// <summary>
        /// Indexed by responseData minus 2, so states 2 to 6 of checkDocument map to these five
        /// texts in order.
        /// </summary>
        static readonly string[] _motivi = { "DOCUMENTO NON TROVATO", "GIA' RIMBORSATO", "GIA' ANNULLATO", "IL DOC E' UN RIMBORSO", "IL DOC E' UN ANNULLO" };

        #region Metodi Privati
        /// <summary>
        /// Request: HTTP POST of one XML document (text/xml, utf-8, no SOAP envelope) to
        /// http://&lt;ip&gt;/xml/printer.htm. The root is printerFiscalReceipt, printerNonFiscal,
        /// printerFiscalReport or printerCommand; its children are executed in order. Amounts have
        /// two decimals and a dot ("12.50"), quantities up to three decimals ("1.5"), dates ddMMyyyy.
        /// Reply: &lt;response success="true|false" status="N" code="optional text"&gt; with an
        /// &lt;addInfo&gt; child holding lastCommand, printerStatus (4 characters: printer, journal,
        /// drawer, fiscal state, coded as decoded below) and, when they apply, fiscalReceiptNumber,
        /// zRepNumber, fiscalReceiptAmount (dot decimals), fiscalReceiptDate and responseData.
        /// </summary>
        private FPResult sendCommand(string printerAddress, XDocument xmlPayload)
        {
            // -9999: the send failed or the printer did not answer; -9998: unreadable reply.
            var result = new FPResult { Success = false, Status = -9999, RispostaUtente = "OK" };
            // The outer try catches send failures and keeps Status -9999; the inner try only
            // covers reading the reply.
            try
            {
                // The payload is serialized before any network step, so OriginalCommand is filled
                // even when the printer is unreachable or the post throws.
                using (var stringWriter = new Utf8StringWriter())
                {
                    xmlPayload.Save(stringWriter, SaveOptions.DisableFormatting);
                    result.OriginalCommand = stringWriter.ToString();
                }

                // A failed ping returns at once with Status still -9999 and no HTTP request made.
                // IPAddress.Parse requires a literal IP, not a host name.
                if (new Ping().Send(IPAddress.Parse(printerAddress)).Status != IPStatus.Success)
                {
                    result.AddInfo = "La stampante non è raggiungibile";
                    result.RispostaUtente = "La stampante non è raggiungibile";
                    return result;
                }

                using (var httpClient = new HttpClient())
                {
                    httpClient.BaseAddress = new Uri("http://" + printerAddress);
                    var response = httpClient.PostAsync("xml/printer.htm", new StringContent(result.OriginalCommand, Encoding.UTF8, "text/xml")).Result;
                    try
                    {
                        // A reply that is not XML, lacks a response root or has unparsable
                        // success/status attributes throws here and becomes Status -9998 below.
                        var responsePayload = XDocument.Parse(response.Content.ReadAsStringAsync().Result).Element("response");
                        result.Success = Boolean.Parse(responsePayload.Attribute("success").Value);
                        result.Status = Int32.Parse(responsePayload.Attribute("status").Value);
                        // The explicit string cast yields null instead of throwing when the code
                        // attribute is absent.
                        result.Code = (string)responsePayload.Attribute("code");

                        var addInfo = responsePayload.Element("addInfo");
                        if (addInfo != null)
                        {
                            // Each of the four characters is decoded on its own. Example: "2013"
                            // gives "Carta in esaurimento", "Prossimo ad Esaurimento", "Chiuso",
                            // "Non fiscale aperto".
                            string s = addInfo.Element("printerStatus").Value;
                            result.PrinterStatusCode = s;
                            result.PrinterStatusGeneral = stato(s[0], "023", "OK", "Carta in esaurimento", "Offline (carta esaurita o coperchio aperto)");
                            result.PrinterStatusGiornale = stato(s[1], "012345", "OK", "Prossimo ad Esaurimento", "Da formattare", "Precedente", "Di altro misuratore", "Esaurito");
                            result.PrinterStatusCassetto = stato(s[2], "01", "Aperto", "Chiuso");
                            result.PrinterStatusFiscale = stato(s[3], "012345678A", "Fiscale aperto", "Fiscale/Non fiscale chiuso", "Non fiscale aperto", "Pagamento in corso",
                                "Errore ultimo comando con Fiscale/Non fiscale chiuso", "Scontrino in negativo", "Errore ultimo comando con Non fiscale aperto",
                                "Attesa chiusura scontrino", "Documento fiscale aperto", "Titolo aperto");

                            // The nullable cast gives null for a missing element, so commands that
                            // produce no receipt or Z number report 0.
                            result.NumDocumento = (int?)addInfo.Element("fiscalReceiptNumber") ?? 0;
                            result.NumChiusura = (int?)addInfo.Element("zRepNumber") ?? 0;
                            // Parsed with the invariant culture because the printer writes amounts
                            // with a dot, whatever the machine's locale.
                            result.TotaleRicevuta = addInfo.Element("fiscalReceiptAmount") != null ? Double.Parse(addInfo.Element("fiscalReceiptAmount").Value, CultureInfo.InvariantCulture) : 0;
                            // The whole addInfo element is kept as XML text, and verificaDocumento
                            // and GetEjPerData parse it again to read responseData.
                            result.AddInfo = addInfo.ToString();
                        }
                        else
                        {
                            // A reply without addInfo leaves the status fields empty and the
                            // document numbers at their defaults.
                            result.AddInfo = "- NO ADDITIONAL INFO -";
                        }
                    }
                    catch (Exception)
                    {
                        result.Success = false;
                        result.Status = -9998;
                        result.AddInfo = "Risposta XML non conforme";
                        result.RispostaUtente = "Risposta XML del WebServer non conforme";
                    }
                    // RispostaUtente stays "OK" here even when the printer answered
                    // success="false"; only Success, Status and Code show that refusal.
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Up to two levels of inner exception messages are appended, since HttpClient
                // usually wraps the real cause.
                result.AddInfo = ex.Message;
                if (ex.InnerException != null)
                {
                    result.AddInfo = result.AddInfo + "\r\nInnerExcepton1: " + ex.InnerException.Message;
                    if (ex.InnerException.InnerException != null)
                        result.AddInfo = result.AddInfo + "\r\nInnerExcepton2: " + ex.InnerException.InnerException.Message;
                }
                result.RispostaUtente = "Errore durante l'invio della richiesta alla cassa";
                return result;
            }
        }

        /// <summary>
        /// Finds the code's position in codici and returns the description at the same position.
        /// Example: '3' in "012345678A" is index 3, "Pagamento in corso". An unknown character
        /// gives "Risposta errata".
        /// </summary>
        private static string stato(char codice, string codici, params string[] descrizioni)
        {
            int i = codici.IndexOf(codice);
            return i < 0 ? "Risposta errata" : descrizioni[i];
        }

        /// <summary>
        /// Every command is a single root element under an XML 1.0 utf-8 declaration, with no
        /// envelope.
        /// </summary>
        private static XDocument comando(XElement radice)
        {
            return new XDocument(new XDeclaration("1.0", "utf-8", null), radice);
        }

        /// <summary>
        /// messageType selects where the text goes. The callers here use 1 for header lines, 4 for
        /// extra item lines and 3 for footer lines.
        /// </summary>
        private static XElement messaggio(int tipo, int font, string testo)
        {
            return new XElement("printRecMessage", new XAttribute("messageType", tipo), new XAttribute("font", font), new XAttribute("message", testo));
        }

        /// <summary>
        /// Returns loose attributes so the same document reference can be spread into
        /// checkDocument, beginRefund and voidDocument. A null serial number becomes an empty
        /// attribute.
        /// </summary>
        private static object[] riferimento(DateTime data, int numChiusura, int numDocumento, string matricola)
        {
            return new object[] { new XAttribute("date", data.ToString("ddMMyyyy")), new XAttribute("zRepNumber", numChiusura),
                new XAttribute("documentNumber", numDocumento), new XAttribute("serialNumber", matricola ?? "") };
        }

        /// <summary>
        /// An out-of-range code falls back to the cash entry. Example: code 2 gives paymentType 2,
        /// index "02", description "POS" unless a description is passed.
        /// </summary>
        private static XElement pagamento(int tipoPagamento, string descrizione, decimal importo)
        {
            var p = tipoPagamento >= 0 && tipoPagamento < _pagamenti.Length ? _pagamenti[tipoPagamento] : _pagamenti[0];
            return new XElement("printRecTotal", new XAttribute("description", descrizione ?? p.descrizione), new XAttribute("payment", GetImportoString(importo)),
                new XAttribute("paymentType", p.tipo), new XAttribute("index", p.indice.ToString("00")));
        }

        /// <summary>
        /// Asks the state of a document (responseData: 1 valid, 2 not found, 3 already refunded,
        /// 4 already voided, 5 is a refund, 6 is a void). Returns null when the state is at most
        /// statoMassimo, otherwise the refusal (or the failed check itself).
        /// </summary>
        private FPResult verificaDocumento(string printerAddress, string matricola, int numDocumento, int numChiusura, DateTime data, int statoMassimo, int statusRifiuto)
        {
            // A separate round trip to the printer, made before the caller sends its own command.
            var check = sendCommand(printerAddress, comando(new XElement("printerCommand", new XElement("checkDocument", riferimento(data, numChiusura, numDocumento, matricola)))));
            if (!check.Success)
                return check;
            // Relies on check.AddInfo holding the addInfo XML that sendCommand stores on a parsed
            // reply.
            int status = Int32.Parse(XElement.Parse(check.AddInfo).Element("responseData").Value.Trim());
            if (status <= statoMassimo)
                return null;
            // Example: status 3 gives _motivi[1], "GIA' RIMBORSATO". A value outside 2 to 6 gets a
            // generic text.
            string motivo = status >= 2 && status <= 6 ? _motivi[status - 2] : "MOTIVO SCONOSCIUTO";
            return new FPResult { Success = false, Status = statusRifiuto, AddInfo = motivo, RispostaUtente = motivo };
        }

        /// <summary>
        /// Math.Round on decimal rounds halves to even, so 2.345 becomes "2.34" and 2.355 becomes
        /// "2.36". "#0.00" keeps a leading zero, so 0.5 is "0.50".
        /// </summary>
        private static string GetImportoString(decimal importo)
        {
            return Math.Round(importo, 2).ToString("#0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The decimal keeps its own trailing digits: 1.5 gives "1.5", and 1.2345 rounds to even as
        /// "1.234".
        /// </summary>
        private static string GetQuantitaString(decimal quantita)
        {
            return Math.Round(quantita, 3).ToString(CultureInfo.InvariantCulture);
        }
        #endregion

        #region Interfaccia IFP
        /// <summary>
        /// The elements are added in the order the printer executes them: begin, header messages,
        /// items and adjustments, lottery code, payments, footer messages, end.
        /// </summary>
        public FPResult DocumentoCommerciale(string printerAddress, string printerMatricola, string codiceLotteria, string codiceFiscale, List<RigaFiscale> righe, List<RigaNonFiscale> righeHeader, List<RigaNonFiscale> righeFooter, List<RigaPagamento> pagamenti)
        {
            // Everything is built into one printerFiscalReceipt, so the receipt goes to the
            // printer in a single post.
            var receipt = new XElement("printerFiscalReceipt", new XElement("beginFiscalReceipt"));

            // A header text longer than 32 characters is cut to 32, so a 40-character line loses
            // its last 8. A null text prints as an empty message.
            foreach (var riga in righeHeader)
                receipt.Add(messaggio(1, riga.Font, riga.Testo?.Length > 32 ? riga.Testo.Substring(0, 32) : riga.Testo ?? string.Empty));

            // Each row is exactly one of three kinds, checked in this order: deposit or voucher,
            // subtotal, or ordinary item.
            foreach (RigaFiscale riga in righe)
            {
                // Uses the row's unit price as the adjustment amount; when both flags are set, the
                // deposit type 10 wins.
                if (riga.UtilizzoAcconto || riga.RiscattoBuono)
                {
                    // 10: deposit used, 12: voucher redeemed.
                    receipt.Add(new XElement("printRecItemAdjustment",
                        new XAttribute("adjustmentType", riga.UtilizzoAcconto ? 10 : 12),
                        new XAttribute("description", riga.Descrizione ?? ""),
                        new XAttribute("amount", GetImportoString((decimal)riga.PrezzoUnitario))));
                }
                else if (riga.Subtotale)
                {
                    // 7: surcharge, 2: discount on the subtotal.
                    if (riga.ImportoScontoSubtotale != 0)
                        receipt.Add(new XElement("printRecSubtotalAdjustment",
                            new XAttribute("adjustmentType", riga.ImportoScontoSubtotale > 0 ? 7 : 2),
                            new XAttribute("description", riga.DescrizioneScontoSubtotale ?? ""),
                            new XAttribute("amount", GetImportoString((decimal)Math.Abs(riga.ImportoScontoSubtotale)))));
                    else
                        receipt.Add(new XElement("printRecSubtotal"));
                }
                else
                {
                    // A row with zero or negative unit price prints no item line, but its discount
                    // below is still applied.
                    if (riga.PrezzoUnitario > 0)
                    {
                        receipt.Add(new XElement("printRecItem",
                            new XAttribute("description", riga.Descrizione ?? ""),
                            new XAttribute("quantity", GetQuantitaString((decimal)riga.Quantita)),
                            new XAttribute("unitPrice", GetImportoString((decimal)riga.PrezzoUnitario)),
                            new XAttribute("department", riga.Reparto)));

                        // Each non-empty CRLF-separated line of the extra description becomes its
                        // own font-1 message under the item.
                        foreach (var row in (riga.DescrizioneAggiuntiva ?? "").Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                            receipt.Add(messaggio(4, 1, row));
                    }

                    // 8/3: surcharge/discount on the department, 0/5: surcharge/discount on the last item.
                    if (riga.ImportoSconto != 0)
                    {
                        // Example: ImportoSconto -1.50 without ScontoReparto gives type 5 and
                        // amount "1.50"; the sign picks the type and only the absolute value is
                        // sent.
                        var adjustment = new XElement("printRecItemAdjustment",
                            new XAttribute("adjustmentType", riga.ScontoReparto ? (riga.ImportoSconto > 0 ? 8 : 3) : (riga.ImportoSconto > 0 ? 0 : 5)),
                            new XAttribute("description", riga.DescrizioneSconto ?? ""),
                            new XAttribute("amount", GetImportoString((decimal)Math.Abs(riga.ImportoSconto))));
                        // Only department adjustments name a department; the others apply to the
                        // item just printed.
                        if (riga.ScontoReparto)
                            adjustment.Add(new XAttribute("department", riga.Reparto));
                        receipt.Add(adjustment);
                    }
                }
            }

            // Placed after all items and before the payments, and left out when no lottery code is
            // given.
            if (!string.IsNullOrEmpty(codiceLotteria))
                receipt.Add(new XElement("printRecLotteryID", new XAttribute("code", codiceLotteria)));

            // Passing null as the description makes each payment print the label from _pagamenti.
            foreach (var p in pagamenti)
                receipt.Add(pagamento(p.TipoPagamento, null, (decimal)p.Importo));

            // Footer rows with null or empty text are skipped, unlike header rows, which print as
            // empty messages.
            foreach (var riga in righeFooter.Where(r => !string.IsNullOrEmpty(r.Testo)))
                receipt.Add(messaggio(3, riga.Font, riga.Testo));

            receipt.Add(new XElement("endFiscalReceipt"));
            return sendCommand(printerAddress, comando(receipt));
        }

        public FPResult DocumentoGestionale(string printerAddress, string printerMatricola, List<RigaNonFiscale> righe)
        {
            // A non-fiscal document: free text and codes framed by beginNonFiscal and
            // endNonFiscal.
            var doc = new XElement("printerNonFiscal", new XElement("beginNonFiscal"));
            foreach (var riga in righe)
            {
                // Tipo 1: barcode, 2: QR code, anything else: text.
                if (riga.Tipo == 1 || riga.Tipo == 2)
                    doc.Add(new XElement("printBarCode", new XAttribute("codeType", riga.Tipo == 1 ? "67" : "92"), new XAttribute("code", riga.Testo ?? "")));
                else
                    doc.Add(FPXMLHelper.generaElementPrintNormal("1", riga.Font.ToString(), riga.Testo ?? ""));
            }
            doc.Add(new XElement("endNonFiscal"));
            // Sent in one post, so all rows print as one document.
            return sendCommand(printerAddress, comando(doc));
        }

        /// <summary>
        /// Issues a refund referring to the original receipt by date, Z number, document number and
        /// the serial number of its printer.
        /// </summary>
        public FPResult ResoDocumento(string printerAddress, string printerMatricola, int numDocumento, int numChiusura, DateTime dataEmissione, List<RigaRimborso> righe, int tipoPagamento, string matricolaScontrinoOriginale)
        {
            // Not found is accepted; already refunded too when the original comes from another printer.
            var rifiuto = verificaDocumento(printerAddress, matricolaScontrinoOriginale, numDocumento, numChiusura, dataEmissione,
                printerMatricola != matricolaScontrinoOriginale ? 3 : 2, -9999);
            // A refusal carries Status -9999; a failed check is returned unchanged.
            if (rifiuto != null)
                return rifiuto;

            // Refund payments: 1 card, 2 POS, 3 suspended, anything else cash.
            int tipo = tipoPagamento == 1 || tipoPagamento == 2 ? tipoPagamento : tipoPagamento == 3 ? 8 : 0;
            // The refund total is the sum of quantity times unit price over all rows. Example: 2 ×
            // 3.50 and 1 × 1.00 give a payment of "8.00".
            return sendCommand(printerAddress, comando(new XElement("printerFiscalReceipt",
                new XElement("beginRefund", riferimento(dataEmissione, numChiusura, numDocumento, matricolaScontrinoOriginale)),
                righe.Select(r => new XElement("printRecRefund",
                    new XAttribute("description", r.Descrizione ?? ""),
                    new XAttribute("quantity", r.Quantita),
                    new XAttribute("unitPrice", GetImportoString(r.PrezzoUnitario)),
                    new XAttribute("department", r.Reparto))),
                pagamento(tipo, "Importo Rimborsato -" + _pagamenti[tipo].descrizione + "-", righe.Sum(r => r.Quantita * r.PrezzoUnitario)),
                new XElement("endFiscalReceipt"))));
        }

        /// <summary>
        /// Voids a document issued today by delegating with DateTime.Today.
        /// </summary>
        public FPResult AnnullaDocumento(string printerAddress, string printerMatricola, int numDocumento, int numChiusura)
        {
            return AnnullaDocumentoPregresso(printerAddress, printerMatricola, numDocumento, numChiusura, DateTime.Today);
        }

        public FPResult AnnullaDocumentoPregresso(string printerAddress, string printerMatricola, int numDocumento, int numChiusura, DateTime data)
        {
            // statoMassimo 1 lets through only a valid document. Example: not found (2) returns
            // "DOCUMENTO NON TROVATO" with Status -9998 and no void is sent.
            var rifiuto = verificaDocumento(printerAddress, printerMatricola, numDocumento, numChiusura, data, 1, -9998);
            if (rifiuto != null)
                return rifiuto;
            // The document is identified on this printer's own serial number.
            return sendCommand(printerAddress, comando(new XElement("printerFiscalReceipt",
                new XElement("voidDocument", riferimento(data, numChiusura, numDocumento, printerMatricola)))));
        }

        public FPResult AnnullaDocumentoAperto(string printerAddress, string printerMatricola)
        {
            // Sends no check and no document number: it voids the receipt open right now and
            // closes it.
            return sendCommand(printerAddress, comando(new XElement("printerFiscalReceipt", new XElement("printRecVoid"), new XElement("endFiscalReceipt"))));
        }

        public FPResult DisplayText(string printerAddress, string printerMatricola, string riga1, string riga2)
        {
            // Each line is padded or cut to exactly 20 characters, giving the 40 characters of a
            // two-row display. Example: "CIAO" becomes CIAO plus 16 spaces.
            string testo = (riga1 ?? "").PadRight(20).Substring(0, 20) + (riga2 ?? "").PadRight(20).Substring(0, 20);
            return sendCommand(printerAddress, comando(new XElement("printerCommand", FPXMLHelper.generaElementDisplayText("1", testo))));
        }

        /// <summary>
        /// Sends no payload beyond the query; the status comes back in the addInfo that sendCommand
        /// decodes.
        /// </summary>
        public FPResult GetPrinterStatus(string printerAddress, string printerMatricola)
        {
            return sendCommand(printerAddress, comando(new XElement("printerCommand", new XElement("queryPrinterStatus"))));
        }

        /// <summary>
        /// Shows a message on the display, prints one line in each of fonts 1 to 4, then shows a
        /// 40-character text that fills both display rows.
        /// </summary>
        public FPResult TestPrinter(string printerAddress, string printerMatricola)
        {
            return sendCommand(printerAddress, comando(new XElement("printerNonFiscal",
                FPXMLHelper.generaElementDisplayText("1", "TEST IN CORSO..."),
                new XElement("beginNonFiscal"),
                FPXMLHelper.generaElementPrintNormal("1", "1", "***TEST FONTS***"),
                FPXMLHelper.generaElementPrintNormal("1", "1", "RIGA1 - FONT1"),
                FPXMLHelper.generaElementPrintNormal("1", "2", "RIGA2 - FONT2"),
                FPXMLHelper.generaElementPrintNormal("1", "3", "RIGA3 - FONT3"),
                FPXMLHelper.generaElementPrintNormal("1", "4", "RIGA4 - FONT4"),
                FPXMLHelper.generaElementDisplayText("1", "***TEST COMPLETATO**12345678901234567890"),
                new XElement("endNonFiscal"))));
        }

        /// <summary>
        /// Both variants close the fiscal day, so this must only be called once the day's documents
        /// are done.
        /// </summary>
        public FPResult EffettuaChiusura(string printerAddress, string printerMatricola, bool conReport)
        {
            // printXZReport prints the daily report and then closes; printZReport only closes.
            return sendCommand(printerAddress, comando(new XElement("printerFiscalReport", new XElement(conReport ? "printXZReport" : "printZReport"))));
        }

        /// <summary>
        /// Mode is sent as 1 to switch training on and 0 to switch it off.
        /// </summary>
        public FPResult SetTrainingMode(string printerAddress, string printerMatricola, bool value)
        {
            return sendCommand(printerAddress, comando(new XElement("printerCommand", new XElement("setTrainingMode", new XAttribute("mode", value ? 1 : 0)))));
        }

        /// <summary>
        /// Both dates are sent as ddMMyyyy, so any time of day is dropped.
        /// </summary>
        public FPResult StampaEJPerData(string printerAddress, string printerMatricola, DateTime dal, DateTime al)
        {
            return sendCommand(printerAddress, comando(new XElement("printerCommand", new XElement("printContentByDate",
                new XAttribute("fromDate", dal.ToString("ddMMyyyy")), new XAttribute("toDate", al.ToString("ddMMyyyy"))))));
        }

        /// <summary>
        /// Prints documents numbered dal to al from a single day's journal.
        /// </summary>
        public FPResult StampaEJPerNum(string printerAddress, string printerMatricola, DateTime data, int dal, int al)
        {
            return sendCommand(printerAddress, comando(new XElement("printerCommand", new XElement("printContentByNumbers",
                new XAttribute("date", data.ToString("ddMMyyyy")), new XAttribute("fromNumber", dal), new XAttribute("toNumber", al)))));
        }

        /// <summary>
        /// Never throws: a failed command or exception is returned as text beginning with "!!!!
        /// INCOMPLETE !!!!!!".
        /// </summary>
        public string GetEjPerData(string printerAddress, string printerMatricola, DateTime dal, DateTime al)
        {
            try
            {
                var res = sendCommand(printerAddress, comando(new XElement("printerCommand", new XElement("getContentByDate",
                    new XAttribute("fromDate", dal.ToString("ddMMyyyy")), new XAttribute("toDate", al.ToString("ddMMyyyy"))))));
                // On a failed command AddInfo holds the error message or reply text instead of
                // addInfo XML, so it is appended as it is.
                if (!res.Success)
                    return "!!!! INCOMPLETE !!!!!!\r\n\r\n" + res.AddInfo;
                // The string cast of a missing responseData gives null, which leads to the "NESSUN
                // DOCUMENTO" text below.
                string testo = (string)XElement.Parse(res.AddInfo).Element("responseData");
                if (string.IsNullOrEmpty(testo))
                    return string.Format("NESSUN DOCUMENTO DAL {0:d} AL {1:d}", dal, al);
                return string.Format("EJ dal {0:d} al {1:d}\r\n", dal, al) + testo + "\r\n\r\n****FINE DOCUMENTI****";
            }
            catch (Exception ex)
            {
                return "!!!! INCOMPLETE !!!!!!\r\n\r\n" + ex.Message;
            }
        }

        /// <summary>
        /// Prints the daily report without the closure that EffettuaChiusura performs.
        /// </summary>
        public FPResult StampaReportGiornaliero(string printerAddress, string printerMatricola)
        {
            return sendCommand(printerAddress, comando(new XElement("printerFiscalReport", new XElement("printXReport"))));
        }
        #endregion
    }
}
